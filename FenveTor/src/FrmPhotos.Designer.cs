namespace FenveTor
{
    partial class FrmPhotos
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ListView_1 = new System.Windows.Forms.ListView();
            this.ImageList_1 = new System.Windows.Forms.ImageList(this.components);
            this.Picture_1 = new DevExpress.XtraEditors.PictureEdit();
            this.CtrlDossier = new DevExpress.XtraNavBar.NavBarControl();
            this.navParametres = new DevExpress.XtraNavBar.NavBarGroup();
            this.XB_Column1 = new DevExpress.XtraNavBar.NavBarItem();
            this.XB_Column2 = new DevExpress.XtraNavBar.NavBarItem();
            this.Xp_Open = new DevExpress.XtraNavBar.NavBarItem();
            this.btn_Accueil = new DevExpress.XtraEditors.SimpleButton();
            this.Picture_2 = new DevExpress.XtraEditors.PictureEdit();
            this.lbl_Picture1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Picture2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Picture_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlDossier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picture_2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ListView_1
            // 
            this.ListView_1.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.ListView_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListView_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListView_1.Cursor = System.Windows.Forms.Cursors.NoMove2D;
            this.ListView_1.Location = new System.Drawing.Point(7, 12);
            this.ListView_1.Name = "ListView_1";
            this.ListView_1.Size = new System.Drawing.Size(679, 148);
            this.ListView_1.TabIndex = 0;
            this.ListView_1.UseCompatibleStateImageBehavior = false;
            this.ListView_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ListView_1_MouseClick);
            // 
            // ImageList_1
            // 
            this.ImageList_1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ImageList_1.ImageSize = new System.Drawing.Size(16, 16);
            this.ImageList_1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Picture_1
            // 
            this.Picture_1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Picture_1.Cursor = System.Windows.Forms.Cursors.NoMove2D;
            this.Picture_1.Location = new System.Drawing.Point(17, 175);
            this.Picture_1.Name = "Picture_1";
            this.Picture_1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.Picture_1.Size = new System.Drawing.Size(299, 360);
            this.Picture_1.TabIndex = 1;
            this.Picture_1.Click += new System.EventHandler(this.Picture_Zoom);
            // 
            // CtrlDossier
            // 
            this.CtrlDossier.ActiveGroup = this.navParametres;
            this.CtrlDossier.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrlDossier.BackColor = System.Drawing.Color.Transparent;
            this.CtrlDossier.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtrlDossier.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CtrlDossier.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navParametres});
            this.CtrlDossier.HideGroupCaptions = true;
            this.CtrlDossier.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.XB_Column1,
            this.XB_Column2,
            this.Xp_Open});
            this.CtrlDossier.Location = new System.Drawing.Point(641, 169);
            this.CtrlDossier.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CtrlDossier.Name = "CtrlDossier";
            this.CtrlDossier.NavigationPaneOverflowPanelUseSmallImages = false;
            this.CtrlDossier.OptionsNavPane.ExpandedWidth = 130;
            this.CtrlDossier.OptionsNavPane.ShowExpandButton = false;
            this.CtrlDossier.OptionsNavPane.ShowOverflowButton = false;
            this.CtrlDossier.OptionsNavPane.ShowOverflowPanel = false;
            this.CtrlDossier.OptionsNavPane.ShowSplitter = false;
            this.CtrlDossier.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.CtrlDossier.Size = new System.Drawing.Size(45, 375);
            this.CtrlDossier.TabIndex = 700;
            this.CtrlDossier.Text = "Menu";
            this.CtrlDossier.View = new DevExpress.XtraNavBar.ViewInfo.NavigationPaneViewInfoRegistrator();
            this.CtrlDossier.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.CtrlDossier_LinkClicked);
            // 
            // navParametres
            // 
            this.navParametres.Caption = "";
            this.navParametres.Expanded = true;
            this.navParametres.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.navParametres.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsList;
            this.navParametres.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.XB_Column1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.XB_Column2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.Xp_Open)});
            this.navParametres.LargeImage = global::FenveTor.Properties.Resources.Patient_32;
            this.navParametres.Name = "navParametres";
            this.navParametres.NavigationPaneVisible = false;
            // 
            // XB_Column1
            // 
            this.XB_Column1.Caption = "Une image";
            this.XB_Column1.LargeImage = global::FenveTor.Properties.Resources.Col_1_32;
            this.XB_Column1.Name = "XB_Column1";
            this.XB_Column1.Tag = "Column1";
            // 
            // XB_Column2
            // 
            this.XB_Column2.Caption = "Deux images";
            this.XB_Column2.LargeImage = global::FenveTor.Properties.Resources.Col_2_32;
            this.XB_Column2.Name = "XB_Column2";
            this.XB_Column2.Tag = "Column2";
            // 
            // Xp_Open
            // 
            this.Xp_Open.Caption = "Ouvrir";
            this.Xp_Open.LargeImage = global::FenveTor.Properties.Resources.Documents_32;
            this.Xp_Open.Name = "Xp_Open";
            this.Xp_Open.Tag = "Open";
            // 
            // btn_Accueil
            // 
            this.btn_Accueil.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Accueil.Enabled = false;
            this.btn_Accueil.Location = new System.Drawing.Point(7, 169);
            this.btn_Accueil.Name = "btn_Accueil";
            this.btn_Accueil.Size = new System.Drawing.Size(628, 375);
            this.btn_Accueil.TabIndex = 701;
            // 
            // Picture_2
            // 
            this.Picture_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Picture_2.Cursor = System.Windows.Forms.Cursors.NoMove2D;
            this.Picture_2.Location = new System.Drawing.Point(326, 175);
            this.Picture_2.Name = "Picture_2";
            this.Picture_2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.Picture_2.ShowToolTips = false;
            this.Picture_2.Size = new System.Drawing.Size(299, 360);
            this.Picture_2.TabIndex = 702;
            this.Picture_2.Click += new System.EventHandler(this.Picture_Zoom);
            // 
            // lbl_Picture1
            // 
            this.lbl_Picture1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Picture1.Appearance.Options.UseFont = true;
            this.lbl_Picture1.Location = new System.Drawing.Point(23, 181);
            this.lbl_Picture1.Name = "lbl_Picture1";
            this.lbl_Picture1.Size = new System.Drawing.Size(0, 13);
            this.lbl_Picture1.TabIndex = 703;
            // 
            // lbl_Picture2
            // 
            this.lbl_Picture2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Picture2.Appearance.Options.UseFont = true;
            this.lbl_Picture2.Location = new System.Drawing.Point(333, 181);
            this.lbl_Picture2.Name = "lbl_Picture2";
            this.lbl_Picture2.Size = new System.Drawing.Size(0, 13);
            this.lbl_Picture2.TabIndex = 704;
            // 
            // FrmPhotos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_Picture2);
            this.Controls.Add(this.lbl_Picture1);
            this.Controls.Add(this.Picture_2);
            this.Controls.Add(this.Picture_1);
            this.Controls.Add(this.btn_Accueil);
            this.Controls.Add(this.CtrlDossier);
            this.Controls.Add(this.ListView_1);
            this.Name = "FrmPhotos";
            this.Size = new System.Drawing.Size(695, 554);
            this.Load += new System.EventHandler(this.FrmPhotos_Load);
            this.Resize += new System.EventHandler(this.FrmPhotos_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.Picture_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlDossier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Picture_2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListView ListView_1;
        private System.Windows.Forms.ImageList ImageList_1;
        private DevExpress.XtraEditors.PictureEdit Picture_1;
        private DevExpress.XtraNavBar.NavBarControl CtrlDossier;
        private DevExpress.XtraNavBar.NavBarGroup navParametres;
        private DevExpress.XtraNavBar.NavBarItem XB_Column1;
        private DevExpress.XtraNavBar.NavBarItem XB_Column2;
        private DevExpress.XtraNavBar.NavBarItem Xp_Open;
        private DevExpress.XtraEditors.SimpleButton btn_Accueil;
        private DevExpress.XtraEditors.PictureEdit Picture_2;
        private DevExpress.XtraEditors.LabelControl lbl_Picture1;
        private DevExpress.XtraEditors.LabelControl lbl_Picture2;
    }
}
