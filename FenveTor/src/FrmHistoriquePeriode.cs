/*
 * Loads a date-range history into a DevExpress grid and lets the user search, reload and print it,
 * while each subclass supplies the query, titles, module code and column setup. The constructor
 * shows help, reads the rights, sets the range to the current year and loads. Each load runs the
 * subclass query with the two stored dates, binds the result, shows Session only to admins and
 * then calls Preparer_Colonnes. Errors are shown in the message panel instead of being thrown.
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
    /// A history for a date range, newest first: each page (FrmHistoryStock, FrmHistoryInventaire)
    /// gives its query and its footer.
    /// </summary>
    public abstract partial class FrmHistoriquePeriode : UserControl
    {
        #region Déclarations

        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();
        private TutorialFormBase FrmWaitDialog = new TutorialFormBase();

        /// <summary>
        /// The range behind every load and the printed header; only InitialiserData and the search
        /// button change it.
        /// </summary>
        private DateTime DateDebut;
        private DateTime DateFin;
        private bool IsAdmin;
        private string Message_Erreur = "";

        #endregion

        #region Constructeur

        /// <summary>
        /// InitialiserData sets the range (this year) the first load uses.
        /// </summary>
        protected FrmHistoriquePeriode(DataTable Table_Autorisations)
        {
            // The abstract members are called here, before any derived constructor body runs, so
            // overrides must not need state that the derived class sets.
            InitializeComponent();
            Message_Help();
            AutorisationsLocal(Table_Autorisations);
            InitialiserData();
            Charger_Historique();
        }

        #endregion

        #region Fonctions

        /// <summary>The page's title, on the wait dialog and the printed header.</summary>
        protected abstract string Titre { get; }

        /// <summary>The help line of the message panel.</summary>
        protected abstract string Aide { get; }

        /// <summary>The module whose Imprimer right shows the print button.</summary>
        private protected abstract OKCodeModForm Code_Module { get; }

        /// <summary>
        /// The history's SELECT, with a Session column; its two values are the first day of the
        /// range and the day after the last, so the whole last day is included.
        /// </summary>
        protected abstract string Requete { get; }

        /// <summary>Hides the key column and sets the footer of the loaded grid.</summary>
        protected abstract void Preparer_Colonnes(GridView Vue);

        /// <summary>
        /// Putting the help line back also clears an error left by an earlier action.
        /// </summary>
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
                // For year Y the range is 1 January Y to 31 December Y, so the load asks for dates
                // from 1 January Y up to but not including 1 January Y+1.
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

        private void Charger_Historique()
        {
            try
            {
                DataTable Table_Historique = new DataTable();
                // The finally block closes this dialog on every path, including the early return
                // after a read error.
                FrmWaitDialog.CreateWaitDialog(Titre);
                // Clearing the columns lets the grid build a new set from the fields of the table
                // bound below.
                gridView1.Columns.Clear();

                // OleDb binds these parameters by position, so their order must match the two ?
                // markers in Requete. A range of 10 to 5 March asks for dates from 10 March and
                // before 6 March, which returns no rows.
                Message_Erreur = MSAccess.LireDonnees(Requete, CommandType.Text, ref Table_Historique,
                    new OleDbParameter("DateDebut", DateDebut.Date),
                    new OleDbParameter("DateFin", DateFin.Date.AddDays(1)));
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                    return;
                }

                GC_Historique.DataSource = Table_Historique;
                // A query without a Session column makes this lookup null and throws, and the
                // error goes to the panel.
                gridView1.Columns["Session"].Visible = IsAdmin;

                gridView1.OptionsView.ShowFooter = true;
                // Runs after binding because the subclass looks up columns by name, and they exist
                // only once the table is bound.
                Preparer_Colonnes(gridView1);

                gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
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

        /// <summary>
        /// The IsAdmin value of the first row must read as True or False; a "1" throws. The print
        /// button stays hidden unless the first row whose Code_Mod matches this page's module has
        /// Imprimer equal to "1".
        /// </summary>
        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                IsAdmin = Convert.ToBoolean(Autorisations.Rows[0]["IsAdmin"].ToString());
                BBI_Imprimer.Visibility = BarItemVisibility.Never;

                string Code_Mod = StringEnum.GetStringValue(Code_Module).ToString();
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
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
                // Dates that do not parse throw here, before the reload, and the grid keeps its rows.
                DateDebut = Convert.ToDateTime(txtDateDebut.EditValue);
                DateFin = Convert.ToDateTime(txtDateFin.EditValue);
                Message_Help();
                Charger_Historique();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Reloads with the stored range, so dates typed but not yet applied with the search button
        /// are ignored here.
        /// </summary>
        private void BBI_Actualiser_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Message_Help();
                Charger_Historique();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Previews the grid as last loaded, with a header of the title, the stored range as
        /// dd/MM/yyyy and today's date in the current culture's long format.
        /// </summary>
        private void BBI_Imprimer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintableComponentLink Link = new PrintableComponentLink(PrintingSystem);
                Link.Component = GC_Historique;
                PageHeaderFooter Phf = Link.PageHeaderFooter as PageHeaderFooter;
                Phf.Header.Content.Clear();
                Phf.Header.Content.AddRange(new string[] { Titre, DateDebut.ToString("dd/MM/yyyy") + " - " + DateFin.ToString("dd/MM/yyyy"), DateTime.Now.ToLongDateString() });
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
