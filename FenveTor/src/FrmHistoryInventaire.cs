/*
 * Supplies the inventory history to FrmHistoriquePeriode: its title, help line, module code, query
 * over the Inventaire table and footer.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace FenveTor
{
    /// <summary>
    /// History of the inventories recorded by the Inventaire page (one Inventaire row per saved
    /// count, with its note).
    /// </summary>
    public class FrmHistoryInventaire : FrmHistoriquePeriode
    {
        public FrmHistoryInventaire(System.Data.DataTable Table_Autorisations) : base(Table_Autorisations)
        {
        }

        protected override string Titre { get { return "Historique des inventaires"; } }

        protected override string Aide { get { return "Historique des inventaires."; } }

        private protected override OKCodeModForm Code_Module { get { return OKCodeModForm.Historique_Inventaire; } }

        protected override string Requete
        {
            get
            {
                // The LEFT JOIN keeps inventories whose session has no matching user, with an
                // empty Session; the first ? is the start date and the second the exclusive end.
                return "SELECT Inventaire.Code_Inv, Inventaire.Date_Inv AS [Date], Inventaire.Note_Inv AS Note, _Utilisateur.Nom_Session AS Session" +
                    " FROM Inventaire LEFT JOIN _Utilisateur ON Inventaire.Code_Session = _Utilisateur.Code_Session" +
                    " WHERE Inventaire.Date_Inv >= ? AND Inventaire.Date_Inv < ? ORDER BY Inventaire.Date_Inv DESC";
            }
        }

        /// <summary>
        /// The footer under Date counts rows by the hidden Code_Inv field, and rows grow in height
        /// to fit multi-line cells such as notes.
        /// </summary>
        protected override void Preparer_Colonnes(GridView Vue)
        {
            Vue.Columns["Code_Inv"].Visible = false;
            Vue.Columns["Date"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            Vue.Columns["Date"].SummaryItem.FieldName = "Code_Inv";
            Vue.Columns["Date"].SummaryItem.DisplayFormat = "Inventaire(s): {0}";
            Vue.OptionsView.RowAutoHeight = true;
        }
    }
}
