/*
 * Shows the outbox schedules read from Req_SMS_Evenements in a grid and lets the user add, edit
 * and delete them. Each row holds an event, a sex, a situation, a state, a send date and an active
 * flag. The constructor sets up the layout, the user's rights, the cell editors and the data, in
 * that order. Saving writes each changed row to SMS_Evenements and then refills BoiteEnvoi with
 * one row per patient matching that row's criteria. Every method reports through the shared
 * Message_Erreur string, where empty means success, and shows failures on PanelControl.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace FenveTor
{
    public partial class FrmSMSBoiteEnvoi : UserControl
    {
        /// <summary>
        /// The methods that call SelectBaseDonnees close it again with CloseBaseDonnees in a
        /// finally block. Every LireDonnees2 and MAJDonnees2 call runs between those two calls.
        /// </summary>
        ClsAccess MSAccess = new ClsAccess();
        ClsOutils MSOutils = new ClsOutils();

        /// <summary>
        /// These flags are set only by AutorisationsLocal. They stay false when no rights row
        /// matches this form, so edit, add and delete are all refused.
        /// </summary>
        private bool AllowEdit;
        private bool AllowAdd;
        private bool AllowDelete;
        /// <summary>
        /// Holds the Code_Eve of the row whose Evénement cell is being edited.
        /// CustomRowCellEditForEditing sets it, and gridView1_ShownEditor reads it right after to
        /// preselect the lookup.
        /// </summary>
        private object CE; // Code Evénement

        /// <summary>
        /// Filled in InitialiserOptions and given to the grid only while the Evénement cell is
        /// being edited.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cbo_Event = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        /// <summary>
        /// The texts of these three combos are compared word for word in Create_BoiteEnvoi, so a
        /// renamed item would stop adding its filter.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbo_Sexe = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbo_Situation = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbo_Etat = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        /// <summary>
        /// Shows the Actif column as a check box over the stored text values "O" and "N".
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chk_Actif = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Text_Message = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
        private TutorialFormBase FrmWaitDialog = new TutorialFormBase();
        private TutorialFormBase FrmSaveDialog = new TutorialFormBase();
        /// <summary>
        /// Overwritten by almost every database call and also by Create_BoiteEnvoi. Callers must
        /// read it right after the call they care about.
        /// </summary>
        string Message_Erreur = "";

        /// <summary>
        /// InitializeComponent must run first, because the later steps set options on gridView1 and
        /// PanelControl. Rights are applied before the data is loaded, so the grid never appears
        /// editable to a user without rights.
        /// </summary>
        public FrmSMSBoiteEnvoi(DataTable Table_Autorisations)
        {
            InitializeComponent();
            Message_Help();
            AutorisationsLocal(Table_Autorisations);
            InitialiserOptions();
            Charger_Evenements();
        }

        /// <summary>
        /// Also called on refresh, where it replaces any error still shown on the panel.
        /// </summary>
        private void Message_Help()
        {
            try
            {
                string Message = "Messages de voeux";
                MSOutils.MessagePanelControl(PanelControl, Message, OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// If the event lookup fails to load, the other editors are not set up either. Only the
        /// error is shown.
        /// </summary>
        private void InitialiserOptions()
        {
            try
            {
                // Events with a code of 2 or less are left out of the choices.
                Message_Erreur = MSOutils.ChargerLookUpEdit("SELECT Code_Eve AS Code, Nom_Eve AS Nom FROM TP_Evenements WHERE Code_Eve > 2", cbo_Event);
                if (Message_Erreur == "")
                {
                    cbo_Sexe.Items.Add("Tous");
                    cbo_Sexe.Items.Add("Féminin");
                    cbo_Sexe.Items.Add("Masculin");
                    // DisableTextEditor limits each combo to its listed items, which keeps the
                    // values equal to the texts tested in Create_BoiteEnvoi.
                    cbo_Sexe.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

                    cbo_Situation.Items.Add("Toutes");
                    cbo_Situation.Items.Add("Enfant");
                    cbo_Situation.Items.Add("Adolescent");
                    cbo_Situation.Items.Add("Adulte");
                    cbo_Situation.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

                    cbo_Etat.Items.Add("Tous");
                    cbo_Etat.Items.Add("Actif");
                    cbo_Etat.Items.Add("Archivé");
                    cbo_Etat.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

                    // A new row gets "O" from gridView1_InitNewRow, so it starts checked.
                    chk_Actif.ValueUnchecked = "N";
                    chk_Actif.ValueChecked = "O";
                }
                else
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Columns are cleared before the new table is bound, so they are regenerated from the
        /// query's own fields. The wait dialog is closed in finally, whether the load succeeds or
        /// fails.
        /// </summary>
        private void Charger_Evenements()
        {
            DataTable Dt = new DataTable();
            try
            {
                FrmWaitDialog.CreateWaitDialog("Evénements");
                gridView1.Columns.Clear();
                string SQL = "Select * FROM Req_SMS_Evenements";
                Message_Erreur = MSAccess.LireDonnees(SQL, CommandType.Text, ref Dt);
                if (Message_Erreur == "")
                {
                    GC_Evenements.DataSource = Dt;
                    // An indexer returns no column when the query lacks that field, and the
                    // resulting exception is caught and shown. Code_Boite and Code_Eve stay in the
                    // data because the save and delete code read them.
                    gridView1.Columns["Code_Boite"].Visible = false;
                    gridView1.Columns["Code_Eve"].Visible = false;
                    gridView1.Columns["Messages"].OptionsColumn.AllowEdit = false;
                    gridView1.Appearance.Row.Font = new Font("Arial", 11, FontStyle.Regular);
                    gridView1.OptionsView.RowAutoHeight = true;
                }
                else
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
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
        /// Hooked to the lookup's Leave event, not to EditValueChanged. It writes the chosen key
        /// into the hidden Code_Eve cell and the shown name into Evénement. The save reads
        /// Code_Eve, so this is how a chosen event reaches the database.
        /// </summary>
        private void cbo_Event_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (((LookUpEdit)sender).EditValue != null)
                {
                    string Code_Emp = ((LookUpEdit)sender).EditValue.ToString();
                    string Nom_Emp = ((LookUpEdit)sender).Text.ToString();

                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Code_Eve"], Code_Emp);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Evénement"], Nom_Emp);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Sets the editors used to display the Sexe, Situation, Etat and Actif cells. Other
        /// columns keep their default editor.
        /// </summary>
        private void gridView1_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "Sexe")
                {
                    e.RepositoryItem = cbo_Sexe;
                }
                else if (e.Column.FieldName == "Situation")
                {
                    e.RepositoryItem = cbo_Situation;
                }
                else if (e.Column.FieldName == "Etat")
                {
                    e.RepositoryItem = cbo_Etat;
                }
                else if (e.Column.FieldName == "Actif")
                {
                    e.RepositoryItem = chk_Actif;
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Runs after CustomRowCellEditForEditing has stored CE. A new row has DBNull in Code_Eve,
        /// so its lookup opens empty. Otherwise the current event is preselected.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (View.FocusedColumn.FieldName == "Evénement" && View.ActiveEditor is LookUpEdit)
                {
                    DevExpress.XtraEditors.LookUpEdit Edit = (DevExpress.XtraEditors.LookUpEdit)View.ActiveEditor;
                    if (CE == DBNull.Value)
                    {
                        Edit.EditValue = null;
                    }
                    else
                    {
                        Edit.EditValue = Convert.ToInt32(CE);
                    }
                    // Removing the handler before adding it keeps exactly one subscription when
                    // the same editor instance is shown again. Without the removal, every opening
                    // would add another handler.
                    Edit.Leave -= new EventHandler(cbo_Event_EditValueChanged);
                    Edit.Leave += new EventHandler(cbo_Event_EditValueChanged);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Gives the Evénement cell the event lookup only while it is being edited, and captures
        /// the row's Code_Eve for gridView1_ShownEditor.
        /// </summary>
        private void gridView1_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (e.Column.FieldName == "Evénement")
                {
                    e.RepositoryItem = cbo_Event;
                    CE = View.GetRowCellValue(e.RowHandle, View.Columns["Code_Eve"]);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// The checks run in column order and stop at the first empty value, so only one column
        /// error shows at a time. Actif is not checked because new rows get it from
        /// gridView1_InitNewRow.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Base.ColumnView View = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
                DevExpress.XtraGrid.Columns.GridColumn Evenement = View.Columns["Evénement"];
                DevExpress.XtraGrid.Columns.GridColumn Sexe = View.Columns["Sexe"];
                DevExpress.XtraGrid.Columns.GridColumn Situation = View.Columns["Situation"];
                DevExpress.XtraGrid.Columns.GridColumn Etat = View.Columns["Etat"];
                DevExpress.XtraGrid.Columns.GridColumn Date = View.Columns["Date"];
                // Errors from a previous check are cleared so a corrected column no longer shows
                // its old message.
                gridView1.ClearColumnErrors(); // Clear the existing errors

                // DBNull.Value.ToString() returns an empty string, so the unset cells of a new row
                // fail this test.
                if (View.GetRowCellValue(e.RowHandle, Evenement).ToString() == "")
                {
                    e.Valid = false;
                    View.SetColumnError(Evenement, "Veuillez choisir l'événement");
                }
                else if (View.GetRowCellValue(e.RowHandle, Sexe).ToString() == "")
                {
                    e.Valid = false;
                    View.SetColumnError(Sexe, "Veuillez saisir le sexe");
                }
                else if (View.GetRowCellValue(e.RowHandle, Situation).ToString() == "")
                {
                    e.Valid = false;
                    View.SetColumnError(Situation, "Veuillez choisir la situation");
                }
                else if (View.GetRowCellValue(e.RowHandle, Etat).ToString() == "")
                {
                    e.Valid = false;
                    View.SetColumnError(Etat, "Veuillez choisir le staus");
                }
                else if (View.GetRowCellValue(e.RowHandle, Date).ToString() == "")
                {
                    e.Valid = false;
                    View.SetColumnError(Date, "Veuillez sasir la date d'envoi");
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// New rows start active ("O"), matching chk_Actif's checked value.
        /// </summary>
        private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            try
            {
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Actif"], "O");
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// The data source and columns are dropped before reloading, so unsaved edits in the grid
        /// are discarded.
        /// </summary>
        private void BBI_Actualiser_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Message_Help();
                GC_Evenements.DataSource = null;
                gridView1.Columns.Clear();
                Charger_Evenements();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Walks every grid row and acts on its DataRow state. Modified rows are updated and added
        /// rows are inserted. Unchanged rows, and rows the user has no right to write, leave NC at
        /// 0 and are skipped. Each written row then gets its outbox rebuilt. The first failure
        /// stops the loop, and the rows already written stay in the database.
        /// </summary>
        private void BBI_Enregistrer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The Code_Boite of the row written, whether it was updated or inserted; 0 for a
                // row left as it was.
                int NC = 0;
                int Total = 0;
                string Code_Eve;
                string Date;
                string Actif;
                string Sexe = "";
                string Situation = "";
                string Etat = "";

                FrmSaveDialog.CreateSaveDialog("Boite d'envoi");
                MSAccess.SelectBaseDonnees();
                // Moves focus to the text box placed off screen at x = -1000. The grid's active
                // editor loses focus, which fires the event lookup's Leave handler before the rows
                // are read.
                txt_Focus.Focus();
                bool Boo_Save = false;
                bool Erreur = false;

                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    // Reset for each row, so a row left as it was never reuses the previous row's
                    // key.
                    NC = 0;
                    // Empty or DBNull cells read as "". Code_Eve is placed in the SQL unquoted as
                    // a number.
                    Code_Eve = gridView1.GetRowCellValue(i, "Code_Eve").ToString();
                    Sexe = gridView1.GetRowCellValue(i, "Sexe").ToString();
                    Situation = gridView1.GetRowCellValue(i, "Situation").ToString();
                    Etat = gridView1.GetRowCellValue(i, "Etat").ToString();
                    Date = gridView1.GetRowCellValue(i, "Date").ToString();
                    Actif = gridView1.GetRowCellValue(i, "Actif").ToString();

                    // The DataRow state, not the grid, decides between update and insert.
                    DataRow Dr = gridView1.GetDataRow(i);
                    if (Dr.RowState == DataRowState.Modified && AllowEdit == true)
                    {
                        NC = Convert.ToInt32(gridView1.GetRowCellValue(i, "Code_Boite").ToString());
                        // Text values are quoted with single quotes doubled. The key and Code_Eve
                        // go in as bare numbers.
                        Message_Erreur = MSAccess.MAJDonnees2("UPDATE SMS_Evenements SET Code_Eve = " + Code_Eve +
                                                            ", Sexe = '" + Sexe.Replace("'", "''") + "' , Situation = '" + Situation.Replace("'", "''") + "' , Etat = '" + Etat.Replace("'", "''") +
                                                            "' , Date_Envoi = '" + Date.Replace("'", "''") + "' , Actif = '" + Actif.Replace("'", "''") +
                                                            "' WHERE Code_Boite = " + NC, CommandType.Text);
                        if (Message_Erreur != "")
                        {
                            Erreur = true;
                            break;
                        }
                        else
                        {
                            // The outbox rows of an updated event are removed here and rebuilt by
                            // Create_BoiteEnvoi below. If the removal fails, it shows its own error
                            // but does not set Erreur, so the save continues.
                            Delete_BoiteEnvoi(NC);
                            Boo_Save = true;
                        }
                    }
                    else if (Dr.RowState == DataRowState.Added && AllowAdd == true)
                    {
                        Message_Erreur = MSAccess.MAJDonnees2("INSERT INTO SMS_Evenements (Code_Eve , Sexe , Situation , Etat , Date_Envoi , Actif ) VALUES (" +
                                                            Code_Eve + ", '" + Sexe.Replace("'", "''") + "' , '" + Situation.Replace("'", "''") + "' , '" + Etat.Replace("'", "''") + "' , '" + Date.Replace("'", "''") + "' , '" + Actif.Replace("'", "''") + "')", CommandType.Text);
                        if (Message_Erreur != "")
                        {
                            Erreur = true;
                            break;
                        }
                        else
                        {
                            // The new row's key is read back as the largest Code_Boite in the
                            // table.
                            Message_Erreur = MSAccess.LireDonnees2("SELECT Max (Code_Boite) FROM  SMS_Evenements", CommandType.Text, ref NC);
                            if (Message_Erreur != "")
                            {
                                Erreur = true;
                                break;
                            }
                            else
                                Boo_Save = true;
                        }
                    }
                    if (NC == 0)
                        continue;
                    // Each row written fills the outbox with the patients of its own criteria.
                    // On success the result is the patient count as a string. Any text longer
                    // than five characters is taken to be the error message instead.
                    Message_Erreur = Create_BoiteEnvoi(NC, Sexe, Situation, Etat).ToString();
                    // A count such as 12 gives "12", two characters long, and passes. A database
                    // error message is longer and stops the save.
                    if (Message_Erreur.Length > 5)
                    {
                        Erreur = true;
                        break;
                    }
                    // For example, two rows returning "12" and "30" give a Total of 42 in the
                    // success message.
                    Total += Convert.ToInt32(Message_Erreur);
                }
                // The success message and the reload appear only when at least one row was
                // written. A save with nothing changed shows nothing.
                if (!Erreur)
                {
                    gridView1.RefreshData();
                    if (Boo_Save)
                    {
                        MSOutils.MessagePanelControl(PanelControl, "Mise à jour des données avec succès. Les messages dans la Boite d'envoi est : " + Total + ".", OKPanelImage.Information);
                        Charger_Evenements();
                    }
                }
                // Shows the last database error, or the text that Create_BoiteEnvoi returned.
                if (Erreur)
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // Runs on every path, including exceptions, so the connection and the save dialog
                // are always closed.
                MSAccess.CloseBaseDonnees();
                FrmSaveDialog.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Builds a WHERE clause from the row's criteria. "Tous" and "Toutes" add no filter. Each
        /// clause ends in " AND", and the last one is cut off afterwards. Returns the number of
        /// outbox rows for Code_Boite as a string, or the error text on failure.
        /// </summary>
        private string Create_BoiteEnvoi(int Code_Boite, string Sexe, string Situation, string Etat)
        {
            DataTable DT;
            int NC = 0;
            string SQL;
            string Code_Pat;
            int i;
            string Cmpt;
            try
            {
                DT = new DataTable();
                string Condition = "";
                if (Sexe == "Féminin")
                    Condition += " SEXE = 2 AND";
                else if (Sexe == "Masculin")
                    Condition += " SEXE = 1 AND";

                if (Situation == "Enfant")
                    Condition += " SIT_PATIENT = 'E' AND";
                else if (Situation == "Adolescent")
                    Condition += " SIT_PATIENT = 'S' AND";
                else if (Situation == "Adulte")
                    Condition += " SIT_PATIENT = 'A' AND";

                if (Etat == "Actif")
                    Condition += " Archiver = 'N' AND";
                else if (Etat == "Archivé")
                    Condition += " Archiver = 'O' AND";

                // The phone clause is always appended, so Condition is never empty when it is
                // checked next.
                Condition += " TelGSM_Pat <> '' AND";

                // Removes the trailing " AND", which is four characters. For example, Féminin,
                // Toutes and Actif give " WHERE  SEXE = 2 AND Archiver = 'N' AND TelGSM_Pat <>
                // ''".
                if (Condition != "")
                    Condition = " WHERE " + Condition.Substring(0, Condition.Length - 4);

                SQL = "SELECT * FROM Patients " + Condition;
                Message_Erreur = MSAccess.LireDonnees2(SQL, CommandType.Text, ref DT);
                if (Message_Erreur == "")
                {
                    // Inserts one outbox row per matching patient and stops at the first failure.
                    // Rows inserted before it remain.
                    for (i = 0; i < DT.Rows.Count; i++)
                    {
                        Code_Pat = DT.Rows[i]["Code_Pat"].ToString();
                        Message_Erreur = MSAccess.MAJDonnees2("INSERT INTO BoiteEnvoi (Code_Boite,Code_Patient) VALUES ( " + Code_Boite + " , " + Code_Pat + ")", CommandType.Text);
                        if (Message_Erreur != "")
                            break;
                    }
                    if (Message_Erreur == "")
                    {
                        // The count is read back from BoiteEnvoi for this key, so it covers every
                        // row stored under it, not just this call's inserts.
                        Message_Erreur = MSAccess.LireDonnees2("SELECT  COUNT(Code_Boite) FROM  BoiteEnvoi WHERE Code_Boite = " + Code_Boite, CommandType.Text, ref NC);
                        if (Message_Erreur == "")
                        {
                            Cmpt = NC.ToString();
                            return Cmpt;
                        }
                    }
                }
                // Reached on any failure. The error is shown here and also returned, and the
                // caller detects it by its length.
                MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                Cmpt = Message_Erreur;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
                // Returns whatever Message_Erreur holds at the moment of the exception.
                Cmpt = Message_Erreur;
            }
            return Cmpt;
        }

        /// <summary>
        /// Removes all outbox rows of one schedule. A failure is shown but not returned, and it
        /// stays in Message_Erreur for the caller to read.
        /// </summary>
        private void Delete_BoiteEnvoi(int Code_Boite)
        {
            try
            {
                Message_Erreur = MSAccess.MAJDonnees2("DELETE FROM BoiteEnvoi WHERE Code_Boite = " + Code_Boite, CommandType.Text);
                if (Message_Erreur == "")
                {
                    return;
                }
                MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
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
                // The connection is opened for every key press and closed in finally.
                MSAccess.SelectBaseDonnees();
                if (e.KeyCode == Keys.Delete && AllowDelete == true)
                {
                    if (MessageBox.Show("Etes-vous sûre de vouloir supprimer cette ligne ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        return;
                    else
                    {
                        int Code_Boite;
                        DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                        // A row never saved has no Code_Boite, so no database work is done. The
                        // success message still appears, but the grid row is not removed.
                        if (View.GetRowCellValue(View.FocusedRowHandle, "Code_Boite") != DBNull.Value)
                        {
                            Code_Boite = Convert.ToInt32(View.GetRowCellValue(View.FocusedRowHandle, "Code_Boite").ToString());
                            // The schedule is deleted before its outbox. If the outbox delete
                            // fails, its error is shown but the grid row is removed anyway.
                            Message_Erreur = MSAccess.MAJDonnees2("DELETE FROM SMS_Evenements WHERE Code_Boite = " + Code_Boite, CommandType.Text);
                            if (Message_Erreur != "")
                            {
                                MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                                return;
                            }
                            Delete_BoiteEnvoi(Code_Boite);
                            View.DeleteRow(View.FocusedRowHandle);
                            gridView1.RefreshData();
                        }
                        MSOutils.MessagePanelControl(PanelControl, "Suppression des données avec succès", OKPanelImage.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                MSAccess.CloseBaseDonnees();
            }
        }

        /// <summary>
        /// Deletes the focused schedule in the opposite order to gridView1_KeyDown: first its
        /// outbox rows, then the schedule itself. It uses MAJDonnees without opening the connection
        /// first. The wait cursor is reset in finally, even on the early returns.
        /// </summary>
        private void BBI_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (AllowDelete != true)
                    return;
                // Negative handles are rows without data, such as the new-item row, so there is
                // nothing to delete.
                if (gridView1.FocusedRowHandle < 0)
                    return;
                if (MessageBox.Show("Etes-vous sûre de vouloir supprimer cette ligne ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
                string Code_Boite = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Code_Boite").ToString();
                Message_Erreur = MSAccess.MAJDonnees("DELETE FROM BoiteEnvoi WHERE Code_Boite = " + Code_Boite, CommandType.Text);
                if (Message_Erreur == "")
                {
                    Message_Erreur = MSAccess.MAJDonnees("DELETE FROM SMS_Evenements WHERE Code_Boite = " + Code_Boite, CommandType.Text);
                    if (Message_Erreur == "")
                    {
                        // The grid row is removed only after both deletes succeed. Otherwise the
                        // error is shown below.
                        gridView1.DeleteRow(gridView1.FocusedRowHandle);
                        return;
                    }
                }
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

        // Les autorisations utilisateurs

        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                // Everything is locked first. If no rights row matches Mode, the grid stays
                // read-only, has no new-item row, and hides the save button.
                gridView1.OptionsBehavior.Editable = false;
                BBI_Enregistrer.Visibility = BarItemVisibility.Never;
                gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;

                string Mode = StringEnum.GetStringValue(OKCodeModForm.Cabinet_SMSEvenements).ToString();
                // The first row whose Code_Mod matches wins. A value of "1" grants the matching
                // right, and any other value refuses it.
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    if ((Autorisations.Rows[i]["Code_Mod"].ToString()) == Mode)
                    {
                        AllowAdd = (Autorisations.Rows[i]["Ajouter"].ToString() == "1" ? true : false);
                        AllowEdit = (Autorisations.Rows[i]["Modifier"].ToString() == "1" ? true : false);
                        AllowDelete = (Autorisations.Rows[i]["Supprimer"].ToString() == "1" ? true : false);

                        gridView1.OptionsView.NewItemRowPosition = (AllowAdd == true ? DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top : DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None);
                        // Cells are editable when either add or edit is granted. Delete is checked
                        // separately through AllowDelete in the two delete handlers.
                        gridView1.OptionsBehavior.Editable = (AllowAdd == true || AllowEdit == true ? true : false);
                        BBI_Enregistrer.Visibility = (AllowAdd == true || AllowEdit == true ? BarItemVisibility.Always : BarItemVisibility.Never);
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
