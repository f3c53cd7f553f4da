/*
 * Shows prosthesis work orders for a date range in a grid, lets permitted users add and edit rows,
 * and writes those changes back to the database. The constructor runs in a fixed order:
 * permissions first (they set IsAdmin and Code_Session), then the default dates, the settings flag
 * and the lab list, then the grid load. While a row is edited, CustomRowCellEditForEditing swaps
 * in lookup editors and stores the current codes in CP and CL. ShownEditor preselects those codes,
 * and the editor handlers copy each code and name back into the row. ValidateRow then starts a
 * one-shot timer whose tick saves every added or modified row and reloads. Every handler reports
 * failures in PanelControl instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Repository;  
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System.Drawing; 

namespace FenveTor
{
    public partial class FrmProtheses : UserControl
    {
        /// <summary>
        /// Gestion de la liste des Prothosiste
        /// </summary>
        /// <param name="Table_Autorisations">Table des Autorisations</param>
        public FrmProtheses(DataTable Table_Autorisations)
        {
            // Must run first, because every later call uses gridView1, PanelControl and the bar
            // items it creates.
            InitializeComponent();

            Message_Help();
            
            // Kept so BBI_Laboratoire_ItemClick can pass the same permissions to the parameters
            // dialog.
            Table_Autorisation = Table_Autorisations;

            // Runs before the load because Charger_Protheses reads IsAdmin to decide whether the
            // Session column is visible, and saves read Code_Session.
            AutorisationsLocal(Table_Autorisations);

            // Sets DateDebut and DateFin, which Charger_Protheses puts into its WHERE clause, so
            // this call must come before it.
            InitialiserData();

            Charger_Protheses();

        }

        private void Message_Help()
        {
            try
            {
                string Message = "Liste des Prothèses";
                // MessagePanelControl writes the text and an icon into the header panel; it is the
                // single status channel for this control.
                MSOutils.MessagePanelControl(PanelControl, Message, OKPanelImage.Help);
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        private void InitialiserData()
        {
            try
            {
                DataTable dtAdmin = new DataTable();
                
                // These day-first strings only fill the two date editors; the next two statements
                // replace the fields with the strings used in queries.
                DateDebut = "01/01/" + DateTime.Now.Year.ToString();
                DateFin = "31/12/" + DateTime.Now.Year.ToString();
            
                txtDateDebut.Text = DateDebut;
                txtDateFin.Text = DateFin;

                // Parsing uses the current culture, so "31/12/Y" needs a day-first culture;
                // otherwise the catch reports the error and nothing after it runs. For year Y the
                // fields become "01/01/Y 00:00" and "12/31/Y 23:59", so the whole last day is
                // included.
                DateDebut = Convert.ToDateTime("01/01/" + DateTime.Now.Year).ToString("MM/dd/yyyy 00:00");
                DateFin = Convert.ToDateTime("31/12/" + DateTime.Now.Year).ToString("MM/dd/yyyy 23:59");

                // Puts focus on the new-item row so a user with add rights can type straight away.
                gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;

                // The Valeur column of the row with Code 9 becomes IsTPRequis, which decides
                // whether ValidateRow requires Travaux. If the query returns no row, Rows[0]
                // throws, and Charger_Laboratoires is skipped for this pass.
                string SqlAdmin = "Select * From TO_Patients WHERE Code = 9";

                MSAccess.LireDonnees(SqlAdmin, CommandType.Text, ref dtAdmin);
                IsTPRequis = Convert.ToBoolean(dtAdmin.Rows[0]["Valeur"]);

                Charger_Laboratoires();
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        private void Charger_Protheses()
        {
            DataTable dtProtheses = new DataTable();

            try
            {
                FrmWaitDialog.CreateWaitDialog("Historique des prothèses");

                // Clearing the columns lets the grid rebuild them from the new DataTable, so every
                // caption, editor and width below is applied again on each load.
                gridView1.Columns.Clear();

                // Dates go inside # delimiters in month-first form, matching DateDebut and
                // DateFin. The Code_Prothese bound and TOP 100 together limit how many rows are
                // returned.
                string SqlWhere = " Where Code_Prothese <= 100 AND (Date_Envoi>=#" +
                     DateDebut + "# And (Date_Envoi)<=#" + DateFin + "#)";

                string SqlProtheses = "Select TOP 100 * FROM Req_Protheses " + SqlWhere;

                // LireDonnees fills the table by reference and returns an error text, which is
                // empty on success.
                Message_Erreur = MSAccess.LireDonnees(SqlProtheses, CommandType.Text, ref dtProtheses);

                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); 
                    // Returning here still runs the finally block, so the wait dialog is always
                    // closed.
                    return;
                }

                GC_Protheses.DataSource = dtProtheses;

                gridView1.Columns["Code_Prothese"].Visible = false;
                gridView1.Columns["Code_Labo"].Visible = false;
                gridView1.Columns["Code_Patient"].Visible = false;
                gridView1.Columns["Date_Envoi"].Caption = "Envoi";
                gridView1.Columns["Valider"].Caption = "Archiver";
                gridView1.Columns["Date_Reception"].Caption = "Réception";

                // Travaux and Note share one memo editor, and each column gets a fifth of the
                // control width; at 680 pixels that is 136.
                gridView1.Columns["Travaux"].ColumnEdit = Memo_Note;
                gridView1.Columns["Travaux"].Width = this.Width / 5;

                gridView1.Columns["Note"].ColumnEdit = Memo_Note;
                gridView1.Columns["Note"].Width = this.Width / 5;

                gridView1.Columns["Session"].OptionsColumn.AllowEdit = false;
                
                gridView1.OptionsView.ShowFooter = true;
                // The footer shows how many rows are visible, counted on the Patient column.
                gridView1.Columns["Patient"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                gridView1.Columns["Patient"].SummaryItem.FieldName = "Patient";
                gridView1.Columns["Patient"].SummaryItem.DisplayFormat = "Nbr: {0}";
                
                gridView1.Columns["Session"].Visible = IsAdmin;
                
                gridView1.Appearance.Row.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular); 
                
                // Lets rows grow so that multi-line memo text stays readable.
                gridView1.OptionsView.RowAutoHeight = true;
                
                gridView1.LayoutChanged(); 

                // The patient list is read again on every grid load, so newly added or newly
                // archived patients show up after a refresh or a save.
                Charger_Patients(); 
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                FrmWaitDialog.CloseWaitDialog();  
            }
        }

        private void BBI_Imprimer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Details are expanded only for printing and collapsed again below.
                // ShowPreviewDialog is modal, so the collapse waits until the preview closes.
                MSOutils.ExpandAllDetails(gridView1, 0);

                gridView1.OptionsPrint.PrintDetails = true;

                PrintableComponentLink printLink = new PrintableComponentLink(this.PrintingSystem);

                printLink.Component = GC_Protheses;

                PageHeaderFooter phf = printLink.PageHeaderFooter as PageHeaderFooter;

                phf.Header.Content.Clear();

                // The three strings fill the header's left, centre and right slots: a title, an
                // empty centre, and today's date in long form.
                phf.Header.Content.AddRange(new string[] { "Liste des Travaux de prothèses", "", DateTime.Now.ToLongDateString() });

                phf.Header.LineAlignment = BrickAlignment.Center;

                printLink.ShowPreviewDialog();

                MSOutils.CollapseAllDetails(gridView1, 0);
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Resets the range to the current year, rereads the flag and the labs, then reloads. Any
        /// dates typed in the filter editors are discarded.
        /// </summary>
        private void BBI_Actualiser_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Message_Help();
                InitialiserData();
                Charger_Protheses();
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        private void BBI_Rechercher_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Both dates are parsed before either field is assigned, so an unparsable entry in
                // either box leaves the previous range unchanged. For example, "15/03/Y" becomes
                // "03/15/Y 00:00".
                string debut = Convert.ToDateTime(txtDateDebut.Text).ToString("MM/dd/yyyy 00:00");
                DateFin = Convert.ToDateTime(txtDateFin.Text).ToString("MM/dd/yyyy 23:59");
                DateDebut = debut;

                Charger_Protheses();

                Message_Help();
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Enabled by ValidateRow with a 1 ms interval, so the save runs on a later pass of the
        /// message loop, after the validation handler has returned.
        /// </summary>
        private void Time_Prothese_Tick(object sender, EventArgs e)
        {
            try
            {
                // Disabled first so each enable gives exactly one save.
                Time_Prothese.Enabled = false;
                
                Update_Prothese();
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Visits each grid row and uses its DataRow state to choose an SQL statement. Modified
        /// rows become an UPDATE by Code_Prothese, added rows become an INSERT, and rows in any
        /// other state are skipped. Single quotes in text fields are doubled. The first failing
        /// statement stops the loop; rows already written stay written, and no reload happens.
        /// </summary>
        private void Update_Prothese()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string Code_Prothese, Code_Patient, Code_Labo, Travaux, Date_Envoi, Note, Date_Reception, Valider;
                DataRow CurrentRow = null;
                bool IsSave = false;

                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    Code_Prothese = gridView1.GetRowCellValue(i, "Code_Prothese").ToString();
                    Code_Patient = gridView1.GetRowCellValue(i, "Code_Patient").ToString();
                    Code_Labo = gridView1.GetRowCellValue(i, "Code_Labo").ToString();
                    Travaux = gridView1.GetRowCellValue(i, "Travaux").ToString().Replace("'", "''");
                    Date_Envoi = gridView1.GetRowCellValue(i, "Date_Envoi").ToString();
                    Note = gridView1.GetRowCellValue(i, "Note").ToString().Replace("'", "''");
                    Date_Reception = gridView1.GetRowCellValue(i, "Date_Reception").ToString().Replace("'", "''");
                    Valider = gridView1.GetRowCellValue(i, "Valider").ToString();
                    
                    // An empty reception date becomes the literal NULL; any other value is wrapped
                    // in quotes, so "" becomes NULL and "x" becomes 'x'.
                    Date_Reception = (Date_Reception == "" ? "NULL" : "'" + Date_Reception + "'");

                    // GetDataRow maps the view's row index to the underlying DataTable row, whose
                    // RowState records what the user changed.
                    CurrentRow = gridView1.GetDataRow(i);

                    if (CurrentRow.RowState == DataRowState.Modified)
                    {
                        Message_Erreur = MSAccess.MAJDonnees("UPDATE Protheses SET Code_Labo = " +
                        Code_Labo + " , Code_Patient = " + Code_Patient + " , Travaux_Prothese = '" + Travaux + "', Date_Envoi = '" + Date_Envoi + "' , Note_Prothese = '" +
                        Note + "' , Date_Reception = " + Date_Reception + " ,  Valider_Prothese = " + Valider + " , Code_Session = '" + Code_Session + "' WHERE Code_Prothese = " + Code_Prothese, CommandType.Text);

                        if (Message_Erreur == "")
                        {
                            IsSave = true;
                        }
                        else
                        {
                            MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                            return;
                        }
                    }
                    else
                        if (CurrentRow.RowState == DataRowState.Added)
                        {
                            Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Protheses (Code_Patient, Code_Labo, Travaux_Prothese, Date_Envoi, Note_Prothese, Date_Reception, Valider_Prothese, Code_Session) VALUES ("
                                + Code_Patient + " , " + Code_Labo + " , '" + Travaux + "' , '" + Date_Envoi + "' , '" + Note + "' , " + Date_Reception + " , " + Valider + " , " + Code_Session + ")", CommandType.Text); 

                            if (Message_Erreur == "")
                            {
                                IsSave = true;
                            }
                            else
                            {
                                MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                                return;
                            }
                        }
                }

                // The reload runs only if at least one statement succeeded. It binds a fresh
                // table, which puts every row back in the unchanged state so the next save does
                // not repeat it.
                if (IsSave)
                {
                    Charger_Protheses();
                    MSOutils.MessagePanelControl(PanelControl, "Mise à jour des données avec succès", OKPanelImage.Information);  
                }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Because of the else-if chain, only the first missing field in the order patient, lab,
        /// works, send date is flagged. For example, if a patient is chosen but no lab, only the
        /// lab error appears. Works are checked only when IsTPRequis is set.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                ColumnView View = sender as ColumnView;

                GridColumn Col_Patient = View.Columns["Code_Patient"];

                GridColumn Col_Laboratoire = View.Columns["Code_Labo"];

                GridColumn Col_Travaux = View.Columns["Travaux"];

                GridColumn Col_Date_Envoi = View.Columns["Date_Envoi"];

                // Clears the errors from the last check, so a field that has since been filled no
                // longer shows its message.
                gridView1.ClearColumnErrors();

                if (View.GetRowCellValue(e.RowHandle, Col_Patient).ToString() == "")
                {
                    e.Valid = false;
                    View.SetColumnError(Col_Patient, "Veuillez choisir un patient");
                }
                else
                    if (View.GetRowCellValue(e.RowHandle, Col_Laboratoire).ToString() == "")
                    {
                        e.Valid = false;
                        View.SetColumnError(Col_Laboratoire, "Veuillez choisir un laboratoire");
                    }
                    else if (View.GetRowCellValue(e.RowHandle, Col_Travaux).ToString() == "" && IsTPRequis)
                    {
                        e.Valid = false;
                        View.SetColumnError(Col_Travaux, "Veuillez saisir les travaux");
                    }
                    else if (View.GetRowCellValue(e.RowHandle, Col_Date_Envoi).ToString() == "")
                    {
                        e.Valid = false;
                        View.SetColumnError(Col_Date_Envoi, "Veuillez entrer la date d'envoi"); 
                    }

                // The timer is enabled whether or not the row passed, so a save attempt follows
                // every validation.
                Time_Prothese.Enabled = true;
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Attached to the lab editor's Leave event in ShownEditor. It copies the chosen key into
        /// Code_Labo and the shown text into Laboratoire, and does nothing when the value is null.
        /// IsRowCellEdit stays false while these cells are written, so CustomRowCellEditForEditing
        /// does not swap editors in the middle of the write; the finally block restores it.
        /// </summary>
        private void cbo_Laboratoire_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                IsRowCellEdit = false;

                if (((LookUpEdit)sender).EditValue != null)
                {
                    string Value = ((LookUpEdit)sender).EditValue.ToString();
                    string Nom = ((LookUpEdit)sender).Text.ToString();

                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Code_Labo"], Value);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Laboratoire"], Nom);
                }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                IsRowCellEdit = true; 
            }
        }

        /// <summary>
        /// Preselects the lookup with the code captured in CustomRowCellEditForEditing, and clears
        /// it when that code is DBNull. Convert.ToInt16 limits codes to 32767; a larger code
        /// throws, and the catch reports it.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                GridView View = sender as GridView;

                if (View.FocusedColumn.FieldName == "Patient" && View.ActiveEditor is LookUpEdit)
                {

                    LookUpEdit edit = (LookUpEdit)View.ActiveEditor;

                    if (CP == DBNull.Value)
                    {
                        edit.EditValue = null;
                    }
                    else
                    {
                        edit.EditValue = (int)Convert.ToInt16(CP);    
                    }

                    // Removing the handler before adding it means that opening the editor many
                    // times still leaves a single subscription.
                    edit.Leave -= new EventHandler(cbo_Patients_EditValueChanged);
                    edit.Leave += new EventHandler(cbo_Patients_EditValueChanged);
                }
                else
                    if (View.FocusedColumn.FieldName == "Laboratoire" && View.ActiveEditor is LookUpEdit)
                    {

                        LookUpEdit edit = (LookUpEdit)View.ActiveEditor;

                        if (CL == DBNull.Value)
                        {
                            edit.EditValue = null;
                        }
                        else 
                        {
                            edit.EditValue = (int)Convert.ToInt16(CL);    
                        }

                        edit.Leave -= new EventHandler(cbo_Laboratoire_EditValueChanged);
                        edit.Leave += new EventHandler(cbo_Laboratoire_EditValueChanged);
                    }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Swaps in the lookup editors only while IsRowCellEdit is true. The Patient column gets
        /// cbo_Patients except in the auto-filter row, which keeps its plain filter editor. The
        /// Laboratoire column gets cbo_Laboratoires. Each branch also stores the row's current code
        /// in CP or CL for ShownEditor to read.
        /// </summary>
        private void gridView1_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                GridView View = sender as GridView;

                if (!IsRowCellEdit)
                    return;
                
                if (e.Column.FieldName == "Patient" && IsRowCellEdit && e.RowHandle != GridControl.AutoFilterRowHandle)
                {
                    e.RepositoryItem = cbo_Patients;
                    CP = View.GetRowCellValue(e.RowHandle, View.Columns["Code_Patient"]);
                }
                else
                    if (e.Column.FieldName == "Laboratoire")
                    {
                        e.RepositoryItem = cbo_Laboratoires;
                        CL = View.GetRowCellValue(e.RowHandle, View.Columns["Code_Labo"]);
                    }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        private void Charger_Patients()
        {
            try
            {
                // Both the columns and the rows are cleared, so refilling the shared table starts
                // from an empty schema and does not add to old data.
                Table_Patients.Columns.Clear();

                Table_Patients.Clear();

                // Only patients not marked archived are offered, sorted by name; Code_Pat is
                // loaded but hidden in the popup.
                string Sql = "SELECT Code_Pat,Patient FROM Req_Liste_Patients WHERE Archiver = 'N' ORDER BY Patient";

                Message_Erreur = MSAccess.LireDonnees(Sql, CommandType.Text, ref Table_Patients);

                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); 
                    return;
                }

                cbo_Patients.DataSource = Table_Patients;

                cbo_Patients.View.Columns["Code_Pat"].Visible = false;
                
                cbo_Patients.ShowPopupShadow = true;

                cbo_Patients.View.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                cbo_Patients.View.OptionsView.ShowAutoFilterRow = true;

                cbo_Patients.View.OptionsMenu.EnableColumnMenu = false;
                cbo_Patients.View.OptionsMenu.EnableFooterMenu = false;
                cbo_Patients.View.OptionsMenu.EnableGroupPanelMenu = false;
                
                // This method runs on every grid load, so the handler is removed before it is
                // added to keep one subscription.
                cbo_Patients.EditValueChanged -= new EventHandler(cbo_Patients_EditValueChanged);
                cbo_Patients.EditValueChanged += new EventHandler(cbo_Patients_EditValueChanged);
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Reads the code and the name from the focused row of the popup grid instead of from
        /// EditValue, then writes both into the focused row of the main grid. IsRowCellEdit is
        /// false even on the early return for a null value, and the finally block restores it on
        /// every path.
        /// </summary>
        private void cbo_Patients_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                IsRowCellEdit = false;

                GridLookUpEdit edit = sender as GridLookUpEdit;

                GridView View = edit.Properties.View;

                if (edit.EditValue == null)
                    return;

                string Code_Pat = View.GetRowCellValue(View.FocusedRowHandle, "Code_Pat").ToString();
                string Nom_Pat = View.GetRowCellValue(View.FocusedRowHandle, "Patient").ToString();

                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Code_Patient"], Code_Pat);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Patient"], Nom_Pat);

            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                IsRowCellEdit = true;

            }
        }

        /// <summary>
        /// Setting Valider to false means Update_Prothese reads "False" for a new row instead of an
        /// empty string.
        /// </summary>
        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            try
            {
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Valider"], false); 
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Negative handles (the new-item and auto-filter rows) have no stored record, so nothing
        /// is deleted for them. The database row is deleted first, and the grid row is removed only
        /// if that succeeds. Returning early still resets the cursor in the finally block.
        /// </summary>
        private void BBI_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (gridView1.FocusedRowHandle < 0)
                    return;

                if (MessageBox.Show("Etes-vous sûre de vouloir supprimer cette ligne ?", Application.ProductName,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;

                string Code_Prothese = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Code_Prothese").ToString();
               
                Message_Erreur = MSAccess.MAJDonnees("DELETE FROM Protheses WHERE Code_Prothese = " + Code_Prothese, CommandType.Text);

                if (Message_Erreur == "")
                {
                    gridView1.DeleteRow(gridView1.FocusedRowHandle);
                }
                else
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the parameters dialog with this control's permissions and calls the link handler
        /// with nulls before showing it. The finally block reloads the labs even if the dialog
        /// throws, so lookups reflect any edits.
        /// </summary>
        private void BBI_Laboratoire_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (FrmParametres FrmParams = new FrmParametres(Table_Autorisation, true))
                {
                    FrmParams.lblPatient_Laboratoires_LinkClicked(null, null);
                    FrmParams.ShowDialog();
                }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Charger_Laboratoires(); 
            }
        }

        private void Charger_Laboratoires()
        {
            try
            {
                // The query aliases the columns to Code and Nom and leaves out hidden labs;
                // ChargerLookUpEdit fills cbo_Laboratoires from it.
                MSOutils.ChargerLookUpEdit("Select Code_Labo AS Code, Nom_Labo AS Nom FROM TP_Laboratoires WHERE Cacher_Labo = False ORDER BY Nom_Labo", cbo_Laboratoires);
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// IsAdmin and the user code come from the first row. The grid is first locked and the
        /// delete and print buttons hidden; then the first row whose Code_Mod matches this screen's
        /// module code unlocks features for each flag equal to "1". For example, Ajouter "0" and
        /// Modifier "1" give editable cells but no new-item row. With no matching row the screen
        /// stays read-only. An empty table throws at Rows[0] before the lock, so the grid keeps its
        /// initial settings and Code_Session stays "1".
        /// </summary>
        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                IsAdmin = Convert.ToBoolean(Autorisations.Rows[0]["IsAdmin"]);
                
                Code_Session = Autorisations.Rows[0]["Code_User"].ToString();

                gridView1.OptionsBehavior.Editable = false;
                gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.None;

                BBI_Delete.Visibility = BarItemVisibility.Never;
                BBI_Imprimer.Visibility = BarItemVisibility.Never;

                string CodeMod = StringEnum.GetStringValue(OKCodeModForm.Patients_Protheses).ToString();

                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == CodeMod)
                    {
                        AllowAdd = (Autorisations.Rows[i]["Ajouter"].ToString() == "1" ? true : false);
                        AllowEdit = (Autorisations.Rows[i]["Modifier"].ToString() == "1" ? true : false);

                        gridView1.OptionsView.NewItemRowPosition = (AllowAdd ? NewItemRowPosition.Top : NewItemRowPosition.None);
                        gridView1.OptionsBehavior.Editable = (AllowAdd ? true : (AllowEdit ? true : false));
                        BBI_Delete.Visibility = (Autorisations.Rows[i]["Supprimer"].ToString() == "1" ? BarItemVisibility.Always : BarItemVisibility.Never);
                        BBI_Imprimer.Visibility = (Autorisations.Rows[i]["Imprimer"].ToString() == "1" ? BarItemVisibility.Always : BarItemVisibility.Never);

                        break;
                    }
                }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
    }


}
