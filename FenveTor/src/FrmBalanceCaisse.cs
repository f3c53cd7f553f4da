using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Balance of the cash desk: the patients' cash payments (Reglements, mode 0) are credits; the
    /// cash disbursements (DecaissementDivers without bank) and the cash deposited at the bank
    /// (EncaissementDivers) are debits.
    /// </summary>
    public class FrmBalanceCaisse : FrmBalance
    {
        public FrmBalanceCaisse(DataTable Table_Autorisations) : base(Table_Autorisations)
        {
        }

        protected override string Titre { get { return "Balance de caisse"; } }

        protected override string Aide { get { return "La balance de la caisse."; } }

        private protected override OKCodeModForm Code_Module { get { return OKCodeModForm.Balance_Caisse; } }

        protected override void Charger_Mouvements(DataTable Table_Balance)
        {
            foreach (DataRow Row in Lire_Source("SELECT [Date], Patient, Montant FROM Req_Liste_Reglements WHERE Mode_Reg = 0 AND [Date] < ?").Rows)
                Ajouter_Mouvement(Table_Balance, Row["Date"], "Règlement: " + Row["Patient"].ToString(), Row["Montant"], true);

            foreach (DataRow Row in Lire_Source("SELECT [Date], Libelle, Montant FROM Req_DecaissementDivers WHERE Code_Banque = 0 AND [Date] < ?").Rows)
                Ajouter_Mouvement(Table_Balance, Row["Date"], "Décaissement: " + Row["Libelle"].ToString(), Row["Montant"], false);

            foreach (DataRow Row in Lire_Source("SELECT [Date], Banque, Montant FROM Req_EncaissementDivers WHERE [Date] < ?").Rows)
                Ajouter_Mouvement(Table_Balance, Row["Date"], "Versement: " + Row["Banque"].ToString(), Row["Montant"], false);
        }
    }
}
