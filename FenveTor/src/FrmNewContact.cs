/*
 * Collects a new patient's details in a dialog and inserts them into the Patients table. On
 * construction, Charger_Listes fills the city and civil-status lookups and reads four TO_Patients
 * settings. Those settings decide whether the last and first names are upper-cased and whether
 * phone and civil status are required. Save runs VerifierDonnees, then the INSERT, then reads the
 * highest Code_Pat and hands it to the calling FrmRendezVous before closing. Errors are not
 * rethrown but shown in PanelControl through MSOutils.MessagePanelControl.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FenveTor
{
    public partial class FrmNewContact : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs the SQL; LireDonnees and MAJDonnees return an error text, and this form treats an
        /// empty string as success.
        /// </summary>
        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();

        private DataTable Table_Parametres = new DataTable();

        /// <summary>
        /// Holds the text returned by the last MSAccess call; every branch below compares it to ""
        /// to decide between continuing and showing the error.
        /// </summary>
        private string Message_Erreur = "";
        /// <summary>
        /// Simple-mask pattern given to the phone editor in Charger_Listes; the spaces it inserts
        /// are stripped before the phone is checked or saved.
        /// </summary>
        private string MaskGSM = "\\00 00 00 00 00";

        /// <summary>
        /// Calling form, kept so a successful save can pass it the new patient's code through
        /// Afficher_Patient.
        /// </summary>
        private FrmRendezVous FrmRendezVous;
        /// <summary>
        /// The four flags stay false if Charger_Listes fails, so phone and civil status are then
        /// optional and names are not upper-cased.
        /// </summary>
        private bool TelPatient_Requis;
        private bool EtatCivile_Requis;
        private bool IsNomMaj;
        private bool IsPrenomMaj;

        public FrmNewContact(FrmRendezVous FrmRendezVous)
        {
            // Must run before Charger_Listes, which writes to the controls created here.
            InitializeComponent();
            this.FrmRendezVous = FrmRendezVous;
            Charger_Listes();
            Message_Help();
        }

        // ------------------------
        // Affichage message help
        // ------------------------
        private void Message_Help()
        {
            try
            {
                string message = @"Nouveau Patient:";
                MSOutils.MessagePanelControl(PanelControl, message, OKPanelImage.Help);
            }
            catch (Exception e)
            {
                MSOutils.MessagePanelControl(PanelControl, e.Message, OKPanelImage.Error);
            }
        }

        // -------------------------------------------------
        // Chargement des Listes déroulantes, ect....
        // -------------------------------------------------
        private void Charger_Listes()
        {
            try
            {
                DataTable Table_TO_Patients = new DataTable();
                // Each lookup gets Code/Nom pairs for rows not hidden, sorted by name; its
                // EditValue is later read as the code and inserted as a number.
                MSOutils.ChargerLookUpEdit("Select Code_Ville AS Code, Nom_Ville As Nom FROM TP_Villes WHERE Cacher_Ville = False ORDER BY Nom_Ville", cbo_Villes);
                cbo_Villes.Properties.ValidateOnEnterKey = true;

                MSOutils.ChargerLookUpEdit("Select Code_Civilite AS Code, Nom_Civilite AS Nom FROM TP_Civilites WHERE Cacher_Civilite = False ORDER BY Nom_Civilite", txt_EtatCivil);
                txt_EtatCivil.Properties.ValidateOnEnterKey = true;
                txt_TEL_Patient.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
                txt_TEL_Patient.Properties.Mask.EditMask = MaskGSM;
                txt_Nom_Pat.Focus();

                // The settings are later read by row position, so the ORDER BY is what ties row 0
                // to code 1, row 1 to 2, row 2 to 10 and row 3 to 11.
                string Requete = "Select * From TO_Patients WHERE Code IN (1,2,10,11) ORDER BY Code";

                MSAccess.LireDonnees(Requete, CommandType.Text, ref Table_TO_Patients);

                // If fewer than four rows come back, Rows[n] throws, the catch shows the message,
                // and the flags not yet set stay false.
                IsNomMaj = Convert.ToBoolean(Table_TO_Patients.Rows[0]["Valeur"]);
                IsPrenomMaj = Convert.ToBoolean(Table_TO_Patients.Rows[1]["Valeur"]);
                TelPatient_Requis = Convert.ToBoolean(Table_TO_Patients.Rows[2]["Valeur"]);
                EtatCivile_Requis = Convert.ToBoolean(Table_TO_Patients.Rows[3]["Valeur"]);

                // A required optional field gets a bold label, like the name labels whose fields
                // are always checked.
                if (TelPatient_Requis)
                {
                    lblTelPat.Font = new System.Drawing.Font(lblTelPat.Font, System.Drawing.FontStyle.Bold);
                }
                if (EtatCivile_Requis)
                {
                    lblCivile.Font = new System.Drawing.Font(lblCivile.Font, System.Drawing.FontStyle.Bold);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        // ----------------
        // Bouton FERMER
        // -----------------
        private void BBI_Fermer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        // -------------------------------
        // Bouton ENREGISTRER
        // -------------------------------
        private void BBI_Enregistrer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                int Code_Pat = 0;

                // VerifierDonnees shows its own message on failure, so the handler just returns
                // and the form stays open.
                if (!VerifierDonnees()) return;

                // Single quotes are doubled because the values are placed inside quoted SQL
                // literals; O'Neil becomes O''Neil.
                string Nom_Pat = txt_Nom_Pat.Text.Trim().Replace("'", "''");
                string Prenom_Pat = txt_Prenom_Pat.Text.Trim().Replace("'", "''");
                // Removes the mask's spaces, so "06 12 34 56 78" is stored as "0612345678".
                string TelGSM_Pat = txt_TEL_Patient.Text.Trim().Replace(" ", "").Replace("'", "''");
                // An empty date is written as unquoted NULL; otherwise the editor's display text
                // is quoted as-is, so its format follows the editor's display settings.
                string DateNaissance_Pat = (txt_DATE_NAIS.Text == "") ? @"NULL" : "'" + txt_DATE_NAIS.Text.Replace("'", "''") + "'";
                string Ville_Pat = "";
                string EtatCivile_Pat = "";
                string Adresse_Pat = "";

                // With no selection, -1 is inserted; the value goes in unquoted, like the
                // civil-status code.
                Ville_Pat = (cbo_Villes.EditValue == null) ? "-1" : cbo_Villes.EditValue.ToString();
                EtatCivile_Pat = (txt_EtatCivil.EditValue == null) ? "-1" : txt_EtatCivil.EditValue.ToString();
                Adresse_Pat = txt_Adresse.Text.Trim().Replace("'", "''");

                // Upper-casing after escaping leaves the doubled quotes unchanged.
                Nom_Pat = (IsNomMaj) ? Nom_Pat.ToUpper() : Nom_Pat;
                Prenom_Pat = (IsPrenomMaj) ? Prenom_Pat.ToUpper() : Prenom_Pat;

                Message_Erreur = MSAccess.MAJDonnees(@"INSERT INTO Patients (Nom_Pat,Prenom_Pat,TelGSM_Pat,DateNaissance_Pat,Ville_Pat,Adresse_Pat,EtatCivil) " +
                                                                  @"VALUES ('" + Nom_Pat + "' , '" +
                                                                          Prenom_Pat + "' , '" +
                                                                          TelGSM_Pat + "' , " +
                                                                          DateNaissance_Pat + " , " +
                                                                          Ville_Pat + " , '" +
                                                                          Adresse_Pat + "' , " +
                                                                          EtatCivile_Pat + ")", CommandType.Text);

                if (Message_Erreur == "")
                {
                    // The new patient's code is taken as the largest Code_Pat once the insert has
                    // succeeded.
                    Message_Erreur = MSAccess.LireDonnees(@"SELECT Max(Code_Pat) FROM Patients", CommandType.Text, ref Code_Pat);
                    if (Message_Erreur == "")
                    {
                        // Only when both the insert and the code lookup succeed is the patient
                        // shown on the appointment form and this dialog closed; otherwise the
                        // error stays visible here.
                        FrmRendezVous.Afficher_Patient(Code_Pat);
                        Close();
                    }
                    else
                    {
                        MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                    }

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

        // ---------------------------------------
        // Fonction de verification des données
        // ---------------------------------------
        private bool VerifierDonnees()
        {
            try
            {
                // Receives any existing patients with the same last and first name.
                DataTable Table_RDV = new DataTable();

                // Si l'état civile est vide
                if (txt_EtatCivil.EditValue == null || txt_EtatCivil.EditValue.ToString() == "-1")
                {
                    // Civil status counts as empty when it is null or "-1", and blocks saving only
                    // when the setting requires it.
                    if (EtatCivile_Requis)
                    {
                        MSOutils.MessagePanelControl(PanelControl, "Le champ [Etat civil] est obligatoire", OKPanelImage.Error);
                        return false;
                    }
                }

                // Si le Nom Patient est vide
                if (txt_Nom_Pat.Text.Trim() == "")
                {
                    MSOutils.MessagePanelControl(PanelControl, "Veuillez saisir le Nom", OKPanelImage.Error);
                    return false;
                }

                // Si le prénom du patient est vide
                if (txt_Prenom_Pat.Text.Trim() == "")
                {
                    MSOutils.MessagePanelControl(PanelControl, "Veuillez saisir le Prénom", OKPanelImage.Error);
                    return false;
                }

                // Si le téléphone du patient est vide
                if (TelPatient_Requis && txt_TEL_Patient.Text.Trim().Replace(" ", "") == "")
                {
                    // Spaces are removed before the emptiness test, so separators alone do not
                    // count as a phone number.
                    MSOutils.MessagePanelControl(PanelControl, "Le champ [Téléphone] est obligatoire", OKPanelImage.Error);
                    return false;
                }

                // Compares the trimmed, escaped names as typed, before the upper-casing applied at
                // save, so whether "dupont" matches a stored "DUPONT" depends on the database's
                // string comparison.
                Message_Erreur = MSAccess.LireDonnees(@"SELECT * FROM Patients WHERE Nom_Pat = '" +
                    txt_Nom_Pat.Text.Trim().Replace("'", "''") + @"' AND Prenom_Pat = '" +
                    txt_Prenom_Pat.Text.Trim().Replace("'", "''") + @"'", CommandType.Text, ref Table_RDV);

                // A failed lookup blocks the save rather than letting a possible duplicate
                // through.
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                    return false;
                }

                if (Table_RDV.Rows.Count > 0)
                {
                    MSOutils.MessagePanelControl(PanelControl, "Patient existe déjà dans la base de données.", OKPanelImage.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception also returns false, so the save never proceeds on a partial check.
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
                return false;
            }
            return true;
        }
    }
}
