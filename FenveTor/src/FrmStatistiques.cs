/*
 * Builds a statistics screen: a navigation pane of statistic links on the left and a group panel
 * on the right that shows one chart at a time. Clicking a link empties the panel, then creates a
 * chart control for the chosen statistic and docks it to fill the panel. The three bar charts
 * (FrmStatistiquesBar) each receive a set of titles, SQL fragments and column names through the
 * form's string fields. The three pie charts (FrmStatistiquesPie) are told what to show by a
 * number passed to Statistiques_RDV. The constructor reads the parameters row to decide whether
 * the discount link is shown.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;

namespace FenveTor
{
    public partial class FrmStatistiques : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared settings for the bar charts, overwritten on every bar click just before the
        /// constructor call. Pie clicks leave them holding the last bar's values.
        /// </summary>
        private string Titre_Message = "";
        private string Titre_Filtre = "";
        private string Req_Filtre = "";
        private string Champ_Filtre = "";
        private string Type_Filtre = "";

        /// <summary>
        /// Req_Statistique is the aggregate query, Filtre_Statistique the date column it is
        /// filtered on. Filtre_StatistiqueExt is an extra condition: when not empty, its text ends
        /// with AND so another condition can follow it.
        /// </summary>
        private string Req_Statistique = "";
        private string Filtre_Statistique = "";
        private string Filtre_StatistiqueExt = "";

        public FrmStatistiques()
        {
            DataTable DT_Param = new DataTable();
            ClsAccess CBase = new ClsAccess();
            InitializeComponent();

            // Only the row with Id 1 is read. If that row is missing, Rows[0] throws. If
            // Allow_Remise is DBNull, Convert.ToBoolean throws.
            CBase.LireDonnees("SELECT * FROM Parametres WHERE Id = 1", CommandType.Text, ref DT_Param);
            NBI_Remise.Visible = Convert.ToBoolean(DT_Param.Rows[0]["Allow_Remise"]);
       }

        /// <summary>
        /// Runs for every link in the pane and relies on each item's group caption and Tag to
        /// choose the chart.
        /// </summary>
        private void CtrlOptions_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Disposes the chart from the previous click, which removes it, so only one chart is
            // ever docked in the panel.
            while (GC_Options.Controls.Count > 0)
                GC_Options.Controls[0].Dispose();
            // Makes the panel visible before a chart is added, so it shows even if it had been
            // hidden.
            GC_Options.Visible = true;

            // The comparison is on caption text, so renaming the group in the designer would make
            // every click fall through and leave the panel empty.
            switch (e.Link.Group.Caption.ToString())
            {
                case "Statistiques":
                    // The designer stores each Tag as a short from 1 to 6. An item without a Tag
                    // converts to 0, matches no case, and so leaves the panel empty.
                    switch (Convert.ToInt16(e.Link.Item.Tag))
                    {
                        case 1:
                            //Les recettes
                            Titre_Message = "Liste des Recettes";
                            Titre_Filtre = "Mode Règlement";
                            Req_Filtre = "SELECT Code_Reglement AS Code, Nom_Reglement AS Nom FROM TF_ModeReglement";
                            Champ_Filtre = "Mode_Reg";
                            Type_Filtre = "1";

                            Req_Statistique = "SELECT SUM(Montant_Reg) AS Nbr FROM Reglements";
                            Filtre_Statistique = "Date_Reg";
                            // Limits receipts to those with Etat_Encaissement 'P'.
                            Filtre_StatistiqueExt = " Etat_Encaissement = 'P' AND ";
                            FrmStatistiquesBar FormStatistiqueBar = new FrmStatistiquesBar(Titre_Message, Titre_Filtre, Req_Filtre, Champ_Filtre, Type_Filtre, Req_Statistique, Filtre_Statistique, Filtre_StatistiqueExt, false);
                            GC_Options.Controls.Add(FormStatistiqueBar);
                            GC_Options.CaptionImage = FenveTor.Properties.Resources.Statistiques_24;
                            GC_Options.Text = " Statistiques - Recettes:";
                            // Docking after the Add call makes the chart fill the whole panel.
                            FormStatistiqueBar.Dock = DockStyle.Fill;
                            break;
                        case 2:
                            //Les Actes
                            Titre_Message = "Liste des Actes";
                            Titre_Filtre = "Actes";
                            Req_Filtre = "SELECT Actes.Code_Acte AS Code, Nom_Acte AS Nom FROM Actes WHERE Statistique = TRUE ORDER BY Nom_Acte";
                            Champ_Filtre = "Code_Acte";
                            Type_Filtre = "1";
                            // Counts teeth rather than rows: an empty Num_Dent counts as 1,
                            // otherwise the count is (length+1)/3. For example, "11,12" has length
                            // 5, and (5+1)/3 gives 2.
                            Req_Statistique = "SELECT SUM(IIf(Len([Num_Dent])>0,(Len([Num_Dent])+1)/3,1)) AS Nbr FROM Traitements";
                            Filtre_Statistique = "Date_Acte";
                            Filtre_StatistiqueExt = "";
                            FrmStatistiquesBar FormStatistiqueBar2 = new FrmStatistiquesBar(Titre_Message, Titre_Filtre, Req_Filtre, Champ_Filtre, Type_Filtre, Req_Statistique, Filtre_Statistique, Filtre_StatistiqueExt, true);
                            GC_Options.Controls.Add(FormStatistiqueBar2);
                            GC_Options.CaptionImage = FenveTor.Properties.Resources.Statistiques_24;
                            GC_Options.Text = " Statistiques - Actes:";
                            FormStatistiqueBar2.Dock = DockStyle.Fill;
                            break;
                        case 3:
                            //La consommation de produits
                            Titre_Message = "Consommation de produits";
                            Titre_Filtre = "Produit";
                            Req_Filtre = "SELECT Code_Produit AS Code, Libelle_Produit AS Nom FROM TP_Produits WHERE Cacher_Produit = False ORDER BY Libelle_Produit";
                            Champ_Filtre = "Code_Produit";
                            Type_Filtre = "1";

                            // Counts stock movements, not quantities, so each GestionStock row
                            // adds 1 whatever its amount.
                            Req_Statistique = "SELECT Count(Code_Stock) AS Nbr FROM GestionStock";
                            Filtre_Statistique = "Date_Stock";
                            Filtre_StatistiqueExt = "";
                            FrmStatistiquesBar FormStatistiqueBar3 = new FrmStatistiquesBar(Titre_Message, Titre_Filtre, Req_Filtre, Champ_Filtre, Type_Filtre, Req_Statistique, Filtre_Statistique, Filtre_StatistiqueExt, false);
                            GC_Options.Controls.Add(FormStatistiqueBar3);
                            GC_Options.CaptionImage = FenveTor.Properties.Resources.Statistiques_24;
                            GC_Options.Text = " Statistiques - Consommation de produits:";
                            FormStatistiqueBar3.Dock = DockStyle.Fill;
                            break;
                        case 4:
                            //Les RDV
                            FrmStatistiquesPie FormStatistiquesRDV = new FrmStatistiquesPie();
                            GC_Options.Controls.Add(FormStatistiquesRDV);
                            GC_Options.CaptionImage = FenveTor.Properties.Resources.Statistiques_24;
                            // The pie control is added first and then filled. The argument picks
                            // the statistic: 1 here, 2 for discounts and 3 for acts per session.
                            FormStatistiquesRDV.Statistiques_RDV(1);
                            GC_Options.Text = " Statistiques - Rendezvous:";
                            FormStatistiquesRDV.Dock = DockStyle.Fill;
                            break;
                        case 5:
                            //Les Remises
                            FrmStatistiquesPie FormStatistiquesRemise = new FrmStatistiquesPie();
                            GC_Options.Controls.Add(FormStatistiquesRemise);
                            GC_Options.CaptionImage = FenveTor.Properties.Resources.Statistiques_24;
                            FormStatistiquesRemise.Statistiques_RDV(2);
                            GC_Options.Text = " Statistiques - Remise:";
                            FormStatistiquesRemise.Dock = DockStyle.Fill;
                            break;
                        case 6:
                            //Les Actes/Session
                            FrmStatistiquesPie FormStatistiquesActes_Session = new FrmStatistiquesPie();
                            GC_Options.Controls.Add(FormStatistiquesActes_Session);
                            GC_Options.CaptionImage = FenveTor.Properties.Resources.Statistiques_24;
                            FormStatistiquesActes_Session.Statistiques_RDV(3);
                            GC_Options.Text = " Statistiques - Actes/Session:";
                            FormStatistiquesActes_Session.Dock = DockStyle.Fill;
                            break;
                    }
                    break;
            }
        }
    }
}
