/*
 * Builds a purchasing window with a navigation pane on the left and a group box on the right, then
 * shows or hides pane entries based on a permission table passed to the constructor. The
 * constructor lays out the controls, keeps the table, and applies it to the four purchase and
 * history entries and to their two groups. Each click on an entry disposes whatever the group box
 * holds. It then uses the clicked entry's group caption and Tag to create one child panel, hands
 * it the same table, docks it to fill the box and retitles the box. The controls must exist before
 * permissions touch their visibility.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FenveTor
{
    /// <summary>
    /// Purchasing screen that hosts one child panel at a time inside GC_Achats, chosen from the
    /// navigation pane.
    /// </summary>
    public class FrmAchats : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Navigation pane whose LinkClicked event drives the panel swap. It opens with the Achats
        /// group active, and its two groups link just four of its ten items: the working and
        /// history entries for delivery notes and invoices.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl CtrlAchats;
        private DevExpress.XtraNavBar.NavBarGroup NBG_Achats;
        /// <summary>
        /// Tag is the string "2", which the click handler converts to a number to pick the
        /// delivery-note panel.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem NBI_BonLivraison;
        private DevExpress.XtraNavBar.NavBarItem NBI_Factures;
        /// <summary>
        /// Starts hidden and holds a two-page tab control; the click handler works only with
        /// GC_Achats.
        /// </summary>
        private PanelControl FrmBonCommandes;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private PanelControl panelControl1;
        private SimpleButton simpleButton1;
        private PanelControl panelControl2;
        /// <summary>
        /// Host for the single child panel chosen in the pane; the click handler replaces its
        /// content, caption text and caption image on each handled click.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl GC_Achats;
        private DevExpress.XtraNavBar.NavBarItem navBarItem4;
        private DevExpress.XtraNavBar.NavBarItem navBarItem7;
        private DevExpress.XtraNavBar.NavBarGroup NBG_Historique;
        /// <summary>
        /// Tag is a boxed short 2, matched in the Historiques branch of the click handler.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem NBI_Hist_BL;
        private DevExpress.XtraNavBar.NavBarItem NBI_HistFactures;
        private DevExpress.XtraNavBar.NavBarItem navBarItem11;
        private DevExpress.XtraNavBar.NavBarItem navBarItem12;
        private DevExpress.XtraNavBar.NavBarItem navBarItem13;
        private DevExpress.XtraNavBar.NavBarItem navBarItem14;

        /// <summary>///Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are checked: when disposing is false, managed objects are left
            // alone. base.Dispose then releases the form's child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>///Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.CtrlAchats = new DevExpress.XtraNavBar.NavBarControl();
            this.NBG_Historique = new DevExpress.XtraNavBar.NavBarGroup();
            this.NBI_Hist_BL = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_HistFactures = new DevExpress.XtraNavBar.NavBarItem();
            this.NBG_Achats = new DevExpress.XtraNavBar.NavBarGroup();
            this.NBI_BonLivraison = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_Factures = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem7 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem11 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem12 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem13 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem14 = new DevExpress.XtraNavBar.NavBarItem();
            this.FrmBonCommandes = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.GC_Achats = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlAchats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBonCommandes)).BeginInit();
            this.FrmBonCommandes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Achats)).BeginInit();
            this.SuspendLayout();
            // 
            // CtrlAchats
            // 
            this.CtrlAchats.ActiveGroup = this.NBG_Achats;
            this.CtrlAchats.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.CtrlAchats.BackColor = System.Drawing.Color.White;
            this.CtrlAchats.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CtrlAchats.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.NBG_Achats,
            this.NBG_Historique});
            this.CtrlAchats.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.NBI_BonLivraison,
            this.NBI_Factures,
            this.navBarItem4,
            this.navBarItem7,
            this.NBI_Hist_BL,
            this.NBI_HistFactures,
            this.navBarItem11,
            this.navBarItem12,
            this.navBarItem13,
            this.navBarItem14});
            this.CtrlAchats.Location = new System.Drawing.Point(9, 8);
            this.CtrlAchats.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CtrlAchats.Name = "CtrlAchats";
            this.CtrlAchats.OptionsNavPane.ExpandedWidth = 130;
            this.CtrlAchats.OptionsNavPane.ShowExpandButton = false;
            this.CtrlAchats.OptionsNavPane.ShowOverflowButton = false;
            this.CtrlAchats.OptionsNavPane.ShowOverflowPanel = false;
            this.CtrlAchats.OptionsNavPane.ShowSplitter = false;
            this.CtrlAchats.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.CtrlAchats.Size = new System.Drawing.Size(133, 514);
            this.CtrlAchats.TabIndex = 12;
            this.CtrlAchats.Text = "navBarControl1";
            this.CtrlAchats.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            this.CtrlAchats.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.CtrlAchats_LinkClicked);
            // 
            // NBG_Historique
            // 
            this.NBG_Historique.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Historique.Appearance.Options.UseFont = true;
            this.NBG_Historique.AppearanceBackground.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Historique.AppearanceBackground.Options.UseFont = true;
            this.NBG_Historique.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Historique.AppearanceHotTracked.Options.UseFont = true;
            this.NBG_Historique.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Historique.AppearancePressed.Options.UseFont = true;
            this.NBG_Historique.Caption = "Historiques";
            this.NBG_Historique.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.NBG_Historique.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_Hist_BL),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_HistFactures)});
            this.NBG_Historique.LargeImage = global::FenveTor.Properties.Resources.Historique_32;
            this.NBG_Historique.Name = "NBG_Historique";
            // 
            // NBI_Hist_BL
            // 
            this.NBI_Hist_BL.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Hist_BL.Appearance.Options.UseFont = true;
            this.NBI_Hist_BL.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Hist_BL.AppearanceDisabled.Options.UseFont = true;
            this.NBI_Hist_BL.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Hist_BL.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_Hist_BL.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Hist_BL.AppearancePressed.Options.UseFont = true;
            this.NBI_Hist_BL.Caption = "Bons de Livraison";
            this.NBI_Hist_BL.LargeImage = global::FenveTor.Properties.Resources.H_BR_32;
            this.NBI_Hist_BL.Name = "NBI_Hist_BL";
            this.NBI_Hist_BL.Tag = ((short)(2));
            // 
            // NBI_HistFactures
            // 
            this.NBI_HistFactures.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_HistFactures.Appearance.Options.UseFont = true;
            this.NBI_HistFactures.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_HistFactures.AppearanceDisabled.Options.UseFont = true;
            this.NBI_HistFactures.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_HistFactures.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_HistFactures.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_HistFactures.AppearancePressed.Options.UseFont = true;
            this.NBI_HistFactures.Caption = "Factures";
            this.NBI_HistFactures.LargeImage = global::FenveTor.Properties.Resources.H_Reglements_32;
            this.NBI_HistFactures.Name = "NBI_HistFactures";
            this.NBI_HistFactures.Tag = ((short)(3));
            // 
            // NBG_Achats
            // 
            this.NBG_Achats.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Achats.Appearance.Options.UseFont = true;
            this.NBG_Achats.AppearanceBackground.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Achats.AppearanceBackground.Options.UseFont = true;
            this.NBG_Achats.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Achats.AppearanceHotTracked.Options.UseFont = true;
            this.NBG_Achats.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Achats.AppearancePressed.Options.UseFont = true;
            this.NBG_Achats.Caption = "Achats";
            this.NBG_Achats.Expanded = true;
            this.NBG_Achats.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.NBG_Achats.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_BonLivraison),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_Factures)});
            this.NBG_Achats.LargeImage = global::FenveTor.Properties.Resources.Achats_32;
            this.NBG_Achats.Name = "NBG_Achats";
            // 
            // NBI_BonLivraison
            // 
            this.NBI_BonLivraison.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_BonLivraison.Appearance.Options.UseFont = true;
            this.NBI_BonLivraison.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_BonLivraison.AppearanceDisabled.Options.UseFont = true;
            this.NBI_BonLivraison.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_BonLivraison.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_BonLivraison.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_BonLivraison.AppearancePressed.Options.UseFont = true;
            this.NBI_BonLivraison.Caption = "Bons de Livraison";
            this.NBI_BonLivraison.LargeImage = global::FenveTor.Properties.Resources.BR_32;
            this.NBI_BonLivraison.Name = "NBI_BonLivraison";
            this.NBI_BonLivraison.Tag = "2";
            // 
            // NBI_Factures
            // 
            this.NBI_Factures.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Factures.Appearance.Options.UseFont = true;
            this.NBI_Factures.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Factures.AppearanceDisabled.Options.UseFont = true;
            this.NBI_Factures.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Factures.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_Factures.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Factures.AppearancePressed.Options.UseFont = true;
            this.NBI_Factures.Caption = "Factures";
            this.NBI_Factures.LargeImage = global::FenveTor.Properties.Resources.Reglements_32;
            this.NBI_Factures.Name = "NBI_Factures";
            this.NBI_Factures.Tag = "3";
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
            // navBarItem11
            // 
            this.navBarItem11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.navBarItem11.Appearance.Options.UseFont = true;
            this.navBarItem11.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.navBarItem11.AppearanceDisabled.Options.UseFont = true;
            this.navBarItem11.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.navBarItem11.AppearanceHotTracked.Options.UseFont = true;
            this.navBarItem11.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.navBarItem11.AppearancePressed.Options.UseFont = true;
            this.navBarItem11.Caption = "Bons de Commandes";
            this.navBarItem11.LargeImage = global::FenveTor.Properties.Resources.Statistiques_32;
            this.navBarItem11.Name = "navBarItem11";
            this.navBarItem11.Tag = ((short)(1));
            // 
            // navBarItem12
            // 
            this.navBarItem12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.navBarItem12.Appearance.Options.UseFont = true;
            this.navBarItem12.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.navBarItem12.AppearanceDisabled.Options.UseFont = true;
            this.navBarItem12.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.navBarItem12.AppearanceHotTracked.Options.UseFont = true;
            this.navBarItem12.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.navBarItem12.AppearancePressed.Options.UseFont = true;
            this.navBarItem12.Caption = "Bons de Réceptions";
            this.navBarItem12.LargeImage = global::FenveTor.Properties.Resources.Statistiques_32;
            this.navBarItem12.Name = "navBarItem12";
            // 
            // navBarItem13
            // 
            this.navBarItem13.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.navBarItem13.Appearance.Options.UseFont = true;
            this.navBarItem13.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.navBarItem13.AppearanceDisabled.Options.UseFont = true;
            this.navBarItem13.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.navBarItem13.AppearanceHotTracked.Options.UseFont = true;
            this.navBarItem13.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.navBarItem13.AppearancePressed.Options.UseFont = true;
            this.navBarItem13.Caption = "Bons de Retours";
            this.navBarItem13.LargeImage = global::FenveTor.Properties.Resources.Statistiques_32;
            this.navBarItem13.Name = "navBarItem13";
            // 
            // navBarItem14
            // 
            this.navBarItem14.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.navBarItem14.Appearance.Options.UseFont = true;
            this.navBarItem14.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.navBarItem14.AppearanceDisabled.Options.UseFont = true;
            this.navBarItem14.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.navBarItem14.AppearanceHotTracked.Options.UseFont = true;
            this.navBarItem14.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.navBarItem14.AppearancePressed.Options.UseFont = true;
            this.navBarItem14.Caption = "Règlements";
            this.navBarItem14.LargeImage = global::FenveTor.Properties.Resources.Statistiques_32;
            this.navBarItem14.Name = "navBarItem14";
            // 
            // FrmBonCommandes
            // 
            this.FrmBonCommandes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FrmBonCommandes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FrmBonCommandes.Controls.Add(this.xtraTabControl1);
            this.FrmBonCommandes.Location = new System.Drawing.Point(828, 24);
            this.FrmBonCommandes.Name = "FrmBonCommandes";
            this.FrmBonCommandes.Size = new System.Drawing.Size(577, 511);
            this.FrmBonCommandes.TabIndex = 13;
            this.FrmBonCommandes.Visible = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(5, 6);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(572, 505);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(565, 476);
            this.xtraTabPage1.Text = "Commande";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.panelControl2);
            this.xtraTabPage2.Controls.Add(this.gridControl1);
            this.xtraTabPage2.Controls.Add(this.panelControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(565, 476);
            this.xtraTabPage2.Text = "Historique";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl2.Location = new System.Drawing.Point(3, 8);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(305, 114);
            this.panelControl2.TabIndex = 5;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(3, 128);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(659, 344);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Location = new System.Drawing.Point(320, 8);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(342, 114);
            this.panelControl1.TabIndex = 2;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(262, 73);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 33);
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Text = "simpleButton1";
            // 
            // GC_Achats
            // 
            this.GC_Achats.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_Achats.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.GC_Achats.AppearanceCaption.ForeColor = System.Drawing.Color.SteelBlue;
            this.GC_Achats.AppearanceCaption.Options.UseFont = true;
            this.GC_Achats.AppearanceCaption.Options.UseForeColor = true;
            this.GC_Achats.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.GC_Achats.Location = new System.Drawing.Point(147, 8);
            this.GC_Achats.Name = "GC_Achats";
            this.GC_Achats.Size = new System.Drawing.Size(584, 514);
            this.GC_Achats.TabIndex = 15;
            // 
            // FrmAchats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 531);
            this.Controls.Add(this.FrmBonCommandes);
            this.Controls.Add(this.CtrlAchats);
            this.Controls.Add(this.GC_Achats);
            this.Name = "FrmAchats";
            this.Text = "Achats";
            ((System.ComponentModel.ISupportInitialize)(this.CtrlAchats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmBonCommandes)).EndInit();
            this.FrmBonCommandes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GC_Achats)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Starts as an empty table and is replaced by the constructor's argument. A null argument
        /// makes AutorisationsLocal throw on Rows, show the error and leave every entry at its
        /// designer visibility.
        /// </summary>
        private DataTable Autorisations = new DataTable();

        public FrmAchats(DataTable Table_Autorisations)
        {
            // Must come first, because AutorisationsLocal sets Visible on the entries and groups
            // that this call creates.
            InitializeComponent();
            // The same table is handed to every child panel created on click.
            Autorisations = Table_Autorisations;
            AutorisationsLocal(Autorisations);
        }

        /// <summary>
        /// Rows whose Code_Mod matches none of the four codes change nothing, so those entries keep
        /// their designer visibility. If a code appears in several rows, the last row wins.
        /// </summary>
        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                // The four module codes are turned into strings once, before the loop, and
                // compared as text with each row's Code_Mod.
                string CodModBL = StringEnum.GetStringValue(OKCodeModForm.Bon_Livraison).ToString();
                string CodModFactures = StringEnum.GetStringValue(OKCodeModForm.Factures).ToString();
                string CodModHBL = StringEnum.GetStringValue(OKCodeModForm.H_Bon_Livraison).ToString();
                string CodModHFacture = StringEnum.GetStringValue(OKCodeModForm.H_Facture).ToString();
                // Each row is tested against all four codes. Consulter must read exactly "1"; any
                // other text hides the entry, including DBNull, which prints as an empty string.
                // For example, a row with the delivery-note code and Consulter 0 hides
                // NBI_BonLivraison. An empty table skips the loop entirely.
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    //Bon de Livraison
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == CodModBL)
                        NBI_BonLivraison.Visible = Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false;
                    //Factures
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == CodModFactures)
                        NBI_Factures.Visible = Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false;
                    //Bon de Livraison Hist
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == CodModHBL)
                        NBI_Hist_BL.Visible = Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false;
                    //Factures Hist
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == CodModHFacture)
                        NBI_HistFactures.Visible = Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false;
                }
                // This must run after the loop, because a group is visible only while at least one
                // of its entries is. For example, if both purchase entries are hidden, the Achats
                // group is hidden too.
                NBG_Achats.Visible = NBI_BonLivraison.Visible || NBI_Factures.Visible ? true : false;
                NBG_Historique.Visible = NBI_Hist_BL.Visible || NBI_HistFactures.Visible ? true : false;
            }
            catch (Exception ex)
            {
                // If a row lacks a column, the loop throws part way. Entries already set keep
                // their new visibility, and the group lines are skipped.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to CtrlAchats.LinkClicked in InitializeComponent, so it runs for each click on a
        /// linked entry.
        /// </summary>
        private void CtrlAchats_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                // The previous panel is disposed, which removes it, so only one child fills the
                // group box.
                while (GC_Achats.Controls.Count > 0)
                    GC_Achats.Controls[0].Dispose();
                // Dispatch goes by the group caption text, so renaming "Achats" or "Historiques"
                // in the designer silently stops those entries from opening anything.
                switch (e.Link.Group.Caption.ToString())
                {
                    // Both branches map Tag 2 to delivery notes and 3 to invoices; the group alone
                    // decides between the working panel and its history view.
                    case "Achats":
                        // Tag is the string "2" or "3" on the Achats entries and a boxed short on
                        // the history entries, and Convert.ToInt16 accepts both. A null Tag
                        // converts to 0 and an unmatched value hits no case, so the panel stays
                        // empty after the Clear above.
                        switch (Convert.ToInt16(e.Link.Item.Tag))
                        {
                            case 2:
                                FrmBonLivraison FrmBonLivraisonFournisseur = new FrmBonLivraison(Autorisations);
                                GC_Achats.Controls.Add(FrmBonLivraisonFournisseur);
                                GC_Achats.CaptionImage = global::FenveTor.Properties.Resources.BR_24;
                                GC_Achats.Text = " Bons de Livraison:";
                                // Docking to Fill after Add makes the child take the whole group
                                // box below its caption, and because the box is anchored on all
                                // sides, the child follows the form as it resizes.
                                FrmBonLivraisonFournisseur.Dock = DockStyle.Fill;
                                break;
                            case 3:
                                FrmReglementFour FrmReglementFournisseur = new FrmReglementFour(Autorisations);
                                GC_Achats.Controls.Add(FrmReglementFournisseur);
                                GC_Achats.CaptionImage = global::FenveTor.Properties.Resources.Reglements_24;
                                GC_Achats.Text = " Factures:";
                                FrmReglementFournisseur.Dock = DockStyle.Fill;
                                break;
                        }
                        break;
                    // History entries carry their Tags as short values 2 and 3, and
                    // Convert.ToInt16 yields the same numbers as the Achats strings.
                    case "Historiques":
                        switch (Convert.ToInt16(e.Link.Item.Tag))
                        {
                            case 2:
                                FrmHistoriqueBL FrmHistoriqueBL = new FrmHistoriqueBL(Autorisations);
                                GC_Achats.Controls.Add(FrmHistoriqueBL);
                                GC_Achats.CaptionImage = global::FenveTor.Properties.Resources.H_BR_20;
                                GC_Achats.Text = " Historique Bons de Livraison:";
                                FrmHistoriqueBL.Dock = DockStyle.Fill;
                                break;
                            case 3:
                                FrmHistoriqueFactures FrmHistoriqueFactures = new FrmHistoriqueFactures(Autorisations);
                                GC_Achats.Controls.Add(FrmHistoriqueFactures);
                                GC_Achats.CaptionImage = global::FenveTor.Properties.Resources.H_Reglements_20;
                                GC_Achats.Text = " Historique des Factures:";
                                FrmHistoriqueFactures.Dock = DockStyle.Fill;
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown, so the navigation pane stays usable.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
