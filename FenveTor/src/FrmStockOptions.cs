using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Stock - Options: the first row of TO_Stock, the shelf life that FrmEtatStock uses to list
    /// the expired products.
    /// </summary>
    public class FrmStockOptions : FrmOptionsParametres
    {
        #region Constructeur

        public FrmStockOptions(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Stock_Options, "Paramètres du stock.")
        {
            Nom_Table = "TO_Stock";
            Par_Position = true;

            Ajouter_Titre("Péremptions");
            Ajouter_Option("0", "Durée de vie d'un article (jours)", OKTypeChamps.Spin, 1000, "", "30");

            InitialiserData();
        }

        #endregion
    }
}
