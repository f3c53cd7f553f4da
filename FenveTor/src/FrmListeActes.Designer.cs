namespace FenveTor
{
    partial class FrmListeActes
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
            this.GC_Liste = new DevExpress.XtraEditors.GroupControl();
            this.GC_Actes = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_Choisir = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Fermer = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Liste)).BeginInit();
            this.GC_Liste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Actes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // GC_Liste
            // 
            this.GC_Liste.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GC_Liste.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.GC_Liste.AppearanceCaption.Options.UseFont = true;
            this.GC_Liste.AppearanceCaption.Options.UseForeColor = true;
            this.GC_Liste.CaptionImage = global::FenveTor.Properties.Resources.Actes_24;
            this.GC_Liste.Controls.Add(this.GC_Actes);
            this.GC_Liste.Controls.Add(this.btn_Choisir);
            this.GC_Liste.Controls.Add(this.btn_Fermer);
            this.GC_Liste.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC_Liste.Location = new System.Drawing.Point(0, 0);
            this.GC_Liste.Name = "GC_Liste";
            this.GC_Liste.Size = new System.Drawing.Size(378, 330);
            this.GC_Liste.TabIndex = 0;
            this.GC_Liste.Text = "Choisir l\'acte:";
            // 
            // GC_Actes
            // 
            this.GC_Actes.Location = new System.Drawing.Point(12, 40);
            this.GC_Actes.MainView = this.gridView1;
            this.GC_Actes.Name = "GC_Actes";
            this.GC_Actes.Size = new System.Drawing.Size(354, 232);
            this.GC_Actes.TabIndex = 0;
            this.GC_Actes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.GC_Actes;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // btn_Choisir
            // 
            this.btn_Choisir.Location = new System.Drawing.Point(272, 284);
            this.btn_Choisir.Name = "btn_Choisir";
            this.btn_Choisir.Size = new System.Drawing.Size(94, 32);
            this.btn_Choisir.TabIndex = 1;
            this.btn_Choisir.Text = "&Choisir";
            this.btn_Choisir.Click += new System.EventHandler(this.btn_Choisir_Click);
            // 
            // btn_Fermer
            // 
            this.btn_Fermer.Location = new System.Drawing.Point(172, 284);
            this.btn_Fermer.Name = "btn_Fermer";
            this.btn_Fermer.Size = new System.Drawing.Size(94, 32);
            this.btn_Fermer.TabIndex = 2;
            this.btn_Fermer.Text = "&Fermer";
            this.btn_Fermer.Click += new System.EventHandler(this.btn_Fermer_Click);
            // 
            // FrmListeActes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 330);
            this.Controls.Add(this.GC_Liste);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmListeActes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Actes";
            ((System.ComponentModel.ISupportInitialize)(this.GC_Liste)).EndInit();
            this.GC_Liste.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GC_Actes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl GC_Liste;
        private DevExpress.XtraGrid.GridControl GC_Actes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btn_Choisir;
        private DevExpress.XtraEditors.SimpleButton btn_Fermer;
    }
}
