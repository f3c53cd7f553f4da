namespace FenveTor
{
    partial class FrmSession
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
            this.GC_Session = new DevExpress.XtraEditors.GroupControl();
            this.lbl_Utilisateur = new DevExpress.XtraEditors.LabelControl();
            this.cbo_Utilisateurs = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_MotPasse = new DevExpress.XtraEditors.LabelControl();
            this.txt_MotPasse = new DevExpress.XtraEditors.TextEdit();
            this.btn_Connecter = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Annuler = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Session)).BeginInit();
            this.GC_Session.SuspendLayout();
            this.SuspendLayout();
            // 
            // GC_Session
            // 
            this.GC_Session.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GC_Session.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.GC_Session.AppearanceCaption.Options.UseFont = true;
            this.GC_Session.AppearanceCaption.Options.UseForeColor = true;
            this.GC_Session.CaptionImage = global::FenveTor.Properties.Resources.Session_32;
            this.GC_Session.Controls.Add(this.lbl_Utilisateur);
            this.GC_Session.Controls.Add(this.cbo_Utilisateurs);
            this.GC_Session.Controls.Add(this.lbl_MotPasse);
            this.GC_Session.Controls.Add(this.txt_MotPasse);
            this.GC_Session.Controls.Add(this.btn_Connecter);
            this.GC_Session.Controls.Add(this.btn_Annuler);
            this.GC_Session.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC_Session.Location = new System.Drawing.Point(0, 0);
            this.GC_Session.Name = "GC_Session";
            this.GC_Session.Size = new System.Drawing.Size(378, 196);
            this.GC_Session.TabIndex = 0;
            this.GC_Session.Text = "Ouvrir une session:";
            // 
            // lbl_Utilisateur
            // 
            this.lbl_Utilisateur.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Utilisateur.Appearance.Options.UseFont = true;
            this.lbl_Utilisateur.Location = new System.Drawing.Point(21, 62);
            this.lbl_Utilisateur.Name = "lbl_Utilisateur";
            this.lbl_Utilisateur.Size = new System.Drawing.Size(80, 16);
            this.lbl_Utilisateur.TabIndex = 4;
            this.lbl_Utilisateur.Text = "Utilisateur:";
            // 
            // cbo_Utilisateurs
            // 
            this.cbo_Utilisateurs.Location = new System.Drawing.Point(131, 60);
            this.cbo_Utilisateurs.Name = "cbo_Utilisateurs";
            this.cbo_Utilisateurs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_Utilisateurs.Properties.NullText = "";
            this.cbo_Utilisateurs.Size = new System.Drawing.Size(225, 20);
            this.cbo_Utilisateurs.TabIndex = 0;
            // 
            // lbl_MotPasse
            // 
            this.lbl_MotPasse.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_MotPasse.Appearance.Options.UseFont = true;
            this.lbl_MotPasse.Location = new System.Drawing.Point(21, 100);
            this.lbl_MotPasse.Name = "lbl_MotPasse";
            this.lbl_MotPasse.Size = new System.Drawing.Size(96, 16);
            this.lbl_MotPasse.TabIndex = 5;
            this.lbl_MotPasse.Text = "Mot de passe:";
            // 
            // txt_MotPasse
            // 
            this.txt_MotPasse.Location = new System.Drawing.Point(131, 98);
            this.txt_MotPasse.Name = "txt_MotPasse";
            this.txt_MotPasse.Properties.PasswordChar = '*';
            this.txt_MotPasse.Size = new System.Drawing.Size(225, 20);
            this.txt_MotPasse.TabIndex = 1;
            this.txt_MotPasse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_MotPasse_KeyDown);
            // 
            // btn_Connecter
            // 
            this.btn_Connecter.Location = new System.Drawing.Point(262, 145);
            this.btn_Connecter.Name = "btn_Connecter";
            this.btn_Connecter.Size = new System.Drawing.Size(94, 32);
            this.btn_Connecter.TabIndex = 2;
            this.btn_Connecter.Text = "&Connecter";
            this.btn_Connecter.Click += new System.EventHandler(this.btn_Connecter_Click);
            // 
            // btn_Annuler
            // 
            this.btn_Annuler.Location = new System.Drawing.Point(162, 145);
            this.btn_Annuler.Name = "btn_Annuler";
            this.btn_Annuler.Size = new System.Drawing.Size(94, 32);
            this.btn_Annuler.TabIndex = 3;
            this.btn_Annuler.Text = "&Annuler";
            this.btn_Annuler.Click += new System.EventHandler(this.btn_Annuler_Click);
            // 
            // FrmSession
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 196);
            this.Controls.Add(this.GC_Session);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSession";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Session";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSession_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.GC_Session)).EndInit();
            this.GC_Session.ResumeLayout(false);
            this.GC_Session.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl GC_Session;
        private DevExpress.XtraEditors.LabelControl lbl_Utilisateur;
        private DevExpress.XtraEditors.LookUpEdit cbo_Utilisateurs;
        private DevExpress.XtraEditors.LabelControl lbl_MotPasse;
        private DevExpress.XtraEditors.TextEdit txt_MotPasse;
        private DevExpress.XtraEditors.SimpleButton btn_Connecter;
        private DevExpress.XtraEditors.SimpleButton btn_Annuler;
    }
}
