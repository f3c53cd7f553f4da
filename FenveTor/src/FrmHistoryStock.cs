/*
 * Supplies the consumption history to FrmHistoriquePeriode: its title, help line, module code,
 * query and footer. Each GestionStock row in the range comes back with its product name, Rayon
 * name, quantity and session name, newest first, and the footer shows the row count and the total
 * quantity.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace FenveTor
{
    /// <summary>
    /// History of the product consumption recorded in Gestion Stock (GestionStock), with the count
    /// and the total quantity in the footer.
    /// </summary>
    public class FrmHistoryStock : FrmHistoriquePeriode
    {
        public FrmHistoryStock(System.Data.DataTable Table_Autorisations) : base(Table_Autorisations)
        {
        }

        protected override string Titre { get { return "Historique des consommations"; } }

        protected override string Aide { get { return "Historique des consommations de produits."; } }

        private protected override OKCodeModForm Code_Module { get { return OKCodeModForm.Historique_Stock; } }

        protected override string Requete
        {
            get
            {
                // Access needs the parentheses to chain several joins. The LEFT JOINs keep a
                // consumption row even when its product, Rayon or user is missing, with those
                // columns empty.
                return "SELECT GestionStock.Code_Stock, GestionStock.Date_Stock AS [Date], TP_Produits.Libelle_Produit AS Produit, TP_Rayons.Nom_Rayon AS Rayon," +
                    " GestionStock.Qte_Produit AS [Qté], _Utilisateur.Nom_Session AS Session" +
                    " FROM ((GestionStock LEFT JOIN TP_Produits ON GestionStock.Code_Produit = TP_Produits.Code_Produit)" +
                    " LEFT JOIN TP_Rayons ON TP_Produits.Code_Rayon = TP_Rayons.Code_Rayon)" +
                    " LEFT JOIN _Utilisateur ON GestionStock.Code_Session = _Utilisateur.Code_Session" +
                    " WHERE GestionStock.Date_Stock >= ? AND GestionStock.Date_Stock < ? ORDER BY GestionStock.Date_Stock DESC";
            }
        }

        protected override void Preparer_Colonnes(GridView Vue)
        {
            Vue.Columns["Code_Stock"].Visible = false;
            // Three rows with quantities 2, 3 and 5 show "Nbr: 3" under Produit and "Qté: 10"
            // under Qté.
            Vue.Columns["Produit"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            Vue.Columns["Produit"].SummaryItem.FieldName = "Produit";
            Vue.Columns["Produit"].SummaryItem.DisplayFormat = "Nbr: {0}";
            Vue.Columns["Qté"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            Vue.Columns["Qté"].SummaryItem.FieldName = "Qté";
            Vue.Columns["Qté"].SummaryItem.DisplayFormat = "Qté: {0}";
            // Right-aligns the quantities as numbers.
            Vue.Columns["Qté"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        }
    }
}
