/*
 * Lets the user write a prescription for one patient and then save and print it. The constructor
 * shows the patient's name, applies the user's rights, loads the pick lists and starts an empty
 * prescription. The grid edits Table_Ordonnance: choosing a prescription name replaces its lines
 * with a template, and the per-cell medicine picker fills a line's code, name and default
 * posology. Enregistrer_Ordonnance writes the header and the lines. Imprimer_Ordonnance reads them
 * back through saved queries, for the code kept in Code_Ordonnance. Printing always saves first,
 * so both print menu items run save and then print.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace FenveTor
{
    /// <summary>
    /// Writes a prescription for the patient (page "Ordonnances" of the patient file): a
    /// prescription name fills the grid with its template medicines (Ordonnances_Types), the
    /// medicines and their posology can be changed, and the prescription is saved to
    /// Ordonnances/Ordonnances_Ext and printed with the same report as the reprint in
    /// FrmEtatPatient.
    /// </summary>
    public partial class FrmOrdonnances : UserControl
    {
        #region Déclarations

        /// <summary>
        /// Every MSAccess call returns an error text, "" on success; each caller checks it and
        /// shows it in PanelControl.
        /// </summary>
        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();
        private ClsRegister Register = new ClsRegister();
        /// <summary>
        /// Two separate dialog objects: FrmWaitDialog is used while a template loads, FrmSaveDialog
        /// while saving.
        /// </summary>
        private TutorialFormBase FrmWaitDialog = new TutorialFormBase();
        private TutorialFormBase FrmSaveDialog = new TutorialFormBase();

        /// <summary>
        /// A single picker shared by every row; gridView1_CustomRowCellEditForEditing hands it to
        /// the Médicament cell being edited.
        /// </summary>
        private RepositoryItemGridLookUpEdit cbo_Medicaments = new RepositoryItemGridLookUpEdit();
        /// <summary>
        /// The memo editor used to show the Posologie column, so that long text has a popup button.
        /// </summary>
        private RepositoryItemMemoExEdit Text_Posologie = new RepositoryItemMemoExEdit();
        /// <summary>
        /// Active medicines only (Cacher_Medicament = False). It is the picker's list and also the
        /// source that Posologie_Medicament searches.
        /// </summary>
        private DataTable Table_Medicaments = new DataTable();
        /// <summary>
        /// Source of the grid, with the columns Code_Medicament, Médicament and Posologie.
        /// Nouvelle_Ordonnance replaces it, and the handlers look its columns up by these names.
        /// </summary>
        private DataTable Table_Ordonnance = new DataTable();

        private string Code_Patient = "";
        private string Nom_Patient = "";
        /// <summary>
        /// Replaced by the Code_User of the first authorization row. It must hold an integer,
        /// because the saves pass it through Convert.ToInt32.
        /// </summary>
        private string Code_Session = "1";

        /// <summary>
        /// Code of the prescription once saved. "" means a new prescription: the next save inserts
        /// it, later saves update it.
        /// </summary>
        private string Code_Ordonnance = "";

        /// <summary>
        /// "A5" or "A4", set by the print menu items. Only the Défaut template path uses it.
        /// </summary>
        private string Format_Select = "A5";
        /// <summary>
        /// Report folder read from the registry; "" leaves Défaut as the only template offered.
        /// </summary>
        private string Chemin_Etats = "";
        /// <summary>
        /// Both stay false unless AutorisationsLocal finds this module's row.
        /// </summary>
        private bool AllowAdd, AllowEdit;
        /// <summary>
        /// False while cbo_Medicaments_EditValueChanged writes cells, so that the two custom-editor
        /// events leave the editors unchanged during those writes.
        /// </summary>
        private bool IsRowCellEdit = true;
        private string Message_Erreur = "";

        #endregion

        #region Constructeur

        /// <summary>
        /// The order matters. Nom_Patient must be set before Message_Help shows it, and
        /// Table_Medicaments is loaded before any template can need its posologies.
        /// Nouvelle_Ordonnance runs last because it binds the grid and creates the columns.
        /// </summary>
        public FrmOrdonnances(DataTable Table_Autorisations, string CodePatient, string NomPatient)
        {
            InitializeComponent();
            Code_Patient = CodePatient;
            Nom_Patient = NomPatient;
            Message_Help();
            AutorisationsLocal(Table_Autorisations);
            InitialiserData();
            Nouvelle_Ordonnance();
        }

        #endregion

        #region Fonctions

        /// <summary>
        /// Shows "Ordonnance: " and the patient name in the header panel. BBI_Nouveau calls it
        /// again to clear an earlier message.
        /// </summary>
        private void Message_Help()
        {
            try
            {
                string Message = "Ordonnance: " + Nom_Patient;
                MSOutils.MessagePanelControl(PanelControl, Message, OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// TryParse leaves 0 when the text is not an integer. For example, " 42 " gives 42 and
        /// "abc" gives 0.
        /// </summary>
        private long Code_Patient_Valeur()
        {
            long Code;
            long.TryParse(Code_Patient.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out Code);
            return Code;
        }

        /// <summary>
        /// Loads the prescription names, the medicines, the report templates (the "Défaut" one plus
        /// the .repx files of Chemin_Etats\Ordonnances) and the A5/A4 print menu.
        /// </summary>
        private void InitialiserData()
        {
            try
            {
                DXPopupMenu Imprimer_Popup = new DXPopupMenu();
                DataTable Table_Options = new DataTable();

                // If the names cannot be loaded, the method stops here, so the medicines, the
                // templates and the print menu are not set up either.
                Message_Erreur = MSOutils.ChargerLookUpEdit("SELECT Code_Ord_Type AS Code,Nom_Ord_Type AS Nom FROM TP_Nom_Ordonnances" +
                    " WHERE Cacher_Ord_Type = False ORDER BY Nom_Ord_Type", cbo_Nom_Ordonnance);
                if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return; }

                Charger_Medicaments();

                Chemin_Etats = Register.ReadRegister("Chemin_Etats", "");
                // "Défaut" is always the first entry and the initial choice; the registry option
                // below may replace it.
                cbo_List_Ordonnances.Properties.Items.Clear();
                cbo_List_Ordonnances.Properties.Items.Add("Défaut");
                cbo_List_Ordonnances.Text = "Défaut";
                if (Chemin_Etats != "")
                {
                    // For example, "D:\Etats" gives "D:\Etats\Ordonnances". Only file names are
                    // listed, and Imprimer_Ordonnance rebuilds the full path.
                    string Chemin_Etat_Ordonnances = Chemin_Etats + "\\Ordonnances";
                    if (Directory.Exists(Chemin_Etat_Ordonnances))
                    {
                        foreach (string Fichier in Directory.GetFiles(Chemin_Etat_Ordonnances, "*.repx"))
                            cbo_List_Ordonnances.Properties.Items.Add(Path.GetFileName(Fichier));
                    }
                    // TO_Patients Code 3 holds the default prescription template, as in
                    // FrmEtatPatient.
                    MSAccess.LireDonnees("SELECT Valeur FROM TO_Patients WHERE Code = 3", CommandType.Text, ref Table_Options);
                    // An empty Valeur keeps "Défaut".
                    if (Table_Options.Rows.Count > 0 && Table_Options.Rows[0]["Valeur"].ToString() != "")
                        cbo_List_Ordonnances.Text = Table_Options.Rows[0]["Valeur"].ToString();
                }

                // Both items lead to the same save-then-print path; they differ only in the
                // Format_Select they set.
                Imprimer_Popup.Items.Add(new DXMenuItem("Page A5", Format_Ordonnance_A5_Click, FenveTor.Properties.Resources.Format_A5));
                Imprimer_Popup.Items.Add(new DXMenuItem("Page A4", Format_Ordonnance_A4_Click, FenveTor.Properties.Resources.Format_A4));
                btn_Imprimer_Ordonnance.DropDownControl = Imprimer_Popup;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void Charger_Medicaments()
        {
            try
            {
                // Clearing both the columns and the rows lets LireDonnees fill a fresh schema when
                // the list is reloaded.
                Table_Medicaments.Columns.Clear();
                Table_Medicaments.Clear();

                string Requete = "SELECT Code_Medicament,Nom_Medicament,Posologie_Medicament FROM TP_Medicaments WHERE Cacher_Medicament = False ORDER BY Nom_Medicament";
                Message_Erreur = MSAccess.LireDonnees(Requete, CommandType.Text, ref Table_Medicaments);
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                    return;
                }

                cbo_Medicaments.DataSource = Table_Medicaments;
                // The picker edits the name column, so its value is the name; the code is taken
                // from the chosen row by cbo_Medicaments_EditValueChanged.
                cbo_Medicaments.DisplayMember = "Nom_Medicament";
                cbo_Medicaments.ValueMember = "Nom_Medicament";
                // These column names must match the fields of the query above, otherwise the
                // indexer finds no column.
                cbo_Medicaments.View.Columns["Code_Medicament"].Visible = false;
                cbo_Medicaments.View.Columns["Posologie_Medicament"].Visible = false;
                cbo_Medicaments.View.Columns["Nom_Medicament"].Caption = "Médicament";
                cbo_Medicaments.ShowPopupShadow = true;
                cbo_Medicaments.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                // The filter row lets the user type part of a name to narrow the popup list.
                cbo_Medicaments.View.OptionsView.ShowAutoFilterRow = true;
                cbo_Medicaments.View.OptionsMenu.EnableColumnMenu = false;
                cbo_Medicaments.View.OptionsMenu.EnableFooterMenu = false;
                cbo_Medicaments.View.OptionsMenu.EnableGroupPanelMenu = false;
                // Removed first so a reload does not subscribe the handler twice.
                cbo_Medicaments.EditValueChanged -= new EventHandler(cbo_Medicaments_EditValueChanged);
                cbo_Medicaments.EditValueChanged += new EventHandler(cbo_Medicaments_EditValueChanged);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Starts an empty prescription dated today. Nothing is written until it is saved.
        /// </summary>
        private void Nouvelle_Ordonnance()
        {
            try
            {
                // "" marks the prescription as new, so the next save inserts it.
                Code_Ordonnance = "";
                txt_DateOrdonnance.EditValue = DateTime.Now.Date;

                // A new table and gridView1.Columns.Clear() make the grid generate its columns
                // again from this schema. The Columns[...] lookups below only work after
                // DataSource is set.
                Table_Ordonnance = new DataTable();
                Table_Ordonnance.Columns.Add("Code_Medicament", typeof(int));
                Table_Ordonnance.Columns.Add("Médicament", typeof(string));
                Table_Ordonnance.Columns.Add("Posologie", typeof(string));

                gridView1.Columns.Clear();
                GC_Ordonnance.DataSource = Table_Ordonnance;
                gridView1.Columns["Code_Medicament"].Visible = false;
                gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                gridView1.OptionsView.RowAutoHeight = true;

                gridView1.OptionsView.ShowFooter = true;
                // Counts the lines in the footer; with three medicines it shows "Médicament(s):
                // 3".
                gridView1.Columns["Médicament"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                gridView1.Columns["Médicament"].SummaryItem.FieldName = "Médicament";
                gridView1.Columns["Médicament"].SummaryItem.DisplayFormat = "Médicament(s): {0}";
                gridView1.BestFitColumns();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Posology of a medicine from the medicines list, "" when it is not listed.
        /// </summary>
        private string Posologie_Medicament(string Code_Medicament)
        {
            // Compares the string forms of the codes, and the first match wins. A medicine hidden
            // in TP_Medicaments is not in this table, so it gets "".
            foreach (DataRow Row in Table_Medicaments.Rows)
            {
                if (Row["Code_Medicament"].ToString() == Code_Medicament)
                    return Row["Posologie_Medicament"].ToString();
            }
            return "";
        }

        /// <summary>
        /// Saves the prescription: inserted the first time (its code is read back with Max),
        /// updated afterwards; its medicine lines are rewritten each time. Returns false when
        /// nothing was saved.
        /// </summary>
        private bool Enregistrer_Ordonnance()
        {
            try
            {
                // Moving the focus off the grid closes an open cell editor, so its value is in the
                // row before the rows are read.
                txt_Focus.Focus();

                // An empty date editor shows "", so this also catches an EditValue of null.
                if (txt_DateOrdonnance.Text == "")
                {
                    MSOutils.MessagePanelControl(PanelControl, "Veuillez saisir la date de l'ordonnance", OKPanelImage.Warning);
                    return false;
                }
                if (gridView1.RowCount == 0)
                {
                    MSOutils.MessagePanelControl(PanelControl, "Veuillez choisir les médicaments", OKPanelImage.Warning);
                    return false;
                }
                // Without the add right a new prescription is not written and no message is shown;
                // the false return stops printing.
                if (Code_Ordonnance == "" && AllowAdd == false)
                    return false;
                // Without the edit right a saved prescription stays as stored, and is printed so.
                if (Code_Ordonnance != "" && AllowEdit == false)
                    return true;

                FrmSaveDialog.CreateSaveDialog("Ordonnance");
                // Only the day is kept; the time part is dropped.
                DateTime Date_Ordonnance = Convert.ToDateTime(txt_DateOrdonnance.EditValue).Date;

                if (Code_Ordonnance == "")
                {
                    // OleDb parameters are matched by position to the ? marks, so their order must
                    // follow the column list; the names are not used for matching.
                    Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Ordonnances (Code_Patient,Date_Ordonnance,Code_Session) VALUES (?,?,?)", CommandType.Text,
                        new OleDbParameter("Code_Patient", Code_Patient_Valeur()),
                        new OleDbParameter("Date_Ordonnance", Date_Ordonnance),
                        new OleDbParameter("Code_Session", Convert.ToInt32(Code_Session)));
                    if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return false; }

                    int Code = 0;
                    // If this read fails, Code_Ordonnance stays "", so the next save takes the
                    // insert branch again.
                    Message_Erreur = MSAccess.LireDonnees("SELECT Max(Code_Ordonnance) FROM Ordonnances", CommandType.Text, ref Code);
                    if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return false; }
                    Code_Ordonnance = Code.ToString();
                }
                else
                {
                    Message_Erreur = MSAccess.MAJDonnees("UPDATE Ordonnances SET Date_Ordonnance = ?, Code_Session = ? WHERE Code_Ordonnance = ?", CommandType.Text,
                        new OleDbParameter("Date_Ordonnance", Date_Ordonnance),
                        new OleDbParameter("Code_Session", Convert.ToInt32(Code_Session)),
                        new OleDbParameter("Code_Ordonnance", Convert.ToInt32(Code_Ordonnance)));
                    if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return false; }

                    // The stored lines are removed and then written again from the grid, so lines
                    // deleted with the Delete key disappear from the database too.
                    Message_Erreur = MSAccess.MAJDonnees("DELETE FROM Ordonnances_Ext WHERE Code_Ordonnance = ?", CommandType.Text,
                        new OleDbParameter("Code_Ordonnance", Convert.ToInt32(Code_Ordonnance)));
                    if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return false; }
                }

                // Rows without a code are skipped. An empty DataTable cell comes back as DBNull,
                // whose ToString() is "".
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    string Code_Medicament = gridView1.GetRowCellValue(i, "Code_Medicament").ToString();
                    if (Code_Medicament == "")
                        continue;

                    Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Ordonnances_Ext (Code_Ordonnance,Code_Medicament,Posologie) VALUES (?,?,?)", CommandType.Text,
                        new OleDbParameter("Code_Ordonnance", Convert.ToInt32(Code_Ordonnance)),
                        new OleDbParameter("Code_Medicament", Convert.ToInt32(Code_Medicament)),
                        new OleDbParameter("Posologie", gridView1.GetRowCellValue(i, "Posologie").ToString()));
                    if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return false; }
                }

                // True is returned only after the header and every line have been written.
                MSOutils.MessagePanelControl(PanelControl, "Mise à jour des données avec succès", OKPanelImage.Information);
                return true;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
                return false;
            }
            finally
            {
                // Runs on every exit from the try, including the early returns before the dialog
                // was created.
                FrmSaveDialog.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Prints the saved prescription the way FrmEtatPatient.Imprimer_Ordonnnace reprints one:
        /// the chosen .repx layout fed with Req_Imprimer_Ordonnances_Patient, _Details and
        /// Req_Imprimer_Informations_Cabinet for this Code_Ordonnance.
        /// </summary>
        private void Imprimer_Ordonnance()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Nothing is printed until the prescription has a code, meaning it has been saved.
                if (Code_Ordonnance == "")
                    return;

                // The registry BD key names the database the reports read; without it the
                // program's own database is used.
                string BD = Register.ReadRegister("BD", "");
                if (BD == "")
                    BD = Application.StartupPath + "\\BD\\FenveTor.mdb";

                string CheminEtat;
                // With Défaut and Format_Select "A4", the path is
                // StartupPath\Etat\Etat_Ordonnances_A4.repx. A chosen file ignores the format.
                if (cbo_List_Ordonnances.Text == "Défaut")
                    CheminEtat = Application.StartupPath + "\\Etat\\Etat_Ordonnances_" + Format_Select + ".repx";
                else
                    CheminEtat = Chemin_Etats + "\\Ordonnances\\" + cbo_List_Ordonnances.Text;

                XtraReport Rapport = new XtraReport();
                // The same adapter fills three tables in turn; each table name must match the data
                // member the layout expects.
                OleDbDataAdapter Adapter = new OleDbDataAdapter("", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + BD + ";Jet OLEDB:Database Password='<DB_PASSWORD>'");
                DataSet Ds = new DataSet();

                // Code_Ordonnance comes from the database (Max), never from the user.
                Adapter.SelectCommand.CommandText = "SELECT * FROM Req_Imprimer_Ordonnances_Patient WHERE Code_Ordonnance = " + Convert.ToInt32(Code_Ordonnance);
                Adapter.Fill(Ds, "Req_Imprimer_Ordonnances_Patient");

                Adapter.SelectCommand.CommandText = "SELECT * FROM Req_Imprimer_Informations_Cabinet";
                Adapter.Fill(Ds, "Req_Imprimer_Informations_Cabinet");

                // Returns one row per medicine line of this prescription, as written by
                // Enregistrer_Ordonnance.
                Adapter.SelectCommand.CommandText = "SELECT * FROM Req_Imprimer_Ordonnances_Details WHERE Code_Ordonnance = " + Convert.ToInt32(Code_Ordonnance);
                Adapter.Fill(Ds, "Req_Imprimer_Ordonnances_Details");

                Adapter.FillSchema(Ds, SchemaType.Source);

                // The layout is loaded before the data source is set; a missing file throws and is
                // reported in the panel.
                Rapport.LoadLayout(CheminEtat);
                Rapport.DataSource = Ds;
                Rapport.DataAdapter = Adapter;
                // The report's detail band repeats over the medicine lines.
                Rapport.DataMember = "Req_Imprimer_Ordonnances_Details";
                // The preview asks for the values of any parameters the layout declares.
                Rapport.RequestParameters = true;

                Rapport.CreateDocument();
                Rapport.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // Restores the cursor even when printing stopped early or failed.
                Cursor.Current = Cursors.Default;
            }
        }

        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                // Rows[0] requires the table to have at least one row.
                Code_Session = Autorisations.Rows[0]["Code_User"].ToString();

                // Everything starts locked and is unlocked only by a matching module row below.
                gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                gridView1.OptionsBehavior.Editable = false;
                BBI_Enregistrer.Visibility = BarItemVisibility.Never;
                btn_Imprimer_Ordonnance.Visible = false;

                // The module code of this page, compared as text with each row's Code_Mod.
                string Code_Mod = StringEnum.GetStringValue(OKCodeModForm.Patients_Ordonnances).ToString();
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod)
                    {
                        // "1" means granted. For example, Ajouter "1" with Modifier "0" lets the
                        // user write and save a new prescription, while later saves of it return
                        // true without writing.
                        AllowAdd = Autorisations.Rows[i]["Ajouter"].ToString() == "1";
                        AllowEdit = Autorisations.Rows[i]["Modifier"].ToString() == "1";

                        // Writing a prescription needs the add right; a saved one can then be
                        // changed with the edit right.
                        gridView1.OptionsView.NewItemRowPosition = AllowAdd ? NewItemRowPosition.Top : NewItemRowPosition.None;
                        gridView1.OptionsBehavior.Editable = AllowAdd;
                        BBI_Enregistrer.Visibility = AllowAdd ? BarItemVisibility.Always : BarItemVisibility.Never;
                        // Printing saves first, so it needs the add right too.
                        btn_Imprimer_Ordonnance.Visible = AllowAdd && Autorisations.Rows[i]["Imprimer"].ToString() == "1";
                        // Only the first matching row is used.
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

        /// <summary>
        /// A prescription name replaces the grid's lines by the medicines of its template, each
        /// with the medicine's default posology.
        /// </summary>
        private void cbo_Nom_Ordonnance_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Nouveau sets the value to null, which fires this handler; it returns here and
                // leaves the grid alone.
                if (cbo_Nom_Ordonnance.EditValue == null || cbo_Nom_Ordonnance.EditValue.ToString() == "")
                    return;

                DataTable Table_Type = new DataTable();
                FrmWaitDialog.CreateWaitDialog("Ordonnances");

                // The template is read by the type's code, which is the ValueMember loaded into
                // cbo_Nom_Ordonnance as Code.
                Message_Erreur = MSAccess.LireDonnees("SELECT Code_Medicament, Nom_Medicament FROM Req_Ordonnances_Types WHERE Code_Ord_Type = ?", CommandType.Text, ref Table_Type,
                    new OleDbParameter("Code_Ord_Type", Convert.ToInt32(cbo_Nom_Ordonnance.EditValue)));
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                    return;
                }

                // Lines already in the grid, including ones added by hand, are replaced by the
                // template's lines.
                Table_Ordonnance.Rows.Clear();
                foreach (DataRow Row in Table_Type.Rows)
                {
                    string Code_Medicament = Row["Code_Medicament"].ToString();
                    Table_Ordonnance.Rows.Add(Convert.ToInt32(Code_Medicament), Row["Nom_Medicament"].ToString(), Posologie_Medicament(Code_Medicament));
                }
                gridView1.RefreshData();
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
        /// The medicine picked in the cell sets the line's code, name and default posology.
        /// </summary>
        private void cbo_Medicaments_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                IsRowCellEdit = false;
                GridLookUpEdit Edit = sender as GridLookUpEdit;
                // This is the popup's own grid; its focused row is the medicine the user just
                // picked.
                GridView View = Edit.Properties.View;
                // Clearing the cell leaves the line as it is.
                if (Edit.EditValue == null)
                    return;

                string Code_Med = View.GetRowCellValue(View.FocusedRowHandle, "Code_Medicament").ToString();
                string Nom_Med = View.GetRowCellValue(View.FocusedRowHandle, "Nom_Medicament").ToString();
                string Posologie = View.GetRowCellValue(View.FocusedRowHandle, "Posologie_Medicament").ToString();

                // The code arrives as text, and the int column of Table_Ordonnance converts it
                // when it is stored.
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Code_Medicament"], Code_Med);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Médicament"], Nom_Med);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Posologie"], Posologie);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // Restored even when the writes fail, otherwise the custom editors would stay off.
                IsRowCellEdit = true;
            }
        }

        /// <summary>
        /// Display editor: Posologie is shown with the memo editor so that long text fits, except
        /// while IsRowCellEdit is false.
        /// </summary>
        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                if (IsRowCellEdit && e.Column.FieldName == "Posologie")
                    e.RepositoryItem = Text_Posologie;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Edit-time editor: the Médicament cell opens the medicine picker, but the auto-filter row
        /// keeps its plain text editor so it still filters.
        /// </summary>
        private void gridView1_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "Médicament" && IsRowCellEdit && e.RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    e.RepositoryItem = cbo_Medicaments;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// A line with no medicine code cannot be left. The error is shown on the Médicament
        /// column, because that is where the user picks.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                ColumnView View = sender as ColumnView;
                GridColumn Col_Medicament = View.Columns["Médicament"];
                // Errors are cleared first, so an error from an earlier attempt disappears once a
                // medicine is chosen.
                View.ClearColumnErrors();
                if (View.GetRowCellValue(e.RowHandle, View.Columns["Code_Medicament"]).ToString() == "")
                {
                    e.Valid = false;
                    View.SetColumnError(Col_Medicament, "Veuillez choisir un médicament");
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Delete removes the focused line only when the add right is set, the same right that
        /// makes the grid editable.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The line only leaves the grid; the prescription changes when it is saved.
                if (e.KeyCode == Keys.Delete && AllowAdd)
                {
                    GridView View = sender as GridView;
                    View.DeleteRow(View.FocusedRowHandle);
                    View.RefreshData();
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// The name is cleared so that picking the same template again counts as a change and
        /// reloads it.
        /// </summary>
        private void BBI_Nouveau_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Message_Help();
                cbo_Nom_Ordonnance.EditValue = null;
                Nouvelle_Ordonnance();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// The result is not used; Enregistrer_Ordonnance has already shown its own message.
        /// </summary>
        private void BBI_Enregistrer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Enregistrer_Ordonnance();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// The print menu saves first, so the printed prescription is the stored one.
        /// </summary>
        private void Format_Ordonnance_A5_Click(object sender, EventArgs e)
        {
            try
            {
                Format_Select = "A5";
                if (Enregistrer_Ordonnance())
                    Imprimer_Ordonnance();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Same as A5, but the Défaut template becomes Etat_Ordonnances_A4.repx.
        /// </summary>
        private void Format_Ordonnance_A4_Click(object sender, EventArgs e)
        {
            try
            {
                Format_Select = "A4";
                if (Enregistrer_Ordonnance())
                    Imprimer_Ordonnance();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        #endregion
    }
}
