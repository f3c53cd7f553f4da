namespace FenveTor
{
    partial class FrmEtatsTypes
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
            this.components = new System.ComponentModel.Container();
            this.PC_Message = new DevExpress.XtraEditors.PanelControl();
            this.btn_NouveauModele = new DevExpress.XtraEditors.SimpleButton();
            this.TV_Etats = new System.Windows.Forms.TreeView();
            this.ImageList_Etats = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PC_Message)).BeginInit();
            this.SuspendLayout();
            // 
            // PC_Message
            // 
            this.PC_Message.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PC_Message.Location = new System.Drawing.Point(8, 8);
            this.PC_Message.Name = "PC_Message";
            this.PC_Message.Size = new System.Drawing.Size(764, 32);
            this.PC_Message.TabIndex = 0;
            // 
            // btn_NouveauModele
            // 
            this.btn_NouveauModele.Image = global::FenveTor.Properties.Resources.Plus_16;
            this.btn_NouveauModele.Location = new System.Drawing.Point(8, 48);
            this.btn_NouveauModele.Name = "btn_NouveauModele";
            this.btn_NouveauModele.Size = new System.Drawing.Size(130, 28);
            this.btn_NouveauModele.TabIndex = 1;
            this.btn_NouveauModele.Text = "Nouveau modèle";
            this.btn_NouveauModele.Click += new System.EventHandler(this.btn_NouveauModele_Click);
            // 
            // TV_Etats
            // 
            this.TV_Etats.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TV_Etats.HideSelection = false;
            this.TV_Etats.ImageIndex = 0;
            this.TV_Etats.ImageList = this.ImageList_Etats;
            this.TV_Etats.Location = new System.Drawing.Point(8, 84);
            this.TV_Etats.Name = "TV_Etats";
            this.TV_Etats.SelectedImageIndex = 0;
            this.TV_Etats.Size = new System.Drawing.Size(764, 428);
            this.TV_Etats.TabIndex = 2;
            // 
            // ImageList_Etats
            // 
            this.ImageList_Etats.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ImageList_Etats.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList_Etats.Images.Add(global::FenveTor.Properties.Resources.Folder_16);
            this.ImageList_Etats.Images.Add(global::FenveTor.Properties.Resources.Print_16);
            // 
            // FrmEtatsTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PC_Message);
            this.Controls.Add(this.btn_NouveauModele);
            this.Controls.Add(this.TV_Etats);
            this.Name = "FrmEtatsTypes";
            this.Size = new System.Drawing.Size(780, 520);
            ((System.ComponentModel.ISupportInitialize)(this.PC_Message)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl PC_Message;
        private DevExpress.XtraEditors.SimpleButton btn_NouveauModele;
        private System.Windows.Forms.TreeView TV_Etats;
        private System.Windows.Forms.ImageList ImageList_Etats;
    }
}
