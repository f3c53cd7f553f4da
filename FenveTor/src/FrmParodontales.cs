/*
 * Shows and edits a patient's periodontal chart in two DevExpress grids: upper teeth on the
 * palatal side and lower teeth on the lingual side. Each grid is bound to a DataTable with 16
 * fixed tooth rows. Charger_Schemas fills both tables from the Parodontales table through
 * Charger_Schema and binds them with Afficher_Schema. Grid edits go straight into those tables,
 * and the save handler reads them back. Saving rewrites each schema: the patient's rows are
 * deleted, then only the teeth that hold a value are inserted, palatal first. Message_Erreur is
 * shared state that carries the last data-access error text from the helper methods to the
 * handlers.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace FenveTor
{
    /// <summary>
    /// Periodontal chart of the patient (page "Parodontale" of the patient file). One grid per
    /// schema of OKTypeParodontale: the palatal side of the upper teeth and the lingual side of the
    /// lower teeth, one row per tooth with the probing depths (distal, centre, mesial, in mm), the
    /// recession, the mobility and the bleeding. Saved per patient in the Parodontales table.
    /// </summary>
    public partial class FrmParodontales : UserControl
    {
        #region Déclarations

        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();
        private TutorialFormBase FrmWaitDialog = new TutorialFormBase();
        private TutorialFormBase FrmSaveDialog = new TutorialFormBase();

        /// <summary>
        /// Teeth of each schema in the order of the chart, from the patient's right to left.
        /// </summary>
        private static readonly int[] Dents_Palatin = { 18, 17, 16, 15, 14, 13, 12, 11, 21, 22, 23, 24, 25, 26, 27, 28 };
        /// <summary>
        /// Row i of each grid follows the array order, so the chart rows always appear in this
        /// sequence and never in the order of the stored rows.
        /// </summary>
        private static readonly int[] Dents_Lingual = { 48, 47, 46, 45, 44, 43, 42, 41, 31, 32, 33, 34, 35, 36, 37, 38 };

        /// <summary>
        /// Replaced on every load. The grids edit these tables in place, and the save handler
        /// writes from them, so they are the only copy of unsaved edits.
        /// </summary>
        private DataTable Table_Palatin = new DataTable();
        private DataTable Table_Lingual = new DataTable();

        private string Code_Patient = "";
        private string Nom_Patient = "";
        /// <summary>
        /// Stays "1" until AutorisationsLocal replaces it with Code_User from the first rights row.
        /// It is converted with Convert.ToInt32 at save, so it must hold an integer.
        /// </summary>
        private string Code_Session = "1";
        /// <summary>
        /// Both start false, so editing and deleting stay blocked unless a rights row for this
        /// module grants them.
        /// </summary>
        private bool AllowEdit, AllowDelete;
        private string Message_Erreur = "";

        #endregion

        #region Constructeur

        /// <summary>
        /// Order matters here. The patient name must be set before Message_Help shows it.
        /// AutorisationsLocal then sets Code_Session and the grid and button rights before the
        /// schemas are loaded.
        /// </summary>
        public FrmParodontales(DataTable Table_Autorisations, string CodePatient, string NomPatient)
        {
            InitializeComponent();
            Code_Patient = CodePatient;
            Nom_Patient = NomPatient;
            Message_Help();
            AutorisationsLocal(Table_Autorisations);
            Charger_Schemas();
        }

        #endregion

        #region Fonctions

        private void Message_Help()
        {
            try
            {
                string Message = "Schéma parodontal: " + Nom_Patient;
                MSOutils.MessagePanelControl(PanelControl, Message, OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private long Code_Patient_Valeur()
        {
            long Code;
            // TryParse leaves Code at 0 when the text is not an integer, so a code of "abc"
            // queries and writes patient 0. A code of " 42 " becomes 42 after Trim.
            long.TryParse(Code_Patient.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out Code);
            return Code;
        }

        private void Charger_Schemas()
        {
            try
            {
                // The wait dialog is closed in the finally block, so it also goes away when a load
                // throws.
                FrmWaitDialog.CreateWaitDialog("Parodontale");
                // Both tables are reloaded together, so any unsaved edits in either grid are
                // discarded.
                Table_Palatin = Charger_Schema(OKTypeParodontale.Schema_Palatin, Dents_Palatin);
                Table_Lingual = Charger_Schema(OKTypeParodontale.Schema_Lingual, Dents_Lingual);
                Afficher_Schema(GC_Palatin, gridView1, Table_Palatin);
                Afficher_Schema(GC_Lingual, gridView2, Table_Lingual);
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
        /// One row per tooth of the schema, filled with the values saved for the patient. A tooth
        /// with nothing saved keeps empty cells.
        /// </summary>
        private DataTable Charger_Schema(OKTypeParodontale Type_Schema, int[] Dents)
        {
            DataTable Table_Schema = new DataTable();
            DataTable Table_Valeurs = new DataTable();

            // The column names are the grid headers and also the keys that Enregistrer_Schema
            // reads. Renaming one here requires the same change there and in Afficher_Schema.
            Table_Schema.Columns.Add("Dent", typeof(int));
            Table_Schema.Columns.Add("Distal", typeof(int));
            Table_Schema.Columns.Add("Centre", typeof(int));
            Table_Schema.Columns.Add("Mésial", typeof(int));
            Table_Schema.Columns.Add("Récession", typeof(int));
            Table_Schema.Columns.Add("Mobilité", typeof(int));
            Table_Schema.Columns.Add("Saignement", typeof(bool));

            // OleDb binds "?" placeholders by position, so the parameters must be added in the
            // same order as the placeholders. Their names are not used for matching.
            Message_Erreur = MSAccess.LireDonnees("SELECT Num_Dent, Profondeur_D, Profondeur_C, Profondeur_M, Recession, Mobilite, Saignement FROM Parodontales WHERE Code_Patient = ? AND Type_Schema = ?", CommandType.Text, ref Table_Valeurs,
                new OleDbParameter("Code_Patient", Code_Patient_Valeur()),
                new OleDbParameter("Type_Schema", (int)Type_Schema));
            // The error is shown, but the tooth rows are still built below, so the grid still
            // lists every tooth.
            if (Message_Erreur != "")
                MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);

            foreach (int Dent in Dents)
            {
                DataRow Row = Table_Schema.NewRow();
                Row["Dent"] = Dent;
                // Bleeding defaults to false rather than DBNull, so a tooth with no saved data
                // shows an unchecked box.
                Row["Saignement"] = false;
                // Every saved row is scanned for each tooth. If two saved rows share a tooth
                // number, the later one overwrites the earlier.
                foreach (DataRow Valeur in Table_Valeurs.Rows)
                {
                    if (Convert.ToInt32(Valeur["Num_Dent"]) != Dent)
                        continue;
                    Row["Distal"] = Valeur["Profondeur_D"];
                    Row["Centre"] = Valeur["Profondeur_C"];
                    Row["Mésial"] = Valeur["Profondeur_M"];
                    Row["Récession"] = Valeur["Recession"];
                    Row["Mobilité"] = Valeur["Mobilite"];
                    Row["Saignement"] = Valeur["Saignement"] == DBNull.Value ? false : Convert.ToBoolean(Valeur["Saignement"]);
                }
                Table_Schema.Rows.Add(Row);
            }
            // AcceptChanges marks the freshly loaded rows as unchanged, so the loaded values do
            // not count as pending edits.
            Table_Schema.AcceptChanges();
            return Table_Schema;
        }

        private void Afficher_Schema(GridControl GC, GridView View, DataTable Table_Schema)
        {
            // With no columns defined, the view creates one column per table column when bound.
            // The lookup by "Dent" below then finds the newly created column.
            View.Columns.Clear();
            GC.DataSource = Table_Schema;
            View.Columns["Dent"].OptionsColumn.AllowEdit = false;
            View.Columns["Dent"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            View.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
            // Column widths are fitted after binding, so they match the loaded values.
            View.BestFitColumns();
        }

        /// <summary>
        /// Rewrites the patient's rows of one schema: the old rows are deleted, then one row is
        /// inserted per tooth that has a value.
        /// </summary>
        private bool Enregistrer_Schema(OKTypeParodontale Type_Schema, DataTable Table_Schema)
        {
            // The delete runs before any insert. If it fails, false is returned with the error
            // text left in Message_Erreur for the caller to show.
            Message_Erreur = MSAccess.MAJDonnees("DELETE FROM Parodontales WHERE Code_Patient = ? AND Type_Schema = ?", CommandType.Text,
                new OleDbParameter("Code_Patient", Code_Patient_Valeur()),
                new OleDbParameter("Type_Schema", (int)Type_Schema));
            if (Message_Erreur != "")
                return false;

            foreach (DataRow Row in Table_Schema.Rows)
            {
                // A null bleeding value counts as false, both for the skip test and for the value
                // inserted.
                bool Saignement = Row["Saignement"] != DBNull.Value && Convert.ToBoolean(Row["Saignement"]);
                // A tooth is skipped only when all five measures are empty and bleeding is false.
                // For example, tooth 16 with only Mobilité = 2 is inserted, and its four other
                // measures are written as DBNull.
                if (Row["Distal"] == DBNull.Value && Row["Centre"] == DBNull.Value && Row["Mésial"] == DBNull.Value
                    && Row["Récession"] == DBNull.Value && Row["Mobilité"] == DBNull.Value && Saignement == false)
                    continue;

                Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Parodontales (Code_Patient,Type_Schema,Num_Dent,Profondeur_D,Profondeur_C,Profondeur_M,Recession,Mobilite,Saignement,Code_Session)" +
                    " VALUES (?,?,?,?,?,?,?,?,?,?)", CommandType.Text,
                    new OleDbParameter("Code_Patient", Code_Patient_Valeur()),
                    new OleDbParameter("Type_Schema", (int)Type_Schema),
                    new OleDbParameter("Num_Dent", Convert.ToInt32(Row["Dent"])),
                    new OleDbParameter("Profondeur_D", Row["Distal"]),
                    new OleDbParameter("Profondeur_C", Row["Centre"]),
                    new OleDbParameter("Profondeur_M", Row["Mésial"]),
                    new OleDbParameter("Recession", Row["Récession"]),
                    new OleDbParameter("Mobilite", Row["Mobilité"]),
                    new OleDbParameter("Saignement", Saignement),
                    new OleDbParameter("Code_Session", Convert.ToInt32(Code_Session)));
                // The first failed insert stops the loop. Teeth later in the array are then not
                // written.
                if (Message_Erreur != "")
                    return false;
            }
            return true;
        }

        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                // Code_Session is taken from the first rights row, whatever module that row is
                // for.
                Code_Session = Autorisations.Rows[0]["Code_User"].ToString();

                // The grids and buttons are locked first. A user with no row for this module keeps
                // a read-only chart with the save, delete and print buttons hidden.
                gridView1.OptionsBehavior.Editable = false;
                gridView2.OptionsBehavior.Editable = false;
                BBI_Enregistrer.Visibility = BarItemVisibility.Never;
                BBI_Supprimer.Visibility = BarItemVisibility.Never;
                BBI_Imprimer.Visibility = BarItemVisibility.Never;

                // This is the module code that identifies the periodontal chart in the rights
                // table.
                string Code_Mod = StringEnum.GetStringValue(OKCodeModForm.Patients_Parodontales).ToString();
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod)
                    {
                        // The chart always exists for every tooth, so adding and changing values
                        // are the same thing: either right allows it.
                        AllowEdit = Autorisations.Rows[i]["Ajouter"].ToString() == "1" || Autorisations.Rows[i]["Modifier"].ToString() == "1";
                        AllowDelete = Autorisations.Rows[i]["Supprimer"].ToString() == "1";

                        gridView1.OptionsBehavior.Editable = AllowEdit;
                        gridView2.OptionsBehavior.Editable = AllowEdit;
                        BBI_Enregistrer.Visibility = AllowEdit ? BarItemVisibility.Always : BarItemVisibility.Never;
                        BBI_Supprimer.Visibility = AllowDelete ? BarItemVisibility.Always : BarItemVisibility.Never;
                        // Printing has its own right, independent of editing and deleting.
                        BBI_Imprimer.Visibility = Autorisations.Rows[i]["Imprimer"].ToString() == "1" ? BarItemVisibility.Always : BarItemVisibility.Never;
                        // Only the first matching rights row is used.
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

        private void BBI_Enregistrer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Moving the focus off the grids closes an open cell editor, so its value is in
                // the table before it is saved.
                txt_Focus.Focus();
                // If an editor is still open after the focus change, ValidateEditor commits its
                // value into the bound table.
                if (gridView1.IsEditing) gridView1.ValidateEditor();
                if (gridView2.IsEditing) gridView2.ValidateEditor();

                // The rights check comes after the editors are closed, so a user without rights
                // still has pending cell edits committed to the table, though nothing is written
                // to the database.
                if (AllowEdit == false)
                    return;

                FrmSaveDialog.CreateSaveDialog("Parodontale");
                // The && stops after a failed palatal save, so the lingual schema is then not
                // written, and Message_Erreur holds the palatal error.
                if (Enregistrer_Schema(OKTypeParodontale.Schema_Palatin, Table_Palatin) && Enregistrer_Schema(OKTypeParodontale.Schema_Lingual, Table_Lingual))
                {
                    // AcceptChanges runs only after both schemas are written, so the tables keep
                    // their pending-change state when either save fails.
                    Table_Palatin.AcceptChanges();
                    Table_Lingual.AcceptChanges();
                    MSOutils.MessagePanelControl(PanelControl, "Mise à jour des données avec succès", OKPanelImage.Information);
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
                FrmSaveDialog.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Clears the schema shown in the selected tab for this patient.
        /// </summary>
        private void BBI_Supprimer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (AllowDelete == false)
                    return;
                // Nothing is deleted unless the user answers Yes.
                if (MessageBox.Show("Etes-vous sûre de vouloir effacer ce schéma ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;

                // Any tab other than the lingual one is treated as the palatal schema.
                OKTypeParodontale Type_Schema = TabControl_Schemas.SelectedTabPage == TabPage_Lingual ? OKTypeParodontale.Schema_Lingual : OKTypeParodontale.Schema_Palatin;
                Message_Erreur = MSAccess.MAJDonnees("DELETE FROM Parodontales WHERE Code_Patient = ? AND Type_Schema = ?", CommandType.Text,
                    new OleDbParameter("Code_Patient", Code_Patient_Valeur()),
                    new OleDbParameter("Type_Schema", (int)Type_Schema));
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                    return;
                }
                // Both schemas are reloaded, so the cleared one shows empty teeth. The other
                // schema also drops any unsaved edits.
                Charger_Schemas();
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
                // Reloading discards unsaved edits in both grids.
                Charger_Schemas();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Prints the schema of the selected tab.
        /// </summary>
        private void BBI_Imprimer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The selected tab decides both the printed grid and the schema name shown in the
                // header.
                bool IsLingual = TabControl_Schemas.SelectedTabPage == TabPage_Lingual;
                PrintableComponentLink Link = new PrintableComponentLink(PrintingSystem);
                Link.Component = IsLingual ? GC_Lingual : GC_Palatin;
                PageHeaderFooter Phf = Link.PageHeaderFooter as PageHeaderFooter;
                Phf.Header.Content.Clear();
                // The three strings fill the left, centre and right parts of the page header:
                // schema name, patient name and the current date.
                Phf.Header.Content.AddRange(new string[] { "Schéma parodontal - " + (IsLingual ? "Lingual" : "Palatin"), Nom_Patient, DateTime.Now.ToLongDateString() });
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
