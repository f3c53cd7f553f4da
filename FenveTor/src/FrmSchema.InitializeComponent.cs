/*
 * Constructs all child controls, suspends their layout, places hidden tooth markers with hover
 * handlers, then runs five further setup steps.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Data.OleDb;
using System.Data.SqlTypes;

namespace FenveTor
{
    public partial class FrmSchema : System.Windows.Forms.UserControl
    {
				private void InitializeComponent()
				{
					this.components = new System.ComponentModel.Container();
					this.PC_Schema2 = new DevExpress.XtraEditors.PanelControl();
					this.PC_Schema1 = new DevExpress.XtraEditors.PanelControl();
					this.Pic_Dent_28 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_27 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_26 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_25 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_24 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_23 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_22 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_21 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_11 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_12 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_13 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_14 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_15 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_16 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_17 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_18 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_43 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_46 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_38 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_37 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_36 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_35 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_34 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_33 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_32 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_31 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_41 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_42 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_44 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_45 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_47 = new System.Windows.Forms.PictureBox();
					this.Pic_Dent_48 = new System.Windows.Forms.PictureBox();
					this.Num_38 = new DevExpress.XtraEditors.LabelControl();
					this.Num_37 = new DevExpress.XtraEditors.LabelControl();
					this.Num_36 = new DevExpress.XtraEditors.LabelControl();
					this.Num_35 = new DevExpress.XtraEditors.LabelControl();
					this.Num_34 = new DevExpress.XtraEditors.LabelControl();
					this.Num_33 = new DevExpress.XtraEditors.LabelControl();
					this.Num_32 = new DevExpress.XtraEditors.LabelControl();
					this.Num_31 = new DevExpress.XtraEditors.LabelControl();
					this.Num_41 = new DevExpress.XtraEditors.LabelControl();
					this.Num_42 = new DevExpress.XtraEditors.LabelControl();
					this.Num_43 = new DevExpress.XtraEditors.LabelControl();
					this.Num_44 = new DevExpress.XtraEditors.LabelControl();
					this.Num_45 = new DevExpress.XtraEditors.LabelControl();
					this.Num_46 = new DevExpress.XtraEditors.LabelControl();
					this.Num_47 = new DevExpress.XtraEditors.LabelControl();
					this.Num_48 = new DevExpress.XtraEditors.LabelControl();
					this.Num_28 = new DevExpress.XtraEditors.LabelControl();
					this.Num_27 = new DevExpress.XtraEditors.LabelControl();
					this.Num_26 = new DevExpress.XtraEditors.LabelControl();
					this.Num_25 = new DevExpress.XtraEditors.LabelControl();
					this.Num_24 = new DevExpress.XtraEditors.LabelControl();
					this.Num_23 = new DevExpress.XtraEditors.LabelControl();
					this.Num_22 = new DevExpress.XtraEditors.LabelControl();
					this.Num_21 = new DevExpress.XtraEditors.LabelControl();
					this.Num_11 = new DevExpress.XtraEditors.LabelControl();
					this.Num_12 = new DevExpress.XtraEditors.LabelControl();
					this.Num_13 = new DevExpress.XtraEditors.LabelControl();
					this.Num_14 = new DevExpress.XtraEditors.LabelControl();
					this.Num_15 = new DevExpress.XtraEditors.LabelControl();
					this.Num_16 = new DevExpress.XtraEditors.LabelControl();
					this.Num_17 = new DevExpress.XtraEditors.LabelControl();
					this.Num_18 = new DevExpress.XtraEditors.LabelControl();
					this.Dent_38 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_37 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_36 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_35 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_34 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_33 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_32 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_31 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_41 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_42 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_43 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_44 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_45 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_46 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_47 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_48 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_28 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_27 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_26 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_25 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_24 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_23 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_22 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_21 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_11 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_12 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_13 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_14 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_15 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_16 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_17 = new DevExpress.XtraEditors.PictureEdit();
					this.Dent_18 = new DevExpress.XtraEditors.PictureEdit();
					this.txt_Num_Dent = new DevExpress.XtraEditors.LabelControl();
					this.TabControl_Liste = new DevExpress.XtraTab.XtraTabControl();
					this.TabPage_ListeActes = new DevExpress.XtraTab.XtraTabPage();
					this.btn_Agrandir_Liste = new DevExpress.XtraEditors.SimpleButton();
					this.btn_Supprimer_Traitements = new DevExpress.XtraEditors.SimpleButton();
					this.btn_Imprimer_Traitements = new DevExpress.XtraEditors.SimpleButton();
					this.GC_ActesPatient = new DevExpress.XtraGrid.GridControl();
					this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
					this.TabPage_PlanTraitement = new DevExpress.XtraTab.XtraTabPage();
					this.btn_Enregistrer_Plan = new DevExpress.XtraEditors.SimpleButton();
					this.txt_Remise_Plan = new DevExpress.XtraEditors.SpinEdit();
					this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
					this.txt_DatePlan = new DevExpress.XtraEditors.DateEdit();
					this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
					this.txt_Observation_Plan = new DevExpress.XtraEditors.MemoEdit();
					this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
					this.btn_Nouveau_Plan = new DevExpress.XtraEditors.SimpleButton();
					this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
					this.btnPlanToDevis = new DevExpress.XtraEditors.SimpleButton();
					this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
					this.cbo_Liste_Plans = new DevExpress.XtraEditors.LookUpEdit();
					this.btn_Agrandir_Liste2 = new DevExpress.XtraEditors.SimpleButton();
					this.btn_Supprimer_PlanTraitements = new DevExpress.XtraEditors.SimpleButton();
					this.btn_Imprimer_PlanTraitements = new DevExpress.XtraEditors.SimpleButton();
					this.GC_PlanTraitement = new DevExpress.XtraGrid.GridControl();
					this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
					this.TabPage_SchemaInitial = new DevExpress.XtraTab.XtraTabPage();
					this.btn_Agrandir_Liste3 = new DevExpress.XtraEditors.SimpleButton();
					this.btn_Supprimer_Initial = new DevExpress.XtraEditors.SimpleButton();
					this.btn_Imprimer_Initial = new DevExpress.XtraEditors.SimpleButton();
					this.GC_SchemaInital = new DevExpress.XtraGrid.GridControl();
					this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
					this.TabPage_Prothese = new DevExpress.XtraTab.XtraTabPage();
					this.btn_Agrandir_Liste4 = new DevExpress.XtraEditors.SimpleButton();
					this.btn_Supprimer_Prothese = new DevExpress.XtraEditors.SimpleButton();
					this.btn_Imprimer_Prothese = new DevExpress.XtraEditors.SimpleButton();
					this.GC_Protheses = new DevExpress.XtraGrid.GridControl();
					this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
					this.TabPage_Devis = new DevExpress.XtraTab.XtraTabPage();
					this.btn_Agrandir_Liste5 = new DevExpress.XtraEditors.SimpleButton();
					this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
					this.cbo_List_Devis = new DevExpress.XtraEditors.ComboBoxEdit();
					this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
					this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
					this.cbo_Liste_Devis2 = new DevExpress.XtraEditors.LookUpEdit();
					this.txt_Remise_Devis = new DevExpress.XtraEditors.SpinEdit();
					this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
					this.txt_DateDevis = new DevExpress.XtraEditors.DateEdit();
					this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
					this.btn_Imprimer_Devis = new DevExpress.XtraEditors.DropDownButton();
					this.btn_Enregistrer_Devis = new DevExpress.XtraEditors.SimpleButton();
					this.txt_Focus = new DevExpress.XtraEditors.TextEdit();
					this.btn_Nouveau_Devis = new DevExpress.XtraEditors.SimpleButton();
					this.txt_Observation_Devis = new DevExpress.XtraEditors.MemoEdit();
					this.lbl_Remise_Devis = new DevExpress.XtraEditors.LabelControl();
					this.btn_Supprimer_Devis = new DevExpress.XtraEditors.SimpleButton();
					this.GC_New_Devis = new DevExpress.XtraGrid.GridControl();
					this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
					this.TabPage_Facture = new DevExpress.XtraTab.XtraTabPage();
					this.btn_Agrandir_Liste6 = new DevExpress.XtraEditors.SimpleButton();
					this.txt_Remise_Facture = new DevExpress.XtraEditors.SpinEdit();
					this.lbl_Remise_Facture = new DevExpress.XtraEditors.LabelControl();
					this.txt_DateFacture = new DevExpress.XtraEditors.DateEdit();
					this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
					this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
					this.cbo_List_Factures = new DevExpress.XtraEditors.ComboBoxEdit();
					this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
					this.txt_Num_Facture_Manuel = new DevExpress.XtraEditors.TextEdit();
					this.lbl_Num_Facture_Manuel = new DevExpress.XtraEditors.LabelControl();
					this.lbl_Charger_Devis = new DevExpress.XtraEditors.LabelControl();
					this.lbl_Charger_Factures = new DevExpress.XtraEditors.LabelControl();
					this.cbo_Liste_Devis = new DevExpress.XtraEditors.LookUpEdit();
					this.cbo_Liste_Factures = new DevExpress.XtraEditors.LookUpEdit();
					this.btn_Imprimer_Facture = new DevExpress.XtraEditors.DropDownButton();
					this.btn_Enregistrer_Facture = new DevExpress.XtraEditors.SimpleButton();
					this.btn_Nouvelle_Facture = new DevExpress.XtraEditors.SimpleButton();
					this.txt_Observation_Facture = new DevExpress.XtraEditors.MemoEdit();
					this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
					this.btn_Supprimer_Facture = new DevExpress.XtraEditors.SimpleButton();
					this.GC_New_Facture = new DevExpress.XtraGrid.GridControl();
					this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
					this.cbo_ListeActe_N4 = new DevExpress.XtraEditors.LookUpEdit();
					this.cbo_ListeActe_N3 = new DevExpress.XtraEditors.LookUpEdit();
					this.cbo_ListeActe_N2 = new DevExpress.XtraEditors.LookUpEdit();
					this.cbo_ListeActe_N1 = new DevExpress.XtraEditors.LookUpEdit();
					this.PC_Contacts = new DevExpress.XtraEditors.PanelControl();
					this.PC_Etat2 = new DevExpress.XtraEditors.PanelControl();
					this.PC_Etat = new DevExpress.XtraEditors.PanelControl();
					this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
					this.PBC_ReglementConvetion = new DevExpress.XtraEditors.ProgressBarControl();
					this.lblMontantSolde = new DevExpress.XtraEditors.LabelControl();
					this.GC_Reglements = new DevExpress.XtraGrid.GridControl();
					this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
					this.PC_Message = new DevExpress.XtraEditors.PanelControl();
					this.PrintingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
					this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
					this.btn_AjouterActe = new DevExpress.XtraEditors.SimpleButton();
					this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
					this.Time_SchemaInitial = new System.Windows.Forms.Timer(this.components);
					this.Time_PlanTraitement = new System.Windows.Forms.Timer(this.components);
					this.Time_Traitement = new System.Windows.Forms.Timer(this.components);
					this.Tip_Dents = new DevExpress.Utils.ToolTipController(this.components);
					this.Time_Prothese = new System.Windows.Forms.Timer(this.components);
					this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
					this.Button_Edit = new DevExpress.XtraEditors.ButtonEdit();
					this.PC_Adulte_2 = new DevExpress.XtraEditors.PanelControl();
					this.CheckAll_Adulte = new DevExpress.XtraEditors.CheckEdit();
					this.Check_65 = new DevExpress.XtraEditors.CheckEdit();
					this.CheckAll_Enfant = new DevExpress.XtraEditors.CheckEdit();
					this.Check_64 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_55 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_63 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_18 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_62 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_17 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_61 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_16 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_51 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_15 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_52 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_14 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_53 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_13 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_54 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_12 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_11 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_75 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_21 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_74 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_22 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_73 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_23 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_72 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_24 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_71 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_25 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_81 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_26 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_82 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_27 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_83 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_28 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_84 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_48 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_85 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_47 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_38 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_46 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_37 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_45 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_36 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_44 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_35 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_43 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_34 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_42 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_33 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_41 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_32 = new DevExpress.XtraEditors.CheckEdit();
					this.Check_31 = new DevExpress.XtraEditors.CheckEdit();
					((System.ComponentModel.ISupportInitialize)(this.PC_Schema2)).BeginInit();
					this.PC_Schema2.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.PC_Schema1)).BeginInit();
					this.PC_Schema1.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_28)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_27)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_26)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_25)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_24)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_23)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_22)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_21)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_11)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_12)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_13)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_14)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_15)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_16)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_17)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_18)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_43)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_46)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_38)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_37)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_36)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_35)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_34)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_33)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_32)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_31)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_41)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_42)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_44)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_45)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_47)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_48)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_38.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_37.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_36.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_35.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_34.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_33.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_32.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_31.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_41.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_42.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_43.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_44.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_45.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_46.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_47.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_48.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_28.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_27.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_26.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_25.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_24.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_23.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_22.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_21.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_11.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_12.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_13.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_14.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_15.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_16.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_17.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Dent_18.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.TabControl_Liste)).BeginInit();
					this.TabControl_Liste.SuspendLayout();
					this.TabPage_ListeActes.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.GC_ActesPatient)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
					this.TabPage_PlanTraitement.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.txt_Remise_Plan.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.txt_DatePlan.Properties.VistaTimeProperties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.txt_DatePlan.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.txt_Observation_Plan.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
					this.panelControl4.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.cbo_Liste_Plans.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.GC_PlanTraitement)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
					this.TabPage_SchemaInitial.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.GC_SchemaInital)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
					this.TabPage_Prothese.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.GC_Protheses)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
					this.TabPage_Devis.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
					this.panelControl3.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.cbo_List_Devis.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.cbo_Liste_Devis2.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.txt_Remise_Devis.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.txt_DateDevis.Properties.VistaTimeProperties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.txt_DateDevis.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.txt_Focus.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.txt_Observation_Devis.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.GC_New_Devis)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
					this.TabPage_Facture.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.txt_Remise_Facture.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.txt_DateFacture.Properties.VistaTimeProperties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.txt_DateFacture.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
					this.panelControl2.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.cbo_List_Factures.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.txt_Num_Facture_Manuel.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.cbo_Liste_Devis.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.cbo_Liste_Factures.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.txt_Observation_Facture.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.GC_New_Facture)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.cbo_ListeActe_N4.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.cbo_ListeActe_N3.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.cbo_ListeActe_N2.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.cbo_ListeActe_N1.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.PC_Contacts)).BeginInit();
					this.PC_Contacts.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.PC_Etat2)).BeginInit();
					this.PC_Etat2.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.PC_Etat)).BeginInit();
					this.PC_Etat.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.PBC_ReglementConvetion.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.GC_Reglements)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.PC_Message)).BeginInit();
					this.PC_Message.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
					this.panelControl1.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Button_Edit.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.PC_Adulte_2)).BeginInit();
					this.PC_Adulte_2.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.CheckAll_Adulte.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_65.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.CheckAll_Enfant.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_64.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_55.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_63.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_18.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_62.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_17.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_61.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_16.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_51.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_15.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_52.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_14.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_53.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_13.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_54.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_12.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_11.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_75.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_21.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_74.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_22.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_73.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_23.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_72.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_24.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_71.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_25.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_81.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_26.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_82.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_27.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_83.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_28.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_84.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_48.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_85.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_47.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_38.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_46.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_37.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_45.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_36.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_44.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_35.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_43.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_34.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_42.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_33.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_41.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_32.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.Check_31.Properties)).BeginInit();
					this.SuspendLayout();
					// 
					// PC_Schema2
					// 
					this.PC_Schema2.Controls.Add(this.PC_Schema1);
					this.PC_Schema2.Location = new System.Drawing.Point(10, 48);
					this.PC_Schema2.Name = "PC_Schema2";
					this.PC_Schema2.Size = new System.Drawing.Size(746, 308);
					this.PC_Schema2.TabIndex = 68;
					// 
					// PC_Schema1
					// 
					this.PC_Schema1.Appearance.BackColor = System.Drawing.SystemColors.Window;
					this.PC_Schema1.Appearance.Options.UseBackColor = true;
					this.PC_Schema1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
					this.PC_Schema1.Controls.Add(this.Pic_Dent_28);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_27);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_26);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_25);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_24);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_23);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_22);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_21);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_11);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_12);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_13);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_14);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_15);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_16);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_17);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_18);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_43);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_46);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_38);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_37);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_36);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_35);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_34);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_33);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_32);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_31);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_41);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_42);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_44);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_45);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_47);
					this.PC_Schema1.Controls.Add(this.Pic_Dent_48);
					this.PC_Schema1.Controls.Add(this.Num_38);
					this.PC_Schema1.Controls.Add(this.Num_37);
					this.PC_Schema1.Controls.Add(this.Num_36);
					this.PC_Schema1.Controls.Add(this.Num_35);
					this.PC_Schema1.Controls.Add(this.Num_34);
					this.PC_Schema1.Controls.Add(this.Num_33);
					this.PC_Schema1.Controls.Add(this.Num_32);
					this.PC_Schema1.Controls.Add(this.Num_31);
					this.PC_Schema1.Controls.Add(this.Num_41);
					this.PC_Schema1.Controls.Add(this.Num_42);
					this.PC_Schema1.Controls.Add(this.Num_43);
					this.PC_Schema1.Controls.Add(this.Num_44);
					this.PC_Schema1.Controls.Add(this.Num_45);
					this.PC_Schema1.Controls.Add(this.Num_46);
					this.PC_Schema1.Controls.Add(this.Num_47);
					this.PC_Schema1.Controls.Add(this.Num_48);
					this.PC_Schema1.Controls.Add(this.Num_28);
					this.PC_Schema1.Controls.Add(this.Num_27);
					this.PC_Schema1.Controls.Add(this.Num_26);
					this.PC_Schema1.Controls.Add(this.Num_25);
					this.PC_Schema1.Controls.Add(this.Num_24);
					this.PC_Schema1.Controls.Add(this.Num_23);
					this.PC_Schema1.Controls.Add(this.Num_22);
					this.PC_Schema1.Controls.Add(this.Num_21);
					this.PC_Schema1.Controls.Add(this.Num_11);
					this.PC_Schema1.Controls.Add(this.Num_12);
					this.PC_Schema1.Controls.Add(this.Num_13);
					this.PC_Schema1.Controls.Add(this.Num_14);
					this.PC_Schema1.Controls.Add(this.Num_15);
					this.PC_Schema1.Controls.Add(this.Num_16);
					this.PC_Schema1.Controls.Add(this.Num_17);
					this.PC_Schema1.Controls.Add(this.Num_18);
					this.PC_Schema1.Controls.Add(this.Dent_38);
					this.PC_Schema1.Controls.Add(this.Dent_37);
					this.PC_Schema1.Controls.Add(this.Dent_36);
					this.PC_Schema1.Controls.Add(this.Dent_35);
					this.PC_Schema1.Controls.Add(this.Dent_34);
					this.PC_Schema1.Controls.Add(this.Dent_33);
					this.PC_Schema1.Controls.Add(this.Dent_32);
					this.PC_Schema1.Controls.Add(this.Dent_31);
					this.PC_Schema1.Controls.Add(this.Dent_41);
					this.PC_Schema1.Controls.Add(this.Dent_42);
					this.PC_Schema1.Controls.Add(this.Dent_43);
					this.PC_Schema1.Controls.Add(this.Dent_44);
					this.PC_Schema1.Controls.Add(this.Dent_45);
					this.PC_Schema1.Controls.Add(this.Dent_46);
					this.PC_Schema1.Controls.Add(this.Dent_47);
					this.PC_Schema1.Controls.Add(this.Dent_48);
					this.PC_Schema1.Controls.Add(this.Dent_28);
					this.PC_Schema1.Controls.Add(this.Dent_27);
					this.PC_Schema1.Controls.Add(this.Dent_26);
					this.PC_Schema1.Controls.Add(this.Dent_25);
					this.PC_Schema1.Controls.Add(this.Dent_24);
					this.PC_Schema1.Controls.Add(this.Dent_23);
					this.PC_Schema1.Controls.Add(this.Dent_22);
					this.PC_Schema1.Controls.Add(this.Dent_21);
					this.PC_Schema1.Controls.Add(this.Dent_11);
					this.PC_Schema1.Controls.Add(this.Dent_12);
					this.PC_Schema1.Controls.Add(this.Dent_13);
					this.PC_Schema1.Controls.Add(this.Dent_14);
					this.PC_Schema1.Controls.Add(this.Dent_15);
					this.PC_Schema1.Controls.Add(this.Dent_16);
					this.PC_Schema1.Controls.Add(this.Dent_17);
					this.PC_Schema1.Controls.Add(this.Dent_18);
					this.PC_Schema1.Dock = System.Windows.Forms.DockStyle.Fill;
					this.PC_Schema1.Location = new System.Drawing.Point(2, 2);
					this.PC_Schema1.Name = "PC_Schema1";
					this.PC_Schema1.Size = new System.Drawing.Size(742, 304);
					this.PC_Schema1.TabIndex = 27;
					// 
					// Pic_Dent_28
					// 
					this.Pic_Dent_28.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_28.Location = new System.Drawing.Point(693, 127);
					this.Pic_Dent_28.Name = "Pic_Dent_28";
					this.Pic_Dent_28.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_28.TabIndex = 190;
					this.Pic_Dent_28.TabStop = false;
					this.Pic_Dent_28.Visible = false;
					this.Pic_Dent_28.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_27
					// 
					this.Pic_Dent_27.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_27.Location = new System.Drawing.Point(642, 127);
					this.Pic_Dent_27.Name = "Pic_Dent_27";
					this.Pic_Dent_27.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_27.TabIndex = 189;
					this.Pic_Dent_27.TabStop = false;
					this.Pic_Dent_27.Visible = false;
					this.Pic_Dent_27.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_26
					// 
					this.Pic_Dent_26.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_26.Location = new System.Drawing.Point(591, 127);
					this.Pic_Dent_26.Name = "Pic_Dent_26";
					this.Pic_Dent_26.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_26.TabIndex = 188;
					this.Pic_Dent_26.TabStop = false;
					this.Pic_Dent_26.Visible = false;
					this.Pic_Dent_26.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_25
					// 
					this.Pic_Dent_25.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_25.Location = new System.Drawing.Point(542, 127);
					this.Pic_Dent_25.Name = "Pic_Dent_25";
					this.Pic_Dent_25.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_25.TabIndex = 187;
					this.Pic_Dent_25.TabStop = false;
					this.Pic_Dent_25.Visible = false;
					this.Pic_Dent_25.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_24
					// 
					this.Pic_Dent_24.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_24.Location = new System.Drawing.Point(504, 127);
					this.Pic_Dent_24.Name = "Pic_Dent_24";
					this.Pic_Dent_24.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_24.TabIndex = 186;
					this.Pic_Dent_24.TabStop = false;
					this.Pic_Dent_24.Visible = false;
					this.Pic_Dent_24.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_23
					// 
					this.Pic_Dent_23.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_23.Location = new System.Drawing.Point(461, 127);
					this.Pic_Dent_23.Name = "Pic_Dent_23";
					this.Pic_Dent_23.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_23.TabIndex = 185;
					this.Pic_Dent_23.TabStop = false;
					this.Pic_Dent_23.Visible = false;
					this.Pic_Dent_23.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_22
					// 
					this.Pic_Dent_22.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_22.Location = new System.Drawing.Point(423, 127);
					this.Pic_Dent_22.Name = "Pic_Dent_22";
					this.Pic_Dent_22.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_22.TabIndex = 184;
					this.Pic_Dent_22.TabStop = false;
					this.Pic_Dent_22.Visible = false;
					this.Pic_Dent_22.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_21
					// 
					this.Pic_Dent_21.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_21.Location = new System.Drawing.Point(381, 127);
					this.Pic_Dent_21.Name = "Pic_Dent_21";
					this.Pic_Dent_21.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_21.TabIndex = 183;
					this.Pic_Dent_21.TabStop = false;
					this.Pic_Dent_21.Visible = false;
					this.Pic_Dent_21.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_11
					// 
					this.Pic_Dent_11.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_11.Location = new System.Drawing.Point(333, 127);
					this.Pic_Dent_11.Name = "Pic_Dent_11";
					this.Pic_Dent_11.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_11.TabIndex = 182;
					this.Pic_Dent_11.TabStop = false;
					this.Pic_Dent_11.Visible = false;
					this.Pic_Dent_11.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_12
					// 
					this.Pic_Dent_12.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_12.Location = new System.Drawing.Point(291, 127);
					this.Pic_Dent_12.Name = "Pic_Dent_12";
					this.Pic_Dent_12.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_12.TabIndex = 181;
					this.Pic_Dent_12.TabStop = false;
					this.Pic_Dent_12.Visible = false;
					this.Pic_Dent_12.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_13
					// 
					this.Pic_Dent_13.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_13.Location = new System.Drawing.Point(253, 127);
					this.Pic_Dent_13.Name = "Pic_Dent_13";
					this.Pic_Dent_13.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_13.TabIndex = 180;
					this.Pic_Dent_13.TabStop = false;
					this.Pic_Dent_13.Visible = false;
					this.Pic_Dent_13.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_14
					// 
					this.Pic_Dent_14.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_14.Location = new System.Drawing.Point(211, 127);
					this.Pic_Dent_14.Name = "Pic_Dent_14";
					this.Pic_Dent_14.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_14.TabIndex = 179;
					this.Pic_Dent_14.TabStop = false;
					this.Pic_Dent_14.Visible = false;
					this.Pic_Dent_14.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_15
					// 
					this.Pic_Dent_15.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_15.Location = new System.Drawing.Point(171, 127);
					this.Pic_Dent_15.Name = "Pic_Dent_15";
					this.Pic_Dent_15.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_15.TabIndex = 178;
					this.Pic_Dent_15.TabStop = false;
					this.Pic_Dent_15.Visible = false;
					this.Pic_Dent_15.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_16
					// 
					this.Pic_Dent_16.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_16.Location = new System.Drawing.Point(124, 127);
					this.Pic_Dent_16.Name = "Pic_Dent_16";
					this.Pic_Dent_16.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_16.TabIndex = 177;
					this.Pic_Dent_16.TabStop = false;
					this.Pic_Dent_16.Visible = false;
					this.Pic_Dent_16.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_17
					// 
					this.Pic_Dent_17.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_17.Location = new System.Drawing.Point(73, 127);
					this.Pic_Dent_17.Name = "Pic_Dent_17";
					this.Pic_Dent_17.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_17.TabIndex = 176;
					this.Pic_Dent_17.TabStop = false;
					this.Pic_Dent_17.Visible = false;
					this.Pic_Dent_17.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_18
					// 
					this.Pic_Dent_18.BackColor = System.Drawing.SystemColors.Window;
					this.Pic_Dent_18.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_18.Location = new System.Drawing.Point(21, 127);
					this.Pic_Dent_18.Name = "Pic_Dent_18";
					this.Pic_Dent_18.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_18.TabIndex = 175;
					this.Pic_Dent_18.TabStop = false;
					this.Pic_Dent_18.Visible = false;
					this.Pic_Dent_18.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_43
					// 
					this.Pic_Dent_43.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_43.Location = new System.Drawing.Point(251, 156);
					this.Pic_Dent_43.Name = "Pic_Dent_43";
					this.Pic_Dent_43.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_43.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_43.TabIndex = 196;
					this.Pic_Dent_43.TabStop = false;
					this.Pic_Dent_43.Visible = false;
					this.Pic_Dent_43.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_46
					// 
					this.Pic_Dent_46.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_46.Location = new System.Drawing.Point(124, 156);
					this.Pic_Dent_46.Name = "Pic_Dent_46";
					this.Pic_Dent_46.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_46.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_46.TabIndex = 193;
					this.Pic_Dent_46.TabStop = false;
					this.Pic_Dent_46.Visible = false;
					this.Pic_Dent_46.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_38
					// 
					this.Pic_Dent_38.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_38.Location = new System.Drawing.Point(693, 156);
					this.Pic_Dent_38.Name = "Pic_Dent_38";
					this.Pic_Dent_38.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_38.TabIndex = 206;
					this.Pic_Dent_38.TabStop = false;
					this.Pic_Dent_38.Visible = false;
					this.Pic_Dent_38.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_37
					// 
					this.Pic_Dent_37.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_37.Location = new System.Drawing.Point(642, 156);
					this.Pic_Dent_37.Name = "Pic_Dent_37";
					this.Pic_Dent_37.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_37.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_37.TabIndex = 205;
					this.Pic_Dent_37.TabStop = false;
					this.Pic_Dent_37.Visible = false;
					this.Pic_Dent_37.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_36
					// 
					this.Pic_Dent_36.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_36.Location = new System.Drawing.Point(591, 156);
					this.Pic_Dent_36.Name = "Pic_Dent_36";
					this.Pic_Dent_36.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_36.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_36.TabIndex = 204;
					this.Pic_Dent_36.TabStop = false;
					this.Pic_Dent_36.Visible = false;
					this.Pic_Dent_36.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_35
					// 
					this.Pic_Dent_35.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_35.Location = new System.Drawing.Point(544, 156);
					this.Pic_Dent_35.Name = "Pic_Dent_35";
					this.Pic_Dent_35.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_35.TabIndex = 203;
					this.Pic_Dent_35.TabStop = false;
					this.Pic_Dent_35.Visible = false;
					this.Pic_Dent_35.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_34
					// 
					this.Pic_Dent_34.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_34.Location = new System.Drawing.Point(504, 156);
					this.Pic_Dent_34.Name = "Pic_Dent_34";
					this.Pic_Dent_34.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_34.TabIndex = 202;
					this.Pic_Dent_34.TabStop = false;
					this.Pic_Dent_34.Visible = false;
					this.Pic_Dent_34.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_33
					// 
					this.Pic_Dent_33.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.Pic_Dent_33.Location = new System.Drawing.Point(463, 156);
					this.Pic_Dent_33.Name = "Pic_Dent_33";
					this.Pic_Dent_33.Size = new System.Drawing.Size(24, 24);
					this.Pic_Dent_33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
					this.Pic_Dent_33.TabIndex = 201;
					this.Pic_Dent_33.TabStop = false;
					this.Pic_Dent_33.Visible = false;
					this.Pic_Dent_33.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
					// 
					// Pic_Dent_32
					// 
					this.Pic_Dent_32.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
					this.InitializeComponentPart2();
					this.InitializeComponentPart3();
					this.InitializeComponentPart4();
					this.InitializeComponentPart5();
					this.InitializeComponentPart6();
				}
    }
}
