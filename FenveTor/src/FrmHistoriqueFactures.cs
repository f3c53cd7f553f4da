/*
 * Shows the suppliers that have invoices in a chosen date range, read only. Each supplier row
 * expands to list those invoices, and the result can be printed. The constructor sets the help
 * message, applies permissions, sets the range to the current calendar year and loads the data.
 * Search reads the range from the two date editors and reloads; refresh reloads with the range
 * last applied. Loading links two tables on Code_Four in a DataSet and binds the grid through that
 * relation, and invoice columns are set up when a row expands. Errors go to the message panel
 * instead of being thrown.
 */
using System;
using System.Collections.Generic;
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
    /// History of the supplier invoices and their payments (Factures) of a date range, read only:
    /// one row per supplier (Req_Factures) with its invoices of the range as detail
    /// (Req_Factures_Ext), as on the Factures page (FrmReglementFour).
    /// </summary>
    public partial class FrmHistoriqueFactures : UserControl
    {
        #region Déclarations

        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();
        private TutorialFormBase FrmWaitDialog = new TutorialFormBase();

        /// <summary>
        /// The range used by the invoice query and the print header. It is set to the current year
        /// at start and replaced only by the search button, so refresh keeps it even if the editors
        /// were changed.
        /// </summary>
        private DateTime DateDebut;
        private DateTime DateFin;
        /// <summary>
        /// Read from the first permissions row; it decides whether the Session column of invoice
        /// rows is shown.
        /// </summary>
        private bool IsAdmin;
        /// <summary>
        /// Holds the result of each read; an empty string means the read succeeded.
        /// </summary>
        private string Message_Erreur = "";

        #endregion

        #region Constructeur

        /// <summary>
        /// The order matters: InitialiserData must set the dates before ChargerFactures queries
        /// with them.
        /// </summary>
        public FrmHistoriqueFactures(DataTable Table_Autorisations)
        {
            InitializeComponent();
            Message_Help();
            AutorisationsLocal(Table_Autorisations);
            InitialiserData();
            ChargerFactures();
        }

        #endregion

        #region Fonctions

        private void Message_Help()
        {
            try
            {
                string Message = "Historique des factures des fournisseurs.";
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
                // The default range covers the whole current year, from 1 January to 31 December.
                // The editors show the same dates, so a search without changes keeps it.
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

        private void ChargerFactures()
        {
            DataTable Table_Factures = new DataTable();
            DataTable Table_FacturesExt = new DataTable();
            DataSet MyDataSet = new DataSet();

            try
            {
                FrmWaitDialog.CreateWaitDialog("Historique des factures");
                // Clearing both views' columns lets the grid build columns again from the new
                // tables. The column settings below and on expansion look columns up by name.
                gridView1.Columns.Clear();
                gridView2.Columns.Clear();

                // Suppliers are read with no date filter; those without an invoice in the range
                // are dropped further down.
                Message_Erreur = MSAccess.LireDonnees("SELECT * FROM Req_Factures", CommandType.Text, ref Table_Factures);
                // An early return still runs the finally block, so the wait dialog closes.
                if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return; }

                // The upper bound is the day after DateFin and is exclusive, so the whole last day
                // counts. An invoice at 18:00 on the DateFin day is kept; one at midnight the next
                // day is not. Invoices come newest first.
                Message_Erreur = MSAccess.LireDonnees("SELECT * FROM Req_Factures_Ext WHERE [Date] >= ? AND [Date] < ? ORDER BY [Date] DESC", CommandType.Text, ref Table_FacturesExt,
                    new OleDbParameter("DateDebut", DateDebut.Date),
                    new OleDbParameter("DateFin", DateFin.Date.AddDays(1)));
                if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return; }

                MyDataSet.Tables.Add(Table_Factures);
                MyDataSet.Tables.Add(Table_FacturesExt);
                // The relation named Extension links each supplier to its invoices on Code_Four.
                // The false argument creates no constraints, so an invoice with no matching
                // supplier does not make the add fail.
                MyDataSet.Relations.Add("Extension", Table_Factures.Columns["Code_Four"], Table_FacturesExt.Columns["Code_Four"], false);

                // Only the suppliers with an invoice in the range are listed.
                List<DataRow> Sans_Factures = new List<DataRow>();
                // Rows are gathered first and removed in a second loop, because removing from Rows
                // while enumerating it would throw.
                foreach (DataRow Row in Table_Factures.Rows)
                {
                    // A supplier is kept only if an invoice of the range points to it; a supplier
                    // whose invoices all fall before DateDebut disappears.
                    if (Row.GetChildRows("Extension").Length == 0)
                        Sans_Factures.Add(Row);
                }
                foreach (DataRow Row in Sans_Factures)
                    Table_Factures.Rows.Remove(Row);

                // Binding through a DataViewManager view lets the grid find the Extension relation
                // and offer each supplier row as expandable.
                DataViewManager Manager = new DataViewManager(MyDataSet);
                GC_Historique.DataSource = Manager.CreateDataView(Table_Factures);

                // These columns stay in the data and are only hidden from the master grid.
                gridView1.Columns["Code_Four"].Visible = false;
                gridView1.Columns["Cacher_Four"].Visible = false;
                gridView1.Columns["Prix_Cmd"].Visible = false;
                gridView1.Columns["Solde_Four"].Visible = false;
                gridView1.Columns["Regler"].Visible = false;
                // Solde shows two decimals and is right aligned: 1234.5 appears as 1234.50.
                gridView1.Columns["Solde"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridView1.Columns["Solde"].DisplayFormat.FormatString = "0.00";
                gridView1.Columns["Solde"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                gridView1.BestFitColumns();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // Runs on success, early return or exception alike, closing the wait dialog opened
                // above.
                FrmWaitDialog.CloseWaitDialog();
            }
        }

        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                // The admin flag comes from the first row only. An empty table throws here, and
                // the error goes to the panel before any button is set.
                IsAdmin = Convert.ToBoolean(Autorisations.Rows[0]["IsAdmin"].ToString());
                // Printing stays hidden unless a permissions row for this page grants it.
                BBI_Imprimer.Visibility = BarItemVisibility.Never;

                string Code_Mod = StringEnum.GetStringValue(OKCodeModForm.H_Facture).ToString();
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    // The first row whose Code_Mod matches this page decides, and Imprimer must be
                    // exactly "1" to show the button.
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod)
                    {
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

        /// <summary>
        /// A detail view exists only once its row is expanded, so its columns are set up here on
        /// each expansion rather than once at load. Level 0 is the Extension relation.
        /// </summary>
        private void gridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            try
            {
                GridView View = sender as GridView;
                GridView detailView = View.GetDetailView(e.RowHandle, 0) as GridView;

                detailView.Columns["MR_Four"].Visible = false;
                detailView.Columns["Code_Reg"].Visible = false;
                detailView.Columns["Code_Banque"].Visible = false;
                detailView.Columns["Code_Four"].Visible = false;
                detailView.Columns["Valider"].Visible = false;
                detailView.Columns["OldNet"].Visible = false;
                // Only admins see the Session column.
                detailView.Columns["Session"].Visible = IsAdmin;
                detailView.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);

                // The footer shows the number of invoices (a count on Date) and the total Net. For
                // example, nets of 100 and 50.5 display as 150.50.
                detailView.OptionsView.ShowFooter = true;
                detailView.Columns["Date"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                detailView.Columns["Date"].SummaryItem.FieldName = "Date";
                detailView.Columns["Date"].SummaryItem.DisplayFormat = "{0}";
                detailView.Columns["Net"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                detailView.Columns["Net"].SummaryItem.FieldName = "Net";
                detailView.Columns["Net"].SummaryItem.DisplayFormat = "{0:#0.00}";
                detailView.Columns["Montant"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                detailView.Columns["Remise"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                detailView.Columns["Net"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                detailView.BestFitColumns();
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
                // The editors are read only here. A cleared editor gives null, which
                // Convert.ToDateTime turns into DateTime.MinValue.
                DateDebut = Convert.ToDateTime(txtDateDebut.EditValue);
                DateFin = Convert.ToDateTime(txtDateFin.EditValue);
                // The help message is reset first so an earlier error does not stay shown after a
                // successful reload.
                Message_Help();
                ChargerFactures();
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
                // Reloads with the range last applied, not with what the editors now show.
                Message_Help();
                ChargerFactures();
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
                // Rows are expanded and PrintDetails is turned on so the invoices appear under
                // each supplier in the preview. They are collapsed again once the preview dialog
                // returns.
                MSOutils.ExpandAllDetails(gridView1, 0);
                gridView1.OptionsPrint.PrintDetails = true;
                // The link prints through the PrintingSystem component placed on the control.
                PrintableComponentLink Link = new PrintableComponentLink(PrintingSystem);
                Link.Component = GC_Historique;
                PageHeaderFooter Phf = Link.PageHeaderFooter as PageHeaderFooter;
                Phf.Header.Content.Clear();
                // The header has three parts: the title, the applied range in dd/MM/yyyy form, and
                // today's long date.
                Phf.Header.Content.AddRange(new string[] { "Historique des factures", DateDebut.ToString("dd/MM/yyyy") + " - " + DateFin.ToString("dd/MM/yyyy"), DateTime.Now.ToLongDateString() });
                Phf.Header.LineAlignment = BrickAlignment.Center;
                Link.ShowPreviewDialog();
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
