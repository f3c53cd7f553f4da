namespace FenveTor
{
    partial class FrmPrintCalendar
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
            this.GC_Impression = new DevExpress.XtraEditors.GroupControl();
            this.chk_Paysage = new DevExpress.XtraEditors.CheckEdit();
            this.chk_OnePage = new DevExpress.XtraEditors.CheckEdit();
            this.btn_Imprimer = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Fermer = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Impression)).BeginInit();
            this.GC_Impression.SuspendLayout();
            this.SuspendLayout();
            // 
            // GC_Impression
            // 
            this.GC_Impression.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GC_Impression.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.GC_Impression.AppearanceCaption.Options.UseFont = true;
            this.GC_Impression.AppearanceCaption.Options.UseForeColor = true;
            this.GC_Impression.CaptionImage = global::FenveTor.Properties.Resources.Print_32;
            this.GC_Impression.Controls.Add(this.chk_Paysage);
            this.GC_Impression.Controls.Add(this.chk_OnePage);
            this.GC_Impression.Controls.Add(this.btn_Imprimer);
            this.GC_Impression.Controls.Add(this.btn_Fermer);
            this.GC_Impression.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC_Impression.Location = new System.Drawing.Point(0, 0);
            this.GC_Impression.Name = "GC_Impression";
            this.GC_Impression.Size = new System.Drawing.Size(338, 176);
            this.GC_Impression.TabIndex = 0;
            this.GC_Impression.Text = "Imprimer les rendez-vous:";
            // 
            // chk_Paysage
            // 
            this.chk_Paysage.Location = new System.Drawing.Point(21, 56);
            this.chk_Paysage.Name = "chk_Paysage";
            this.chk_Paysage.Properties.Caption = "Paysage";
            this.chk_Paysage.Size = new System.Drawing.Size(295, 19);
            this.chk_Paysage.TabIndex = 0;
            // 
            // chk_OnePage
            // 
            this.chk_OnePage.Location = new System.Drawing.Point(21, 86);
            this.chk_OnePage.Name = "chk_OnePage";
            this.chk_OnePage.Properties.Caption = "Toutes les ressources sur une seule page";
            this.chk_OnePage.Size = new System.Drawing.Size(295, 19);
            this.chk_OnePage.TabIndex = 1;
            // 
            // btn_Imprimer
            // 
            this.btn_Imprimer.Location = new System.Drawing.Point(222, 126);
            this.btn_Imprimer.Name = "btn_Imprimer";
            this.btn_Imprimer.Size = new System.Drawing.Size(94, 32);
            this.btn_Imprimer.TabIndex = 2;
            this.btn_Imprimer.Text = "&Imprimer";
            this.btn_Imprimer.Click += new System.EventHandler(this.btn_Imprimer_Click);
            // 
            // btn_Fermer
            // 
            this.btn_Fermer.Location = new System.Drawing.Point(122, 126);
            this.btn_Fermer.Name = "btn_Fermer";
            this.btn_Fermer.Size = new System.Drawing.Size(94, 32);
            this.btn_Fermer.TabIndex = 3;
            this.btn_Fermer.Text = "&Fermer";
            this.btn_Fermer.Click += new System.EventHandler(this.btn_Fermer_Click);
            // 
            // FrmPrintCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 176);
            this.Controls.Add(this.GC_Impression);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrintCalendar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imprimer";
            ((System.ComponentModel.ISupportInitialize)(this.GC_Impression)).EndInit();
            this.GC_Impression.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl GC_Impression;
        private DevExpress.XtraEditors.CheckEdit chk_Paysage;
        private DevExpress.XtraEditors.CheckEdit chk_OnePage;
        private DevExpress.XtraEditors.SimpleButton btn_Imprimer;
        private DevExpress.XtraEditors.SimpleButton btn_Fermer;
    }
}
