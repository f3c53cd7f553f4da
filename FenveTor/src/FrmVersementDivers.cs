/*
 * Shows bank deposit records in a DevExpress grid, lets the user add, edit and delete them, and
 * writes the changes back to the database with SQL built as text. The constructor applies the
 * user's permissions and then loads the current calendar year. Loading runs through
 * Charger_Balance, which rebuilds the grid columns from a query bounded by DateDebut and DateFin.
 * Editing uses custom cell editors chosen in the CustomRowCellEdit handlers, with the bank lookup
 * passing the row's bank code through the shared CB field. A row that passes gridView1_ValidateRow
 * starts Time_Save, whose tick calls Enregistrer_Donnees to save every added or modified row,
 * while deletions go to the database at once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraScheduler;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System.ComponentModel;
using System.Globalization;

namespace FenveTor
{
    public partial class FrmVersementDivers : UserControl
    {
        #region Declarations

        /// <summary>
        /// LireDonnees fills a table and MAJDonnees runs a statement; callers treat an empty
        /// returned string as success and anything else as an error text to show.
        /// </summary>
        ClsAccess MSAccess = new ClsAccess();
        /// <summary>
        /// Used to show status messages in PanelControl and to fill lookup editors from a query.
        /// </summary>
        ClsOutils MSOutils = new ClsOutils();

        /// <summary>
        /// Holds the period bounds, first as dd/MM/yyyy text for the date editors, then rewritten
        /// month-first with a time part for the query's # literals.
        /// </summary>
        String DateDebut;
        String DateFin;
        String CritereRecherche;
        /// <summary>
        /// Extra SQL appended after CritereRecherche; every path in this class resets it to empty
        /// before loading.
        /// </summary>
        String mChWhere;

        /// <summary>
        /// Set only by AutorisationsLocal; they stay false when the permission table has no row for
        /// this module.
        /// </summary>
        Boolean AllowAdd;
        Boolean AllowDelete;
        Boolean AllowEdit;
        Boolean IsAdmin;

        /// <summary>
        /// While false, the custom-editor handlers assign nothing, so cbo_Banques_EditValueChanged
        /// can write Code_Banque and Banque without editors being swapped; its finally block sets
        /// it back to true.
        /// </summary>
        private Boolean IsRowCellEdit = true;
        String Code_User;
        String Nom_User;

        /// <summary>
        /// Code_Banque of the row whose Banque cell is being edited, captured in
        /// gridView1_CustomRowCellEditForEditing and read in gridView1_ShownEditor to preselect the
        /// lookup; it is DBNull for a row with no bank yet.
        /// </summary>
        Object CB;

        private TutorialFormBase FrmWaitDialog = new TutorialFormBase();
        private TutorialFormBase FrmSaveDialog = new TutorialFormBase();

        /// <summary>
        /// These editors are shared by every row and handed to cells on demand by the
        /// CustomRowCellEdit handlers.
        /// </summary>
        RepositoryItemLookUpEdit cbo_Banques = new RepositoryItemLookUpEdit();
        RepositoryItemMemoEdit Text_Observation = new RepositoryItemMemoEdit();
        RepositoryItemTextEdit Text_Montant = new RepositoryItemTextEdit();

        private String Message_Erreur = "";

        #endregion

        /// <summary>
        /// The order matters: AutorisationsLocal sets up grid and bar items created by
        /// InitializeComponent, and it must set IsAdmin before InitialiserData loads the grid,
        /// because Charger_Balance uses IsAdmin to show or hide columns.
        /// </summary>
        public FrmVersementDivers(DataTable Table_Autorisations)
        {
            InitializeComponent();
            Message_Help();
            AutorisationsLocal(Table_Autorisations);
            InitialiserData();
        }

        #region Evènnements

        private DataTable Table_Banques = new DataTable();

        /// <summary>
        /// Despite its name, this runs on the lookup editor's Leave event, attached in
        /// gridView1_ShownEditor. It copies the chosen key into Code_Banque and the shown text into
        /// Banque on the focused row. A null EditValue leaves the row unchanged.
        /// </summary>
        private void cbo_Banques_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                IsRowCellEdit = false;

                if (((LookUpEdit)sender).EditValue != null)
                {
                    String Code = ((LookUpEdit)sender).EditValue.ToString();
                    String Nom = ((LookUpEdit)sender).Text.ToString();


                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Code_Banque"], Code);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Banque"], Nom);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                IsRowCellEdit = true;
            }
        }

        /// <summary>
        /// Also called on refresh, so any earlier error text in the panel is replaced by the help
        /// message.
        /// </summary>
        private void Message_Help()
        {
            try
            {
                String Message = "C'est quand une somme d'argent en billets et/ou pièces est déposée sur un compte bancaire.";
                MSOutils.MessagePanelControl(PanelControl, Message, OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Resets the filter to the current calendar year. For a year Y the editors show 01/01/Y
        /// and 31/12/Y, and the query bounds become 01/01/Y 00:00 and 12/31/Y 23:59.
        /// </summary>
        private void InitialiserData()
        {
            try
            {
                mChWhere = "";

                DateDebut = "01/01/" + DateTime.Now.Year.ToString();
                DateFin = "31/12/" + DateTime.Now.Year.ToString();

                txtDateDebut.Text = DateDebut;
                txtDateFin.Text = DateFin;

                // Convert.ToDateTime reads the day-first text under the current culture, and
                // rewriting it as MM/dd gives the month-first order that # date literals use. The
                // fixed 00:00 and 23:59 parts make the range span whole days.
                DateDebut = Convert.ToDateTime("01/01/" + DateTime.Now.Year).ToString("MM/dd/yyyy 00:00");
                DateFin = Convert.ToDateTime("31/12/" + DateTime.Now.Year).ToString("MM/dd/yyyy 23:59");

                // The mask allows numbers with up to two decimals. The Leave handler is removed
                // before it is added, so a refresh that calls this method again does not attach it
                // twice.
                Text_Montant.Mask.MaskType = MaskType.Numeric;
                Text_Montant.Mask.EditMask = "#######0.00";
                Text_Montant.Leave -= new EventHandler(Text_Montant_Leave);
                Text_Montant.Leave += new EventHandler(Text_Montant_Leave);

                // Loads only the banks not flagged as hidden, with Code as the key and Nom as the
                // display text. If this fails the grid is not loaded, and earlier rows stay on
                // screen.
                Message_Erreur = MSOutils.ChargerLookUpEdit("SELECT Code_Banque AS Code,Nom_Banque AS Nom FROM TP_Banques WHERE Cacher_Banque = false ORDER BY Nom_Banque", cbo_Banques);

                if (Message_Erreur != "")
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                else
                    Charger_Balance();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void Charger_Balance()
        {
            try
            {
                DataTable Table_Encaissements = new DataTable();

                FrmWaitDialog.CreateWaitDialog("Versements bancaire");

                gridView1.Columns.Clear();

                // For the default year the result is: Where Code <= 100 AND MR_Paiement = 1 And
                // (Date>=#01/01/Y 00:00# And (Date)<=#12/31/Y 23:59#). TOP 100 below also caps the
                // row count.
                CritereRecherche = " Where Code <= 100 AND MR_Paiement = 1 And (Date>=#" + DateDebut + "# And (Date)<=#" + DateFin + "#)";
                String Requete = "SELECT TOP 100 * FROM Req_EncaissementDivers" + CritereRecherche + mChWhere;

                Message_Erreur = MSAccess.LireDonnees(Requete, CommandType.Text, ref Table_Encaissements);

                if (Message_Erreur == "")
                {
                    GC_Versements.DataSource = Table_Encaissements;

                    gridView1.Columns["Code"].Visible = false;
                    gridView1.Columns["MR_Paiement"].Visible = false;
                    gridView1.Columns["Code_Banque"].Visible = false;

                    // Only administrators see Confirmer and Session, and Session can't be edited
                    // in the grid because ValidateRow fills it.
                    gridView1.Columns["Confirmer"].Visible = IsAdmin;

                    gridView1.Columns["Session"].Visible = IsAdmin;
                    gridView1.Columns["Session"].OptionsColumn.AllowEdit = false;

                    gridView1.OptionsView.ShowFooter = true;
                    // The footer counts rows under the Date column (counting Code values) and sums
                    // Montant with two decimals.
                    gridView1.Columns["Date"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridView1.Columns["Date"].SummaryItem.FieldName = "Code";
                    gridView1.Columns["Date"].SummaryItem.DisplayFormat = "Total {0}";

                    gridView1.Columns["Montant"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView1.Columns["Montant"].SummaryItem.FieldName = "Montant";
                    gridView1.Columns["Montant"].SummaryItem.DisplayFormat = "{0:#0.00}";
                    gridView1.Columns["Montant"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                    gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);

                    gridView1.BestFitColumns(); ;

                    // Returning inside try still runs the finally block, so the wait dialog closes
                    // on success, on error and on exception.
                    return;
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
                FrmWaitDialog.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Reformats the typed amount to two decimals in the current culture and clears the Montant
        /// column error. Text of one character or less is left as typed; with a comma decimal
        /// separator, 12,5 becomes 12,50.
        /// </summary>
        private void Text_Montant_Leave(object sender, EventArgs e)
        {
            try
            {
                GridColumn Col_Montant = gridView1.Columns["Montant"];

                if (((TextEdit)sender).Text.Length > 1)
                {
                    String Montant = Convert.ToDecimal(((TextEdit)sender).Text).ToString("#######0.00");

                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Montant"], Montant);
                    gridView1.SetColumnError(Col_Montant, "");
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Montant gets the masked numeric editor and Observation the memo editor; every other
        /// column keeps the grid's default editor.
        /// </summary>
        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                if (IsRowCellEdit)
                {
                    if (e.Column.FieldName == "Montant")
                        e.RepositoryItem = Text_Montant;
                    else if (e.Column.FieldName == "Observation")
                        e.RepositoryItem = Text_Observation;
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// When the Banque cell opens its lookup, this preselects the row's current bank from CB
        /// and attaches the write-back handler to Leave. The value goes through Convert.ToInt16, so
        /// the bank key must fit in a 16-bit integer. Removing the handler before adding it keeps a
        /// reused editor from getting it twice.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                if (view.FocusedColumn.FieldName == "Banque")
                {
                    if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                    {
                        LookUpEdit editor = (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor;

                        if (CB == DBNull.Value)
                            editor.EditValue = null;
                        else
                            editor.EditValue = (int)Convert.ToInt16(CB);

                        editor.Leave -= new EventHandler(cbo_Banques_EditValueChanged);
                        editor.Leave += new EventHandler(cbo_Banques_EditValueChanged);
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Only real rows get the bank lookup; the auto-filter row keeps a plain editor, so it
        /// filters on the bank name as text. CB is captured here because this event fires before
        /// ShownEditor for the same cell.
        /// </summary>
        private void gridView1_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                if (IsRowCellEdit)
                {
                    if (e.Column.FieldName == "Banque" && e.RowHandle != GridControl.AutoFilterRowHandle)
                    {
                        e.RepositoryItem = cbo_Banques;

                        CB = view.GetRowCellValue(e.RowHandle, view.Columns["Code_Banque"]);
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Checks Date, Montant, Banque and Confirmer in that order and marks only the first empty
        /// one, so the user fixes one field at a time. Old errors are cleared first so they don't
        /// outlast the fix.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                ColumnView view = sender as ColumnView;
                GridColumn Col_Date = view.Columns["Date"];
                GridColumn Col_Montant = view.Columns["Montant"];
                GridColumn Col_Banque = view.Columns["Banque"];
                GridColumn Col_Confirmer = view.Columns["Confirmer"];

                gridView1.ClearColumnErrors();

                if (view.GetRowCellValue(e.RowHandle, Col_Date).ToString() == "")
                {
                    e.Valid = false;
                    view.SetColumnError(Col_Date, "Veuillez choisir la date");
                }
                else if (view.GetRowCellValue(e.RowHandle, Col_Montant).ToString() == "")
                {
                    e.Valid = false;
                    view.SetColumnError(Col_Montant, "Veuillez saisir le montant");
                }
                else if (view.GetRowCellValue(e.RowHandle, Col_Banque).ToString() == "")
                {
                    e.Valid = false;
                    view.SetColumnError(Col_Banque, "Veuillez choisir la banque");
                }
                else if (view.GetRowCellValue(e.RowHandle, Col_Confirmer).ToString() == "")
                {
                    e.Valid = false;
                    view.SetColumnError(Col_Confirmer, "Veuillez choisir la confirmation");
                }
                else
                {
                    e.Valid = true;
                    // Session shows the user's name in the grid, while the save writes Code_User
                    // into Code_Session.
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Session"], Nom_User);

                    // Saving is deferred to Time_Save (1 ms interval, set in the designer), so
                    // Enregistrer_Donnees runs on a later message-loop pass, after this validation
                    // handler has returned.
                    Time_Save.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Opens a print preview of the grid. The header has the title on the left, an empty middle
        /// slot and today's long date on the right.
        /// </summary>
        private void BBI_Imprimer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintableComponentLink link = new PrintableComponentLink(this.PrintingSystem);
                link.Component = GC_Versements;

                PageHeaderFooter phf = link.PageHeaderFooter as PageHeaderFooter;
                phf.Header.Content.Clear();
                phf.Header.Content.AddRange(new string[] { "Versements divers", "", DateTime.Now.ToLongDateString() });
                phf.Header.LineAlignment = BrickAlignment.Center;

                link.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Goes back to the current year and reloads banks and rows, so a date range typed by the
        /// user is dropped.
        /// </summary>
        private void BBI_Actualiser_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Message_Help();
                InitialiserData();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Walks the grid's row handles 0 to RowCount - 1. It saves Modified rows as UPDATE when
        /// AllowEdit is set and Added rows as INSERT when AllowAdd is set, and skips Unchanged
        /// rows. Every row's values are converted before its state is checked, so one row that
        /// fails conversion stops the loop through the catch block.
        /// </summary>
        private void Enregistrer_Donnees()
        {
            try
            {
                int Code = 0;
                String Requete = "";

                // Moving focus to a date editor takes focus out of the grid, so an open cell
                // editor closes before the values are read.
                txtDateDebut.Focus();
                Cursor.Current = Cursors.WaitCursor;

                String Date_Operation;
                String Montant;
                String Code_Banque;
                String Observation;
                String MR_Paiement;
                String Confirmer;

                Boolean IsAlertMessage = false;
                Boolean IsRecharger = false;

                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    Date_Operation = gridView1.GetRowCellValue(i, "Date").ToString().Replace("'", "''");
                    // Commas become points and the value is parsed with the invariant culture, so
                    // 12,5 is written as 12.5 whatever the current culture is.
                    Montant = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Montant").ToString().Replace(",", "."), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                    MR_Paiement = "1";
                    Code_Banque = Convert.ToInt32(gridView1.GetRowCellValue(i, "Code_Banque")).ToString(CultureInfo.InvariantCulture);
                    Observation = gridView1.GetRowCellValue(i, "Observation").ToString().Replace("'", "''");
                    // Confirmer goes into the SQL as the literal True or False.
                    Confirmer = Convert.ToBoolean(gridView1.GetRowCellValue(i, "Confirmer")).ToString();

                    DataRow row = gridView1.GetDataRow(i);

                    // Updated rows are not reloaded afterwards, so their DataRow state stays
                    // Modified and they are sent again on the next save.
                    if (row.RowState == DataRowState.Modified)
                    {
                        if (AllowEdit == true)
                        {
                            IsAlertMessage = true;
                            Code = Convert.ToInt32(gridView1.GetRowCellValue(i, "Code").ToString());

                            Requete = "UPDATE EncaissementDivers SET Montant = " + Montant + " , MR_Paiement= " + MR_Paiement + " , Code_Banque= " + Code_Banque
                                + " , Date_Operation= '" + Date_Operation + "' , Observation= '" + Observation + "' , Code_Session = " + Code_User
                                + " ,Confirmer= " + Confirmer + " WHERE Code = " + Code;

                            Message_Erreur = MSAccess.MAJDonnees(Requete, CommandType.Text);

                            // Stops at the first failure. Statements already run stay saved, and
                            // the grid is reloaded only if an insert has already succeeded, so
                            // those rows show up with their database codes.
                            if (Message_Erreur != "")
                            {
                                MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                                if (IsRecharger == true) Charger_Balance();
                                return;
                            }
                        }
                    }
                    else if (row.RowState == DataRowState.Added && AllowAdd == true)
                    {
                        IsAlertMessage = true;

                        Requete = "INSERT INTO EncaissementDivers (Montant,MR_Paiement,Code_Banque,Date_Operation,Observation,Code_Session,Confirmer) VALUES ("
                            + Montant + " , " + MR_Paiement + " , " + Code_Banque + " , '" + Date_Operation + "' , '" + Observation + "' , " + Code_User + " , " + Confirmer + ")";

                        Message_Erreur = MSAccess.MAJDonnees(Requete, CommandType.Text);

                        if (Message_Erreur != "")
                        {
                            MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                            if (IsRecharger == true) Charger_Balance();
                            return;
                        }

                        // Only inserts ask for a reload, because a new row gets its Code from the
                        // database and needs it so later edits can target it.
                        IsRecharger = true;
                    }
                }

                if (IsRecharger == true)
                    Charger_Balance();

                if (IsAlertMessage == true)
                    MSOutils.MessagePanelControl(PanelControl, "Mise à jour des données avec succès", OKPanelImage.Information);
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
        /// Both editors are parsed before either bound is stored, so a date that fails to parse
        /// leaves the previous range unchanged. Parsing uses the current culture, and the result is
        /// rewritten month-first for the query.
        /// </summary>
        private void BBI_Rechercher_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                mChWhere = "";

                string debut = Convert.ToDateTime(txtDateDebut.Text).ToString("MM/dd/yyyy 00:00");
                DateFin = Convert.ToDateTime(txtDateFin.Text).ToString("MM/dd/yyyy 23:59");
                DateDebut = debut;

                Charger_Balance();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// On Delete, and only with AllowDelete, it asks for confirmation. A row with a database
        /// Code is deleted in the database first and removed from the grid only if that succeeds. A
        /// row with no Code (new and unsaved) is only removed from the grid.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                int Code = 0;

                if (e.KeyCode == Keys.Delete)
                {
                    if (AllowDelete == true)
                    {
                        DialogResult Reponse = MessageBox.Show("Etes-vous sûre de vouloir supprimer cette ligne ?", System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                        if (Reponse == DialogResult.Yes)
                        {
                            GridView View = sender as GridView;

                            if (View.GetRowCellValue(View.FocusedRowHandle, "Code") != DBNull.Value)
                            {
                                Code = Convert.ToInt32(View.GetRowCellValue(View.FocusedRowHandle, "Code"));

                                Message_Erreur = MSAccess.MAJDonnees("DELETE * FROM EncaissementDivers WHERE Code=" + Code, CommandType.Text);

                                if (Message_Erreur != "")
                                {
                                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                                    return;
                                }

                                View.DeleteRow(View.FocusedRowHandle);
                                gridView1.RefreshData();
                            }
                            else
                            {
                                View.DeleteRow(View.FocusedRowHandle);
                                gridView1.RefreshData();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Sets defaults on a new row so that the Confirmer check in ValidateRow passes unless the
        /// user clears it. The user name is also stored in the new row.
        /// </summary>
        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            try
            {
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Confirmer"], false);
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Virement"], false);
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Utilisateur"], Nom_User);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// The timer is turned off before saving, so each successful row validation gives one save.
        /// </summary>
        private void Time_Save_Tick(object sender, EventArgs e)
        {
            try
            {

                Time_Save.Enabled = false;
                Enregistrer_Donnees();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Does the same work as the Delete key. The check that the handle is not negative skips
        /// the new-item row and the auto-filter row, which have negative handles. There is no
        /// AllowDelete check here because the button is shown only when AllowDelete is set.
        /// </summary>
        private void BBI_Supprimer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                int Code = 0;

                if (gridView1.FocusedRowHandle >= 0)
                {
                    DialogResult Reponse = MessageBox.Show("Etes-vous sûre de vouloir supprimer cette ligne ?", System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (Reponse == DialogResult.Yes)
                    {
                        if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Code") != DBNull.Value)
                        {
                            Code = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Code"));

                            Message_Erreur = MSAccess.MAJDonnees("DELETE * FROM EncaissementDivers WHERE Code=" + Code, CommandType.Text);

                            if (Message_Erreur != "")
                            {
                                MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                                return;
                            }

                            gridView1.DeleteRow(gridView1.FocusedRowHandle);
                            gridView1.RefreshData();
                        }
                        else
                        {
                            gridView1.DeleteRow(gridView1.FocusedRowHandle);
                            gridView1.RefreshData();
                        }
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        #endregion

        #region Fonctions

        /// <summary>
        /// Row 0 gives the user's code, name and admin flag, and an empty table throws here, which
        /// the catch block reports. The grid and buttons are locked first. The first row whose
        /// Code_Mod equals the string value of OKCodeModForm.Versement_Bancaire then sets the
        /// flags, and without such a row everything stays locked.
        /// </summary>
        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                Code_User = Autorisations.Rows[0]["Code_User"].ToString();
                Nom_User = Autorisations.Rows[0]["Nom_Session"].ToString();
                IsAdmin = Convert.ToBoolean(Autorisations.Rows[0]["IsAdmin"].ToString());

                gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                gridView1.OptionsBehavior.Editable = false;

                BBI_Supprimer.Visibility = BarItemVisibility.Never;
                BBI_Imprimer.Visibility = BarItemVisibility.Never;

                String Code_Mod_Modifier = StringEnum.GetStringValue(OKCodeModForm.Versement_Bancaire).ToString();

                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod_Modifier)
                    {
                        // Only the text 1 grants a right; any other value, including empty, denies
                        // it.
                        AllowAdd = Autorisations.Rows[i]["Ajouter"].ToString() == "1" ? true : false;
                        AllowEdit = Autorisations.Rows[i]["Modifier"].ToString() == "1" ? true : false;
                        AllowDelete = Autorisations.Rows[i]["Supprimer"].ToString() == "1" ? true : false;


                        gridView1.OptionsView.NewItemRowPosition = AllowAdd == true ? DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top : DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                        // The grid is editable when either adding or editing is allowed. Without
                        // AllowEdit, changes to existing rows are still kept in the grid but never
                        // written by Enregistrer_Donnees.
                        gridView1.OptionsBehavior.Editable = AllowAdd == true || AllowEdit == true ? true : false;

                        BBI_Supprimer.Visibility = AllowDelete == true ? BarItemVisibility.Always : BarItemVisibility.Never;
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
    }
}
