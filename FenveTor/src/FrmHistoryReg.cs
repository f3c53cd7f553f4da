/*
 * Shows a date-filtered list of payment rows read through MSAccess in a read-only DevExpress grid.
 * The constructor lays out the controls, writes the help text to the top panel, sets today as the
 * range, applies the print permission and then loads the grid. The range lives in two string
 * fields: InitialiserData and the search handler write them, and Charger_Liste_Reglements reads
 * them into a concatenated SQL query. Refresh and Search share that loader, and Print wraps the
 * grid in a printable link. Each helper and handler catches its own exceptions and writes the
 * message to PanelControl instead of rethrowing.
 */
namespace FenveTor {
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Data;
    using System.Timers;

    /// <summary>
    /// This user control lists payments for a date range, newest first, with a count and total in
    /// the footer. It also offers refresh, search and, when allowed, printing.
    /// </summary>
    public class FrmHistoryReg : UserControl {
        /// <summary>
        /// The bar manager and printing system are built with this container, so disposing it in
        /// Dispose releases them too.
        /// </summary>
        private IContainer components;
        private PanelControl PanelControl;
        private GridControl GC_Stock;
        private GridView gridView1;
        private BarManager XPBarManager;
        private Bar Bar_Status;
        private BarButtonItem BBI_Imprimer;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PrintingSystem PrintingSystem;
        private TextEdit txt_Focus;
        private BarButtonItem BBI_Actualiser;
        private GridView gridView2;
        private PanelControl PC_Filtre;
        private DevExpress.XtraEditors.DateEdit txtDateFin;
        private DevExpress.XtraEditors.DateEdit txtDateDebut;
        private LabelControl lblDateFin;
        private LabelControl lblDateDebut;
        private BarButtonItem BBI_Rechercher;        
        /// <summary>
        /// MSAccess runs the query, MSOutils writes panel messages and expands or collapses grid
        /// details, and FrmWaitDialog is opened and closed around each load.
        /// </summary>
        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();
        private TutorialFormBase FrmWaitDialog = new TutorialFormBase();
        /// <summary>
        /// Holds the text returned by the last LireDonnees call, and the loader treats an empty
        /// value as success.
        /// </summary>
        private string Message_Erreur = "";
        /// <summary>
        /// Query bounds kept as preformatted strings, not DateTime values, so they can be pasted
        /// straight into the SQL text between # marks.
        /// </summary>
        private string DateDebut;
        private string DateFin;

