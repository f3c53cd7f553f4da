/*
 * Edits the TP_Contacts list through the shared list form, with the usual code, name and hide
 * columns. Requete_Utilisation counts the Patients rows whose Code_Dentiste equals the contact's
 * code, which is passed as the positional parameter.
 */
using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Patients - Contacts: TP_Contacts, the referring dentists of the patient forms.
    /// </summary>
    public class FrmContacts : FrmListeParametres
    {
        #region Constructeur

        public FrmContacts(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Contacts, "TP_Contacts", "Code_Contact", "Nom_Contact", "Liste des contacts (dentistes correspondants). Cochez [Cacher] pour retirer un élément des listes sans le supprimer.")
        {
            Ajouter_Champs_Liste("Code_Contact", "Nom_Contact", "Cacher_Contact", "Contact");
            Requete_Utilisation = "SELECT COUNT(*) FROM Patients WHERE Code_Dentiste = ?";

            InitialiserData();
        }

        #endregion
    }
}
