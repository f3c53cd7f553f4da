/*
 * Runs a per-patient dental chart control. It shows tooth picture boxes, number labels and check
 * boxes next to tabs for acts, the initial chart, the treatment plan, treatments, prostheses,
 * quotes (Devis) and invoices (Factures). The constructor builds the designer controls first.
 * InitialiserData then prepares the shared print-format menu, the report-template lists and the
 * tooth-list mask; after that the constructor stores the patient and permissions and loads the
 * acts, and the Load event loads treatments and payments. The two format-menu handlers save the
 * open quote or invoice before printing it at the page size kept in Format_Select. Hovering a
 * tooth builds a tooltip from matching rows of the acts grid. Most errors are shown in the
 * PC_Message panel, but a failure during setup shows a message box and ends the process.
 */
using System;
using System.IO;
using System.Web;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;

namespace FenveTor 
{
public partial class FrmSchema : System.Windows.Forms.UserControl
{
	#region Déclarations
	/// <summary>
	/// Helper instances shared by every method. MSAccess runs SQL through LireDonnees, which fills
	/// a DataTable passed by ref. MSOutils writes status messages into PC_Message. Register
	/// supplies the Chemin_Etats setting.
	/// </summary>
	private ClsAccess MSAccess = new ClsAccess();
 	private ClsOutils MSOutils = new ClsOutils();
 	private ClsRegister Register = new ClsRegister();
  	private ClsCrypto ClsCrypto = new ClsCrypto();
	private ClsNbrToLettre NbrToLettre = new ClsNbrToLettre();


 	/// <summary>
 	/// These stay empty strings until the constructor assigns them, which happens only after
 	/// InitialiserData has finished. Anything that InitialiserData runs therefore sees the initial
 	/// empty values.
 	/// </summary>
 	private string  Code_Patient = "";
    private string  Nom_Patient = "";
	internal DataTable Table_New_Plan;
    private DataTable Table_New_Devis;
    private DataTable Table_New_Facture;
    private string Message_Erreur = "";

    /// <summary>
    /// Root folder for report templates. Its Devis and Factures subfolders are scanned for .repx
    /// files. When it is empty, each template list offers only "Défaut".
    /// </summary>
    private string Chemin_Etats = "";
    private int Code_Plan;
    private int Code_Plan_Image;
    private int Code_Devis;
    private int Code_Facture;
    private string Code_Session = "1";
    private string Nom_Session = "";
    private string Titre_Report = "";
    private bool IsRowCellEdit = true;

    private bool AllowAdd_SI;
    private bool AllowEdit_SI;
    private bool AllowAdd_T;
    private bool AllowEdit_T;
    private bool AllowAdd_PT;
    private bool AllowEdit_PT;
    private bool AllowEdit_PR;
    private bool Allow_Remise;
    private bool Allow_Remise_DF;
    private bool Allow_Num_Facture_Manuel;
    private bool  Allow_Patients_Examen;
    private bool Allow_Image_Acte;
    private bool B_ListeActe_N1;
    private bool B_ListeActe_N2;
    private bool B_ListeActe_N3;
    private bool B_ListeActe_N4;
    /// <summary>
    /// Page size used by the next quote or invoice print. It starts as "A5", and each popup handler
    /// overwrites it before saving and printing.
    /// </summary>
    private string Format_Select = "A5";
    private Bitmap Image_Palatin;
    /// <summary>
    /// True when the earliest appointment start is more than 60 whole days before now. Once it is
    /// set, InitialiserData returns before the print menu, the template lists and the tooth mask
    /// are prepared.
    /// </summary>
    private bool flag2;
    

    /// <summary>
    /// Starts as an empty table and is replaced by the table handed to the constructor.
    /// </summary>
    private DataTable Table_Autorisation = new DataTable();

    private string Old_Num_Dent = "";
    /// <summary>
    /// Regular-expression mask for the tooth-list editor. It takes two-digit numbers separated by
    /// colons, such as 36:37:38, with at most 31 colon-prefixed groups after the first.
    /// </summary>
    private string Mask_Dents = @"\d{2}?(:\d{2}){0,31}";


