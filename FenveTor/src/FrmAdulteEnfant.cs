/*
 * Keeps one Patients_Examen_ED row per patient and schema, with a boolean Dent_ column for each
 * number 11–48 and 51–85, and mirrors it in two places: this form's checkboxes and the labels and
 * pictures in the owning FrmSchema's PC_Schema1. The constructor cleans the two codes, shows the
 * help text, then loads the row into the checkboxes. Clicking a single box updates the matching
 * FrmSchema controls and writes one or two columns. Each numbered box above 50 is paired with the
 * box 40 lower. The Enfant and Adulte boxes switch the whole set at once. Allow_Patients_Examen is
 * shared by every writer and decides whether the row must be inserted before it is updated.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FenveTor
{
    public partial class FrmAdulteEnfant : Form
    {
        /// <summary>
        /// Data helper: LireDonnees and MAJDonnees return error text, and callers here treat an
        /// empty string as success.
        /// </summary>
        ClsAccess MSAccess = new ClsAccess();
        /// <summary>
        /// Display helper: writes messages with an icon into PC_Message and tests whether a caption
        /// is numeric.
        /// </summary>
        ClsOutils MSOutils = new ClsOutils();

        /// <summary>
        /// Result of the latest database call, overwritten by each one; it is only meaningful right
        /// after the call that set it.
        /// </summary>
        string Message_Erreur = "";
        /// <summary>
        /// Set once in the constructor through Code_Numerique, so it holds either digits or the
        /// word NULL; it is pasted directly into every WHERE clause and INSERT below.
        /// </summary>
        string Code_Patient = "";
        string Code_Schema = "";

        //Variables principales;
        FrmSchema FrmSchema;
        /// <summary>
        /// True once a Patients_Examen_ED row for this patient and schema is known to exist; when
        /// false, writers insert a fresh row before updating it.
        /// </summary>
        bool Allow_Patients_Examen;

        /// <summary>
        /// InitializeComponent must run first so that PC_Message and the checkboxes exist before
        /// Message_Help and Charger_Patients_Examen use them; the codes are cleaned before the load
        /// builds its query.
        /// </summary>
        public FrmAdulteEnfant(FrmSchema FrmSchema, string CodePatient, string CodeSchema, bool AllowPatientsExamen)
        {
            InitializeComponent();
            //Variables Principales;
            this.FrmSchema = FrmSchema;

            //Variables Secondaires
            Code_Patient = Code_Numerique(CodePatient);
            Code_Schema = Code_Numerique(CodeSchema);
            // This value only lasts if the read in Charger_Patients_Examen fails; on a successful
            // read that method overwrites it from the row count.
            Allow_Patients_Examen = AllowPatientsExamen;

            //Messages d'aide contextuelle;
            Message_Help();

            //Chargement des examens;
            Charger_Patients_Examen();


        }

        /// <summary>
        /// Code numérique utilisable dans les requêtes SQL;
        /// </summary>
        private static string Code_Numerique(string Code)
        {
            // Turns a code into text that can be spliced into SQL, for example "42" gives "42",
            // while "4x2", an empty string or null give NULL.
            long Valeur;
            // With NULL, a clause such as "Code_Schema = NULL" matches no row under standard SQL
            // comparison rules, so the load finds nothing.
            return long.TryParse(Code, out Valeur) ? Valeur.ToString() : "NULL";
        }

        //********************************** Evenement *************************************************//

        /// <summary>
        /// Message d'aide contextuelle
        /// </summary>
        private void Message_Help()
        {
            // Shows the fixed heading text in PC_Message with the help icon; any exception is
            // shown there instead.
            try
            {
                string Message;
                Message = "Schéma Adulte/Enfant";
                MSOutils.MessagePanelControl(PC_Message, Message, OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Chargement des examens stockés en base de données;
        /// </summary>
        internal void Charger_Patients_Examen()
        {
            // Reads the row for the current codes and copies each Dent_ column into the checkbox
            // with the same number; it is internal, so other forms can call it to reload.
            try
            {
                DataTable dt = new DataTable();
                short Num_Dent = 0;
                bool Val_Dent = false;

                // For example, schema 3 and patient 7 give "Select * FROM Patients_Examen_ED WHERE
                // Code_Schema = 3 AND Code_Patient = 7".
                string SQLString = "Select * FROM Patients_Examen_ED WHERE Code_Schema = "
                    + Code_Schema + " AND Code_Patient = " + Code_Patient;
                Message_Erreur = MSAccess.LireDonnees(SQLString, CommandType.Text, ref dt);

                // A read error leaves both the checkboxes and Allow_Patients_Examen untouched.
                if (Message_Erreur != "")
                {
                    //Message d'Erreur
                    MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                }
                else
                {
                    // Reset before the count check so that an empty result marks the row as
                    // missing, and the first write then inserts it.
                    Allow_Patients_Examen = false;
                    // With no row, the checkboxes keep their designer states: 11–48 checked and
                    // 51–85 unchecked. This matches the default row that Insert_New_Examen
                    // creates.
                    if (dt.Rows.Count > 0)
                    {
                        Allow_Patients_Examen = true;
                        // Only the direct children of PC_Adulte_2 are scanned; that is where all
                        // the numbered boxes and both "all" boxes sit.
                        foreach (Control Ctrl in PC_Adulte_2.Controls)
                        {
                            // An exact type comparison, so a control derived from CheckEdit would
                            // be skipped.
                            if (Ctrl.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
                            {
                                var CheckEdit = new DevExpress.XtraEditors.CheckEdit();
                                CheckEdit = (DevExpress.XtraEditors.CheckEdit)Ctrl;
                                // CheckAll_Adulte and CheckAll_Enfant do not contain "Check_", so
                                // only the numbered boxes reach the parse below.
                                if (CheckEdit.Name.Contains("Check_"))
                                {
                                    // The number follows the six-character prefix, for example
                                    // "Check_65" gives 65, which selects the column Dent_65.
                                    Num_Dent = Convert.ToInt16(CheckEdit.Name.Substring(6));
                                    // Only the first row is used; a DBNull value makes
                                    // Convert.ToBoolean throw, and the catch below then shows the
                                    // message.
                                    Val_Dent = Convert.ToBoolean(dt.Rows[0]["Dent_" + Num_Dent.ToString()]);
                                    CheckEdit.Checked = Val_Dent;

                                }
                            }
                        }
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any failure during the load, including a bad column name or a null value, ends
                // up as an error message in PC_Message.
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Bouton fermer cette fenetre;
        /// </summary>
        private void btn_Fermer_Click(object sender, EventArgs e)
        {
            // Closes only this form; FrmSchema keeps whatever state the clicks left it in.
            Close();
        }

        /// <summary>
        /// Choix d'une dent dans le schéma dentaire;
        /// </summary>
        private void Check_Dent_Click(object sender, EventArgs e)
        {
            // Handles a click on one numbered box: it updates the FrmSchema label and picture for
            // that position and stores the new value, plus the paired number when there is one.
            try
            {
                // The wait cursor is restored in the finally block, even when an exception is
                // caught.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                //On commence par effacer le num de la dent;
                FrmSchema.txt_Num_Dent.Text = "";

                // Every numbered box is wired to this handler, so sender is always one of them,
                // and its caption gives the number.
                var CheckEdit = (DevExpress.XtraEditors.CheckEdit)sender;

                //Numéro de la dent choisie;
                short Val_1 = Convert.ToInt16(CheckEdit.Text);
                // Val_2 will hold the paired number: 40 above a number under 50, or 40 below a
                // number over 50.
                short Val_2 = 0;

                // The FrmSchema controls are named after positions 11–48 only, so numbers over 50
                // are mapped down before their names are compared.
                foreach (Control Ctrl in FrmSchema.PC_Schema1.Controls)
                {
                    if (Ctrl.GetType() == typeof(DevExpress.XtraEditors.LabelControl))
                    {
                        var TxtControl = new DevExpress.XtraEditors.LabelControl(); ;
                        TxtControl = (DevExpress.XtraEditors.LabelControl)Ctrl;
                        // Mapping example: 65 becomes 25, so label Num_25 is used, while 14 stays
                        // 14.
                        if (TxtControl.Name == "Num_" + (Val_1 > 50 ? Val_1 - 40 : Val_1))
                        {
                            // Checked is read as the state before this click: false leads to
                            // showing and storing true, and true leads to hiding and storing
                            // false.
                            if (CheckEdit.Checked == false)
                            {
                                TxtControl.Visible = true;
                                TxtControl.Text = Val_1.ToString();
                            }
                            else
                            {
                                TxtControl.Visible = false;
                            }
                        }
                    }
                    if (Ctrl.GetType() == typeof(DevExpress.XtraEditors.PictureEdit))
                    {
                        var TxtControl = new DevExpress.XtraEditors.PictureEdit(); ;
                        TxtControl = (DevExpress.XtraEditors.PictureEdit)Ctrl;
                        // The same mapping selects the picture, for example Dent_25 for both 25
                        // and 65.
                        if (TxtControl.Name == "Dent_" + (Val_1 > 50 ? Val_1 - 40 : Val_1))
                        {
                            if (CheckEdit.Checked == false)
                            {
                                TxtControl.Visible = true;
                                // The resource name uses the unmapped number, so clicking 65 loads
                                // resource Dent_65 into picture control Dent_25.
                                TxtControl.Image = (System.Drawing.Image)FenveTor.Properties.Resources.ResourceManager.GetObject("Dent_" + Val_1);
                                if (Val_1 < 50)
                                {
                                    // Numbers under 50 store the number itself in Tag, while
                                    // numbers over 50 store it as a string.
                                    TxtControl.Tag = Val_1;
                                    Val_2 = Convert.ToInt16(Val_1 + 40);
                                    // Numbers 16–18, 26–28, 36–38 and 46–48 have no partner, since
                                    // adding 40 gives 56–58 and so on, which have no Dent_ column,
                                    // so only one column is written.
                                    if ((Val_1 >= 16 && Val_1 <= 18) || (Val_1 >= 26 && Val_1 <= 28) || (Val_1 >= 36 && Val_1 <= 38) || (Val_1 >= 46 && Val_1 <= 48))
                                    {
                                        Update_Examen_2(Val_1.ToString(), true);
                                    }
                                    else
                                    {
                                        // Example: 14 writes Dent_14 = True and Dent_54 = False in
                                        // one UPDATE.
                                        Update_Examen_1(Val_1.ToString(), true, (Val_1 + 40).ToString(), false);
                                    }
                                }
                                else
                                {
                                    TxtControl.Tag = Val_1.ToString();
                                    Val_2 = Convert.ToInt16(Val_1 - 40);
                                    // Example: 75 writes Dent_75 = True and Dent_35 = False.
                                    Update_Examen_1(Val_1.ToString(), true, (Val_1 - 40).ToString(), false);
                                }

                                //Décocher la dent correspondante;
                                if ((Val_1 >= 11 && Val_1 <= 15) || (Val_1 >= 21 && Val_1 <= 25) || (Val_1 >= 31 && Val_1 <= 35) || (Val_1 >= 41 && Val_1 <= 45) || Val_1 > 50)
                                {
                                    foreach (Control Ctrl2 in PC_Adulte_2.Controls)
                                    {
                                        if (Ctrl2.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
                                        {
                                            var TxtControl2 = new DevExpress.XtraEditors.CheckEdit(); ;
                                            TxtControl2 = (DevExpress.XtraEditors.CheckEdit)Ctrl2;
                                            if (TxtControl2.Name == "Check_" + Val_2)
                                            {
                                                TxtControl2.Checked = false;
                                                // Names are unique, so the search stops at the first
                                                // match.
                                                break;
                                            }
                                        }
                                    }
                                }


                            }
                            else
                            {
                                // Unchecking clears the Tag and hides the picture. The code above
                                // has already hidden the label if it was reached first in the
                                // scan.
                                TxtControl.Tag = "";
                                TxtControl.Visible = false;
                                if (Val_1 < 50)
                                {
                                    if ((Val_1 >= 16 && Val_1 <= 18) || (Val_1 >= 26 && Val_1 <= 28) || (Val_1 >= 36 && Val_1 <= 38) || (Val_1 >= 46 && Val_1 <= 48))
                                    {
                                        Update_Examen_2(Val_1.ToString(), false);
                                    }
                                    else
                                    {
                                        // Both the clicked number and its partner are stored as
                                        // false, for example 14 writes Dent_14 = False and Dent_54
                                        // = False.
                                        Update_Examen_1(Val_1.ToString(), false, (Val_1 + 40).ToString(), false);
                                    }
                                }
                                else
                                {
                                    Update_Examen_1(Val_1.ToString(), false, (Val_1 - 40).ToString(), false);
                                }
                                // Leaves the PC_Schema1 scan once the picture has been handled in
                                // this unchecking branch.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the cast, from Convert.ToInt16 on the caption, or from the database
                // helpers are shown in PC_Message.
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Faire une sélection des dents pour un enfant
        /// </summary>
        private void Check_Enfant_Click(object sender, EventArgs e)
        {
            // Switches the whole set to numbers over 50 on the form, on FrmSchema and in the row,
            // with a single INSERT or UPDATE.
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // Read as the state before the click: the work only runs when the box is being
                // turned on, and clicking it off changes nothing here.
                if (CheckAll_Enfant.Checked == false)
                {
                    //Cocher les dents de l'enfant et décocher celles de l'adulte;
                    foreach (Control Ctrl in PC_Adulte_2.Controls)
                    {
                        if (Ctrl.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
                        {
                            var TxtControl = new DevExpress.XtraEditors.CheckEdit(); ;
                            TxtControl = (DevExpress.XtraEditors.CheckEdit)Ctrl;
                            // Non-numeric captions ("Enfant", "Adulte") are skipped, so the two
                            // "all" boxes are not touched by this loop.
                            if (MSOutils.IsNumeric(TxtControl.Text))
                            {
                                short Val = Convert.ToInt16(TxtControl.Text);
                                // Numbers over 50 are checked and all others unchecked, which
                                // leaves no position with both numbers checked.
                                if (Val > 50)
                                {
                                    TxtControl.Checked = true;
                                }
                                else
                                {
                                    TxtControl.Checked = false;
                                }
                            }
                        }
                    }
                    //Mettre à jour le schéma dentaire;
                    foreach (Control Ctrl in FrmSchema.PC_Schema1.Controls)
                    {
                        if (Ctrl.GetType() == typeof(DevExpress.XtraEditors.LabelControl))
                        {
                            var TxtControl = new DevExpress.XtraEditors.LabelControl(); ;
                            TxtControl = (DevExpress.XtraEditors.LabelControl)Ctrl;
                            // The loop covers 11–48 to find the position of this label; values
                            // such as 19 or 20 simply match no control name.
                            for (int i = 11; i <= 48; i++)
                            {
                                if (TxtControl.Name == "Num_" + i)
                                {
                                    // Positions 16–18, 26–28, 36–38 and 46–48 have no number over
                                    // 50, so their controls are hidden.
                                    if ((i >= 16 && i <= 18) || (i >= 26 && i <= 28) || (i >= 36 && i <= 38) || (i >= 46 && i <= 48))
                                    {
                                        TxtControl.Visible = false;
                                        break;
                                    }
                                    else
                                    {
                                        TxtControl.Visible = true;
                                        // Example: label Num_14 now shows "54".
                                        TxtControl.Text = (i + 40).ToString();
                                        break;
                                    }
                                }
                            }
                        }
                        else if (Ctrl.GetType() == typeof(DevExpress.XtraEditors.PictureEdit))
                        {
                            var TxtControl = new DevExpress.XtraEditors.PictureEdit(); ;
                            TxtControl = (DevExpress.XtraEditors.PictureEdit)Ctrl;
                            for (int i = 11; i <= 48; i++)
                            {
                                if (TxtControl.Name == "Dent_" + i)
                                {
                                    if ((i >= 16 && i <= 18) || (i >= 26 && i <= 28) || (i >= 36 && i <= 38) || (i >= 46 && i <= 48))
                                    {
                                        TxtControl.Visible = false;
                                        break;
                                    }
                                    else
                                    {
                                        TxtControl.Visible = true;
                                        // Example: picture Dent_14 receives resource Dent_54, and
                                        // its Tag becomes "54".
                                        TxtControl.Image = (System.Drawing.Image)FenveTor.Properties.Resources.ResourceManager.GetObject("Dent_" + (i + 40));
                                        TxtControl.Tag = (i + 40).ToString();
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    //Si le code_patient n'existe pas dans la table Patient_Examen_ED, on l'ajoute;
                    if (Allow_Patients_Examen == false)
                    {
                        //On ajoute le Code_patient dans la base de données;
                        Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Patients_Examen_ED (Code_Patient, Code_Schema, Dent_18, Dent_17, Dent_16, Dent_15, Dent_14, Dent_13, Dent_12, Dent_11, Dent_21, Dent_22, Dent_23, Dent_24, Dent_25, Dent_26, Dent_27, Dent_28, Dent_31, Dent_32, Dent_33, Dent_34, Dent_35, Dent_36, Dent_37, Dent_38, Dent_41, Dent_42, Dent_43, Dent_44, Dent_45, Dent_46, Dent_47, Dent_48, Dent_51, Dent_52, Dent_53, Dent_54, Dent_55, Dent_61, Dent_62, Dent_63, Dent_64, Dent_65, Dent_71, Dent_72, Dent_73, Dent_74, Dent_75, Dent_81, Dent_82, Dent_83, Dent_84, Dent_85) VALUES ("
                        + Code_Patient + " , " + Code_Schema + " , False, False, False,False, False, False,False, False, False, False, False,False, False, False,False, False, False, False, False,False, False, False,False, False, False, False, False,False, False, False,False, False, True, True, True, True, True, True, True, True, True, True,True, True, True, True, True,True, True, True, True, True)", CommandType.Text);
                    }
                    else
                    {
                        //On l'update en base de données;
                        Message_Erreur = MSAccess.MAJDonnees("UPDATE Patients_Examen_ED SET Dent_18 = False, Dent_17 = False, Dent_16 = False, Dent_15 = False, Dent_14 = False, Dent_13 = False, Dent_12 = False, Dent_11 = False, Dent_21 = False, Dent_22 = False, Dent_23 = False, Dent_24 = False, Dent_25 = False, Dent_26 = False, Dent_27 = False, Dent_28 = False, Dent_31 = False, Dent_32 = False, Dent_33 = False, Dent_34 = False, Dent_35 = False, Dent_36 = False, Dent_37 = False, Dent_38 = False, Dent_41 = False, Dent_42 = False, Dent_43 = False, Dent_44 = False, Dent_45 = False, Dent_46 = False, Dent_47 = False, Dent_48 = False, Dent_51 = True, Dent_52 = True, Dent_53 = True, Dent_54 = True, Dent_55 = True, Dent_61 = True, Dent_62 = True, Dent_63 = True, Dent_64 = True, Dent_65 = True, Dent_71 = True, Dent_72 = True, Dent_73 = True, Dent_74 = True, Dent_75 = True, Dent_81 = True, Dent_82 = True, Dent_83 = True, Dent_84 = True, Dent_85 = True WHERE Code_Schema = " + Code_Schema + " AND  Code_Patient = " + Code_Patient, CommandType.Text);
                    }

                    // On success the two "all" boxes are kept exclusive, and the row is marked as
                    // existing so later single clicks update it instead of inserting.
                    if (Message_Erreur == "")
                    {
                        // Setting Checked in code does not go through Check_Adulte_Click, which is
                        // wired to Click, so no second write happens.
                        CheckAll_Adulte.Checked = false;
                        Allow_Patients_Examen = true;
                    }
                    else
                    {
                        //Message d'Erreur
                        MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                    }

                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Faire une sélection des dents pour une adulte
        /// </summary>
        private void Check_Adulte_Click(object sender, EventArgs e)
        {
            // Mirror of Check_Enfant_Click: it switches everything to numbers 11–48 and writes
            // 11–48 as True and 51–85 as False.
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // As with the Enfant box, only the click that turns this box on does any work.
                if (CheckAll_Adulte.Checked == false)
                {
                    //Décocher le controle enfant;
                    foreach (Control Ctrl in PC_Adulte_2.Controls)
                    {
                        if (Ctrl.GetType() == typeof(DevExpress.XtraEditors.CheckEdit))
                        {
                            var TxtControl = new DevExpress.XtraEditors.CheckEdit(); ;
                            TxtControl = (DevExpress.XtraEditors.CheckEdit)Ctrl;
                            if (MSOutils.IsNumeric(TxtControl.Text))
                            {
                                short Val = Convert.ToInt16(TxtControl.Text);
                                // Numbers under 50 are checked and numbers over 50 unchecked.
                                if (Val < 50)
                                {
                                    TxtControl.Checked = true;
                                }
                                else
                                {
                                    TxtControl.Checked = false;
                                }
                            }
                        }
                    }
                    //Mettre à jour le schéma dentaire;
                    foreach (Control Ctrl in FrmSchema.PC_Schema1.Controls)
                    {
                        if (Ctrl.GetType() == typeof(DevExpress.XtraEditors.LabelControl))
                        {
                            var TxtControl = new DevExpress.XtraEditors.LabelControl(); ;
                            TxtControl = (DevExpress.XtraEditors.LabelControl)Ctrl;
                            for (int i = 11; i <= 48; i++)
                            {
                                if (TxtControl.Name == "Num_" + i)
                                {
                                    // Every position label is shown with its own number, including
                                    // the 16–18 style positions that the Enfant click hides.
                                    TxtControl.Visible = true;
                                    TxtControl.Text = i.ToString();
                                    break;
                                }
                            }
                        }
                        else if (Ctrl.GetType() == typeof(DevExpress.XtraEditors.PictureEdit))
                        {
                            var TxtControl = new DevExpress.XtraEditors.PictureEdit(); ;
                            TxtControl = (DevExpress.XtraEditors.PictureEdit)Ctrl;
                            for (int i = 11; i <= 48; i++)
                            {
                                if (TxtControl.Name == "Dent_" + i)
                                {
                                    // Each picture gets the resource matching its own name, for
                                    // example Dent_14 loads Dent_14, and Tag holds the same number
                                    // as text.
                                    TxtControl.Image = (System.Drawing.Image)FenveTor.Properties.Resources.ResourceManager.GetObject("Dent_" + i);
                                    TxtControl.Tag = i.ToString();
                                    TxtControl.Visible = true;
                                    break;
                                }
                            }
                        }
                    }

                    //Si le code_patient n'existe pas dans la table Patient_Examen_ED, on l'ajoute;
                    if (Allow_Patients_Examen == false)
                    {
                        //On ajoute le Code_patient dans la base de données;
                        Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Patients_Examen_ED (Code_Patient, Code_Schema, Dent_18, Dent_17, Dent_16, Dent_15, Dent_14, Dent_13, Dent_12, Dent_11, Dent_21, Dent_22, Dent_23, Dent_24, Dent_25, Dent_26, Dent_27, Dent_28, Dent_31, Dent_32, Dent_33, Dent_34, Dent_35, Dent_36, Dent_37, Dent_38, Dent_41, Dent_42, Dent_43, Dent_44, Dent_45, Dent_46, Dent_47, Dent_48, Dent_51, Dent_52, Dent_53, Dent_54, Dent_55, Dent_61, Dent_62, Dent_63, Dent_64, Dent_65, Dent_71, Dent_72, Dent_73, Dent_74, Dent_75, Dent_81, Dent_82, Dent_83, Dent_84, Dent_85) VALUES ("
                        + Code_Patient + " , " + Code_Schema + " , True, True, True,True, True, True,True, True, True, True, True,True, True, True,True, True, True, True, True,True, True, True,True, True, True, True, True,True, True, True,True, True, False, False, False, False, False, False, False, False, False, False,False, False, False, False, False,False, False, False, False, False)", CommandType.Text);
                    }
                    else
                    {
                        //On l'update en base de données;
                        Message_Erreur = MSAccess.MAJDonnees("UPDATE Patients_Examen_ED SET Dent_18 = True, Dent_17 = True, Dent_16 = True, Dent_15 = True, Dent_14 = True, Dent_13 = True, Dent_12 = True, Dent_11 = True, Dent_21 = True, Dent_22 = True, Dent_23 = True, Dent_24 = True, Dent_25 = True, Dent_26 = True, Dent_27 = True, Dent_28 = True, Dent_31 = True, Dent_32 = True, Dent_33 = True, Dent_34 = True, Dent_35 = True, Dent_36 = True, Dent_37 = True, Dent_38 = True, Dent_41 = True, Dent_42 = True, Dent_43 = True, Dent_44 = True, Dent_45 = True, Dent_46 = True, Dent_47 = True, Dent_48 = True, Dent_51 = False, Dent_52 = False, Dent_53 = False, Dent_54 = False, Dent_55 = False, Dent_61 = False, Dent_62 = False, Dent_63 = False, Dent_64 = False, Dent_65 = False, Dent_71 = False, Dent_72 = False, Dent_73 = False, Dent_74 = False, Dent_75 = False, Dent_81 = False, Dent_82 = False, Dent_83 = False, Dent_84 = False, Dent_85 = False WHERE Code_Schema = " + Code_Schema + " AND Code_Patient = " + Code_Patient, CommandType.Text);
                    }

                    // After a successful write, the Enfant box is cleared and the row is known to
                    // exist.
                    if (Message_Erreur == "")
                    {
                        CheckAll_Enfant.Checked = false;
                        Allow_Patients_Examen = true;
                    }
                    else
                    {
                        //Message d'Erreur
                        MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Mise à jour de l'examen pour deux éléments;
        /// </summary>
        /// <param name="Num_Dent_1"></param>
        /// <param name="Val_Dent_1"></param>
        /// <param name="Num_Dent_2"></param>
        /// <param name="Val_Dent_2"></param>
        private void Update_Examen_1(string Num_Dent_1, bool Val_Dent_1, string Num_Dent_2, bool Val_Dent_2)
        {
            // Writes two columns in one UPDATE. When no row is known to exist, it first inserts
            // the default row, so the UPDATE has something to change.
            try
            {
                if (Allow_Patients_Examen == false)
                {
                    // If this insert fails, the UPDATE below still runs, and its result replaces
                    // the insert's error text in Message_Erreur.
                    Insert_New_Examen();
                }
                // A bool concatenates as True or False, for example "UPDATE Patients_Examen_ED SET
                // Dent_14 = True , Dent_54 = False  WHERE Code_Schema = 3 AND Code_Patient = 7".
                Message_Erreur = MSAccess.MAJDonnees("UPDATE Patients_Examen_ED SET Dent_" + Num_Dent_1 + " = "
                + Val_Dent_1 + " , Dent_" + Num_Dent_2 + " = " + Val_Dent_2 + "  WHERE Code_Schema = " + Code_Schema
                + " AND Code_Patient = " + Code_Patient, CommandType.Text);
                // Only the outcome of the UPDATE is checked here; Allow_Patients_Examen is not
                // changed by this method.
                if (Message_Erreur != "")
                {
                    //Message d'Erreur
                    MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Mise à jour de chaque examen pour un seul élement;
        /// </summary>
        /// <param name="Num_Dent"></param>
        /// <param name="Val_Dent"></param>
        private void Update_Examen_2(string Num_Dent, bool Val_Dent)
        {
            // Single-column version of Update_Examen_1, used for numbers that have no partner,
            // with the same insert-first rule.
            try
            {
                if (Allow_Patients_Examen == false)
                {
                    Insert_New_Examen();
                }
                // Example: Update_Examen_2("17", false) gives "UPDATE Patients_Examen_ED SET
                // Dent_17 = False WHERE Code_Schema = 3 AND Code_Patient = 7".
                Message_Erreur = MSAccess.MAJDonnees("UPDATE Patients_Examen_ED SET Dent_" + Num_Dent + " = "
                + Val_Dent + " WHERE Code_Schema = " + Code_Schema
                + " AND Code_Patient = " + Code_Patient, CommandType.Text);
                if (Message_Erreur != "")
                {
                    //Message d'Erreur
                    MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Insertion d'un nouvel examen pour le patient;
        /// </summary>
        private void Insert_New_Examen()
        {
            // Creates the default row, with 11–48 True and 51–85 False, the same values the Adulte
            // click writes and the designer's initial checkbox states.
            try
            {
                //On commence par insérer le nouveau tuple;
                Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Patients_Examen_ED (Code_Patient, Code_Schema, Dent_18, Dent_17, Dent_16, Dent_15, Dent_14, Dent_13, Dent_12, Dent_11, Dent_21, Dent_22, Dent_23, Dent_24, Dent_25, Dent_26, Dent_27, Dent_28, Dent_31, Dent_32, Dent_33, Dent_34, Dent_35, Dent_36, Dent_37, Dent_38, Dent_41, Dent_42, Dent_43, Dent_44, Dent_45, Dent_46, Dent_47, Dent_48, Dent_51, Dent_52, Dent_53, Dent_54, Dent_55, Dent_61, Dent_62, Dent_63, Dent_64, Dent_65, Dent_71, Dent_72, Dent_73, Dent_74, Dent_75, Dent_81, Dent_82, Dent_83, Dent_84, Dent_85) VALUES ("
                + Code_Patient + " , " + Code_Schema + " , True, True, True,True, True, True,True, True, True, True, True,True, True, True,True, True, True, True, True,True, True, True,True, True, True, True, True,True, True, True,True, True, False, False, False, False, False, False, False, False, False, False,False, False, False, False, False,False, False, False, False, False)", CommandType.Text);
                // The flag is set only on success, so a failed insert is tried again by the next
                // Update_Examen_1 or Update_Examen_2 call.
                if (Message_Erreur == "")
                {
                    Allow_Patients_Examen = true;
                }
                else
                {
                    //Message d'Erreur
                    MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are shown but not rethrown, so callers carry on to their UPDATE
                // either way.
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }
    
    }
}
