/*
 * Handles the treatment-plan, initial-chart and prosthesis parts of the patient control. It turns
 * the selected treatment plan into a quote in the Devis and Devis_Ext tables, prints the plan and
 * the initial chart as A4 previews, and loads, edits, inserts and deletes initial-chart rows shown
 * in gridView7. Every database call goes through MSAccess, which returns an error text that is
 * empty on success; a non-empty text is shown in PC_Message and the method stops. Edits to the
 * chart are deferred: gridView7_ValidateRow enables Time_SchemaInitial, whose tick switches it off
 * and calls Update_SchemaInitial. The fields Code_Patient, Code_Session, IsAdmin, Message_Erreur
 * and Titre_Report are shared by these methods.
 */
namespace FenveTor
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public partial class FrmSchema : UserControl
    {
        #region Procédures concernant le plan de traitement

        /// <summary>
        /// Procdure qui converti le plan de traitement en devis
        /// </summary>
        private void btnPlanToDevis_Click(object sender, EventArgs e)
        {
            // Any exception is shown in PC_Message, and the finally block restores the cursor on
            // every path, including the early returns below.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int Last_Code_Devis = 0;
                int Num_Devis = 0;
                int N_Devis = 0;
                string Date_Devis;
                string ND_Devis;
                string Date_Devis_Ext;
                string Nom_Acte;
                string Num_Dent;
                string Montant;
                string Cotation;
                bool IsUpdate = false;
                int Exist = 0;
                // With no plan selected there is nothing to convert; this return still passes
                // through finally, so the cursor is reset.
                if (cbo_Liste_Plans.EditValue == null) { return; }
                
                #region Création Devis

                // Reads into N_Devis the quote number already linked to the selected plan; zero
                // means the plan has never been converted.
                Message_Erreur = MSAccess.LireDonnees("SELECT Code_Devis_Plan FROM Plan_Traitements WHERE Code_Plan <= 100 AND Code_Plan = " + cbo_Liste_Plans.EditValue.ToString(), CommandType.Text, ref N_Devis);
                if (Message_Erreur != "") { MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error); return; }
                // A plan with no linked quote gets a number one above the largest Code_Devis, for
                // example 41 becomes 42, and its header row is inserted rather than updated.
                if (N_Devis == 0)
                {
                    Message_Erreur = MSAccess.LireDonnees("SELECT MAX(Code_Devis) FROM Devis", CommandType.Text, ref Last_Code_Devis);
                    if (Message_Erreur != "") { MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error); return; }
                    Last_Code_Devis = Last_Code_Devis + 1;
                    N_Devis = Last_Code_Devis;
                    IsUpdate = false;
                }
                else
                {
                    // For a plan already linked, the header is updated only if that quote row
                    // still exists; if it is gone, IsUpdate stays false and the row is inserted
                    // again under the same number.
                    Message_Erreur = MSAccess.LireDonnees("SELECT COUNT(Code_Devis) FROM Devis WHERE Code_Devis = " + N_Devis, CommandType.Text, ref Exist);
                    if (Message_Erreur != "") { MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error); return; }
                    IsUpdate = Exist > 0 ;
                    // Removes the existing detail lines of that quote, so the loop below rebuilds
                    // them from the grid instead of adding a second copy of each line.
                    Message_Erreur = MSAccess.LireDonnees("DELETE FROM Devis_Ext WHERE Code_Devis = " + N_Devis, CommandType.Text, ref Last_Code_Devis);
                    if (Message_Erreur != "") { MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error); return; }
                }

                // Single quotes are doubled because these values are placed inside quoted SQL
                // literals.
                Date_Devis = txt_DatePlan.Text.ToString().Replace("'", "''");
                ND_Devis = txt_Remise_Plan.Text.ToString();
                Nom_Acte = txt_Observation_Plan.Text.ToString().Replace("'", "''"); // Qui n'est pas nom mais note du devis
                // An empty discount field counts as zero.
                ND_Devis = (ND_Devis == "" ? "0" : ND_Devis);
                decimal Remise;
                // The discount is parsed first in the current culture and then in the invariant
                // culture, so both "5,5" under a French culture and "5.5" are accepted; text that
                // fails both stops the conversion before anything is written.
                if (!decimal.TryParse(ND_Devis, NumberStyles.Number, CultureInfo.CurrentCulture, out Remise) &&
                    !decimal.TryParse(ND_Devis, NumberStyles.Number, CultureInfo.InvariantCulture, out Remise))
                {
                    MSOutils.MessagePanelControl(PC_Message, "Remise invalide", OKPanelImage.Error);
                    return;
                }
                // Rewritten with a point as decimal separator so it can be inlined as a numeric
                // SQL literal, for example 5,5 becomes 5.5.
                ND_Devis = Remise.ToString(CultureInfo.InvariantCulture);
                // The choice between insert and update comes from IsUpdate set above; both store
                // the date, discount, note and current session.
                if (!IsUpdate)
                {
                    Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Devis (Code_Devis,Code_Patient,Date_Devis,Remise_Devis,Note_Devis,Code_Session) " +
                                                                        "VALUES (" +
                                                                          N_Devis + // Num_Devis
                                                                        " , " +
                                                                          Code_Patient + // Code_Patient
                                                                        " , '" +
                                                                          Date_Devis + // Date_Devis
                                                                        "' , " +
                                                                          ND_Devis + // Remise_Devis
                                                                        ", '" +
                                                                          Nom_Acte + // Note_Devis
                                                                        "' , " +
                                                                          Code_Session + // Code_Session
                                                                        ")", CommandType.Text);
                }
                else
                {
                    Message_Erreur = MSAccess.MAJDonnees("UPDATE Devis SET " +
                                                            " Date_Devis = '" + Date_Devis + "'" + // Date_Devis
                                                            ", Remise_Devis = " + ND_Devis + // Remise_Devis
                                                            ", Note_Devis = '" + Nom_Acte + "'" + // Note_Devis
                                                            " , Code_Session = " + Code_Session + // Code_Session
                                                        " WHERE Code_Devis = " + N_Devis, CommandType.Text);
                }
                // If the header write fails, no detail line is written.
                if (Message_Erreur != "") { MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error); return; }
 
                #endregion

                #region Remplissage de la table Devis_Ext à partir de Devis

                // Every row of gridView2 becomes one detail line of the quote, in grid order.
                Num_Devis = gridView2.RowCount;
                for (int NumLigne = 0; NumLigne < Num_Devis; NumLigne++)
                {
                    Date_Devis_Ext = gridView2.GetRowCellValue(NumLigne, "Date_Plan").ToString();
                    Nom_Acte = gridView2.GetRowCellValue(NumLigne, "Nom_Acte").ToString().Replace("'", "''");
                    // Decimal commas in the amount and the rating are turned into points, so
                    // "12,50" is stored as 12.50; an empty amount becomes 0 just below.
                    Montant = gridView2.GetRowCellValue(NumLigne, "Montant").ToString().Replace(",", ".");
                    Num_Dent = gridView2.GetRowCellValue(NumLigne, "Num_Dent").ToString().Replace("'", "''");
                    Cotation = gridView2.GetRowCellValue(NumLigne, "Cotation").ToString().Replace(",", ".").Replace("'", "''");

                    Montant = (Montant == "" ? "0" : Montant);
                    // An empty act date is written as SQL NULL; otherwise the text is converted to
                    // a DateTime and reformatted as dd/MM/yyyy between quotes, so text that
                    // Convert.ToDateTime cannot read throws and ends in the catch block.
                    Date_Devis_Ext = Date_Devis_Ext == "" ? "NULL" : "'" + Convert.ToDateTime(Date_Devis_Ext).ToString("dd/MM/yyyy") + "'";
                    Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Devis_Ext (Code_Devis,Date_Acte,Nom_Acte,Num_Dent,Montant,Cotation) " +
                                                                         "VALUES (" +
                                                                           N_Devis + // Num_Devis
                                                                         " , " +
                                                                           Date_Devis_Ext + // Date_Acte
                                                                         " , '" +
                                                                           Nom_Acte + // Nom_Acte
                                                                         "' , '" +
                                                                           Num_Dent + // Num_Dent
                                                                         "' , " +
                                                                           Montant + // Montant
                                                                         " , '" +
                                                                           Cotation + // Cotation
                                                                         "')", CommandType.Text);
                    // A failing line stops the loop; lines already inserted stay in Devis_Ext and
                    // the plan is not yet linked to the quote.
                    if (Message_Erreur != "") { MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error); return; }
                }
                // The plan is linked to the quote number last, so a later conversion of the same
                // plan takes the update path; the result of this write is checked by the test
                // below.
                Message_Erreur = MSAccess.MAJDonnees("UPDATE Plan_Traitements SET " +
                                                        "Code_Devis_Plan = " + N_Devis  +
                                                        " WHERE Code_Plan = " + cbo_Liste_Plans.EditValue.ToString(), CommandType.Text);

                #endregion

                // On success the act selection combos are reset and the new or reused quote number
                // is shown.
                if (Message_Erreur == "")
                {
                    cbo_ListeActe_N1.EditValue = null;
                    cbo_ListeActe_N2.Visible = false;
                    cbo_ListeActe_N3.Visible = false;
                    cbo_ListeActe_N4.Visible = false;
                    MSOutils.MessagePanelControl(PC_Message, "Convertion en Devis avec succès [N° Devis: " + N_Devis.ToString() + "]", OKPanelImage.Information);
                    return;
                }
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);                
           }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message , OKPanelImage.Error);     
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Procédure qui imprime le plan de traitement
        /// </summary>
        private void btn_Imprimer_PlanTraitements_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // With no plan selected nothing is printed.
                if (cbo_Liste_Plans.EditValue == null) { return; }
                // Création des liens d'impression
                CompositeLink compositeLink = new CompositeLink(new PrintingSystem());
                // link4 prints the GC_PlanTraitement grid itself.
                PrintableComponentLink link4 = new PrintableComponentLink();
                Link link1 = new Link();
                Link link2 = new Link();
                Link link3 = new Link();
                Link link5 = new Link();
                Link link6 = new Link();
                Link link7 = new Link();
              
                link1.CreateDetailArea += new CreateAreaEventHandler(Link_BR_CreateDetailArea);
                link3.CreateDetailArea += new CreateAreaEventHandler(Link_Titre_Report_CreateDetailArea);
                link5.CreateDetailArea += new CreateAreaEventHandler(Link_Titre_Patient_CreateDetailArea);
                link6.CreateDetailArea += new CreateAreaEventHandler(Link_Num_PLan_CreateDetailArea);
                link7.CreateDetailArea += new CreateAreaEventHandler(Link_Titre_Grid_CreateDetailArea);
                link2.CreateDetailArea += new CreateAreaEventHandler(Link_Image_Report_CreateDetailArea);
                compositeLink.CreateMarginalHeaderArea += new CreateAreaEventHandler(CompositeLink_Header_CreateMarginalHeaderArea);

                compositeLink.Margins.Left = 5;
                compositeLink.Margins.Right = 5;
                compositeLink.Margins.Bottom = 5;
                // The 120-unit top margin leaves room for the marginal header.
                compositeLink.Margins.Top = 120;
                compositeLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
                link4.Component = GC_PlanTraitement;
                // Titre_Report holds a two-line title, the report name and today's date, and is
                // set before ShowPreview, which is when the area handlers run.
                Titre_Report = "Plan de traitement" + "\n" + DateTime.Now.ToString("dd/MM/yyyy");

                // The same link1 is added several times, so its block appears at each of those
                // positions; between them come the title, patient, plan-number and image blocks,
                // with the grid last.
                compositeLink.Links.Add(link1);
                compositeLink.Links.Add(link1);
                compositeLink.Links.Add(link1);
                compositeLink.Links.Add(link3);
                compositeLink.Links.Add(link1);
                compositeLink.Links.Add(link1);
                compositeLink.Links.Add(link5);
                compositeLink.Links.Add(link6);
                compositeLink.Links.Add(link1);
                compositeLink.Links.Add(link2);
                compositeLink.Links.Add(link1);
                compositeLink.Links.Add(link1);
                compositeLink.Links.Add(link4);
                // Builds the document from the links and opens the preview window.
                compositeLink.ShowPreview();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
        #region Procédures concernant le Schéma Initial
        
        /// <summary>
        /// Procédure qui charge le schéma initial du patient
        /// </summary>
        internal void Charger_SchemaInitial()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dtb = new DataTable();
                // Columns are cleared so the grid regenerates them from the table bound below; the
                // column settings that follow rely on that table's column names.
                gridView7.Columns.Clear();
                Cacher_All_ActeFini();
                Cacher_All_Schema();
                Charger_Patients_Examen();
                Charger_Patients_Image();
                // Reads the initial-chart rows of the current patient.
                string REQ = "Select * FROM Req_Schema_Initial WHERE Code_Patient <= 100 AND Code_Patient = " + Code_Patient;
                Message_Erreur = MSAccess.LireDonnees(REQ, CommandType.Text, ref dtb);
                if (Message_Erreur == "")
                {
                    int NbreLigne = dtb.Rows.Count;
                    // Charger_Table_Schema is called only when the patient has chart rows; the
                    // grid is bound in either case, so a patient with no rows gets an empty grid.
                    if (NbreLigne > 0)
                    {
                        Charger_Table_Schema(dtb, NbreLigne, false);
                    }
                    GC_SchemaInital.DataSource = dtb;
                    gridView7.Columns["Code_SI"].Visible = false;
                    gridView7.Columns["Code_Patient"].Visible = false;
                    gridView7.Columns["Code_Acte"].Visible = false;
                    // Only administrators can change the date; tooth number, act and session are
                    // read-only, and the note uses the Memo_Note editor at a fifth of the
                    // control's width.
                    gridView7.Columns["Date"].OptionsColumn.AllowEdit = IsAdmin;
                    gridView7.Columns["N° Dent"].OptionsColumn.AllowEdit = false;
                    gridView7.Columns["Acte"].OptionsColumn.AllowEdit = false;
                    gridView7.Columns["Note"].ColumnEdit = Memo_Note;
                    gridView7.Columns["Note"].Width = this.Width / 5;
                    gridView7.Columns["Session"].OptionsColumn.AllowEdit = false;
                    // The session column is shown to administrators only.
                    gridView7.Columns["Session"].Visible = IsAdmin;
                    gridView7.OptionsView.ShowFooter = true;
                    gridView7.Columns["N° Dent"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    // The footer counts rows on the act column, shown for three rows as "Actes:
                    // 3".
                    gridView7.Columns["Acte"].SummaryItem.SummaryType = SummaryItemType.Count;
                    gridView7.Columns["Acte"].SummaryItem.FieldName = "Code_SI";
                    gridView7.Columns["Acte"].SummaryItem.DisplayFormat = "Actes: {0}";
                    gridView7.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                    // RowAutoHeight lets multi-line notes enlarge their row.
                    gridView7.OptionsView.RowAutoHeight = true;
                    gridView7.LayoutChanged();
                    return;
                }
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception Execp)
            {
                MSOutils.MessagePanelControl(PC_Message, Execp.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Procédure qui valid l'ajout de ligne sur la gridView7
        /// </summary>
        private void gridView7_ValidateRow(Object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                ColumnView view = sender as ColumnView;
                GridColumn columnType = view.Columns["Date"];
                // Errors from an earlier validation are cleared first, so only the current row's
                // problem is marked.
                gridView7.ClearColumnErrors();
                // If the view has no Date column, the row is accepted without starting the update
                // timer.
                if (columnType == null) { return; }
                // A date cell holding DBNull reads as empty text here, so a missing date rejects
                // the row and marks the Date column with an error message.
                if (view.GetRowCellValue(e.RowHandle, columnType).ToString() == "")
                {
                    e.Valid = false;
                    view.SetColumnError(columnType, "Veuillez saisir [Date Création]");
                    return;
                }
                // A valid row starts Time_SchemaInitial instead of writing at once; its tick
                // performs the write after this handler has returned.
                Time_SchemaInitial.Enabled = true;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Procédure qui traite la modification du schéma initial
        /// </summary>
        private void Time_SchemaInitial_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is switched off before the update, so each validation leads to a
                // single write pass rather than a repeating one.
                Time_SchemaInitial.Enabled = false;
                Update_SchemaInitial();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Procédure qui effectue la mise à jour de M.A.J du schéma initial à la suite de sa modification
        /// </summary>
        private void Update_SchemaInitial()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string Code;
                string Comment;
                string Date_Soin;
                DataRow drow;
                bool Refraichir = false;
                // Walks every grid row but writes only those whose DataRow is in Modified state;
                // unchanged and newly added rows are skipped.
                for (int rowHandle = 0; rowHandle < gridView7.RowCount; rowHandle++)
                {
                    Code = gridView7.GetRowCellValue(rowHandle, "Code_SI").ToString();
                    Comment = gridView7.GetRowCellValue(rowHandle, "Note").ToString().Replace("'","''");
                    Date_Soin = gridView7.GetRowCellValue(rowHandle, "Date").ToString().Replace("'", "''");
                    drow = gridView7.GetDataRow(rowHandle);
                    if (drow.RowState == DataRowState.Modified)
                    {
                        // Only the date, note and session are written back, keyed by Code_SI.
                        Message_Erreur = MSAccess.MAJDonnees("UPDATE Schema_Initial SET " +
                                        "Date_Acte = '" + Date_Soin + 
                        "',Note_Acte = '" + Comment + 
                        "' , Code_Session = " + Code_Session + 
                        " WHERE Code_SI = " + Code, CommandType.Text);
                        // A failed update stops the pass; rows after it are not written in this
                        // pass and no success message appears.
                        if (Message_Erreur != "") { MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error); return; }
                        // After each successful write the grid is sorted by date, newest first.
                        gridView7.Columns["Date"].SortOrder = ColumnSortOrder.Descending;
                        Refraichir = true;
                    }
                }
                // The success message appears only if at least one row was written.
                if (Refraichir)
                {
                    MSOutils.MessagePanelControl(PC_Message, "Mise à jour des données avec succès", OKPanelImage.Information);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Procédure qui insert une dent dans le schéma initial en fonction de l'acte choisi
        /// </summary>
        private void Inserer_SchemaInitial(string Code_Acte)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string NumDent = txt_Num_Dent.Text.ToString().Replace("'", "''");
                // The act date is today in the current culture's short date format, inserted as
                // quoted text.
                string Date_Soin = DateTime.Now.ToShortDateString();
                
                Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Schema_Initial (Code_Patient,Code_Acte,Date_Acte,Num_Dent,Code_Session) " +
                                                                        "VALUES (" + Code_Patient +
                                                                        " , " + Code_Acte +
                                                                        " , '" + Date_Soin + 
                                                                        "' , '" + NumDent +
                                                                        "' , " + Code_Session +
                                    ")", CommandType.Text);
                // On success the whole chart is reloaded, so the new row appears with the values
                // read back from the database.
                if (Message_Erreur == "")
                {
                    Charger_SchemaInitial();
                    return;
                }
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // Initialiser_Champs runs on every outcome: success, database error or exception.
                Initialiser_Champs();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Procédure qui supprime un acte du schéma initial
        /// </summary>

        private void btn_Supprimer_Initial_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, so nothing is deleted.
                if (gridView7.FocusedRowHandle < 0) { return; }
                if (MessageBox.Show("Etes-vous sûre de vouloir supprimer cette ligne ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) { return; }
                // The row is deleted from the database first; the grid row is removed only when
                // that delete succeeds, keeping grid and table in step.
                string Code = gridView7.GetRowCellValue(gridView7.FocusedRowHandle, "Code_SI").ToString();
                Message_Erreur = MSAccess.MAJDonnees("DELETE FROM Schema_Initial WHERE Code_SI = " + Code, CommandType.Text);
                if (Message_Erreur == "")
                {
                    gridView7.DeleteRow(gridView7.FocusedRowHandle);
                    return;
                }
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }
        
        /// <summary>
        /// Procedure qui imprime le schéma initial du patient
        /// </summary>
        private void btn_Imprimer_Initial_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // An empty chart is not printed; the finally block still runs and restores the
                // Session column.
                if (gridView7.RowCount <= 0) { return; }
                
                // Création des liens d'impression
                CompositeLink compositeLink = new CompositeLink(new PrintingSystem());
                PrintableComponentLink link4 = new PrintableComponentLink();

                // The Session column is hidden so it does not appear in the printout; the finally
                // block sets it back to IsAdmin whether the preview succeeds or fails.
                gridView7.Columns["Session"].Visible = false;
                gridView7.LayoutChanged();
                Link link1 = new Link();
                Link link2 = new Link();
                Link link3 = new Link();
                Link link5 = new Link();
                Link link6 = new Link();

                link1.CreateDetailArea += new CreateAreaEventHandler(Link_BR_CreateDetailArea);
                link3.CreateDetailArea += new CreateAreaEventHandler(Link_Titre_Report_CreateDetailArea);
                link5.CreateDetailArea += new CreateAreaEventHandler(Link_Titre_Patient_CreateDetailArea);
                link6.CreateDetailArea += new CreateAreaEventHandler(Link_Titre_Grid_CreateDetailArea);
                link2.CreateDetailArea += new CreateAreaEventHandler(Link_Image_Report_CreateDetailArea);
                compositeLink.CreateMarginalHeaderArea += new CreateAreaEventHandler(CompositeLink_Header_CreateMarginalHeaderArea);

                compositeLink.Margins.Left = 5;
                compositeLink.Margins.Right = 5;
                compositeLink.Margins.Bottom = 5;
                compositeLink.Margins.Top = 120;
                compositeLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
                // link4 prints the GC_SchemaInital grid itself.
                link4.Component = GC_SchemaInital;
                // The shared title is set to the chart name and today's date before ShowPreview
                // runs the area handlers.
                Titre_Report = "Schéma initial" + "\n" + DateTime.Now.ToString("dd/MM/yyyy");

                // The sequence places the title, patient and image blocks between repeated link1
                // blocks, with the chart grid last.
                compositeLink.Links.Add(link1);
                compositeLink.Links.Add(link1);
                compositeLink.Links.Add(link1);
                compositeLink.Links.Add(link3);
                compositeLink.Links.Add(link1);
                compositeLink.Links.Add(link1);
                compositeLink.Links.Add(link5);
                compositeLink.Links.Add(link1);
                compositeLink.Links.Add(link2);
                compositeLink.Links.Add(link1);
                compositeLink.Links.Add(link1);
                compositeLink.Links.Add(link4);
                compositeLink.ShowPreview();
                return;
            }
             catch (Exception ex)
             {
                 MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                gridView7.Columns["Session"].Visible = IsAdmin;
                gridView7.LayoutChanged();
                Cursor.Current = Cursors.Default;
            }
       }

        #region Procédures concernant les prothèses
        /// <summary>
        /// Procédure qui charge les prothèses du patient...
        /// </summary>
        internal void Charger_Protheses()
        {
            try
            {
                // The laboratory lookup is filled with laboratories not marked hidden, sorted by
                // name, before the wait cursor is set and the grid is loaded.
                MSOutils.ChargerLookUpEdit("Select Code_Labo AS Code, Nom_Labo AS Nom FROM TP_Laboratoires " +
                                                                    "WHERE Cacher_Labo = False " +
                                                                    "ORDER BY Nom_Labo", cbo_Laboratoires);
                Cursor.Current = Cursors.WaitCursor;
                DataTable dtb = new DataTable();
                // Columns are cleared so they are regenerated from the prosthesis table bound
                // below, whose column names the settings rely on.
                gridView6.Columns.Clear();
                // Reads the prosthesis rows of the current patient.
                string REQ = "Select * FROM Req_Protheses WHERE Code_Patient <= 100 AND Code_Patient = " + Code_Patient;
                Message_Erreur = MSAccess.LireDonnees(REQ, CommandType.Text, ref dtb);
                if (Message_Erreur == "")
                {
                    GC_Protheses.DataSource = dtb;
                    gridView6.Columns["Code_Prothese"].Visible = false;
                    gridView6.Columns["Code_Labo"].Visible = false;
                    gridView6.Columns["Code_Patient"].Visible = false;
                    gridView6.Columns["Patient"].Visible = false;
                    // The date columns get short captions; Travaux and Note use the memo editor at
                    // a fifth of the control's width each.
                    gridView6.Columns["Date_Envoi"].Caption = "Envoi";
                    gridView6.Columns["Date_Reception"].Caption = "Réception";
                    gridView6.Columns["Travaux"].ColumnEdit = Memo_Note;
                    gridView6.Columns["Travaux"].Width = this.Width / 5;
                    gridView6.Columns["Note"].ColumnEdit = Memo_Note;
                    gridView6.Columns["Note"].Width = this.Width / 5;
                    gridView6.Columns["Session"].OptionsColumn.AllowEdit = false;
                    // As in the chart grid, the session column is read-only and shown to
                    // administrators only.
                    gridView6.Columns["Session"].Visible = IsAdmin;
                    gridView6.OptionsView.ShowFooter = true;
                    // The footer shows a count on the Travaux column, formatted as "Prothèses:
                    // {0}".
                    gridView6.Columns["Travaux"].SummaryItem.SummaryType = SummaryItemType.Count;
                    gridView6.Columns["Travaux"].SummaryItem.FieldName = "Code_SI";
                    gridView6.Columns["Travaux"].SummaryItem.DisplayFormat = "Prothèses: {0}";
                    gridView6.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                    gridView6.OptionsView.RowAutoHeight = true;
                    gridView6.LayoutChanged();
                    return;
                }
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception Execp)
            {
                MSOutils.MessagePanelControl(PC_Message, Execp.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Procédure qui traite la modification de la prothèse
        /// </summary>
        private void Time_Prothese_Tick(object sender, EventArgs e)
        {
            try
            {
                // As with the chart timer, it is switched off before the update, so each start
                // leads to a single call of Update_Prothese.
                Time_Prothese.Enabled = false;
                Update_Prothese();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }
        #endregion

        #endregion
    }
}
