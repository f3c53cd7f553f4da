namespace FenveTor
{
    partial class FrmNewContact
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.PanelControl Trait11;
        private DevExpress.XtraEditors.LabelControl lblNomPatient;
        private DevExpress.XtraEditors.DateEdit txt_DATE_NAIS;
        private DevExpress.XtraEditors.LabelControl lblPrenom;
        private DevExpress.XtraEditors.LabelControl lblDateNaissance;
        private DevExpress.XtraEditors.LabelControl lblNom;
        private DevExpress.XtraEditors.PanelControl Trait1;
        private DevExpress.XtraEditors.LabelControl lblTelPat;
        private DevExpress.XtraEditors.LabelControl lblNumTel;
        private DevExpress.XtraEditors.TextEdit txt_TEL_Patient;
        private DevExpress.XtraEditors.PanelControl Trait9;
        private DevExpress.XtraEditors.LabelControl lblAdresses;
        private DevExpress.XtraEditors.LookUpEdit cbo_Villes;
        private DevExpress.XtraEditors.LabelControl lblVille;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem BBI_Fermer;
        private DevExpress.XtraBars.BarButtonItem BBI_Enregistrer;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl PanelControl;
        private DevExpress.XtraEditors.TextEdit txt_Prenom_Pat;
        private DevExpress.XtraEditors.TextEdit txt_Nom_Pat;
        private DevExpress.XtraEditors.LabelControl lblAdresse;
        private DevExpress.XtraEditors.MemoEdit txt_Adresse;
        private DevExpress.XtraEditors.LookUpEdit txt_EtatCivil;
        private DevExpress.XtraEditors.LabelControl lblCivile;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            Trait11 = new DevExpress.XtraEditors.PanelControl();
            lblNomPatient = new DevExpress.XtraEditors.LabelControl();
            txt_DATE_NAIS = new DevExpress.XtraEditors.DateEdit();
            lblPrenom = new DevExpress.XtraEditors.LabelControl();
            lblDateNaissance = new DevExpress.XtraEditors.LabelControl();
            lblNom = new DevExpress.XtraEditors.LabelControl();
            Trait1 = new DevExpress.XtraEditors.PanelControl();
            lblTelPat = new DevExpress.XtraEditors.LabelControl();
            lblNumTel = new DevExpress.XtraEditors.LabelControl();
            txt_TEL_Patient = new DevExpress.XtraEditors.TextEdit();
            Trait9 = new DevExpress.XtraEditors.PanelControl();
            lblAdresses = new DevExpress.XtraEditors.LabelControl();
            cbo_Villes = new DevExpress.XtraEditors.LookUpEdit();
            lblVille = new DevExpress.XtraEditors.LabelControl();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar3 = new DevExpress.XtraBars.Bar();
            BBI_Fermer = new DevExpress.XtraBars.BarButtonItem();
            BBI_Enregistrer = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            PanelControl = new DevExpress.XtraEditors.PanelControl();
            txt_Nom_Pat = new DevExpress.XtraEditors.TextEdit();
            txt_Prenom_Pat = new DevExpress.XtraEditors.TextEdit();
            lblAdresse = new DevExpress.XtraEditors.LabelControl();
            txt_Adresse = new DevExpress.XtraEditors.MemoEdit();
            txt_EtatCivil = new DevExpress.XtraEditors.LookUpEdit();
            lblCivile = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(Trait11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_DATE_NAIS.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_DATE_NAIS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Trait1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_TEL_Patient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Trait9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbo_Villes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_Nom_Pat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_Prenom_Pat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_Adresse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_EtatCivil.Properties)).BeginInit();
            SuspendLayout();
            // 
            // Trait11
            // 
            Trait11.Location = new System.Drawing.Point(78, 75);
            Trait11.Name = "Trait11";
            Trait11.Size = new System.Drawing.Size(165, 2);
            Trait11.TabIndex = 349;
            // 
            // lblNomPatient
            // 
            lblNomPatient.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblNomPatient.Appearance.Options.UseFont = true;
            lblNomPatient.Location = new System.Drawing.Point(23, 67);
            lblNomPatient.Name = "lblNomPatient";
            lblNomPatient.Size = new System.Drawing.Size(52, 16);
            lblNomPatient.TabIndex = 348;
            lblNomPatient.Text = "Patient:";
            // 
            // txt_DATE_NAIS
            // 
            txt_DATE_NAIS.CausesValidation = false;
            txt_DATE_NAIS.EditValue = null;
            txt_DATE_NAIS.Location = new System.Drawing.Point(139, 210);
            txt_DATE_NAIS.Name = "txt_DATE_NAIS";
            txt_DATE_NAIS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txt_DATE_NAIS.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            txt_DATE_NAIS.Size = new System.Drawing.Size(105, 20);
            txt_DATE_NAIS.TabIndex = 2;
            // 
            // lblPrenom
            // 
            lblPrenom.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblPrenom.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            lblPrenom.Appearance.Options.UseFont = true;
            lblPrenom.Appearance.Options.UseForeColor = true;
            lblPrenom.Location = new System.Drawing.Point(41, 173);
            lblPrenom.Name = "lblPrenom";
            lblPrenom.Size = new System.Drawing.Size(54, 16);
            lblPrenom.TabIndex = 347;
            lblPrenom.Text = "Prénom:";
            // 
            // lblDateNaissance
            // 
            lblDateNaissance.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblDateNaissance.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            lblDateNaissance.Appearance.Options.UseFont = true;
            lblDateNaissance.Appearance.Options.UseForeColor = true;
            lblDateNaissance.Location = new System.Drawing.Point(41, 211);
            lblDateNaissance.Name = "lblDateNaissance";
            lblDateNaissance.Size = new System.Drawing.Size(91, 16);
            lblDateNaissance.TabIndex = 346;
            lblDateNaissance.Text = "Date naissance:";
            // 
            // lblNom
            // 
            lblNom.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblNom.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            lblNom.Appearance.Options.UseFont = true;
            lblNom.Appearance.Options.UseForeColor = true;
            lblNom.Location = new System.Drawing.Point(43, 131);
            lblNom.Name = "lblNom";
            lblNom.Size = new System.Drawing.Size(32, 16);
            lblNom.TabIndex = 345;
            lblNom.Text = "Nom:";
            // 
            // Trait1
            // 
            Trait1.Location = new System.Drawing.Point(155, 253);
            Trait1.Name = "Trait1";
            Trait1.Size = new System.Drawing.Size(92, 2);
            Trait1.TabIndex = 353;
            // 
            // lblTelPat
            // 
            lblTelPat.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblTelPat.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            lblTelPat.Appearance.Options.UseFont = true;
            lblTelPat.Appearance.Options.UseForeColor = true;
            lblTelPat.Location = new System.Drawing.Point(38, 286);
            lblTelPat.Name = "lblTelPat";
            lblTelPat.Size = new System.Drawing.Size(70, 16);
            lblTelPat.TabIndex = 352;
            lblTelPat.Text = "Tél. patient:";
            // 
            // lblNumTel
            // 
            lblNumTel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblNumTel.Appearance.Options.UseFont = true;
            lblNumTel.Location = new System.Drawing.Point(23, 253);
            lblNumTel.Name = "lblNumTel";
            lblNumTel.Size = new System.Drawing.Size(130, 16);
            lblNumTel.TabIndex = 351;
            lblNumTel.Text = "Numéros téléphone:";
            // 
            // txt_TEL_Patient
            // 
            txt_TEL_Patient.CausesValidation = false;
            txt_TEL_Patient.Location = new System.Drawing.Point(124, 284);
            txt_TEL_Patient.Name = "txt_TEL_Patient";
            txt_TEL_Patient.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_TEL_Patient.Properties.Appearance.Options.UseFont = true;
            txt_TEL_Patient.Size = new System.Drawing.Size(118, 22);
            txt_TEL_Patient.TabIndex = 4;
            // 
            // Trait9
            // 
            Trait9.Location = new System.Drawing.Point(358, 76);
            Trait9.Name = "Trait9";
            Trait9.Size = new System.Drawing.Size(168, 2);
            Trait9.TabIndex = 357;
            // 
            // lblAdresses
            // 
            lblAdresses.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblAdresses.Appearance.Options.UseFont = true;
            lblAdresses.Location = new System.Drawing.Point(294, 67);
            lblAdresses.Name = "lblAdresses";
            lblAdresses.Size = new System.Drawing.Size(59, 16);
            lblAdresses.TabIndex = 356;
            lblAdresses.Text = "Adresse:";
            // 
            // cbo_Villes
            // 
            cbo_Villes.AllowDrop = true;
            cbo_Villes.CausesValidation = false;
            cbo_Villes.Location = new System.Drawing.Point(358, 101);
            cbo_Villes.Name = "cbo_Villes";
            cbo_Villes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbo_Villes.Size = new System.Drawing.Size(182, 20);
            cbo_Villes.TabIndex = 3;
            cbo_Villes.Tag = "N";
            // 
            // lblVille
            // 
            lblVille.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblVille.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            lblVille.Appearance.Options.UseFont = true;
            lblVille.Appearance.Options.UseForeColor = true;
            lblVille.Location = new System.Drawing.Point(309, 104);
            lblVille.Name = "lblVille";
            lblVille.Size = new System.Drawing.Size(29, 16);
            lblVille.TabIndex = 355;
            lblVille.Text = "Ville:";
            lblVille.ToolTip = "SmileDesk";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar3 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { BBI_Enregistrer, BBI_Fermer });
            barManager1.MaxItemId = 2;
            barManager1.StatusBar = bar3;
            // 
            // bar3
            // 
            bar3.BarName = "Status bar";
            bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, BBI_Fermer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, BBI_Enregistrer, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "Status bar";
            // 
            // BBI_Fermer
            // 
            BBI_Fermer.Glyph = Properties.Resources.Fermer_32;
            BBI_Fermer.Id = 1;
            BBI_Fermer.Name = "BBI_Fermer";
            toolTipTitleItem1.Text = "Fermer";
            superToolTip1.Items.Add(toolTipTitleItem1);
            BBI_Fermer.SuperTip = superToolTip1;
            BBI_Fermer.ItemClick += BBI_Fermer_ItemClick;
            // 
            // BBI_Enregistrer
            // 
            BBI_Enregistrer.Glyph = Properties.Resources.Save_32;
            BBI_Enregistrer.Id = 0;
            BBI_Enregistrer.Name = "BBI_Enregistrer";
            toolTipTitleItem2.Text = "Enregistrer";
            superToolTip2.Items.Add(toolTipTitleItem2);
            BBI_Enregistrer.SuperTip = superToolTip2;
            BBI_Enregistrer.ItemClick += BBI_Enregistrer_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(571, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 327);
            barDockControlBottom.Size = new System.Drawing.Size(571, 42);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Size = new System.Drawing.Size(0, 327);
            // 
            // barDockControlRight
            // 
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(571, 0);
            barDockControlRight.Size = new System.Drawing.Size(0, 327);
            // 
            // PanelControl
            // 
            PanelControl.Location = new System.Drawing.Point(12, 11);
            PanelControl.Name = "PanelControl";
            PanelControl.Size = new System.Drawing.Size(545, 32);
            PanelControl.TabIndex = 370;
            // 
            // txt_Nom_Pat
            // 
            txt_Nom_Pat.CausesValidation = false;
            txt_Nom_Pat.Location = new System.Drawing.Point(105, 130);
            txt_Nom_Pat.Name = "txt_Nom_Pat";
            txt_Nom_Pat.Size = new System.Drawing.Size(139, 20);
            txt_Nom_Pat.TabIndex = 0;
            // 
            // txt_Prenom_Pat
            // 
            txt_Prenom_Pat.CausesValidation = false;
            txt_Prenom_Pat.Location = new System.Drawing.Point(105, 169);
            txt_Prenom_Pat.Name = "txt_Prenom_Pat";
            txt_Prenom_Pat.Size = new System.Drawing.Size(139, 20);
            txt_Prenom_Pat.TabIndex = 1;
            // 
            // lblAdresse
            // 
            lblAdresse.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblAdresse.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            lblAdresse.Appearance.Options.UseFont = true;
            lblAdresse.Appearance.Options.UseForeColor = true;
            lblAdresse.Location = new System.Drawing.Point(309, 147);
            lblAdresse.Name = "lblAdresse";
            lblAdresse.Size = new System.Drawing.Size(51, 16);
            lblAdresse.TabIndex = 375;
            lblAdresse.Text = "Adresse:";
            lblAdresse.ToolTip = "SmileDesk";
            // 
            // txt_Adresse
            // 
            txt_Adresse.AllowDrop = true;
            txt_Adresse.Location = new System.Drawing.Point(308, 166);
            txt_Adresse.MenuManager = barManager1;
            txt_Adresse.Name = "txt_Adresse";
            txt_Adresse.Size = new System.Drawing.Size(232, 140);
            txt_Adresse.TabIndex = 376;
            // 
            // txt_EtatCivil
            // 
            txt_EtatCivil.AllowDrop = true;
            txt_EtatCivil.CausesValidation = false;
            txt_EtatCivil.Location = new System.Drawing.Point(105, 94);
            txt_EtatCivil.Name = "txt_EtatCivil";
            txt_EtatCivil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txt_EtatCivil.Size = new System.Drawing.Size(138, 20);
            txt_EtatCivil.TabIndex = 482;
            txt_EtatCivil.Tag = "N";
            // 
            // lblCivile
            // 
            lblCivile.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblCivile.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            lblCivile.Appearance.Options.UseFont = true;
            lblCivile.Appearance.Options.UseForeColor = true;
            lblCivile.Location = new System.Drawing.Point(43, 96);
            lblCivile.Name = "lblCivile";
            lblCivile.Size = new System.Drawing.Size(52, 16);
            lblCivile.TabIndex = 483;
            lblCivile.Text = "Etat civil:";
            // 
            // FrmNewContact
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(571, 369);
            Controls.Add(txt_EtatCivil);
            Controls.Add(lblCivile);
            Controls.Add(txt_Adresse);
            Controls.Add(lblAdresse);
            Controls.Add(txt_Prenom_Pat);
            Controls.Add(txt_Nom_Pat);
            Controls.Add(PanelControl);
            Controls.Add(Trait9);
            Controls.Add(lblAdresses);
            Controls.Add(cbo_Villes);
            Controls.Add(lblVille);
            Controls.Add(Trait1);
            Controls.Add(lblTelPat);
            Controls.Add(lblNumTel);
            Controls.Add(txt_TEL_Patient);
            Controls.Add(Trait11);
            Controls.Add(lblNomPatient);
            Controls.Add(txt_DATE_NAIS);
            Controls.Add(lblPrenom);
            Controls.Add(lblDateNaissance);
            Controls.Add(lblNom);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmNewContact";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Nouveau patient:";
            ((System.ComponentModel.ISupportInitialize)(Trait11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_DATE_NAIS.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_DATE_NAIS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Trait1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_TEL_Patient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Trait9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbo_Villes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_Nom_Pat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_Prenom_Pat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_Adresse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_EtatCivil.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
