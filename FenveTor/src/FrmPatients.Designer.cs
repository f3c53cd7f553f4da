using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace FenveTor
{
    partial class FrmPatients
    {
        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            this.GC_Patients = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PC_Message = new DevExpress.XtraEditors.PanelControl();
            this.PC_Contacts = new DevExpress.XtraEditors.PanelControl();
            this.txt_Dossier_Radios = new DevExpress.XtraEditors.TextEdit();
            this.btn_DossierRadios = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Code_Dentiste2 = new DevExpress.XtraEditors.TextEdit();
            this.txt_NumRadio_Pat = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Code_Motif_Ouverture = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.btn_AddMotif = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Num_Dossier = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Dossier_Photos = new DevExpress.XtraEditors.TextEdit();
            this.btn_DossierPhotos = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txt_Code_Maladie = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txt_AlerteAnniversaire = new DevExpress.XtraEditors.CheckEdit();
            this.txt_AlerteRDV = new DevExpress.XtraEditors.CheckEdit();
            this.btn_AddProfession = new DevExpress.XtraEditors.SimpleButton();
            this.btn_AddVille = new DevExpress.XtraEditors.SimpleButton();
            this.lblMotif = new DevExpress.XtraEditors.LabelControl();
            this.Trait3 = new DevExpress.XtraEditors.PanelControl();
            this.txt_Code_Note = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_AddDentiste = new DevExpress.XtraEditors.SimpleButton();
            this.btn_AddAssurance = new DevExpress.XtraEditors.SimpleButton();
            this.btn_AddMaladie = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Code_Dentiste = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_EtatCivil = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCivile = new DevExpress.XtraEditors.LabelControl();
            this.txt_NumDossier_Pat = new DevExpress.XtraEditors.TextEdit();
            this.btn_DeleteImage = new DevExpress.XtraEditors.SimpleButton();
            this.btn_InsererImage = new DevExpress.XtraEditors.SimpleButton();
            this.lblArchiver = new DevExpress.XtraEditors.LabelControl();
            this.txt_Sit_Patient = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSituation = new DevExpress.XtraEditors.LabelControl();
            this.txt_Sexe = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSexe = new DevExpress.XtraEditors.LabelControl();
            this.lblSituations = new DevExpress.XtraEditors.LabelControl();
            this.Trait10 = new DevExpress.XtraEditors.PanelControl();
            this.txt_Archiver = new DevExpress.XtraEditors.CheckEdit();
            this.lblRetenir = new DevExpress.XtraEditors.LabelControl();
            this.Trait9 = new DevExpress.XtraEditors.PanelControl();
            this.lblAutres = new DevExpress.XtraEditors.LabelControl();
            this.Trait8 = new DevExpress.XtraEditors.PanelControl();
            this.txt_Code_Mutuelle = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCouvertureSociale = new DevExpress.XtraEditors.LabelControl();
            this.lblMaladie = new DevExpress.XtraEditors.LabelControl();
            this.txt_Retenir = new DevExpress.XtraEditors.MemoEdit();
            this.Trait7 = new DevExpress.XtraEditors.PanelControl();
            this.lblResultat = new DevExpress.XtraEditors.LabelControl();
            this.lblDateFermeture = new DevExpress.XtraEditors.LabelControl();
            this.txt_Code_Motif = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_Date_Close = new DevExpress.XtraEditors.DateEdit();
            this.lblCloseDoc = new DevExpress.XtraEditors.LabelControl();
            this.lblDateOuverture = new DevExpress.XtraEditors.LabelControl();
            this.lblDebutTraitement = new DevExpress.XtraEditors.LabelControl();
            this.lblNumDossier = new DevExpress.XtraEditors.LabelControl();
            this.txt_Date_Debut_Trait = new DevExpress.XtraEditors.DateEdit();
            this.txt_DateDossier_Pat = new DevExpress.XtraEditors.DateEdit();
            this.Trait5 = new DevExpress.XtraEditors.PanelControl();
            this.lblOpenDoc = new DevExpress.XtraEditors.LabelControl();
            this.txt_Profession = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFontions = new DevExpress.XtraEditors.LabelControl();
            this.Image_Patient = new DevExpress.XtraEditors.PictureEdit();
            this.btnImage = new DevExpress.XtraEditors.SimpleButton();
            this.Trait4 = new DevExpress.XtraEditors.PanelControl();
            this.txt_DateNaissance_Pat = new DevExpress.XtraEditors.DateEdit();
            this.txt_Adresse_Pat = new DevExpress.XtraEditors.MemoEdit();
            this.Trait11 = new DevExpress.XtraEditors.PanelControl();
            this.lblNomPatient = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.txt_Email_Pat = new DevExpress.XtraEditors.TextEdit();
            this.lblAdresse = new DevExpress.XtraEditors.LabelControl();
            this.lblVille = new DevExpress.XtraEditors.LabelControl();
            this.txt_Ville_Pat = new DevExpress.XtraEditors.LookUpEdit();
            this.Trait2 = new DevExpress.XtraEditors.PanelControl();
            this.Trait1 = new DevExpress.XtraEditors.PanelControl();
            this.lblAdresses = new DevExpress.XtraEditors.LabelControl();
            this.lblTelMaison = new DevExpress.XtraEditors.LabelControl();
            this.lblPrenom = new DevExpress.XtraEditors.LabelControl();
            this.lblTelBureau = new DevExpress.XtraEditors.LabelControl();
            this.lblTelPat = new DevExpress.XtraEditors.LabelControl();
            this.lblNumTel = new DevExpress.XtraEditors.LabelControl();
            this.lblDateNaissance = new DevExpress.XtraEditors.LabelControl();
            this.txt_TelBureau_Pat = new DevExpress.XtraEditors.TextEdit();
            this.txt_TelDomicile_Pat = new DevExpress.XtraEditors.TextEdit();
            this.txt_TelGSM_Pat = new DevExpress.XtraEditors.TextEdit();
            this.txt_Prenom_Pat = new DevExpress.XtraEditors.TextEdit();
            this.lblNom = new DevExpress.XtraEditors.LabelControl();
            this.txt_Nom_Pat = new DevExpress.XtraEditors.TextEdit();
            this.PC_Footer = new DevExpress.XtraEditors.PanelControl();
            this.Cmd_Refresh = new DevExpress.XtraEditors.SimpleButton();
            this.Cmd_Supprimer = new DevExpress.XtraEditors.SimpleButton();
            this.Cmd_Effacer = new DevExpress.XtraEditors.SimpleButton();
            this.Cmd_Rechercher = new DevExpress.XtraEditors.SimpleButton();
            this.Cmd_Dossier = new DevExpress.XtraEditors.SimpleButton();
            this.Cmd_Enregistrer = new DevExpress.XtraEditors.SimpleButton();
            this.Cmd_New = new DevExpress.XtraEditors.SimpleButton();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.chk_Archiver2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Patients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Message)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Contacts)).BeginInit();
            this.PC_Contacts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Dossier_Radios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code_Dentiste2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NumRadio_Pat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code_Motif_Ouverture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Dossier_Photos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code_Maladie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AlerteAnniversaire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AlerteRDV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trait3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code_Note.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code_Dentiste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EtatCivil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NumDossier_Pat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sit_Patient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sexe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trait10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Archiver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trait9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trait8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code_Mutuelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Retenir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trait7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code_Motif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Date_Close.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Date_Close.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Date_Debut_Trait.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Date_Debut_Trait.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateDossier_Pat.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateDossier_Pat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trait5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Profession.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Image_Patient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trait4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateNaissance_Pat.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateNaissance_Pat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Adresse_Pat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trait11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email_Pat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Ville_Pat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trait2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trait1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TelBureau_Pat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TelDomicile_Pat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TelGSM_Pat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prenom_Pat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Nom_Pat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Footer)).BeginInit();
            this.PC_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Archiver2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GC_Patients
            // 
            this.GC_Patients.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_Patients.Location = new System.Drawing.Point(8, 12);
            this.GC_Patients.MainView = this.gridView1;
            this.GC_Patients.Name = "GC_Patients";
            this.GC_Patients.Size = new System.Drawing.Size(232, 571);
            this.GC_Patients.TabIndex = 61;
            this.GC_Patients.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FloralWhite;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.GC_Patients;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.AllowZoomDetail = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyUp);
            // 
            // PC_Message
            // 
            this.PC_Message.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PC_Message.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PC_Message.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.PC_Message.Appearance.Options.UseFont = true;
            this.PC_Message.Appearance.Options.UseForeColor = true;
            this.PC_Message.Appearance.Options.UseTextOptions = true;
            this.PC_Message.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PC_Message.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.PC_Message.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.PC_Message.Location = new System.Drawing.Point(246, 12);
            this.PC_Message.Name = "PC_Message";
            this.PC_Message.Size = new System.Drawing.Size(777, 32);
            this.PC_Message.TabIndex = 378;
            // 
            // PC_Contacts
            // 
            this.PC_Contacts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PC_Contacts.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PC_Contacts.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.PC_Contacts.Appearance.Options.UseFont = true;
            this.PC_Contacts.Appearance.Options.UseForeColor = true;
            this.PC_Contacts.Appearance.Options.UseTextOptions = true;
            this.PC_Contacts.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PC_Contacts.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.PC_Contacts.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.PC_Contacts.Controls.Add(this.txt_Dossier_Radios);
            this.PC_Contacts.Controls.Add(this.btn_DossierRadios);
            this.PC_Contacts.Controls.Add(this.txt_Code_Dentiste2);
            this.PC_Contacts.Controls.Add(this.txt_NumRadio_Pat);
            this.PC_Contacts.Controls.Add(this.labelControl3);
            this.PC_Contacts.Controls.Add(this.txt_Code_Motif_Ouverture);
            this.PC_Contacts.Controls.Add(this.btn_AddMotif);
            this.PC_Contacts.Controls.Add(this.labelControl2);
            this.PC_Contacts.Controls.Add(this.panelControl5);
            this.PC_Contacts.Controls.Add(this.panelControl4);
            this.PC_Contacts.Controls.Add(this.btn_Num_Dossier);
            this.PC_Contacts.Controls.Add(this.txt_Dossier_Photos);
            this.PC_Contacts.Controls.Add(this.btn_DossierPhotos);
            this.PC_Contacts.Controls.Add(this.panelControl3);
            this.PC_Contacts.Controls.Add(this.labelControl4);
            this.PC_Contacts.Controls.Add(this.panelControl2);
            this.PC_Contacts.Controls.Add(this.panelControl1);
            this.PC_Contacts.Controls.Add(this.labelControl1);
            this.PC_Contacts.Controls.Add(this.pictureBox2);
            this.PC_Contacts.Controls.Add(this.pictureBox1);
            this.PC_Contacts.Controls.Add(this.txt_Code_Maladie);
            this.PC_Contacts.Controls.Add(this.txt_AlerteAnniversaire);
            this.PC_Contacts.Controls.Add(this.txt_AlerteRDV);
            this.PC_Contacts.Controls.Add(this.btn_AddProfession);
            this.PC_Contacts.Controls.Add(this.btn_AddVille);
            this.PC_Contacts.Controls.Add(this.lblMotif);
            this.PC_Contacts.Controls.Add(this.Trait3);
            this.PC_Contacts.Controls.Add(this.txt_Code_Note);
            this.PC_Contacts.Controls.Add(this.btn_AddDentiste);
            this.PC_Contacts.Controls.Add(this.btn_AddAssurance);
            this.PC_Contacts.Controls.Add(this.btn_AddMaladie);
            this.PC_Contacts.Controls.Add(this.txt_Code_Dentiste);
            this.PC_Contacts.Controls.Add(this.labelControl5);
            this.PC_Contacts.Controls.Add(this.txt_EtatCivil);
            this.PC_Contacts.Controls.Add(this.lblCivile);
            this.PC_Contacts.Controls.Add(this.txt_NumDossier_Pat);
            this.PC_Contacts.Controls.Add(this.btn_DeleteImage);
            this.PC_Contacts.Controls.Add(this.btn_InsererImage);
            this.PC_Contacts.Controls.Add(this.lblArchiver);
            this.PC_Contacts.Controls.Add(this.txt_Sit_Patient);
            this.PC_Contacts.Controls.Add(this.lblSituation);
            this.PC_Contacts.Controls.Add(this.txt_Sexe);
            this.PC_Contacts.Controls.Add(this.lblSexe);
            this.PC_Contacts.Controls.Add(this.lblSituations);
            this.PC_Contacts.Controls.Add(this.Trait10);
            this.PC_Contacts.Controls.Add(this.txt_Archiver);
            this.PC_Contacts.Controls.Add(this.lblRetenir);
            this.PC_Contacts.Controls.Add(this.Trait9);
            this.PC_Contacts.Controls.Add(this.lblAutres);
            this.PC_Contacts.Controls.Add(this.Trait8);
            this.PC_Contacts.Controls.Add(this.txt_Code_Mutuelle);
            this.PC_Contacts.Controls.Add(this.lblCouvertureSociale);
            this.PC_Contacts.Controls.Add(this.lblMaladie);
            this.PC_Contacts.Controls.Add(this.txt_Retenir);
            this.PC_Contacts.Controls.Add(this.Trait7);
            this.PC_Contacts.Controls.Add(this.lblResultat);
            this.PC_Contacts.Controls.Add(this.lblDateFermeture);
            this.PC_Contacts.Controls.Add(this.txt_Code_Motif);
            this.PC_Contacts.Controls.Add(this.txt_Date_Close);
            this.PC_Contacts.Controls.Add(this.lblCloseDoc);
            this.PC_Contacts.Controls.Add(this.lblDateOuverture);
            this.PC_Contacts.Controls.Add(this.lblDebutTraitement);
            this.PC_Contacts.Controls.Add(this.lblNumDossier);
            this.PC_Contacts.Controls.Add(this.txt_Date_Debut_Trait);
            this.PC_Contacts.Controls.Add(this.txt_DateDossier_Pat);
            this.PC_Contacts.Controls.Add(this.Trait5);
            this.PC_Contacts.Controls.Add(this.lblOpenDoc);
            this.PC_Contacts.Controls.Add(this.txt_Profession);
            this.PC_Contacts.Controls.Add(this.lblFontions);
            this.PC_Contacts.Controls.Add(this.Image_Patient);
            this.PC_Contacts.Controls.Add(this.btnImage);
            this.PC_Contacts.Controls.Add(this.Trait4);
            this.PC_Contacts.Controls.Add(this.txt_DateNaissance_Pat);
            this.PC_Contacts.Controls.Add(this.txt_Adresse_Pat);
            this.PC_Contacts.Controls.Add(this.Trait11);
            this.PC_Contacts.Controls.Add(this.lblNomPatient);
            this.PC_Contacts.Controls.Add(this.lblEmail);
            this.PC_Contacts.Controls.Add(this.txt_Email_Pat);
            this.PC_Contacts.Controls.Add(this.lblAdresse);
            this.PC_Contacts.Controls.Add(this.lblVille);
            this.PC_Contacts.Controls.Add(this.txt_Ville_Pat);
            this.PC_Contacts.Controls.Add(this.Trait2);
            this.PC_Contacts.Controls.Add(this.Trait1);
            this.PC_Contacts.Controls.Add(this.lblAdresses);
            this.PC_Contacts.Controls.Add(this.lblTelMaison);
            this.PC_Contacts.Controls.Add(this.lblPrenom);
            this.PC_Contacts.Controls.Add(this.lblTelBureau);
            this.PC_Contacts.Controls.Add(this.lblTelPat);
            this.PC_Contacts.Controls.Add(this.lblNumTel);
            this.PC_Contacts.Controls.Add(this.lblDateNaissance);
            this.PC_Contacts.Controls.Add(this.txt_TelBureau_Pat);
            this.PC_Contacts.Controls.Add(this.txt_TelDomicile_Pat);
            this.PC_Contacts.Controls.Add(this.txt_TelGSM_Pat);
            this.PC_Contacts.Controls.Add(this.txt_Prenom_Pat);
            this.PC_Contacts.Controls.Add(this.lblNom);
            this.PC_Contacts.Controls.Add(this.txt_Nom_Pat);
            this.PC_Contacts.Location = new System.Drawing.Point(246, 50);
            this.PC_Contacts.Name = "PC_Contacts";
            this.PC_Contacts.Size = new System.Drawing.Size(777, 504);
            this.PC_Contacts.TabIndex = 379;
            // 
            // txt_Dossier_Radios
            // 
            this.txt_Dossier_Radios.CausesValidation = false;
            this.txt_Dossier_Radios.EditValue = "";
            this.txt_Dossier_Radios.Location = new System.Drawing.Point(117, 133);
            this.txt_Dossier_Radios.Name = "txt_Dossier_Radios";
            this.txt_Dossier_Radios.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Dossier_Radios.Properties.Appearance.Options.UseFont = true;
            this.txt_Dossier_Radios.Size = new System.Drawing.Size(136, 22);
            this.txt_Dossier_Radios.TabIndex = 513;
            this.txt_Dossier_Radios.TabStop = false;
            this.txt_Dossier_Radios.Tag = "T";
            this.txt_Dossier_Radios.Visible = false;
            // 
            // btn_DossierRadios
            // 
            this.btn_DossierRadios.Image = global::FenveTor.Properties.Resources.RadioX_32;
            this.btn_DossierRadios.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_DossierRadios.Location = new System.Drawing.Point(729, 107);
            this.btn_DossierRadios.Name = "btn_DossierRadios";
            this.btn_DossierRadios.Size = new System.Drawing.Size(38, 34);
            this.btn_DossierRadios.TabIndex = 511;
            this.btn_DossierRadios.Tag = "";
            this.btn_DossierRadios.Click += new System.EventHandler(this.btn_DossierRadios_Click);
            // 
            // txt_Code_Dentiste2
            // 
            this.txt_Code_Dentiste2.CausesValidation = false;
            this.txt_Code_Dentiste2.EditValue = "";
            this.txt_Code_Dentiste2.Location = new System.Drawing.Point(375, 320);
            this.txt_Code_Dentiste2.Name = "txt_Code_Dentiste2";
            this.txt_Code_Dentiste2.Size = new System.Drawing.Size(151, 20);
            this.txt_Code_Dentiste2.TabIndex = 510;
            this.txt_Code_Dentiste2.TabStop = false;
            this.txt_Code_Dentiste2.Tag = "T";
            // 
            // txt_NumRadio_Pat
            // 
            this.txt_NumRadio_Pat.CausesValidation = false;
            this.txt_NumRadio_Pat.EditValue = "";
            this.txt_NumRadio_Pat.Location = new System.Drawing.Point(517, 65);
            this.txt_NumRadio_Pat.Name = "txt_NumRadio_Pat";
            this.txt_NumRadio_Pat.Size = new System.Drawing.Size(121, 20);
            this.txt_NumRadio_Pat.TabIndex = 509;
            this.txt_NumRadio_Pat.TabStop = false;
            this.txt_NumRadio_Pat.Tag = "T";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(451, 66);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(55, 16);
            this.labelControl3.TabIndex = 508;
            this.labelControl3.Text = "N° Radio:";
            // 
            // txt_Code_Motif_Ouverture
            // 
            this.txt_Code_Motif_Ouverture.EditValue = "";
            this.txt_Code_Motif_Ouverture.Location = new System.Drawing.Point(580, 176);
            this.txt_Code_Motif_Ouverture.Name = "txt_Code_Motif_Ouverture";
            this.txt_Code_Motif_Ouverture.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Code_Motif_Ouverture.Properties.SeparatorChar = ';';
            this.txt_Code_Motif_Ouverture.Size = new System.Drawing.Size(162, 20);
            this.txt_Code_Motif_Ouverture.TabIndex = 507;
            // 
            // btn_AddMotif
            // 
            this.btn_AddMotif.Image = global::FenveTor.Properties.Resources.Plus_16;
            this.btn_AddMotif.Location = new System.Drawing.Point(748, 176);
            this.btn_AddMotif.Name = "btn_AddMotif";
            this.btn_AddMotif.Size = new System.Drawing.Size(24, 20);
            this.btn_AddMotif.TabIndex = 506;
            this.btn_AddMotif.Click += new System.EventHandler(this.btn_AddMotif_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.SlateBlue;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(580, 151);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(129, 16);
            this.labelControl2.TabIndex = 504;
            this.labelControl2.Text = "Motifs consultation:";
            // 
            // panelControl5
            // 
            this.panelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl5.Location = new System.Drawing.Point(648, 160);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(125, 2);
            this.panelControl5.TabIndex = 503;
            // 
            // panelControl4
            // 
            this.panelControl4.Location = new System.Drawing.Point(726, 273);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(48, 2);
            this.panelControl4.TabIndex = 500;
            // 
            // btn_Num_Dossier
            // 
            this.btn_Num_Dossier.Image = global::FenveTor.Properties.Resources.Plus_16;
            this.btn_Num_Dossier.Location = new System.Drawing.Point(612, 33);
            this.btn_Num_Dossier.Name = "btn_Num_Dossier";
            this.btn_Num_Dossier.Size = new System.Drawing.Size(24, 20);
            this.btn_Num_Dossier.TabIndex = 502;
            this.btn_Num_Dossier.Click += new System.EventHandler(this.btn_Num_Dossier_Click);
            // 
            // txt_Dossier_Photos
            // 
            this.txt_Dossier_Photos.CausesValidation = false;
            this.txt_Dossier_Photos.Location = new System.Drawing.Point(-1317, 241);
            this.txt_Dossier_Photos.Name = "txt_Dossier_Photos";
            this.txt_Dossier_Photos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Dossier_Photos.Properties.Appearance.Options.UseFont = true;
            this.txt_Dossier_Photos.Size = new System.Drawing.Size(142, 22);
            this.txt_Dossier_Photos.TabIndex = 501;
            this.txt_Dossier_Photos.TabStop = false;
            this.txt_Dossier_Photos.Tag = "T";
            // 
            // btn_DossierPhotos
            // 
            this.btn_DossierPhotos.Image = global::FenveTor.Properties.Resources.Pictures_32;
            this.btn_DossierPhotos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_DossierPhotos.Location = new System.Drawing.Point(674, 107);
            this.btn_DossierPhotos.Name = "btn_DossierPhotos";
            this.btn_DossierPhotos.Size = new System.Drawing.Size(38, 34);
            this.btn_DossierPhotos.TabIndex = 500;
            this.btn_DossierPhotos.Tag = "";
            this.btn_DossierPhotos.Click += new System.EventHandler(this.btn_DossierPhotos_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Location = new System.Drawing.Point(723, 90);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(50, 2);
            this.panelControl3.TabIndex = 499;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(665, 82);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(53, 16);
            this.labelControl4.TabIndex = 498;
            this.labelControl4.Text = "Dossier:";
            // 
            // panelControl2
            // 
            this.panelControl2.Location = new System.Drawing.Point(720, 13);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(50, 2);
            this.panelControl2.TabIndex = 456;
            // 
            // panelControl1
            // 
            this.panelControl1.Location = new System.Drawing.Point(656, 10);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(2, 142);
            this.panelControl1.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(663, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 16);
            this.labelControl1.TabIndex = 497;
            this.labelControl1.Text = "Alertes:";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::FenveTor.Properties.Resources.Anniversaire_32;
            this.pictureBox2.Location = new System.Drawing.Point(725, 29);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 496;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::FenveTor.Properties.Resources.Alerte_32;
            this.pictureBox1.Location = new System.Drawing.Point(664, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 495;
            this.pictureBox1.TabStop = false;
            // 
            // txt_Code_Maladie
            // 
            this.txt_Code_Maladie.EditValue = "";
            this.txt_Code_Maladie.Location = new System.Drawing.Point(375, 384);
            this.txt_Code_Maladie.Name = "txt_Code_Maladie";
            this.txt_Code_Maladie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Code_Maladie.Properties.SeparatorChar = ';';
            this.txt_Code_Maladie.Size = new System.Drawing.Size(150, 20);
            this.txt_Code_Maladie.TabIndex = 494;
            // 
            // txt_AlerteAnniversaire
            // 
            this.txt_AlerteAnniversaire.CausesValidation = false;
            this.txt_AlerteAnniversaire.Location = new System.Drawing.Point(757, 47);
            this.txt_AlerteAnniversaire.Name = "txt_AlerteAnniversaire";
            this.txt_AlerteAnniversaire.Properties.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.txt_AlerteAnniversaire.Properties.Appearance.Options.UseForeColor = true;
            this.txt_AlerteAnniversaire.Properties.Caption = "";
            this.txt_AlerteAnniversaire.Size = new System.Drawing.Size(21, 19);
            this.txt_AlerteAnniversaire.TabIndex = 493;
            this.txt_AlerteAnniversaire.Tag = "";
            // 
            // txt_AlerteRDV
            // 
            this.txt_AlerteRDV.CausesValidation = false;
            this.txt_AlerteRDV.Location = new System.Drawing.Point(695, 47);
            this.txt_AlerteRDV.Name = "txt_AlerteRDV";
            this.txt_AlerteRDV.Properties.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.txt_AlerteRDV.Properties.Appearance.Options.UseForeColor = true;
            this.txt_AlerteRDV.Properties.Caption = "";
            this.txt_AlerteRDV.Size = new System.Drawing.Size(21, 19);
            this.txt_AlerteRDV.TabIndex = 492;
            this.txt_AlerteRDV.Tag = "";
            // 
            // btn_AddProfession
            // 
            this.btn_AddProfession.Image = global::FenveTor.Properties.Resources.Plus_16;
            this.btn_AddProfession.Location = new System.Drawing.Point(748, 232);
            this.btn_AddProfession.Name = "btn_AddProfession";
            this.btn_AddProfession.Size = new System.Drawing.Size(24, 20);
            this.btn_AddProfession.TabIndex = 491;
            this.btn_AddProfession.Click += new System.EventHandler(this.btn_AddProfession_Click);
            // 
            // btn_AddVille
            // 
            this.btn_AddVille.Image = global::FenveTor.Properties.Resources.Plus_16;
            this.btn_AddVille.Location = new System.Drawing.Point(238, 389);
            this.btn_AddVille.Name = "btn_AddVille";
            this.btn_AddVille.Size = new System.Drawing.Size(24, 20);
            this.btn_AddVille.TabIndex = 490;
            this.btn_AddVille.Click += new System.EventHandler(this.btn_AddVille_Click);
            // 
            // lblMotif
            // 
            this.lblMotif.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMotif.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblMotif.Appearance.Options.UseFont = true;
            this.lblMotif.Appearance.Options.UseForeColor = true;
            this.lblMotif.Location = new System.Drawing.Point(580, 295);
            this.lblMotif.Name = "lblMotif";
            this.lblMotif.Size = new System.Drawing.Size(33, 16);
            this.lblMotif.TabIndex = 489;
            this.lblMotif.Text = "Motif:";
            // 
            // Trait3
            // 
            this.Trait3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Trait3.Location = new System.Drawing.Point(275, 14);
            this.Trait3.Name = "Trait3";
            this.Trait3.Size = new System.Drawing.Size(2, 480);
            this.Trait3.TabIndex = 488;
            // 
            // txt_Code_Note
            // 
            this.txt_Code_Note.AllowDrop = true;
            this.txt_Code_Note.CausesValidation = false;
            this.txt_Code_Note.Location = new System.Drawing.Point(638, 328);
            this.txt_Code_Note.Name = "txt_Code_Note";
            this.txt_Code_Note.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Code_Note.Size = new System.Drawing.Size(132, 20);
            this.txt_Code_Note.TabIndex = 487;
            this.txt_Code_Note.Tag = "N";
            // 
            // btn_AddDentiste
            // 
            this.btn_AddDentiste.Image = global::FenveTor.Properties.Resources.Plus_16;
            this.btn_AddDentiste.Location = new System.Drawing.Point(531, 289);
            this.btn_AddDentiste.Name = "btn_AddDentiste";
            this.btn_AddDentiste.Size = new System.Drawing.Size(24, 20);
            this.btn_AddDentiste.TabIndex = 486;
            this.btn_AddDentiste.Click += new System.EventHandler(this.btn_AddDentiste_Click);
            // 
            // btn_AddAssurance
            // 
            this.btn_AddAssurance.Image = global::FenveTor.Properties.Resources.Plus_16;
            this.btn_AddAssurance.Location = new System.Drawing.Point(531, 351);
            this.btn_AddAssurance.Name = "btn_AddAssurance";
            this.btn_AddAssurance.Size = new System.Drawing.Size(24, 20);
            this.btn_AddAssurance.TabIndex = 485;
            this.btn_AddAssurance.Click += new System.EventHandler(this.btn_AddAssurance_Click);
            // 
            // btn_AddMaladie
            // 
            this.btn_AddMaladie.Image = global::FenveTor.Properties.Resources.Plus_16;
            this.btn_AddMaladie.Location = new System.Drawing.Point(531, 385);
            this.btn_AddMaladie.Name = "btn_AddMaladie";
            this.btn_AddMaladie.Size = new System.Drawing.Size(24, 20);
            this.btn_AddMaladie.TabIndex = 484;
            this.btn_AddMaladie.Click += new System.EventHandler(this.btn_AddMaladie_Click);
            // 
            // txt_Code_Dentiste
            // 
            this.txt_Code_Dentiste.AllowDrop = true;
            this.txt_Code_Dentiste.CausesValidation = false;
            this.txt_Code_Dentiste.Location = new System.Drawing.Point(376, 289);
            this.txt_Code_Dentiste.Name = "txt_Code_Dentiste";
            this.txt_Code_Dentiste.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Code_Dentiste.Size = new System.Drawing.Size(150, 20);
            this.txt_Code_Dentiste.TabIndex = 482;
            this.txt_Code_Dentiste.Tag = "N";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(298, 291);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(68, 16);
            this.labelControl5.TabIndex = 483;
            this.labelControl5.Text = "Envoyé par:";
            // 
            // txt_EtatCivil
            // 
            this.txt_EtatCivil.AllowDrop = true;
            this.txt_EtatCivil.CausesValidation = false;
            this.txt_EtatCivil.Location = new System.Drawing.Point(376, 178);
            this.txt_EtatCivil.Name = "txt_EtatCivil";
            this.txt_EtatCivil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_EtatCivil.Size = new System.Drawing.Size(150, 20);
            this.txt_EtatCivil.TabIndex = 480;
            this.txt_EtatCivil.Tag = "N";
            // 
            // lblCivile
            // 
            this.lblCivile.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCivile.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblCivile.Appearance.Options.UseFont = true;
            this.lblCivile.Appearance.Options.UseForeColor = true;
            this.lblCivile.Location = new System.Drawing.Point(314, 180);
            this.lblCivile.Name = "lblCivile";
            this.lblCivile.Size = new System.Drawing.Size(52, 16);
            this.lblCivile.TabIndex = 481;
            this.lblCivile.Text = "Etat civil:";
            // 
            // txt_NumDossier_Pat
            // 
            this.txt_NumDossier_Pat.CausesValidation = false;
            this.txt_NumDossier_Pat.Location = new System.Drawing.Point(518, 32);
            this.txt_NumDossier_Pat.Name = "txt_NumDossier_Pat";
            this.txt_NumDossier_Pat.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_NumDossier_Pat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_NumDossier_Pat.Properties.Appearance.Options.UseBackColor = true;
            this.txt_NumDossier_Pat.Properties.Appearance.Options.UseFont = true;
            this.txt_NumDossier_Pat.Properties.ReadOnly = true;
            this.txt_NumDossier_Pat.Size = new System.Drawing.Size(91, 22);
            this.txt_NumDossier_Pat.TabIndex = 479;
            this.txt_NumDossier_Pat.TabStop = false;
            this.txt_NumDossier_Pat.Tag = "N";
            // 
            // btn_DeleteImage
            // 
            this.btn_DeleteImage.Image = global::FenveTor.Properties.Resources.Moins_16;
            this.btn_DeleteImage.Location = new System.Drawing.Point(321, 110);
            this.btn_DeleteImage.Name = "btn_DeleteImage";
            this.btn_DeleteImage.Size = new System.Drawing.Size(24, 20);
            this.btn_DeleteImage.TabIndex = 478;
            this.btn_DeleteImage.Click += new System.EventHandler(this.btn_DeleteImage_Click);
            // 
            // btn_InsererImage
            // 
            this.btn_InsererImage.Image = global::FenveTor.Properties.Resources.Plus_16;
            this.btn_InsererImage.Location = new System.Drawing.Point(293, 110);
            this.btn_InsererImage.Name = "btn_InsererImage";
            this.btn_InsererImage.Size = new System.Drawing.Size(24, 20);
            this.btn_InsererImage.TabIndex = 477;
            this.btn_InsererImage.Click += new System.EventHandler(this.btn_InsererImage_Click);
            // 
            // lblArchiver
            // 
            this.lblArchiver.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArchiver.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblArchiver.Appearance.Options.UseFont = true;
            this.lblArchiver.Appearance.Options.UseForeColor = true;
            this.lblArchiver.Location = new System.Drawing.Point(620, 389);
            this.lblArchiver.Name = "lblArchiver";
            this.lblArchiver.Size = new System.Drawing.Size(52, 16);
            this.lblArchiver.TabIndex = 476;
            this.lblArchiver.Text = "Archiver:";
            // 
            // txt_Sit_Patient
            // 
            this.txt_Sit_Patient.AllowDrop = true;
            this.txt_Sit_Patient.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.txt_Sit_Patient.CausesValidation = false;
            this.txt_Sit_Patient.Location = new System.Drawing.Point(376, 238);
            this.txt_Sit_Patient.Name = "txt_Sit_Patient";
            this.txt_Sit_Patient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Sit_Patient.Size = new System.Drawing.Size(150, 20);
            this.txt_Sit_Patient.TabIndex = 443;
            this.txt_Sit_Patient.Tag = "T";
            // 
            // lblSituation
            // 
            this.lblSituation.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSituation.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblSituation.Appearance.Options.UseFont = true;
            this.lblSituation.Appearance.Options.UseForeColor = true;
            this.lblSituation.Location = new System.Drawing.Point(311, 239);
            this.lblSituation.Name = "lblSituation";
            this.lblSituation.Size = new System.Drawing.Size(55, 16);
            this.lblSituation.TabIndex = 475;
            this.lblSituation.Text = "Situation:";
            // 
            // txt_Sexe
            // 
            this.txt_Sexe.AllowDrop = true;
            this.txt_Sexe.CausesValidation = false;
            this.txt_Sexe.Location = new System.Drawing.Point(376, 208);
            this.txt_Sexe.Name = "txt_Sexe";
            this.txt_Sexe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Sexe.Size = new System.Drawing.Size(150, 20);
            this.txt_Sexe.TabIndex = 442;
            this.txt_Sexe.Tag = "N";
            // 
            // lblSexe
            // 
            this.lblSexe.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSexe.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblSexe.Appearance.Options.UseFont = true;
            this.lblSexe.Appearance.Options.UseForeColor = true;
            this.lblSexe.Location = new System.Drawing.Point(333, 209);
            this.lblSexe.Name = "lblSexe";
            this.lblSexe.Size = new System.Drawing.Size(33, 16);
            this.lblSexe.TabIndex = 474;
            this.lblSexe.Text = "Sexe:";
            // 
            // lblSituations
            // 
            this.lblSituations.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSituations.Appearance.Options.UseFont = true;
            this.lblSituations.Location = new System.Drawing.Point(287, 153);
            this.lblSituations.Name = "lblSituations";
            this.lblSituations.Size = new System.Drawing.Size(70, 16);
            this.lblSituations.TabIndex = 473;
            this.lblSituations.Text = "Situations:";
            // 
            // Trait10
            // 
            this.Trait10.Location = new System.Drawing.Point(360, 162);
            this.Trait10.Name = "Trait10";
            this.Trait10.Size = new System.Drawing.Size(195, 2);
            this.Trait10.TabIndex = 472;
            // 
            // txt_Archiver
            // 
            this.txt_Archiver.CausesValidation = false;
            this.txt_Archiver.Location = new System.Drawing.Point(678, 390);
            this.txt_Archiver.Name = "txt_Archiver";
            this.txt_Archiver.Properties.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.txt_Archiver.Properties.Appearance.Options.UseForeColor = true;
            this.txt_Archiver.Properties.Caption = "";
            this.txt_Archiver.Size = new System.Drawing.Size(21, 19);
            this.txt_Archiver.TabIndex = 449;
            this.txt_Archiver.Tag = "N";
            // 
            // lblRetenir
            // 
            this.lblRetenir.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetenir.Appearance.Options.UseFont = true;
            this.lblRetenir.Location = new System.Drawing.Point(284, 412);
            this.lblRetenir.Name = "lblRetenir";
            this.lblRetenir.Size = new System.Drawing.Size(53, 16);
            this.lblRetenir.TabIndex = 471;
            this.lblRetenir.Text = "Retenir:";
            // 
            // Trait9
            // 
            this.Trait9.Location = new System.Drawing.Point(346, 274);
            this.Trait9.Name = "Trait9";
            this.Trait9.Size = new System.Drawing.Size(215, 2);
            this.Trait9.TabIndex = 470;
            // 
            // lblAutres
            // 
            this.lblAutres.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutres.Appearance.Options.UseFont = true;
            this.lblAutres.Location = new System.Drawing.Point(288, 265);
            this.lblAutres.Name = "lblAutres";
            this.lblAutres.Size = new System.Drawing.Size(50, 16);
            this.lblAutres.TabIndex = 469;
            this.lblAutres.Text = "Autres:";
            // 
            // Trait8
            // 
            this.Trait8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Trait8.Location = new System.Drawing.Point(341, 421);
            this.Trait8.Name = "Trait8";
            this.Trait8.Size = new System.Drawing.Size(432, 2);
            this.Trait8.TabIndex = 457;
            // 
            // txt_Code_Mutuelle
            // 
            this.txt_Code_Mutuelle.AllowDrop = true;
            this.txt_Code_Mutuelle.CausesValidation = false;
            this.txt_Code_Mutuelle.Location = new System.Drawing.Point(376, 351);
            this.txt_Code_Mutuelle.Name = "txt_Code_Mutuelle";
            this.txt_Code_Mutuelle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Code_Mutuelle.Size = new System.Drawing.Size(150, 20);
            this.txt_Code_Mutuelle.TabIndex = 445;
            this.txt_Code_Mutuelle.Tag = "N";
            // 
            // lblCouvertureSociale
            // 
            this.lblCouvertureSociale.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCouvertureSociale.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblCouvertureSociale.Appearance.Options.UseFont = true;
            this.lblCouvertureSociale.Appearance.Options.UseForeColor = true;
            this.lblCouvertureSociale.Location = new System.Drawing.Point(302, 352);
            this.lblCouvertureSociale.Name = "lblCouvertureSociale";
            this.lblCouvertureSociale.Size = new System.Drawing.Size(64, 16);
            this.lblCouvertureSociale.TabIndex = 468;
            this.lblCouvertureSociale.Text = "Assurance:";
            // 
            // lblMaladie
            // 
            this.lblMaladie.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaladie.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblMaladie.Appearance.Options.UseFont = true;
            this.lblMaladie.Appearance.Options.UseForeColor = true;
            this.lblMaladie.Location = new System.Drawing.Point(316, 385);
            this.lblMaladie.Name = "lblMaladie";
            this.lblMaladie.Size = new System.Drawing.Size(53, 16);
            this.lblMaladie.TabIndex = 467;
            this.lblMaladie.Text = "Maladie: ";
            // 
            // txt_Retenir
            // 
            this.txt_Retenir.AllowDrop = true;
            this.txt_Retenir.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Retenir.CausesValidation = false;
            this.txt_Retenir.EditValue = "";
            this.txt_Retenir.Location = new System.Drawing.Point(284, 434);
            this.txt_Retenir.Name = "txt_Retenir";
            this.txt_Retenir.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Retenir.Properties.Appearance.Options.UseFont = true;
            this.txt_Retenir.Size = new System.Drawing.Size(487, 57);
            this.txt_Retenir.TabIndex = 450;
            // 
            // Trait7
            // 
            this.Trait7.Location = new System.Drawing.Point(568, 162);
            this.Trait7.Name = "Trait7";
            this.Trait7.Size = new System.Drawing.Size(2, 252);
            this.Trait7.TabIndex = 1;
            // 
            // lblResultat
            // 
            this.lblResultat.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResultat.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblResultat.Appearance.Options.UseFont = true;
            this.lblResultat.Appearance.Options.UseForeColor = true;
            this.lblResultat.Location = new System.Drawing.Point(580, 329);
            this.lblResultat.Name = "lblResultat";
            this.lblResultat.Size = new System.Drawing.Size(51, 16);
            this.lblResultat.TabIndex = 466;
            this.lblResultat.Text = "Résultat:";
            // 
            // lblDateFermeture
            // 
            this.lblDateFermeture.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateFermeture.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblDateFermeture.Appearance.Options.UseFont = true;
            this.lblDateFermeture.Appearance.Options.UseForeColor = true;
            this.lblDateFermeture.Location = new System.Drawing.Point(580, 360);
            this.lblDateFermeture.Name = "lblDateFermeture";
            this.lblDateFermeture.Size = new System.Drawing.Size(92, 16);
            this.lblDateFermeture.TabIndex = 465;
            this.lblDateFermeture.Text = "Date fermuture:";
            // 
            // txt_Code_Motif
            // 
            this.txt_Code_Motif.CausesValidation = false;
            this.txt_Code_Motif.Location = new System.Drawing.Point(636, 294);
            this.txt_Code_Motif.Name = "txt_Code_Motif";
            this.txt_Code_Motif.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Code_Motif.Size = new System.Drawing.Size(135, 20);
            this.txt_Code_Motif.TabIndex = 447;
            this.txt_Code_Motif.Tag = "N";
            // 
            // txt_Date_Close
            // 
            this.txt_Date_Close.CausesValidation = false;
            this.txt_Date_Close.EditValue = null;
            this.txt_Date_Close.Location = new System.Drawing.Point(678, 359);
            this.txt_Date_Close.Name = "txt_Date_Close";
            this.txt_Date_Close.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Date_Close.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_Date_Close.Size = new System.Drawing.Size(92, 20);
            this.txt_Date_Close.TabIndex = 448;
            this.txt_Date_Close.Tag = "N";
            // 
            // lblCloseDoc
            // 
            this.lblCloseDoc.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCloseDoc.Appearance.ForeColor = System.Drawing.Color.Tomato;
            this.lblCloseDoc.Appearance.Options.UseFont = true;
            this.lblCloseDoc.Appearance.Options.UseForeColor = true;
            this.lblCloseDoc.Location = new System.Drawing.Point(580, 264);
            this.lblCloseDoc.Name = "lblCloseDoc";
            this.lblCloseDoc.Size = new System.Drawing.Size(143, 16);
            this.lblCloseDoc.TabIndex = 458;
            this.lblCloseDoc.Text = "Fermeture de dossier:";
            // 
            // lblDateOuverture
            // 
            this.lblDateOuverture.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateOuverture.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblDateOuverture.Appearance.Options.UseFont = true;
            this.lblDateOuverture.Appearance.Options.UseForeColor = true;
            this.lblDateOuverture.Location = new System.Drawing.Point(407, 96);
            this.lblDateOuverture.Name = "lblDateOuverture";
            this.lblDateOuverture.Size = new System.Drawing.Size(100, 16);
            this.lblDateOuverture.TabIndex = 464;
            this.lblDateOuverture.Text = "Date d\'ouverture:";
            // 
            // lblDebutTraitement
            // 
            this.lblDebutTraitement.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDebutTraitement.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblDebutTraitement.Appearance.Options.UseFont = true;
            this.lblDebutTraitement.Appearance.Options.UseForeColor = true;
            this.lblDebutTraitement.Location = new System.Drawing.Point(404, 125);
            this.lblDebutTraitement.Name = "lblDebutTraitement";
            this.lblDebutTraitement.Size = new System.Drawing.Size(105, 16);
            this.lblDebutTraitement.TabIndex = 463;
            this.lblDebutTraitement.Text = "Début Traitement:";
            // 
            // lblNumDossier
            // 
            this.lblNumDossier.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumDossier.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblNumDossier.Appearance.Options.UseFont = true;
            this.lblNumDossier.Appearance.Options.UseForeColor = true;
            this.lblNumDossier.Location = new System.Drawing.Point(441, 35);
            this.lblNumDossier.Name = "lblNumDossier";
            this.lblNumDossier.Size = new System.Drawing.Size(65, 16);
            this.lblNumDossier.TabIndex = 462;
            this.lblNumDossier.Text = "N° Dossier:";
            // 
            // txt_Date_Debut_Trait
            // 
            this.txt_Date_Debut_Trait.CausesValidation = false;
            this.txt_Date_Debut_Trait.EditValue = null;
            this.txt_Date_Debut_Trait.Location = new System.Drawing.Point(518, 124);
            this.txt_Date_Debut_Trait.Name = "txt_Date_Debut_Trait";
            this.txt_Date_Debut_Trait.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Date_Debut_Trait.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_Date_Debut_Trait.Size = new System.Drawing.Size(119, 20);
            this.txt_Date_Debut_Trait.TabIndex = 452;
            // 
            // txt_DateDossier_Pat
            // 
            this.txt_DateDossier_Pat.CausesValidation = false;
            this.txt_DateDossier_Pat.EditValue = null;
            this.txt_DateDossier_Pat.Location = new System.Drawing.Point(518, 95);
            this.txt_DateDossier_Pat.Name = "txt_DateDossier_Pat";
            this.txt_DateDossier_Pat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DateDossier_Pat.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DateDossier_Pat.Size = new System.Drawing.Size(119, 20);
            this.txt_DateDossier_Pat.TabIndex = 451;
            // 
            // Trait5
            // 
            this.Trait5.Location = new System.Drawing.Point(549, 14);
            this.Trait5.Name = "Trait5";
            this.Trait5.Size = new System.Drawing.Size(100, 2);
            this.Trait5.TabIndex = 455;
            // 
            // lblOpenDoc
            // 
            this.lblOpenDoc.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpenDoc.Appearance.Options.UseFont = true;
            this.lblOpenDoc.Location = new System.Drawing.Point(402, 5);
            this.lblOpenDoc.Name = "lblOpenDoc";
            this.lblOpenDoc.Size = new System.Drawing.Size(143, 16);
            this.lblOpenDoc.TabIndex = 453;
            this.lblOpenDoc.Text = "Ouverture de dossier:";
            // 
            // txt_Profession
            // 
            this.txt_Profession.CausesValidation = false;
            this.txt_Profession.Location = new System.Drawing.Point(580, 232);
            this.txt_Profession.Name = "txt_Profession";
            this.txt_Profession.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Profession.Size = new System.Drawing.Size(162, 20);
            this.txt_Profession.TabIndex = 446;
            this.txt_Profession.Tag = "N";
            // 
            // lblFontions
            // 
            this.lblFontions.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFontions.Appearance.Options.UseFont = true;
            this.lblFontions.Location = new System.Drawing.Point(580, 207);
            this.lblFontions.Name = "lblFontions";
            this.lblFontions.Size = new System.Drawing.Size(66, 16);
            this.lblFontions.TabIndex = 461;
            this.lblFontions.Text = "Fonctions:";
            // 
            // Image_Patient
            // 
            this.Image_Patient.AllowDrop = true;
            this.Image_Patient.Location = new System.Drawing.Point(297, 13);
            this.Image_Patient.Name = "Image_Patient";
            this.Image_Patient.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Image_Patient.Properties.Appearance.Options.UseBackColor = true;
            this.Image_Patient.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Image_Patient.Properties.ReadOnly = true;
            this.Image_Patient.Properties.ShowMenu = false;
            this.Image_Patient.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Image_Patient.Size = new System.Drawing.Size(90, 90);
            this.Image_Patient.TabIndex = 460;
            // 
            // btnImage
            // 
            this.btnImage.Location = new System.Drawing.Point(293, 9);
            this.btnImage.Name = "btnImage";
            this.btnImage.Size = new System.Drawing.Size(98, 98);
            this.btnImage.TabIndex = 459;
            // 
            // Trait4
            // 
            this.Trait4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Trait4.Location = new System.Drawing.Point(648, 216);
            this.Trait4.Name = "Trait4";
            this.Trait4.Size = new System.Drawing.Size(125, 2);
            this.Trait4.TabIndex = 456;
            // 
            // txt_DateNaissance_Pat
            // 
            this.txt_DateNaissance_Pat.CausesValidation = false;
            this.txt_DateNaissance_Pat.EditValue = null;
            this.txt_DateNaissance_Pat.Location = new System.Drawing.Point(118, 109);
            this.txt_DateNaissance_Pat.Name = "txt_DateNaissance_Pat";
            this.txt_DateNaissance_Pat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DateNaissance_Pat.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DateNaissance_Pat.Size = new System.Drawing.Size(144, 20);
            this.txt_DateNaissance_Pat.TabIndex = 441;
            // 
            // txt_Adresse_Pat
            // 
            this.txt_Adresse_Pat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_Adresse_Pat.CausesValidation = false;
            this.txt_Adresse_Pat.EditValue = "";
            this.txt_Adresse_Pat.Location = new System.Drawing.Point(25, 435);
            this.txt_Adresse_Pat.Name = "txt_Adresse_Pat";
            this.txt_Adresse_Pat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Adresse_Pat.Properties.Appearance.Options.UseFont = true;
            this.txt_Adresse_Pat.Size = new System.Drawing.Size(235, 56);
            this.txt_Adresse_Pat.TabIndex = 440;
            // 
            // Trait11
            // 
            this.Trait11.Location = new System.Drawing.Point(64, 15);
            this.Trait11.Name = "Trait11";
            this.Trait11.Size = new System.Drawing.Size(205, 2);
            this.Trait11.TabIndex = 439;
            // 
            // lblNomPatient
            // 
            this.lblNomPatient.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomPatient.Appearance.Options.UseFont = true;
            this.lblNomPatient.Location = new System.Drawing.Point(9, 7);
            this.lblNomPatient.Name = "lblNomPatient";
            this.lblNomPatient.Size = new System.Drawing.Size(52, 16);
            this.lblNomPatient.TabIndex = 438;
            this.lblNomPatient.Text = "Patient:";
            // 
            // lblEmail
            // 
            this.lblEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblEmail.Appearance.Options.UseFont = true;
            this.lblEmail.Appearance.Options.UseForeColor = true;
            this.lblEmail.Location = new System.Drawing.Point(26, 334);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(36, 16);
            this.lblEmail.TabIndex = 437;
            this.lblEmail.Text = "Email:";
            // 
            // txt_Email_Pat
            // 
            this.txt_Email_Pat.CausesValidation = false;
            this.txt_Email_Pat.Location = new System.Drawing.Point(24, 352);
            this.txt_Email_Pat.Name = "txt_Email_Pat";
            this.txt_Email_Pat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Email_Pat.Properties.Appearance.Options.UseFont = true;
            this.txt_Email_Pat.Size = new System.Drawing.Size(236, 22);
            this.txt_Email_Pat.TabIndex = 423;
            this.txt_Email_Pat.TabStop = false;
            this.txt_Email_Pat.Tag = "T";
            // 
            // lblAdresse
            // 
            this.lblAdresse.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdresse.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblAdresse.Appearance.Options.UseFont = true;
            this.lblAdresse.Appearance.Options.UseForeColor = true;
            this.lblAdresse.Location = new System.Drawing.Point(26, 418);
            this.lblAdresse.Name = "lblAdresse";
            this.lblAdresse.Size = new System.Drawing.Size(51, 16);
            this.lblAdresse.TabIndex = 436;
            this.lblAdresse.Text = "Adresse:";
            // 
            // lblVille
            // 
            this.lblVille.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVille.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblVille.Appearance.Options.UseFont = true;
            this.lblVille.Appearance.Options.UseForeColor = true;
            this.lblVille.Location = new System.Drawing.Point(26, 390);
            this.lblVille.Name = "lblVille";
            this.lblVille.Size = new System.Drawing.Size(29, 16);
            this.lblVille.TabIndex = 435;
            this.lblVille.Text = "Ville:";
            // 
            // txt_Ville_Pat
            // 
            this.txt_Ville_Pat.Location = new System.Drawing.Point(61, 389);
            this.txt_Ville_Pat.Name = "txt_Ville_Pat";
            this.txt_Ville_Pat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Ville_Pat.Size = new System.Drawing.Size(171, 20);
            this.txt_Ville_Pat.TabIndex = 424;
            this.txt_Ville_Pat.Tag = "N";
            // 
            // Trait2
            // 
            this.Trait2.Location = new System.Drawing.Point(75, 320);
            this.Trait2.Name = "Trait2";
            this.Trait2.Size = new System.Drawing.Size(196, 2);
            this.Trait2.TabIndex = 434;
            // 
            // Trait1
            // 
            this.Trait1.Location = new System.Drawing.Point(140, 163);
            this.Trait1.Name = "Trait1";
            this.Trait1.Size = new System.Drawing.Size(132, 2);
            this.Trait1.TabIndex = 433;
            // 
            // lblAdresses
            // 
            this.lblAdresses.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdresses.Appearance.Options.UseFont = true;
            this.lblAdresses.Location = new System.Drawing.Point(9, 311);
            this.lblAdresses.Name = "lblAdresses";
            this.lblAdresses.Size = new System.Drawing.Size(66, 16);
            this.lblAdresses.TabIndex = 432;
            this.lblAdresses.Text = "Adresses:";
            // 
            // lblTelMaison
            // 
            this.lblTelMaison.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelMaison.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTelMaison.Appearance.Options.UseFont = true;
            this.lblTelMaison.Appearance.Options.UseForeColor = true;
            this.lblTelMaison.Location = new System.Drawing.Point(37, 231);
            this.lblTelMaison.Name = "lblTelMaison";
            this.lblTelMaison.Size = new System.Drawing.Size(71, 16);
            this.lblTelMaison.TabIndex = 431;
            this.lblTelMaison.Text = "Tél. Maison:";
            // 
            // lblPrenom
            // 
            this.lblPrenom.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrenom.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblPrenom.Appearance.Options.UseFont = true;
            this.lblPrenom.Appearance.Options.UseForeColor = true;
            this.lblPrenom.Location = new System.Drawing.Point(25, 76);
            this.lblPrenom.Name = "lblPrenom";
            this.lblPrenom.Size = new System.Drawing.Size(54, 16);
            this.lblPrenom.TabIndex = 430;
            this.lblPrenom.Text = "Prénom:";
            // 
            // lblTelBureau
            // 
            this.lblTelBureau.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelBureau.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTelBureau.Appearance.Options.UseFont = true;
            this.lblTelBureau.Appearance.Options.UseForeColor = true;
            this.lblTelBureau.Location = new System.Drawing.Point(38, 273);
            this.lblTelBureau.Name = "lblTelBureau";
            this.lblTelBureau.Size = new System.Drawing.Size(71, 16);
            this.lblTelBureau.TabIndex = 429;
            this.lblTelBureau.Text = "Tél. Bureau:";
            // 
            // lblTelPat
            // 
            this.lblTelPat.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelPat.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTelPat.Appearance.Options.UseFont = true;
            this.lblTelPat.Appearance.Options.UseForeColor = true;
            this.lblTelPat.Location = new System.Drawing.Point(36, 189);
            this.lblTelPat.Name = "lblTelPat";
            this.lblTelPat.Size = new System.Drawing.Size(70, 16);
            this.lblTelPat.TabIndex = 428;
            this.lblTelPat.Text = "Tél. patient:";
            // 
            // lblNumTel
            // 
            this.lblNumTel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumTel.Appearance.Options.UseFont = true;
            this.lblNumTel.Location = new System.Drawing.Point(9, 154);
            this.lblNumTel.Name = "lblNumTel";
            this.lblNumTel.Size = new System.Drawing.Size(130, 16);
            this.lblNumTel.TabIndex = 427;
            this.lblNumTel.Text = "Numéros téléphone:";
            // 
            // lblDateNaissance
            // 
            this.lblDateNaissance.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateNaissance.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblDateNaissance.Appearance.Options.UseFont = true;
            this.lblDateNaissance.Appearance.Options.UseForeColor = true;
            this.lblDateNaissance.Location = new System.Drawing.Point(25, 111);
            this.lblDateNaissance.Name = "lblDateNaissance";
            this.lblDateNaissance.Size = new System.Drawing.Size(91, 16);
            this.lblDateNaissance.TabIndex = 426;
            this.lblDateNaissance.Text = "Date naissance:";
            // 
            // txt_TelBureau_Pat
            // 
            this.txt_TelBureau_Pat.CausesValidation = false;
            this.txt_TelBureau_Pat.Location = new System.Drawing.Point(118, 270);
            this.txt_TelBureau_Pat.Name = "txt_TelBureau_Pat";
            this.txt_TelBureau_Pat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_TelBureau_Pat.Properties.Appearance.Options.UseFont = true;
            this.txt_TelBureau_Pat.Size = new System.Drawing.Size(142, 22);
            this.txt_TelBureau_Pat.TabIndex = 422;
            this.txt_TelBureau_Pat.TabStop = false;
            this.txt_TelBureau_Pat.Tag = "T";
            // 
            // txt_TelDomicile_Pat
            // 
            this.txt_TelDomicile_Pat.CausesValidation = false;
            this.txt_TelDomicile_Pat.Location = new System.Drawing.Point(118, 228);
            this.txt_TelDomicile_Pat.Name = "txt_TelDomicile_Pat";
            this.txt_TelDomicile_Pat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_TelDomicile_Pat.Properties.Appearance.Options.UseFont = true;
            this.txt_TelDomicile_Pat.Size = new System.Drawing.Size(142, 22);
            this.txt_TelDomicile_Pat.TabIndex = 421;
            this.txt_TelDomicile_Pat.TabStop = false;
            this.txt_TelDomicile_Pat.Tag = "T";
            // 
            // txt_TelGSM_Pat
            // 
            this.txt_TelGSM_Pat.CausesValidation = false;
            this.txt_TelGSM_Pat.EditValue = "";
            this.txt_TelGSM_Pat.Location = new System.Drawing.Point(118, 187);
            this.txt_TelGSM_Pat.Name = "txt_TelGSM_Pat";
            this.txt_TelGSM_Pat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_TelGSM_Pat.Properties.Appearance.Options.UseFont = true;
            this.txt_TelGSM_Pat.Size = new System.Drawing.Size(142, 22);
            this.txt_TelGSM_Pat.TabIndex = 420;
            this.txt_TelGSM_Pat.TabStop = false;
            this.txt_TelGSM_Pat.Tag = "T";
            // 
            // txt_Prenom_Pat
            // 
            this.txt_Prenom_Pat.CausesValidation = false;
            this.txt_Prenom_Pat.EditValue = "";
            this.txt_Prenom_Pat.Location = new System.Drawing.Point(89, 75);
            this.txt_Prenom_Pat.Name = "txt_Prenom_Pat";
            this.txt_Prenom_Pat.Size = new System.Drawing.Size(173, 20);
            this.txt_Prenom_Pat.TabIndex = 419;
            this.txt_Prenom_Pat.TabStop = false;
            this.txt_Prenom_Pat.Tag = "T";
            // 
            // lblNom
            // 
            this.lblNom.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNom.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblNom.Appearance.Options.UseFont = true;
            this.lblNom.Appearance.Options.UseForeColor = true;
            this.lblNom.Location = new System.Drawing.Point(27, 40);
            this.lblNom.Name = "lblNom";
            this.lblNom.Size = new System.Drawing.Size(32, 16);
            this.lblNom.TabIndex = 425;
            this.lblNom.Text = "Nom:";
            // 
            // txt_Nom_Pat
            // 
            this.txt_Nom_Pat.CausesValidation = false;
            this.txt_Nom_Pat.EditValue = "";
            this.txt_Nom_Pat.Location = new System.Drawing.Point(89, 39);
            this.txt_Nom_Pat.Name = "txt_Nom_Pat";
            this.txt_Nom_Pat.Size = new System.Drawing.Size(173, 20);
            this.txt_Nom_Pat.TabIndex = 418;
            this.txt_Nom_Pat.TabStop = false;
            this.txt_Nom_Pat.Tag = "T";
            // 
            // PC_Footer
            // 
            this.PC_Footer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PC_Footer.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PC_Footer.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.PC_Footer.Appearance.Options.UseFont = true;
            this.PC_Footer.Appearance.Options.UseForeColor = true;
            this.PC_Footer.Appearance.Options.UseTextOptions = true;
            this.PC_Footer.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PC_Footer.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.PC_Footer.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.PC_Footer.Controls.Add(this.Cmd_Refresh);
            this.PC_Footer.Controls.Add(this.Cmd_Supprimer);
            this.PC_Footer.Controls.Add(this.Cmd_Effacer);
            this.PC_Footer.Controls.Add(this.Cmd_Rechercher);
            this.PC_Footer.Controls.Add(this.Cmd_Dossier);
            this.PC_Footer.Controls.Add(this.Cmd_Enregistrer);
            this.PC_Footer.Controls.Add(this.Cmd_New);
            this.PC_Footer.Location = new System.Drawing.Point(246, 560);
            this.PC_Footer.Name = "PC_Footer";
            this.PC_Footer.Size = new System.Drawing.Size(777, 50);
            this.PC_Footer.TabIndex = 380;
            // 
            // Cmd_Refresh
            // 
            toolTipTitleItem1.Text = "Actualiser la liste des patients";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.Cmd_Refresh.Image = global::FenveTor.Properties.Resources.Refresh_32;
            this.Cmd_Refresh.Location = new System.Drawing.Point(61, 5);
            this.Cmd_Refresh.Name = "Cmd_Refresh";
            this.Cmd_Refresh.Size = new System.Drawing.Size(40, 40);
            this.Cmd_Refresh.SuperTip = superToolTip1;
            this.Cmd_Refresh.TabIndex = 14;
            this.Cmd_Refresh.Click += new System.EventHandler(this.Cmd_Refresh_Click);
            // 
            // Cmd_Supprimer
            // 
            toolTipTitleItem2.Text = "Supprimer un patient";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.Cmd_Supprimer.Image = global::FenveTor.Properties.Resources.Delete_32;
            this.Cmd_Supprimer.Location = new System.Drawing.Point(469, 6);
            this.Cmd_Supprimer.Name = "Cmd_Supprimer";
            this.Cmd_Supprimer.Size = new System.Drawing.Size(40, 40);
            this.Cmd_Supprimer.SuperTip = superToolTip2;
            this.Cmd_Supprimer.TabIndex = 13;
            this.Cmd_Supprimer.Click += new System.EventHandler(this.Cmd_Supprimer_Click);
            // 
            // Cmd_Effacer
            // 
            toolTipTitleItem3.Text = "Effacer le formulaire";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.Cmd_Effacer.Image = global::FenveTor.Properties.Resources.Eraser_32;
            this.Cmd_Effacer.Location = new System.Drawing.Point(112, 5);
            this.Cmd_Effacer.Name = "Cmd_Effacer";
            this.Cmd_Effacer.Size = new System.Drawing.Size(40, 40);
            this.Cmd_Effacer.SuperTip = superToolTip3;
            this.Cmd_Effacer.TabIndex = 12;
            this.Cmd_Effacer.Click += new System.EventHandler(this.Cmd_Effacer_Click);
            // 
            // Cmd_Rechercher
            // 
            toolTipTitleItem4.Text = "Rechercher un patient";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.Cmd_Rechercher.Image = global::FenveTor.Properties.Resources.Find_32;
            this.Cmd_Rechercher.Location = new System.Drawing.Point(163, 5);
            this.Cmd_Rechercher.Name = "Cmd_Rechercher";
            this.Cmd_Rechercher.Size = new System.Drawing.Size(40, 40);
            this.Cmd_Rechercher.SuperTip = superToolTip4;
            this.Cmd_Rechercher.TabIndex = 11;
            this.Cmd_Rechercher.Click += new System.EventHandler(this.Cmd_Rechercher_Click);
            // 
            // Cmd_Dossier
            // 
            this.Cmd_Dossier.Enabled = false;
            toolTipTitleItem5.Text = "Ouvrir le dossier du patient";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.Cmd_Dossier.Image = global::FenveTor.Properties.Resources.DocumentsPat_32;
            this.Cmd_Dossier.Location = new System.Drawing.Point(729, 5);
            this.Cmd_Dossier.Name = "Cmd_Dossier";
            this.Cmd_Dossier.Size = new System.Drawing.Size(40, 40);
            this.Cmd_Dossier.SuperTip = superToolTip5;
            this.Cmd_Dossier.TabIndex = 10;
            this.Cmd_Dossier.Click += new System.EventHandler(this.cmd_Ouvrir_Dossier_Click);
            // 
            // Cmd_Enregistrer
            // 
            toolTipTitleItem6.Text = "Enregistrer les modifications";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.Cmd_Enregistrer.Image = global::FenveTor.Properties.Resources.Save_32;
            this.Cmd_Enregistrer.Location = new System.Drawing.Point(213, 5);
            this.Cmd_Enregistrer.Name = "Cmd_Enregistrer";
            this.Cmd_Enregistrer.Size = new System.Drawing.Size(40, 40);
            this.Cmd_Enregistrer.SuperTip = superToolTip6;
            this.Cmd_Enregistrer.TabIndex = 9;
            this.Cmd_Enregistrer.Click += new System.EventHandler(this.Cmd_Enregistrer_Click);
            // 
            // Cmd_New
            // 
            toolTipTitleItem7.Text = "Ajouter un nouveau patient";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.Cmd_New.Image = global::FenveTor.Properties.Resources.New_32;
            this.Cmd_New.Location = new System.Drawing.Point(10, 5);
            this.Cmd_New.Name = "Cmd_New";
            this.Cmd_New.Size = new System.Drawing.Size(40, 40);
            this.Cmd_New.SuperTip = superToolTip7;
            this.Cmd_New.TabIndex = 7;
            this.Cmd_New.Click += new System.EventHandler(this.Cmd_New_Click);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsList;
            this.navBarGroup1.LargeImage = global::FenveTor.Properties.Resources.Patient_32;
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.NavigationPaneVisible = false;
            // 
            // chk_Archiver2
            // 
            this.chk_Archiver2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chk_Archiver2.CausesValidation = false;
            this.chk_Archiver2.Location = new System.Drawing.Point(5, 589);
            this.chk_Archiver2.Name = "chk_Archiver2";
            this.chk_Archiver2.Properties.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.chk_Archiver2.Properties.Appearance.Options.UseForeColor = true;
            this.chk_Archiver2.Properties.Caption = "";
            this.chk_Archiver2.Size = new System.Drawing.Size(21, 19);
            this.chk_Archiver2.TabIndex = 477;
            this.chk_Archiver2.Tag = "";
            this.chk_Archiver2.CheckedChanged += new System.EventHandler(this.chk_Archiver2_CheckedChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(25, 591);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(176, 14);
            this.labelControl6.TabIndex = 478;
            this.labelControl6.Text = "Afficher les patients archivés";
            // 
            // FrmPatients
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 618);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.chk_Archiver2);
            this.Controls.Add(this.PC_Footer);
            this.Controls.Add(this.PC_Contacts);
            this.Controls.Add(this.PC_Message);
            this.Controls.Add(this.GC_Patients);
            this.Name = "FrmPatients";
            this.Text = "Patients";
            ((System.ComponentModel.ISupportInitialize)(this.GC_Patients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Message)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Contacts)).EndInit();
            this.PC_Contacts.ResumeLayout(false);
            this.PC_Contacts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Dossier_Radios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code_Dentiste2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NumRadio_Pat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code_Motif_Ouverture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Dossier_Photos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code_Maladie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AlerteAnniversaire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AlerteRDV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trait3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code_Note.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code_Dentiste.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EtatCivil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NumDossier_Pat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sit_Patient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sexe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trait10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Archiver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trait9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trait8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code_Mutuelle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Retenir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trait7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code_Motif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Date_Close.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Date_Close.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Date_Debut_Trait.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Date_Debut_Trait.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateDossier_Pat.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateDossier_Pat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trait5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Profession.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Image_Patient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trait4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateNaissance_Pat.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateNaissance_Pat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Adresse_Pat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trait11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email_Pat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Ville_Pat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trait2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trait1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TelBureau_Pat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TelDomicile_Pat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TelGSM_Pat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Prenom_Pat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Nom_Pat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Footer)).EndInit();
            this.PC_Footer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_Archiver2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
