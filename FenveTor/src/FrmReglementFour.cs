/*
 * Shows suppliers in a master grid, with their dated payment records as a detail level, and writes
 * detail edits back to the Access tables. The constructor applies the user's permissions, sets the
 * default date range to the current year, fills the bank and payment-mode lookups, then loads both
 * tables linked by Code_Four. Per-column repository editors handle detail editing, and Leave
 * handlers push lookup choices into the row, finding the detail view through Code_MasterRow. When
 * a detail row validates, Net is recomputed and a one-shot timer runs the save, which issues an
 * UPDATE or INSERT per changed detail row and then reloads everything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Resources;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraBars;

using DevExpress.XtraGrid.Scrolling;

using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrintingLinks;

using DevExpress.XtraPrinting;

namespace FenveTor
{
    /// <summary>
    /// Handlers share state through fields rather than arguments: Code_MasterRow locates the detail
    /// being edited, CB and MR carry cell values from CustomRowCellEditForEditing to ShownEditor,
    /// and IsFirst1 carries a flag from ValidateRow to the summary handler.
    /// </summary>
    public class FrmReglementFour : System.Windows.Forms.UserControl
    {
        ClsAccess MSAccess = new ClsAccess();
        ClsOutils MSOutils = new ClsOutils();

        /// <summary>
        /// Row handle, in gridView1, of the master row whose detail is being edited.
        /// MasterRowExpanded and gridView2_ShownEditor set it. The lookup Leave handlers,
        /// cbo_BL_EditValueChanged and Charger_BL read it.
        /// </summary>
        private int Code_MasterRow;

        private bool IsAdmin;

        /// <summary>
        /// After InitialiserData or a search, these hold month-first strings with a time part,
        /// ready for the Access date literals in ChargerFactures.
        /// </summary>
        private string DateDebut;
        private string DateFin;

        /// <summary>
        /// Cell values captured in gridView2_CustomRowCellEditForEditing (Code_Banque and MR_Four
        /// of the row being edited), then read back in gridView2_ShownEditor to preselect the
        /// lookup.
        /// </summary>
        private object CB;
        private object MR;

        /// <summary>
        /// The MSAccess and MSOutils helpers report failure by returning a non-empty message. Every
        /// caller here treats "" as success.
        /// </summary>
        private string Message_Erreur = "";

        /// <summary>
        /// Filled from the permissions row whose Code_Mod matches the Factures module. They stay
        /// false when no row matches.
        /// </summary>
        private bool AllowEdit;
        private bool AllowAdd;

        /// <summary>
        /// Wait dialog shown while ChargerFactures runs. It is always closed in that method's
        /// finally block.
        /// </summary>
        private TutorialFormBase FrmWaitDialog = new TutorialFormBase();

        /// <summary>
        /// Lookup editors for the Banque and Mode detail columns. InitialiserData fills both with
        /// Code/Nom pairs.
        /// </summary>
        private RepositoryItemLookUpEdit cbo_Banques = new RepositoryItemLookUpEdit();
        private RepositoryItemLookUpEdit cbo_ModeReg = new RepositoryItemLookUpEdit();
        //--

        private RepositoryItemGridLookUpEdit cbo_BL = new RepositoryItemGridLookUpEdit();
        /// <summary>
        /// Popup memo editor assigned to the Note column.
        /// </summary>
        private RepositoryItemMemoExEdit Message_Note = new RepositoryItemMemoExEdit();

        /// <summary>
        /// Numeric masked editor shared by the Montant, Remise and Net columns.
        /// </summary>
        private RepositoryItemTextEdit Text_Montant = new RepositoryItemTextEdit();
        private RepositoryItemCheckEdit cbo_Confirmer = new RepositoryItemCheckEdit();

        /// <summary>
        /// Running total for the custom Montant footer summary. Because it is a field, every detail
        /// clone shares the same accumulator, and Start resets it before each pass.
        /// </summary>
        private double Montant_Total = 0;

        /// <summary>
        /// Set false while the lookup Leave handlers write cells, so the CustomRowCellEdit handlers
        /// stop reassigning editors during those writes.
        /// </summary>
        private bool IsRowCellEdit = true;
        /// <summary>
        /// Code_User from the first permissions row. The UPDATE and INSERT statements write it into
        /// Code_Session.
        /// </summary>
        private string Code_Session;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl GC_Historique;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl PanelControl;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem BBI_Imprimer;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem BBI_Actualiser;
        private DevExpress.XtraPrinting.PrintingSystem PrintingSystem;
        private DevExpress.XtraBars.BarButtonItem BBI_Expand;
        private DevExpress.XtraBars.BarButtonItem BBI_Collapse;
        private DevExpress.XtraEditors.PanelControl PC_Filtre;
        private DevExpress.XtraEditors.DateEdit txtDateFin;
        private DevExpress.XtraEditors.DateEdit txtDateDebut;
        private DevExpress.XtraEditors.LabelControl lblDateFin;
        private DevExpress.XtraEditors.LabelControl lblDateDebut;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraBars.BarButtonItem BBI_Rechercher;
        /// <summary>
        /// One-shot timer enabled by gridView2_ValidateRow. Its tick runs Enregistrer_Donnees.
        /// </summary>
        private System.Windows.Forms.Timer Time_Save;

        /// <summary>
        /// The order matters: permissions must set Code_Session and the edit flags, and
        /// InitialiserData must set DateDebut and DateFin, before ChargerFactures builds its date
        /// filter.
        /// </summary>
        public FrmReglementFour(DataTable Table_Autorisations)
        {
            InitializeComponent();
            //--
            Message_Help();
            AutorisationsLocal(Table_Autorisations);
            InitialiserData();
            ChargerFactures();
        }

        /// <summary>
        /// Resets the header panel to its help text. Refresh and search call it again to replace an
        /// earlier error or success message.
        /// </summary>
        private void Message_Help()
        {
            try
            {
                string Message = "Liste des Bons Livraison à facturer.";
                MSOutils.MessagePanelControl(PanelControl, Message, OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Resets the date range to the whole current year and reloads both lookups. If a lookup
        /// query fails, the method returns early, and the Confirmer check values and the amount
        /// mask are not set on that call.
        /// </summary>
        private void InitialiserData()
        {
            try
            {
                // These first strings are day-first, matching what the date boxes display. The
                // next two lines reparse them with Convert.ToDateTime under the current culture
                // and reformat them month-first.
                DateDebut = "01/01/" + DateTime.Now.Year;
                DateFin = "31/12/" + DateTime.Now.Year;
                txtDateDebut.Text = DateDebut;
                txtDateFin.Text = DateFin;
                // Month-first order suits the Access #...# date literals. The end bound gets 23:59
                // so payments on the last day are included: "31/12/<year>" becomes "12/31/<year>
                // 23:59".
                DateDebut = Convert.ToDateTime("01/01/" + DateTime.Now.Year).ToString("MM/dd/yyyy 00:00");
                DateFin = Convert.ToDateTime("31/12/" + DateTime.Now.Year).ToString("MM/dd/yyyy 23:59");

                // Only banks whose Cacher_Banque flag is false are offered.
                Message_Erreur = MSOutils.ChargerLookUpEdit("SELECT Code_Banque AS Code,Nom_Banque AS Nom FROM TP_Banques WHERE Cacher_Banque = false ORDER BY Nom_Banque", cbo_Banques);
                if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return; }

                Message_Erreur = MSOutils.ChargerLookUpEdit("SELECT Code_Reglement AS Code,Nom_Reglement AS Nom FROM TF_ModeReglement ORDER BY Code_Reglement", cbo_ModeReg);
                if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return; }
                //--
                cbo_Confirmer.ValueChecked = true;
                cbo_Confirmer.ValueUnchecked = false;
                //--
                Text_Montant.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                // Allows up to eight integer digits and always shows two decimals.
                Text_Montant.Mask.EditMask = "#######0.00";
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Attached to the bank editor's Leave event in gridView2_ShownEditor. It copies the chosen
        /// bank's code and name into the focused detail row.
        /// </summary>
        private void cbo_Banques_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                IsRowCellEdit = false;
                if (((LookUpEdit)sender).EditValue!=null)
                {
                    string Value = ((LookUpEdit)sender).EditValue.ToString();
                    string Text = ((LookUpEdit)sender).Text.ToString();

                    GridView Master = (GridView)gridView1;
                    // Detail index 0 is the "Extension" level. Code_MasterRow must point at the
                    // master row that owns the editor, or the write lands in another supplier's
                    // detail.
                    GridView GView = (GridView)Master.GetDetailView(Code_MasterRow, 0);

                    if (Value != "")
                    {
                        GView.SetRowCellValue(GView.FocusedRowHandle, GView.Columns["Code_Banque"], Value);
                        GView.SetRowCellValue(GView.FocusedRowHandle, GView.Columns["Banque"], Text);
                        // Choosing a bank also switches the payment mode to code "1" with the
                        // caption Chèque, so a bank is never recorded under another mode through
                        // this path.
                        GView.SetRowCellValue(GView.FocusedRowHandle, GView.Columns["MR_Four"], "1");
                        GView.SetRowCellValue(GView.FocusedRowHandle, GView.Columns["Mode"], "Chèque");
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // The finally block restores editor assignment even when a cell write throws.
                IsRowCellEdit = true;
            }
        }

        /// <summary>
        /// Attached to the mode editor's Leave event. It stores the chosen mode code and caption in
        /// the focused detail row.
        /// </summary>
        private void cbo_ModeReg_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                IsRowCellEdit = false;
                if (((LookUpEdit)sender).EditValue != null)
                {
                    string Value = ((LookUpEdit)sender).EditValue.ToString();
                    string Text = ((LookUpEdit)sender).Text.ToString();

                    GridView Master = (GridView)gridView1;
                    GridView GView = (GridView)Master.GetDetailView(Code_MasterRow, 0);

                    if (Value != "")
                    {
                        GView.SetRowCellValue(GView.FocusedRowHandle, GView.Columns["MR_Four"], Value);
                        GView.SetRowCellValue(GView.FocusedRowHandle, GView.Columns["Mode"], Text);

                        // Only mode "1" keeps bank data. Any other mode clears the bank code, bank
                        // name and cheque number, the reverse of what the bank handler enforces.
                        if (Value != "1")
                        {
                            GView.SetRowCellValue(GView.FocusedRowHandle, GView.Columns["Code_Banque"], null);
                            GView.SetRowCellValue(GView.FocusedRowHandle, GView.Columns["Banque"], "");
                            GView.SetRowCellValue(GView.FocusedRowHandle, GView.Columns["N° Chèque"], "");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                IsRowCellEdit = true;
            }
        }

        /// <summary>
        /// Runs once the in-place editor is visible. It preselects the lookup from the value
        /// captured earlier and hooks the matching Leave handler.
        /// </summary>
        private void gridView2_ShownEditor(Object sender, EventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                // SourceRowHandle is the master row that owns this detail clone. The Leave
                // handlers use it to find the same detail view again.
                Code_MasterRow = view.SourceRowHandle;
                if (view.FocusedColumn.FieldName == "Banque" && view.ActiveEditor is LookUpEdit)
                {
                    LookUpEdit edit = (LookUpEdit)view.ActiveEditor;
                    if (CB == DBNull.Value)
                    {
                        edit.EditValue = null;
                    }
                    else
                    {
                        // The bank code is converted to an integer so it matches the lookup's key
                        // type. A DBNull code leaves the editor empty.
                        edit.EditValue = (int)Convert.ToInt16(CB);
                    }

                    // Removing before adding keeps one subscription per editor instance, even when
                    // the same editor is shown many times.
                    edit.Leave -= new EventHandler(cbo_Banques_EditValueChanged);
                    edit.Leave += new EventHandler(cbo_Banques_EditValueChanged);
                }else if (view.FocusedColumn.FieldName == "Mode" && view.ActiveEditor is LookUpEdit)
                {
                    LookUpEdit edit = (LookUpEdit)view.ActiveEditor;
                    if (MR == DBNull.Value)
                    {
                        edit.EditValue = null;
                    }
                    else
                    {
                        edit.EditValue = MR;
                    }
                    edit.Leave -= new EventHandler(cbo_ModeReg_EditValueChanged);
                    edit.Leave += new EventHandler(cbo_ModeReg_EditValueChanged);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Rebuilds the grid's data source from two queries joined in a DataSet, then hides and
        /// formats master columns.
        /// </summary>
        private void ChargerFactures()
        {
            DataTable Table_Factures = new DataTable();
            DataTable Table_FacturesExt = new DataTable();
            DataSet MyDataSet = new DataSet();

            try
            {
                FrmWaitDialog.CreateWaitDialog("Factures");
                // Columns are cleared so both views regenerate their columns from the new source.
                gridView1.Columns.Clear();
                gridView2.Columns.Clear();

                string SQLRequest;
                string SQLRequest2;
                string Filtre;

                // Only the detail query is filtered by date. Every non-hidden supplier is listed
                // even when it has no payments in the range.
                Filtre = " Where (Date>=#" + DateDebut + "# " + "And (Date)<=#" + DateFin + "#)";
                // Traitement
                SQLRequest = "SELECT '0' AS Etat, * FROM Req_Factures WHERE Cacher_Four = False";
                Message_Erreur = MSAccess.LireDonnees(SQLRequest, CommandType.Text, ref Table_Factures);
                if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return; }

                SQLRequest2 = "SELECT * FROM Req_Factures_Ext" + Filtre;
                Message_Erreur = MSAccess.LireDonnees(SQLRequest2, CommandType.Text, ref Table_FacturesExt);
                if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return; }

                MyDataSet.Tables.Add(Table_Factures);
                MyDataSet.Tables.Add(Table_FacturesExt);

                // The relation name must equal the level node's RelationName, "Extension", set in
                // InitializeComponent, or gridView2 is not used as the detail. With constraints
                // created by default, Add throws if master Code_Four values repeat or a detail row
                // has no matching master row.
                MyDataSet.Relations.Add("Extension", Table_Factures.Columns["Code_Four"], Table_FacturesExt.Columns["Code_Four"]);

                // A view created through DataViewManager exposes the DataSet relations, which the
                // grid follows to build detail rows.
                DataViewManager dataViewManager1 = new DataViewManager(MyDataSet);

                DataView viewEvents = dataViewManager1.CreateDataView(Table_Factures);

                GC_Historique.DataSource = viewEvents;

                gridView1.Columns["Etat"].Visible = false;
                gridView1.Columns["Code_Four"].Visible = false;
                gridView1.Columns["Cacher_Four"].Visible = false;

                gridView1.Columns["Code_Four"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Fournisseur"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Solde"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Tél"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Adresse"].OptionsColumn.AllowEdit = false;

                gridView1.Columns["Prix_Cmd"].Visible = false;
                gridView1.Columns["Solde_Four"].Visible = false;
                gridView1.Columns["Regler"].Visible = false;
                gridView1.Appearance.Row.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);

                //--
                gridView1.Columns["Solde"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                //--
                gridView1.Columns["Tél"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                //--
                gridView1.Columns["Solde"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridView1.Columns["Solde"].DisplayFormat.FormatString = "0.00";

                //--
                gridView1.BestFitColumns();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                FrmWaitDialog.CloseWaitDialog();
                // Nulling the locals does not release the tables: the grid still references them
                // through its data source.
                Table_Factures = null;
                Table_FacturesExt = null;
                MyDataSet = null;
            }
        }

        /// <summary>
        /// Configures each detail clone as it opens: hides key columns, sets up footer summaries
        /// and locks computed columns. It then reloads the BL lookup for this supplier.
        /// </summary>
        private void gridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                //--
                GridView detailView = (GridView)view.GetDetailView(e.RowHandle, 0);
                Code_MasterRow = e.RowHandle;
                //--
                detailView.Columns["MR_Four"].Visible = false;
                detailView.Columns["Code_Reg"].Visible = false;
                detailView.Columns["Code_Banque"].Visible = false;
                detailView.Columns["Code_Four"].Visible = false;
                detailView.Columns["Valider"].Visible = false;
                detailView.Columns["OldNet"].Visible = false;
                detailView.Appearance.Row.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);

                //--
                detailView.OptionsView.ShowFooter = true;
                // The custom summary tagged "1" is routed to the Montant branch of
                // gridView2_CustomSummaryCalculate. The Date count shows how many payments the
                // supplier has.
                detailView.Columns["Montant"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                detailView.Columns["Montant"].SummaryItem.FieldName = "Montant";
                detailView.Columns["Montant"].SummaryItem.Tag = "1";
                detailView.Columns["Montant"].SummaryItem.DisplayFormat = "{0}";

                detailView.Columns["Date"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                detailView.Columns["Date"].SummaryItem.FieldName = "Date";
                detailView.Columns["Date"].SummaryItem.DisplayFormat = "{0}";

                detailView.Columns["Montant"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                detailView.Columns["Remise"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                detailView.Columns["Net"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                //--
                detailView.Columns["Code_Four"].OptionsColumn.AllowEdit = false;
                detailView.Columns["Code_Reg"].OptionsColumn.AllowEdit = false;
                detailView.Columns["Session"].OptionsColumn.AllowEdit = false;
                detailView.Columns["Net"].OptionsColumn.AllowEdit = false;
                
                //--
                detailView.Columns["Session"].Visible = IsAdmin;

                //--
                detailView.BestFitColumns();

                //--
                Charger_BL();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Checks Date, then Montant, then Mode, and flags only the first empty one. A complete row
        /// gets its Net recomputed and a save scheduled.
        /// </summary>
        private void gridView2_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;

            GridColumn Date = view.Columns["Date"];
            GridColumn Montant = view.Columns["Montant"];
            GridColumn Mode = view.Columns["Mode"];
            GridColumn Remise = view.Columns["Remise"];
            GridColumn Net = view.Columns["Net"];

            try
            {
                view.ClearColumnErrors();
                if (view.GetRowCellValue(e.RowHandle, Date).ToString() == "")
                {
                    e.Valid = false;
                    view.SetColumnError(Date, "Veuillez choisir la date");
                }
                else if (view.GetRowCellValue(e.RowHandle, Montant).ToString() == "")
                {
                    e.Valid = false;
                    view.SetColumnError(Montant, "Veuillez saisir le montant");
                }
                else if (view.GetRowCellValue(e.RowHandle, Mode).ToString() == "")
                {
                    e.Valid = false;
                    view.SetColumnError(Mode, "Veuillez choisir le mode de paiement");
                }
                else
                {
                    double Mnt = Convert.ToDouble(view.GetRowCellValue(e.RowHandle, Montant).ToString().Replace(".", ","));
                    double MntRemise = Convert.ToDouble(view.GetRowCellValue(e.RowHandle, Remise).ToString().Replace(".", ","));
                    double NewMnt = Convert.ToDouble(Mnt - (Mnt * (MntRemise / 100)));
                    view.SetRowCellValue(e.RowHandle, Net, NewMnt.ToString("#######0.00"));

                    // The save is deferred to the timer tick, so it runs after this handler
                    // returns and the grid has posted the row to its DataRow. IsFirst1 lets the
                    // next summary pass copy the new total to the master row.
                    IsFirst1 = true;
                    Time_Save.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Chooses display editors for detail cells. It is skipped while the lookup handlers write
        /// cells.
        /// </summary>
        private void gridView2_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                if (IsRowCellEdit == true)
                {
                    if (e.Column.FieldName == "Montant")
                    {
                        e.RepositoryItem = Text_Montant;
                    }
                    //--
                    if (e.Column.FieldName == "Remise")
                    {
                        e.RepositoryItem = Text_Montant;
                    }
                    //--
                    if (e.Column.FieldName == "Net")
                    {
                        e.RepositoryItem = Text_Montant;
                    }
                    //--
                    if (e.Column.FieldName == "Confirmer")
                    {
                        e.RepositoryItem = cbo_Confirmer;
                    }
                    //--
                    if (e.Column.FieldName == "Note")
                    {
                        e.RepositoryItem = Message_Note;
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        
        /// <summary>
        /// Computes the Montant footer total. Start zeroes the shared field, Calculate adds each
        /// row's Montant, and Finalize formats it. Example: amounts 100 and 50.5 give "150.50".
        /// </summary>
        private void gridView2_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            try
            {
                int Tag = Convert.ToInt32(((GridSummaryItem)e.Item).Tag);
                GridView view = sender as GridView;
                //--
                if (e.SummaryProcess == CustomSummaryProcess.Start)
                {
                    if (Tag == 1) { Montant_Total = 0; }
                }
                if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                {
                    if (Tag == 1)
                    {
                        double Montant = Convert.ToDouble(view.GetRowCellValue(e.RowHandle, "Montant"));
                        Montant_Total += Montant;
                    }
                }
                if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                {
                    if (Tag == 1)
                    {
                        e.TotalValue = Montant_Total.ToString("#########0.00");
                        //---
                        if (IsFirst1 == true)
                        {
                            // Copies the total into the owning master row's Montant cell, but only
                            // on the first finalize after load or after a validated edit, because
                            // IsFirst1 is cleared just below.
                            gridView1.SetRowCellValue(view.SourceRowHandle, gridView1.Columns["Montant"], Montant_Total);
                        }
                        //---
                        IsFirst1 = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Chooses the in-place editors used while editing. For Banque and Mode it also captures
        /// the row's current code, which ShownEditor later reads to preselect the lookup.
        /// </summary>
        private void gridView2_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                //--
                if (IsRowCellEdit == true)
                {
                    if (e.Column.FieldName == "BL")
                    {
                        e.RepositoryItem = cbo_BL;
                    }
                    else if (e.Column.FieldName == "Banque")
                    {
                        e.RepositoryItem = cbo_Banques;
                        CB = view.GetRowCellValue(e.RowHandle, view.Columns["Code_Banque"]);
                    }
                    else if (e.Column.FieldName == "Mode")
                    {
                        e.RepositoryItem = cbo_ModeReg;
                        MR = view.GetRowCellValue(e.RowHandle, view.Columns["MR_Four"]);
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Expands every detail so the printout includes them, previews with a three-part header
        /// (title, empty center, today's date), then collapses every row, whatever each row's state
        /// was before.
        /// </summary>
        private void BBI_Imprimer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                MSOutils.ExpandAllDetails(gridView1, 0);
                gridView1.OptionsPrint.PrintDetails = true;
                PrintableComponentLink Link = new PrintableComponentLink(PrintingSystem);
                Link.Component = GC_Historique;
                PageHeaderFooter PageHeaderFooter = Link.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;
                PageHeaderFooter.Header.Content.Clear();
                PageHeaderFooter.Header.Content.AddRange(new String[] { "Factures", "", DateTime.Now.ToLongDateString() });
                PageHeaderFooter.Header.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;
                Link.ShowPreviewDialog();
                MSOutils.CollapseAllDetails(gridView1, 0);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Refresh discards any searched range: InitialiserData resets it to the current year
        /// before the reload.
        /// </summary>
        private void BBI_Actualiser_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Message_Help();
                //--
                InitialiserData();
                ChargerFactures();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Marks the row with Etat 1 on every expansion. Enregistrer_Donnees only saves the details
        /// of rows carrying this mark, and the write also sets the row's RowState to Modified.
        /// </summary>
        private void gridView1_MasterRowExpanding(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventArgs e)
        {
            try
            {
                ColumnView view = sender as ColumnView;
                view.SetRowCellValue(e.RowHandle, gridView1.Columns["Etat"], 1);
                e.Allow = true;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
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
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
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
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Search: debut is held in a local until DateFin also parses, so a bad entry in either box
        /// leaves both bounds unchanged before the catch shows the message.
        /// </summary>
        private void BBI_Rechercher_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                string debut = Convert.ToDateTime(txtDateDebut.Text).ToString("MM/dd/yyyy 00:00");
                DateFin = Convert.ToDateTime(txtDateFin.Text).ToString("MM/dd/yyyy 23:59");
                DateDebut = debut;
                ChargerFactures();
                Message_Help();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Default values for a new payment row. Remise 0 lets ValidateRow compute Net, and OldNet
        /// 0 marks that nothing was paid before.
        /// </summary>
        private void gridView2_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            try
            {
                GridView GView = (GridView)sender;

                GView.SetRowCellValue(e.RowHandle, GView.Columns["Confirmer"], false);
                GView.SetRowCellValue(e.RowHandle, GView.Columns["Remise"], 0);
                GView.SetRowCellValue(e.RowHandle, GView.Columns["OldNet"], 0);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        
        /// <summary>
        /// Writes detail changes for every master row that is modified or was expanded since the
        /// last load. The whole walk runs inside one open/close of the database.
        /// </summary>
        private void Enregistrer_Donnees()
        {
            try
            {
                GridView Master = (GridView)gridView1;
                int Code_Reg = 0;
                bool Enr = false;
                //--
                MSAccess.SelectBaseDonnees();

                for (short i = 0; i < Master.RowCount; i++)
                {
                    DataRow Row = Master.GetDataRow(i);
                    //--
                    string Etat = gridView1.GetRowCellValue(i, "Etat").ToString();
                    // An INSERT also requires AllowEdit, because this outer check gates both
                    // branches. New rows are saved only when AllowEdit and AllowAdd are both true.
                    if (Row.RowState == DataRowState.Modified || Etat == "1")
                    {
                        if ((AllowEdit == true))
                        {
                            string CodeFor = gridView1.GetRowCellValue(i, "Code_Four").ToString().Trim();
                            string NomFour = gridView1.GetRowCellValue(i, "Fournisseur").ToString().Trim();
                            //--
                            gridView1.ExpandMasterRow(i);

                            GridView Detail = (GridView)Master.GetDetailView(i, 0);
                            // The detail loop also requires Etat "1", so a row that is only
                            // Modified but not expanded since load writes nothing.
                            if (Detail.RowCount.ToString() != "" && Etat == "1")
                            {
                                for (short j = 0; j < Detail.RowCount; j++)
                                {
                                    DataRow Row2 = Detail.GetDataRow(j);
                                    //--
                                    string bl = Detail.GetRowCellValue(j, "BL").ToString().Replace("'", "''");
                                    string NumFact = Detail.GetRowCellValue(j, "N° Facture").ToString().Replace("'", "''");
                                    string Date = Detail.GetRowCellValue(j, "Date").ToString();
                                    //--
                                    string Montant = Detail.GetRowCellValue(j, "Montant").ToString().Replace(",", ".");
                                    string Remise = Detail.GetRowCellValue(j, "Remise").ToString().Replace(",", ".");
                                    string Net = Detail.GetRowCellValue(j, "Net").ToString().Replace(",", ".");
                                    //--
                                    string MR = Detail.GetRowCellValue(j, "MR_Four").ToString().Replace("'", "''");
                                    string CodeBanque = Detail.GetRowCellValue(j, "Code_Banque").ToString();
                                    string NumCheque = Detail.GetRowCellValue(j, "N° Chèque").ToString().Replace("'", "''");
                                    //--
                                    string Confirmer = Detail.GetRowCellValue(j, "Confirmer").ToString();
                                    string Note = Detail.GetRowCellValue(j, "Note").ToString().Replace("'", "''");
                                    //--
                                    if (CodeBanque == "")
                                    {
                                        CodeBanque = "0";
                                    }
                                    //--
                                    if ((Row2.RowState == DataRowState.Modified) && (AllowEdit))
                                    {
                                        string Code = Detail.GetRowCellValue(j, "Code_Reg").ToString();
                                        string OldNet = Detail.GetRowCellValue(j, "OldNet").ToString();
                                        double Solde = Convert.ToDouble(OldNet) - Convert.ToDouble(Net.Replace(".", ","));
                                        string NewSolde = Solde.ToString();
                                        //--
                                        Message_Erreur = MSAccess.MAJDonnees2("UPDATE Factures SET Num_BL = '" + bl + "'" + " , Num_Facture = '" + NumFact + "'" + " , MontantRegle_Four = " + Montant + " , Remise_Four = " + Remise + " , MR_Four = '" + MR + "'" + " , Num_Cheque = '" + NumCheque + "'" + " , Code_Banque = " + CodeBanque + " , DateReg_Four = '" + Date + "' , Code_Session = " + Code_Session + " ,Confirmer = " + Confirmer + " , Observation = '" + Note + "' WHERE Code_Reg= " + Code, CommandType.Text);
                                        // On any failure the method returns at once without
                                        // reloading. The finally block still closes the database.
                                        if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return; }
                                        Enr = true;
                                    }
                                    else if ((Row2.RowState == DataRowState.Added) && (AllowAdd))
                                    {
                                        // The new key is one past the current maximum, read just
                                        // before each INSERT: if the largest Code_Reg is 41, the
                                        // new row gets 42.
                                        Message_Erreur = MSAccess.LireDonnees2("SELECT Max(Code_Reg) FROM Factures", CommandType.Text, ref Code_Reg);
                                        if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return; }
                                        Code_Reg = Code_Reg + 1;
                                        //--
                                        Message_Erreur = MSAccess.MAJDonnees2("INSERT INTO Factures (Code_Reg,Code_Four,Num_BL,Num_Facture,MontantRegle_Four,Remise_Four,MR_Four,Num_Cheque,Code_Banque,DateReg_Four,Code_Session,Confirmer,Observation) VALUES (" + Code_Reg + " , " + CodeFor + " , '" + bl + "' , '" + NumFact + "' , " + Montant + " , " + Remise + " , '" + MR + "' , '" + NumCheque + "' , " + CodeBanque + " , '" + Date + "' , " + Code_Session + " , " + Confirmer + " , '" + Note + "')", CommandType.Text);
                                        if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return; }
                                        Enr = true;
                                    }
                                }
                            }
                        }
                    }
                }

                // A reload after a successful save resets Etat, RowStates and IsFirst1-driven
                // totals from the database.
                if (Enr == true)
                {
                    MSOutils.MessagePanelControl(PanelControl, "Mise à jour des données avec succès", OKPanelImage.Information);
                    ChargerFactures();
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                MSAccess.CloseBaseDonnees();
            }
        }

        /// <summary>
        /// Rebinds the BL grid lookup to the BLs of the supplier in Code_MasterRow. With no valid
        /// row handle (a negative one), the WHERE clause is empty and every BL is listed.
        /// </summary>
        private void Charger_BL()
        {
            try
            {
                //--
                DataTable Table = new DataTable();
                string Code_Fournisseur="";
                string SQLWhere = "";
                //--
                cbo_BL.View.Columns.Clear();
                //--
                if (Code_MasterRow >= 0)
                {
                    Code_Fournisseur = gridView1.GetRowCellValue(Code_MasterRow, "Code_Four").ToString();
                }
                //--
                SQLWhere = (Code_Fournisseur != "") ? "WHERE Code_Four = " + Code_Fournisseur : "";
                //--
                string SQLrequest = "SELECT * FROM Req_Liste_BL " + SQLWhere;
                Message_Erreur = MSAccess.LireDonnees(SQLrequest, CommandType.Text, ref Table);
                if (Message_Erreur != "") { MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error); return; }
                cbo_BL.DataSource = Table;
                cbo_BL.View.Columns["Valide"].Visible = false;
                cbo_BL.View.Columns["Code_Four"].Visible = false;
                cbo_BL.ShowPopupShadow = true;
                cbo_BL.View.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                cbo_BL.View.OptionsView.ShowAutoFilterRow = true;
                cbo_BL.View.OptionsMenu.EnableColumnMenu = false;
                cbo_BL.View.OptionsMenu.EnableFooterMenu = false;
                cbo_BL.View.OptionsMenu.EnableGroupPanelMenu = false;
                // Removing before adding keeps a single subscription across the many calls made on
                // each expansion.
                cbo_BL.EditValueChanged -= new EventHandler(cbo_BL_EditValueChanged);
                cbo_BL.EditValueChanged += new EventHandler(cbo_BL_EditValueChanged);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Writes the BL number of the row focused in the popup into the BL cell of the focused
        /// detail row. Clearing the editor (a null value) writes nothing.
        /// </summary>
        private void cbo_BL_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                GridLookUpEdit Visite = sender as GridLookUpEdit;
                GridView V = Visite.Properties.View;

                if (Visite.EditValue == null)
                    return;
                //--
                string Code = V.GetRowCellValue(V.FocusedRowHandle, "BL").ToString();
                //--
                GridView Master = (GridView)gridView1;
                GridView GView = (GridView)Master.GetDetailView(Code_MasterRow, 0);
                GView.SetRowCellValue(GView.FocusedRowHandle, GView.Columns["BL"], Code);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// The timer is disabled first, so each validation triggers exactly one save.
        /// </summary>
        private void Time_Save_Tick(object sender, EventArgs e)
        {
            try
            {
                Time_Save.Enabled = false;
                Enregistrer_Donnees();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        
        /// <summary>
        /// Starts true, so the first summary pass after load also copies totals into the master
        /// rows.
        /// </summary>
        private bool IsFirst1 = true;

        /// <summary>
        /// Uses the first permissions row for the session code and the admin flag, then the row
        /// matching the Factures module for add, edit and print rights. The defaults set before the
        /// loop apply when no row matches, and an empty table throws and is reported by the catch.
        /// </summary>
        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                Code_Session = Autorisations.Rows[0]["Code_User"].ToString();
                IsAdmin = Convert.ToBoolean(Autorisations.Rows[0]["IsAdmin"].ToString());
                //--
                gridView1.OptionsBehavior.Editable = false;
                BBI_Imprimer.Visibility = BarItemVisibility.Never;
                //--
                string CodeModule = StringEnum.GetStringValue(OKCodeModForm.Factures).ToString();
                for (int K = 0; K < Autorisations.Rows.Count; K++)
                {
                    if (Autorisations.Rows[K]["Code_Mod"].ToString() == CodeModule)
                    {
                        AllowAdd = (Autorisations.Rows[K]["Ajouter"].ToString() == "1" ? true : false);
                        AllowEdit = (Autorisations.Rows[K]["Modifier"].ToString() == "1" ? true : false);
                        // The master grid is editable when either right is granted.
                        gridView1.OptionsBehavior.Editable = AllowAdd == false && AllowEdit == false ? false : true;
                        BBI_Imprimer.Visibility = Autorisations.Rows[K]["Imprimer"].ToString() == "1" ? BarItemVisibility.Always : BarItemVisibility.Never;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Disposes the designer components (bar manager, printing system, timer) along with the
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Designer setup. The level node binds the "Extension" relation to gridView2, the
        /// Time_Save interval is 1 ms, and both views' events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GC_Historique = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.BBI_Imprimer = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Actualiser = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Rechercher = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Expand = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Collapse = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrintingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.PC_Filtre = new DevExpress.XtraEditors.PanelControl();
            this.txtDateFin = new DevExpress.XtraEditors.DateEdit();
            this.txtDateDebut = new DevExpress.XtraEditors.DateEdit();
            this.lblDateFin = new DevExpress.XtraEditors.LabelControl();
            this.lblDateDebut = new DevExpress.XtraEditors.LabelControl();
            this.Time_Save = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Historique)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Filtre)).BeginInit();
            this.PC_Filtre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateDebut.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateDebut.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView2.GridControl = this.GC_Historique;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
            this.gridView2.OptionsMenu.EnableColumnMenu = false;
            this.gridView2.OptionsMenu.EnableFooterMenu = false;
            this.gridView2.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.ViewCaption = "Règlements";
            this.gridView2.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView2_InitNewRow);
            this.gridView2.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView2_CustomRowCellEdit);
            this.gridView2.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView2_CustomSummaryCalculate);
            this.gridView2.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView2_CustomRowCellEditForEditing);
            this.gridView2.ShownEditor += new System.EventHandler(this.gridView2_ShownEditor);
            this.gridView2.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView2_ValidateRow);
            // 
            // GC_Historique
            // 
            this.GC_Historique.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.LevelTemplate = this.gridView2;
            gridLevelNode1.RelationName = "Extension";
            this.GC_Historique.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GC_Historique.Location = new System.Drawing.Point(12, 47);
            this.GC_Historique.MainView = this.gridView1;
            this.GC_Historique.Name = "GC_Historique";
            this.GC_Historique.ShowOnlyPredefinedDetails = true;
            this.GC_Historique.Size = new System.Drawing.Size(542, 409);
            this.GC_Historique.TabIndex = 1;
            this.GC_Historique.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView3,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FloralWhite;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.GC_Historique;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.UseOfficePageNavigation = false;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.MasterRowExpanding += new DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventHandler(this.gridView1_MasterRowExpanding);
            this.gridView1.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView1_MasterRowExpanded);
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.GC_Historique;
            this.gridView3.Name = "gridView3";
            this.gridView3.ViewCaption = "Détail BL";
            // 
            // PanelControl
            // 
            this.PanelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelControl.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.PanelControl.Appearance.Options.UseFont = true;
            this.PanelControl.Appearance.Options.UseForeColor = true;
            this.PanelControl.Appearance.Options.UseTextOptions = true;
            this.PanelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PanelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.PanelControl.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.PanelControl.Location = new System.Drawing.Point(12, 7);
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new System.Drawing.Size(542, 32);
            this.PanelControl.TabIndex = 32;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BBI_Imprimer,
            this.BBI_Actualiser,
            this.BBI_Expand,
            this.BBI_Collapse,
            this.BBI_Rechercher});
            this.barManager1.MaxItemId = 6;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Imprimer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Actualiser, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Rechercher, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Expand, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Collapse, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // BBI_Imprimer
            // 
            this.BBI_Imprimer.Glyph = global::FenveTor.Properties.Resources.Print_32;
            this.BBI_Imprimer.Id = 1;
            this.BBI_Imprimer.Name = "BBI_Imprimer";
            toolTipTitleItem1.Text = "Imprimer";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.BBI_Imprimer.SuperTip = superToolTip1;
            this.BBI_Imprimer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Imprimer_ItemClick);
            // 
            // BBI_Actualiser
            // 
            this.BBI_Actualiser.Glyph = global::FenveTor.Properties.Resources.Refresh_32;
            this.BBI_Actualiser.Id = 2;
            this.BBI_Actualiser.Name = "BBI_Actualiser";
            toolTipTitleItem2.Text = "Actualiser";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.BBI_Actualiser.SuperTip = superToolTip2;
            this.BBI_Actualiser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Actualiser_ItemClick);
            // 
            // BBI_Rechercher
            // 
            this.BBI_Rechercher.Glyph = global::FenveTor.Properties.Resources.Find_32;
            this.BBI_Rechercher.Id = 5;
            this.BBI_Rechercher.Name = "BBI_Rechercher";
            toolTipTitleItem3.Text = "Rechercher";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.BBI_Rechercher.SuperTip = superToolTip3;
            this.BBI_Rechercher.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Rechercher_ItemClick);
            // 
            // BBI_Expand
            // 
            this.BBI_Expand.Glyph = global::FenveTor.Properties.Resources.Expand_32;
            this.BBI_Expand.Id = 3;
            this.BBI_Expand.Name = "BBI_Expand";
            toolTipTitleItem4.Text = "Etendre les groupes";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.BBI_Expand.SuperTip = superToolTip4;
            this.BBI_Expand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Expand_ItemClick);
            // 
            // BBI_Collapse
            // 
            this.BBI_Collapse.Glyph = global::FenveTor.Properties.Resources.Collapse_32;
            this.BBI_Collapse.Id = 4;
            this.BBI_Collapse.Name = "BBI_Collapse";
            toolTipTitleItem5.Text = "Réduire les groupes";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.BBI_Collapse.SuperTip = superToolTip5;
            this.BBI_Collapse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Collapse_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(568, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 511);
            this.barDockControlBottom.Size = new System.Drawing.Size(568, 42);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 511);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(568, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 511);
            // 
            // PrintingSystem
            // 
            this.PrintingSystem.ContinuousPageNumbering = false;
            // 
            // PC_Filtre
            // 
            this.PC_Filtre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PC_Filtre.Controls.Add(this.txtDateFin);
            this.PC_Filtre.Controls.Add(this.txtDateDebut);
            this.PC_Filtre.Controls.Add(this.lblDateFin);
            this.PC_Filtre.Controls.Add(this.lblDateDebut);
            this.PC_Filtre.Location = new System.Drawing.Point(12, 462);
            this.PC_Filtre.Name = "PC_Filtre";
            this.PC_Filtre.Size = new System.Drawing.Size(542, 43);
            this.PC_Filtre.TabIndex = 39;
            // 
            // txtDateFin
            // 
            this.txtDateFin.EditValue = null;
            this.txtDateFin.Location = new System.Drawing.Point(306, 11);
            this.txtDateFin.Name = "txtDateFin";
            this.txtDateFin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateFin.Properties.Appearance.Options.UseFont = true;
            this.txtDateFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateFin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDateFin.Size = new System.Drawing.Size(111, 22);
            this.txtDateFin.TabIndex = 10;
            // 
            // txtDateDebut
            // 
            this.txtDateDebut.EditValue = null;
            this.txtDateDebut.Location = new System.Drawing.Point(88, 11);
            this.txtDateDebut.Name = "txtDateDebut";
            this.txtDateDebut.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateDebut.Properties.Appearance.Options.UseFont = true;
            this.txtDateDebut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateDebut.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDateDebut.Size = new System.Drawing.Size(111, 22);
            this.txtDateDebut.TabIndex = 9;
            // 
            // lblDateFin
            // 
            this.lblDateFin.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateFin.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblDateFin.Appearance.Options.UseFont = true;
            this.lblDateFin.Appearance.Options.UseForeColor = true;
            this.lblDateFin.Location = new System.Drawing.Point(248, 13);
            this.lblDateFin.Name = "lblDateFin";
            this.lblDateFin.Size = new System.Drawing.Size(52, 16);
            this.lblDateFin.TabIndex = 8;
            this.lblDateFin.Text = "Date Fin:";
            // 
            // lblDateDebut
            // 
            this.lblDateDebut.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateDebut.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblDateDebut.Appearance.Options.UseFont = true;
            this.lblDateDebut.Appearance.Options.UseForeColor = true;
            this.lblDateDebut.Location = new System.Drawing.Point(17, 13);
            this.lblDateDebut.Name = "lblDateDebut";
            this.lblDateDebut.Size = new System.Drawing.Size(67, 16);
            this.lblDateDebut.TabIndex = 7;
            this.lblDateDebut.Text = "Date début:";
            // 
            // Time_Save
            // 
            this.Time_Save.Interval = 1;
            this.Time_Save.Tick += new System.EventHandler(this.Time_Save_Tick);
            // 
            // FrmReglementFour
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PC_Filtre);
            this.Controls.Add(this.PanelControl);
            this.Controls.Add(this.GC_Historique);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmReglementFour";
            this.Size = new System.Drawing.Size(568, 553);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Historique)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Filtre)).EndInit();
            this.PC_Filtre.ResumeLayout(false);
            this.PC_Filtre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateDebut.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateDebut.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
