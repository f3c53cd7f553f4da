using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Achats - Fournisseurs: TP_Fournisseurs, the suppliers of the purchase orders, payments and
    /// laboratory orders (Cacher_Four = False). Solde_Four is the opening balance that
    /// Req_Factures adds to the orders and payments.
    /// </summary>
    public class FrmFournisseurs : FrmListeParametres
    {
        #region Constructeur

        public FrmFournisseurs(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Fournisseurs, "TP_Fournisseurs", "Code_Four", "Nom_Four", "Liste des fournisseurs. Cochez [Cacher] pour retirer un fournisseur des listes sans le supprimer.")
        {
            Ajouter_Champ("Code_Four", "Code", false, OKTypeChamps.Numeric, 0, true, "", "", "", 0);
            Ajouter_Champ("Nom_Four", "Fournisseur", true, OKTypeChamps.Text, 220, false, "Veuillez saisir [Fournisseur]", "", "", 0);
            Ajouter_Champ("Tel_Four", "Tél.", true, OKTypeChamps.Text, 120, true, "", "", "", 0);
            Ajouter_Champ("Adresse_Four", "Adresse", true, OKTypeChamps.MemoExEdit, 250, true, "", "", "", 0);
            Ajouter_Champ("Solde_Four", "Solde initial", true, OKTypeChamps.Prix, 100, true, "", "0", "", 0);
            Ajouter_Champ("Cacher_Four", "Cacher", true, OKTypeChamps.Boolean, 60, true, "", "False", "", 0);
            Requete_Utilisation = "SELECT COUNT(*) FROM BonCommandes WHERE Code_Four = ?";

            InitialiserData();
        }

        #endregion
    }
}
