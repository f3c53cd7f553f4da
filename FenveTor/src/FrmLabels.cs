using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FenveTor
{
    /// <summary>
    /// Rendezvous - Etiquettes: TP_Label, the colours of the appointments. FrmCalendar adds them
    /// to the scheduler's labels in Code_Label order and the appointments keep that position in
    /// RendezVous.LabelId, so the codes follow each other from 0: a new label takes the next
    /// code and only the last one can be deleted.
    /// </summary>
    public class FrmLabels : FrmListeParametres
    {
        #region Constructeur

        public FrmLabels(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Label, "TP_Label", "Code_Label", "Code_Label", "Etiquettes des rendez-vous (nom et couleur).")
        {
            Cle_Manuelle = true;

            Ajouter_Champ("Code_Label", "N°", true, OKTypeChamps.Numeric, 40, true, "", "", "", 2);
            Ajouter_Champ("Nom_Label", "Etiquette", true, OKTypeChamps.Text, 250, false, "Veuillez saisir [Etiquette]", "", "", 0);
            Ajouter_Champ("Color_Label", "Couleur", true, OKTypeChamps.Color, 150, true, "", Color.White.ToArgb().ToString(), "", 0);
            Requete_Utilisation = "SELECT COUNT(*) FROM RendezVous WHERE LabelId = ?";
            Message_Utilisation = "Cette étiquette est utilisée par des rendez-vous : elle ne peut pas être supprimée.";

            InitialiserData();
        }

        #endregion

        #region Méthodes

        private int Code_Maximum()
        {
            int Max = -1;
            foreach (DataRow Row in Table_Data.Rows)
            {
                if (Row.RowState != DataRowState.Deleted && Row["Code_Label"] != DBNull.Value)
                    Max = Math.Max(Max, Convert.ToInt32(Row["Code_Label"]));
            }
            return Max;
        }

        protected override void Nouvelle_Ligne(int Ligne)
        {
            gridView1.SetRowCellValue(Ligne, gridView1.Columns["Code_Label"], Convert.ChangeType(Code_Maximum() + 1, Table_Data.Columns["Code_Label"].DataType));
        }

        protected override bool Peut_Supprimer(DataRow Ligne)
        {
            if (Convert.ToInt32(Ligne["Code_Label"]) != Code_Maximum())
            {
                MSOutils.MessagePanelControl(PanelControl, "Seule la dernière étiquette peut être supprimée (les rendez-vous gardent le numéro de leur étiquette).", OKPanelImage.Warning);
                return false;
            }
            return true;
        }

        #endregion
    }
}
