/*
 * Shows a grid of patients with an outstanding balance and lets the user refresh it, print it or
 * open a patient's file. The constructor keeps the permission table, shows the help text, sets
 * whether printing is allowed and loads the list. Loading reads rows from the database, recomputes
 * each row's remaining balance, binds the table to the grid, adds footer totals and filters out
 * rows with nothing left to pay. Every handler reports errors through the same top panel, so the
 * latest message replaces the earlier one.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace FenveTor
{
    // Impayes Cls ...
    public partial class FrmImpayes : System.Windows.Forms.UserControl
    {
        //--
        // Constructeur
        //--
        public FrmImpayes(DataTable Table_Autorisations)
        {
            // Builds the controls before any of them is touched; the calls below all rely on the
            // grid, panel and bar items existing.
            InitializeComponent();

            // ---
            // Charger les autorisations
            // ---
            Table_Autorisation = Table_Autorisations;
            // ---
            // Message ...
            // ---
            Message_Help();
            // ---
            // Verifier les autorisations 
            // ---
            AutorisationsLocal(Table_Autorisations);
            // ---
            // Charger ...
            // ---
            Charger_Liste_Impayes();
        }

        //--
        // Message d'aide ...
        //--
        void Message_Help()
        {
            // The help text is written first, so any error shown later by the constructor or by a
            // refresh replaces it rather than being hidden by it.
            try
            {
                // --
                // Message d'aide ...
                // --
                String sReq = "Consulter la liste des impayés";

                // ---
                // Message help ...
                // ---
                MSOutils.MessagePanelControl(PanelControl, sReq, OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                // Errors go to the same panel, so this message stays until the next help or error
                // message.
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        //--
        // Consulter ...
        //--
        void Charger_Liste_Impayes()
        {
            // The wait dialog opened below is always closed in the finally block, including when
            // the query or the recalculation throws.
            try
            {
                // ---
                // Les Variables ...
                // ---
                DataTable Table_Liste = new DataTable();
                // Keeps the row count so the loop bound is read once; it stays 0 when the query
                // fails.
                int RowsCount = 0;

                // ---
                // Show Wait Dialog ...
                // --- 
                FrmWaitDialog.CreateWaitDialog("Impayés");

                // ---
                // Vider les collections 
                // ---
                gridView1.Columns.Clear();
                // ---
                // Charger impayés ...
                // ---
                double Montant = 0;
                // Blank amounts received count as 0, so a row with no payment keeps its full
                // amount as the balance.
                double Recu = 0;
                String Strval = "";
                // ==
                // REQ ...
                // == 
                String Req = "Select TOP 100 * FROM Req_Liste_Impayes WHERE Code_Pat <= 100";
                // ---
                // Récupérer les données...
                // ---
                Message_Erreur = MSAccess.LireDonnees(Req, CommandType.Text, ref Table_Liste);
                // ---
                // Lire et charger ...
                // ---
                if (Message_Erreur == "")
                {
                    // ---
                    // Nombre de lignes ...
                    // ---
                    RowsCount = Table_Liste.Rows.Count;
                    // ---
                    // Recalculer le reste de chaque patient ...
                    // ---
                    for (int i = 0; i < RowsCount; i++)
                    {
                        // ---
                        // Les valeurs ...
                        // ---
                        Montant = Convert.ToDouble(Table_Liste.Rows[i]["Montant"].ToString());
                        // --
                        Strval = Table_Liste.Rows[i]["Reçu"].ToString();
                        // --
                        Recu = (Strval != "") ? Convert.ToDouble(Strval) : 0;
                        // ---
                        // Corriger ...
                        // ---
                        if (Recu == 0) { Table_Liste.Rows[i]["Reçu"] = 0; }
                        // ---
                        // Le Reste ...
                        // ---
                        Table_Liste.Rows[i]["Reste"] = (Montant - Recu).ToString();
                    }
                    // ---
                    // Gridcontrol to DataSource ...
                    // ---
                    GC_Stock.DataSource = Table_Liste;
                    // ---
                    // Colonnes à cacher ...
                    // ---
                    gridView1.Columns["Code_Pat"].Visible = false;
                    // These column lookups need the query result to contain columns named
                    // Code_Pat, Archiver, Date_Recent, Patient, Montant, Reçu and Reste; a missing
                    // name makes the indexer return null and the exception ends the load with an
                    // error message.
                    gridView1.Columns["Archiver"].Visible = false;
                    // Only the caption changes; filters and summaries still use the field name
                    // Date_Recent.
                    gridView1.Columns["Date_Recent"].Caption = "Règ. récent";
                    // ---
                    // Afficher le footer ...
                    // ---
                    gridView1.OptionsView.ShowFooter = true;
                    // The Patient footer counts rows, so it gives the number of patients shown.
                    gridView1.Columns["Patient"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    // Setting FieldName ties the summary to this column's data rather than to
                    // another field.
                    gridView1.Columns["Patient"].SummaryItem.FieldName = "Patient";
                    // Plain number format, so 12 rows show as 12.
                    gridView1.Columns["Patient"].SummaryItem.DisplayFormat = "{0}";
                    // --
                    gridView1.Columns["Montant"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    // The Montant footer sums the amounts owed across the rows.
                    gridView1.Columns["Montant"].SummaryItem.FieldName = "Montant";
                    // Format with thousands grouping and a DH suffix: a total of 1234567 appears
                    // as 1,234,567 DH, with the separator taken from the current culture.
                    gridView1.Columns["Montant"].SummaryItem.DisplayFormat = "{0:#,###} DH";
                    // ---
                    gridView1.Columns["Reçu"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    // The Reçu footer sums the payments; blank cells were set to 0 in the loop
                    // above.
                    gridView1.Columns["Reçu"].SummaryItem.FieldName = "Reçu";
                    // Same grouped DH format as the amount column.
                    gridView1.Columns["Reçu"].SummaryItem.DisplayFormat = "{0:#,###} DH";
                    // ---
                    gridView1.Columns["Reste"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    // The Reste footer sums the values computed in the loop; for example Montant
                    // 500 with a blank Reçu gives Reste 500, while Montant 300 with Reçu 300 gives
                    // 0.
                    gridView1.Columns["Reste"].SummaryItem.FieldName = "Reste";
                    // Same grouped DH format, so the three money totals line up.
                    gridView1.Columns["Reste"].SummaryItem.DisplayFormat = "{0:#,###} DH";
                    // ---
                    // Filtre ...
                    // ---
                    gridView1.ActiveFilterString = "[Reste] > 0";

                    // ---
                    // STYLES ...
                    // ---
                    gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                    // Row heights grow to fit the larger row font set just above.
                    gridView1.OptionsView.RowAutoHeight = true;
                    // Column widths are fitted after the data, font and footer are in place, so
                    // they match the final content.
                    gridView1.BestFitColumns(); 
                }
                else
                {
                    // ---
                    // Msg error ...
                    // ---
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                }
            }
            catch (Exception ex)
            {
                // A conversion failure, for example a non-numeric Montant, lands here and stops
                // the load; the grid keeps whatever data source it had before.
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // ---
                // Close Wait Dialog ...
                // ---
                FrmWaitDialog.CloseWaitDialog();
            }
        }
        //--
        // Impression ...
        //--
        private void BBI_Imprimer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Details are expanded before printing so the printed output includes them, and
            // collapsed again afterwards.
            try
            {
                // --
                // Expand Tous les détails ...
                // --
                MSOutils.ExpandAllDetails(gridView1, 0);
                // ---
                gridView1.OptionsPrint.PrintDetails = true;
                // ---
                // Rapport ...
                // ---
                PrintableComponentLink PrintStock = new PrintableComponentLink(PrintingSystem);
                // The link prints the grid control itself, so the printout follows its current
                // filter and layout.
                PrintStock.Component = GC_Stock;
                // Customize the page header and footer.
                PageHeaderFooter PageHeaderFooter1 =
                    PrintStock.PageHeaderFooter as PageHeaderFooter;
                // The header is cleared first so repeated prints do not add the same text more
                // than once.
                PageHeaderFooter1.Header.Content.Clear();
                // The three strings fill the left, centre and right header areas: the title,
                // nothing, and today's long date.
                PageHeaderFooter1.Header.Content.AddRange(new string[] { "Liste des impayés", "",
                System.DateTime.Now.ToLongDateString() });
                // Centres the header content vertically within the header band.
                PageHeaderFooter1.Header.LineAlignment = BrickAlignment.Center;
                // ---
                PrintStock.ShowPreviewDialog();
                // --
                // CollapseAll...
                // --
                MSOutils.CollapseAllDetails(gridView1, 0);
            }
            catch (Exception ex)
            {
                // If preview fails, the collapse step above is skipped and details stay expanded
                // until the next print.
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        //--
        // Actualiser ...
        //--
        private void BBI_Actualiser_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Resets the panel to the help text, then reloads; the load clears the grid columns so
            // they are rebuilt from the new table.
            try
            {
                // ---
                // Message d'aide ...
                // ---
                Message_Help();
                // ---
                // Actualiser les informations ...
                // ---
                Charger_Liste_Impayes();
            }
            catch (Exception ex)
            {
                // Errors from the reload are normally caught inside it, so this handler mostly
                // reports failures of the help message.
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        //--
        // Fenetre patient
        //--
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Opens the file of the patient on the focused row, provided that row has a Code_Pat
            // value.
            try
            {
                // ---
                // Code Patient ...
                // ---
                int Code_Patient = 0;
                // ---
                // Le Nom ...
                // ---
                String Nom_Patient = "";
                // ---
                // Get Code ...
                // ---
                if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Code_Pat") != null)
                {
                    // ---
                    // Message d'aide ...
                    // ---
                    Message_Help();
                    // A DBNull code is not null, so it reaches this conversion, which throws and
                    // is reported in the panel.
                    Code_Patient = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Code_Pat"));
                    // The name is read from the same focused row so the opened file matches the
                    // code.
                    Nom_Patient = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Patient").ToString();
                    // ---
                    // Charger dossier patient ...
                    // ---
                    if (Code_Patient > 0)
                    {
                        // The window receives the same permission table this control got, plus the
                        // code as text and the name.
                        FrmDossier Frm = new FrmDossier(Table_Autorisation, Code_Patient.ToString(), Nom_Patient);
                        // Each double-click creates and shows a new window, so several can be open
                        // at once.
                        Frm.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows conversion or window errors in the panel instead of letting them escape
                // the handler.
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        //--
        // Vérfication des autorisations
        //--
        void AutorisationsLocal(DataTable Autorisations)
        {
            // Printing is hidden before the loop, so it stays hidden when no row matches this
            // module or when the table cannot be read.
            try
            {
                // --
                // Paramétrage visibilité ...
                // --
                BBI_Imprimer.Visibility = BarItemVisibility.Never;
                // ---
                // Code Module à verifier ...
                // ---
                String CodeToCheck = StringEnum.GetStringValue(OKCodeModForm.Liste_Impayés).ToString();
                // ---
                // Parcourir le dataTable ...
                // ---
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    // --
                    // Verifier code Mod locale ...
                    // --
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == CodeToCheck)
                    {
                        // Only the first row whose Code_Mod matches decides; an Imprimer value of
                        // "1" shows the print button, and any other value keeps it hidden.
                        BBI_Imprimer.Visibility = (Autorisations.Rows[i]["Imprimer"].ToString() == "1") ? BarItemVisibility.Always : BarItemVisibility.Never;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // A missing Code_Mod or Imprimer column ends the check here, leaving the print
                // button hidden.
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
    }
}
