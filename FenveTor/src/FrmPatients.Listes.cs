using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Imaging;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace FenveTor
{
    public partial class FrmPatients : DevExpress.XtraEditors.XtraForm
    {
        #region "Chargement de(s) Listes"

        /// <summary>
        /// Loads the form settings and pick lists. If the SMS settings or the Parametres row fail
        /// to load, the error is shown and every later step is skipped, which leaves the lists and
        /// mask unset. The cursor is restored in every case.
        /// </summary>
        void Charger_Listes_Parametres()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DataTable Dt = new DataTable();
                string Masque_Index;
                DataTable DtP = new DataTable();
                DataTable Dt2 = new DataTable();
                string Req1 = "Select * From TO_SMS";
                Message_Erreur = MSAccess.LireDonnees(Req1, CommandType.Text, ref Dt);
                if (Message_Erreur == "")
                {
                    // Max over Code = 6 gives one value as a string, or an empty string when no
                    // row matches. In that case no case applies and MaskGSM keeps its previous
                    // value.
                    Masque_Index = Dt.Compute("Max(Valeur)", "Code = 6").ToString();

                    switch (Masque_Index)
                    {
                        // The case label is the digit count of one number. For "10", five groups
                        // of two digits allow "06 12 34 56 78". The optional tail allows up to two
                        // more numbers, each after " / ".
                        case "10":
                            MaskGSM = @"(\d{2} \d{2} \d{2} \d{2} \d{2})?( / \d{2} \d{2} \d{2} \d{2} \d{2}){0,2}";
                            break;
                        case "11":
                            MaskGSM = @"(\d{1} \d{2} \d{2} \d{2} \d{2} \d{2})?( / \d{1} \d{2} \d{2} \d{2} \d{2} \d{2}){0,2}";
                            break;
                        case "12":
                            MaskGSM = @"(\d{2} \d{2} \d{2} \d{2} \d{2} \d{2})?( / \d{2} \d{2} \d{2} \d{2} \d{2} \d{2}){0,2}";
                            break;
                        case "13":
                            MaskGSM = @"(\d{1} \d{2} \d{2} \d{2} \d{2} \d{2} \d{2})?( / \d{1} \d{2} \d{2} \d{2} \d{2} \d{2} \d{2}){0,2}";
                            break;
                        case "14":
                            MaskGSM = @"(\d{2} \d{2} \d{2} \d{2} \d{2} \d{2} \d{2})?( / \d{2} \d{2} \d{2} \d{2} \d{2} \d{2} \d{2}){0,2}";
                            break;
                    }

                    // The four settings are read by position, so ORDER BY Code fixes the order:
                    // row 0 is code 1, row 1 is code 2, row 2 is code 10 and row 3 is code 11. If
                    // a code is missing, the later rows shift, or Rows[n] throws and the outer
                    // catch reports it.
                    string Req2 = "Select * From TO_Patients WHERE Code IN (1,2,10,11) ORDER BY Code";
                    MSAccess.LireDonnees(Req2, CommandType.Text, ref Dt2);

                    IsNomMaj = Convert.ToBoolean(Dt2.Rows[0]["Valeur"]);
                    IsPrenomMaj = Convert.ToBoolean(Dt2.Rows[1]["Valeur"]);
                    TelPatient_Requis = Convert.ToBoolean(Dt2.Rows[2]["Valeur"]);
                    EtatCivile_Requis = Convert.ToBoolean(Dt2.Rows[3]["Valeur"]);
                    if (TelPatient_Requis == true)
                    {
                        lblTelPat.Font = new Font(lblTelPat.Font, FontStyle.Bold);
                    }
                    if (EtatCivile_Requis == true)
                    {
                        lblCivile.Font = new Font(lblCivile.Font, FontStyle.Bold);
                    }

                    string Req3 = "SELECT * FROM Parametres WHERE Id=1";
                    Message_Erreur = MSAccess.LireDonnees(Req3, CommandType.Text, ref DtP);
                    if (Message_Erreur == "")
                    {
                        // Convert.ToBoolean on the string accepts "True" and "False". A null field
                        // becomes an empty string and throws, which the outer catch reports.
                        Allow_Transfert = Convert.ToBoolean(DtP.Rows[0]["Allow_Transfert"].ToString());
                        NumDossier_IsNumeric = Convert.ToBoolean(DtP.Rows[0]["NumDossier_IsNumeric"].ToString());
                        NumDossier_IsAutomatique = Convert.ToBoolean(DtP.Rows[0]["NumDossier_IsAutomatique"].ToString());
                        IsDossierLocal = Convert.ToBoolean(DtP.Rows[0]["IsDossierLocal"].ToString());
                        // The photo and X-ray base paths come from the registry, so each
                        // workstation can set its own. An empty string means none is set.
                        Url_Dossier_Photo = Register.ReadRegister("Chemin_Photos", "");
                        Url_Dossier_Radio = Register.ReadRegister("Chemin_Radios", "");
                        Create_Dir_Photo_Auto = Convert.ToBoolean(DtP.Rows[0]["Create_Dir_Photo_Auto"]);
                        Create_Dir_Radio_Auto = Convert.ToBoolean(DtP.Rows[0]["Create_Dir_Radio_Auto"]);

                        // A folder button is enabled when folders are not created automatically,
                        // or when a base path exists to create them under.
                        btn_DossierPhotos.Enabled = ((Create_Dir_Photo_Auto == false) || (Url_Dossier_Photo != "")) ? true : false;
                        btn_DossierRadios.Enabled = ((Create_Dir_Radio_Auto == false) || (Url_Dossier_Radio != "")) ? true : false;
                        // Inserting and deleting a photo need a photo base path. Without one, both
                        // buttons stay disabled.
                        btn_InsererImage.Enabled = (Url_Dossier_Photo != "") ? true : false;
                        btn_DeleteImage.Enabled = (Url_Dossier_Photo != "") ? true : false;

                        // The tag records whether the file number is numeric ("N") or free text
                        // ("T").
                        txt_NumDossier_Pat.Tag = (NumDossier_IsNumeric == true) ? "N" : "T";
                        // When numbering is numeric and automatic, the number can only come from
                        // btn_Num_Dossier, so the field is read-only.
                        btn_Num_Dossier.Visible = ((NumDossier_IsNumeric == true) && (NumDossier_IsAutomatique == true)) ? true : false;
                        txt_NumDossier_Pat.Properties.ReadOnly = ((NumDossier_IsNumeric == true) && (NumDossier_IsAutomatique == true)) ? true : false;

                        Liste_Villes();
                        Liste_Civilites();
                        Liste_Maladies();
                        Liste_Dentistes();
                        Liste_Assurances();
                        Liste_Professions();
                        Liste_Motifs_Ouverture();
                        Liste_Motifs_Fermeture();
                        Liste_Notes();

                        MSOutils.ChargerLookUpEdit("Select * FROM TF_Sexe", txt_Sexe);
                        MSOutils.ChargerLookUpEdit("Select * FROM TF_Situation", txt_Sit_Patient);

                        // The mask is a regular expression, so the mask type is set to RegEx along
                        // with the pattern.
                        txt_TelGSM_Pat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                        txt_TelGSM_Pat.Properties.Mask.EditMask = MaskGSM;
                    }
                    else
                    {
                        MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                    }
                }
                else
                {
                    MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        void Liste_Civilites()
        {
            try
            {
                // Hidden entries are left out, and the list is sorted by name. Columns are aliased
                // to Code and Nom, so every list has the same two columns.
                MSOutils.ChargerLookUpEdit("Select Code_Civilite AS Code, Nom_Civilite AS Nom FROM TP_Civilites WHERE Cacher_Civilite = False ORDER BY Nom_Civilite", txt_EtatCivil);
                // Pressing Enter commits the typed value to the lookup.
                txt_EtatCivil.Properties.ValidateOnEnterKey = true;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }
        void Liste_Assurances()
        {
            try
            {
                MSOutils.ChargerLookUpEdit("Select Code_Mutuelle AS Code, Nom_Mutuelle AS Nom FROM TP_Mutuelles WHERE Cacher_Mutuelle = False ORDER BY Nom_Mutuelle", txt_Code_Mutuelle);
                txt_Code_Mutuelle.Properties.ValidateOnEnterKey = true;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }
        void Liste_Villes()
        {
            try
            {
                MSOutils.ChargerLookUpEdit("Select Code_Ville AS Code, Nom_Ville AS Nom FROM TP_Villes WHERE Cacher_Ville = False ORDER BY Nom_Ville", txt_Ville_Pat);
                txt_Ville_Pat.Properties.ValidateOnEnterKey = true;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }
        void Liste_Dentistes()
        {
            try
            {
                MSOutils.ChargerLookUpEdit("Select Code_Contact AS Code, Nom_Contact AS Nom FROM TP_Contacts WHERE Cacher_Contact = False ORDER BY Nom_Contact", txt_Code_Dentiste);
                txt_Code_Dentiste.Properties.ValidateOnEnterKey = true;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }
        void Liste_Professions()
        {
            try
            {
                MSOutils.ChargerLookUpEdit("Select Code_Profession AS Code, Nom_Profession AS Nom FROM TP_Professions WHERE Cacher_Profession = False ORDER BY Nom_Profession", txt_Profession);
                txt_Profession.Properties.ValidateOnEnterKey = true;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }
        void Liste_Motifs_Fermeture()
        {
            try
            {
                MSOutils.ChargerLookUpEdit("Select Code_Motif AS Code, Nom_Motif AS Nom FROM TP_Motifs_Fermeture WHERE Cacher_Motif = False ORDER BY Nom_Motif", txt_Code_Motif);
                txt_Code_Motif.Properties.ValidateOnEnterKey = true;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }
        void Liste_Notes()
        {
            try
            {
                MSOutils.ChargerLookUpEdit("Select Code_Note AS Code, Nom_Note AS Nom FROM TP_Notes WHERE Cacher_Note = False ORDER BY Nom_Note", txt_Code_Note);
                txt_Code_Note.Properties.ValidateOnEnterKey = true;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }
        void Liste_Maladies()
        {
            try
            {
                // Diseases use a checked combo, so several can be selected at once.
                MSOutils.ChargerCheckedComboBoxEdit("Select Code_Maladie AS Code, Nom_Maladie AS Nom FROM TP_Maladies WHERE Cacher_Maladie = False ORDER BY Nom_Maladie", txt_Code_Maladie);
                txt_Code_Maladie.Properties.ValidateOnEnterKey = true;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        private void btn_AddDentiste_Click(object sender, EventArgs e)
        {
            try
            {
                // The settings form opens on the relevant page. Its link handler is called before
                // ShowDialog so that page is already showing, and after the dialog closes the list
                // is reloaded so new entries appear.
                FrmParametres Frm_Patient = new FrmParametres(Table_Autorisation, false);
                Frm_Patient.lblPatient_Contact_LinkClicked(null, null);
                Frm_Patient.ShowDialog();
                Frm_Patient.Dispose();
                Liste_Dentistes();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }
        private void btn_AddVille_Click(object sender, EventArgs e)
        {
            try
            {
                FrmParametres Frm_Patient = new FrmParametres(Table_Autorisation, false);
                Frm_Patient.lblPatient_Ville_LinkClicked(null, null);
                Frm_Patient.ShowDialog();
                Frm_Patient.Dispose();
                Liste_Villes();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }
        private void btn_AddAssurance_Click(object sender, EventArgs e)
        {
            try
            {
                FrmParametres Frm_Patient = new FrmParametres(Table_Autorisation, false);
                Frm_Patient.lblPatient_Mut_LinkClicked(null, null);
                Frm_Patient.ShowDialog();
                Frm_Patient.Dispose();
                Liste_Assurances();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }
        private void btn_AddMaladie_Click(object sender, EventArgs e)
        {
            try
            {
                FrmParametres Frm_Patient = new FrmParametres(Table_Autorisation, false);
                Frm_Patient.lblPatient_Maladie_LinkClicked(null, null);
                Frm_Patient.ShowDialog();
                Frm_Patient.Dispose();
                Liste_Maladies();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }
        private void btn_AddProfession_Click(object sender, EventArgs e)
        {
            try
            {
                FrmParametres Frm_Patient = new FrmParametres(Table_Autorisation, false);
                Frm_Patient.lblPatient_Prof_LinkClicked(null, null);
                Frm_Patient.ShowDialog();
                Frm_Patient.Dispose();
                Liste_Professions();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        #endregion

        #region "Gestion des Dossier(s) et Image(s)"

        private void btn_DossierPhotos_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog Browse_Dossier_Photos = new FolderBrowserDialog();
                // In local mode the full selected path is stored. No base path applies.
                if (IsDossierLocal == true)
                {
                    Browse_Dossier_Photos.ShowNewFolderButton = true;
                    DialogResult Resultat_Select = Browse_Dossier_Photos.ShowDialog();
                    if (Resultat_Select == DialogResult.OK)
                    {
                        txt_Dossier_Photos.Text = Browse_Dossier_Photos.SelectedPath; ;
                    }
                }
                else
                {
                    // The base path is read from the registry again, so a change made since the
                    // form loaded is used.
                    Url_Dossier_Photo = Register.ReadRegister("Chemin_Photos", "");
                    Browse_Dossier_Photos.ShowNewFolderButton = true;
                    Browse_Dossier_Photos.SelectedPath = Url_Dossier_Photo;
                    DialogResult Resultat_Select = Browse_Dossier_Photos.ShowDialog();
                    if (Resultat_Select == DialogResult.OK)
                    {
                        // Only the last segment of the chosen path is kept, to be joined with the
                        // base path later. Choosing X:\Photos\P12 stores "P12".
                        string Reseau = Browse_Dossier_Photos.SelectedPath;
                        txt_Dossier_Photos.Text = Path.GetFileName(Reseau);
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Returns the chosen file path, or an empty string on cancel or error. Callers treat an
        /// empty string as no selection.
        /// </summary>
        string SelectTextFile(string initialDirectory)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();

                openFileDialog.InitialDirectory = initialDirectory;
                openFileDialog.Title = "Select a text file";
                return (openFileDialog.ShowDialog() == DialogResult.OK) ? openFileDialog.FileName : "";
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
                return "";
            }
        }

        private void btn_InsererImage_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The folder is the one the box shows for the patient on screen, never the one
                // of a patient shown earlier.
                Dossier_Photo = txt_Dossier_Photos.Text;
                // With no folder known, this click only chooses the folder. A second click is
                // needed to pick and store the photo.
                if (Dossier_Photo == "")
                {
                    FolderBrowserDialog Browse_Dossier_Photos = new FolderBrowserDialog();
                    if (IsDossierLocal == true)
                    {
                        Browse_Dossier_Photos.ShowNewFolderButton = true;
                        DialogResult Resultat_Select = Browse_Dossier_Photos.ShowDialog();
                        if (Resultat_Select == DialogResult.OK)
                        {
                            Dossier_Photo = Browse_Dossier_Photos.SelectedPath;
                            txt_Dossier_Photos.Text = Dossier_Photo;
                        }
                    }
                    else
                    {
                        Browse_Dossier_Photos.ShowNewFolderButton = true;
                        Browse_Dossier_Photos.SelectedPath = Url_Dossier_Photo;
                        DialogResult Resultat_Select = Browse_Dossier_Photos.ShowDialog();
                        if (Resultat_Select == DialogResult.OK)
                        {
                            string Reseau = Browse_Dossier_Photos.SelectedPath;
                            Dossier_Photo = Path.GetFileName(Reseau);
                            txt_Dossier_Photos.Text = Dossier_Photo;
                        }
                    }
                }
                else
                {
                    // In local mode Dossier_Photo is a full path. In network mode it is only a
                    // folder name under the registry base path. The thumbnail always goes in a
                    // "Protrait" subfolder of it.
                    string Chemin_Patient;
                    if (IsDossierLocal == true)
                    {
                        Chemin_Patient = Dossier_Photo + @"\Protrait";
                    }
                    else
                    {
                        Chemin_Patient = Url_Dossier_Photo + @"\" + Dossier_Photo + @"\" + "Protrait";
                    }
                    string filenameToLoad = "";
                    if (IsDossierLocal == true)
                    {
                        filenameToLoad = SelectTextFile(Dossier_Photo);
                    }
                    else
                    {
                        filenameToLoad = SelectTextFile(Url_Dossier_Photo + @"\" + Dossier_Photo);
                    }
                    if (filenameToLoad == "") return;

                    if (Image_Patient.Image != null)
                    {
                        Image_Patient.Image.Dispose();
                        Image_Patient.Image = null;
                    }

                    System.Drawing.Imaging.ImageFormat thisFormat = null;

                    Image imgPhoto = Image.FromFile(filenameToLoad);

                    if (Directory.Exists(Chemin_Patient))
                    {
                        if (File.Exists(Chemin_Patient + @"\" + "Photo_Thumb.bmp"))
                        {
                            File.Delete(Chemin_Patient + @"\" + "Photo_Thumb.bmp");
                        }
                    }

                    //  Choose a size for the in-memory  thumbnail.
                    int thumbnailWidth = 60;
                    // The thumbnail is always 60 by 60 pixels, whatever the size of the source
                    // image.
                    int thumbnailHeight = 60;
                    Image.GetThumbnailImageAbort myCallback = null;

                    //  Create the thumbnail.
                    Image imgNewPhoto = imgPhoto.GetThumbnailImage(thumbnailWidth, thumbnailHeight, myCallback, System.IntPtr.Zero);
                    imgPhoto.Dispose();
                    Image_Patient.Image = imgNewPhoto;

                    thisFormat = ImageFormat.Jpeg;
                    // The subfolder is created on first save only. Later saves reuse it.
                    if (!Directory.Exists(Chemin_Patient))
                    {
                        Directory.CreateDirectory(Chemin_Patient);
                    }
                    imgNewPhoto.Save((Chemin_Patient + @"\" + "Photo_Thumb.bmp").Replace('\\', '/'), thisFormat);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region "Login"

        internal void FrmPatient_File()
        {
            if (flag == true)
            {
                throw (new Exception(ClsCrypto.DecryptText(StringEnum.GetStringValue(OKCodeError.Titre_Error), StringEnum.GetStringValue(OKCodeError.Titre_Pwd))));
            }
        }

        #endregion

        #region "Button Supprimer Image Click"

        private void btn_DeleteImage_Click(object sender, EventArgs e)
        {
            try
            {
                if (Image_Patient.Image != null)
                {
                    Image_Patient.Image.Dispose();
                    Image_Patient.Image = null;
                }

                // The path is built the same way as in btn_InsererImage_Click, so this removes the
                // thumbnail stored there.
                Dossier_Photo = txt_Dossier_Photos.Text;
                string Chemin_Patient;
                if (IsDossierLocal == true)
                {
                    Chemin_Patient = Dossier_Photo + @"\Protrait";
                }
                else
                {
                    Chemin_Patient = Url_Dossier_Photo + @"\" + Dossier_Photo + @"\" + "Protrait";
                }
                if (Directory.Exists(Chemin_Patient))
                {
                    if (File.Exists(Chemin_Patient + @"\" + "Photo_Thumb.bmp"))
                    {
                        File.Delete(Chemin_Patient + @"\" + "Photo_Thumb.bmp");
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }
        private void btn_Num_Dossier_Click(object sender, EventArgs e)
        {
            try
            {
                int N = 0;
                // The next file number is the largest existing one plus one. A maximum of 157
                // gives 158.
                Message_Erreur = MSAccess.LireDonnees("SELECT MAX(NumDossier_Pat) FROM Patients", CommandType.Text, ref N);

                if (Message_Erreur == "")
                {
                    N += 1;
                    txt_NumDossier_Pat.Text = N.ToString();
                }
                else
                {
                    MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }
        #endregion

        #region "Gestion Liste Patients"

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A null value means no data row is focused, for example a group row or an empty
                // grid. Nothing is opened then.
                if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Code_Pat") != null)
                {
                    Message_Help();
                    Code_Patient = Convert.ToByte(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Code_Pat"));
                    cmd_Ouvrir_Dossier_Click(sender, null);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        private void Cmd_Supprimer_Click(object sender, EventArgs e)
        {
            try
            {
                int N = 0;
                if (Code_Patient > 0)
                {
                    string[] Query_Array = new string[5];
                    // Appointments are counted before the confirmation so the archive-or-delete
                    // choice below uses the state at the time of the click.
                    MSAccess.LireDonnees("SELECT COUNT(Code_RDV) FROM RendezVous WHERE PatientId <= 100 AND PatientId = " + Code_Patient, CommandType.Text, ref N);
                    Query_Array[0] = "Etes-vous sûre de vouloir supprimer [";
                    Query_Array[1] = txt_Nom_Pat.Text.ToString().Trim();
                    Query_Array[2] = " ";
                    Query_Array[3] = txt_Prenom_Pat.Text.ToString().Trim();
                    Query_Array[4] = "] ?";
                    if (MessageBox.Show(string.Concat(Query_Array), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    {
                        return;
                    }

                    // A patient with appointments is only archived ('O'), so appointment rows
                    // still find their patient. A patient without appointments is removed
                    // outright.
                    if (N > 0)
                    {
                        MSAccess.MAJDonnees("UPDATE Patients SET Archiver = 'O' WHERE Code_Pat <= 100 AND Code_Pat = " + Code_Patient, CommandType.Text);
                    }
                    else
                    {
                        Message_Erreur = MSAccess.MAJDonnees("DELETE FROM Patients WHERE Code_Pat <= 100 AND Code_Pat = " + Code_Patient, CommandType.Text);
                        if (Message_Erreur != "")
                        {
                            MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                            return;
                        }
                    }
                    // After archiving or deleting, the form is cleared, the list is reloaded and
                    // the selection is reset. Code_Patient goes back to 0, so another click does
                    // nothing until a patient is chosen again.
                    Requete_Effacer();
                    Charger_Liste_Patients("");
                    gridView1.FocusedRowHandle = GridControl.InvalidRowHandle;
                    Code_Patient = 0;
                    MSOutils.MessagePanelControl(PC_Message, "Suppression avec succès", OKPanelImage.Information);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        void Liste_Motifs_Ouverture()
        {
            try
            {
                // Reloaded after adding an opening reason, so the new entry can be chosen.
                MSOutils.ChargerCheckedComboBoxEdit("Select Code_Motif AS Code, Nom_Motif AS Nom FROM TP_Motifs_Ouverture WHERE Cacher_Motif = False ORDER BY Nom_Motif", txt_Code_Motif_Ouverture);
                txt_Code_Motif_Ouverture.Properties.ValidateOnEnterKey = true;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        private void btn_AddMotif_Click(object sender, EventArgs e)
        {
            try
            {
                FrmParametres Frm_Patient = new FrmParametres(Table_Autorisation, false);
                Frm_Patient.lblPatient_Motif_Open_LinkClicked(null, null);
                Frm_Patient.ShowDialog();
                Frm_Patient.Dispose();
                Liste_Motifs_Ouverture();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        private void Cmd_Refresh_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                Message_Help();
                // The current patient is reset before the list reloads, and the dossier button is
                // disabled until a new patient is picked.
                Code_Patient = 0;
                Requete_Effacer();
                Cmd_Dossier.Enabled = false;
                Charger_Liste_Patients("");
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // The grid focus is cleared even when the reload fails, so no stale row stays
                // selected.
                gridView1.FocusedRowHandle = GridControl.InvalidRowHandle;
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region "No Referential Intégrity"

        void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                // The admin flag is taken from the first permission row.
                IsAdmin = Convert.ToBoolean(Autorisations.Rows[0]["IsAdmin"]);
                // New is disabled first. It is enabled only when a permission row for the patients'
                // Contacts module grants Ajouter = "1".
                Cmd_New.Enabled = false;
                string Code_Mod = StringEnum.GetStringValue(OKCodeModForm.Patients_Contacts).ToString();
                for (int m = 0; m <= (Autorisations.Rows.Count) - 1; m++)
                {
                    if (Autorisations.Rows[m]["Code_Mod"].ToString() == Code_Mod)
                    {
                        // Permission flags are stored as text. Only "1" grants a right, and any
                        // other value denies it.
                        AllowAdd = (Autorisations.Rows[m]["Ajouter"].ToString() == "1") ? true : false;
                        AllowEdit = (Autorisations.Rows[m]["Modifier"].ToString() == "1") ? true : false;
                        Cmd_New.Enabled = AllowAdd;
                    }
                    else if (Autorisations.Rows[m]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Villes).ToString())
                    {
                        // Each add-reference button follows the Consulter right of its own module
                        // row. A button with no matching row keeps its current state.
                        btn_AddVille.Enabled = (Autorisations.Rows[m]["Consulter"].ToString() == "1") ? true : false;
                    }
                    else if (Autorisations.Rows[m]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Professions).ToString())
                    {
                        btn_AddProfession.Enabled = (Autorisations.Rows[m]["Consulter"].ToString() == "1") ? true : false;
                    }
                    else if (Autorisations.Rows[m]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Maladies).ToString())
                    {
                        btn_AddMaladie.Enabled = (Autorisations.Rows[m]["Consulter"].ToString() == "1") ? true : false;
                    }
                    else if (Autorisations.Rows[m]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Contacts).ToString())
                    {
                        btn_AddDentiste.Enabled = (Autorisations.Rows[m]["Consulter"].ToString() == "1") ? true : false;
                    }
                    else if (Autorisations.Rows[m]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Mutuelles).ToString())
                    {
                        btn_AddAssurance.Enabled = (Autorisations.Rows[m]["Consulter"].ToString() == "1") ? true : false;
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        #endregion

        #region "Patients Archivers"
        private void chk_Archiver2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The filter is set before the reload because Charger_Liste_Patients reads it.
                Req_Patients_Archiver = (chk_Archiver2.Checked == true) ? "Oui" : "";
                Charger_Liste_Patients("");
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        private void btn_DossierRadios_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog Browse_Dossier_Radios = new FolderBrowserDialog();
                if (IsDossierLocal == true)
                {
                    Browse_Dossier_Radios.ShowNewFolderButton = true;
                    DialogResult Resultat_Select = Browse_Dossier_Radios.ShowDialog();
                    if (Resultat_Select == DialogResult.OK)
                    {
                        txt_Dossier_Radios.Text = Browse_Dossier_Radios.SelectedPath; ;
                    }
                }
                else
                {
                    // The base path is read from the registry again, so a change made since the
                    // form loaded is used.
                    Url_Dossier_Radio = Register.ReadRegister("Chemin_Radios", "");
                    Browse_Dossier_Radios.ShowNewFolderButton = true;
                    Browse_Dossier_Radios.SelectedPath = Url_Dossier_Radio;
                    DialogResult Resultat_Select = Browse_Dossier_Radios.ShowDialog();
                    if (Resultat_Select == DialogResult.OK)
                    {
                        // Only the last segment of the chosen path is kept. Choosing X:\Radios\P12
                        // stores "P12".
                        string Reseau = Browse_Dossier_Radios.SelectedPath;
                        txt_Dossier_Radios.Text = Path.GetFileName(Reseau);
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
