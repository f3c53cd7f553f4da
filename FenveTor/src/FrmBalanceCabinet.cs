using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Overall balance of the practice: every patient payment (Reglements, all modes) is a credit;
    /// every disbursement (DecaissementDivers, cash desk and bank) and every supplier payment
    /// (Factures, net of discount) is a debit. Cash deposited at the bank (EncaissementDivers) only
    /// moves money inside the practice and is left out.
    /// </summary>
    public class FrmBalanceCabinet : FrmBalance
    {
        public FrmBalanceCabinet(DataTable Table_Autorisations) : base(Table_Autorisations)
        {
        }

        protected override string Titre { get { return "Balance du cabinet"; } }

        protected override string Aide { get { return "La balance du cabinet: recettes et dépenses."; } }

        private protected override OKCodeModForm Code_Module { get { return OKCodeModForm.Balance_Cabinet; } }

        protected override void Charger_Mouvements(DataTable Table_Balance)
        {
            foreach (DataRow Row in Lire_Source("SELECT [Date], Patient, Montant, Mode FROM Req_Liste_Reglements WHERE [Date] < ?").Rows)
                Ajouter_Mouvement(Table_Balance, Row["Date"], "Règlement (" + Row["Mode"].ToString() + "): " + Row["Patient"].ToString(), Row["Montant"], true);

            foreach (DataRow Row in Lire_Source("SELECT [Date], Libelle, Montant FROM Req_DecaissementDivers WHERE [Date] < ?").Rows)
                Ajouter_Mouvement(Table_Balance, Row["Date"], "Décaissement: " + Row["Libelle"].ToString(), Row["Montant"], false);

            foreach (DataRow Row in Lire_Source("SELECT Req_Factures_Ext.[Date] AS [Date], TP_Fournisseurs.Nom_Four AS Fournisseur, Req_Factures_Ext.[N° Facture] AS Facture, Req_Factures_Ext.Net AS Net" +
                " FROM Req_Factures_Ext LEFT JOIN TP_Fournisseurs ON Req_Factures_Ext.Code_Four = TP_Fournisseurs.Code_Four WHERE Req_Factures_Ext.[Date] < ?").Rows)
                Ajouter_Mouvement(Table_Balance, Row["Date"], "Facture fournisseur " + Row["Facture"].ToString() + ": " + Row["Fournisseur"].ToString(), Row["Net"], false);
        }
    }
}
