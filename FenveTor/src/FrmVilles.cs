/*
 * Sets up the inherited parameter-list screen for TP_Villes: the base constructor gets the
 * permission code, the key and name columns and the help text, then the list fields and a query
 * counting patients with a given Ville_Pat are set before InitialiserData is called last.
 */
using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Patients - Villes: TP_Villes, the cities offered by the patient forms (Cacher_Ville = False).
    /// </summary>
    public class FrmVilles : FrmListeParametres
    {
        #region Constructeur

        public FrmVilles(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Villes, "TP_Villes", "Code_Ville", "Nom_Ville", "Liste des villes. Cochez [Cacher] pour retirer un élément des listes sans le supprimer.")
        {
            Ajouter_Champs_Liste("Code_Ville", "Nom_Ville", "Cacher_Ville", "Ville");
            Requete_Utilisation = "SELECT COUNT(*) FROM Patients WHERE Ville_Pat = ?";

            InitialiserData();
        }

        #endregion
    }
}
