/*
 * Builds SQL text for the Patients table from the editors placed directly on a patient form, and
 * resets those editors to blank. Each method walks the form's Controls collection, picks editors
 * by their exact DevExpress type and takes the column name from the control's Name with its first
 * four characters dropped, so a control named "txt_Nom_Pat" maps to column Nom_Pat. The update and
 * insert methods run their statement through the ClsAccess instance and return its string result.
 * The search method only returns SELECT text for the caller to run. Any exception comes back as
 * its message in place of that string.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FenveTor
{
   internal class ClsRequetes
   {
      /// <summary>
      /// Data access object that executes the update and insert statements built here.
      /// </summary>
      private ClsAccess MSAccess = new ClsAccess();
      /// <summary>
      /// Buffer shared by Requete_Update and Requete_Rechercher; each clears it before appending,
      /// so the text of one call never leaks into the next.
      /// </summary>
      private string   txtSql = "";
      /// <summary>
      /// Builds "col='value'," pairs for every matching editor and updates the row whose Code_Pat
      /// equals CodePat, returning what MAJDonnees returns.
      /// </summary>
      internal string Requete_Update(FrmPatients Frm, int CodePat)
      {
         TextEdit Txt;
         MemoEdit Me;
         LookUpEdit Cb;
         string Cb_Val;
         CheckEdit Cbe;
         string Cbe_Val;
         DateEdit Dt;
         try
         {
            txtSql = "";
            // Only direct children of the form are visited, so editors inside panels or group
            // boxes are not included.
            foreach (Control c in Frm.Controls)
            {
               // The comparison is on exact type, so a class derived from one of these editors
               // matches none of the branches and is skipped.
               if (c.GetType() == typeof(TextEdit))
               {
                  Txt = new TextEdit();
                  Txt = (TextEdit)c;
                  txtSql += Txt.Name.Substring(4) + "='" + Txt.Text.Replace("'", "''") + "',";
               }
               else if (c.GetType() == typeof(MemoEdit))
               {
                  Me = new MemoEdit();
                  Me = (MemoEdit)c;
                  txtSql += Me.Name.Substring(4) + "='" + Me.Text.Replace("'", "''") + "',";
               }
               else if (c.GetType() == typeof(LookUpEdit))
               {
                  Cb = new LookUpEdit();
                  Cb = (LookUpEdit)c;
                  // An empty lookup becomes "-1" so the two branches below can tell it apart from
                  // a chosen key.
                  Cb_Val = Cb.EditValue==null ? "-1" : Cb.EditValue.ToString();
                  // Tag "T" marks a text-keyed lookup: its value is quoted and "-1" becomes NULL;
                  // otherwise the value is written unquoted, so an empty numeric lookup stores -1.
                  // A null Tag throws here and the catch returns the message.
                  if (Cb.Tag.ToString() == "T")
                  {
                     Cb_Val = Cb_Val == "-1" ? "NULL" : ("'" + Cb_Val.Replace("'", "''") + "'");
                     txtSql += Cb.Name.Substring(4) + "=" + Cb_Val + ",";
                  }
                  else
                     txtSql += Cb.Name.Substring(4) + "=" + Cb_Val + ",";
               }
               else if (c.GetType() == typeof(CheckEdit))
               {
                  Cbe = new CheckEdit();
                  Cbe = (CheckEdit)c;
                  // Check boxes are stored as the letters O or N, never as booleans.
                  Cbe_Val = Cbe.Checked == true ? "O" : "N";
                  txtSql += Cbe.Name.Substring(4) + "='" + Cbe_Val + "',";
               }
               else if (c.GetType() == typeof(DateEdit))
               {
                  Dt = new DateEdit();
                  Dt = (DateEdit)c;
                  // A filled date is parsed and rewritten as dd/MM/yyyy; an empty one sets the
                  // column to NULL.
                  if (Dt.Text != "")
                     txtSql += Dt.Name.Substring(4) + "='" + Convert.ToDateTime(Dt.Text).ToString("dd/MM/yyyy") + "',";
                  else
                     txtSql += Dt.Name.Substring(4) + "= NULL,";
               }
            }
            // Drops the trailing comma; with no matching editors the buffer is empty, Substring
            // gets length -1 and throws, and the message is returned.
            txtSql = txtSql.Substring(0, txtSql.Length - 1);
            return MSAccess.MAJDonnees("UPDATE Patients SET " + txtSql + " WHERE Code_Pat = " + CodePat, CommandType.Text);
         }
         catch (Exception ex)
         {
            return ex.Message.ToString();
         }

      }
      /// <summary>
      /// Builds parallel column and value lists in the same control order, so the nth field always
      /// pairs with the nth value.
      /// </summary>
      internal string Requete_Insert(FrmPatients Frm)
      {
         string field = "";
         string value = "";
         TextEdit Txt;
         MemoEdit Me;
         LookUpEdit Cb;
         string Cb_Val;
         CheckEdit Cbe;
         string Cbe_Val;
         DateEdit Dt;
         try
         {
            foreach (Control c in Frm.Controls)
            {
               if (c.GetType() == typeof(TextEdit))
               {
                  Txt = new TextEdit();
                  Txt = (TextEdit)c;
                  field += Txt.Name.Substring(4) + ",";
                  // Columns whose name after the prefix starts with TEL have spaces removed, so
                  // "06 12 34" is stored as "061234"; the three-character read needs a Name of at
                  // least seven characters.
                  if (Txt.Name.Substring(4,3)=="TEL")
                     value += "'" + Txt.Text.Replace(" ","").Replace("'", "''") + "',";
                  else 
                     value += "'" + Txt.Text.Replace("'", "''") + "',";
               }
               else if (c.GetType() == typeof(MemoEdit))
               {
                  Me = new MemoEdit();
                  Me = (MemoEdit)c;
                  field += Me.Name.Substring(4) + ",";
                  value += "'" + Me.Text.Replace("'", "''") + "',";
               }
               else if (c.GetType() == typeof(LookUpEdit))
               {
                  Cb = new LookUpEdit();
                  Cb = (LookUpEdit)c;
                  Cb_Val = Cb.EditValue == null ? "-1" : Cb.EditValue.ToString();
                  field += Cb.Name.Substring(4) + ",";
                  if (Cb.Tag.ToString() == "T")
                  {
                     value += (Cb_Val == "-1" ? "NULL" : ("'" + Cb_Val.Replace("'", "''") + "'")) + ",";
                  }else
                  value += Cb_Val + ",";
               }
               else if (c.GetType() == typeof(CheckEdit))
               {
                  Cbe = new CheckEdit();
                  Cbe = (CheckEdit)c;
                  Cbe_Val = Cbe.Checked == true ? "O" : "N";
                  field += Cbe.Name.Substring(4) + ",";
                  value += "'" + Cbe_Val + "',";
               }
               else if (c.GetType() == typeof(DateEdit))
               {
                  Dt = new DateEdit();
                  Dt = (DateEdit)c;
                  field += Dt.Name.Substring(4) + ",";
                  // Unlike the update path, the date text is inserted as typed, not reformatted.
                  if (Dt.Text != "")
                     value += "'" + Dt.Text.Replace("'", "''") + "',";
                  else
                     value += "NULL,";
               }
            }
            // Both lists lose their trailing comma; an empty form makes these calls throw into the
            // catch below.
            field = field.Substring( 0,field.Length-1);
            value = value.Substring(0, value.Length - 1);
            return MSAccess.MAJDonnees( "INSERT INTO Patients ( " + field + " ) VALUES ( " + value + " )", CommandType.Text);
         }
         catch (Exception ex)
         {
            return ex.Message.ToString();
         }

      }
      /// <summary>
      /// Returns a SELECT over Patients filtered by every filled editor, joined with AND; it does
      /// not run the query.
      /// </summary>
      internal string Requete_Rechercher(FrmPatients Frm)
      {
         TextEdit Txt;
         MemoEdit Me;
         LookUpEdit Cb;
         string Cb_Val;
         CheckEdit Cbe;
         string Cbe_Val;
         DateEdit Dt;
         try{
            txtSql = "";
            foreach (Control c in Frm.Controls)
            {
               if (c.GetType() == typeof(TextEdit))
               {
                  Txt = new TextEdit();
                  Txt = (TextEdit)c;
                  // Blank text boxes add no condition; "*" is turned into the SQL wildcard "%", so
                  // "DUP*" becomes LIKE 'DUP%'.
                  if (Txt.Text.Trim()!="")
                     txtSql += Txt.Name.Substring(4) + " LIKE '" + Txt.Text.Replace("'", "''").Replace("*","%") + "' AND ";
               }
               else if (c.GetType() == typeof(MemoEdit))
               {
                  Me = new MemoEdit();
                  Me = (MemoEdit)c;
                  // Memo fields are matched by equality, not LIKE.
                  if (Me.Text.Trim() != "")
                     txtSql += Me.Name.Substring(4) + "='" + Me.Text.Replace("'", "''") + "' AND ";
               }
               else if (c.GetType() == typeof(LookUpEdit))
               {
                  Cb = new LookUpEdit();
                  Cb = (LookUpEdit)c;
                  // An empty lookup adds no condition; the Tag rule for quoting is the same as in
                  // the update.
                  if (Cb.EditValue!=null) { 
                  Cb_Val = Cb.EditValue.ToString();
                  if (Cb.Tag.ToString() == "T")
                  {
                     txtSql += Cb.Name.Substring(4) + "='" + Cb_Val.Replace("'", "''") + "' AND ";
                  }
                  else
                     txtSql += Cb.Name.Substring(4) + "=" + Cb_Val + " AND ";}
               }
               else if (c.GetType() == typeof(CheckEdit))
               {
                  Cbe = new CheckEdit();
                  Cbe = (CheckEdit)c;
                  Cbe_Val = Cbe.Checked == true ? "O" : "N";
                  // Check boxes always add a condition, checked or not, so a form with any
                  // CheckEdit always yields a non-empty filter.
                  txtSql += Cbe.Name.Substring(4) + "='" + Cbe_Val + "' AND ";
               }
               else if (c.GetType() == typeof(DateEdit))
               {
                  Dt = new DateEdit();
                  Dt = (DateEdit)c;
                  if (Dt.Text != "")
                     txtSql += Dt.Name.Substring(4) + "='" + Dt.Text.Replace("'", "''") + "' AND ";
               }
            }
            // Removes the last " AND " (five characters); if no condition was added the length is
            // negative and the exception message is returned instead of SQL.
            txtSql = txtSql.Substring(0, txtSql.Length - 5);
            // The & operator joins last and first name into one Patients column in the syntax
            // Access uses, sorted by last name.
            return "SELECT Code_Pat, Nom_Pat & ' ' & Prenom_Pat AS Patients FROM Patients WHERE " + txtSql + " ORDER BY Nom_Pat";
         }
         catch (Exception ex)
         {
            return ex.Message.ToString();
         }

      }
      /// <summary>
      /// Resets the editors directly under Frm to their blank state for a new entry or search;
      /// unlike the others it has no catch.
      /// </summary>
      internal void Requete_Effacer(Control Frm)
      {
         TextEdit Txt;
         MemoEdit Me;
         LookUpEdit Cb;
         CheckEdit Cbe;
         DateEdit Dt;
         foreach (Control c in Frm.Controls)
         {
            if (c.GetType() == typeof(TextEdit))
            {
               Txt = new TextEdit();
               Txt = (TextEdit)c;
               Txt.Text = "";
            }
            else if (c.GetType() == typeof(MemoEdit))
            {
               Me = new MemoEdit();
               Me = (MemoEdit)c;
               Me.Text = "";
            }
            else if (c.GetType() == typeof(LookUpEdit))
            {
               Cb = new LookUpEdit();
               Cb = (LookUpEdit)c;
               Cb.EditValue = null;
            }
            else if (c.GetType() == typeof(CheckEdit))
            {
               Cbe = new CheckEdit();
               Cbe = (CheckEdit)c;
               // Only the check box whose name after the prefix is Archiver starts unchecked;
               // every other check box is reset to checked.
               if (Cbe.Name.Substring(4) =="Archiver")
               { Cbe.Checked = false; }
               else{ Cbe.Checked = true; }
            }
            else if (c.GetType() == typeof(DateEdit))
            {
               Dt = new DateEdit();
               Dt = (DateEdit)c;
               Dt.Text = "";
            }
         }
      }
   }
}
