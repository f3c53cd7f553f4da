/*
 * Collects WinForms and DevExpress helpers for a database-backed program: grid editors, loading of
 * lookup and checked combo lists, SQL text for update, insert, select and delete, and text, time,
 * folder and hashing utilities. Every query goes through the single ClsAccess instance in
 * Cls_Access as a text command built by string concatenation. Text values have their quotes
 * doubled, and numbers pass through LitteralNumerique before they are pasted in. The CRUD and
 * loading methods catch their own exceptions and return the message, or an empty string on
 * success, so callers test the returned text instead of catching. One OKTypeChamps value picks
 * both the grid editor in CustomRowCellEdit and the SQL literal form in Update_Requete and
 * Insert_Requete, so the value an editor stores must fit the literal chosen for that type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Frames;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Security.Cryptography;
using DevExpress.Utils.Drawing;
using System.IO;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using System.Data.OleDb;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Web;
using DevExpress.XtraRichEdit;
using System.Text.RegularExpressions;
using System.Globalization;
using Dallalio;

namespace FenveTor
{
    public class ClsOutils
    {
        /// <summary>
        /// Every database call in the class uses this instance: MAJDonnees runs the update, insert,
        /// delete and folder-path statements, and LireDonnees fills a DataTable for selects and
        /// loaders.
        /// </summary>
        ClsAccess Cls_Access = new ClsAccess();
        ClsCrypto ClsCrypto = new ClsCrypto();
        /// <summary>
        /// In a DevExpress Simple mask the backslash makes the next 0 a literal character, while
        /// each unescaped 0 requires a digit, so each number starts with fixed characters followed
        /// by required digits; MaskGSM below works the same way for the GSM editor.
        /// </summary>
        private string MaskTel = @"\0500000000";
        private string MaskGSM = @"\0600000000";

        #region Gestion_Panel_ErrMessage

        /// <summary>
        /// Clears the panel and adds one docked NotePanel with the message in bold Tahoma, so
        /// repeated calls never stack notes. ArrowImage is converted to its number: 1 to 8 each
        /// pick a resource icon, and any other value leaves the NotePanel's default arrow. A
        /// failure is shown in a message box titled with the product name rather than returned.
        /// </summary>
        internal void MessagePanelControl(PanelControl PanelControl, string Message_Erreur, OKPanelImage ArrowImage)
        {
            try
            {
                NotePanel iNotePanel = new NotePanel();
                PanelControl.Controls.Clear();
                iNotePanel.Text = Message_Erreur;
                iNotePanel.Font = new Font("Tahoma", 10, FontStyle.Bold);
                iNotePanel.Dock = DockStyle.Fill;

                switch (Convert.ToInt16(ArrowImage))
                {
                    case 1:
                        iNotePanel.ArrowImage = FenveTor.Properties.Resources.Help_24;
                        break;
                    case 2:
                        iNotePanel.ArrowImage = FenveTor.Properties.Resources.Info_24;
                        break;
                    case 3:
                        iNotePanel.ArrowImage = FenveTor.Properties.Resources.Warning_24;
                        break;
                    case 4:
                        iNotePanel.ArrowImage = FenveTor.Properties.Resources.Error_24;
                        break;
                    case 5:
                        iNotePanel.ArrowImage = FenveTor.Properties.Resources.Folder_24;
                        break;
                    case 6:
                        iNotePanel.ArrowImage = FenveTor.Properties.Resources.Word_24;
                        break;
                    case 7:
                        iNotePanel.ArrowImage = FenveTor.Properties.Resources.Vide_24;
                        break;
                    case 8:
                        iNotePanel.ArrowImage = FenveTor.Properties.Resources.Devis_24;
                        break;
                }
                PanelControl.Controls.Add(iNotePanel);
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Gestion_CRUD_Grid

        //*************************** Cette méthode permet d'appeler le type du champs dans la table d'access************************************

        internal void CustomRowCellEdit(OKTypeChamps TypeChamps, ref RepositoryItem iRepositoryItem, DataTable Table_Data)
        {
            // Builds a new editor for the field type and hands it back through iRepositoryItem. A
            // type with no case here, such as Numeric, leaves the caller's item unchanged. Only
            // the LookUpEdit case reads Table_Data.
            switch (TypeChamps)
            {
                case OKTypeChamps.Text:                    
                    iRepositoryItem = new RepositoryItemTextEdit();                   
                    break;
                case OKTypeChamps.Boolean:
                    RepositoryItemCheckEdit iRepositoryItemCheckEdit = new RepositoryItemCheckEdit();
                    // Booleans are stored as the strings O and N, which is why the SQL builders
                    // quote Boolean values as text; an empty string shows the grayed state.
                    iRepositoryItemCheckEdit.ValueGrayed = "";
                    iRepositoryItemCheckEdit.ValueUnchecked = "N";
                    iRepositoryItemCheckEdit.ValueChecked = "O";
                    iRepositoryItem = iRepositoryItemCheckEdit;
                    break;
                case OKTypeChamps.Color:
                    RepositoryItemColorEdit iRepositoryItemColorEdit = new RepositoryItemColorEdit();
                    // Storing the colour as an integer lets the Color case of the SQL builders
                    // pass it through LitteralNumerique as a plain number.
                    iRepositoryItemColorEdit.StoreColorAsInteger = true;
                    iRepositoryItem = iRepositoryItemColorEdit;
                    break;
                case OKTypeChamps.MemoExEdit:
                    RepositoryItemMemoExEdit iRepositoryItemMemoExEdit = new RepositoryItemMemoExEdit();                    
                    iRepositoryItem = iRepositoryItemMemoExEdit;
                    break;
                case OKTypeChamps.Tel:
                    RepositoryItemTextEdit TelEdit = new RepositoryItemTextEdit();
                    // The Tel and GSM editors differ only in the mask they take from the fields
                    // above.
                    TelEdit.Mask.EditMask = MaskTel;
                    TelEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
                    iRepositoryItem = TelEdit;
                    break;
                case OKTypeChamps.Date:
                    RepositoryItemDateEdit iRepositoryItemDateEdit = new RepositoryItemDateEdit();                    
                    iRepositoryItem = iRepositoryItemDateEdit;
                    break;
                case OKTypeChamps.LookUpEdit:                                       
                    RepositoryItemLookUpEdit iRepositoryItemLookUpEdit = new RepositoryItemLookUpEdit();
                    iRepositoryItemLookUpEdit.Columns.Clear();
                    // Table_Data is expected to have Code and Nom columns. The cell shows Nom but
                    // stores Code, and Code is hidden in the drop-down list.
                    iRepositoryItemLookUpEdit.DataSource = Table_Data;
                    iRepositoryItemLookUpEdit.Columns.Add(new LookUpColumnInfo("Code", 100, "Code"));
                    iRepositoryItemLookUpEdit.Columns.Add(new LookUpColumnInfo("Nom", 0, "Nom"));
                    iRepositoryItemLookUpEdit.DisplayMember = "Nom";
                    iRepositoryItemLookUpEdit.ValueMember = "Code";
                    iRepositoryItemLookUpEdit.Columns["Code"].Visible = false;                    
                    iRepositoryItem = iRepositoryItemLookUpEdit;
                    break;
                case OKTypeChamps.Spin:
                    RepositoryItemSpinEdit iRepositoryItemSpinEdit = new RepositoryItemSpinEdit();
                    // Whole numbers from 0 to 1000 only, which fits the Spin case that the SQL
                    // builders write unquoted.
                    iRepositoryItemSpinEdit.MaxValue = 1000;
                    iRepositoryItemSpinEdit.MinValue = 0;                                           
                    iRepositoryItemSpinEdit.IsFloatValue = false;                    
                    iRepositoryItem = iRepositoryItemSpinEdit;
                    break;
                case OKTypeChamps.Prix:                    
                    RepositoryItemTextEdit iRepositoryItemNumericEdit = new RepositoryItemTextEdit();
                    // Allows up to eight integer digits and two decimals. The SQL builders later
                    // turn a comma separator into a point before the number is checked.
                    iRepositoryItemNumericEdit.Mask.EditMask = "#######0.00";
                    iRepositoryItemNumericEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;                    
                    iRepositoryItem = iRepositoryItemNumericEdit;
                    break;
                case OKTypeChamps.Ordre:
                    RepositoryItemComboBox iRepositoryItemComboBox = new RepositoryItemComboBox();
                    // Offers positions 1 to 100 as strings; with the text editor disabled, the
                    // user can only pick one of them.
                    for (int i = 1; i <= 100; i++)
                    {
                        iRepositoryItemComboBox.Items.Add(i.ToString());
                    }
                    iRepositoryItemComboBox.TextEditStyle = TextEditStyles.DisableTextEditor;                    
                    iRepositoryItem = iRepositoryItemComboBox;
                    break;               
                case OKTypeChamps.MemoEdit:
                    RepositoryItemMemoEdit iRepositoryItemMemoEdit = new RepositoryItemMemoEdit();                    
                    iRepositoryItem = iRepositoryItemMemoEdit;
                    break;
                case OKTypeChamps.GSM:
                    RepositoryItemTextEdit iRepositoryItemGSMEdit = new RepositoryItemTextEdit();
                    iRepositoryItemGSMEdit.Mask.EditMask = MaskGSM;
                    iRepositoryItemGSMEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;                    
                    iRepositoryItem = iRepositoryItemGSMEdit;
                    break;
            }
        }

        //************************************************Method used to create update string *******************************************************
        
        internal string Update_Requete(string NomTable, string Nom_Key, string Valeur_Key, List<ListParametres> Parameters)
        {
            // Builds UPDATE NomTable SET field = value, ... WHERE Nom_Key = Valeur_Key and runs
            // it, returning an empty string on success or the exception message. The loop starts
            // at 1, so Parameters[0] is never read.
            try
            {
                string Requette = @"UPDATE " + NomTable + " SET ";
                for (int i = 1; i <= Parameters.Count - 1; i++)
                {
                    string String_Field = "";
                    switch (Parameters[i].TypeChamps)
                    {
                        case OKTypeChamps.Text:
                            // Text-like values are quoted with each single quote doubled, so
                            // O'Neil is written as 'O''Neil'.
                            Requette += Parameters[i].NomChamps + @" = '" + Parameters[i].ValeurChamps.Replace("'", "''") + "'";
                            break;
                        case OKTypeChamps.Boolean:                           
                            Requette += Parameters[i].NomChamps + " = '" + Parameters[i].ValeurChamps.Replace("'", "''") + "'";
                            break;
                        case OKTypeChamps.Numeric:
                            // Unlike Insert_Requete, Numeric, Color, Spin and Ordre have no
                            // empty-value default here. An empty string fails LitteralNumerique,
                            // and the FormatException message is returned before anything runs.
                            Requette += Parameters[i].NomChamps + " = " + LitteralNumerique(Parameters[i].ValeurChamps);
                            break;
                        case OKTypeChamps.Color:
                            Requette += Parameters[i].NomChamps + " = " + LitteralNumerique(Parameters[i].ValeurChamps);
                            break;
                        case OKTypeChamps.MemoExEdit:
                            Requette += Parameters[i].NomChamps + @" = '" + Parameters[i].ValeurChamps.Replace("'", "''") + "'";
                            break;
                        case OKTypeChamps.Tel:
                            Requette += Parameters[i].NomChamps + @" = '" + Parameters[i].ValeurChamps.Replace("'", "''") + "'";
                            break;
                        case OKTypeChamps.Date:
                            // An empty date is written as NULL. Any other value is passed quoted
                            // exactly as given, so its text must be in a format the database can
                            // parse.
                            String_Field = Parameters[i].NomChamps + " = " + (Parameters[i].ValeurChamps == "" ? "NULL" : @"'" + Parameters[i].ValeurChamps.Replace("'", "''") + @"'");
                            Requette += String_Field;
                            break;
                        case OKTypeChamps.Spin:
                            Requette += Parameters[i].NomChamps + " = " + LitteralNumerique(Parameters[i].ValeurChamps);
                            break;
                        case OKTypeChamps.Prix:
                            // An empty price becomes 0. Otherwise the comma is changed to a point
                            // first, because LitteralNumerique parses with the invariant culture:
                            // 12,50 is rejected while 12.50 passes.
                            String_Field = Parameters[i].NomChamps + " = " + (Parameters[i].ValeurChamps == "" ? "0" : @"" + LitteralNumerique(Parameters[i].ValeurChamps.Replace(",", @".")) + "");
                            Requette += String_Field;
                            break;
                        case OKTypeChamps.Ordre:
                            Requette += Parameters[i].NomChamps + " = " + LitteralNumerique(Parameters[i].ValeurChamps);
                            break;
                        case OKTypeChamps.MemoEdit:
                            Requette += Parameters[i].NomChamps + @" = '" + Parameters[i].ValeurChamps.Replace("'", "''") + "'";
                            break;
                        case OKTypeChamps.GSM:
                            Requette += Parameters[i].NomChamps + " = '" + Parameters[i].ValeurChamps.Replace("'", "''") + "'";
                            break;
                    }
                    // Fields numbered 2 or 4 get no separator after them; every other field is
                    // followed by the three characters " , ".
                    if (Parameters[i].NumChamps != 2 && Parameters[i].NumChamps != 4)
                    {
                        Requette += " , ";
                    }
                }
                // Drops the last three characters, which should be the separator after the final
                // field.
                Requette = Requette.Substring(0, Requette.Length - 3);
                // The key is checked as a number and written unquoted, so this method only fits
                // numeric keys.
                Requette += " WHERE " + Nom_Key + " = " + LitteralNumerique(Valeur_Key) + "";
                Cls_Access.MAJDonnees(Requette, CommandType.Text);
                return "";
            }
            catch (Exception EX)
            {
                return EX.Message;
            }
        }

        //************* Method used to create save, Type[0] = Name Table, Type[1] = Name Column 1, Type[2] = Value Column 1
        //************* Gestion_des_erreurs
        internal string Insert_Requete(string NomTable, List<ListParametres> Parameters)
        {
            // Builds INSERT INTO NomTable (columns) VALUES (values) in two passes over the same
            // Parameters, both starting at index 1, then runs it. It returns an empty string on
            // success or the exception message.
            try
            {
                string Requette = @"INSERT INTO " + NomTable + " (";
                for (int i = 1; i <= Parameters.Count - 1; i++)
                {
                    // Fields numbered 2 or 4 are left out of the column list; the value pass below
                    // applies the same test to its separators.
                    if (Parameters[i].NumChamps != 2 && Parameters[i].NumChamps != 4)
                    {
                        Requette += Parameters[i].NomChamps + " , ";
                    }
                }
                // Removes the trailing " , " left after the last column name.
                Requette = Requette.Substring(0, Requette.Length - 3);
                Requette += ") VALUES (";
                for (int i = 1; i <= Parameters.Count - 1; i++)
                {
                    switch (Parameters[i].TypeChamps)
                    {
                        case OKTypeChamps.Text:
                            Requette += @"'" + Parameters[i].ValeurChamps.Replace("'", "''") + "'";
                            break;
                        case OKTypeChamps.Boolean:
                            Requette += @"'" + Parameters[i].ValeurChamps.Replace("'", "''") + "'";
                            break;
                        case OKTypeChamps.Numeric:
                            // Here an empty numeric value defaults to 0, so a blank Numeric,
                            // Color, Spin or Ordre cell still inserts.
                            Requette += (Parameters[i].ValeurChamps == "" ? "0" : LitteralNumerique(Parameters[i].ValeurChamps));
                            break;
                        case OKTypeChamps.Color:
                            Requette += (Parameters[i].ValeurChamps == "" ? "0" : LitteralNumerique(Parameters[i].ValeurChamps));
                            break;
                        case OKTypeChamps.MemoExEdit:
                            Requette += @"'" + Parameters[i].ValeurChamps.Replace("'", "''") + "'";
                            break;
                        case OKTypeChamps.Tel:
                            Requette += @"'" + Parameters[i].ValeurChamps.Replace("'", "''") + "'";
                            break;
                        case OKTypeChamps.Date:
                            String String_Field = (Parameters[i].ValeurChamps == "" ? "NULL" : @"'" + Parameters[i].ValeurChamps.Replace("'", "''") + @"'");
                            Requette += String_Field;

                            break;
                        case OKTypeChamps.Spin:
                            Requette += (Parameters[i].ValeurChamps == "" ? "0" : LitteralNumerique(Parameters[i].ValeurChamps));
                            break;
                        case OKTypeChamps.Prix:
                            Requette += (Parameters[i].ValeurChamps == "" ? "0" : LitteralNumerique(Parameters[i].ValeurChamps.Replace(",", @".")));
                            break;
                        case OKTypeChamps.Ordre:
                            Requette += (Parameters[i].ValeurChamps == "" ? "0" : LitteralNumerique(Parameters[i].ValeurChamps));
                            break;
                        case OKTypeChamps.MemoEdit:
                            Requette += @"'" + Parameters[i].ValeurChamps.Replace("'", "''") + @"'";
                            break;
                        case OKTypeChamps.GSM:
                            Requette += @"'" + Parameters[i].ValeurChamps.Replace("'", "''") + @"'";
                            break;
                    }
                    if (Parameters[i].NumChamps != 2 && Parameters[i].NumChamps != 4)
                    {
                        Requette += " , ";
                    }
                }
                // Trims the final value separator the same way before the closing parenthesis.
                Requette = Requette.Substring(0, Requette.Length - 3);
                Requette += ")";
                Cls_Access.MAJDonnees(Requette, CommandType.Text);
                return "";
            }
            catch (Exception EX)
            {
                return  EX.Message;
            }

        }

        //*******Method used to read all values from access ***********
        internal string Select_Requete(string NomTable, string NomOrder, List<ListParametres> Parameters, DataTable TableSelect)
        {
            // Reads the whole table in NomOrder order into TableSelect. It then sets column i's
            // caption from Parameters[i].NewChamps for i from 1, so parameter positions must
            // follow the table's column order, and column 0 keeps its name. More parameters than
            // columns raises an index error, which comes back as the returned message.
            try
            {
                string StrSelect = "Select * From " + NomTable + @" ORDER BY " + NomOrder;
                Cls_Access.LireDonnees(StrSelect, CommandType.Text, ref TableSelect);
                for (int i = 1; i <= Parameters.Count - 1; i++)
                {
                    TableSelect.Columns[i].Caption = Parameters[i].NewChamps.ToString();

                }
                return "";
            }
            catch (Exception EX)
            {
                return EX.Message;
            }
        }

        //*************** Delete values in Access **********************
        internal string Delete_Requete(string NomTable, string NomKey, string ValeurKey)
        {
            try
            {
                // Any Req_ in the name is removed, so a name like Req_Patients deletes from
                // Patients. DELETE * is the Access form of the statement, and the key is written
                // as a checked, unquoted number.
                Cls_Access.MAJDonnees("DELETE * FROM " + NomTable.Replace("Req_", "") + " WHERE " + NomKey + " = " + LitteralNumerique(ValeurKey), CommandType.Text);
                return "";
            }
            catch (Exception EX)
            {
                return EX.Message;
            }
        }
        #endregion
        #region Gestion_Controles
        /// <summary>
        /// Runs Req_Table as a query and binds the result to a repository lookup. The query is
        /// expected to return Code and Nom: Nom is displayed, and Code is stored as the value and
        /// hidden. Columns are cleared first so that reloading does not add them twice.
        /// </summary>
        internal string ChargerLookUpEdit(string Req_Table, RepositoryItemLookUpEdit cbo_Data)
        {
            try
            {
                DataTable dt = new DataTable();
                cbo_Data.Columns.Clear();                
                Cls_Access.LireDonnees(Req_Table, CommandType.Text, ref dt);
                cbo_Data.DataSource = dt;
                cbo_Data.Columns.Add(new LookUpColumnInfo("Code", 100, "Code"));
                cbo_Data.Columns.Add(new LookUpColumnInfo("Nom", 0, "Nom"));
                cbo_Data.DisplayMember = "Nom";
                cbo_Data.ValueMember = "Code";
                cbo_Data.Columns["Code"].Visible = false;
                return "";
            }
            catch (Exception EX)
            {
                return EX.Message;
            }
        }

        /// <summary>
        /// Same binding as the repository overload above, applied to a standalone LookUpEdit
        /// through its Properties.
        /// </summary>
        internal string ChargerLookUpEdit(string Valeur_Requette, LookUpEdit cbo_Data)
        {
            try
            {
                DataTable dt = new DataTable();
                cbo_Data.Properties.Columns.Clear();
                string ValeurRequette = Valeur_Requette;
                Cls_Access.LireDonnees(ValeurRequette, CommandType.Text, ref dt);
                cbo_Data.Properties.DataSource = dt;
                cbo_Data.Properties.Columns.Add(new LookUpColumnInfo("Code", 100, "Code"));
                cbo_Data.Properties.Columns.Add(new LookUpColumnInfo("Nom", 0, "Nom"));
                cbo_Data.Properties.DisplayMember = "Nom";
                cbo_Data.Properties.ValueMember = "Code";
                cbo_Data.Properties.Columns["Code"].Visible = false;
                return "";
            }
            catch (Exception EX)
            {
                return EX.Message;
            }
        }

        /// <summary>
        /// Binds the query result to a checked combo, with Nom shown and Code as each item's value.
        /// The data source is first reset to an empty string, which detaches the previous table
        /// before the new one is bound.
        /// </summary>
        internal string ChargerCheckedComboBoxEdit(string Valeur_Requette, CheckedComboBoxEdit cbo_Data)
        {
            try
            {
                DataTable dt = new DataTable();
                cbo_Data.Properties.DataSource = "";
                string ValeurRequette = Valeur_Requette;
                Cls_Access.LireDonnees(ValeurRequette, CommandType.Text, ref dt);               
                cbo_Data.Properties.DataSource = dt;
                cbo_Data.Properties.DisplayMember = "Nom";
                cbo_Data.Properties.ValueMember = "Code";                
                return "";
            }
            catch (Exception EX)
            {
                return EX.Message;
            }
        }

        /// <summary>
        /// Repository version of the checked combo loader, for use as an editor inside a grid.
        /// </summary>
        internal string ChargerCheckedComboBoxEdit(string Valeur_Requette, RepositoryItemCheckedComboBoxEdit cbo_Data)
        {
            try
            {
                DataTable dt = new DataTable();
                cbo_Data.DataSource = "";
                string ValeurRequette = Valeur_Requette;
                Cls_Access.LireDonnees(ValeurRequette, CommandType.Text, ref dt);
                cbo_Data.DataSource = dt;
                cbo_Data.DisplayMember = "Nom";
                cbo_Data.ValueMember = "Code";
                return "";
            }
            catch (Exception EX)
            {
                return EX.Message;
            }
        }

        /// <summary>
        /// Does the same as the LookUpEdit overload and also reports the number of rows returned
        /// through RowsCount. RowsCount is set only after binding, so on failure it keeps the
        /// caller's value.
        /// </summary>
        internal string ChargerLookUpEdit(string Valeur_Requette, LookUpEdit cbo_Data, ref int RowsCount)
        {
            try
            {
                DataTable dt = new DataTable();
                cbo_Data.Properties.Columns.Clear();               
                string ValeurRequette = Valeur_Requette;
                Cls_Access.LireDonnees(ValeurRequette, CommandType.Text, ref dt);
                cbo_Data.Properties.DataSource = dt;
                cbo_Data.Properties.Columns.Add(new LookUpColumnInfo("Code", 100, "Code"));
                cbo_Data.Properties.Columns.Add(new LookUpColumnInfo("Nom", 0, "Nom"));
                cbo_Data.Properties.DisplayMember = "Nom";
                cbo_Data.Properties.ValueMember = "Code";
                RowsCount = dt.Rows.Count;
                cbo_Data.Properties.Columns["Code"].Visible = false;
                return "";
            }
            catch (Exception EX)
            {
                return EX.Message;
            }
        }

        #endregion

        #region UTILITIES

        /// <summary>
        /// Walks row handles 0 to DataRowCount - 1, the data rows of the view, and expands on each
        /// row the detail at relationIndex. The relation name is looked up per row because
        /// GetRelationName takes the row handle.
        /// </summary>
        internal void ExpandAllDetails(GridView GridView1, int relationIndex)
        {
            for (int rHandle = 0; rHandle < GridView1.DataRowCount; rHandle++)
            {
                string relationName = GridView1.GetRelationName(rHandle, relationIndex);
                GridView1.SetMasterRowExpanded(rHandle, relationName, true);
            }
        }

        /// <summary>
        /// Closes the same per-row detail that ExpandAllDetails opens, on every data row.
        /// </summary>
        internal void CollapseAllDetails(GridView GridView1, int relationIndex)
        {
            for (int rHandle = 0; rHandle < GridView1.DataRowCount; rHandle++)
            {
                string relationName = GridView1.GetRelationName(rHandle, relationIndex);
                GridView1.SetMasterRowExpanded(rHandle, relationName, false);
            }
        }
       
        /// <summary>
        /// Converts a minute count into days, hours and minutes, each part followed by a space and
        /// left out when zero. 1500 gives 1 j 1 h (1440 for the day, 60 left for one hour, 0
        /// minutes); 1440 gives 1 j; 45 gives 45 m. Zero returns 0, and a negative count returns an
        /// empty string because no part is positive.
        /// </summary>
        internal string ConvertToHeure(int Nombre_Min)
        {
            string Result = "";
            int Resultat_Jours = 0;
            int Resultat_Heures = 0;
            if (Nombre_Min == 0)
            {
                return "0";
            }
            if (Nombre_Min >= 1440)
            {
                // Integer division already truncates, so Convert.ToInt32 leaves the value as it
                // is.
                Result = Convert.ToInt32(Nombre_Min / 1440) + " j ";
            }
            Resultat_Jours = Convert.ToInt32(Nombre_Min % 1440);
            // Resultat_Jours holds the minutes left after whole days. The hour part is written
            // only when that remainder is positive, so an exact number of days adds no hour part.
            if (Resultat_Jours > 0 && (Nombre_Min >= 60))
            {
                Result += Convert.ToInt32(((Nombre_Min % 1440) / 60)) + " h ";
            }
            Resultat_Heures = Convert.ToInt32((Nombre_Min % 1440) % 60);
            if (Resultat_Heures > 0)
            {
                Result += Resultat_Heures + " m ";
            }
            return Result;
        }

        /// <summary>
        /// Describes the span from DateStart to DateEnd in French words by adding it to
        /// DateTime.MinValue and reading that date's year, month and day, each minus one. 400 days
        /// lands on 5 February of year 2, giving 1 ans et 1 mois et 4 jours; with ReadMonth false
        /// the month is dropped, giving 1 ans et 4 jours. Months are counted on the calendar of
        /// year 1, not between the real dates.
        /// </summary>
        internal string CalculTemp(DateTime DateStart, DateTime DateEnd, bool ReadMonth, bool ReadDay)
        {
            DateTime dt1 = DateStart;
            DateTime dt2 = DateEnd;

            TimeSpan ts = dt2 - dt1;
            // A zero or negative span returns an empty string. A positive span under one day also
            // gives an empty string, because every part is then zero.
            if (ts.TotalDays <= 0)
            {
                return "";
            }

            DateTime ddttest = DateTime.MinValue + ts;
            string ICalcul = "";
            if (ddttest.Year - 1 > 0)
                ICalcul = (ddttest.Year - 1).ToString() + @" ans";

            if ((ddttest.Month - 1) > 0)
            {
                if (ReadMonth)
                {
                    // The et joiner is added only when an earlier part has already been written.
                    if (ICalcul != "")
                    {
                        ICalcul += " et ";
                    }
                    ICalcul += (ddttest.Month - 1).ToString() + @" mois";
                }
            }
            if (ddttest.Day - 1 > 0)
            {
                if (ReadDay)
                {
                    if (ICalcul != "")
                    {
                        ICalcul += " et ";
                    }
                    ICalcul += (ddttest.Day - 1).ToString() + @" jours";
                }
            }
            return ICalcul;
        }
  
        /// <summary>
        /// Accepts a local part of letters, digits, underscore, hyphen and dot, then @, then either
        /// dot-ended labels or a bracketed prefix of three dotted numbers, ending with 2 to 4
        /// letters or 1 to 3 digits and an optional closing bracket. A domain ending in .com passes
        /// and one ending in .museum fails. A null address makes IsMatch throw.
        /// </summary>
        internal bool IsEmail(string mail_address)
        {
            Regex test = new Regex(@"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" + @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\" + @".)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$", RegexOptions.IgnoreCase);
            return test.IsMatch(mail_address);
        }

        /// <summary>
        /// Multiplies each GUID byte plus one into a long, so a zero byte counts as 1; in an
        /// unchecked context the product wraps around once it passes 64 bits. It then subtracts the
        /// current tick count and formats the result as lowercase hex, where a negative result
        /// appears as its 16-digit two's complement form.
        /// </summary>
        internal string GenerateId()
        {
            long i = 1;
            Guid guid = Guid.NewGuid();

            foreach (byte b in guid.ToByteArray())
            {
                i *= ((int)b + 1);
            }
            return string.Format("{0:x}", i - DateTime.Now.Ticks).ToString();
        }

        /// <summary>
        /// Measures the string in the control's own font, truncates the width to whole pixels and
        /// adds 20 as a margin. Any failure returns 0.
        /// </summary>
        internal int CalculTextWidth(Control control, string aString)
        {            
            try
            {
                Graphics graphics = control.CreateGraphics();
                int width = (int)graphics.MeasureString(aString, control.Font).Width;
                graphics.Dispose();
                return width + 20;
            }
            catch { return 0; }
        }
      
        /// <summary>
        /// Only unsigned runs of ASCII digits pass, so -1 and 1.5 return false. The empty string
        /// returns true, because * allows zero digits.
        /// </summary>
        internal bool IsNumeric(string stringToTest)
        {
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex("^[0-9]*$");
            return reg.IsMatch(stringToTest);
        }
       
        /// <summary>
        /// Only the length of StringToTest is used: '*' with abc returns ***.
        /// </summary>
        internal string Repeat_String(char Caractere,string StringToTest)
        {
            string Newstring = new string(Caractere, StringToTest.Length);
            return Newstring;
        }
        
        /// <summary>
        /// Turns a label into a hyphenated slug. It removes punctuation and the &amp;amp; and
        /// &lt;sup&gt;®&lt;sup&gt; sequences, trims, changes spaces to hyphens and merges runs of
        /// hyphens. Soins &amp; Beauté (2) becomes Soins-Beauté-2, and accented letters are kept.
        /// On failure, such as a null input, the exception message is returned in place of a slug.
        /// </summary>
        internal string Redirect_Url(string Nom_Sous_Categ)
        {
            try
            {
                Nom_Sous_Categ = Nom_Sous_Categ.Replace("&amp;", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace("<sup>®<sup>", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace("|", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace("~", "");
                // / becomes _ here, but the _ removal a few lines down deletes it again, so a/b
                // ends as ab.
                Nom_Sous_Categ = Nom_Sous_Categ.Replace(@"/", "_");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace(@"*", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace(@"'", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace(@"_", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace(@"(", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace(@")", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace(@"[", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace(@"]", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace(@"$", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace(@"#", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace(@"+", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace(@".", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace(@",", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace(@"?", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace(@"!", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace("\"", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace(@"%", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace(@":", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace(@"&", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace(@"\", "");
                Nom_Sous_Categ = Nom_Sous_Categ.Trim();
                // These passes shrink runs of spaces before the hyphen swap; 5 spaces become 3 and
                // then 1. Any pairs still left become -- and are merged by the hyphen passes
                // below.
                Nom_Sous_Categ = Nom_Sous_Categ.Replace("  ", " ");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace("   ", " ");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace("    ", " ");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace(" ", "-");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace("----", "-");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace("---", "-");
                Nom_Sous_Categ = Nom_Sous_Categ.Replace("--", "-");
                return Nom_Sous_Categ;
            }
            catch (Exception Ex)
            {
                return Ex.Message;
            }
        }
        /// <summary>
        /// Cleans a name for use in a folder name. It trims, removes quotes and punctuation, then
        /// turns each hyphen and each space into its own underscore, so O'Neil-Smith gives
        /// ONeil_Smith and a double space gives two underscores. Underscores already present are
        /// kept, unlike in Redirect_Url.
        /// </summary>
        internal string Nettoyer_Dossier(string Nom_Dossier)
        {
            try
            {
                Nom_Dossier = Nom_Dossier.Trim();
                Nom_Dossier = Nom_Dossier.Replace("'", "");
                Nom_Dossier = Nom_Dossier.Replace("|", "");
                Nom_Dossier = Nom_Dossier.Replace("~", "");
                Nom_Dossier = Nom_Dossier.Replace(@"/", "");
                Nom_Dossier = Nom_Dossier.Replace(@"*", "");
                Nom_Dossier = Nom_Dossier.Replace(@"'", "");
                Nom_Dossier = Nom_Dossier.Replace(@"(", "");
                Nom_Dossier = Nom_Dossier.Replace(@")", "");
                Nom_Dossier = Nom_Dossier.Replace(@"[", "");
                Nom_Dossier = Nom_Dossier.Replace(@"]", "");
                Nom_Dossier = Nom_Dossier.Replace(@"$", "");
                Nom_Dossier = Nom_Dossier.Replace(@"#", "");
                Nom_Dossier = Nom_Dossier.Replace(@"+", "");
                Nom_Dossier = Nom_Dossier.Replace(@".", "");
                Nom_Dossier = Nom_Dossier.Replace(@",", "");
                Nom_Dossier = Nom_Dossier.Replace(@"?", "");
                Nom_Dossier = Nom_Dossier.Replace(@"!", "");
                Nom_Dossier = Nom_Dossier.Replace("\"", "");
                Nom_Dossier = Nom_Dossier.Replace(@"%", "");
                Nom_Dossier = Nom_Dossier.Replace(@":", "");
                Nom_Dossier = Nom_Dossier.Replace(@"&", "");
                Nom_Dossier = Nom_Dossier.Replace(@"\", "");
                Nom_Dossier = Nom_Dossier.Replace("-", "_");
                Nom_Dossier = Nom_Dossier.Replace("-", "_");
                Nom_Dossier = Nom_Dossier.Replace("-", "_");
                Nom_Dossier = Nom_Dossier.Replace(" ", "_");
                Nom_Dossier = Nom_Dossier.Replace(" ", "_");
                Nom_Dossier = Nom_Dossier.Replace(" ", "_");
                Nom_Dossier = Nom_Dossier.Replace("  ", "_");
                Nom_Dossier = Nom_Dossier.Replace("   ", "_");
                Nom_Dossier = Nom_Dossier.Replace("    ", "_");
                Nom_Dossier = Nom_Dossier.Replace(" ", "_");
                Nom_Dossier = Nom_Dossier.Replace("----", "_");
                Nom_Dossier = Nom_Dossier.Replace("---", "_");
                Nom_Dossier = Nom_Dossier.Replace("--", "_");
                return Nom_Dossier;
            }
            catch (Exception Ex)
            {
                return Ex.Message;
            }
        }

        /// <summary>
        /// Makes sure a folder for the patient exists under Path_Dir and records its name in the
        /// Patients column named by Nom_Dossier. It returns the value returned by MAJDonnees, or
        /// the exception message.
        /// </summary>
        internal string Create_Dir_Auto(string Path_Dir, string Nom_Dossier, string Code_Pat, string Nom_Pat, string Prenom_Pat)
        {
            try
            {
                Nom_Pat = Nettoyer_Dossier(Nom_Pat);
                Prenom_Pat = Nettoyer_Dossier(Prenom_Pat);

                //******* Creation du dossier gestionnaire dossier fichier

                string NewFolder = Nom_Pat + @"_" + Prenom_Pat + @"_" + Code_Pat;
                // The folder is named Nom_Prenom_Code, and Code_Pat itself is not cleaned. Only
                // this folder name, not the full path, is then written to the Nom_Dossier column
                // of Patients, and Code_Pat must be numeric for that UPDATE.
                // An existing folder is reused whatever the case of its name, as on Windows, so a
                // second call for the same patient only rewrites the column.
                if (Directory.Exists(Path_Dir))
                    NewFolder = Directory.GetDirectories(Path_Dir).Select(System.IO.Path.GetFileName).FirstOrDefault(d => string.Equals(d, NewFolder, StringComparison.OrdinalIgnoreCase)) ?? NewFolder;
                // Path_Dir is joined with a forward slash, which Windows path functions accept as
                // well as a backslash; creation is skipped when the folder already exists.
                string Path = Path_Dir + "/" + NewFolder;
                if (!Directory.Exists(Path))
                {
                    Directory.CreateDirectory(Path);
                }

                //**** Redirection du path dans la table patients
                return Cls_Access.MAJDonnees(@"UPDATE Patients SET " + Nom_Dossier + @" = '" + NewFolder.Replace("'", "''") + @"' WHERE Code_Pat =" + LitteralNumerique(Code_Pat), CommandType.Text);
            }
            catch (Exception Ex)
            {
                return Ex.Message;
            }
        }
       
        /// <summary>
        /// Empties the tree from the bottom up: the files in this folder, then each subfolder
        /// recursively, then the folder itself, because Directory.Delete without the recursive flag
        /// needs an empty folder. A missing path does nothing. Nothing is caught here, so a locked
        /// or read-only file stops the walk and the exception reaches the caller with part of the
        /// tree already removed.
        /// </summary>
        internal void DeleteDirectory(string path)
        {
            if (Directory.Exists(path))
            {
                string[] files = Directory.GetFiles(path);
                string[] dirs = Directory.GetDirectories(path);
                foreach (string file in files)
                {
                    File.Delete(file);
                }
                foreach (string dir in dirs)
                {
                    DeleteDirectory(dir);
                }
                Directory.Delete(path);
            }
        }

        /// <summary>
        /// Checks every number pasted into SQL text. It parses with the invariant culture, allowing
        /// a sign, one decimal point, an exponent and surrounding spaces, and returns the original
        /// text trimmed rather than a reformatted number. 12.50 returns 12.50 and " 7 " returns 7,
        /// while 12,50, abc, an empty string or null throw FormatException, which each calling
        /// method returns as its message.
        /// </summary>
        private static string LitteralNumerique(string valeur)
        {
            decimal nombre;
            if (valeur == null || !decimal.TryParse(valeur, NumberStyles.Float, CultureInfo.InvariantCulture, out nombre))
            {
                throw new FormatException("Valeur numérique invalide : " + valeur);
            }
            return valeur.Trim();
        }

        /// <summary>
        /// Streams the file through a 100000-byte buffer into the caller's algorithm and returns
        /// the hash as uppercase hex with BitConverter's dashes removed, so bytes 0A FF give 0AFF.
        /// Disposing the BufferedStream also closes the file. The algorithm object stays with the
        /// caller, and errors are not caught.
        /// </summary>
        internal string GetHashFromFile(string fileName, HashAlgorithm algorithm)
        {
            using (BufferedStream stream = new BufferedStream(File.OpenRead(fileName), 100000))
            {
                return BitConverter.ToString(algorithm.ComputeHash(stream)).Replace("-", string.Empty);
            }
        }
        #endregion
    }
    
}
