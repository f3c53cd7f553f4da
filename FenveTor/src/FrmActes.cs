using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Dallalio;

namespace FenveTor
{
    /// <summary>
    /// Patients - Actes: the Actes catalogue. Nom_Acte, Cotation and Montant are proposed when a
    /// treatment is added; Code_Image (1 to 29, OKNomActes) is the picture drawn on the chart;
    /// Statistique puts the act in the statistics. The chart's cascade of lists reads the menu
    /// tree: level 1 holds the acts with Menu_Pere = 0 and Acte_Pere = 0, each next level the
    /// acts whose Menu_Pere is the act chosen above. Code_Schema lists the tabs that offer a
    /// first-level act: 1 acts, 2 treatment plan, 3 initial chart.
    /// FrmParametres builds this page without the rights table: the rights are read for the
    /// user of the main window.
    /// </summary>
    public class FrmActes : FrmListeParametres
    {
        #region Constructeur

        public FrmActes()
            : base(Autorisations_Session(), OKCodeModForm.Actes, "Actes", "Code_Acte", "Nom_Acte",
                   "Catalogue des actes. [Menu] : l'acte parent dans les listes du schéma dentaire (Menu principal = premier niveau). Cochez [Cacher] pour retirer un acte des listes sans le supprimer.")
        {
            Ajouter_Champ("Code_Acte", "Code", false, OKTypeChamps.Numeric, 0, true, "", "", "", 0);
            Ajouter_Champ("Nom_Acte", "Acte", true, OKTypeChamps.Text, 220, false, "Veuillez saisir [Acte]", "", "", 0);
            Ajouter_Champ("Cotation", "Cotation", true, OKTypeChamps.Text, 80, true, "", "", "", 0);
            Ajouter_Champ("Montant", "Montant", true, OKTypeChamps.Prix, 90, true, "", "0", "", 0);
            Ajouter_Champ("Code_Image", "Image", true, OKTypeChamps.LookUpEdit, 150, false, "Veuillez choisir [Image]", "0", Liste_Images(), 0);
            Ajouter_Champ("Menu_Pere", "Menu", true, OKTypeChamps.LookUpEdit, 160, false, "Veuillez choisir [Menu]", "0", "SELECT Code_Acte AS Code, Nom_Acte AS Nom FROM Actes ORDER BY Nom_Acte", 0);
            Ajouter_Champ("Acte_Pere", "Acte père", true, OKTypeChamps.LookUpEdit, 160, false, "Veuillez choisir [Acte père]", "0", "SELECT Code_Acte AS Code, Nom_Acte AS Nom FROM Actes ORDER BY Nom_Acte", 0);
            Ajouter_Champ("Code_Schema", "Onglets", true, OKTypeChamps.Text, 160, true, "", "1, 2, 3", "", 0);
            Ajouter_Champ("Statistique", "Statistique", true, OKTypeChamps.Boolean, 70, true, "", "False", "", 0);
            Ajouter_Champ("Cacher", "Cacher", true, OKTypeChamps.Boolean, 60, true, "", "False", "", 0);
            Requete_Utilisation = "SELECT COUNT(*) FROM Traitements WHERE Code_Acte = ?";

            InitialiserData();
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// The rights rows of the user logged in the main window.
        /// </summary>
        private static DataTable Autorisations_Session()
        {
            DataTable Table = new DataTable();
            foreach (Form Fenetre in Application.OpenForms)
            {
                FrmFenveTor Principal = Fenetre as FrmFenveTor;
                if (Principal != null)
                {
                    string Message = new ClsAccess().LireDonnees("SELECT * FROM Req_Autorisations WHERE Code_User = ?", CommandType.Text, ref Table, new OleDbParameter("Code_User", Principal.Code_Session));
                    if (Message != "")
                        MessageBox.Show(Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }
            }
            return Table;
        }

        /// <summary>
        /// "0=Aucune;1=Pose Implant;..." after OKNomActes, whose values are the Code_Image the
        /// chart draws.
        /// </summary>
        private static string Liste_Images()
        {
            string Liste = "0=Aucune";
            foreach (OKNomActes Image in Enum.GetValues(typeof(OKNomActes)))
                Liste += ";" + ((int)Image).ToString() + "=" + Image.ToString().Replace('_', ' ');
            return Liste;
        }

        /// <summary>
        /// Code 0 of the menu lists is the first level.
        /// </summary>
        protected override DataTable Charger_Liste(ListParametres Champ)
        {
            DataTable Table_Liste = base.Charger_Liste(Champ);
            if (Champ.NomChamps == "Menu_Pere" || Champ.NomChamps == "Acte_Pere")
            {
                DataRow Ligne = Table_Liste.NewRow();
                Ligne["Code"] = Convert.ChangeType(0, Table_Liste.Columns["Code"].DataType);
                Ligne["Nom"] = (Champ.NomChamps == "Menu_Pere" ? "(Menu principal)" : "(Aucun)");
                Table_Liste.Rows.InsertAt(Ligne, 0);
            }
            return Table_Liste;
        }

        /// <summary>
        /// Code_Schema: the tabs are ticked in a list and stored as their digits.
        /// </summary>
        protected override RepositoryItem Editeur(ListParametres Champ)
        {
            if (Champ.NomChamps != "Code_Schema")
                return base.Editeur(Champ);

            DataTable Table_Onglets = new DataTable();
            Table_Onglets.Columns.Add("Code", typeof(string));
            Table_Onglets.Columns.Add("Nom", typeof(string));
            Table_Onglets.Rows.Add("1", "Liste des actes");
            Table_Onglets.Rows.Add("2", "Plan de traitement");
            Table_Onglets.Rows.Add("3", "Schéma initial");

            RepositoryItemCheckedComboBoxEdit cbo_Onglets = new RepositoryItemCheckedComboBoxEdit();
            cbo_Onglets.DataSource = Table_Onglets;
            cbo_Onglets.DisplayMember = "Nom";
            cbo_Onglets.ValueMember = "Code";
            return cbo_Onglets;
        }

        /// <summary>
        /// An act that leads to other acts keeps them in the lists.
        /// </summary>
        protected override bool Peut_Supprimer(DataRow Ligne)
        {
            foreach (DataRow Row in Table_Data.Rows)
            {
                if (Row.RowState == DataRowState.Deleted)
                    continue;
                if (Row["Menu_Pere"].ToString() == Ligne["Code_Acte"].ToString() || Row["Acte_Pere"].ToString() == Ligne["Code_Acte"].ToString())
                {
                    MSOutils.MessagePanelControl(PanelControl, "Cet acte est le menu d'autres actes : changez d'abord leur [Menu].", OKPanelImage.Warning);
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