    /// <summary>
    /// Repository editors created in code rather than by the designer. Txt_Liste_Dents receives
    /// Mask_Dents in InitialiserData.
    /// </summary>
    private RepositoryItemLookUpEdit cbo_Laboratoires = new RepositoryItemLookUpEdit();
    private RepositoryItemTextEdit Txt_Liste_Dents = new RepositoryItemTextEdit();
    private RepositoryItemMemoEdit Memo_Note = new RepositoryItemMemoEdit();

   	/// <summary>
   	/// Set to OKTypeSchema.Traitements by the constructor.
   	/// </summary>
   	OKTypeSchema  eTypeSchema; 
   	bool IsAdmin;
    bool Allow_Date;
    bool Allow_Montant;
    bool  Alignment_Montant_Centre;
    bool Allow_Mutuelle_Accord;
    bool Allow_Mutuelle_Remplir;

	#endregion
#region Component

	private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.PanelControl PC_Schema2;
    private DevExpress.XtraEditors.PictureEdit Dent_38;
    private DevExpress.XtraEditors.PictureEdit Dent_37;
    private DevExpress.XtraEditors.PictureEdit Dent_36;
    private DevExpress.XtraEditors.PictureEdit Dent_35;
    private DevExpress.XtraEditors.PictureEdit Dent_34;
    private DevExpress.XtraEditors.PictureEdit Dent_33;
    private DevExpress.XtraEditors.PictureEdit Dent_32;
    private DevExpress.XtraEditors.PictureEdit Dent_31;
    private DevExpress.XtraEditors.PictureEdit Dent_41;
    private DevExpress.XtraEditors.PictureEdit Dent_42;
    private DevExpress.XtraEditors.PictureEdit Dent_43;
    private DevExpress.XtraEditors.PictureEdit Dent_44;
    private DevExpress.XtraEditors.PictureEdit Dent_45;
    private DevExpress.XtraEditors.PictureEdit Dent_46;
    private DevExpress.XtraEditors.PictureEdit Dent_47;
    private DevExpress.XtraEditors.PictureEdit Dent_48;
    private DevExpress.XtraEditors.PictureEdit Dent_28;
    private DevExpress.XtraEditors.PictureEdit Dent_27;
    private DevExpress.XtraEditors.PictureEdit Dent_26;
    private DevExpress.XtraEditors.PictureEdit Dent_25;
    private DevExpress.XtraEditors.PictureEdit Dent_24;
    private DevExpress.XtraEditors.PictureEdit Dent_23;
    private DevExpress.XtraEditors.PictureEdit Dent_22;
    private DevExpress.XtraEditors.PictureEdit Dent_21;
    private DevExpress.XtraEditors.PictureEdit Dent_11;
    private DevExpress.XtraEditors.PictureEdit Dent_12;
    private DevExpress.XtraEditors.PictureEdit Dent_13;
    private DevExpress.XtraEditors.PictureEdit Dent_14;
    private DevExpress.XtraEditors.PictureEdit Dent_15;
    private DevExpress.XtraEditors.PictureEdit Dent_16;
    private DevExpress.XtraEditors.PictureEdit Dent_17;
    private DevExpress.XtraEditors.PictureEdit Dent_18;
    private DevExpress.XtraTab.XtraTabControl TabControl_Liste;
    private DevExpress.XtraTab.XtraTabPage TabPage_ListeActes;
    private DevExpress.XtraTab.XtraTabPage TabPage_PlanTraitement;
    private DevExpress.XtraEditors.LookUpEdit cbo_ListeActe_N1;
    private DevExpress.XtraGrid.GridControl GC_ActesPatient;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraEditors.LookUpEdit cbo_ListeActe_N4;
    private DevExpress.XtraEditors.LookUpEdit cbo_ListeActe_N3;
    private DevExpress.XtraEditors.LookUpEdit cbo_ListeActe_N2;
    private DevExpress.XtraEditors.PanelControl PC_Contacts;
    private DevExpress.XtraEditors.PanelControl PC_Message;
    private DevExpress.XtraGrid.GridControl GC_PlanTraitement;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private DevExpress.XtraPrinting.PrintingSystem PrintingSystem;
    private DevExpress.XtraEditors.SimpleButton btn_Imprimer_PlanTraitements;
    private DevExpress.XtraTab.XtraTabPage TabPage_Devis;
    private DevExpress.XtraTab.XtraTabPage TabPage_Facture;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.SimpleButton btn_Supprimer_PlanTraitements;
    private DevExpress.XtraEditors.SimpleButton btn_Supprimer_Devis;
    private DevExpress.XtraGrid.GridControl GC_New_Devis;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
    private DevExpress.XtraEditors.LabelControl lbl_Remise_Devis;
    private DevExpress.XtraEditors.MemoEdit txt_Observation_Devis;
    private DevExpress.XtraEditors.SimpleButton btn_Nouveau_Devis;
    private DevExpress.XtraEditors.TextEdit txt_Focus;
    private DevExpress.XtraEditors.SimpleButton btn_Supprimer_Traitements;
    private DevExpress.XtraEditors.SimpleButton btn_Imprimer_Traitements;
    private DevExpress.XtraTab.XtraTabPage TabPage_SchemaInitial;
    private DevExpress.XtraEditors.SimpleButton btn_Supprimer_Initial;
    private DevExpress.XtraEditors.SimpleButton btn_Imprimer_Initial;
    private DevExpress.XtraGrid.GridControl GC_SchemaInital;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
    private System.Windows.Forms.Timer Time_SchemaInitial;
    private System.Windows.Forms.Timer Time_PlanTraitement;
    private System.Windows.Forms.Timer Time_Traitement;
    private DevExpress.XtraEditors.SimpleButton btn_Nouvelle_Facture;
    private DevExpress.XtraEditors.MemoEdit txt_Observation_Facture;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.SimpleButton btn_Supprimer_Facture;
    private DevExpress.XtraGrid.GridControl GC_New_Facture;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
    private System.Windows.Forms.PictureBox Pic_Dent_18;
    private System.Windows.Forms.PictureBox Pic_Dent_17;
    private System.Windows.Forms.PictureBox Pic_Dent_12;
    private System.Windows.Forms.PictureBox Pic_Dent_13;
    private System.Windows.Forms.PictureBox Pic_Dent_14;
    private System.Windows.Forms.PictureBox Pic_Dent_15;
    private System.Windows.Forms.PictureBox Pic_Dent_16;
    private System.Windows.Forms.PictureBox Pic_Dent_38;
    private System.Windows.Forms.PictureBox Pic_Dent_37;
    private System.Windows.Forms.PictureBox Pic_Dent_36;
    private System.Windows.Forms.PictureBox Pic_Dent_35;
    private System.Windows.Forms.PictureBox Pic_Dent_34;
    private System.Windows.Forms.PictureBox Pic_Dent_33;
    private System.Windows.Forms.PictureBox Pic_Dent_32;
    private System.Windows.Forms.PictureBox Pic_Dent_31;
    private System.Windows.Forms.PictureBox Pic_Dent_41;
    private System.Windows.Forms.PictureBox Pic_Dent_42;
    private System.Windows.Forms.PictureBox Pic_Dent_43;
    private System.Windows.Forms.PictureBox Pic_Dent_44;
    private System.Windows.Forms.PictureBox Pic_Dent_45;
    private System.Windows.Forms.PictureBox Pic_Dent_46;
    private System.Windows.Forms.PictureBox Pic_Dent_47;
    private System.Windows.Forms.PictureBox Pic_Dent_48;
    private System.Windows.Forms.PictureBox Pic_Dent_28;
    private System.Windows.Forms.PictureBox Pic_Dent_27;
    private System.Windows.Forms.PictureBox Pic_Dent_26;
    private System.Windows.Forms.PictureBox Pic_Dent_25;
    private System.Windows.Forms.PictureBox Pic_Dent_24;
    private System.Windows.Forms.PictureBox Pic_Dent_23;
    private System.Windows.Forms.PictureBox Pic_Dent_22;
    private System.Windows.Forms.PictureBox Pic_Dent_21;
    private System.Windows.Forms.PictureBox Pic_Dent_11;
    private DevExpress.XtraEditors.SimpleButton btn_Enregistrer_Devis;
    private DevExpress.XtraEditors.SimpleButton btn_Enregistrer_Facture;
    private DevExpress.XtraGrid.GridControl GC_Reglements;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
    private DevExpress.XtraEditors.LabelControl lblMontantSolde;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.ProgressBarControl PBC_ReglementConvetion;
    private DevExpress.XtraEditors.PanelControl PC_Etat2;
    private DevExpress.XtraEditors.PanelControl PC_Etat;
    private DevExpress.XtraEditors.LabelControl Num_28;
    private DevExpress.XtraEditors.LabelControl Num_27;
    private DevExpress.XtraEditors.LabelControl Num_26;
    private DevExpress.XtraEditors.LabelControl Num_25;
    private DevExpress.XtraEditors.LabelControl Num_24;
    private DevExpress.XtraEditors.LabelControl Num_23;
    private DevExpress.XtraEditors.LabelControl Num_22;
    private DevExpress.XtraEditors.LabelControl Num_21;
    private DevExpress.XtraEditors.LabelControl Num_11;
    private DevExpress.XtraEditors.LabelControl Num_12;
    private DevExpress.XtraEditors.LabelControl Num_13;
    private DevExpress.XtraEditors.LabelControl Num_14;
    private DevExpress.XtraEditors.LabelControl Num_15;
    private DevExpress.XtraEditors.LabelControl Num_16;
    private DevExpress.XtraEditors.LabelControl Num_17;
    private DevExpress.XtraEditors.LabelControl Num_18;
    private DevExpress.XtraEditors.LabelControl Num_38;
    private DevExpress.XtraEditors.LabelControl Num_37;
    private DevExpress.XtraEditors.LabelControl Num_36;
    private DevExpress.XtraEditors.LabelControl Num_35;
    private DevExpress.XtraEditors.LabelControl Num_34;
    private DevExpress.XtraEditors.LabelControl Num_33;
    private DevExpress.XtraEditors.LabelControl Num_32;
    private DevExpress.XtraEditors.LabelControl Num_31;
    private DevExpress.XtraEditors.LabelControl Num_41;
    private DevExpress.XtraEditors.LabelControl Num_42;
    private DevExpress.XtraEditors.LabelControl Num_43;
    private DevExpress.XtraEditors.LabelControl Num_44;
    private DevExpress.XtraEditors.LabelControl Num_45;
    private DevExpress.XtraEditors.LabelControl Num_46;
    private DevExpress.XtraEditors.LabelControl Num_47;
    private DevExpress.XtraEditors.LabelControl Num_48;
    private DevExpress.Utils.ToolTipController Tip_Dents;
    private DevExpress.XtraTab.XtraTabPage TabPage_Prothese;
    private DevExpress.XtraEditors.SimpleButton btn_Supprimer_Prothese;
    private DevExpress.XtraEditors.SimpleButton btn_Imprimer_Prothese;
    private DevExpress.XtraGrid.GridControl GC_Protheses;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
    private System.Windows.Forms.Timer Time_Prothese;
    private DevExpress.XtraEditors.DropDownButton btn_Imprimer_Devis;
    private DevExpress.XtraEditors.DropDownButton btn_Imprimer_Facture;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
    private ButtonEdit Button_Edit;
    internal PanelControl PC_Schema1;
    internal LabelControl txt_Num_Dent;
    private PanelControl PC_Adulte_2;
    private CheckEdit CheckAll_Adulte;
    private CheckEdit Check_65;
    private CheckEdit CheckAll_Enfant;
    private CheckEdit Check_64;
    private CheckEdit Check_55;
    private CheckEdit Check_63;
    private CheckEdit Check_18;
    private CheckEdit Check_62;
    private CheckEdit Check_17;
    private CheckEdit Check_61;
    private CheckEdit Check_16;
    private CheckEdit Check_51;
    private CheckEdit Check_15;
    private CheckEdit Check_52;
    private CheckEdit Check_14;
    private CheckEdit Check_53;
    private CheckEdit Check_13;
    private CheckEdit Check_54;
    private CheckEdit Check_12;
    private CheckEdit Check_11;
    private CheckEdit Check_75;
    private CheckEdit Check_21;
    private CheckEdit Check_74;
    private CheckEdit Check_22;
    private CheckEdit Check_73;
    private CheckEdit Check_23;
    private CheckEdit Check_72;
    private CheckEdit Check_24;
    private CheckEdit Check_71;
    private CheckEdit Check_25;
    private CheckEdit Check_81;
    private CheckEdit Check_26;
    private CheckEdit Check_82;
    private CheckEdit Check_27;
    private CheckEdit Check_83;
    private CheckEdit Check_28;
    private CheckEdit Check_84;
    private CheckEdit Check_48;
    private CheckEdit Check_85;
    private CheckEdit Check_47;
    private CheckEdit Check_38;
    private CheckEdit Check_46;
    private CheckEdit Check_37;
    private CheckEdit Check_45;
    private CheckEdit Check_36;
    private CheckEdit Check_44;
    private CheckEdit Check_35;
    private CheckEdit Check_43;
    private CheckEdit Check_34;
    private CheckEdit Check_42;
    private CheckEdit Check_33;
    private CheckEdit Check_41;
    private CheckEdit Check_32;
    private CheckEdit Check_31;
    private LabelControl lbl_Charger_Devis;
    private LookUpEdit cbo_Liste_Devis;
    private LabelControl lbl_Charger_Factures;
    private LookUpEdit cbo_Liste_Factures;
    private PanelControl panelControl2;
    private LabelControl labelControl2;
    private DateEdit txt_DateDevis;
    private DateEdit txt_DateFacture;
    private LabelControl labelControl4;
    private SimpleButton btn_AjouterActe;
    private LabelControl labelControl5;
    private LabelControl lbl_Remise_Facture;
    private SpinEdit txt_Remise_Facture;
    private SpinEdit txt_Remise_Devis;
    private PanelControl panelControl3;
    private LabelControl labelControl7;
    private LookUpEdit cbo_Liste_Devis2;
    private LabelControl lbl_Num_Facture_Manuel;
    private TextEdit txt_Num_Facture_Manuel;
    private SimpleButton btn_Agrandir_Liste;
    private SimpleButton btn_Agrandir_Liste2;
    private SimpleButton btn_Agrandir_Liste3;
    private SimpleButton btn_Agrandir_Liste4;
    private SimpleButton btn_Agrandir_Liste5;
    private SimpleButton btn_Agrandir_Liste6;
    private ComboBoxEdit cbo_List_Devis;
    private LabelControl labelControl6;
    private ComboBoxEdit cbo_List_Factures;
    private LabelControl labelControl8;
    private PanelControl panelControl4;
    private LabelControl labelControl10;
    private LookUpEdit cbo_Liste_Plans;
    private SimpleButton btn_Nouveau_Plan;
    private SpinEdit txt_Remise_Plan;
    private LabelControl labelControl11;
    private DateEdit txt_DatePlan;
    private LabelControl labelControl12;
    private MemoEdit txt_Observation_Plan;
    private LabelControl labelControl13;
    private SimpleButton btn_Enregistrer_Plan;
    private SimpleButton btnPlanToDevis;

