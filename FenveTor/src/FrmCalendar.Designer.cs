using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using DevExpress.Utils;
using System.Drawing;
using System.Collections.Generic;
using System.Threading;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

namespace FenveTor {
    public partial class FrmCalendar : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// All seven appointment Allow* events share ctrXPCalendar_AllowAppointmentChange, so one
        /// handler gates every change.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCalendar));
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            this.SchedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.ctrBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.ctrViewSelectorBar = new DevExpress.XtraScheduler.UI.ViewSelectorBar();
            this.ActiveView_Day = new DevExpress.XtraScheduler.UI.ViewSelectorItem();
            this.ActiveView_WorkWeek = new DevExpress.XtraScheduler.UI.ViewSelectorItem();
            this.ActiveView_Week = new DevExpress.XtraScheduler.UI.ViewSelectorItem();
            this.ActiveView_Month = new DevExpress.XtraScheduler.UI.ViewSelectorItem();
            this.ActiveView_Timeline = new DevExpress.XtraScheduler.UI.ViewSelectorItem();
            this.ctrViewNavigatorBar = new DevExpress.XtraScheduler.UI.ViewNavigatorBar();
            this.viewNavigatorBackwardItem1 = new DevExpress.XtraScheduler.UI.ViewNavigatorBackwardItem();
            this.viewNavigatorForwardItem1 = new DevExpress.XtraScheduler.UI.ViewNavigatorForwardItem();
            this.viewNavigatorTodayItem1 = new DevExpress.XtraScheduler.UI.ViewNavigatorTodayItem();
            this.btn_Ressources = new DevExpress.XtraBars.BarButtonItem();
            this.BSI_Style = new DevExpress.XtraBars.BarSubItem();
            this.BBI_Caramel = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Lilian = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Black = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Blue = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Print = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ctrPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.PC_Scheduler = new DevExpress.XtraEditors.PanelControl();
            this.Show_Hour = new DevExpress.XtraEditors.TextEdit();
            this.PC_Ressources = new DevExpress.XtraEditors.PanelControl();
            this.btn_FermerRessources = new System.Windows.Forms.PictureBox();
            this.lblDoctor6 = new System.Windows.Forms.Label();
            this.chkDoctor6 = new DevExpress.XtraEditors.CheckEdit();
            this.lblDoctor5 = new System.Windows.Forms.Label();
            this.chkDoctor5 = new DevExpress.XtraEditors.CheckEdit();
            this.lblDoctor4 = new System.Windows.Forms.Label();
            this.chkDoctor4 = new DevExpress.XtraEditors.CheckEdit();
            this.lblDoctor3 = new System.Windows.Forms.Label();
            this.chkDoctor3 = new DevExpress.XtraEditors.CheckEdit();
            this.lblDoctor2 = new System.Windows.Forms.Label();
            this.chkDoctor2 = new DevExpress.XtraEditors.CheckEdit();
            this.lblDoctor1 = new System.Windows.Forms.Label();
            this.chkDoctor1 = new DevExpress.XtraEditors.CheckEdit();
            this.ctrXPCalendar = new DevExpress.XtraScheduler.SchedulerControl();
            this.ToolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.lblNbrRDV = new DevExpress.XtraEditors.LabelControl();
            this.ctrDateNavigator = new DevExpress.XtraScheduler.DateNavigator();
            this.ctrXtraTab2 = new DevExpress.XtraTab.XtraTabControl();
            this.ctrXtraTab1 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_DateNaissance = new System.Windows.Forms.Label();
            this.lbl_Session = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.PC_Note = new DevExpress.XtraEditors.PanelControl();
            this.lbl_Note = new System.Windows.Forms.Label();
            this.lbl_DateCreate = new System.Windows.Forms.Label();
            this.lbl_NumDoss = new System.Windows.Forms.Label();
            this.PicTrait2 = new System.Windows.Forms.PictureBox();
            this.PicEmail = new System.Windows.Forms.PictureBox();
            this.PicTrait1 = new System.Windows.Forms.PictureBox();
            this.PicUser = new System.Windows.Forms.PictureBox();
            this.PicGSM = new System.Windows.Forms.PictureBox();
            this.lblSession = new System.Windows.Forms.Label();
            this.lbl_Sujet = new System.Windows.Forms.Label();
            this.lblSujet = new System.Windows.Forms.Label();
            this.lbl_AdresseMessagerie = new System.Windows.Forms.Label();
            this.lbl_TelGSM = new System.Windows.Forms.Label();
            this.lbl_Patient = new System.Windows.Forms.Label();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.cbo_Patients = new DevExpress.XtraEditors.LookUpEdit();
            this.PanelHistoriqueRDV = new DevExpress.XtraEditors.PanelControl();
            this.ctrLHistoriqueRDV = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblListeRDV = new System.Windows.Forms.Label();
            this.PicHistorique = new System.Windows.Forms.PictureBox();
            this.ctrViewSelector = new DevExpress.XtraScheduler.UI.ViewSelector(this.components);
            this.viewNavigator1 = new DevExpress.XtraScheduler.UI.ViewNavigator(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.Menu_Fichier = new DevExpress.XtraBars.BarSubItem();
            this.SMENU_Print = new DevExpress.XtraBars.BarButtonItem();
            this.SMENU_Quitter = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_Patients = new DevExpress.XtraBars.BarSubItem();
            this.SMenu_GestionContacts = new DevExpress.XtraBars.BarButtonItem();
            this.SMenu_ListeTaches = new DevExpress.XtraBars.BarButtonItem();
            this.SMenu_HistoriqueRDV = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_SMS = new DevExpress.XtraBars.BarSubItem();
            this.Menu_About = new DevExpress.XtraBars.BarSubItem();
            this.Menu_Options = new DevExpress.XtraBars.BarSubItem();
            this.SMenu_About = new DevExpress.XtraBars.BarButtonItem();
            this.SMenu_SendSMS = new DevExpress.XtraBars.BarButtonItem();
            this.SMenu_ReadSMS = new DevExpress.XtraBars.BarButtonItem();
            this.SMenu_CompactBD = new DevExpress.XtraBars.BarButtonItem();
            this.SMenu_SaveBD = new DevExpress.XtraBars.BarButtonItem();
            this.SMenu_ImportOutlook = new DevExpress.XtraBars.BarButtonItem();
            this.SMenu_Options = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.Menu_Parametres = new DevExpress.XtraBars.BarSubItem();
            this.BBI_FrmRessources = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_FrmLabels = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_FrmStatus = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_FrmTitres = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_FrmVilles = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_JoursFeries = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.SMenu_Contact = new DevExpress.XtraBars.BarButtonItem();
            this.SMenu_Clients = new DevExpress.XtraBars.BarButtonItem();
            this.SMenu_Site = new DevExpress.XtraBars.BarButtonItem();
            this.SMenu_MAJ = new DevExpress.XtraBars.BarButtonItem();
            this.SMenu_Commentaire = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.Show_Caramel = new DevExpress.XtraBars.BarButtonItem();
            this.Show_Blue = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Time_Refresh = new System.Windows.Forms.Timer(this.components);
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SchedulerStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrPanelControl)).BeginInit();
            this.ctrPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Scheduler)).BeginInit();
            this.PC_Scheduler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Show_Hour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Ressources)).BeginInit();
            this.PC_Ressources.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_FermerRessources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoctor6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoctor5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoctor4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoctor3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoctor2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoctor1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrXPCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrDateNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrXtraTab2)).BeginInit();
            this.ctrXtraTab2.SuspendLayout();
            this.ctrXtraTab1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Note)).BeginInit();
            this.PC_Note.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicTrait2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicTrait1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicGSM)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Patients.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelHistoriqueRDV)).BeginInit();
            this.PanelHistoriqueRDV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrLHistoriqueRDV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicHistorique)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrViewSelector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // SchedulerStorage
            // 
            this.SchedulerStorage.AppointmentsChanged += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.SchedulerStorage_AppointmentsChanged);
            this.SchedulerStorage.AppointmentsInserted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.SchedulerStorage_AppointmentsInserted);
            this.SchedulerStorage.AppointmentsDeleted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.SchedulerStorage_AppointmentsDeleted);
            this.SchedulerStorage.AppointmentDeleting += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.SchedulerStorage_AppointmentDeleting);
            // 
            // ctrBarManager
            // 
            this.ctrBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.ctrViewSelectorBar,
            this.ctrViewNavigatorBar});
            this.ctrBarManager.DockControls.Add(barDockControlTop);
            this.ctrBarManager.DockControls.Add(barDockControlBottom);
            this.ctrBarManager.DockControls.Add(barDockControlLeft);
            this.ctrBarManager.DockControls.Add(barDockControlRight);
            this.ctrBarManager.Form = this;
            this.ctrBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ActiveView_Day,
            this.ActiveView_WorkWeek,
            this.ActiveView_Week,
            this.ActiveView_Month,
            this.ActiveView_Timeline,
            this.viewNavigatorBackwardItem1,
            this.viewNavigatorForwardItem1,
            this.viewNavigatorTodayItem1,
            this.btn_Ressources,
            this.btn_Print,
            this.BSI_Style,
            this.BBI_Caramel,
            this.BBI_Lilian,
            this.BBI_Black,
            this.BBI_Blue});
            this.ctrBarManager.MaxItemId = 25;
            // 
            // ctrViewSelectorBar
            // 
            this.ctrViewSelectorBar.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ctrViewSelectorBar.Appearance.Options.UseFont = true;
            this.ctrViewSelectorBar.DockCol = 0;
            this.ctrViewSelectorBar.DockRow = 0;
            this.ctrViewSelectorBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.ctrViewSelectorBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ActiveView_Day),
            new DevExpress.XtraBars.LinkPersistInfo(this.ActiveView_WorkWeek),
            new DevExpress.XtraBars.LinkPersistInfo(this.ActiveView_Week),
            new DevExpress.XtraBars.LinkPersistInfo(this.ActiveView_Month),
            new DevExpress.XtraBars.LinkPersistInfo(this.ActiveView_Timeline)});
            this.ctrViewSelectorBar.OptionsBar.AllowQuickCustomization = false;
            this.ctrViewSelectorBar.OptionsBar.DrawDragBorder = false;
            // 
            // ActiveView_Day
            // 
            this.ActiveView_Day.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActiveView_Day.Appearance.Options.UseFont = true;
            this.ActiveView_Day.Checked = true;
            this.ActiveView_Day.Glyph = ((System.Drawing.Image)(resources.GetObject("ActiveView_Day.Glyph")));
            this.ActiveView_Day.GroupIndex = 1;
            this.ActiveView_Day.Id = 0;
            this.ActiveView_Day.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
                        | System.Windows.Forms.Keys.D1))));
            this.ActiveView_Day.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("ActiveView_Day.LargeGlyph")));
            this.ActiveView_Day.Name = "ActiveView_Day";
            this.ActiveView_Day.SchedulerViewType = DevExpress.XtraScheduler.SchedulerViewType.Day;
            this.ActiveView_Day.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ActiveView_Day_CheckedChanged);
            // 
            // ActiveView_WorkWeek
            // 
            this.ActiveView_WorkWeek.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActiveView_WorkWeek.Appearance.Options.UseFont = true;
            this.ActiveView_WorkWeek.Glyph = ((System.Drawing.Image)(resources.GetObject("ActiveView_WorkWeek.Glyph")));
            this.ActiveView_WorkWeek.GroupIndex = 1;
            this.ActiveView_WorkWeek.Id = 1;
            this.ActiveView_WorkWeek.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
                        | System.Windows.Forms.Keys.D2))));
            this.ActiveView_WorkWeek.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("ActiveView_WorkWeek.LargeGlyph")));
            this.ActiveView_WorkWeek.Name = "ActiveView_WorkWeek";
            this.ActiveView_WorkWeek.SchedulerViewType = DevExpress.XtraScheduler.SchedulerViewType.WorkWeek;
            this.ActiveView_WorkWeek.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ActiveView_WorkWeek_CheckedChanged);
            // 
            // ActiveView_Week
            // 
            this.ActiveView_Week.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActiveView_Week.Appearance.Options.UseFont = true;
            this.ActiveView_Week.Glyph = ((System.Drawing.Image)(resources.GetObject("ActiveView_Week.Glyph")));
            this.ActiveView_Week.GroupIndex = 1;
            this.ActiveView_Week.Id = 2;
            this.ActiveView_Week.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
                        | System.Windows.Forms.Keys.D3))));
            this.ActiveView_Week.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("ActiveView_Week.LargeGlyph")));
            this.ActiveView_Week.Name = "ActiveView_Week";
            this.ActiveView_Week.SchedulerViewType = DevExpress.XtraScheduler.SchedulerViewType.Week;
            this.ActiveView_Week.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ActiveView_Week_CheckedChanged);
            // 
            // ActiveView_Month
            // 
            this.ActiveView_Month.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActiveView_Month.Appearance.Options.UseFont = true;
            this.ActiveView_Month.Glyph = ((System.Drawing.Image)(resources.GetObject("ActiveView_Month.Glyph")));
            this.ActiveView_Month.GroupIndex = 1;
            this.ActiveView_Month.Id = 3;
            this.ActiveView_Month.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
                        | System.Windows.Forms.Keys.D4))));
            this.ActiveView_Month.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("ActiveView_Month.LargeGlyph")));
            this.ActiveView_Month.Name = "ActiveView_Month";
            this.ActiveView_Month.SchedulerViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
            this.ActiveView_Month.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ActiveView_Month_CheckedChanged);
            // 
            // ActiveView_Timeline
            // 
            this.ActiveView_Timeline.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActiveView_Timeline.Appearance.Options.UseFont = true;
            this.ActiveView_Timeline.Glyph = ((System.Drawing.Image)(resources.GetObject("ActiveView_Timeline.Glyph")));
            this.ActiveView_Timeline.GroupIndex = 1;
            this.ActiveView_Timeline.Id = 4;
            this.ActiveView_Timeline.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
                        | System.Windows.Forms.Keys.D5))));
            this.ActiveView_Timeline.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("ActiveView_Timeline.LargeGlyph")));
            this.ActiveView_Timeline.Name = "ActiveView_Timeline";
            this.ActiveView_Timeline.SchedulerViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;
            this.ActiveView_Timeline.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ActiveView_Timeline_CheckedChanged);
            // 
            // ctrViewNavigatorBar
            // 
            this.ctrViewNavigatorBar.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrViewNavigatorBar.Appearance.Options.UseFont = true;
            this.ctrViewNavigatorBar.DockCol = 1;
            this.ctrViewNavigatorBar.DockRow = 0;
            this.ctrViewNavigatorBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.ctrViewNavigatorBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.viewNavigatorBackwardItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.viewNavigatorForwardItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.viewNavigatorTodayItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Ressources, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BSI_Style, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btn_Print, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.ctrViewNavigatorBar.Offset = 328;
            this.ctrViewNavigatorBar.OptionsBar.AllowQuickCustomization = false;
            this.ctrViewNavigatorBar.OptionsBar.DrawDragBorder = false;
            // 
            // viewNavigatorBackwardItem1
            // 
            this.viewNavigatorBackwardItem1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewNavigatorBackwardItem1.Appearance.Options.UseFont = true;
            this.viewNavigatorBackwardItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("viewNavigatorBackwardItem1.Glyph")));
            this.viewNavigatorBackwardItem1.GroupIndex = 1;
            this.viewNavigatorBackwardItem1.Id = 10;
            this.viewNavigatorBackwardItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("viewNavigatorBackwardItem1.LargeGlyph")));
            this.viewNavigatorBackwardItem1.Name = "viewNavigatorBackwardItem1";
            // 
            // viewNavigatorForwardItem1
            // 
            this.viewNavigatorForwardItem1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewNavigatorForwardItem1.Appearance.Options.UseFont = true;
            this.viewNavigatorForwardItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("viewNavigatorForwardItem1.Glyph")));
            this.viewNavigatorForwardItem1.GroupIndex = 1;
            this.viewNavigatorForwardItem1.Id = 11;
            this.viewNavigatorForwardItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("viewNavigatorForwardItem1.LargeGlyph")));
            this.viewNavigatorForwardItem1.Name = "viewNavigatorForwardItem1";
            // 
            // viewNavigatorTodayItem1
            // 
            this.viewNavigatorTodayItem1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewNavigatorTodayItem1.Appearance.Options.UseFont = true;
            this.viewNavigatorTodayItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("viewNavigatorTodayItem1.Glyph")));
            this.viewNavigatorTodayItem1.GroupIndex = 1;
            this.viewNavigatorTodayItem1.Id = 12;
            this.viewNavigatorTodayItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("viewNavigatorTodayItem1.LargeGlyph")));
            this.viewNavigatorTodayItem1.Name = "viewNavigatorTodayItem1";
            // 
            // btn_Ressources
            // 
            this.btn_Ressources.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Ressources.Appearance.Options.UseFont = true;
            this.btn_Ressources.Caption = "Ressources";
            this.btn_Ressources.Glyph = global::FenveTor.Properties.Resources.Ressources_16;
            this.btn_Ressources.Id = 17;
            this.btn_Ressources.Name = "btn_Ressources";
            this.btn_Ressources.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Ressources_ItemClick);
            // 
            // BSI_Style
            // 
            this.BSI_Style.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BSI_Style.Appearance.Options.UseFont = true;
            this.BSI_Style.Caption = "Styles";
            this.BSI_Style.Glyph = global::FenveTor.Properties.Resources.Style_16;
            this.BSI_Style.Id = 20;
            this.BSI_Style.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BBI_Caramel),
            new DevExpress.XtraBars.LinkPersistInfo(this.BBI_Lilian),
            new DevExpress.XtraBars.LinkPersistInfo(this.BBI_Black),
            new DevExpress.XtraBars.LinkPersistInfo(this.BBI_Blue)});
            this.BSI_Style.Name = "BSI_Style";
            // 
            // BBI_Caramel
            // 
            this.BBI_Caramel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BBI_Caramel.Appearance.Options.UseFont = true;
            this.BBI_Caramel.Caption = "Caramel";
            this.BBI_Caramel.Id = 21;
            this.BBI_Caramel.Name = "BBI_Caramel";
            this.BBI_Caramel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Caramel_ItemClick);
            // 
            // BBI_Lilian
            // 
            this.BBI_Lilian.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BBI_Lilian.Appearance.Options.UseFont = true;
            this.BBI_Lilian.Caption = "Lilian";
            this.BBI_Lilian.Id = 22;
            this.BBI_Lilian.Name = "BBI_Lilian";
            this.BBI_Lilian.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Lilian_ItemClick);
            // 
            // BBI_Black
            // 
            this.BBI_Black.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BBI_Black.Appearance.Options.UseFont = true;
            this.BBI_Black.Caption = "Black";
            this.BBI_Black.Id = 23;
            this.BBI_Black.Name = "BBI_Black";
            this.BBI_Black.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Black_ItemClick);
            // 
            // BBI_Blue
            // 
            this.BBI_Blue.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BBI_Blue.Appearance.Options.UseFont = true;
            this.BBI_Blue.Caption = "Blue";
            this.BBI_Blue.Id = 24;
            this.BBI_Blue.Name = "BBI_Blue";
            this.BBI_Blue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Blue_ItemClick);
            // 
            // btn_Print
            // 
            this.btn_Print.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Print.Appearance.Options.UseFont = true;
            this.btn_Print.Caption = "Imprimer";
            this.btn_Print.Glyph = global::FenveTor.Properties.Resources.Print_16;
            this.btn_Print.Id = 19;
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Print_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(1028, 27);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 746);
            barDockControlBottom.Size = new System.Drawing.Size(1028, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 27);
            barDockControlLeft.Size = new System.Drawing.Size(0, 719);
            // 
            // barDockControlRight
            // 
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1028, 27);
            barDockControlRight.Size = new System.Drawing.Size(0, 719);
            // 
            // ctrPanelControl
            // 
            this.ctrPanelControl.Controls.Add(this.PC_Scheduler);
            this.ctrPanelControl.Controls.Add(this.navBarControl);
            this.ctrPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrPanelControl.Location = new System.Drawing.Point(0, 27);
            this.ctrPanelControl.Name = "ctrPanelControl";
            this.ctrPanelControl.Size = new System.Drawing.Size(1028, 719);
            this.ctrPanelControl.TabIndex = 4;
            // 
            // PC_Scheduler
            // 
            this.PC_Scheduler.Controls.Add(this.Show_Hour);
            this.PC_Scheduler.Controls.Add(this.PC_Ressources);
            this.PC_Scheduler.Controls.Add(this.ctrXPCalendar);
            this.PC_Scheduler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PC_Scheduler.Location = new System.Drawing.Point(251, 2);
            this.PC_Scheduler.Name = "PC_Scheduler";
            this.PC_Scheduler.Size = new System.Drawing.Size(775, 715);
            this.PC_Scheduler.TabIndex = 9;
            // 
            // Show_Hour
            // 
            this.Show_Hour.EditValue = "";
            this.Show_Hour.Location = new System.Drawing.Point(6, 346);
            this.Show_Hour.MenuManager = this.ctrBarManager;
            this.Show_Hour.Name = "Show_Hour";
            this.Show_Hour.Properties.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.Show_Hour.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Show_Hour.Properties.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.Show_Hour.Properties.Appearance.Options.UseBackColor = true;
            this.Show_Hour.Properties.Appearance.Options.UseFont = true;
            this.Show_Hour.Properties.Appearance.Options.UseForeColor = true;
            this.Show_Hour.Properties.Appearance.Options.UseTextOptions = true;
            this.Show_Hour.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Show_Hour.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Show_Hour.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Show_Hour.Size = new System.Drawing.Size(49, 23);
            this.Show_Hour.TabIndex = 10;
            this.Show_Hour.Visible = false;
            // 
            // PC_Ressources
            // 
            this.PC_Ressources.Appearance.Options.UseTextOptions = true;
            this.PC_Ressources.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PC_Ressources.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PC_Ressources.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.PC_Ressources.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.PC_Ressources.Controls.Add(this.btn_FermerRessources);
            this.PC_Ressources.Controls.Add(this.lblDoctor6);
            this.PC_Ressources.Controls.Add(this.chkDoctor6);
            this.PC_Ressources.Controls.Add(this.lblDoctor5);
            this.PC_Ressources.Controls.Add(this.chkDoctor5);
            this.PC_Ressources.Controls.Add(this.lblDoctor4);
            this.PC_Ressources.Controls.Add(this.chkDoctor4);
            this.PC_Ressources.Controls.Add(this.lblDoctor3);
            this.PC_Ressources.Controls.Add(this.chkDoctor3);
            this.PC_Ressources.Controls.Add(this.lblDoctor2);
            this.PC_Ressources.Controls.Add(this.chkDoctor2);
            this.PC_Ressources.Controls.Add(this.lblDoctor1);
            this.PC_Ressources.Controls.Add(this.chkDoctor1);
            this.PC_Ressources.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PC_Ressources.Location = new System.Drawing.Point(2, 578);
            this.PC_Ressources.Name = "PC_Ressources";
            this.PC_Ressources.Size = new System.Drawing.Size(771, 135);
            this.PC_Ressources.TabIndex = 8;
            this.PC_Ressources.Visible = false;
            // 
            // btn_FermerRessources
            // 
            this.btn_FermerRessources.Image = ((System.Drawing.Image)(resources.GetObject("btn_FermerRessources.Image")));
            this.btn_FermerRessources.Location = new System.Drawing.Point(3, 2);
            this.btn_FermerRessources.Name = "btn_FermerRessources";
            this.btn_FermerRessources.Size = new System.Drawing.Size(25, 25);
            this.btn_FermerRessources.TabIndex = 14;
            this.btn_FermerRessources.TabStop = false;
            this.btn_FermerRessources.Click += new System.EventHandler(this.btn_FermerRessources_Click);
            // 
            // lblDoctor6
            // 
            this.lblDoctor6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDoctor6.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblDoctor6.Location = new System.Drawing.Point(633, 9);
            this.lblDoctor6.Name = "lblDoctor6";
            this.lblDoctor6.Size = new System.Drawing.Size(102, 99);
            this.lblDoctor6.TabIndex = 12;
            this.lblDoctor6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDoctor6.Visible = false;
            // 
            // chkDoctor6
            // 
            this.chkDoctor6.EditValue = true;
            this.chkDoctor6.Location = new System.Drawing.Point(673, 106);
            this.chkDoctor6.MenuManager = this.ctrBarManager;
            this.chkDoctor6.Name = "chkDoctor6";
            this.chkDoctor6.Properties.Caption = "";
            this.chkDoctor6.Size = new System.Drawing.Size(18, 19);
            this.chkDoctor6.TabIndex = 11;
            this.chkDoctor6.Visible = false;
            this.chkDoctor6.CheckedChanged += new System.EventHandler(this.chkDoctor6_CheckedChanged);
            // 
            // lblDoctor5
            // 
            this.lblDoctor5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDoctor5.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblDoctor5.Location = new System.Drawing.Point(516, 8);
            this.lblDoctor5.Name = "lblDoctor5";
            this.lblDoctor5.Size = new System.Drawing.Size(102, 99);
            this.lblDoctor5.TabIndex = 10;
            this.lblDoctor5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDoctor5.Visible = false;
            // 
            // chkDoctor5
            // 
            this.chkDoctor5.AllowDrop = true;
            this.chkDoctor5.EditValue = true;
            this.chkDoctor5.Location = new System.Drawing.Point(556, 105);
            this.chkDoctor5.MenuManager = this.ctrBarManager;
            this.chkDoctor5.Name = "chkDoctor5";
            this.chkDoctor5.Properties.Caption = "";
            this.chkDoctor5.Size = new System.Drawing.Size(18, 19);
            this.chkDoctor5.TabIndex = 9;
            this.chkDoctor5.Visible = false;
            this.chkDoctor5.CheckedChanged += new System.EventHandler(this.chkDoctor5_CheckedChanged);
            // 
            // lblDoctor4
            // 
            this.lblDoctor4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDoctor4.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblDoctor4.Location = new System.Drawing.Point(399, 9);
            this.lblDoctor4.Name = "lblDoctor4";
            this.lblDoctor4.Size = new System.Drawing.Size(102, 99);
            this.lblDoctor4.TabIndex = 8;
            this.lblDoctor4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDoctor4.Visible = false;
            // 
            // chkDoctor4
            // 
            this.chkDoctor4.AllowDrop = true;
            this.chkDoctor4.EditValue = true;
            this.chkDoctor4.Location = new System.Drawing.Point(439, 106);
            this.chkDoctor4.MenuManager = this.ctrBarManager;
            this.chkDoctor4.Name = "chkDoctor4";
            this.chkDoctor4.Properties.Caption = "";
            this.chkDoctor4.Size = new System.Drawing.Size(18, 19);
            this.chkDoctor4.TabIndex = 7;
            this.chkDoctor4.Visible = false;
            this.chkDoctor4.CheckedChanged += new System.EventHandler(this.chkDoctor4_CheckedChanged);
            // 
            // lblDoctor3
            // 
            this.lblDoctor3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDoctor3.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblDoctor3.Location = new System.Drawing.Point(281, 9);
            this.lblDoctor3.Name = "lblDoctor3";
            this.lblDoctor3.Size = new System.Drawing.Size(102, 99);
            this.lblDoctor3.TabIndex = 6;
            this.lblDoctor3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDoctor3.Visible = false;
            // 
            // chkDoctor3
            // 
            this.chkDoctor3.AllowDrop = true;
            this.chkDoctor3.EditValue = true;
            this.chkDoctor3.Location = new System.Drawing.Point(321, 106);
            this.chkDoctor3.MenuManager = this.ctrBarManager;
            this.chkDoctor3.Name = "chkDoctor3";
            this.chkDoctor3.Properties.Caption = "";
            this.chkDoctor3.Size = new System.Drawing.Size(18, 19);
            this.chkDoctor3.TabIndex = 5;
            this.chkDoctor3.Visible = false;
            this.chkDoctor3.CheckedChanged += new System.EventHandler(this.chkDoctor3_CheckedChanged);
            // 
            // lblDoctor2
            // 
            this.lblDoctor2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDoctor2.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblDoctor2.Location = new System.Drawing.Point(162, 8);
            this.lblDoctor2.Name = "lblDoctor2";
            this.lblDoctor2.Size = new System.Drawing.Size(102, 99);
            this.lblDoctor2.TabIndex = 4;
            this.lblDoctor2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDoctor2.Visible = false;
            // 
            // chkDoctor2
            // 
            this.chkDoctor2.AllowDrop = true;
            this.chkDoctor2.EditValue = true;
            this.chkDoctor2.Location = new System.Drawing.Point(202, 108);
            this.chkDoctor2.MenuManager = this.ctrBarManager;
            this.chkDoctor2.Name = "chkDoctor2";
            this.chkDoctor2.Properties.Caption = "";
            this.chkDoctor2.Size = new System.Drawing.Size(18, 19);
            this.chkDoctor2.TabIndex = 3;
            this.chkDoctor2.Visible = false;
            this.chkDoctor2.CheckedChanged += new System.EventHandler(this.chkDoctor2_CheckedChanged);
            // 
            // lblDoctor1
            // 
            this.lblDoctor1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDoctor1.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblDoctor1.Location = new System.Drawing.Point(41, 8);
            this.lblDoctor1.Name = "lblDoctor1";
            this.lblDoctor1.Size = new System.Drawing.Size(102, 99);
            this.lblDoctor1.TabIndex = 2;
            this.lblDoctor1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDoctor1.Visible = false;
            // 
            // chkDoctor1
            // 
            this.chkDoctor1.EditValue = true;
            this.chkDoctor1.Location = new System.Drawing.Point(81, 110);
            this.chkDoctor1.MenuManager = this.ctrBarManager;
            this.chkDoctor1.Name = "chkDoctor1";
            this.chkDoctor1.Properties.Caption = "";
            this.chkDoctor1.Size = new System.Drawing.Size(18, 19);
            this.chkDoctor1.TabIndex = 1;
            this.chkDoctor1.Visible = false;
            this.chkDoctor1.CheckedChanged += new System.EventHandler(this.chkDoctor1_CheckedChanged);
            // 
            // ctrXPCalendar
            // 
            this.ctrXPCalendar.BackColor = System.Drawing.Color.White;
            this.ctrXPCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrXPCalendar.ForeColor = System.Drawing.Color.Black;
            this.ctrXPCalendar.Location = new System.Drawing.Point(2, 2);
            this.ctrXPCalendar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ctrXPCalendar.MenuManager = this.ctrBarManager;
            this.ctrXPCalendar.Name = "ctrXPCalendar";
            this.ctrXPCalendar.OptionsView.ToolTipVisibility = DevExpress.XtraScheduler.ToolTipVisibility.Always;
            this.ctrXPCalendar.Size = new System.Drawing.Size(771, 711);
            this.ctrXPCalendar.Start = new System.DateTime(2010, 9, 20, 0, 0, 0, 0);
            this.ctrXPCalendar.Storage = this.SchedulerStorage;
            this.ctrXPCalendar.TabIndex = 7;
            this.ctrXPCalendar.Text = "FenveTor.Net 2.0";
            this.ctrXPCalendar.ToolTipController = this.ToolTipController1;
            this.ctrXPCalendar.Views.DayView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            timeRuler1.ShowMinutes = true;
            this.ctrXPCalendar.Views.DayView.TimeRulers.Add(timeRuler1);
            this.ctrXPCalendar.Views.MonthView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            this.ctrXPCalendar.Views.TimelineView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            this.ctrXPCalendar.Views.TimelineView.TimelineScrollBarVisible = true;
            this.ctrXPCalendar.Views.WeekView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            this.ctrXPCalendar.Views.WorkWeekView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            timeRuler2.ShowMinutes = true;
            this.ctrXPCalendar.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.ctrXPCalendar.InitAppointmentImages += new DevExpress.XtraScheduler.AppointmentImagesEventHandler(this.ctrXPCalendar_InitAppointmentImages);
            this.ctrXPCalendar.InitAppointmentDisplayText += new DevExpress.XtraScheduler.AppointmentDisplayTextEventHandler(this.ctrXPCalendar_InitAppointmentDisplayText);
            this.ctrXPCalendar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrXPCalendar_KeyDown);
            this.ctrXPCalendar.AllowAppointmentDelete += new DevExpress.XtraScheduler.AppointmentOperationEventHandler(this.ctrXPCalendar_AllowAppointmentChange);
            this.ctrXPCalendar.InitNewAppointment += new DevExpress.XtraScheduler.AppointmentEventHandler(this.ctrXPCalendar_InitNewAppointment);
            this.ctrXPCalendar.PreparePopupMenu += new DevExpress.XtraScheduler.PreparePopupMenuEventHandler(this.ctrXPCalendar_PreparePopupMenu);
            this.ctrXPCalendar.AllowAppointmentCreate += new DevExpress.XtraScheduler.AppointmentOperationEventHandler(this.ctrXPCalendar_AllowAppointmentChange);
            this.ctrXPCalendar.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.ctrXPCalendar_EditAppointmentFormShowing);
            this.ctrXPCalendar.MouseLeave += new System.EventHandler(this.ctrXPCalendar_MouseLeave);
            this.ctrXPCalendar.AllowAppointmentDrag += new DevExpress.XtraScheduler.AppointmentOperationEventHandler(this.ctrXPCalendar_AllowAppointmentChange);
            this.ctrXPCalendar.AppointmentDrop += new DevExpress.XtraScheduler.AppointmentDragEventHandler(this.ctrXPCalendar_AppointmentDrop);
            this.ctrXPCalendar.AllowAppointmentDragBetweenResources += new DevExpress.XtraScheduler.AppointmentOperationEventHandler(this.ctrXPCalendar_AllowAppointmentChange);
            this.ctrXPCalendar.AppointmentResized += new DevExpress.XtraScheduler.AppointmentResizeEventHandler(this.ctrXPCalendar_AppointmentResized);
            this.ctrXPCalendar.AllowAppointmentEdit += new DevExpress.XtraScheduler.AppointmentOperationEventHandler(this.ctrXPCalendar_AllowAppointmentChange);
            this.ctrXPCalendar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ctrXPCalendar_MouseDown);
            this.ctrXPCalendar.AllowAppointmentResize += new DevExpress.XtraScheduler.AppointmentOperationEventHandler(this.ctrXPCalendar_AllowAppointmentChange);
            this.ctrXPCalendar.AllowAppointmentCopy += new DevExpress.XtraScheduler.AppointmentOperationEventHandler(this.ctrXPCalendar_AllowAppointmentChange);
            this.ctrXPCalendar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ctrXPCalendar_MouseMove);
            // 
            // ToolTipController1
            // 
            this.ToolTipController1.Rounded = true;
            this.ToolTipController1.RoundRadius = 10;
            this.ToolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            this.ToolTipController1.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.ToolTipController1_BeforeShow);
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup1;
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl.Location = new System.Drawing.Point(2, 2);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 249;
            this.navBarControl.OptionsNavPane.ShowOverflowButton = false;
            this.navBarControl.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControl.OptionsNavPane.ShowSplitter = false;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(249, 715);
            this.navBarControl.TabIndex = 8;
            this.navBarControl.Text = "Calendrier";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Calendrier";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 80;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer
            // 
            this.navBarGroupControlContainer.Controls.Add(this.lblNbrRDV);
            this.navBarGroupControlContainer.Controls.Add(this.ctrDateNavigator);
            this.navBarGroupControlContainer.Controls.Add(this.ctrXtraTab2);
            this.navBarGroupControlContainer.Name = "navBarGroupControlContainer";
            this.navBarGroupControlContainer.Size = new System.Drawing.Size(245, 663);
            this.navBarGroupControlContainer.TabIndex = 0;
            // 
            // lblNbrRDV
            // 
            this.lblNbrRDV.Appearance.BackColor = System.Drawing.Color.FloralWhite;
            this.lblNbrRDV.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNbrRDV.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblNbrRDV.Appearance.Options.UseBackColor = true;
            this.lblNbrRDV.Appearance.Options.UseFont = true;
            this.lblNbrRDV.Appearance.Options.UseForeColor = true;
            this.lblNbrRDV.Appearance.Options.UseTextOptions = true;
            this.lblNbrRDV.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNbrRDV.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblNbrRDV.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNbrRDV.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblNbrRDV.Location = new System.Drawing.Point(16, 7);
            this.lblNbrRDV.Name = "lblNbrRDV";
            this.lblNbrRDV.Size = new System.Drawing.Size(216, 19);
            this.lblNbrRDV.TabIndex = 14;
            this.lblNbrRDV.Text = "0 Rendez-vous";
            // 
            // ctrDateNavigator
            // 
            this.ctrDateNavigator.AppearanceCalendar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctrDateNavigator.AppearanceCalendar.ForeColor = System.Drawing.Color.Black;
            this.ctrDateNavigator.AppearanceCalendar.Options.UseFont = true;
            this.ctrDateNavigator.AppearanceCalendar.Options.UseForeColor = true;
            this.ctrDateNavigator.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.ctrDateNavigator.AppearanceHeader.Options.UseBackColor = true;
            this.ctrDateNavigator.HotDate = null;
            this.ctrDateNavigator.Location = new System.Drawing.Point(15, 33);
            this.ctrDateNavigator.LookAndFeel.SkinName = "Blue";
            this.ctrDateNavigator.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ctrDateNavigator.Multiselect = false;
            this.ctrDateNavigator.Name = "ctrDateNavigator";
            this.ctrDateNavigator.SchedulerControl = this.ctrXPCalendar;
            this.ctrDateNavigator.Size = new System.Drawing.Size(216, 195);
            this.ctrDateNavigator.TabIndex = 5;
            this.ctrDateNavigator.CustomDrawDayNumberCell += new DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler(this.ctrDateNavigator_CustomDrawDayNumberCell);
            // 
            // ctrXtraTab2
            // 
            this.ctrXtraTab2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ctrXtraTab2.Location = new System.Drawing.Point(7, 238);
            this.ctrXtraTab2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ctrXtraTab2.Name = "ctrXtraTab2";
            this.ctrXtraTab2.SelectedTabPage = this.ctrXtraTab1;
            this.ctrXtraTab2.Size = new System.Drawing.Size(236, 425);
            this.ctrXtraTab2.TabIndex = 6;
            this.ctrXtraTab2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.ctrXtraTab1,
            this.xtraTabPage2});
            // 
            // ctrXtraTab1
            // 
            this.ctrXtraTab1.Controls.Add(this.pictureBox1);
            this.ctrXtraTab1.Controls.Add(this.lbl_DateNaissance);
            this.ctrXtraTab1.Controls.Add(this.lbl_Session);
            this.ctrXtraTab1.Controls.Add(this.label1);
            this.ctrXtraTab1.Controls.Add(this.PC_Note);
            this.ctrXtraTab1.Controls.Add(this.lbl_DateCreate);
            this.ctrXtraTab1.Controls.Add(this.lbl_NumDoss);
            this.ctrXtraTab1.Controls.Add(this.PicTrait2);
            this.ctrXtraTab1.Controls.Add(this.PicEmail);
            this.ctrXtraTab1.Controls.Add(this.PicTrait1);
            this.ctrXtraTab1.Controls.Add(this.PicUser);
            this.ctrXtraTab1.Controls.Add(this.PicGSM);
            this.ctrXtraTab1.Controls.Add(this.lblSession);
            this.ctrXtraTab1.Controls.Add(this.lbl_Sujet);
            this.ctrXtraTab1.Controls.Add(this.lblSujet);
            this.ctrXtraTab1.Controls.Add(this.lbl_AdresseMessagerie);
            this.ctrXtraTab1.Controls.Add(this.lbl_TelGSM);
            this.ctrXtraTab1.Controls.Add(this.lbl_Patient);
            this.ctrXtraTab1.Name = "ctrXtraTab1";
            this.ctrXtraTab1.Size = new System.Drawing.Size(229, 396);
            this.ctrXtraTab1.Text = "Général";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::FenveTor.Properties.Resources.Anniversaire_24;
            this.pictureBox1.Location = new System.Drawing.Point(8, 76);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 56;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_DateNaissance
            // 
            this.lbl_DateNaissance.AutoSize = true;
            this.lbl_DateNaissance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DateNaissance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbl_DateNaissance.Location = new System.Drawing.Point(34, 82);
            this.lbl_DateNaissance.Name = "lbl_DateNaissance";
            this.lbl_DateNaissance.Size = new System.Drawing.Size(0, 15);
            this.lbl_DateNaissance.TabIndex = 55;
            // 
            // lbl_Session
            // 
            this.lbl_Session.AutoSize = true;
            this.lbl_Session.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Session.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbl_Session.Location = new System.Drawing.Point(55, 166);
            this.lbl_Session.Name = "lbl_Session";
            this.lbl_Session.Size = new System.Drawing.Size(0, 16);
            this.lbl_Session.TabIndex = 54;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(2, 215);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 16);
            this.label1.TabIndex = 53;
            this.label1.Text = "Note:";
            // 
            // PC_Note
            // 
            this.PC_Note.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.PC_Note.Controls.Add(this.lbl_Note);
            this.PC_Note.Location = new System.Drawing.Point(5, 235);
            this.PC_Note.Name = "PC_Note";
            this.PC_Note.Size = new System.Drawing.Size(219, 156);
            this.PC_Note.TabIndex = 52;
            // 
            // lbl_Note
            // 
            this.lbl_Note.BackColor = System.Drawing.Color.White;
            this.lbl_Note.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Note.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Note.ForeColor = System.Drawing.Color.Black;
            this.lbl_Note.Location = new System.Drawing.Point(2, 2);
            this.lbl_Note.Name = "lbl_Note";
            this.lbl_Note.Size = new System.Drawing.Size(215, 152);
            this.lbl_Note.TabIndex = 50;
            // 
            // lbl_DateCreate
            // 
            this.lbl_DateCreate.AutoSize = true;
            this.lbl_DateCreate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DateCreate.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbl_DateCreate.Location = new System.Drawing.Point(40, 23);
            this.lbl_DateCreate.Name = "lbl_DateCreate";
            this.lbl_DateCreate.Size = new System.Drawing.Size(0, 14);
            this.lbl_DateCreate.TabIndex = 51;
            // 
            // lbl_NumDoss
            // 
            this.lbl_NumDoss.AutoSize = true;
            this.lbl_NumDoss.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_NumDoss.ForeColor = System.Drawing.Color.Tomato;
            this.lbl_NumDoss.Location = new System.Drawing.Point(138, 1);
            this.lbl_NumDoss.Name = "lbl_NumDoss";
            this.lbl_NumDoss.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_NumDoss.Size = new System.Drawing.Size(0, 14);
            this.lbl_NumDoss.TabIndex = 50;
            // 
            // PicTrait2
            // 
            this.PicTrait2.BackColor = System.Drawing.SystemColors.Control;
            this.PicTrait2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PicTrait2.Location = new System.Drawing.Point(19, 160);
            this.PicTrait2.Name = "PicTrait2";
            this.PicTrait2.Size = new System.Drawing.Size(192, 1);
            this.PicTrait2.TabIndex = 48;
            this.PicTrait2.TabStop = false;
            // 
            // PicEmail
            // 
            this.PicEmail.Image = global::FenveTor.Properties.Resources.Docteur_32;
            this.PicEmail.Location = new System.Drawing.Point(6, 128);
            this.PicEmail.Name = "PicEmail";
            this.PicEmail.Size = new System.Drawing.Size(28, 28);
            this.PicEmail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicEmail.TabIndex = 47;
            this.PicEmail.TabStop = false;
            // 
            // PicTrait1
            // 
            this.PicTrait1.BackColor = System.Drawing.SystemColors.Control;
            this.PicTrait1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PicTrait1.Location = new System.Drawing.Point(19, 72);
            this.PicTrait1.Name = "PicTrait1";
            this.PicTrait1.Size = new System.Drawing.Size(192, 1);
            this.PicTrait1.TabIndex = 46;
            this.PicTrait1.TabStop = false;
            // 
            // PicUser
            // 
            this.PicUser.Image = ((System.Drawing.Image)(resources.GetObject("PicUser.Image")));
            this.PicUser.Location = new System.Drawing.Point(7, 13);
            this.PicUser.Name = "PicUser";
            this.PicUser.Size = new System.Drawing.Size(32, 32);
            this.PicUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PicUser.TabIndex = 43;
            this.PicUser.TabStop = false;
            // 
            // PicGSM
            // 
            this.PicGSM.Image = global::FenveTor.Properties.Resources.GSM_24;
            this.PicGSM.Location = new System.Drawing.Point(8, 102);
            this.PicGSM.Name = "PicGSM";
            this.PicGSM.Size = new System.Drawing.Size(24, 24);
            this.PicGSM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PicGSM.TabIndex = 40;
            this.PicGSM.TabStop = false;
            // 
            // lblSession
            // 
            this.lblSession.AutoSize = true;
            this.lblSession.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSession.Location = new System.Drawing.Point(2, 165);
            this.lblSession.Name = "lblSession";
            this.lblSession.Size = new System.Drawing.Size(59, 16);
            this.lblSession.TabIndex = 38;
            this.lblSession.Text = "Session:";
            // 
            // lbl_Sujet
            // 
            this.lbl_Sujet.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Sujet.ForeColor = System.Drawing.Color.Black;
            this.lbl_Sujet.Location = new System.Drawing.Point(42, 190);
            this.lbl_Sujet.Name = "lbl_Sujet";
            this.lbl_Sujet.Size = new System.Drawing.Size(181, 27);
            this.lbl_Sujet.TabIndex = 37;
            // 
            // lblSujet
            // 
            this.lblSujet.AutoSize = true;
            this.lblSujet.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSujet.Location = new System.Drawing.Point(2, 189);
            this.lblSujet.Name = "lblSujet";
            this.lblSujet.Size = new System.Drawing.Size(42, 16);
            this.lblSujet.TabIndex = 34;
            this.lblSujet.Text = "Sujet:";
            // 
            // lbl_AdresseMessagerie
            // 
            this.lbl_AdresseMessagerie.AutoSize = true;
            this.lbl_AdresseMessagerie.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AdresseMessagerie.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbl_AdresseMessagerie.Location = new System.Drawing.Point(34, 137);
            this.lbl_AdresseMessagerie.Name = "lbl_AdresseMessagerie";
            this.lbl_AdresseMessagerie.Size = new System.Drawing.Size(0, 14);
            this.lbl_AdresseMessagerie.TabIndex = 36;
            // 
            // lbl_TelGSM
            // 
            this.lbl_TelGSM.AutoSize = true;
            this.lbl_TelGSM.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TelGSM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbl_TelGSM.Location = new System.Drawing.Point(34, 108);
            this.lbl_TelGSM.Name = "lbl_TelGSM";
            this.lbl_TelGSM.Size = new System.Drawing.Size(0, 15);
            this.lbl_TelGSM.TabIndex = 33;
            // 
            // lbl_Patient
            // 
            this.lbl_Patient.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Patient.Location = new System.Drawing.Point(7, 49);
            this.lbl_Patient.Name = "lbl_Patient";
            this.lbl_Patient.Size = new System.Drawing.Size(219, 21);
            this.lbl_Patient.TabIndex = 32;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.cbo_Patients);
            this.xtraTabPage2.Controls.Add(this.PanelHistoriqueRDV);
            this.xtraTabPage2.Controls.Add(this.lblListeRDV);
            this.xtraTabPage2.Controls.Add(this.PicHistorique);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(229, 396);
            this.xtraTabPage2.Text = "Historique";
            // 
            // cbo_Patients
            // 
            this.cbo_Patients.Location = new System.Drawing.Point(4, 50);
            this.cbo_Patients.Name = "cbo_Patients";
            this.cbo_Patients.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Patients.Properties.Appearance.Options.UseFont = true;
            this.cbo_Patients.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_Patients.Properties.DropDownRows = 20;
            this.cbo_Patients.Properties.NullText = "";
            this.cbo_Patients.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbo_Patients.Properties.ValidateOnEnterKey = true;
            this.cbo_Patients.Size = new System.Drawing.Size(222, 21);
            this.cbo_Patients.TabIndex = 8;
            this.cbo_Patients.EditValueChanged += new System.EventHandler(this.cbo_Patients_EditValueChanged);
            this.cbo_Patients.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_Patients_KeyDown);
            // 
            // PanelHistoriqueRDV
            // 
            this.PanelHistoriqueRDV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.PanelHistoriqueRDV.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelHistoriqueRDV.Controls.Add(this.ctrLHistoriqueRDV);
            this.PanelHistoriqueRDV.Location = new System.Drawing.Point(4, 78);
            this.PanelHistoriqueRDV.Name = "PanelHistoriqueRDV";
            this.PanelHistoriqueRDV.Size = new System.Drawing.Size(221, 314);
            this.PanelHistoriqueRDV.TabIndex = 6;
            // 
            // ctrLHistoriqueRDV
            // 
            this.ctrLHistoriqueRDV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrLHistoriqueRDV.Location = new System.Drawing.Point(0, 0);
            this.ctrLHistoriqueRDV.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ctrLHistoriqueRDV.MainView = this.gridView2;
            this.ctrLHistoriqueRDV.MenuManager = this.ctrBarManager;
            this.ctrLHistoriqueRDV.Name = "ctrLHistoriqueRDV";
            this.ctrLHistoriqueRDV.Size = new System.Drawing.Size(221, 314);
            this.ctrLHistoriqueRDV.TabIndex = 6;
            this.ctrLHistoriqueRDV.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2,
            this.gridView1});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4});
            this.gridView2.GridControl = this.ctrLHistoriqueRDV;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsCustomization.AllowColumnResizing = false;
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsDetail.EnableMasterViewMode = false;
            this.gridView2.OptionsDetail.ShowDetailTabs = false;
            this.gridView2.OptionsMenu.EnableColumnMenu = false;
            this.gridView2.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView2.OptionsView.ShowDetailButtons = false;
            this.gridView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowPreviewLines = false;
            this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn4, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView2.Click += new System.EventHandler(this.gridView2_Click);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Date";
            this.gridColumn4.DisplayFormat.FormatString = "ddd dd MMMM yyyy à HH:mm";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn4.FieldName = "HoraireDebut";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.GridControl = this.ctrLHistoriqueRDV;
            this.gridView1.Name = "gridView1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // lblListeRDV
            // 
            this.lblListeRDV.AutoSize = true;
            this.lblListeRDV.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblListeRDV.Location = new System.Drawing.Point(38, 18);
            this.lblListeRDV.Name = "lblListeRDV";
            this.lblListeRDV.Size = new System.Drawing.Size(165, 15);
            this.lblListeRDV.TabIndex = 4;
            this.lblListeRDV.Text = "Historique des Rendez-vous";
            // 
            // PicHistorique
            // 
            this.PicHistorique.Image = ((System.Drawing.Image)(resources.GetObject("PicHistorique.Image")));
            this.PicHistorique.Location = new System.Drawing.Point(5, 9);
            this.PicHistorique.Name = "PicHistorique";
            this.PicHistorique.Size = new System.Drawing.Size(32, 32);
            this.PicHistorique.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PicHistorique.TabIndex = 3;
            this.PicHistorique.TabStop = false;
            // 
            // ctrViewSelector
            // 
            this.ctrViewSelector.BarManager = this.ctrBarManager;
            this.ctrViewSelector.SchedulerControl = this.ctrXPCalendar;
            // 
            // viewNavigator1
            // 
            this.viewNavigator1.BarManager = this.ctrBarManager;
            this.viewNavigator1.SchedulerControl = this.ctrXPCalendar;
            // 
            // bar1
            // 
            this.bar1.BarName = "Status bar";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Status bar";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(barDockControl1);
            this.barManager1.DockControls.Add(barDockControl2);
            this.barManager1.DockControls.Add(barDockControl3);
            this.barManager1.DockControls.Add(barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.Menu_Fichier,
            this.Menu_Patients,
            this.Menu_SMS,
            this.Menu_About,
            this.Menu_Options,
            this.SMenu_About,
            this.SMenu_SendSMS,
            this.SMenu_ReadSMS,
            this.SMENU_Quitter,
            this.SMenu_GestionContacts,
            this.SMenu_CompactBD,
            this.SMenu_SaveBD,
            this.SMenu_ImportOutlook,
            this.SMenu_Options,
            this.barButtonItem8,
            this.Menu_Parametres,
            this.BBI_FrmRessources,
            this.BBI_FrmLabels,
            this.BBI_FrmStatus,
            this.BBI_FrmVilles,
            this.BBI_FrmTitres,
            this.barButtonItem14,
            this.SMENU_Print,
            this.barStaticItem1,
            this.SMenu_Contact,
            this.SMenu_Clients,
            this.SMenu_Site,
            this.SMenu_MAJ,
            this.SMenu_Commentaire,
            this.SMenu_ListeTaches,
            this.SMenu_HistoriqueRDV,
            this.barSubItem1,
            this.Show_Caramel,
            this.Show_Blue,
            this.BBI_JoursFeries});
            this.barManager1.MaxItemId = 76;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemTextEdit1});
            // 
            // barDockControl1
            // 
            barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControl1.Location = new System.Drawing.Point(0, 0);
            barDockControl1.Size = new System.Drawing.Size(1028, 0);
            // 
            // barDockControl2
            // 
            barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControl2.Location = new System.Drawing.Point(0, 746);
            barDockControl2.Size = new System.Drawing.Size(1028, 0);
            // 
            // barDockControl3
            // 
            barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControl3.Location = new System.Drawing.Point(0, 0);
            barDockControl3.Size = new System.Drawing.Size(0, 746);
            // 
            // barDockControl4
            // 
            barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl4.Location = new System.Drawing.Point(1028, 0);
            barDockControl4.Size = new System.Drawing.Size(0, 746);
            // 
            // Menu_Fichier
            // 
            this.Menu_Fichier.Caption = "Fichier";
            this.Menu_Fichier.Id = 0;
            this.Menu_Fichier.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.SMENU_Print, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.SMENU_Quitter, true)});
            this.Menu_Fichier.Name = "Menu_Fichier";
            // 
            // SMENU_Print
            // 
            this.SMENU_Print.Id = 64;
            this.SMENU_Print.Name = "SMENU_Print";
            // 
            // SMENU_Quitter
            // 
            this.SMENU_Quitter.Id = 54;
            this.SMENU_Quitter.Name = "SMENU_Quitter";
            // 
            // Menu_Patients
            // 
            this.Menu_Patients.Caption = "Patients";
            this.Menu_Patients.Id = 4;
            this.Menu_Patients.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.SMenu_GestionContacts),
            new DevExpress.XtraBars.LinkPersistInfo(this.SMenu_ListeTaches, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.SMenu_HistoriqueRDV, true)});
            this.Menu_Patients.Name = "Menu_Patients";
            // 
            // SMenu_GestionContacts
            // 
            this.SMenu_GestionContacts.Id = 55;
            this.SMenu_GestionContacts.Name = "SMenu_GestionContacts";
            // 
            // SMenu_ListeTaches
            // 
            this.SMenu_ListeTaches.Id = 70;
            this.SMenu_ListeTaches.Name = "SMenu_ListeTaches";
            // 
            // SMenu_HistoriqueRDV
            // 
            this.SMenu_HistoriqueRDV.Id = 71;
            this.SMenu_HistoriqueRDV.Name = "SMenu_HistoriqueRDV";
            // 
            // Menu_SMS
            // 
            this.Menu_SMS.Id = 48;
            this.Menu_SMS.Name = "Menu_SMS";
            // 
            // Menu_About
            // 
            this.Menu_About.Id = 49;
            this.Menu_About.Name = "Menu_About";
            // 
            // Menu_Options
            // 
            this.Menu_Options.Id = 50;
            this.Menu_Options.Name = "Menu_Options";
            // 
            // SMenu_About
            // 
            this.SMenu_About.Id = 51;
            this.SMenu_About.Name = "SMenu_About";
            // 
            // SMenu_SendSMS
            // 
            this.SMenu_SendSMS.Id = 52;
            this.SMenu_SendSMS.Name = "SMenu_SendSMS";
            // 
            // SMenu_ReadSMS
            // 
            this.SMenu_ReadSMS.Id = 53;
            this.SMenu_ReadSMS.Name = "SMenu_ReadSMS";
            // 
            // SMenu_CompactBD
            // 
            this.SMenu_CompactBD.Id = 56;
            this.SMenu_CompactBD.Name = "SMenu_CompactBD";
            // 
            // SMenu_SaveBD
            // 
            this.SMenu_SaveBD.Id = 57;
            this.SMenu_SaveBD.Name = "SMenu_SaveBD";
            // 
            // SMenu_ImportOutlook
            // 
            this.SMenu_ImportOutlook.Caption = "Importer les données Outlook";
            this.SMenu_ImportOutlook.Id = 20;
            this.SMenu_ImportOutlook.Name = "SMenu_ImportOutlook";
            // 
            // SMenu_Options
            // 
            this.SMenu_Options.Id = 58;
            this.SMenu_Options.Name = "SMenu_Options";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Paramètres";
            this.barButtonItem8.Id = 26;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // Menu_Parametres
            // 
            this.Menu_Parametres.Caption = "Paramètres";
            this.Menu_Parametres.Id = 27;
            this.Menu_Parametres.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BBI_FrmRessources),
            new DevExpress.XtraBars.LinkPersistInfo(this.BBI_FrmLabels),
            new DevExpress.XtraBars.LinkPersistInfo(this.BBI_FrmStatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.BBI_FrmTitres, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BBI_FrmVilles, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BBI_JoursFeries, true)});
            this.Menu_Parametres.Name = "Menu_Parametres";
            // 
            // BBI_FrmRessources
            // 
            this.BBI_FrmRessources.Id = 59;
            this.BBI_FrmRessources.Name = "BBI_FrmRessources";
            // 
            // BBI_FrmLabels
            // 
            this.BBI_FrmLabels.Id = 60;
            this.BBI_FrmLabels.Name = "BBI_FrmLabels";
            // 
            // BBI_FrmStatus
            // 
            this.BBI_FrmStatus.Id = 61;
            this.BBI_FrmStatus.Name = "BBI_FrmStatus";
            // 
            // BBI_FrmTitres
            // 
            this.BBI_FrmTitres.Id = 63;
            this.BBI_FrmTitres.Name = "BBI_FrmTitres";
            // 
            // BBI_FrmVilles
            // 
            this.BBI_FrmVilles.Id = 62;
            this.BBI_FrmVilles.Name = "BBI_FrmVilles";
            // 
            // BBI_JoursFeries
            // 
            this.BBI_JoursFeries.Id = 75;
            this.BBI_JoursFeries.Name = "BBI_JoursFeries";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "111";
            this.barButtonItem14.Id = 33;
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.barStaticItem1.Id = 36;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // SMenu_Contact
            // 
            this.SMenu_Contact.Id = 65;
            this.SMenu_Contact.Name = "SMenu_Contact";
            // 
            // SMenu_Clients
            // 
            this.SMenu_Clients.Id = 66;
            this.SMenu_Clients.Name = "SMenu_Clients";
            // 
            // SMenu_Site
            // 
            this.SMenu_Site.Id = 67;
            this.SMenu_Site.Name = "SMenu_Site";
            // 
            // SMenu_MAJ
            // 
            this.SMenu_MAJ.Id = 68;
            this.SMenu_MAJ.Name = "SMenu_MAJ";
            // 
            // SMenu_Commentaire
            // 
            this.SMenu_Commentaire.Id = 69;
            this.SMenu_Commentaire.Name = "SMenu_Commentaire";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Id = 72;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // Show_Caramel
            // 
            this.Show_Caramel.Id = 73;
            this.Show_Caramel.Name = "Show_Caramel";
            // 
            // Show_Blue
            // 
            this.Show_Blue.Id = 74;
            this.Show_Blue.Name = "Show_Blue";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // Time_Refresh
            // 
            this.Time_Refresh.Interval = 10000;
            this.Time_Refresh.Tick += new System.EventHandler(this.Time_Refresh_Tick);
            // 
            // Timer1
            // 
            this.Timer1.Interval = 1;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // FrmCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 746);
            this.Controls.Add(this.ctrPanelControl);
            this.Controls.Add(barDockControlLeft);
            this.Controls.Add(barDockControlRight);
            this.Controls.Add(barDockControlBottom);
            this.Controls.Add(barDockControlTop);
            this.Controls.Add(barDockControl3);
            this.Controls.Add(barDockControl4);
            this.Controls.Add(barDockControl2);
            this.Controls.Add(barDockControl1);
            this.LookAndFeel.SkinName = "Blue";
            this.Name = "FrmCalendar";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmCalendar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SchedulerStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrPanelControl)).EndInit();
            this.ctrPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PC_Scheduler)).EndInit();
            this.PC_Scheduler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Show_Hour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Ressources)).EndInit();
            this.PC_Ressources.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_FermerRessources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoctor6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoctor5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoctor4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoctor3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoctor2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoctor1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrXPCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctrDateNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrXtraTab2)).EndInit();
            this.ctrXtraTab2.ResumeLayout(false);
            this.ctrXtraTab1.ResumeLayout(false);
            this.ctrXtraTab1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Note)).EndInit();
            this.PC_Note.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicTrait2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicTrait1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicGSM)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Patients.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelHistoriqueRDV)).EndInit();
            this.PanelHistoriqueRDV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctrLHistoriqueRDV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicHistorique)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrViewSelector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
