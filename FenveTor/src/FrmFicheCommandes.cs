/*
 * Shows orders from the Req_Fiche_Commandes query for a date range, lets users add, edit and
 * delete them as their permissions allow, and writes changes back with SQL built from the cell
 * values. The constructor applies permissions, sets the range to the current year, loads the
 * supplier list, then loads the orders, which also loads the patient list for its lookup. Editing
 * runs through CustomRowCellEditForEditing, which picks editors and stores the row's current codes
 * in CP and CL, then ShownEditor, which preselects those codes, then the lookup handlers, which
 * write both code and name into the row. ValidateRow starts a one-millisecond timer whose Tick
 * calls Update_Commande; that method sends an UPDATE or INSERT for each changed row, then reloads.
 * Errors go to the header panel instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.Utils;

namespace FenveTor
{
    public partial class FrmFicheCommandes : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// The call order matters: AutorisationsLocal sets IsAdmin before Charger_Commandes reads
        /// it to show or hide the Session column, and InitialiserData fills DateDebut and DateFin
        /// before Charger_Commandes puts them into its WHERE clause.
        /// </summary>
        public FrmFicheCommandes(DataTable Table_Autorisations)
        {
            InitializeComponent();
            Message_Help();
            // Kept so the supplier button can pass the same permissions to FrmParametres.
            Table_Autorisation = Table_Autorisations;
            AutorisationsLocal(Table_Autorisations);
            InitialiserData();
            Charger_Commandes();
        }

        /// <summary>
        /// Puts the default caption back in the header panel, replacing any earlier error or
        /// success message; the refresh and search buttons call it for this reason.
        /// </summary>
        private void Message_Help()
        {
            try
            {
                string s = "Liste des commandes";
                MSOutils.MessagePanelControl(PanelControl, s, OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Resets the filter to the whole current year and sets up the quantity and amount editors;
        /// the refresh button runs it again, so any custom range is dropped on refresh.
        /// </summary>
        private void InitialiserData()
        {
            try
            {
                // Day-first text for the date editors the user sees, for example "01/01/" followed
                // by the current year.
                DateDebut = "01/01/" + DateTime.Now.Year.ToString();
                DateFin = "31/12/" + DateTime.Now.Year.ToString();
                txtDateDebut.Text = DateDebut;
                txtDateFin.Text = DateFin;

                // The same bounds are parsed again and reformatted month-first with a time, the
                // form used inside the Access #...# literals; for year Y, DateFin becomes "12/31/Y
                // 23:59" so orders from the last day are included. Convert.ToDateTime uses the
                // current culture, so "31/12/..." parses only where the day comes first.
                DateDebut = Convert.ToDateTime("01/01/" + DateTime.Now.Year).ToString("MM/dd/yyyy 00:00");
                DateFin = Convert.ToDateTime("31/12/" + DateTime.Now.Year).ToString("MM/dd/yyyy 23:59");
                // Moves focus to the auto-filter row, away from data rows and the new-item row.
                gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;

                // Quantities are whole numbers from 1 to 1000 in the spin editor.
                Text_Qte.MaxValue = 1000;
                Text_Qte.MinValue = 1;
                Text_Qte.IsFloatValue = false;

                // Amounts accept numbers with up to two decimals, for example 125.50.
                Text_Montant.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                Text_Montant.Mask.EditMask = "#######0.00";

                // The supplier lookup is reloaded on every reset, so suppliers added elsewhere
                // show up after a refresh.
                Charger_Fournisseurs();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Reloads the grid from the database and then sets up its columns by field name. If the
        /// query lacks one of these fields, the indexer returns null and the next property access
        /// throws; the catch then shows the message.
        /// </summary>
        private void Charger_Commandes()
        {
            try
            {
                DataTable dt = new DataTable();
                FrmWaitDialog.CreateWaitDialog("Liste des commandes");
                // Clearing the columns lets the grid build new ones from the new DataTable, so
                // every column setting below has to be applied again on each load.
                gridView1.Columns.Clear();
                string sCondition = "";
                // The # signs delimit date literals in Access SQL, so DateDebut and DateFin must
                // already be month-first.
                sCondition = " Where Code_Commande <= 100 AND (Date_Commande>=#" + DateDebut + "# And (Date_Commande)<=#" + DateFin + "#)";
                // TOP 100 caps the number of rows the grid receives.
                string req = "Select TOP 100 * FROM Req_Fiche_Commandes " + sCondition;
                // LireDonnees fills dt by reference and returns its error text; an empty string
                // counts as success.
                Message_Erreur = MSAccess.LireDonnees(req, CommandType.Text, ref dt);
                // A new DataTable is bound on every load, so all RowState values start at
                // Unchanged again; Update_Commande relies on this to detect only edits made since
                // the last load.
                if (Message_Erreur == "")
                {
                    GC_Commandes.DataSource = dt;
                    gridView1.Columns["Code_Commande"].Visible = false;
                    gridView1.Columns["Code_Four"].Visible = false;
                    gridView1.Columns["Code_Patient"].Visible = false;
                    gridView1.Columns["Date_Commande"].Caption = "Date";

                    // Both text columns use the memo editor, and each gets a fifth of the
                    // control's width; at 680 pixels that is 136.
                    gridView1.Columns["Désignation"].ColumnEdit = Memo_Note;
                    gridView1.Columns["Désignation"].Width = this.Width / 5;
                    gridView1.Columns["Note"].ColumnEdit = Memo_Note;
                    gridView1.Columns["Note"].Width = this.Width / 5;
                    // Session is filled from Code_Session when saving, so it stays read-only in
                    // the grid.
                    gridView1.Columns["Session"].OptionsColumn.AllowEdit = false;

                    gridView1.OptionsView.ShowFooter = true;
                    // The footer shows how many rows have a Patient value and the totals of
                    // quantity and amount.
                    gridView1.Columns["Patient"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridView1.Columns["Patient"].SummaryItem.FieldName = "Patient";
                    gridView1.Columns["Patient"].SummaryItem.DisplayFormat = "Nbr: {0}";

                    gridView1.Columns["Qté"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView1.Columns["Qté"].SummaryItem.FieldName = "Qté";
                    gridView1.Columns["Qté"].SummaryItem.DisplayFormat = "{0}";

                    gridView1.Columns["Montant"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView1.Columns["Montant"].SummaryItem.FieldName = "Montant";
                    // The format "#,###" groups thousands and drops decimals, so a total of
                    // 12345.6 shows as 12,346 where the group separator is a comma. A total of
                    // zero shows as an empty cell.
                    gridView1.Columns["Montant"].SummaryItem.DisplayFormat = "{0:#,###}";

                    // Only administrators see the Session column; this depends on
                    // AutorisationsLocal having set IsAdmin first.
                    gridView1.Columns["Session"].Visible = IsAdmin;
                    gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                    // RowAutoHeight lets rows grow to fit multi-line memo text, and LayoutChanged
                    // applies the new font and heights at once.
                    gridView1.OptionsView.RowAutoHeight = true;
                    gridView1.LayoutChanged();

                    // Patients load only after the orders load succeeds.
                    Charger_Patients();
                }
                else { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally { FrmWaitDialog.CloseWaitDialog(); }
        }

        /// <summary>
        /// Expands all detail rows so they appear in the printout, opens a modal print preview with
        /// a three-part header, then collapses the details again after the preview closes.
        /// </summary>
        private void BBI_Imprimer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                MSOutils.ExpandAllDetails(gridView1, 0);
                gridView1.OptionsPrint.PrintDetails = true;
                PrintableComponentLink link = new PrintableComponentLink(PrintingSystem);
                link.Component = GC_Commandes;
                PageHeaderFooter phf = link.PageHeaderFooter as PageHeaderFooter;
                phf.Header.Content.Clear();
                // The three header entries fill the left, centre and right parts of the page
                // header: the title, nothing, and today's long date.
                phf.Header.Content.AddRange(new string[] { "Liste des Commandes", "", DateTime.Now.ToLongDateString() });
                phf.Header.LineAlignment = BrickAlignment.Center;
                link.ShowPreviewDialog();
                MSOutils.CollapseAllDetails(gridView1, 0);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Full refresh: the default caption, the current-year range and the supplier list come
        /// back before the orders reload.
        /// </summary>
        private void BBI_Actualiser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Message_Help();
                InitialiserData();
                Charger_Commandes();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Applies the dates typed in the two editors and reloads the orders.
        /// </summary>
        private void BBI_Rechercher_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The start date goes into a local first. If either date fails to parse, the
                // exception is thrown before either field changes, so DateDebut and DateFin are
                // always updated together or not at all.
                string debut = Convert.ToDateTime(txtDateDebut.Text).ToString("MM/dd/yyyy 00:00");
                DateFin = Convert.ToDateTime(txtDateFin.Text).ToString("MM/dd/yyyy 23:59");
                DateDebut = debut;
                Charger_Commandes();
                Message_Help();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Runs one posted save for each start of the timer.
        /// </summary>
        private void Time_Prothese_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is turned off first so the save runs once and does not repeat every
                // millisecond. Because the timer runs it, the save happens after ValidateRow has
                // returned.
                Time_Prothese.Enabled = false;
                Update_Commande();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Walks every grid row and sends SQL for rows whose DataRow is Modified or Added. It stops
        /// at the first failure and shows that message without reloading, so unsaved edits stay in
        /// the grid. If at least one statement succeeded, it reloads, which resets every RowState;
        /// if nothing changed, it does nothing.
        /// </summary>
        private void Update_Commande()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string sCodeCommande = "", sCodePatient = "", sDate = "", sDesignation = "", sNote = "", sLivre = "", sRegle = "", sCodeFourn = "";
                string sQte = "", sMontant = "";
                bool IsOK = false, IsErreur = false;
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    // Empty cells come back as DBNull, whose ToString is an empty string; the
                    // empty checks below rely on this.
                    sCodeCommande = gridView1.GetRowCellValue(i, "Code_Commande").ToString();
                    sCodePatient = gridView1.GetRowCellValue(i, "Code_Patient").ToString();
                    sCodeFourn = gridView1.GetRowCellValue(i, "Code_Four").ToString();
                    // Single quotes are doubled because these texts are placed inside '...' SQL
                    // literals; for example O'Neil is stored as O''Neil in the statement.
                    sDesignation = gridView1.GetRowCellValue(i, "Désignation").ToString().Replace("'", "''");
                    sNote = gridView1.GetRowCellValue(i, "Note").ToString().Replace("'", "''");
                    sDate = gridView1.GetRowCellValue(i, "Date_Commande").ToString().Replace("'", "''");
                    // The delivered and paid flags go into the SQL as the text of their cell
                    // values, for example True or False.
                    sLivre = gridView1.GetRowCellValue(i, "Livré").ToString();
                    sRegle = gridView1.GetRowCellValue(i, "Réglé").ToString();
                    sQte = gridView1.GetRowCellValue(i, "Qté").ToString();
                    sMontant = gridView1.GetRowCellValue(i, "Montant").ToString();

                    // An empty quantity or amount becomes 0, and an empty date becomes the bare
                    // keyword NULL instead of a quoted literal.
                    sQte = sQte == "" ? "0" : sQte;
                    sMontant = sMontant == "" ? "0" : sMontant;
                    sDate = sDate == "" ? "NULL" : "'" + sDate + "'";

                    DataRow nRow = gridView1.GetDataRow(i);
                    // Unchanged rows match neither branch and send nothing.
                    if (nRow.RowState == DataRowState.Modified)
                    {
                        Message_Erreur = MSAccess.MAJDonnees("UPDATE Fiche_Commandes SET Code_Four = " + sCodeFourn + " , Code_Patient = " + sCodePatient + " , Designation_Commande = '" + sDesignation +
                            "', Qte_Commande = " + sQte + " , Montant_Commande = " + sMontant + " , Date_Commande = " + sDate + " , Note_Commande = '" + sNote +
                            "' , Livraison_Commande = " + sLivre + " , Regler_Commande = " + sRegle + " , Code_Session = '" + Code_Session + "' WHERE Code_Commande = " + sCodeCommande, CommandType.Text);

                        if (Message_Erreur != "")
                        {
                            IsErreur = true;
                            break;
                        }
                        else
                            IsOK = true;
                    }
                    else if (nRow.RowState == DataRowState.Added)
                    {
                        Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Fiche_Commandes (Code_Patient, Code_Four, Designation_Commande, Qte_Commande, Montant_Commande, Note_Commande, Date_Commande, Livraison_Commande, Regler_Commande, Code_Session) VALUES (" +
                                sCodePatient + " , " + sCodeFourn + " , '" + sDesignation + "' , " + sQte + " , " + sMontant + " , '" + sNote + "' , " + sDate + " , " + sLivre + "  , " + sRegle + " , " + Code_Session + ")", CommandType.Text);

                        if (Message_Erreur != "")
                        {
                            IsErreur = true;
                            break;
                        }
                        else
                            IsOK = true;
                    }
                }

                // After a failure, the reload is skipped so the user can still see and correct the
                // rows that were not saved.
                if (IsErreur)
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                    return;
                }

                if (IsOK)
                {
                    Charger_Commandes();
                    MSOutils.MessagePanelControl(PanelControl, "Mise à jour des données avec succès", OKPanelImage.Information);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Checks the required fields in a fixed order and flags only the first empty one. Setting
        /// e.Valid to false keeps the grid from accepting the row. At the end the timer starts the
        /// deferred save whatever the outcome; that save looks only at RowState in the DataTable.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Base.ColumnView View = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
                DevExpress.XtraGrid.Columns.GridColumn PatientColumn = View.Columns["Code_Patient"];
                DevExpress.XtraGrid.Columns.GridColumn FournColumn = View.Columns["Code_Four"];
                DevExpress.XtraGrid.Columns.GridColumn DésignationColumn = View.Columns["Désignation"];
                DevExpress.XtraGrid.Columns.GridColumn DateColumn = View.Columns["Date_Commande"];
                DevExpress.XtraGrid.Columns.GridColumn QtéColumn = View.Columns["Qté"];
                DevExpress.XtraGrid.Columns.GridColumn MontantColumn = View.Columns["Montant"];

                // Removes errors from the previous check so a field that is now filled stops
                // showing its old message.
                gridView1.ClearColumnErrors();

                if (View.GetRowCellValue(e.RowHandle, PatientColumn).ToString() == "")
                {
                    e.Valid = false;
                    View.SetColumnError(PatientColumn, "Veuillez choisir un patient");
                }
                else if (View.GetRowCellValue(e.RowHandle, FournColumn).ToString() == "")
                {
                    e.Valid = false;
                    View.SetColumnError(FournColumn, "Veuillez choisir un fournisseur");
                }
                else if (View.GetRowCellValue(e.RowHandle, DésignationColumn).ToString() == "")
                {
                    e.Valid = false;
                    View.SetColumnError(DésignationColumn, "Veuillez saisir la désignation");
                }
                else if (View.GetRowCellValue(e.RowHandle, DateColumn).ToString() == "")
                {
                    e.Valid = false;
                    View.SetColumnError(DateColumn, "Veuillez entrer la date de commande");
                }
                else if (View.GetRowCellValue(e.RowHandle, QtéColumn).ToString() == "")
                {
                    e.Valid = false;
                    View.SetColumnError(QtéColumn, "Veuillez saisir la quantité");
                }
                else if (View.GetRowCellValue(e.RowHandle, MontantColumn).ToString() == "")
                {
                    e.Valid = false;
                    View.SetColumnError(MontantColumn, "Veuillez saisir le montant");
                }

                // Starting the timer here instead of saving directly moves the database work out
                // of the validation event.
                Time_Prothese.Enabled = true;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Attached to the supplier editor's Leave event in gridView1_ShownEditor. It copies the
        /// chosen key into Code_Four and the displayed text into Fournisseur on the focused row.
        /// </summary>
        private void cbo_Fournisseur_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // While this is false, gridView1_CustomRowCellEditForEditing returns at once
                // without picking editors or overwriting CP and CL; the finally block always sets
                // it back.
                IsRowCellEdit = false;
                if (((LookUpEdit)sender).EditValue != null)
                {
                    string code = ((LookUpEdit)sender).EditValue.ToString();
                    string nom = ((LookUpEdit)sender).Text.ToString();
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Code_Four"], code);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Fournisseur"], nom);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally { IsRowCellEdit = true; }
        }

        /// <summary>
        /// Preselects the row's stored code in the lookup that just opened and attaches the handler
        /// that writes the choice back.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (View.FocusedColumn.FieldName == "Patient" && View.ActiveEditor is LookUpEdit)
                {
                    LookUpEdit edit = (LookUpEdit)View.ActiveEditor;
                    // The stored code goes through Convert.ToInt16, so a code outside -32768 to
                    // 32767 throws OverflowException, which the catch reports.
                    if (CP == DBNull.Value) edit.EditValue = null;
                    else edit.EditValue = (int)Convert.ToInt16(CP);

                    // Removing the handler before adding it keeps one subscription, even when the
                    // same editor instance is shown again.
                    edit.Leave -= new EventHandler(cbo_Patients_EditValueChanged);
                    edit.Leave += new EventHandler(cbo_Patients_EditValueChanged);
                }
                else if (View.FocusedColumn.FieldName == "Fournisseur" && View.ActiveEditor is LookUpEdit)
                {
                    LookUpEdit edit = (LookUpEdit)View.ActiveEditor;
                    if (CL == DBNull.Value) edit.EditValue = null;
                    else edit.EditValue = (int)Convert.ToInt16(CL);

                    edit.Leave -= new EventHandler(cbo_Fournisseur_EditValueChanged);
                    edit.Leave += new EventHandler(cbo_Fournisseur_EditValueChanged);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Picks the editor for each cell being edited and stores the current patient or supplier
        /// code for gridView1_ShownEditor to preselect. The lookups are used only on data rows, so
        /// the auto-filter row keeps plain text filtering.
        /// </summary>
        private void gridView1_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (!IsRowCellEdit) return;
                if (e.Column.FieldName == "Patient" && IsRowCellEdit && e.RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    e.RepositoryItem = cbo_Patients;
                    CP = View.GetRowCellValue(e.RowHandle, View.Columns["Code_Patient"]);
                }

                else if (e.Column.FieldName == "Fournisseur" && IsRowCellEdit && e.RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    e.RepositoryItem = cbo_Fournisseurs;
                    CL = View.GetRowCellValue(e.RowHandle, View.Columns["Code_Four"]);
                }

                else if (e.Column.FieldName == "Qté")
                {
                    e.RepositoryItem = Text_Qte;
                }

                else if (e.Column.FieldName == "Montant")
                {
                    e.RepositoryItem = Text_Montant;
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Fills the patient lookup with patients whose Archiver flag is 'N', sorted by name.
        /// </summary>
        private void Charger_Patients()
        {
            try
            {
                // Both columns and rows are cleared because LireDonnees refills this same
                // DataTable instance, which stays bound to cbo_Patients across reloads.
                Table_Patients.Columns.Clear();
                Table_Patients.Clear();
                string sValeur = "SELECT Code_Pat,Patient FROM Req_Liste_Patients WHERE Archiver = 'N' ORDER BY Patient";
                Message_Erreur = MSAccess.LireDonnees(sValeur, CommandType.Text, ref Table_Patients);
                if (Message_Erreur == "")
                {
                    cbo_Patients.DataSource = Table_Patients;
                    cbo_Patients.View.Columns["Code_Pat"].Visible = false;
                    cbo_Patients.ShowPopupShadow = true;
                    cbo_Patients.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                    cbo_Patients.View.OptionsView.ShowAutoFilterRow = true;
                    cbo_Patients.View.OptionsMenu.EnableColumnMenu = false;
                    cbo_Patients.View.OptionsMenu.EnableFooterMenu = false;
                    cbo_Patients.View.OptionsMenu.EnableGroupPanelMenu = false;

                    // This runs on every order load, so the handler is removed before it is added
                    // to avoid several subscriptions.
                    cbo_Patients.EditValueChanged -= new EventHandler(cbo_Patients_EditValueChanged);
                    cbo_Patients.EditValueChanged += new EventHandler(cbo_Patients_EditValueChanged);
                }
                else { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Copies the patient chosen in the popup into Code_Patient and Patient on the focused
        /// order row.
        /// </summary>
        private void cbo_Patients_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                IsRowCellEdit = false;
                DevExpress.XtraEditors.GridLookUpEdit edit = sender as DevExpress.XtraEditors.GridLookUpEdit;
                DevExpress.XtraGrid.Views.Grid.GridView view = edit.Properties.View;
                // When nothing is selected, this returns early; the finally block still turns
                // IsRowCellEdit back on.
                if (edit.EditValue == null) return;
                // The code and name come from the popup view's focused row, not from EditValue.
                string Code = view.GetRowCellValue(view.FocusedRowHandle, "Code_Pat").ToString();
                string nom = view.GetRowCellValue(view.FocusedRowHandle, "Patient").ToString();

                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Code_Patient"], Code);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Patient"], nom);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally { IsRowCellEdit = true; }
        }

        /// <summary>
        /// New rows start with both flags set to false, so the INSERT in Update_Commande gets a
        /// value for these columns instead of an empty string.
        /// </summary>
        private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            try
            {
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Livré"], false);
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Réglé"], false);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Deletes the focused order from the database after confirmation, then removes its row
        /// from the grid only if the DELETE succeeded.
        /// </summary>
        private void BBI_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Negative handles, such as the new-item row and the auto-filter row, have no
                // stored order to delete. The wait cursor set above is still reset in finally.
                if (gridView1.FocusedRowHandle < 0) return;
                if (MessageBox.Show("Etes-vous sûre de vouloir supprimer cette ligne ?", Application.ProductName,
                  MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;

                string Code = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Code_Commande").ToString();
                Message_Erreur = MSAccess.MAJDonnees("DELETE FROM Fiche_Commandes WHERE Code_Commande = " + Code, CommandType.Text);
                if (Message_Erreur == "")
                {
                    gridView1.DeleteRow(gridView1.FocusedRowHandle);
                }
                else { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Opens the settings form modally on its supplier section. The supplier list is reloaded
        /// in finally, so changes made there, or after an error, show up in the lookup.
        /// </summary>
        private void BBI_Fournisseur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                FrmParametres frm = new FrmParametres(Table_Autorisation, true);
                frm.lblAchat_Four_LinkClicked(null, null);
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally { Charger_Fournisseurs(); }
        }

        /// <summary>
        /// Loads the suppliers that are not hidden, sorted by name, with their columns renamed to
        /// Code and Nom.
        /// </summary>
        private void Charger_Fournisseurs()
        {
            try
            {
                string Req = "Select Code_Four AS Code, Nom_Four AS Nom FROM TP_Fournisseurs WHERE Cacher_Four = False ORDER BY Nom_Four";
                MSOutils.ChargerLookUpEdit(Req, cbo_Fournisseurs);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Starts from the most restricted state, then grants rights from the first permission row
        /// whose Code_Mod matches this form's module code. A right is granted only when its column
        /// holds "1". With no matching row, the grid stays read-only with no new-item row, and
        /// Delete and Print stay hidden.
        /// </summary>
        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                // IsAdmin and the user code come from the first row. If the table is empty,
                // Rows[0] throws, the message is shown, and none of the restrictions below are
                // applied.
                IsAdmin = Convert.ToBoolean(Autorisations.Rows[0]["IsAdmin"]);
                Code_Session = Autorisations.Rows[0]["Code_User"].ToString();

                gridView1.OptionsBehavior.Editable = false;
                gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                BBI_Delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                BBI_Imprimer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                string Code_Mod = StringEnum.GetStringValue(OKCodeModForm.Cabinet_Fiche_Commandes).ToString();

                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod)
                    {
                        // The first matching row is used, and the break below ignores any later
                        // ones.
                        AllowAdd = Autorisations.Rows[i]["Ajouter"].ToString() == "1" ? true : false;
                        AllowEdit = Autorisations.Rows[i]["Modifier"].ToString() == "1" ? true : false;

                        gridView1.OptionsView.NewItemRowPosition = AllowAdd ? DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top
                                                                            : DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                        // Editing is enabled when adding or modifying is granted. For example,
                        // Ajouter "1" with Modifier "0" shows the new-item row and also makes the
                        // existing rows editable.
                        gridView1.OptionsBehavior.Editable = AllowAdd || AllowEdit ? true : false;
                        BBI_Delete.Visibility = Autorisations.Rows[i]["Supprimer"].ToString() == "1" ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                        BBI_Imprimer.Visibility = Autorisations.Rows[i]["Imprimer"].ToString() == "1" ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
    }
}
