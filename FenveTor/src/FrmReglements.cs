/*
 * Shows one patient's payments in an editable grid and, under it, the treatments total, the
 * payments total and the balance. The constructor reads the user's rights, fills the mode and bank
 * lookups, then loads the payments and the balance. The Mode and Banque cells show names, so
 * CustomRowCellEditForEditing stores the row's code in MR or CB, ShownEditor opens the lookup on
 * that code, and its Leave handler writes both the code and the name back. ValidateRow checks the
 * row and starts Time_Save, whose tick writes the added and changed rows and reloads. Database
 * errors and caught exceptions are reported in PanelControl.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace FenveTor
{
    /// <summary>
    /// The patient's payments (page "Règlements" of the patient file): the grid lists them, a new
    /// row or an edited row is saved by the one-shot timer after ValidateRow, and the bottom panel
    /// shows the treatments total, the payments total and the balance.
    /// </summary>
    public partial class FrmReglements : UserControl
    {
        #region Déclarations

        /// <summary>
        /// Database helper for reads and writes. Every call here treats a non-empty returned string
        /// as failure and an empty string as success.
        /// </summary>
        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();
        /// <summary>
        /// Wait dialog that Charger_Reglements opens and closes around each load.
        /// </summary>
        private TutorialFormBase FrmWaitDialog = new TutorialFormBase();

        /// <summary>
        /// Editors swapped into cells by the CustomRowCellEdit handlers. The two lookups are filled
        /// in InitialiserData with Code and Nom columns.
        /// </summary>
        private RepositoryItemLookUpEdit cbo_ModeReg = new RepositoryItemLookUpEdit();
        private RepositoryItemLookUpEdit cbo_Banques = new RepositoryItemLookUpEdit();
        private RepositoryItemMemoExEdit Text_Note = new RepositoryItemMemoExEdit();
        private RepositoryItemTextEdit Text_Montant = new RepositoryItemTextEdit();

        /// <summary>
        /// Kept as text from the constructor. Code_Patient_Valeur turns it into a number for each
        /// query.
        /// </summary>
        private string Code_Patient = "";
        /// <summary>
        /// Replaced by the Code_User of the rights table. It is converted to int for the
        /// Code_Session column on every insert and update, so it must hold an integer string.
        /// </summary>
        private string Code_Session = "1";
        /// <summary>
        /// User name written into the Session column of new rows and of each validated row.
        /// </summary>
        private string Nom_Session = "";
        /// <summary>
        /// Set from the rights row whose Code_Mod matches this page. They stay false when no row
        /// matches, so nothing can be added, edited or deleted.
        /// </summary>
        private bool AllowAdd, AllowEdit, AllowDelete, IsAdmin;
        /// <summary>
        /// The Leave handlers set this to false while they write the code and name into the row.
        /// Any CustomRowCellEdit or CustomRowCellEditForEditing call made during that time leaves
        /// the cell's editor as it is. The finally block sets it back to true.
        /// </summary>
        private bool IsRowCellEdit = true;

        /// <summary>
        /// Codes of the row being edited, kept by CustomRowCellEditForEditing for ShownEditor.
        /// </summary>
        private object CB;
        /// <summary>
        /// MR holds the row's Mode_Reg and CB its Code_Banque. Each is overwritten the next time
        /// its column's editor is requested.
        /// </summary>
        private object MR;

        /// <summary>
        /// Shared by all database calls. Each method checks it right after its own call.
        /// </summary>
        private string Message_Erreur = "";

        #endregion

        #region Constructeur

        /// <summary>
        /// The rights are read before the first load, which uses IsAdmin to show the Session column.
        /// </summary>
        public FrmReglements(DataTable Table_Autorisations, string CodePatient)
        {
            // Must run first, because every later step uses gridView1, PanelControl or the toolbar
            // items.
            InitializeComponent();
            Code_Patient = CodePatient;
            Message_Help();
            AutorisationsLocal(Table_Autorisations);
            // The lookups are filled before the first load because InitNewRow reads cbo_ModeReg's
            // table. If loading them fails, the payments are still loaded.
            InitialiserData();
            Charger_Reglements();
        }

        #endregion

        #region Fonctions

        private void Message_Help()
        {
            try
            {
                string Message = "Règlements du patient.";
                MSOutils.MessagePanelControl(PanelControl, Message, OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// The patient code as a number for the query parameters. A code that does not parse gives 0,
        /// which matches no patient.
        /// </summary>
        private long Code_Patient_Valeur()
        {
            long Code;
            // Trim and the invariant culture mean " 42 " gives 42 whatever the user's regional
            // settings.
            long.TryParse(Code_Patient.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out Code);
            return Code;
        }

        private void InitialiserData()
        {
            try
            {
                // The numeric mask with "#######0.00" allows up to eight integer digits and always
                // shows two decimals, so 1234.5 shows as 1234.50.
                Text_Montant.Mask.MaskType = MaskType.Numeric;
                Text_Montant.Mask.EditMask = "#######0.00";

                // The aliases Code and Nom matter: InitNewRow selects "Code = 0" and reads ["Nom"]
                // from this table.
                Message_Erreur = MSOutils.ChargerLookUpEdit("SELECT Code_Reglement AS Code,Nom_Reglement AS Nom FROM TF_ModeReglement ORDER BY Code_Reglement", cbo_ModeReg);
                // On failure the method returns before the banks query, so the bank lookup stays
                // empty.
                if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return; }

                // Banks flagged Cacher_Banque are left out of the list shown in the bank editor.
                Message_Erreur = MSOutils.ChargerLookUpEdit("SELECT Code_Banque AS Code,Nom_Banque AS Nom FROM TP_Banques WHERE Cacher_Banque = false ORDER BY Nom_Banque", cbo_Banques);
                if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return; }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void Charger_Reglements()
        {
            try
            {
                // Each load binds a new table. Any unsaved grid edits are dropped when the table
                // is replaced.
                DataTable Table_Reglements = new DataTable();
                FrmWaitDialog.CreateWaitDialog("Règlements");

                // The columns are rebuilt from each new table, so every name used below must be a
                // column of Req_Reglements.
                gridView1.Columns.Clear();

                // OleDb matches ? placeholders by position, not by parameter name. Date is in
                // brackets because it is a reserved word in Access SQL. DESC lists the newest
                // payment first.
                Message_Erreur = MSAccess.LireDonnees("SELECT * FROM Req_Reglements WHERE Code_Patient = ? ORDER BY [Date] DESC", CommandType.Text, ref Table_Reglements,
                    new OleDbParameter("Code_Patient", Code_Patient_Valeur()));
                // On a read error the balance is not recomputed. The wait dialog is still closed
                // by the finally block.
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                    return;
                }

                // Binding the new table rebuilds the columns cleared above, so the column settings
                // below must run after this line.
                GC_Reglements.DataSource = Table_Reglements;

                // These columns hold codes and states that the save and the lookup editors read.
                // They stay in the data but are hidden.
                gridView1.Columns["Code_Reg"].Visible = false;
                gridView1.Columns["Code_Patient"].Visible = false;
                gridView1.Columns["Code_Banque"].Visible = false;
                gridView1.Columns["Mode_Reg"].Visible = false;
                gridView1.Columns["Etat_Encaissement"].Visible = false;
                gridView1.Columns["Code_Mutuelle"].Visible = false;
                gridView1.Columns["Mutuelle"].Visible = false;
                gridView1.Columns["Déclarable"].Visible = false;

                // The confirmation is given in Cabinet > Suivi des règlements, so it is only shown
                // here.
                gridView1.Columns["Confirmer"].Visible = IsAdmin;
                // Confirmer, Etat and Session can't be typed in. Session is filled by InitNewRow
                // and ValidateRow.
                gridView1.Columns["Confirmer"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Etat"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Session"].Visible = IsAdmin;
                gridView1.Columns["Session"].OptionsColumn.AllowEdit = false;

                gridView1.OptionsView.ShowFooter = true;
                // The Date column's footer counts Code_Reg values and shows, for example, "Nbr:
                // 5".
                gridView1.Columns["Date"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                gridView1.Columns["Date"].SummaryItem.FieldName = "Code_Reg";
                gridView1.Columns["Date"].SummaryItem.DisplayFormat = "Nbr: {0}";
                // Footer sum of Montant. For example, 1500 and 250.5 show as "1750.50 DH", with
                // the current culture's decimal separator.
                gridView1.Columns["Montant"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gridView1.Columns["Montant"].SummaryItem.FieldName = "Montant";
                gridView1.Columns["Montant"].SummaryItem.DisplayFormat = "{0:#0.00} DH";
                gridView1.Columns["Montant"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                // RowAutoHeight lets rows with multi-line notes grow. BestFitColumns runs after
                // the data is bound so widths fit the loaded values.
                gridView1.OptionsView.RowAutoHeight = true;
                gridView1.BestFitColumns();

                // The balance is recomputed after each successful load, so a save or a refresh
                // also updates the bottom panel.
                Afficher_Solde();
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
        /// Treatments total minus payments total, read from the same tables as the balance of the
        /// dental chart (FrmSchema.Charger_Reglements). A positive balance (still owed) is red.
        /// </summary>
        private void Afficher_Solde()
        {
            try
            {
                DataTable Table_Actes = new DataTable();
                DataTable Table_Payes = new DataTable();
                decimal Montant_Traitement = 0;
                decimal Montant_Reglement = 0;

                // Both totals are read from the database, not from the grid, so rows still being
                // edited are not counted.
                Message_Erreur = MSAccess.LireDonnees("SELECT Sum(Montant_Acte) AS Total FROM Traitements WHERE Code_Patient = ?", CommandType.Text, ref Table_Actes,
                    new OleDbParameter("Code_Patient", Code_Patient_Valeur()));
                if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return; }

                Message_Erreur = MSAccess.LireDonnees("SELECT Sum(Montant_Reg) AS Total FROM Reglements WHERE Code_Patient = ?", CommandType.Text, ref Table_Payes,
                    new OleDbParameter("Code_Patient", Code_Patient_Valeur()));
                if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return; }

                // A sum over no rows comes back as DBNull, which stays 0.
                if (Table_Actes.Rows.Count > 0 && Table_Actes.Rows[0]["Total"] != DBNull.Value)
                    Montant_Traitement = Convert.ToDecimal(Table_Actes.Rows[0]["Total"]);
                if (Table_Payes.Rows.Count > 0 && Table_Payes.Rows[0]["Total"] != DBNull.Value)
                    Montant_Reglement = Convert.ToDecimal(Table_Payes.Rows[0]["Total"]);

                // "#,##0.00" adds group separators in the current culture. For example, 12500
                // shows as 12,500.00 with English settings.
                lblTotalActes.Text = "Total des actes: " + Montant_Traitement.ToString("#,##0.00") + " DH";
                lblTotalReglements.Text = "Total des règlements: " + Montant_Reglement.ToString("#,##0.00") + " DH";
                lblSolde.Text = "Solde: " + (Montant_Traitement - Montant_Reglement).ToString("#,##0.00") + " DH";
                // Treatments 1000 and payments 1200 give "Solde: -200.00 DH" in green. A balance
                // of exactly 0 is also green.
                lblSolde.ForeColor = (Montant_Traitement - Montant_Reglement) > 0 ? Color.Red : Color.Green;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// A grid cell as a decimal: typed values are converted as they are, text is read with
        /// either separator, so "12,50" and "12.50" both give 12.5.
        /// </summary>
        private static decimal Valeur_Decimal(object Valeur)
        {
            // Only a comma is replaced, so "12,50" becomes "12.50" before it is parsed with the
            // invariant culture.
            if (Valeur is string)
                return decimal.Parse(((string)Valeur).Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture);
            // Values that are not strings, such as decimal or double, go through
            // Convert.ToDecimal. A DBNull value would throw here, which is why ValidateRow checks
            // for empty text first.
            return Convert.ToDecimal(Valeur);
        }

        /// <summary>
        /// Writes the added and changed rows: an added row is inserted as not yet cashed ('E',
        /// unconfirmed), a changed row updates its own fields. The list is reloaded after a write so
        /// that new rows get their Code_Reg.
        /// </summary>
        private void Enregistrer_Donnees()
        {
            try
            {
                bool IsUpdated = false;
                // The wait cursor is reset in the finally block, including on an early return.
                Cursor.Current = Cursors.WaitCursor;

                // The loop walks the view's row handles. Handles with no DataRow, and rows that
                // are unchanged or deleted, are skipped.
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    DataRow Row = gridView1.GetDataRow(i);
                    if (Row == null || (Row.RowState != DataRowState.Added && Row.RowState != DataRowState.Modified))
                        continue;

                    // DBNull.ToString() gives "", which the empty-string tests below rely on for
                    // the bank, the planned date and the note.
                    DateTime Date_Reg = Convert.ToDateTime(gridView1.GetRowCellValue(i, "Date"));
                    decimal Montant = Valeur_Decimal(gridView1.GetRowCellValue(i, "Montant"));
                    int Mode_Reg = Convert.ToInt32(gridView1.GetRowCellValue(i, "Mode_Reg"));
                    string Banque = gridView1.GetRowCellValue(i, "Code_Banque").ToString();
                    // An empty bank is stored as 0, the same "no bank" value that InitNewRow sets.
                    int Code_Banque = Banque == "" ? 0 : Convert.ToInt32(Banque);
                    string Num_Cheque = gridView1.GetRowCellValue(i, "N° Chèque").ToString();
                    string Prevu = gridView1.GetRowCellValue(i, "Date prévu").ToString();
                    // An empty "Date prévu" is stored as NULL instead of a date.
                    object Date_Prevu = Prevu == "" ? (object)DBNull.Value : Convert.ToDateTime(Prevu);
                    string Note = gridView1.GetRowCellValue(i, "Note").ToString();

                    // The rights are checked again per row. A row whose right is missing falls to
                    // the final else, is not written and stays in the grid as it is.
                    if (Row.RowState == DataRowState.Added && AllowAdd)
                    {
                        // The parameters follow the column list in order, because OleDb binds ? by
                        // position. Code_Session records the logged-in user.
                        Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Reglements (Code_Patient,Date_Reg,Montant_Reg,Mode_Reg,Code_Banque,Num_Cheque,Date_Prevu,Note_Reg,Etat_Encaissement,Confirmer_Reg,Declarable_Reg,Code_Session)" +
                            " VALUES (?,?,?,?,?,?,?,?,?,?,?,?)", CommandType.Text,
                            new OleDbParameter("Code_Patient", Code_Patient_Valeur()),
                            new OleDbParameter("Date_Reg", Date_Reg),
                            new OleDbParameter("Montant_Reg", Montant),
                            new OleDbParameter("Mode_Reg", Mode_Reg),
                            new OleDbParameter("Code_Banque", Code_Banque),
                            new OleDbParameter("Num_Cheque", Num_Cheque),
                            new OleDbParameter("Date_Prevu", Date_Prevu),
                            new OleDbParameter("Note_Reg", Note),
                            new OleDbParameter("Etat_Encaissement", "E"),
                            new OleDbParameter("Confirmer_Reg", false),
                            new OleDbParameter("Declarable_Reg", false),
                            new OleDbParameter("Code_Session", Convert.ToInt32(Code_Session)));
                    }
                    else if (Row.RowState == DataRowState.Modified && AllowEdit)
                    {
                        // Etat_Encaissement, Confirmer_Reg and Declarable_Reg are not in the SET
                        // list, so an edit keeps the payment's cash-in and confirmation state.
                        // Code_Reg is the last parameter because it fills the WHERE placeholder.
                        Message_Erreur = MSAccess.MAJDonnees("UPDATE Reglements SET Date_Reg = ?, Montant_Reg = ?, Mode_Reg = ?, Code_Banque = ?, Num_Cheque = ?, Date_Prevu = ?, Note_Reg = ?, Code_Session = ? WHERE Code_Reg = ?", CommandType.Text,
                            new OleDbParameter("Date_Reg", Date_Reg),
                            new OleDbParameter("Montant_Reg", Montant),
                            new OleDbParameter("Mode_Reg", Mode_Reg),
                            new OleDbParameter("Code_Banque", Code_Banque),
                            new OleDbParameter("Num_Cheque", Num_Cheque),
                            new OleDbParameter("Date_Prevu", Date_Prevu),
                            new OleDbParameter("Note_Reg", Note),
                            new OleDbParameter("Code_Session", Convert.ToInt32(Code_Session)),
                            new OleDbParameter("Code_Reg", Convert.ToInt32(gridView1.GetRowCellValue(i, "Code_Reg"))));
                    }
                    else
                    {
                        continue;
                    }

                    // The first failed write stops the loop. The reload and the success message
                    // are then skipped.
                    if (Message_Erreur != "")
                    {
                        MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                        return;
                    }
                    IsUpdated = true;
                }

                // Reloading binds a fresh table from the database, so the saved rows no longer
                // show as Added or Modified.
                if (IsUpdated)
                {
                    Charger_Reglements();
                    MSOutils.MessagePanelControl(PanelControl, "Mise à jour des données avec succès", OKPanelImage.Information);
                }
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
        /// Deletes the focused payment after confirmation. A row not saved yet is only removed from
        /// the grid.
        /// </summary>
        private void Supprimer_Reglement(GridView View)
        {
            // Negative handles, such as the new-item row, are not deleted. Without the Supprimer
            // right, the Delete key does nothing here either.
            if (View.FocusedRowHandle < 0 || AllowDelete == false)
                return;
            if (MessageBox.Show("Etes-vous sûre de vouloir supprimer cette ligne ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            // Code_Reg is null or DBNull for a row that was never saved, so nothing is sent to the
            // database for it.
            object Code = View.GetRowCellValue(View.FocusedRowHandle, "Code_Reg");
            if (Code != null && Code != DBNull.Value)
            {
                // The database delete comes first. The grid row is removed only if the delete
                // succeeded.
                Message_Erreur = MSAccess.MAJDonnees("DELETE FROM Reglements WHERE Code_Reg = ?", CommandType.Text, new OleDbParameter("Code_Reg", Convert.ToInt32(Code)));
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                    return;
                }
            }
            View.DeleteRow(View.FocusedRowHandle);
            View.RefreshData();
            // Afficher_Solde reads the database totals, so the balance reflects the delete right
            // away.
            Afficher_Solde();
        }

        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                // The session fields come from the first row of the rights table. Every row is
                // expected to carry them.
                Code_Session = Autorisations.Rows[0]["Code_User"].ToString();
                Nom_Session = Autorisations.Rows[0]["Nom_Session"].ToString();
                IsAdmin = Convert.ToBoolean(Autorisations.Rows[0]["IsAdmin"].ToString());

                // Everything starts locked. Only a rights row for this page opens adding, editing,
                // deleting or printing.
                gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                gridView1.OptionsBehavior.Editable = false;
                BBI_Supprimer.Visibility = BarItemVisibility.Never;
                BBI_Imprimer.Visibility = BarItemVisibility.Never;

                // The page's module code, compared as text with each row's Code_Mod.
                string Code_Mod = StringEnum.GetStringValue(OKCodeModForm.Patients_Règlements).ToString();
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod)
                    {
                        // A right is granted only when its column reads "1".
                        AllowAdd = Autorisations.Rows[i]["Ajouter"].ToString() == "1";
                        AllowEdit = Autorisations.Rows[i]["Modifier"].ToString() == "1";
                        AllowDelete = Autorisations.Rows[i]["Supprimer"].ToString() == "1";

                        gridView1.OptionsView.NewItemRowPosition = AllowAdd ? NewItemRowPosition.Top : NewItemRowPosition.None;
                        // The grid is editable if either right is granted. Enregistrer_Donnees
                        // still checks AllowAdd for added rows and AllowEdit for changed rows.
                        gridView1.OptionsBehavior.Editable = AllowAdd || AllowEdit;
                        BBI_Supprimer.Visibility = AllowDelete ? BarItemVisibility.Always : BarItemVisibility.Never;
                        BBI_Imprimer.Visibility = Autorisations.Rows[i]["Imprimer"].ToString() == "1" ? BarItemVisibility.Always : BarItemVisibility.Never;
                        // The first matching rights row is used and the rest are ignored.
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

        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            try
            {
                // A new payment starts as today's cash payment of this patient, not cashed yet.
                DataTable Table_Modes = cbo_ModeReg.DataSource as DataTable;
                // The mode with Code 0 gives the name shown in the Mode cell. If the lookup table
                // is missing or has no such code, the name stays empty.
                DataRow[] Especes = Table_Modes == null ? new DataRow[0] : Table_Modes.Select("Code = 0");

                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Code_Patient"], Code_Patient_Valeur());
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Date"], DateTime.Now.Date);
                // Mode_Reg is set to 0, so a new row passes the mode check in ValidateRow without
                // opening the lookup.
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Mode_Reg"], 0);
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Mode"], Especes.Length > 0 ? Especes[0]["Nom"].ToString() : "");
                // 0 means no bank. ShownEditor opens the bank editor empty for this value.
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Code_Banque"], 0);
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Etat_Encaissement"], "E");
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Confirmer"], false);
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Déclarable"], false);
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Session"], Nom_Session);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                // Montant gets the numeric mask and Note gets the memo editor. These are skipped
                // while a Leave handler is writing values back.
                if (IsRowCellEdit)
                {
                    if (e.Column.FieldName == "Montant")
                        e.RepositoryItem = Text_Montant;
                    else if (e.Column.FieldName == "Note")
                        e.RepositoryItem = Text_Note;
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void gridView1_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                GridView View = sender as GridView;
                // The auto-filter row keeps its default editors, so Mode and Banque can be
                // filtered by their text.
                if (IsRowCellEdit && e.RowHandle != GridControl.AutoFilterRowHandle)
                {
                    if (e.Column.FieldName == "Mode")
                    {
                        e.RepositoryItem = cbo_ModeReg;
                        // The visible Mode cell holds the name, so the code is read from the
                        // hidden Mode_Reg column before the editor opens. ShownEditor reads it
                        // from MR.
                        MR = View.GetRowCellValue(e.RowHandle, View.Columns["Mode_Reg"]);
                    }
                    else if (e.Column.FieldName == "Banque")
                    {
                        e.RepositoryItem = cbo_Banques;
                        // The same pattern as Mode: the bank code comes from the hidden
                        // Code_Banque column and is stored in CB.
                        CB = View.GetRowCellValue(e.RowHandle, View.Columns["Code_Banque"]);
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// The lookups edit the displayed name columns. The editor opens on the row's code and, on
        /// leaving, writes both the code and the name back into the row.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                GridView View = sender as GridView;
                if (View.FocusedColumn.FieldName == "Mode" && View.ActiveEditor is LookUpEdit)
                {
                    LookUpEdit Editor = (LookUpEdit)View.ActiveEditor;
                    // The editor is set to the numeric code instead of the name shown in the cell.
                    // A missing code opens the editor empty.
                    Editor.EditValue = (MR == null || MR == DBNull.Value) ? null : (object)Convert.ToInt32(MR);
                    // Removing the handler before adding it keeps a single Leave handler if the
                    // editor is shown again before it is left.
                    Editor.Leave -= new EventHandler(cbo_ModeReg_Leave);
                    Editor.Leave += new EventHandler(cbo_ModeReg_Leave);
                }
                else if (View.FocusedColumn.FieldName == "Banque" && View.ActiveEditor is LookUpEdit)
                {
                    LookUpEdit Editor = (LookUpEdit)View.ActiveEditor;
                    // A bank code of 0, null or DBNull opens the editor empty.
                    Editor.EditValue = (CB == null || CB == DBNull.Value || CB.ToString() == "0") ? null : (object)Convert.ToInt32(CB);
                    Editor.Leave -= new EventHandler(cbo_Banques_Leave);
                    Editor.Leave += new EventHandler(cbo_Banques_Leave);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void cbo_ModeReg_Leave(object sender, EventArgs e)
        {
            try
            {
                IsRowCellEdit = false;
                LookUpEdit Editor = (LookUpEdit)sender;
                // The handler detaches itself, so it runs once for each time the editor is shown.
                Editor.Leave -= new EventHandler(cbo_ModeReg_Leave);
                // An empty selection leaves the row's mode as it was.
                if (Editor.EditValue != null && Editor.EditValue.ToString() != "")
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Mode_Reg"], Editor.EditValue);
                    // Editor.Text is the selected display name, which goes into the visible Mode
                    // cell.
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Mode"], Editor.Text);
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

        private void cbo_Banques_Leave(object sender, EventArgs e)
        {
            try
            {
                IsRowCellEdit = false;
                LookUpEdit Editor = (LookUpEdit)sender;
                Editor.Leave -= new EventHandler(cbo_Banques_Leave);
                if (Editor.EditValue != null && Editor.EditValue.ToString() != "")
                {
                    // The bank code goes into the hidden column and its name into the visible
                    // Banque cell, as for the mode.
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Code_Banque"], Editor.EditValue);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Banque"], Editor.Text);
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

        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                ColumnView View = sender as ColumnView;
                GridColumn Col_Date = View.Columns["Date"];
                GridColumn Col_Montant = View.Columns["Montant"];
                GridColumn Col_Mode = View.Columns["Mode"];

                // Earlier errors are cleared, then only the first failing check is marked on its
                // column.
                View.ClearColumnErrors();
                if (View.GetRowCellValue(e.RowHandle, Col_Date).ToString() == "")
                {
                    e.Valid = false;
                    View.SetColumnError(Col_Date, "Veuillez choisir la date");
                }
                else if (View.GetRowCellValue(e.RowHandle, Col_Montant).ToString() == "" || Valeur_Decimal(View.GetRowCellValue(e.RowHandle, Col_Montant)) <= 0)
                {
                    e.Valid = false;
                    View.SetColumnError(Col_Montant, "Veuillez saisir le montant");
                }
                else if (View.GetRowCellValue(e.RowHandle, View.Columns["Mode_Reg"]).ToString() == "")
                {
                    e.Valid = false;
                    View.SetColumnError(Col_Mode, "Veuillez choisir le mode de règlement");
                }
                else
                {
                    e.Valid = true;
                    // The row is credited to the current user, matching the Code_Session written
                    // on save.
                    View.SetRowCellValue(e.RowHandle, View.Columns["Session"], Nom_Session);
                    // The save is not done here but on the next timer tick, after this handler has
                    // returned and the row is committed to the table. Enregistrer_Donnees only
                    // writes rows that show as Added or Modified.
                    Time_Save.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // An exception marks the row invalid. For example, an amount text that does not
                // parse makes Valeur_Decimal throw a FormatException.
                e.Valid = false;
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void Time_Save_Tick(object sender, EventArgs e)
        {
            try
            {
                // One-shot: the timer is stopped before saving, ValidateRow starts it again.
                Time_Save.Enabled = false;
                Enregistrer_Donnees();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The rights check and the confirmation are done inside Supprimer_Reglement.
                if (e.KeyCode == Keys.Delete)
                    Supprimer_Reglement(sender as GridView);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void BBI_Supprimer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Supprimer_Reglement(gridView1);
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
                Message_Help();
                // Reloading binds a new table, so grid edits that have not been saved are dropped.
                Charger_Reglements();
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
                // The grid is printed through the form's PrintingSystem, with a preview shown
                // first.
                PrintableComponentLink Link = new PrintableComponentLink(PrintingSystem);
                Link.Component = GC_Reglements;
                PageHeaderFooter Phf = Link.PageHeaderFooter as PageHeaderFooter;
                Phf.Header.Content.Clear();
                // The three strings fill the header's left, centre and right parts. The balance
                // comes from the label as last computed by Afficher_Solde.
                Phf.Header.Content.AddRange(new string[] { "Règlements du patient", lblSolde.Text, DateTime.Now.ToLongDateString() });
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
