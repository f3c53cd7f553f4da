/*
 * Sets up an accounting window whose navigation pane opens one hosted view at a time. The
 * constructor keeps the caller's permissions table and hides the navigation items and groups the
 * user may not consult. Clicking a link clears the host panel, then builds a view chosen by the
 * group caption and the item tag. The view receives the same table. InitializeComponent must run
 * first, because both steps rely on the captions and tags it assigns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace FenveTor
{
    /// <summary>
    /// Accounting screen: a side navigation pane lists cash, bank and practice views, and the
    /// chosen view is hosted inside GC_Comptable. The same permissions table is passed on to every
    /// hosted view.
    /// </summary>
    public class FrmComptable : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts as an empty table but is always replaced in the constructor. The caller's
        /// DataTable reference is stored without a copy, so later changes made by the caller show
        /// up here and in views opened afterwards.
        /// </summary>
        DataTable Autorisations = new DataTable();
        public FrmComptable(DataTable Table_Autorisations)
        {
            // The navigation items only exist after InitializeComponent, so it must run before
            // AutorisationsLocal sets their visibility.
            InitializeComponent();
            // If the argument is null, reading Rows in AutorisationsLocal throws. The catch block
            // shows the message, and every item and group keeps its designer visibility.
            Autorisations = Table_Autorisations;
            AutorisationsLocal();
        }
        // ----------------------------------------------------- Autorisations local
        private void AutorisationsLocal()
        {
            try
            {
                // The six codes are read once, before the loop. Each one is compared as text with
                // the Code_Mod column using C# string equality, which is ordinal and
                // case-sensitive, so "ab" and "AB" do not match.
                string Code_Mod1 = StringEnum.GetStringValue(OKCodeModForm.Decaissement_Caisse).ToString();
                string Code_Mod2 = StringEnum.GetStringValue(OKCodeModForm.Balance_Caisse).ToString();
                string Code_Mod3 = StringEnum.GetStringValue(OKCodeModForm.Versement_Bancaire).ToString();
                string Code_Mod4 = StringEnum.GetStringValue(OKCodeModForm.Reglement_Bancaire).ToString();
                string Code_Mod5 = StringEnum.GetStringValue(OKCodeModForm.Balance_Banque).ToString();
                string Code_Mod6 = StringEnum.GetStringValue(OKCodeModForm.Balance_Cabinet).ToString();
               
                // Each permission row is compared against all six codes. An item with no matching
                // row keeps the visibility set in the designer, so an empty table hides nothing.
                // When several rows share a code, the last one wins.
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    // A missing Code_Mod or Consulter column throws on the first row and lands in
                    // the catch block. A DBNull cell turns into an empty string, so it matches
                    // none of the codes.
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod1)
                    {
                        // Only the exact text "1" grants consultation. Any other value, including
                        // an empty or null cell, hides the item.
                        NBI_Decaissement.Visible = Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false;
                    }
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod2)
                    {
                        NBI_BalanceCaisse.Visible = Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false;
                    }
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod3)
                    {
                        NBI_Versements.Visible = Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false;
                    }
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod4)
                    {
                        NBI_Reglements.Visible = Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false;
                    }
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod5)
                    {
                        NBI_BalanceBancaire.Visible = Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false;
                    }
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod6)
                    {
                        NBI_BalanceCabinet.Visible = Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false;
                    }
                }
                // Group visibility is worked out from the items, so it must come after the loop. A
                // group is hidden only when every one of its items is hidden. For example, if cash
                // disbursement is denied but cash balance is allowed, Caisse stays visible.
                NBG_Caisse.Visible = (NBI_Decaissement.Visible == false && NBI_BalanceCaisse.Visible == false) ? false : true;
                // The bank group needs all three of its items hidden before it disappears. If only
                // the bank balance is allowed, Banque stays visible and shows that single entry.
                NBG_Banque.Visible = (NBI_Versements.Visible == false && NBI_Reglements.Visible == false && NBI_BalanceBancaire.Visible == false) ? false : true;
                // Cabinet has a single item, so the group simply follows that item's visibility.
                NBG_Cabinet.Visible = NBI_BalanceCabinet.Visible == true ? true : false;
            }
            catch (Exception ex)
            {
                // Any failure while reading the table stops the loop partway through. Items
                // already processed keep their new state, and the group visibility lines are
                // skipped.
                MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        // ----------------------------------------------------- Click Item
        private void CtrlComptable_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                // Only one view is hosted at a time: the previous one is removed and disposed before
                // the new one is added.
                Control[] anciens = new Control[GC_Comptable.Controls.Count];
                // The children are copied out first, so nothing is disposed while the live
                // collection is being enumerated. Disposing a control that still has a parent also
                // removes it from that parent's collection.
                GC_Comptable.Controls.CopyTo(anciens, 0);
                GC_Comptable.Controls.Clear();
                foreach (Control ancien in anciens)
                {
                    ancien.Dispose();
                }
                // The panel is made visible before any view is chosen. An unmatched caption or tag
                // therefore leaves a visible but empty panel.
                GC_Comptable.Visible = true;
                // Dispatch depends on the group Caption text. Renaming "Caisse", "Banque" or
                // "Cabinet" in the designer silently stops that group from opening anything.
                switch (e.Link.Group.Caption.ToString())
                {
                    case "Caisse":
                        // NBI_Decaissement has its Tag stored as the string "1", while the other
                        // items store a short. Convert.ToInt16 accepts both. A tag with no
                        // matching case leaves the panel empty but visible.
                        switch (Convert.ToInt16(e.Link.Item.Tag))
                        {
                            case 1:
                                // Each click builds a new instance with no state kept from an
                                // earlier visit. Any unsaved input in the disposed view is lost.
                                FrmReglementsCaisse _FrmReglementsCaisse = new FrmReglementsCaisse(Autorisations);
                                GC_Comptable.Controls.Add(_FrmReglementsCaisse);
                                GC_Comptable.CaptionImage = global::FenveTor.Properties.Resources.Decaissement_24;
                                GC_Comptable.Text = " Décaissement divers:";
                                // Dock is set after Add, so the view fills the panel's client area
                                // under the caption text set just above.
                                _FrmReglementsCaisse.Dock = DockStyle.Fill;
                                break;
                            case 2:
                                FrmBalanceCaisse _FrmBalanceCaisse = new FrmBalanceCaisse(Autorisations);
                                GC_Comptable.Controls.Add(_FrmBalanceCaisse);
                                GC_Comptable.CaptionImage = global::FenveTor.Properties.Resources.Balance_24;
                                GC_Comptable.Text = " Balance de caisse:";
                                _FrmBalanceCaisse.Dock = DockStyle.Fill;
                                break;
                        }
                        break;
                    case "Banque":
                        // The Banque cases must match the tags set in InitializeComponent: 1 for
                        // Versements, 2 for Règlements, 4 for the bank balance.
                        switch (Convert.ToInt16(e.Link.Item.Tag))
                        {                         
                            case 1:
                                FrmVersementDivers _FrmVersementDivers = new FrmVersementDivers(Autorisations);
                                GC_Comptable.Controls.Add(_FrmVersementDivers);
                                GC_Comptable.CaptionImage = global::FenveTor.Properties.Resources.Versement_24;                               
                                GC_Comptable.Text = " Versements divers:";
                                _FrmVersementDivers.Dock = DockStyle.Fill;
                                break;
                            case 2:
                                FrmReglementsBanque _FrmReglementsBanque = new FrmReglementsBanque(Autorisations);
                                GC_Comptable.Controls.Add(_FrmReglementsBanque);
                                GC_Comptable.CaptionImage = global::FenveTor.Properties.Resources.ReglementB_24;
                                GC_Comptable.Text = " Règlements divers:";
                                _FrmReglementsBanque.Dock = DockStyle.Fill;
                                break;
                            // The bank balance item carries Tag 4, not 3, and opens the bank
                            // account statement view.
                            case 4:
                                FrmEtatBancaire _FrmEtatBancaire = new FrmEtatBancaire(Autorisations);
                                GC_Comptable.Controls.Add(_FrmEtatBancaire);
                                GC_Comptable.CaptionImage = global::FenveTor.Properties.Resources.Balance_24;
                                GC_Comptable.Text = " Etat compte bancaire:";
                                _FrmEtatBancaire.Dock = DockStyle.Fill;
                                break;
                        }
                        break;
                    case "Cabinet":
                        // The tag is converted before the check, so a non-numeric tag throws here
                        // even though this group has only one item.
                        short Tag1 = Convert.ToInt16(e.Link.Item.Tag);
                        // The Cabinet balance item carries Tag 3. Any other tag in this group
                        // leaves the panel empty.
                        if (Tag1 ==3)
                        {
                            FrmBalanceCabinet _FrmBalanceCabinet = new FrmBalanceCabinet(Autorisations);
                            GC_Comptable.Controls.Add(_FrmBalanceCabinet);
                            GC_Comptable.CaptionImage = global::FenveTor.Properties.Resources.Balance_24;
                            GC_Comptable.Text = " Balance du cabinet:";
                            _FrmBalanceCabinet.Dock = DockStyle.Fill;
                        }
                        break;
                }                            
            }
            catch (Exception ex)
            {
                // A view that fails to construct is reported here. The panel has already been
                // cleared, so it stays empty.
                MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        #region  code genere par designer


        /// <summary>
        /// Navigation pane on the left. Its LinkClicked event is attached to
        /// CtrlComptable_LinkClicked in InitializeComponent, and its group captions drive the
        /// dispatch switch.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl CtrlComptable;
        private DevExpress.XtraNavBar.NavBarGroup NBG_Caisse;
        /// <summary>
        /// The NBI_ items are the entries whose visibility AutorisationsLocal sets. Each Tag value
        /// is the number the click handler switches on within its group.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem NBI_Decaissement;
        private DevExpress.XtraNavBar.NavBarItem NBI_BalanceCaisse;
        private DevExpress.XtraNavBar.NavBarItem navBarItem4;
        private DevExpress.XtraNavBar.NavBarItem navBarItem7;
        private DevExpress.XtraNavBar.NavBarItem navBarItem8;
        private DevExpress.XtraNavBar.NavBarItem navBarItem9;
        private DevExpress.XtraNavBar.NavBarItem navBarItem10;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        /// <summary>
        /// Host panel for the current view. Its caption text and image are replaced on each
        /// successful click.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl GC_Comptable;
        private DevExpress.XtraNavBar.NavBarItem navBarItem5;
        private DevExpress.XtraNavBar.NavBarItem navBarItem11;
        private DevExpress.XtraNavBar.NavBarItem navBarItem12;
        private DevExpress.XtraNavBar.NavBarGroup NBG_Banque;
        private DevExpress.XtraNavBar.NavBarItem NBI_Versements;
        private DevExpress.XtraNavBar.NavBarItem NBI_Reglements;
        private DevExpress.XtraNavBar.NavBarItem NBI_BalanceBancaire;
        private DevExpress.XtraNavBar.NavBarGroup NBG_Cabinet;
        private DevExpress.XtraNavBar.NavBarItem NBI_BalanceCabinet;

        /// <summary>
        ///  codeur généré par le Concepteur Windows Form 
        /// </summary>
        private System.ComponentModel.IContainer components;

        // REMARQUE : la procédure suivante est requise par le Concepteur Windows Form 
        // Il peut être modifié en utilisant le Concepteur Windows Form.  
        // Ne le modifiez pas en utilisant l'éditeur de code.
        protected override void Dispose(bool disposing)
        {
            // Hosted views are child controls of GC_Comptable, so base.Dispose releases them along
            // with the form. The components container is released separately here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the navigation pane, its three groups and the host panel. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout wrap the setup so the controls apply their settings together.
        /// ActiveGroup is set to NBG_Banque, so the bank group is the one open when the window
        /// first appears.
        /// </summary>
        private void InitializeComponent()
        {
            this.CtrlComptable = new DevExpress.XtraNavBar.NavBarControl();
            this.NBG_Caisse = new DevExpress.XtraNavBar.NavBarGroup();
            this.NBI_Decaissement = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_BalanceCaisse = new DevExpress.XtraNavBar.NavBarItem();
            this.NBG_Banque = new DevExpress.XtraNavBar.NavBarGroup();
            this.NBI_Versements = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_Reglements = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_BalanceBancaire = new DevExpress.XtraNavBar.NavBarItem();
            this.NBG_Cabinet = new DevExpress.XtraNavBar.NavBarGroup();
            this.NBI_BalanceCabinet = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem7 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem8 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem9 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem10 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem5 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem11 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem12 = new DevExpress.XtraNavBar.NavBarItem();
            this.GC_Comptable = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlComptable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Comptable)).BeginInit();
            this.SuspendLayout();
            // 
            // CtrlComptable
            // 
            this.CtrlComptable.ActiveGroup = this.NBG_Banque;
            this.CtrlComptable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.CtrlComptable.BackColor = System.Drawing.Color.White;
            this.CtrlComptable.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtrlComptable.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.NBG_Caisse,
            this.NBG_Banque,
            this.NBG_Cabinet});
            this.CtrlComptable.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.NBI_Decaissement,
            this.NBI_BalanceCaisse,
            this.navBarItem4,
            this.navBarItem7,
            this.navBarItem8,
            this.navBarItem9,
            this.navBarItem10,
            this.navBarItem2,
            this.navBarItem5,
            this.navBarItem11,
            this.navBarItem12,
            this.NBI_Versements,
            this.NBI_Reglements,
            this.NBI_BalanceBancaire,
            this.NBI_BalanceCabinet});            
            this.CtrlComptable.Location = new System.Drawing.Point(6, 9);
            this.CtrlComptable.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CtrlComptable.Name = "CtrlComptable";           
            this.CtrlComptable.OptionsNavPane.ExpandedWidth = 130;
            this.CtrlComptable.OptionsNavPane.ShowExpandButton = false;
            this.CtrlComptable.OptionsNavPane.ShowOverflowButton = false;
            this.CtrlComptable.OptionsNavPane.ShowOverflowPanel = false;
            this.CtrlComptable.OptionsNavPane.ShowSplitter = false;
            this.CtrlComptable.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.CtrlComptable.Size = new System.Drawing.Size(133, 492);
            this.CtrlComptable.TabIndex = 18;
            this.CtrlComptable.Text = "navBarControl1";
            this.CtrlComptable.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator(); 
            this.CtrlComptable.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.CtrlComptable_LinkClicked);
            // 
            // NBG_Caisse
            // 
            this.NBG_Caisse.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBG_Caisse.Appearance.Options.UseFont = true;
            this.NBG_Caisse.AppearanceBackground.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBG_Caisse.AppearanceBackground.Options.UseFont = true;
            this.NBG_Caisse.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBG_Caisse.AppearanceHotTracked.Options.UseFont = true;
            this.NBG_Caisse.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBG_Caisse.AppearancePressed.Options.UseFont = true;
            this.NBG_Caisse.Caption = "Caisse";
            this.NBG_Caisse.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsList;
            this.NBG_Caisse.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_Decaissement),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_BalanceCaisse)});
            this.NBG_Caisse.LargeImage = global::FenveTor.Properties.Resources.Caisse_32;
            this.NBG_Caisse.Name = "NBG_Caisse";
            // 
            // NBI_Decaissement
            // 
            this.NBI_Decaissement.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBI_Decaissement.Appearance.Options.UseFont = true;
            this.NBI_Decaissement.Caption = "Décaissement";
            this.NBI_Decaissement.LargeImage = global::FenveTor.Properties.Resources.Decaissement_32;
            this.NBI_Decaissement.Name = "NBI_Decaissement";
            this.NBI_Decaissement.Tag = "1";
            // 
            // NBI_BalanceCaisse
            // 
            this.NBI_BalanceCaisse.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBI_BalanceCaisse.Appearance.Options.UseFont = true;
            this.NBI_BalanceCaisse.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBI_BalanceCaisse.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBI_BalanceCaisse.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_BalanceCaisse.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_BalanceCaisse.AppearancePressed.Options.UseFont = true;
            this.NBI_BalanceCaisse.Caption = "Balance";
            this.NBI_BalanceCaisse.LargeImage = global::FenveTor.Properties.Resources.Balance_32;
            this.NBI_BalanceCaisse.Name = "NBI_BalanceCaisse";
            this.NBI_BalanceCaisse.Tag = ((short)(2));
            // 
            // NBG_Banque
            // 
            this.NBG_Banque.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBG_Banque.Appearance.Options.UseFont = true;
            this.NBG_Banque.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBG_Banque.AppearancePressed.Options.UseFont = true;
            this.NBG_Banque.Caption = "Banque";
            this.NBG_Banque.Expanded = true;
            this.NBG_Banque.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsList;
            this.NBG_Banque.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_Versements),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_Reglements),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_BalanceBancaire)});
            this.NBG_Banque.LargeImage = global::FenveTor.Properties.Resources.Bank_32;
            this.NBG_Banque.Name = "NBG_Banque";
            // 
            // NBI_Versements
            // 
            this.NBI_Versements.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBI_Versements.Appearance.Options.UseFont = true;
            this.NBI_Versements.Caption = "Versements";
            this.NBI_Versements.LargeImage = global::FenveTor.Properties.Resources.Versement_32;
            this.NBI_Versements.Name = "NBI_Versements";
            this.NBI_Versements.Tag = ((short)(1));
            // 
            // NBI_Reglements
            // 
            this.NBI_Reglements.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBI_Reglements.Appearance.Options.UseFont = true;
            this.NBI_Reglements.Caption = "Règlements";
            this.NBI_Reglements.LargeImage = global::FenveTor.Properties.Resources.ReglementB_32;
            this.NBI_Reglements.Name = "NBI_Reglements";
            this.NBI_Reglements.Tag = ((short)(2));
            // 
            // NBI_BalanceBancaire
            // 
            this.NBI_BalanceBancaire.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBI_BalanceBancaire.Appearance.Options.UseFont = true;
            this.NBI_BalanceBancaire.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBI_BalanceBancaire.AppearanceDisabled.Options.UseFont = true;
            this.NBI_BalanceBancaire.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBI_BalanceBancaire.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_BalanceBancaire.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBI_BalanceBancaire.AppearancePressed.Options.UseFont = true;
            this.NBI_BalanceBancaire.Caption = "Balance";
            this.NBI_BalanceBancaire.LargeImage = global::FenveTor.Properties.Resources.Balance_32;
            this.NBI_BalanceBancaire.Name = "NBI_BalanceBancaire";
            this.NBI_BalanceBancaire.Tag = ((short)(4));
            // 
            // NBG_Cabinet
            // 
            this.NBG_Cabinet.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBG_Cabinet.Appearance.Options.UseFont = true;
            this.NBG_Cabinet.Caption = "Cabinet";
            this.NBG_Cabinet.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsList;
            this.NBG_Cabinet.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_BalanceCabinet)});
            this.NBG_Cabinet.LargeImage = global::FenveTor.Properties.Resources.Documents_32;
            this.NBG_Cabinet.Name = "NBG_Cabinet";
            // 
            // NBI_BalanceCabinet
            // 
            this.NBI_BalanceCabinet.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBI_BalanceCabinet.Appearance.Options.UseFont = true;
            this.NBI_BalanceCabinet.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBI_BalanceCabinet.AppearanceDisabled.Options.UseFont = true;
            this.NBI_BalanceCabinet.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBI_BalanceCabinet.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_BalanceCabinet.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBI_BalanceCabinet.AppearancePressed.Options.UseFont = true;
            this.NBI_BalanceCabinet.Caption = "Cabinet";
            this.NBI_BalanceCabinet.LargeImage = global::FenveTor.Properties.Resources.Balance_32;
            this.NBI_BalanceCabinet.Name = "NBI_BalanceCabinet";
            this.NBI_BalanceCabinet.Tag = ((short)(3));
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
            // navBarItem10
            // 
            this.navBarItem10.Name = "navBarItem10";
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "navBarItem2";
            this.navBarItem2.LargeImage = global::FenveTor.Properties.Resources.H_Reglements_32;
            this.navBarItem2.Name = "navBarItem2";
            this.navBarItem2.Tag = ((short)(4));
            // 
            // navBarItem5
            // 
            this.navBarItem5.Caption = "Caisse";
            this.navBarItem5.LargeImage = global::FenveTor.Properties.Resources.Statistiques_32;
            this.navBarItem5.Name = "navBarItem5";
            // 
            // navBarItem11
            // 
            this.navBarItem11.Caption = "Banque";
            this.navBarItem11.LargeImage = global::FenveTor.Properties.Resources.Statistiques_32;
            this.navBarItem11.Name = "navBarItem11";
            // 
            // navBarItem12
            // 
            this.navBarItem12.Caption = "Cabinet";
            this.navBarItem12.LargeImage = global::FenveTor.Properties.Resources.Statistiques_32;
            this.navBarItem12.Name = "navBarItem12";
            // 
            // GC_Comptable
            // 
            this.GC_Comptable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_Comptable.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GC_Comptable.AppearanceCaption.ForeColor = System.Drawing.Color.SteelBlue;
            this.GC_Comptable.AppearanceCaption.Options.UseFont = true;
            this.GC_Comptable.AppearanceCaption.Options.UseForeColor = true;
            this.GC_Comptable.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GC_Comptable.Location = new System.Drawing.Point(145, 9);
            this.GC_Comptable.Name = "GC_Comptable";          
            this.GC_Comptable.Size = new System.Drawing.Size(596, 492);
            this.GC_Comptable.TabIndex = 19;
            // 
            // FrmComptable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;           
            this.ClientSize = new System.Drawing.Size(748, 513);
            this.Controls.Add(this.CtrlComptable);
            this.Controls.Add(this.GC_Comptable);
            this.Name = "FrmComptable";
            this.Text = "Comptabilité";           
            ((System.ComponentModel.ISupportInitialize)(this.CtrlComptable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Comptable)).EndInit();
            this.ResumeLayout(false);

        }
            #endregion       
    }
}
