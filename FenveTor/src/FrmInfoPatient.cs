/*
 * Shows a read-only card for one patient code: identity, file number and date, birth date, phone,
 * email, insurer, address, the note to remember, and the money balance. The constructor parses the
 * code and checks the user's rights in the authorisation table. Afficher_Informations runs its
 * three queries only when that check passes. Every query goes through Lire_Donnees, which binds
 * Code_Patient as the single parameter, and a failure or a missing right ends in a message on
 * PC_Message rather than an exception.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace FenveTor
{
    /// <summary>
    /// Patient information card opened with F3 on an appointment of the calendar: identity,
    /// contact, insurer, note to remember, and the balance of treatments and payments.
    /// </summary>
    public partial class FrmInfoPatient : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        private ClsOutils MSOutils = new ClsOutils();
        private ClsAccess MSAccess = new ClsAccess();

        /// <summary>
        /// Parsed from the constructor's text argument and used as the one parameter of every query
        /// on this card.
        /// </summary>
        private long Code_Patient = 0;

        #endregion

        #region Constructeur

        public FrmInfoPatient(DataTable Table_Autorisations, string CodePatient)
        {
            InitializeComponent();

            // TryParse sets Code_Patient to 0 instead of throwing when the text is not a whole
            // number, so a bad code still reaches the rights check and the queries run with 0.
            long.TryParse(CodePatient, out Code_Patient);

            // The card is filled only when the right is granted; otherwise the labels keep their
            // designer values and the panel shows the warning.
            if (AutorisationsLocal(Table_Autorisations))
            {
                Afficher_Informations();
            }
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// True when the user may consult R02 (Calendrier_Information).
        /// </summary>
        private bool AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                // A row grants access only when its Code_Mod equals the string value of
                // Calendrier_Information and its Consulter column reads exactly "1"; the first
                // such row ends the search.
                string Code_Mod = StringEnum.GetStringValue(OKCodeModForm.Calendrier_Information).ToString();

                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod && Autorisations.Rows[i]["Consulter"].ToString() == "1")
                    {
                        return true;
                    }
                }

                // Reached when no row matches, including when the table has no rows at all.
                MSOutils.MessagePanelControl(PC_Message, "Vous n'avez pas le droit de consulter les informations du patient.", OKPanelImage.Warning);
                return false;
            }
            catch (Exception ex)
            {
                // A missing Code_Mod or Consulter column throws here; the error is shown and
                // access is refused as well.
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
                return false;
            }
        }

        /// <summary>
        /// Runs a query whose only parameter is the patient code. Returns "" or the error text.
        /// </summary>
        private string Lire_Donnees(string Requete, ref DataTable Table)
        {
            // OleDb binds parameters by position, not by name, so each query passed here must hold
            // exactly one ? placeholder, which receives Code_Patient.
            return MSAccess.LireDonnees(Requete, CommandType.Text, ref Table, new OleDbParameter("?", Code_Patient));
        }

        private void Afficher_Informations()
        {
            try
            {
                DataTable Table_Patient = new DataTable();
                DataTable Table_Traitements = new DataTable();
                DataTable Table_Reglements = new DataTable();

                string Message_Erreur = Lire_Donnees("SELECT * FROM Req_Informations_Patient WHERE Code_Pat <= 100 AND Code_Pat = ?", ref Table_Patient);
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                    return;
                }

                // With no matching row the card stays empty apart from the warning.
                if (Table_Patient.Rows.Count == 0)
                {
                    MSOutils.MessagePanelControl(PC_Message, "Patient introuvable.", OKPanelImage.Warning);
                    return;
                }

                // Only the first row is used if the query returns several.
                DataRow Patient = Table_Patient.Rows[0];

                GC_Informations.Text = Patient["Nom_Pat"].ToString() + " " + Patient["Prenom_Pat"].ToString();

                lbl_NumDossier.Text = Patient["NumDossier_Pat"].ToString();
                // A null date reads as empty text through ToString, so it shows blank instead of
                // reaching Convert.ToDateTime.
                lbl_DateDossier.Text = Patient["DateDossier_Pat"].ToString() == "" ? "" : Convert.ToDateTime(Patient["DateDossier_Pat"]).ToString("dd/MM/yyyy");

                if (Patient["DateNaissance_Pat"].ToString() != "")
                {
                    DateTime DateNaissance = Convert.ToDateTime(Patient["DateNaissance_Pat"]);
                    // The birth date is followed in parentheses by what MSOutils.CalculTemp
                    // returns for that date and today.
                    lbl_DateNaissance.Text = DateNaissance.ToString("dd/MM/yyyy") + " (" + MSOutils.CalculTemp(DateNaissance, DateTime.Today, true, false) + ")";
                }

                lbl_Telephone.Text = Patient["TelGSM_Pat"].ToString();
                lbl_Email.Text = Patient["Email_Pat"].ToString();
                lbl_Mutuelle.Text = Patient["Nom_Mutuelle"].ToString();
                lbl_Adresse.Text = Patient["Adresse_Pat"].ToString();
                lbl_Retenir.Text = Patient["Retenir"].ToString();

                // Balance as in FrmEtatPatient: treatments total minus payments.
                Message_Erreur = Lire_Donnees("SELECT Montant_Acte FROM Traitements WHERE Code_Patient = ?", ref Table_Traitements);
                // Payments are read only when the treatments query succeeded. Either failure stops
                // the method here, after the identity labels are filled but before any amount is
                // shown.
                if (Message_Erreur == "")
                {
                    Message_Erreur = Lire_Donnees("SELECT Montant_Reg FROM Reglements WHERE Code_Patient = ?", ref Table_Reglements);
                }
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                    return;
                }

                // SUM over an empty table gives DBNull, whose text is empty, hence the fallback to
                // "0" below. Example: treatments of 1500 and 300 and one payment of 1000 show
                // 1,800.00, 1,000.00 and a balance of 800.00 DH, with separators from the current
                // culture.
                string MontantTotal = Table_Traitements.Compute("SUM(Montant_Acte)", "").ToString();
                string MontantRegle = Table_Reglements.Compute("SUM(Montant_Reg)", "").ToString();

                if (MontantTotal == "") { MontantTotal = "0"; }
                if (MontantRegle == "") { MontantRegle = "0"; }

                lbl_MontantTotal.Text = Convert.ToDouble(MontantTotal).ToString("#,##0.00") + " DH";
                lbl_MontantRegle.Text = Convert.ToDouble(MontantRegle).ToString("#,##0.00") + " DH";
                lbl_MontantSolde.Text = (Convert.ToDouble(MontantTotal) - Convert.ToDouble(MontantRegle)).ToString("#,##0.00") + " DH";

                // Written last, so it replaces any earlier message once everything has loaded.
                MSOutils.MessagePanelControl(PC_Message, "Informations du patient", OKPanelImage.Information);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        #endregion

        #region Evénements

        private void btn_Fermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
