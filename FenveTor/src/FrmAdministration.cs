/*
 * Fills two tables while the form is built: the Parametres row with Id 1 and the MSysAccess rows.
 * It then declares six text options under two titles and calls InitialiserData last, once both
 * tables are read. Lire_Valeur picks each option's source by its name: the running program, the
 * startup folder, the first licence row, or the first Parametres row. Ecrire_Valeur writes
 * nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dallalio;

namespace FenveTor
{
    /// <summary>
    /// Cabinet - Administration du logiciel: what the program knows about its installation,
    /// shown read only: the client name (Parametres.Client), the licence and key of MSysAccess,
    /// the versions and the database file. Nothing here makes, changes or checks a key.
    /// </summary>
    public class FrmAdministration : FrmOptionsParametres
    {
        #region Variables

        private DataTable Table_Parametres = new DataTable();
        private DataTable Table_Licence = new DataTable();

        #endregion

        #region Constructeur

        public FrmAdministration(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Administration_Logiciel, "Informations sur le logiciel (lecture seule).")
        {
            AllowEdit = false;

            Message_Erreur = MSAccess.LireDonnees("SELECT * FROM Parametres WHERE Id = 1", CommandType.Text, ref Table_Parametres);
            // The licence query runs only after a successful Parametres read. If that read fails,
            // Table_Licence stays empty, Licence and Cle show empty, and the error appears on the
            // panel.
            if (Message_Erreur == "")
                Message_Erreur = MSAccess.LireDonnees("SELECT * FROM MSysAccess", CommandType.Text, ref Table_Licence);
            if (Message_Erreur != "")
                MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);

            Ajouter_Titre("Licence");
            Ajouter_Option("Client", "Client", OKTypeChamps.Text, 400, "", "");
            Ajouter_Option("Licence", "Licence", OKTypeChamps.Text, 400, "", "");
            Ajouter_Option("Cle", "Clé", OKTypeChamps.Text, 400, "", "");

            Ajouter_Titre("Installation");
            Ajouter_Option("Version", "Version du logiciel", OKTypeChamps.Text, 400, "", "");
            Ajouter_Option("VersionApp", "Version enregistrée dans la base", OKTypeChamps.Text, 400, "", "");
            Ajouter_Option("Base", "Base de données", OKTypeChamps.Text, 400, "", "");

            InitialiserData();
        }

        #endregion

        #region Méthodes

        protected override string Lire_Valeur(ListParametres Option)
        {
            switch (Option.NomChamps)
            {
                case "Version":
                    return Application.ProductVersion;
                case "Base":
                    return Application.StartupPath + "\\BD\\FenveTor.mdb";
                case "Licence":
                case "Cle":
                    // Only the first row counts, and a missing row or column gives an empty string
                    // rather than an exception.
                    return (Table_Licence.Rows.Count > 0 && Table_Licence.Columns.Contains(Option.NomChamps) ? Table_Licence.Rows[0][Option.NomChamps].ToString() : "");
                default:
                    // Only Client and VersionApp reach this branch, both read from the Id 1 row.
                    return (Table_Parametres.Rows.Count > 0 && Table_Parametres.Columns.Contains(Option.NomChamps) ? Table_Parametres.Rows[0][Option.NomChamps].ToString() : "");
            }
        }

        /// <summary>
        /// Read only: nothing is written.
        /// </summary>
        protected override string Ecrire_Valeur(ListParametres Option, string Valeur)
        {
            // Every option returns an empty string without writing anything.
            return "";
        }

        #endregion
    }
}
