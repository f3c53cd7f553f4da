namespace FenveTor
{
    partial class FrmUtilitaires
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
            this.CtrlUtilitaires = new DevExpress.XtraNavBar.NavBarControl();
            this.NBG_Reglements = new DevExpress.XtraNavBar.NavBarGroup();
            this.NBI_Impayes = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_SuiviReglements = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_HistoriqueReg = new DevExpress.XtraNavBar.NavBarItem();
            this.NBG_SMS = new DevExpress.XtraNavBar.NavBarGroup();
            this.NBI_SMSEvenements = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_ActesNonFinis = new DevExpress.XtraNavBar.NavBarItem();
            this.NBG_Modeles = new DevExpress.XtraNavBar.NavBarGroup();
            this.NBI_OrdonnancesTypes = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_CourriersTypes = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_EtatsTypes = new DevExpress.XtraNavBar.NavBarItem();
            this.NBG_Laboratoire = new DevExpress.XtraNavBar.NavBarGroup();
            this.NBI_FicheCommandes = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_Protheses = new DevExpress.XtraNavBar.NavBarItem();
            this.NBG_BaseDonnees = new DevExpress.XtraNavBar.NavBarGroup();
            this.NBI_SaveBD = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_CompacterBD = new DevExpress.XtraNavBar.NavBarItem();
            this.GC_Utilitaires = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlUtilitaires)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Utilitaires)).BeginInit();
            this.SuspendLayout();
            // 
            // CtrlUtilitaires
            // 
            this.CtrlUtilitaires.ActiveGroup = this.NBG_Reglements;
            this.CtrlUtilitaires.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.CtrlUtilitaires.BackColor = System.Drawing.Color.White;
            this.CtrlUtilitaires.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.CtrlUtilitaires.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.NBG_Reglements,
            this.NBG_SMS,
            this.NBG_Modeles,
            this.NBG_Laboratoire,
            this.NBG_BaseDonnees});
            this.CtrlUtilitaires.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.NBI_Impayes,
            this.NBI_SuiviReglements,
            this.NBI_HistoriqueReg,
            this.NBI_SMSEvenements,
            this.NBI_ActesNonFinis,
            this.NBI_OrdonnancesTypes,
            this.NBI_CourriersTypes,
            this.NBI_EtatsTypes,
            this.NBI_FicheCommandes,
            this.NBI_Protheses,
            this.NBI_SaveBD,
            this.NBI_CompacterBD});
            this.CtrlUtilitaires.Location = new System.Drawing.Point(9, 9);
            this.CtrlUtilitaires.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CtrlUtilitaires.Name = "CtrlUtilitaires";
            this.CtrlUtilitaires.OptionsNavPane.ExpandedWidth = 130;
            this.CtrlUtilitaires.OptionsNavPane.ShowExpandButton = false;
            this.CtrlUtilitaires.OptionsNavPane.ShowOverflowButton = false;
            this.CtrlUtilitaires.OptionsNavPane.ShowOverflowPanel = false;
            this.CtrlUtilitaires.OptionsNavPane.ShowSplitter = false;
            this.CtrlUtilitaires.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.CtrlUtilitaires.Size = new System.Drawing.Size(133, 496);
            this.CtrlUtilitaires.TabIndex = 16;
            this.CtrlUtilitaires.Text = "CtrlUtilitaires";
            this.CtrlUtilitaires.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            this.CtrlUtilitaires.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.CtrlUtilitaires_LinkClicked);
            // 
            // NBG_Reglements
            // 
            this.NBG_Reglements.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Reglements.Appearance.Options.UseFont = true;
            this.NBG_Reglements.AppearanceBackground.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Reglements.AppearanceBackground.Options.UseFont = true;
            this.NBG_Reglements.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Reglements.AppearanceHotTracked.Options.UseFont = true;
            this.NBG_Reglements.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Reglements.AppearancePressed.Options.UseFont = true;
            this.NBG_Reglements.Caption = "Règlements";
            this.NBG_Reglements.Expanded = true;
            this.NBG_Reglements.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.NBG_Reglements.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_Impayes),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_SuiviReglements),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_HistoriqueReg)});
            this.NBG_Reglements.LargeImage = global::FenveTor.Properties.Resources.Reglements_32;
            this.NBG_Reglements.Name = "NBG_Reglements";
            // 
            // NBI_Impayes
            // 
            this.NBI_Impayes.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Impayes.Appearance.Options.UseFont = true;
            this.NBI_Impayes.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Impayes.AppearanceDisabled.Options.UseFont = true;
            this.NBI_Impayes.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Impayes.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_Impayes.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Impayes.AppearancePressed.Options.UseFont = true;
            this.NBI_Impayes.Caption = "Impayés";
            this.NBI_Impayes.LargeImage = global::FenveTor.Properties.Resources.Alerte_32;
            this.NBI_Impayes.Name = "NBI_Impayes";
            this.NBI_Impayes.Tag = ((short)(1));
            // 
            // NBI_SuiviReglements
            // 
            this.NBI_SuiviReglements.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_SuiviReglements.Appearance.Options.UseFont = true;
            this.NBI_SuiviReglements.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_SuiviReglements.AppearanceDisabled.Options.UseFont = true;
            this.NBI_SuiviReglements.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_SuiviReglements.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_SuiviReglements.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_SuiviReglements.AppearancePressed.Options.UseFont = true;
            this.NBI_SuiviReglements.Caption = "Suivi";
            this.NBI_SuiviReglements.LargeImage = global::FenveTor.Properties.Resources.ReglementB_32;
            this.NBI_SuiviReglements.Name = "NBI_SuiviReglements";
            this.NBI_SuiviReglements.Tag = ((short)(2));
            // 
            // NBI_HistoriqueReg
            // 
            this.NBI_HistoriqueReg.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_HistoriqueReg.Appearance.Options.UseFont = true;
            this.NBI_HistoriqueReg.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_HistoriqueReg.AppearanceDisabled.Options.UseFont = true;
            this.NBI_HistoriqueReg.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_HistoriqueReg.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_HistoriqueReg.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_HistoriqueReg.AppearancePressed.Options.UseFont = true;
            this.NBI_HistoriqueReg.Caption = "Historique";
            this.NBI_HistoriqueReg.LargeImage = global::FenveTor.Properties.Resources.H_Reglements_32;
            this.NBI_HistoriqueReg.Name = "NBI_HistoriqueReg";
            this.NBI_HistoriqueReg.Tag = ((short)(3));
            // 
            // NBG_SMS
            // 
            this.NBG_SMS.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_SMS.Appearance.Options.UseFont = true;
            this.NBG_SMS.AppearanceBackground.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_SMS.AppearanceBackground.Options.UseFont = true;
            this.NBG_SMS.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_SMS.AppearanceHotTracked.Options.UseFont = true;
            this.NBG_SMS.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_SMS.AppearancePressed.Options.UseFont = true;
            this.NBG_SMS.Caption = "SMS";
            this.NBG_SMS.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.NBG_SMS.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_SMSEvenements),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_ActesNonFinis)});
            this.NBG_SMS.LargeImage = global::FenveTor.Properties.Resources.SMS_32;
            this.NBG_SMS.Name = "NBG_SMS";
            // 
            // NBI_SMSEvenements
            // 
            this.NBI_SMSEvenements.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_SMSEvenements.Appearance.Options.UseFont = true;
            this.NBI_SMSEvenements.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_SMSEvenements.AppearanceDisabled.Options.UseFont = true;
            this.NBI_SMSEvenements.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_SMSEvenements.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_SMSEvenements.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_SMSEvenements.AppearancePressed.Options.UseFont = true;
            this.NBI_SMSEvenements.Caption = "Evénements";
            this.NBI_SMSEvenements.LargeImage = global::FenveTor.Properties.Resources.SMS_32;
            this.NBI_SMSEvenements.Name = "NBI_SMSEvenements";
            this.NBI_SMSEvenements.Tag = ((short)(1));
            // 
            // NBI_ActesNonFinis
            // 
            this.NBI_ActesNonFinis.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_ActesNonFinis.Appearance.Options.UseFont = true;
            this.NBI_ActesNonFinis.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_ActesNonFinis.AppearanceDisabled.Options.UseFont = true;
            this.NBI_ActesNonFinis.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_ActesNonFinis.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_ActesNonFinis.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_ActesNonFinis.AppearancePressed.Options.UseFont = true;
            this.NBI_ActesNonFinis.Caption = "Actes non finis";
            this.NBI_ActesNonFinis.LargeImage = global::FenveTor.Properties.Resources.Alerte2_32;
            this.NBI_ActesNonFinis.Name = "NBI_ActesNonFinis";
            this.NBI_ActesNonFinis.Tag = ((short)(2));
            // 
            // NBG_Modeles
            // 
            this.NBG_Modeles.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Modeles.Appearance.Options.UseFont = true;
            this.NBG_Modeles.AppearanceBackground.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Modeles.AppearanceBackground.Options.UseFont = true;
            this.NBG_Modeles.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Modeles.AppearanceHotTracked.Options.UseFont = true;
            this.NBG_Modeles.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Modeles.AppearancePressed.Options.UseFont = true;
            this.NBG_Modeles.Caption = "Modèles";
            this.NBG_Modeles.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.NBG_Modeles.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_OrdonnancesTypes),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_CourriersTypes),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_EtatsTypes)});
            this.NBG_Modeles.LargeImage = global::FenveTor.Properties.Resources.Documents_32;
            this.NBG_Modeles.Name = "NBG_Modeles";
            // 
            // NBI_OrdonnancesTypes
            // 
            this.NBI_OrdonnancesTypes.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_OrdonnancesTypes.Appearance.Options.UseFont = true;
            this.NBI_OrdonnancesTypes.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_OrdonnancesTypes.AppearanceDisabled.Options.UseFont = true;
            this.NBI_OrdonnancesTypes.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_OrdonnancesTypes.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_OrdonnancesTypes.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_OrdonnancesTypes.AppearancePressed.Options.UseFont = true;
            this.NBI_OrdonnancesTypes.Caption = "Ordonnances";
            this.NBI_OrdonnancesTypes.LargeImage = global::FenveTor.Properties.Resources.Nom_Ordonnance_32;
            this.NBI_OrdonnancesTypes.Name = "NBI_OrdonnancesTypes";
            this.NBI_OrdonnancesTypes.Tag = ((short)(1));
            // 
            // NBI_CourriersTypes
            // 
            this.NBI_CourriersTypes.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_CourriersTypes.Appearance.Options.UseFont = true;
            this.NBI_CourriersTypes.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_CourriersTypes.AppearanceDisabled.Options.UseFont = true;
            this.NBI_CourriersTypes.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_CourriersTypes.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_CourriersTypes.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_CourriersTypes.AppearancePressed.Options.UseFont = true;
            this.NBI_CourriersTypes.Caption = "Courriers";
            this.NBI_CourriersTypes.LargeImage = global::FenveTor.Properties.Resources.Mail_32;
            this.NBI_CourriersTypes.Name = "NBI_CourriersTypes";
            this.NBI_CourriersTypes.Tag = ((short)(2));
            // 
            // NBI_EtatsTypes
            // 
            this.NBI_EtatsTypes.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_EtatsTypes.Appearance.Options.UseFont = true;
            this.NBI_EtatsTypes.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_EtatsTypes.AppearanceDisabled.Options.UseFont = true;
            this.NBI_EtatsTypes.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_EtatsTypes.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_EtatsTypes.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_EtatsTypes.AppearancePressed.Options.UseFont = true;
            this.NBI_EtatsTypes.Caption = "Etats";
            this.NBI_EtatsTypes.LargeImage = global::FenveTor.Properties.Resources.Print_32;
            this.NBI_EtatsTypes.Name = "NBI_EtatsTypes";
            this.NBI_EtatsTypes.Tag = ((short)(3));
            // 
            // NBG_Laboratoire
            // 
            this.NBG_Laboratoire.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Laboratoire.Appearance.Options.UseFont = true;
            this.NBG_Laboratoire.AppearanceBackground.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Laboratoire.AppearanceBackground.Options.UseFont = true;
            this.NBG_Laboratoire.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Laboratoire.AppearanceHotTracked.Options.UseFont = true;
            this.NBG_Laboratoire.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_Laboratoire.AppearancePressed.Options.UseFont = true;
            this.NBG_Laboratoire.Caption = "Laboratoire";
            this.NBG_Laboratoire.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.NBG_Laboratoire.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_FicheCommandes),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_Protheses)});
            this.NBG_Laboratoire.LargeImage = global::FenveTor.Properties.Resources.Labo_32;
            this.NBG_Laboratoire.Name = "NBG_Laboratoire";
            // 
            // NBI_FicheCommandes
            // 
            this.NBI_FicheCommandes.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_FicheCommandes.Appearance.Options.UseFont = true;
            this.NBI_FicheCommandes.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_FicheCommandes.AppearanceDisabled.Options.UseFont = true;
            this.NBI_FicheCommandes.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_FicheCommandes.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_FicheCommandes.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_FicheCommandes.AppearancePressed.Options.UseFont = true;
            this.NBI_FicheCommandes.Caption = "Commandes";
            this.NBI_FicheCommandes.LargeImage = global::FenveTor.Properties.Resources.BC_32;
            this.NBI_FicheCommandes.Name = "NBI_FicheCommandes";
            this.NBI_FicheCommandes.Tag = ((short)(1));
            // 
            // NBI_Protheses
            // 
            this.NBI_Protheses.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Protheses.Appearance.Options.UseFont = true;
            this.NBI_Protheses.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Protheses.AppearanceDisabled.Options.UseFont = true;
            this.NBI_Protheses.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Protheses.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_Protheses.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_Protheses.AppearancePressed.Options.UseFont = true;
            this.NBI_Protheses.Caption = "Prothèses";
            this.NBI_Protheses.LargeImage = global::FenveTor.Properties.Resources.Prothese_32;
            this.NBI_Protheses.Name = "NBI_Protheses";
            this.NBI_Protheses.Tag = ((short)(2));
            // 
            // NBG_BaseDonnees
            // 
            this.NBG_BaseDonnees.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_BaseDonnees.Appearance.Options.UseFont = true;
            this.NBG_BaseDonnees.AppearanceBackground.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_BaseDonnees.AppearanceBackground.Options.UseFont = true;
            this.NBG_BaseDonnees.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_BaseDonnees.AppearanceHotTracked.Options.UseFont = true;
            this.NBG_BaseDonnees.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NBG_BaseDonnees.AppearancePressed.Options.UseFont = true;
            this.NBG_BaseDonnees.Caption = "Base de données";
            this.NBG_BaseDonnees.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.NBG_BaseDonnees.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_SaveBD),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_CompacterBD)});
            this.NBG_BaseDonnees.LargeImage = global::FenveTor.Properties.Resources.Save_32;
            this.NBG_BaseDonnees.Name = "NBG_BaseDonnees";
            // 
            // NBI_SaveBD
            // 
            this.NBI_SaveBD.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_SaveBD.Appearance.Options.UseFont = true;
            this.NBI_SaveBD.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_SaveBD.AppearanceDisabled.Options.UseFont = true;
            this.NBI_SaveBD.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_SaveBD.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_SaveBD.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_SaveBD.AppearancePressed.Options.UseFont = true;
            this.NBI_SaveBD.Caption = "Sauvegarder";
            this.NBI_SaveBD.LargeImage = global::FenveTor.Properties.Resources.Save_32;
            this.NBI_SaveBD.Name = "NBI_SaveBD";
            this.NBI_SaveBD.Tag = ((short)(1));
            // 
            // NBI_CompacterBD
            // 
            this.NBI_CompacterBD.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_CompacterBD.Appearance.Options.UseFont = true;
            this.NBI_CompacterBD.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_CompacterBD.AppearanceDisabled.Options.UseFont = true;
            this.NBI_CompacterBD.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_CompacterBD.AppearanceHotTracked.Options.UseFont = true;
            this.NBI_CompacterBD.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.NBI_CompacterBD.AppearancePressed.Options.UseFont = true;
            this.NBI_CompacterBD.Caption = "Compacter";
            this.NBI_CompacterBD.LargeImage = global::FenveTor.Properties.Resources.Executer_32;
            this.NBI_CompacterBD.Name = "NBI_CompacterBD";
            this.NBI_CompacterBD.Tag = ((short)(2));
            // 
            // GC_Utilitaires
            // 
            this.GC_Utilitaires.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_Utilitaires.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.GC_Utilitaires.AppearanceCaption.ForeColor = System.Drawing.Color.SteelBlue;
            this.GC_Utilitaires.AppearanceCaption.Options.UseFont = true;
            this.GC_Utilitaires.AppearanceCaption.Options.UseForeColor = true;
            this.GC_Utilitaires.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.GC_Utilitaires.Location = new System.Drawing.Point(147, 9);
            this.GC_Utilitaires.Name = "GC_Utilitaires";
            this.GC_Utilitaires.Size = new System.Drawing.Size(648, 496);
            this.GC_Utilitaires.TabIndex = 17;
            // 
            // FrmUtilitaires
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 517);
            this.Controls.Add(this.CtrlUtilitaires);
            this.Controls.Add(this.GC_Utilitaires);
            this.Name = "FrmUtilitaires";
            this.Text = "Cabinet";
            ((System.ComponentModel.ISupportInitialize)(this.CtrlUtilitaires)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Utilitaires)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraNavBar.NavBarControl CtrlUtilitaires;
        private DevExpress.XtraNavBar.NavBarGroup NBG_Reglements;
        private DevExpress.XtraNavBar.NavBarItem NBI_Impayes;
        private DevExpress.XtraNavBar.NavBarItem NBI_SuiviReglements;
        private DevExpress.XtraNavBar.NavBarItem NBI_HistoriqueReg;
        private DevExpress.XtraNavBar.NavBarGroup NBG_SMS;
        private DevExpress.XtraNavBar.NavBarItem NBI_SMSEvenements;
        private DevExpress.XtraNavBar.NavBarItem NBI_ActesNonFinis;
        private DevExpress.XtraNavBar.NavBarGroup NBG_Modeles;
        private DevExpress.XtraNavBar.NavBarItem NBI_OrdonnancesTypes;
        private DevExpress.XtraNavBar.NavBarItem NBI_CourriersTypes;
        private DevExpress.XtraNavBar.NavBarItem NBI_EtatsTypes;
        private DevExpress.XtraNavBar.NavBarGroup NBG_Laboratoire;
        private DevExpress.XtraNavBar.NavBarItem NBI_FicheCommandes;
        private DevExpress.XtraNavBar.NavBarItem NBI_Protheses;
        private DevExpress.XtraNavBar.NavBarGroup NBG_BaseDonnees;
        private DevExpress.XtraNavBar.NavBarItem NBI_SaveBD;
        private DevExpress.XtraNavBar.NavBarItem NBI_CompacterBD;
        private DevExpress.XtraEditors.GroupControl GC_Utilitaires;
    }
}