 	#endregion

   	bool IsAgrandir;
    int Initial_Top_Liste;
    int Initial_Height_Liste;
  	object CL;

    /// <summary>
    /// Builds the control for one patient. The permission table is both stored in
    /// Table_Autorisation and passed to AutorisationsLocal before the acts are loaded.
    /// </summary>
    public FrmSchema(DataTable Table_Autorisations, string CodePatient, string NomPatient)
    {
        // Must run first, because InitialiserData reads and configures designer controls such as
        // btn_Imprimer_Devis and cbo_List_Devis, which exist only after this call.
        InitializeComponent();
        InitialiserData();
        Code_Patient = CodePatient;
        Nom_Patient = NomPatient;
        // Runs after Nom_Patient is assigned, so the help banner shows the patient name instead of
        // an empty string.
        Message_Help();
        eTypeSchema = OKTypeSchema.Traitements;
        Table_Autorisation = Table_Autorisations;
        AutorisationsLocal(Table_Autorisations);
        Charger_Actes();
    }

    #region InitialiserData
    /// <summary>
    /// Prepares the print menu, the template lists and the mask, then calls FrmSchema_File. Every
    /// exception in here, including a failed query or a missing row, is caught at the end, where it
    /// shows a message box and terminates the application.
    /// </summary>
    private void InitialiserData()
	{	
		try
		{
        	System.Data.DataTable Table_Session = new System.Data.DataTable();
        	DevExpress.Utils.Menu.DXPopupMenu Imprimer_Popup = new DevExpress.Utils.Menu.DXPopupMenu();
			DevExpress.Utils.Menu.DXMenuItem Imprimer_Menu_2;
			DevExpress.Utils.Menu.DXMenuItem Imprimer_Menu_4;

            DataTable Plan = new DataTable();

			// Reads the earliest appointment start time into column Test. An empty table, or a
			// null minimum that ToString turns into "", skips the age check entirely.
			MSAccess.LireDonnees("SELECT Min(HoraireDebut) As Test FROM RendezVous", CommandType.Text, ref Plan);
			if (Plan.Rows.Count > 0 && Plan.Rows[0]["Test"].ToString() !="")
			{
				// TimeSpan.Days counts whole days only. An earliest start 60 days and 23 hours
				// back gives Days = 60 and does not trigger, while 61 days back gives 61 > 60 and
				// sets flag2.
				TimeSpan difference = System.DateTime.UtcNow - Convert.ToDateTime(Plan.Rows[0]["Test"]);
				flag2 = (difference.Days > 60 );
				if (flag2) return;
			}

			// Both items carry their own click handler and an icon from the project resources. The
			// handler, not the menu, decides whether a quote or an invoice is printed.
			Imprimer_Menu_2 = new DXMenuItem("Page A5", new System.EventHandler(Format_Page_A5_Click), FenveTor.Properties.Resources.Format_A5);
			Imprimer_Menu_4 = new DXMenuItem("Page A4", new System.EventHandler(Format_Page_A4_Click), FenveTor.Properties.Resources.Format_A4);

            Imprimer_Popup.Items.Add(Imprimer_Menu_2);
            Imprimer_Popup.Items.Add(Imprimer_Menu_4);

            // One popup instance serves both drop-down buttons. That is why each format handler
            // checks the selected tab to decide what to print.
            btn_Imprimer_Devis.DropDownControl =Imprimer_Popup;
            btn_Imprimer_Facture.DropDownControl = Imprimer_Popup;

			// Reads the registry value Chemin_Etats, passing an empty string as the second
			// argument to ReadRegister.
			Chemin_Etats = Register.ReadRegister("Chemin_Etats", "");

			// Setting MaskType to RegEx before assigning EditMask makes the editor interpret
			// Mask_Dents as a regular expression.
			Txt_Liste_Dents.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx; 
			Txt_Liste_Dents.Mask.EditMask = Mask_Dents;
        

		// Clearing first keeps the lists from growing if setup runs again. It also guarantees that
		// "Défaut" is always the first entry.
		cbo_List_Devis.Properties.Items.Clear();
        cbo_List_Devis.Properties.Items.Add("Défaut");
        cbo_List_Factures.Properties.Items.Clear();
        cbo_List_Factures.Properties.Items.Add("Défaut");

        if (Chemin_Etats != "")
        {
            // Builds the path by string concatenation with a backslash. For example, a root of
            // C:\Etats gives C:\Etats\Devis.
            string Fichier = Chemin_Etats + "\\Devis";


            if (Directory.Exists(Fichier))
                {
                    string[] aFiles;
                    // Only the top level of the folder is searched. Path.GetFileName keeps the
                    // displayed entries as bare names such as Devis1.repx, without the folder
                    // part.
                    aFiles = Directory.GetFiles(Fichier, "*.repx");

                    foreach (string afile in aFiles)
                    {
                        cbo_List_Devis.Properties.Items.Add(Path.GetFileName(afile));
                    }
                }

		{
            string Fichier2 = Chemin_Etats + "\\Factures";
            if (Directory.Exists(Fichier2))
                {
                    string[] aFiles;
                    aFiles = Directory.GetFiles(Fichier2 , "*.repx");

                    foreach (string afile in aFiles)
                    {
                        cbo_List_Factures.Properties.Items.Add(Path.GetFileName(afile));
                    }
                }
            }
			// ORDER BY Code puts the Code 4 row first and the Code 5 row second. The two
			// assignments below depend on that order to pick the quote template and the invoice
			// template.
			var SQL = "SELECT * FROM TO_Patients WHERE Code = 4  OR Code = 5 ORDER BY Code";
            MSAccess.LireDonnees(SQL, CommandType.Text, ref Table_Session);
		
			// Indexes rows 0 and 1 directly. With fewer than two rows the indexer throws, and the
			// catch below turns that into a message box and a process exit. The text may also name
			// a file that is not in the list.
			cbo_List_Devis.Text = Table_Session.Rows[0]["Valeur"].ToString();
            cbo_List_Factures.Text = Table_Session.Rows[1]["Valeur"].ToString();

        }
		else
		{
			// Without a template root, both lists fall back to the built-in default entry.
			cbo_List_Devis.Text = "Défaut";
            cbo_List_Factures.Text = "Défaut";
		}
		// Reached in both branches of the Chemin_Etats check, but never after the early return
		// caused by flag2.
		FrmSchema_File();
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			// Exit code 0 ends the whole process, not just this control, right after the user
			// dismisses the message.
			Environment.Exit(0);
		}
    }

