namespace FenveTor
{
    partial class FrmStock
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CtrStock = new DevExpress.XtraNavBar.NavBarControl();
            this.NBG_Stock = new DevExpress.XtraNavBar.NavBarGroup();
            this.NBI_GestionStock = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_Inventaire = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_Ruptures = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_Premeptions = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_H_Stock = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_H_Inventaire = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem7 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem8 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem9 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem10 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_StatStock = new DevExpress.XtraNavBar.NavBarItem();
            this.GC_Stock = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.CtrStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Stock)).BeginInit();
            this.SuspendLayout();
            // 
            // CtrStock
            // 
            this.CtrStock.ActiveGroup = this.NBG_Stock;
            this.CtrStock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.CtrStock.BackColor = System.Drawing.Color.White;
            this.CtrStock.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CtrStock.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.NBG_Stock});
            this.CtrStock.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.NBI_GestionStock,
            this.NBI_Inventaire,
            this.NBI_Ruptures,
            this.NBI_H_Stock,
            this.navBarItem4,
            this.navBarItem7,
            this.navBarItem8,
            this.navBarItem9,
            this.navBarItem10,
            this.navBarItem2,
            this.NBI_Premeptions,
            this.NBI_StatStock,
            this.NBI_H_Inventaire});
            this.CtrStock.Location = new System.Drawing.Point(9, 9);
            this.CtrStock.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CtrStock.Name = "CtrStock";
            this.CtrStock.OptionsNavPane.ExpandedWidth = 130;
            this.CtrStock.OptionsNavPane.ShowExpandButton = false;
            this.CtrStock.OptionsNavPane.ShowOverflowButton = false;
            this.CtrStock.OptionsNavPane.ShowOverflowPanel = false;
            this.CtrStock.OptionsNavPane.ShowSplitter = false;
            this.CtrStock.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.CtrStock.Size = new System.Drawing.Size(133, 496);
            this.CtrStock.TabIndex = 16;
            this.CtrStock.Text = "NBG_Historique";
            this.CtrStock.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            this.CtrStock.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.CtrStock_LinkClicked);
            // 
            // NBG_Stock
            // 
            this.NBG_Stock.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Stock.Appearance.Options.UseFont = true;
            this.NBG_Stock.AppearanceBackground.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Stock.AppearanceBackground.Options.UseFont = true;
            this.NBG_Stock.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Stock.AppearanceHotTracked.Options.UseFont = true;
            this.NBG_Stock.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Stock.AppearancePressed.Options.UseFont = true;
            this.NBG_Stock.Caption = "Stock";
            this.NBG_Stock.Expanded = true;
            this.NBG_Stock.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.NBG_Stock.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_GestionStock),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_Inventaire),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_Ruptures),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_Premeptions),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_H_Stock),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_H_Inventaire)});
            this.NBG_Stock.LargeImage = global::FenveTor.Properties.Resources.Stock_32;
            this.NBG_Stock.Name = "NBG_Stock";
            // 
            // NBI_GestionStock
            // 
            this.NBI_GestionStock.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_GestionStock.Appearance.Options.UseFont = true;
            this.NBI_GestionStock.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_GestionStock.AppearanceDisabled.Options.UseFont = true;
            this.NBI_GestionStock.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_GestionStock.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_GestionStock.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_GestionStock.AppearancePressed.Options.UseFont = true;
            this.NBI_GestionStock.Caption = "Gestion";
            this.NBI_GestionStock.LargeImage = global::FenveTor.Properties.Resources.GestionS_32;
            this.NBI_GestionStock.Name = "NBI_GestionStock";
            this.NBI_GestionStock.Tag = ((short)(1));
            // 
            // NBI_Inventaire
            // 
            this.NBI_Inventaire.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Inventaire.Appearance.Options.UseFont = true;
            this.NBI_Inventaire.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Inventaire.AppearanceDisabled.Options.UseFont = true;
            this.NBI_Inventaire.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Inventaire.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_Inventaire.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Inventaire.AppearancePressed.Options.UseFont = true;
            this.NBI_Inventaire.Caption = "Inventaire";
            this.NBI_Inventaire.LargeImage = global::FenveTor.Properties.Resources.Inventaire_32;
            this.NBI_Inventaire.Name = "NBI_Inventaire";
            this.NBI_Inventaire.Tag = ((short)(2));
            // 
            // NBI_Ruptures
            // 
            this.NBI_Ruptures.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Ruptures.Appearance.Options.UseFont = true;
            this.NBI_Ruptures.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Ruptures.AppearanceDisabled.Options.UseFont = true;
            this.NBI_Ruptures.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Ruptures.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_Ruptures.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Ruptures.AppearancePressed.Options.UseFont = true;
            this.NBI_Ruptures.Caption = "En Ruptures";
            this.NBI_Ruptures.LargeImage = global::FenveTor.Properties.Resources.Rupture_32;
            this.NBI_Ruptures.Name = "NBI_Ruptures";
            this.NBI_Ruptures.Tag = ((short)(3));
            // 
            // NBI_Premeptions
            // 
            this.NBI_Premeptions.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Premeptions.Appearance.Options.UseFont = true;
            this.NBI_Premeptions.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Premeptions.AppearanceDisabled.Options.UseFont = true;
            this.NBI_Premeptions.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Premeptions.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_Premeptions.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Premeptions.AppearancePressed.Options.UseFont = true;
            this.NBI_Premeptions.Caption = "En Péremptions";
            this.NBI_Premeptions.LargeImage = global::FenveTor.Properties.Resources.Peremption_32;
            this.NBI_Premeptions.Name = "NBI_Premeptions";
            this.NBI_Premeptions.Tag = ((short)(4));
            // 
            // NBI_H_Stock
            // 
            this.NBI_H_Stock.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_H_Stock.Appearance.Options.UseFont = true;
            this.NBI_H_Stock.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_H_Stock.AppearanceDisabled.Options.UseFont = true;
            this.NBI_H_Stock.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_H_Stock.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_H_Stock.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_H_Stock.AppearancePressed.Options.UseFont = true;
            this.NBI_H_Stock.Caption = "Stock";
            this.NBI_H_Stock.LargeImage = global::FenveTor.Properties.Resources.H_Stock_32;
            this.NBI_H_Stock.Name = "NBI_H_Stock";
            this.NBI_H_Stock.Tag = ((short)(5));
            // 
            // NBI_H_Inventaire
            // 
            this.NBI_H_Inventaire.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_H_Inventaire.Appearance.Options.UseFont = true;
            this.NBI_H_Inventaire.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_H_Inventaire.AppearanceDisabled.Options.UseFont = true;
            this.NBI_H_Inventaire.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_H_Inventaire.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_H_Inventaire.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_H_Inventaire.AppearancePressed.Options.UseFont = true;
            this.NBI_H_Inventaire.Caption = "Inventaire";
            this.NBI_H_Inventaire.LargeImage = global::FenveTor.Properties.Resources.H_Inventaire_32;
            this.NBI_H_Inventaire.Name = "NBI_H_Inventaire";
            this.NBI_H_Inventaire.Tag = ((short)(6));
            // 
            // navBarItem4
            // 
            this.navBarItem4.Caption = "navBarItem4";
            this.navBarItem4.Name = "navBarItem4";
            // 
            // navBarItem7
            // 
            this.navBarItem7.Caption = "navBarItem7";
            this.navBarItem7.Name = "navBarItem7";
            // 
            // navBarItem8
            // 
            this.navBarItem8.Caption = "navBarItem8";
            this.navBarItem8.LargeImage = global::FenveTor.Properties.Resources.H_BC_32;
            this.navBarItem8.Name = "navBarItem8";
            this.navBarItem8.Tag = ((short)(1));
            // 
            // navBarItem9
            // 
            this.navBarItem9.Caption = "navBarItem9";
            this.navBarItem9.LargeImage = global::FenveTor.Properties.Resources.H_BR_32;
            this.navBarItem9.Name = "navBarItem9";
            this.navBarItem9.Tag = ((short)(2));
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "navBarItem2";
            this.navBarItem2.LargeImage = global::FenveTor.Properties.Resources.H_Reglements_32;
            this.navBarItem2.Name = "navBarItem2";
            this.navBarItem2.Tag = ((short)(4));
            // 
            // NBI_StatStock
            // 
            this.NBI_StatStock.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_StatStock.Appearance.Options.UseFont = true;
            this.NBI_StatStock.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_StatStock.AppearanceDisabled.Options.UseFont = true;
            this.NBI_StatStock.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_StatStock.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_StatStock.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_StatStock.AppearancePressed.Options.UseFont = true;
            this.NBI_StatStock.Caption = "Stock";
            this.NBI_StatStock.LargeImage = global::FenveTor.Properties.Resources.Statistiques_32;
            this.NBI_StatStock.Name = "NBI_StatStock";
            this.NBI_StatStock.Tag = ((short)(1));
            // 
            // GC_Stock
            // 
            this.GC_Stock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_Stock.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.GC_Stock.AppearanceCaption.ForeColor = System.Drawing.Color.SteelBlue;
            this.GC_Stock.AppearanceCaption.Options.UseFont = true;
            this.GC_Stock.AppearanceCaption.Options.UseForeColor = true;
            this.GC_Stock.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.GC_Stock.Location = new System.Drawing.Point(147, 9);
            this.GC_Stock.Name = "GC_Stock";
            this.GC_Stock.Size = new System.Drawing.Size(648, 496);
            this.GC_Stock.TabIndex = 17;
            // 
            // FrmStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 517);
            this.Controls.Add(this.CtrStock);
            this.Controls.Add(this.GC_Stock);
            this.Name = "FrmStock";
            this.Text = "Stock";
            ((System.ComponentModel.ISupportInitialize)(this.CtrStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Stock)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraNavBar.NavBarControl CtrStock;
        private DevExpress.XtraNavBar.NavBarGroup NBG_Stock;
        private DevExpress.XtraNavBar.NavBarItem NBI_GestionStock;
        private DevExpress.XtraNavBar.NavBarItem NBI_Inventaire;
        private DevExpress.XtraNavBar.NavBarItem NBI_H_Stock;
        private DevExpress.XtraNavBar.NavBarItem NBI_Ruptures;
        private DevExpress.XtraNavBar.NavBarItem navBarItem4;
        private DevExpress.XtraNavBar.NavBarItem navBarItem7;
        private DevExpress.XtraNavBar.NavBarItem navBarItem8;
        private DevExpress.XtraNavBar.NavBarItem navBarItem9;
        private DevExpress.XtraNavBar.NavBarItem navBarItem10;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraEditors.GroupControl GC_Stock;
        private DevExpress.XtraNavBar.NavBarItem NBI_Premeptions;
        private DevExpress.XtraNavBar.NavBarItem NBI_StatStock;
        private DevExpress.XtraNavBar.NavBarItem NBI_H_Inventaire;

    }
}
