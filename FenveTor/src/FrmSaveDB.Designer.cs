namespace FenveTor
{
    partial class FrmSaveDB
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
            this.GC_SaveDB = new DevExpress.XtraEditors.GroupControl();
            this.lbl_Question = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Dossier = new DevExpress.XtraEditors.LabelControl();
            this.btn_Sauvegarder = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Fermer = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GC_SaveDB)).BeginInit();
            this.GC_SaveDB.SuspendLayout();
            this.SuspendLayout();
            // 
            // GC_SaveDB
            // 
            this.GC_SaveDB.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GC_SaveDB.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.GC_SaveDB.AppearanceCaption.Options.UseFont = true;
            this.GC_SaveDB.AppearanceCaption.Options.UseForeColor = true;
            this.GC_SaveDB.CaptionImage = global::FenveTor.Properties.Resources.Save_32;
            this.GC_SaveDB.Controls.Add(this.lbl_Question);
            this.GC_SaveDB.Controls.Add(this.lbl_Dossier);
            this.GC_SaveDB.Controls.Add(this.btn_Sauvegarder);
            this.GC_SaveDB.Controls.Add(this.btn_Fermer);
            this.GC_SaveDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC_SaveDB.Location = new System.Drawing.Point(0, 0);
            this.GC_SaveDB.Name = "GC_SaveDB";
            this.GC_SaveDB.Size = new System.Drawing.Size(480, 180);
            this.GC_SaveDB.TabIndex = 0;
            this.GC_SaveDB.Text = "Sauvegarde de la base de données:";
            // 
            // lbl_Question
            // 
            this.lbl_Question.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Question.Appearance.Options.UseFont = true;
            this.lbl_Question.Location = new System.Drawing.Point(21, 60);
            this.lbl_Question.Name = "lbl_Question";
            this.lbl_Question.Size = new System.Drawing.Size(438, 16);
            this.lbl_Question.TabIndex = 2;
            this.lbl_Question.Text = "Voulez-vous sauvegarder la base de données avant de quitter ?";
            // 
            // lbl_Dossier
            // 
            this.lbl_Dossier.Location = new System.Drawing.Point(21, 90);
            this.lbl_Dossier.Name = "lbl_Dossier";
            this.lbl_Dossier.Size = new System.Drawing.Size(438, 13);
            this.lbl_Dossier.TabIndex = 3;
            // 
            // btn_Sauvegarder
            // 
            this.btn_Sauvegarder.Location = new System.Drawing.Point(345, 130);
            this.btn_Sauvegarder.Name = "btn_Sauvegarder";
            this.btn_Sauvegarder.Size = new System.Drawing.Size(114, 32);
            this.btn_Sauvegarder.TabIndex = 0;
            this.btn_Sauvegarder.Text = "&Sauvegarder";
            this.btn_Sauvegarder.Click += new System.EventHandler(this.btn_Sauvegarder_Click);
            // 
            // btn_Fermer
            // 
            this.btn_Fermer.Location = new System.Drawing.Point(225, 130);
            this.btn_Fermer.Name = "btn_Fermer";
            this.btn_Fermer.Size = new System.Drawing.Size(114, 32);
            this.btn_Fermer.TabIndex = 1;
            this.btn_Fermer.Text = "&Non";
            this.btn_Fermer.Click += new System.EventHandler(this.btn_Fermer_Click);
            // 
            // FrmSaveDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 180);
            this.Controls.Add(this.GC_SaveDB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSaveDB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sauvegarde";
            ((System.ComponentModel.ISupportInitialize)(this.GC_SaveDB)).EndInit();
            this.GC_SaveDB.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl GC_SaveDB;
        private DevExpress.XtraEditors.LabelControl lbl_Question;
        private DevExpress.XtraEditors.LabelControl lbl_Dossier;
        private DevExpress.XtraEditors.SimpleButton btn_Sauvegarder;
        private DevExpress.XtraEditors.SimpleButton btn_Fermer;
    }
}