    /// <summary>
    /// Handles the "Page A5" popup item. It records the format, then saves and prints whichever of
    /// the quote or invoice tabs is active. On any other tab it only changes Format_Select.
    /// </summary>
    private void Format_Page_A5_Click(object sender, EventArgs e)
    {
        try
        {
            Format_Select = "A5";
            if (TabControl_Liste.SelectedTabPage == TabPage_Devis)
            {
                // A missing date stops the print with a warning and leaves nothing saved.
                if (txt_DateDevis.Text == "")
                {
                    MSOutils.MessagePanelControl(PC_Message, "Veuillez saisir la date de devis", OKPanelImage.Warning);
                    return;
                }
                // An empty quote grid does nothing and shows no message.
                if (gridView4.RowCount > 0)
                {
                    // Saves before printing so the printed report reflects the grid as it stands.
                    // The save handler is called directly with null EventArgs.
                    btn_Enregistrer_Devis_Click(sender, null);
                    Imprimer_Etat_Devis();
                }
            }
            else if (TabControl_Liste.SelectedTabPage == TabPage_Facture)
            {
                if (txt_DateFacture.Text == "")
                {
                    MSOutils.MessagePanelControl(PC_Message, "Veuillez saisir la date de facture", OKPanelImage.Warning);
                    return;
                }
                if (gridView10.RowCount > 0)
                {
                    btn_Enregistrer_Facture_Click(sender, null);
                    Imprimer_Etat_Facture();
                }
            }
        }
        catch (Exception ex)
        {
            MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
        }
       
    }

