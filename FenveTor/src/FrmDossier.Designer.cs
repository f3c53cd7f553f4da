namespace FenveTor
{
    partial class FrmDossier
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDossier));
            this.CtrlDossier = new DevExpress.XtraNavBar.NavBarControl();
            this.navParametres = new DevExpress.XtraNavBar.NavBarGroup();
            this.XP_Contacts = new DevExpress.XtraNavBar.NavBarItem();
            this.XP_Schema = new DevExpress.XtraNavBar.NavBarItem();
            this.XP_Parodontale = new DevExpress.XtraNavBar.NavBarItem();
            this.XP_Reglement = new DevExpress.XtraNavBar.NavBarItem();
            this.XP_Courriers = new DevExpress.XtraNavBar.NavBarItem();
            this.XP_Photos = new DevExpress.XtraNavBar.NavBarItem();
            this.XP_Radios = new DevExpress.XtraNavBar.NavBarItem();
            this.XP_Information = new DevExpress.XtraNavBar.NavBarItem();
            this.XP_Fermer = new DevExpress.XtraNavBar.NavBarItem();
            this.GC_Dossiers = new DevExpress.XtraEditors.GroupControl();
            this.Timer_Alerte = new System.Windows.Forms.Timer(this.components);
            this.lbl_NomPatient = new DevExpress.XtraEditors.LabelControl();
            this.XP_Ordonnance = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlDossier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Dossiers)).BeginInit();
            this.SuspendLayout();
            // 
            // CtrlDossier
            // 
            this.CtrlDossier.ActiveGroup = this.navParametres;
            this.CtrlDossier.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.CtrlDossier.BackColor = System.Drawing.Color.Transparent;
            this.CtrlDossier.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtrlDossier.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CtrlDossier.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navParametres});
            this.CtrlDossier.HideGroupCaptions = true;
            this.CtrlDossier.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.XP_Reglement,
            this.XP_Photos,
            this.XP_Information,
            this.XP_Courriers,
            this.XP_Ordonnance,
            this.XP_Fermer,
            this.XP_Schema,
            this.XP_Contacts,
            this.XP_Parodontale,
            this.XP_Radios});
            this.CtrlDossier.Location = new System.Drawing.Point(7, 11);
            this.CtrlDossier.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CtrlDossier.Name = "CtrlDossier";
            this.CtrlDossier.NavigationPaneOverflowPanelUseSmallImages = false;
            this.CtrlDossier.OptionsNavPane.ExpandedWidth = 130;
            this.CtrlDossier.OptionsNavPane.ShowExpandButton = false;
            this.CtrlDossier.OptionsNavPane.ShowOverflowButton = false;
            this.CtrlDossier.OptionsNavPane.ShowOverflowPanel = false;
            this.CtrlDossier.OptionsNavPane.ShowSplitter = false;
            this.CtrlDossier.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.CtrlDossier.Size = new System.Drawing.Size(58, 588);
            this.CtrlDossier.TabIndex = 384;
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
            new DevExpress.XtraNavBar.NavBarItemLink(this.XP_Contacts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.XP_Schema),
            new DevExpress.XtraNavBar.NavBarItemLink(this.XP_Parodontale),
            new DevExpress.XtraNavBar.NavBarItemLink(this.XP_Ordonnance),
            new DevExpress.XtraNavBar.NavBarItemLink(this.XP_Reglement),
            new DevExpress.XtraNavBar.NavBarItemLink(this.XP_Courriers),
            new DevExpress.XtraNavBar.NavBarItemLink(this.XP_Photos),
            new DevExpress.XtraNavBar.NavBarItemLink(this.XP_Radios),
            new DevExpress.XtraNavBar.NavBarItemLink(this.XP_Information),
            new DevExpress.XtraNavBar.NavBarItemLink(this.XP_Fermer)});
            this.navParametres.LargeImage = global::FenveTor.Properties.Resources.Patient_32;
            this.navParametres.Name = "navParametres";
            this.navParametres.NavigationPaneVisible = false;
            // 
            // XP_Contacts
            // 
            this.XP_Contacts.Caption = "Contact";
            this.XP_Contacts.LargeImage = global::FenveTor.Properties.Resources.Identity_48;
            this.XP_Contacts.Name = "XP_Contacts";
            this.XP_Contacts.Tag = "Contact";
            // 
            // XP_Schema
            // 
            this.XP_Schema.Caption = "Schéma dentaire";
            this.XP_Schema.LargeImage = global::FenveTor.Properties.Resources.Schema_48;
            this.XP_Schema.Name = "XP_Schema";
            this.XP_Schema.Tag = "Schema";
            // 
            // XP_Parodontale
            // 
            this.XP_Parodontale.Caption = "Parodontale";
            this.XP_Parodontale.LargeImage = global::FenveTor.Properties.Resources.Parodontale_48;
            this.XP_Parodontale.Name = "XP_Parodontale";
            this.XP_Parodontale.Tag = "Parodontale";
            // 
            // XP_Ordonnance
            // 
            this.XP_Ordonnance.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XP_Ordonnance.Appearance.Options.UseFont = true;
            this.XP_Ordonnance.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XP_Ordonnance.AppearanceDisabled.Options.UseFont = true;
            this.XP_Ordonnance.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XP_Ordonnance.AppearanceHotTracked.Options.UseFont = true;
            this.XP_Ordonnance.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XP_Ordonnance.AppearancePressed.Options.UseFont = true;
            this.XP_Ordonnance.Caption = "Ordonnances";
            this.XP_Ordonnance.LargeImage = global::FenveTor.Properties.Resources.Ordonnances_48;
            this.XP_Ordonnance.Name = "XP_Ordonnance";
            this.XP_Ordonnance.Tag = "Ordonnance";
            // 
            // XP_Reglement
            // 
            this.XP_Reglement.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XP_Reglement.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.XP_Reglement.Appearance.Options.UseFont = true;
            this.XP_Reglement.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XP_Reglement.AppearanceDisabled.Options.UseFont = true;
            this.XP_Reglement.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XP_Reglement.AppearanceHotTracked.Options.UseFont = true;
            this.XP_Reglement.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XP_Reglement.AppearancePressed.Options.UseFont = true;
            this.XP_Reglement.Caption = "Règlements";
            this.XP_Reglement.LargeImage = global::FenveTor.Properties.Resources.Reglements_48;
            this.XP_Reglement.Name = "XP_Reglement";
            this.XP_Reglement.Tag = "Reglement";
            // 
            // XP_Courriers
            // 
            this.XP_Courriers.Caption = "Courriers";
            this.XP_Courriers.LargeImage = global::FenveTor.Properties.Resources.Courriers_48;
            this.XP_Courriers.Name = "XP_Courriers";
            this.XP_Courriers.Tag = "Courriers";
            // 
            // XP_Photos
            // 
            this.XP_Photos.Caption = "Photos";
            this.XP_Photos.LargeImage = global::FenveTor.Properties.Resources.Photos_48;
            this.XP_Photos.Name = "XP_Photos";
            this.XP_Photos.Tag = "Photos";
            // 
            // XP_Radios
            // 
            this.XP_Radios.Caption = "Radios";
            this.XP_Radios.LargeImage = global::FenveTor.Properties.Resources.RadioX_48;
            this.XP_Radios.Name = "XP_Radios";
            this.XP_Radios.Tag = "Radios";
            // 
            // XP_Information
            // 
            this.XP_Information.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XP_Information.Appearance.Options.UseFont = true;
            this.XP_Information.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XP_Information.AppearanceDisabled.Options.UseFont = true;
            this.XP_Information.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XP_Information.AppearanceHotTracked.Options.UseFont = true;
            this.XP_Information.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XP_Information.AppearancePressed.Options.UseFont = true;
            this.XP_Information.Caption = "Informations";
            this.XP_Information.LargeImage = global::FenveTor.Properties.Resources.DossierPatient_48;
            this.XP_Information.Name = "XP_Information";
            this.XP_Information.Tag = "Information";
            // 
            // XP_Fermer
            // 
            this.XP_Fermer.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XP_Fermer.Appearance.Options.UseFont = true;
            this.XP_Fermer.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XP_Fermer.AppearanceDisabled.Options.UseFont = true;
            this.XP_Fermer.AppearanceHotTracked.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XP_Fermer.AppearanceHotTracked.Options.UseFont = true;
            this.XP_Fermer.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XP_Fermer.AppearancePressed.Options.UseFont = true;
            this.XP_Fermer.Caption = "Fermer dossier";
            this.XP_Fermer.LargeImage = global::FenveTor.Properties.Resources.Fermer_48;
            this.XP_Fermer.Name = "XP_Fermer";
            this.XP_Fermer.Tag = "Fermer";
            // 
            // GC_Dossiers
            // 
            this.GC_Dossiers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_Dossiers.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GC_Dossiers.Appearance.Options.UseFont = true;
            this.GC_Dossiers.AppearanceCaption.BackColor = System.Drawing.Color.Red;
            this.GC_Dossiers.AppearanceCaption.BackColor2 = System.Drawing.Color.Red;
            this.GC_Dossiers.AppearanceCaption.BorderColor = System.Drawing.Color.Red;
            this.GC_Dossiers.AppearanceCaption.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GC_Dossiers.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.GC_Dossiers.AppearanceCaption.Options.UseBackColor = true;
            this.GC_Dossiers.AppearanceCaption.Options.UseBorderColor = true;
            this.GC_Dossiers.AppearanceCaption.Options.UseFont = true;
            this.GC_Dossiers.AppearanceCaption.Options.UseForeColor = true;
            this.GC_Dossiers.AppearanceCaption.Options.UseTextOptions = true;
            this.GC_Dossiers.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GC_Dossiers.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.GC_Dossiers.AutoSize = true;
            this.GC_Dossiers.Location = new System.Drawing.Point(71, 67);
            this.GC_Dossiers.Name = "GC_Dossiers";
            this.GC_Dossiers.Size = new System.Drawing.Size(694, 532);
            this.GC_Dossiers.TabIndex = 385;
            // 
            // Timer_Alerte
            // 
            this.Timer_Alerte.Interval = 1000;
            this.Timer_Alerte.Tick += new System.EventHandler(this.Timer_Alerte_Tick);
            // 
            // lbl_NomPatient
            // 
            this.lbl_NomPatient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_NomPatient.Appearance.BackColor = System.Drawing.Color.White;
            this.lbl_NomPatient.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.lbl_NomPatient.Appearance.Font = new System.Drawing.Font("Arial", 18.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_NomPatient.Appearance.Options.UseBackColor = true;
            this.lbl_NomPatient.Appearance.Options.UseBorderColor = true;
            this.lbl_NomPatient.Appearance.Options.UseFont = true;
            this.lbl_NomPatient.Appearance.Options.UseTextOptions = true;
            this.lbl_NomPatient.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_NomPatient.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_NomPatient.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbl_NomPatient.Location = new System.Drawing.Point(72, 11);
            this.lbl_NomPatient.Name = "lbl_NomPatient";
            this.lbl_NomPatient.Size = new System.Drawing.Size(693, 50);
            this.lbl_NomPatient.TabIndex = 386;
            // 
            // FrmDossier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 606);
            this.Controls.Add(this.lbl_NomPatient);
            this.Controls.Add(this.CtrlDossier);
            this.Controls.Add(this.GC_Dossiers);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmDossier";
            this.Text = "FenveTor.Net";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.CtrlDossier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Dossiers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraNavBar.NavBarControl CtrlDossier;
        private DevExpress.XtraNavBar.NavBarGroup navParametres;
        private DevExpress.XtraNavBar.NavBarItem XP_Information;
        private DevExpress.XtraNavBar.NavBarItem XP_Fermer;
        private DevExpress.XtraNavBar.NavBarItem XP_Reglement;
        private DevExpress.XtraNavBar.NavBarItem XP_Courriers;
        private DevExpress.XtraNavBar.NavBarItem XP_Photos;
        private DevExpress.XtraNavBar.NavBarItem XP_Ordonnance;
        private DevExpress.XtraEditors.GroupControl GC_Dossiers;
        private DevExpress.XtraNavBar.NavBarItem XP_Schema;
        private System.Windows.Forms.Timer Timer_Alerte;
        private DevExpress.XtraNavBar.NavBarItem XP_Contacts;
        private DevExpress.XtraNavBar.NavBarItem XP_Parodontale;
        private DevExpress.XtraNavBar.NavBarItem XP_Radios;
        private DevExpress.XtraEditors.LabelControl lbl_NomPatient;
    }
}
