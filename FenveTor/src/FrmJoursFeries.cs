/*
 * Sets up the shared parameter list form for the holidays table TP_Feries, keyed by Code_Ferie.
 * The constructor hands the table, key and help text to FrmListeParametres, declares the columns,
 * then loads the data. Two overrides change the base behaviour: each new row starts with today as
 * both its start and end date, and a row is refused when its end date falls before its start date.
 */
using System;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace FenveTor
{
    /// <summary>
    /// Rendezvous - Jours Féries: TP_Feries, the holidays FrmCalendar marks (Cacher_Ferie =
    /// False). IsHoliday_Ferie makes the dates come back every year (day and month only);
    /// Lock_Ferie forbids appointments on them.
    /// </summary>
    public class FrmJoursFeries : FrmListeParametres
    {
        #region Constructeur

        public FrmJoursFeries(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Jours_Féries, "TP_Feries", "Code_Ferie", "DateDebut_Ferie", "Jours fériés et congés du calendrier. Cochez [Cacher] pour ne plus les afficher.")
        {
            Ajouter_Champ("Code_Ferie", "Code", false, OKTypeChamps.Numeric, 0, true, "", "", "", 0);
            Ajouter_Champ("Nom_Ferie", "Jour férié", true, OKTypeChamps.Text, 200, false, "Veuillez saisir [Jour férié]", "", "", 0);
            Ajouter_Champ("DateDebut_Ferie", "Du", true, OKTypeChamps.Date, 100, false, "Veuillez saisir la date de début", "", "", 0);
            Ajouter_Champ("DateFin_Ferie", "Au", true, OKTypeChamps.Date, 100, false, "Veuillez saisir la date de fin", "", "", 0);
            Ajouter_Champ("IsHoliday_Ferie", "Chaque année", true, OKTypeChamps.Boolean, 80, true, "", "False", "", 0);
            Ajouter_Champ("Lock_Ferie", "Verrouillé", true, OKTypeChamps.Boolean, 70, true, "", "False", "", 0);
            Ajouter_Champ("Note_Ferie", "Note", true, OKTypeChamps.MemoExEdit, 200, true, "", "", "", 0);
            Ajouter_Champ("Cacher_Ferie", "Cacher", true, OKTypeChamps.Boolean, 60, true, "", "False", "", 0);

            // Called last, once every column is declared.
            InitialiserData();
        }

        #endregion

        #region Méthodes

        protected override void Nouvelle_Ligne(int Ligne)
        {
            // Both dates default to today, so a new row saved unchanged already passes
            // Valider_Ligne.
            gridView1.SetRowCellValue(Ligne, gridView1.Columns["DateDebut_Ferie"], DateTime.Today);
            gridView1.SetRowCellValue(Ligne, gridView1.Columns["DateFin_Ferie"], DateTime.Today);
        }

        protected override bool Valider_Ligne(GridView View, int Ligne)
        {
            DateTime Debut = Convert.ToDateTime(View.GetRowCellValue(Ligne, "DateDebut_Ferie"));
            DateTime Fin = Convert.ToDateTime(View.GetRowCellValue(Ligne, "DateFin_Ferie"));
            // Only the date parts are compared. A start at 14:00 and an end at 09:00 on the same
            // day pass; an end on the previous day sets the error on the end column and rejects
            // the row.
            if (Fin.Date < Debut.Date)
            {
                View.SetColumnError(View.Columns["DateFin_Ferie"], "La date de fin doit suivre la date de début");
                return false;
            }
            return true;
        }

        #endregion
    }
}
