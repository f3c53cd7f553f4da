using System;
using System.Data;
using Dallalio;

namespace FenveTor
{
    /// <summary>
    /// Comptabilité - Charges (the name is the one FrmParametres uses): TP_Charges, the charges
    /// paid from the cash desk (Code_Banque 0) or a bank. Code_Periode says when the monthly
    /// task of FrmFenveTor posts a charge (0 every month, 1 every quarter, 2 every half-year,
    /// 3 every year); Confirmer_Charge and Versement_Charge are copied to the payment it writes.
    /// </summary>
    public class FrmCharhes : FrmListeParametres
    {
        #region Constructeur

        public FrmCharhes(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Charges, "TP_Charges", "Code_Charge", "Libelle_Charge", "Liste des charges du cabinet. Cochez [Cacher] pour retirer une charge des listes sans la supprimer.")
        {
            Ajouter_Champ("Code_Charge", "Code", false, OKTypeChamps.Numeric, 0, true, "", "", "", 0);
            Ajouter_Champ("Libelle_Charge", "Charge", true, OKTypeChamps.Text, 220, false, "Veuillez saisir [Charge]", "", "", 0);
            Ajouter_Champ("Montant_Charge", "Montant", true, OKTypeChamps.Prix, 90, true, "", "0", "", 0);
            Ajouter_Champ("Code_Banque", "Paiement", true, OKTypeChamps.LookUpEdit, 140, false, "Veuillez choisir la caisse ou la banque", "0", "SELECT Code_Banque AS Code, Nom_Banque AS Nom FROM TP_Banques ORDER BY Nom_Banque", 0);
            Ajouter_Champ("Code_Periode", "Période", true, OKTypeChamps.LookUpEdit, 110, false, "Veuillez choisir [Période]", "0", "0=Mensuelle;1=Trimestrielle;2=Semestrielle;3=Annuelle", 0);
            Ajouter_Champ("Confirmer_Charge", "Confirmée", true, OKTypeChamps.Boolean, 70, true, "", "False", "", 0);
            Ajouter_Champ("Versement_Charge", "Virement", true, OKTypeChamps.Boolean, 70, true, "", "False", "", 0);
            Ajouter_Champ("Cacher_Charge", "Cacher", true, OKTypeChamps.Boolean, 60, true, "", "False", "", 0);
            Requete_Utilisation = "SELECT COUNT(*) FROM DecaissementDivers WHERE Code_Charge = ?";

            InitialiserData();
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// Code_Banque 0 is the cash desk.
        /// </summary>
        protected override DataTable Charger_Liste(ListParametres Champ)
        {
            DataTable Table_Liste = base.Charger_Liste(Champ);
            if (Champ.NomChamps == "Code_Banque")
            {
                DataRow Ligne = Table_Liste.NewRow();
                Ligne["Code"] = Convert.ChangeType(0, Table_Liste.Columns["Code"].DataType);
                Ligne["Nom"] = "Caisse";
                Table_Liste.Rows.InsertAt(Ligne, 0);
            }
            return Table_Liste;
        }

        #endregion
    }
}
