/*
 * Shows one patient's file inside a WinForms user control. It loads the contact details and photo,
 * compares the summed treatment amounts with the summed payments, and fills an appointments grid
 * and three master-detail history grids for ordonnances, devis and factures. The constructor runs
 * in a fixed order: permissions, then report lists and print menus, then the help message, then
 * the patient code, then all the loading. Clicking a history row stores that row's key in a field,
 * and the print menu items and the delete buttons act on that key. Editing a Date cell is checked
 * in ValidateRow, which starts a one-shot timer whose tick writes modified rows back with UPDATE
 * statements. Errors are caught and shown in PC_Message.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.Utils;

using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Extensions;
using DevExpress.XtraPrinting;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace FenveTor
{
    public partial class FrmEtatPatient : UserControl
    {
        /// <summary>
        /// Database helper. Its LireDonnees, LireDonnees2 and MAJDonnees calls return a message
        /// string, and every caller here treats an empty string as success. Afficher_Informations
        /// brackets the first load with OpenBaseDonnees and CloseBaseDonnees.
        /// </summary>
        private ClsAccess MSAccess = new ClsAccess();
        /// <summary>
        /// Shows status and error messages in PC_Message through MessagePanelControl, and formats
        /// the elapsed time since the last payment through CalculTemp.
        /// </summary>
        private ClsOutils MSOutils = new ClsOutils();
        /// <summary>
        /// Reads settings by key. This control uses "BD" for the database path, "Chemin_Photos" for
        /// the photo root and "Chemin_Etats" for the folder of custom report layouts.
        /// </summary>
        private ClsRegister Register = new ClsRegister();

        /// <summary>
        /// Converts the net devis or facture amount to words, which the report queries add as their
        /// Lettre column.
        /// </summary>
        private ClsNbrToLettre NbrToLettre = new ClsNbrToLettre();

        /// <summary>
        /// Shared by every loader, printer and updater. Each call overwrites it, so after a chain
        /// of reads it holds the result of the last call made.
        /// </summary>
        private string Message_Erreur = "";

        /// <summary>
        /// Primary keys of the last clicked master row in each history grid, set by the gridView5,
        /// gridView7 and gridView9 Click handlers. While a key is empty, the matching print and
        /// delete actions return without doing anything.
        /// </summary>
        private string Code_Ordonnance = "";
        private string Code_Devis = "";
        private string Code_Facture = "";

        /// <summary>
        /// Set by the constructor only after InitialiserData has run. Every patient query reads it
        /// through Code_Patient_Sql, so it must hold integer text.
        /// </summary>
        private string Code_Patient = "";

        /// <summary>
        /// Page size suffix chosen by the last A5 or A4 menu item, "A5" until one is used. Only the
        /// "Défaut" layouts use it, for example Etat_Devis_A4.repx.
        /// </summary>
        private string Format_Select = "A5";

        /// <summary>
        /// Root folder of custom .repx layouts, with Ordonnances, Devis and Factures subfolders.
        /// When it is empty, only "Défaut" is offered in the format combos.
        /// </summary>
        private string Chemin_Etats = "";

        /// <summary>
        /// User code taken from the permissions table and written to the Code_Session column by
        /// every UPDATE. It keeps "1" if AutorisationsLocal fails before assigning it.
        /// </summary>
        private string Code_Session = "1";
        /// <summary>
        /// Decides whether the three delete buttons are visible.
        /// </summary>
        private bool IsAdmin = false;

        /// <summary>
        /// InitializeComponent must run first because every later step touches designer controls.
        /// Code_Patient is assigned only after InitialiserData, which does not use it, and before
        /// Afficher_Informations, whose queries all need it.
        /// </summary>
        public FrmEtatPatient(DataTable Table_Autorisations, string CodePatient)
        {
            InitializeComponent();

            AutorisationsLocal(Table_Autorisations);

            InitialiserData();
            Message_Help();

            Code_Patient = CodePatient;

            Afficher_Informations();
        }

        /// <summary>
        /// Parses the trimmed code as an integer using the invariant culture and formats it back,
        /// so only a plain number is concatenated into the patient queries. For example, " 042 "
        /// becomes "42" and "-7" stays "-7". Text that is not a number throws FormatException, and
        /// a value beyond the range of long throws OverflowException. Both land in the caller's
        /// catch block and are shown in PC_Message.
        /// </summary>
        private string Code_Patient_Sql()
        {
            long code = long.Parse(Code_Patient.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
            return code.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Puts the fixed "Informations:" caption, with the help icon, into the message panel at
        /// startup.
        /// </summary>
        private void Message_Help()
        {
            try
            {
                string Message = "Informations:";
                MSOutils.MessagePanelControl(PC_Message, Message, OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Runs a chain of reads: the patient row, then treatments, then payments. Only when every
        /// read reports success does it fill the appointments grid and the three history grids and
        /// return early. A failed read breaks the chain, and its message is shown after the nested
        /// blocks. The finally block closes the database and restores the cursor on every path,
        /// including the early return and exceptions.
        /// </summary>
        private void Afficher_Informations()
        {
            try
            {
                // Cursor.Current affects only the current synchronous work. The finally block sets
                // it back to Default.
                Cursor.Current = Cursors.WaitCursor;

                DataTable dt_1 = new DataTable();
                DataTable dt_3 = new DataTable();
                DataTable dt_4 = new DataTable();

                string Chemin_Photos = "";
                string Dossier_Photo = "";

                string sql_1 = "";
                string MontantTotal = "0";
                string MontantRegle = "0";

                // The connection opened here stays open while the four grid loaders below run,
                // until the finally block closes it.
                MSAccess.OpenBaseDonnees();
                sql_1 = "SELECT * FROM Req_Informations_Patient WHERE Code_Pat <= 100 AND Code_Pat = " + Code_Patient_Sql();
                Message_Erreur = MSAccess.LireDonnees2(sql_1, CommandType.Text, ref dt_1);
                if (Message_Erreur == "")
                {
                    // When no patient row comes back, the contact labels and photo keep their
                    // empty designer state, but the chain continues with the amount queries.
                    if (dt_1.Rows.Count > 0)
                    {
                        lbl_TelPatient.Text = dt_1.Rows[0]["TelGSM_Pat"].ToString();
                        lbl_Email_Patient.Text = dt_1.Rows[0]["Email_Pat"].ToString();
                        lbl_Assurance_Patient.Text = dt_1.Rows[0]["Nom_Mutuelle"].ToString();

                        Chemin_Photos = Register.ReadRegister("Chemin_Photos", "");
                        Dossier_Photo = dt_1.Rows[0]["Dossier_Photos"].ToString();
                        // The photo loads only when the patient has a Dossier_Photos value and the
                        // file Chemin_Photos\<dossier>\Protrait\Photo_Thumb.bmp exists. Otherwise
                        // Image_Patient stays empty.
                        if (Dossier_Photo != "")
                        {
                            if (File.Exists(Chemin_Photos + "\\" + Dossier_Photo + "\\Protrait\\Photo_Thumb.bmp") == true)
                            {
                                // The backslashes are swapped for forward slashes only in the path
                                // passed to Image.FromFile. File.Exists above checks the backslash
                                // form.
                                Image_Patient.Image = Image.FromFile((Chemin_Photos + "\\" + Dossier_Photo + "\\Protrait\\Photo_Thumb.bmp").Replace('\\', '/'));
                            }
                        }
                    }

                    sql_1 = "SELECT * FROM Traitements WHERE Code_Patient <= 100 AND Code_Patient = " + Code_Patient_Sql();
                    Message_Erreur = MSAccess.LireDonnees2(sql_1, CommandType.Text, ref dt_4);
                    if (Message_Erreur == "")
                    {
                        if (dt_4.Rows.Count > 0)
                        {
                            // DataTable.Compute returns DBNull when every Montant_Acte is null,
                            // and DBNull.ToString() is "", which the next line maps back to "0".
                            MontantTotal = dt_4.Compute("SUM(Montant_Acte)", "").ToString();

                            // If no treatment row exists, this block is skipped. MontantTotal then
                            // stays "0" for the balance maths below, while lblMontantTotal keeps
                            // its previous text.
                            if (MontantTotal == "") { MontantTotal = "0"; }
                            lblMontantTotal.Text = Convert.ToDouble(MontantTotal).ToString("#,##0.00") + " DH";
                        }

                        sql_1 = "SELECT * FROM Reglements WHERE Code_Patient = " + Code_Patient_Sql();
                        Message_Erreur = MSAccess.LireDonnees2(sql_1, CommandType.Text, ref dt_3);
                        if (Message_Erreur == "")
                        {
                            if (dt_3.Rows.Count > 0)
                            {
                                string LastDate = "";

                                // Payments are summed the same way as treatments. For example, 600
                                // paid against a 1500 total gives Règlements 600.00 DH and Solde
                                // 900.00 DH. The group and decimal separators of "#,##0.00" follow
                                // the current culture.
                                MontantRegle = dt_3.Compute("SUM(Montant_Reg)", "").ToString();
                                // Gives the latest payment date. An empty result, when every
                                // Date_Reg is null, makes Convert.ToDateTime below throw, so the
                                // grid loaders are skipped and the message is shown.
                                LastDate = dt_3.Compute("MAX(Date_Reg)", "").ToString();

                                if (MontantRegle == "") { MontantRegle = "0"; }
                                lblMontantRegle.Text = Convert.ToDouble(MontantRegle).ToString("#,##0.00") + " DH";

                                DateTime D1 = Convert.ToDateTime(LastDate);
                                // Formatting today as "dd/MM/yyyy" and parsing it back drops the
                                // time of day, so CalculTemp compares two midnight dates.
                                DateTime D2 = Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy"));

                                lblDernierPaiement.Text = Convert.ToDateTime(LastDate).ToString("dd/MM/yyyy") + " (" + MSOutils.CalculTemp(D1, D2, true, true) + ")";
                            }

                            // Computed even when there are no payments, with MontantRegle left at
                            // "0". A positive payment against a zero total gives a negative
                            // balance.
                            lblMontantSolde.Text = (Convert.ToDouble(MontantTotal) - Convert.ToDouble(MontantRegle)).ToString("#,##0.00") + " DH";

                            // The guard avoids dividing by zero. With no treatments, the progress
                            // bar keeps its designer value "0".
                            if (Convert.ToDouble(MontantTotal) > 0)
                            {
                                // Percentage paid shown in the progress bar. For example, 600 ×
                                // 100 / 1500 gives "40".
                                PBC_ReglementConvetion.Text = Convert.ToDouble((Convert.ToDouble(MontantRegle) * 100) / Convert.ToDouble(MontantTotal)).ToString();
                            }

                            // These loaders run while the connection opened above is still open.
                            // Each one reports its own errors and does not stop the others.
                            Charger_RendezVous();
                            Charger_Historique_Ordonnances();
                            Charger_Historique_Devis();
                            Charger_Historique_Factures();

                            // Returning here skips the error display below. The finally block
                            // still closes the database.
                            return;
                        }
                    }
                }
                // Reached only when one of the three reads returned a non-empty message.
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                MSAccess.CloseBaseDonnees();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Binds the patient's appointments to GC_RDV. Columns are cleared first so the grid
        /// regenerates them from the new DataTable. The view is read-only in the designer.
        /// </summary>
        private void Charger_RendezVous()
        {
            try
            {
                DataTable dt = new DataTable();
                gridView2.Columns.Clear();

                Message_Erreur = MSAccess.LireDonnees2("SELECT * FROM Req_Etat_RendezVous WHERE PatientId <= 100 AND  PatientId = " + Code_Patient_Sql(), CommandType.Text, ref dt);
                if (Message_Erreur == "")
                {
                    // The lookups below expect the query to return PatientId and Date columns. A
                    // missing name gives a null column, and the exception is shown in PC_Message.
                    GC_RDV.DataSource = dt;

                    gridView2.Columns["PatientId"].Visible = false;

                    gridView2.OptionsView.ShowFooter = true;
                    // The footer under the Date column counts the bound rows. Three appointments
                    // show "Rdv: 3".
                    gridView2.Columns["Date"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridView2.Columns["Date"].SummaryItem.FieldName = "Code_Reg";
                    gridView2.Columns["Date"].SummaryItem.DisplayFormat = "Rdv: {0}";

                    gridView2.BestFitColumns();
                    gridView2.OptionsView.RowAutoHeight = true;
                }
                else
                {
                    MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Builds a master-detail source: devis headers as master rows and their lines as detail
        /// rows, linked by Code_Devis. A fresh DataSet and fresh tables are created on each call,
        /// since a DataTable can belong to only one DataSet. Both this method and the delete
        /// handler call it.
        /// </summary>
        private void Charger_Historique_Devis()
        {
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            DataSet DS1 = new DataSet();

            try
            {
                // Clearing the columns lets the grid rebuild them from the new view. The Columns
                // lookups below then find the names returned by the query.
                gridView7.Columns.Clear();

                string Sql = "SELECT * FROM Req_Historique_Devis WHERE Code_Patient = " + Code_Patient_Sql();
                Message_Erreur = MSAccess.LireDonnees2(Sql, CommandType.Text, ref dt1);
                if (Message_Erreur == "")
                {
                    // The header read goes through LireDonnees2 and the lines read through
                    // LireDonnees. Both return their message in the same way.
                    Sql = "SELECT * FROM Req_Historique_Devis_Ext WHERE Code_Pat <= 100 AND Code_Pat = " + Code_Patient_Sql();
                    Message_Erreur = MSAccess.LireDonnees(Sql, CommandType.Text, ref dt2);
                    if (Message_Erreur == "")
                    {

                        DS1.Tables.Add(dt1);
                        DS1.Tables.Add(dt2);

                        // The relation name "Détails" must match the RelationName of the
                        // designer's gridLevelNode2, so gridView6 is used as the template for
                        // expanded rows. Relations.Add also creates a unique constraint on the
                        // master Code_Devis and a foreign key on the detail column. Duplicate
                        // master keys, or a detail row without a master, throw, and that exception
                        // is shown in PC_Message.
                        DS1.Relations.Add("Détails", dt1.Columns["Code_Devis"], dt2.Columns["Code_Devis"]);

                        // Binding a DataView created through a DataViewManager lets the grid see
                        // the DataSet relation and offer the expandable detail level.
                        DataViewManager MyView = new DataViewManager(DS1);
                        DataView v1 = MyView.CreateDataView(dt1);

                        GC_Historique_Devis.DataSource = v1;

                        // Hides the key and session columns. Code_Devis stays readable through
                        // GetRowCellValue for the click and update handlers.
                        gridView7.Columns["Code_Devis"].Visible = false;
                        gridView7.Columns["Code_Patient"].Visible = false;
                        gridView7.Columns["Session"].Visible = false;

                        gridView7.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);

                        // Date is the only column made editable here. Editing it drives
                        // gridView7_ValidateRow and then Update_Devis.
                        gridView7.Columns["Date"].OptionsColumn.AllowEdit = true;
                        gridView7.Columns["Session"].OptionsColumn.AllowEdit = false;

                        // The footer under Date shows the number of devis as "Devis: n".
                        gridView7.OptionsView.ShowFooter = true;
                        gridView7.Columns["Date"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                        gridView7.Columns["Date"].SummaryItem.FieldName = "Code_Devis";
                        gridView7.Columns["Date"].SummaryItem.DisplayFormat = "Devis: {0}";

                        gridView7.BestFitColumns();
                        return;
                    }
                }
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Runs each time a master row is expanded. The settings are applied to the detail view
        /// created for that row, not to the gridView6 template.
        /// </summary>
        private void gridView7_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {

            try
            {
                GridView view = sender as GridView;
                // Relation index 0 is the only relation added to the DataSet, "Détails".
                GridView detailView = view.GetDetailView(e.RowHandle, 0) as GridView;

                // Hides the link keys, leaving the treatment name, tooth number and amount columns
                // visible.
                detailView.Columns["Code_Devis"].Visible = false;
                detailView.Columns["Code_Pat"].Visible = false;

                detailView.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);

                detailView.OptionsView.ShowFooter = true;

                // These detail columns are made read-only. Nothing here writes detail rows back to
                // the database.
                detailView.Columns["Nom"].OptionsColumn.AllowEdit = false;
                detailView.Columns["N° Dent"].OptionsColumn.AllowEdit = false;
                detailView.Columns["Montant"].OptionsColumn.AllowEdit = false;

                detailView.BestFitColumns();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Remembers the focused master row's Code_Devis for the print menu and the delete button.
        /// The key stays set until another row is clicked.
        /// </summary>
        private void gridView7_Click(object sender, EventArgs e)
        {
            try
            {
                GridView gridView = sender as GridView;

                // The DBNull check keeps an empty database value from being stored as a key. The
                // last valid key is kept instead.
                if (gridView.GetRowCellValue(gridView.FocusedRowHandle, "Code_Devis") != DBNull.Value)
                {
                    Code_Devis = gridView.GetRowCellValue(gridView.FocusedRowHandle, "Code_Devis").ToString();
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Mirrors Charger_Historique_Devis for ordonnances. Master rows come from
        /// Req_Historique_Ordonnances, detail medication lines from the _Ext query, and the two are
        /// linked by Code_Ordonnance.
        /// </summary>
        private void Charger_Historique_Ordonnances()
        {
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            DataSet DS1 = new DataSet();

            try
            {
                gridView5.Columns.Clear();

                string Sql = "SELECT * FROM Req_Historique_Ordonnances WHERE Code_Patient <= 100 AND Code_Patient = " + Code_Patient_Sql();
                Message_Erreur = MSAccess.LireDonnees(Sql, CommandType.Text, ref dt1);
                if (Message_Erreur == "")
                {
                    Sql = "SELECT * FROM Req_Historique_Ordonnances_Ext WHERE Code_Patient <= 100 AND Code_Patient = " + Code_Patient_Sql();
                    Message_Erreur = MSAccess.LireDonnees2(Sql, CommandType.Text, ref dt2);
                    if (Message_Erreur == "")
                    {

                        DS1.Tables.Add(dt1);
                        DS1.Tables.Add(dt2);

                        // "Détails" matches gridLevelNode1 in the designer, so gridView4 renders
                        // the medication lines. Duplicate master keys, or detail rows without a
                        // master, throw when the constraints are created.
                        DS1.Relations.Add("Détails", dt1.Columns["Code_Ordonnance"], dt2.Columns["Code_Ordonnance"]);

                        DataViewManager MyView = new DataViewManager(DS1);
                        DataView v1 = MyView.CreateDataView(dt1);

                        GC_Historique_Ordonnances.DataSource = v1;

                        // Unlike the devis and facture grids, the Session column stays visible
                        // here. It is read-only two lines below.
                        gridView5.Columns["Code_Ordonnance"].Visible = false;

                        gridView5.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);

                        gridView5.Columns["Code_Patient"].Visible = false;

                        gridView5.Columns["Date"].OptionsColumn.AllowEdit = true;
                        // Only Date stays editable. Its edits go through gridView5_ValidateRow to
                        // Update_Ordonnance.
                        gridView5.Columns["Session"].OptionsColumn.AllowEdit = false;

                        gridView5.OptionsView.ShowFooter = true;
                        gridView5.Columns["Date"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                        gridView5.Columns["Date"].SummaryItem.FieldName = "Code_Ordonnance";
                        gridView5.Columns["Date"].SummaryItem.DisplayFormat = "Ordonnance(s): {0}";

                        gridView5.BestFitColumns();
                        return;
                    }
                }
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Styles the medication detail view created for the expanded row. It hides the four key
        /// columns and locks the Médicament and Posologie columns.
        /// </summary>
        private void gridView5_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {

            try
            {
                GridView view = sender as GridView;
                GridView detailView = view.GetDetailView(e.RowHandle, 0) as GridView;

                // The key column names differ from those in the devis and facture detail queries,
                // so each handler lists its own names.
                detailView.Columns["Code_OrdonnanceExt"].Visible = false;
                detailView.Columns["Code_Ordonnance"].Visible = false;
                detailView.Columns["Code_Medicament"].Visible = false;
                detailView.Columns["Code_Patient"].Visible = false;

                detailView.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);

                detailView.OptionsView.ShowFooter = true;

                detailView.Columns["Médicament"].OptionsColumn.AllowEdit = false;
                detailView.Columns["Posologie"].OptionsColumn.AllowEdit = false;

                detailView.BestFitColumns();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Stores the focused row's Code_Ordonnance, which Imprimer_Ordonnnace and
        /// btn_Supprimer_Ordonnance_Click read.
        /// </summary>
        private void gridView5_Click(object sender, EventArgs e)
        {
            try
            {
                GridView gridView = sender as GridView;

                if (gridView.GetRowCellValue(gridView.FocusedRowHandle, "Code_Ordonnance") != DBNull.Value)
                {
                    Code_Ordonnance = gridView.GetRowCellValue(gridView.FocusedRowHandle, "Code_Ordonnance").ToString();
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Builds and previews an ordonnance report for the stored Code_Ordonnance. It returns at
        /// once when no row has been clicked, and the finally block still resets the cursor.
        /// </summary>
        private void Imprimer_Ordonnnace()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (Code_Ordonnance == "")
                {
                    return;
                }

                string BD = Register.ReadRegister("BD").ToString();
                string CheminEtat = "";

                XtraReport xtraReport2 = new XtraReport();

                // "Défaut" selects the bundled layout under the application folder, with
                // Format_Select as the page suffix, for example Etat\Etat_Ordonnances_A5.repx. Any
                // other combo text is taken as a file name in the Ordonnances subfolder of
                // Chemin_Etats, and the page size is ignored.
                if (cbo_List_Ordonnances.Text == "Défaut")
                {
                    CheminEtat = Application.StartupPath + "\\Etat\\Etat_Ordonnances_" + Format_Select + ".repx";
                }
                else
                {
                    CheminEtat = Chemin_Etats + "\\Ordonnances\\" + cbo_List_Ordonnances.Text;
                }

                // The adapter is created with empty command text. Its SelectCommand text is
                // replaced before each Fill below, and the connection string uses the database
                // path read from the "BD" setting.
                OleDbDataAdapter adapter = new OleDbDataAdapter("", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + BD + ";Jet OLEDB:Database Password='<DB_PASSWORD>'");
                DataSet ds = new DataSet();

                // Each Fill creates a table named after its second argument. These names are the
                // data members the .repx layout binds to.
                adapter.SelectCommand.CommandText = "SELECT * FROM Req_Imprimer_Ordonnances_Patient WHERE Code_Ordonnance = " + Code_Ordonnance;
                adapter.Fill(ds, "Req_Imprimer_Ordonnances_Patient");

                adapter.SelectCommand.CommandText = "SELECT * FROM Req_Imprimer_Informations_Cabinet";
                adapter.Fill(ds, "Req_Imprimer_Informations_Cabinet");

                adapter.SelectCommand.CommandText = "SELECT * FROM Req_Imprimer_Ordonnances_Details WHERE Code_Ordonnance = " + Code_Ordonnance;
                adapter.Fill(ds, "Req_Imprimer_Ordonnances_Details");

                // FillSchema runs with the last assigned command text, the details query, still in
                // place.
                adapter.FillSchema(ds, SchemaType.Source);

                // LoadLayout replaces the report's bands with those from the file. The data source
                // is set afterwards so the loaded layout binds to this DataSet.
                xtraReport2.LoadLayout(CheminEtat);
                xtraReport2.DataSource = ds;
                xtraReport2.DataAdapter = adapter;
                // The report's detail band repeats once per medication line.
                xtraReport2.DataMember = "Req_Imprimer_Ordonnances_Details";
                // When the layout defines parameters, the preview asks for their values before
                // showing the document.
                xtraReport2.RequestParameters = true;

                // CreateDocument renders the pages, and ShowPreviewDialog then opens a modal
                // preview from which the user can print.
                xtraReport2.CreateDocument();
                xtraReport2.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirrors the devis loader for factures. It links Req_Historique_Factures to
        /// Req_Historique_Factures_Ext through Code_Facture and binds the result to
        /// GC_Historique_Factures.
        /// </summary>
        private void Charger_Historique_Factures()
        {
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            DataSet DS1 = new DataSet();

            try
            {
                gridView9.Columns.Clear();

                string Sql = "SELECT * FROM Req_Historique_Factures WHERE Code_Patient <= 100 AND Code_Patient = " + Code_Patient_Sql();
                Message_Erreur = MSAccess.LireDonnees2(Sql, CommandType.Text, ref dt1);
                if (Message_Erreur == "")
                {
                    Sql = "SELECT * FROM Req_Historique_Factures_Ext WHERE Code_Pat <= 100 AND Code_Pat = " + Code_Patient_Sql();
                    Message_Erreur = MSAccess.LireDonnees(Sql, CommandType.Text, ref dt2);
                    if (Message_Erreur == "")
                    {

                        DS1.Tables.Add(dt1);
                        DS1.Tables.Add(dt2);

                        // "Détails" matches gridLevelNode3, so gridView8 is the detail template.
                        // The key constraints behave as in the devis loader.
                        DS1.Relations.Add("Détails", dt1.Columns["Code_Facture"], dt2.Columns["Code_Facture"]);

                        DataViewManager MyView = new DataViewManager(DS1);
                        DataView v1 = MyView.CreateDataView(dt1);

                        GC_Historique_Factures.DataSource = v1;
                        // Code_Facture is hidden but stays readable by gridView9_Click and
                        // Update_Facture.
                        gridView9.Columns["Code_Facture"].Visible = false;
                        gridView9.Columns["Code_Patient"].Visible = false;
                        gridView9.Columns["Session"].Visible = false;

                        gridView9.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);

                        gridView9.Columns["Date"].OptionsColumn.AllowEdit = true;
                        gridView9.Columns["Session"].OptionsColumn.AllowEdit = false;

                        gridView9.OptionsView.ShowFooter = true;
                        gridView9.Columns["Date"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                        gridView9.Columns["Date"].SummaryItem.FieldName = "Code_Facture";
                        gridView9.Columns["Date"].SummaryItem.DisplayFormat = "Facture(s): {0}";

                        gridView9.BestFitColumns();
                        return;
                    }
                }
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Applies the same read-only treatment-line styling as the devis detail handler, here to
        /// the facture detail view of the expanded row.
        /// </summary>
        private void gridView9_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {

            try
            {
                GridView view = sender as GridView;
                GridView detailView = view.GetDetailView(e.RowHandle, 0) as GridView;

                detailView.Columns["Code_Facture"].Visible = false;
                detailView.Columns["Code_Pat"].Visible = false;

                detailView.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);

                detailView.OptionsView.ShowFooter = true;

                detailView.Columns["Nom"].OptionsColumn.AllowEdit = false;
                detailView.Columns["N° Dent"].OptionsColumn.AllowEdit = false;
                detailView.Columns["Montant"].OptionsColumn.AllowEdit = false;

                detailView.BestFitColumns();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Stores the focused invoice key, which Imprimer_Etat_Factures and
        /// btn_Supprimer_Facture_Click read.
        /// </summary>
        private void gridView9_Click(object sender, EventArgs e)
        {
            try
            {
                GridView gridView = sender as GridView;

                if (gridView.GetRowCellValue(gridView.FocusedRowHandle, "Code_Facture") != DBNull.Value)
                {
                    Code_Facture = gridView.GetRowCellValue(gridView.FocusedRowHandle, "Code_Facture").ToString();
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Prints the devis selected in gridView7. Before the report queries run, it computes the
        /// net amount in words for the Lettre column. Imprimer_Devis calls it only when Code_Devis
        /// is set.
        /// </summary>
        private void Imprimer_Etat_Devis()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Filled by the LireDonnees overload that takes a ref int. The sum of the lines
                // and the discount are both handled as whole numbers here.
                int MontantTTC = 0;
                int RemiseDevis = 0;

                string BD = Register.ReadRegister("BD").ToString();
                string CheminEtat = "";

                XtraReport xtraReport2 = new XtraReport();

                // Chooses the layout the same way as the ordonnance print, using the Devis
                // subfolder for custom layouts.
                if (cbo_List_Devis.Text == "Défaut")
                {
                    CheminEtat = Application.StartupPath + "\\Etat\\Etat_Devis_" + Format_Select + ".repx";
                }
                else
                {
                    CheminEtat = Chemin_Etats + "\\Devis\\" + cbo_List_Devis.Text;
                }

                OleDbDataAdapter adapter = new OleDbDataAdapter("", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + BD + ";Jet OLEDB:Database Password='<DB_PASSWORD>'");
                DataSet ds = new DataSet();

                // The amount read must succeed before the discount read runs. A failed read falls
                // through to the error display after the nested blocks.
                Message_Erreur = MSAccess.LireDonnees("SELECT SUM(Montant) FROM Devis_Ext WHERE Code_Devis <= 100 AND Code_Devis= " + Code_Devis, CommandType.Text, ref MontantTTC);
                if (Message_Erreur == "")
                {
                    Message_Erreur = MSAccess.LireDonnees("SELECT Remise_Devis FROM Devis WHERE Code_Devis <= 100 AND Code_Devis= " + Code_Devis, CommandType.Text, ref RemiseDevis);
                    if (Message_Erreur == "")
                    {
                        // Net amount = lines total − discount. For example, 2500 − 300 = 2200 is
                        // passed to ConvNombreLettre as 2200.0, and the words are returned as
                        // text.
                        string Lettre = NbrToLettre.ConvNombreLettre(Convert.ToDouble(MontantTTC - RemiseDevis), 0).ToString();

                        // Single quotes in the words are doubled so the literal stays a valid SQL
                        // string. " DIRHAMS" is appended, and the result comes back as an extra
                        // Lettre column on every devis header row.
                        adapter.SelectCommand.CommandText = "SELECT *,'" + (Lettre.Replace("'", "''")) + " DIRHAMS' AS Lettre FROM Req_Imprimer_Devis WHERE Code_Devis = " + Code_Devis;
                        adapter.Fill(ds, "Req_Imprimer_Devis");

                        adapter.SelectCommand.CommandText = "SELECT * FROM Req_Imprimer_Informations_Cabinet";
                        adapter.Fill(ds, "Req_Imprimer_Informations_Cabinet");

                        adapter.SelectCommand.CommandText = "SELECT * FROM Req_Imprimer_Devis_Details WHERE Code_Devis = " + Code_Devis;
                        adapter.Fill(ds, "Req_Imprimer_Devis_Details");

                        // As with the ordonnance print, FillSchema uses the last command text, the
                        // details query.
                        adapter.FillSchema(ds, SchemaType.Source);

                        xtraReport2.LoadLayout(CheminEtat);
                        xtraReport2.DataSource = ds;
                        xtraReport2.DataAdapter = adapter;
                        xtraReport2.DataMember = "Req_Imprimer_Devis_Details";
                        xtraReport2.RequestParameters = true;

                        xtraReport2.CreateDocument();
                        xtraReport2.ShowPreviewDialog();

                        return;
                    }
                }
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the facture selected in gridView9. It first looks up whether the invoice has a
        /// manual number, because that decides which default layout is used. It then computes the
        /// net amount in words and fills the report tables as the devis print does.
        /// </summary>
        private void Imprimer_Etat_Factures()
        {
            try
            {
                int MontantTTC = 0;
                int RemiseFacture = 0;

                DataTable dt1 = new DataTable();

                string Num_Facture_Manuel = "";
                string Etat = "Etat_Factures";
                string CheminEtat = "";

                Cursor.Current = Cursors.WaitCursor;

                string BD = Register.ReadRegister("BD").ToString();

                XtraReport xtraReport2 = new XtraReport();

                // The manual number is read through a DataTable. With no matching row, Etat keeps
                // "Etat_Factures".
                Message_Erreur = MSAccess.LireDonnees("SELECT Num_Facture_Manuel FROM Patient_Factures WHERE Code_Facture <= 100 AND Code_Facture= " + Code_Facture, CommandType.Text, ref dt1);
                if (Message_Erreur == "")
                {
                    if (dt1.Rows.Count > 0)
                    {
                        Num_Facture_Manuel = dt1.Rows[0]["Num_Facture_Manuel"].ToString();

                        // An empty Num_Facture_Manuel selects Etat_Factures, and any value selects
                        // Etat_Factures2. For example, a manual number with the A4 menu item loads
                        // Etat\Etat_Factures2_A4.repx.
                        if (Num_Facture_Manuel == "")
                        {
                            Etat = "Etat_Factures";
                        }
                        else
                        {
                            Etat = "Etat_Factures2";
                        }
                    }

                    // The manual number choice applies only to "Défaut". A custom layout from the
                    // Factures subfolder is used as named.
                    if (cbo_List_Factures.Text == "Défaut")
                    {
                        CheminEtat = Application.StartupPath + "\\Etat\\" + Etat + "_" + Format_Select + ".repx";
                    }
                    else
                    {
                        CheminEtat = Chemin_Etats + "\\Factures\\" + cbo_List_Factures.Text;
                    }

                    OleDbDataAdapter adapter = new OleDbDataAdapter("", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + BD + ";Jet OLEDB:Database Password='<DB_PASSWORD>'");
                    DataSet ds = new DataSet();

                    // Same two-step read as the devis: line total first, then discount. Each step
                    // must return an empty message before the next one runs.
                    Message_Erreur = MSAccess.LireDonnees("SELECT SUM(Montant) FROM Patient_Factures_Ext WHERE Code_Facture <= 100 AND Code_Facture= " + Code_Facture, CommandType.Text, ref MontantTTC);
                    if (Message_Erreur == "")
                    {
                        Message_Erreur = MSAccess.LireDonnees("SELECT Remise_Facture FROM Patient_Factures WHERE Code_Facture <= 100 AND Code_Facture= " + Code_Facture, CommandType.Text, ref RemiseFacture);
                        if (Message_Erreur == "")
                        {
                            // Net amount for the words. For example, 1800 total with a 100
                            // discount gives 1700.
                            string Lettre = NbrToLettre.ConvNombreLettre(Convert.ToDouble(MontantTTC - RemiseFacture), 0).ToString();

                            adapter.SelectCommand.CommandText = "SELECT *,'" + (Lettre.Replace("'", "''")) + " DIRHAMS' AS Lettre FROM Req_Imprimer_Factures WHERE Code_Facture = " + Code_Facture;
                            adapter.Fill(ds, "Req_Imprimer_Factures");

                            adapter.SelectCommand.CommandText = "SELECT * FROM Req_Imprimer_Informations_Cabinet";
                            adapter.Fill(ds, "Req_Imprimer_Informations_Cabinet");

                            // The details table filled here is the report's DataMember, so the
                            // detail band repeats per invoice line.
                            adapter.SelectCommand.CommandText = "SELECT * FROM Req_Imprimer_Factures_Details WHERE Code_Facture <= 100 AND Code_Facture = " + Code_Facture;
                            adapter.Fill(ds, "Req_Imprimer_Factures_Details");

                            adapter.FillSchema(ds, SchemaType.Source);

                            xtraReport2.LoadLayout(CheminEtat);
                            xtraReport2.DataSource = ds;
                            xtraReport2.DataAdapter = adapter;
                            xtraReport2.DataMember = "Req_Imprimer_Factures_Details";
                            xtraReport2.RequestParameters = true;

                            xtraReport2.CreateDocument();
                            xtraReport2.ShowPreviewDialog();

                            return;
                        }
                    }
                }
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Guard used by both devis menu items: it prints only once a devis row has been clicked.
        /// </summary>
        private void Imprimer_Devis()
        {
            try
            {
                if (Code_Devis != "")
                {
                    Imprimer_Etat_Devis();
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Same guard for factures: Imprimer_Etat_Factures runs only when Code_Facture is set.
        /// </summary>
        private void Imprimer_Facture()
        {
            try
            {
                if (Code_Facture != "")
                {
                    Imprimer_Etat_Factures();
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Deletes the stored ordonnance after a Yes/No confirmation. The header row goes first,
        /// then its medication lines, and the history grid is reloaded on success. The button is
        /// visible only for administrators.
        /// </summary>
        private void btn_Supprimer_Ordonnance_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set before the guards. The finally block resets it even when
                // the method returns early.
                Cursor.Current = Cursors.WaitCursor;

                if (Code_Ordonnance == "")
                {
                    return;
                }

                // Any answer other than Yes leaves the database untouched.
                if (MessageBox.Show("Etes-vous sûre de vouloir supprimer cette ligne ?", System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }

                // If the header delete fails, the lines are not touched. If the lines delete then
                // fails, the header is already gone, and the message is shown.
                Message_Erreur = MSAccess.MAJDonnees("DELETE FROM Ordonnances WHERE Code_Ordonnance = " + Code_Ordonnance, CommandType.Text);
                if (Message_Erreur == "")
                {
                    Message_Erreur = MSAccess.MAJDonnees("DELETE FROM Ordonnances_Ext WHERE Code_Ordonnance = " + Code_Ordonnance, CommandType.Text);
                    if (Message_Erreur == "")
                    {
                        // Only the ordonnance grid is reloaded. Code_Ordonnance still holds the
                        // deleted key afterwards.
                        Charger_Historique_Ordonnances();
                        return;
                    }
                }
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same confirm-then-delete order for devis: the Devis header first, then the Devis_Ext
        /// lines, then a reload of the devis grid.
        /// </summary>
        private void btn_Supprimer_Devis_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (Code_Devis == "")
                {
                    return;
                }

                if (MessageBox.Show("Etes-vous sûre de vouloir supprimer cette ligne ?", System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }

                // A failure here skips the lines delete and the reload, and the message is shown
                // below.
                Message_Erreur = MSAccess.MAJDonnees("DELETE FROM Devis WHERE Code_Devis = " + Code_Devis, CommandType.Text);
                if (Message_Erreur == "")
                {
                    Message_Erreur = MSAccess.MAJDonnees("DELETE FROM Devis_Ext WHERE Code_Devis = " + Code_Devis, CommandType.Text);
                    if (Message_Erreur == "")
                    {
                        Charger_Historique_Devis();
                        return;
                    }
                }
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same pattern for factures: the Patient_Factures header first, then the
        /// Patient_Factures_Ext lines, then a reload of gridView9.
        /// </summary>
        private void btn_Supprimer_Facture_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (Code_Facture == "")
                {
                    return;
                }

                if (MessageBox.Show("Etes-vous sûre de vouloir supprimer cette ligne ?", System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }

                // The totals panel is not recalculated after this delete. Only the factures
                // history is reloaded.
                Message_Erreur = MSAccess.MAJDonnees("DELETE FROM Patient_Factures WHERE Code_Facture = " + Code_Facture, CommandType.Text);
                if (Message_Erreur == "")
                {
                    Message_Erreur = MSAccess.MAJDonnees("DELETE FROM Patient_Factures_Ext WHERE Code_Facture = " + Code_Facture, CommandType.Text);
                    if (Message_Erreur == "")
                    {
                        Charger_Historique_Factures();
                        return;
                    }
                }
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prepares printing: it fills the three format combos, selects their stored defaults, and
        /// attaches the A5/A4 popup menus to the print buttons. The whole body sits in one try, so
        /// an exception in the combo setup also stops the menus from being attached.
        /// </summary>
        private void InitialiserData()
        {
            try
            {
                // One popup menu per print button. Choosing a menu item is the only path to
                // printing, since the print buttons have no Click handler.
                DXPopupMenu btn_A5_Ordonnances = new DXPopupMenu();
                DXPopupMenu btn_A5_Devis = new DXPopupMenu();
                DXPopupMenu btn_A5_Factures = new DXPopupMenu();

                DataTable dt1 = new DataTable();

                // Empty when the setting is missing, which selects the branch that offers only
                // "Défaut".
                Chemin_Etats = Register.ReadRegister("Chemin_Etats", "");

                // Focusing the auto-filter row means no data row is focused at start. A data row
                // becomes the selected key only after it is clicked.
                gridView5.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                gridView7.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                gridView9.FocusedRowHandle = GridControl.AutoFilterRowHandle;

                // "Défaut" is always the first entry. The print methods compare the combo text
                // with this exact word.
                cbo_List_Ordonnances.Properties.Items.Clear();
                cbo_List_Ordonnances.Properties.Items.Add("Défaut");

                cbo_List_Devis.Properties.Items.Clear();
                cbo_List_Devis.Properties.Items.Add("Défaut");

                cbo_List_Factures.Properties.Items.Clear();
                cbo_List_Factures.Properties.Items.Add("Défaut");

                // Custom layouts are listed only when the layouts folder is configured. Each
                // existing subfolder adds its .repx file names, without the path, to the matching
                // combo.
                if (Chemin_Etats != "")
                {
                    string[] fileEntries;
                    string sql_1;
                    string MyData = "", MyData2 = "", MyData3 = "";

                    string Chemin_Etat_Ordonnances = Chemin_Etats + "\\Ordonnances";
                    if (Directory.Exists(Chemin_Etat_Ordonnances) == true)
                    {
                        fileEntries = Directory.GetFiles(Chemin_Etat_Ordonnances, "*.repx");
                        foreach (string filename in fileEntries)
                        {
                            cbo_List_Ordonnances.Properties.Items.Add(Path.GetFileName(filename));
                        }
                    }

                    string Chemin_Etat_Devis = Chemin_Etats + "\\Devis";
                    if (Directory.Exists(Chemin_Etat_Devis) == true)
                    {
                        fileEntries = Directory.GetFiles(Chemin_Etat_Devis, "*.repx");
                        foreach (string filename in fileEntries)
                        {
                            cbo_List_Devis.Properties.Items.Add(Path.GetFileName(filename));
                        }
                    }

                    string Chemin_Etat_Factures = Chemin_Etats + "\\Factures";
                    if (Directory.Exists(Chemin_Etat_Factures) == true)
                    {
                        fileEntries = Directory.GetFiles(Chemin_Etat_Factures, "*.repx");
                        foreach (string filename in fileEntries)
                        {
                            cbo_List_Factures.Properties.Items.Add(Path.GetFileName(filename));
                        }
                    }

                    // Reads the stored default layouts from the TO_Patients rows with Code 3, 4
                    // and 5, in that order. The returned message is ignored. A failed read or
                    // fewer than three rows makes the indexing below throw, and the print menus
                    // further down are then never attached.
                    sql_1 = "SELECT * FROM TO_Patients WHERE Code = 3 OR Code = 4  OR Code = 5 ORDER BY Code";
                    MSAccess.LireDonnees(sql_1, CommandType.Text, ref dt1);

                    // Row 0 (Code 3) is the ordonnance default, row 1 (Code 4) the devis default
                    // and row 2 (Code 5) the facture default. The stored text is set directly as
                    // the combo text.
                    MyData = dt1.Rows[0]["Valeur"].ToString();
                    cbo_List_Ordonnances.Text = MyData;

                    MyData2 = dt1.Rows[1]["Valeur"].ToString();
                    cbo_List_Devis.Text = MyData2;

                    MyData3 = dt1.Rows[2]["Valeur"].ToString();
                    cbo_List_Factures.Text = MyData3;
                }
                else
                {
                    // Without a layouts folder, all three combos use the bundled layouts.
                    cbo_List_Ordonnances.Text = "Défaut";
                    cbo_List_Devis.Text = "Défaut";
                    cbo_List_Factures.Text = "Défaut";
                }

                // Each item names the handler that sets Format_Select and prints. The same
                // resource images mark A5 and A4 in all three menus.
                btn_A5_Ordonnances.Items.Add(new DXMenuItem("Page A5", Format_Ordonnnace_A5_Click, FenveTor.Properties.Resources.Format_A5));
                btn_A5_Ordonnances.Items.Add(new DXMenuItem("Page A4", Format_Ordonnnace_A4_Click, FenveTor.Properties.Resources.Format_A4));
                btn_Imprimer_Ordonnnace.DropDownControl = btn_A5_Ordonnances;

                btn_A5_Devis.Items.Add(new DXMenuItem("Page A5", Format_Devis_A5_Click, FenveTor.Properties.Resources.Format_A5));
                btn_A5_Devis.Items.Add(new DXMenuItem("Page A4", Format_Devis_A4_Click, FenveTor.Properties.Resources.Format_A4));
                btn_Imprimer_Devis.DropDownControl = btn_A5_Devis;

                btn_A5_Factures.Items.Add(new DXMenuItem("Page A5", Format_Facture_A5_Click, FenveTor.Properties.Resources.Format_A5));
                btn_A5_Factures.Items.Add(new DXMenuItem("Page A4", Format_Facture_A4_Click, FenveTor.Properties.Resources.Format_A4));
                btn_Imprimer_Facture.DropDownControl = btn_A5_Factures;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Sets the page size before printing. Format_Select keeps the last chosen size for any
        /// later "Défaut" print from any tab.
        /// </summary>
        private void Format_Ordonnnace_A5_Click(object sender, EventArgs e)
        {
            try
            {
                Format_Select = "A5";
                Imprimer_Ordonnnace();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// A4 variant: the "Défaut" ordonnance layout becomes Etat_Ordonnances_A4.repx.
        /// </summary>
        private void Format_Ordonnnace_A4_Click(object sender, EventArgs e)
        {
            try
            {
                Format_Select = "A4";
                Imprimer_Ordonnnace();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Sets A5 and prints through the Imprimer_Devis guard, so nothing happens until a devis
        /// row is clicked.
        /// </summary>
        private void Format_Devis_A5_Click(object sender, EventArgs e)
        {
            try
            {
                Format_Select = "A5";
                Imprimer_Devis();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        private void Format_Devis_A4_Click(object sender, EventArgs e)
        {
            try
            {
                Format_Select = "A4";
                Imprimer_Devis();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Sets A5 and prints through the Imprimer_Facture guard. For "Défaut", the file is
        /// Etat_Factures_A5 or Etat_Factures2_A5, depending on the manual number.
        /// </summary>
        private void Format_Facture_A5_Click(object sender, EventArgs e)
        {
            try
            {
                Format_Select = "A5";
                Imprimer_Facture();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        private void Format_Facture_A4_Click(object sender, EventArgs e)
        {
            try
            {
                Format_Select = "A4";
                Imprimer_Facture();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Takes the user code and admin flag from the first row of the permissions table. If that
        /// row or a column is missing, the exception is shown, and Code_Session, IsAdmin and the
        /// delete buttons keep their earlier values.
        /// </summary>
        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                Code_Session = Autorisations.Rows[0]["Code_User"].ToString();
                // Convert.ToBoolean accepts a bool, or the text "True" or "False". Any other value
                // throws and skips the visibility lines.
                IsAdmin = Convert.ToBoolean(Autorisations.Rows[0]["IsAdmin"]);

                // Non-administrators do not see the three delete buttons.
                btn_Supprimer_Ordonnance.Visible = IsAdmin;
                btn_Supprimer_Devis.Visible = IsAdmin;
                btn_Supprimer_Facture.Visible = IsAdmin;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Checks an edited ordonnance row before the grid accepts it. An empty Date rejects the
        /// row and marks the cell. A filled Date starts Time_Ordonnance, so Update_Ordonnance runs
        /// on a later tick, after the edited value has been posted to the DataRow.
        /// </summary>
        private void gridView5_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                ColumnView view = sender as ColumnView;

                GridColumn colRemark = view.Columns["Date"];

                // Errors from a previous attempt are cleared first, so a corrected row no longer
                // shows the old message.
                gridView5.ClearColumnErrors();
                if (colRemark == null) return;
                // A DBNull date turns into "" through ToString, so a cleared Date cell is rejected
                // like an empty one.
                if (view.GetRowCellValue(e.RowHandle, colRemark).ToString() == "")
                {
                    e.Valid = false;
                    view.SetColumnError(colRemark, "Veuillez saisir la date d'ordonnance");
                    return;
                }
                else
                {
                    // The 1 ms timer only defers the save to the next message loop pass. Calling
                    // Update_Ordonnance here would run before RowState becomes Modified.
                    Time_Ordonnance.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Fires once per accepted edit, because the timer is switched off before the update runs.
        /// </summary>
        private void Time_Ordonnance_Tick(object sender, EventArgs e)
        {
            try
            {
                // Disabling first keeps the tick from repeating while the update is running.
                Time_Ordonnance.Enabled = false;
                Update_Ordonnance();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Writes every modified ordonnance row back with its Date and the current Code_Session. It
        /// stops at the first failed UPDATE and shows that message. Rows updated before the failure
        /// stay updated. The success message appears only if at least one row was written.
        /// </summary>
        private void Update_Ordonnance()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string MyID;
                string MyDate;

                bool Update_OK = false;

                // Loops over the row handles of the rows currently shown, so rows hidden by the
                // auto-filter are not checked.
                for (int i = 0; i < gridView5.RowCount; i++)
                {
                    MyID = gridView5.GetRowCellValue(i, "Code_Ordonnance").ToString();
                    // The date is sent as the text DataRow's value produces in the current
                    // culture, with single quotes doubled for the SQL literal.
                    MyDate = gridView5.GetRowCellValue(i, "Date").ToString().Replace("'", "''");

                    // GetDataRow gives the DataRow behind the handle, whose RowState tells whether
                    // this row was edited.
                    DataRow row1 = gridView5.GetDataRow(i);

                    // Nothing here calls AcceptChanges, so a row edited earlier stays Modified and
                    // is written again on every later save.
                    if (row1.RowState == DataRowState.Modified)
                    {
                        // Builds the UPDATE by concatenation. MyID is the raw Code_Ordonnance
                        // text, and the date and session values are quoted.
                        Message_Erreur = MSAccess.MAJDonnees("UPDATE Ordonnances SET Date_Ordonnance = '" + MyDate + "' , Code_Session = '" + Code_Session.Replace("'", "''") + "' WHERE Code_Ordonnance = " + MyID, CommandType.Text);
                        if (Message_Erreur != "")
                        {
                            MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                            // Stops on the first failure. Rows after it keep their edits in the
                            // grid but are not saved.
                            return;
                        }
                        else
                        {
                            Update_OK = true;
                        }
                    }
                }

                // When no row was modified, no message is shown at all.
                if (Update_OK == true)
                {
                    MSOutils.MessagePanelControl(PC_Message, "Mise à jour des données avec succès", OKPanelImage.Information);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same validation for the devis grid. An empty Date rejects the row with the devis
        /// message, and a filled one starts Time_Devis to run Update_Devis after the edit is
        /// posted.
        /// </summary>
        private void gridView7_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                ColumnView view = sender as ColumnView;

                GridColumn colRemark = view.Columns["Date"];

                gridView7.ClearColumnErrors();
                if (colRemark == null) return;
                // The error is set on the Date column of the view raising the event.
                if (view.GetRowCellValue(e.RowHandle, colRemark).ToString() == "")
                {
                    e.Valid = false;
                    view.SetColumnError(colRemark, "Veuillez saisir la date de devis");
                    return;
                }
                else
                {
                    Time_Devis.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// One-shot timer for the devis grid. It switches itself off and saves.
        /// </summary>
        private void Time_Devis_Tick(object sender, EventArgs e)
        {
            try
            {
                Time_Devis.Enabled = false;
                Update_Devis();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Writes every modified devis row back with its Date, Note and the current Code_Session.
        /// It stops at the first failed UPDATE, and shows the success message only if something was
        /// written.
        /// </summary>
        private void Update_Devis()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string MyID;
                string MyDate;
                string MyNote;

                bool Update_OK = false;

                for (int i = 0; i < gridView7.RowCount; i++)
                {
                    MyID = gridView7.GetRowCellValue(i, "Code_Devis").ToString();
                    // Note is read from the grid although this loader does not make it editable.
                    // Its current value is written along with the date.
                    MyNote = gridView7.GetRowCellValue(i, "Note").ToString().Replace("'", "''");
                    MyDate = gridView7.GetRowCellValue(i, "Date").ToString().Replace("'", "''");

                    DataRow row1 = gridView7.GetDataRow(i);

                    // Only rows whose DataRow is Modified are written. Unchanged rows are skipped,
                    // even though their values were read above.
                    if (row1.RowState == DataRowState.Modified)
                    {
                        Message_Erreur = MSAccess.MAJDonnees("UPDATE Devis SET Date_Devis = '" + MyDate + "' , Note_Devis = '" + MyNote + "' , Code_Session = '" + Code_Session.Replace("'", "''") + "' WHERE Code_Devis = " + MyID, CommandType.Text);
                        if (Message_Erreur != "")
                        {
                            MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                            return;
                        }
                        else
                        {
                            Update_OK = true;
                        }
                    }
                }

                if (Update_OK == true)
                {
                    MSOutils.MessagePanelControl(PC_Message, "Mise à jour des données avec succès", OKPanelImage.Information);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same validation for factures. An empty Date is rejected with the facture message, and a
        /// filled one starts Time_Facture to run Update_Facture later.
        /// </summary>
        private void gridView9_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                ColumnView view = sender as ColumnView;

                GridColumn colRemark = view.Columns["Date"];

                gridView9.ClearColumnErrors();
                if (colRemark == null) return;
                if (view.GetRowCellValue(e.RowHandle, colRemark).ToString() == "")
                {
                    e.Valid = false;
                    view.SetColumnError(colRemark, "Veuillez saisir la date de facture");
                    return;
                }
                else
                {
                    Time_Facture.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// One-shot timer for the factures grid. It switches itself off and saves.
        /// </summary>
        private void Time_Facture_Tick(object sender, EventArgs e)
        {
            try
            {
                Time_Facture.Enabled = false;
                Update_Facture();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Writes every modified facture row to Patient_Factures with Date_Facture, Note_Facture
        /// and Code_Session. It stops at the first failure, and shows the success message only if
        /// some row was written.
        /// </summary>
        private void Update_Facture()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string MyID;
                string MyDate;
                string MyNote;

                bool Update_OK = false;

                for (int i = 0; i < gridView9.RowCount; i++)
                {
                    MyID = gridView9.GetRowCellValue(i, "Code_Facture").ToString();
                    MyNote = gridView9.GetRowCellValue(i, "Note").ToString().Replace("'", "''");
                    MyDate = gridView9.GetRowCellValue(i, "Date").ToString().Replace("'", "''");

                    DataRow row1 = gridView9.GetDataRow(i);

                    if (row1.RowState == DataRowState.Modified)
                    {
                        // The key is concatenated without quotes, while the date, note and session
                        // are quoted with their single quotes doubled.
                        Message_Erreur = MSAccess.MAJDonnees("UPDATE Patient_Factures SET Date_Facture = '" + MyDate + "' , Note_Facture = '" + MyNote + "' , Code_Session = '" + Code_Session.Replace("'", "''") + "' WHERE Code_Facture = " + MyID, CommandType.Text);
                        if (Message_Erreur != "")
                        {
                            MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                            return;
                        }
                        else
                        {
                            Update_OK = true;
                        }
                    }
                }

                if (Update_OK == true)
                {
                    MSOutils.MessagePanelControl(PC_Message, "Mise à jour des données avec succès", OKPanelImage.Information);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
