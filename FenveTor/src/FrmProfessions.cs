/*
 * Sets up the generic parameter-list form for the professions table, then loads its data.
 */
using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Patients - Professions: TP_Professions, offered by the patient forms.
    /// </summary>
    public class FrmProfessions : FrmListeParametres
    {
        #region Constructeur

        public FrmProfessions(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Professions, "TP_Professions", "Code_Profession", "Nom_Profession", "Liste des professions. Cochez [Cacher] pour retirer un élément des listes sans le supprimer.")
        {
            Ajouter_Champs_Liste("Code_Profession", "Nom_Profession", "Cacher_Profession", "Profession");
            // The single ? placeholder takes one value; the query counts patients whose Profession
            // column holds it.
            Requete_Utilisation = "SELECT COUNT(*) FROM Patients WHERE Profession = ?";

            // Runs only after the fields and the usage query are set.
            InitialiserData();
        }

        #endregion
    }
}
