using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// SMS - Options: the TO_SMS rows, read by Code (Compute("Max(Valeur)", "Code = n")).
    /// Code 4 and 6 turn a GSM number into the international form before sending; 6 also
    /// chooses the GSM mask of the patient forms.
    /// </summary>
    public class FrmSMSOptions : FrmOptionsParametres
    {
        #region Constructeur

        public FrmSMSOptions(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.SMS_Options, "Paramètres d'envoi des SMS.")
        {
            Nom_Table = "TO_SMS";

            Ajouter_Titre("Numéros");
            Ajouter_Option("4", "Indicatif du pays (sans +)", OKTypeChamps.Numeric, 80, "", "");
            Ajouter_Option("6", "Nombre de chiffres d'un numéro GSM", OKTypeChamps.Ordre, 0, "10;11;12;13;14", "10");

            Ajouter_Titre("Envoi et réception");
            Ajouter_Option("9", "Type de réception", OKTypeChamps.Text, 0, "", "Défaut");
            Ajouter_Option("1", "Résultat mixte", OKTypeChamps.Boolean, 0, "", "False");
            Ajouter_Option("2", "Adresse e-mail des rapports d'envoi", OKTypeChamps.Text, 0, "", "");
            Ajouter_Option("3", "Alerte par e-mail", OKTypeChamps.Boolean, 0, "", "False");

            InitialiserData();
        }

        #endregion
    }
}
