namespace FenveTor
{
    partial class FrmCourriers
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
            this.btn_NouveauDossier = new DevExpress.XtraEditors.SimpleButton();
            this.btn_NouveauCourrier = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Enregistrer = new DevExpress.XtraEditors.SimpleButton();
            this.cbo_Champs = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_Inserer = new DevExpress.XtraEditors.SimpleButton();
            this.TV_Courriers = new System.Windows.Forms.TreeView();
            this.ImageList_Courriers = new System.Windows.Forms.ImageList(this.components);
            this.RTB_Courrier = new System.Windows.Forms.RichTextBox();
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
            // btn_NouveauDossier
            // 
            this.btn_NouveauDossier.Image = global::FenveTor.Properties.Resources.Folder_16;
            this.btn_NouveauDossier.Location = new System.Drawing.Point(8, 48);
            this.btn_NouveauDossier.Name = "btn_NouveauDossier";
            this.btn_NouveauDossier.Size = new System.Drawing.Size(130, 28);
            this.btn_NouveauDossier.TabIndex = 1;
            this.btn_NouveauDossier.Text = "Nouveau dossier";
            this.btn_NouveauDossier.Click += new System.EventHandler(this.btn_NouveauDossier_Click);
            // 
            // btn_NouveauCourrier
            // 
            this.btn_NouveauCourrier.Image = global::FenveTor.Properties.Resources.Plus_16;
            this.btn_NouveauCourrier.Location = new System.Drawing.Point(144, 48);
            this.btn_NouveauCourrier.Name = "btn_NouveauCourrier";
            this.btn_NouveauCourrier.Size = new System.Drawing.Size(130, 28);
            this.btn_NouveauCourrier.TabIndex = 2;
            this.btn_NouveauCourrier.Text = "Nouveau courrier";
            this.btn_NouveauCourrier.Click += new System.EventHandler(this.btn_NouveauCourrier_Click);
            // 
            // btn_Enregistrer
            // 
            this.btn_Enregistrer.Location = new System.Drawing.Point(280, 48);
            this.btn_Enregistrer.Name = "btn_Enregistrer";
            this.btn_Enregistrer.Size = new System.Drawing.Size(110, 28);
            this.btn_Enregistrer.TabIndex = 3;
            this.btn_Enregistrer.Text = "Enregistrer";
            this.btn_Enregistrer.Click += new System.EventHandler(this.btn_Enregistrer_Click);
            // 
            // cbo_Champs
            // 
            this.cbo_Champs.Location = new System.Drawing.Point(420, 52);
            this.cbo_Champs.Name = "cbo_Champs";
            this.cbo_Champs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_Champs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_Champs.Size = new System.Drawing.Size(180, 20);
            this.cbo_Champs.TabIndex = 4;
            // 
            // btn_Inserer
            // 
            this.btn_Inserer.Location = new System.Drawing.Point(606, 48);
            this.btn_Inserer.Name = "btn_Inserer";
            this.btn_Inserer.Size = new System.Drawing.Size(110, 28);
            this.btn_Inserer.TabIndex = 5;
            this.btn_Inserer.Text = "Insérer le champ";
            this.btn_Inserer.Click += new System.EventHandler(this.btn_Inserer_Click);
            // 
            // TV_Courriers
            // 
            this.TV_Courriers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TV_Courriers.HideSelection = false;
            this.TV_Courriers.ImageIndex = 0;
            this.TV_Courriers.ImageList = this.ImageList_Courriers;
            this.TV_Courriers.Location = new System.Drawing.Point(8, 84);
            this.TV_Courriers.Name = "TV_Courriers";
            this.TV_Courriers.SelectedImageIndex = 0;
            this.TV_Courriers.Size = new System.Drawing.Size(220, 428);
            this.TV_Courriers.TabIndex = 6;
            this.TV_Courriers.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.TV_Courriers_BeforeSelect);
            this.TV_Courriers.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TV_Courriers_AfterSelect);
            // 
            // ImageList_Courriers
            // 
            this.ImageList_Courriers.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ImageList_Courriers.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList_Courriers.Images.Add(global::FenveTor.Properties.Resources.Folder_16);
            this.ImageList_Courriers.Images.Add(global::FenveTor.Properties.Resources.Notes_16);
            // 
            // RTB_Courrier
            // 
            this.RTB_Courrier.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RTB_Courrier.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.RTB_Courrier.Location = new System.Drawing.Point(234, 84);
            this.RTB_Courrier.Name = "RTB_Courrier";
            this.RTB_Courrier.Size = new System.Drawing.Size(538, 428);
            this.RTB_Courrier.TabIndex = 7;
            this.RTB_Courrier.Text = "";
            this.RTB_Courrier.TextChanged += new System.EventHandler(this.RTB_Courrier_TextChanged);
            // 
            // FrmCourriers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PC_Message);
            this.Controls.Add(this.btn_NouveauDossier);
            this.Controls.Add(this.btn_NouveauCourrier);
            this.Controls.Add(this.btn_Enregistrer);
            this.Controls.Add(this.cbo_Champs);
            this.Controls.Add(this.btn_Inserer);
            this.Controls.Add(this.TV_Courriers);
            this.Controls.Add(this.RTB_Courrier);
            this.Name = "FrmCourriers";
            this.Size = new System.Drawing.Size(780, 520);
            ((System.ComponentModel.ISupportInitialize)(this.PC_Message)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl PC_Message;
        private DevExpress.XtraEditors.SimpleButton btn_NouveauDossier;
        private DevExpress.XtraEditors.SimpleButton btn_NouveauCourrier;
        private DevExpress.XtraEditors.SimpleButton btn_Enregistrer;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_Champs;
        private DevExpress.XtraEditors.SimpleButton btn_Inserer;
        private System.Windows.Forms.TreeView TV_Courriers;
        private System.Windows.Forms.ImageList ImageList_Courriers;
        private System.Windows.Forms.RichTextBox RTB_Courrier;
    }
}
