using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// SMS - Evénements: TP_Evenements, the SMS texts. Code 1 is the appointment reminder and 2
    /// the birthday message (FrmBoiteEnvoi reads them by position), 9 the message of the
    /// unfinished acts; the others are the campaigns of FrmSMSBoiteEnvoi. Those three stay.
    /// </summary>
    public class FrmEvenements : FrmListeParametres
    {
        #region Constructeur

        public FrmEvenements(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Evenements, "TP_Evenements", "Code_Eve", "Code_Eve",
                   "Textes des SMS. Champs remplacés à l'envoi : [Civilité] (ou [Titre]), [Nom], [Prénom], [Date], [Heure], [Age].")
        {
            Ajouter_Champ("Code_Eve", "Code", false, OKTypeChamps.Numeric, 0, true, "", "", "", 0);
            Ajouter_Champ("Nom_Eve", "Evénement", true, OKTypeChamps.Text, 200, false, "Veuillez saisir [Evénement]", "", "", 0);
            Ajouter_Champ("Message_Eve", "Message", true, OKTypeChamps.MemoEdit, 500, false, "Veuillez saisir [Message]", "", "", 0);
            Requete_Utilisation = "SELECT COUNT(*) FROM SMS_Evenements WHERE Code_Eve = ?";
            Message_Utilisation = "Cet événement a des envois SMS : il ne peut pas être supprimé.";

            InitialiserData();
        }

        #endregion

        #region Méthodes

        protected override bool Peut_Supprimer(DataRow Ligne)
        {
            string Code = Ligne["Code_Eve"].ToString();
            if (Code == "1" || Code == "2" || Code == "9")
            {
                MSOutils.MessagePanelControl(PanelControl, "Cet événement est utilisé par le logiciel : seul son texte peut être modifié.", OKPanelImage.Warning);
                return false;
            }
            return true;
        }

        #endregion
    }
}
