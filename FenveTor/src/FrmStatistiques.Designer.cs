namespace FenveTor
{
    partial class FrmStatistiques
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

        private void SetItemFonts(DevExpress.XtraNavBar.NavBarItem item)
        {
            item.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            item.Appearance.Options.UseFont = true;
            item.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            item.AppearanceDisabled.Options.UseFont = true;
            item.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            item.AppearanceHotTracked.Options.UseFont = true;
            item.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            item.AppearancePressed.Options.UseFont = true;
        }

        private void InitializeComponent()
        {
            this.CtrlOptions = new DevExpress.XtraNavBar.NavBarControl();
            this.NBG_Patients = new DevExpress.XtraNavBar.NavBarGroup();
            this.NBI_Questionnaires = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_Actes = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_Remise = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_Stock = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_RDV = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem7 = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_AchatsParametres = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_ComptaParametres = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_Utilisateurs = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_CarnetCheques = new DevExpress.XtraNavBar.NavBarItem();
            this.NBI_CabinetParametres = new DevExpress.XtraNavBar.NavBarItem();
            this.GC_Options = new DevExpress.XtraEditors.GroupControl();
            this.NBI_Acte_Session = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Options)).BeginInit();
            this.SuspendLayout();
            // 
            // CtrlOptions
            // 
            this.CtrlOptions.ActiveGroup = this.NBG_Patients;
            this.CtrlOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.CtrlOptions.BackColor = System.Drawing.Color.White;
            this.CtrlOptions.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtrlOptions.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.NBG_Patients});
            this.CtrlOptions.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem4,
            this.navBarItem7,
            this.NBI_AchatsParametres,
            this.NBI_Stock,
            this.NBI_ComptaParametres,
            this.NBI_Utilisateurs,
            this.NBI_CarnetCheques,
            this.NBI_Questionnaires,
            this.NBI_CabinetParametres,
            this.NBI_Actes,
            this.NBI_RDV,
            this.NBI_Remise,
            this.NBI_Acte_Session});
            this.CtrlOptions.Location = new System.Drawing.Point(5, 6);
            this.CtrlOptions.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CtrlOptions.Name = "CtrlOptions";
            this.CtrlOptions.OptionsNavPane.ExpandedWidth = 130;
            this.CtrlOptions.OptionsNavPane.ShowExpandButton = false;
            this.CtrlOptions.OptionsNavPane.ShowOverflowButton = false;
            this.CtrlOptions.OptionsNavPane.ShowOverflowPanel = false;
            this.CtrlOptions.OptionsNavPane.ShowSplitter = false;
            this.CtrlOptions.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.CtrlOptions.Size = new System.Drawing.Size(139, 573);
            this.CtrlOptions.TabIndex = 18;
            this.CtrlOptions.Text = "navBarControl1";
            this.CtrlOptions.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            this.CtrlOptions.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.CtrlOptions_LinkClicked);
            // 
            // NBG_Patients
            // 
            this.NBG_Patients.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBG_Patients.Appearance.Options.UseFont = true;
            this.NBG_Patients.AppearanceBackground.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBG_Patients.AppearanceBackground.Options.UseFont = true;
            this.NBG_Patients.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBG_Patients.AppearanceHotTracked.Options.UseFont = true;
            this.NBG_Patients.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NBG_Patients.AppearancePressed.Options.UseFont = true;
            this.NBG_Patients.Caption = "Statistiques";
            this.NBG_Patients.Expanded = true;
            this.NBG_Patients.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.NBG_Patients.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_Questionnaires),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_Actes),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_Remise),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_Stock),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_RDV),
            new DevExpress.XtraNavBar.NavBarItemLink(this.NBI_Acte_Session)});
            this.NBG_Patients.LargeImage = FenveTor.Properties.Resources.Statistiques_32;
            this.NBG_Patients.Name = "NBG_Patients";
            // 
            // NBI_Questionnaires
            // 
            SetItemFonts(this.NBI_Questionnaires);
            this.NBI_Questionnaires.Caption = "Recettes";
            this.NBI_Questionnaires.LargeImage = FenveTor.Properties.Resources.Statistiques_32;
            this.NBI_Questionnaires.Name = "NBI_Questionnaires";
            this.NBI_Questionnaires.Tag = ((short)(1));
            // 
            // NBI_Actes
            // 
            SetItemFonts(this.NBI_Actes);
            this.NBI_Actes.Caption = "Actes";
            this.NBI_Actes.LargeImage = FenveTor.Properties.Resources.Statistiques_32;
            this.NBI_Actes.Name = "NBI_Actes";
            this.NBI_Actes.Tag = ((short)(2));
            // 
            // NBI_Remise
            // 
            SetItemFonts(this.NBI_Remise);
            this.NBI_Remise.Caption = "Remises";
            this.NBI_Remise.LargeImage = FenveTor.Properties.Resources.Pie_32;
            this.NBI_Remise.Name = "NBI_Remise";
            this.NBI_Remise.Tag = ((short)(5));
            // 
            // NBI_Stock
            // 
            SetItemFonts(this.NBI_Stock);
            this.NBI_Stock.Caption = "Stock";
            this.NBI_Stock.LargeImage = FenveTor.Properties.Resources.Statistiques_32;
            this.NBI_Stock.Name = "NBI_Stock";
            this.NBI_Stock.Tag = ((short)(3));
            // 
            // NBI_RDV
            // 
            SetItemFonts(this.NBI_RDV);
            this.NBI_RDV.Caption = "RendezVous";
            this.NBI_RDV.LargeImage = FenveTor.Properties.Resources.Pie_32;
            this.NBI_RDV.Name = "NBI_RDV";
            this.NBI_RDV.Tag = ((short)(4));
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
            // NBI_AchatsParametres
            // 
            SetItemFonts(this.NBI_AchatsParametres);
            this.NBI_AchatsParametres.Caption = "Stat1";
            this.NBI_AchatsParametres.LargeImage = FenveTor.Properties.Resources.Statistiques_32;
            this.NBI_AchatsParametres.Name = "NBI_AchatsParametres";
            this.NBI_AchatsParametres.Tag = ((short)(1));
            // 
            // NBI_ComptaParametres
            // 
            SetItemFonts(this.NBI_ComptaParametres);
            this.NBI_ComptaParametres.Caption = "Stat1";
            this.NBI_ComptaParametres.LargeImage = FenveTor.Properties.Resources.Statistiques_32;
            this.NBI_ComptaParametres.Name = "NBI_ComptaParametres";
            this.NBI_ComptaParametres.Tag = ((short)(1));
            // 
            // NBI_Utilisateurs
            // 
            SetItemFonts(this.NBI_Utilisateurs);
            this.NBI_Utilisateurs.Caption = "Stat2";
            this.NBI_Utilisateurs.LargeImage = FenveTor.Properties.Resources.Statistiques_32;
            this.NBI_Utilisateurs.Name = "NBI_Utilisateurs";
            this.NBI_Utilisateurs.Tag = ((short)(2));
            // 
            // NBI_CarnetCheques
            // 
            SetItemFonts(this.NBI_CarnetCheques);
            this.NBI_CarnetCheques.Caption = "Stat2";
            this.NBI_CarnetCheques.LargeImage = FenveTor.Properties.Resources.Statistiques_32;
            this.NBI_CarnetCheques.Name = "NBI_CarnetCheques";
            this.NBI_CarnetCheques.Tag = ((short)(2));
            // 
            // NBI_CabinetParametres
            // 
            SetItemFonts(this.NBI_CabinetParametres);
            this.NBI_CabinetParametres.Caption = "Stat1";
            this.NBI_CabinetParametres.LargeImage = FenveTor.Properties.Resources.Statistiques_32;
            this.NBI_CabinetParametres.Name = "NBI_CabinetParametres";
            this.NBI_CabinetParametres.Tag = ((short)(1));
            // 
            // GC_Options
            // 
            this.GC_Options.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_Options.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GC_Options.Appearance.Options.UseFont = true;
            this.GC_Options.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GC_Options.AppearanceCaption.ForeColor = System.Drawing.Color.SteelBlue;
            this.GC_Options.AppearanceCaption.Options.UseFont = true;
            this.GC_Options.AppearanceCaption.Options.UseForeColor = true;
            this.GC_Options.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GC_Options.Location = new System.Drawing.Point(150, 7);
            this.GC_Options.Name = "GC_Options";
            this.GC_Options.Size = new System.Drawing.Size(548, 572);
            this.GC_Options.TabIndex = 19;
            // 
            // NBI_Acte_Session
            // 
            this.NBI_Acte_Session.Caption = "Actes/Session";
            this.NBI_Acte_Session.LargeImage = FenveTor.Properties.Resources.Pie_32;
            this.NBI_Acte_Session.Name = "NBI_Acte_Session";
            this.NBI_Acte_Session.Tag = ((short)(6));
            // 
            // FrmStatistiques
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 585);
            this.Controls.Add(this.CtrlOptions);
            this.Controls.Add(this.GC_Options);
            this.Name = "FrmStatistiques";
            this.Text = "Options";
            ((System.ComponentModel.ISupportInitialize)(this.CtrlOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Options)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraNavBar.NavBarControl CtrlOptions;
        private DevExpress.XtraNavBar.NavBarGroup NBG_Patients;
        private DevExpress.XtraNavBar.NavBarItem navBarItem4;
        private DevExpress.XtraNavBar.NavBarItem navBarItem7;
        private DevExpress.XtraEditors.GroupControl GC_Options;
        private DevExpress.XtraNavBar.NavBarItem NBI_AchatsParametres;
        private DevExpress.XtraNavBar.NavBarItem NBI_Utilisateurs;
        private DevExpress.XtraNavBar.NavBarItem NBI_Stock;
        private DevExpress.XtraNavBar.NavBarItem NBI_ComptaParametres;
        private DevExpress.XtraNavBar.NavBarItem NBI_CarnetCheques;
        private DevExpress.XtraNavBar.NavBarItem NBI_Questionnaires;
        private DevExpress.XtraNavBar.NavBarItem NBI_CabinetParametres;
        private DevExpress.XtraNavBar.NavBarItem NBI_Actes;
        private DevExpress.XtraNavBar.NavBarItem NBI_RDV;
        private DevExpress.XtraNavBar.NavBarItem NBI_Remise;
        private DevExpress.XtraNavBar.NavBarItem NBI_Acte_Session;
    }
}
