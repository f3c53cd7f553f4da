/*
 * Shows a bank statement for a date range in a grid, with a carried-forward opening balance and a
 * running balance label. The constructor sets the help text, applies permissions, fills the filter
 * editors with current-year defaults and loads the data. The date strings and the extra clause
 * text mChWhere are shared state: InitialiserData or the search handler write them, and
 * Charger_Balance reads them to build both queries. The filter event of the grid then keeps the
 * balance label in step with the visible rows.
 */
#region Using
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using System.Collections.Generic;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using System;
using System.Drawing;

#endregion

namespace FenveTor
{
    public partial class FrmEtatBancaire : UserControl
    {
        #region Déclaration Variables Globales

        /// <summary>
        /// MSAccess runs the queries and MSOutils fills the lookup and writes messages into
        /// PanelControl; each is created once per control and reused by every load.
        /// </summary>
        ClsAccess MSAccess = new ClsAccess();
        ClsOutils MSOutils = new ClsOutils();
        TutorialFormBase FrmWaitDialog = new TutorialFormBase();
        string Message_Erreur = "";
        /// <summary>
        /// DateDebut and DateFin end up as month-first strings with a time, ready to sit between #
        /// marks in the query text; they must be set before Charger_Balance runs.
        /// </summary>
        string DateDebut;
        string DateFin;
        /// <summary>
        /// DateLastSolde is the opening-balance cutoff in the same month-first query form, while
        /// DateLastSolde2 keeps that day as day-first text for the Date cell of the opening row.
        /// </summary>
        string DateLastSolde;
        string DateLastSolde2;
        string CritereRecherche;
        /// <summary>
        /// Holds extra clauses, each beginning with " AND", appended after the date condition of
        /// both queries; it is reset to empty before every rebuild, so filters from one search
        /// never carry into the next.
        /// </summary>
        string mChWhere;

        #endregion

        #region Gestion Autorisation

        /// <summary>
        /// The order matters: the help text, permissions and defaults are written to controls
        /// created by InitializeComponent, and the defaults must exist before the first load reads
        /// the date fields.
        /// </summary>
        public FrmEtatBancaire(DataTable Table_Autorisations)
        {
            InitializeComponent();

            Message_Help();
            AutorisationsLocal(Table_Autorisations);
            InitialiserData();
            Charger_Balance();
        }

        #endregion

