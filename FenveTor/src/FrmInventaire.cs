/*
 * Shows a stock-count grid loaded from the Req_Liste_Inventaire query, lets an authorised user
 * change each product's quantity, shelf (rayon) and expiry date, and writes the changed rows back
 * to TP_Produits before recording one Inventaire entry with the note. The constructor applies the
 * permission table first, which sets the session code and whether the grid is editable, then loads
 * the rayon lookup and the grid data. While a cell is edited, the grid events swap in a spin
 * editor for Qté and a lookup editor for Rayon, and the lookup handler copies the chosen code and
 * name back into the row. The IsRowCellEdit flag and the CR field are shared between these grid
 * handlers. Failures are never rethrown; each handler reports them in the top message panel.
 */
namespace FenveTor
{
    #region USING DIRECTIVES
    using System;
    using System.Windows.Forms;
    using System.Data;

    using DevExpress.XtraReports.UI;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;

    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Base;

    using DevExpress.XtraBars;

    using DevExpress.Utils;
    using DevExpress.Data;

    using DevExpress.XtraPrinting;
    #endregion

    public partial class FrmInventaire : UserControl
    {
        #region DECLARATIONS
        /// <summary>
        /// Data access helper used to read the grid rows and to run the UPDATE and INSERT
        /// statements when saving.
        /// </summary>
        ClsAccess MSAccess = new ClsAccess();
        ClsOutils MSOutils = new ClsOutils();

        /// <summary>
        /// Single lookup editor shared by every Rayon cell; it is filled with the visible rayons in
        /// InitialiserRayons and reused for each row.
        /// </summary>
        RepositoryItemLookUpEdit cbo_Rayons = new RepositoryItemLookUpEdit();
        /// <summary>
        /// Spin editor for the Qté column; InitialiserRayons limits it to whole numbers from 0 to
        /// 1000.
        /// </summary>
        RepositoryItemSpinEdit Text_Qte = new RepositoryItemSpinEdit();

        /// <summary>
        /// Holds the last message returned by the helpers; an empty string is how the code tells
        /// success from failure.
        /// </summary>
        string Message_Erreur = "";

        DataTable Table_Autorisation = new DataTable();

        /// <summary>
        /// Set from the Modifier permission of the Inventaire module; it also decides whether the
        /// save button is shown.
        /// </summary>
        bool AllowEdit;
        /// <summary>
        /// Cleared by cbo_Rayons_EditValueChanged while it writes cells, so the grid's
        /// custom-editor events do not assign editors during those writes.
        /// </summary>
        bool IsRowCellEdit = true;

        /// <summary>
        /// Code_Rayon of the row being edited, stored by gridView1_CustomRowCellEditForEditing and
        /// read by gridView1_ShownEditor to preselect the lookup, so the first event must run
        /// before the second.
        /// </summary>
        Object CR;
        /// <summary>
        /// Code_User taken from the first permission row; it is written into the Code_Session
        /// column when the inventory is saved.
        /// </summary>
        string Code_Session;
        #endregion

        #region CONSTRUCTOR
        public FrmInventaire(DataTable Table_Autorisations)
        {
            // Controls must exist before the steps below, which all touch the grid, the bar items
            // or the message panel.
            InitializeComponent();

            Table_Autorisation = Table_Autorisations;

            Message_Help();
            // Permissions are applied before the data is loaded, so the grid's Editable option and
            // the Code_Session value are already set when rows appear.
            AutorisationsLocal(Table_Autorisations);

            // The rayon lookup and the quantity editor are prepared before the grid so that both
            // are ready when the first cell is edited.
            InitialiserRayons();
            InitialiserData();
        }
        #endregion

