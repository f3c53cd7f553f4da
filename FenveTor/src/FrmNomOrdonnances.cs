/*
 * Builds the page for the names of model prescriptions on TP_Nom_Ordonnances. It declares the
 * code, name and hide columns and a usage query on Ordonnances_Types, then loads the data.
 */
using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Patients - Noms des ordonnances: TP_Nom_Ordonnances, the names of the model prescriptions (FrmOrdonnancesTypes).
    /// </summary>
    public class FrmNomOrdonnances : FrmListeParametres
    {
        #region Constructeur

        public FrmNomOrdonnances(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Nom_Ordonnances, "TP_Nom_Ordonnances", "Code_Ord_Type", "Nom_Ord_Type", "Noms des ordonnances types. Cochez [Cacher] pour retirer un élément des listes sans le supprimer.")
        {
            Ajouter_Champs_Liste("Code_Ord_Type", "Nom_Ord_Type", "Cacher_Ord_Type", "Nom de l'ordonnance");
            // Counts the model prescriptions in Ordonnances_Types that carry the given name code,
            // passed as the ? parameter.
            Requete_Utilisation = "SELECT COUNT(*) FROM Ordonnances_Types WHERE Code_Ord_Type = ?";

            InitialiserData();
        }

        #endregion
    }
}
