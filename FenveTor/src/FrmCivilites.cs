using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Patients - Civilités: TP_Civilites, the titles of the patient forms and of the SMS texts.
    /// </summary>
    public class FrmCivilites : FrmListeParametres
    {
        #region Constructeur

        public FrmCivilites(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Civilites, "TP_Civilites", "Code_Civilite", "Nom_Civilite", "Liste des civilités. Cochez [Cacher] pour retirer un élément des listes sans le supprimer.")
        {
            Ajouter_Champs_Liste("Code_Civilite", "Nom_Civilite", "Cacher_Civilite", "Civilité");
            Requete_Utilisation = "SELECT COUNT(*) FROM Patients WHERE EtatCivil = ?";

            InitialiserData();
        }

        #endregion
    }
}