    /// <summary>
    /// Mirror of the A5 handler that records "A4" instead. Any change to the save-then-print
    /// sequence must be made in both handlers.
    /// </summary>
    private void Format_Page_A4_Click(object sender, EventArgs e)
    {
        try
        {
            Format_Select = "A4";
            if (TabControl_Liste.SelectedTabPage == TabPage_Devis)
            {
                if (txt_DateDevis.Text == "")
                {
                    MSOutils.MessagePanelControl(PC_Message, "Veuillez saisir la date de devis", OKPanelImage.Warning);
                    return;
                }
                if (gridView4.RowCount > 0)
                {
                    btn_Enregistrer_Devis_Click(sender, null);
                    Imprimer_Etat_Devis();
                }
            }
            else if (TabControl_Liste.SelectedTabPage == TabPage_Facture)
            {
                if (txt_DateFacture.Text == "")
                {
                    MSOutils.MessagePanelControl(PC_Message, "Veuillez saisir la date de facture", OKPanelImage.Warning);
                    return;
                }
                if (gridView10.RowCount > 0)
                {
                    // The invoice path follows the same order as the quote path: the date check,
                    // the non-empty grid check, then save and print.
                    btn_Enregistrer_Facture_Click(sender, null);
                    Imprimer_Etat_Facture();
                }
            }

        }
        catch (Exception ex)
        {
            MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
        }
    }

