/*
 * Shows a two-level grid of order records: each master row comes from Req_BonReception and its
 * detail rows from Req_BonReception_Ext, linked by a DataSet relation named "Extension". The
 * permissions table passed to the constructor decides which toolbar buttons appear and whether the
 * grid can be edited; IsAdmin also decides whether the Session column is shown. Saving sets
 * Valider_BonCmd to true for every ticked row. The Delete key removes a record's detail rows and
 * then the record itself. Adding or editing opens FrmBonCommand modally, and every path that
 * changes data ends by calling ChargerBonsReception to reload the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraPrinting;

namespace FenveTor
{
    public partial class FrmBonLivraison : UserControl
    {
        /// <summary>
        /// Shows a wait dialog while ChargerBonsReception loads, and closes it in that method's
        /// finally block.
        /// </summary>
        private TutorialFormBase FrmWaitDialog = new TutorialFormBase();
        /// <summary>
        /// Shows a save dialog during BBI_Enregistrer_ItemClick; its finally block closes it.
        /// </summary>
        private TutorialFormBase FrmSaveDialog = new TutorialFormBase();

        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();

        /// <summary>
        /// Shared result of the MSAccess calls. The code treats an empty string as success and any
        /// other text as an error to show in PanelControl.
        /// </summary>
        private string Message_Erreur = "";

        /// <summary>
        /// Kept so that it can be handed on unchanged to each FrmBonCommand opened from this
        /// control.
        /// </summary>
        private DataTable Table_Autorisation = new DataTable();

        private int Code_MasterRow;
        /// <summary>
        /// These three flags stay false unless AutorisationsLocal finds a permissions row for this
        /// module.
        /// </summary>
        private bool AllowAdd = false;
        private bool AllowEdit = false;
        private bool AllowDelete = false;
        private string Code_Session;
        private bool IsAdmin;

        /// <summary>
        /// The order of calls matters: AutorisationsLocal must set IsAdmin before
        /// ChargerBonsReception, which reads IsAdmin to decide whether to show the Session column.
        /// </summary>
        public FrmBonLivraison(DataTable Table_Autorisations)
        {
            InitializeComponent();

            Message_Help();
            Table_Autorisation = Table_Autorisations;
            AutorisationsLocal(Table_Autorisations);
            ChargerBonsReception();
        }

        private void Message_Help()
        {
            try
            {
                string Msg = "La gestion des bons de Livraison permet de valider les commandes déjà préparées.";

                MSOutils.MessagePanelControl(this.PanelControl, Msg, OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Runs the two queries, joins their results in a DataSet and binds them to GC_Historique.
        /// It then hides and locks columns by name and adds a footer sum on "Prix Total". Any
        /// failure, whether an error string or an exception, is shown in PanelControl.
        /// </summary>
        internal void ChargerBonsReception()
        {
            DataTable Table_Requete = new DataTable();
            DataTable Table_Requete_Ext = new DataTable();
            DataSet SS_DataTable = new DataSet();

            try
            {
                FrmWaitDialog.CreateWaitDialog("Bons de Livraison");

                // Both views lose their columns, so that the grid builds them again from the new
                // data source on each reload.
                gridView1.Columns.Clear();
                gridView2.Columns.Clear();

                // Adds a constant column "Etat" with the value '0' to every row; it is hidden
                // after binding.
                string Requete = "SELECT '0' AS Etat,* FROM Req_BonReception";
                Message_Erreur = MSAccess.LireDonnees(Requete, CommandType.Text, ref Table_Requete);

                // The detail query runs only if the master query succeeded. A failure in either
                // one skips the binding and reaches the error display below.
                if (Message_Erreur == "")
                {
                    string Requete_Ext  = "SELECT * FROM Req_BonReception_Ext";
                    Message_Erreur = MSAccess.LireDonnees(Requete_Ext, CommandType.Text, ref Table_Requete_Ext);

                    if (Message_Erreur == "")
                    {
                        SS_DataTable.Tables.Add(Table_Requete);
                        SS_DataTable.Tables.Add(Table_Requete_Ext);

                        // The name "Extension" must match the RelationName of the grid level node
                        // in the designer, which shows detail rows with gridView2. By default the
                        // relation also adds constraints, so a repeated "N° BC" value, or a detail
                        // row whose Code_BonCmd has no master row, throws here and is reported by
                        // the catch block.
                        SS_DataTable.Relations.Add("Extension", Table_Requete.Columns["N° BC"], Table_Requete_Ext.Columns["Code_BonCmd"]);

                        // The data view comes from a DataViewManager over the whole DataSet, so
                        // that the grid can follow the relation to the detail rows.
                        DataViewManager ss = new DataViewManager(SS_DataTable);
                        DataView dView = ss.CreateDataView(Table_Requete);

                        GC_Historique.DataSource = dView;

                        // Every column name used below must exist in the query result. A missing
                        // name makes the indexer return null, and the exception that follows is
                        // shown by the catch block.
                        gridView1.Columns["Etat"].Visible = false;
                        gridView1.Columns["Code_Four"].Visible = false;

                        gridView1.Columns["Valider"].Visible = true;
                        gridView1.Columns["N° BC"].Visible = true;

                        gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);

                        gridView1.Columns["N° BC"].OptionsColumn.AllowEdit = false;
                        gridView1.Columns["Fournisseur"].OptionsColumn.AllowEdit = false;
                        gridView1.Columns["Date"].OptionsColumn.AllowEdit = false;
                        gridView1.Columns["BL"].OptionsColumn.AllowEdit = false;
                        gridView1.Columns["Prix Total"].OptionsColumn.AllowEdit = false;
                        gridView1.Columns["Qté"].OptionsColumn.AllowEdit = false;
                        gridView1.Columns["Session"].OptionsColumn.AllowEdit = false;

                        gridView1.Columns["Session"].Visible = IsAdmin;

                        // Total
                        gridView1.OptionsView.ShowFooter = true;
                        
                        gridView1.Columns["Prix Total"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView1.Columns["Prix Total"].SummaryItem.FieldName = "Prix Total";
                        gridView1.Columns["Prix Total"].SummaryItem.DisplayFormat = "{0}";
                        gridView1.Columns["Prix Total"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                        gridView1.BestFitColumns();

                        // Returns on success without showing an error. The finally block still
                        // closes the wait dialog.
                        return;
                    }
                }

                MSOutils.MessagePanelControl(this.PanelControl, Message_Erreur, OKPanelImage.Error);
                return;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                FrmWaitDialog.CloseWaitDialog();

                Table_Requete = null;
                Table_Requete_Ext = null;
                SS_DataTable = null;
            }
        }

        /// <summary>
        /// Sets up each detail view when its master row is expanded: it hides key columns, adds
        /// footer totals and aligns the money columns. GetDetailView is called with relation index
        /// 0, the "Extension" relation.
        /// </summary>
        private void gridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            try
            {
                GridView View = sender as GridView;
                DevExpress.XtraGrid.Views.Grid.GridView detailView = View.GetDetailView(e.RowHandle, 0) as GridView;

                Code_MasterRow = e.RowHandle;

                detailView.Columns["Code"].Visible = false;
                detailView.Columns["Code_BonCmd"].Visible = false;
                detailView.Columns["Code_Prd"].Visible = false;
                detailView.Columns["Valider"].Visible = false;
                               
                detailView.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);

                // Affichage du total
                detailView.OptionsView.ShowFooter = true;

                // Somme Qté
                detailView.Columns["Qté"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                detailView.Columns["Qté"].SummaryItem.FieldName = "Qté";
                // The summary Tag values "1" and "2" mark the quantity and total summaries; no
                // code here reads them.
                detailView.Columns["Qté"].SummaryItem.Tag = "1";
                detailView.Columns["Qté"].SummaryItem.DisplayFormat = "Qté: {0}";

                // Somme Prix Total
                detailView.Columns["PT"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                detailView.Columns["PT"].SummaryItem.FieldName = "PT";
                detailView.Columns["PT"].SummaryItem.Tag = "2";
                detailView.Columns["PT"].SummaryItem.DisplayFormat = "Total: {0}";

                // Dénombrement des libellés
                detailView.Columns["Libelle"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                detailView.Columns["Libelle"].SummaryItem.FieldName = "Libelle";
                detailView.Columns["Libelle"].SummaryItem.DisplayFormat = "Libelle: {0}";

                detailView.Columns["PU"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                detailView.Columns["PT"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                detailView.Columns["Code_Prd"].OptionsColumn.AllowEdit = false;
                detailView.Columns["PT"].OptionsColumn.AllowEdit = false;

                detailView.BestFitColumns();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Expands every detail, then turns on PrintDetails so that the preview includes the nested
        /// rows. The page header has three parts: a title, an empty middle part and today's long
        /// date. After the modal preview closes, all details are collapsed again, including rows
        /// that were expanded before printing. An exception skips that collapse.
        /// </summary>
        private void BBI_Imprimer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                MSOutils.ExpandAllDetails(gridView1, 0);
                gridView1.OptionsPrint.PrintDetails = true;

                PrintableComponentLink link = new PrintableComponentLink(this.PrintingSystem);
                link.Component = this.GC_Historique;

                PageHeaderFooter pg = link.PageHeaderFooter as PageHeaderFooter;
                pg.Header.Content.Clear();
                pg.Header.Content.AddRange(new string[] { "Bons de Livraison", "", DateTime.Now.ToLongDateString() });
                pg.Header.LineAlignment = BrickAlignment.Center;

                link.ShowPreviewDialog();

                MSOutils.CollapseAllDetails(gridView1, 0);

            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void BBI_Actualiser_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Message_Help();
                ChargerBonsReception();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Commits any pending edit, then updates the database once for each ticked row. The
        /// connection opened by SelectBaseDonnees is closed in the finally block on every path.
        /// Example: with three rows where only the second is ticked, one UPDATE runs with that
        /// row's "N° BC", that row is collapsed, the success message appears and the grid reloads.
        /// </summary>
        private void BBI_Enregistrer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                bool Valeur_Sauvegarder = false;

                MSAccess.SelectBaseDonnees();

                // Moving focus to txt_Focus, which sits off-screen, and calling ValidateEditor
                // push a check box still being edited into the row, so that GetRowCellValue below
                // reads the new value.
                txt_Focus.Focus();
                if (gridView1.IsEditing == true)
                {
                    gridView1.ValidateEditor();
                }

                if (AllowEdit == true)
                {
                    TxtFocus.Focus();

                    FrmSaveDialog.CreateSaveDialog("Bons de Livraison");

                    // The loop index from 0 to RowCount - 1 is used as the row handle.
                    for (short i = 0; i < gridView1.RowCount; i++)
                    {
                        string CodeBC = gridView1.GetRowCellValue(i, "N° BC").ToString();
                        bool Valeur_Check = Convert.ToBoolean(gridView1.GetRowCellValue(i, "Valider"));

                        if (Valeur_Check == true)
                        {
                            // If "N° BC" is not an integer, long.Parse throws and the catch block
                            // ends the loop. Updates already run for earlier rows stay in the
                            // database.
                            Message_Erreur = MSAccess.MAJDonnees2("UPDATE BonCommandes SET Valider_BonCmd = true WHERE Code = " + long.Parse(CodeBC, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture), CommandType.Text);

                            // Stops at the first failed update without reloading the grid. Rows
                            // updated before it remain validated.
                            if (Message_Erreur != "")
                            {
                                MSOutils.MessagePanelControl(this.PanelControl, Message_Erreur, OKPanelImage.Error);
                                return;
                            }
                            
                            gridView1.CollapseMasterRow(i);
                            Valeur_Sauvegarder = true;
                        }
                    }

                    // Reloads only when at least one row was saved, which clears the ticks by
                    // reading the data back.
                    if (Valeur_Sauvegarder == true)
                    {
                        MSOutils.MessagePanelControl(this.PanelControl, "Mise à jour des données avec succès", OKPanelImage.Information);
                        ChargerBonsReception();
                    }
                }
                
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                MSAccess.CloseBaseDonnees();

                FrmSaveDialog.CloseWaitDialog();
            }
        }

        private void BBI_Collapse_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                MSOutils.CollapseAllDetails(gridView1, 0);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void BBI_Expand_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                MSOutils.ExpandAllDetails(gridView1, 0);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// On Delete, and only when AllowDelete is true, asks for confirmation and then deletes the
        /// focused record. The detail rows go first, and the record itself is deleted only if that
        /// first delete succeeded. If "N° BC" does not parse as an integer, nothing is deleted and
        /// no message is shown. On success the row is removed from the grid without reloading.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete && AllowDelete == true)
                {
                    DialogResult MyDlgRes;
                    MyDlgRes = MessageBox.Show("Etes-vous sûre de vouloir supprimer cette ligne ?",
                                       Application.ProductName, MessageBoxButtons.YesNo,
                                       MessageBoxIcon.Warning);

                    if (MyDlgRes == DialogResult.Yes)
                    {
                        GridView View = sender as GridView;
                        string Code_BonC = View.GetRowCellValue(View.FocusedRowHandle, "N° BC").ToString();
                        long Numero_BonC;

                        if (long.TryParse(Code_BonC, NumberStyles.Integer, CultureInfo.InvariantCulture, out Numero_BonC))
                        {
                            Message_Erreur = MSAccess.MAJDonnees("DELETE FROM BonCommandes_Ext WHERE Code_BonCmd = " + Numero_BonC.ToString(CultureInfo.InvariantCulture), CommandType.Text);
                            if (Message_Erreur == "")
                                Message_Erreur = MSAccess.MAJDonnees("DELETE FROM BonCommandes WHERE Code = " + Numero_BonC.ToString(CultureInfo.InvariantCulture), CommandType.Text);

                            if (Message_Erreur != "")
                            {
                                MSOutils.MessagePanelControl(this.PanelControl, Message_Erreur, OKPanelImage.Error);
                                return;
                            }

                            View.DeleteRow(View.FocusedRowHandle);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Opens FrmBonCommand with an empty code, and reloads the grid after the dialog closes,
        /// whatever the dialog returned.
        /// </summary>
        private void BBI_AddBC_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (FrmBonCommand fmBcs = new FrmBonCommand(Table_Autorisation, ""))
                {
                    fmBcs.Text = " Nouveau bon livraison:";
                    fmBcs.ShowDialog();
                }
                ChargerBonsReception();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Opens the focused record in FrmBonCommand only when its "N° BC" is not empty and
        /// AllowEdit is true, then reloads the grid.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                string Code_BC = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "N° BC").ToString();

                if (Code_BC != "" && AllowEdit == true)
                {
                    using (FrmBonCommand fmBcs = new FrmBonCommand(Table_Autorisation, Code_BC))
                    {
                        fmBcs.Text = " Modifier le bon livraison:";
                        fmBcs.ShowDialog();
                    }
                    ChargerBonsReception();
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        
        /// <summary>
        /// Row 0 of the permissions table gives the user code and the admin flag. The grid is
        /// locked and the Save, Print and Add buttons are hidden first. Then only the first row
        /// whose Code_Mod matches this module's code turns them back on, each by its own "1" flag.
        /// With no matching row everything stays locked and hidden. If the table has no rows,
        /// Rows[0] throws before any button is hidden, and the error is shown in PanelControl. The
        /// Refresh, Expand and Collapse buttons are never changed here.
        /// </summary>
        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                Code_Session = Autorisations.Rows[0]["Code_User"].ToString();
                IsAdmin = Convert.ToBoolean(Autorisations.Rows[0]["IsAdmin"]);
                
                gridView1.OptionsBehavior.Editable = false;
                BBI_Enregistrer.Visibility = BarItemVisibility.Never;
                BBI_Imprimer.Visibility = BarItemVisibility.Never;
                BBI_AddBC.Visibility = BarItemVisibility.Never;

                string CodeModForm = StringEnum.GetStringValue(OKCodeModForm.Bon_Livraison).ToString();

                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == CodeModForm)
                    {
                        AllowAdd = (Autorisations.Rows[i]["Ajouter"].ToString() == "1" ? true : false);
                        AllowEdit = (Autorisations.Rows[i]["Modifier"].ToString() == "1" ? true : false);
                        AllowDelete = (Autorisations.Rows[i]["Supprimer"].ToString() == "1" ? true : false);

                        gridView1.OptionsBehavior.Editable = AllowEdit;
                        BBI_AddBC.Visibility = (AllowAdd == true ? BarItemVisibility.Always : BarItemVisibility.Never);
                        BBI_Enregistrer.Visibility = (AllowEdit == true ? BarItemVisibility.Always : BarItemVisibility.Never);
                        BBI_Imprimer.Visibility = (Autorisations.Rows[i]["Imprimer"].ToString() == "1" ? BarItemVisibility.Always : BarItemVisibility.Never);

                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
    }
}
