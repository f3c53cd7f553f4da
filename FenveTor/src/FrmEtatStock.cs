/*
 * Shows one of two stock reports in a grid, picked by the number given to the constructor: 1 lists
 * items at or below their minimum stock, and any other value lists items whose Date falls before
 * today plus a shelf-life read from TO_Stock. The constructor stores that number first, because
 * the help text, the permission check, the query, the row colors and the print title all branch on
 * it. Permissions decide whether the print button shows, and printing previews the grid under a
 * titled header. Errors in any step are shown in the top panel instead of being thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace FenveTor
{
    public partial class FrmEtatStock : UserControl
    {
        #region Déclaration des variables globales
        /// <summary>
        /// Report kind: 1 selects the low-stock report and any other value the expiry report. It is
        /// set once, in the constructor, before any method that reads it.
        /// </summary>
        private short TypeEtat;

        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();
        private string Message_Erreur = "";
        /// <summary>
        /// Code_Session holds the user code from the first permission row; Mod_Form holds the
        /// module code used to find this report's permission row.
        /// </summary>
        private string Code_Session = "", Mod_Form;
        #endregion

        #region Constructeur
        public FrmEtatStock(short Num_Etat, DataTable Table_Autorisations)
        {
            // Must run first, since every later step writes to PanelControl, BBI_Imprimer or the
            // grid.
            InitializeComponent();

            TypeEtat = Num_Etat;

            Message_Help();

            // Needs TypeEtat already set, because it chooses the module code to match.
            AutorisationsLocal(Table_Autorisations);

            InitialiserData();
        }
        #endregion

        #region Méthode Message_Help()
        private void Message_Help()
        {
            try
            {
                String Message;
                if (TypeEtat == 1)
                    Message = "Rupture de stock c'est épuisement provisoire du stock d'un ou plusieurs produits.";
                else
                    Message = "Alerte dans le cas de dépassement la date limite de consommation.";

                MSOutils.MessagePanelControl(this.PanelControl, Message, OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                if (TypeEtat == 1)
                    MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
                else
                    MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        #endregion

        #region Méthode Initialiser_Data()
        private void InitialiserData()
        {
            try
            {
                DataTable MyTable = new DataTable();

                DataTable MyTableConfig = new DataTable();

                Cursor.Current = Cursors.WaitCursor;

                // Unbinding and clearing the columns makes the grid build fresh columns from the
                // new table, and the lookups by column name below rely on that.
                GC_Stock.DataSource = null;
                gridView1.Columns.Clear();

                string SQLStock = "SELECT * FROM TO_Stock";
                // Only the first row's Valeur is used, as a number of days. An empty table or a
                // non-numeric value throws, and the catch shows the error in the panel.
                MSAccess.LireDonnees(SQLStock, CommandType.Text, ref MyTableConfig);

                //Récuperer la durée de vie d'un article
                Int16 DureVie = Convert.ToInt16(MyTableConfig.Rows[0]["Valeur"].ToString());

                string SQL;

                // Uses <=, so an item whose stock equals its minimum is listed too.
                if (TypeEtat == 1)
                    SQL = "SELECT * FROM Req_EtatStock WHERE [Qté en Stock]<=[Stock Min]";
                else
                {
                    // Access reads a #...# date literal month first, so the cutoff is written as
                    // MM/dd/yyyy. With DureVie = 30, the rows whose Date is past or within the
                    // next 30 days are listed.
                    string DateEtat = DateTime.Now.AddDays(DureVie).ToString("MM/dd/yyyy");

                    SQL = "SELECT * FROM Req_EtatStock WHERE Date < #" + DateEtat + "#";
                }

                // An empty string means the read succeeded; any other text is an error message and
                // is shown in the panel.
                Message_Erreur = MSAccess.LireDonnees(SQL, CommandType.Text, ref MyTable);
                if (Message_Erreur == "")
                {
                    GC_Stock.DataSource = MyTable;

                    // Columns are found by field name, so the query must return every name used
                    // here; if one is missing, the property set fails and the catch reports it.
                    gridView1.Columns["Cacher_Produit"].Visible = false;

                    if (TypeEtat == 1)
                    {
                        gridView1.Columns["Stock Min"].Visible = true;
                        gridView1.Columns["Date"].Visible = false;
                        gridView1.Columns["Qté en Stock"].Visible = true;
                    }
                    else
                    {
                        gridView1.Columns["Stock Min"].Visible = false;
                        gridView1.Columns["Date"].Visible = true;
                        gridView1.Columns["Qté en Stock"].Visible = false;
                    }

                    gridView1.Columns["Libelle"].Visible = true;
                    gridView1.Columns["Rayon"].Visible = true;

                    //Calcul de long de la view
                    gridView1.OptionsView.ShowFooter = true;
                    // Footer counts the listed rows, so 12 rows show "Total: 12".
                    gridView1.Columns["Libelle"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridView1.Columns["Libelle"].SummaryItem.FieldName = "Libelle";
                    gridView1.Columns["Libelle"].SummaryItem.DisplayFormat = "Total: {0}";

                    // Sums the quantities into the footer; in the expiry report this column is
                    // hidden, so its total does not appear.
                    gridView1.Columns["Qté en Stock"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView1.Columns["Qté en Stock"].SummaryItem.FieldName = "Qté en Stock";
                    gridView1.Columns["Qté en Stock"].SummaryItem.DisplayFormat = "Qté: {0}";


                    gridView1.Appearance.Row.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
                    // Lets rows grow in height to fit the larger row font set just above.
                    gridView1.OptionsView.RowAutoHeight = true;

                    // Runs last so column widths account for the visibility and font set above.
                    gridView1.BestFitColumns();
                }
                else
                {
                    if (TypeEtat == 1)
                        MSOutils.MessagePanelControl(this.PanelControl, Message_Erreur, OKPanelImage.Error);
                    else
                        MSOutils.MessagePanelControl(this.PanelControl, Message_Erreur, OKPanelImage.Error);
                }

            }
            catch (Exception ex)
            {
                if (TypeEtat == 1)
                    MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
                else
                    MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // Restores the cursor on every path, including after a caught error.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Impmir
        private void BBI_Imprimer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A new link over the form's PrintingSystem is built on each click, so header
                // changes never carry over between prints.
                DevExpress.XtraPrinting.PrintableComponentLink Link = new DevExpress.XtraPrinting.PrintableComponentLink(this.PrintingSystem);

                string NbLigne;

                if (TypeEtat == 1)
                    NbLigne = "Stock en Rupture";
                else
                    NbLigne = "Stock en péremption";

                Link.Component = this.GC_Stock;
                DevExpress.XtraPrinting.PageHeaderFooter pageHeaderFooter = Link.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;
                pageHeaderFooter.Header.Content.Clear();
                // The three header entries fill the left, center and right areas: report title,
                // nothing, and today's long date.
                pageHeaderFooter.Header.Content.AddRange(new string[] { NbLigne, "",  System.DateTime.Now.ToLongDateString() });
                pageHeaderFooter.Header.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;

                // Opens a preview only; printing happens from that dialog.
                Link.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                if (TypeEtat == 1)
                    MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
                else
                    MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Affichage des informations sur les lignes sélectionnées
        //Méthode permettant de colorier les lignes dont la quantité est nulle ou négative
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // Negative handles belong to special rows such as the auto-filter row, so they are
                // skipped; only the low-stock report colors its rows.
                if (e.RowHandle >= 0 && TypeEtat == 1)
                {
                    // Parses the shown text as Int16, so a fractional or out-of-range quantity
                    // throws and goes to the panel. A quantity of 0 or -3 gives a Tomato row with
                    // white text, and 5 gives AliceBlue with black text.
                    Int16 Value = Convert.ToInt16(View.GetRowCellDisplayText(e.RowHandle, View.Columns["Qté en Stock"]));
                    if (Value <= 0)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Tomato;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        e.Appearance.BackColor = System.Drawing.Color.AliceBlue;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                }
            }
            catch (Exception ex)
            {
                if (TypeEtat == 1)
                    MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
                else
                    MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        #endregion

        #region Méthode AutorisationsLocal
        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                // Takes the user code from the first row; an empty table throws here and the error
                // is shown in the panel.
                Code_Session = Autorisations.Rows[0]["Code_User"].ToString();

                //Cacher tous les boutons dans le programme
                BBI_Imprimer.Visibility = BarItemVisibility.Never;

                if (TypeEtat == 1)
                    Mod_Form = StringEnum.GetStringValue(OKCodeModForm.Ruptures).ToString();
                else
                    Mod_Form = StringEnum.GetStringValue(OKCodeModForm.Premeptions).ToString();

                // Only the first row whose Code_Mod matches is applied: return stops the scan, so
                // later duplicates are ignored. If no row matches, the button stays hidden.
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Mod_Form)
                    {
                        //Click sur le bouton Imprimer
                        BBI_Imprimer.Visibility = Autorisations.Rows[i]["Imprimer"].ToString() == "1" ? BarItemVisibility.Always : BarItemVisibility.Never; 

                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                if (TypeEtat == 1)
                    MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
                else
                    MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        #endregion
    }
}
