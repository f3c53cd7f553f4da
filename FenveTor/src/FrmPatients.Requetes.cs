/*
 * Turns the contact panel into SQL and back. Each editor directly inside PC_Contacts stands for
 * the Patients column named by its name minus the first four characters, so txt_Nom_Pat maps to
 * Nom_Pat. Requete_Effacer resets those editors, and Requete_Rechercher builds a SELECT that
 * Cmd_Rechercher_Click hands to Charger_Liste_Patients. Requete_Insert and Requete_Update write
 * the same fields through MSAccess.MAJDonnees for Cmd_Enregistrer_Click. The editor's exact type
 * decides how its value is quoted, and a Tag of "T" or "N" marks text-keyed lookups and numeric
 * text boxes. Success is signalled by an empty string; any exception is shown in PC_Message and
 * its message returned instead.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace FenveTor
{
    public partial class FrmPatients : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Efface les donnees des controles
        /// </summary>
        #region Requete_Effacer

        internal void Requete_Effacer()
        {
            // Any exception stops the clearing partway and is reported in PC_Message; for example,
            // a control name shorter than four characters makes Substring(4) throw.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                //----- Efface la photo du patient ------------------------
                this.Image_Patient.Image = null;

                //----- Efface les donnees dans les controles ------------           
                foreach (Control item in PC_Contacts.Controls)
                {
                    // GetType() is compared for equality, so a control takes only the branch for
                    // its exact runtime type, and the order of these tests does not matter.
                    if (item.GetType() == typeof (DevExpress.XtraEditors.TextEdit))
                    {
                        DevExpress.XtraEditors.TextEdit txt_Temp = (DevExpress.XtraEditors.TextEdit)item;
                        txt_Temp.Text = "";
                    }
                    else if (item.GetType() == typeof (DevExpress.XtraEditors.MemoEdit))
                    {
                        DevExpress.XtraEditors.MemoEdit txt_Temp = (DevExpress.XtraEditors.MemoEdit)item;
                        txt_Temp.Text = "";
                    }
                    else if (item.GetType() == typeof (DevExpress.XtraEditors.LookUpEdit))
                    {
                        DevExpress.XtraEditors.LookUpEdit cbo_Temp = (DevExpress.XtraEditors.LookUpEdit)item;
                        // A null EditValue shows no selection, and Requete_Update and
                        // Requete_Insert read it as no choice, writing -1 or NULL.
                        cbo_Temp.EditValue = null;
                    }
                    else if (item.GetType() == typeof (DevExpress.XtraEditors.CheckedComboBoxEdit))
                    {
                        DevExpress.XtraEditors.CheckedComboBoxEdit chk_Temp = (DevExpress.XtraEditors.CheckedComboBoxEdit)item;
                        // Both the property and SetEditValue are cleared, the same pair
                        // Requete_Afficher sets when it loads a value.
                        chk_Temp.EditValue = null;
                        chk_Temp.SetEditValue(null);
                    }
                    else if (item.GetType() == typeof (DevExpress.XtraEditors.CheckEdit))
                    {
                        DevExpress.XtraEditors.CheckEdit chk_Temp = (DevExpress.XtraEditors.CheckEdit)item;

                        // Archiver and AlerteAnniversaire start unchecked and every other check
                        // box starts checked. A new record is therefore saved with Archiver = 'N',
                        // which keeps it in the default list, while txt_AlerteRDV defaults to 'O'.
                        if (chk_Temp.Name.Substring(4) == "Archiver" ||
                            chk_Temp.Name.Substring(4) == "AlerteAnniversaire")
                        {
                            chk_Temp.Checked = false;
                        }
                        else
                        {
                            chk_Temp.Checked = true;
                        }
                    }
                    else if (item.GetType() == typeof (DevExpress.XtraEditors.DateEdit))
                    {
                        DevExpress.XtraEditors.DateEdit dat_Temp = (DevExpress.XtraEditors.DateEdit)item;
                        // An empty date text is what Requete_Update and Requete_Insert both store
                        // as NULL.
                        dat_Temp.Text = "";
                    }

                    // This runs once per control, so the last pass sets the final state, after the
                    // whole panel has been cleared. An empty or "0" file number makes the number
                    // button visible.
                    if (NumDossier_IsNumeric && NumDossier_IsAutomatique)
                    {
                        btn_Num_Dossier.Visible = txt_NumDossier_Pat.Text.Trim() != "" && txt_NumDossier_Pat.Text.Trim() != "0" ? false : true;
                    }
                }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PC_Message, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // Resets the cursor on every exit path, including after an error.
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion Requete_Effacer

        /// <summary>
        /// Creation de la requete de recherche dans la base de donnees
        /// </summary>
        /// <returns>Chaine</returns>
        #region Requete_Rechercher

        private string Requete_Rechercher()
        {
            // s collects one condition per filled editor, each ending in " AND "; SqlS wraps them
            // in a fixed three-column query.
            string  s, SqlS;

            try
            {
                s = "";
                Cursor.Current = Cursors.WaitCursor;

                foreach (Control item in PC_Contacts.Controls)
                {
                    if (item.GetType() == typeof (DevExpress.XtraEditors.TextEdit))
                    {
                        DevExpress.XtraEditors.TextEdit txt_Temp = (DevExpress.XtraEditors.TextEdit)item;
                        // Text boxes match with LIKE, and * in the input becomes the SQL wildcard
                        // %, so DUP* in txt_Nom_Pat gives Nom_Pat LIKE 'DUP%'. Without *, the LIKE
                        // acts as an exact match. Doubling quotes turns O'Neil into O''Neil inside
                        // the literal.
                        if (txt_Temp.Text.Trim() != "")
                            s = s + txt_Temp.Name.Substring(4) + " LIKE '" + txt_Temp.Text.Replace("'", "''").Replace("*", "%") + "' AND ";
                    }
                    else if (item.GetType() == typeof (DevExpress.XtraEditors.MemoEdit))
                    {
                        DevExpress.XtraEditors.MemoEdit txt_Temp = (DevExpress.XtraEditors.MemoEdit)item;
                        // Memo fields are compared with = and no wildcard, so the whole text must
                        // match exactly.
                        if (txt_Temp.Text.Trim() != "")
                            s = s + txt_Temp.Name.Substring(4) + "='" + txt_Temp.Text.Replace("'", "''") + "' AND ";
                    }
                    else if (item.GetType() == typeof (DevExpress.XtraEditors.LookUpEdit))
                    {
                        DevExpress.XtraEditors.LookUpEdit cbo_Temp = (DevExpress.XtraEditors.LookUpEdit)item;
                        if (cbo_Temp.EditValue != null)
                        {
                            string c = cbo_Temp.EditValue.ToString();
                            // Lists tagged "T" have text keys and are quoted; other lists are
                            // compared as bare numbers, for example Code_Dentiste=3. A lookup with
                            // no Tag throws here.
                            if (cbo_Temp.Tag.ToString() == "T")
                                s = s + cbo_Temp.Name.Substring(4) + "='" + c + "' AND ";
                            else
                                s = s + cbo_Temp.Name.Substring(4) + "=" + c + " AND ";
                        }
                    }
                    else if (item.GetType() == typeof (DevExpress.XtraEditors.CheckedComboBoxEdit))
                    {
                        DevExpress.XtraEditors.CheckedComboBoxEdit chk_Temp = (DevExpress.XtraEditors.CheckedComboBoxEdit)item;
                        // Convert.ToString turns a null EditValue into an empty string, so a list
                        // with nothing checked adds no condition. The checked text is matched with
                        // LIKE as it stands, without the * translation.
                        string c = Convert.ToString(chk_Temp.EditValue).Trim();
                        if (c != "") s = s + chk_Temp.Name.Substring(4) + " LIKE '" + c.Replace("'", "''") + "' AND ";
                    }

                    else if (item.GetType() == typeof (DevExpress.XtraEditors.CheckEdit))
                    {
                        DevExpress.XtraEditors.CheckEdit chk_Temp = (DevExpress.XtraEditors.CheckEdit)item;
                        // Check boxes always add a condition, 'O' when checked and 'N' when not,
                        // so every search is limited by the current state of each check box,
                        // Archiver included.
                        string c = chk_Temp.Checked == true ? "O" : "N";
                        s = s + chk_Temp.Name.Substring(4) + "='" + c + "' AND ";

                    }
                    else if (item.GetType() == typeof (DevExpress.XtraEditors.DateEdit))
                    {
                        DevExpress.XtraEditors.DateEdit dat_Temp = (DevExpress.XtraEditors.DateEdit)item;
                        // Dates match on the editor's display text, which Requete_Afficher writes
                        // as day/month/year.
                        if (dat_Temp.Text != "")
                            s = s + dat_Temp.Name.Substring(4) + " LIKE '" + dat_Temp.Text.Replace("'", "''") + "' AND ";
                    }
                }
                // Drops the last " AND ", which is five characters: "Nom_Pat LIKE 'DUP%' AND "
                // becomes "Nom_Pat LIKE 'DUP%'". With no condition at all, s is empty, Substring
                // throws, and the catch below runs.
                s = s.Substring(0, s.Length - 5);

                //----- Creation de la requete SQL --------------------------------------
                SqlS = "SELECT " +
                       "Code_Pat, " +
                       "Nom_Pat AS Nom, " +
                       "Prenom_Pat AS Prénom " +
                       "FROM " +
                       "Patients " +
                       "WHERE " +
                       "Code_Pat <= 100 AND " + s +
                       " ORDER BY Nom_Pat";
                // The query keeps Code_Pat <= 100 and the columns Code_Pat, Nom and Prénom that
                // the grid setup in Charger_Liste_Patients needs, sorted by last name.
                return SqlS;
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PC_Message, Ex.Message, OKPanelImage.Error);
                // On failure, the error is shown and its text is returned in place of a query.
                return Ex.Message;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion Requete_Rechercher

        /// <summary>
        /// Creation de la requete de mise a jour de la base de donnees
        /// </summary>
        /// <returns>Chaine</returns>
        #region Requete_Update

        private string Requete_Update(int CodePat)
        {
            // f builds the SET list as column=value pairs, each followed by a comma; n holds the
            // cleaned name being written.
            string f, n;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                f = "";
                n = "";

                //----- Genere les requetes pour chaque champs  -------------------
                foreach (Control item in PC_Contacts.Controls)
                {
                    if (item.GetType() == typeof (DevExpress.XtraEditors.TextEdit))
                    {
                        string d;
                        DevExpress.XtraEditors.TextEdit txt_Temp = (DevExpress.XtraEditors.TextEdit)item;

                        // Contains is case-sensitive, so Prenom_Pat does not pass this Nom_Pat
                        // test and reaches its own branch below. With IsNomMaj set, dupont is
                        // stored as DUPONT.
                        if (txt_Temp.Name.Substring(4).Contains("Nom_Pat"))
                        {
                            n = IsNomMaj == true ? txt_Temp.Text.Replace("'", "''").Trim().ToUpper() : txt_Temp.Text.Replace("'", "''").Trim();
                            f = f + txt_Temp.Name.Substring(4) + "='" + n + "',";
                        }
                        else if (txt_Temp.Name.Substring(4).Contains("Prenom_Pat"))
                        {
                            n = IsPrenomMaj == true ? txt_Temp.Text.Replace("'", "''").Trim().ToUpper() : txt_Temp.Text.Replace("'", "''").Trim();
                            f = f + txt_Temp.Name.Substring(4) + "='" + n + "',";
                        }
                        else if (txt_Temp.Name.Contains("TelGSM_Pat"))
                        {
                            // Spaces are removed from the mobile number, so 06 12 34 56 78 is
                            // stored as 0612345678.
                            f = f + txt_Temp.Name.Substring(4) + "='" + txt_Temp.Text.Replace(" ", "").Replace("'", "''").Trim() + "',";
                        }
                        else if (txt_Temp.Tag.ToString() == "N")
                        {
                            // Columns tagged "N" are written unquoted through Valeur_Numerique, so
                            // an empty box stores 0. Unparsable text throws and aborts the whole
                            // update before any SQL runs.
                            d = Valeur_Numerique(txt_Temp.Text.ToString());
                            f = f + txt_Temp.Name.Substring(4) + "=" + d + ",";
                        }
                        else
                        {
                            f = f + txt_Temp.Name.Substring(4) + "='" + txt_Temp.Text.Replace("'", "''").Trim() + "',";
                        }
                    }
                    else if (item.GetType() == typeof (DevExpress.XtraEditors.MemoEdit))
                    {
                        DevExpress.XtraEditors.MemoEdit txt_Temp = (DevExpress.XtraEditors.MemoEdit)item;

                        f = f + txt_Temp.Name.Substring(4) + "='" + txt_Temp.Text.Replace("'", "''").Trim() + "',";
                    }
                    else if (item.GetType() == typeof (DevExpress.XtraEditors.LookUpEdit))
                    {
                        string c;
                        DevExpress.XtraEditors.LookUpEdit cbo_Temp = (DevExpress.XtraEditors.LookUpEdit)item;

                        // A null selection becomes -1. Text-keyed lists (Tag "T") turn that into
                        // NULL, while numeric lists store -1 itself.
                        c = cbo_Temp.EditValue == null ? "-1" : cbo_Temp.EditValue.ToString();

                        if (cbo_Temp.Tag.ToString() == "T")
                        {
                            c = c == "-1" ? "NULL" : "'" + c + "'";
                            f = f + cbo_Temp.Name.Substring(4) + "=" + c + ",";
                        }
                        else
                        {
                            f = f + cbo_Temp.Name.Substring(4) + "=" + c + ",";
                        }
                    }
                    else if (item.GetType() == typeof (DevExpress.XtraEditors.CheckedComboBoxEdit))
                    {
                        string c;
                        DevExpress.XtraEditors.CheckedComboBoxEdit chk_Temp = (DevExpress.XtraEditors.CheckedComboBoxEdit)item;

                        // A null EditValue becomes an empty string, so a list with nothing checked
                        // is stored as ''.
                        c = Convert.ToString(chk_Temp.EditValue);
                        f = f + chk_Temp.Name.Substring(4) + "='" + c.Replace("'", "''") + "',";
                    }
                    else if (item.GetType() == typeof (DevExpress.XtraEditors.CheckEdit))
                    {
                        string c;
                        DevExpress.XtraEditors.CheckEdit chk_Temp = (DevExpress.XtraEditors.CheckEdit)item;
                        // Check boxes store 'O' or 'N', the values Requete_Afficher reads back.
                        c = chk_Temp.Checked == true ? "O" : "N";
                        f = f + chk_Temp.Name.Substring(4) + "='" + c + "',";

                    }
                    else if (item.GetType() == typeof (DevExpress.XtraEditors.DateEdit))
                    {
                        DevExpress.XtraEditors.DateEdit dat_Temp = (DevExpress.XtraEditors.DateEdit)item;
                        if (dat_Temp.Text != "")
                        {
                            // The date text is parsed with the current culture and rewritten as
                            // day/month/year, for example 05/03/2012; an empty editor stores NULL
                            // instead.
                            f = f + dat_Temp.Name.Substring(4) + "='" + System.Convert.ToDateTime(dat_Temp.Text).ToString("dd/MM/yyyy") + "',";
                        }
                        else
                        {
                            f = f + dat_Temp.Name.Substring(4) + "= NULL,";
                        }
                    }
                }
                // Removes the final comma from the SET list.
                f = f.Substring(0, f.Length - 1);

                // The row is chosen by the CodePat argument, which Cmd_Enregistrer_Click passes as
                // Code_Patient. MAJDonnees returns "" on success or else the error text.
                Message_Erreur = MSAccess.MAJDonnees("UPDATE Patients SET " + f + " WHERE Code_Pat = " + CodePat, CommandType.Text);
                if (Message_Erreur == "")
                {
                    //----- Recuperer les details ---------------------------------------------------
                    string NomPat = txt_Nom_Pat.Text.ToString();
                    string PrenomPat = txt_Prenom_Pat.Text.ToString();

                    //creer le dossier Photo
                    if (Create_Dir_Photo_Auto && Url_Dossier_Photo != "")
                    {
                        // Folders are created only when the option is on and a base path is set.
                        // Create_Dir_Auto receives the base path, a subfolder name, the patient
                        // code and the names just saved.
                        MSOutils.Create_Dir_Auto(Url_Dossier_Photo, "Dossier_Photos", CodePat.ToString(), NomPat, PrenomPat);                       
                    }
                    //creer le dossier Radios
                    if (Create_Dir_Radio_Auto && Url_Dossier_Radio != "")
                    {
                        MSOutils.Create_Dir_Auto(Url_Dossier_Radio, "Dossier_Radios", CodePat.ToString(), NomPat, PrenomPat);   
                    }

                    // An empty return is how Cmd_Enregistrer_Click knows the save worked.
                    return "";
                }
                else
                    return Message_Erreur;
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PC_Message, Ex.Message, OKPanelImage.Error);
                return Ex.Message;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion Requete_Update

        /// <summary>
        /// Converts box text into a number literal for SQL, and blank text gives "0". The invariant
        /// culture is tried first with only a sign and a dot allowed, so "-1.5" gives "-1.5". If
        /// that fails, the current culture is tried with its own separators, so "12,5" under a
        /// French culture gives "12.5". The output always uses a dot, and text that fits neither
        /// throws FormatException.
        /// </summary>
        private static string Valeur_Numerique(string texte)
        {
            string t = texte.Trim();
            if (t == "") return "0";

            decimal nombre;
            if (!decimal.TryParse(t, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out nombre) &&
                !decimal.TryParse(t, NumberStyles.Number, CultureInfo.CurrentCulture, out nombre))
            {
                throw new FormatException("Valeur numérique invalide : " + t);
            }
            return nombre.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Creation de la requete d'insertion dans la base de donnees
        /// </summary>
        /// <returns>Chaine</returns>
        #region Requete_Insert

        private string Requete_Insert()
        {
            // f lists the columns and v the values. Every branch below appends to both, so the two
            // lists keep the same order and length.
            string f, v, valeur;

            int numeroPat;

            try
            {
                f = "";
                v = "";
                valeur = "";
                numeroPat = 0;

                Cursor.Current = Cursors.WaitCursor;

                //----- Genere les requetes pour chaque champs  -------------------
                foreach (Control item in PC_Contacts.Controls)
                {
                    if (item.GetType() == typeof (DevExpress.XtraEditors.TextEdit))
                    {
                        string d;
                        DevExpress.XtraEditors.TextEdit txt_Temp = (DevExpress.XtraEditors.TextEdit)item;
                        f = f + txt_Temp.Name.Substring(4) + ",";

                        if (txt_Temp.Name.Substring(4).Contains("Nom_Pat"))
                        {
                            // Same upper-casing rule as Requete_Update: with IsNomMaj set, dupont
                            // is stored as DUPONT.
                            valeur = IsNomMaj == true ? txt_Temp.Text.Replace("'", "''").Trim().ToUpper() : txt_Temp.Text.Replace("'", "''").Trim();
                            v = v + "'" + valeur + "',";
                        }
                        else if (txt_Temp.Name.Substring(4).Contains("Prenom_Pat"))
                        {
                            valeur = IsPrenomMaj == true ? txt_Temp.Text.Replace("'", "''").Trim().ToUpper() : txt_Temp.Text.Replace("'", "''").Trim();
                            v = v + "'" + valeur + "',";
                        }
                        else if (txt_Temp.Name.Contains("TelGSM_Pat"))
                        {
                            v = v + "'" + txt_Temp.Text.Replace(" ", "").Replace("'", "''").Trim() + "',";
                        }
                        else if (txt_Temp.Tag.ToString() == "N")
                        {
                            // Same numeric rule as Requete_Update: an empty box stores 0, and bad
                            // text throws before the INSERT runs.
                            d = Valeur_Numerique(txt_Temp.Text.ToString());
                            v = v + d + ",";
                        }
                        else
                        {
                            v = v + "'" + txt_Temp.Text.Replace("'", "''").Trim() + "',";
                        }
                    }
                    else if (item.GetType() == typeof (DevExpress.XtraEditors.MemoEdit))
                    {
                        DevExpress.XtraEditors.MemoEdit txt_Temp = (DevExpress.XtraEditors.MemoEdit)item;
                        f = f + txt_Temp.Name.Substring(4) + ",";
                        v = v + "'" + txt_Temp.Text.Replace("'", "''").Trim() + "',";
                    }
                    else if (item.GetType() == typeof (DevExpress.XtraEditors.LookUpEdit))
                    {
                        string c;
                        DevExpress.XtraEditors.LookUpEdit cbo_Temp = (DevExpress.XtraEditors.LookUpEdit)item;
                        // A null selection becomes -1, and lists tagged "T" store it as NULL, as
                        // in Requete_Update.
                        c = cbo_Temp.EditValue == null ? "-1" : cbo_Temp.EditValue.ToString();
                        f = f + cbo_Temp.Name.Substring(4) + ",";
                        if (cbo_Temp.Tag.ToString() == "T")
                            v = v + (c == "-1" ? "NULL" : "'" + c + "'") + ",";
                        else
                            v = v + c + ",";
                    }
                    else if (item.GetType() == typeof (DevExpress.XtraEditors.CheckedComboBoxEdit))
                    {
                        DevExpress.XtraEditors.CheckedComboBoxEdit chk_Temp = (DevExpress.XtraEditors.CheckedComboBoxEdit)item;
                        f = f + chk_Temp.Name.Substring(4) + ",";
                        // The checked text is stored quoted even when empty, so nothing checked
                        // gives ''.
                        v = v + "'" + Convert.ToString(chk_Temp.EditValue).Replace("'", "''") + "',";
                    }
                    else if (item.GetType() == typeof (DevExpress.XtraEditors.CheckEdit))
                    {
                        string c;
                        DevExpress.XtraEditors.CheckEdit chk_Temp = (DevExpress.XtraEditors.CheckEdit)item;
                        c = chk_Temp.Checked == true ? "O" : "N";
                        f = f + chk_Temp.Name.Substring(4) + ",";
                        v = v + "'" + c + "',";
                    }
                    else if (item.GetType() == typeof (DevExpress.XtraEditors.DateEdit))
                    {
                        DevExpress.XtraEditors.DateEdit dat_Temp = (DevExpress.XtraEditors.DateEdit)item;
                        f = f + dat_Temp.Name.Substring(4) + ",";
                        // Dates are stored from the editor's display text as typed, not rewritten
                        // as in Requete_Update; an empty editor stores NULL.
                        if (dat_Temp.Text != "")
                            v = v + "'" + dat_Temp.Text.Replace("'", "''") + "',";
                        else
                            v = v + "NULL,";
                    }
                }
                // Both lists lose their trailing comma; if the panel held no matching editor they
                // are empty and Substring throws into the catch.
                f = f.Substring(0, f.Length - 1);
                v = v.Substring(0, v.Length - 1);

                // A single INSERT carries every panel field; MAJDonnees returns an empty string on
                // success.
                Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Patients ( " + f + " ) VALUES ( " + v + " )", CommandType.Text);
                if (Message_Erreur == "")     
                {
                    //----- Recuperer les details ---------------------------------------------------
                    var NomPat = txt_Nom_Pat.Text.ToString();
                    var PrenomPat = txt_Prenom_Pat.Text.ToString();
                    // Parsed with the current culture and written year-month-day, for example
                    // 2012-03-05; an empty birth date gives "".
                    var DatePat = txt_DateNaissance_Pat.Text.ToString() != "" ? Convert.ToDateTime(txt_DateNaissance_Pat.Text.ToString()).ToString("yyyy-MM-dd") : "";

                    //recuperer le dernier code ajouté
                    Message_Erreur = MSAccess.LireDonnees("SELECT MAX(Code_Pat) FROM Patients", CommandType.Text, ref numeroPat);
                    // The MAX(Code_Pat) just read is taken as the new patient's code for naming
                    // its folders. If that read fails, the inserted row stays and its error text
                    // is returned.
                    if (Message_Erreur == "")
                    {                       
                        //creer le dossier Photo
                        if (Create_Dir_Photo_Auto && Url_Dossier_Photo != "")
                        {
                            MSOutils.Create_Dir_Auto(Url_Dossier_Photo, "Dossier_Photos", numeroPat.ToString(), NomPat, PrenomPat);
                        }
                        //creer le dossier Radios
                        if (Create_Dir_Radio_Auto && Url_Dossier_Radio != "")
                        {
                            MSOutils.Create_Dir_Auto(Url_Dossier_Radio, "Dossier_Radios", numeroPat.ToString(), NomPat, PrenomPat);
                        }
                        return "";
                    }
                    return Message_Erreur;
                }
                else
                    return Message_Erreur;
            }
            catch (Exception Ex)
            {
                // The error is shown here and also returned, so Cmd_Enregistrer_Click shows it
                // again and stops before reloading the list.
                MSOutils.MessagePanelControl(PC_Message, Ex.Message, OKPanelImage.Error);
                return Ex.Message;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion Requete_Insert
    }
}
