/*
 * Draws a bar chart of counts read from the database, filtered by the checked years and months
 * and, optionally, by entries of a list loaded from a query. The constructor receives SQL
 * fragments and a title, fills the year and month pickers and loads the optional filter list. Each
 * change of a picker or of the sub-acts checkbox calls Show_Statistiques. That method rebuilds
 * every series by running one count query per chart point and reading its Nbr column. Each query
 * joins the constructor's fragments with a LIKE pattern on a date text, and the print button opens
 * a preview of the chart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace FenveTor
{
    public partial class FrmStatistiquesBar : UserControl
    {
        /// <summary>
        /// Set to true only at the end of a successful InitialiserData; the month and filter
        /// handlers skip redrawing until then, but the year handler does not check it.
        /// </summary>
        bool IsRead;

        /// <summary>
        /// Data access helper: InitialiserData reads the filter list through it, and
        /// Show_Statistiques selects the database before its queries and closes it in its finally
        /// block.
        /// </summary>
        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();
        /// <summary>
        /// Wait dialog opened at the start of each redraw and closed in the finally of
        /// Show_Statistiques, so it also closes when a query fails.
        /// </summary>
        TutorialFormBase FrmWaitDialog = new TutorialFormBase();

        /// <summary>
        /// Text shown in the top panel and used as the chart title, except in the year-month-filter
        /// case, where the filter entry's text replaces it.
        /// </summary>
        string Titre_Message = "";
        string Titre_Filtre = "";
        /// <summary>
        /// SQL that fills the filter list; it must return Nom and Code columns, and when it is
        /// empty the filter list stays hidden.
        /// </summary>
        string Req_Filtre = "";
        /// <summary>
        /// The value "1" inserts filter codes unquoted as numbers; any other value quotes them and
        /// doubles single quotes.
        /// </summary>
        string Type_Filtre = "";
        /// <summary>
        /// Column compared with the chosen filter code in the year-filter cases.
        /// </summary>
        string Champ_Filtre = "";
        /// <summary>
        /// Start of every count query; a WHERE clause is appended to it, and its first row must
        /// hold an Nbr column.
        /// </summary>
        string Req_Statistique = "";
        /// <summary>
        /// Date expression matched with LIKE patterns such as '%/2023%' or '%/03/2023%', so matches
        /// depend on its text containing /month/year.
        /// </summary>
        string Filtre_Statistique = "";
        /// <summary>
        /// Extra condition placed right after WHERE, or in the year-only case inside the
        /// parentheses directly before the date expression, so it has to carry its own joining
        /// operator.
        /// </summary>
        string Filtre_StatistiqueExt = "";

        /// <summary>
        /// Holds the text returned by LireDonnees2; anything but an empty string stops the redraw
        /// and is shown in the panel.
        /// </summary>
        string Message_Erreur = "";


        /// <summary>
        /// Stores the fragments before Message_Help and InitialiserData run, since both read them;
        /// Show_Sous_Acte only controls whether the sub-acts checkbox is visible.
        /// </summary>
        public FrmStatistiquesBar(
            string TitreMessage, string TitreFiltre, string ReqFiltre,
            string ChampFiltre, string TypeFiltre,
            string ReqStatistique, string FiltreStatistique,
            string FiltreStatistiqueExt, bool Show_Sous_Acte
            )
        {
            InitializeComponent();
            Titre_Message = TitreMessage;
            Titre_Filtre = TitreFiltre;
            Req_Filtre = ReqFiltre;
            Champ_Filtre = ChampFiltre;
            Type_Filtre = TypeFiltre;
            Req_Statistique = ReqStatistique;
            Filtre_Statistique = FiltreStatistique;
            Filtre_StatistiqueExt = FiltreStatistiqueExt;
            Chk_Sous_Actes.Visible = Show_Sous_Acte;
            // The help text is shown first, so an error raised by InitialiserData replaces it in
            // the panel.
            Message_Help();
            this.InitialiserData();

        }

        /// <summary>
        /// Shows the title text in the top panel with the help image; if that throws, the exception
        /// message is shown with the error image instead.
        /// </summary>
        private void Message_Help()
        {
            try
            {
                string stTexte = Titre_Message;

                MSOutils.MessagePanelControl(PanelControl, stTexte, OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }


        /// <summary>
        /// Fills the pickers: years from the current one down to 2000 with only the current year
        /// checked, the twelve month names in calendar order, and the filter list when a query is
        /// given.
        /// </summary>
        private void InitialiserData()
        {
            try
            {

                int i;
                int stAnneeCourant;

                stAnneeCourant = DateTime.Now.Year;
                // Descending loop, so index 0 is the current year and the last index is 2000;
                // Show_Statistiques walks the indexes backwards to chart years oldest first.
                for (i = stAnneeCourant; i >= 2000; i += -1)
                {

                    if (i == stAnneeCourant)
                    {
                        chk_Annee.Properties.Items.Add(i.ToString(), true);

                    }
                    else
                    {
                        chk_Annee.Properties.Items.Add(i.ToString());

                    }
                }
                // Position matters: Show_Statistiques turns month index j into month number j+1,
                // so inserting or reordering items would shift the dates queried.
                chk_Mois.Properties.Items.Add("Janvier");
                chk_Mois.Properties.Items.Add("Février");
                chk_Mois.Properties.Items.Add("Mars");
                chk_Mois.Properties.Items.Add("Avril");
                chk_Mois.Properties.Items.Add("Mai");
                chk_Mois.Properties.Items.Add("Juin");
                chk_Mois.Properties.Items.Add("Juillet");
                chk_Mois.Properties.Items.Add("Août");
                chk_Mois.Properties.Items.Add("Septembre");
                chk_Mois.Properties.Items.Add("Octobre");
                chk_Mois.Properties.Items.Add("Novembre");
                chk_Mois.Properties.Items.Add("Décembre");
                chk_Filtre.Visible = false;
                // Without a filter query the filter list stays hidden and empty, so FilterSelected
                // can never become true.
                if (Req_Filtre != "")
                {

                    DataTable dt = new DataTable();
                    string stSQLCommand;
                    stSQLCommand = Req_Filtre;

                    MSAccess.LireDonnees(stSQLCommand, CommandType.Text, ref dt);
                    // Columns are bound by name: Nom is what the user sees, and Code becomes the
                    // item Value used in the filter conditions.
                    this.chk_Filtre.Properties.DisplayMember = "Nom";
                    this.chk_Filtre.Properties.ValueMember = "Code";
                    this.chk_Filtre.Properties.DataSource = dt;
                    lblTitreFiltre.Text = Titre_Filtre + ": ";
                    // The label width is measured from its text, and the combo is placed 5 pixels
                    // to its right, so a long filter title pushes the combo along.
                    lblTitreFiltre.Width = MSOutils.CalculTextWidth(lblTitreFiltre, Titre_Filtre + ": ");
                    chk_Filtre.Left = lblTitreFiltre.Left + lblTitreFiltre.Width + 5;
                    chk_Filtre.Visible = true;
                }
                // Reached only if nothing above threw; after an error the month and filter
                // handlers never redraw.
                IsRead = true;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }

        }

        /// <summary>
        /// Opens the chart's print preview; errors are shown in the top panel.
        /// </summary>
        private void BBI_Imprimer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Chart_OKDent.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }

        }

        /// <summary>
        /// Rebuilds the chart from the checked items. Nothing is charted unless at least one year
        /// is checked, so a month or filter choice without a year leaves only the titles. Each
        /// point costs one query: 2 years times 3 months runs 6 queries.
        /// </summary>
        private void Show_Statistiques()
        {
            try
            {
                {

                    DataTable oGrid = new DataTable();
                    int i;
                    int j;
                    string stSQLCommand = "";
                    string stTexte = "";
                    string stNomSerie = "";
                    string stFiltreAnnee = "";
                    bool YearSelected = false;
                    bool MonthSelected = false;
                    bool FilterSelected = false;
                    double TotalSeries;


                    // Old series and titles are removed first, so an early return leaves only the
                    // series built so far and no titles.
                    Chart_OKDent.Series.Clear();
                    Chart_OKDent.Titles.Clear();
                    // The database is selected here and closed in the finally block, which also
                    // runs after the early returns on a query error.
                    MSAccess.SelectBaseDonnees();
                    stTexte = Titre_Message;
                    FrmWaitDialog.CreateWaitDialog("Statistiques");
                    // Creation des Serie de stastistique
                    stSQLCommand = "";
                    string stTitreSerie = "";
                    string stValeurMois = "";

                    // Application d'un filtre

                    for (i = 0; i < chk_Annee.Properties.Items.Count; i += 1)
                    {
                        // Each of these three scans stops at the first checked item; together they
                        // only decide which chart layout below applies.
                        if (chk_Annee.Properties.Items[i].CheckState == CheckState.Checked)
                        {
                            YearSelected = true;
                            break;
                        }
                    }
                    for (i = 0; i < chk_Mois.Properties.Items.Count; i += 1)
                    {
                        if (chk_Mois.Properties.Items[i].CheckState == CheckState.Checked)
                        {
                            MonthSelected = true;
                            break;
                        }
                    }
                    for (i = 0; i < chk_Filtre.Properties.Items.Count; i += 1)
                    {
                        if (chk_Filtre.Properties.Items[i].CheckState == CheckState.Checked)
                        {
                            FilterSelected = true;
                            break;
                        }
                    }

                    {
                        // Single series with an empty name, used only in the year-only case; it
                        // holds one point per year.
                        DevExpress.XtraCharts.Series Serie = new DevExpress.XtraCharts.Series(stTitreSerie, DevExpress.XtraCharts.ViewType.Bar);
                        // Si on doit affiché que les année uniquement

                        if ((YearSelected) & (!MonthSelected) & (!FilterSelected))
                        {
                            // Year only: the backwards loop charts years oldest first; for 2023
                            // the pattern is LIKE '%/2023%'.
                            for (i = chk_Annee.Properties.Items.Count - 1; i >= 0; i += -1)
                            {
                                if (chk_Annee.Properties.Items[i].CheckState == CheckState.Checked)
                                {
                                    stTitreSerie = chk_Annee.Properties.Items[i].ToString();
                                    oGrid.Columns.Clear();
                                    oGrid.Rows.Clear();
                                    oGrid.Clear();
                                    stTitreSerie = chk_Annee.Properties.Items[i].ToString();
                                    stFiltreAnnee = "LIKE '%/" + stTitreSerie + "%'";
                                    // Here the extra condition sits inside the parentheses
                                    // directly before the date expression, whereas the other cases
                                    // put it before the opening parenthesis.
                                    stSQLCommand = Req_Statistique + " WHERE  ( " + Filtre_StatistiqueExt + Filtre_Statistique + " " + stFiltreAnnee + " )";

                                    // oGrid is reused, so its columns and rows are cleared before
                                    // each read to keep the previous point's result out.
                                    Message_Erreur = MSAccess.LireDonnees2(stSQLCommand, CommandType.Text, ref oGrid);
                                    if (Message_Erreur != "")
                                    {
                                        MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                                        return;
                                    }
                                    // Only the first row is read, so a count query must return at
                                    // least one row; with none, Rows[0] throws and the catch shows
                                    // the message. A blank Nbr skips that year here, while the
                                    // other cases add a zero point.
                                    if (oGrid.Rows[0]["Nbr"].ToString().Trim() != "")
                                    {

                                        TotalSeries = Convert.ToDouble(oGrid.Rows[0]["Nbr"].ToString());
                                        Serie.Points.Add(new DevExpress.XtraCharts.SeriesPoint(stTitreSerie, new double[] { TotalSeries }));
                                        // The series is attached when its first point is added, so
                                        // if every year comes back blank no series appears.
                                        if (Serie.Points.Count == 1) Chart_OKDent.Series.Add(Serie);
                                    }

                                }
                            }

                        }
                        // Si on à un filtre Année - Mois
                        if (YearSelected)
                        {
                            // Year and month without filter: one series per checked year, named
                            // after the year, with one bar per checked month.
                            if ((MonthSelected) & (!FilterSelected))
                            {
                                for (i = chk_Annee.Properties.Items.Count - 1; i >= 0; i += -1)
                                {
                                    stTitreSerie = chk_Annee.Properties.Items[i].ToString();
                                    // A series object is created for every year, but only checked
                                    // years are added to the chart.
                                    DevExpress.XtraCharts.Series SerieAnnee = new DevExpress.XtraCharts.Series(stTitreSerie, DevExpress.XtraCharts.ViewType.Bar);
                                    {
                                        if (chk_Annee.Properties.Items[i].CheckState == CheckState.Checked)
                                        {
                                            for (j = 0; j < chk_Mois.Properties.Items.Count; j += 1)
                                            {
                                                if (chk_Mois.Properties.Items[j].CheckState == CheckState.Checked)
                                                {
                                                    oGrid.Columns.Clear();
                                                    oGrid.Rows.Clear();
                                                    oGrid.Clear();
                                                    stNomSerie = chk_Mois.Properties.Items[j].ToString();
                                                    // Month index to two-digit number: index 2 (Mars)
                                                    // gives 3, then "03", so for 2023 the pattern is
                                                    // Like '%/03/2023%'.
                                                    stValeurMois = Convert.ToInt16(j + 1).ToString();
                                                    stValeurMois = Convert.ToInt16(stValeurMois).ToString("00");
                                                    stFiltreAnnee = "Like '%/" + stValeurMois + "/" + stTitreSerie + "%'";
                                                    stSQLCommand = Req_Statistique + " WHERE " + Filtre_StatistiqueExt + " ( " + Filtre_Statistique + " " + stFiltreAnnee + " )";
                                                    Message_Erreur = MSAccess.LireDonnees2(stSQLCommand, CommandType.Text, ref oGrid);
                                                    if (Message_Erreur != "")
                                                    {
                                                        MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                                                        return;
                                                    }
                                                    if (oGrid.Rows[0]["Nbr"].ToString().Trim() != "")
                                                    {

                                                        TotalSeries = Convert.ToDouble(oGrid.Rows[0]["Nbr"].ToString());
                                                        SerieAnnee.Points.Add(new DevExpress.XtraCharts.SeriesPoint(stNomSerie, new double[] { TotalSeries }));
                                                    }
                                                    else
                                                    {
                                                        // A blank count becomes a zero bar, so every series
                                                        // keeps the same months.
                                                        SerieAnnee.Points.Add(new DevExpress.XtraCharts.SeriesPoint(stNomSerie, new double[] { 0 }));
                                                    }

                                                }
                                            }
                                            Chart_OKDent.Series.Add(SerieAnnee);

                                        }
                                    }
                                }
                            }






                        }
                        // Si on à un filtre Année - Filtre
                        if ((YearSelected) & (!MonthSelected) & (FilterSelected))
                        {

                            // Year and filter without month: one series per checked year, with one
                            // bar per checked filter entry, labelled with the entry's displayed
                            // text.
                            for (i = chk_Annee.Properties.Items.Count - 1; i >= 0; i += -1)
                            {
                                stTitreSerie = chk_Annee.Properties.Items[i].ToString();
                                DevExpress.XtraCharts.Series SerieAnnee = new DevExpress.XtraCharts.Series(stTitreSerie, DevExpress.XtraCharts.ViewType.Bar);
                                if (chk_Annee.Properties.Items[i].CheckState == CheckState.Checked)
                                {
                                    for (j = 0; j < chk_Filtre.Properties.Items.Count; j += 1)
                                    {
                                        if (chk_Filtre.Properties.Items[j].CheckState == CheckState.Checked)
                                        {
                                            oGrid.Columns.Clear();
                                            oGrid.Rows.Clear();
                                            oGrid.Clear();
                                            stNomSerie = chk_Filtre.Properties.Items[j].ToString();
                                            // Numeric codes are inserted bare; with sub-acts
                                            // checked, the entry's code is instead matched against
                                            // Menu_Pere, so all acts under it are counted.
                                            if (Type_Filtre == "1")
                                            {
                                                if (Chk_Sous_Actes.Checked == true)
                                                {
                                                    stSQLCommand = "Traitements.Code_Acte IN (SELECT Code_Acte FROM Actes WHERE Menu_Pere = " + chk_Filtre.Properties.Items[j].Value + ")";

                                                }
                                                else
                                                {
                                                    stSQLCommand = Champ_Filtre + " = " + chk_Filtre.Properties.Items[j].Value;

                                                }
                                                // Code numeriques
                                            }
                                            else
                                            {
                                                // Text codes are quoted and each single quote
                                                // doubled, e.g. l'acte becomes 'l''acte'.
                                                stSQLCommand = Champ_Filtre + " = '" + Convert.ToString(chk_Filtre.Properties.Items[j].Value).Replace("'", "''") + "'";

                                            }
                                            // Code Alpha
                                            stSQLCommand = stSQLCommand + " AND " + Filtre_Statistique + " LIKE '%/" + stTitreSerie + "%'";
                                            // Gives Req_Statistique WHERE ext ( code condition AND
                                            // date LIKE '%/year%' ).
                                            stSQLCommand = Req_Statistique + " WHERE " + Filtre_StatistiqueExt + " ( " + stSQLCommand + " )";
                                            Message_Erreur = MSAccess.LireDonnees2(stSQLCommand, CommandType.Text, ref oGrid);
                                            if (Message_Erreur != "")
                                            {
                                                MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                                                return;
                                            }
                                            if (oGrid.Rows[0]["Nbr"].ToString().Trim() != "")
                                            {

                                                TotalSeries = Convert.ToDouble(oGrid.Rows[0]["Nbr"].ToString());
                                                SerieAnnee.Points.Add(new DevExpress.XtraCharts.SeriesPoint(stNomSerie, new double[] { TotalSeries }));
                                            }
                                            else
                                            {
                                                SerieAnnee.Points.Add(new DevExpress.XtraCharts.SeriesPoint(stNomSerie, new double[] { 0 }));
                                            }

                                        }



                                    }
                                    Chart_OKDent.Series.Add(SerieAnnee);

                                }
                            }
                        }
                        // Si on à un filtre Année - Mois - Filtre
                        if ((YearSelected) & (MonthSelected))
                        {
                            // Year, month and filter: only the first checked filter entry is
                            // charted, because of the break below, with one series per checked
                            // year and one bar per checked month.
                            if (FilterSelected)
                            {
                                for (i = 0; i < chk_Filtre.Properties.Items.Count; i += 1)
                                {
                                    if (chk_Filtre.Properties.Items[i].CheckState == CheckState.Checked)
                                    {
                                        for (j = chk_Annee.Properties.Items.Count - 1; j >= 0; j += -1)
                                        {
                                            stTitreSerie = chk_Annee.Properties.Items[j].ToString();
                                            DevExpress.XtraCharts.Series SerieAnnee = new DevExpress.XtraCharts.Series(stTitreSerie, DevExpress.XtraCharts.ViewType.Bar);
                                            {
                                                if (chk_Annee.Properties.Items[j].CheckState == CheckState.Checked)
                                                {
                                                    for (int k = 0; k < chk_Mois.Properties.Items.Count; k += 1)
                                                    {
                                                        if (chk_Mois.Properties.Items[k].CheckState == CheckState.Checked)
                                                        {
                                                            oGrid.Columns.Clear();
                                                            oGrid.Rows.Clear();
                                                            oGrid.Clear();
                                                            stNomSerie = chk_Mois.Properties.Items[k].ToString();
                                                            stValeurMois = Convert.ToInt16(k + 1).ToString();
                                                            stValeurMois = Convert.ToInt16(stValeurMois).ToString("00");
                                                            // The filter entry's text overwrites stTexte, so in
                                                            // this case the chart title shows the entry instead
                                                            // of Titre_Message.
                                                            stTexte = chk_Filtre.Properties.Items[i].ToString();
                                                            if (Type_Filtre == "1")
                                                            {
                                                                if (Chk_Sous_Actes.Checked == true)
                                                                {
                                                                    stSQLCommand = "Traitements.Code_Acte IN (SELECT Code_Acte FROM Actes WHERE Menu_Pere = " + chk_Filtre.Properties.Items[i].Value + ")";
                                                                }
                                                                else
                                                                {
                                                                    stSQLCommand = Champ_Filtre + " = " + chk_Filtre.Properties.Items[i].Value;
                                                                }
                                                            }
                                                            // Code numeriques
                                                            else
                                                            {
                                                                stSQLCommand = Champ_Filtre + " = '" + Convert.ToString(chk_Filtre.Properties.Items[i].Value).Replace("'", "''") + "'";

                                                            }
                                                            // Code Alpha
                                                            stSQLCommand = stSQLCommand + " AND " + Filtre_Statistique + " Like '%/" + stValeurMois + "/" + stTitreSerie + "%'";
                                                            // The date part combines month and year, e.g. Like
                                                            // '%/03/2023%', joined by AND to the code condition.
                                                            stSQLCommand = Req_Statistique + " WHERE " + Filtre_StatistiqueExt + " ( " + stSQLCommand + " )";
                                                            Message_Erreur = MSAccess.LireDonnees2(stSQLCommand, CommandType.Text, ref oGrid);
                                                            if (Message_Erreur != "")
                                                            {
                                                                MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                                                                return;
                                                            }
                                                            if (oGrid.Rows[0]["Nbr"].ToString().Trim() != "")
                                                            {

                                                                TotalSeries = Convert.ToDouble(oGrid.Rows[0]["Nbr"].ToString());
                                                                SerieAnnee.Points.Add(new DevExpress.XtraCharts.SeriesPoint(stNomSerie, new double[] { TotalSeries }));
                                                            }
                                                            else
                                                            {

                                                                SerieAnnee.Points.Add(new DevExpress.XtraCharts.SeriesPoint(stNomSerie, new double[] { 0 }));
                                                            }
                                                        }
                                                    }

                                                    Chart_OKDent.Series.Add(SerieAnnee);
                                                }
                                            }
                                        }
                                        // Leaves the filter loop after the first checked entry;
                                        // any further checked entries are ignored.
                                        break;
                                    }
                                }




                            }

                        }
                        // Titles are added on every path that reaches here, including when no
                        // series was built.
                        DevExpress.XtraCharts.ChartTitle ChartTitle1 = new DevExpress.XtraCharts.ChartTitle();
                        DevExpress.XtraCharts.ChartTitle ChartTitle2 = new DevExpress.XtraCharts.ChartTitle();
                        ChartTitle1.Text = stTexte;
                        ChartTitle2.Alignment = StringAlignment.Far;
                        ChartTitle2.Dock = DevExpress.XtraCharts.ChartTitleDockStyle.Bottom;
                        ChartTitle2.Font = new Font("Tahoma", 8);
                        ChartTitle2.TextColor = Color.Gray;
                        // Footer text at the bottom right in small gray type, followed by the
                        // current year.
                        ChartTitle2.Text = "IXDERA @ " + DateTime.Now.Year.ToString();
                        Chart_OKDent.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] { ChartTitle1, ChartTitle2 });
                    }

                    return;
                }

            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {

                // Fermeture de la base
                MSAccess.CloseBaseDonnees();
                // Closed whether the redraw finished, returned after a query error, or threw.
                FrmWaitDialog.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Redraws on every change of the year list without checking IsRead.
        /// </summary>
        private void chk_Annee_EditValueChanged(object sender, EventArgs e)
        {
            this.Show_Statistiques();
        }

        private void chk_Mois_EditValueChanged(object sender, EventArgs e)
        {
            // Ignored until InitialiserData has completed.
            if (IsRead)
            {
                this.Show_Statistiques();
            }
        }

        private void chk_Filtre_EditValueChanged(object sender, EventArgs e)
        {
            if (IsRead)
            {
                this.Show_Statistiques();
            }
        }

        /// <summary>
        /// Toggling sub-acts only changes the conditions used when Type_Filtre is "1", but the
        /// whole chart is rebuilt anyway.
        /// </summary>
        private void Chk_Sous_Actes_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Show_Statistiques();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }

        }
    }
}
