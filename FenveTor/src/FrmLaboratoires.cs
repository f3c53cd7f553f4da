/*
 * Sets up the shared parameter list form for the laboratories table TP_Laboratoires, keyed by
 * Code_Labo, with a name and a hide flag.
 */
using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Patients - Laboratoires: TP_Laboratoires, the prosthesis laboratories.
    /// </summary>
    public class FrmLaboratoires : FrmListeParametres
    {
        #region Constructeur

        public FrmLaboratoires(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Laboratoires, "TP_Laboratoires", "Code_Labo", "Nom_Labo", "Liste des laboratoires de prothèses. Cochez [Cacher] pour retirer un élément des listes sans le supprimer.")
        {
            Ajouter_Champs_Liste("Code_Labo", "Nom_Labo", "Cacher_Labo", "Laboratoire");
            // Counts Protheses rows that refer to a laboratory; its ? takes the laboratory code.
            Requete_Utilisation = "SELECT COUNT(*) FROM Protheses WHERE Code_Labo = ?";

            InitialiserData();
        }

        #endregion
    }
}
