/*
 * Builds the page for the reasons a patient file is closed, on TP_Motifs_Fermeture. It uses the
 * code, name and hide columns and a usage query on Patients, then loads the data.
 */
using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Patients - Motifs de fermeture: TP_Motifs_Fermeture, why a patient's file is closed.
    /// </summary>
    public class FrmMotifsFermeture : FrmListeParametres
    {
        #region Constructeur

        public FrmMotifsFermeture(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Motifs_Fermeture, "TP_Motifs_Fermeture", "Code_Motif", "Nom_Motif", "Liste des motifs de fermeture du dossier. Cochez [Cacher] pour retirer un élément des listes sans le supprimer.")
        {
            Ajouter_Champs_Liste("Code_Motif", "Nom_Motif", "Cacher_Motif", "Motif de fermeture");
            // Counts the Patients rows whose Code_Motif equals the code passed as the single ?
            // parameter.
            Requete_Utilisation = "SELECT COUNT(*) FROM Patients WHERE Code_Motif = ?";

            InitialiserData();
        }

        #endregion
    }
}
