namespace FenveTor
{
    partial class FrmEnregistrerEtatType
    {
        private System.ComponentModel.IContainer components = null;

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
            this.txt_NomFichier = new DevExpress.XtraEditors.TextEdit();
            this.lbl_NomFichier = new DevExpress.XtraEditors.LabelControl();
            this.btn_Enregistrer = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Fermer = new DevExpress.XtraEditors.SimpleButton();
            this.cbo_Format = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NomFichier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Format.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_NomFichier
            // 
            this.txt_NomFichier.EditValue = "";
            this.txt_NomFichier.Location = new System.Drawing.Point(21, 47);
            this.txt_NomFichier.Name = "txt_NomFichier";
            this.txt_NomFichier.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_NomFichier.Properties.Appearance.Options.UseFont = true;
            this.txt_NomFichier.Size = new System.Drawing.Size(224, 26);
            this.txt_NomFichier.TabIndex = 4;
            // 
            // lbl_NomFichier
            // 
            this.lbl_NomFichier.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_NomFichier.Appearance.Options.UseFont = true;
            this.lbl_NomFichier.Location = new System.Drawing.Point(21, 22);
            this.lbl_NomFichier.Name = "lbl_NomFichier";
            this.lbl_NomFichier.Size = new System.Drawing.Size(110, 19);
            this.lbl_NomFichier.TabIndex = 3;
            this.lbl_NomFichier.Text = "Nom de fichier:";
            // 
            // btn_Enregistrer
            // 
            this.btn_Enregistrer.Location = new System.Drawing.Point(224, 93);
            this.btn_Enregistrer.Name = "btn_Enregistrer";
            this.btn_Enregistrer.Size = new System.Drawing.Size(85, 30);
            this.btn_Enregistrer.TabIndex = 5;
            this.btn_Enregistrer.Text = "Enregistrer";
            this.btn_Enregistrer.Click += new System.EventHandler(this.btn_Enregistrer_Click);
            // 
            // btn_Fermer
            // 
            this.btn_Fermer.Location = new System.Drawing.Point(119, 93);
            this.btn_Fermer.Name = "btn_Fermer";
            this.btn_Fermer.Size = new System.Drawing.Size(85, 30);
            this.btn_Fermer.TabIndex = 6;
            this.btn_Fermer.Text = "Fermer";
            this.btn_Fermer.Click += new System.EventHandler(this.btn_Fermer_Click);
            // 
            // cbo_Format
            // 
            this.cbo_Format.EditValue = "A4";
            this.cbo_Format.Location = new System.Drawing.Point(251, 47);
            this.cbo_Format.Name = "cbo_Format";
            this.cbo_Format.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Format.Properties.Appearance.Options.UseFont = true;
            this.cbo_Format.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Format.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbo_Format.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Format.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo_Format.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Format.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbo_Format.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Format.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbo_Format.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_Format.Properties.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.cbo_Format.Size = new System.Drawing.Size(64, 26);
            this.cbo_Format.TabIndex = 8;
            // 
            // FrmEnregistrerEtatType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 144);
            this.Controls.Add(this.cbo_Format);
            this.Controls.Add(this.btn_Fermer);
            this.Controls.Add(this.btn_Enregistrer);
            this.Controls.Add(this.txt_NomFichier);
            this.Controls.Add(this.lbl_NomFichier);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmEnregistrerEtatType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enregistrer...";
            ((System.ComponentModel.ISupportInitialize)(this.txt_NomFichier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Format.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit txt_NomFichier;
        private DevExpress.XtraEditors.LabelControl lbl_NomFichier;
        private DevExpress.XtraEditors.SimpleButton btn_Enregistrer;
        private DevExpress.XtraEditors.SimpleButton btn_Fermer;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_Format;
    }
}
