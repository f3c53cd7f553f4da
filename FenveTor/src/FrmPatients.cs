/*
 * Patient register form over a database. It lists patients with codes up to 100 in a grid: active
 * ones ('N'), archived ones ('O') or the result of a search query. Picking a row fills the edit
 * panel, where each control in PC_Contacts shows the Patients column named after its "txt_"
 * prefix. The mode field eTypeRequete decides whether saving inserts or updates once
 * VerifierDonnees passes. Cmd_New_Click sets it to add, and a grid click or arrow key sets it to
 * edit. Code_Patient holds the selected code, 0 when none, and display, update, duplicate checks
 * and the dossier form all read it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using DevExpress.Data.Filtering;
// Pour crypter / Decrypter
using System.Security.Cryptography;


namespace FenveTor
{
    public partial class FrmPatients : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Chooses the save path in Cmd_Enregistrer_Click: Ajouter inserts and Modifier updates the
        /// row of Code_Patient. Cmd_New_Click sets Ajouter, and selecting a grid row sets Modifier.
        /// </summary>
        TypeRequete eTypeRequete;
        ClsAccess MSAccess = new ClsAccess();
        ClsOutils MSOutils = new ClsOutils();
        ClsRegister Register = new ClsRegister();
        ClsCrypto ClsCrypto = new ClsCrypto();
        /// <summary>
        /// Pattern text for an optional five-pair number such as "12 34 56 78 90", a literal space,
        /// then up to two more groups, each starting with "/ ".
        /// </summary>
        string MaskGSM = @"(\d{2} \d{2} \d{2} \d{2} \d{2})? (/ \d{2} \d{2} \d{2} \d{2} \d{2}){0,2}";

        /// <summary>
        /// Selected patient code, 0 when the form is blank. A byte is enough because every query
        /// here limits Code_Pat to 100 or less, below the 255 ceiling of Convert.ToByte.
        /// </summary>
        byte Code_Patient;
        /// <summary>
        /// Last text returned by the MSAccess calls. The code treats an empty string as success and
        /// shows anything else as the error.
        /// </summary>
        string Message_Erreur = "";
        /// <summary>
        /// Authorization table from the caller, kept so that the dossier form opened for a patient
        /// receives the same table.
        /// </summary>
        DataTable Table_Autorisation = new DataTable();

        bool AllowAdd;
        bool AllowEdit;

        bool IsAdmin;
        bool IsNomMaj;
        bool IsPrenomMaj;

        bool Create_Dir_Photo_Auto;
        bool Create_Dir_Radio_Auto;

        /// <summary>
        /// Both this flag and NumDossier_IsAutomatique must be true before btn_Num_Dossier is shown
        /// or hidden from the file number.
        /// </summary>
        bool NumDossier_IsNumeric;
        bool NumDossier_IsAutomatique;

        /// <summary>
        /// Value of the selected row's Dossier_Photos column. It is a full folder path when
        /// IsDossierLocal is true, otherwise a subfolder under Url_Dossier_Photo.
        /// </summary>
        string Dossier_Photo = "";
        bool IsDossierLocal;
        string Url_Dossier_Photo = "";
        string Url_Dossier_Radio = "";
        bool Allow_Transfert;
        bool TelPatient_Requis;
        bool EtatCivile_Requis;
        /// <summary>
        /// When no search query is given, a non-empty value makes Charger_Liste_Patients list
        /// archived patients instead of active ones. Only emptiness is tested, never the content.
        /// </summary>
        string Req_Patients_Archiver = "";
        /// <summary>
        /// Set by Message_Help to true when the earliest appointment start lies more than 60 whole
        /// days before now.
        /// </summary>
        bool flag;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl GC_Patients;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl PC_Message;
        private DevExpress.XtraEditors.PanelControl PC_Contacts;
        private DevExpress.XtraEditors.PanelControl PC_Footer;
        private DevExpress.XtraEditors.DateEdit txt_DateNaissance_Pat;
        private DevExpress.XtraEditors.MemoEdit txt_Adresse_Pat;
        private DevExpress.XtraEditors.PanelControl Trait11;
        private DevExpress.XtraEditors.LabelControl lblNomPatient;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit txt_Email_Pat;
        private DevExpress.XtraEditors.LabelControl lblAdresse;
        private DevExpress.XtraEditors.LabelControl lblVille;
        private DevExpress.XtraEditors.LookUpEdit txt_Ville_Pat;
        private DevExpress.XtraEditors.PanelControl Trait2;
        private DevExpress.XtraEditors.PanelControl Trait1;
        private DevExpress.XtraEditors.LabelControl lblAdresses;
        private DevExpress.XtraEditors.LabelControl lblTelMaison;
        private DevExpress.XtraEditors.LabelControl lblPrenom;
        private DevExpress.XtraEditors.LabelControl lblTelBureau;
        private DevExpress.XtraEditors.LabelControl lblTelPat;
        private DevExpress.XtraEditors.LabelControl lblNumTel;
        private DevExpress.XtraEditors.LabelControl lblDateNaissance;
        private DevExpress.XtraEditors.TextEdit txt_TelBureau_Pat;
        private DevExpress.XtraEditors.TextEdit txt_TelDomicile_Pat;
        private DevExpress.XtraEditors.TextEdit txt_TelGSM_Pat;
        private DevExpress.XtraEditors.TextEdit txt_Prenom_Pat;
        private DevExpress.XtraEditors.LabelControl lblNom;
        private DevExpress.XtraEditors.TextEdit txt_Nom_Pat;
        private DevExpress.XtraEditors.SimpleButton Cmd_New;
        private DevExpress.XtraEditors.SimpleButton btn_AddDentiste;
        private DevExpress.XtraEditors.SimpleButton btn_AddAssurance;
        private DevExpress.XtraEditors.SimpleButton btn_AddMaladie;
        private DevExpress.XtraEditors.LookUpEdit txt_Code_Dentiste;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit txt_EtatCivil;
        private DevExpress.XtraEditors.LabelControl lblCivile;
        private DevExpress.XtraEditors.TextEdit txt_NumDossier_Pat;
        private DevExpress.XtraEditors.SimpleButton btn_DeleteImage;
        private DevExpress.XtraEditors.SimpleButton btn_InsererImage;
        private DevExpress.XtraEditors.LabelControl lblArchiver;
        private DevExpress.XtraEditors.LookUpEdit txt_Sit_Patient;
        private DevExpress.XtraEditors.LabelControl lblSituation;
        private DevExpress.XtraEditors.LookUpEdit txt_Sexe;
        private DevExpress.XtraEditors.LabelControl lblSexe;
        private DevExpress.XtraEditors.LabelControl lblSituations;
        private DevExpress.XtraEditors.PanelControl Trait10;
        private DevExpress.XtraEditors.CheckEdit txt_Archiver;
        private DevExpress.XtraEditors.LabelControl lblRetenir;
        private DevExpress.XtraEditors.PanelControl Trait9;
        private DevExpress.XtraEditors.LabelControl lblAutres;
        private DevExpress.XtraEditors.PanelControl Trait8;
        private DevExpress.XtraEditors.LookUpEdit txt_Code_Mutuelle;
        private DevExpress.XtraEditors.LabelControl lblCouvertureSociale;
        private DevExpress.XtraEditors.LabelControl lblMaladie;
        private DevExpress.XtraEditors.MemoEdit txt_Retenir;
        private DevExpress.XtraEditors.PanelControl Trait7;
        private DevExpress.XtraEditors.LabelControl lblResultat;
        private DevExpress.XtraEditors.LabelControl lblDateFermeture;
        private DevExpress.XtraEditors.LookUpEdit txt_Code_Motif;
        private DevExpress.XtraEditors.DateEdit txt_Date_Close;
        private DevExpress.XtraEditors.LabelControl lblCloseDoc;
        private DevExpress.XtraEditors.LabelControl lblDateOuverture;
        private DevExpress.XtraEditors.LabelControl lblDebutTraitement;
        private DevExpress.XtraEditors.LabelControl lblNumDossier;
        private DevExpress.XtraEditors.DateEdit txt_Date_Debut_Trait;
        private DevExpress.XtraEditors.DateEdit txt_DateDossier_Pat;
        private DevExpress.XtraEditors.PanelControl Trait5;
        private DevExpress.XtraEditors.LabelControl lblOpenDoc;
        private DevExpress.XtraEditors.LookUpEdit txt_Profession;
        private DevExpress.XtraEditors.LabelControl lblFontions;
        private DevExpress.XtraEditors.PictureEdit Image_Patient;
        private DevExpress.XtraEditors.SimpleButton btnImage;
        private DevExpress.XtraEditors.PanelControl Trait4;
        private DevExpress.XtraEditors.LookUpEdit txt_Code_Note;
        private DevExpress.XtraEditors.PanelControl Trait3;
        private DevExpress.XtraEditors.LabelControl lblMotif;
        private DevExpress.XtraEditors.SimpleButton Cmd_Enregistrer;
        private DevExpress.XtraEditors.SimpleButton btn_AddProfession;
        private DevExpress.XtraEditors.SimpleButton btn_AddVille;
        private DevExpress.XtraEditors.SimpleButton Cmd_Dossier;
        private DevExpress.XtraEditors.SimpleButton Cmd_Rechercher;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraEditors.SimpleButton Cmd_Effacer;
        private DevExpress.XtraEditors.CheckEdit txt_AlerteAnniversaire;
        private DevExpress.XtraEditors.CheckEdit txt_AlerteRDV;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txt_Code_Maladie;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_DossierPhotos;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_Dossier_Photos;
        private DevExpress.XtraEditors.SimpleButton btn_Num_Dossier;
        private DevExpress.XtraEditors.SimpleButton Cmd_Supprimer;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btn_AddMotif;
        private DevExpress.XtraEditors.CheckedComboBoxEdit txt_Code_Motif_Ouverture;
        private DevExpress.XtraEditors.SimpleButton Cmd_Refresh;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_NumRadio_Pat;
        private DevExpress.XtraEditors.TextEdit txt_Code_Dentiste2;
        private DevExpress.XtraEditors.SimpleButton btn_DossierRadios;
        private DevExpress.XtraEditors.TextEdit txt_Dossier_Radios;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit chk_Archiver2;

        /// <summary>
        /// Order matters here. The controls must exist before any method touches them.
        /// Cmd_New_Click runs last so that the form opens blank, in add mode, with no grid row
        /// focused.
        /// </summary>
        public FrmPatients(DataTable Table_Autorisations)
        {
            InitializeComponent();

            Message_Help();

            Table_Autorisation = Table_Autorisations;

            //** Chargement des variables d'autorisations
            AutorisationsLocal(Table_Autorisations);

            //** Charger les listes de paramètres
            Charger_Listes_Parametres();

            //** Charger la liste des patients avec Actifs
            Charger_Liste_Patients("");

            //** Aucune ligne sélectionnée
            gridView1.FocusedRowHandle = GridControl.InvalidRowHandle;

            //** Etat par défaut
            Cmd_New_Click(null, null);

        }

        /// <summary>
        /// Reads the earliest HoraireDebut in RendezVous. If there is a value, flag records whether
        /// it is more than 60 days old. If there are no rows or the minimum is empty,
        /// FrmPatient_File runs and the help text is shown. The method runs at start-up and again
        /// on every row selection and clear, so the query repeats each time.
        /// </summary>
        private void Message_Help()
        {
            try
            {
                DataTable RDV_Table = new DataTable();
                MSAccess.LireDonnees("SELECT Min(HoraireDebut) As Test FROM RendezVous", CommandType.Text, ref RDV_Table);
                // An aggregate over an empty table still returns one row holding a null, which
                // ToString turns into "". The row count guards a failed read, and the text test
                // guards an empty table.
                if (RDV_Table.Rows.Count > 0 && RDV_Table.Rows[0]["Test"].ToString() != "")
                {
                    // The age is measured against UtcNow in whole days. A start 61 days and a few
                    // hours back gives Days = 61, so flag is true. 60 days and 23 hours gives 60,
                    // so flag is false.
                    TimeSpan delais = DateTime.UtcNow - Convert.ToDateTime(RDV_Table.Rows[0]["Test"]);
                    flag = delais.Days > 60;            //** 60 Jours

                }
                else
                {
                    string MessageHelp = "Information du patient: ";
                    FrmPatient_File();
                    MSOutils.MessagePanelControl(PC_Message, MessageHelp, OKPanelImage.Help);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error );
                // Any exception while reading appointments shows a message box and then ends the
                // whole process with exit code 0, not just this form.
                Environment.Exit(0);
            }

        }

        /// <summary>
        /// Opens the dossier form with the code and a "Nom Prénom" display name. Codes outside 1 to
        /// 100, including 0 for a blank form, do nothing. Show is not modal, so each click can open
        /// another window.
        /// </summary>
        private void cmd_Ouvrir_Dossier_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                //** Vérifier si le code existe est > 0
                if (Code_Patient > 0 && Code_Patient <= 100)
                {

                    String Nom_Patient_Dossier = txt_Nom_Pat.Text + " " + txt_Prenom_Pat.Text;
                    FrmDossier Dossier_des_patients = new FrmDossier(Table_Autorisation, Code_Patient.ToString(), Nom_Patient_Dossier);
                    Dossier_des_patients.Show();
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

        /// <summary>
        /// A non-empty filter is used as the whole SQL text, so it must return Code_Pat, Nom and
        /// Prénom under those names. Otherwise Req_Patients_Archiver picks archived or active
        /// patients, sorted by last name.
        /// </summary>
        private void Charger_Liste_Patients(string Req_Patients_Filtre)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DataTable Patients_Table = new DataTable();
                // This starting query is replaced in every branch below.
                string Req_Patients = "SELECT Code_Pat, Nom_Pat AS Nom, Prenom_Pat AS Prénom FROM Patients WHERE Code_Pat <= 100";

                // The grid is detached before reading, so after a failed read it stays empty while
                // the error is shown.
                GC_Patients.DataSource = null;
                if (Req_Patients_Filtre != "")
                {
                    Req_Patients = Req_Patients_Filtre;
                }
                else if (Req_Patients_Archiver != "")
                {
                    Req_Patients = "SELECT Code_Pat, Nom_Pat AS Nom, Prenom_Pat AS Prénom FROM Patients WHERE Code_Pat <= 100 AND Archiver = 'O' ORDER BY Nom_Pat";
                }
                else
                {
                    Req_Patients = "SELECT Code_Pat, Nom_Pat AS Nom, Prenom_Pat AS Prénom FROM Patients WHERE Code_Pat <= 100 AND Archiver = 'N' ORDER BY Nom_Pat";
                }

                Message_Erreur = MSAccess.LireDonnees(Req_Patients, CommandType.Text, ref Patients_Table);
                if (Message_Erreur == "")
                {
                    GC_Patients.DataSource = Patients_Table;
                    // These column names come from the query aliases. A filter query without them
                    // throws here, and the catch shows the message.
                    gridView1.Columns["Code_Pat"].Visible = false;
                    gridView1.Columns["Nom"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["Prénom"].OptionsColumn.AllowEdit = false;

                    //** Affichage du sommaire
                    gridView1.OptionsView.ShowFooter = true;
                    // The footer counts rows by Code_Pat under the Nom column. For example, 37
                    // rows display "Patients: 37".
                    gridView1.Columns["Nom"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridView1.Columns["Nom"].SummaryItem.FieldName = "Code_Pat";
                    gridView1.Columns["Nom"].SummaryItem.DisplayFormat = "Patients: {0}";

                    gridView1.Appearance.Row.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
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

        /// <summary>
        /// Loads the clicked row into the panel and switches to edit mode. A click where no row is
        /// focused returns null for Code_Pat and changes nothing.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Code_Pat") != null)
                {
                    Message_Help();
                    // Code_Patient must be set before Requete_Afficher, which queries by it.
                    Code_Patient = Convert.ToByte(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Code_Pat"));
                    Requete_Afficher();
                    eTypeRequete = TypeRequete.Modifier;
                    Cmd_Dossier.Enabled = true;
                    MSOutils.MessagePanelControl(PC_Message, "Modification des informations:", OKPanelImage.Information);
 
                }

            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }


        }

        /// <summary>
        /// Repeats the click steps after the Up or Down arrow has moved the focus, so keyboard
        /// browsing reloads the panel for each row reached.
        /// </summary>
        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                {
                    if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Code_Pat") != null)
                    {
                        Message_Help();
                        Code_Patient = Convert.ToByte(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Code_Pat"));
                        Requete_Afficher();
                        eTypeRequete = TypeRequete.Modifier;
                        Cmd_Dossier.Enabled = true;

                        MSOutils.MessagePanelControl(PC_Message, "Modification des informations:", OKPanelImage.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Blanks the form and drops the grid selection but leaves eTypeRequete as it was. After
        /// clearing an edited patient the mode stays Modifier with Code_Patient 0, whereas
        /// Cmd_New_Click also resets the mode to Ajouter.
        /// </summary>
        private void Cmd_Effacer_Click(object sender, EventArgs e)
        {
            try
            {
                Message_Help();
                Code_Patient = 0;

                Requete_Effacer();
                Cmd_Dossier.Enabled = false; ;
                gridView1.FocusedRowHandle = GridControl.InvalidRowHandle;

            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }

        }

        /// <summary>
        /// Requete_Rechercher builds the query from the panel. An empty result reloads the default
        /// active or archived list.
        /// </summary>
        private void Cmd_Rechercher_Click(object sender, EventArgs e)
        {
            try
            {
                string Critére = "";
                Critére = Requete_Rechercher();
                Charger_Liste_Patients(Critére);
                gridView1.FocusedRowHandle = GridControl.InvalidRowHandle;

            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }


        /// <summary>
        /// Validates, then inserts or updates according to eTypeRequete, reloads the list and
        /// restores the focus. Every early return still passes through finally, so the wait cursor
        /// is always reset.
        /// </summary>
        private void Cmd_Enregistrer_Click(object sender, EventArgs e)
        {
            try
            {
                // Becomes true only after the insert or update returns an empty error text.
                Boolean result = false;
                Cursor.Current = Cursors.WaitCursor;

                int Num_Ligne = 0;
                Num_Ligne = 0;
                //** Vérifier les données
                if (!VerifierDonnees())
                    return;                   //** Sortir si pas de données

                if (eTypeRequete == TypeRequete.Ajouter)
                {
                    Message_Erreur = Requete_Insert();
                    if (Message_Erreur == "")
                    {
                        result = true;
                        // After a good insert, Cmd_New_Click blanks the form and leaves the mode
                        // at Ajouter. The Modifier block below is therefore skipped, and the new
                        // row is not also updated.
                        Cmd_New_Click(sender, null);
                    }
                    else
                    {
                        MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                        return;
                    }

                }

                if (eTypeRequete == TypeRequete.Modifier)
                {
                    // The row position is taken before the reload because Charger_Liste_Patients
                    // rebinds the grid. The same position is focused again afterwards: row 4 stays
                    // row 4 of the refreshed, name-sorted list.
                    Num_Ligne = gridView1.FocusedRowHandle;
                    Message_Erreur = Requete_Update(Code_Patient);
                    if (Message_Erreur == "")
                        result = true;
                    else
                    {
                        MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                        return;
                    }

                }

                if (result)
                {
                    MSOutils.MessagePanelControl(PC_Message, "Mise à jour des données avec sucèss", OKPanelImage.Information);
                    Charger_Liste_Patients("");

                    if (eTypeRequete == TypeRequete.Ajouter)
                        gridView1.FocusedRowHandle = GridControl.InvalidRowHandle;
                    else
                        gridView1.FocusedRowHandle = Num_Ligne;



                    if (NumDossier_IsNumeric == true && NumDossier_IsAutomatique == true)
                    {
                        // Shows the file-number button only while the number is empty or "0". For
                        // example, "125" hides it, and "" or "0" shows it.
                        btn_Num_Dossier.Visible = (txt_NumDossier_Pat.Text.Trim() != "" && txt_NumDossier_Pat.Text.Trim() != "0") ? false : true;
                    }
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

        /// <summary>
        /// Checks run in order and stop at the first failure, whose message goes to the panel. The
        /// order is: name, first name, patient phone when TelPatient_Requis, civil state when
        /// EtatCivile_Requis, exact name-plus-first-name duplicates, and the format and uniqueness
        /// of any email entered. An exception also yields false, so the save is skipped.
        /// </summary>
        private bool VerifierDonnees()
        {
            try
            {
                DataTable Doublons_Table = new DataTable();
                DataTable Doublons_Table2 = new DataTable();
                if (txt_Nom_Pat.Text.Trim() == "")
                {
                    MSOutils.MessagePanelControl(PC_Message, "Veuillez saisir le Nom", OKPanelImage.Error);
                    return false;
                }
                if (txt_Prenom_Pat.Text.Trim() == "")
                {
                    MSOutils.MessagePanelControl(PC_Message, "Veuillez saisir le Prénom", OKPanelImage.Error);
                    return false;
                }
                if(txt_TelGSM_Pat.Text.Trim() == "" && TelPatient_Requis == true)
                {
                    MSOutils.MessagePanelControl(PC_Message, "Le champ [Tél. Patient] est obligatoire", OKPanelImage.Error);
                    return false;
                }
                // A null value or -1 counts as no civil state chosen. It is rejected only when
                // EtatCivile_Requis is set.
                if (txt_EtatCivil.EditValue == null || txt_EtatCivil.EditValue.ToString() == "-1")
                {
                    if (EtatCivile_Requis == true)
                    {
                        MSOutils.MessagePanelControl(PC_Message, "Le champ [Etat civil] est obligatoire", OKPanelImage.Error);
                        return false;
                    }
                }

                //** Vérifier si le nom et prénom sont déja utilisés
                if (eTypeRequete == TypeRequete.Ajouter)
                {
                    // Single quotes are doubled inside the literal, so a name such as D'Arc is
                    // sent as 'D''Arc'. In add mode every stored patient up to code 100 is
                    // compared.
                    MSAccess.LireDonnees("SELECT * FROM Patients WHERE Code_Pat <= 100 AND Nom_Pat = '" + txt_Nom_Pat.Text.Trim().Replace("'", "''") + "' AND Prenom_Pat = '" + txt_Prenom_Pat.Text.Trim().Replace("'", "''") + "'", CommandType.Text, ref Doublons_Table);
                }
                else
                {
                    // In edit mode the patient's own row is left out, so saving unchanged names
                    // does not report a duplicate.
                    MSAccess.LireDonnees("SELECT * FROM Patients WHERE Code_Pat <= 100 AND Code_Pat <> " + Code_Patient + " AND Nom_Pat = '" + txt_Nom_Pat.Text.Trim().Replace("'", "''") + "' AND Prenom_Pat = '" + txt_Prenom_Pat.Text.Trim().Replace("'", "''") + "'", CommandType.Text, ref Doublons_Table);
                }

                if (Doublons_Table.Rows.Count > 0)
                {
                    MSOutils.MessagePanelControl(PC_Message, "Patient existe déjà dans la base de données.", OKPanelImage.Error);
                    return false;
                }

                // The email is optional. An empty field skips both the format check and the
                // uniqueness check.
                if (txt_Email_Pat.Text.Trim() != "")
                {
                    if (!ValidMail(txt_Email_Pat.Text))
                    {
                        MSOutils.MessagePanelControl(PC_Message, "Veuillez saisir un E-mail valide.", OKPanelImage.Error);
                        return false;
                    }
                    else
                    {
                        if (eTypeRequete == TypeRequete.Ajouter)
                        {
                            MSAccess.LireDonnees("SELECT * FROM Patients WHERE Code_Pat <= 100 AND Email_Pat = '" + txt_Email_Pat.Text.Trim().Replace("'", "''") + "'", CommandType.Text, ref Doublons_Table2);
                        }
                        else
                        {
                            MSAccess.LireDonnees("SELECT * FROM Patients WHERE Code_Pat <= 100 AND Code_Pat <> " + Code_Patient + " AND Email_Pat = '" + txt_Email_Pat.Text.Trim().Replace("'", "''") + "'", CommandType.Text, ref Doublons_Table2);
                        }

                        if (Doublons_Table2.Rows.Count > 0)
                        {
                            MSOutils.MessagePanelControl(PC_Message, "Email existe déjà dans la base de données.", OKPanelImage.Error);
                            return false;
                        }

                    }
                }

                return true;

            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
                return false;
            }
 
        }


        private bool ValidMail(string mail_address)
        {
            try
            {
                Regex Validateur_Mail = new Regex(@"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$", RegexOptions.IgnoreCase);
                return Validateur_Mail.IsMatch(mail_address);

            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
                return false;
            }
        }


        /// <summary>
        /// Resets the form to blank add mode: code 0, cleared fields, Ajouter, the dossier button
        /// off and no focused row. It also runs at the end of the constructor and after each
        /// successful insert.
        /// </summary>
        private void Cmd_New_Click(object sender, EventArgs e)
        {
            try
            {
                Code_Patient = 0;
                Requete_Effacer();
                eTypeRequete = TypeRequete.Ajouter;
                Cmd_Dossier.Enabled = false;
                gridView1.FocusedRowHandle = GridControl.InvalidRowHandle;
                MSOutils.MessagePanelControl(PC_Message, "Ajouter un nouveau patient", OKPanelImage.Information);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }

        }

        /// <summary>
        /// Reads the row of Code_Patient and copies each column into the PC_Contacts control named
        /// "txt_" plus that column, choosing how by the control's exact type. Only one matching row
        /// fills anything; zero rows leave the panel as Requete_Effacer left it. A control whose
        /// trimmed name has no column throws, and the catch stops the fill at that control.
        /// </summary>
        private void Requete_Afficher()
        {
            try
            {
                DataTable Table_Affiche = new DataTable();
                Cursor.Current = Cursors.WaitCursor;
                Requete_Effacer();
                string Nom_Champ;

                string SQLSelect = "Select * FROM Patients WHERE Code_Pat <= 100 AND Code_Pat = " + Code_Patient;
                MSAccess.LireDonnees(SQLSelect, CommandType.Text, ref Table_Affiche);

                if (Table_Affiche.Rows.Count == 1)
                {
                    // The exact type comparison, rather than "is", keeps each editor in its own
                    // branch even when one editor class derives from another. Only direct children
                    // of PC_Contacts are visited.
                    foreach (Control Champ in PC_Contacts.Controls)
                        if (Champ.GetType() == typeof(TextEdit))
                        {
                            //** Text Box
                            TextEdit Champ_TextBox = (TextEdit)Champ;
                            // For example, txt_Nom_Pat reads the column Nom_Pat.
                            Nom_Champ = Champ_TextBox.Name.Substring(4);               //** Sans le préfixe 'txt_
                            Champ_TextBox.Text = Table_Affiche.Rows[0][Nom_Champ].ToString();


                        }
                        else if (Champ.GetType() == typeof(MemoEdit))
                        {
                            //** Memo
                            MemoEdit Champ_TextBox = (MemoEdit)Champ;
                            Nom_Champ = Champ_TextBox.Name.Substring(4);               //** Sans le préfixe 'txt_
                            Champ_TextBox.Text = Table_Affiche.Rows[0][Nom_Champ].ToString();
                        }
                        else if (Champ.GetType() == typeof(LookUpEdit))
                        {
                            //** LookupEdit
                            LookUpEdit Champ_LkUp = (LookUpEdit)Champ;
                            Nom_Champ = Champ_LkUp.Name.Substring(4);                   //** Sans le préfixe 'txt_
                            string Valeur = Table_Affiche.Rows[0][Nom_Champ].ToString();

                            // An empty value leaves the lookup untouched. Otherwise a Tag of "T"
                            // marks a text key and any other Tag an integer key, so "12" becomes
                            // 12. A LookUpEdit without a Tag throws at this test.
                            if (Table_Affiche.Rows[0][Nom_Champ].ToString() != "")
                            {
                                if (Champ_LkUp.Tag.ToString() == "T")
                                    Champ_LkUp.EditValue = Valeur;
                                else
                                    Champ_LkUp.EditValue = Convert.ToInt32(Valeur);
                            }



                        }
                        else if (Champ.GetType() == typeof(CheckedComboBoxEdit))
                        {

                            //** CheckedComboBox
                            CheckedComboBoxEdit Champ_ChkCbo = (CheckedComboBoxEdit)Champ;
                            // Clearing first drops the checks of the previous patient. The stored
                            // string is then applied both as EditValue and through SetEditValue.
                            Champ_ChkCbo.DeselectAll();       //** Désélectionne tout
                            Champ_ChkCbo.Text = "";           //** Efface le texte
                            Champ_ChkCbo.RefreshEditValue();  //** Rafraichir
                            Nom_Champ = Champ_ChkCbo.Name.Substring(4);

                            string valeur = Table_Affiche.Rows[0][Nom_Champ].ToString();
                            Champ_ChkCbo.EditValue = valeur;   //** Remplir l'EditValue
                            Champ_ChkCbo.SetEditValue(valeur);  //** Double assurance


                        }
                        else if (Champ.GetType() == typeof(CheckEdit))
                        {
                            //** Check Box
                            CheckEdit Champ_ChkEdt = (CheckEdit)Champ;
                            Nom_Champ = Champ_ChkEdt.Name.Substring(4);
                            // A stored "O" checks the box. Any other value, including an empty
                            // one, unchecks it.
                            Champ_ChkEdt.Checked = (Table_Affiche.Rows[0][Nom_Champ].ToString() == "O") ? true : false;


                        }
                        else if (Champ.GetType() == typeof(DateEdit))
                        {
                            //** DateEdit
                            DateEdit Champ_DateEdt = (DateEdit)Champ;
                            Nom_Champ = Champ_DateEdt.Name.Substring(4);


                            // An empty date leaves the editor as cleared. A value is shown as
                            // day/month/year with two-digit day and month.
                            if (Table_Affiche.Rows[0][Nom_Champ].ToString() != "")
                            {

                                Champ_DateEdt.Text = Convert.ToDateTime(Table_Affiche.Rows[0][Nom_Champ]).ToString("dd/MM/yyyy");
                            }

                        }

                    //** Affichage de l'image
                    Dossier_Photo = Table_Affiche.Rows[0]["Dossier_Photos"].ToString();
                    // With IsDossierLocal the stored value is the full folder path; otherwise it
                    // is a subfolder of Url_Dossier_Photo. The thumbnail is loaded only if
                    // Protrait\Photo_Thumb.bmp exists, with backslashes turned into slashes: base
                    // C:\Img and folder P7 give C:/Img/P7/Protrait/Photo_Thumb.bmp.
                    if (Dossier_Photo != "")
                    {
                        if (IsDossierLocal == true)
                        {
                            if (System.IO.File.Exists(Dossier_Photo + @"\Protrait\Photo_Thumb.bmp"))
                            {
                                Image_Patient.Image = Image.FromFile((Dossier_Photo + @"\Protrait\Photo_Thumb.bmp").Replace('\\', '/'));
                            }
                        }
                        else
                        {
                            if (System.IO.Directory.Exists(Url_Dossier_Photo + @"\" + Dossier_Photo))
                            {
                                if (System.IO.File.Exists(Url_Dossier_Photo + @"\" + Dossier_Photo + @"\Protrait\Photo_Thumb.bmp"))
                                {
                                    Image_Patient.Image = Image.FromFile((Url_Dossier_Photo + @"\" + Dossier_Photo + @"\Protrait\Photo_Thumb.bmp").Replace('\\', '/'));
                                }

                            }
                        }


                    }

                    // Applies the same rule as after saving to the number just loaded. Under
                    // numeric automatic numbering, the button appears only for an empty or "0"
                    // number.
                    if (NumDossier_IsNumeric == true && NumDossier_IsAutomatique == true)
                    {
                        btn_Num_Dossier.Visible = (txt_NumDossier_Pat.Text.Trim() != "" && txt_NumDossier_Pat.Text.Trim() != "0") ? false : true;
                    }


                    // The tooltips show the folder values just copied into the two text fields.
                    btn_DossierPhotos.ToolTip = txt_Dossier_Photos.Text.ToString();
                    btn_DossierRadios.ToolTip = txt_Dossier_Radios.Text.ToString();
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

    }
}