        /// <summary>
        /// Standard designer disposal that releases the components container before the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: gridView1 is the grid's main view and gridView2 is only registered in
        /// its view collection. txt_Focus sits at x = -1000, outside the visible area, and the
        /// three bar buttons are wired to their click handlers here.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            this.gridView2 = new GridView();
            this.GC_Stock = new GridControl();
            this.gridView1 = new GridView();
            this.PanelControl = new PanelControl();
            this.XPBarManager = new BarManager(this.components);
            this.Bar_Status = new Bar();
            this.BBI_Imprimer = new BarButtonItem();
            this.BBI_Actualiser = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.PrintingSystem = new PrintingSystem(this.components);
            this.txt_Focus = new TextEdit();
            this.PC_Filtre = new PanelControl();
            this.txtDateFin = new DevExpress.XtraEditors.DateEdit();
            this.txtDateDebut = new DevExpress.XtraEditors.DateEdit();
            this.lblDateFin = new LabelControl();
            this.lblDateDebut = new LabelControl();
            this.BBI_Rechercher = new BarButtonItem();
            ((ISupportInitialize)(this.gridView2)).BeginInit();
            ((ISupportInitialize)(this.GC_Stock)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.PanelControl)).BeginInit();
            ((ISupportInitialize)(this.XPBarManager)).BeginInit();
            ((ISupportInitialize)(this.PrintingSystem)).BeginInit();
            ((ISupportInitialize)(this.txt_Focus.Properties)).BeginInit();
            ((ISupportInitialize)(this.PC_Filtre)).BeginInit();
            this.PC_Filtre.SuspendLayout();
            ((ISupportInitialize)(this.txtDateFin.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.txtDateFin.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtDateDebut.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.txtDateDebut.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DrawFocusRectStyle.None;
            this.gridView2.GridControl = this.GC_Stock;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsMenu.EnableColumnMenu = false;
            this.gridView2.OptionsMenu.EnableFooterMenu = false;
            this.gridView2.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // GC_Stock
            // 
            this.GC_Stock.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.GC_Stock.Font = new Font("Tahoma", 14f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)), true);
            this.GC_Stock.Location = new Point(9, 50);
            this.GC_Stock.MainView = this.gridView1;
            this.GC_Stock.Name = "GC_Stock";
            this.GC_Stock.ShowOnlyPredefinedDetails = true;
            this.GC_Stock.Size = new Size(777, 400);
            this.GC_Stock.TabIndex = 30;
            this.GC_Stock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.OddRow.BackColor = Color.FloralWhite;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.FocusRectStyle = DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.GC_Stock;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.UseOfficePageNavigation = false;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
            // 
            // PanelControl
            // 
            this.PanelControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.PanelControl.Appearance.Font = new Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.PanelControl.Appearance.ForeColor = Color.RoyalBlue;
            this.PanelControl.Appearance.Options.UseFont = true;
            this.PanelControl.Appearance.Options.UseForeColor = true;
            this.PanelControl.Appearance.Options.UseTextOptions = true;
            this.PanelControl.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            this.PanelControl.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.PanelControl.ContentImageAlignment = ContentAlignment.MiddleLeft;
            this.PanelControl.Location = new Point(9, 9);
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new Size(777, 32);
            this.PanelControl.TabIndex = 31;
            // 
            // XPBarManager
            // 
            this.XPBarManager.Bars.AddRange(new Bar[] {
            this.Bar_Status});
            this.XPBarManager.DockControls.Add(this.barDockControlTop);
            this.XPBarManager.DockControls.Add(this.barDockControlBottom);
            this.XPBarManager.DockControls.Add(this.barDockControlLeft);
            this.XPBarManager.DockControls.Add(this.barDockControlRight);
            this.XPBarManager.Form = this;
            this.XPBarManager.Items.AddRange(new BarItem[] {
            this.BBI_Imprimer,
            this.BBI_Actualiser,
            this.BBI_Rechercher});
            this.XPBarManager.MaxItemId = 7;
            this.XPBarManager.StatusBar = this.Bar_Status;
            // 
            // Bar_Status
            // 
            this.Bar_Status.BarName = "Status bar";
            this.Bar_Status.CanDockStyle = BarCanDockStyle.Bottom;
            this.Bar_Status.DockCol = 0;
            this.Bar_Status.DockRow = 0;
            this.Bar_Status.DockStyle = BarDockStyle.Bottom;
            this.Bar_Status.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.BBI_Imprimer, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.BBI_Actualiser, BarItemPaintStyle.CaptionGlyph),
            new LinkPersistInfo(this.BBI_Rechercher, true)});
            this.Bar_Status.OptionsBar.AllowQuickCustomization = false;
            this.Bar_Status.OptionsBar.DrawDragBorder = false;
            this.Bar_Status.OptionsBar.UseWholeRow = true;
            this.Bar_Status.Text = "Status bar";
            // 
            // BBI_Imprimer
            // 
            this.BBI_Imprimer.Glyph = FenveTor.Properties.Resources.Print_32;
            this.BBI_Imprimer.Id = 1;
            this.BBI_Imprimer.Name = "BBI_Imprimer";
            toolTipTitleItem1.Text = "Imprimer";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.BBI_Imprimer.SuperTip = superToolTip1;
            this.BBI_Imprimer.ItemClick += new ItemClickEventHandler(this.BBI_Imprimer_ItemClick);
            // 
            // BBI_Actualiser
            // 
            this.BBI_Actualiser.Glyph = FenveTor.Properties.Resources.Refresh_32;
            this.BBI_Actualiser.Id = 4;
            this.BBI_Actualiser.Name = "BBI_Actualiser";
            toolTipTitleItem2.Text = "Actualiser";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.BBI_Actualiser.SuperTip = superToolTip2;
            this.BBI_Actualiser.ItemClick += new ItemClickEventHandler(this.BBI_Actualiser_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(794, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 504);
            this.barDockControlBottom.Size = new Size(794, 42);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0);
            this.barDockControlLeft.Size = new Size(0, 504);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(794, 0);
            this.barDockControlRight.Size = new Size(0, 504);
            // 
            // txt_Focus
            // 
            this.txt_Focus.Location = new Point(-1000, 441);
            this.txt_Focus.MenuManager = this.XPBarManager;
            this.txt_Focus.Name = "txt_Focus";
            this.txt_Focus.Size = new Size(100, 20);
            this.txt_Focus.TabIndex = 41;
            // 
            // PC_Filtre
            // 
            this.PC_Filtre.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.PC_Filtre.Controls.Add(this.txtDateFin);
            this.PC_Filtre.Controls.Add(this.txtDateDebut);
            this.PC_Filtre.Controls.Add(this.lblDateFin);
            this.PC_Filtre.Controls.Add(this.lblDateDebut);
            this.PC_Filtre.Location = new Point(9, 456);
            this.PC_Filtre.Name = "PC_Filtre";
            this.PC_Filtre.Size = new Size(777, 42);
            this.PC_Filtre.TabIndex = 51;
            // 
            // txtDateFin
            // 
            this.txtDateFin.EditValue = null;
            this.txtDateFin.Location = new Point(306, 11);
            this.txtDateFin.Name = "txtDateFin";
            this.txtDateFin.Properties.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDateFin.Properties.Appearance.Options.UseFont = true;
            this.txtDateFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateFin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDateFin.Size = new Size(111, 22);
            this.txtDateFin.TabIndex = 6;
            // 
            // txtDateDebut
            // 
            this.txtDateDebut.EditValue = null;
            this.txtDateDebut.Location = new Point(87, 11);
            this.txtDateDebut.Name = "txtDateDebut";
            this.txtDateDebut.Properties.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDateDebut.Properties.Appearance.Options.UseFont = true;
            this.txtDateDebut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateDebut.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDateDebut.Size = new Size(111, 22);
            this.txtDateDebut.TabIndex = 2;
            // 
            // lblDateFin
            // 
            this.lblDateFin.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDateFin.Appearance.ForeColor = Color.DarkSlateBlue;
            this.lblDateFin.Appearance.Options.UseFont = true;
            this.lblDateFin.Appearance.Options.UseForeColor = true;
            this.lblDateFin.Location = new Point(251, 13);
            this.lblDateFin.Name = "lblDateFin";
            this.lblDateFin.Size = new Size(52, 16);
            this.lblDateFin.TabIndex = 1;
            this.lblDateFin.Text = "Date Fin:";
            // 
            // lblDateDebut
            // 
            this.lblDateDebut.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDateDebut.Appearance.ForeColor = Color.DarkSlateBlue;
            this.lblDateDebut.Appearance.Options.UseFont = true;
            this.lblDateDebut.Appearance.Options.UseForeColor = true;
            this.lblDateDebut.Location = new Point(17, 13);
            this.lblDateDebut.Name = "lblDateDebut";
            this.lblDateDebut.Size = new Size(67, 16);
            this.lblDateDebut.TabIndex = 0;
            this.lblDateDebut.Text = "Date début:";
            // 
            // BBI_Rechercher
            // 
            this.BBI_Rechercher.Glyph = FenveTor.Properties.Resources.Find_32;
            this.BBI_Rechercher.Id = 6;
            this.BBI_Rechercher.Name = "BBI_Rechercher";
            toolTipTitleItem3.Text = "Rechercher";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.BBI_Rechercher.SuperTip = superToolTip3;
            this.BBI_Rechercher.ItemClick += new ItemClickEventHandler(this.BBI_Rechercher_ItemClick);
            // 
            // FrmHistoryReg
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.PC_Filtre);
            this.Controls.Add(this.txt_Focus);
            this.Controls.Add(this.PanelControl);
            this.Controls.Add(this.GC_Stock);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmHistoryReg";
            this.Size = new Size(794, 546);
            ((ISupportInitialize)(this.gridView2)).EndInit();
            ((ISupportInitialize)(this.GC_Stock)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.PanelControl)).EndInit();
            ((ISupportInitialize)(this.XPBarManager)).EndInit();
            ((ISupportInitialize)(this.PrintingSystem)).EndInit();
            ((ISupportInitialize)(this.txt_Focus.Properties)).EndInit();
            ((ISupportInitialize)(this.PC_Filtre)).EndInit();
            this.PC_Filtre.ResumeLayout(false);
            this.PC_Filtre.PerformLayout();
            ((ISupportInitialize)(this.txtDateFin.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.txtDateFin.Properties)).EndInit();
            ((ISupportInitialize)(this.txtDateDebut.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.txtDateDebut.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// InitialiserData must run before the first load, because it sets the date range the query
        /// uses.
        /// </summary>
        public FrmHistoryReg(DataTable Table_Autorisations) {
            // This must run first, because every later step reads or writes controls it creates.
            this.InitializeComponent();         
            this.Message_Help();
            this.InitialiserData();
            // Permissions are applied before the first load, so the print button's visibility is
            // settled by the time rows appear.
            this.AutorisationsLocal(Table_Autorisations);
            // The first load uses today's bounds from InitialiserData, so only rows dated today
            // are requested.
            this.Charger_Liste_Reglements();
        }

        private void Message_Help() {
            try {
                string msg_Top = "Consulter Historique des Règlements";
                // Sets the panel's text and help icon; the error branch reuses the same panel with
                // the error icon.
                this.MSOutils.MessagePanelControl(this.PanelControl, msg_Top, OKPanelImage.Help);
            }
            catch (Exception ex) {
                this.MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            } 
        }

        private void InitialiserData() {
            try {
                // This gives the short date for the editors in the current culture; the query
                // values are rebuilt below.
                this.DateDebut = System.DateTime.Now.ToShortDateString();
                this.DateFin = System.DateTime.Now.ToShortDateString();
                // The editors get culture-formatted text here, and BBI_Rechercher_ItemClick later
                // parses this same text back.
                this.txtDateDebut.Text = this.DateDebut;
                this.txtDateFin.Text = this.DateFin;
                // The query needs month-first values wrapped in # as date literals, whatever the
                // display culture. For example, day 5 of month 3 becomes "03/05/yyyy 00:00", and
                // the end value uses 23:59 so the whole day is covered.
                this.DateDebut = System.DateTime.Now.ToString("MM/dd/yyyy 00:00");
                this.DateFin = System.DateTime.Now.ToString("MM/dd/yyyy 23:59"); 
            }
            catch (Exception ex) {
                this.MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }

        }

        /// <summary>
        /// Builds the query from the two bound fields, fetches it through MSAccess, binds the
        /// table, and then hides, captions and sizes the columns by name. On success the grid shows
        /// the new rows. On a returned error message or an exception it keeps its old data and the
        /// panel shows the message.
        /// </summary>
        private void Charger_Liste_Reglements() {
            try {
                System.Data.DataTable Table_Note = new System.Data.DataTable();
                // Clearing the columns lets the new DataSource rebuild them. The lookups below
                // then expect every named column to exist, and a missing one throws, which shows
                // in the panel.
                this.gridView1.Columns.Clear();
                // The wait dialog opens before the query; the finally block below is what closes
                // it.
                FrmWaitDialog.CreateWaitDialog("Historique des Règlements");                               
                string sql;
                // Both bounds come only from InitialiserData or BBI_Rechercher_ItemClick, which
                // always format them month-first with a time part.
                string Conditions = " Where Code_Patient <= 100 AND (Date>=#" + this.DateDebut + "# And (Date)<=#" + this.DateFin + "#)";
                // TOP 100 caps the result at 100 rows, and because it is combined with ORDER BY
                // [Date] DESC, these are the 100 most recent rows in the range.
                sql = "SELECT TOP 100 * FROM Req_Liste_Reglements " + Conditions + " ORDER BY [Date] DESC";
                // LireDonnees fills Table_Note through the ref parameter and reports failure
                // through its returned string rather than by throwing.
                this.Message_Erreur = this.MSAccess.LireDonnees(sql, CommandType.Text, ref Table_Note);
                if (this.Message_Erreur == "") {
                    // Binding the table creates the columns again, because the earlier Clear
                    // removed them. Every column lookup below depends on this step.
                    this.GC_Stock.DataSource = Table_Note;
                    this.gridView1.Columns["Code_Reg"].Visible = false;
                    this.gridView1.Columns["Etat"].Visible = false;
                    this.gridView1.Columns["Code_Patient"].Visible = false;
                    this.gridView1.Columns["Code_Banque"].Visible = false;
                    this.gridView1.Columns["Mode"].Visible = true;
                    this.gridView1.Columns["Etat_Encaissement"].Visible = false;
                    this.gridView1.Columns["Mode_Reg"].Visible = false;
                    this.gridView1.Columns["Confirmer"].Visible = false;
                    this.gridView1.Columns["Déclarer"].Visible = false;
                    this.gridView1.Columns["Date dépôt"].Visible = false;
                    // This caption only shows if the column is made visible again.
                    this.gridView1.Columns["Déclarer"].Caption = "IF";
                    this.gridView1.Columns["Banque dépôt"].Visible = false;
                    this.gridView1.Columns["Date prévu"].Visible = false;
                    this.gridView1.Appearance.Row.Font = new Font("Arial", 10f, FontStyle.Regular);
                    // The footer must be shown for the two summary items below to appear.
                    this.gridView1.OptionsView.ShowFooter = true;
                   
                    // These are footer summaries. Patient shows a row count, and Montant shows the
                    // sum with a DH suffix, so rows of 100, 250 and 50 show "Nbr: 3" and "350 DH".
                    this.gridView1.Columns["Patient"].SummaryItem.SummaryType = SummaryItemType.Count;
                    this.gridView1.Columns["Patient"].SummaryItem.FieldName = "Patient";
                    this.gridView1.Columns["Patient"].SummaryItem.DisplayFormat = "Nbr: {0}";

                    this.gridView1.Columns["Montant"].SummaryItem.SummaryType = SummaryItemType.Sum;
                    this.gridView1.Columns["Montant"].SummaryItem.FieldName = "Montant";
                    this.gridView1.Columns["Montant"].SummaryItem.DisplayFormat = "{0} DH";

                    this.gridView1.Columns["Etat"].OptionsColumn.AllowEdit          = false;                    
                    this.gridView1.Columns["Date"].OptionsColumn.AllowEdit          = false;
                    this.gridView1.Columns["Montant"].OptionsColumn.AllowEdit       = false;
                    this.gridView1.Columns["Mode"].OptionsColumn.AllowEdit          = false;
                    this.gridView1.Columns["Banque"].OptionsColumn.AllowEdit        = false;
                    this.gridView1.Columns["Numéro"].OptionsColumn.AllowEdit        = false;
                    this.gridView1.Columns["Date prévu"].OptionsColumn.AllowEdit    = false;
                    this.gridView1.Columns["Patient"].OptionsColumn.AllowEdit       = false;
                   
                    
                    this.gridView1.Columns["Banque dépôt"].OptionsColumn.AllowEdit  = false;



                    this.gridView1.Columns["Déclarer"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                    this.gridView1.Appearance.Row.Font = new Font("Arial", 10f, FontStyle.Regular);

                    // Runs last so that widths are measured against the final visible columns and
                    // the row font.
                    this.gridView1.BestFitColumns();                    
                }
                else {
                    this.MSOutils.MessagePanelControl(this.PanelControl, this.Message_Erreur, OKPanelImage.Error);
                }

            }
            catch (Exception Ex) {
                this.MSOutils.MessagePanelControl(this.PanelControl, Ex.Message, OKPanelImage.Error);
            }
            finally {
                // This closes the wait dialog whether the load succeeded, returned an error
                // message or threw.
                FrmWaitDialog.CloseWaitDialog();
            }

        }        
 
        /// <summary>
        /// Prints the grid through the shared PrintingSystem and opens a preview with a custom
        /// header; an exception there is shown in the panel.
        /// </summary>
        private void BBI_Imprimer_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                // Details are expanded so the printed output includes them, then collapsed once
                // the modal preview closes.
                this.MSOutils.ExpandAllDetails(this.gridView1, 0);
                // Without this flag the print link would leave out the detail rows that were just
                // expanded.
                this.gridView1.OptionsPrint.PrintDetails = true;
                PrintableComponentLink link = new PrintableComponentLink(this.PrintingSystem) {
                    Component = this.GC_Stock
                };
                PageHeaderFooter headerFooter = link.PageHeaderFooter as PageHeaderFooter;
                headerFooter.Header.Content.Clear();
                // The three strings fill the header's left, centre and right areas: title, blank,
                // then today's long date.
                headerFooter.Header.Content.AddRange(new string[] { "Historique des Règlements", "", DateTime.Now.ToLongDateString() });
                // Centres the header text vertically in its band.
                headerFooter.Header.LineAlignment = BrickAlignment.Center;
                link.ShowPreviewDialog();
                // This step is skipped if the preview throws, so the details then stay expanded
                // until the catch shows the error.
                this.MSOutils.CollapseAllDetails(this.gridView1, 0);
            }
            catch (Exception ex) {
                this.MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Refresh resets the panel message and reloads with the last range searched, not with
        /// whatever the editors currently show.
        /// </summary>
        private void BBI_Actualiser_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                this.Message_Help();
                this.Charger_Liste_Reglements();
            }
            catch (Exception ex) {
                this.MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Reads both editors, converts them to the month-first query format and reloads. For
        /// example, in a day-first culture the text 05/03/yyyy becomes "03/05/yyyy 00:00" for the
        /// start and "03/05/yyyy 23:59" for the end.
        /// </summary>
        private void BBI_Rechercher_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                // Both texts are parsed with the current culture. Text that doesn't parse throws
                // before the reload, so the grid keeps its current rows and the panel shows the
                // error.
                string debut = System.Convert.ToDateTime(this.txtDateDebut.Text).ToString("MM/dd/yyyy 00:00");
                this.DateFin = System.Convert.ToDateTime(this.txtDateFin.Text).ToString("MM/dd/yyyy 23:59");                
                this.DateDebut = debut;
                // Only reached once both fields hold new values, so the reload never mixes an old
                // bound with a new one.
                this.Charger_Liste_Reglements();
            }
            catch (Exception ex) {
                this.MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Decides the print button's visibility from the permissions table passed to the
        /// constructor, matching rows by their Code_Mod column.
        /// </summary>
        private void AutorisationsLocal(DataTable Autorisations) {
            try {
                // Printing stays hidden unless a row for this module grants it. The first row
                // whose Code_Mod matches decides, and only the value "1" shows the button.
                this.BBI_Imprimer.Visibility = BarItemVisibility.Never;
                string CodeMod = StringEnum.GetStringValue(OKCodeModForm.Cabinet_Historique_Reglements).ToString();
                // With an empty table the loop does not run and the button stays hidden. A null
                // table throws, which is caught below and leaves the button hidden as well.
                for (int i = 0; i < Autorisations.Rows.Count; i++) {
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == CodeMod) {
                        this.BBI_Imprimer.Visibility = (Autorisations.Rows[i]["Imprimer"].ToString() == "1") ? BarItemVisibility.Always : BarItemVisibility.Never;
                        // Later rows with the same Code_Mod are ignored.
                        break;
                    }
                }
            }
            catch (Exception Ex) {
                this.MSOutils.MessagePanelControl(this.PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
    }
}
