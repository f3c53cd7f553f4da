using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;

namespace FenveTor
{
    /// <summary>
    /// History of the product consumption recorded in Gestion Stock (GestionStock), newest first,
    /// for a date range, with the count and the total quantity in the footer.
    /// </summary>
    public partial class FrmHistoryStock : UserControl
    {
        #region Déclarations

        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();
        private TutorialFormBase FrmWaitDialog = new TutorialFormBase();

        private DateTime DateDebut;
        private DateTime DateFin;
        private bool IsAdmin;
        private string Message_Erreur = "";

        #endregion

        #region Constructeur

        /// <summary>
        /// InitialiserData sets the range (this year) the first load uses.
        /// </summary>
        public FrmHistoryStock(DataTable Table_Autorisations)
        {
            InitializeComponent();
            Message_Help();
            AutorisationsLocal(Table_Autorisations);
            InitialiserData();
            Charger_Historique();
        }

        #endregion

        #region Fonctions

        private void Message_Help()
        {
            try
            {
                string Message = "Historique des consommations de produits.";
                MSOutils.MessagePanelControl(PanelControl, Message, OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void InitialiserData()
        {
            try
            {
                DateDebut = new DateTime(DateTime.Now.Year, 1, 1);
                DateFin = new DateTime(DateTime.Now.Year, 12, 31);
                txtDateDebut.EditValue = DateDebut;
                txtDateFin.EditValue = DateFin;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void Charger_Historique()
        {
            try
            {
                DataTable Table_Historique = new DataTable();
                FrmWaitDialog.CreateWaitDialog("Historique des consommations");
                gridView1.Columns.Clear();

                // The end bound is the day after DateFin, so the whole last day is included.
                string Requete = "SELECT GestionStock.Code_Stock, GestionStock.Date_Stock AS [Date], TP_Produits.Libelle_Produit AS Produit, TP_Rayons.Nom_Rayon AS Rayon," +
                    " GestionStock.Qte_Produit AS [Qté], _Utilisateur.Nom_Session AS Session" +
                    " FROM ((GestionStock LEFT JOIN TP_Produits ON GestionStock.Code_Produit = TP_Produits.Code_Produit)" +
                    " LEFT JOIN TP_Rayons ON TP_Produits.Code_Rayon = TP_Rayons.Code_Rayon)" +
                    " LEFT JOIN _Utilisateur ON GestionStock.Code_Session = _Utilisateur.Code_Session" +
                    " WHERE GestionStock.Date_Stock >= ? AND GestionStock.Date_Stock < ? ORDER BY GestionStock.Date_Stock DESC";
                Message_Erreur = MSAccess.LireDonnees(Requete, CommandType.Text, ref Table_Historique,
                    new OleDbParameter("DateDebut", DateDebut.Date),
                    new OleDbParameter("DateFin", DateFin.Date.AddDays(1)));
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                    return;
                }

                GC_Historique.DataSource = Table_Historique;
                gridView1.Columns["Code_Stock"].Visible = false;
                gridView1.Columns["Session"].Visible = IsAdmin;

                gridView1.OptionsView.ShowFooter = true;
                gridView1.Columns["Produit"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                gridView1.Columns["Produit"].SummaryItem.FieldName = "Produit";
                gridView1.Columns["Produit"].SummaryItem.DisplayFormat = "Nbr: {0}";
                gridView1.Columns["Qté"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gridView1.Columns["Qté"].SummaryItem.FieldName = "Qté";
                gridView1.Columns["Qté"].SummaryItem.DisplayFormat = "Qté: {0}";
                gridView1.Columns["Qté"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                gridView1.BestFitColumns();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                FrmWaitDialog.CloseWaitDialog();
            }
        }

        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                IsAdmin = Convert.ToBoolean(Autorisations.Rows[0]["IsAdmin"].ToString());
                BBI_Imprimer.Visibility = BarItemVisibility.Never;

                string Code_Mod = StringEnum.GetStringValue(OKCodeModForm.Historique_Stock).ToString();
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod)
                    {
                        BBI_Imprimer.Visibility = Autorisations.Rows[i]["Imprimer"].ToString() == "1" ? BarItemVisibility.Always : BarItemVisibility.Never;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        #endregion

        #region Evénements

        private void BBI_Rechercher_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Dates that do not parse throw here, before the reload, and the grid keeps its rows.
                DateDebut = Convert.ToDateTime(txtDateDebut.EditValue);
                DateFin = Convert.ToDateTime(txtDateFin.EditValue);
                Message_Help();
                Charger_Historique();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void BBI_Actualiser_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Message_Help();
                Charger_Historique();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void BBI_Imprimer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintableComponentLink Link = new PrintableComponentLink(PrintingSystem);
                Link.Component = GC_Historique;
                PageHeaderFooter Phf = Link.PageHeaderFooter as PageHeaderFooter;
                Phf.Header.Content.Clear();
                Phf.Header.Content.AddRange(new string[] { "Historique des consommations", DateDebut.ToString("dd/MM/yyyy") + " - " + DateFin.ToString("dd/MM/yyyy"), DateTime.Now.ToLongDateString() });
                Phf.Header.LineAlignment = BrickAlignment.Center;
                Link.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        #endregion
    }
}
