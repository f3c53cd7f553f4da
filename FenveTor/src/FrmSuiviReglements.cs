/*
 * A user control that lists payment records which are not yet confirmed, lets permitted users tick
 * them as confirmed or declarable, and writes those choices back to the database. The constructor
 * runs in a fixed order. AutorisationsLocal must run before Charger_Reglements because the loader
 * reads IsAdmin to decide which columns are shown. Charger_Reglements fills the grid from a query.
 * The save handler walks the grid rows, works out the state and deposit date of each row, sends
 * one UPDATE per confirmed modified row, then reloads. Each loader and handler reports failures as
 * text in PanelControl instead of letting them escape.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;

namespace FenveTor
{
    public class FrmSuiviReglements : UserControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl GC_Reglements;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl PanelControl;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem BBI_Enregistrer;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem BBI_Imprimer;
        private DevExpress.XtraBars.BarButtonItem BBI_Actualiser;
        private DevExpress.XtraBars.BarButtonItem BBI_SelectALL;
        private DevExpress.XtraBars.BarButtonItem BBI_UnSelectALL;
        private DevExpress.XtraPrinting.PrintingSystem PrintingSystem;
        private DevExpress.XtraEditors.TextEdit txt_Focus;

        /// <summary>
        /// Data-access helper whose read and update calls return an error string, where an empty
        /// string means success.
        /// </summary>
        ClsAccess MSAccess = new ClsAccess();
        ClsOutils MSOutils = new ClsOutils();
        /// <summary>
        /// Shared between the loader and the save handler; any non-empty value is turned into an
        /// exception so the catch block shows it in the panel.
        /// </summary>
        string Message_Erreur = "";
        DataTable Table_Options = new DataTable();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Text_Montant = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit cbo_Confirmer = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cbo_Banques = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cbo_ModeReg = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cbo_EtatPaiement = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();

        /// <summary>
        /// Separate dialog objects for loading and saving, each opened and closed around one
        /// operation.
        /// </summary>
        TutorialFormBase FrmWaitDialog = new TutorialFormBase();
        TutorialFormBase FrmSaveDialog = new TutorialFormBase();

        /// <summary>
        /// True only when an authorisation row matches this module's code with Modifier equal to
        /// "1"; without it the save handler does nothing.
        /// </summary>
        private bool AllowEdit;
        /// <summary>
        /// Taken from the first authorisation row; it shows or hides the admin-only columns and the
        /// select/unselect buttons.
        /// </summary>
        private bool IsAdmin;
        /// <summary>
        /// Taken from the first authorisation row.
        /// </summary>
        private string Code_User;


        /// <summary>
        /// Authorisations are applied before loading so that IsAdmin is already set when the column
        /// visibility is chosen.
        /// </summary>
        public FrmSuiviReglements(DataTable Table_Autorisations)
        {
            InitializeComponent();
            Message_Help();
            this.AutorisationsLocal(Table_Autorisations);

            this.InitialiserData();
            this.Charger_Reglements();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txt_Focus sits at (-1000, -1000), outside the visible area, so the save handler can move
        /// focus onto it and end any grid edit without the user seeing a field.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.GC_Reglements = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.BBI_Imprimer = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Actualiser = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_SelectALL = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_UnSelectALL = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Enregistrer = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrintingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.txt_Focus = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Reglements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Focus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GC_Reglements
            // 
            this.GC_Reglements.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_Reglements.Location = new System.Drawing.Point(13, 53);
            this.GC_Reglements.MainView = this.gridView1;
            this.GC_Reglements.Name = "GC_Reglements";
            this.GC_Reglements.ShowOnlyPredefinedDetails = true;
            this.GC_Reglements.Size = new System.Drawing.Size(708, 408);
            this.GC_Reglements.TabIndex = 2;
            this.GC_Reglements.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FloralWhite;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.GC_Reglements;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // PanelControl
            // 
            this.PanelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelControl.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.PanelControl.Appearance.Options.UseFont = true;
            this.PanelControl.Appearance.Options.UseForeColor = true;
            this.PanelControl.Appearance.Options.UseTextOptions = true;
            this.PanelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PanelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.PanelControl.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.PanelControl.Location = new System.Drawing.Point(13, 12);
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new System.Drawing.Size(708, 32);
            this.PanelControl.TabIndex = 33;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BBI_Enregistrer,
            this.BBI_Imprimer,
            this.BBI_Actualiser,
            this.BBI_SelectALL,
            this.BBI_UnSelectALL});
            this.barManager1.MaxItemId = 5;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Imprimer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Actualiser, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_SelectALL, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_UnSelectALL, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Enregistrer, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // BBI_Imprimer
            // 
            this.BBI_Imprimer.Glyph = global::FenveTor.Properties.Resources.Print_32;
            this.BBI_Imprimer.Id = 1;
            this.BBI_Imprimer.Name = "BBI_Imprimer";
            toolTipTitleItem1.Text = "Imprimer";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.BBI_Imprimer.SuperTip = superToolTip1;
            this.BBI_Imprimer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Imprimer_ItemClick);
            // 
            // BBI_Actualiser
            // 
            this.BBI_Actualiser.Glyph = global::FenveTor.Properties.Resources.Refresh_32;
            this.BBI_Actualiser.Id = 2;
            this.BBI_Actualiser.Name = "BBI_Actualiser";
            toolTipTitleItem2.Text = "Actualiser";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.BBI_Actualiser.SuperTip = superToolTip2;
            this.BBI_Actualiser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Actualiser_ItemClick);
            // 
            // BBI_SelectALL
            // 
            this.BBI_SelectALL.Glyph = global::FenveTor.Properties.Resources.Select_32;
            this.BBI_SelectALL.Id = 3;
            this.BBI_SelectALL.Name = "BBI_SelectALL";
            toolTipTitleItem3.Text = "Tout sélectionner";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.BBI_SelectALL.SuperTip = superToolTip3;
            this.BBI_SelectALL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_SelectALL_ItemClick);
            // 
            // BBI_UnSelectALL
            // 
            this.BBI_UnSelectALL.Glyph = global::FenveTor.Properties.Resources.UnSelect_32;
            this.BBI_UnSelectALL.Id = 4;
            this.BBI_UnSelectALL.Name = "BBI_UnSelectALL";
            superToolTip4.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem4.Text = "Tout déselectionner";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.BBI_UnSelectALL.SuperTip = superToolTip4;
            this.BBI_UnSelectALL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_UnSelectALL_ItemClick);
            // 
            // BBI_Enregistrer
            // 
            this.BBI_Enregistrer.Glyph = global::FenveTor.Properties.Resources.Save_32;
            this.BBI_Enregistrer.Id = 0;
            this.BBI_Enregistrer.Name = "BBI_Enregistrer";
            toolTipTitleItem5.Text = "Enregistrer";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.BBI_Enregistrer.SuperTip = superToolTip5;
            this.BBI_Enregistrer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Enregistrer_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(733, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 469);
            this.barDockControlBottom.Size = new System.Drawing.Size(733, 42);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 469);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(733, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 469);
            // 
            // txt_Focus
            // 
            this.txt_Focus.Location = new System.Drawing.Point(-1000, -1000);
            this.txt_Focus.MenuManager = this.barManager1;
            this.txt_Focus.Name = "txt_Focus";
            this.txt_Focus.Size = new System.Drawing.Size(100, 20);
            this.txt_Focus.TabIndex = 38;
            // 
            // FrmConfirmerReglements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txt_Focus);
            this.Controls.Add(this.PanelControl);
            this.Controls.Add(this.GC_Reglements);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmConfirmerReglements";
            this.Size = new System.Drawing.Size(733, 511);
            ((System.ComponentModel.ISupportInitialize)(this.GC_Reglements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Focus.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Also called by the refresh handler to replace any earlier error or success message with
        /// the help text.
        /// </summary>
        private void Message_Help()
        {
            try
            {
                string Message_Aide = "Liste des Règlements à confirmer";
                MSOutils.MessagePanelControl(this.PanelControl, Message_Aide, OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        /// <summary>
        /// The mask "#######0" accepts digits only, so the value is a whole number with at least
        /// one digit.
        /// </summary>
        private void InitialiserData()
        {
            try
            {
                DataTable Table_Lpu = new DataTable();

                Text_Montant.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                Text_Montant.Mask.EditMask = "#######0";
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        private void Charger_Reglements()
        {
            try
            {
                DataTable Table_Reglements = new DataTable();
                // Columns are cleared so they are regenerated from the new DataTable; the settings
                // below are reapplied on each load.
                gridView1.Columns.Clear();
                // Closed in the finally block, so the wait dialog goes away even when the query
                // fails.
                FrmWaitDialog.CreateWaitDialog("Règlements");

                // Returns at most 100 rows, all with Code_Reg at or below 100 and not yet
                // confirmed, with the most recent date first.
                string Requete_Sql = "SELECT TOP 100 * FROM Req_Liste_Reglements WHERE Code_Reg <= 100 AND Confirmer = False ORDER BY [Date] DESC";
                Message_Erreur = MSAccess.LireDonnees(Requete_Sql, CommandType.Text, ref Table_Reglements); if (Message_Erreur != "") { throw new ArgumentException(Message_Erreur); }

                // Binding creates one column per field of the result; every column name used below
                // must exist in that result.
                GC_Reglements.DataSource = Table_Reglements;
                gridView1.Columns["Code_Reg"].Visible = false;
                gridView1.Columns["Etat"].Visible = false;
                gridView1.Columns["Code_Patient"].Visible = false;
                gridView1.Columns["Code_Banque"].Visible = false;
                gridView1.Columns["Mode"].Visible = true;
                gridView1.Columns["Etat_Encaissement"].Visible = false;
                gridView1.Columns["Mode_Reg"].Visible = false;
                // Non-admins cannot see the Confirmer, Déclarer and Date dépôt columns, so they
                // cannot tick them.
                gridView1.Columns["Confirmer"].Visible = IsAdmin;
                gridView1.Columns["Déclarer"].Visible = IsAdmin;
                gridView1.Columns["Date dépôt"].Visible = this.IsAdmin;

                gridView1.Columns["Déclarer"].Caption = "IF";

                gridView1.Columns["Banque dépôt"].Visible = false;

                gridView1.Appearance.Row.Font = new Font("Arial", 10f, FontStyle.Regular);


                gridView1.OptionsView.ShowFooter = true;

                // The footer shows a row count under Patient and, under Montant, a sum followed by
                // "DH", e.g. amounts 200 and 350 show "550 DH".
                gridView1.Columns["Patient"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                gridView1.Columns["Patient"].SummaryItem.FieldName = "Patient";
                gridView1.Columns["Patient"].SummaryItem.DisplayFormat = "Nbr: {0}";

                gridView1.Columns["Montant"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gridView1.Columns["Montant"].SummaryItem.FieldName = "Montant";
                gridView1.Columns["Montant"].SummaryItem.DisplayFormat = "{0} DH";

                // These columns are read-only, which leaves Confirmer, Déclarer and Date dépôt as
                // the columns a user can edit.
                gridView1.Columns["Etat"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Date"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Montant"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Mode"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Banque"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Numéro"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Date prévu"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Patient"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Banque dépôt"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Déclarer"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                gridView1.Appearance.Row.Font = new Font("Arial", 10f, FontStyle.Regular);
                // Column widths are fitted after the row font is set, so the widths match the
                // Arial 10 text.
                gridView1.BestFitColumns();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                FrmWaitDialog.CloseWaitDialog();
            }
        }

        private void BBI_Imprimer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintableComponentLink PCL = new PrintableComponentLink(PrintingSystem);
                PCL.Component = GC_Reglements;
                // The header content strings fill the left, centre and right sections, giving the
                // title on the left and today's long date on the right.
                PageHeaderFooter PHF = PCL.PageHeaderFooter as PageHeaderFooter;

                PHF.Header.Content.Clear();
                PHF.Header.Content.AddRange(new string[] { "Liste des Règlements à confirmer", "", DateTime.Now.ToLongDateString() });
                PHF.Header.LineAlignment = BrickAlignment.Center;

                // The preview dialog lets the user print or export the grid as it is currently
                // filtered and sorted.
                PCL.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        private void BBI_Actualiser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Message_Help();
                // Detaching the source before reloading makes sure the grid rebinds to the fresh
                // table.
                GC_Reglements.DataSource = null;
                Charger_Reglements();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        private void BBI_Enregistrer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Moving focus off the grid ends the current cell edit, so the last change reaches
                // the DataRow before its RowState is read.
                txt_Focus.Focus(); //<<-- Pour valider la derniere ligne ajoutée;
                string Valeur = "";
                bool ConfirmerReg;
                bool DeclarableCheque;
                string EtatPaiement;
                bool SaveValid = false;
                string DateDeclaration;

                // The database is opened once for all updates and closed in the finally block.
                MSAccess.SelectBaseDonnees();

                if (AllowEdit)
                {
                    FrmSaveDialog.CreateSaveDialog("Règlements");
                    // RowCount and row indexes follow the grid view, so rows hidden by the
                    // auto-filter row are not visited.
                    for (int gridRow = 0; gridRow < gridView1.RowCount; gridRow++)
                    {
                        DataRow Row = gridView1.GetDataRow(gridRow);
                        Valeur = gridView1.GetRowCellValue(gridRow, "Code_Reg").ToString(); ;
                        // The grid values are turned into "True" or "False" text and parsed back
                        // to booleans.
                        ConfirmerReg = Convert.ToBoolean(gridView1.GetRowCellValue(gridRow, "Confirmer").ToString());
                        DeclarableCheque = Convert.ToBoolean(gridView1.GetRowCellValue(gridRow, "Déclarer").ToString());
                        string ModeReg = gridView1.GetRowCellValue(gridRow, "Mode_Reg").ToString();
                        DateDeclaration = gridView1.GetRowCellValue(gridRow, "Date dépôt").ToString();

                        // Mode_Reg "0" means paid; such a row never gets a deposit date.
                        if (ModeReg == "0")//Payé
                        { EtatPaiement = "P"; DateDeclaration = ""; }
                        else
                        {
                            EtatPaiement = "P";
                            // For other modes, a declarable row with no date gets today's date and
                            // a non-declarable row loses its date. For example, Déclarer true with
                            // an empty date gives today, and Déclarer false with a date gives "".
                            DateDeclaration = (DeclarableCheque == true) && (DateDeclaration == "") ? DateTime.Now.ToString("dd/MM/yyyy") : DateDeclaration;
                            DateDeclaration = DeclarableCheque == true ? DateDeclaration : "";
                        }

                        // The date becomes a quoted dd/MM/yyyy literal, or NULL when it is empty,
                        // ready to be placed straight into the SQL text.
                        DateDeclaration = DateDeclaration != "" ? "'" + Convert.ToDateTime(DateDeclaration).ToString("dd/MM/yyyy") + "'" : "NULL";

                        // Only rows the user changed are considered; unchanged rows send no
                        // update.
                        if (Row.RowState == DataRowState.Modified)
                        {
                            // A modified row whose Confirmer is false is skipped, so unticking a
                            // row writes nothing.
                            if (ConfirmerReg == true)
                            {
                                // The booleans are concatenated as True or False text into the
                                // statement.
                                Message_Erreur = MSAccess.MAJDonnees2("UPDATE Reglements SET Etat_Encaissement = '" + EtatPaiement + "'" +
                                                                                                ", Confirmer_Reg = " + ConfirmerReg + "" +
                                                                                                ", Declarable_Reg = " + DeclarableCheque + "" +
                                                                                                " , Date_Depot_Cheque = " + DateDeclaration +
                                                                                                " WHERE Code_Reg = " + Valeur + "", CommandType.Text);
                                // The first failed update stops the loop; updates already sent
                                // before it are not undone in this method.
                                if (Message_Erreur != "")
                                {
                                    throw new ArgumentException(Message_Erreur);
                                }
                                SaveValid = true;
                            }
                        }
                    }

                    // The message and reload happen only when at least one update was sent.
                    if (SaveValid)
                    {
                        MSOutils.MessagePanelControl(this.PanelControl, "Mise à jour des données avec succès", OKPanelImage.Information);
                        Charger_Reglements();
                    }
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
        /// Ticks Confirmer on every visible row.
        /// </summary>
        private void BBI_SelectALL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SelectALL(true);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        /// <summary>
        /// Unticks Confirmer on every visible row.
        /// </summary>
        private void BBI_UnSelectALL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SelectALL(false);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        /// <summary>
        /// Both update scopes are opened before the loop and closed in finally, so the grid redraws
        /// once rather than once per row.
        /// </summary>
        private void SelectALL(bool Valeur)
        {
            try
            {
                GC_Reglements.BeginUpdate();
                gridView1.BeginDataUpdate();

                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    // Each call edits the bound DataRow, so the changed rows are the ones the save
                    // handler later treats as modified.
                    gridView1.SetRowCellValue(i, "Confirmer", Valeur);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                gridView1.EndDataUpdate();
                GC_Reglements.EndUpdate();
            }
        }


        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                // An empty authorisation table throws here, which leaves IsAdmin and AllowEdit
                // false.
                this.Code_User = Autorisations.Rows[0]["Code_User"].ToString();
                this.IsAdmin = Convert.ToBoolean(Autorisations.Rows[0]["IsAdmin"].ToString());

                this.BBI_SelectALL.Visibility = IsAdmin ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                this.BBI_UnSelectALL.Visibility = IsAdmin ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

                // The module code that this control looks up among the user's authorisation rows.
                string Mod_Reglements = OKCodeModForm.Cabinet_SuiviReglement.GetStringValue().ToString();

                // Save and print are hidden first and shown again only by a matching authorisation
                // row.
                BBI_Enregistrer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                BBI_Imprimer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                // The first row whose Code_Mod matches decides the rights; the break ignores any
                // later duplicates.
                for (int Rows = 0; Rows < Autorisations.Rows.Count; Rows++)
                {
                    if (Autorisations.Rows[Rows]["Code_Mod"].ToString() == Mod_Reglements)
                    {
                        // Only the exact text "1" grants editing; any other value, including
                        // "True", denies it.
                        AllowEdit = Autorisations.Rows[Rows]["Modifier"].ToString() == "1" ? true : false;

                        BBI_Enregistrer.Visibility = AllowEdit ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                        BBI_Imprimer.Visibility = Autorisations.Rows[Rows]["Imprimer"].ToString() == "1" ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
    }
}
