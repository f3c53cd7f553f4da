using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace FenveTor
{
    public class FrmPatients2 : UserControl
    {
        #region Composants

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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            this.PC_Message = new DevExpress.XtraEditors.PanelControl();
            this.PC_Contacts = new DevExpress.XtraEditors.PanelControl();
            this.txt_Dossier_Radios = new DevExpress.XtraEditors.TextEdit();
            this.btn_DossierRadios = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Code_Dentiste2 = new DevExpress.XtraEditors.TextEdit();
            this.txt_NumRadio_Pat = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.txt_Code_Motif_Ouverture = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.btn_AddMotif = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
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
            this.Cmd_Enregistrer = new DevExpress.XtraEditors.SimpleButton();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Message)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Contacts)).BeginInit();
            this.PC_Contacts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Dossier_Radios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code_Dentiste2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NumRadio_Pat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code_Motif_Ouverture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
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
            this.SuspendLayout();
            // 
            // PC_Message
            // 
            this.PC_Message.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PC_Message.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PC_Message.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.PC_Message.Appearance.Options.UseFont = true;
            this.PC_Message.Appearance.Options.UseForeColor = true;
            this.PC_Message.Appearance.Options.UseTextOptions = true;
            this.PC_Message.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PC_Message.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.PC_Message.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.PC_Message.Location = new System.Drawing.Point(10, 12);
            this.PC_Message.Name = "PC_Message";
            this.PC_Message.Size = new System.Drawing.Size(777, 32);
            this.PC_Message.TabIndex = 378;
            // 
            // PC_Contacts
            // 
            this.PC_Contacts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.PC_Contacts.Controls.Add(this.panelControl4);
            this.PC_Contacts.Controls.Add(this.txt_Code_Motif_Ouverture);
            this.PC_Contacts.Controls.Add(this.btn_AddMotif);
            this.PC_Contacts.Controls.Add(this.labelControl2);
            this.PC_Contacts.Controls.Add(this.panelControl5);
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
            this.PC_Contacts.Location = new System.Drawing.Point(10, 50);
            this.PC_Contacts.Name = "PC_Contacts";
            this.PC_Contacts.Size = new System.Drawing.Size(777, 504);
            this.PC_Contacts.TabIndex = 379;
            // 
            // txt_Dossier_Radios
            // 
            this.txt_Dossier_Radios.CausesValidation = false;
            this.txt_Dossier_Radios.EditValue = "";
            this.txt_Dossier_Radios.Location = new System.Drawing.Point(118, 130);
            this.txt_Dossier_Radios.Name = "txt_Dossier_Radios";
            this.txt_Dossier_Radios.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Dossier_Radios.Properties.Appearance.Options.UseFont = true;
            this.txt_Dossier_Radios.Size = new System.Drawing.Size(136, 22);
            this.txt_Dossier_Radios.TabIndex = 516;
            this.txt_Dossier_Radios.TabStop = false;
            this.txt_Dossier_Radios.Tag = "T";
            this.txt_Dossier_Radios.Visible = false;
            // 
            // btn_DossierRadios
            // 
            this.btn_DossierRadios.Image = global::FenveTor.Properties.Resources.RadioX_32;
            this.btn_DossierRadios.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_DossierRadios.Location = new System.Drawing.Point(725, 107);
            this.btn_DossierRadios.Name = "btn_DossierRadios";
            this.btn_DossierRadios.Size = new System.Drawing.Size(38, 34);
            this.btn_DossierRadios.TabIndex = 515;
            this.btn_DossierRadios.Tag = "";
            this.btn_DossierRadios.Click += new System.EventHandler(this.btn_DossierRadios_Click);
            // 
            // txt_Code_Dentiste2
            // 
            this.txt_Code_Dentiste2.CausesValidation = false;
            this.txt_Code_Dentiste2.EditValue = "";
            this.txt_Code_Dentiste2.Location = new System.Drawing.Point(374, 323);
            this.txt_Code_Dentiste2.Name = "txt_Code_Dentiste2";
            this.txt_Code_Dentiste2.Size = new System.Drawing.Size(151, 20);
            this.txt_Code_Dentiste2.TabIndex = 514;
            this.txt_Code_Dentiste2.TabStop = false;
            this.txt_Code_Dentiste2.Tag = "T";
            // 
            // txt_NumRadio_Pat
            // 
            this.txt_NumRadio_Pat.CausesValidation = false;
            this.txt_NumRadio_Pat.EditValue = "";
            this.txt_NumRadio_Pat.Location = new System.Drawing.Point(518, 62);
            this.txt_NumRadio_Pat.Name = "txt_NumRadio_Pat";
            this.txt_NumRadio_Pat.Size = new System.Drawing.Size(121, 20);
            this.txt_NumRadio_Pat.TabIndex = 513;
            this.txt_NumRadio_Pat.TabStop = false;
            this.txt_NumRadio_Pat.Tag = "T";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(450, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(55, 16);
            this.labelControl3.TabIndex = 512;
            this.labelControl3.Text = "N° Radio:";
            // 
            // panelControl4
            // 
            this.panelControl4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelControl4.Location = new System.Drawing.Point(723, 277);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(50, 2);
            this.panelControl4.TabIndex = 500;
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
            this.txt_Code_Motif_Ouverture.TabIndex = 511;
            // 
            // btn_AddMotif
            // 
            this.btn_AddMotif.Image = global::FenveTor.Properties.Resources.Plus_16;
            this.btn_AddMotif.Location = new System.Drawing.Point(748, 176);
            this.btn_AddMotif.Name = "btn_AddMotif";
            this.btn_AddMotif.Size = new System.Drawing.Size(24, 20);
            this.btn_AddMotif.TabIndex = 510;
            this.btn_AddMotif.Click += new System.EventHandler(this.btn_AddMotif_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.SlateBlue;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(576, 151);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(129, 16);
            this.labelControl2.TabIndex = 509;
            this.labelControl2.Text = "Motifs consultation:";
            // 
            // panelControl5
            // 
            this.panelControl5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelControl5.Location = new System.Drawing.Point(644, 160);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(125, 2);
            this.panelControl5.TabIndex = 508;
            // 
            // btn_Num_Dossier
            // 
            this.btn_Num_Dossier.Image = global::FenveTor.Properties.Resources.Plus_16;
            this.btn_Num_Dossier.Location = new System.Drawing.Point(612, 30);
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
            this.btn_DossierPhotos.Location = new System.Drawing.Point(675, 107);
            this.btn_DossierPhotos.Name = "btn_DossierPhotos";
            this.btn_DossierPhotos.Size = new System.Drawing.Size(38, 34);
            this.btn_DossierPhotos.TabIndex = 500;
            this.btn_DossierPhotos.Click += new System.EventHandler(this.btn_DossierPhotos_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.panelControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.lblMotif.Location = new System.Drawing.Point(580, 299);
            this.lblMotif.Name = "lblMotif";
            this.lblMotif.Size = new System.Drawing.Size(33, 16);
            this.lblMotif.TabIndex = 489;
            this.lblMotif.Text = "Motif:";
            // 
            // Trait3
            // 
            this.Trait3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Trait3.Location = new System.Drawing.Point(275, 14);
            this.Trait3.Name = "Trait3";
            this.Trait3.Size = new System.Drawing.Size(2, 480);
            this.Trait3.TabIndex = 488;
            // 
            // txt_Code_Note
            // 
            this.txt_Code_Note.AllowDrop = true;
            this.txt_Code_Note.CausesValidation = false;
            this.txt_Code_Note.Location = new System.Drawing.Point(638, 330);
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
            this.btn_AddDentiste.Location = new System.Drawing.Point(531, 292);
            this.btn_AddDentiste.Name = "btn_AddDentiste";
            this.btn_AddDentiste.Size = new System.Drawing.Size(24, 20);
            this.btn_AddDentiste.TabIndex = 486;
            this.btn_AddDentiste.Click += new System.EventHandler(this.btn_AddDentiste_Click);
            // 
            // btn_AddAssurance
            // 
            this.btn_AddAssurance.Image = global::FenveTor.Properties.Resources.Plus_16;
            this.btn_AddAssurance.Location = new System.Drawing.Point(531, 353);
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
            this.txt_Code_Dentiste.Location = new System.Drawing.Point(376, 292);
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
            this.labelControl5.Location = new System.Drawing.Point(298, 294);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(68, 16);
            this.labelControl5.TabIndex = 483;
            this.labelControl5.Text = "Envoyé par:";
            // 
            // txt_EtatCivil
            // 
            this.txt_EtatCivil.AllowDrop = true;
            this.txt_EtatCivil.CausesValidation = false;
            this.txt_EtatCivil.Location = new System.Drawing.Point(376, 177);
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
            this.lblCivile.Location = new System.Drawing.Point(314, 179);
            this.lblCivile.Name = "lblCivile";
            this.lblCivile.Size = new System.Drawing.Size(52, 16);
            this.lblCivile.TabIndex = 481;
            this.lblCivile.Text = "Etat civil:";
            // 
            // txt_NumDossier_Pat
            // 
            this.txt_NumDossier_Pat.CausesValidation = false;
            this.txt_NumDossier_Pat.Location = new System.Drawing.Point(518, 29);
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
            this.txt_Sit_Patient.Location = new System.Drawing.Point(376, 239);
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
            this.lblSituation.Location = new System.Drawing.Point(311, 240);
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
            this.Trait9.Location = new System.Drawing.Point(346, 277);
            this.Trait9.Name = "Trait9";
            this.Trait9.Size = new System.Drawing.Size(215, 2);
            this.Trait9.TabIndex = 470;
            // 
            // lblAutres
            // 
            this.lblAutres.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutres.Appearance.Options.UseFont = true;
            this.lblAutres.Location = new System.Drawing.Point(288, 268);
            this.lblAutres.Name = "lblAutres";
            this.lblAutres.Size = new System.Drawing.Size(50, 16);
            this.lblAutres.TabIndex = 469;
            this.lblAutres.Text = "Autres:";
            // 
            // Trait8
            // 
            this.Trait8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Trait8.Location = new System.Drawing.Point(341, 421);
            this.Trait8.Name = "Trait8";
            this.Trait8.Size = new System.Drawing.Size(432, 2);
            this.Trait8.TabIndex = 457;
            // 
            // txt_Code_Mutuelle
            // 
            this.txt_Code_Mutuelle.AllowDrop = true;
            this.txt_Code_Mutuelle.CausesValidation = false;
            this.txt_Code_Mutuelle.Location = new System.Drawing.Point(376, 353);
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
            this.lblCouvertureSociale.Location = new System.Drawing.Point(302, 354);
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
            this.txt_Retenir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.lblResultat.Location = new System.Drawing.Point(580, 331);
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
            this.lblDateFermeture.Location = new System.Drawing.Point(580, 361);
            this.lblDateFermeture.Name = "lblDateFermeture";
            this.lblDateFermeture.Size = new System.Drawing.Size(92, 16);
            this.lblDateFermeture.TabIndex = 465;
            this.lblDateFermeture.Text = "Date fermuture:";
            // 
            // txt_Code_Motif
            // 
            this.txt_Code_Motif.CausesValidation = false;
            this.txt_Code_Motif.Location = new System.Drawing.Point(636, 298);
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
            this.txt_Date_Close.Location = new System.Drawing.Point(678, 360);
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
            this.lblCloseDoc.Location = new System.Drawing.Point(580, 268);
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
            this.lblDateOuverture.Location = new System.Drawing.Point(407, 94);
            this.lblDateOuverture.Name = "lblDateOuverture";
            this.lblDateOuverture.Size = new System.Drawing.Size(100, 16);
            this.lblDateOuverture.TabIndex = 464;
            this.lblDateOuverture.Text = "Date d'ouverture:";
            // 
            // lblDebutTraitement
            // 
            this.lblDebutTraitement.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDebutTraitement.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblDebutTraitement.Appearance.Options.UseFont = true;
            this.lblDebutTraitement.Appearance.Options.UseForeColor = true;
            this.lblDebutTraitement.Location = new System.Drawing.Point(404, 126);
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
            this.lblNumDossier.Location = new System.Drawing.Point(441, 31);
            this.lblNumDossier.Name = "lblNumDossier";
            this.lblNumDossier.Size = new System.Drawing.Size(65, 16);
            this.lblNumDossier.TabIndex = 462;
            this.lblNumDossier.Text = "N° Dossier:";
            // 
            // txt_Date_Debut_Trait
            // 
            this.txt_Date_Debut_Trait.CausesValidation = false;
            this.txt_Date_Debut_Trait.EditValue = null;
            this.txt_Date_Debut_Trait.Location = new System.Drawing.Point(518, 125);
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
            this.txt_DateDossier_Pat.Location = new System.Drawing.Point(518, 94);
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
            this.lblFontions.Location = new System.Drawing.Point(580, 209);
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
            this.Trait4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Trait4.Location = new System.Drawing.Point(648, 218);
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
            this.txt_Adresse_Pat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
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
            this.lblTelMaison.Location = new System.Drawing.Point(37, 233);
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
            this.txt_TelDomicile_Pat.Location = new System.Drawing.Point(118, 230);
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
            this.PC_Footer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PC_Footer.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PC_Footer.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.PC_Footer.Appearance.Options.UseFont = true;
            this.PC_Footer.Appearance.Options.UseForeColor = true;
            this.PC_Footer.Appearance.Options.UseTextOptions = true;
            this.PC_Footer.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PC_Footer.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.PC_Footer.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.PC_Footer.Controls.Add(this.Cmd_Enregistrer);
            this.PC_Footer.Location = new System.Drawing.Point(10, 560);
            this.PC_Footer.Name = "PC_Footer";
            this.PC_Footer.Size = new System.Drawing.Size(778, 50);
            this.PC_Footer.TabIndex = 380;
            // 
            // Cmd_Enregistrer
            // 
            this.Cmd_Enregistrer.Image = global::FenveTor.Properties.Resources.Save_32;
            this.Cmd_Enregistrer.Location = new System.Drawing.Point(9, 5);
            this.Cmd_Enregistrer.Name = "Cmd_Enregistrer";
            this.Cmd_Enregistrer.Size = new System.Drawing.Size(40, 40);
            toolTipTitleItem1.Text = "Enregistrer les modifications";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.Cmd_Enregistrer.SuperTip = superToolTip1;
            this.Cmd_Enregistrer.TabIndex = 9;
            this.Cmd_Enregistrer.Click += new System.EventHandler(this.Cmd_Enregistrer_Click);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsList;
            this.navBarGroup1.LargeImage = global::FenveTor.Properties.Resources.Patient_32;
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.NavigationPaneVisible = false;
            // 
            // FrmPatients2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PC_Footer);
            this.Controls.Add(this.PC_Contacts);
            this.Controls.Add(this.PC_Message);
            this.Name = "FrmPatients2";
            this.Size = new System.Drawing.Size(794, 618);
            ((System.ComponentModel.ISupportInitialize)(this.PC_Message)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Contacts)).EndInit();
            this.PC_Contacts.ResumeLayout(false);
            this.PC_Contacts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Dossier_Radios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code_Dentiste2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NumRadio_Pat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code_Motif_Ouverture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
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
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl PC_Message;
        private DevExpress.XtraEditors.PanelControl PC_Contacts;
        private DevExpress.XtraEditors.PanelControl PC_Footer;
        private DevExpress.XtraEditors.DateEdit txt_DateNaissance_Pat;
        private DevExpress.XtraEditors.MemoEdit txt_Adresse_Pat;
        private DevExpress.XtraEditors.PanelControl Trait11;
        private DevExpress.XtraEditors.LabelControl lblNomPatient;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit txt_Email_Pat;
        private DevExpress.XtraEditors.LabelControl lblAdresse;
        private DevExpress.XtraEditors.LabelControl lblVille;
        private DevExpress.XtraEditors.LookUpEdit txt_Ville_Pat;
        private DevExpress.XtraEditors.PanelControl Trait2;
        private DevExpress.XtraEditors.PanelControl Trait1;
        private DevExpress.XtraEditors.LabelControl lblAdresses;
        private DevExpress.XtraEditors.LabelControl lblTelMaison;
        private DevExpress.XtraEditors.LabelControl lblPrenom;
        private DevExpress.XtraEditors.LabelControl lblTelBureau;
        private DevExpress.XtraEditors.LabelControl lblTelPat;
        private DevExpress.XtraEditors.LabelControl lblNumTel;
        private DevExpress.XtraEditors.LabelControl lblDateNaissance;
        private DevExpress.XtraEditors.TextEdit txt_TelBureau_Pat;
        private DevExpress.XtraEditors.TextEdit txt_TelDomicile_Pat;
        private DevExpress.XtraEditors.TextEdit txt_TelGSM_Pat;
        private DevExpress.XtraEditors.TextEdit txt_Prenom_Pat;
        private DevExpress.XtraEditors.LabelControl lblNom;
        private DevExpress.XtraEditors.TextEdit txt_Nom_Pat;
        private DevExpress.XtraEditors.SimpleButton btn_AddDentiste;
        private DevExpress.XtraEditors.SimpleButton btn_AddAssurance;
        private DevExpress.XtraEditors.SimpleButton btn_AddMaladie;
        private DevExpress.XtraEditors.LookUpEdit txt_Code_Dentiste;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit txt_EtatCivil;
        private DevExpress.XtraEditors.LabelControl lblCivile;
        private DevExpress.XtraEditors.TextEdit txt_NumDossier_Pat;
        private DevExpress.XtraEditors.SimpleButton btn_DeleteImage;
        private DevExpress.XtraEditors.SimpleButton btn_InsererImage;
        private DevExpress.XtraEditors.LabelControl lblArchiver;
        private DevExpress.XtraEditors.LookUpEdit txt_Sit_Patient;
        private DevExpress.XtraEditors.LabelControl lblSituation;
        private DevExpress.XtraEditors.LookUpEdit txt_Sexe;
        private DevExpress.XtraEditors.LabelControl lblSexe;
        private DevExpress.XtraEditors.LabelControl lblSituations;
        private DevExpress.XtraEditors.PanelControl Trait10;
        private DevExpress.XtraEditors.CheckEdit txt_Archiver;
        private DevExpress.XtraEditors.LabelControl lblRetenir;
        private DevExpress.XtraEditors.PanelControl Trait9;
        private DevExpress.XtraEditors.LabelControl lblAutres;
        private DevExpress.XtraEditors.PanelControl Trait8;
        private DevExpress.XtraEditors.LookUpEdit txt_Code_Mutuelle;
        private DevExpress.XtraEditors.LabelControl lblCouvertureSociale;
        private DevExpress.XtraEditors.LabelControl lblMaladie;
        private DevExpress.XtraEditors.MemoEdit txt_Retenir;
        private DevExpress.XtraEditors.PanelControl Trait7;
        private DevExpress.XtraEditors.LabelControl lblResultat;
        private DevExpress.XtraEditors.LabelControl lblDateFermeture;
        private DevExpress.XtraEditors.LookUpEdit txt_Code_Motif;
        private DevExpress.XtraEditors.DateEdit txt_Date_Close;
        private DevExpress.XtraEditors.LabelControl lblCloseDoc;
        private DevExpress.XtraEditors.LabelControl lblDateOuverture;
        private DevExpress.XtraEditors.LabelControl lblDebutTraitement;
        private DevExpress.XtraEditors.LabelControl lblNumDossier;
        private DevExpress.XtraEditors.DateEdit txt_Date_Debut_Trait;
        private DevExpress.XtraEditors.DateEdit txt_DateDossier_Pat;
        private DevExpress.XtraEditors.PanelControl Trait5;
        private DevExpress.XtraEditors.LabelControl lblOpenDoc;
        private DevExpress.XtraEditors.LookUpEdit txt_Profession;
        private DevExpress.XtraEditors.LabelControl lblFontions;
        private DevExpress.XtraEditors.PictureEdit Image_Patient;
        private DevExpress.XtraEditors.SimpleButton btnImage;
        private DevExpress.XtraEditors.PanelControl Trait4;
        private DevExpress.XtraEditors.LookUpEdit txt_Code_Note;
        private DevExpress.XtraEditors.PanelControl Trait3;
        private DevExpress.XtraEditors.LabelControl lblMotif;
        private DevExpress.XtraEditors.SimpleButton Cmd_Enregistrer;
        private DevExpress.XtraEditors.SimpleButton btn_AddProfession;
        private DevExpress.XtraEditors.SimpleButton btn_AddVille;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraEditors.CheckEdit txt_AlerteAnniversaire;
        private DevExpress.XtraEditors.CheckEdit txt_AlerteRDV;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txt_Code_Maladie;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_DossierPhotos;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_Dossier_Photos;
        private DevExpress.XtraEditors.SimpleButton btn_Num_Dossier;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txt_Code_Motif_Ouverture;
        private DevExpress.XtraEditors.SimpleButton btn_AddMotif;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_NumRadio_Pat;
        private DevExpress.XtraEditors.TextEdit txt_Code_Dentiste2;
        private DevExpress.XtraEditors.SimpleButton btn_DossierRadios;
        private DevExpress.XtraEditors.TextEdit txt_Dossier_Radios;

        #endregion

        #region Fonctions d'initialisation

        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();
        private ClsRegister Register = new ClsRegister();
        private TypeRequete eTypeRequete;
        private string Message_Erreur = "";
        private int Code_Patient;
        private bool IsNomMaj;
        private bool IsPrenomMaj;
        private string Dossier_Photo = "";
        private string Url_Dossier_Photo = "";
        private string Url_Dossier_Radio = "";
        private string MaskGSM = @"(\d{2} \d{2} \d{2} \d{2} \d{2})? (/ \d{2} \d{2} \d{2} \d{2} \d{2}){0,2}";
        private bool Create_Dir_Photo_Auto;
        private bool Create_Dir_Radio_Auto;
        private bool AllowAdd;
        private bool AllowEdit;
        private bool IsAdmin;
        private bool NumDossier_IsNumeric;
        private bool NumDossier_IsAutomatique;
        private bool IsDossierLocal;
        private bool Allow_Transfert;
        private bool TelPatient_Requis;
        private bool EtatCivile_Requis;
        private DataTable Table_Autorisation = new DataTable();

        public FrmPatients2(DataTable Table_Autorisations, string CodePatient)
        {
            InitializeComponent();
            Code_Patient = Convert.ToInt32(CodePatient);        
            Message_Help();
            Table_Autorisation = Table_Autorisations;
            AutorisationsLocal(Table_Autorisations);
            Charger_Listes_Parametres();
            Requete_Afficher();                  
        }

        private void Message_Help()
        {
            try
            {                
                string Lien = @"Information du patient: ";
                MSOutils.MessagePanelControl(PC_Message, Lien, OKPanelImage.Help);               
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
        }        

        #endregion

        #region Fonctions du menu

        private void Cmd_Enregistrer_Click(object sender, EventArgs e)
        {
            try
            {
                bool Verification = false;
                Cursor.Current = Cursors.WaitCursor;

                if (!VerifierDonnees()) { return; }

                Message_Erreur = Requete_Update(Code_Patient);
                if (Message_Erreur == "") { Verification = true; }

                if (Verification)
                {
                    if (NumDossier_IsNumeric && NumDossier_IsAutomatique)
                    { btn_Num_Dossier.Visible = (txt_NumDossier_Pat.Text.Trim() != "" && txt_NumDossier_Pat.Text.Trim() != "0") ? false : true ;}                  
                              
                    MSOutils.MessagePanelControl(PC_Message, "Mise à jour des données avec sucèss", OKPanelImage.Information);
                }
                else
                { MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error); }
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
            finally
            { Cursor.Current = Cursors.Default; }
        }     

        #endregion

        #region Fonctions eventuelles

        private bool VerifierDonnees()
        {
            try
            {
                DataTable Table = new DataTable();
                DataTable TableEmail = new DataTable();

                if (txt_Nom_Pat.Text.Trim() == "")
                {
                    MSOutils.MessagePanelControl(PC_Message, "Veuillez saisir le Nom", OKPanelImage.Error);
                    return false;
                }

                if (txt_Prenom_Pat.Text.Trim() == "")
                {
                    MSOutils.MessagePanelControl(PC_Message, "Veuillez saisir le Prénom", OKPanelImage.Error);
                    return false;
                }

                if ((txt_TelGSM_Pat.Text.Trim() == "") && TelPatient_Requis)
                {
                    MSOutils.MessagePanelControl(PC_Message, "Le champ [Tél. Patient] est obligatoire", OKPanelImage.Error);
                    return false;
                }

                if ((txt_EtatCivil.EditValue == null || txt_EtatCivil.EditValue.ToString() == "-1") && EtatCivile_Requis)
                {
                    MSOutils.MessagePanelControl(PC_Message, "Le champ [Etat civil] est obligatoire", OKPanelImage.Error);
                    return false;
                }
                
                //Cherecher si le patient fiche dans le base de donnés
                if (eTypeRequete == TypeRequete.Ajouter)
                    MSAccess.LireDonnees("SELECT * FROM Patients WHERE Nom_Pat = '" + txt_Nom_Pat.Text.Trim().Replace("'", "''") + "' AND Prenom_Pat = '" + txt_Prenom_Pat.Text.Trim().Replace("'", "''") + "'", CommandType.Text, ref Table);
                else
                    MSAccess.LireDonnees("SELECT * FROM Patients WHERE Code_Pat <> " + Code_Patient + " AND Nom_Pat = '" + txt_Nom_Pat.Text.Trim().Replace("'", "''") + "' AND Prenom_Pat = '" + txt_Prenom_Pat.Text.Trim().Replace("'", "''") + "'", CommandType.Text, ref Table);

                if (Table.Rows.Count > 0)
                {
                    MSOutils.MessagePanelControl(PC_Message, "Patient existe déjà dans la base de données.", OKPanelImage.Error);
                    return false;
                }

                //Cherecher si l'email du patient dans le base de donnés
                if (txt_Email_Pat.Text.Trim() != "")
                {
                    if (!ValidMail(txt_Email_Pat.Text))
                    {
                        MSOutils.MessagePanelControl(PC_Message, "Veuillez saisir un E-mail valide.", OKPanelImage.Error);
                        return false;
                    }

                    if (eTypeRequete == TypeRequete.Ajouter)
                        MSAccess.LireDonnees("SELECT * FROM Patients WHERE Email_Pat = '" + txt_Email_Pat.Text.Trim().Replace("'", "''") + "'", CommandType.Text, ref TableEmail);
                    else
                        MSAccess.LireDonnees("SELECT * FROM Patients WHERE Code_Pat <> " + Code_Patient + " AND Email_Pat = '" + txt_Email_Pat.Text.Trim().Replace("'", "''") + "'", CommandType.Text, ref TableEmail);

                    if (TableEmail.Rows.Count > 0)
                    {
                        MSOutils.MessagePanelControl(PC_Message, "Email existe déjà dans la base de données.", OKPanelImage.Error);
                        return false;
                    }
                }
               
                return true;
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); return false; }
        }

        private bool ValidMail(string mail_address)
        {
            try
            {
                Regex EmailPattern = new Regex(@"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$", RegexOptions.IgnoreCase);
                return EmailPattern.IsMatch(mail_address);
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); return false; }
        }

        private void Requete_Afficher()
        {
            try
            {
                DataTable Table = new DataTable();
                Cursor.Current = Cursors.WaitCursor;
                Requete_Effacer();

                string Nom;
                string Requete = "Select * FROM Patients WHERE Code_Pat = " + Code_Patient;
                MSAccess.LireDonnees(Requete, CommandType.Text, ref Table);

                if (Table.Rows.Count == 1)
                {
                    foreach (Control Cont in PC_Contacts.Controls)
                    {
                        if (Cont.GetType() == typeof(TextEdit))
                        {
                            TextEdit TXT = (TextEdit)Cont;
                            Nom = TXT.Name.Substring(4);
                            TXT.Text = Table.Rows[0][Nom].ToString();
                        }

                        else if (Cont.GetType() == typeof(MemoEdit))
                        {
                            MemoEdit MEMO = (MemoEdit)Cont;
                            Nom = MEMO.Name.Substring(4);
                            MEMO.Text = Table.Rows[0][Nom].ToString();
                        }

                        else if (Cont.GetType() == typeof(LookUpEdit))
                        {
                            LookUpEdit LUE = (LookUpEdit)Cont;
                            Nom = LUE.Name.Substring(4);
                            string CODE = Table.Rows[0][Nom].ToString();
                            if (Table.Rows[0][Nom].ToString() != "")
                            {
                                if (LUE.Tag.ToString() == "T")
                                    LUE.EditValue = CODE;
                                else
                                    LUE.EditValue = Convert.ToInt32(CODE);
                            }
                        }

                        else if (Cont.GetType() == typeof(CheckedComboBoxEdit))
                        {
                            CheckedComboBoxEdit CMB = (CheckedComboBoxEdit)Cont;
                            CMB.DeselectAll();
                            CMB.Text = "";
                            CMB.RefreshEditValue();
                            Nom = CMB.Name.Substring(4);
                            string NomList = Table.Rows[0][Nom].ToString();
                            CMB.EditValue = NomList;
                            CMB.SetEditValue(NomList);
                        }

                        else if (Cont.GetType() == typeof(CheckEdit))
                        {
                            CheckEdit Check = (CheckEdit)Cont;
                            Nom = Check.Name.Substring(4);
                            Check.Checked = (Table.Rows[0][Nom].ToString() == "O" ? true : false);
                        }

                        else if (Cont.GetType() == typeof(DateEdit))
                        {
                            DateEdit DE = (DateEdit)Cont;
                            Nom = DE.Name.Substring(4);
                            if (Table.Rows[0][Nom].ToString() != "") 
                                DE.Text = Convert.ToDateTime(Table.Rows[0][Nom]).ToString("dd/MM/yyyy");
                        }

                    }

                    Dossier_Photo = Table.Rows[0]["Dossier_Photos"].ToString();
                    if (Dossier_Photo != "")
                    {
                        if (IsDossierLocal)
                        {
                            if (File.Exists(Dossier_Photo + "\\Protrait\\Photo_Thumb.bmp"))
                            { Image_Patient.Image = Image.FromFile((Dossier_Photo + "\\Protrait\\Photo_Thumb.bmp").Replace('\\', '/')); }
                        }
                        else
                        {
                            if (Directory.Exists(Url_Dossier_Photo + "\\" + Dossier_Photo))
                            {
                                if (File.Exists(Url_Dossier_Photo + "\\" + Dossier_Photo + "\\Protrait\\Photo_Thumb.bmp"))
                                { Image_Patient.Image = Image.FromFile((Url_Dossier_Photo + "\\" + Dossier_Photo + "\\Protrait\\Photo_Thumb.bmp").Replace('\\', '/')); }
                            }
                        }
                    }


                    if (NumDossier_IsNumeric && NumDossier_IsAutomatique)
                    { btn_Num_Dossier.Visible = (txt_NumDossier_Pat.Text.Trim() != "" && txt_NumDossier_Pat.Text.Trim() != "0") ? false : true; }

                    // Bulle d'information sur le dossier de photo
                    btn_DossierPhotos.ToolTip = txt_Dossier_Photos.Text.ToString();
                    btn_DossierRadios.ToolTip = txt_Dossier_Radios.Text.ToString();
                     
                }
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        internal void Requete_Effacer()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                foreach (Control Cont in PC_Contacts.Controls)
                {
                    if (Cont.GetType() == typeof(TextEdit))
                    {
                        TextEdit TXT = (TextEdit)Cont;
                        TXT.Text = "";
                    }

                    else if (Cont.GetType() == typeof(MemoEdit))
                    {
                        MemoEdit MEMO = (MemoEdit)Cont;
                        MEMO.Text = "";
                    }

                    else if (Cont.GetType() == typeof(LookUpEdit))
                    {
                        LookUpEdit LUE = (LookUpEdit)Cont;
                        LUE.EditValue = null;

                    }

                    else if (Cont.GetType() == typeof(CheckedComboBoxEdit))
                    {
                        CheckedComboBoxEdit CMB = (CheckedComboBoxEdit)Cont;
                        CMB.EditValue = null;
                        CMB.SetEditValue(null);                  
                    }

                    else if (Cont.GetType() == typeof(CheckEdit))
                    {
                        CheckEdit Check = (CheckEdit)Cont;

                        if (Check.Name.Substring(4) == "Archiver")
                        { Check.Checked = false; }
                        else
                        { Check.Checked = true; }
                    }

                    else if (Cont.GetType() == typeof(DateEdit))
                    {
                        DateEdit DE = (DateEdit)Cont;
                        DE.Text = "";
                    }
                }

            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        private string Requete_Update(int CodePat)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string Nom = "", Valeur = "";

                foreach (Control Cont in PC_Contacts.Controls)
                {
                    if (Cont.GetType() == typeof(TextEdit))
                    {
                        TextEdit TXT = (TextEdit)Cont;
                        if (TXT.Name.Substring(4).Contains("Nom_Pat"))
                        {
                            Valeur = (IsNomMaj ? TXT.Text.Replace("'","''").Trim().ToUpper() : TXT.Text.Replace("'", "''").Trim());
                            Nom += TXT.Name.Substring(4) + "='" + Valeur + "',";
                        }
                        else if (TXT.Name.Substring(4).Contains("Prenom_Pat"))
                        {
                            Valeur = (IsPrenomMaj ? TXT.Text.Replace("'", "''").Trim().ToUpper() : TXT.Text.Replace("'", "''").Trim());
                            Nom += TXT.Name.Substring(4) + "='" + Valeur + "',";
                        }
                        else if (TXT.Name.Contains("TelGSM_Pat"))
                        { 
                            Nom += TXT.Name.Substring(4) + "='" + TXT.Text.Replace(" ", "").Replace("'", "''").Trim() + "',";
                        }
                        else
                        {
                            if (TXT.Tag.ToString() == "N")
                            {
                                long Numero;
                                string Texte = TXT.Text.Trim();
                                Nom += TXT.Name.Substring(4) + "=" + (TXT.Text.ToString() == "" ? "0" : (long.TryParse(Texte, out Numero) ? Texte : "'" + Texte.Replace("'", "''") + "'")) + ",";
                            }
                            else
                            { Nom += TXT.Name.Substring(4) + "='" + TXT.Text.Trim().Replace("'", "''") + "',"; }
                        }
                    }

                    else if (Cont.GetType() == typeof(MemoEdit))
                    {
                        MemoEdit MEMO = (MemoEdit)Cont;
                        Nom += MEMO.Name.Substring(4) + "='" + MEMO.Text.Replace("'","''").Trim() + "',";
                    }

                    else if (Cont.GetType() == typeof(LookUpEdit))
                    {
                        LookUpEdit LUE = (LookUpEdit)Cont;
                        Valeur = (LUE.EditValue == null) ? "-1" : LUE.EditValue.ToString();
                        if (LUE.Tag.ToString() == "T")
                        {
                            Valeur = (Valeur == "-1") ? "NULL" : "'" + Valeur.Replace("'", "''") + "'"; 
                            Nom += LUE.Name.Substring(4) + "=" + Valeur + ",";
                        }
                        else
                        { Nom += LUE.Name.Substring(4) + "=" + Valeur + ","; }

                    }

                    else if (Cont.GetType() == typeof(CheckedComboBoxEdit))
                    {
                        CheckedComboBoxEdit CMB = (CheckedComboBoxEdit)Cont;                      
                        Valeur = Convert.ToString(CMB.EditValue).Replace("'", "''");
                        Nom += CMB.Name.Substring(4) + "='" + Valeur + "',";
                    }

                    else if (Cont.GetType() == typeof(CheckEdit))
                    {
                        CheckEdit Check = (CheckEdit)Cont;
                        Valeur = Check.Checked ? "O" : "N";
                        Nom += Check.Name.Substring(4) + "='" + Valeur + "',";
                    }

                    else if (Cont.GetType() == typeof(DateEdit))
                    {
                        DateEdit DE = (DateEdit)Cont;

                        if (DE.Text != "")
                            Nom += DE.Name.Substring(4) + "='" + Convert.ToDateTime(DE.Text).ToString("dd/MM/yyyy") + "',";
                        else
                            Nom += DE.Name.Substring(4) + "= NULL,";
                    }
                }

                Nom = Nom.Substring(0, Nom.Length - 1);
                Message_Erreur = MSAccess.MAJDonnees("UPDATE Patients SET " + Nom + " WHERE Code_Pat = " + CodePat, CommandType.Text);

                if (Message_Erreur == "")
                {
                    // Modification / Création de dossier local patient auto
                    string NomPat = txt_Nom_Pat.Text.ToString();
                    string PrenomPat = txt_Prenom_Pat.Text.ToString();
                    string Email = txt_Email_Pat.Text.ToString();
                    string TelPat = txt_TelGSM_Pat.Text.ToString();
                    
                    if (Create_Dir_Photo_Auto)
                    {
                        if (Url_Dossier_Photo != "")
                        { MSOutils.Create_Dir_Auto(Url_Dossier_Photo, "Dossier_Photos", CodePat.ToString(), NomPat, PrenomPat); }
                    }

                    if (Create_Dir_Radio_Auto)
                    {

                        if (Url_Dossier_Radio != "")
                        { MSOutils.Create_Dir_Auto(Url_Dossier_Radio, "Dossier_Radios", CodePat.ToString(), NomPat, PrenomPat); }
                    }              
                }

                return Message_Erreur;
            }
            catch (Exception X)
            {
                MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error);
                return X.Message;
            }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        private void Charger_Listes_Parametres()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string Requete;

                //Charger les contantes
                DataTable TabParam = new DataTable();
                Requete = @"Select * From TO_SMS";
                Message_Erreur = MSAccess.LireDonnees(Requete, CommandType.Text, ref TabParam);
                if (Message_Erreur == "")
                {
                    //Choix de telephonne 
                    string Num = TabParam.Compute("Max(Valeur)", "Code = 6").ToString();
                    switch (Num)
                    {
                        case "10":
                            MaskGSM = @"(\d{2} \d{2} \d{2} \d{2} \d{2})?( / \d{2} \d{2} \d{2} \d{2} \d{2}){0,2}";
                            break;
                        case "11":
                            MaskGSM = @"(\d{1} \d{2} \d{2} \d{2} \d{2} \d{2})?( / \d{1} \d{2} \d{2} \d{2} \d{2} \d{2}){0,2}";
                            break;
                        case "12":
                            MaskGSM = @"(\d{2} \d{2} \d{2} \d{2} \d{2} \d{2})?( / \d{2} \d{2} \d{2} \d{2} \d{2} \d{2}){0,2}";
                            break;
                        case "13":
                            MaskGSM = @"(\d{1} \d{2} \d{2} \d{2} \d{2} \d{2} \d{2})?( / \d{1} \d{2} \d{2} \d{2} \d{2} \d{2} \d{2}){0,2}";
                            break;
                        case "14":
                            MaskGSM = @"(\d{2} \d{2} \d{2} \d{2} \d{2} \d{2} \d{2})?( / \d{2} \d{2} \d{2} \d{2} \d{2} \d{2} \d{2}){0,2}";
                            break;
                        default:
                            break;
                    }

                    //Charger les parametres d'obligations Patients
                    DataTable TableConst = new DataTable();
                    Requete = @"Select * From TO_Patients WHERE Code IN (1,2,10,11) ORDER BY Code";
                    MSAccess.LireDonnees(Requete, CommandType.Text, ref TableConst);
                    IsNomMaj = Convert.ToBoolean(TableConst.Rows[0]["Valeur"]);                    // Destination : Enable/disable Nom en Maj
                    IsPrenomMaj = Convert.ToBoolean(TableConst.Rows[1]["Valeur"]);                 // Destination : Enable/disable Prenom en Maj
                    TelPatient_Requis = Convert.ToBoolean(TableConst.Rows[2]["Valeur"]);           // Destination : Enable/disable Requied Tel. Patient
                    EtatCivile_Requis = Convert.ToBoolean(TableConst.Rows[3]["Valeur"]);           // Destination : Enable/disable Requied Etat Civile

                    //Caption en gras des champs
                    if (TelPatient_Requis)
                    { lblTelPat.Font = new System.Drawing.Font(lblTelPat.Font, FontStyle.Bold); }

                    if (EtatCivile_Requis)
                    { lblCivile.Font = new System.Drawing.Font(lblCivile.Font, FontStyle.Bold); }

                    //Charger les parametres Patients
                    DataTable Param = new DataTable();
                    Message_Erreur = MSAccess.LireDonnees("SELECT * FROM Parametres WHERE Id=1", CommandType.Text, ref Param);
                    if (Message_Erreur == "")
                    {
                        Allow_Transfert = Convert.ToBoolean(Param.Rows[0]["Allow_Transfert"].ToString());
                        NumDossier_IsNumeric = Convert.ToBoolean(Param.Rows[0]["NumDossier_IsNumeric"].ToString());
                        NumDossier_IsAutomatique = Convert.ToBoolean(Param.Rows[0]["NumDossier_IsAutomatique"].ToString());
                        IsDossierLocal = Convert.ToBoolean(Param.Rows[0]["IsDossierLocal"].ToString());
                        Create_Dir_Photo_Auto = Convert.ToBoolean(Param.Rows[0]["Create_Dir_Photo_Auto"]);
                        Create_Dir_Radio_Auto = Convert.ToBoolean(Param.Rows[0]["Create_Dir_Radio_Auto"]);
                        Url_Dossier_Photo = Register.ReadRegister("Chemin_Photos", "");
                        Url_Dossier_Radio = Register.ReadRegister("Chemin_Radios", "");

                        //Disable Dossier
                        btn_DossierPhotos.Enabled = (!Create_Dir_Photo_Auto || Url_Dossier_Photo != "");
                        btn_DossierRadios.Enabled = (!Create_Dir_Radio_Auto || Url_Dossier_Radio != "");
                        btn_InsererImage.Enabled = (Url_Dossier_Photo != "");
                        btn_DeleteImage.Enabled = (Url_Dossier_Photo != "");

                        txt_NumDossier_Pat.Tag = NumDossier_IsNumeric ? "N" : "T";
                        
                        btn_Num_Dossier.Visible = (NumDossier_IsNumeric && NumDossier_IsAutomatique);
                        txt_NumDossier_Pat.Properties.ReadOnly = (NumDossier_IsNumeric && NumDossier_IsAutomatique);

                        //Charger les listes et les premieres valeurs
                        Liste_Villes();
                        Liste_Civilites();
                        Liste_Maladies();
                        Liste_Dentistes();
                        Liste_Assurances();
                        Liste_Professions();
                        Liste_Motifs_Ouverture();
                        Liste_Motifs_Fermeture();
                        Liste_Notes();
                        MSOutils.ChargerLookUpEdit("Select * FROM TF_Sexe", txt_Sexe);
                        MSOutils.ChargerLookUpEdit("Select * FROM TF_Situation", txt_Sit_Patient);

                        // parametrage du texte GSM
                        txt_TelGSM_Pat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                        txt_TelGSM_Pat.Properties.Mask.EditMask = MaskGSM;
                    }
                    else
                    {
                        MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                        return;
                    }
                }
                else
                {
                    MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                    return;
                }

            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        private void Liste_Civilites()
        {
            try
            {
                string Requete = @"Select Code_Civilite AS Code, Nom_Civilite AS Nom FROM TP_Civilites WHERE Cacher_Civilite = False ORDER BY Nom_Civilite";
                MSOutils.ChargerLookUpEdit(Requete, txt_EtatCivil);
                txt_EtatCivil.Properties.ValidateOnEnterKey = true;
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
        }

        private void Liste_Assurances()
        {
            try
            {
                string Requete = @"Select Code_Mutuelle AS Code, Nom_Mutuelle AS Nom FROM TP_Mutuelles WHERE Cacher_Mutuelle = False ORDER BY Nom_Mutuelle";
                MSOutils.ChargerLookUpEdit(Requete, txt_Code_Mutuelle);
                txt_Code_Mutuelle.Properties.ValidateOnEnterKey = true;
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
        }

        private void Liste_Villes()
        {
            try
            {
                string Requete = @"Select Code_Ville AS Code, Nom_Ville AS Nom FROM TP_Villes WHERE Cacher_Ville = False ORDER BY Nom_Ville";
                MSOutils.ChargerLookUpEdit(Requete, txt_Ville_Pat);
                txt_Ville_Pat.Properties.ValidateOnEnterKey = true;
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
        }

        private void Liste_Dentistes()
        {
            try
            {
                string Requete = @"Select Code_Contact AS Code, Nom_Contact AS Nom FROM TP_Contacts WHERE Cacher_Contact = False ORDER BY Nom_Contact";
                MSOutils.ChargerLookUpEdit(Requete, txt_Code_Dentiste);
                txt_Code_Dentiste.Properties.ValidateOnEnterKey = true;
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
        }

        private void Liste_Professions()
        {
            try
            {
                string Requete = @"Select Code_Profession AS Code, Nom_Profession AS Nom FROM TP_Professions WHERE Cacher_Profession = False ORDER BY Nom_Profession";
                MSOutils.ChargerLookUpEdit(Requete, txt_Profession);
                txt_Profession.Properties.ValidateOnEnterKey = true;
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
        }

        private void Liste_Motifs_Fermeture()
        {
            try
            {
                string Requete = @"Select Code_Motif AS Code, Nom_Motif AS Nom FROM TP_Motifs_Fermeture WHERE Cacher_Motif = False ORDER BY Nom_Motif";
                MSOutils.ChargerLookUpEdit(Requete, txt_Code_Motif);
                txt_Code_Motif.Properties.ValidateOnEnterKey = true;
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
        }

        private void Liste_Notes()
        {
            try
            {
                string Requete = @"Select Code_Note AS Code, Nom_Note AS Nom FROM TP_Notes WHERE Cacher_Note = False ORDER BY Nom_Note";
                MSOutils.ChargerLookUpEdit(Requete, txt_Code_Note);
                txt_Code_Note.Properties.ValidateOnEnterKey = true;
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
        }

        private void Liste_Maladies()
        {
            try
            {
                string Requete = @"Select Code_Maladie AS Code, Nom_Maladie AS Nom FROM TP_Maladies WHERE Cacher_Maladie = False ORDER BY Nom_Maladie";
                MSOutils.ChargerCheckedComboBoxEdit(Requete, txt_Code_Maladie);
                txt_Code_Maladie.Properties.ValidateOnEnterKey = true;
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
        }
        
        #endregion

        #region Evenement diverse

        private void btn_AddDentiste_Click(object sender, EventArgs e)
        {
            try
            {
                FrmParametres Frm = new FrmParametres(Table_Autorisation, false);
                Frm.lblPatient_Contact_LinkClicked(null, null);
                Frm.ShowDialog();
                Frm.Dispose();
                Liste_Dentistes();
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
        }

        private void btn_AddVille_Click(object sender, EventArgs e)
        {
            try
            {
                FrmParametres Frm = new FrmParametres(Table_Autorisation, false);
                Frm.lblPatient_Ville_LinkClicked(null, null);
                Frm.ShowDialog();
                Frm.Dispose();
                Liste_Villes();
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
        }

        private void btn_AddAssurance_Click(object sender, EventArgs e)
        {
            try
            {
                FrmParametres Frm = new FrmParametres(Table_Autorisation, false);
                Frm.lblPatient_Mut_LinkClicked(null, null);
                Frm.ShowDialog();
                Frm.Dispose();
                Liste_Assurances();
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
        }

        private void btn_AddMaladie_Click(object sender, EventArgs e)
        {
            try
            {
                FrmParametres Frm = new FrmParametres(Table_Autorisation, false);
                Frm.lblPatient_Maladie_LinkClicked(null, null);
                Frm.ShowDialog();
                Frm.Dispose();
                Liste_Maladies();
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
        }

        private void btn_AddProfession_Click(object sender, EventArgs e)
        {
            try
            {
                FrmParametres Frm = new FrmParametres(Table_Autorisation, false);
                Frm.lblPatient_Prof_LinkClicked(null, null);
                Frm.ShowDialog();
                Frm.Dispose();
                Liste_Professions();
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
        }

        #endregion

        private void btn_DossierPhotos_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsDossierLocal)
                {
                    FolderBrowserDialog fbd = new FolderBrowserDialog();
                    fbd.ShowNewFolderButton = true;
                    DialogResult result = fbd.ShowDialog();
                    if (result == DialogResult.OK)
                    { txt_Dossier_Photos.Text = fbd.SelectedPath; }
                }
                else
                {
                    Url_Dossier_Photo = Register.ReadRegister("Chemin_Photos", "");

                    FolderBrowserDialog fbd = new FolderBrowserDialog();
                    fbd.ShowNewFolderButton = true;
                    fbd.SelectedPath = Url_Dossier_Photo;
                    DialogResult result = fbd.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        string CheminURL = fbd.SelectedPath;
                        txt_Dossier_Photos.Text = Path.GetFileName(CheminURL);
                    }         
                }              
            }           
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }            
        }

        private string SelectTextFile(string initialDirectory)
        {
            try
            {
                OpenFileDialog OFD = new OpenFileDialog();
                OFD.InitialDirectory = initialDirectory;
                OFD.Title = "Select a text file";
                return (OFD.ShowDialog() == DialogResult.OK) ? OFD.FileName : "";
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); return ""; }
        }

        private void btn_InsererImage_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (txt_Dossier_Photos.Text != "")
                { Dossier_Photo = txt_Dossier_Photos.Text; }
                
                if (Dossier_Photo == "") 
                {
                    FolderBrowserDialog fbd = new FolderBrowserDialog();
                    if (IsDossierLocal)
                    {
                        fbd.ShowNewFolderButton = true;
                        DialogResult result = fbd.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            Dossier_Photo = fbd.SelectedPath;
                            txt_Dossier_Photos.Text = Dossier_Photo;
                        }
                    }
                    else
                    {
                        fbd.ShowNewFolderButton = true;
                        fbd.SelectedPath = Url_Dossier_Photo;
                        DialogResult result = fbd.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            string CheminURL = fbd.SelectedPath;
                            Dossier_Photo = Path.GetFileName(CheminURL);
                            txt_Dossier_Photos.Text = Dossier_Photo;
                        }
                    }

                    return; 
                }

                string FolderImg;
                
                if (IsDossierLocal)
                { FolderImg = Dossier_Photo + @"\Protrait"; }
                else
                { FolderImg = Url_Dossier_Photo + @"\" + Dossier_Photo + @"\Protrait"; }

                string FileName = "";
                if (IsDossierLocal)
                { FileName = SelectTextFile(Dossier_Photo); }
                else
                { FileName = SelectTextFile(Url_Dossier_Photo + @"\" + Dossier_Photo); }

                if (FileName == "")
                { return; }

                if (Image_Patient.Image != null)
                {
                    Image_Patient.Image.Dispose();
                    Image_Patient.Image = null;
                }

                if (Directory.Exists(FolderImg))
                {
                    if (File.Exists(FolderImg + @"\Photo_Thumb.bmp"))
                    { File.Delete(FolderImg + @"\Photo_Thumb.bmp"); }
                }

                ImageFormat format = null;
                Image Img = Image.FromFile(FileName);
                Image Img2 = Img.GetThumbnailImage(60, 60, null, IntPtr.Zero); //Creation d'une petite image (60x60)                
                Image_Patient.Image = Img2;
                Img.Dispose();
                format = ImageFormat.Jpeg;
                //Ceration de dossier si inexistant
                if (!Directory.Exists(FolderImg))
                { Directory.CreateDirectory(FolderImg); }

                Img2.Save((FolderImg + @"\Photo_Thumb.bmp").Replace('\\', '/'), format);
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }            
            finally
            { Cursor.Current = Cursors.Default; }
        }

        private void btn_DeleteImage_Click(object sender, EventArgs e)
        {
            try
            {
                if(Image_Patient.Image != null)
                {
                    Image_Patient.Image.Dispose();
                    Image_Patient.Image = null;
                }

                string FolderImg;
                
                if (IsDossierLocal)
                { FolderImg = Dossier_Photo + @"\Protrait"; }
                else
                { FolderImg = Url_Dossier_Photo + @"\" + Dossier_Photo + @"\Protrait"; }

                if (Directory.Exists(FolderImg))
                {
                    if (File.Exists(FolderImg + @"\Photo_Thumb.bmp"))
                    { File.Delete(FolderImg + @"\Photo_Thumb.bmp"); }
                }            
            }           
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
        }

        private void btn_Num_Dossier_Click(object sender, EventArgs e)
        {
            try
            {
                int NumDossier = 0;
                Message_Erreur = MSAccess.LireDonnees("SELECT MAX(NumDossier_Pat) FROM Patients", CommandType.Text, ref NumDossier);

                if (Message_Erreur == "")
                {
                    NumDossier++;
                    txt_NumDossier_Pat.Text = NumDossier.ToString();
                }
                else
                {
                    MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                }
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
        }

        private void btn_AddMotif_Click(object sender, EventArgs e)
        {
            try
            {
                FrmParametres Frm = new FrmParametres(Table_Autorisation, false);
                Frm.lblPatient_Motif_Open_LinkClicked(null, null);
                Frm.ShowDialog();
                Frm.Dispose();
                Liste_Motifs_Ouverture();
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
        }
      
        private void Liste_Motifs_Ouverture()
        {
            try
            {
                string Requete = @"Select Code_Motif AS Code, Nom_Motif AS Nom FROM TP_Motifs_Ouverture WHERE Cacher_Motif = False ORDER BY Nom_Motif";
                MSOutils.ChargerCheckedComboBoxEdit(Requete, txt_Code_Motif_Ouverture);
                txt_Code_Motif_Ouverture.Properties.ValidateOnEnterKey = true;
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
        }

        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                IsAdmin = Convert.ToBoolean(Autorisations.Rows[0]["IsAdmin"]);
                string CodeMod = StringEnum.GetStringValue(OKCodeModForm.Patients_Contacts).ToString();

                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {                  
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == CodeMod)
                    {
                        AllowAdd = (Autorisations.Rows[i]["Ajouter"].ToString() == "1" ? true : false);
                        AllowEdit = (Autorisations.Rows[i]["Modifier"].ToString() == "1" ? true : false);
                    }

                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Villes).ToString())
                    { btn_AddVille.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false); }

                    else if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Professions).ToString())
                    { btn_AddProfession.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false); }

                    else if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Maladies).ToString())
                    { btn_AddMaladie.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false); }

                    else if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Contacts).ToString())
                    { btn_AddDentiste.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false); }

                    else if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Mutuelles).ToString())
                    { btn_AddAssurance.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false); }
                }
            }
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
        }

        private void btn_DossierRadios_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsDossierLocal)
                {
                    FolderBrowserDialog fbd = new FolderBrowserDialog();
                    fbd.ShowNewFolderButton = true;
                    DialogResult result = fbd.ShowDialog();
                    if (result == DialogResult.OK)
                    { txt_Dossier_Radios.Text = fbd.SelectedPath; }
                }
                else
                {
                    Url_Dossier_Radio = Register.ReadRegister("Chemin_Radios", "");

                    FolderBrowserDialog fbd = new FolderBrowserDialog();
                    fbd.ShowNewFolderButton = true;
                    fbd.SelectedPath = Url_Dossier_Radio; 
                    DialogResult result = fbd.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        string CheminURL = fbd.SelectedPath;
                        txt_Dossier_Radios.Text = Path.GetFileName(CheminURL); }
                    }                    
                }              
            catch (Exception X)
            { MSOutils.MessagePanelControl(PC_Message, X.Message, OKPanelImage.Error); }
        }


    }
}
