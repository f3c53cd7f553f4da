/*
 * Shows a grid of unfinished acts read from Access, tied to SMS alerts: each row carries a
 * personalised message and an "O"/"N" send flag. The constructor runs InitialiserData before
 * Charger_Contacts, because the date range and message template it loads are built into the query.
 * Date_Acte runs from today 00:00 to 23:59 by default, and BBI_Rechercher can change that range.
 * EnvoyerSMS walks the checked rows, records the alert in Traitements, then reloads. Errors never
 * propagate: every handler catches exceptions and shows them in PanelControl, and MSAccess calls
 * report failure as a non-empty string in Message_Erreur.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using DevExpress.XtraBars;

namespace FenveTor
{
    public partial class FrmActesNonFinis : UserControl
    {
        /// <summary>
        /// Wait dialog shown while Charger_Contacts loads; FrmSendDialog is the separate dialog
        /// shown during EnvoyerSMS.
        /// </summary>
        TutorialFormBase FrmWaitDialog = new TutorialFormBase();
        TutorialFormBase FrmSendDialog = new TutorialFormBase();

        /// <summary>
        /// Data access helper: LireDonnees fills a DataTable, MAJDonnees runs an update, and both
        /// return an empty string on success or an error text otherwise.
        /// </summary>
        ClsAccess MSAccess = new ClsAccess();
        ClsOutils MSOutils = new ClsOutils();

        /// <summary>
        /// Editors swapped in by gridView1_CustomRowCellEdit for the Message and Envoyer columns.
        /// </summary>
        RepositoryItemMemoExEdit Message_Note = new RepositoryItemMemoExEdit();
        /// <summary>
        /// Check box editor storing "O"/"N" text instead of booleans; InitialiserData assigns those
        /// values.
        /// </summary>
        RepositoryItemCheckEdit Envoyer_SMS = new RepositoryItemCheckEdit();
        /// <summary>
        /// Last error text returned by MSAccess, shared by every method and compared to "" after
        /// each call.
        /// </summary>
        string Message_Erreur = "";
        string iMessage = "";
        string Message_Actes_Non_Finis = "";

        /// <summary>
        /// Access date literals in "MM/dd/yyyy HH:mm" form, set by InitialiserData and
        /// BBI_Rechercher and read by Charger_Contacts.
        /// </summary>
        string DateDebut;
        string DateFin;
        double Nbr_Day;

        public FrmActesNonFinis()
        {
            InitializeComponent();

            // Order matters: Charger_Contacts needs DateDebut, DateFin and Message_Actes_Non_Finis
            // filled by InitialiserData.
            Message_Help();
            InitialiserData();
            Charger_Contacts();
        }
        private void Message_Help()
        {
            try
            {
                string Message_Help = "Liste des actes non finis";
                MSOutils.MessagePanelControl(PanelControl, Message_Help, OKPanelImage.Help);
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
                DataTable dt = new DataTable();

                #region Filtre
                // The editors get today's short date for display, then the fields are overwritten
                // with the Access-ready start and end of the same day.
                DateDebut = System.DateTime.Now.ToShortDateString();
                DateFin = System.DateTime.Now.ToShortDateString();
                txtDateDebut.Text = DateDebut;
                txtDateFin.Text = DateFin;

                DateDebut = System.DateTime.Now.ToString("MM/dd/yyyy 00:00");
                DateFin = System.DateTime.Now.ToString("MM/dd/yyyy 23:59");
                #endregion
                Message_Note.MaxLength = 0;

                // Event 9 holds the message template; if the query returns no rows, Rows[0] throws
                // and the catch shows the error, leaving the template empty.
                string SQLMessage = "Select * From TP_Evenements WHERE Code_Eve = 9";
                Message_Erreur = MSAccess.LireDonnees(SQLMessage, CommandType.Text, ref dt);
                if (Message_Erreur == "")
                {
                    Message_Actes_Non_Finis = dt.Rows[0]["Message_Eve"].ToString();

                    // Grid cells hold the text "O" or "N", so the check box maps its states to
                    // those strings.
                    Envoyer_SMS.ValueUnchecked = "N";
                    Envoyer_SMS.ValueChecked = "O";
                }
                else
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }

        }
        /// <summary>
        /// Rebuilds the grid from scratch: clears columns, queries, fills each row's message from
        /// the template, then hides and formats columns; the wait dialog is closed in finally even
        /// on the early return.
        /// </summary>
        private void Charger_Contacts()
        {
            DataTable dtSQLSeance = new DataTable();
            try
            {
                FrmWaitDialog.CreateWaitDialog("SMS");
                gridView1.Columns.Clear();

                string MessageSQL = "";

                DateTime dtmTodays = DateTime.Now;
                DateTime dtmStartDate;
                dtmStartDate = dtmTodays.AddDays(-Nbr_Day);
                dtmStartDate = Convert.ToDateTime(dtmStartDate.ToString("dd/MM/yyyy"));

                string SQL;

                // Etat and Message are computed columns; Message starts as the raw template, with
                // single quotes doubled so it stays a valid Access string literal, and is replaced
                // per row below.
                SQL = "SELECT TOP 100 '' AS Etat, Alerte AS Envoyer,'";
                SQL = SQL + Message_Actes_Non_Finis.Replace("'","''") + "' AS Message,* FROM Req_Acte_Non_Finis ";
                // Access wraps date literals in #; with the defaults this reads Date_Acte between
                // today 00:00 and 23:59.
                SQL = SQL + "WHERE  Code_Pat <= 100 AND (Date_Acte>=#" + DateDebut + "# And (Date_Acte)<=#" + DateFin + "#)";

                Message_Erreur = MSAccess.LireDonnees(SQL, CommandType.Text, ref dtSQLSeance);
                if (Message_Erreur == "")
                {
                    for (int i = 0; i < dtSQLSeance.Rows.Count; i++)
                    {
                        iMessage = Message_Actes_Non_Finis;

                        // Rows already alerted start unchecked so a send does not repeat them;
                        // Convert.ToBoolean expects "True"/"False", so an empty value throws and
                        // aborts the whole load into the catch.
                        if (Convert.ToBoolean(dtSQLSeance.Rows[i]["Alert_Acte_Fini"].ToString()))
                        {
                            dtSQLSeance.Rows[i]["Envoyer"] = "N";
                        }
                        // Placeholders are replaced in sequence, e.g. "Bonjour [Titre] [Nom], le
                        // [Date]" with Civilité "M." and Nom "X" gives "Bonjour M. X, le "
                        // followed by the long day and month names of Date_Acte in the current
                        // culture.
                        MessageSQL = "";
                        // Titre
                        MessageSQL = iMessage.Replace("[Titre]", dtSQLSeance.Rows[i]["Civilité"].ToString());
                        // Nom
                        MessageSQL = MessageSQL.Replace("[Nom]", dtSQLSeance.Rows[i]["Nom_Pat"].ToString());
                        // Prénom
                        MessageSQL = MessageSQL.Replace("[Prénom]", dtSQLSeance.Rows[i]["Prenom_Pat"].ToString());
                        // Date 
                        MessageSQL = MessageSQL.Replace("[Date]", Convert.ToDateTime(dtSQLSeance.Rows[i]["Date_Acte"]).ToString("dddd dd MMMM yyyy"));

                        dtSQLSeance.Rows[i]["Message"] = MessageSQL;
                    }
                    // The caption is set on the DataTable column before binding so the grid column
                    // created from it picks it up.
                    dtSQLSeance.Columns["TelGSM_Pat"].Caption = "Tél. GSM";
                    GC_Contacts.DataSource = dtSQLSeance;

                    // Columns are looked up by field name; if the view lacks any of these fields
                    // the indexer yields nothing usable, the catch fires and the remaining
                    // formatting is skipped.
                    gridView1.Columns["Code_Traitement"].Visible = false;
                    gridView1.Columns["Code_Pat"].Visible = false;
                    gridView1.Columns["Etat"].Visible = false;
                    gridView1.Columns["Nom_Pat"].Visible = false;
                    gridView1.Columns["Prenom_Pat"].Visible = false;
                    gridView1.Columns["Civilité"].Visible = false;
                    gridView1.Columns["Acte_Fini"].Visible = false;
                    gridView1.Columns["Alert_Acte_Fini"].Visible = false;

                    gridView1.Columns["Date_Acte"].Caption = "Date";

                    gridView1.Columns["Patient"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["Patient"].OptionsColumn.AllowFocus = false;

                    gridView1.Columns["TelGSM_Pat"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["TelGSM_Pat"].OptionsColumn.AllowFocus = false;

                    gridView1.Columns["Date_Acte"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["Date_Acte"].OptionsColumn.AllowFocus = false;
                    gridView1.Columns["Date_Acte"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    gridView1.Columns["Date_Acte"].DisplayFormat.FormatString = "dd/MM/yyyy";
                    // Sorting is display only; loops elsewhere walk rows by visible row handle, so
                    // they follow this date order.
                    gridView1.Columns["Date_Acte"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;


                    // The footer shows the row count through a Count summary on Message.
                    gridView1.OptionsView.ShowFooter = true;
                    gridView1.Columns["Message"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridView1.Columns["Message"].SummaryItem.FieldName = "Message";
                    gridView1.Columns["Message"].SummaryItem.DisplayFormat = "Nbr: {0}";
                    gridView1.RefreshData();
                }
                else
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                    return;
                }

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
        /// Previews the grid for printing; the header array fills left, centre and right cells,
        /// here title, blank and today's long date.
        /// </summary>
        private void BBI_Imprimer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintableComponentLink link = new PrintableComponentLink(this.printingSystem1);
                link.Component = GC_Contacts;

                PageHeaderFooter phf = link.PageHeaderFooter as PageHeaderFooter;
                phf.Header.Content.Clear();
                phf.Header.Content.AddRange(new string[] { "Liste des actes non finis", "", DateTime.Now.ToLongDateString() });
                phf.Header.LineAlignment = BrickAlignment.Center;


                link.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        /// <summary>
        /// Reloads with the current DateDebut and DateFin.
        /// </summary>
        private void ctrDateNavigator_Click(object sender, EventArgs e)
        {
            try
            {
                this.Charger_Contacts();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// The send runs in its own try so the focused row is cleared in finally whether it
        /// succeeds, fails or returns early.
        /// </summary>
        private void BBI_Envoyer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.EnvoyerSMS();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            }

        }
        #region Grid
        /// <summary>
        /// Gives Envoyer the "O"/"N" check box and Message the memo editor; other columns keep
        /// their default editors.
        /// </summary>
        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                switch (e.Column.FieldName.ToString())
                {
                    case "Envoyer":
                        e.RepositoryItem = Envoyer_SMS;
                        break;
                    case "Message":
                        e.RepositoryItem = Message_Note;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        #endregion
        /// <summary>
        /// Restores the help text in the panel, replacing any earlier error or result message, then
        /// reloads.
        /// </summary>
        private void BBI_Actualiser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Message_Help();
                Charger_Contacts();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        #region Méthode
        /// <summary>
        /// Writes Valeur ("O" or "N") into Envoyer of every row in the view, so rows hidden by the
        /// auto filter row are left unchanged.
        /// </summary>
        private void SelectALL(object Valeur)
        {
            try
            {
                // Update brackets batch the cell writes into one refresh; finally closes them even
                // if a write throws.
                GC_Contacts.BeginUpdate();
                gridView1.BeginDataUpdate();

                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    DataRow dr = gridView1.GetDataRow(i);
                    gridView1.SetRowCellValue(i, "Envoyer", Valeur);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                gridView1.EndDataUpdate();
                GC_Contacts.EndUpdate();
            }
        }
        #endregion
        /// <summary>
        /// Checking all rows uses "O", matching Envoyer_SMS.ValueChecked.
        /// </summary>
        private void BBI_SelectALL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.SelectALL("O");
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void BBI_UnSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.SelectALL("N");
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        #region Méthode
        /// <summary>
        /// Reads SMS settings from TO_SMS, counts checked rows for the progress bar, then for each
        /// checked row with a long enough number updates Traitements and unchecks the row, and
        /// finally reports count and duration and reloads the grid.
        /// </summary>
        private void EnvoyerSMS()
        {
            try
            {
                DateTime dtmTimerStart = new DateTime();

                string Message_ID;
                string TelGSM_Pat;
                string Code_Traitement;
                int Nbr_Send = 0;
                Int16 Nbr_Row = 0;
                DataTable dtSQLSMS = new DataTable();
                string CodePays;

                // Moving focus to the off-screen text box takes it away from the grid before cell
                // values are read.
                txt_Focus.Focus();
                BBI_Envoyer.Enabled = false;
                PB_SMS.Visible = true;
                Cursor.Current = Cursors.WaitCursor;
                dtmTimerStart = System.DateTime.Now;
                FrmSendDialog.CreateSendDialog("SMS");
                // Lets the dialog and progress bar paint before the blocking database work starts.
                Application.DoEvents();
                //==> Lire configuration SMS
                string SQLSMS = "Select * From TO_SMS";
                Message_Erreur = MSAccess.LireDonnees(SQLSMS, CommandType.Text, ref dtSQLSMS);
                if (Message_Erreur == "")
                {
                    // Each setting is the Valeur of the row with that Code; a missing code yields
                    // an empty string, and an empty Longueur makes Convert.ToInt32 throw further
                    // down.
                    string MixResult = dtSQLSMS.Compute("Max(Valeur)", "Code = 1").ToString();
                    string Courrier = dtSQLSMS.Compute("Max(Valeur)", "Code = 2").ToString();
                    string CourrierAlert = dtSQLSMS.Compute("Max(Valeur)", "Code = 3").ToString();
                    CodePays = dtSQLSMS.Compute("Max(Valeur)", "Code = 4").ToString();
                    string Longueur = dtSQLSMS.Compute("Max(Valeur)", "Code = 6").ToString();
                    string FichierSMS;

                    Nbr_Send = 0;
                    Nbr_Row = 0;
                    // First pass only counts checked rows so the progress bar maximum is known
                    // before any step.
                    for (int iRowH = 0; iRowH < gridView1.RowCount; iRowH++)
                    {
                        if (gridView1.GetRowCellValue(iRowH, "Envoyer").ToString() == "O")
                        {
                            Nbr_Row = (Int16)(Nbr_Row + 1);
                        }
                    }
                    PB_SMS.Properties.Maximum = Nbr_Row;

                    // Second pass does the work; the bar steps for every checked row, including
                    // those skipped for a short number.
                    for (int iRowH = 0; iRowH < gridView1.RowCount; iRowH++)
                    {

                        if (gridView1.GetRowCellValue(iRowH, "Envoyer").ToString() == "O")
                        {
                            Application.DoEvents();
                            Message_ID = gridView1.GetRowCellValue(iRowH, "Message").ToString();
                            Code_Traitement = gridView1.GetRowCellValue(iRowH, "Code_Traitement").ToString();
                            
                            PB_SMS.PerformStep();
                            PB_SMS.Update();

                            // Separators are stripped before the length test, e.g. "06 12-34/56
                            // 78" becomes "0612345678".
                            TelGSM_Pat = gridView1.GetRowCellValue(iRowH, "TelGSM_Pat").ToString().Replace(" ", "");
                            TelGSM_Pat = TelGSM_Pat.Replace("-", "");
                            TelGSM_Pat = TelGSM_Pat.Replace("/", "");

                            // Numbers shorter than Longueur are skipped silently: the row stays
                            // checked and nothing is counted.
                            if (TelGSM_Pat != String.Empty && TelGSM_Pat.Length >= Convert.ToInt32(Longueur))
                            {
                                // The number is cut to Longueur digits and its first digit
                                // replaced by the country code, e.g. Longueur 10, CodePays "33":
                                // "0612345678" becomes "+33612345678".
                                TelGSM_Pat = TelGSM_Pat.Substring(0, Convert.ToInt32(Longueur));
                                TelGSM_Pat = "+" + CodePays + TelGSM_Pat.Substring(1);

                                FichierSMS = "";
                                if (FichierSMS == "")
                                {
                                    // The row is unchecked and Alert_Acte_Fini set in Traitements,
                                    // so the next load starts it unchecked and RowCellStyle
                                    // colours it; an update error stops the loop and skips the
                                    // reload.
                                    gridView1.SetRowCellValue(iRowH, "Envoyer", "N");
                                    Message_Erreur = MSAccess.MAJDonnees("UPDATE Traitements SET Alert_Acte_Fini = True WHERE Code_Traitement = " + Code_Traitement, CommandType.Text);

                                    if (Message_Erreur != "")
                                    {
                                        MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                                        return;
                                    }

                                    Nbr_Send = Nbr_Send + 1;
                                }
                                else
                                {
                                    // With a non-empty FichierSMS the row stays checked and the
                                    // stored flag is cleared instead, and the row is not counted.
                                    gridView1.SetRowCellValue(iRowH, "Envoyer", "O");
                                    Message_Erreur = MSAccess.MAJDonnees("UPDATE Traitements SET Alert_Acte_Fini = False WHERE Code_Traitement = " + Code_Traitement, CommandType.Text);

                                    if (Message_Erreur != "")
                                    {
                                        MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                                        return;
                                    }
                                }

                            }
                        }
                    }
                    TimeSpan dtmTimerDiff;
                    string Timer;

                    // Duration since the click, e.g. 75 seconds reads " - Durée: 0 h 1 m 15 s.".
                    dtmTimerDiff = System.DateTime.Now.Subtract(dtmTimerStart);
                    Timer = " - Durée: " + dtmTimerDiff.Hours + " h " + dtmTimerDiff.Minutes + " m " + dtmTimerDiff.Seconds + " s.";

                    MSOutils.MessagePanelControl(PanelControl, Nbr_Send.ToString() + " message(s) envoyé(s) avec succès" + Timer, OKPanelImage.Information);
                    // Reloading re-derives every Envoyer flag from Alert_Acte_Fini in the
                    // database.
                    Charger_Contacts();
                    return;

                }
                else
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                    return;
                }

            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                BBI_Envoyer.Enabled = true;
                PB_SMS.Visible = false;
                FrmSendDialog.CloseWaitDialog();
            }
        }
        #endregion
        #region Grid
        /// <summary>
        /// Highlights rows whose hidden Alert_Acte_Fini column is checked; the test compares the
        /// check box's display text, so it depends on the text the grid shows for a checked box.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;

                string spolicyIC = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Alert_Acte_Fini"]);
                if (spolicyIC == "Coché")
                {
                    e.Appearance.BackColor = Color.RoyalBlue;
                    e.Appearance.ForeColor = Color.White;
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        #endregion
        /// <summary>
        /// Reads both date editors with the current culture and reloads the grid for that range.
        /// </summary>
        private void BBI_Rechercher_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Both strings are built before either field changes, so if either date fails to
                // parse, DateDebut and DateFin keep their previous values.
                string debut = Convert.ToDateTime(txtDateDebut.Text).ToString("MM/dd/yyyy 00:00");
                DateFin = Convert.ToDateTime(txtDateFin.Text).ToString("MM/dd/yyyy 23:59");
                DateDebut = debut;
                this.Charger_Contacts();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
    }
}
