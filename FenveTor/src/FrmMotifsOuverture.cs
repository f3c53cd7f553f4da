/*
 * Builds the consultation-reason page on TP_Motifs_Ouverture from the code, name and hide columns,
 * then loads it.
 */
using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Patients - Motifs de consultation: TP_Motifs_Ouverture (Patients.Code_Motif_Ouverture holds a list of codes).
    /// </summary>
    public class FrmMotifsOuverture : FrmListeParametres
    {
        #region Constructeur

        public FrmMotifsOuverture(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Motifs_Ouverture, "TP_Motifs_Ouverture", "Code_Motif", "Nom_Motif", "Liste des motifs de consultation. Cochez [Cacher] pour retirer un élément des listes sans le supprimer.")
        {
            // The column names are the same as on the closing-reason page; only the table and the
            // label differ, and no usage query is set.
            Ajouter_Champs_Liste("Code_Motif", "Nom_Motif", "Cacher_Motif", "Motif de consultation");

            InitialiserData();
        }

        #endregion
    }
}
