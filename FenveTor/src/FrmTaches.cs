/*
 * Shows and edits a task list held in the Taches table, limited to rows with Code_Tache up to 100.
 * The constructor first reads the session and the Allow_Tache_All setting in AutorisationsLocal,
 * then loads the grid in InitialiserData; this order matters because the load query depends on
 * those fields. Saving is deferred: a valid row edit enables a 1 ms timer, and its tick runs
 * Update_Taches, which walks the grid and sends an UPDATE or INSERT per changed row. Deleting goes
 * to the database first and then to the grid, and printing shows a preview of the grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrintingLinks;

namespace FenveTor
{
    /// <summary>
    /// Summary description for FrmTaches.
    /// </summary>
    public class FrmTaches : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Designer container that owns the bar manager, printing system and timer; Dispose
        /// releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.PanelControl PanelControl;
        private DevExpress.XtraGrid.GridControl GC_Taches;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarManager XPBarManager;
        private DevExpress.XtraBars.Bar Bar_Status;
        private DevExpress.XtraBars.BarButtonItem BBI_Imprimer;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraPrinting.PrintingSystem PrintingSystem;
        private DevExpress.XtraEditors.TextEdit txt_Focus;
        private DevExpress.XtraBars.BarButtonItem BBI_Actualiser;
        private System.Windows.Forms.Timer Time_Tache;
        private DevExpress.XtraBars.BarButtonItem BBI_Supprimer;

        /// <summary>
        /// Data access helper; its read and write calls return an error text that is empty on
        /// success.
        /// </summary>
        ClsAccess MSAccess = new ClsAccess();
        /// <summary>
        /// Writes help, information and error messages into PanelControl; every catch block in the
        /// form reports through it.
        /// </summary>
        ClsOutils MSOutils = new ClsOutils();

        /// <summary>
        /// Filled from the first row of the authorization table in AutorisationsLocal.
        /// </summary>
        private bool IsAdmin = false;
        private bool Allow_Tache_All = false;
        /// <summary>
        /// User code of the session; used to filter the query, as the default for new rows and in
        /// each INSERT.
        /// </summary>
        private string Code_Session;
        private string Nom_Session;

        DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Text_Message = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit Text_Heure = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit Text_Observation = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
        /// <summary>
        /// Attached to Objet_Tache in InitialiserData; with RowAutoHeight it lets long task text
        /// wrap over several lines.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Memo_Note = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();

        /// <summary>
        /// Wait dialog shown while loading; the second one is shown while saving.
        /// </summary>
        TutorialFormBase FrmWaitDialog = new TutorialFormBase();
        TutorialFormBase FrmSaveDialog = new TutorialFormBase();
        /// <summary>
        /// Shared result of the last database call; an empty string means success.
        /// </summary>
        string Message_Erreur = "";

        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cbo_Rayons = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();

        /// <summary>
        /// The call order matters: the help text goes first, then the session and parameters, then
        /// the data load, since the query uses Code_Session and Allow_Tache_All.
        /// </summary>
        public FrmTaches(DataTable Table_Autorisations)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            Message_Help();
            AutorisationsLocal(Table_Autorisations);
            InitialiserData();
            // Puts focus on the auto-filter row, so typing filters the list at once rather than
            // editing a task.
            gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Désigner généré du composant
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			this.PanelControl = new DevExpress.XtraEditors.PanelControl();
			this.GC_Taches = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.XPBarManager = new DevExpress.XtraBars.BarManager(this.components);
			this.Bar_Status = new DevExpress.XtraBars.Bar();
			this.BBI_Imprimer = new DevExpress.XtraBars.BarButtonItem();
			this.BBI_Actualiser = new DevExpress.XtraBars.BarButtonItem();
			this.BBI_Supprimer = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.PrintingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
			this.txt_Focus = new DevExpress.XtraEditors.TextEdit();
			this.Time_Tache = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.PanelControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GC_Taches)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.XPBarManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Focus.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// PanelControl
			// 
			this.PanelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PanelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PanelControl.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
			this.PanelControl.Appearance.Options.UseFont = true;
			this.PanelControl.Appearance.Options.UseForeColor = true;
			this.PanelControl.Appearance.Options.UseTextOptions = true;
			this.PanelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.PanelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.PanelControl.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.PanelControl.Location = new System.Drawing.Point(10, 8);
			this.PanelControl.Name = "PanelControl";
			this.PanelControl.Size = new System.Drawing.Size(809, 32);
			this.PanelControl.TabIndex = 31;
			// 
			// GC_Taches
			// 
			this.GC_Taches.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GC_Taches.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)), true);
			this.GC_Taches.Location = new System.Drawing.Point(10, 47);
			this.GC_Taches.MainView = this.gridView1;
			this.GC_Taches.Name = "GC_Taches";
			this.GC_Taches.ShowOnlyPredefinedDetails = true;
			this.GC_Taches.Size = new System.Drawing.Size(809, 520);
			this.GC_Taches.TabIndex = 30;
			this.GC_Taches.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									 this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FloralWhite;
			this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
			this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.gridView1.GridControl = this.GC_Taches;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsMenu.EnableColumnMenu = false;
			this.gridView1.OptionsMenu.EnableFooterMenu = false;
			this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsView.EnableAppearanceOddRow = true;
			this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
			this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
			this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
			this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
			// 
			// XPBarManager
			// 
			this.XPBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
																					   this.Bar_Status});
			this.XPBarManager.DockControls.Add(this.barDockControlTop);
			this.XPBarManager.DockControls.Add(this.barDockControlBottom);
			this.XPBarManager.DockControls.Add(this.barDockControlLeft);
			this.XPBarManager.DockControls.Add(this.barDockControlRight);
			this.XPBarManager.Form = this;
			this.XPBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
																				   this.BBI_Imprimer,
																				   this.BBI_Actualiser,
																				   this.BBI_Supprimer});
			this.XPBarManager.MaxItemId = 8;
			this.XPBarManager.StatusBar = this.Bar_Status;
			// 
			// Bar_Status
			// 
			this.Bar_Status.BarName = "Status bar";
			this.Bar_Status.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.Bar_Status.DockCol = 0;
			this.Bar_Status.DockRow = 0;
			this.Bar_Status.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.Bar_Status.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																									new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Imprimer, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
																									new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Actualiser, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
																									new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Supprimer, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
			this.BBI_Imprimer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Imprimer_ItemClick);
			// 
			// BBI_Actualiser
			// 
			this.BBI_Actualiser.Glyph = FenveTor.Properties.Resources.Refresh_32;
			this.BBI_Actualiser.Id = 4;
			this.BBI_Actualiser.Name = "BBI_Actualiser";
			toolTipTitleItem2.Text = "Actualiser";
			superToolTip2.Items.Add(toolTipTitleItem2);
			this.BBI_Actualiser.SuperTip = superToolTip2;
			this.BBI_Actualiser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Actualiser_ItemClick);
			// 
			// BBI_Supprimer
			// 
			this.BBI_Supprimer.Glyph = FenveTor.Properties.Resources.Delete_32;
			this.BBI_Supprimer.Id = 7;
			this.BBI_Supprimer.Name = "BBI_Supprimer";
			this.BBI_Supprimer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Supprimer_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(827, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 579);
			this.barDockControlBottom.Size = new System.Drawing.Size(827, 42);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 579);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(827, 0);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 579);
			// 
			// txt_Focus
			// 
			this.txt_Focus.Location = new System.Drawing.Point(-1000, 441);
			this.txt_Focus.MenuManager = this.XPBarManager;
			this.txt_Focus.Name = "txt_Focus";
			this.txt_Focus.Size = new System.Drawing.Size(100, 20);
			this.txt_Focus.TabIndex = 41;
			// 
			// Time_Tache
			// 
			this.Time_Tache.Interval = 1;
			this.Time_Tache.Tick += new System.EventHandler(this.Time_Tache_Tick);
			// 
			// FrmTaches
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(827, 621);
			this.Controls.Add(this.txt_Focus);
			this.Controls.Add(this.GC_Taches);
			this.Controls.Add(this.PanelControl);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmTaches";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.FrmTaches_Load);
			((System.ComponentModel.ISupportInitialize)(this.PanelControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GC_Taches)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.XPBarManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Focus.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

        #region Form Layout & Data

        /// <summary>
        /// Reapplies the column widths after the form is shown, then starts the save timer; with
        /// nothing edited, the first tick sends no statements.
        /// </summary>
        private void FrmTaches_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.gridView1.Columns["Finish_Tache"].Width = 40;
                this.gridView1.Columns["Date_Tache"].Width = 55;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // Placed in finally so the timer starts even when a column lookup fails because no
                // data was bound.
                Time_Tache.Enabled = true;
            }

        }

        private void Message_Help()
        {
            try
            {
                string Message_Erreur = "Liste des tâches.";
                MSOutils.MessagePanelControl(this.PanelControl, Message_Erreur, OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Rebuilds the grid from the database; it is called at start, on refresh and after any
        /// save that inserted rows.
        /// </summary>
        private void InitialiserData()
        {
            try
            {
                DataTable Table_Data = new DataTable();
                string Requete_SQL = "";
                // Unbinding and clearing the columns lets the grid regenerate them from the new
                // table's schema.
                GC_Taches.DataSource = null;
                gridView1.Columns.Clear();

                FrmWaitDialog.CreateWaitDialog("Tâches");

                // With Allow_Tache_All set, tasks of every session are listed; otherwise only
                // those whose Code_Session matches the current user, with the code placed in the
                // SQL unquoted.
                if (Allow_Tache_All)
                {
                    Requete_SQL = "SELECT * FROM Taches WHERE Code_Tache <= 100 ORDER BY Date_Tache DESC";
                }
                else
                {
                    Requete_SQL = "SELECT * FROM Taches WHERE Code_Tache <= 100 AND Code_Session = " + Code_Session + " ORDER BY Date_Tache DESC";
                }

                // Table_Data is filled through the ref argument; captions, editors and the summary
                // below are applied only when the read succeeded.
                Message_Erreur = MSAccess.LireDonnees(Requete_SQL, CommandType.Text, ref Table_Data);
                if (Message_Erreur == "")
                {
                    GC_Taches.DataSource = Table_Data;
                    gridView1.Columns["Finish_Tache"].Caption = "Terminée";
                    gridView1.Columns["Objet_Tache"].Caption = "Objet";
                    gridView1.Columns["Date_Tache"].Caption = "Echéance";
                    gridView1.Columns["Finish_Tache"].Caption = "Terminée";
                    gridView1.Columns["Code_Tache"].Visible = false;
                    gridView1.Columns["Code_Session"].Visible = false;

                    gridView1.Columns["Objet_Tache"].ColumnEdit = Memo_Note;

                    gridView1.Columns["Finish_Tache"].Width = 40;
                    gridView1.Columns["Date_Tache"].Width = 55;

                    gridView1.OptionsView.ShowFooter = true;
                    // Count summary for the footer; with 12 rows shown it reads "Nbr: 12".
                    gridView1.Columns["Finish_Tache"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridView1.Columns["Finish_Tache"].SummaryItem.FieldName = "Finish_Tache";
                    gridView1.Columns["Finish_Tache"].SummaryItem.DisplayFormat = "Nbr: {0}";

                    gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                    gridView1.OptionsView.RowAutoHeight = true;
                }
                else
                {
                    MSOutils.MessagePanelControl(this.PanelControl, Message_Erreur, OKPanelImage.Error);
                }

            }

            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // Closes the wait dialog whether the load succeeded or threw.
                FrmWaitDialog.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Blocks a row whose Objet is empty and keeps it open with the column error shown; a valid
        /// row only enables the timer, so the save runs on the next tick after the grid has
        /// committed the row.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Columns.GridColumn colTache = view.Columns["Objet_Tache"];
                view.ClearColumnErrors();
                // A DBNull cell converts to "", so a missing Objet is rejected the same way as an
                // empty one.
                if (view.GetRowCellValue(e.RowHandle, colTache).ToString() == "")
                {
                    e.Valid = false;
                    view.SetColumnError(colTache, "Veuillez saisir [Objet]");
                    return;
                }
                Time_Tache.Enabled = true;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Defaults for a row started in the new-item row: not finished, and owned by the current
        /// session so that it passes the session filter on reload.
        /// </summary>
        private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            try
            {
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Finish_Tache"], false);
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Code_Session"], Code_Session);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Builds a print link over the grid and opens a preview; the three header entries fill the
        /// left, centre and right slots with the title, nothing and today's long date.
        /// </summary>
        private void BBI_Imprimer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintableComponentLink Printlink = new PrintableComponentLink(this.PrintingSystem);
                Printlink.Component = this.GC_Taches;
                DevExpress.XtraPrinting.PageHeaderFooter phf = Printlink.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;
                phf.Header.Content.Clear();
                phf.Header.Content.AddRange(new string[] { "Tâches", "", DateTime.Now.ToLongDateString() });
                phf.Header.LineAlignment = BrickAlignment.Center;
                Printlink.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Sends the grid's pending changes to the database, one statement per changed row; the
        /// Unchanged rows are skipped.
        /// </summary>
        private void Update_Taches()
        {
            try
            {
                // Enregistrer la saisie précédente
                txt_Focus.Focus();
                FrmSaveDialog.CreateSaveDialog("Tâches");

                // Paired with CloseBaseDonnees in the finally block, so the helper is closed even
                // when a statement fails.
                MSAccess.SelectBaseDonnees();

                bool Modif_Data = false;
                bool Ajout_Data = false;

                string Code_Tache;
                string Objet_Tache;
                string Date_Tache;
                string Finish_Tache;

                // Walks the view's row handles from 0 to RowCount - 1 and reads each cell by field
                // name.
                for (int i = 0; i < gridView1.RowCount; i++)
                {

                    // Doubles single quotes so the text stays a valid SQL literal: l'appel becomes
                    // l''appel.
                    Objet_Tache = gridView1.GetRowCellValue(i, "Objet_Tache").ToString().Replace("'", "''");
                    Date_Tache = gridView1.GetRowCellValue(i, "Date_Tache").ToString();
                    // A boolean cell gives the text True or False, which goes into the SQL as it
                    // is.
                    Finish_Tache = gridView1.GetRowCellValue(i, "Finish_Tache").ToString();

                    // An empty date is sent as the keyword NULL; any other date is wrapped in
                    // quotes.
                    Date_Tache = (Date_Tache == "" ? "NULL" : "'" + Date_Tache + "'");

                    // The state of the underlying DataRow decides between UPDATE and INSERT.
                    DataRow DR = gridView1.GetDataRow(i);
                    if (DR.RowState == DataRowState.Modified)
                    {
                        Code_Tache = gridView1.GetRowCellValue(i, "Code_Tache").ToString();
                        Message_Erreur = MSAccess.MAJDonnees2("UPDATE Taches SET Objet_Tache = '" + Objet_Tache + "' , Date_Tache = " + Date_Tache + " , Finish_Tache = " + Finish_Tache + " WHERE Code_Tache = " + Code_Tache, CommandType.Text);
                        if (Message_Erreur != "")
                        {
                            MSOutils.MessagePanelControl(this.PanelControl, Message_Erreur, OKPanelImage.Error);
                            // On failure the loop stops at once; if rows were already inserted,
                            // the grid is reloaded first so that it shows them.
                            if (Ajout_Data == true) InitialiserData();
                            return;
                        }
                        Modif_Data = true;
                    }
                    else if (DR.RowState == DataRowState.Added)
                    {
                        Message_Erreur = MSAccess.MAJDonnees2("INSERT INTO Taches ( Objet_Tache, Date_Tache, Finish_Tache, Code_Session ) VALUES ( " +
                                                                "'" + Objet_Tache + "' , " +
                                                                Date_Tache + " , " +
                                                                Finish_Tache + " , " +
                                                                Code_Session + ")", CommandType.Text);
                        if (Message_Erreur != "")
                        {
                            MSOutils.MessagePanelControl(this.PanelControl, Message_Erreur, OKPanelImage.Error);
                            if (Ajout_Data == true) InitialiserData();
                            return;
                        }
                        Modif_Data = true;

                        // The INSERT leaves Code_Tache to the database, so a later reload is
                        // needed to give the new rows their keys.
                        Ajout_Data = true;
                    }
                }
                // The reload also replaces the table, which resets every row state to Unchanged.
                if (Ajout_Data == true)
                {
                    InitialiserData();
                }
                if (Modif_Data == true)
                {
                    MSOutils.MessagePanelControl(this.PanelControl, "Mise à jour des données avec succès", OKPanelImage.Information);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                MSAccess.CloseBaseDonnees();
                FrmSaveDialog.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Resets the help text and reloads from the database, replacing the grid's current table.
        /// </summary>
        private void BBI_Actualiser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Message_Help();
                InitialiserData();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Disabling the timer first makes each tick a single save; ValidateRow or Load enables it
        /// again.
        /// </summary>
        private void Time_Tache_Tick(object sender, System.EventArgs e)
        {
            try
            {
                Time_Tache.Enabled = false;
                Update_Taches();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Paints every cell of a row by the display text of its Finish_Tache cell; this overrides
        /// the odd-row colour set in the designer.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // Before any data is bound the column does not exist, so no styling is applied.
                if (View.Columns["Finish_Tache"] == null) return;
                string Tache = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Finish_Tache"]);
                if (Tache == "Coché")
                {
                    e.Appearance.BackColor = Color.FloralWhite;
                    e.Appearance.ForeColor = Color.Black;
                }
                else
                {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.Black;
                }

            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }

        }



        #endregion

        /// <summary>
        /// Deletes the focused task from the database after the user confirms, and removes it from
        /// the grid only if the delete succeeded.
        /// </summary>
        private void BBI_Supprimer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Negative handles, such as the filter row or the new-item row, have no stored
                // task to delete.
                if (gridView1.FocusedRowHandle < 0) return;

                if (MessageBox.Show("Etes-vous sûre de vouloir supprimer cette ligne ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;

                string Code_Tache = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Code_Tache").ToString();

                // The same Code_Tache limit as the load query, so only rows in the listed range
                // can be removed.
                Message_Erreur = MSAccess.MAJDonnees("DELETE FROM Taches WHERE Code_Tache <= 100 AND Code_Tache = " + Code_Tache, CommandType.Text);
                if (Message_Erreur == "")
                {
                    gridView1.DeleteRow(gridView1.FocusedRowHandle);
                }
                else MSOutils.MessagePanelControl(this.PanelControl, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads row Id 1 of Parametres and the first row of the authorization table; if the read
        /// fails, the fields keep their defaults.
        /// </summary>
        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                DataTable Table_Parametres = new DataTable();
                Message_Erreur = MSAccess.LireDonnees("SELECT * FROM Parametres WHERE Id = 1", CommandType.Text, ref Table_Parametres);
                if (Message_Erreur == "")
                {
                    // Convert.ToBoolean accepts only the text True or False, ignoring case; any
                    // other value throws, and the catch below leaves the fields after it unset.
                    Allow_Tache_All = Convert.ToBoolean(Table_Parametres.Rows[0]["Allow_Tache_All"].ToString());
                    Code_Session = Autorisations.Rows[0]["Code_User"].ToString();
                    Nom_Session = Autorisations.Rows[0]["Nom_Session"].ToString();
                    IsAdmin = Convert.ToBoolean(Autorisations.Rows[0]["IsAdmin"].ToString());
                }
                else MSOutils.MessagePanelControl(this.PanelControl, Message_Erreur, OKPanelImage.Error);

            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
    }
}
