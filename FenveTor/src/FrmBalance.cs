/*
 * Builds a read-only debit/credit grid for a date range from movements that each subclass
 * supplies, with a total balance in the label under the grid. The constructor shows the help line,
 * applies the print right, sets the default range, then loads. Charger_Balance creates the
 * five-column table, resets the opening sums and calls Charger_Mouvements; each subclass reads its
 * rows through Lire_Source and passes each movement to Ajouter_Mouvement. Ajouter_Mouvement either
 * adds a row or adds to the Ancien_Debit and Ancien_Credit fields, and Charger_Balance reads those
 * fields afterwards to build the opening row. Rechercher takes the range from the date editors
 * before reloading, and Actualiser reloads with the range already applied.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;

namespace FenveTor
{
    /// <summary>
    /// A balance for a date range, laid out as the bank statement (FrmEtatBancaire): each page
    /// (FrmBalanceCaisse, FrmBalanceCabinet) says which movements are credits and which debits.
    /// Everything before the start date makes the opening balance row.
    /// </summary>
    public abstract partial class FrmBalance : UserControl
    {
        #region Déclarations

        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();
        private TutorialFormBase FrmWaitDialog = new TutorialFormBase();

        /// <summary>
        /// The range used for loading. The constructor sets it to the current year, and only
        /// Rechercher replaces it with the editor values.
        /// </summary>
        private DateTime DateDebut;
        private DateTime DateFin;
        /// <summary>
        /// Sums of the movements dated before DateDebut. Charger_Balance resets them at each load,
        /// so a reload does not add to the previous opening balance.
        /// </summary>
        private decimal Ancien_Debit;
        private decimal Ancien_Credit;
        private string Message_Erreur = "";

        #endregion

        #region Constructeur

        /// <summary>
        /// Aide, Code_Module and Charger_Mouvements are called from here, before a derived
        /// constructor body runs, so their overrides must not depend on state set there.
        /// InitialiserData must come before Charger_Balance because it sets the range the load
        /// uses.
        /// </summary>
        protected FrmBalance(DataTable Table_Autorisations)
        {
            InitializeComponent();
            Message_Help();
            AutorisationsLocal(Table_Autorisations);
            InitialiserData();
            Charger_Balance();
        }

        #endregion

        #region Fonctions

        /// <summary>The page's title, on the wait dialog and the printed header.</summary>
        protected abstract string Titre { get; }

        /// <summary>The help line of the message panel.</summary>
        protected abstract string Aide { get; }

        /// <summary>The module whose Imprimer right shows the print button.</summary>
        private protected abstract OKCodeModForm Code_Module { get; }

        /// <summary>Adds the page's movements through Lire_Source and Ajouter_Mouvement.</summary>
        protected abstract void Charger_Mouvements(DataTable Table_Balance);

        private void Message_Help()
        {
            try
            {
                MSOutils.MessagePanelControl(PanelControl, Aide, OKPanelImage.Help);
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
                // The default range covers the whole current year, from the first of January to
                // the thirty-first of December.
                DateDebut = new DateTime(DateTime.Now.Year, 1, 1);
                DateFin = new DateTime(DateTime.Now.Year, 12, 31);
                txtDateDebut.EditValue = DateDebut;
                txtDateFin.EditValue = DateFin;

                // Receipts ('E') in blue, payments ('S') in red; the opening row has no type.
                StyleFormatCondition Cond_Entree = new StyleFormatCondition();
                Cond_Entree.Appearance.ForeColor = Color.Blue;
                Cond_Entree.Appearance.Options.UseForeColor = true;
                Cond_Entree.Condition = FormatConditionEnum.Expression;
                Cond_Entree.Expression = "[Type] = 'E'";
                gridView1.FormatConditions.Add(Cond_Entree);

                StyleFormatCondition Cond_Sortie = new StyleFormatCondition();
                Cond_Sortie.Appearance.ForeColor = Color.Red;
                Cond_Sortie.Appearance.Options.UseForeColor = true;
                Cond_Sortie.Condition = FormatConditionEnum.Expression;
                Cond_Sortie.Expression = "[Type] = 'S'";
                gridView1.FormatConditions.Add(Cond_Sortie);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Reads the rows of one source up to the end of the range. Every query takes the day after
        /// DateFin as its only value.
        /// </summary>
        protected DataTable Lire_Source(string Requete)
        {
            DataTable Table_Source = new DataTable();
            // Dropping the time part and adding one day gives midnight at the start of the day
            // after DateFin. A DateFin that carries a time still yields that same value.
            Message_Erreur = MSAccess.LireDonnees(Requete, CommandType.Text, ref Table_Source,
                new OleDbParameter("DateFin", DateFin.Date.AddDays(1)));
            // A non-empty error stops the whole load. Charger_Balance catches the exception and
            // shows its message in the panel.
            if (Message_Erreur != "")
                throw new Exception(Message_Erreur);
            return Table_Source;
        }

        /// <summary>
        /// A movement before the range goes into the opening balance; one inside it becomes a row.
        /// </summary>
        protected void Ajouter_Mouvement(DataTable Table_Balance, object Date, string Libelle, object Montant, bool IsCredit)
        {
            // A movement with a DBNull date or amount counts nowhere: it is not in the opening
            // balance and not in the rows.
            if (Date == DBNull.Value || Montant == DBNull.Value)
                return;
            DateTime Date_Mouvement = Convert.ToDateTime(Date);
            decimal Valeur = Convert.ToDecimal(Montant);

            // Only the start of the range is checked here. Rows after DateFin stay out only if the
            // source read leaves them out.
            if (Date_Mouvement < DateDebut.Date)
            {
                if (IsCredit) Ancien_Credit += Valeur; else Ancien_Debit += Valeur;
                return;
            }
            // The values follow the column order built in Charger_Balance: Date, Libelle, Débit,
            // Crédit, Type. For example, a credit of 150 gives Débit 0, Crédit 150 and Type "E".
            Table_Balance.Rows.Add(Date_Mouvement, Libelle, IsCredit ? 0 : Valeur, IsCredit ? Valeur : 0, IsCredit ? "E" : "S");
        }

        private void Charger_Balance()
        {
            try
            {
                FrmWaitDialog.CreateWaitDialog(Titre);
                // With no columns left, binding the new table builds them from Table_Balance. The
                // later lookups by name, such as Columns["Type"], depend on that.
                gridView1.Columns.Clear();
                Ancien_Debit = 0;
                Ancien_Credit = 0;

                DataTable Table_Balance = new DataTable();
                Table_Balance.Columns.Add("Date", typeof(DateTime));
                Table_Balance.Columns.Add("Libelle", typeof(string));
                Table_Balance.Columns.Add("Débit", typeof(decimal));
                Table_Balance.Columns.Add("Crédit", typeof(decimal));
                Table_Balance.Columns.Add("Type", typeof(string));

                Charger_Mouvements(Table_Balance);

                // As in the bank statement, the opening row takes the day before the range and is
                // part of the footer sums, so the new balance includes it.
                if (Ancien_Debit != 0 || Ancien_Credit != 0)
                    Table_Balance.Rows.Add(DateDebut.Date.AddDays(-1), "Ancien Solde: " + (Ancien_Credit - Ancien_Debit).ToString("#0.00") + " DH", Ancien_Debit, Ancien_Credit, "");

                GC_Balance.DataSource = Table_Balance;
                // Type stays in the table because the colour conditions read it, but it is not
                // shown.
                gridView1.Columns["Type"].Visible = false;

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
                gridView1.Columns["Débit"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridView1.Columns["Crédit"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                // The sum runs over every row of the table, opening row included, and ignores any
                // grid filter. For example, an opening 500 credit and 200 debit plus in-range
                // credit 100 and debit 50 give 600 − 250 = 350.00.
                decimal Total_Debit = 0, Total_Credit = 0;
                foreach (DataRow Row in Table_Balance.Rows)
                {
                    Total_Debit += Convert.ToDecimal(Row["Débit"]);
                    Total_Credit += Convert.ToDecimal(Row["Crédit"]);
                }
                lblNewSolde.Text = "Nouveau Solde: " + (Total_Credit - Total_Debit).ToString("#0.00") + " DH";

                gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                // The opening row is dated the day before DateDebut, and every other row is on or
                // after DateDebut, so sorting by date shows the opening row first.
                gridView1.Columns["Date"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                gridView1.BestFitColumns();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                FrmWaitDialog.CloseWaitDialog();
            }
        }

        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                // The print button stays hidden unless a matching module row grants it. It also
                // stays hidden when reading the rights throws.
                BBI_Imprimer.Visibility = BarItemVisibility.Never;

                string Code_Mod = StringEnum.GetStringValue(Code_Module).ToString();
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    // Only the first row whose Code_Mod matches is used; its Imprimer value must
                    // be exactly "1" to show the button.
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

        private void BBI_Rechercher_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The editor values become the range here and nowhere else. Nothing checks that
                // the start comes before the end.
                DateDebut = Convert.ToDateTime(txtDateDebut.EditValue);
                DateFin = Convert.ToDateTime(txtDateFin.EditValue);
                Message_Help();
                Charger_Balance();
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
                // The reload uses the last range applied by Rechercher or the constructor, even if
                // the editors have been changed since.
                Message_Help();
                Charger_Balance();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// After an auto-filter change the label shows the balance of the visible rows only.
        /// </summary>
        private void gridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
            try
            {
                // The grid has no such columns after Charger_Balance cleared them and the load
                // failed before binding, so the summaries cannot be read then.
                if (gridView1.Columns["Crédit"] == null || gridView1.Columns["Débit"] == null)
                    return;
                // The footer sums cover only the rows the filter leaves visible. The label
                // switches from "Nouveau Solde" to "Solde" to show that.
                lblNewSolde.Text = "Solde: " + (Convert.ToDecimal(gridView1.Columns["Crédit"].SummaryItem.SummaryValue) - Convert.ToDecimal(gridView1.Columns["Débit"].SummaryItem.SummaryValue)).ToString("#0.00") + " DH";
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
                PrintableComponentLink Link = new PrintableComponentLink(PrintingSystem);
                Link.Component = GC_Balance;
                PageHeaderFooter Phf = Link.PageHeaderFooter as PageHeaderFooter;
                Phf.Header.Content.Clear();
                // The header takes the label as it stands, so after a filter the printout shows
                // the balance of the visible rows. The third part is the date of printing, not the
                // range.
                Phf.Header.Content.AddRange(new string[] { Titre, lblNewSolde.Text, DateTime.Now.ToLongDateString() });
                Phf.Header.LineAlignment = BrickAlignment.Center;
                Link.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        #endregion
    }
}
