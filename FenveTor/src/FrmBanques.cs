/*
 * Sets up the bank list screen on the shared parameter-list base with TP_Banques, its key and name
 * columns, and a query that counts bank use.
 */
using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Comptabilité - Banques: TP_Banques, offered by the payment and accounting screens.
    /// </summary>
    public class FrmBanques : FrmListeParametres
    {
        #region Constructeur

        public FrmBanques(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Banques, "TP_Banques", "Code_Banque", "Nom_Banque", "Liste des banques. Cochez [Cacher] pour retirer un élément des listes sans le supprimer.")
        {
            Ajouter_Champs_Liste("Code_Banque", "Nom_Banque", "Cacher_Banque", "Banque");
            // The one ? takes a Code_Banque, and the count covers rows of Reglements only.
            Requete_Utilisation = "SELECT COUNT(*) FROM Reglements WHERE Code_Banque = ?";

            InitialiserData();
        }

        #endregion
    }
}
