using System;
using System.Windows.Forms;

namespace FenveTor
{
    /// <summary>
    /// Offered on exit to the users whose _Utilisateur.Save_DB is set: asks whether to back up the
    /// database before quitting.
    /// </summary>
    public partial class FrmSaveDB : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        private ClsAccess MSAccess = new ClsAccess();
        private ClsRegister Register = new ClsRegister();

        #endregion

        #region Constructeur

        public FrmSaveDB()
        {
            InitializeComponent();

            InitialiserData();
        }

        #endregion

        #region Méthodes

        private void InitialiserData()
        {
            try
            {
                // The folder of the last backup, kept by SauvegarderBaseDonnees.
                string Chemin_Save_DB = Register.ReadRegister("Chemin_Save_DB", "");

                lbl_Dossier.Text = Chemin_Save_DB == "" ? "" : "Dernier dossier: " + Chemin_Save_DB;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Evénements

        private void btn_Sauvegarder_Click(object sender, EventArgs e)
        {
            try
            {
                // Picks the folder, copies BD\FenveTor.mdb there as FenveTor_Backup.mdb and shows
                // the result itself.
                MSAccess.SauvegarderBaseDonnees();

                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Fermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
