/*
 * Declares the state and the designer-built controls of a DevExpress scheduler form, and releases
 * them when the form is disposed. The controls include a scheduler with its storage, date
 * navigator and view selector and navigator bars, two bar managers with menus, and detail labels
 * and pictures. It also holds a history grid, a panel of six doctor check boxes, a patient lookup
 * and two timers. The scalar fields at the top are plain per-form values that start at their type
 * defaults (zero or false, null for NomFete). Dispose frees the components container and then
 * hands off to the base form.
 */
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraTab;
using FenveTor.Properties;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Management;
using System.Threading;
using System.Web;
using System.Windows.Forms;
namespace FenveTor
{
	public partial class FrmCalendar : XtraForm
	{
		/// <summary>
		/// A byte, so it holds only 0 to 255, and unchecked arithmetic past 255 wraps back to 0.
		/// </summary>
		private byte Code_RDV;
		private int Code_Session;
		private int Id_Computer;
		/// <summary>
		/// Declared as int rather than bool, so it can hold more than two states.
		/// </summary>
		private int IsUpdate;
		private bool Alert_Resize;
		private bool Alert_Drop;
		private bool Message_Chargement_Encours;
		/// <summary>
		/// Start and end times are each split into an hour field and a minute field of type short.
		/// Nothing here limits them to clock ranges, so values such as 25 or 75 can only be
		/// excluded by whatever code assigns them.
		/// </summary>
		private short Start_Hour;
		private short Start_Min;
		private short End_Hour;
		private short End_Min;
		private bool flag;
		private string NomFete;
		private bool Alerte_Praticien;
		/// <summary>
		/// Also a byte, so it has the same 0 to 255 range and the same wrap-around as Code_RDV.
		/// </summary>
		private byte Num_Patient;
		private bool Allow_Delete;
		private FrmCalendar.ModeAppointement eModeAppointement;
		/// <summary>
		/// The container for non-visual components created with the form. It is the only field
		/// Dispose releases explicitly.
		/// </summary>
		private IContainer components;
		private SchedulerStorage SchedulerStorage;
		private BarManager ctrBarManager;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private PanelControl ctrPanelControl;
		private SchedulerControl ctrXPCalendar;
		private XtraTabControl ctrXtraTab2;
		private XtraTabPage ctrXtraTab1;
		private XtraTabPage xtraTabPage2;
		private DateNavigator ctrDateNavigator;
		private ViewSelectorBar ctrViewSelectorBar;
		private ViewSelectorItem ActiveView_Day;
		private ViewSelectorItem ActiveView_WorkWeek;
		private ViewSelectorItem ActiveView_Week;
		private ViewSelectorItem ActiveView_Month;
		private ViewSelectorItem ActiveView_Timeline;
		private ViewSelector ctrViewSelector;
		private ViewNavigatorBar ctrViewNavigatorBar;
		private ViewNavigatorBackwardItem viewNavigatorBackwardItem1;
		private ViewNavigatorForwardItem viewNavigatorForwardItem1;
		private ViewNavigatorTodayItem viewNavigatorTodayItem1;
		private ViewNavigator viewNavigator1;
		private PictureBox PicTrait2;
		private PictureBox PicEmail;
		private PictureBox PicTrait1;
		private PictureBox PicUser;
		private PictureBox PicGSM;
		private Label lblSession;
		private Label lbl_Sujet;
		private Label lblSujet;
		private Label lbl_AdresseMessagerie;
		private Label lbl_TelGSM;
		private Label lbl_Patient;
		private Label lblListeRDV;
		private PictureBox PicHistorique;
		private DevExpress.XtraBars.Bar bar1;
		private BarDockControl barDockControl3;
		private BarDockControl barDockControl4;
		private BarDockControl barDockControl2;
		private BarDockControl barDockControl1;
		private BarManager barManager1;
		private BarSubItem Menu_Fichier;
		private BarSubItem Menu_Patients;
		private BarSubItem Menu_SMS;
		private BarSubItem Menu_About;
		private BarSubItem Menu_Options;
		private BarButtonItem SMenu_About;
		private BarButtonItem SMenu_SendSMS;
		private BarButtonItem SMenu_ReadSMS;
		private Label lbl_DateCreate;
		private Label lbl_NumDoss;
		private PanelControl PanelHistoriqueRDV;
		private GridControl ctrLHistoriqueRDV;
		private GridView gridView2;
		private GridColumn gridColumn4;
		private GridView gridView1;
		private GridColumn gridColumn1;
		private GridColumn gridColumn2;
		private BarButtonItem SMENU_Quitter;
		private BarButtonItem SMenu_GestionContacts;
		private BarButtonItem SMenu_CompactBD;
		private BarButtonItem SMenu_SaveBD;
		private BarButtonItem SMenu_ImportOutlook;
		private BarButtonItem SMenu_Options;
		private RepositoryItemPictureEdit repositoryItemPictureEdit1;
		private BarButtonItem barButtonItem8;
		private BarSubItem Menu_Parametres;
		private BarButtonItem BBI_FrmRessources;
		private BarButtonItem BBI_FrmLabels;
		private BarButtonItem BBI_FrmStatus;
		private BarButtonItem BBI_FrmTitres;
		private BarButtonItem BBI_FrmVilles;
		private BarButtonItem barButtonItem14;
		private BarButtonItem SMENU_Print;
		/// <summary>
		/// Written with its full name because System.Threading, also imported, has its own Timer
		/// class, and the short name would be ambiguous. This one raises its ticks on the UI
		/// thread.
		/// </summary>
		private System.Windows.Forms.Timer Time_Refresh;
		private PanelControl PC_Note;
		private Label lbl_Note;
		private BarStaticItem barStaticItem1;
		private RepositoryItemTextEdit repositoryItemTextEdit1;
		private BarButtonItem SMenu_Site;
		private BarButtonItem SMenu_Contact;
		private BarButtonItem SMenu_Clients;
		private BarButtonItem SMenu_MAJ;
		private BarButtonItem SMenu_Commentaire;
		private BarButtonItem SMenu_ListeTaches;
		private BarButtonItem SMenu_HistoriqueRDV;
		private DevExpress.XtraNavBar.NavBarControl navBarControl;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer;
		private PanelControl PC_Scheduler;
		private BarButtonItem btn_Ressources;
		private PanelControl PC_Ressources;
		private Label lblDoctor1;
		private CheckEdit chkDoctor1;
		private Label lblDoctor5;
		private CheckEdit chkDoctor5;
		private Label lblDoctor4;
		private CheckEdit chkDoctor4;
		private Label lblDoctor3;
		private CheckEdit chkDoctor3;
		private Label lblDoctor2;
		private CheckEdit chkDoctor2;
		private Label lblDoctor6;
		private CheckEdit chkDoctor6;
		private PictureBox btn_FermerRessources;
		private DevExpress.Utils.ToolTipController ToolTipController1;
		private BarSubItem barSubItem1;
		private BarButtonItem Show_Caramel;
		private BarButtonItem Show_Blue;
		private BarButtonItem BBI_JoursFeries;
		private BarButtonItem btn_Print;
		private LookUpEdit cbo_Patients;
		/// <summary>
		/// Fully qualified for the same reason as Time_Refresh.
		/// </summary>
		private System.Windows.Forms.Timer Timer1;
		private DevExpress.XtraEditors.LabelControl lblNbrRDV;
		private BarSubItem BSI_Style;
		private BarButtonItem BBI_Caramel;
		private BarButtonItem BBI_Lilian;
		private BarButtonItem BBI_Black;
		private BarButtonItem BBI_Blue;
		private Label label1;
		private Label lbl_Session;
		private PictureBox pictureBox1;
		private Label lbl_DateNaissance;
		private DevExpress.XtraEditors.TextEdit Show_Hour;
		/// <summary>
		/// Disposing is true when called through Dispose() and false when called from a finalizer.
		/// Only in the first case may other managed objects such as the container still be touched.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null check keeps disposal from throwing when the container was never created.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// Called in every case, so the base form still releases its window handle and child
			// controls whether or not the container existed.
			base.Dispose(disposing);
		}
	}
}
