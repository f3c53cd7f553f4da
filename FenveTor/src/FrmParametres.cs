/*
 * Shows a fixed dialog of grouped links, each of which opens one settings page inside a shared
 * host panel, and uses access rights to decide which links are enabled. The constructor writes a
 * help line to PanelControl, stores the caller's rights table in Autorisations, and runs
 * AutorisationsLocal, which sets each gated link's Enabled from its matching row. Every link
 * handler first calls Show_Control, which disposes the previous page and moves GC_Form on screen.
 * The handler then builds its page, in all but one case from Autorisations, adds it to GC_Form,
 * sets the caption and icon, and docks it. The close image moves the host back off screen, and
 * errors caught in these methods are written to PanelControl instead of being thrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FenveTor.Properties;

namespace FenveTor
{
	/// <summary>
	/// This is the settings hub. Each link tile opens one configuration page inside the single
	/// GC_Form host, and the access-rights table passed to the constructor decides which links are
	/// enabled.
	/// </summary>
	public class FrmParametres : DevExpress.XtraEditors.XtraForm
	{
		#region Variables
		/// <summary>
		/// MSOutils writes every status and error message to PanelControl.
		/// </summary>
		private ClsAccess MSAccess = new ClsAccess();
		/// <summary>
		/// Every message the form shows goes through this one instance, and every call passes
		/// PanelControl as the target. The help text and each error caught below therefore share
		/// the same strip at the top of the form.
		/// </summary>
		private ClsOutils MSOutils = new ClsOutils();
		/// <summary>
		/// Holds the components that are not controls. InitializeComponent registers AlertControl
		/// in it, so AlertControl is disposed through Dispose rather than through the Controls
		/// collection.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl lblRDV;
		/// <summary>
		/// Despite its name, this tile's label reads "Patients", and it heads the middle column of
		/// links, from Actes down to Options.
		/// </summary>
		private DevExpress.XtraEditors.PanelControl PC_Rendezvous;
		private System.Windows.Forms.PictureBox PB_RDV;
		private DevExpress.XtraEditors.PanelControl PC_Rendezvous2;
		private DevExpress.XtraBars.Alerter.AlertControl AlertControl;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		/// <summary>
		/// This tile's label reads "Cabinet", and it heads the left column above the Utilisateurs,
		/// Administration, Ordinateurs and Paramètres links.
		/// </summary>
		private DevExpress.XtraEditors.PanelControl PC_Patients;
		private DevExpress.XtraEditors.LabelControl lbl_Patients;
		private System.Windows.Forms.PictureBox pictureBox2;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		/// <summary>
		/// This tile's label reads "Comptabilité", and it sits in the right column at y 286, above
		/// the Banques and Charges links.
		/// </summary>
		private DevExpress.XtraEditors.PanelControl PC_Stock;
		private DevExpress.XtraEditors.LabelControl lbl_Stock;
		private System.Windows.Forms.PictureBox pictureBox4;
		private DevExpress.XtraEditors.PanelControl panelControl5;
		/// <summary>
		/// This tile's label reads "Achats", and it sits at the top of the right column, above the
		/// Fournisseurs, Produits and Rayons links.
		/// </summary>
		private DevExpress.XtraEditors.PanelControl PC_Comptablite;
		private DevExpress.XtraEditors.LabelControl lbl_Comptablite;
		private System.Windows.Forms.PictureBox pictureBox6;
		private DevExpress.XtraEditors.PanelControl panelControl7;
		/// <summary>
		/// This tile's label reads "Stock", and it sits in the left column at y 553, above the
		/// single Stock Options link.
		/// </summary>
		private DevExpress.XtraEditors.PanelControl PC_Achats;
		private DevExpress.XtraEditors.LabelControl lbl_Achats;
		private System.Windows.Forms.PictureBox pictureBox8;
		private DevExpress.XtraEditors.PanelControl panelControl15;
		/// <summary>
		/// This tile's label reads "Rendez-vous", and it sits in the left column at y 304, above
		/// the Ressources, Etiquettes, Féries and Options links.
		/// </summary>
		private DevExpress.XtraEditors.PanelControl PC_Reglements;
		private DevExpress.XtraEditors.LabelControl lbl_Reglements;
		private System.Windows.Forms.PictureBox pictureBox16;
		/// <summary>
		/// This is the single host for whichever settings page is open. It measures 933 by 646
		/// pixels and starts at Left 3000, outside the 945-wide client area, so it is hidden by its
		/// position. Its Controls normally holds only the page that the last handler added.
		/// </summary>
		private DevExpress.XtraEditors.GroupControl GC_Form;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		/// <summary>
		/// This tile's label reads "SMS", and it sits in the right column at y 478, above the
		/// Evénements and Options links.
		/// </summary>
		private DevExpress.XtraEditors.PanelControl PC_SMS;
		private DevExpress.XtraEditors.LabelControl lbl_SMS;
		private System.Windows.Forms.PictureBox pictureBox21;
		/// <summary>
		/// This status strip runs across the top and is anchored left and right, so it stretches
		/// with the form width. Its text is vertically centred and set not to wrap, so a long error
		/// message stays on one line.
		/// </summary>
		private DevExpress.XtraEditors.PanelControl PanelControl;
		private System.Windows.Forms.PictureBox pictureBox29;
		private System.Windows.Forms.LinkLabel lblParametres_RDV;
		private System.Windows.Forms.LinkLabel lblRessources_RDV;
		private System.Windows.Forms.LinkLabel lblJoursFeries_RDV;
		private System.Windows.Forms.PictureBox pictureBox9;
		private System.Windows.Forms.LinkLabel lblActes_RDV;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.LinkLabel lblEvenements_SMS;
		private System.Windows.Forms.LinkLabel lblParametres_SMS;
		private System.Windows.Forms.PictureBox pictureBox10;
		private System.Windows.Forms.LinkLabel lblParametres_Stock;
		private System.Windows.Forms.LinkLabel lblAchat_Produit;
		private System.Windows.Forms.LinkLabel lblAchat_Four;
		private System.Windows.Forms.PictureBox pictureBox11;
		private System.Windows.Forms.LinkLabel lblAchat_Rayon;
		private System.Windows.Forms.PictureBox pictureBox12;
		private System.Windows.Forms.LinkLabel lblCharge_Comp;
		private System.Windows.Forms.PictureBox pictureBox14;
		private System.Windows.Forms.LinkLabel lblBanque_Comp;
		private System.Windows.Forms.LinkLabel lblPatient_Note;
		private System.Windows.Forms.PictureBox pictureBox27;
		private System.Windows.Forms.LinkLabel lblPatient_Med;
		private System.Windows.Forms.PictureBox pictureBox22;
		private System.Windows.Forms.PictureBox pictureBox23;
		private System.Windows.Forms.LinkLabel lblPatient_Maladie;
		private System.Windows.Forms.LinkLabel lblPatient_Contact;
		private System.Windows.Forms.PictureBox pictureBox25;
		private System.Windows.Forms.LinkLabel lblPatient_Acte;
		private System.Windows.Forms.LinkLabel lblPatient_Prof;
		private System.Windows.Forms.PictureBox pictureBox17;
		private System.Windows.Forms.LinkLabel lblPatient_Civil;
		private System.Windows.Forms.PictureBox pictureBox18;
		private System.Windows.Forms.LinkLabel lblPatient_Mut;
		private System.Windows.Forms.PictureBox pictureBox20;
		private System.Windows.Forms.LinkLabel lblPatient_Ville;
		private System.Windows.Forms.PictureBox pictureBox28;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.LinkLabel lblPatient_Motif_Close;
		private System.Windows.Forms.LinkLabel lblCabinet_Users;
		private System.Windows.Forms.LinkLabel lblCabinet_Options;
		private System.Windows.Forms.LinkLabel lblCabinet_Computer;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox31;
		private System.Windows.Forms.PictureBox pictureBox30;
		private System.Windows.Forms.PictureBox pictureBox19;
		private System.Windows.Forms.PictureBox pictureBox35;
		private System.Windows.Forms.PictureBox pictureBox34;
		private System.Windows.Forms.PictureBox pictureBox33;
		private System.Windows.Forms.PictureBox pictureBox32;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox37;
		private System.Windows.Forms.PictureBox pictureBox36;
		private System.Windows.Forms.PictureBox pictureBox46;
		private System.Windows.Forms.PictureBox pictureBox45;
		private System.Windows.Forms.PictureBox pictureBox44;
		private System.Windows.Forms.PictureBox pictureBox43;
		private System.Windows.Forms.PictureBox pictureBox41;
		private System.Windows.Forms.PictureBox pictureBox39;
		private System.Windows.Forms.PictureBox pictureBox38;
		private System.Windows.Forms.PictureBox pictureBox57;
		private System.Windows.Forms.PictureBox pictureBox56;
		private System.Windows.Forms.PictureBox pictureBox55;
		private System.Windows.Forms.PictureBox pictureBox54;
		private System.Windows.Forms.PictureBox pictureBox53;
		private System.Windows.Forms.PictureBox pictureBox52;
		private System.Windows.Forms.PictureBox pictureBox51;
		private System.Windows.Forms.PictureBox pictureBox48;
		private System.Windows.Forms.PictureBox pictureBox47;
		private System.Windows.Forms.PictureBox pictureBox60;
		private System.Windows.Forms.PictureBox pictureBox61;
		private System.Windows.Forms.LinkLabel lblCabinet_Admin;
		/// <summary>
		/// This PictureBox works as a button through its Click event. It starts at Left 3000
		/// together with GC_Form and moves in step with it.
		/// </summary>
		private System.Windows.Forms.PictureBox btn_Fermer_GC;
		private System.Windows.Forms.PictureBox pictureBox15;
		private System.Windows.Forms.PictureBox pictureBox24;
		private System.Windows.Forms.LinkLabel lblPatient_Motif_Open;
		private System.Windows.Forms.PictureBox pictureBox40;
		private System.Windows.Forms.LinkLabel lblPatient_Laboratoires;
		private System.Windows.Forms.PictureBox pictureBox50;
		private System.Windows.Forms.PictureBox pictureBox26;
		private System.Windows.Forms.PictureBox pictureBox49;
		private System.Windows.Forms.LinkLabel lblParametres_Patient;
		private System.Windows.Forms.PictureBox pictureBox58;
		private System.Windows.Forms.PictureBox pictureBox59;
		private System.Windows.Forms.LinkLabel lblPatient_Ord_Type;
		#endregion
		#region TutorialFormBase
		
		private TutorialFormBase FrmWaitDialog = new TutorialFormBase();
		#endregion
		#region Autorisations
		/// <summary>
		/// Table Autorisations
		/// </summary>
		private DataTable Autorisations = new DataTable();
		#endregion

		#region Constructeur et Destructeur
		/// <summary>
		/// The close image stays visible here, so an opened page can be sent back off screen to
		/// show the links again.
		/// </summary>
		public FrmParametres(DataTable Table_Autorisations)
		{

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The help text is written first, so an error from AutorisationsLocal can overwrite it
			// in the same panel. Autorisations must be assigned before AutorisationsLocal runs;
			// otherwise the loop reads the empty table from the field initializer and changes no
			// link.
			Message_Help();
			Autorisations = Table_Autorisations;
			AutorisationsLocal();
		}

		/// <summary>
		/// The bool only chooses this overload. Its value is never read, so passing false hides the
		/// close image just as passing true does.
		/// </summary>
		public FrmParametres(DataTable Table_Autorisations, bool Hide_btn_Fermer)
		{

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			Message_Help();
			// The caller's table is kept by reference, not copied. The same table is handed to
			// every page opened below, so pages see any changes the caller makes to it later.
			Autorisations = Table_Autorisations;
			AutorisationsLocal();
			// This is used when the form is hosted where the page must stay open. Show_Control and
			// btn_Fermer_GC_Click only move the close image and never touch Visible, so it stays
			// hidden after every page switch.
			btn_Fermer_GC.Visible = false;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components owns AlertControl, so it is disposed here together with the form. The
			// controls added to the form are disposed by the base call.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// This runs for both values of disposing. When the form itself is disposed, it also
			// disposes GC_Form and any page still inside it, because closing the host only moved
			// it away.
			base.Dispose(disposing);
		}
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the six heading tiles, each an outer PanelControl holding an ivory inner panel
		/// with a bold label and a 32-pixel icon. It then builds the link labels with their
		/// LinkClicked handlers, the 24-pixel icons, and the 1-pixel separator images stretched to
		/// 260 wide. Everything is added straight to the form, btn_Fermer_GC first and GC_Form
		/// second, so these two lead the z-order. The close image at Left 911 draws over the host's
		/// top-right corner, and the host at Left 6 covers every link. Reordering these Add calls
		/// would change what stays visible.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			lblRDV = new DevExpress.XtraEditors.LabelControl();
			PC_Rendezvous = new DevExpress.XtraEditors.PanelControl();
			PB_RDV = new System.Windows.Forms.PictureBox();
			PC_Rendezvous2 = new DevExpress.XtraEditors.PanelControl();
			AlertControl = new DevExpress.XtraBars.Alerter.AlertControl(components);
			panelControl1 = new DevExpress.XtraEditors.PanelControl();
			PC_Patients = new DevExpress.XtraEditors.PanelControl();
			lbl_Patients = new DevExpress.XtraEditors.LabelControl();
			pictureBox2 = new System.Windows.Forms.PictureBox();
			panelControl3 = new DevExpress.XtraEditors.PanelControl();
			PC_Stock = new DevExpress.XtraEditors.PanelControl();
			lbl_Stock = new DevExpress.XtraEditors.LabelControl();
			pictureBox4 = new System.Windows.Forms.PictureBox();
			panelControl5 = new DevExpress.XtraEditors.PanelControl();
			PC_Comptablite = new DevExpress.XtraEditors.PanelControl();
			lbl_Comptablite = new DevExpress.XtraEditors.LabelControl();
			pictureBox6 = new System.Windows.Forms.PictureBox();
			panelControl7 = new DevExpress.XtraEditors.PanelControl();
			PC_Achats = new DevExpress.XtraEditors.PanelControl();
			lbl_Achats = new DevExpress.XtraEditors.LabelControl();
			pictureBox8 = new System.Windows.Forms.PictureBox();
			panelControl15 = new DevExpress.XtraEditors.PanelControl();
			PC_Reglements = new DevExpress.XtraEditors.PanelControl();
			lbl_Reglements = new DevExpress.XtraEditors.LabelControl();
			pictureBox16 = new System.Windows.Forms.PictureBox();
			GC_Form = new DevExpress.XtraEditors.GroupControl();
			panelControl4 = new DevExpress.XtraEditors.PanelControl();
			PC_SMS = new DevExpress.XtraEditors.PanelControl();
			lbl_SMS = new DevExpress.XtraEditors.LabelControl();
			pictureBox21 = new System.Windows.Forms.PictureBox();
			PanelControl = new DevExpress.XtraEditors.PanelControl();
			lblParametres_RDV = new System.Windows.Forms.LinkLabel();
			lblActes_RDV = new System.Windows.Forms.LinkLabel();
			lblJoursFeries_RDV = new System.Windows.Forms.LinkLabel();
			lblRessources_RDV = new System.Windows.Forms.LinkLabel();
			lblEvenements_SMS = new System.Windows.Forms.LinkLabel();
			lblParametres_SMS = new System.Windows.Forms.LinkLabel();
			lblParametres_Stock = new System.Windows.Forms.LinkLabel();
			lblAchat_Produit = new System.Windows.Forms.LinkLabel();
			lblAchat_Four = new System.Windows.Forms.LinkLabel();
			lblAchat_Rayon = new System.Windows.Forms.LinkLabel();
			lblCharge_Comp = new System.Windows.Forms.LinkLabel();
			lblBanque_Comp = new System.Windows.Forms.LinkLabel();
			lblPatient_Acte = new System.Windows.Forms.LinkLabel();
			lblPatient_Prof = new System.Windows.Forms.LinkLabel();
			lblPatient_Civil = new System.Windows.Forms.LinkLabel();
			lblPatient_Mut = new System.Windows.Forms.LinkLabel();
			lblPatient_Med = new System.Windows.Forms.LinkLabel();
			lblPatient_Maladie = new System.Windows.Forms.LinkLabel();
			lblPatient_Contact = new System.Windows.Forms.LinkLabel();
			lblPatient_Note = new System.Windows.Forms.LinkLabel();
			lblPatient_Ville = new System.Windows.Forms.LinkLabel();
			lblPatient_Motif_Close = new System.Windows.Forms.LinkLabel();
			lblCabinet_Users = new System.Windows.Forms.LinkLabel();
			lblCabinet_Computer = new System.Windows.Forms.LinkLabel();
			lblCabinet_Options = new System.Windows.Forms.LinkLabel();
			lblCabinet_Admin = new System.Windows.Forms.LinkLabel();
			lblPatient_Motif_Open = new System.Windows.Forms.LinkLabel();
			lblPatient_Laboratoires = new System.Windows.Forms.LinkLabel();
			lblParametres_Patient = new System.Windows.Forms.LinkLabel();
			lblPatient_Ord_Type = new System.Windows.Forms.LinkLabel();
			btn_Fermer_GC = new System.Windows.Forms.PictureBox();
			pictureBox59 = new System.Windows.Forms.PictureBox();
			pictureBox58 = new System.Windows.Forms.PictureBox();
			pictureBox60 = new System.Windows.Forms.PictureBox();
			pictureBox61 = new System.Windows.Forms.PictureBox();
			pictureBox57 = new System.Windows.Forms.PictureBox();
			pictureBox45 = new System.Windows.Forms.PictureBox();
			pictureBox44 = new System.Windows.Forms.PictureBox();
			pictureBox43 = new System.Windows.Forms.PictureBox();
			pictureBox41 = new System.Windows.Forms.PictureBox();
			pictureBox39 = new System.Windows.Forms.PictureBox();
			pictureBox38 = new System.Windows.Forms.PictureBox();
			pictureBox37 = new System.Windows.Forms.PictureBox();
			pictureBox36 = new System.Windows.Forms.PictureBox();
			pictureBox1 = new System.Windows.Forms.PictureBox();
			pictureBox35 = new System.Windows.Forms.PictureBox();
			pictureBox34 = new System.Windows.Forms.PictureBox();
			pictureBox33 = new System.Windows.Forms.PictureBox();
			pictureBox32 = new System.Windows.Forms.PictureBox();
			pictureBox31 = new System.Windows.Forms.PictureBox();
			pictureBox30 = new System.Windows.Forms.PictureBox();
			pictureBox19 = new System.Windows.Forms.PictureBox();
			pictureBox9 = new System.Windows.Forms.PictureBox();
			pictureBox3 = new System.Windows.Forms.PictureBox();
			pictureBox29 = new System.Windows.Forms.PictureBox();
			pictureBox10 = new System.Windows.Forms.PictureBox();
			pictureBox11 = new System.Windows.Forms.PictureBox();
			pictureBox12 = new System.Windows.Forms.PictureBox();
			pictureBox14 = new System.Windows.Forms.PictureBox();
			pictureBox7 = new System.Windows.Forms.PictureBox();
			pictureBox5 = new System.Windows.Forms.PictureBox();
			pictureBox40 = new System.Windows.Forms.PictureBox();
			pictureBox50 = new System.Windows.Forms.PictureBox();
			pictureBox24 = new System.Windows.Forms.PictureBox();
			pictureBox56 = new System.Windows.Forms.PictureBox();
			pictureBox55 = new System.Windows.Forms.PictureBox();
			pictureBox54 = new System.Windows.Forms.PictureBox();
			pictureBox53 = new System.Windows.Forms.PictureBox();
			pictureBox52 = new System.Windows.Forms.PictureBox();
			pictureBox51 = new System.Windows.Forms.PictureBox();
			pictureBox48 = new System.Windows.Forms.PictureBox();
			pictureBox47 = new System.Windows.Forms.PictureBox();
			pictureBox46 = new System.Windows.Forms.PictureBox();
			pictureBox28 = new System.Windows.Forms.PictureBox();
			pictureBox27 = new System.Windows.Forms.PictureBox();
			pictureBox22 = new System.Windows.Forms.PictureBox();
			pictureBox23 = new System.Windows.Forms.PictureBox();
			pictureBox25 = new System.Windows.Forms.PictureBox();
			pictureBox17 = new System.Windows.Forms.PictureBox();
			pictureBox18 = new System.Windows.Forms.PictureBox();
			pictureBox20 = new System.Windows.Forms.PictureBox();
			pictureBox15 = new System.Windows.Forms.PictureBox();
			pictureBox49 = new System.Windows.Forms.PictureBox();
			pictureBox26 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(PC_Rendezvous)).BeginInit();
			PC_Rendezvous.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(PB_RDV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(PC_Rendezvous2)).BeginInit();
			PC_Rendezvous2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
			panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(PC_Patients)).BeginInit();
			PC_Patients.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(panelControl3)).BeginInit();
			panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(PC_Stock)).BeginInit();
			PC_Stock.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(panelControl5)).BeginInit();
			panelControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(PC_Comptablite)).BeginInit();
			PC_Comptablite.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(panelControl7)).BeginInit();
			panelControl7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(PC_Achats)).BeginInit();
			PC_Achats.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(panelControl15)).BeginInit();
			panelControl15.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(PC_Reglements)).BeginInit();
			PC_Reglements.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(GC_Form)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(panelControl4)).BeginInit();
			panelControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(PC_SMS)).BeginInit();
			PC_SMS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(PanelControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(btn_Fermer_GC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox59)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox58)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox60)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox61)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox57)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox56)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox55)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox54)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox53)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox52)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox51)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox48)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox47)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox46)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox49)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox26)).BeginInit();
			SuspendLayout();
			// 
			// lblRDV
			// 
			lblRDV.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblRDV.Appearance.ForeColor = System.Drawing.Color.Black;
			lblRDV.Appearance.Options.UseFont = true;
			lblRDV.Appearance.Options.UseForeColor = true;
			lblRDV.Location = new System.Drawing.Point(49, 9);
			lblRDV.Name = "lblRDV";
			lblRDV.Size = new System.Drawing.Size(75, 22);
			lblRDV.TabIndex = 0;
			lblRDV.Text = "Patients";
			// 
			// PC_Rendezvous
			// 
			PC_Rendezvous.Appearance.BackColor = System.Drawing.Color.Ivory;
			PC_Rendezvous.Appearance.Options.UseBackColor = true;
			PC_Rendezvous.AutoSize = true;
			PC_Rendezvous.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			PC_Rendezvous.Controls.Add(lblRDV);
			PC_Rendezvous.Controls.Add(PB_RDV);
			PC_Rendezvous.Dock = System.Windows.Forms.DockStyle.Fill;
			PC_Rendezvous.Location = new System.Drawing.Point(2, 2);
			PC_Rendezvous.Name = "PC_Rendezvous";
			PC_Rendezvous.Size = new System.Drawing.Size(268, 42);
			PC_Rendezvous.TabIndex = 2;
			// 
			// PB_RDV
			// 
			PB_RDV.Image = FenveTor.Properties.Resources.Patient_32;
			PB_RDV.Location = new System.Drawing.Point(7, 4);
			PB_RDV.Name = "PB_RDV";
			PB_RDV.Size = new System.Drawing.Size(32, 32);
			PB_RDV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			PB_RDV.TabIndex = 3;
			PB_RDV.TabStop = false;
			// 
			// PC_Rendezvous2
			// 
			PC_Rendezvous2.Controls.Add(PC_Rendezvous);
			PC_Rendezvous2.Location = new System.Drawing.Point(340, 64);
			PC_Rendezvous2.Name = "PC_Rendezvous2";
			PC_Rendezvous2.Size = new System.Drawing.Size(272, 46);
			PC_Rendezvous2.TabIndex = 4;
			// 
			// panelControl1
			// 
			panelControl1.Controls.Add(PC_Patients);
			panelControl1.Location = new System.Drawing.Point(22, 63);
			panelControl1.Name = "panelControl1";
			panelControl1.Size = new System.Drawing.Size(272, 46);
			panelControl1.TabIndex = 5;
			// 
			// PC_Patients
			// 
			PC_Patients.Appearance.BackColor = System.Drawing.Color.Ivory;
			PC_Patients.Appearance.Options.UseBackColor = true;
			PC_Patients.AutoSize = true;
			PC_Patients.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			PC_Patients.Controls.Add(lbl_Patients);
			PC_Patients.Controls.Add(pictureBox2);
			PC_Patients.Dock = System.Windows.Forms.DockStyle.Fill;
			PC_Patients.Location = new System.Drawing.Point(2, 2);
			PC_Patients.Name = "PC_Patients";
			PC_Patients.Size = new System.Drawing.Size(268, 42);
			PC_Patients.TabIndex = 2;
			// 
			// lbl_Patients
			// 
			lbl_Patients.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbl_Patients.Appearance.ForeColor = System.Drawing.Color.Black;
			lbl_Patients.Appearance.Options.UseFont = true;
			lbl_Patients.Appearance.Options.UseForeColor = true;
			lbl_Patients.Location = new System.Drawing.Point(45, 10);
			lbl_Patients.Name = "lbl_Patients";
			lbl_Patients.Size = new System.Drawing.Size(71, 22);
			lbl_Patients.TabIndex = 0;
			lbl_Patients.Text = "Cabinet";
			// 
			// pictureBox2
			// 
			pictureBox2.Image = FenveTor.Properties.Resources.Cabinet_32;
			pictureBox2.Location = new System.Drawing.Point(7, 5);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new System.Drawing.Size(32, 32);
			pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox2.TabIndex = 3;
			pictureBox2.TabStop = false;
			// 
			// panelControl3
			// 
			panelControl3.Controls.Add(PC_Stock);
			panelControl3.Location = new System.Drawing.Point(643, 286);
			panelControl3.Name = "panelControl3";
			panelControl3.Size = new System.Drawing.Size(272, 46);
			panelControl3.TabIndex = 6;
			// 
			// PC_Stock
			// 
			PC_Stock.Appearance.BackColor = System.Drawing.Color.Ivory;
			PC_Stock.Appearance.Options.UseBackColor = true;
			PC_Stock.AutoSize = true;
			PC_Stock.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			PC_Stock.Controls.Add(lbl_Stock);
			PC_Stock.Controls.Add(pictureBox4);
			PC_Stock.Dock = System.Windows.Forms.DockStyle.Fill;
			PC_Stock.Location = new System.Drawing.Point(2, 2);
			PC_Stock.Name = "PC_Stock";
			PC_Stock.Size = new System.Drawing.Size(268, 42);
			PC_Stock.TabIndex = 2;
			// 
			// lbl_Stock
			// 
			lbl_Stock.AllowDrop = true;
			lbl_Stock.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbl_Stock.Appearance.ForeColor = System.Drawing.Color.Black;
			lbl_Stock.Appearance.Options.UseFont = true;
			lbl_Stock.Appearance.Options.UseForeColor = true;
			lbl_Stock.Location = new System.Drawing.Point(52, 9);
			lbl_Stock.Name = "lbl_Stock";
			lbl_Stock.Size = new System.Drawing.Size(116, 22);
			lbl_Stock.TabIndex = 0;
			lbl_Stock.Text = "Comptabilité";
			// 
			// pictureBox4
			// 
			pictureBox4.Image = FenveTor.Properties.Resources.Comptable_32;
			pictureBox4.Location = new System.Drawing.Point(11, 5);
			pictureBox4.Name = "pictureBox4";
			pictureBox4.Size = new System.Drawing.Size(32, 32);
			pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox4.TabIndex = 3;
			pictureBox4.TabStop = false;
			// 
			// panelControl5
			// 
			panelControl5.Controls.Add(PC_Comptablite);
			panelControl5.Location = new System.Drawing.Point(645, 64);
			panelControl5.Name = "panelControl5";
			panelControl5.Size = new System.Drawing.Size(272, 46);
			panelControl5.TabIndex = 7;
			// 
			// PC_Comptablite
			// 
			PC_Comptablite.Appearance.BackColor = System.Drawing.Color.Ivory;
			PC_Comptablite.Appearance.Options.UseBackColor = true;
			PC_Comptablite.AutoSize = true;
			PC_Comptablite.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			PC_Comptablite.Controls.Add(lbl_Comptablite);
			PC_Comptablite.Controls.Add(pictureBox6);
			PC_Comptablite.Dock = System.Windows.Forms.DockStyle.Fill;
			PC_Comptablite.Location = new System.Drawing.Point(2, 2);
			PC_Comptablite.Name = "PC_Comptablite";
			PC_Comptablite.Size = new System.Drawing.Size(268, 42);
			PC_Comptablite.TabIndex = 2;
			// 
			// lbl_Comptablite
			// 
			lbl_Comptablite.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbl_Comptablite.Appearance.ForeColor = System.Drawing.Color.Black;
			lbl_Comptablite.Appearance.Options.UseFont = true;
			lbl_Comptablite.Appearance.Options.UseForeColor = true;
			lbl_Comptablite.Location = new System.Drawing.Point(50, 9);
			lbl_Comptablite.Name = "lbl_Comptablite";
			lbl_Comptablite.Size = new System.Drawing.Size(64, 22);
			lbl_Comptablite.TabIndex = 0;
			lbl_Comptablite.Text = "Achats";
			// 
			// pictureBox6
			// 
			pictureBox6.Image = FenveTor.Properties.Resources.Achats_32;
			pictureBox6.Location = new System.Drawing.Point(9, 4);
			pictureBox6.Name = "pictureBox6";
			pictureBox6.Size = new System.Drawing.Size(32, 32);
			pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox6.TabIndex = 3;
			pictureBox6.TabStop = false;
			// 
			// panelControl7
			// 
			panelControl7.Controls.Add(PC_Achats);
			panelControl7.Location = new System.Drawing.Point(24, 553);
			panelControl7.Name = "panelControl7";
			panelControl7.Size = new System.Drawing.Size(272, 46);
			panelControl7.TabIndex = 8;
			// 
			// PC_Achats
			// 
			PC_Achats.Appearance.BackColor = System.Drawing.Color.Ivory;
			PC_Achats.Appearance.Options.UseBackColor = true;
			PC_Achats.AutoSize = true;
			PC_Achats.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			PC_Achats.Controls.Add(lbl_Achats);
			PC_Achats.Controls.Add(pictureBox8);
			PC_Achats.Dock = System.Windows.Forms.DockStyle.Fill;
			PC_Achats.Location = new System.Drawing.Point(2, 2);
			PC_Achats.Name = "PC_Achats";
			PC_Achats.Size = new System.Drawing.Size(268, 42);
			PC_Achats.TabIndex = 2;
			// 
			// lbl_Achats
			// 
			lbl_Achats.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbl_Achats.Appearance.ForeColor = System.Drawing.Color.Black;
			lbl_Achats.Appearance.Options.UseFont = true;
			lbl_Achats.Appearance.Options.UseForeColor = true;
			lbl_Achats.Location = new System.Drawing.Point(48, 10);
			lbl_Achats.Name = "lbl_Achats";
			lbl_Achats.Size = new System.Drawing.Size(53, 22);
			lbl_Achats.TabIndex = 0;
			lbl_Achats.Text = "Stock";
			// 
			// pictureBox8
			// 
			pictureBox8.Image = FenveTor.Properties.Resources.Stock_32;
			pictureBox8.Location = new System.Drawing.Point(7, 5);
			pictureBox8.Name = "pictureBox8";
			pictureBox8.Size = new System.Drawing.Size(32, 32);
			pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox8.TabIndex = 3;
			pictureBox8.TabStop = false;
			// 
			// panelControl15
			// 
			panelControl15.Controls.Add(PC_Reglements);
			panelControl15.Location = new System.Drawing.Point(22, 304);
			panelControl15.Name = "panelControl15";
			panelControl15.Size = new System.Drawing.Size(272, 46);
			panelControl15.TabIndex = 12;
			// 
			// PC_Reglements
			// 
			PC_Reglements.Appearance.BackColor = System.Drawing.Color.Ivory;
			PC_Reglements.Appearance.Options.UseBackColor = true;
			PC_Reglements.AutoSize = true;
			PC_Reglements.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			PC_Reglements.Controls.Add(lbl_Reglements);
			PC_Reglements.Controls.Add(pictureBox16);
			PC_Reglements.Dock = System.Windows.Forms.DockStyle.Fill;
			PC_Reglements.Location = new System.Drawing.Point(2, 2);
			PC_Reglements.Name = "PC_Reglements";
			PC_Reglements.Size = new System.Drawing.Size(268, 42);
			PC_Reglements.TabIndex = 2;
			// 
			// lbl_Reglements
			// 
			lbl_Reglements.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbl_Reglements.Appearance.ForeColor = System.Drawing.Color.Black;
			lbl_Reglements.Appearance.Options.UseFont = true;
			lbl_Reglements.Appearance.Options.UseForeColor = true;
			lbl_Reglements.Location = new System.Drawing.Point(45, 10);
			lbl_Reglements.Name = "lbl_Reglements";
			lbl_Reglements.Size = new System.Drawing.Size(121, 22);
			lbl_Reglements.TabIndex = 0;
			lbl_Reglements.Text = "Rendez-vous";
			// 
			// pictureBox16
			// 
			pictureBox16.Image = FenveTor.Properties.Resources.Calendar_32;
			pictureBox16.Location = new System.Drawing.Point(7, 5);
			pictureBox16.Name = "pictureBox16";
			pictureBox16.Size = new System.Drawing.Size(32, 32);
			pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox16.TabIndex = 3;
			pictureBox16.TabStop = false;
			// 
			// GC_Form
			// 
			GC_Form.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			GC_Form.AppearanceCaption.ForeColor = System.Drawing.Color.SteelBlue;
			GC_Form.AppearanceCaption.Options.UseFont = true;
			GC_Form.AppearanceCaption.Options.UseForeColor = true;
			GC_Form.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			GC_Form.Location = new System.Drawing.Point(3000, 9);
			GC_Form.Name = "GC_Form";
			GC_Form.Size = new System.Drawing.Size(933, 646);
			GC_Form.TabIndex = 70;
			// 
			// panelControl4
			// 
			panelControl4.Controls.Add(PC_SMS);
			panelControl4.Location = new System.Drawing.Point(643, 478);
			panelControl4.Name = "panelControl4";
			panelControl4.Size = new System.Drawing.Size(272, 46);
			panelControl4.TabIndex = 97;
			// 
			// PC_SMS
			// 
			PC_SMS.Appearance.BackColor = System.Drawing.Color.Ivory;
			PC_SMS.Appearance.Options.UseBackColor = true;
			PC_SMS.AutoSize = true;
			PC_SMS.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			PC_SMS.Controls.Add(lbl_SMS);
			PC_SMS.Controls.Add(pictureBox21);
			PC_SMS.Dock = System.Windows.Forms.DockStyle.Fill;
			PC_SMS.Location = new System.Drawing.Point(2, 2);
			PC_SMS.Name = "PC_SMS";
			PC_SMS.Size = new System.Drawing.Size(268, 42);
			PC_SMS.TabIndex = 2;
			// 
			// lbl_SMS
			// 
			lbl_SMS.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbl_SMS.Appearance.ForeColor = System.Drawing.Color.Black;
			lbl_SMS.Appearance.Options.UseFont = true;
			lbl_SMS.Appearance.Options.UseForeColor = true;
			lbl_SMS.Location = new System.Drawing.Point(45, 12);
			lbl_SMS.Name = "lbl_SMS";
			lbl_SMS.Size = new System.Drawing.Size(43, 22);
			lbl_SMS.TabIndex = 0;
			lbl_SMS.Text = "SMS";
			// 
			// pictureBox21
			// 
			pictureBox21.Image = FenveTor.Properties.Resources.SMS_32;
			pictureBox21.Location = new System.Drawing.Point(7, 6);
			pictureBox21.Name = "pictureBox21";
			pictureBox21.Size = new System.Drawing.Size(32, 32);
			pictureBox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox21.TabIndex = 3;
			pictureBox21.TabStop = false;
			// 
			// PanelControl
			// 
			PanelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			PanelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			PanelControl.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
			PanelControl.Appearance.Options.UseFont = true;
			PanelControl.Appearance.Options.UseForeColor = true;
			PanelControl.Appearance.Options.UseTextOptions = true;
			PanelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			PanelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			PanelControl.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			PanelControl.Location = new System.Drawing.Point(12, 15);
			PanelControl.Name = "PanelControl";
			PanelControl.Size = new System.Drawing.Size(920, 32);
			PanelControl.TabIndex = 136;
			// 
			// lblParametres_RDV
			// 
			lblParametres_RDV.AutoSize = true;
			lblParametres_RDV.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblParametres_RDV.LinkColor = System.Drawing.Color.RoyalBlue;
			lblParametres_RDV.Location = new System.Drawing.Point(70, 502);
			lblParametres_RDV.Name = "lblParametres_RDV";
			lblParametres_RDV.Size = new System.Drawing.Size(62, 18);
			lblParametres_RDV.TabIndex = 215;
			lblParametres_RDV.TabStop = true;
			lblParametres_RDV.Text = "Options";
			lblParametres_RDV.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblParametres_RDV_LinkClicked);
			// 
			// lblActes_RDV
			// 
			lblActes_RDV.AutoSize = true;
			lblActes_RDV.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblActes_RDV.LinkColor = System.Drawing.Color.RoyalBlue;
			lblActes_RDV.Location = new System.Drawing.Point(69, 416);
			lblActes_RDV.Name = "lblActes_RDV";
			lblActes_RDV.Size = new System.Drawing.Size(78, 18);
			lblActes_RDV.TabIndex = 221;
			lblActes_RDV.TabStop = true;
			lblActes_RDV.Text = "Etiquettes";
			lblActes_RDV.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblActes_RDV_LinkClicked);
			// 
			// lblJoursFeries_RDV
			// 
			lblJoursFeries_RDV.AutoSize = true;
			lblJoursFeries_RDV.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblJoursFeries_RDV.LinkColor = System.Drawing.Color.RoyalBlue;
			lblJoursFeries_RDV.Location = new System.Drawing.Point(69, 460);
			lblJoursFeries_RDV.Name = "lblJoursFeries_RDV";
			lblJoursFeries_RDV.Size = new System.Drawing.Size(53, 18);
			lblJoursFeries_RDV.TabIndex = 225;
			lblJoursFeries_RDV.TabStop = true;
			lblJoursFeries_RDV.Text = "Féries";
			lblJoursFeries_RDV.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblJoursFeries_RDV_LinkClicked);
			// 
			// lblRessources_RDV
			// 
			lblRessources_RDV.AutoSize = true;
			lblRessources_RDV.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblRessources_RDV.LinkColor = System.Drawing.Color.RoyalBlue;
			lblRessources_RDV.Location = new System.Drawing.Point(69, 369);
			lblRessources_RDV.Name = "lblRessources_RDV";
			lblRessources_RDV.Size = new System.Drawing.Size(91, 18);
			lblRessources_RDV.TabIndex = 227;
			lblRessources_RDV.TabStop = true;
			lblRessources_RDV.Text = "Ressources";
			lblRessources_RDV.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblRessources_RDV_LinkClicked);
			// 
			// lblEvenements_SMS
			// 
			lblEvenements_SMS.AutoSize = true;
			lblEvenements_SMS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblEvenements_SMS.LinkColor = System.Drawing.Color.RoyalBlue;
			lblEvenements_SMS.Location = new System.Drawing.Point(691, 551);
			lblEvenements_SMS.Name = "lblEvenements_SMS";
			lblEvenements_SMS.Size = new System.Drawing.Size(94, 18);
			lblEvenements_SMS.TabIndex = 234;
			lblEvenements_SMS.TabStop = true;
			lblEvenements_SMS.Text = "Evénements";
			lblEvenements_SMS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblEvenements_SMS_LinkClicked);
			// 
			// lblParametres_SMS
			// 
			lblParametres_SMS.AutoSize = true;
			lblParametres_SMS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblParametres_SMS.LinkColor = System.Drawing.Color.RoyalBlue;
			lblParametres_SMS.Location = new System.Drawing.Point(691, 613);
			lblParametres_SMS.Name = "lblParametres_SMS";
			lblParametres_SMS.Size = new System.Drawing.Size(62, 18);
			lblParametres_SMS.TabIndex = 233;
			lblParametres_SMS.TabStop = true;
			lblParametres_SMS.Text = "Options";
			lblParametres_SMS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblParametres_SMS_LinkClicked);
			// 
			// lblParametres_Stock
			// 
			lblParametres_Stock.AutoSize = true;
			lblParametres_Stock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblParametres_Stock.LinkColor = System.Drawing.Color.RoyalBlue;
			lblParametres_Stock.Location = new System.Drawing.Point(67, 619);
			lblParametres_Stock.Name = "lblParametres_Stock";
			lblParametres_Stock.Size = new System.Drawing.Size(62, 18);
			lblParametres_Stock.TabIndex = 239;
			lblParametres_Stock.TabStop = true;
			lblParametres_Stock.Text = "Options";
			lblParametres_Stock.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblParametres_Stock_LinkClicked);
			// 
			// lblAchat_Produit
			// 
			lblAchat_Produit.AutoSize = true;
			lblAchat_Produit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblAchat_Produit.LinkColor = System.Drawing.Color.RoyalBlue;
			lblAchat_Produit.Location = new System.Drawing.Point(687, 182);
			lblAchat_Produit.Name = "lblAchat_Produit";
			lblAchat_Produit.Size = new System.Drawing.Size(66, 18);
			lblAchat_Produit.TabIndex = 244;
			lblAchat_Produit.TabStop = true;
			lblAchat_Produit.Text = "Produits";
			lblAchat_Produit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblAchat_Produit_LinkClicked);
			// 
			// lblAchat_Four
			// 
			lblAchat_Four.AutoSize = true;
			lblAchat_Four.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblAchat_Four.LinkColor = System.Drawing.Color.RoyalBlue;
			lblAchat_Four.Location = new System.Drawing.Point(687, 125);
			lblAchat_Four.Name = "lblAchat_Four";
			lblAchat_Four.Size = new System.Drawing.Size(98, 18);
			lblAchat_Four.TabIndex = 243;
			lblAchat_Four.TabStop = true;
			lblAchat_Four.Text = "Fournisseurs";
			lblAchat_Four.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblAchat_Four_LinkClicked);
			// 
			// lblAchat_Rayon
			// 
			lblAchat_Rayon.AutoSize = true;
			lblAchat_Rayon.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblAchat_Rayon.LinkColor = System.Drawing.Color.RoyalBlue;
			lblAchat_Rayon.Location = new System.Drawing.Point(687, 236);
			lblAchat_Rayon.Name = "lblAchat_Rayon";
			lblAchat_Rayon.Size = new System.Drawing.Size(60, 18);
			lblAchat_Rayon.TabIndex = 241;
			lblAchat_Rayon.TabStop = true;
			lblAchat_Rayon.Text = "Rayons";
			lblAchat_Rayon.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblAchat_Rayon_LinkClicked);
			// 
			// lblCharge_Comp
			// 
			lblCharge_Comp.AutoSize = true;
			lblCharge_Comp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblCharge_Comp.LinkColor = System.Drawing.Color.RoyalBlue;
			lblCharge_Comp.Location = new System.Drawing.Point(687, 414);
			lblCharge_Comp.Name = "lblCharge_Comp";
			lblCharge_Comp.Size = new System.Drawing.Size(68, 18);
			lblCharge_Comp.TabIndex = 255;
			lblCharge_Comp.TabStop = true;
			lblCharge_Comp.Text = "Charges";
			lblCharge_Comp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblCharge_Comp_LinkClicked);
			// 
			// lblBanque_Comp
			// 
			lblBanque_Comp.AutoSize = true;
			lblBanque_Comp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblBanque_Comp.LinkColor = System.Drawing.Color.RoyalBlue;
			lblBanque_Comp.Location = new System.Drawing.Point(687, 355);
			lblBanque_Comp.Name = "lblBanque_Comp";
			lblBanque_Comp.Size = new System.Drawing.Size(70, 18);
			lblBanque_Comp.TabIndex = 251;
			lblBanque_Comp.TabStop = true;
			lblBanque_Comp.Text = "Banques";
			lblBanque_Comp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblBanque_Comp_LinkClicked);
			// 
			// lblPatient_Acte
			// 
			lblPatient_Acte.AutoSize = true;
			lblPatient_Acte.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblPatient_Acte.LinkColor = System.Drawing.Color.RoyalBlue;
			lblPatient_Acte.Location = new System.Drawing.Point(381, 121);
			lblPatient_Acte.Name = "lblPatient_Acte";
			lblPatient_Acte.Size = new System.Drawing.Size(48, 18);
			lblPatient_Acte.TabIndex = 268;
			lblPatient_Acte.TabStop = true;
			lblPatient_Acte.Text = "Actes";
			lblPatient_Acte.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblPatient_Acte_LinkClicked);
			// 
			// lblPatient_Prof
			// 
			lblPatient_Prof.AutoSize = true;
			lblPatient_Prof.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblPatient_Prof.LinkColor = System.Drawing.Color.RoyalBlue;
			lblPatient_Prof.Location = new System.Drawing.Point(383, 553);
			lblPatient_Prof.Name = "lblPatient_Prof";
			lblPatient_Prof.Size = new System.Drawing.Size(91, 18);
			lblPatient_Prof.TabIndex = 267;
			lblPatient_Prof.TabStop = true;
			lblPatient_Prof.Text = "Professions";
			lblPatient_Prof.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblPatient_Prof_LinkClicked);
			// 
			// lblPatient_Civil
			// 
			lblPatient_Civil.AutoSize = true;
			lblPatient_Civil.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblPatient_Civil.LinkColor = System.Drawing.Color.RoyalBlue;
			lblPatient_Civil.Location = new System.Drawing.Point(381, 161);
			lblPatient_Civil.Name = "lblPatient_Civil";
			lblPatient_Civil.Size = new System.Drawing.Size(63, 18);
			lblPatient_Civil.TabIndex = 265;
			lblPatient_Civil.TabStop = true;
			lblPatient_Civil.Text = "Civilités";
			lblPatient_Civil.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblPatient_Civil_LinkClicked);
			// 
			// lblPatient_Mut
			// 
			lblPatient_Mut.AutoSize = true;
			lblPatient_Mut.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblPatient_Mut.LinkColor = System.Drawing.Color.RoyalBlue;
			lblPatient_Mut.Location = new System.Drawing.Point(382, 477);
			lblPatient_Mut.Name = "lblPatient_Mut";
			lblPatient_Mut.Size = new System.Drawing.Size(73, 18);
			lblPatient_Mut.TabIndex = 261;
			lblPatient_Mut.TabStop = true;
			lblPatient_Mut.Text = "Mutuelles";
			lblPatient_Mut.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblPatient_Mut_LinkClicked);
			// 
			// lblPatient_Med
			// 
			lblPatient_Med.AutoSize = true;
			lblPatient_Med.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblPatient_Med.LinkColor = System.Drawing.Color.RoyalBlue;
			lblPatient_Med.Location = new System.Drawing.Point(383, 323);
			lblPatient_Med.Name = "lblPatient_Med";
			lblPatient_Med.Size = new System.Drawing.Size(102, 18);
			lblPatient_Med.TabIndex = 277;
			lblPatient_Med.TabStop = true;
			lblPatient_Med.Text = "Médicaments";
			lblPatient_Med.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblPatient_Med_LinkClicked);
			// 
			// lblPatient_Maladie
			// 
			lblPatient_Maladie.AutoSize = true;
			lblPatient_Maladie.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblPatient_Maladie.LinkColor = System.Drawing.Color.RoyalBlue;
			lblPatient_Maladie.Location = new System.Drawing.Point(383, 282);
			lblPatient_Maladie.Name = "lblPatient_Maladie";
			lblPatient_Maladie.Size = new System.Drawing.Size(72, 18);
			lblPatient_Maladie.TabIndex = 272;
			lblPatient_Maladie.TabStop = true;
			lblPatient_Maladie.Text = "Maladies";
			lblPatient_Maladie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblPatient_Maladie_LinkClicked);
			// 
			// lblPatient_Contact
			// 
			lblPatient_Contact.AutoSize = true;
			lblPatient_Contact.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblPatient_Contact.LinkColor = System.Drawing.Color.RoyalBlue;
			lblPatient_Contact.Location = new System.Drawing.Point(381, 201);
			lblPatient_Contact.Name = "lblPatient_Contact";
			lblPatient_Contact.Size = new System.Drawing.Size(70, 18);
			lblPatient_Contact.TabIndex = 270;
			lblPatient_Contact.TabStop = true;
			lblPatient_Contact.Text = "Contacts";
			lblPatient_Contact.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblPatient_Contact_LinkClicked);
			// 
			// lblPatient_Note
			// 
			lblPatient_Note.AutoSize = true;
			lblPatient_Note.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblPatient_Note.LinkColor = System.Drawing.Color.RoyalBlue;
			lblPatient_Note.Location = new System.Drawing.Point(382, 514);
			lblPatient_Note.Name = "lblPatient_Note";
			lblPatient_Note.Size = new System.Drawing.Size(49, 18);
			lblPatient_Note.TabIndex = 280;
			lblPatient_Note.TabStop = true;
			lblPatient_Note.Text = "Notes";
			lblPatient_Note.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblPatient_Note_LinkClicked);
			// 
			// lblPatient_Ville
			// 
			lblPatient_Ville.AutoSize = true;
			lblPatient_Ville.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblPatient_Ville.LinkColor = System.Drawing.Color.RoyalBlue;
			lblPatient_Ville.Location = new System.Drawing.Point(383, 592);
			lblPatient_Ville.Name = "lblPatient_Ville";
			lblPatient_Ville.Size = new System.Drawing.Size(46, 18);
			lblPatient_Ville.TabIndex = 286;
			lblPatient_Ville.TabStop = true;
			lblPatient_Ville.Text = "Villes";
			lblPatient_Ville.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblPatient_Ville_LinkClicked);
			// 
			// lblPatient_Motif_Close
			// 
			lblPatient_Motif_Close.AutoSize = true;
			lblPatient_Motif_Close.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblPatient_Motif_Close.LinkColor = System.Drawing.Color.RoyalBlue;
			lblPatient_Motif_Close.Location = new System.Drawing.Point(383, 438);
			lblPatient_Motif_Close.Name = "lblPatient_Motif_Close";
			lblPatient_Motif_Close.Size = new System.Drawing.Size(142, 18);
			lblPatient_Motif_Close.TabIndex = 292;
			lblPatient_Motif_Close.TabStop = true;
			lblPatient_Motif_Close.Text = "Motifs de fermeture";
			lblPatient_Motif_Close.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblPatient_Motif_Close_LinkClicked);
			// 
			// lblCabinet_Users
			// 
			lblCabinet_Users.AutoSize = true;
			lblCabinet_Users.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblCabinet_Users.LinkColor = System.Drawing.Color.RoyalBlue;
			lblCabinet_Users.Location = new System.Drawing.Point(69, 124);
			lblCabinet_Users.Name = "lblCabinet_Users";
			lblCabinet_Users.Size = new System.Drawing.Size(85, 18);
			lblCabinet_Users.TabIndex = 298;
			lblCabinet_Users.TabStop = true;
			lblCabinet_Users.Text = "Utilisateurs";
			lblCabinet_Users.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblCabinet_Users_LinkClicked);
			// 
			// lblCabinet_Computer
			// 
			lblCabinet_Computer.AutoSize = true;
			lblCabinet_Computer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblCabinet_Computer.LinkColor = System.Drawing.Color.RoyalBlue;
			lblCabinet_Computer.Location = new System.Drawing.Point(69, 217);
			lblCabinet_Computer.Name = "lblCabinet_Computer";
			lblCabinet_Computer.Size = new System.Drawing.Size(89, 18);
			lblCabinet_Computer.TabIndex = 304;
			lblCabinet_Computer.TabStop = true;
			lblCabinet_Computer.Text = "Ordinateurs";
			lblCabinet_Computer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblCabinet_Computer_LinkClicked);
			// 
			// lblCabinet_Options
			// 
			lblCabinet_Options.AutoSize = true;
			lblCabinet_Options.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblCabinet_Options.LinkColor = System.Drawing.Color.RoyalBlue;
			lblCabinet_Options.Location = new System.Drawing.Point(69, 263);
			lblCabinet_Options.Name = "lblCabinet_Options";
			lblCabinet_Options.Size = new System.Drawing.Size(90, 18);
			lblCabinet_Options.TabIndex = 306;
			lblCabinet_Options.TabStop = true;
			lblCabinet_Options.Text = "Paramètres";
			lblCabinet_Options.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblCabinet_Options_LinkClicked);
			// 
			// lblCabinet_Admin
			// 
			lblCabinet_Admin.AutoSize = true;
			lblCabinet_Admin.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblCabinet_Admin.LinkColor = System.Drawing.Color.RoyalBlue;
			lblCabinet_Admin.Location = new System.Drawing.Point(69, 169);
			lblCabinet_Admin.Name = "lblCabinet_Admin";
			lblCabinet_Admin.Size = new System.Drawing.Size(108, 18);
			lblCabinet_Admin.TabIndex = 359;
			lblCabinet_Admin.TabStop = true;
			lblCabinet_Admin.Text = "Administration";
			lblCabinet_Admin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblCabinet_Admin_LinkClicked);
			// 
			// lblPatient_Motif_Open
			// 
			lblPatient_Motif_Open.AutoSize = true;
			lblPatient_Motif_Open.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblPatient_Motif_Open.LinkColor = System.Drawing.Color.RoyalBlue;
			lblPatient_Motif_Open.Location = new System.Drawing.Point(383, 398);
			lblPatient_Motif_Open.Name = "lblPatient_Motif_Open";
			lblPatient_Motif_Open.Size = new System.Drawing.Size(158, 18);
			lblPatient_Motif_Open.TabIndex = 363;
			lblPatient_Motif_Open.TabStop = true;
			lblPatient_Motif_Open.Text = "Motifs de consultation";
			lblPatient_Motif_Open.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblPatient_Motif_Open_LinkClicked);
			// 
			// lblPatient_Laboratoires
			// 
			lblPatient_Laboratoires.AutoSize = true;
			lblPatient_Laboratoires.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblPatient_Laboratoires.LinkColor = System.Drawing.Color.RoyalBlue;
			lblPatient_Laboratoires.Location = new System.Drawing.Point(383, 244);
			lblPatient_Laboratoires.Name = "lblPatient_Laboratoires";
			lblPatient_Laboratoires.Size = new System.Drawing.Size(97, 18);
			lblPatient_Laboratoires.TabIndex = 365;
			lblPatient_Laboratoires.TabStop = true;
			lblPatient_Laboratoires.Text = "Laboratoires";
			lblPatient_Laboratoires.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblPatient_Laboratoires_LinkClicked);
			// 
			// lblParametres_Patient
			// 
			lblParametres_Patient.AutoSize = true;
			lblParametres_Patient.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblParametres_Patient.LinkColor = System.Drawing.Color.RoyalBlue;
			lblParametres_Patient.Location = new System.Drawing.Point(381, 631);
			lblParametres_Patient.Name = "lblParametres_Patient";
			lblParametres_Patient.Size = new System.Drawing.Size(62, 18);
			lblParametres_Patient.TabIndex = 369;
			lblParametres_Patient.TabStop = true;
			lblParametres_Patient.Text = "Options";
			lblParametres_Patient.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblParametres_Patient_LinkClicked);
			// 
			// lblPatient_Ord_Type
			// 
			lblPatient_Ord_Type.AutoSize = true;
			lblPatient_Ord_Type.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblPatient_Ord_Type.LinkColor = System.Drawing.Color.RoyalBlue;
			lblPatient_Ord_Type.Location = new System.Drawing.Point(382, 360);
			lblPatient_Ord_Type.Name = "lblPatient_Ord_Type";
			lblPatient_Ord_Type.Size = new System.Drawing.Size(173, 18);
			lblPatient_Ord_Type.TabIndex = 372;
			lblPatient_Ord_Type.TabStop = true;
			lblPatient_Ord_Type.Text = "Noms des ordonnances";
			lblPatient_Ord_Type.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblPatient_Ord_Type_LinkClicked);
			// 
			// btn_Fermer_GC
			// 
			btn_Fermer_GC.Image = FenveTor.Properties.Resources.Close_24;
			btn_Fermer_GC.Location = new System.Drawing.Point(3000, 12);
			btn_Fermer_GC.Name = "btn_Fermer_GC";
			btn_Fermer_GC.Size = new System.Drawing.Size(24, 24);
			btn_Fermer_GC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			btn_Fermer_GC.TabIndex = 313;
			btn_Fermer_GC.TabStop = false;
			btn_Fermer_GC.Click += new System.EventHandler(btn_Fermer_GC_Click);
			// 
			// pictureBox59
			// 
			pictureBox59.Image = FenveTor.Properties.Resources.Ordonnances_24;
			pictureBox59.Location = new System.Drawing.Point(348, 359);
			pictureBox59.Name = "pictureBox59";
			pictureBox59.Size = new System.Drawing.Size(24, 24);
			pictureBox59.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox59.TabIndex = 373;
			pictureBox59.TabStop = false;
			// 
			// pictureBox58
			// 
			pictureBox58.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox58.Location = new System.Drawing.Point(342, 388);
			pictureBox58.Name = "pictureBox58";
			pictureBox58.Size = new System.Drawing.Size(260, 1);
			pictureBox58.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox58.TabIndex = 371;
			pictureBox58.TabStop = false;
			// 
			// pictureBox60
			// 
			pictureBox60.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox60.Location = new System.Drawing.Point(28, 156);
			pictureBox60.Name = "pictureBox60";
			pictureBox60.Size = new System.Drawing.Size(260, 1);
			pictureBox60.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox60.TabIndex = 361;
			pictureBox60.TabStop = false;
			// 
			// pictureBox61
			// 
			pictureBox61.Image = FenveTor.Properties.Resources.Admin_24;
			pictureBox61.Location = new System.Drawing.Point(35, 167);
			pictureBox61.Name = "pictureBox61";
			pictureBox61.Size = new System.Drawing.Size(24, 24);
			pictureBox61.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox61.TabIndex = 360;
			pictureBox61.TabStop = false;
			// 
			// pictureBox57
			// 
			pictureBox57.Image = FenveTor.Properties.Resources.Villes_24;
			pictureBox57.Location = new System.Drawing.Point(349, 590);
			pictureBox57.Name = "pictureBox57";
			pictureBox57.Size = new System.Drawing.Size(24, 24);
			pictureBox57.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox57.TabIndex = 347;
			pictureBox57.TabStop = false;
			// 
			// pictureBox45
			// 
			pictureBox45.Image = FenveTor.Properties.Resources.Produits_24;
			pictureBox45.Location = new System.Drawing.Point(656, 180);
			pictureBox45.Name = "pictureBox45";
			pictureBox45.Size = new System.Drawing.Size(24, 24);
			pictureBox45.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox45.TabIndex = 335;
			pictureBox45.TabStop = false;
			// 
			// pictureBox44
			// 
			pictureBox44.Image = FenveTor.Properties.Resources.Rayons_24;
			pictureBox44.Location = new System.Drawing.Point(656, 236);
			pictureBox44.Name = "pictureBox44";
			pictureBox44.Size = new System.Drawing.Size(24, 24);
			pictureBox44.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox44.TabIndex = 334;
			pictureBox44.TabStop = false;
			// 
			// pictureBox43
			// 
			pictureBox43.Image = FenveTor.Properties.Resources.Banque_24;
			pictureBox43.Location = new System.Drawing.Point(656, 353);
			pictureBox43.Name = "pictureBox43";
			pictureBox43.Size = new System.Drawing.Size(24, 24);
			pictureBox43.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox43.TabIndex = 333;
			pictureBox43.TabStop = false;
			// 
			// pictureBox41
			// 
			pictureBox41.Image = FenveTor.Properties.Resources.Charges_24;
			pictureBox41.Location = new System.Drawing.Point(656, 413);
			pictureBox41.Name = "pictureBox41";
			pictureBox41.Size = new System.Drawing.Size(24, 24);
			pictureBox41.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox41.TabIndex = 331;
			pictureBox41.TabStop = false;
			// 
			// pictureBox39
			// 
			pictureBox39.Image = FenveTor.Properties.Resources.Fournisseurs_24;
			pictureBox39.Location = new System.Drawing.Point(657, 125);
			pictureBox39.Name = "pictureBox39";
			pictureBox39.Size = new System.Drawing.Size(24, 24);
			pictureBox39.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox39.TabIndex = 329;
			pictureBox39.TabStop = false;
			// 
			// pictureBox38
			// 
			pictureBox38.Image = FenveTor.Properties.Resources.Parametres_24;
			pictureBox38.Location = new System.Drawing.Point(31, 617);
			pictureBox38.Name = "pictureBox38";
			pictureBox38.Size = new System.Drawing.Size(22, 22);
			pictureBox38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox38.TabIndex = 328;
			pictureBox38.TabStop = false;
			// 
			// pictureBox37
			// 
			pictureBox37.Image = FenveTor.Properties.Resources.Event_24;
			pictureBox37.Location = new System.Drawing.Point(656, 548);
			pictureBox37.Name = "pictureBox37";
			pictureBox37.Size = new System.Drawing.Size(24, 24);
			pictureBox37.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox37.TabIndex = 327;
			pictureBox37.TabStop = false;
			// 
			// pictureBox36
			// 
			pictureBox36.Image = FenveTor.Properties.Resources.Parametres_24;
			pictureBox36.Location = new System.Drawing.Point(656, 611);
			pictureBox36.Name = "pictureBox36";
			pictureBox36.Size = new System.Drawing.Size(22, 22);
			pictureBox36.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox36.TabIndex = 326;
			pictureBox36.TabStop = false;
			// 
			// pictureBox1
			// 
			pictureBox1.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox1.Location = new System.Drawing.Point(28, 203);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(260, 1);
			pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox1.TabIndex = 325;
			pictureBox1.TabStop = false;
			// 
			// pictureBox35
			// 
			pictureBox35.Image = FenveTor.Properties.Resources.Parametres_24;
			pictureBox35.Location = new System.Drawing.Point(35, 501);
			pictureBox35.Name = "pictureBox35";
			pictureBox35.Size = new System.Drawing.Size(22, 22);
			pictureBox35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox35.TabIndex = 320;
			pictureBox35.TabStop = false;
			// 
			// pictureBox34
			// 
			pictureBox34.Image = FenveTor.Properties.Resources.Feries_24;
			pictureBox34.Location = new System.Drawing.Point(35, 457);
			pictureBox34.Name = "pictureBox34";
			pictureBox34.Size = new System.Drawing.Size(24, 24);
			pictureBox34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox34.TabIndex = 319;
			pictureBox34.TabStop = false;
			// 
			// pictureBox33
			// 
			pictureBox33.Image = FenveTor.Properties.Resources.Label_24;
			pictureBox33.Location = new System.Drawing.Point(35, 414);
			pictureBox33.Name = "pictureBox33";
			pictureBox33.Size = new System.Drawing.Size(24, 24);
			pictureBox33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox33.TabIndex = 318;
			pictureBox33.TabStop = false;
			// 
			// pictureBox32
			// 
			pictureBox32.Image = FenveTor.Properties.Resources.Ressources_24;
			pictureBox32.Location = new System.Drawing.Point(35, 366);
			pictureBox32.Name = "pictureBox32";
			pictureBox32.Size = new System.Drawing.Size(24, 24);
			pictureBox32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox32.TabIndex = 317;
			pictureBox32.TabStop = false;
			// 
			// pictureBox31
			// 
			pictureBox31.Image = FenveTor.Properties.Resources.Users_24;
			pictureBox31.Location = new System.Drawing.Point(35, 122);
			pictureBox31.Name = "pictureBox31";
			pictureBox31.Size = new System.Drawing.Size(24, 24);
			pictureBox31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox31.TabIndex = 312;
			pictureBox31.TabStop = false;
			// 
			// pictureBox30
			// 
			pictureBox30.Image = FenveTor.Properties.Resources.Computer_24;
			pictureBox30.Location = new System.Drawing.Point(35, 214);
			pictureBox30.Name = "pictureBox30";
			pictureBox30.Size = new System.Drawing.Size(24, 24);
			pictureBox30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox30.TabIndex = 311;
			pictureBox30.TabStop = false;
			// 
			// pictureBox19
			// 
			pictureBox19.Image = FenveTor.Properties.Resources.Parametres_24;
			pictureBox19.Location = new System.Drawing.Point(35, 261);
			pictureBox19.Name = "pictureBox19";
			pictureBox19.Size = new System.Drawing.Size(22, 22);
			pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox19.TabIndex = 4;
			pictureBox19.TabStop = false;
			// 
			// pictureBox9
			// 
			pictureBox9.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox9.Location = new System.Drawing.Point(28, 448);
			pictureBox9.Name = "pictureBox9";
			pictureBox9.Size = new System.Drawing.Size(260, 1);
			pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox9.TabIndex = 224;
			pictureBox9.TabStop = false;
			// 
			// pictureBox3
			// 
			pictureBox3.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox3.Location = new System.Drawing.Point(28, 402);
			pictureBox3.Name = "pictureBox3";
			pictureBox3.Size = new System.Drawing.Size(260, 1);
			pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox3.TabIndex = 220;
			pictureBox3.TabStop = false;
			// 
			// pictureBox29
			// 
			pictureBox29.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox29.Location = new System.Drawing.Point(28, 492);
			pictureBox29.Name = "pictureBox29";
			pictureBox29.Size = new System.Drawing.Size(260, 1);
			pictureBox29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox29.TabIndex = 174;
			pictureBox29.TabStop = false;
			// 
			// pictureBox10
			// 
			pictureBox10.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox10.Location = new System.Drawing.Point(649, 593);
			pictureBox10.Name = "pictureBox10";
			pictureBox10.Size = new System.Drawing.Size(260, 1);
			pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox10.TabIndex = 232;
			pictureBox10.TabStop = false;
			// 
			// pictureBox11
			// 
			pictureBox11.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox11.Location = new System.Drawing.Point(650, 163);
			pictureBox11.Name = "pictureBox11";
			pictureBox11.Size = new System.Drawing.Size(260, 1);
			pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox11.TabIndex = 242;
			pictureBox11.TabStop = false;
			// 
			// pictureBox12
			// 
			pictureBox12.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox12.Location = new System.Drawing.Point(650, 221);
			pictureBox12.Name = "pictureBox12";
			pictureBox12.Size = new System.Drawing.Size(260, 1);
			pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox12.TabIndex = 240;
			pictureBox12.TabStop = false;
			// 
			// pictureBox14
			// 
			pictureBox14.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox14.Location = new System.Drawing.Point(650, 396);
			pictureBox14.Name = "pictureBox14";
			pictureBox14.Size = new System.Drawing.Size(260, 1);
			pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox14.TabIndex = 252;
			pictureBox14.TabStop = false;
			// 
			// pictureBox7
			// 
			pictureBox7.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox7.Location = new System.Drawing.Point(339, 582);
			pictureBox7.Name = "pictureBox7";
			pictureBox7.Size = new System.Drawing.Size(260, 1);
			pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox7.TabIndex = 291;
			pictureBox7.TabStop = false;
			// 
			// pictureBox5
			// 
			pictureBox5.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox5.Location = new System.Drawing.Point(28, 249);
			pictureBox5.Name = "pictureBox5";
			pictureBox5.Size = new System.Drawing.Size(260, 1);
			pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox5.TabIndex = 303;
			pictureBox5.TabStop = false;
			// 
			// pictureBox40
			// 
			pictureBox40.Image = FenveTor.Properties.Resources.Laboratoire_24;
			pictureBox40.Location = new System.Drawing.Point(349, 242);
			pictureBox40.Name = "pictureBox40";
			pictureBox40.Size = new System.Drawing.Size(24, 24);
			pictureBox40.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox40.TabIndex = 367;
			pictureBox40.TabStop = false;
			// 
			// pictureBox50
			// 
			pictureBox50.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox50.Location = new System.Drawing.Point(337, 272);
			pictureBox50.Name = "pictureBox50";
			pictureBox50.Size = new System.Drawing.Size(260, 1);
			pictureBox50.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox50.TabIndex = 366;
			pictureBox50.TabStop = false;
			// 
			// pictureBox24
			// 
			pictureBox24.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox24.Location = new System.Drawing.Point(340, 427);
			pictureBox24.Name = "pictureBox24";
			pictureBox24.Size = new System.Drawing.Size(260, 1);
			pictureBox24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox24.TabIndex = 362;
			pictureBox24.TabStop = false;
			// 
			// pictureBox56
			// 
			pictureBox56.Image = FenveTor.Properties.Resources.Professions_24;
			pictureBox56.Location = new System.Drawing.Point(349, 551);
			pictureBox56.Name = "pictureBox56";
			pictureBox56.Size = new System.Drawing.Size(24, 24);
			pictureBox56.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox56.TabIndex = 346;
			pictureBox56.TabStop = false;
			// 
			// pictureBox55
			// 
			pictureBox55.Image = FenveTor.Properties.Resources.Note_24;
			pictureBox55.Location = new System.Drawing.Point(349, 512);
			pictureBox55.Name = "pictureBox55";
			pictureBox55.Size = new System.Drawing.Size(24, 24);
			pictureBox55.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox55.TabIndex = 345;
			pictureBox55.TabStop = false;
			// 
			// pictureBox54
			// 
			pictureBox54.Image = FenveTor.Properties.Resources.Assurances_24;
			pictureBox54.Location = new System.Drawing.Point(349, 476);
			pictureBox54.Name = "pictureBox54";
			pictureBox54.Size = new System.Drawing.Size(24, 24);
			pictureBox54.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox54.TabIndex = 344;
			pictureBox54.TabStop = false;
			// 
			// pictureBox53
			// 
			pictureBox53.Image = FenveTor.Properties.Resources.Motifs_24;
			pictureBox53.Location = new System.Drawing.Point(349, 437);
			pictureBox53.Name = "pictureBox53";
			pictureBox53.Size = new System.Drawing.Size(24, 24);
			pictureBox53.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox53.TabIndex = 343;
			pictureBox53.TabStop = false;
			// 
			// pictureBox52
			// 
			pictureBox52.Image = FenveTor.Properties.Resources.Medicaments_24;
			pictureBox52.Location = new System.Drawing.Point(349, 320);
			pictureBox52.Name = "pictureBox52";
			pictureBox52.Size = new System.Drawing.Size(24, 24);
			pictureBox52.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox52.TabIndex = 342;
			pictureBox52.TabStop = false;
			// 
			// pictureBox51
			// 
			pictureBox51.Image = FenveTor.Properties.Resources.Malades_24;
			pictureBox51.Location = new System.Drawing.Point(349, 280);
			pictureBox51.Name = "pictureBox51";
			pictureBox51.Size = new System.Drawing.Size(24, 24);
			pictureBox51.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox51.TabIndex = 341;
			pictureBox51.TabStop = false;
			// 
			// pictureBox48
			// 
			pictureBox48.Image = FenveTor.Properties.Resources.Contact_24;
			pictureBox48.Location = new System.Drawing.Point(349, 199);
			pictureBox48.Name = "pictureBox48";
			pictureBox48.Size = new System.Drawing.Size(24, 24);
			pictureBox48.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox48.TabIndex = 338;
			pictureBox48.TabStop = false;
			// 
			// pictureBox47
			// 
			pictureBox47.Image = FenveTor.Properties.Resources.Civility_24;
			pictureBox47.Location = new System.Drawing.Point(349, 159);
			pictureBox47.Name = "pictureBox47";
			pictureBox47.Size = new System.Drawing.Size(24, 24);
			pictureBox47.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox47.TabIndex = 337;
			pictureBox47.TabStop = false;
			// 
			// pictureBox46
			// 
			pictureBox46.Image = FenveTor.Properties.Resources.Actes_24;
			pictureBox46.Location = new System.Drawing.Point(349, 119);
			pictureBox46.Name = "pictureBox46";
			pictureBox46.Size = new System.Drawing.Size(24, 24);
			pictureBox46.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox46.TabIndex = 336;
			pictureBox46.TabStop = false;
			// 
			// pictureBox28
			// 
			pictureBox28.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox28.Location = new System.Drawing.Point(339, 542);
			pictureBox28.Name = "pictureBox28";
			pictureBox28.Size = new System.Drawing.Size(260, 1);
			pictureBox28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox28.TabIndex = 285;
			pictureBox28.TabStop = false;
			// 
			// pictureBox27
			// 
			pictureBox27.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox27.Location = new System.Drawing.Point(340, 506);
			pictureBox27.Name = "pictureBox27";
			pictureBox27.Size = new System.Drawing.Size(260, 1);
			pictureBox27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox27.TabIndex = 279;
			pictureBox27.TabStop = false;
			// 
			// pictureBox22
			// 
			pictureBox22.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox22.Location = new System.Drawing.Point(340, 350);
			pictureBox22.Name = "pictureBox22";
			pictureBox22.Size = new System.Drawing.Size(260, 1);
			pictureBox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox22.TabIndex = 275;
			pictureBox22.TabStop = false;
			// 
			// pictureBox23
			// 
			pictureBox23.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox23.Location = new System.Drawing.Point(340, 311);
			pictureBox23.Name = "pictureBox23";
			pictureBox23.Size = new System.Drawing.Size(260, 1);
			pictureBox23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox23.TabIndex = 273;
			pictureBox23.TabStop = false;
			// 
			// pictureBox25
			// 
			pictureBox25.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox25.Location = new System.Drawing.Point(340, 467);
			pictureBox25.Name = "pictureBox25";
			pictureBox25.Size = new System.Drawing.Size(260, 1);
			pictureBox25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox25.TabIndex = 269;
			pictureBox25.TabStop = false;
			// 
			// pictureBox17
			// 
			pictureBox17.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox17.Location = new System.Drawing.Point(340, 189);
			pictureBox17.Name = "pictureBox17";
			pictureBox17.Size = new System.Drawing.Size(260, 1);
			pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox17.TabIndex = 266;
			pictureBox17.TabStop = false;
			// 
			// pictureBox18
			// 
			pictureBox18.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox18.Location = new System.Drawing.Point(340, 149);
			pictureBox18.Name = "pictureBox18";
			pictureBox18.Size = new System.Drawing.Size(260, 1);
			pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox18.TabIndex = 264;
			pictureBox18.TabStop = false;
			// 
			// pictureBox20
			// 
			pictureBox20.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox20.Location = new System.Drawing.Point(340, 231);
			pictureBox20.Name = "pictureBox20";
			pictureBox20.Size = new System.Drawing.Size(260, 1);
			pictureBox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox20.TabIndex = 260;
			pictureBox20.TabStop = false;
			// 
			// pictureBox15
			// 
			pictureBox15.Image = FenveTor.Properties.Resources.Open_24;
			pictureBox15.Location = new System.Drawing.Point(349, 397);
			pictureBox15.Name = "pictureBox15";
			pictureBox15.Size = new System.Drawing.Size(24, 24);
			pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox15.TabIndex = 364;
			pictureBox15.TabStop = false;
			// 
			// pictureBox49
			// 
			pictureBox49.Image = FenveTor.Properties.Resources.Parametres_24;
			pictureBox49.Location = new System.Drawing.Point(351, 631);
			pictureBox49.Name = "pictureBox49";
			pictureBox49.Size = new System.Drawing.Size(22, 22);
			pictureBox49.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox49.TabIndex = 370;
			pictureBox49.TabStop = false;
			// 
			// pictureBox26
			// 
			pictureBox26.Image = FenveTor.Properties.Resources.Ligne_2;
			pictureBox26.Location = new System.Drawing.Point(342, 622);
			pictureBox26.Name = "pictureBox26";
			pictureBox26.Size = new System.Drawing.Size(260, 1);
			pictureBox26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			pictureBox26.TabIndex = 368;
			pictureBox26.TabStop = false;
			// 
			// FrmParametres
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(945, 663);
			this.Controls.Add(btn_Fermer_GC);
			this.Controls.Add(GC_Form);
			this.Controls.Add(pictureBox59);
			this.Controls.Add(lblPatient_Ord_Type);
			this.Controls.Add(pictureBox58);
			this.Controls.Add(pictureBox60);
			this.Controls.Add(pictureBox61);
			this.Controls.Add(lblCabinet_Admin);
			this.Controls.Add(PanelControl);
			this.Controls.Add(pictureBox57);
			this.Controls.Add(pictureBox45);
			this.Controls.Add(pictureBox44);
			this.Controls.Add(pictureBox43);
			this.Controls.Add(pictureBox41);
			this.Controls.Add(pictureBox39);
			this.Controls.Add(pictureBox38);
			this.Controls.Add(pictureBox37);
			this.Controls.Add(pictureBox36);
			this.Controls.Add(pictureBox1);
			this.Controls.Add(pictureBox35);
			this.Controls.Add(pictureBox34);
			this.Controls.Add(pictureBox33);
			this.Controls.Add(pictureBox32);
			this.Controls.Add(pictureBox31);
			this.Controls.Add(pictureBox30);
			this.Controls.Add(pictureBox19);
			this.Controls.Add(panelControl4);
			this.Controls.Add(panelControl15);
			this.Controls.Add(panelControl7);
			this.Controls.Add(panelControl5);
			this.Controls.Add(panelControl3);
			this.Controls.Add(panelControl1);
			this.Controls.Add(PC_Rendezvous2);
			this.Controls.Add(lblRessources_RDV);
			this.Controls.Add(lblJoursFeries_RDV);
			this.Controls.Add(pictureBox9);
			this.Controls.Add(lblActes_RDV);
			this.Controls.Add(pictureBox3);
			this.Controls.Add(lblParametres_RDV);
			this.Controls.Add(pictureBox29);
			this.Controls.Add(lblEvenements_SMS);
			this.Controls.Add(lblParametres_SMS);
			this.Controls.Add(pictureBox10);
			this.Controls.Add(lblParametres_Stock);
			this.Controls.Add(lblAchat_Produit);
			this.Controls.Add(lblAchat_Four);
			this.Controls.Add(pictureBox11);
			this.Controls.Add(lblAchat_Rayon);
			this.Controls.Add(pictureBox12);
			this.Controls.Add(lblCharge_Comp);
			this.Controls.Add(pictureBox14);
			this.Controls.Add(lblBanque_Comp);
			this.Controls.Add(lblPatient_Ville);
			this.Controls.Add(pictureBox7);
			this.Controls.Add(lblCabinet_Options);
			this.Controls.Add(lblCabinet_Computer);
			this.Controls.Add(pictureBox5);
			this.Controls.Add(lblCabinet_Users);
			this.Controls.Add(lblPatient_Prof);
			this.Controls.Add(pictureBox40);
			this.Controls.Add(lblPatient_Laboratoires);
			this.Controls.Add(pictureBox50);
			this.Controls.Add(pictureBox24);
			this.Controls.Add(pictureBox56);
			this.Controls.Add(pictureBox55);
			this.Controls.Add(pictureBox54);
			this.Controls.Add(pictureBox53);
			this.Controls.Add(pictureBox52);
			this.Controls.Add(pictureBox51);
			this.Controls.Add(pictureBox48);
			this.Controls.Add(pictureBox47);
			this.Controls.Add(pictureBox46);
			this.Controls.Add(pictureBox28);
			this.Controls.Add(lblPatient_Note);
			this.Controls.Add(pictureBox27);
			this.Controls.Add(lblPatient_Med);
			this.Controls.Add(pictureBox22);
			this.Controls.Add(pictureBox23);
			this.Controls.Add(lblPatient_Maladie);
			this.Controls.Add(lblPatient_Contact);
			this.Controls.Add(pictureBox25);
			this.Controls.Add(lblPatient_Acte);
			this.Controls.Add(pictureBox17);
			this.Controls.Add(lblPatient_Civil);
			this.Controls.Add(pictureBox18);
			this.Controls.Add(lblPatient_Mut);
			this.Controls.Add(pictureBox20);
			this.Controls.Add(lblPatient_Motif_Close);
			this.Controls.Add(pictureBox15);
			this.Controls.Add(lblPatient_Motif_Open);
			this.Controls.Add(pictureBox49);
			this.Controls.Add(lblParametres_Patient);
			this.Controls.Add(pictureBox26);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmParametres";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Paramètres:";
			((System.ComponentModel.ISupportInitialize)(PC_Rendezvous)).EndInit();
			PC_Rendezvous.ResumeLayout(false);
			PC_Rendezvous.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(PB_RDV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(PC_Rendezvous2)).EndInit();
			PC_Rendezvous2.ResumeLayout(false);
			PC_Rendezvous2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
			panelControl1.ResumeLayout(false);
			panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(PC_Patients)).EndInit();
			PC_Patients.ResumeLayout(false);
			PC_Patients.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(panelControl3)).EndInit();
			panelControl3.ResumeLayout(false);
			panelControl3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(PC_Stock)).EndInit();
			PC_Stock.ResumeLayout(false);
			PC_Stock.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(panelControl5)).EndInit();
			panelControl5.ResumeLayout(false);
			panelControl5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(PC_Comptablite)).EndInit();
			PC_Comptablite.ResumeLayout(false);
			PC_Comptablite.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(panelControl7)).EndInit();
			panelControl7.ResumeLayout(false);
			panelControl7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(PC_Achats)).EndInit();
			PC_Achats.ResumeLayout(false);
			PC_Achats.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(panelControl15)).EndInit();
			panelControl15.ResumeLayout(false);
			panelControl15.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(PC_Reglements)).EndInit();
			PC_Reglements.ResumeLayout(false);
			PC_Reglements.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(GC_Form)).EndInit();
			((System.ComponentModel.ISupportInitialize)(panelControl4)).EndInit();
			panelControl4.ResumeLayout(false);
			panelControl4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(PC_SMS)).EndInit();
			PC_SMS.ResumeLayout(false);
			PC_SMS.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(PanelControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(btn_Fermer_GC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox59)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox58)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox60)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox61)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox57)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox45)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox50)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox56)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox55)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox54)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox53)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox52)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox51)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox48)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox47)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox46)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox49)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox26)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
		#region Message_Help
		/// <summary>
		/// Message d'aide
		/// </summary>
		private void Message_Help()
		{
			// The panel text is built inside a try block. If MessagePanelControl throws for the
			// help message, the same panel is used to show the error.
			try
			{
				// Only this fixed text is shown here. Nothing in it depends on the rights table,
				// which is why this method can run before Autorisations is assigned.
				string Message = "Gestion des paramètres:";
				// OKPanelImage selects the icon shown beside the text in PanelControl: Help here,
				// Error in every catch block of this form.
				MSOutils.MessagePanelControl(PanelControl, Message, OKPanelImage.Help);
			}
			catch (Exception ex)
			{
				// If this second call also throws, the exception leaves Message_Help. Both
				// constructors call Message_Help outside any try, so that exception stops the form
				// from being built.
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region AutorisationsLocal
		/// <summary>
		/// Gestion des autorisations d'accès
		/// </summary>
		private void AutorisationsLocal()
		{
			// Enabled only blocks the user's click. The internal handlers further down can still
			// be called from elsewhere in the assembly, and they open their page whatever this
			// loop decided.
			try
			{
				// The wait cursor is set before the loop, and the finally block restores it even
				// when a row throws partway through. Links handled before the failing row keep
				// their new state, and the rest keep the designer default.
				Cursor.Current = Cursors.WaitCursor;
				// Each row is one access-right entry keyed by "Code_Mod". A link is enabled only
				// when that row's "Consulter" value renders as the string "1". Any other value
				// disables it, including "True", a null or DBNull. A link with no matching row
				// keeps its designer state, which is enabled. So an empty table leaves every link
				// clickable. If two rows share a code, the later row wins. lblCabinet_Users and
				// lblCabinet_Admin have no test here, so this table never changes them.
				for (int i = 0; i < Autorisations.Rows.Count; i++)
				{
					// Each code is compared as a string, so a code's text in the table must match
					// StringEnum's value for that member exactly, including case. The tests do not
					// stop after a match. Every row is checked against all 27 codes.
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Cabinet_Ordinateurs).ToString())
						lblCabinet_Computer.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					// Worked example: a row whose Code_Mod equals the Cabinet_Options string and
					// whose Consulter is 0 renders as "0", so lblCabinet_Options is disabled. With
					// Consulter 1 the same row enables it.
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Cabinet_Options).ToString())
						lblCabinet_Options.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					// The Actes code gates lblPatient_Acte in the patients column. It is unrelated
					// to lblActes_RDV, whose rights code is Label further down.
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Actes).ToString())
						lblPatient_Acte.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					// Each comparison calls StringEnum.GetStringValue again and caches nothing. A
					// table of n rows therefore makes n calls per code, and the work grows with
					// the row count.
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Civilites).ToString())
						lblPatient_Civil.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Contacts).ToString())
						lblPatient_Contact.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Maladies).ToString())
						lblPatient_Maladie.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Medicaments).ToString())
						lblPatient_Med.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Motifs_Fermeture).ToString())
						lblPatient_Motif_Close.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Laboratoires).ToString())
						lblPatient_Laboratoires.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Motifs_Ouverture).ToString())
						lblPatient_Motif_Open.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Mutuelles).ToString())
						lblPatient_Mut.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Notes).ToString())
						lblPatient_Note.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Professions).ToString())
						lblPatient_Prof.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Villes).ToString())
						lblPatient_Ville.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					// Patient_Options gates the patients column's "Options" link,
					// lblParametres_Patient. The three other Options links each have their own
					// code below.
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Patient_Options).ToString())
						lblParametres_Patient.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Nom_Ordonnances).ToString())
						lblPatient_Ord_Type.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					// From here the tests cover the Rendez-vous column: Ressources, Label for the
					// "Etiquettes" link, Jours_Féries, and Calendrier_Options for that column's
					// "Options" link.
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Ressources).ToString())
						lblRessources_RDV.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Label).ToString())
						lblActes_RDV.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Jours_Féries).ToString())
						lblJoursFeries_RDV.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Calendrier_Options).ToString())
						lblParametres_RDV.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					// Fournisseurs, Produits and Rayons gate the three links under the "Achats"
					// tile. Banques and Charges gate the two links under "Comptabilité".
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Fournisseurs).ToString())
						lblAchat_Four.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Produits).ToString())
						lblAchat_Produit.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Rayons).ToString())
						lblAchat_Rayon.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Banques).ToString())
						lblBanque_Comp.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Charges).ToString())
						lblCharge_Comp.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					// Stock_Options gates the only link under the "Stock" tile, and the two codes
					// after it gate the SMS links.
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Stock_Options).ToString())
						lblParametres_Stock.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Evenements).ToString())
						lblEvenements_SMS.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
					if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.SMS_Options).ToString())
						lblParametres_SMS.Enabled = (Autorisations.Rows[i]["Consulter"].ToString() == "1");
				}
			}
			catch (Exception ex)
			{
				// If the table passed in is null, Rows throws here and the error text replaces the
				// help message in the top panel. The links then stay enabled.
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		#endregion
		#region Gestion de la page "RendezVous"
		#region Paramètres
		/// <summary>
		/// Every link handler follows the same order. Show_Control clears the host, a new page is
		/// built from Autorisations, the page is added to GC_Form, the caption and icon are set,
		/// and then the page is docked. Opening the same link twice builds a fresh page rather than
		/// reusing the one shown before.
		/// </summary>
		private void lblParametres_RDV_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Show_Control handles its own errors, so a failure there does not stop this
				// handler. The new page is still added to whatever GC_Form holds.
				Show_Control();
				// The page is added as a child control, so it has to be a non-top-level Control.
				// It receives the form's own Autorisations reference.
				FrmCalendarOptions FrmCO = new FrmCalendarOptions(Autorisations);
				GC_Form.Controls.Add(FrmCO);
				// The caption icon and text are set only after the add. If the constructor above
				// throws, they keep the previous page's values while the host shows empty.
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Parametres_24;
				GC_Form.Text = " Rendezvous - Paramètres";
				// Dock is set after the page is added, so it fills GC_Form's client area below the
				// caption. Without it, the page keeps its own designed size and position inside
				// the host.
				FrmCO.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				// Any failure while building the page is shown as text in the top panel instead of
				// being raised. In that case GC_Form has already been cleared and moved on screen,
				// so it appears empty.
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		
		/// <summary>
		/// Brings the shared page host on screen and empties it before a new page is added. GC_Form
		/// and btn_Fermer_GC start at Left 3000, far outside the 945-pixel client area, so moving
		/// them is what shows or hides them; the form never uses Visible for this. After this call
		/// GC_Form holds no page, so each link shows exactly one page at a time.
		/// </summary>
		private void Show_Control()
		{
			try
			{
				// The children are copied out first because disposing a control removes it from
				// its parent's Controls, which would change the collection while it is being
				// walked. On the first open Count is 0 and the loop does nothing; once a page has
				// been shown, Count is 1 and that page is disposed here.
				Control[] Pages = new Control[GC_Form.Controls.Count];
				GC_Form.Controls.CopyTo(Pages, 0);
				// Clear runs before any Dispose, so the host is already empty even if a Dispose
				// call throws.
				GC_Form.Controls.Clear();
				// If a Dispose throws, later pages in the array stay undisposed and the two Left
				// assignments below are skipped, so the host keeps its previous position. The
				// calling handler then adds its page wherever the host is.
				foreach (Control Page in Pages)
					Page.Dispose();
				// 911 puts the 24-pixel close image near the right edge of the 945-wide client
				// area, just right of GC_Form, which spans 6 to 939. Changing the form width or
				// GC_Form's size means changing both numbers together.
				btn_Fermer_GC.Left = 911;
				// Left 6 with the designer's width of 933 fills the client area except for a
				// 6-pixel margin on each side, so the page covers every link tile under it.
				GC_Form.Left = 6;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Ressources
		/// <summary>
		/// This is opened by the "Ressources" link in the Rendez-vous column, which the Ressources
		/// code gates.
		/// </summary>
		private void lblRessources_RDV_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmRessources FrmRess = new FrmRessources(Autorisations);
				GC_Form.Controls.Add(FrmRess);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Ressources_24;
				GC_Form.Text = " Rendezvous - Ressources";
				FrmRess.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Labels
		/// <summary>
		/// The "Etiquettes" link runs this handler. Despite the Actes in its name it opens
		/// FrmLabels, and the Label code decides whether the link is enabled.
		/// </summary>
		private void lblActes_RDV_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmLabels FrmLab = new FrmLabels(Autorisations);
				GC_Form.Controls.Add(FrmLab);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Label_24;
				GC_Form.Text = " Rendezvous - Etiquettes";
				FrmLab.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Jours Fériés
		/// <summary>
		/// This is opened by the "Féries" link, which the Jours_Féries code gates.
		/// </summary>
		private void lblJoursFeries_RDV_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmJoursFeries FrmJF = new FrmJoursFeries(Autorisations);
				GC_Form.Controls.Add(FrmJF);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Feries_24;
				GC_Form.Text = " Rendezvous - Jours Féries";
				FrmJF.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#endregion
		#region Gestion de la page "SMS"
		#region Paramètres
		/// <summary>
		/// This is opened by the SMS "Options" link, which the SMS_Options code gates. The caption
		/// reuses the Parametres_24 icon shared with the other Options and Paramètres pages.
		/// </summary>
		private void lblParametres_SMS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmSMSOptions FrmOps = new FrmSMSOptions(Autorisations);
				GC_Form.Controls.Add(FrmOps);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Parametres_24;
				GC_Form.Text = " SMS - Options";
				FrmOps.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Evénements
		/// <summary>
		/// This is opened by "Evénements" under the SMS tile, which the Evenements code gates.
		/// </summary>
		private void lblEvenements_SMS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmEvenements FrmEv = new FrmEvenements(Autorisations);
				GC_Form.Controls.Add(FrmEv);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Event_24;
				GC_Form.Text = " SMS - Evénements";
				FrmEv.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#endregion
		#region Gestion de la page "Stock" (1 pages)
		#region Paramètres
		/// <summary>
		/// This is the only page under the "Stock" tile, and the Stock_Options code gates its link.
		/// </summary>
		private void lblParametres_Stock_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmStockOptions FrmOps = new FrmStockOptions(Autorisations);
				GC_Form.Controls.Add(FrmOps);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Parametres_24;
				GC_Form.Text = " Stock - Options";
				FrmOps.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#endregion
		#region Gestion de la page "Comptabilité" (5 pages)
		#region Achat - Rayons
		/// <summary>
		/// The handler is internal rather than private, so code elsewhere in the assembly can open
		/// this page directly with null arguments; neither argument is read.
		/// </summary>
		internal void lblAchat_Rayon_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmRayons FrmRay = new FrmRayons(Autorisations);
				GC_Form.Controls.Add(FrmRay);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Rayons_24;
				GC_Form.Text = " Achats - Rayons";
				FrmRay.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Achat - Produits
		/// <summary>
		/// This handler is internal like the rayons handler, so the produits page can be opened
		/// directly. The Produits code only disables the link, not this method.
		/// </summary>
		internal void lblAchat_Produit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmProduits FrmProd = new FrmProduits(Autorisations);
				GC_Form.Controls.Add(FrmProd);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Produits_24;
				GC_Form.Text = " Achats - Produits";
				FrmProd.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Achat - Fournisseurs
		/// <summary>
		/// This is opened by "Fournisseurs" under the Achats tile and gated by the Fournisseurs
		/// code. It is also internal, and it reads neither argument.
		/// </summary>
		internal void lblAchat_Four_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmFournisseurs FrmFour = new FrmFournisseurs(Autorisations);
				GC_Form.Controls.Add(FrmFour);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Fournisseurs_24;
				GC_Form.Text = " Achats - Fournisseurs";
				FrmFour.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Gestion de la page "Comptabilité"
		#region Comptabilité - Banques
		/// <summary>
		/// Unlike the charges handler, this one is private, so only the "Banques" link reaches it.
		/// </summary>
		private void lblBanque_Comp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmBanques FrmBanq = new FrmBanques(Autorisations);
				GC_Form.Controls.Add(FrmBanq);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Banque_24;
				GC_Form.Text = " Comptabilité - Banques";
				FrmBanq.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Comptabilité - Charges
		/// <summary>
		/// This handler is internal, so the charges page can be opened without the "Charges" link.
		/// The Comptabilité caption matches the tile that the link sits under.
		/// </summary>
		internal void lblCharge_Comp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmCharhes FrmCharg = new FrmCharhes(Autorisations);
				GC_Form.Controls.Add(FrmCharg);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Charges_24;
				GC_Form.Text = " Comptabilité - Charges";
				FrmCharg.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#endregion
		#endregion
		#region Gestion de la page "patients"
		#region Notes
		/// <summary>
		/// This is opened by "Notes" in the patients column and gated by the Notes code. It is
		/// private, so only the link reaches it.
		/// </summary>
		private void lblPatient_Note_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmNotes FrmNot = new FrmNotes(Autorisations);
				GC_Form.Controls.Add(FrmNot);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Note_24;
				GC_Form.Text = " Patients - Notes";
				FrmNot.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Civilités
		/// <summary>
		/// This is opened by "Civilités" and gated by the Civilites code. It is private, like the
		/// notes handler.
		/// </summary>
		private void lblPatient_Civil_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmCivilites FrmCiv = new FrmCivilites(Autorisations);
				GC_Form.Controls.Add(FrmCiv);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Civility_24;
				GC_Form.Text = " Patients - Civilités";
				FrmCiv.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Professions
		/// <summary>
		/// Internal like the other list pages, so code elsewhere in the assembly can open it in
		/// this host without a click.
		/// </summary>
		internal void lblPatient_Prof_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmProfessions FrmProf = new FrmProfessions(Autorisations);
				GC_Form.Controls.Add(FrmProf);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Professions_24;
				GC_Form.Text = " Patients - Professions";
				FrmProf.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Mutuelles
		/// <summary>
		/// This is the Mutuelles handler. Its caption uses the Assurances_24 image, the same one
		/// shown beside the link.
		/// </summary>
		internal void lblPatient_Mut_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmMutuelles FrmMut = new FrmMutuelles(Autorisations);
				GC_Form.Controls.Add(FrmMut);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Assurances_24;
				GC_Form.Text = " Patients - Mutuelles";
				FrmMut.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Maladies
		/// <summary>
		/// This is the Maladies handler. Its caption icon is Malades_24, matching the image beside
		/// the link.
		/// </summary>
		internal void lblPatient_Maladie_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmMaladies FrmMala = new FrmMaladies(Autorisations);
				GC_Form.Controls.Add(FrmMala);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Malades_24;
				GC_Form.Text = " Patients - Maladies";
				FrmMala.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Villes
		/// <summary>
		/// This is the Villes handler, opened by the last list link above the patients Options
		/// link.
		/// </summary>
		internal void lblPatient_Ville_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmVilles FrmVille = new FrmVilles(Autorisations);
				GC_Form.Controls.Add(FrmVille);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Villes_24;
				GC_Form.Text = " Patients - Villes";
				FrmVille.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Motifs de fermeture
		/// <summary>
		/// This handler is private, so FrmMotifsFermeture opens only from its link.
		/// FrmMotifsOuverture, further down, has an internal handler.
		/// </summary>
		private void lblPatient_Motif_Close_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmMotifsFermeture FrmClos = new FrmMotifsFermeture(Autorisations);
				GC_Form.Controls.Add(FrmClos);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Motifs_24;
				GC_Form.Text = " Patients - Motifs de fermeture";
				FrmClos.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Contacts
		/// <summary>
		/// This is the Contacts handler. It is internal, and the Contacts code gates its link.
		/// </summary>
		internal void lblPatient_Contact_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmContacts FrmCont = new FrmContacts(Autorisations);
				GC_Form.Controls.Add(FrmCont);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Contact_24;
				GC_Form.Text = " Patients - Contacts";
				FrmCont.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Médicaments
		/// <summary>
		/// This is the Médicaments handler. It is internal, and the Medicaments code gates its
		/// link.
		/// </summary>
		internal void lblPatient_Med_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmMedicaments FrmMe = new FrmMedicaments(Autorisations);
				GC_Form.Controls.Add(FrmMe);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Medicaments_24;
				GC_Form.Text = " Patients - Médicaments";
				FrmMe.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Actes
		/// <summary>
		/// The Actes code still gates the link, but this form passes the page nothing from
		/// Autorisations.
		/// </summary>
		internal void lblPatient_Acte_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				// This is the only page built without the access-rights table.
				FrmActes FrmAct = new FrmActes();
				GC_Form.Controls.Add(FrmAct);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Actes_24;
				GC_Form.Text = " Patients - Actes";
				FrmAct.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#endregion
		#region Gestion de la page "Cabinet" (3 pages)
		#region Utilisateurs
		/// <summary>
		/// No row of the table changes this link, so this form always leaves the Utilisateurs link
		/// enabled. FrmUsers still receives Autorisations.
		/// </summary>
		private void lblCabinet_Users_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmUsers FrmUs = new FrmUsers(Autorisations);
				GC_Form.Controls.Add(FrmUs);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Users_24;
				GC_Form.Text = " Cabinet - Utilisateurs";
				FrmUs.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Ordinateurs
		/// <summary>
		/// This is the Ordinateurs handler, and the Cabinet_Ordinateurs code gates its link.
		/// </summary>
		private void lblCabinet_Computer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmComputer FrmComp = new FrmComputer(Autorisations);
				GC_Form.Controls.Add(FrmComp);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Computer_24;
				GC_Form.Text = " Cabinet - Ordinateurs";
				FrmComp.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Options
		/// <summary>
		/// This is the Cabinet "Paramètres" handler, gated by Cabinet_Options. The local name FrmCO
		/// is reused in other handlers for different page types.
		/// </summary>
		private void lblCabinet_Options_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmCabinetOptions FrmCO = new FrmCabinetOptions(Autorisations);
				GC_Form.Controls.Add(FrmCO);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Parametres_24;
				GC_Form.Text = " Cabinet - Paramètres";
				FrmCO.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#endregion
		#region Fermer le GC
		/// <summary>
		/// Closing only moves the host and close image out of view. The page is neither removed nor
		/// disposed here.
		/// </summary>
		private void btn_Fermer_GC_Click(object sender, EventArgs e)
		{
			// Both moves are plain assignments, so closing a second time has no further effect.
			try
			{
				// 3000 matches the designer's starting position, which puts the host and its close
				// image back outside the client area and shows the links again. The hosted page
				// stays in GC_Form.Controls until the next Show_Control call clears it.
				GC_Form.Left = 3000;
				// The close image moves with the host, so it cannot float over the links once the
				// page is hidden.
				btn_Fermer_GC.Left = 3000;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Cabinet - Administration
		/// <summary>
		/// Like the Utilisateurs link, Administration has no rights test, so its link stays enabled
		/// whatever the table holds. The page is still given Autorisations.
		/// </summary>
		private void lblCabinet_Admin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmAdministration FrmCO = new FrmAdministration(Autorisations);
				GC_Form.Controls.Add(FrmCO);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Admin_24;
				GC_Form.Text = " Cabinet - Administration du logiciel";
				FrmCO.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Patiens - Motifs de consultation
		/// <summary>
		/// This is the internal handler for "Motifs de consultation", gated by Motifs_Ouverture.
		/// Open_24 is the icon both beside the link and in the caption.
		/// </summary>
		internal void lblPatient_Motif_Open_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmMotifsOuverture FrmOpen = new FrmMotifsOuverture(Autorisations);
				GC_Form.Controls.Add(FrmOpen);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Open_24;
				GC_Form.Text = " Patients - Motifs de consultation";
				FrmOpen.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Patients - Laboratoires
		/// <summary>
		/// This is the Laboratoires handler. FrmLab here is a FrmLaboratoires, not the FrmLabels
		/// page that uses the same local name in the Rendez-vous handler.
		/// </summary>
		internal void lblPatient_Laboratoires_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmLaboratoires FrmLab = new FrmLaboratoires(Autorisations);
				GC_Form.Controls.Add(FrmLab);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Laboratoire_24;
				GC_Form.Text = " Patients - Laboratoires";
				FrmLab.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Patients - Paramètres
		/// <summary>
		/// This is the patients "Options" handler. It is private, and Patient_Options gates its
		/// link.
		/// </summary>
		private void lblParametres_Patient_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmPatientOptions FrmOpt = new FrmPatientOptions(Autorisations);
				GC_Form.Controls.Add(FrmOpt);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Parametres_24;
				GC_Form.Text = " Patients - Options";
				FrmOpt.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
		#region Patients - Librairie ordonnances
		/// <summary>
		/// This is opened by "Noms des ordonnances" and gated by Nom_Ordonnances. It is internal,
		/// like the other patient list handlers.
		/// </summary>
		internal void lblPatient_Ord_Type_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Show_Control();
				FrmNomOrdonnances FrmOrd = new FrmNomOrdonnances(Autorisations);
				GC_Form.Controls.Add(FrmOrd);
				GC_Form.CaptionImage = FenveTor.Properties.Resources.Orddonnances_24;
				GC_Form.Text = " Patients - Noms des ordonnances";
				FrmOrd.Dock = DockStyle.Fill;
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		#endregion
	}
}
