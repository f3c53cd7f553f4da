/*
 * Sets up the generic parameter-list form for the shelves table, then loads its data.
 */
using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Achats - Rayons: TP_Rayons, the shelves of the products.
    /// </summary>
    public class FrmRayons : FrmListeParametres
    {
        #region Constructeur

        public FrmRayons(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Rayons, "TP_Rayons", "Code_Rayon", "Nom_Rayon", "Liste des rayons du stock. Cochez [Cacher] pour retirer un élément des listes sans le supprimer.")
        {
            Ajouter_Champs_Liste("Code_Rayon", "Nom_Rayon", "Cacher_Rayon", "Rayon");
            // The ? placeholder takes one value; the query counts products whose Code_Rayon holds
            // it.
            Requete_Utilisation = "SELECT COUNT(*) FROM TP_Produits WHERE Code_Rayon = ?";

            // Runs only after the fields and the usage query are set.
            InitialiserData();
        }

        #endregion
    }
}
