namespace FenveTor
{
    partial class FrmFicheProthese
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.GC_PlanTraitement = new DevExpress.XtraEditors.GroupControl();
            this.btn_AddLabo = new DevExpress.XtraEditors.SimpleButton();
            this.cbo_Laboratoires = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DateReception = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Travaux = new DevExpress.XtraEditors.MemoEdit();
            this.txt_DateEnvoi = new DevExpress.XtraEditors.DateEdit();
            this.lbl_DateActe = new DevExpress.XtraEditors.LabelControl();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.txt_Observation = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Ajouter = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Fermer = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GC_PlanTraitement)).BeginInit();
            this.GC_PlanTraitement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Laboratoires.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateReception.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateReception.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Travaux.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateEnvoi.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateEnvoi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Observation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GC_PlanTraitement
            // 
            this.GC_PlanTraitement.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GC_PlanTraitement.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.GC_PlanTraitement.AppearanceCaption.Options.UseFont = true;
            this.GC_PlanTraitement.AppearanceCaption.Options.UseForeColor = true;
            this.GC_PlanTraitement.CaptionImage = global::FenveTor.Properties.Resources.Prothese_32;
            this.GC_PlanTraitement.Controls.Add(this.btn_AddLabo);
            this.GC_PlanTraitement.Controls.Add(this.cbo_Laboratoires);
            this.GC_PlanTraitement.Controls.Add(this.labelControl3);
            this.GC_PlanTraitement.Controls.Add(this.txt_DateReception);
            this.GC_PlanTraitement.Controls.Add(this.labelControl2);
            this.GC_PlanTraitement.Controls.Add(this.labelControl1);
            this.GC_PlanTraitement.Controls.Add(this.txt_Travaux);
            this.GC_PlanTraitement.Controls.Add(this.txt_DateEnvoi);
            this.GC_PlanTraitement.Controls.Add(this.lbl_DateActe);
            this.GC_PlanTraitement.Controls.Add(this.lblNote);
            this.GC_PlanTraitement.Controls.Add(this.txt_Observation);
            this.GC_PlanTraitement.Controls.Add(this.btn_Ajouter);
            this.GC_PlanTraitement.Controls.Add(this.btn_Fermer);
            this.GC_PlanTraitement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC_PlanTraitement.Location = new System.Drawing.Point(0, 0);
            this.GC_PlanTraitement.Name = "GC_PlanTraitement";
            this.GC_PlanTraitement.Size = new System.Drawing.Size(418, 448);
            this.GC_PlanTraitement.TabIndex = 0;
            this.GC_PlanTraitement.Text = "Prothèse:";
            // 
            // btn_AddLabo
            // 
            this.btn_AddLabo.Image = global::FenveTor.Properties.Resources.Plus_16;
            this.btn_AddLabo.Location = new System.Drawing.Point(371, 68);
            this.btn_AddLabo.Name = "btn_AddLabo";
            this.btn_AddLabo.Size = new System.Drawing.Size(24, 20);
            this.btn_AddLabo.TabIndex = 487;
            this.btn_AddLabo.Click += new System.EventHandler(this.btn_AddLabo_Click);
            // 
            // cbo_Laboratoires
            // 
            this.cbo_Laboratoires.Location = new System.Drawing.Point(126, 68);
            this.cbo_Laboratoires.Name = "cbo_Laboratoires";
            this.cbo_Laboratoires.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_Laboratoires.Size = new System.Drawing.Size(239, 20);
            this.cbo_Laboratoires.TabIndex = 19;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(21, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(73, 16);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "Labortoire:";
            // 
            // txt_DateReception
            // 
            this.txt_DateReception.EditValue = null;
            this.txt_DateReception.Location = new System.Drawing.Point(126, 346);
            this.txt_DateReception.Name = "txt_DateReception";
            this.txt_DateReception.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DateReception.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DateReception.Size = new System.Drawing.Size(166, 20);
            this.txt_DateReception.TabIndex = 16;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(21, 348);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(102, 16);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "Date réception:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(21, 112);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 16);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "Travaux:";
            // 
            // txt_Travaux
            // 
            this.txt_Travaux.Location = new System.Drawing.Point(21, 129);
            this.txt_Travaux.Name = "txt_Travaux";
            this.txt_Travaux.Size = new System.Drawing.Size(374, 55);
            this.txt_Travaux.TabIndex = 14;
            // 
            // txt_DateEnvoi
            // 
            this.txt_DateEnvoi.EditValue = null;
            this.txt_DateEnvoi.Location = new System.Drawing.Point(126, 206);
            this.txt_DateEnvoi.Name = "txt_DateEnvoi";
            this.txt_DateEnvoi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DateEnvoi.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DateEnvoi.Size = new System.Drawing.Size(166, 20);
            this.txt_DateEnvoi.TabIndex = 12;
            // 
            // lbl_DateActe
            // 
            this.lbl_DateActe.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DateActe.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_DateActe.Appearance.Options.UseFont = true;
            this.lbl_DateActe.Appearance.Options.UseForeColor = true;
            this.lbl_DateActe.Location = new System.Drawing.Point(21, 207);
            this.lbl_DateActe.Name = "lbl_DateActe";
            this.lbl_DateActe.Size = new System.Drawing.Size(87, 16);
            this.lbl_DateActe.TabIndex = 13;
            this.lbl_DateActe.Text = "Date d\'envoi:";
            // 
            // lblNote
            // 
            this.lblNote.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNote.Appearance.Options.UseFont = true;
            this.lblNote.Appearance.Options.UseForeColor = true;
            this.lblNote.Location = new System.Drawing.Point(21, 250);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(84, 16);
            this.lblNote.TabIndex = 7;
            this.lblNote.Text = "Observation:";
            // 
            // txt_Observation
            // 
            this.txt_Observation.Location = new System.Drawing.Point(21, 268);
            this.txt_Observation.Name = "txt_Observation";
            this.txt_Observation.Size = new System.Drawing.Size(374, 55);
            this.txt_Observation.TabIndex = 2;
            // 
            // btn_Ajouter
            // 
            this.btn_Ajouter.Location = new System.Drawing.Point(299, 393);
            this.btn_Ajouter.Name = "btn_Ajouter";
            this.btn_Ajouter.Size = new System.Drawing.Size(94, 32);
            this.btn_Ajouter.TabIndex = 3;
            this.btn_Ajouter.Text = "&Ajouter";
            this.btn_Ajouter.Click += new System.EventHandler(this.btn_Ajouter_Click);
            // 
            // btn_Fermer
            // 
            this.btn_Fermer.Image = global::FenveTor.Properties.Resources.Fermer_32;
            this.btn_Fermer.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_Fermer.Location = new System.Drawing.Point(379, 4);
            this.btn_Fermer.Name = "btn_Fermer";
            this.btn_Fermer.Size = new System.Drawing.Size(36, 36);
            this.btn_Fermer.TabIndex = 4;
            this.btn_Fermer.Click += new System.EventHandler(this.btn_Fermer_Click);
            // 
            // FrmFicheProthese
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 448);
            this.Controls.Add(this.GC_PlanTraitement);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmFicheProthese";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "XtraActeFini";
            ((System.ComponentModel.ISupportInitialize)(this.GC_PlanTraitement)).EndInit();
            this.GC_PlanTraitement.ResumeLayout(false);
            this.GC_PlanTraitement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Laboratoires.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateReception.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateReception.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Travaux.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateEnvoi.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateEnvoi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Observation.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl GC_PlanTraitement;
        private DevExpress.XtraEditors.SimpleButton btn_Ajouter;
        private DevExpress.XtraEditors.SimpleButton btn_Fermer;
        private DevExpress.XtraEditors.LabelControl lblNote;
        private DevExpress.XtraEditors.MemoEdit txt_Observation;
        private DevExpress.XtraEditors.DateEdit txt_DateEnvoi;
        private DevExpress.XtraEditors.LabelControl lbl_DateActe;
        private DevExpress.XtraEditors.DateEdit txt_DateReception;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit txt_Travaux;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit cbo_Laboratoires;
        private DevExpress.XtraEditors.SimpleButton btn_AddLabo;
    }
}
