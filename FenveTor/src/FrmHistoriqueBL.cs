/*
 * Shows the supplier delivery notes dated within a chosen range as a master grid, with each note's
 * product lines as an expandable detail level linked through a DataSet relation. The constructor
 * applies the user's rights, sets the default range to the current calendar year and runs the
 * first load. Search, refresh and closing the edit dialog all reload through ChargerBonsReception,
 * using the range held in DateDebut and DateFin. The rights table is stored so that it can be
 * passed on to the edit form. Printing expands every detail first so that the product lines appear
 * in the report.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace FenveTor
{
    /// <summary>
    /// History of the suppliers' delivery notes of a date range, each with its product lines as
    /// detail (the same queries as FrmBonLivraison). A double click opens the note in
    /// FrmBonCommand.
    /// </summary>
    public partial class FrmHistoriqueBL : UserControl
    {
        #region Déclarations

        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();
        private TutorialFormBase FrmWaitDialog = new TutorialFormBase();

        /// <summary>
        /// Kept as received so that gridView1_DoubleClick can pass the same rights on to
        /// FrmBonCommand.
        /// </summary>
        private DataTable Table_Autorisation = new DataTable();
        /// <summary>
        /// DateDebut and DateFin hold the range of the last load, not what the editors currently
        /// show, and the printed header uses them.
        /// </summary>
        private DateTime DateDebut;
        private DateTime DateFin;
        private bool AllowEdit;
        private bool IsAdmin;
        /// <summary>
        /// An empty string from LireDonnees means the read succeeded; any other value is the error
        /// text shown in the panel.
        /// </summary>
        private string Message_Erreur = "";

        #endregion

        #region Constructeur

        public FrmHistoriqueBL(DataTable Table_Autorisations)
        {
            InitializeComponent();
            Table_Autorisation = Table_Autorisations;
            // AutorisationsLocal must run before the load because ChargerBonsReception reads
            // IsAdmin to decide whether the Session column is shown. InitialiserData must also run
            // first, since the query uses the dates it sets.
            Message_Help();
            AutorisationsLocal(Table_Autorisations);
            InitialiserData();
            ChargerBonsReception();
        }

        #endregion

        #region Fonctions

        private void Message_Help()
        {
            try
            {
                string Message = "Historique des bons de livraison.";
                MSOutils.MessagePanelControl(PanelControl, Message, OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void InitialiserData()
        {
            try
            {
                // For example, a load during 2024 covers 01/01/2024 through 31/12/2024 inclusive.
                DateDebut = new DateTime(DateTime.Now.Year, 1, 1);
                DateFin = new DateTime(DateTime.Now.Year, 12, 31);
                txtDateDebut.EditValue = DateDebut;
                txtDateFin.EditValue = DateFin;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void ChargerBonsReception()
        {
            DataTable Table_Requete = new DataTable();
            DataTable Table_Requete_Ext = new DataTable();
            DataSet SS_DataTable = new DataSet();

            try
            {
                FrmWaitDialog.CreateWaitDialog("Historique des bons de livraison");
                // Clearing the columns lets the grid regenerate them from the new data source, so
                // the column setup below starts again from a fresh set on each reload.
                gridView1.Columns.Clear();
                gridView2.Columns.Clear();

                // OleDb parameters are bound by position to the ? marks, so their order must match
                // the query. The upper bound is the day after DateFin, and the comparison is
                // strict, so notes from any time on the last day are included. For example,
                // DateFin 31/12 gives [Date] < 01/01 of the next year.
                Message_Erreur = MSAccess.LireDonnees("SELECT * FROM Req_BonReception WHERE [Date] >= ? AND [Date] < ? ORDER BY [Date] DESC", CommandType.Text, ref Table_Requete,
                    new OleDbParameter("DateDebut", DateDebut.Date),
                    new OleDbParameter("DateFin", DateFin.Date.AddDays(1)));
                if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return; }

                // Every line is read with no date filter. Only lines whose Code_BonCmd matches a
                // loaded note show up under a master row.
                Message_Erreur = MSAccess.LireDonnees("SELECT * FROM Req_BonReception_Ext", CommandType.Text, ref Table_Requete_Ext);
                if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return; }

                SS_DataTable.Tables.Add(Table_Requete);
                SS_DataTable.Tables.Add(Table_Requete_Ext);
                // The lines of notes outside the range have no parent here, so the relation is
                // made without constraints. Its name matches the designer's level node.
                SS_DataTable.Relations.Add("Extension", Table_Requete.Columns["N° BC"], Table_Requete_Ext.Columns["Code_BonCmd"], false);

                // Binding through a DataViewManager view exposes the Extension relation to the
                // grid as the detail level.
                DataViewManager Manager = new DataViewManager(SS_DataTable);
                GC_Historique.DataSource = Manager.CreateDataView(Table_Requete);

                gridView1.Columns["Code_Four"].Visible = false;
                gridView1.Columns["Session"].Visible = IsAdmin;
                gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);

                gridView1.OptionsView.ShowFooter = true;
                gridView1.Columns["Prix Total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gridView1.Columns["Prix Total"].SummaryItem.FieldName = "Prix Total";
                gridView1.Columns["Prix Total"].SummaryItem.DisplayFormat = "{0}";
                gridView1.Columns["Prix Total"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // The count on Date gives the number of notes shown in the footer, for example
                // "BL: 12".
                gridView1.Columns["Date"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                gridView1.Columns["Date"].SummaryItem.FieldName = "Date";
                gridView1.Columns["Date"].SummaryItem.DisplayFormat = "BL: {0}";
                gridView1.BestFitColumns();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // Runs on the early error returns as well, so the wait dialog is always closed.
                FrmWaitDialog.CloseWaitDialog();
            }
        }

        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                // The admin flag is read from the first row only, whichever module that row
                // belongs to.
                IsAdmin = Convert.ToBoolean(Autorisations.Rows[0]["IsAdmin"].ToString());
                // Print starts hidden and AllowEdit stays false, so a user with no row for this
                // module can neither print nor open notes.
                BBI_Imprimer.Visibility = BarItemVisibility.Never;

                string Code_Mod = StringEnum.GetStringValue(OKCodeModForm.H_Bon_Livraison).ToString();
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    // Only the first row matching this module's code is applied, because of the
                    // break.
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod)
                    {
                        AllowEdit = Autorisations.Rows[i]["Modifier"].ToString() == "1";
                        BBI_Imprimer.Visibility = Autorisations.Rows[i]["Imprimer"].ToString() == "1" ? BarItemVisibility.Always : BarItemVisibility.Never;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        #endregion

        #region Evénements

        private void gridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            try
            {
                GridView View = sender as GridView;
                // Relation index 0 is the Extension level. Each expansion creates its own detail
                // view, so the columns and footer are set up again on every expansion.
                GridView detailView = View.GetDetailView(e.RowHandle, 0) as GridView;

                // These columns hide the keys and the validation flag; only product and amount
                // columns stay visible.
                detailView.Columns["Code"].Visible = false;
                detailView.Columns["Code_BonCmd"].Visible = false;
                detailView.Columns["Code_Prd"].Visible = false;
                detailView.Columns["Valider"].Visible = false;
                detailView.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);

                detailView.OptionsView.ShowFooter = true;
                detailView.Columns["Qté"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                detailView.Columns["Qté"].SummaryItem.FieldName = "Qté";
                detailView.Columns["Qté"].SummaryItem.DisplayFormat = "Qté: {0}";
                // The footer shows each note's total quantity and total PT, for example "Total:
                // 350".
                detailView.Columns["PT"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                detailView.Columns["PT"].SummaryItem.FieldName = "PT";
                detailView.Columns["PT"].SummaryItem.DisplayFormat = "Total: {0}";
                detailView.Columns["PU"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                detailView.Columns["PT"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                detailView.BestFitColumns();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Opens the focused note in FrmBonCommand (which applies its own rights) and reloads the
        /// history when it closes.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A negative handle is not a data row (the auto-filter row, for instance), so it
                // is ignored. Users without the Modifier right cannot open notes.
                if (gridView1.FocusedRowHandle < 0 || AllowEdit == false)
                    return;
                string Code_BC = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "N° BC").ToString();
                if (Code_BC == "")
                    return;

                FrmBonCommand fmBcs = new FrmBonCommand(Table_Autorisation, Code_BC);
                fmBcs.Text = " Modifier le bon livraison:";
                // The dialog is modal, so the reload below runs only after the form closes and
                // picks up any changes made in it.
                fmBcs.ShowDialog();
                fmBcs.Dispose();
                ChargerBonsReception();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void BBI_Rechercher_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The range changes only here. An empty date editor passes null to
                // Convert.ToDateTime.
                DateDebut = Convert.ToDateTime(txtDateDebut.EditValue);
                DateFin = Convert.ToDateTime(txtDateFin.EditValue);
                // Resetting the help message clears any error left in the panel by an earlier
                // load.
                Message_Help();
                ChargerBonsReception();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void BBI_Actualiser_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Reloads with the range of the last search. Dates typed in the editors but not
                // searched are not applied.
                Message_Help();
                ChargerBonsReception();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void BBI_Expand_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The 0 is the index of the Extension relation, the only detail level.
                MSOutils.ExpandAllDetails(gridView1, 0);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void BBI_Collapse_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                MSOutils.CollapseAllDetails(gridView1, 0);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void BBI_Imprimer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The details are expanded so that they are printed, and collapsed again once the
                // preview closes.
                MSOutils.ExpandAllDetails(gridView1, 0);
                gridView1.OptionsPrint.PrintDetails = true;
                // The link prints GC_Historique through the designer's PrintingSystem. With
                // PrintDetails set, the expanded product lines are printed under each note.
                PrintableComponentLink Link = new PrintableComponentLink(PrintingSystem);
                Link.Component = GC_Historique;
                PageHeaderFooter Phf = Link.PageHeaderFooter as PageHeaderFooter;
                Phf.Header.Content.Clear();
                // The three header strings are the title, the range of the last load in
                // dd/MM/yyyy, and today's long date.
                Phf.Header.Content.AddRange(new string[] { "Historique des bons de livraison", DateDebut.ToString("dd/MM/yyyy") + " - " + DateFin.ToString("dd/MM/yyyy"), DateTime.Now.ToLongDateString() });
                Phf.Header.LineAlignment = BrickAlignment.Center;
                Link.ShowPreviewDialog();
                // ShowPreviewDialog returns once the preview closes, and the grid is then
                // collapsed again. If an exception occurs earlier, the details stay expanded.
                MSOutils.CollapseAllDetails(gridView1, 0);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        #endregion
    }
}
