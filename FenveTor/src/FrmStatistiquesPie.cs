/*
 * Draws a pie chart of one statistic, counted or summed from the database, over the date range in
 * txtDateDebut and txtDateFin. Statistiques_RDV picks the kind and its title, then
 * Show_Statistiques clears the chart, builds one series and adds a slice for each non-zero value
 * that Lire_Valeur returns. Lire_Valeur runs a single-value query for each slice. The search
 * button redraws with the current dates, and printing previews the chart as it was last drawn.
 * Errors are shown in PanelControl rather than thrown out of the control.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace FenveTor
{
    /// <summary>
    /// Pie chart of one statistic over a date range, picked by Statistiques_RDV: 1 the appointments
    /// per status, 2 the discounts of treatments, quotes and invoices, 3 the acts per user session.
    /// </summary>
    public partial class FrmStatistiquesPie : UserControl
    {
        #region Déclarations

        /// <summary>
        /// Runs the queries. LireDonnees returns an error text, and "" means success.
        /// </summary>
        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();
        /// <summary>
        /// Shown while the queries run, and closed in Show_Statistiques' finally block on both
        /// success and error.
        /// </summary>
        private TutorialFormBase FrmWaitDialog = new TutorialFormBase();

        /// <summary>
        /// The statistic shown, as given to Statistiques_RDV. 0 until it is called.
        /// </summary>
        private int Type_Statistique = 0;
        /// <summary>
        /// Used as the help message, the series name and the start of the chart title.
        /// </summary>
        private string Titre_Message = "";
        /// <summary>
        /// Holds the last error text from MSAccess. Any non-empty value is turned into an
        /// exception.
        /// </summary>
        private string Message_Erreur = "";

        #endregion

        #region Constructeur

        public FrmStatistiquesPie()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because the date editors must exist first. Nothing
            // is drawn yet, because Type_Statistique is still 0.
            InitialiserData();
        }

        #endregion

        #region Fonctions

        /// <summary>
        /// Shows the statistic of the given kind for the current range (this year at first).
        /// </summary>
        internal void Statistiques_RDV(int Type)
        {
            try
            {
                Type_Statistique = Type;
                // A kind other than 1 to 3 leaves Titre_Message as it was, and the chart then gets
                // an empty series.
                switch (Type_Statistique)
                {
                    case 1:
                        Titre_Message = "Rendez-vous par état";
                        break;
                    case 2:
                        Titre_Message = "Remises accordées (DH)";
                        break;
                    case 3:
                        Titre_Message = "Actes par session";
                        break;
                }
                Message_Help();
                Show_Statistiques();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void Message_Help()
        {
            try
            {
                MSOutils.MessagePanelControl(PanelControl, Titre_Message, OKPanelImage.Help);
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
                // Default range is the whole current year, from 1 January to 31 December.
                txtDateDebut.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
                txtDateFin.EditValue = new DateTime(DateTime.Now.Year, 12, 31);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Reads one value per slice. Each query takes the slice's code (when it has one) and then
        /// the range as [start, day after end).
        /// </summary>
        private double Lire_Valeur(string Requete, object Code, DateTime Debut, DateTime Fin)
        {
            DataTable Table_Valeur = new DataTable();
            // OleDb parameters are positional, so they are added in the order of the ? marks: the
            // code first, then Debut and Fin.
            if (Code == null)
                Message_Erreur = MSAccess.LireDonnees(Requete, CommandType.Text, ref Table_Valeur,
                    new OleDbParameter("Debut", Debut), new OleDbParameter("Fin", Fin));
            else
                Message_Erreur = MSAccess.LireDonnees(Requete, CommandType.Text, ref Table_Valeur,
                    new OleDbParameter("Code", Code), new OleDbParameter("Debut", Debut), new OleDbParameter("Fin", Fin));
            // The exception reaches the catch of Show_Statistiques, which stops the whole chart,
            // not just this slice.
            if (Message_Erreur != "")
                throw new Exception(Message_Erreur);
            // Sum over no matching rows gives NULL, which is read as 0 so that the slice is
            // skipped.
            if (Table_Valeur.Rows.Count == 0 || Table_Valeur.Rows[0]["Nbr"] == DBNull.Value)
                return 0;
            return Convert.ToDouble(Table_Valeur.Rows[0]["Nbr"]);
        }

        private void Show_Statistiques()
        {
            try
            {
                // Nothing is drawn before Statistiques_RDV has chosen a kind.
                if (Type_Statistique == 0)
                    return;

                FrmWaitDialog.CreateWaitDialog("Statistiques");
                // Clearing first stops a new search from stacking a second series and a second set
                // of titles on the chart.
                Chart_OKDent.Series.Clear();
                Chart_OKDent.Titles.Clear();

                DateTime Debut = Convert.ToDateTime(txtDateDebut.EditValue).Date;
                // The end is moved to the next midnight and compared with <, so the whole last day
                // counts, including times after 00:00. For example, an end day D gives Fin = D+1
                // at 00:00.
                DateTime Fin = Convert.ToDateTime(txtDateFin.EditValue).Date.AddDays(1);

                DevExpress.XtraCharts.Series Serie = new DevExpress.XtraCharts.Series(Titre_Message, DevExpress.XtraCharts.ViewType.Pie);
                DataTable Table_Liste = new DataTable();
                double Valeur;

                switch (Type_Statistique)
                {
                    case 1:
                        // One slice per appointment status; hidden (deleted) appointments are left
                        // out.
                        Message_Erreur = MSAccess.LireDonnees("SELECT Code_Status AS Code, Nom_Status AS Nom FROM TF_Status ORDER BY Code_Status", CommandType.Text, ref Table_Liste);
                        if (Message_Erreur != "") throw new Exception(Message_Erreur);
                        foreach (DataRow Row in Table_Liste.Rows)
                        {
                            Valeur = Lire_Valeur("SELECT Count(Code_RDV) AS Nbr FROM RendezVous WHERE Hide = False AND StatusId = ? AND HoraireDebut >= ? AND HoraireDebut < ?",
                                Convert.ToInt32(Row["Code"]), Debut, Fin);
                            // Slices with 0 are left out. If every value is 0, the pie is empty.
                            if (Valeur > 0)
                                Serie.Points.Add(new DevExpress.XtraCharts.SeriesPoint(Row["Nom"].ToString(), new double[] { Valeur }));
                        }
                        break;
                    case 2:
                        // Discount amounts, by the date of the act, quote or invoice.
                        Valeur = Lire_Valeur("SELECT Sum(Remise_Reg) AS Nbr FROM Traitements WHERE Date_Acte >= ? AND Date_Acte < ?", null, Debut, Fin);
                        if (Valeur > 0)
                            Serie.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Traitements", new double[] { Valeur }));
                        Valeur = Lire_Valeur("SELECT Sum(Remise_Devis) AS Nbr FROM Devis WHERE Date_Devis >= ? AND Date_Devis < ?", null, Debut, Fin);
                        if (Valeur > 0)
                            Serie.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Devis", new double[] { Valeur }));
                        Valeur = Lire_Valeur("SELECT Sum(Remise_Facture) AS Nbr FROM Patient_Factures WHERE Date_Facture >= ? AND Date_Facture < ?", null, Debut, Fin);
                        if (Valeur > 0)
                            Serie.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Factures", new double[] { Valeur }));
                        break;
                    case 3:
                        // One slice per user: the acts recorded under that session.
                        Message_Erreur = MSAccess.LireDonnees("SELECT Code_Session AS Code, Nom_Session AS Nom FROM _Utilisateur ORDER BY Nom_Session", CommandType.Text, ref Table_Liste);
                        if (Message_Erreur != "") throw new Exception(Message_Erreur);
                        foreach (DataRow Row in Table_Liste.Rows)
                        {
                            Valeur = Lire_Valeur("SELECT Count(Code_Traitement) AS Nbr FROM Traitements WHERE Code_Session = ? AND Date_Acte >= ? AND Date_Acte < ?",
                                Convert.ToInt32(Row["Code"]), Debut, Fin);
                            if (Valeur > 0)
                                Serie.Points.Add(new DevExpress.XtraCharts.SeriesPoint(Row["Nom"].ToString(), new double[] { Valeur }));
                        }
                        break;
                }
                Chart_OKDent.Series.Add(Serie);

                DevExpress.XtraCharts.ChartTitle ChartTitle1 = new DevExpress.XtraCharts.ChartTitle();
                DevExpress.XtraCharts.ChartTitle ChartTitle2 = new DevExpress.XtraCharts.ChartTitle();
                // Fin.AddDays(-1) shows the end date as typed, not the exclusive bound used in the
                // queries.
                ChartTitle1.Text = Titre_Message + " du " + Debut.ToString("dd/MM/yyyy") + " au " + Fin.AddDays(-1).ToString("dd/MM/yyyy");
                ChartTitle2.Alignment = StringAlignment.Far;
                ChartTitle2.Dock = DevExpress.XtraCharts.ChartTitleDockStyle.Bottom;
                ChartTitle2.Font = new Font("Tahoma", 8);
                ChartTitle2.TextColor = Color.Gray;
                // Footer title, docked at the bottom right in small grey text.
                ChartTitle2.Text = "IXDERA @ " + DateTime.Now.Year.ToString();
                Chart_OKDent.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] { ChartTitle1, ChartTitle2 });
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

        #endregion

        #region Evénements

        private void BBI_Rechercher_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Message_Help();
                // Reads the dates again, so the chart follows the range now typed.
                Show_Statistiques();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void BBI_Imprimer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Prints the chart as drawn, so it reflects the last search.
                Chart_OKDent.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        #endregion
    }
}
