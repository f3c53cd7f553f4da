using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Achats - Produits: TP_Produits, the products of the purchase orders and of the stock
    /// (Cacher_Produit = False). Qte_Produit is the stock the stock screens then move;
    /// StockMin_Produit is the threshold of the shortage list, DatePeremption_Produit the date
    /// of the expiry list.
    /// </summary>
    public class FrmProduits : FrmListeParametres
    {
        #region Constructeur

        public FrmProduits(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Produits, "TP_Produits", "Code_Produit", "Libelle_Produit", "Liste des produits. Cochez [Cacher] pour retirer un produit des listes sans le supprimer.")
        {
            Ajouter_Champ("Code_Produit", "Code", false, OKTypeChamps.Numeric, 0, true, "", "", "", 0);
            Ajouter_Champ("Libelle_Produit", "Produit", true, OKTypeChamps.Text, 250, false, "Veuillez saisir [Produit]", "", "", 0);
            Ajouter_Champ("Code_Rayon", "Rayon", true, OKTypeChamps.LookUpEdit, 150, false, "Veuillez choisir [Rayon]", "", "SELECT Code_Rayon AS Code, Nom_Rayon AS Nom FROM TP_Rayons ORDER BY Nom_Rayon", 0);
            Ajouter_Champ("Prix_Produit", "Prix", true, OKTypeChamps.Prix, 90, true, "", "0", "", 0);
            Ajouter_Champ("StockMin_Produit", "Stock min", true, OKTypeChamps.Spin, 80, true, "", "0", "", 0);
            Ajouter_Champ("Qte_Produit", "Stock", true, OKTypeChamps.Spin, 80, true, "", "0", "", 0);
            Ajouter_Champ("DatePeremption_Produit", "Péremption", true, OKTypeChamps.Date, 100, true, "", "", "", 0);
            Ajouter_Champ("Cacher_Produit", "Cacher", true, OKTypeChamps.Boolean, 60, true, "", "False", "", 0);
            Ajouter_Champ("Code_Session", "Session", false, OKTypeChamps.Numeric, 0, true, "", "", "", 0);
            Requete_Utilisation = "SELECT COUNT(*) FROM GestionStock WHERE Code_Produit = ?";

            InitialiserData();
        }

        #endregion
    }
}