        #region FUNCTIONS
        private void Message_Help()
        {
            try
            {
                string Message = "C'est la réalisation de comptage et la vérification de l'ensemble du stock programmés à intervalles réguliers.";
                MSOutils.MessagePanelControl(PanelControl, Message, OKPanelImage.Help);
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        private void InitialiserRayons()
        {
            try
            {
                string Req_Rayons = "SELECT Code_Rayon AS Code, Nom_Rayon AS Nom " +
                                    "FROM TP_Rayons " +
                                    "WHERE Cacher_Rayon = False " +
                                    "ORDER BY Nom_Rayon";

                // Fills the shared lookup from the query; the Code and Nom aliases give the value
                // and the text that the lookup shows.
                Message_Erreur = MSOutils.ChargerLookUpEdit(Req_Rayons, cbo_Rayons);

                if (Message_Erreur == "")
                {
                    // Only an integer count from 0 to 1000 can be entered, for example 12; 1500 is
                    // held to the maximum by the editor.
                    Text_Qte.MaxValue = 1000;
                    Text_Qte.MinValue = 0;
                    Text_Qte.IsFloatValue = false;
                    // Removing the handler before adding it keeps one subscription when this
                    // method runs again after the rayon dialog closes.
                    Text_Qte.Leave -= new System.EventHandler(this.Text_Qte_Leave);
                    Text_Qte.Leave += new System.EventHandler(this.Text_Qte_Leave);
                }
                else
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                }

            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Runs when the rayon lookup loses focus, as subscribed in gridView1_ShownEditor, and
        /// copies the chosen code into the hidden Code_Rayon column and the shown name into Rayon
        /// of the focused row.
        /// </summary>
        private void cbo_Rayons_EditValueChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                IsRowCellEdit = false;

                // A lookup left empty writes nothing, so the row keeps its previous rayon.
                if (((LookUpEdit)sender).EditValue != null)
                {
                    string Code_Rayon = ((LookUpEdit)sender).EditValue.ToString();
                    string Rayon = ((LookUpEdit)sender).Text.ToString();

                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Code_Rayon"], Code_Rayon);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Rayon"], Rayon);
                }

                IsRowCellEdit = true;
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch: the data source and the columns are cleared so the
        /// columns are generated again from whatever the query returns.
        /// </summary>
        private void InitialiserData()
        {
            try
            {
                DataTable ThisTable = new DataTable();

                // The note belongs to one save, so it is emptied on every reload.
                txtNote.Text = "";


                Cursor.Current = Cursors.WaitCursor;

                GC_Stock.DataSource = null;
                this.gridView1.Columns.Clear();

                string Requete = "SELECT * " +
                                 "FROM Req_Liste_Inventaire";

                Message_Erreur = MSAccess.LireDonnees(Requete, CommandType.Text, ref ThisTable);

                if (Message_Erreur == "")
                {
                    GC_Stock.DataSource = ThisTable;
                    // Each named column must exist in the query result; if one is missing the
                    // indexer gives null, the next access throws, and the catch shows the message.
                    this.gridView1.Columns["Code_Produit"].Visible = false;
                    this.gridView1.Columns["Code_Rayon"].Visible = false;
                    this.gridView1.Columns["Libelle"].Visible = true;
                    this.gridView1.Columns["Rayon"].Visible = true;
                    this.gridView1.Columns["Qté"].Visible = true;
                    this.gridView1.Columns["Péremption"].Visible = true;

                    // The footer shows a row count under Libelle and the total of Qté; for
                    // instance three rows holding 4, 0 and 7 give Qté: 11.
                    this.gridView1.OptionsView.ShowFooter = true;
                    this.gridView1.Columns["Libelle"].SummaryItem.SummaryType = SummaryItemType.Count;
                    this.gridView1.Columns["Libelle"].SummaryItem.FieldName = "Code_Prd";
                    this.gridView1.Columns["Libelle"].SummaryItem.DisplayFormat = "Total: {0}";

                    this.gridView1.Columns["Qté"].SummaryItem.SummaryType = SummaryItemType.Sum;
                    this.gridView1.Columns["Qté"].SummaryItem.FieldName = "Qté";
                    this.gridView1.Columns["Qté"].SummaryItem.DisplayFormat = "Qté: {0}";

                    this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
                    this.gridView1.OptionsView.RowAutoHeight = true;
                    this.gridView1.BestFitColumns();
                }
                else
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                }

            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // Runs after both success and error so the wait cursor never stays on.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Gives every Qté cell, the auto filter row included, the spin editor, unless the rayon
        /// handler is currently writing cells.
        /// </summary>
        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                if (!IsRowCellEdit) return;

                if (e.Column.FieldName == "Qté") e.RepositoryItem = Text_Qte;
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        /// <summary>
        /// Writes the spin editor's text into Qté of the focused row when the editor loses focus,
        /// so the value lands in the row even before the editor is closed.
        /// </summary>
        private void Text_Qte_Leave(object sender, EventArgs e)
        {
            try
            {
                string Qte = ((BaseSpinEdit)sender).Text.ToString();
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Qté"], Qte);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Chosen only when a cell opens for editing: Rayon cells of data rows get the shared
        /// lookup, and the row's current Code_Rayon is kept in CR for gridView1_ShownEditor.
        /// </summary>
        private void gridView1_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                GridView gv = sender as GridView;

                // The auto filter row is excluded so that filtering on Rayon keeps a plain text
                // editor instead of the lookup.
                if (IsRowCellEdit &&
                    (e.RowHandle != GridControl.AutoFilterRowHandle) &&
                    (e.Column.FieldName == "Rayon"))
                {
                    e.RepositoryItem = cbo_Rayons;
                    CR = gv.GetRowCellValue(e.RowHandle, gv.Columns["Code_Rayon"]);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }
        /// <summary>
        /// Once the Rayon editor is on screen, preselects the row's current rayon and subscribes
        /// the handler that writes the choice back to the row.
        /// </summary>
        private void gridView1_ShownEditor(object sender, System.EventArgs e)
        {
            try
            {
                GridView gv = sender as GridView;

                if ((gv.FocusedColumn.FieldName == "Rayon") && (gv.ActiveEditor is LookUpEdit))
                {
                    LookUpEdit editor = (LookUpEdit)gv.ActiveEditor;

                    // A database null leaves the lookup empty; otherwise the code is converted
                    // through Int16 to int, so a stored 3 selects the lookup item whose key is 3.
                    if (CR == DBNull.Value)
                        editor.EditValue = null;
                    else
                        editor.EditValue = (int)Convert.ToInt16(CR);

                    // Removing the handler first keeps one subscription even if the same editor
                    // instance is shown several times.
                    editor.Leave -= new System.EventHandler(cbo_Rayons_EditValueChanged);
                    editor.Leave += new System.EventHandler(cbo_Rayons_EditValueChanged);
                }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Stops a row from being committed while its Qté is blank; a database null gives an empty
        /// string through ToString, which marks the row invalid and flags the Qté column.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                ColumnView View = sender as ColumnView;
                GridColumn Qte = View.Columns["Qté"];
                GridColumn Stock = View.Columns["Stock"];

                if (View.GetRowCellValue(e.RowHandle, Qte).ToString() == "")
                {
                    e.Valid = false;
                    View.SetColumnError(Qte, "Veuillez saisir la quantité");
                    return;
                }

            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Prints the grid as it is shown, with its current filter and footer, through a preview
        /// dialog.
        /// </summary>
        private void BBI_Imprimer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Create a link representing an entire altered document.
                PrintableComponentLink lnk = new PrintableComponentLink(this.PrintingSystem);
                lnk.Component = this.GC_Stock;

                // The header holds three parts: the title on the left, an empty centre and the
                // current date on the right.
                PageHeaderFooter phf = lnk.PageHeaderFooter as PageHeaderFooter;
                phf.Header.Content.Clear();
                phf.Header.Content.AddRange(new string[] { "Inventaire",
                                                       "",
                                                       DateTime.Now.ToLongDateString() });

                phf.Header.LineAlignment = BrickAlignment.Center;

                lnk.ShowPreviewDialog();


            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Saves only the rows whose state is Modified, with one UPDATE per row, then adds one
        /// Inventaire record if at least one row was updated.
        /// </summary>
        private void Enregistrer_Donnees()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Opens the database for the whole batch; the finally block closes it on every
                // path, including the early returns.
                MSAccess.SelectBaseDonnees();

                bool Enregistrer_Inventaire = false;
                DataTable Table_Stock = (DataTable)GC_Stock.DataSource;
                for (int rows = 0; rows < Table_Stock.Rows.Count; rows++)
                {
                    DataRow Row = Table_Stock.Rows[rows];

                    if (Row.RowState == DataRowState.Modified)
                    {
                        // Single quotes are doubled so the label stays inside its SQL literal, for
                        // example l'eau becomes l''eau.
                        string Libelle_Produit = Row["Libelle"].ToString().Replace("'", "''").ToString();
                        string Code_Produit = Row["Code_Produit"].ToString();
                        string Code_Rayon = Row["Code_Rayon"].ToString();
                        string Date_Peremption = Row["Péremption"].ToString();
                        string Stock_Produit = Row["Qté"].ToString();

                        //A.Donnees utilisateurs
                        Date_Peremption = (Date_Peremption.Trim() != "") ? "'" + Date_Peremption + "'" : "NULL";

                        // A row without a rayon is saved with Code_Rayon 0.
                        Code_Rayon = (Code_Rayon != "") ? Code_Rayon : "0";

                        //B.Mise à jour des données
                        Message_Erreur = MSAccess.MAJDonnees2("UPDATE TP_Produits SET " +
                                                                 "Libelle_Produit = '" + Libelle_Produit + "' , " +
                                                                 "DatePeremption_Produit = " + Date_Peremption + " , " +
                                                                 "Code_Rayon = " + Code_Rayon + " , " +
                                                                 "Qte_Produit = " + Stock_Produit + " " +
                                                                 "WHERE Code_Produit = " + Code_Produit, CommandType.Text);

                        // The first failed update ends the save: rows updated before it stay
                        // written, AcceptChanges is not reached, and the Inventaire record is not
                        // added.
                        if (Message_Erreur != "")
                        {
                            MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                            return;
                        }
                        else
                        {
                            Enregistrer_Inventaire = true;
                        }
                    }

                }

                if (Enregistrer_Inventaire)
                {
                    // The record gets today's short date, the note with its quotes doubled, and
                    // the session code read from the permission table.
                    string Date_Inventaire = System.DateTime.Now.ToShortDateString();
                    string Note = txtNote.Text.Replace("'", "''");

                    //Mise à jour de l'inventaire
                    Message_Erreur = MSAccess.MAJDonnees2("INSERT INTO Inventaire (Date_Inv,Note_Inv,Code_Session)" +
                                           " VALUES ( '" + Date_Inventaire + "' , '" + Note + "' , " + Code_Session + ")", CommandType.Text);

                    if (Message_Erreur != "")
                    {
                        MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                        return;
                    }
                }

                if (Enregistrer_Inventaire)
                {
                    // Marks all rows Unchanged so that a second save without new edits sends no
                    // updates and adds no second Inventaire record.
                    Table_Stock.AcceptChanges();
                    MSOutils.MessagePanelControl(PanelControl, "Mise à jour des données avec succès", OKPanelImage.Information);
                }


            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                this.MSAccess.CloseBaseDonnees();
                Cursor.Current = Cursors.Default;
            }
        }

        private void BBI_Actualiser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Restores the help text as well, replacing any error or success message left in
                // the panel.
                Message_Help();
                InitialiserData();
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        private void BBI_AddProduits_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the settings window in modal mode and calls its product link handler
                // directly so it opens on the product list; the grid is reloaded afterwards to
                // show any new product.
                FrmParametres Frm = new FrmParametres(Table_Autorisation, true);

                //Afficher les produits
                Frm.lblAchat_Produit_LinkClicked(null, null);

                Frm.ShowDialog();
                Frm.Dispose();

                InitialiserData();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void BBI_AddRayon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same as the product button but opens the rayon list; the lookup is refilled
                // before the grid so that new rayons can be chosen.
                FrmParametres Frm = new FrmParametres(Table_Autorisation, true);

                //Afficher les rayons
                Frm.lblAchat_Rayon_LinkClicked(null, null);

                Frm.ShowDialog();
                Frm.Dispose();

                InitialiserRayons(); InitialiserData();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void BBI_Enregistrer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Enregistrer_Donnees();
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Applies the permission rows: the grid starts read-only with print and save hidden, and
        /// only a matching module row can show or enable them again.
        /// </summary>
        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                // An empty permission table makes this line throw, and the catch then skips every
                // setting below, leaving the read-only defaults.
                Code_Session = Autorisations.Rows[0]["Code_User"].ToString();

                this.gridView1.OptionsBehavior.Editable = false;

                this.BBI_Imprimer.Visibility = BarItemVisibility.Never;
                this.BBI_Enregistrer.Visibility = BarItemVisibility.Never;


                string Module = StringEnum.GetStringValue(OKCodeModForm.Inventaire).ToString();

                // Each row is matched against three module codes; when the same module appears in
                // several rows, the last row decides.
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Module)
                    {
                        AllowEdit = (Autorisations.Rows[i]["Modifier"].ToString() == "1") ? true : false;
                        this.gridView1.OptionsBehavior.Editable = AllowEdit;

                        this.BBI_Enregistrer.Visibility = (AllowEdit) ? BarItemVisibility.Always : BarItemVisibility.Never;
                        this.BBI_Imprimer.Visibility = (Autorisations.Rows[i]["Imprimer"].ToString() == "1") ? BarItemVisibility.Always : BarItemVisibility.Never;
                    }
                    else if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Produits).ToString())
                    {
                        // The product and rayon buttons are changed only when their module row
                        // exists; otherwise they keep their designer visibility.
                        this.BBI_AddProduits.Visibility = (Autorisations.Rows[i]["Consulter"].ToString() == "1") ? BarItemVisibility.Always : BarItemVisibility.Never;
                    }
                    else if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Rayons).ToString())
                    {
                        this.BBI_AddRayon.Visibility = (Autorisations.Rows[i]["Consulter"].ToString() == "1") ? BarItemVisibility.Always : BarItemVisibility.Never;
                    }
                }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        #endregion
    }
}
