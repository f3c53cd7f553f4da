/*
 * Records a prosthesis order for one patient. The constructor fills the work text from the act
 * name, sets the send date to today and loads the laboratories not flagged hidden into the lookup.
 * Adding inserts one row into Protheses, then asks the owning FrmSchema to reload its prostheses
 * and reset its fields before this form closes. The plus button opens the parameters window on its
 * laboratories page and reloads the lookup afterward, so a newly created laboratory can be chosen.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FenveTor
{
    public partial class FrmFicheProthese : DevExpress.XtraEditors.XtraForm
    {
        ClsAccess MSAccess = new ClsAccess();
        ClsOutils MSOutils = new ClsOutils();
        DataTable Table_Autorisation = new DataTable();
        FrmSchema FrmSchema;
        string Code_Patient = "";
        string Nom_Acte = "";
        string Code_Session = "";

        /// <summary>
        /// Any error during setup is shown in a message box instead of being thrown, so the form
        /// can still open partly filled.
        /// </summary>
        public FrmFicheProthese(DataTable Table_Autorisations, FrmSchema FrmSchema, string CodePatient, string NomActe, string CodeSession)
        {
            try
            {
                InitializeComponent();
                Table_Autorisation = Table_Autorisations;
                this.FrmSchema = FrmSchema;
                txt_Travaux.Text = NomActe.ToString();
                Code_Patient = CodePatient;
                Nom_Acte = NomActe;
                Liste_Laboratoires();
                txt_DateEnvoi.Text = DateTime.Now.ToShortDateString();
                // The reception date starts empty, so the insert stores NULL unless the user picks
                // one.
                txt_DateReception.Text = "";
                Code_Session = CodeSession;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Fermer_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_Ajouter_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a chosen laboratory, no row is written.
                if (cbo_Laboratoires.EditValue == null)
                {
                    MessageBox.Show("Veuillez choisir laboratoire", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                string CodeLabo = cbo_Laboratoires.EditValue.ToString();
                // Each single quote is doubled so that text such as l'arcade stays intact inside
                // the quoted SQL literals built below.
                string Travaux = txt_Travaux.Text.Replace("'", "''");
                string Obs = txt_Observation.Text.Replace("'", "''");
                string Date_Envoi = txt_DateEnvoi.Text.ToString().Replace("'", "''");
                string Date_Reception = txt_DateReception.Text.ToString().Replace("'", "''");
                CodeLabo = CodeLabo == "" ? "0" : CodeLabo;
                // An empty reception date becomes the bare keyword NULL. A filled one is wrapped
                // in quotes like the send date.
                Date_Reception = Date_Reception == "" ? "NULL" : "'" + Date_Reception + "'";
                // Code_Patient, Code_Session and the laboratory code go in unquoted, so they are
                // written as numbers.
                MSAccess.MAJDonnees("INSERT INTO Protheses (Code_Labo,Code_Patient,Travaux_Prothese,Note_Prothese,Date_Envoi,Date_Reception,Code_Session) VALUES (" + CodeLabo + " , " + Code_Patient + " , '" + Travaux + "' , '" + Obs + "' , '" + Date_Envoi + "' , " + Date_Reception + " , " + Code_Session + ")", CommandType.Text);
                // The caller is refreshed before Close, so its list already shows the new row.
                FrmSchema.Charger_Protheses();
                FrmSchema.Initialiser_Champs();

                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btn_AddLabo_Click(object sender, EventArgs e)
        {
            try
            {
                using (FrmParametres FenetreParametres = new FrmParametres(Table_Autorisation, true))
                {
                    // Calling the link handler directly opens the laboratories section before the
                    // dialog is shown.
                    FenetreParametres.lblPatient_Laboratoires_LinkClicked(null, null);
                    FenetreParametres.ShowDialog();
                }
                // The lookup is reloaded only after the dialog closes, so it picks up laboratories
                // added there.
                Liste_Laboratoires();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Liste_Laboratoires()
        {
            try
            {
                // The Code column becomes the lookup's edit value, which the insert uses as
                // Code_Labo.
                MSOutils.ChargerLookUpEdit("Select Code_Labo AS Code, Nom_Labo AS Nom FROM TP_Laboratoires WHERE Cacher_Labo = False ORDER BY Nom_Labo", cbo_Laboratoires);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