        #region Message_Help
        /// <summary>
        /// Puts the fixed help text with the help icon into the header panel; errors overwrite that
        /// panel, so the search and refresh handlers call this first to clear an earlier error.
        /// </summary>
        private void Message_Help()
        {
            try 
            {
                string MessageLocal = "Le relevé de compte bancaire.";
                MSOutils.MessagePanelControl(PanelControl, MessageLocal, OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        #endregion

        #region InitialiserData
        /// <summary>
        /// Resets everything to the current calendar year: for a year Y the range becomes 01/01/Y
        /// 00:00 to 12/31/Y 23:59 in query form, the cutoff becomes 12/31/(Y-1) 23:59:59, and the
        /// cheque, confirmation and bank filters are cleared.
        /// </summary>
        private void InitialiserData()
        {
            try
            {
                mChWhere = "";

                DateLastSolde = "31/12/" + DateTime.Now.AddYears(-1).Year.ToString();
                DateLastSolde2 = DateLastSolde;
                DateDebut = "01/01/" + DateTime.Now.Year.ToString();
                DateFin = "31/12/" + DateTime.Now.Year.ToString();
          
                // The editors receive the day-first text before the fields are overwritten below
                // with the month-first query form.
                txtDateDebut.Text = DateDebut;
                txtDateFin.Text = DateFin;  
                cboTypeBanque.SelectedIndex = 0;
                txtNumCheque.Text = "";
                cboBanques.EditValue = null;

                // The day-first literals are parsed by Convert.ToDateTime with the current
                // culture, then reformatted month-first for the # date literals of the query.
                DateDebut = Convert.ToDateTime("01/01/" + DateTime.Now.Year).ToString("MM/dd/yyyy 00:00");
                DateFin = Convert.ToDateTime("31/12/" + DateTime.Now.Year).ToString("MM/dd/yyyy 23:59");
                DateLastSolde = Convert.ToDateTime(DateLastSolde2).ToString("MM/dd/yyyy 23:59:59");

                //Charger Banques
                Message_Erreur = MSOutils.ChargerLookUpEdit("SELECT Code_Banque AS Code,Nom_Banque AS Nom FROM TP_Banques WHERE Cacher_Banque = false" + " ORDER BY Nom_Banque", cboBanques);
                // An empty return is treated as success; any other text is shown as an error,
                // while the defaults already set stay in place.
                if (Message_Erreur != "")
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        #endregion

        #region Charger_Balance
        /// <summary>
        /// Rebuilds the grid with two reads from Req_Balance_Banque, both followed by mChWhere:
        /// rows dated up to DateLastSolde are summed into opening debit and credit totals, then
        /// rows between DateDebut and DateFin are loaded. The totals become one extra row, the
        /// footer sums Débit and Crédit, and lblNewSolde shows credit minus debit.
        /// </summary>
        private void Charger_Balance()
        {
            try
            {
                decimal DebitTotal = 0;
                decimal CreditTotal = 0;

                DataTable DTLocal = new DataTable();
                DataTable DTLastSolde = new DataTable();
                string ChSolde;
                int i = 0;
                int mCount;

                FrmWaitDialog.CreateWaitDialog("Etat bancaire");
                
                // Clearing the columns lets the grid create new ones from the bound DataTable; the
                // lookups by column name below depend on those generated columns.
                gridView1.Columns.Clear();

                // Charger Last Solde Date : DateLastSolde
                CritereRecherche = " Where (Date<=#" + DateLastSolde + "#)";
                // The clause text is concatenated directly, so mChWhere must begin with " AND" to
                // follow the closing parenthesis of the date condition.
                string ChSELECTLastSolde = "SELECT TOP 100 * FROM Req_Balance_Banque" +
                                   CritereRecherche + mChWhere;

                Message_Erreur = MSAccess.LireDonnees(ChSELECTLastSolde, CommandType.Text, ref DTLastSolde);
                if (Message_Erreur == "")
                {
                    mCount = DTLastSolde.Rows.Count;
                    // Each row's Débit and Crédit go through Convert.ToDecimal, so a DBNull value
                    // throws and the load ends in the catch below.
                    if (DTLastSolde.Rows.Count > 0)
                    {
                        for (i = 0; i < mCount; i++)
                        {
                            DebitTotal = DebitTotal + Convert.ToDecimal(DTLastSolde.Rows[i]["Débit"]);
                            CreditTotal = CreditTotal + Convert.ToDecimal(DTLastSolde.Rows[i]["Crédit"]);
                        }
                    }
                    if (DebitTotal == 0) DebitTotal = Convert.ToDecimal("0,00");
                    if (CreditTotal == 0) CreditTotal = Convert.ToDecimal("0,00");

                    // Charger Data Date : DateDebut => DateFin
                    CritereRecherche = " Where (Date>=#" + DateDebut + "# And (Date)<=#" + DateFin + "#)";
                    string ChSELECT = "SELECT * FROM Req_Balance_Banque" +
                                    CritereRecherche + mChWhere;

                    Message_Erreur = MSAccess.LireDonnees(ChSELECT, CommandType.Text, ref DTLocal);
                    if (Message_Erreur == "")
                    {
                        DataRow R1 = DTLocal.NewRow();
                        // The opening balance is credit minus debit: with 500 credited and 200
                        // debited up to the cutoff, the text reads "Ancien Solde: 300DH".
                        ChSolde = "Ancien Solde: " + (Convert.ToString((Convert.ToDecimal(CreditTotal) - Convert.ToDecimal(DebitTotal)) + "DH"));

                        // The opening row is added only when the range returned rows, so an empty
                        // range shows no carried balance; it holds the raw totals, so the footer
                        // sums include all earlier movements.
                        if (DTLocal.Rows.Count > 0)
                        {
                            R1["Date"] = Convert.ToDateTime(DateLastSolde2).ToString("dd/MM/yyyy");
                            R1["Libelle"] = ChSolde;
                            R1["Débit"] = DebitTotal;
                            R1["Crédit"] = CreditTotal;

                            DTLocal.Rows.Add(R1);   
                        }
                        
                        GC_Balance.DataSource = DTLocal;
                        // These columns are hidden, while the format conditions below still read
                        // Type; if the query stops returning any of them, the lookup yields null
                        // and the assignment throws.
                        gridView1.Columns["Type"].Visible = false;
                        gridView1.Columns["Confirmer"].Visible = false;
                        gridView1.Columns["NB"].Visible = false;
                        gridView1.Columns["CB"].Visible = false;
                        gridView1.Columns["NC"].Visible = false;
                        gridView1.Columns["MR"].Visible = false;
                        gridView1.Columns["Etat"].Visible = false;

                        gridView1.OptionsView.ShowFooter = true;
                     
                        gridView1.Columns["Date"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                        gridView1.Columns["Date"].SummaryItem.FieldName = "Date";
                        gridView1.Columns["Date"].SummaryItem.DisplayFormat = "Total {0}";

                        gridView1.Columns["Débit"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView1.Columns["Débit"].SummaryItem.FieldName = "Débit";
                        gridView1.Columns["Débit"].SummaryItem.DisplayFormat = "{0:#0.00}";

                        gridView1.Columns["Crédit"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView1.Columns["Crédit"].SummaryItem.FieldName = "Crédit";
                        gridView1.Columns["Crédit"].SummaryItem.DisplayFormat = "{0:#0.00}";

                        // Credit sum minus debit sum, both including the opening row, gives the
                        // balance at the end of the range: 300 carried plus 1000 credited and 400
                        // debited in the range shows 900.
                        lblNewSolde.Text = "Nouveau Solde: " + Convert.ToString(Convert.ToDecimal(gridView1.Columns["Crédit"].SummaryItem.SummaryValue) - Convert.ToDecimal(gridView1.Columns["Débit"].SummaryItem.SummaryValue)) + " DH ";
         
                        gridView1.Columns["Débit"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        gridView1.Columns["Crédit"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                        // Rows whose Type is E are drawn in blue and rows whose Type is S in red.
                        StyleFormatCondition condExpense = new StyleFormatCondition();
                        condExpense.Appearance.ForeColor = Color.Blue;
                        condExpense.Appearance.Options.UseForeColor = true;
                        condExpense.Condition = FormatConditionEnum.Expression;
                        condExpense.Expression = "[Type] = 'E'";
                        gridView1.FormatConditions.Add(condExpense);

                        StyleFormatCondition condOutflow = new StyleFormatCondition();
                        condOutflow.Appearance.ForeColor = Color.Red;
                        condOutflow.Appearance.Options.UseForeColor = true;
                        condOutflow.Condition = FormatConditionEnum.Expression;
                        condOutflow.Expression = "[Type] = 'S'";
                        gridView1.FormatConditions.Add(condOutflow);

                        gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);

                        gridView1.Columns["Date"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                        gridView1.BestFitColumns();

                        // Returning here skips the error message below, which is reached only when
                        // one of the two reads returned error text.
                        return;
                    }
                }          
                MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // The wait dialog opened at the start is closed after success, an error, or the
                // early return.
                FrmWaitDialog.CloseWaitDialog();
            }
        }
        #endregion

        #region Evénements

        #region Imprimer
        /// <summary>
        /// Opens a print preview of the grid whose header holds a title, the current balance label
        /// text and today's long date; the button is shown only when AutorisationsLocal allows it.
        /// </summary>
        private void BBI_Imprimer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintableComponentLink Rpt = new PrintableComponentLink(this.printingSystem1);
                Rpt.Component = this.GC_Balance;
                PageHeaderFooter phfBalance = Rpt.PageHeaderFooter as PageHeaderFooter;
                phfBalance.Header.Content.Clear();
                phfBalance.Header.Content.AddRange(new string[] { "Etat de compte bancaire", lblNewSolde.Text, DateTime.Now.ToLongDateString() });
                phfBalance.Header.LineAlignment = BrickAlignment.Center;
                Rpt.ShowPreviewDialog();
            }            
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        #endregion

        #region BBI_Recherche_ItemClick
        /// <summary>
        /// Builds mChWhere from the editors, then reloads: the cheque number matches NC as a
        /// substring with single quotes doubled, "Oui" adds Confirmer = -1, "Non" adds Confirmer =
        /// 0, "Toutes" adds nothing, and a chosen bank adds an equality on CB.
        /// </summary>
        private void BBI_Recherche_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try 
            {
                mChWhere = "";

                Message_Help();

                // Empty or unparsable date text makes Convert.ToDateTime throw into the catch
                // before any reload, so the grid keeps its previous rows.
                string debut = Convert.ToDateTime(txtDateDebut.Text).ToString("MM/dd/yyyy 00:00");
                DateFin = Convert.ToDateTime(txtDateFin.Text).ToString("MM/dd/yyyy 23:59");
                DateDebut = debut;
           
                // DateLastSolde is the end of the day before the start date in MM/dd/yyyy for the query.
                // DateLastSolde2 is the same day in dd/MM/yyyy for the Date cell of the opening
                // row.
                DateLastSolde = Convert.ToDateTime(txtDateDebut.Text).AddDays(-1).ToString("MM/dd/yyyy 23:59:59");
                DateLastSolde2 = Convert.ToDateTime(txtDateDebut.Text).AddDays(-1).ToString("dd/MM/yyyy");

                // For a cheque text of 12'3 the clause becomes " AND NC Like '%12''3%'".
                if (txtNumCheque.Text.Trim() != "")
                    mChWhere += " AND NC Like '%" + txtNumCheque.Text.Trim().Replace("'", "''") + "%'";

                if (cboTypeBanque.SelectedIndex == 1)
                {
                    mChWhere += " AND Confirmer = -1";
                }
                else if (cboTypeBanque.SelectedIndex == 2)
                {
                    mChWhere += " AND Confirmer = 0";
                }
                if (cboBanques.EditValue != null)
                    mChWhere = mChWhere + " And CB =" + cboBanques.EditValue.ToString();

                Charger_Balance();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        #endregion

        #region Actualiser
        /// <summary>
        /// Discards the user's filters and returns to the current-year defaults before reloading.
        /// </summary>
        private void BBI_Actualiser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try 
            {
                Message_Help();
                InitialiserData();
                Charger_Balance();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        #endregion

        #region gridView1_ColumnFilterChanged
        /// <summary>
        /// Runs when the auto filter row changes the visible rows; the footer sums follow the
        /// filter, so the label shows credit minus debit of the filtered rows, prefixed "Solde".
        /// </summary>
        private void gridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
            try
            {
                // The columns can be missing, for instance before any data is bound, and then
                // there is nothing to read.
                if ((gridView1.Columns["Crédit"] == null) || (gridView1.Columns["Débit"] == null))
                    return;

                lblNewSolde.Text = "Solde: " + Convert.ToDecimal(Convert.ToDecimal(gridView1.Columns["Crédit"].SummaryItem.SummaryValue) - Convert.ToDecimal(gridView1.Columns["Débit"].SummaryItem.SummaryValue)).ToString() + " DH ";
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        #endregion

        #region Autorisations
        /// <summary>
        /// Printing stays hidden unless the first row whose Code_Mod equals this module's code has
        /// Imprimer equal to "1"; an exception also leaves it hidden, since it is hidden first.
        /// </summary>
        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                BBI_Imprimer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                string MCode_Modules = StringEnum.GetStringValue(OKCodeModForm.Balance_Banque).ToString();
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == MCode_Modules)
                    {
                        BBI_Imprimer.Visibility = (Autorisations.Rows[i]["Imprimer"].ToString() == "1") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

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

        #endregion
    }
}
