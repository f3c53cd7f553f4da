/*
 * Lists and edits the calendar chairs through the generic parameter-list base class, one field per
 * column of TP_Ressources. A chair with appointments can't be deleted. Valider_Ligne adds a limit
 * on how many rows may be active at once, counting the row being validated together with the other
 * rows of the table.
 */
using System;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace FenveTor
{
    /// <summary>
    /// Rendezvous - Ressources: TP_Ressources, the chairs of the calendar. FrmCalendar shows the
    /// active ones (Actif_Ressource = True, at most six), and with Parametres.Alerte_Praticien
    /// alerts the user (Code_User) linked to an appointment's chair.
    /// </summary>
    public class FrmRessources : FrmListeParametres
    {
        #region Variables

        /// <summary>
        /// The largest number of chairs that may be marked active at the same time.
        /// </summary>
        private const int Max_Actives = 6;

        #endregion

        #region Constructeur

        public FrmRessources(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Ressources, "TP_Ressources", "Code_Ressource", "Code_Ressource", "Fauteuils du calendrier (6 actifs au maximum). Décochez [Actif] pour retirer un fauteuil du calendrier.")
        {
            Ajouter_Champ("Code_Ressource", "Code", false, OKTypeChamps.Numeric, 0, true, "", "", "", 0);
            Ajouter_Champ("Nom_Ressource", "Fauteuil", true, OKTypeChamps.Text, 250, false, "Veuillez saisir [Fauteuil]", "", "", 0);
            Ajouter_Champ("Actif_Ressource", "Actif", true, OKTypeChamps.Boolean, 60, true, "", "True", "", 0);
            Ajouter_Champ("Code_User", "Praticien", true, OKTypeChamps.LookUpEdit, 200, true, "", "0", "SELECT Code_Session AS Code, Nom_Session AS Nom FROM _Utilisateur ORDER BY Nom_Session", 0);
            // Checked before a delete: the count of appointments whose ResourceId is the chair's
            // code.
            Requete_Utilisation = "SELECT COUNT(*) FROM RendezVous WHERE ResourceId = ?";
            Message_Utilisation = "Ce fauteuil a des rendez-vous : il ne peut pas être supprimé. Décochez [Actif] pour le retirer du calendrier.";

            InitialiserData();
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// The calendar has six places for the chairs.
        /// </summary>
        protected override bool Valider_Ligne(GridView View, int Ligne)
        {
            object Actif = View.GetRowCellValue(Ligne, "Actif_Ressource");
            // An inactive row, or one with no Actif value, always passes.
            if (Actif == null || Actif == DBNull.Value || !Convert.ToBoolean(Actif))
                return true;

            DataRow Ligne_Courante = View.GetDataRow(Ligne);
            // The count starts at 1 for the row being validated. That row is skipped in the loop,
            // so it is never counted twice.
            int Nbr = 1;
            foreach (DataRow Row in Table_Data.Rows)
            {
                // Deleted rows are skipped.
                if (Row.RowState == DataRowState.Deleted || Row == Ligne_Courante)
                    continue;
                if (Row["Actif_Ressource"] != DBNull.Value && Convert.ToBoolean(Row["Actif_Ressource"]))
                    Nbr++;
            }
            // Five other active chairs plus this one make 6, which passes. Six others make 7,
            // which is rejected with an error on the Actif column.
            if (Nbr > Max_Actives)
            {
                View.SetColumnError(View.Columns["Actif_Ressource"], "Le calendrier affiche " + Max_Actives + " fauteuils actifs au maximum");
                return false;
            }
            return true;
        }

        #endregion
    }
}
