using System;
using System.Data;

namespace FenveTor
{
    /// <summary>
    /// Cabinet - Ordinateurs: TF_Computer, the workstations. Each one adds its own row when the
    /// program starts and keeps its connection state in it; here only Alerte (the workstation
    /// polls the conversations and receives the calendar alerts) is changed, and an old
    /// workstation can be deleted.
    /// </summary>
    public class FrmComputer : FrmListeParametres
    {
        #region Constructeur

        public FrmComputer(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Cabinet_Ordinateurs, "TF_Computer", "Code_Computer", "Nom_Computer", "Postes de travail du cabinet. [Alerte] : le poste reçoit les conversations.")
        {
            // The workstations add themselves.
            AllowAdd = false;

            Ajouter_Champ("Code_Computer", "Code", false, OKTypeChamps.Numeric, 0, true, "", "", "", 2);
            Ajouter_Champ("Nom_Computer", "Ordinateur", true, OKTypeChamps.Text, 200, true, "", "", "", 2);
            Ajouter_Champ("IsUpdate", "IsUpdate", false, OKTypeChamps.Boolean, 0, true, "", "", "", 2);
            Ajouter_Champ("IsConnect", "Connecté", true, OKTypeChamps.Boolean, 70, true, "", "", "", 2);
            Ajouter_Champ("Code_Session", "Code_Session", false, OKTypeChamps.Numeric, 0, true, "", "", "", 2);
            Ajouter_Champ("Login", "Utilisateur", true, OKTypeChamps.Text, 150, true, "", "", "", 2);
            Ajouter_Champ("Alerte", "Alerte", true, OKTypeChamps.Boolean, 60, true, "", "False", "", 0);

            InitialiserData();
        }

        #endregion

        #region Méthodes

        protected override bool Peut_Supprimer(DataRow Ligne)
        {
            if (Ligne["Nom_Computer"].ToString() == Environment.MachineName)
            {
                MSOutils.MessagePanelControl(PanelControl, "Ce poste est celui qui est ouvert : il ne peut pas être supprimé.", OKPanelImage.Warning);
                return false;
            }
            return true;
        }

        #endregion
    }
}
