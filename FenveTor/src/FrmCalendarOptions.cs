/*
 * Declares the calendar settings as titled groups of options, each bound to one code of
 * TO_Calendar, then loads the stored values. The options are listed in groups for display, so
 * their order on screen differs from the order of the codes. The codes 0 to 21 are each used once.
 */
using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Rendez-vous - Paramètres: the 22 rows of TO_Calendar, which FrmCalendar (OnInitCalendar)
    /// reads by position after ORDER BY Code.
    /// </summary>
    public class FrmCalendarOptions : FrmOptionsParametres
    {
        #region Constructeur

        public FrmCalendarOptions(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Calendrier_Options, "Paramètres du calendrier (pris en compte à la prochaine ouverture du calendrier).")
        {
            Nom_Table = "TO_Calendar";
            // With Par_Position set, each row is matched by its position and not by name. Any new
            // option must keep the codes contiguous.
            Par_Position = true;

            string[] Jours = { "Lundi", "Mardi", "Mercredi", "Jeudi", "Vendredi", "Samedi", "Dimanche" };
            string Utilisateurs = "SELECT Code_Session AS Code, Nom_Session AS Nom FROM _Utilisateur ORDER BY Nom_Session";

            Ajouter_Titre("Rendez-vous");
            Ajouter_Option("0", "Demander une confirmation avant de redimensionner un rendez-vous", OKTypeChamps.Boolean, 0, "", "False");
            Ajouter_Option("1", "Demander une confirmation avant de déplacer un rendez-vous", OKTypeChamps.Boolean, 0, "", "False");
            Ajouter_Option("21", "Afficher le message de chargement du calendrier", OKTypeChamps.Boolean, 0, "", "False");

            Ajouter_Titre("Horaires");
            Ajouter_Option("9", "Durée d'une case (minutes)", OKTypeChamps.Ordre, 0, "5;10;15;20;30;60", "15");
            Ajouter_Option("10", "Début de journée (heure)", OKTypeChamps.Spin, 23, "", "8");
            Ajouter_Option("11", "Début de journée (minutes)", OKTypeChamps.Spin, 59, "", "0");
            Ajouter_Option("12", "Fin de journée (heure)", OKTypeChamps.Spin, 23, "", "18");
            Ajouter_Option("13", "Fin de journée (minutes)", OKTypeChamps.Spin, 59, "", "0");

            Ajouter_Titre("Jours de travail");
            // Working days take codes 2 to 8. For example, i = 0 gives code "2" for Lundi with
            // default True, and i = 5 gives code "7" for Samedi with default False.
            for (int i = 0; i < 7; i++)
                Ajouter_Option((2 + i).ToString(), Jours[i], OKTypeChamps.Boolean, 0, "", (i < 5 ? "True" : "False"));

            Ajouter_Titre("Jours bloqués (les utilisateurs cochés ne peuvent pas y déplacer de rendez-vous)");
            // Blocked days take codes 14 to 20, one per weekday in the same order, and each lists
            // the users of _Utilisateur.
            for (int i = 0; i < 7; i++)
                Ajouter_Option((14 + i).ToString(), Jours[i], OKTypeChamps.LookUpEdit, 0, Utilisateurs, "");

            // Runs after every Ajouter_Option, so the stored values are loaded into the full list
            // of fields.
            InitialiserData();
        }

        #endregion
    }
}
