/*
 * Manages treatment plans on this control and keeps the per-tooth image codes in
 * Patients_Image_Acte in step with treatment rows. When a treatment row in gridView1 is validated,
 * its date is checked and, if Allow_Remise is set, its amount is recomputed. A plan is built in
 * memory in Table_New_Plan, which is bound to gridView2 and filled act by act through
 * Ajouter_New_Plan. Initialiser_Plans starts a new plan and cbo_Liste_Plans_EditValueChanged loads
 * a saved one. btn_Enregistrer_Plan_Click writes the plan header, then replaces all of its detail
 * rows. Code_Plan is 0 for a plan that has not been saved yet, and every method reports failures
 * through Message_Erreur and PC_Message.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace FenveTor
{
    public partial class FrmSchema : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Accepts a row only if its Date cell is filled. When Allow_Remise is true, it then
        /// rewrites Montant as MontantStart_Reg minus Remise_Reg and enables Time_Traitement. An
        /// exception is caught and shown in PC_Message, and e.Valid is left unchanged in that case.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Base.ColumnView temp_GridView = sender as DevExpress.XtraGrid.Views.Base.ColumnView;

                // The Date column is taken from the view that raised the event, while the amount
                // columns are read from gridView1 directly.
                DevExpress.XtraGrid.Columns.GridColumn column_Date = temp_GridView.Columns["Date"];
                DevExpress.XtraGrid.Columns.GridColumn column_Montant_Reg = gridView1.Columns["MontantStart_Reg"];
                DevExpress.XtraGrid.Columns.GridColumn column_Remise_Reg = gridView1.Columns["Remise_Reg"];
                DevExpress.XtraGrid.Columns.GridColumn column_Montant = gridView1.Columns["Montant"];

                // Clears errors left from an earlier attempt, so that a row fixed on the next try
                // does not keep its old error mark.
                gridView1.ClearColumnErrors();
                // With no Date column the handler returns before any check, and the row is
                // accepted as it is.
                if (column_Date == null)
                    return;
                // A DBNull cell turns into "" through ToString, so both an empty date and a
                // missing date fail this check.
                if (temp_GridView.GetRowCellValue(e.RowHandle, column_Date).ToString() == "")
                {
                    e.Valid = false;
                    temp_GridView.SetColumnError(column_Date, "Veuillez saisir [Date Création]");
                    return;
                }
                // Worked example, in a culture that uses a comma as decimal separator:
                // MontantStart_Reg 500 and Remise_Reg "50.5" give "50,5", then 50.5. Montant is
                // written back as the string "449,50".
                if (Allow_Remise == true)
                {
                    Double VR1 = Convert.ToDouble(gridView1.GetRowCellValue(e.RowHandle, column_Montant_Reg));
                    // An empty discount cell is set to 0 before it is converted, so a row with no
                    // discount keeps the full starting amount.
                    if (gridView1.GetRowCellValue(e.RowHandle, column_Remise_Reg).ToString() == "")
                    {
                        gridView1.SetRowCellValue(e.RowHandle, column_Remise_Reg, 0);
                    }
                    Double VR2 = Convert.ToDouble(gridView1.GetRowCellValue(e.RowHandle, column_Remise_Reg).ToString().Replace(".", ","));
                    Double VR3 = Convert.ToDouble(VR1 - VR2);
                    gridView1.SetRowCellValue(e.RowHandle, column_Montant, VR3.ToString("#######0.00"));
                }
                // Time_Traitement is enabled only on the success path, after the date check, and
                // never when the date is missing.
                Time_Traitement.Enabled = true;
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PC_Message, Ex.Message, OKPanelImage.Error);
            }
        }
        /// <summary>
        /// Stores the focused row's "N° Dent" value in Old_Num_Dent while the editor is still
        /// validating, before the new value is written into the cell.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                Old_Num_Dent = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "N° Dent").ToString();
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PC_Message, Ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Updates the Dent_&lt;n&gt; columns of the patient's Patients_Image_Acte row for the
        /// current eTypeSchema in two passes. First, teeth that left the list get the Code_Image of
        /// the patient's latest other treatment carrying an image, or 0 if there is none. Second,
        /// each tooth in the new list gets Code_Image, unless another imaged treatment is dated
        /// after Date_Traitement. The first failed query or invalid tooth stops all further
        /// updates.
        /// </summary>
        private void Update_Patients_Image_Acte(string Code_Traitement, string Date_Traitement, string Old_Liste_Dents, string New_Liste_Dents, string Code_Image)
        {
            try
            {
                string numDent = "";
                string myTable = "";
                DataTable dtAux = new DataTable();
                DataTable dtTemp = new DataTable();

                // An empty Old_Liste_Dents splits into a single "" entry.
                // New_Liste_Dents.Contains("") is true, so that entry is skipped.
                string[] A_Dents = Old_Liste_Dents.Split(':');
                String ImageNo = "";
                foreach (string numDentTemp in A_Dents)
                {
                    numDent = numDentTemp.ToString();
                    // This is a substring test on the whole list. For example, old tooth "1"
                    // against a new list "11:12" counts as still present, so no update is made for
                    // it.
                    if (New_Liste_Dents.Contains(numDent) == false)
                    {
                        // The tooth text goes into both a column name and a LIKE pattern, so only
                        // non-empty letters and digits are allowed past this point.
                        if (!Est_Num_Dent(numDent))
                        {
                            Message_Erreur = "N° Dent invalide : " + numDent;
                            goto Err_Routine;
                        }
                        // The results are sorted newest first, so row 0 gives the most recent
                        // other treatment of this patient on a matching tooth whose act has a
                        // non-zero image.
                        myTable = "SELECT Traitements.Code_Traitement, Traitements.Code_Patient, Traitements.Code_Acte, Traitements.Date_Acte, Actes.Code_Image, Traitements.Num_Dent FROM Traitements INNER JOIN Actes ON Traitements.Code_Acte = Actes.Code_Acte WHERE ( ((Traitements.Code_Traitement) <> " + Code_Traitement + ") AND ((Actes.Code_Image)<>0) AND ((Traitements.Code_Patient) = " + Code_Patient + ")) AND ((Traitements.Num_Dent) Like '%" + numDent + "%') ORDER BY Traitements.Date_Acte DESC";
                        Message_Erreur = MSAccess.LireDonnees(myTable, CommandType.Text, ref dtAux);
                        if (Message_Erreur != "")
                            goto Err_Routine;
                        if (dtAux.Rows.Count > 0)
                        {
                            ImageNo = dtAux.Rows[0]["Code_Image"].ToString();
                        }
                        else
                        {
                            // With no earlier imaged treatment left, the tooth falls back to image
                            // 0.
                            ImageNo = "0";
                        }
                        Message_Erreur = MSAccess.MAJDonnees("UPDATE Patients_Image_Acte SET Dent_" + numDent + " = " + ImageNo + "  WHERE Code_Schema = " + ((short)eTypeSchema).ToString() + " AND Code_Patient = " + Code_Patient, CommandType.Text);
                        if (Message_Erreur != "")
                            goto Err_Routine;
                    }
                }
                string numDentNew = "";
                // An empty new list skips the second pass completely, so only the removals from
                // the first pass are applied.
                if (New_Liste_Dents != "")
                {
                    string[] A_Dents_New = New_Liste_Dents.Split(':');
                    foreach (string numDentNewTemp in A_Dents_New)
                    {
                        numDentNew = numDentNewTemp.ToString();
                        // Empty entries, such as the one produced by a trailing ':', are skipped
                        // instead of being rejected by Est_Num_Dent.
                        if (numDentNew == "")
                            continue;
                        if (!Est_Num_Dent(numDentNew))
                        {
                            Message_Erreur = "N° Dent invalide : " + numDentNew;
                            goto Err_Routine;
                        }
                        // Date_Traitement is parsed in the current culture and written as
                        // #MM/dd/yyyy#, the Access date literal form. A date that cannot be parsed
                        // throws and ends in the catch block.
                        myTable = "SELECT Traitements.Code_Traitement, Traitements.Code_Patient, Traitements.Code_Acte, Traitements.Date_Acte, Actes.Code_Image, Traitements.Num_Dent FROM Traitements INNER JOIN Actes ON Traitements.Code_Acte = Actes.Code_Acte WHERE ( ((Traitements.Code_Traitement) <> " + Code_Traitement + ") AND ((Actes.Code_Image)<>0) AND ((Traitements.Code_Patient) = " + Code_Patient + ")) AND ((Traitements.Num_Dent) Like '%" + numDentNew + "%') AND ((Traitements.Date_Acte) > #" + Convert.ToDateTime(Date_Traitement).ToString("MM/dd/yyyy") + "#)ORDER BY Traitements.Date_Acte DESC";
                        Message_Erreur = MSAccess.LireDonnees(myTable, CommandType.Text, ref dtTemp);
                        if (Message_Erreur != "")
                            goto Err_Routine;
                        // The new image is set only when no later imaged treatment exists, so a
                        // newer act keeps its own image on the tooth.
                        if (dtTemp.Rows.Count == 0)
                        {
                            Message_Erreur = MSAccess.MAJDonnees("UPDATE Patients_Image_Acte SET Dent_" + numDentNew + " = " + Code_Image + "  WHERE Code_Schema = " + ((short)eTypeSchema).ToString() + " AND Code_Patient = " + Code_Patient, CommandType.Text);
                            if (Message_Erreur != "")
                                goto Err_Routine;
                        }
                    }
                }
                return;
            // The shared error exit, reached by goto from every check above, shows Message_Erreur
            // in PC_Message.
            Err_Routine:
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);

            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PC_Message, Ex.Message, OKPanelImage.Error);

            }
        }

        /// <summary>
        /// Returns true only for a non-empty string made entirely of letters or digits. For
        /// example, "11" and "A3" pass, while "", "1 1" and "1;" fail. Letters outside ASCII also
        /// count as letters.
        /// </summary>
        private static bool Est_Num_Dent(string numDent)
        {
            if (string.IsNullOrEmpty(numDent))
                return false;
            foreach (char c in numDent)
            {
                if (!char.IsLetterOrDigit(c))
                    return false;
            }
            return true;
        }

        #region Traitement Plan

        /// <summary>
        /// Puts the plan editor into the "new plan" state. Code_Plan and Code_Plan_Image become 0,
        /// the fields get today's date, an empty note and a discount of 0, and the grid is unbound.
        /// It then hides and reloads the schema items for the patient.
        /// </summary>
        private void Initialiser_Plans()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Code_Plan 0 is what makes btn_Enregistrer_Plan_Click allocate a new number on
                // the next save.
                Code_Plan = 0;
                Code_Plan_Image = 0;
                txt_DatePlan.Text = System.DateTime.Now.ToShortDateString();
                txt_Observation_Plan.Text = "";
                txt_Remise_Plan.Text = "0";
                GC_PlanTraitement.DataSource = null;
                Table_New_Plan = new DataTable();
                Table_New_Plan.Rows.Clear();
                Table_New_Plan.Clear();
                // This table has no Code_Plan column, so Ajouter_New_Plan uses its five-value
                // Rows.Add. The column order here must match that call: date, act, teeth, amount,
                // cotation.
                Table_New_Plan.Columns.Add("Date_Plan", System.Type.GetType("System.DateTime"));
                Table_New_Plan.Columns.Add("Nom_Acte", System.Type.GetType("System.String"));
                Table_New_Plan.Columns.Add("Num_Dent", System.Type.GetType("System.String"));
                Table_New_Plan.Columns.Add("Montant", System.Type.GetType("System.Double"));
                Table_New_Plan.Columns.Add("Cotation", System.Type.GetType("System.String"));
                cbo_ListeActe_N1.Enabled = true;
                // Removing gridView2's columns lets them be rebuilt from whichever table is bound
                // next, where the column setup is reapplied by field name.
                gridView2.Columns.Clear();

                Cacher_All_ActeFini();
                Cacher_All_Schema();

                Charger_Patients_Examen();
                Charger_Patients_Image();

            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PC_Message, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        /// <summary>
        /// Fills cbo_Liste_Plans with the patient's plans, newest number first. Each item has its
        /// Code_Plan as key and a label built with Access's &amp; operator: "N°: ", the number, "
        /// en ", then the plan date.
        /// </summary>
        private void Charger_Liste_Plans()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string myRequete = "SELECT Code_Plan AS Code , 'N°: ' & [Code_Plan] & ' en ' & [Date_Plan] AS Nom " +
                                     "FROM Plan_Traitements " +
                                     "WHERE Code_Patient = " + Code_Patient + " "
                                     + "ORDER BY Code_Plan DESC";
                MSOutils.ChargerLookUpEdit(myRequete, cbo_Liste_Plans);
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PC_Message, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// The selection is cleared before the reset. Setting EditValue to null reaches
        /// cbo_Liste_Plans_EditValueChanged, which returns early on null, so no saved plan is
        /// reloaded over the new one.
        /// </summary>
        private void btn_Nouveau_Plan_Click(object sender, EventArgs e)
        {
            try
            {
                cbo_Liste_Plans.EditValue = null;
                Initialiser_Plans();
                Charger_Liste_Plans();
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PC_Message, Ex.Message, OKPanelImage.Error);
            }

        }
        /// <summary>
        /// Looks up one act by Code_Acte and adds it as a row of Table_New_Plan, then binds that
        /// table to gridView2 and sets captions, editor and footer totals. The price is multiplied
        /// by the number of teeth in txt_Num_Dent. For example, an act at 300 on "11:12:13" is
        /// added at 900. The row is added only when exactly one act matches, and Initialiser_Champs
        /// always runs at the end.
        /// </summary>
        internal void Ajouter_New_Plan(string Code_Acte)
        {
            try
            {
                DataTable dtActe = new DataTable();
                string NomActe = "";
                string Cotation = "";
                DateTime Datecotation = new DateTime();
                string dent = "";
                double Prixe = 0;
                Cursor.Current = Cursors.WaitCursor;
                string myRequete = "SELECT Nom_Acte, Montant, Cotation FROM Actes WHERE Code_Acte = " + Code_Acte;
                Message_Erreur = MSAccess.LireDonnees(myRequete, CommandType.Text, ref dtActe);
                if (Message_Erreur != "")
                    goto Err_Routine;
                if (dtActe.Rows.Count == 1)
                {
                    NomActe = dtActe.Rows[0]["Nom_Acte"].ToString();
                    Prixe = Convert.ToDouble(dtActe.Rows[0]["Montant"]);
                    Cotation = dtActe.Rows[0]["Cotation"].ToString();
                    if (txt_Num_Dent.Text.ToString() != "")
                    {
                        dent = txt_Num_Dent.Text.ToString();
                        String[] dents = dent.Split(':');
                        if (dents.Length > 0)
                        {
                            Prixe = Convert.ToDouble(Prixe * dents.Length);
                        }
                    }
                    // Round-tripping through a date string keeps only the day, with the time at
                    // midnight.
                    Datecotation = Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy"));
                    // A plan loaded from Plan_Traitements_Ext carries a Code_Plan column as its
                    // first field, so six values are added in that column order. A new plan's
                    // table takes five values.
                    if (Table_New_Plan.Columns.Contains("Code_Plan"))
                        Table_New_Plan.Rows.Add(Code_Plan, Datecotation, NomActe, txt_Num_Dent.Text.ToString(), Prixe, Cotation);
                    else
                        Table_New_Plan.Rows.Add(Datecotation, NomActe, txt_Num_Dent.Text.ToString(), Prixe, Cotation);
                    // The table is rebound after every addition, and gridView2's column settings
                    // are applied again each time.
                    GC_PlanTraitement.DataSource = Table_New_Plan;
                    gridView2.Columns["Date_Plan"].Caption = "Date";
                    gridView2.Columns["Nom_Acte"].Caption = "Acte";
                    gridView2.Columns["Num_Dent"].Caption = "N° Dent";
                    gridView2.Columns["Cotation"].Visible = false;
                    gridView2.Columns["Num_Dent"].OptionsColumn.AllowEdit = true;
                    gridView2.Columns["Num_Dent"].ColumnEdit = this.Txt_Liste_Dents;
                    // The footer shows the number of rows under the act column and the sum of
                    // Montant, in DH, under the amount column.
                    gridView2.Columns["Nom_Acte"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridView2.Columns["Nom_Acte"].SummaryItem.FieldName = "Nom_Acte";
                    gridView2.Columns["Nom_Acte"].SummaryItem.DisplayFormat = "Ligne(s): {0}";
                    gridView2.Columns["Montant"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView2.Columns["Montant"].SummaryItem.FieldName = "Montant";
                    gridView2.Columns["Montant"].SummaryItem.DisplayFormat = "{0} DH";
                    gridView2.Columns["Num_Dent"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gridView2.OptionsView.ShowFooter = true;
                    gridView2.Appearance.Row.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                    gridView2.BestFitColumns();
                    gridView2.OptionsView.RowAutoHeight = true;

                }
                return;
            Err_Routine:
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);

            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PC_Message, Ex.Message, OKPanelImage.Error);

            }
            finally
            {
                // Initialiser_Champs runs on success, on a database error and on an exception
                // alike.
                Initialiser_Champs();
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Loads the plan chosen in cbo_Liste_Plans. Its header fills the date, note and discount
        /// fields, and its detail rows from Plan_Traitements_Ext become both the grid source and
        /// Table_New_Plan. A null selection returns at once, but the finally block still runs
        /// Initialiser_Champs and restores the cursor.
        /// </summary>
        private void cbo_Liste_Plans_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dtAux = new DataTable();
                DataTable dtPlan = new DataTable();
                if (cbo_Liste_Plans.EditValue == null)
                    return;
                // The same field reset as Initialiser_Plans is done first, so a plan without a
                // header row still leaves the fields at their defaults.
                Code_Plan = 0;
                Code_Plan_Image = 0;
                txt_DatePlan.Text = System.DateTime.Now.ToShortDateString();
                txt_Observation_Plan.Text = "";
                txt_Remise_Plan.Text = "0";
                GC_PlanTraitement.DataSource = null;
                cbo_ListeActe_N1.Enabled = true;
                gridView2.Columns.Clear();
                // The lookup key is the plan number, and later saves use it to update this plan
                // rather than create a new one.
                Code_Plan = Convert.ToInt32(cbo_Liste_Plans.EditValue.ToString());
                Message_Erreur = MSAccess.LireDonnees("Select * From Plan_Traitements WHERE Code_Plan <= 100 AND Code_Plan = " + Code_Plan.ToString(), CommandType.Text, ref dtAux);
                if (Message_Erreur != "")
                    goto Err_Routine;
                if (dtAux.Rows.Count > 0)
                {
                    // Code_Plan_Image is kept so that saving writes it back unchanged in the
                    // UPDATE.
                    Code_Plan_Image = Convert.ToInt32(dtAux.Rows[0]["Code_Plan_Image"]);
                    txt_Observation_Plan.Text = dtAux.Rows[0]["Note_Plan"].ToString();
                    txt_Remise_Plan.Text = dtAux.Rows[0]["Remise_Plan"].ToString();
                    // The stored plan date is shown as dd/MM/yyyy.
                    txt_DatePlan.Text = Convert.ToDateTime(dtAux.Rows[0]["Date_Plan"]).ToString("dd/MM/yyyy");
                }

                // The schema items are hidden, then the patient's examination and image data are
                // loaded again.
                Cacher_All_ActeFini();
                Cacher_All_Schema();

                Charger_Patients_Examen();
                Charger_Patients_Image();

                Table_New_Plan = new DataTable();
                Table_New_Plan.Rows.Clear();
                Table_New_Plan.Clear();
                if (Code_Plan > 0)
                {
                    Table_New_Plan.Columns.Add("Code_Plan", System.Type.GetType("System.Int32"));
                    Table_New_Plan.Columns.Add("Date_Acte", System.Type.GetType("System.DateTime"));
                    Table_New_Plan.Columns.Add("Nom_Acte", System.Type.GetType("System.String"));
                    Table_New_Plan.Columns.Add("Num_Dent", System.Type.GetType("System.String"));
                    Table_New_Plan.Columns.Add("Montant", System.Type.GetType("System.Double"));
                    Table_New_Plan.Columns.Add("Cotation", System.Type.GetType("System.String"));
                }
                else
                {
                    Table_New_Plan.Columns.Add("Date_Acte", System.Type.GetType("System.DateTime"));
                    Table_New_Plan.Columns.Add("Nom_Acte", System.Type.GetType("System.String"));
                    Table_New_Plan.Columns.Add("Num_Dent", System.Type.GetType("System.String"));
                    Table_New_Plan.Columns.Add("Montant", System.Type.GetType("System.Double"));
                    Table_New_Plan.Columns.Add("Cotation", System.Type.GetType("System.String"));
                }

                gridView2.Columns.Clear();
                var myRequete = "SELECT Code_Plan, Date_Plan, Nom_Acte, Num_Dent, Montant, Cotation  FROM Plan_Traitements_Ext WHERE Code_Plan <= 100 AND Code_Plan = " + Code_Plan.ToString();
                Message_Erreur = MSAccess.LireDonnees(myRequete, CommandType.Text, ref dtPlan);
                if (Message_Erreur != "")
                    goto Err_Routine;
                // The grid and Table_New_Plan now refer to the same DataTable. Acts added later
                // through Ajouter_New_Plan therefore appear in the loaded plan, and they take its
                // six-column shape because it has a Code_Plan column.
                GC_PlanTraitement.DataSource = dtPlan;
                Table_New_Plan = dtPlan;
                // Code_Plan and Cotation stay in the data but are hidden from view.
                gridView2.Columns["Code_Plan"].Visible = false;
                gridView2.Columns["Cotation"].Visible = false;
                gridView2.Columns["Date_Plan"].Caption = "Date";
                gridView2.Columns["Nom_Acte"].Caption = "Acte";
                gridView2.Columns["Num_Dent"].Caption = "N° Dent";
                gridView2.Columns["Num_Dent"].OptionsColumn.AllowEdit = true;
                gridView2.Columns["Num_Dent"].ColumnEdit = this.Txt_Liste_Dents;
                gridView2.Columns["Nom_Acte"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                gridView2.Columns["Nom_Acte"].SummaryItem.FieldName = "Nom_Acte";
                gridView2.Columns["Nom_Acte"].SummaryItem.DisplayFormat = "Ligne(s): {0}";
                gridView2.Columns["Montant"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gridView2.Columns["Montant"].SummaryItem.FieldName = "Montant";
                gridView2.Columns["Montant"].SummaryItem.DisplayFormat = "{0} DH";
                gridView2.Columns["Num_Dent"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridView2.OptionsView.ShowFooter = true;
                gridView2.Appearance.Row.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
                gridView2.BestFitColumns();
                gridView2.OptionsView.RowAutoHeight = true;

                return;
            Err_Routine:
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);

            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PC_Message, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Initialiser_Champs();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Removes only the focused row from gridView2's data. The database changes at the next
        /// save, because saving deletes every detail row of the plan and inserts the rows again
        /// from the grid.
        /// </summary>
        private void btn_Supprimer_PlanTraitements_Click(object sender, EventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.gridView2.DeleteRow(this.gridView2.FocusedRowHandle);
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PC_Message, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Saves the current plan. A new plan (Code_Plan 0) gets MAX(Code_Plan)+1 and an INSERT of
        /// its header. An existing plan gets an UPDATE if its header exists, otherwise an INSERT.
        /// The old Plan_Traitements_Ext rows are deleted in both existing-plan cases. Each grid row
        /// is then inserted as a detail row. Code_Plan keeps the new number, so a second save
        /// updates the same plan.
        /// </summary>
        private void btn_Enregistrer_Plan_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int vcompt = 0;
                int tempCodePlan = 0;
                string Note_Acte;
                string DateNew;
                string myTable;
                string Montant;
                string Num_Dent;
                string Cotation;
                Boolean Is_Edit = false;
                int vcomptTemp = 0;
                if (Code_Plan == 0)
                {
                    Message_Erreur = MSAccess.LireDonnees("SELECT MAX(Code_Plan) FROM Plan_Traitements", CommandType.Text, ref vcompt);
                    if (Message_Erreur != "")
                        goto Err_Routine;
                    // For example, if the highest number is 41, this plan becomes 42.
                    vcompt++;
                    Code_Plan = vcompt;
                    Is_Edit = false;
                }
                else
                {
                    Message_Erreur = MSAccess.LireDonnees("SELECT COUNT(Code_Plan) FROM Plan_Traitements WHERE Code_Plan = " + Code_Plan, CommandType.Text, ref vcomptTemp);
                    if (Message_Erreur != "")
                        goto Err_Routine;
                    // A non-zero Code_Plan with no header row in the table is inserted under that
                    // same number.
                    Is_Edit = (vcomptTemp > 0) ? true : false;

                    // The DELETE goes through LireDonnees. The count passed by reference is not
                    // used afterwards, and the numbering branch has already finished.
                    Message_Erreur = MSAccess.LireDonnees("DELETE FROM Plan_Traitements_Ext WHERE Code_Plan = " + Code_Plan, CommandType.Text, ref vcompt);
                    if (Message_Erreur != "")
                        goto Err_Routine;
                }
                // Single quotes are doubled so that the text can be placed inside the quoted SQL
                // string literals.
                DateNew = txt_DatePlan.Text.ToString().Replace("'", "''");
                Montant = txt_Remise_Plan.Text.ToString();
                Note_Acte = txt_Observation_Plan.Text.ToString().Replace("'", "''");
                Montant = (Montant == "") ? "0" : Montant;
                double Remise_Valeur;
                // The discount is normalised to a dot decimal, with empty text treated as "0". For
                // example, "12,5" becomes "12.5", then 12.5, and is written as "12.5". Text that
                // cannot be read stops the save before the header is written.
                if (!double.TryParse(Montant.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out Remise_Valeur))
                {
                    Message_Erreur = "Veuillez saisir une remise valide";
                    goto Err_Routine;
                }
                Montant = Remise_Valeur.ToString(CultureInfo.InvariantCulture);
                if (Is_Edit == false)
                {
                    Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Plan_Traitements (Code_Plan,Code_Patient,Code_Plan_Image,Date_Plan,Remise_Plan,Note_Plan,Code_Session) VALUES (" + Code_Plan + " , " + Code_Patient + " , " + Code_Plan_Image + " , '" + DateNew + "' , " + Montant + ", '" + Note_Acte + "' , " + Code_Session + ")", CommandType.Text);
                }
                else
                {
                    Message_Erreur = MSAccess.MAJDonnees("UPDATE Plan_Traitements SET Code_Plan_Image = " + Code_Plan_Image + " , Date_Plan = '" + DateNew + "', Remise_Plan = " + Montant + ", Note_Plan = '" + Note_Acte + "' , Code_Session = " + Code_Session + " WHERE Code_Plan = " + Code_Plan, CommandType.Text);
                }
                if (Message_Erreur != "")
                    goto Err_Routine;
                // Rows are read by handle 0 to RowCount−1. Each amount has its comma changed to a
                // dot, and an empty amount becomes 0.
                vcompt = gridView2.RowCount;
                for (int i = 0; i < vcompt; i++)
                {
                    DateNew = gridView2.GetRowCellValue(i, "Date_Plan").ToString();
                    Note_Acte = gridView2.GetRowCellValue(i, "Nom_Acte").ToString().Replace("'", "''");
                    Montant = gridView2.GetRowCellValue(i, "Montant").ToString().Replace(",", ".");
                    Num_Dent = gridView2.GetRowCellValue(i, "Num_Dent").ToString().Replace("'", "''");
                    Cotation = gridView2.GetRowCellValue(i, "Cotation").ToString().Replace("'", "''");

                    if (Montant == "")
                        Montant = "0";
                    // Each row date is rewritten as a quoted dd/MM/yyyy literal, or as SQL NULL
                    // when the cell is empty.
                    DateNew = (DateNew != "") ? "'" + Convert.ToDateTime(DateNew).ToString("dd/MM/yyyy") + "'" : "NULL";
                    Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Plan_Traitements_Ext (Code_Plan,Date_Plan,Nom_Acte,Num_Dent,Montant,Cotation) VALUES (" + Code_Plan + " , " + DateNew + " , '" + Note_Acte + "' , '" + Num_Dent + "' , " + Montant + " , '" + Cotation + "')", CommandType.Text);
                    if (Message_Erreur != "")
                        goto Err_Routine;
                }
                // After a full save, the act pickers are reset and the plan list is reloaded, so a
                // newly numbered plan appears in it.
                cbo_ListeActe_N1.EditValue = null;
                cbo_ListeActe_N2.Visible = false;
                cbo_ListeActe_N3.Visible = false;
                cbo_ListeActe_N4.Visible = false;
                Charger_Liste_Plans();
                MSOutils.MessagePanelControl(PC_Message, "Mise à jour des données avec succès", OKPanelImage.Information);
                return;
            Err_Routine:
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);

            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PC_Message, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
