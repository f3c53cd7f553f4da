using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Patients - Maladies: TP_Maladies, the illnesses ticked in the patient forms (Patients.Code_Maladie holds a list of codes).
    /// </summary>
    public class FrmMaladies : FrmListeParametres
    {
        #region Constructeur

        public FrmMaladies(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Maladies, "TP_Maladies", "Code_Maladie", "Nom_Maladie", "Liste des maladies (alertes du dossier patient). Cochez [Cacher] pour retirer un élément des listes sans le supprimer.")
        {
            Ajouter_Champs_Liste("Code_Maladie", "Nom_Maladie", "Cacher_Maladie", "Maladie");

            InitialiserData();
        }

        #endregion
    }
}
