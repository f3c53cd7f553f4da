/*
 * Builds the page for the mutual insurers on TP_Mutuelles from the code, name and hide columns. It
 * adds a usage query on Patients and then loads the data.
 */
using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Patients - Mutuelles: TP_Mutuelles, offered by the patient forms.
    /// </summary>
    public class FrmMutuelles : FrmListeParametres
    {
        #region Constructeur

        public FrmMutuelles(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Mutuelles, "TP_Mutuelles", "Code_Mutuelle", "Nom_Mutuelle", "Liste des mutuelles. Cochez [Cacher] pour retirer un élément des listes sans le supprimer.")
        {
            Ajouter_Champs_Liste("Code_Mutuelle", "Nom_Mutuelle", "Cacher_Mutuelle", "Mutuelle");
            // Counts the patients whose Code_Mutuelle equals the code given as the ? parameter.
            Requete_Utilisation = "SELECT COUNT(*) FROM Patients WHERE Code_Mutuelle = ?";

            InitialiserData();
        }

        #endregion
    }
}
