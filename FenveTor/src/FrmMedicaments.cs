/*
 * Sets up the medicine list page on TP_Medicaments. It declares the code, name, dosage and hide
 * fields, adds a query that counts the prescription lines using a medicine, and then loads the
 * data.
 */
using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Patients - Médicaments: TP_Medicaments, the medicines of the prescriptions with their
    /// usual dosage (FrmOrdonnancesTypes reads Cacher_Medicament = False).
    /// </summary>
    public class FrmMedicaments : FrmListeParametres
    {
        #region Constructeur

        public FrmMedicaments(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Medicaments, "TP_Medicaments", "Code_Medicament", "Nom_Medicament", "Liste des médicaments et de leur posologie. Cochez [Cacher] pour retirer un médicament des listes sans le supprimer.")
        {
            // The four fields are declared one by one, not through Ajouter_Champs_Liste as in the
            // other list pages, because that helper takes only a code, a name and a hide column,
            // and this page also has Posologie_Medicament.
            Ajouter_Champ("Code_Medicament", "Code", false, OKTypeChamps.Numeric, 0, true, "", "", "", 0);
            Ajouter_Champ("Nom_Medicament", "Médicament", true, OKTypeChamps.Text, 250, false, "Veuillez saisir [Médicament]", "", "", 0);
            Ajouter_Champ("Posologie_Medicament", "Posologie", true, OKTypeChamps.MemoEdit, 400, true, "", "", "", 0);
            Ajouter_Champ("Cacher_Medicament", "Cacher", true, OKTypeChamps.Boolean, 60, true, "", "False", "", 0);
            // Counts the rows of Ordonnances_Ext that carry a given medicine code, passed as the
            // single ? parameter.
            Requete_Utilisation = "SELECT COUNT(*) FROM Ordonnances_Ext WHERE Code_Medicament = ?";

            InitialiserData();
        }

        #endregion
    }
}
