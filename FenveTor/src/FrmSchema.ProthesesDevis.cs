/*
 * Covers two grids on this control: the patient's prostheses in gridView6 and quotes in gridView4.
 * For prostheses, edited rows are written back, the laboratory cell is edited through a lookup,
 * and rows can be deleted or printed. The lab lookup depends on three event handlers running in
 * order and sharing the fields CL and IsRowCellEdit. Quotes work like treatment plans: acts are
 * added to Table_New_Devis, and saving writes the Devis header, then replaces its Devis_Ext rows.
 * The quote report is filled from three queries, with the net total in words. Errors are shown in
 * PC_Message from Message_Erreur.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace FenveTor
{
    public partial class FrmSchema : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Writes back only the gridView6 rows whose DataRow is in the Modified state. Added and
        /// unchanged rows are skipped. The first failed UPDATE shows its error and stops the loop,
        /// and the success message appears only if at least one row was written.
        /// </summary>
        private void Update_Prothese()
        {
            try
            {
                //============================ mise à jour des donées entrée des données ================\\
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                string Code_Prothese, Code_Laboratoire, Travaux, Date_Envoi, Note, Date_Reception, Valider;
                bool IsUpdate = false;
                for (Int32 i = 0; i < ((DevExpress.XtraGrid.Views.Base.BaseView)this.gridView6).RowCount; i++)
                {
                    Code_Prothese = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView6).GetRowCellValue(i, "Code_Prothese").ToString();
                    Code_Laboratoire = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView6).GetRowCellValue(i, "Code_Labo").ToString();
                    // Text fields have their quotes doubled for the SQL literals. Code_Labo,
                    // Code_Prothese and Valider are placed in the query without quotes.
                    Travaux = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView6).GetRowCellValue(i, "Travaux").ToString().Replace("'", "''");
                    Date_Envoi = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView6).GetRowCellValue(i, "Date_Envoi").ToString().Replace("'", "''");
                    Note = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView6).GetRowCellValue(i, "Note").ToString().Replace("'", "''");
                    Date_Reception = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView6).GetRowCellValue(i, "Date_Reception").ToString().Replace("'", "''");
                    Valider = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView6).GetRowCellValue(i, "Valider").ToString();
                    // An empty reception date is stored as SQL NULL. The send date is always
                    // written as a quoted literal.
                    Date_Reception = Date_Reception == "" ? "NULL" : "'" + Date_Reception + "'";
                    DataRow Dr = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView6).GetDataRow(i);
                    if (Dr.RowState == DataRowState.Modified)
                    {
                        Message_Erreur = MSAccess.MAJDonnees("UPDATE Protheses SET Code_Labo = " + Code_Laboratoire + " , Travaux_Prothese = '" + Travaux + "', Date_Envoi = '" + Date_Envoi + "' , Note_Prothese = '" + Note + "' , Date_Reception = " + Date_Reception + " ,  Valider_Prothese = " + Valider + " , Code_Session = '" + Code_Session + "' WHERE Code_Prothese = " + Code_Prothese, CommandType.Text);
                        if (Message_Erreur != "")
                        {
                            MSOutils.MessagePanelControl(this.PC_Message, Message_Erreur, OKPanelImage.Error);
                            return;
                        }
                        IsUpdate = true;
                    }
                }
                if (IsUpdate)
                {
                    MSOutils.MessagePanelControl(this.PC_Message, "Mise à jour des données avec succès", OKPanelImage.Information);
                }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(this.PC_Message, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// No field is checked here. The handler only clears old column errors and enables
        /// Time_Prothese, so every row is accepted.
        /// </summary>
        private void gridView6_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView6).ClearColumnErrors(); this.Time_Prothese.Enabled = true; }
            catch (Exception Ex) { MSOutils.MessagePanelControl(this.PC_Message, Ex.Message, OKPanelImage.Error); }
        }

        /// <summary>
        /// Attached to the lab editor's Leave event in gridView6_ShownEditor. It copies the
        /// selected key into Code_Labo and the displayed name into Laboratoire on the focused row.
        /// While it runs, IsRowCellEdit is false, so gridView6_CustomRowCellEditForEditing leaves
        /// the editor alone. The finally block sets it back to true, even after an error.
        /// </summary>
        private void cbo_Laboratoire_EditValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                IsRowCellEdit = false;
                System.String Code, Nom;
                // If no lab is selected, both cells keep their current values.
                if (((DevExpress.XtraEditors.LookUpEdit)sender).EditValue != null)
                {
                    Code = ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue.ToString();
                    Nom = ((DevExpress.XtraEditors.LookUpEdit)sender).Text.ToString();
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView6).SetRowCellValue(((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView6).FocusedRowHandle, ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView6).Columns["Code_Labo"], Code);
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView6).SetRowCellValue(((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView6).FocusedRowHandle, ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView6).Columns["Laboratoire"], Nom);
                }
            }
            catch (Exception Ex) { MSOutils.MessagePanelControl(this.PC_Message, Ex.Message, OKPanelImage.Error); }
            finally { IsRowCellEdit = true; }
        }

        /// <summary>
        /// When the Laboratoire cell opens a LookUpEdit, its value is preset from CL. CL holds the
        /// row's Code_Labo, captured in gridView6_CustomRowCellEditForEditing. A DBNull shows as no
        /// selection, and any other value is converted through Int16 to int.
        /// </summary>
        private void gridView6_ShownEditor(object sender, System.EventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (View.FocusedColumn.FieldName == "Laboratoire" && View.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                {
                    DevExpress.XtraEditors.LookUpEdit EE = (DevExpress.XtraEditors.LookUpEdit)View.ActiveEditor;
                    if (CL == DBNull.Value) { EE.EditValue = null; } else { EE.EditValue = (int)Convert.ToInt16(CL); }
                    // The handler is removed before it is added, so it is attached once, even if
                    // the same editor is shown many times.
                    EE.Leave -= new System.EventHandler(cbo_Laboratoire_EditValueChanged);
                    EE.Leave += new System.EventHandler(cbo_Laboratoire_EditValueChanged);
                }
            }
            catch (Exception Ex) { MSOutils.MessagePanelControl(this.PC_Message, Ex.Message, OKPanelImage.Error); }
        }

        /// <summary>
        /// Swaps in the cbo_Laboratoires lookup for the Laboratoire column and stores the row's
        /// Code_Labo in CL for gridView6_ShownEditor to use. It does nothing while IsRowCellEdit is
        /// false.
        /// </summary>
        private void gridView6_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (IsRowCellEdit == false) { return; }
                if (e.Column.FieldName == "Laboratoire")
                {
                    e.RepositoryItem = this.cbo_Laboratoires;
                    CL = ((DevExpress.XtraGrid.Views.Base.ColumnView)View).GetRowCellValue(e.RowHandle, ((DevExpress.XtraGrid.Views.Base.ColumnView)View).Columns["Code_Labo"]);
                }
            }
            catch (Exception Ex) { MSOutils.MessagePanelControl(this.PC_Message, Ex.Message, OKPanelImage.Error); }
        }

        /// <summary>
        /// Asks for confirmation, deletes the prosthesis from the database and removes it from the
        /// grid only if that delete succeeded. A negative focused handle returns at once.
        /// </summary>
        private void btn_Supprimer_Prothese_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView6).FocusedRowHandle < 0) { return; }
                if (MessageBox.Show("Etes-vous sûre de vouloir supprimer cette ligne ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
                System.String Code = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView6).GetRowCellValue(((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView6).FocusedRowHandle, "Code_Prothese").ToString();
                Message_Erreur = MSAccess.MAJDonnees("DELETE FROM Protheses WHERE Code_Prothese = " + Code, System.Data.CommandType.Text);
                if (Message_Erreur == "") { ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView6).DeleteRow(((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView6).FocusedRowHandle); }
                else
                    MSOutils.MessagePanelControl(this.PC_Message, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception Ex) { MSOutils.MessagePanelControl(this.PC_Message, Ex.Message, OKPanelImage.Error); }
        }

        /// <summary>
        /// Prints GC_Protheses through a PrintableComponentLink and shows a preview. The page
        /// header is replaced with three centred parts: the title, Nom_Patient and today's long
        /// date.
        /// </summary>
        private void btn_Imprimer_Prothese_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                DevExpress.XtraPrinting.PrintableComponentLink PCL = new DevExpress.XtraPrinting.PrintableComponentLink(this.PrintingSystem);
                PCL.Component = GC_Protheses;
                DevExpress.XtraPrinting.PageHeaderFooter PHF = PCL.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;
                PHF.Header.Content.Clear();
                PHF.Header.Content.AddRange(new string[] { "Prothèses", Nom_Patient, DateTime.Now.ToLongDateString() });
                PHF.Header.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;
                PCL.ShowPreviewDialog();
            }
            catch (Exception Ex) { MSOutils.MessagePanelControl(this.PC_Message, Ex.Message, OKPanelImage.Error); }
            finally { System.Windows.Forms.Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Adds one act to Table_New_Devis in the same way Ajouter_New_Plan adds to a plan. The
        /// price is multiplied by the number of teeth in txt_Num_Dent, so 250 on "14:15" gives 500.
        /// Here Cotation comes before Montant, matching the column order set in
        /// btn_Nouveau_Devis_Click. The row is added only when exactly one act matches, and
        /// Initialiser_Champs runs in every case.
        /// </summary>
        private void Ajouter_New_Devis(string Code_Acte)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                DataTable Table1 = new DataTable();
                System.String Nom_Acte = "", Cotation = "";
                DateTime Date_Acte = new DateTime();
                string Num_Dent = "";
                double Montant = 0;
                string SQL = "SELECT Nom_Acte, Montant, Cotation FROM Actes WHERE Code_Acte = " + Code_Acte;
                Message_Erreur = MSAccess.LireDonnees(SQL, CommandType.Text, ref Table1);
                // A read error shows its message and returns, and the finally block still runs.
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(this.PC_Message, Message_Erreur, OKPanelImage.Error);
                    return;
                }
                if (Table1.Rows.Count == 1)
                {
                    Nom_Acte = Table1.Rows[0]["Nom_Acte"].ToString();
                    Montant = Convert.ToDouble(Table1.Rows[0]["Montant"]);
                    Cotation = Table1.Rows[0]["Cotation"].ToString();
                    if (((DevExpress.XtraEditors.LabelControl)txt_Num_Dent).Text.ToString() != "")
                    {
                        Num_Dent = ((DevExpress.XtraEditors.LabelControl)this.txt_Num_Dent).Text.ToString();
                        string[] ListeDents = Num_Dent.Split(':');
                        if (ListeDents.Length > 0)
                        {
                            Montant = Convert.ToDouble(Montant * ListeDents.Length);
                        }
                    }
                    Date_Acte = Convert.ToDateTime(System.DateTime.Now.ToString("dd/MM/yyyy"));
                    // Six values, starting with Code_Devis, are added only when a quote number is
                    // set and the table already has that column. Otherwise the five-column order
                    // is used.
                    if (Code_Devis > 0 && Table_New_Devis.Columns.Contains("Code_Devis"))
                    {
                        Table_New_Devis.Rows.Add(new object[] { Code_Devis, Date_Acte, Nom_Acte, ((DevExpress.XtraEditors.LabelControl)txt_Num_Dent).Text.ToString(), Cotation, Montant });
                    }
                    else
                    {
                        Table_New_Devis.Rows.Add(new object[] { Date_Acte, Nom_Acte, ((DevExpress.XtraEditors.LabelControl)txt_Num_Dent).Text.ToString(), Cotation, Montant });
                    }
                    // The table is rebound after each addition, and gridView4's captions, editor
                    // and footer count and DH sum are reapplied.
                    GC_New_Devis.DataSource = Table_New_Devis;
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).Columns["Date_Acte"].Caption = "Date";
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).Columns["Nom_Acte"].Caption = "Acte";
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).Columns["Num_Dent"].Caption = "N° Dent";
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).Columns["Cotation"].Visible = false;
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).Columns["Num_Dent"].OptionsColumn.AllowEdit = true;
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).Columns["Num_Dent"].ColumnEdit = this.Txt_Liste_Dents;
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).Columns["Nom_Acte"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).Columns["Nom_Acte"].SummaryItem.FieldName = "Nom_Acte";
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).Columns["Nom_Acte"].SummaryItem.DisplayFormat = "Ligne(s): {0}";
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).Columns["Montant"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).Columns["Montant"].SummaryItem.FieldName = "Montant";
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).Columns["Montant"].SummaryItem.DisplayFormat = "{0} DH";
                    ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).Columns["Num_Dent"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    this.gridView4.OptionsView.ShowFooter = true;
                    this.gridView4.Appearance.Row.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
                    this.gridView4.BestFitColumns();
                    this.gridView4.OptionsView.RowAutoHeight = true;
                }
            }
            catch (Exception Ex) { MSOutils.MessagePanelControl(this.PC_Message, Ex.Message, OKPanelImage.Error); }
            finally
            {
                Initialiser_Champs();
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Starts a new, unsaved quote: Code_Devis is 0, and the note and discount are cleared. An
        /// empty five-column Table_New_Devis is created, but the grid stays unbound until the first
        /// act is added.
        /// </summary>
        private void btn_Nouveau_Devis_Click(object sender, System.EventArgs e)
        {
            try
            {
                Code_Devis = 0;
                txt_Observation_Devis.Text = "";
                txt_Remise_Devis.Text = "0";
                Table_New_Devis = new DataTable();
                Table_New_Devis.Clear();
                GC_New_Devis.DataSource = null;
                cbo_Liste_Devis2.EditValue = null;
                //Ajouter les colonnes.
                Table_New_Devis.Columns.Add("Date_Acte", System.Type.GetType("System.DateTime"));
                Table_New_Devis.Columns.Add("Nom_Acte", System.Type.GetType("System.String"));
                Table_New_Devis.Columns.Add("Num_Dent", System.Type.GetType("System.String"));
                Table_New_Devis.Columns.Add("Cotation", System.Type.GetType("System.String"));
                Table_New_Devis.Columns.Add("Montant", System.Type.GetType("System.Double"));
                cbo_ListeActe_N1.Enabled = true;
            }
            catch (Exception Ex) { MSOutils.MessagePanelControl(this.PC_Message, Ex.Message, OKPanelImage.Error); }
        }
        /// <summary>
        /// Removes the focused row from the grid only. Saving deletes all of the quote's Devis_Ext
        /// rows and inserts the grid rows again, so the removal takes effect then.
        /// </summary>
        private void btn_Supprimer_Devis_Click(object sender, System.EventArgs e)
        {

            try { ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).DeleteRow(((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).FocusedRowHandle); }
            catch (Exception Ex) { MSOutils.MessagePanelControl(this.PC_Message, Ex.Message, OKPanelImage.Error); }
        }

        /// <summary>
        /// Saves the current quote. A new quote (Code_Devis 0) gets MAX(Code_Devis)+1 and an INSERT
        /// of its header. An existing quote gets an UPDATE if its header exists, otherwise an
        /// INSERT. Its old Devis_Ext rows are deleted first. Each gridView4 row is then inserted,
        /// and the quote list is reloaded at the end.
        /// </summary>
        private void btn_Enregistrer_Devis_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                int Max = 0, Nbr = 0;
                System.String Date_Devis, Nom_Acte, Montant, Note, Remise, Num_Dent, Cotation;
                bool IsEdit = false;
                int Nbre = 0;
                if (Code_Devis == 0)
                {
                    Message_Erreur = MSAccess.LireDonnees("SELECT MAX(Code_Devis) FROM Devis", System.Data.CommandType.Text, ref Max);
                    if (Message_Erreur != "")
                    {
                        MSOutils.MessagePanelControl(this.PC_Message, Message_Erreur, OKPanelImage.Error);
                        return;
                    }
                    // For example, a highest number of 17 makes this quote 18, and Code_Devis
                    // keeps that number for later saves.
                    Max++;
                    Code_Devis = Max;
                    IsEdit = false;
                }
                else
                {
                    //------Verifier: Si code existe alors on fait un UPDATE sinon un INSERT -----\\
                    Message_Erreur = MSAccess.LireDonnees("SELECT COUNT(Code_Devis) FROM Devis WHERE Code_Devis = " + Code_Devis, System.Data.CommandType.Text, ref Nbre);
                    if (Message_Erreur != "")
                    {
                        MSOutils.MessagePanelControl(this.PC_Message, Message_Erreur, OKPanelImage.Error);
                        return;
                    }
                    IsEdit = Nbre > 0 ? true : false;
                    // The DELETE goes through LireDonnees with Max as the output. Max is not used
                    // again after numbering.
                    Message_Erreur = MSAccess.LireDonnees("DELETE FROM Devis_Ext WHERE Code_Devis = " + Code_Devis, System.Data.CommandType.Text, ref Max);
                    if (Message_Erreur != "")
                    {
                        MSOutils.MessagePanelControl(this.PC_Message, Message_Erreur, OKPanelImage.Error);
                        return;
                    }
                }
                //============================== Entree des données ================\\
                Date_Devis = ((DevExpress.XtraEditors.DateEdit)txt_DateDevis).Text.ToString().Replace("'", "''");
                // The discount text from the SpinEdit is placed in the SQL as typed, with empty
                // text replaced by "0".
                Remise = ((DevExpress.XtraEditors.SpinEdit)txt_Remise_Devis).Text.ToString();
                Note = ((DevExpress.XtraEditors.MemoEdit)txt_Observation_Devis).Text.ToString().Replace("'", "''");
                Remise = Remise == "" ? "0" : Remise;
                if (IsEdit == false)
                {
                    Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Devis (Code_Devis,Code_Patient,Date_Devis,Remise_Devis,Note_Devis,Code_Session) VALUES (" + Code_Devis + " , " + Code_Patient + " , '" + Date_Devis + "' , " + Remise + ", '" + Note + "' , " + Code_Session + ")", System.Data.CommandType.Text);
                }
                else
                {
                    Message_Erreur = MSAccess.MAJDonnees("UPDATE Devis SET Date_Devis = '" + Date_Devis + "', Remise_Devis = " + Remise + ", Note_Devis = '" + Note + "' , Code_Session = " + Code_Session + " WHERE Code_Devis = " + Code_Devis, System.Data.CommandType.Text);
                }
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(this.PC_Message, Message_Erreur, OKPanelImage.Error);
                    return;
                }
                Nbr = ((DevExpress.XtraGrid.Views.Base.BaseView)this.gridView4).RowCount;
                for (int i = 0; i < Nbr; i++)
                {
                    Date_Devis = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).GetRowCellValue(i, "Date_Acte").ToString();
                    Nom_Acte = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).GetRowCellValue(i, "Nom_Acte").ToString().Replace("'", "''");
                    Montant = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).GetRowCellValue(i, "Montant").ToString().Replace(",", ".");
                    Num_Dent = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).GetRowCellValue(i, "Num_Dent").ToString().Replace("'", "''");
                    // In Cotation, commas are changed to dots as well as quotes being doubled,
                    // before the value is stored as text.
                    Cotation = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView4).GetRowCellValue(i, "Cotation").ToString().Replace(",", ".").Replace("'", "''");
                    if (Montant == "") Montant = "0";
                    // Each date is parsed in the current culture and written as 'dd/MM/yyyy', or
                    // as NULL when empty.
                    Date_Devis = Date_Devis == "" ? "NULL" : "'" + DateTime.Parse(Date_Devis).ToString("dd/MM/yyyy") + "'";
                    Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Devis_Ext (Code_Devis,Date_Acte,Nom_Acte,Num_Dent,Montant,Cotation) VALUES (" + Code_Devis + " , " + Date_Devis + " , '" + Nom_Acte + "' , '" + Num_Dent + "' , " + Montant + " , '" + Cotation + "')", System.Data.CommandType.Text);
                    if (Message_Erreur != "")
                    {
                        MSOutils.MessagePanelControl(this.PC_Message, Message_Erreur, OKPanelImage.Error);
                        return;
                    }
                }
                MSOutils.MessagePanelControl(this.PC_Message, "Mise à jour des données avec succès", OKPanelImage.Information);
                ((DevExpress.XtraEditors.LookUpEdit)cbo_ListeActe_N1).EditValue = null;
                cbo_ListeActe_N2.Visible = false;
                cbo_ListeActe_N3.Visible = false;
                cbo_ListeActe_N4.Visible = false;
                MSOutils.MessagePanelControl(this.PC_Message, "Mise à jour des données avec succès", OKPanelImage.Information);
                Charger_Liste_Devis();
            }
            catch (Exception Ex) { MSOutils.MessagePanelControl(this.PC_Message, Ex.Message, OKPanelImage.Error); }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds and previews the report for Code_Devis. The net total is SUM(Devis_Ext.Montant)
        /// minus Remise_Devis; for example, 1200 − 200 = 1000. That total is turned into words by
        /// NbrToLettre.ConvNombreLettre and passed to the report as a Lettre column followed by "
        /// DIRHAMS". The data comes from three tables filled through its own OLE DB adapter, on the
        /// database path returned by Register.ReadRegister("BD").
        /// </summary>
        private void Imprimer_Etat_Devis()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                double Remise = 0, Montant = 0;
                DataTable Table_Montant = new DataTable();
                DataTable Table_Remise = new DataTable();
                string Fichier = "";
                string Chemin_Base = Register.ReadRegister("BD").ToString();
                DevExpress.XtraReports.UI.XtraReport Rapport = new DevExpress.XtraReports.UI.XtraReport();
                // "Défaut" selects the bundled layout Etat_Devis_<Format_Select>.repx under the
                // startup folder. Any other choice is loaded as a file name from the Devis folder
                // under Chemin_Etats.
                if (cbo_List_Devis.Text == "Défaut")
                {
                    Fichier = Application.StartupPath + "\\Etat\\Etat_Devis_" + Format_Select + ".repx";
                }
                else
                {
                    Fichier = Chemin_Etats + "\\Devis\\" + cbo_List_Devis.Text;
                }
                OleDbDataAdapter DataAdapter = new OleDbDataAdapter("", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Chemin_Base + ";Jet OLEDB:Database Password='YOUR_DB_PASSWORD'");
                DataSet DS = new DataSet();
                Message_Erreur = MSAccess.LireDonnees("SELECT SUM(Montant) FROM Devis_Ext WHERE Code_Devis= " + Code_Devis, CommandType.Text, ref Table_Montant);
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(this.PC_Message, Message_Erreur, OKPanelImage.Error);
                    return;
                }
                // A quote with no detail rows gives a NULL sum, which leaves Montant at 0. A
                // missing or NULL discount likewise stays 0.
                if (Table_Montant.Rows.Count > 0 && Table_Montant.Rows[0][0] != DBNull.Value) Montant = Convert.ToDouble(Table_Montant.Rows[0][0]);
                Message_Erreur = MSAccess.LireDonnees("SELECT Remise_Devis FROM Devis WHERE Code_Devis= " + Code_Devis, CommandType.Text, ref Table_Remise);
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(this.PC_Message, Message_Erreur, OKPanelImage.Error);
                    return;
                }
                if (Table_Remise.Rows.Count > 0 && Table_Remise.Rows[0][0] != DBNull.Value) Remise = Convert.ToDouble(Table_Remise.Rows[0][0]);
                string Montant_N = NbrToLettre.ConvNombreLettre(Convert.ToDouble(Montant - Remise), 0).ToString();
                // The words are embedded as a string literal, so their quotes are doubled.
                DataAdapter.SelectCommand.CommandText = "SELECT *,'" + Montant_N.Replace("'", "''") + " DIRHAMS' AS Lettre FROM Req_Imprimer_Devis WHERE Code_Devis = " + Code_Devis;
                // Each query fills a DataSet table under the name the report layout refers to.
                // Req_Imprimer_Devis_Details is the report's main DataMember.
                DataAdapter.Fill(DS, "Req_Imprimer_Devis");
                DataAdapter.SelectCommand.CommandText = "SELECT * FROM Req_Imprimer_Informations_Cabinet";
                DataAdapter.Fill(DS, "Req_Imprimer_Informations_Cabinet");
                DataAdapter.SelectCommand.CommandText = "SELECT * FROM Req_Imprimer_Devis_Details WHERE Code_Devis = " + Code_Devis;
                DataAdapter.Fill(DS, "Req_Imprimer_Devis_Details");
                // FillSchema adds the source schema to the filled tables before the layout is
                // bound to them.
                DataAdapter.FillSchema(DS, SchemaType.Source);
                Rapport.LoadLayout(Fichier);
                Rapport.DataSource = DS;
                Rapport.DataAdapter = DataAdapter;
                Rapport.DataMember = "Req_Imprimer_Devis_Details";
                Rapport.RequestParameters = true;
                Rapport.CreateDocument();
                Rapport.ShowPreviewDialog();
            }
            catch (Exception Ex) { MSOutils.MessagePanelControl(this.PC_Message, Ex.Message, OKPanelImage.Error); }
            finally { System.Windows.Forms.Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// The same query, the patient's quotes newest first labelled "N°: &lt;number&gt; en
        /// &lt;date&gt;", fills both cbo_Liste_Devis and cbo_Liste_Devis2, so the two lists stay
        /// identical after each save.
        /// </summary>
        private void Charger_Liste_Devis()
        {
            try
            {
                string SQL = "SELECT Code_Devis AS Code , 'N°: ' & [Code_Devis] & ' en ' & [Date_Devis] AS Nom FROM Devis WHERE Code_Patient = " + Code_Patient + " ORDER BY Code_Devis DESC";
                MSOutils.ChargerLookUpEdit(SQL, this.cbo_Liste_Devis);
                MSOutils.ChargerLookUpEdit(SQL, this.cbo_Liste_Devis2);
            }
            catch (Exception Ex) { MSOutils.MessagePanelControl(this.PC_Message, Ex.Message, OKPanelImage.Error); }

        }

    }

}
