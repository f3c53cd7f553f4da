/*
 * Builds the patient-notes page on TP_Notes from the code, name and hide columns, with a usage
 * query on Patients, then loads it.
 */
using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Patients - Notes: TP_Notes, the notes offered by the patient forms.
    /// </summary>
    public class FrmNotes : FrmListeParametres
    {
        #region Constructeur

        public FrmNotes(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Notes, "TP_Notes", "Code_Note", "Nom_Note", "Liste des notes du patient. Cochez [Cacher] pour retirer un élément des listes sans le supprimer.")
        {
            Ajouter_Champs_Liste("Code_Note", "Nom_Note", "Cacher_Note", "Note");
            // Counts the Patients rows whose Code_Note equals the ? parameter.
            Requete_Utilisation = "SELECT COUNT(*) FROM Patients WHERE Code_Note = ?";

            InitialiserData();
        }

        #endregion
    }
}
