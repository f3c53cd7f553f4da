using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace FenveTor
{
    /// <summary>
    /// Login dialog. It is opened by FrmFenveTor.OuvrirSession at startup, while the main window
    /// is still in its constructor and not shown, and again from the Session button to change
    /// user. A valid user name and password write the user into the main window.
    /// </summary>
    public partial class FrmSession : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        private ClsOutils MSOutils = new ClsOutils();

        private FrmFenveTor Frm_Principal;

        /// <summary>
        /// True once a user has been accepted. Closing the dialog without it at startup ends the
        /// program; on a change of user it keeps the current user.
        /// </summary>
        private bool IsConnecte = false;

        #endregion

        #region Constructeur

        public FrmSession(FrmFenveTor FrmPrincipal)
        {
            InitializeComponent();

            Frm_Principal = FrmPrincipal;

            Liste_Utilisateurs();
        }

        #endregion

        #region Méthodes

        private void Liste_Utilisateurs()
        {
            try
            {
                string Message_Erreur = MSOutils.ChargerLookUpEdit("SELECT Code_Session AS Code, Nom_Session AS Nom FROM _Utilisateur ORDER BY Nom_Session", cbo_Utilisateurs);

                if (Message_Erreur != "")
                {
                    MessageBox.Show(Message_Erreur, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The current user is offered first (code 1 at startup).
                cbo_Utilisateurs.EditValue = Frm_Principal.Code_Session;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same database file and connection string as ClsAccess.SelectBaseDonnees.
        /// </summary>
        private string Chaine_Connexion()
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\BD\\FenveTor.mdb; Jet OLEDB:Database Password='YOUR_DB_PASSWORD'";
        }

        /// <summary>
        /// Returns the user's Nom_Session when the password matches, otherwise "".
        /// </summary>
        private string Verifier_MotPasse(int Code_User, string MotPasse)
        {
            OleDbConnection Connexion = new OleDbConnection(Chaine_Connexion());
            try
            {
                Connexion.Open();

                OleDbCommand Commande = new OleDbCommand("SELECT Nom_Session FROM _Utilisateur WHERE Code_Session = ? AND Pwd_Session = ?", Connexion);
                Commande.Parameters.Add(new OleDbParameter("?", Code_User));
                Commande.Parameters.Add(new OleDbParameter("?", MotPasse));

                object Resultat = Commande.ExecuteScalar();

                return (Resultat == null || Resultat == DBNull.Value) ? "" : Resultat.ToString();
            }
            finally
            {
                Connexion.Close();
            }
        }

        /// <summary>
        /// Writes the new user on this workstation's row, as Save_Computer_Name does at startup.
        /// </summary>
        private void Enregistrer_Computer(int Code_User, string Nom_User)
        {
            OleDbConnection Connexion = new OleDbConnection(Chaine_Connexion());
            try
            {
                Connexion.Open();

                OleDbCommand Commande = new OleDbCommand("UPDATE TF_Computer SET Code_Session = ?, Login = ? WHERE Nom_Computer = ?", Connexion);
                Commande.Parameters.Add(new OleDbParameter("?", Code_User));
                Commande.Parameters.Add(new OleDbParameter("?", Nom_User));
                Commande.Parameters.Add(new OleDbParameter("?", System.Environment.MachineName));

                Commande.ExecuteNonQuery();
            }
            finally
            {
                Connexion.Close();
            }
        }

        /// <summary>
        /// Change of user: closes the open tabs and reloads the rights (InitialserData), then
        /// writes the user on this workstation's row.
        /// </summary>
        private void Changer_Utilisateur()
        {
            try
            {
                Frm_Principal.InitialserData(true);
                Enregistrer_Computer(Frm_Principal.Code_Session, Frm_Principal.Nom_Session);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Evénements

        private void btn_Connecter_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbo_Utilisateurs.EditValue == null || cbo_Utilisateurs.EditValue.ToString() == "")
                {
                    MessageBox.Show("Veuillez choisir l'utilisateur.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                int Code_User = Convert.ToInt32(cbo_Utilisateurs.EditValue);
                string Nom_User = Verifier_MotPasse(Code_User, txt_MotPasse.Text);

                if (Nom_User == "")
                {
                    MessageBox.Show("Mot de passe incorrect.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_MotPasse.Text = "";
                    txt_MotPasse.Focus();
                    return;
                }

                // At startup the main window is not shown yet: its constructor goes on with
                // InitialserData(false) and Save_Computer_Name for this user. Once it is shown,
                // a different user reloads the rights and the workstation row here.
                bool IsChangement = Frm_Principal.Visible && Code_User != Frm_Principal.Code_Session;

                Frm_Principal.Code_Session = Code_User;
                Frm_Principal.Nom_Session = Nom_User;

                if (IsChangement)
                {
                    // Runs once this dialog has closed: under Mono a window disabled by a modal
                    // dialog ignores Close(), so InitialserData(true) could not close the tabs
                    // of the previous user from here.
                    Frm_Principal.BeginInvoke(new MethodInvoker(Changer_Utilisateur));
                }

                IsConnecte = true;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Annuler_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txt_MotPasse_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Connecter_Click(sender, e);
            }
        }

        private void FrmSession_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without a user the program cannot start.
            if (!IsConnecte && !Frm_Principal.Visible)
            {
                System.Environment.Exit(0);
            }
        }

        #endregion
    }
}
