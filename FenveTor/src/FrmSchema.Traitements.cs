/*
 * Loads a patient's treatments into a grid, marks the treated teeth on the dental chart, and
 * saves, prints or deletes those rows. Charger_Traitements drives the load: it can rebuild the
 * chart through Charger_Patients_Examen, bind the query result to GC_ActesPatient, call
 * Charger_Table_Schema to put markers on teeth, and set up the columns. Edits are written by
 * Update_Traitement when Time_Traitement ticks, and deletion goes through
 * btn_Supprimer_Traitements_Click. Both then call Charger_Traitements(true) and Charger_Reglements
 * so the grid and the chart match the database. Every method reports failures through the shared
 * Message_Erreur field and PC_Message, and none of them rethrows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Globalization;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraRichEdit;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;


namespace FenveTor
{
    public partial class FrmSchema : UserControl
    {
        /// <summary>
        /// AllLoad true rebuilds everything: columns, chart, exam teeth, images and grid binding.
        /// AllLoad false only resets the finished-act markers and marks the teeth again from a
        /// fresh query, leaving the grid's DataSource and columns as they were.
        /// </summary>
        internal void Charger_Traitements(bool AllLoad)
        {
            try
            {
                System.Data.DataTable TableMS = new System.Data.DataTable();
                Cursor.Current = Cursors.WaitCursor;

                // Clearing the columns lets the grid build them again from the new table's schema.
                // The name-based column setup below relies on that.
                if (AllLoad)
                    gridView1.Columns.Clear();

                // This runs on every load, whatever the value of AllLoad, so the markers are reset
                // before Charger_Table_Schema sets them again.
                Cacher_All_ActeFini();
                if (AllLoad)
                    Cacher_All_Schema();

                if (AllLoad)
                    Charger_Patients_Examen();

                if (AllLoad)
                    Charger_Patients_Image();

                String SqlMs = "Select * FROM Req_Traitements WHERE Code_Patient <= 100 AND " +
                               "Code_Patient = " + Code_Patient;

                // LireDonnees returns an empty string on success. Any other text is shown to the
                // user, and the load stops before the grid is bound or configured.
                Message_Erreur = MSAccess.LireDonnees(SqlMs, CommandType.Text, ref TableMS);
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                    return;
                }
                if (AllLoad)
                    GC_ActesPatient.DataSource = TableMS;
                // The row count is passed as nbr, so Charger_Table_Schema walks every returned row
                // from the last one to the first.
                int index = TableMS.Rows.Count;
                if (index > 0)
                    Charger_Table_Schema(TableMS, index, true);
                if (AllLoad)
                {
                    // Every lookup below uses a column name, so the columns returned by
                    // Req_Traitements must keep exactly these names. Any exception raised here is
                    // caught and shown in PC_Message.
                    gridView1.Columns["Code_Traitement"].Visible = false;
                    gridView1.Columns["Code_Patient"].Visible = false;
                    gridView1.Columns["Code_Acte"].Visible = false;
                    gridView1.Columns["MA"].Visible = Allow_Mutuelle_Accord;
                    gridView1.Columns["MR"].Visible = Allow_Mutuelle_Remplir;
                    // Date is editable for administrators, or for users who have Allow_Date.
                    gridView1.Columns["Date"].OptionsColumn.AllowEdit = IsAdmin || Allow_Date ? true : false;
                    gridView1.Columns["N° Dent"].OptionsColumn.AllowEdit = true;
                    gridView1.Columns["N° Dent"].ColumnEdit = Txt_Liste_Dents;
                    gridView1.Columns["Acte"].OptionsColumn.AllowEdit = false;

                    gridView1.Columns["MontantStart_Reg"].Visible = Allow_Remise;
                    gridView1.Columns["Remise_Reg"].Visible = Allow_Remise;
                    gridView1.Columns["Montant"].OptionsColumn.AllowEdit = IsAdmin || Allow_Montant ? true : false;
                    gridView1.Columns["AF"].Width = 33;
                    gridView1.Columns["Note"].ColumnEdit = Memo_Note;
                    gridView1.Columns["Note"].Width = this.Width / 5;
                    gridView1.Columns["Session"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["Session"].Visible = IsAdmin ? true : false;
                    gridView1.OptionsView.ShowFooter = true;
                    // When discounts are enabled, MontantStart_Reg becomes the gross "Montant",
                    // Remise_Reg the "Remise", and Montant is relabelled "Net" and made read-only,
                    // because Update_Traitement computes it from the other two.
                    if (Allow_Remise)
                    {
                        gridView1.Columns["MontantStart_Reg"].Caption = "Montant";
                        gridView1.Columns["Remise_Reg"].Caption = "Remise";
                        gridView1.Columns["Montant"].Caption = "Net";
                        gridView1.Columns["Montant"].OptionsColumn.AllowEdit = false;

                        gridView1.Columns["MontantStart_Reg"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView1.Columns["MontantStart_Reg"].SummaryItem.FieldName = "MontantStart_Reg";
                        gridView1.Columns["MontantStart_Reg"].SummaryItem.DisplayFormat = "{0}";

                        gridView1.Columns["Remise_Reg"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView1.Columns["Remise_Reg"].SummaryItem.FieldName = "Remise_Reg";
                        gridView1.Columns["Remise_Reg"].SummaryItem.DisplayFormat = "{0} DH";

                        gridView1.Columns["Montant"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView1.Columns["Montant"].SummaryItem.FieldName = "Montant";
                        gridView1.Columns["Montant"].SummaryItem.DisplayFormat = "{0} DH";
                    }
                    else
                    {
                        gridView1.Columns["Montant"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView1.Columns["Montant"].SummaryItem.FieldName = "Montant";
                        gridView1.Columns["Montant"].SummaryItem.DisplayFormat = "{0} DH";
                    }

                    // A count over Code_Traitement puts the number of treatment rows in the footer
                    // of the Acte column.
                    gridView1.Columns["Acte"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridView1.Columns["Acte"].SummaryItem.FieldName = "Code_Traitement";
                    gridView1.Columns["Acte"].SummaryItem.DisplayFormat = "Nbr: {0}";

                    gridView1.Columns["N° Dent"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    gridView1.Columns["Cotation"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                    

                    if (Alignment_Montant_Centre)
                        gridView1.Columns["Montant"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                    // RowAutoHeight lets rows grow to fit multi-line notes edited with Memo_Note.
                    // LayoutChanged applies all the settings above in one pass.
                    gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                    gridView1.OptionsView.RowAutoHeight = true;
                    gridView1.LayoutChanged();



                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // This runs even after the early return on a query error, so the wait cursor never
                // stays on.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// For each row with a non-empty "N° Dent", the value is split on ':' into tooth numbers.
        /// Each number v goes to chart slot i = v &gt; 50 ? v - 40 : v, so v = 52 gives slot 12 and
        /// v = 12 also gives slot 12. The marker PictureBox Pic_Dent_i is shown only if the
        /// PictureEdit Dent_i has a Tag that contains v's text. Rows are walked from last to first,
        /// so when several rows name the same tooth, row 0's finished state is the one left on the
        /// marker.
        /// </summary>
        private void Charger_Table_Schema(System.Data.DataTable iTableSchema, int nbr, bool Allow_Acte_Fini)
        {
            try
            {
                short i = 0;
                short v = 0;
                string SchemaControl = "";
                string Num_Dent = "";
                bool Allow_Acte_F = true;
                for (int j = nbr - 1; j >= 0; j--)
                {
                    if (iTableSchema.Rows[j]["N° Dent"].ToString() != "")
                    {
                        Num_Dent = iTableSchema.Rows[j]["N° Dent"].ToString();
                        if (Allow_Acte_Fini)
                            Allow_Acte_F = System.Convert.ToBoolean(iTableSchema.Rows[j]["AF"].ToString());
                        foreach (string Line_Schema in Num_Dent.Split(':'))
                        {
                            // A part that is not numeric, such as the empty part in "12::14",
                            // throws in the same way and stops the marking.
                            v = System.Convert.ToInt16(Line_Schema);
                            i = System.Convert.ToInt16(v > 50 ? v - 40 : v);
                            foreach (Control ctrol in PC_Schema1.Controls)
                                if (ctrol.GetType() == typeof(PictureBox))
                                {
                                    PictureBox PB = (PictureBox)ctrol;
                                    if (PB.Name == "Pic_Dent_" + i.ToString())
                                    {
                                        
                                        foreach (Control ctrol1 in PC_Schema1.Controls)
                                            if (ctrol1.GetType() == typeof(PictureEdit))
                                            {
                                                PictureEdit PE = (PictureEdit)ctrol1;
                                                if (PE.Name == "Dent_" + i.ToString())
                                                {
                                                    SchemaControl = PE.Tag.ToString();
                                                    // This is a substring test against the tooth that
                                                    // Charger_Patients_Examen shows in the slot. In slot
                                                    // 15, Tag "55" matches v = 55 but not v = 15, so a
                                                    // treatment is marked only on the tooth currently
                                                    // drawn.
                                                    if (SchemaControl.Contains(v.ToString()))
                                                    {
                                                        // The marker takes the tooth image's visibility, so
                                                        // it stays hidden when its tooth is hidden.
                                                        PB.Visible = PE.Visible;
                                                        PB.Tag = v.ToString();
                                                        if (Allow_Acte_Fini)
                                                        {
                                                            if (Allow_Acte_F)
                                                                PB.Image = Properties.Resources.Lettre_T_24;
                                                            else
                                                                PB.Image = Properties.Resources.Alert_NF_24;
                                                        }
                                                        else
                                                            PB.Image = Properties.Resources.Lettre_T_24;
                                                    }
                                                }
                                            }
                                    }
                                }
                        }//Fin Foreach
                    }
                }
            }
            catch (Exception ex)
            {
                  MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Reads the patient's exam row for the current chart type, eTypeSchema cast to short. Each
        /// CheckEdit in PC_Adulte_2 named "Check_NN" selects the Dent_NN column of that row. When
        /// the value is true, slot NN (or NN - 40 above 50) gets label text NN, the resource image
        /// "Dent_NN" and Tag NN. Charger_Table_Schema later checks that Tag. With no exam row,
        /// every Num_ label and Dent_ picture is shown with its current image and Tag.
        /// </summary>
        private void Charger_Patients_Examen()
        {
            try
            {
                System.Data.DataTable TableMS = new System.Data.DataTable();
                short Num_Dent = 0;
                bool Allow_Dent = false;

                String SqlMs = "Select * FROM Patients_Examen_ED WHERE " +
                               " Code_Patient <= 100 AND " +
                               "Code_Schema = " + ((short)eTypeSchema).ToString() +
                               " AND Code_Patient = " + Code_Patient;

                Message_Erreur = MSAccess.LireDonnees(SqlMs, CommandType.Text, ref TableMS);
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                    return;
                }
                // Allow_Patients_Examen is a form field. It is reset here, so it reflects only the
                // latest query.
                Allow_Patients_Examen = false;
                if (TableMS.Rows.Count > 0)
                {
                    Allow_Patients_Examen = true;
                    foreach (Control x in PC_Adulte_2.Controls)
                        if (x.GetType() == typeof(CheckEdit))
                        {
                            CheckEdit CE = (CheckEdit)x;
                            if (CE.Name.Contains("Check_"))
                            {

                                // "Check_" is six characters, so Substring(6) keeps the number.
                                // For example, "Check_52" gives 52, which goes to slot 12.
                                Num_Dent = System.Convert.ToInt16(CE.Name.Substring(6));
                                // Only the first returned row is read, even if several match.
                                Allow_Dent = System.Convert.ToBoolean(TableMS.Rows[0]["Dent_" + Num_Dent]);
                                if (Allow_Dent)
                                {
                                    foreach (Control ctrol in PC_Schema1.Controls)
                                        if (ctrol.GetType() == typeof(LabelControl))
                                        {
                                            LabelControl LC = (LabelControl)ctrol;
                                            if (LC.Name == "Num_" + (Num_Dent > 50 ? Num_Dent - 40 : Num_Dent))
                                            {
                                                LC.Visible = true;
                                                LC.Text = Num_Dent.ToString();
                                            }
                                        }
                                        else if (ctrol.GetType() == typeof(PictureEdit))
                                        {
                                            PictureEdit PE = (PictureEdit)ctrol;
                                            if (PE.Name == "Dent_" + (Num_Dent > 50 ? Num_Dent - 40 : Num_Dent))
                                            {
                                                PE.Visible = true;
                                                // The image is chosen by the full tooth number.
                                                // Tooth 52 therefore gets its own picture while
                                                // sharing slot 12 with tooth 12.
                                                PE.Image = (Image)Properties.Resources.ResourceManager.GetObject("Dent_" + Num_Dent);
                                                PE.Tag = Num_Dent.ToString();
                                            }
                                        }
                                }
                            }
                        }
                }
                else
                {
                    // The Pic_Dent_ markers are PictureBoxes, not PictureEdits, so this type check
                    // leaves them hidden even though their names contain "Dent_".
                    foreach (Control ctrol in PC_Schema1.Controls)
                        if (ctrol.GetType() == typeof(LabelControl))
                        {
                            LabelControl LC = (LabelControl)ctrol;
                            if (LC.Name.Contains("Num_"))
                                LC.Visible = true;
                        }
                        else if (ctrol.GetType() == typeof(PictureEdit))
                        {
                            PictureEdit PE = (PictureEdit)ctrol;
                            if (PE.Name.Contains("Dent_"))
                                PE.Visible = true;
                        }
                }
            }
            catch (Exception ex)
            {
                 MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// The timer turns itself off before saving, so each start of Time_Traitement gives exactly
        /// one save pass.
        /// </summary>
        private void Time_Traitement_Tick(object sender, EventArgs e)
        {
            try
            {
                Time_Traitement.Enabled = false;
                Update_Traitement();
            }
            catch (Exception ex)
            {
                 MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Walks the grid rows by handle and writes back only those whose DataRow is in the
        /// Modified state. Money values are converted to invariant decimal text, and the net is
        /// recomputed when discounts are enabled. If the tooth value moved, the linked image record
        /// moves with it. After at least one successful update, the grid, chart and settlements are
        /// reloaded.
        /// </summary>
        private void Update_Traitement()
        {
            try
            {
                string Code_Traitement, Code_Acte;
                string Date_Acte;
                string Montant;
                string Cotation;
                string Note;
                string Acte_Fini;
                string Mutuelle_Accord;
                string Mutuelle_Remplir;
                string Num_Dent;
                string MontantStart;
                string MontantRemise;
                int Code_Image = 0;
                bool FlagUpdate = false;

                Cursor.Current = Cursors.WaitCursor;
                FlagUpdate = false;
                // gridView1.RowCount counts the rows as the view currently shows them, so the loop
                // uses handles 0 to RowCount - 1.
                for (int i = 0; i < gridView1.RowCount; i++)
                {

                    DataRow Row_Data = gridView1.GetDataRow(i);
                    if (Row_Data.RowState == DataRowState.Modified)
                    {
                        Code_Traitement = gridView1.GetRowCellValue(i, "Code_Traitement").ToString();
                        Code_Acte = gridView1.GetRowCellValue(i, "Code_Acte").ToString();
                        Num_Dent = gridView1.GetRowCellValue(i, "N° Dent").ToString();
                        Date_Acte = gridView1.GetRowCellValue(i, "Date").ToString();
                        // Commas become points so values entered in French format read correctly
                        // with the invariant culture. For example, "12,5" becomes "12.5".
                        MontantStart = gridView1.GetRowCellValue(i, "MontantStart_Reg").ToString().Replace(",", ".");
                        MontantRemise = gridView1.GetRowCellValue(i, "Remise_Reg").ToString().Replace(",", ".");
                        Montant = gridView1.GetRowCellValue(i, "Montant").ToString().Replace(",", ".");
                        // Single quotes are doubled so the text can sit inside a quoted SQL
                        // literal.
                        Cotation = gridView1.GetRowCellValue(i, "Cotation").ToString().Replace("'", @"''");
                        Note = gridView1.GetRowCellValue(i, "Note").ToString().Replace("'", @"''");
                        // Each flag goes through Convert.ToBoolean and back to text, giving "True"
                        // or "False", which is placed in the UPDATE without quotes.
                        Acte_Fini = System.Convert.ToBoolean(gridView1.GetRowCellValue(i, "AF").ToString()).ToString();
                        Mutuelle_Accord = System.Convert.ToBoolean(gridView1.GetRowCellValue(i, "MA").ToString()).ToString();
                        Mutuelle_Remplir = System.Convert.ToBoolean(gridView1.GetRowCellValue(i, "MR").ToString()).ToString();

                        // Empty amounts become "0" first, because Nombre_Sql cannot parse an empty
                        // string.
                        MontantStart = MontantStart == "" ? "0" : MontantStart;
                        MontantRemise = MontantRemise == "" ? "0" : MontantRemise;
                        Montant = Montant == "" ? "0" : Montant;
                        MontantStart = Nombre_Sql(MontantStart);
                        MontantRemise = Nombre_Sql(MontantRemise);
                        Montant = Nombre_Sql(Montant);
                        // With discounts, the stored net is always gross minus discount, whatever
                        // the grid showed. For example, 500 - 50 gives "450".
                        if (Allow_Remise)
                        {
                            double Total = System.Convert.ToDouble(MontantStart, CultureInfo.InvariantCulture) - System.Convert.ToDouble(MontantRemise, CultureInfo.InvariantCulture);
                            Montant = Total.ToString("R", CultureInfo.InvariantCulture);
                        }

                       


                        // Code_Session records the session of the user who saved the change, not
                        // the one who created the row.
                        Message_Erreur = MSAccess.MAJDonnees("UPDATE Traitements SET Mutuelle_Accord = " + Mutuelle_Accord + 
                            " , Mutuelle_Remplir = " + Mutuelle_Remplir + " , Acte_Fini = " + Acte_Fini  +
                            " , Num_Dent = '" + Num_Dent.Replace("'", @"''")  +
                                                "' , Date_Acte = '" + Date_Acte.Replace("'", @"''")  +
                                                 "' , MontantStart_Reg = " + MontantStart  +
                                                 " , Remise_Reg = " + MontantRemise  +
                                                 " , Montant_Acte = " + Montant +
                                                 " , Cotation_Acte = '" + Cotation  +
                                                 "' , Note_Acte = '" + Note  +
                                                 "' , Code_Session = " + Code_Session +
                                                 " WHERE Code_Traitement = " + Code_Traitement, CommandType.Text);

                        if (Message_Erreur != "")
                        {
                            MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                            return;
                        }

                        // Old_Num_Dent is a single form field compared with each modified row.
                        // When it is non-empty and differs from the new value, the act's
                        // Code_Image is looked up and the image link is moved from the old teeth
                        // to the new ones.
                        if (Old_Num_Dent != "" && Old_Num_Dent != Num_Dent)
                        {
                            // This overload of LireDonnees fills the single int Code_Image instead
                            // of a table.
                            Message_Erreur = MSAccess.LireDonnees("SELECT Code_Image FROM Actes WHERE Code_Acte = " + Code_Acte, CommandType.Text, ref Code_Image);
                            if (Message_Erreur != "")
                            {
                                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                                return;
                            }

                            Update_Patients_Image_Acte(Code_Traitement, Date_Acte, Old_Num_Dent, Num_Dent, Code_Image.ToString());
                        }
                        

                           

                        // FlagUpdate is set only after a row is saved. An error on a later row
                        // returns before the reload, and the rows already written stay saved.
                        FlagUpdate = true;
                    }
                }
                if (FlagUpdate)
                {
                    gridView1.Columns["Date"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                    MSOutils.MessagePanelControl(PC_Message, "Mise à jour des données avec succès", OKPanelImage.Information);
                    Charger_Traitements(true);
                    Charger_Reglements();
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
        /// Parses with the invariant culture and NumberStyles.Float, which allows a sign, a decimal
        /// point and an exponent but no thousands separator. It returns round-trip text, so "12.50"
        /// gives "12.5" and "1e3" gives "1000". Text that is not numeric throws FormatException.
        /// </summary>
        private static string Nombre_Sql(string valeur)
        {
            return double.Parse(valeur, NumberStyles.Float, CultureInfo.InvariantCulture).ToString("R", CultureInfo.InvariantCulture);
        }

        private void btn_Imprimer_Traitements_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;


                // Returning here still runs the finally block, which applies the column visibility
                // rules again.
                if (gridView1.RowCount <= 0)
                    return;

                // The flag and session columns are hidden so they are left out of the printout.
                // The finally block shows them again whether printing worked or failed.
                gridView1.Columns["MA"].Visible = false;
                gridView1.Columns["MR"].Visible = false;
                gridView1.Columns["AF"].Visible = false;
                gridView1.Columns["Session"].Visible = false;
                gridView1.LayoutChanged();

                // The links are added to compositeLink1 in the order they appear on the page:
                // spacers, report title, patient title, picture and then the grid.
                CompositeLink compositeLink1 = new CompositeLink(new PrintingSystem());

                PrintableComponentLink pclGrid = new PrintableComponentLink();
                Link Link_BR = new Link();
                Link_BR.CreateDetailArea += new CreateAreaEventHandler(Link_BR_CreateDetailArea);

                Link Link_Titre_Report = new Link();
                Link_Titre_Report.CreateDetailArea += new CreateAreaEventHandler(Link_Titre_Report_CreateDetailArea);

                Link Link_Titre_Patient = new Link();
                Link_Titre_Patient.CreateDetailArea += new CreateAreaEventHandler(Link_Titre_Patient_CreateDetailArea);

                Link Link_Titre_Grid = new Link();
                Link_Titre_Grid.CreateDetailArea += new CreateAreaEventHandler(Link_Titre_Grid_CreateDetailArea);

                Link Link_Picture = new Link();
                Link_Picture.CreateDetailArea += new CreateAreaEventHandler(Link_Image_Report_CreateDetailArea);

                
               

                compositeLink1.CreateMarginalHeaderArea += new CreateAreaEventHandler(CompositeLink_Header_CreateMarginalHeaderArea);

                compositeLink1.Margins.Left = 5;
                compositeLink1.Margins.Right = 5;
                compositeLink1.Margins.Bottom = 5;
                // The 120-unit top margin leaves room for the marginal header drawn by
                // CompositeLink_Header_CreateMarginalHeaderArea.
                compositeLink1.Margins.Top = 120;
                compositeLink1.PaperKind = System.Drawing.Printing.PaperKind.A4;
                pclGrid.Component = GC_ActesPatient;

                // Titre_Report is a form field. It is set here, before ShowPreview builds the
                // document.
                Titre_Report = "Traitements\n" + DateTime.Now.ToString("dd/MM/yyyy");

                // The same Link_BR instance is added several times between the other links.
                compositeLink1.Links.Add(Link_BR);

                compositeLink1.Links.Add(Link_BR);
                compositeLink1.Links.Add(Link_BR);
                compositeLink1.Links.Add(Link_Titre_Report);
                compositeLink1.Links.Add(Link_BR);
                compositeLink1.Links.Add(Link_BR);
                compositeLink1.Links.Add(Link_Titre_Patient);
                compositeLink1.Links.Add(Link_BR);
                compositeLink1.Links.Add(Link_Picture);
                compositeLink1.Links.Add(Link_BR);
                compositeLink1.Links.Add(Link_BR);
                
                
                // pclGrid prints GC_ActesPatient as it is currently laid out, with the columns
                // hidden above.
                compositeLink1.Links.Add(pclGrid);

                compositeLink1.ShowPreview();

            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // These rules are the same as in Charger_Traitements, except that AF is always
                // made visible.
                gridView1.Columns["AF"].Visible = true;
                gridView1.Columns["MA"].Visible = Allow_Mutuelle_Accord;
                gridView1.Columns["MR"].Visible = Allow_Mutuelle_Remplir;
                gridView1.Columns["Session"].Visible = IsAdmin ? true : false;

                gridView1.LayoutChanged();
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Deletes the focused treatment after a confirmation, then releases its tooth image link
        /// and reloads the grid, chart and settlements.
        /// </summary>
        private void btn_Supprimer_Traitements_Click(object sender, EventArgs e)
        {
            try
            {
                string Code_Traitement;
                string Date_Acte;
                string Session_Acte;
                string Montant;
                string Num_Dent;


                Cursor.Current = Cursors.WaitCursor;

                // A negative handle means no data row is focused.
                if (gridView1.FocusedRowHandle < 0)
                    return;


                Session_Acte = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Session").ToString();
                Montant = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Montant").ToString();
                // Users who are not administrators may delete only rows from their own session
                // whose Montant shows exactly "0". The check compares the text, not the number.
                if (Nom_Session != Session_Acte && !IsAdmin)
                    return;
                if (Montant != "0" && !IsAdmin)
                    return;

                if (MessageBox.Show("Etes-vous sûre de vouloir supprimer cette ligne ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;


               
                Code_Traitement = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Code_Traitement").ToString();
                Num_Dent = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "N° Dent").ToString();
                Date_Acte = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Date").ToString();


                Message_Erreur = MSAccess.MAJDonnees("DELETE FROM Traitements WHERE Code_Traitement = " + Code_Traitement, CommandType.Text);

                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                    return;
                }

                // An empty new tooth value and image code "0" let the image-update routine remove
                // the deleted act's link to the old teeth.
                Update_Patients_Image_Acte(Code_Traitement, Date_Acte, Num_Dent, "", "0");
                Charger_Traitements(true);
                Charger_Reglements();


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


       
    }



   

    

}
