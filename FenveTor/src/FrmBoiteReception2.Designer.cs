namespace FenveTor
{
    partial class FrmBoiteReception2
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
            this.PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.GC_Messages = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_Actualiser = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Fermer = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Messages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelControl
            // 
            this.PanelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelControl.Location = new System.Drawing.Point(8, 8);
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new System.Drawing.Size(744, 32);
            this.PanelControl.TabIndex = 0;
            // 
            // GC_Messages
            // 
            this.GC_Messages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_Messages.Location = new System.Drawing.Point(8, 48);
            this.GC_Messages.MainView = this.gridView1;
            this.GC_Messages.Name = "GC_Messages";
            this.GC_Messages.Size = new System.Drawing.Size(744, 392);
            this.GC_Messages.TabIndex = 1;
            this.GC_Messages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.GC_Messages;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // btn_Actualiser
            // 
            this.btn_Actualiser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Actualiser.Image = global::FenveTor.Properties.Resources.Refresh_32;
            this.btn_Actualiser.Location = new System.Drawing.Point(532, 450);
            this.btn_Actualiser.Name = "btn_Actualiser";
            this.btn_Actualiser.Size = new System.Drawing.Size(106, 40);
            this.btn_Actualiser.TabIndex = 2;
            this.btn_Actualiser.Text = "&Actualiser";
            this.btn_Actualiser.Click += new System.EventHandler(this.btn_Actualiser_Click);
            // 
            // btn_Fermer
            // 
            this.btn_Fermer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Fermer.Image = global::FenveTor.Properties.Resources.Fermer_32;
            this.btn_Fermer.Location = new System.Drawing.Point(646, 450);
            this.btn_Fermer.Name = "btn_Fermer";
            this.btn_Fermer.Size = new System.Drawing.Size(106, 40);
            this.btn_Fermer.TabIndex = 3;
            this.btn_Fermer.Text = "&Fermer";
            this.btn_Fermer.Click += new System.EventHandler(this.btn_Fermer_Click);
            // 
            // FrmBoiteReception2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 498);
            this.Controls.Add(this.PanelControl);
            this.Controls.Add(this.GC_Messages);
            this.Controls.Add(this.btn_Actualiser);
            this.Controls.Add(this.btn_Fermer);
            this.MinimizeBox = false;
            this.Name = "FrmBoiteReception2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Boîte de réception";
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Messages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl PanelControl;
        private DevExpress.XtraGrid.GridControl GC_Messages;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btn_Actualiser;
        private DevExpress.XtraEditors.SimpleButton btn_Fermer;
    }
}
