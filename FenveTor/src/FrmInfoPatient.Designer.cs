namespace FenveTor
{
    partial class FrmInfoPatient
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

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.GC_Informations = new DevExpress.XtraEditors.GroupControl();
            this.PC_Message = new DevExpress.XtraEditors.PanelControl();
            this.lblC_NumDossier = new DevExpress.XtraEditors.LabelControl();
            this.lbl_NumDossier = new DevExpress.XtraEditors.LabelControl();
            this.lblC_DateDossier = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DateDossier = new DevExpress.XtraEditors.LabelControl();
            this.lblC_DateNaissance = new DevExpress.XtraEditors.LabelControl();
            this.lbl_DateNaissance = new DevExpress.XtraEditors.LabelControl();
            this.lblC_Telephone = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Telephone = new DevExpress.XtraEditors.LabelControl();
            this.lblC_Email = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Email = new DevExpress.XtraEditors.LabelControl();
            this.lblC_Mutuelle = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Mutuelle = new DevExpress.XtraEditors.LabelControl();
            this.lblC_Adresse = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Adresse = new DevExpress.XtraEditors.LabelControl();
            this.lblC_Retenir = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Retenir = new DevExpress.XtraEditors.LabelControl();
            this.lblC_MontantTotal = new DevExpress.XtraEditors.LabelControl();
            this.lbl_MontantTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblC_MontantRegle = new DevExpress.XtraEditors.LabelControl();
            this.lbl_MontantRegle = new DevExpress.XtraEditors.LabelControl();
            this.lblC_MontantSolde = new DevExpress.XtraEditors.LabelControl();
            this.lbl_MontantSolde = new DevExpress.XtraEditors.LabelControl();
            this.btn_Fermer = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Informations)).BeginInit();
            this.GC_Informations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Message)).BeginInit();
            this.SuspendLayout();
            // 
            // GC_Informations
            // 
            this.GC_Informations.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GC_Informations.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.GC_Informations.AppearanceCaption.Options.UseFont = true;
            this.GC_Informations.AppearanceCaption.Options.UseForeColor = true;
            this.GC_Informations.CaptionImage = global::FenveTor.Properties.Resources.Patient_32;
            this.GC_Informations.Controls.Add(this.PC_Message);
            this.GC_Informations.Controls.Add(this.lblC_NumDossier);
            this.GC_Informations.Controls.Add(this.lbl_NumDossier);
            this.GC_Informations.Controls.Add(this.lblC_DateDossier);
            this.GC_Informations.Controls.Add(this.lbl_DateDossier);
            this.GC_Informations.Controls.Add(this.lblC_DateNaissance);
            this.GC_Informations.Controls.Add(this.lbl_DateNaissance);
            this.GC_Informations.Controls.Add(this.lblC_Telephone);
            this.GC_Informations.Controls.Add(this.lbl_Telephone);
            this.GC_Informations.Controls.Add(this.lblC_Email);
            this.GC_Informations.Controls.Add(this.lbl_Email);
            this.GC_Informations.Controls.Add(this.lblC_Mutuelle);
            this.GC_Informations.Controls.Add(this.lbl_Mutuelle);
            this.GC_Informations.Controls.Add(this.lblC_Adresse);
            this.GC_Informations.Controls.Add(this.lbl_Adresse);
            this.GC_Informations.Controls.Add(this.lblC_Retenir);
            this.GC_Informations.Controls.Add(this.lbl_Retenir);
            this.GC_Informations.Controls.Add(this.lblC_MontantTotal);
            this.GC_Informations.Controls.Add(this.lbl_MontantTotal);
            this.GC_Informations.Controls.Add(this.lblC_MontantRegle);
            this.GC_Informations.Controls.Add(this.lbl_MontantRegle);
            this.GC_Informations.Controls.Add(this.lblC_MontantSolde);
            this.GC_Informations.Controls.Add(this.lbl_MontantSolde);
            this.GC_Informations.Controls.Add(this.btn_Fermer);
            this.GC_Informations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC_Informations.Location = new System.Drawing.Point(0, 0);
            this.GC_Informations.Name = "GC_Informations";
            this.GC_Informations.Size = new System.Drawing.Size(458, 428);
            this.GC_Informations.TabIndex = 0;
            this.GC_Informations.Text = "Patient:";
            // 
            // PC_Message
            // 
            this.PC_Message.Location = new System.Drawing.Point(12, 42);
            this.PC_Message.Name = "PC_Message";
            this.PC_Message.Size = new System.Drawing.Size(434, 32);
            this.PC_Message.TabIndex = 0;
            // 
            // lblC_NumDossier
            // 
            this.lblC_NumDossier.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblC_NumDossier.Appearance.Options.UseFont = true;
            this.lblC_NumDossier.Location = new System.Drawing.Point(21, 86);
            this.lblC_NumDossier.Name = "lblC_NumDossier";
            this.lblC_NumDossier.Size = new System.Drawing.Size(130, 16);
            this.lblC_NumDossier.TabIndex = 1;
            this.lblC_NumDossier.Text = "N° dossier:";
            // 
            // lbl_NumDossier
            // 
            this.lbl_NumDossier.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbl_NumDossier.Appearance.Options.UseFont = true;
            this.lbl_NumDossier.Location = new System.Drawing.Point(160, 86);
            this.lbl_NumDossier.Name = "lbl_NumDossier";
            this.lbl_NumDossier.Size = new System.Drawing.Size(280, 16);
            this.lbl_NumDossier.TabIndex = 2;
            // 
            // lblC_DateDossier
            // 
            this.lblC_DateDossier.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblC_DateDossier.Appearance.Options.UseFont = true;
            this.lblC_DateDossier.Location = new System.Drawing.Point(21, 112);
            this.lblC_DateDossier.Name = "lblC_DateDossier";
            this.lblC_DateDossier.Size = new System.Drawing.Size(130, 16);
            this.lblC_DateDossier.TabIndex = 3;
            this.lblC_DateDossier.Text = "Date d\'ouverture:";
            // 
            // lbl_DateDossier
            // 
            this.lbl_DateDossier.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbl_DateDossier.Appearance.Options.UseFont = true;
            this.lbl_DateDossier.Location = new System.Drawing.Point(160, 112);
            this.lbl_DateDossier.Name = "lbl_DateDossier";
            this.lbl_DateDossier.Size = new System.Drawing.Size(280, 16);
            this.lbl_DateDossier.TabIndex = 4;
            // 
            // lblC_DateNaissance
            // 
            this.lblC_DateNaissance.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblC_DateNaissance.Appearance.Options.UseFont = true;
            this.lblC_DateNaissance.Location = new System.Drawing.Point(21, 138);
            this.lblC_DateNaissance.Name = "lblC_DateNaissance";
            this.lblC_DateNaissance.Size = new System.Drawing.Size(130, 16);
            this.lblC_DateNaissance.TabIndex = 5;
            this.lblC_DateNaissance.Text = "Date de naissance:";
            // 
            // lbl_DateNaissance
            // 
            this.lbl_DateNaissance.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbl_DateNaissance.Appearance.Options.UseFont = true;
            this.lbl_DateNaissance.Location = new System.Drawing.Point(160, 138);
            this.lbl_DateNaissance.Name = "lbl_DateNaissance";
            this.lbl_DateNaissance.Size = new System.Drawing.Size(280, 16);
            this.lbl_DateNaissance.TabIndex = 6;
            // 
            // lblC_Telephone
            // 
            this.lblC_Telephone.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblC_Telephone.Appearance.Options.UseFont = true;
            this.lblC_Telephone.Location = new System.Drawing.Point(21, 164);
            this.lblC_Telephone.Name = "lblC_Telephone";
            this.lblC_Telephone.Size = new System.Drawing.Size(130, 16);
            this.lblC_Telephone.TabIndex = 7;
            this.lblC_Telephone.Text = "Téléphone:";
            // 
            // lbl_Telephone
            // 
            this.lbl_Telephone.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbl_Telephone.Appearance.Options.UseFont = true;
            this.lbl_Telephone.Location = new System.Drawing.Point(160, 164);
            this.lbl_Telephone.Name = "lbl_Telephone";
            this.lbl_Telephone.Size = new System.Drawing.Size(280, 16);
            this.lbl_Telephone.TabIndex = 8;
            // 
            // lblC_Email
            // 
            this.lblC_Email.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblC_Email.Appearance.Options.UseFont = true;
            this.lblC_Email.Location = new System.Drawing.Point(21, 190);
            this.lblC_Email.Name = "lblC_Email";
            this.lblC_Email.Size = new System.Drawing.Size(130, 16);
            this.lblC_Email.TabIndex = 9;
            this.lblC_Email.Text = "E-mail:";
            // 
            // lbl_Email
            // 
            this.lbl_Email.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbl_Email.Appearance.Options.UseFont = true;
            this.lbl_Email.Location = new System.Drawing.Point(160, 190);
            this.lbl_Email.Name = "lbl_Email";
            this.lbl_Email.Size = new System.Drawing.Size(280, 16);
            this.lbl_Email.TabIndex = 10;
            // 
            // lblC_Mutuelle
            // 
            this.lblC_Mutuelle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblC_Mutuelle.Appearance.Options.UseFont = true;
            this.lblC_Mutuelle.Location = new System.Drawing.Point(21, 216);
            this.lblC_Mutuelle.Name = "lblC_Mutuelle";
            this.lblC_Mutuelle.Size = new System.Drawing.Size(130, 16);
            this.lblC_Mutuelle.TabIndex = 11;
            this.lblC_Mutuelle.Text = "Mutuelle:";
            // 
            // lbl_Mutuelle
            // 
            this.lbl_Mutuelle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbl_Mutuelle.Appearance.Options.UseFont = true;
            this.lbl_Mutuelle.Location = new System.Drawing.Point(160, 216);
            this.lbl_Mutuelle.Name = "lbl_Mutuelle";
            this.lbl_Mutuelle.Size = new System.Drawing.Size(280, 16);
            this.lbl_Mutuelle.TabIndex = 12;
            // 
            // lblC_Adresse
            // 
            this.lblC_Adresse.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblC_Adresse.Appearance.Options.UseFont = true;
            this.lblC_Adresse.Location = new System.Drawing.Point(21, 242);
            this.lblC_Adresse.Name = "lblC_Adresse";
            this.lblC_Adresse.Size = new System.Drawing.Size(130, 16);
            this.lblC_Adresse.TabIndex = 13;
            this.lblC_Adresse.Text = "Adresse:";
            // 
            // lbl_Adresse
            // 
            this.lbl_Adresse.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbl_Adresse.Appearance.Options.UseFont = true;
            this.lbl_Adresse.Location = new System.Drawing.Point(160, 242);
            this.lbl_Adresse.Name = "lbl_Adresse";
            this.lbl_Adresse.Size = new System.Drawing.Size(280, 16);
            this.lbl_Adresse.TabIndex = 14;
            // 
            // lblC_Retenir
            // 
            this.lblC_Retenir.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblC_Retenir.Appearance.Options.UseFont = true;
            this.lblC_Retenir.Location = new System.Drawing.Point(21, 268);
            this.lblC_Retenir.Name = "lblC_Retenir";
            this.lblC_Retenir.Size = new System.Drawing.Size(130, 16);
            this.lblC_Retenir.TabIndex = 15;
            this.lblC_Retenir.Text = "A retenir:";
            // 
            // lbl_Retenir
            // 
            this.lbl_Retenir.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbl_Retenir.Appearance.Options.UseFont = true;
            this.lbl_Retenir.Location = new System.Drawing.Point(160, 268);
            this.lbl_Retenir.Name = "lbl_Retenir";
            this.lbl_Retenir.Size = new System.Drawing.Size(280, 16);
            this.lbl_Retenir.TabIndex = 16;
            // 
            // lblC_MontantTotal
            // 
            this.lblC_MontantTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblC_MontantTotal.Appearance.Options.UseFont = true;
            this.lblC_MontantTotal.Location = new System.Drawing.Point(21, 294);
            this.lblC_MontantTotal.Name = "lblC_MontantTotal";
            this.lblC_MontantTotal.Size = new System.Drawing.Size(130, 16);
            this.lblC_MontantTotal.TabIndex = 17;
            this.lblC_MontantTotal.Text = "Total des soins:";
            // 
            // lbl_MontantTotal
            // 
            this.lbl_MontantTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbl_MontantTotal.Appearance.Options.UseFont = true;
            this.lbl_MontantTotal.Location = new System.Drawing.Point(160, 294);
            this.lbl_MontantTotal.Name = "lbl_MontantTotal";
            this.lbl_MontantTotal.Size = new System.Drawing.Size(280, 16);
            this.lbl_MontantTotal.TabIndex = 18;
            // 
            // lblC_MontantRegle
            // 
            this.lblC_MontantRegle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblC_MontantRegle.Appearance.Options.UseFont = true;
            this.lblC_MontantRegle.Location = new System.Drawing.Point(21, 320);
            this.lblC_MontantRegle.Name = "lblC_MontantRegle";
            this.lblC_MontantRegle.Size = new System.Drawing.Size(130, 16);
            this.lblC_MontantRegle.TabIndex = 19;
            this.lblC_MontantRegle.Text = "Total réglé:";
            // 
            // lbl_MontantRegle
            // 
            this.lbl_MontantRegle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbl_MontantRegle.Appearance.Options.UseFont = true;
            this.lbl_MontantRegle.Location = new System.Drawing.Point(160, 320);
            this.lbl_MontantRegle.Name = "lbl_MontantRegle";
            this.lbl_MontantRegle.Size = new System.Drawing.Size(280, 16);
            this.lbl_MontantRegle.TabIndex = 20;
            // 
            // lblC_MontantSolde
            // 
            this.lblC_MontantSolde.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblC_MontantSolde.Appearance.Options.UseFont = true;
            this.lblC_MontantSolde.Location = new System.Drawing.Point(21, 346);
            this.lblC_MontantSolde.Name = "lblC_MontantSolde";
            this.lblC_MontantSolde.Size = new System.Drawing.Size(130, 16);
            this.lblC_MontantSolde.TabIndex = 21;
            this.lblC_MontantSolde.Text = "Reste à payer:";
            // 
            // lbl_MontantSolde
            // 
            this.lbl_MontantSolde.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lbl_MontantSolde.Appearance.Options.UseFont = true;
            this.lbl_MontantSolde.Location = new System.Drawing.Point(160, 346);
            this.lbl_MontantSolde.Name = "lbl_MontantSolde";
            this.lbl_MontantSolde.Size = new System.Drawing.Size(280, 16);
            this.lbl_MontantSolde.TabIndex = 22;
            // 
            // btn_Fermer
            // 
            this.btn_Fermer.Location = new System.Drawing.Point(352, 382);
            this.btn_Fermer.Name = "btn_Fermer";
            this.btn_Fermer.Size = new System.Drawing.Size(94, 32);
            this.btn_Fermer.TabIndex = 23;
            this.btn_Fermer.Text = "&Fermer";
            this.btn_Fermer.Click += new System.EventHandler(this.btn_Fermer_Click);
            // 
            // FrmInfoPatient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 428);
            this.Controls.Add(this.GC_Informations);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInfoPatient";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Informations du patient";
            ((System.ComponentModel.ISupportInitialize)(this.GC_Informations)).EndInit();
            this.GC_Informations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PC_Message)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl GC_Informations;
        private DevExpress.XtraEditors.PanelControl PC_Message;
        private DevExpress.XtraEditors.LabelControl lblC_NumDossier;
        private DevExpress.XtraEditors.LabelControl lbl_NumDossier;
        private DevExpress.XtraEditors.LabelControl lblC_DateDossier;
        private DevExpress.XtraEditors.LabelControl lbl_DateDossier;
        private DevExpress.XtraEditors.LabelControl lblC_DateNaissance;
        private DevExpress.XtraEditors.LabelControl lbl_DateNaissance;
        private DevExpress.XtraEditors.LabelControl lblC_Telephone;
        private DevExpress.XtraEditors.LabelControl lbl_Telephone;
        private DevExpress.XtraEditors.LabelControl lblC_Email;
        private DevExpress.XtraEditors.LabelControl lbl_Email;
        private DevExpress.XtraEditors.LabelControl lblC_Mutuelle;
        private DevExpress.XtraEditors.LabelControl lbl_Mutuelle;
        private DevExpress.XtraEditors.LabelControl lblC_Adresse;
        private DevExpress.XtraEditors.LabelControl lbl_Adresse;
        private DevExpress.XtraEditors.LabelControl lblC_Retenir;
        private DevExpress.XtraEditors.LabelControl lbl_Retenir;
        private DevExpress.XtraEditors.LabelControl lblC_MontantTotal;
        private DevExpress.XtraEditors.LabelControl lbl_MontantTotal;
        private DevExpress.XtraEditors.LabelControl lblC_MontantRegle;
        private DevExpress.XtraEditors.LabelControl lbl_MontantRegle;
        private DevExpress.XtraEditors.LabelControl lblC_MontantSolde;
        private DevExpress.XtraEditors.LabelControl lbl_MontantSolde;
        private DevExpress.XtraEditors.SimpleButton btn_Fermer;
    }
}