    /// <summary>
    /// Shows "Schéma Dentaire: " followed by the patient name in the message panel with the help
    /// icon.
    /// </summary>
    private void Message_Help()
    {
        try
        {
			string Message = "Schéma Dentaire: " + Nom_Patient;
            MSOutils.MessagePanelControl( PC_Message, Message, OKPanelImage.Help);
        }
        catch (Exception ex)
        {
            MSOutils.MessagePanelControl( PC_Message, ex.Message,OKPanelImage.Error);
        }
    }

    #endregion

    #region Dent_MouseHover

    /// <summary>
    /// Fills the tooltip of the hovered tooth picture box. The title is the tooth number from its
    /// Tag, and the body lists every act row on the acts grid that mentions that tooth.
    /// </summary>
    private void Dent_MouseEnter(object sender, System.EventArgs e)
    {
		try {
			// The wait cursor is reset in the finally block, so it also returns to normal when a
			// row value throws.
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			string Message="";
			string Note="";
			string Num_Dent;
			string Num_Dent2;
			// This placeholder instance is discarded at once, because the cast of sender replaces
			// it.
			PictureBox Dent = new PictureBox();

            Dent = (PictureBox)sender;
			// The tooth number comes from the control's Tag, for example "36". A control without a
			// Tag throws here, and the exception reaches the panel message.
			Num_Dent = Dent.Tag.ToString();

			// Rows are collected only while the acts tab is selected. On any other tab the tooltip
			// keeps its title but has an empty body.
			if ( TabControl_Liste.SelectedTabPage == TabPage_ListeActes)
			{
                for (int i = 0; i < gridView1.RowCount; i++)
                {

                    Num_Dent2 = gridView1.GetRowCellValue(i, "N° Dent").ToString();
                    // Matching is a substring test on the row's tooth list. A tag "36" matches a
                    // row whose "N° Dent" is "36:37", so one act can appear under several teeth.
                    if (Num_Dent2.Contains(Num_Dent))
                    {
                        Note = gridView1.GetRowCellValue(i, "Note").ToString();
						// Each matching row adds a line of the form "[short date] act name",
						// followed by " (note) " when the note is not empty. The date format
						// follows the current culture.
						Message += "[" + Convert.ToDateTime(gridView1.GetRowCellValue(i, "Date")).ToShortDateString() + "] ";
						Message +=  gridView1.GetRowCellValue(i, "Acte").ToString();
                        if (Note != "")
                        {
                            Message += " (" + Note + ") ";
                        }
						Message += "\n";
                    }
                }
            }

			// The tooltip settings are applied on every hover rather than once. Only the title and
			// text change from one tooth to the next.
			Tip_Dents.SetTitle(((Control)sender), Num_Dent);
			Tip_Dents.SetToolTip(((Control)sender), Message);
			Tip_Dents.SetToolTipIconType(((Control)sender), DevExpress.Utils.ToolTipIconType.Hand);
			Tip_Dents.ShowShadow = true;
			Tip_Dents.Rounded = true;
			// AutoPopDelay is in milliseconds, so the tip stays up for 60 seconds. InitialDelay
			// makes it appear after 10 ms.
			Tip_Dents.AutoPopDelay = 60000;
			Tip_Dents.InitialDelay = 10;
			Tip_Dents.ShowBeak = true;
        }
		catch (Exception ex)
		{
			MSOutils.MessagePanelControl( PC_Message, ex.Message,OKPanelImage.Error);

		}
		finally
		{  
			Cursor.Current = System.Windows.Forms.Cursors.Default;
		}
	}

    #endregion

    /// <summary>
    /// Runs when the control loads, after the constructor has already stored the patient and loaded
    /// the acts. It then loads treatments, passing true, and payments, and any failure is shown in
    /// the message panel.
    /// </summary>
    private void FrmSchema_Load(object sender, System.EventArgs e)
    {
        try

        {  
			// Treatments are loaded before payments; a throw in the first call skips the second.
			Charger_Traitements(true);
			Charger_Reglements();
        }
        catch (Exception ex)
        {
            MSOutils.MessagePanelControl( PC_Message, ex.Message,OKPanelImage.Error);
        }
    }
    }
}
