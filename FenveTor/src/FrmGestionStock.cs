/*
 * Lists the products returned by Req_Liste_Produits in a grid, lets the user type a consumed
 * quantity per product, and saves each positive quantity to GestionStock while subtracting it from
 * the product's stock. The constructor runs in this order: designer setup, help text, permissions,
 * then data load. AutorisationsLocal must run before InitialiserData, because the Session column's
 * visibility reads IsAdmin. Grid events limit the quantity editor, validate rows and count
 * products with a quantity in the footer. Saving walks the bound DataTable and reloads the grid
 * when something was written. Errors are caught in each handler and shown in PanelControl rather
 * than rethrown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.XtraEditors;

namespace FenveTor
{
    public partial class FrmGestionStock : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Used for reads through LireDonnees, and in Enregistrer_Donnees for writes between
        /// SelectBaseDonnees and CloseBaseDonnees.
        /// </summary>
        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();
        /// <summary>
        /// Shared by load and save: an empty string means the last database call succeeded, and any
        /// other text is the error to display.
        /// </summary>
        private string Message_Erreur = "";

        /// <summary>
        /// Set from the "Modifier" flag of the Gestion_Stock authorization row, and stays false
        /// when no such row exists.
        /// </summary>
        private bool AllowEdit = false;
        /// <summary>
        /// Running count for the custom footer summary: reset on Start, incremented per row with a
        /// positive Qté, and read on Finalize.
        /// </summary>
        private short customSum;

        private bool IsAdmin = false;
        private DataTable Table_Autorisation = new DataTable();
        /// <summary>
        /// Code_User of the first authorization row, concatenated as is into the GestionStock
        /// INSERT as Code_Session.
        /// </summary>
        private string Code_Session = "";

        public FrmGestionStock(DataTable Table_Autorisations)
        {
            InitializeComponent();

            // Kept so BBI_AddProduit_ItemClick can hand the same permissions to FrmParametres.
            Table_Autorisation = Table_Autorisations;
            Message_Help();

            // Permissions come before the data load so IsAdmin is already known when the Session
            // column is configured.
            AutorisationsLocal(Table_Autorisations);
            InitialiserData();
        }
        private void Message_Help()
        {
            try
            {
                string Message = "Gestion du stock permet d'enregistrer les produits consommés pendant une période.";
                MSOutils.MessagePanelControl(PanelControl, Message, OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch on each call: from the constructor, from refresh, after
        /// adding products and after a successful save.
        /// </summary>
        private void InitialiserData()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                DataTable Dt_Produits = new DataTable();
                // Clearing the source and the columns lets the grid create its columns again from
                // the new table.
                GC_Stock.DataSource = null;
                gridView1.Columns.Clear();

                string Requette = "SELECT * FROM Req_Liste_Produits";
                // LireDonnees fills Dt_Produits through the ref argument and returns error text,
                // which is empty on success; on error the grid stays empty.
                Message_Erreur = MSAccess.LireDonnees(Requette, CommandType.Text, ref Dt_Produits);
                if (Message_Erreur == "")
                {
                    GC_Stock.DataSource = Dt_Produits;
                    // The date resets to today on every load, including after a save or a refresh.
                    txtDate.Text = DateTime.Now.ToShortDateString();

                    // Columns are looked up by name, so a field missing from the query throws
                    // here, and the catch leaves the grid bound but only partly configured.
                    gridView1.Columns["Code"].Visible = false;
                    gridView1.Columns["Rayon"].Visible = false;
                    gridView1.Columns["Prix"].Visible = false;
                    gridView1.Columns["Cacher_Produit"].Visible = false;
                    gridView1.Columns["Session"].Visible = IsAdmin;

                    gridView1.OptionsView.ShowFooter = true;
                    // The Libelle footer is a custom summary tagged 1, which
                    // gridView1_CustomSummaryCalculate turns into a count of rows with a positive
                    // Qté. With quantities 3, 0 and 2 the footers read "Total: 2" and "Qté: 5".
                    gridView1.Columns["Libelle"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                    gridView1.Columns["Libelle"].SummaryItem.FieldName = "Qté";
                    gridView1.Columns["Libelle"].SummaryItem.Tag = 1;
                    gridView1.Columns["Libelle"].SummaryItem.DisplayFormat = "Total: {0}";
                    gridView1.Columns["Qté"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView1.Columns["Qté"].SummaryItem.FieldName = "Qté";
                    gridView1.Columns["Qté"].SummaryItem.DisplayFormat = "Qté: {0}";

                    gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                    gridView1.OptionsView.RowAutoHeight = true;
                    // Locks the descriptive columns, so Qté is the column left to edit when
                    // AutorisationsLocal makes the view editable.
                    gridView1.Columns["Libelle"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["Stock"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["Rayon"].OptionsColumn.AllowEdit = false;

                    gridView1.BestFitColumns();
                }
                else
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the spin editor's text into the focused row's Qté cell when the editor loses
        /// focus, so the DataTable row becomes Modified and Enregistrer_Donnees picks it up.
        /// </summary>
        private void Text_Qte_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // The cast relies on this handler being attached only to the spin items created in
                // gridView1_CustomRowCellEdit.
                string Qte = ((DevExpress.XtraEditors.BaseSpinEdit)(sender)).Text.ToString();
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Qté"], Qte);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                // A new spin item with its own Leave subscription is built on every call, but it
                // is assigned only to Qté cells.
                RepositoryItemSpinEdit Spin_Valeur = new RepositoryItemSpinEdit();
                Spin_Valeur.MaxValue = 1000;
                Spin_Valeur.MinValue = 0;
                // Integer-only values between 0 and 1000 keep Qté within what Convert.ToInt16 in
                // the save and summary code parses.
                Spin_Valeur.IsFloatValue = false;
                Spin_Valeur.Leave += new System.EventHandler(Text_Qte_Leave);

                if (e.Column.FieldName == "Qté")
                {
                    e.RepositoryItem = Spin_Valeur;
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                GridColumn column_Qte = view.Columns["Qté"];
                GridColumn column_Stock = view.Columns["Stock"];

                // DBNull.Value.ToString() is "", so a quantity that was never filled in fails this
                // check, and the early return shows only one error at a time.
                if (view.GetRowCellValue(e.RowHandle, column_Qte).ToString() == "")
                {
                    e.Valid = false;
                    view.SetColumnError(column_Qte, "Veuillez saisir la quantité");
                    return;
                }

                // The date is checked here as well because the save builds the Date_Stock value
                // from txtDate.Text.
                if (txtDate.Text == "")
                {
                    e.Valid = false;
                    MSOutils.MessagePanelControl(PanelControl, "Veuillez choisir la date", OKPanelImage.Error);
                }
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
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                PrintableComponentLink PCLink = new PrintableComponentLink(PrintingSystem);
                PCLink.Component = GC_Stock;

                // The three header strings fill the left, center and right areas of the page
                // header: the title, nothing, and today's long date.
                PageHeaderFooter PHF = PCLink.PageHeaderFooter as PageHeaderFooter;

                PHF.Header.Content.Clear();
                PHF.Header.Content.AddRange(new string[] { "Gestion Stock", "", DateTime.Now.ToLongDateString() });
                PHF.Header.LineAlignment = BrickAlignment.Center;

                PCLink.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Saves only rows whose Qté is above 0 and whose DataRow is Modified. Each row gets an
        /// INSERT into GestionStock and then a stock decrement, rows hidden by the filter too. The
        /// first failure stops the loop; rows written before it stay written and are marked
        /// unchanged, so saving again does not write them twice.
        /// </summary>
        private void Enregistrer_Donnees()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                string Code = "", Qte = "", Date = "";
                bool Save = false;
                // One connection serves all inserts and updates; the finally block closes it even
                // after the early return on error.
                MSAccess.SelectBaseDonnees();

                // The cast expects the DataTable set by InitialiserData; if loading failed,
                // DataSource is null and the resulting exception is shown by the catch.
                DataTable Table_Stock = (DataTable)GC_Stock.DataSource;
                for (int i = 0; i < Table_Stock.Rows.Count; i++)
                {
                    DataRow row = Table_Stock.Rows[i];
                    // Rows removed with the Delete key have the state Deleted and are skipped, so
                    // deleting a row never writes anything to the database.
                    if (row.RowState == DataRowState.Modified)
                    {
                        // A row whose Qté was edited back to 0 stays Modified but is skipped and
                        // not accepted.
                        if (Convert.ToInt16(row["Qté"].ToString()) > 0)
                        {
                            // Single quotes are doubled so the date text stays inside the SQL
                            // literal; its format is whatever txtDate displays.
                            Date = txtDate.Text.ToString().Replace("'", "''");
                            // Code is round-tripped through Int64 and Qte through Int16, so only
                            // numeric text reaches the SQL; for example, Code 12, Qte 3 and
                            // session 5 give VALUES ( 12 , 3 , '<date>' , 5).
                            Code = Convert.ToInt64(row["Code"]).ToString();
                            Qte = Convert.ToInt16(row["Qté"].ToString()).ToString();

                            Message_Erreur = MSAccess.MAJDonnees2("INSERT INTO GestionStock (Code_Produit,Qte_Produit,Date_Stock,Code_Session) VALUES ( " + Code + " , " + Qte + " , '" + Date + "' , " + Code_Session + ")", CommandType.Text);

                            if (Message_Erreur == "")
                            {
                                // The stock decrement runs only after the insert for the same row
                                // succeeded.
                                Message_Erreur = MSAccess.MAJDonnees2("UPDATE TP_Produits SET Qte_Produit = Qte_Produit - " + Qte + " WHERE Code_Produit = " + Code, CommandType.Text);
                            }

                            if (Message_Erreur != "")
                            {
                                MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                                return;
                            }

                            row.AcceptChanges();
                            Save = true;
                        }
                    }
                }
                // Save is set only when at least one row was written; otherwise no message is
                // shown and the grid is not reloaded.
                if (Save == true)
                {
                    MSOutils.MessagePanelControl(PanelControl, "Mise à jour des données avec succès", OKPanelImage.Information);
                    // Reloading replaces the table, so the grid shows whatever the query returns
                    // after the decrements.
                    InitialiserData();
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                MSAccess.CloseBaseDonnees();
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Pressing Delete removes the focused row from the bound table; a refresh reloads it.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    GridView view = sender as GridView;
                    view.DeleteRow(view.FocusedRowHandle);
                    gridView1.RefreshData();
                }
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
                InitialiserData();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        
        /// <summary>
        /// Called with Start once, Calculate once per row and Finalize once, for each custom
        /// summary item; only the item tagged 1 uses customSum.
        /// </summary>
        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            try
            {
                int tag = System.Convert.ToInt32((e.Item as GridSummaryItem).Tag);
                GridView view = sender as GridView;

                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                {
                    customSum = 0;
                }
                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                {
                    short QteSum = Convert.ToInt16(view.GetRowCellValue(e.RowHandle, "Qté"));
                    if (tag == 1 && QteSum > 0) customSum++;
                }
                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                {
                    if (tag == 1)
                        e.TotalValue = customSum;
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Calls the dialog's lblAchat_Produit_LinkClicked handler with null arguments before
        /// showing it, and reloads the grid after it closes, whatever its result.
        /// </summary>
        private void BBI_AddProduit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (FrmParametres FM = new FrmParametres(Table_Autorisation,true))
                {
                    FM.lblAchat_Produit_LinkClicked(null, null);
                    FM.ShowDialog();
                }
                InitialiserData();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void BBI_Enregistrer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Enregistrer_Donnees();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Locks editing and hides save and print first, then reopens them only from a row whose
        /// Code_Mod matches the Gestion_Stock module code.
        /// </summary>
        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                // The first row supplies the session code and the admin flag for the whole
                // control; an empty table throws here, so the lines after it do not run.
                Code_Session = Autorisations.Rows[0]["Code_User"].ToString();
                IsAdmin = System.Convert.ToBoolean(Autorisations.Rows[0]["IsAdmin"]);

                gridView1.OptionsBehavior.Editable = false;
                BBI_Enregistrer.Visibility = BarItemVisibility.Never;
                BBI_Imprimer.Visibility = BarItemVisibility.Never;

                string Code_Mod = StringEnum.GetStringValue(OKCodeModForm.Gestion_Stock).ToString();
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod)
                    {
                        // Flags are compared as the text "1", and any other value means denied; if
                        // several rows share the code, the last one wins.
                        AllowEdit = (Autorisations.Rows[i]["Modifier"].ToString() == "1" ? true : false);
                        gridView1.OptionsBehavior.Editable = AllowEdit;

                        BBI_Enregistrer.Visibility = (AllowEdit ? BarItemVisibility.Always : BarItemVisibility.Never);
                        BBI_Imprimer.Visibility = (Autorisations.Rows[i]["Imprimer"].ToString() == "1" ? BarItemVisibility.Always : BarItemVisibility.Never);
                    }
                    else if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Produits).ToString())
                    {
                        // This button is not hidden beforehand, so without a Produits row it keeps
                        // the visibility set in the designer.
                        BBI_AddProduit.Visibility = (Autorisations.Rows[i]["Consulter"].ToString() == "1" ? BarItemVisibility.Always : BarItemVisibility.Never);
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
    }
}
