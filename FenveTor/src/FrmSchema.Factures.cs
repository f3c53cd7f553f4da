/*
 * Runs the invoice and quote screens of FrmSchema. Picking a quote loads its header fields and act
 * lines from the Access database into an editable grid, acts can be added to the invoice grid, and
 * saving writes an invoice header plus one row per grid line. The methods share form state:
 * Code_Devis and Code_Facture choose the record each query targets, Table_New_Facture backs the
 * invoice grid, and Message_Erreur holds each MSAccess call's result, where an empty string means
 * success and any other text is shown in PC_Message. The new-invoice handler gives a fresh invoice
 * the five-column table that the add path fills by position. Printing reads the saved rows back,
 * so it reflects only what the last save wrote.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Globalization;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace FenveTor
{
    public partial class FrmSchema : UserControl
    {
        /// <summary>
        /// Runs when a quote is picked for the invoice tab. It copies the quote's note, discount
        /// and date into the invoice fields, then loads the quote's act lines into the invoice
        /// grid, so the invoice starts as a copy of the quote.
        /// </summary>
        private void cbo_Liste_Devis_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The finally block resets this cursor on every exit, including the early return
                // when nothing is selected.
                Cursor.Current = Cursors.WaitCursor;

                DataTable TableItem = new DataTable();

                //Déclarer un Table Local
                DataTable TableText = new DataTable();

                // A cleared combo, as set by the new-invoice handler, raises this event with a
                // null value; returning here leaves the grid as it is.
                if (cbo_Liste_Devis.EditValue == null)
                {
                    return;
                }

                //Vérifier si Item déjà enregistré dans la BD
                Code_Devis = Convert.ToInt32(cbo_Liste_Devis.EditValue.ToString());

                // The header query and the line query below both filter on the same Code_Devis, so
                // the header fields and the grid always describe one quote.
                Message_Erreur = MSAccess.LireDonnees("Select * From Devis WHERE Code_Devis <= 100 AND Code_Devis = " + Code_Devis.ToString(), CommandType.Text, ref TableItem);

                if (Message_Erreur == "")
                {
                    // If no header row comes back, the note, discount and date fields keep their
                    // previous text, but the grid is still reloaded below.
                    if (TableItem.Rows.Count > 0)
                    {
                        //Afficher les infos item dans les texts box
                        txt_Observation_Facture.Text = TableItem.Rows[0]["Note_Devis"].ToString();
                        txt_Remise_Facture.Text = TableItem.Rows[0]["Remise_Devis"].ToString();

                        // The date is written as day/month/year; the save handler later sends this
                        // text unchanged as Date_Facture.
                        txt_DateFacture.Text = Convert.ToDateTime(TableItem.Rows[0]["Date_Devis"]).ToString("dd/MM/yyyy");
                    }

                    //Nettoyer la table
                    Table_New_Facture.Rows.Clear();

                    //Nettoyer Columns
                    gridView10.Columns.Clear();

                    //Écrire la requete 
                    string SQL = "SELECT * FROM Req_Liste_Devis WHERE Code_Devis <= 100 AND Code_Devis = " + Code_Devis.ToString();

                    //Appel la fonction pour afficher les données
                    Message_Erreur = MSAccess.LireDonnees(SQL, CommandType.Text, ref TableText);

                    // The view's columns were cleared just before, so binding the new table lets
                    // the grid rebuild its columns from the query's fields, and the named Columns
                    // lookups below depend on that.
                    if (Message_Erreur == "")
                    {
                        //Remplir Gridview 
                        GC_New_Facture.DataSource = TableText;

                        //Remplir la variable local
                        Table_New_Facture = TableText;

                        //Ajuster Gridview 
                        //Afficher les mots dans la GridView
                        gridView10.Columns["Code_Devis"].Visible = false;
                        // The query's column names are reused as grid field names, so renaming a
                        // field in Req_Liste_Devis would make these lookups return null and throw.
                        gridView10.Columns["Date_Acte"].Caption = "Date";
                        gridView10.Columns["Nom_Acte"].Caption = "Acte";
                        gridView10.Columns["Num_Dent"].Caption = "N° Dent";

                        // Num_Dent is the only column given an explicit editor, so the tooth list
                        // can be changed row by row after loading.
                        gridView10.Columns["Num_Dent"].OptionsColumn.AllowEdit = true;
                        gridView10.Columns["Num_Dent"].ColumnEdit = Txt_Liste_Dents;

                        // These footer summaries count the act lines and add up Montant; they show
                        // only because ShowFooter is set just below.
                        gridView10.Columns["Nom_Acte"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                        gridView10.Columns["Nom_Acte"].SummaryItem.FieldName = "Nom_Acte";
                        gridView10.Columns["Nom_Acte"].SummaryItem.DisplayFormat = "Ligne(s): {0}";

                        gridView10.Columns["Montant"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView10.Columns["Montant"].SummaryItem.FieldName = "Montant";
                        gridView10.Columns["Montant"].SummaryItem.DisplayFormat = "{0} DH";

                        //Afficher les textes au Centre
                        gridView10.Columns["Num_Dent"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                        //Ajuster les colonnes a la taille de la page
                        gridView10.OptionsView.ShowFooter = true;
                        gridView10.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                        gridView10.BestFitColumns();
                        gridView10.OptionsView.RowAutoHeight = true;
                        // Returning here skips the error panel below, which is reached only when
                        // one of the two reads reported an error.
                        return;
                    }
                }

                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
            }

            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // This runs on every exit, whether the load succeeded, failed or returned early
                // for a null selection.
                Initialiser_Champs();
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Same flow as the invoice-tab quote handler, but it fills the quote tab's fields and its
        /// own grid (GC_New_Devis / gridView4) and hides the Cotation column as well as Code_Devis.
        /// </summary>
        private void cbo_Liste_Devis2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DataTable TableDevis = new DataTable();

                //Déclarer un Table Local
                DataTable TableText = new DataTable();

                if (cbo_Liste_Devis2.EditValue == null)
                {
                    return;
                }

                //Vérifier si Item déjà enregistré dans la BD
                Code_Devis = Convert.ToInt32(cbo_Liste_Devis2.EditValue.ToString());

                // Code_Devis is a shared form field, so picking a quote here also changes which
                // quote the invoice-tab add path and save path see.
                Message_Erreur = MSAccess.LireDonnees("Select * From Devis WHERE Code_Devis <= 100 AND Code_Devis = " + Code_Devis.ToString(), CommandType.Text, ref TableDevis);

                if (Message_Erreur == "")
                {
                    if (TableDevis.Rows.Count > 0)
                    {
                        //Afficher les infos item dans les texts box
                        txt_Observation_Devis.Text = TableDevis.Rows[0]["Note_Devis"].ToString();
                        txt_Remise_Devis.Text = TableDevis.Rows[0]["Remise_Devis"].ToString();

                        txt_DateDevis.Text = Convert.ToDateTime(TableDevis.Rows[0]["Date_Devis"]).ToString("dd/MM/yyyy");
                    }

                    //Déclarer la table en local
                    Table_New_Devis = new DataTable();

                    //Nettoyer la table
                    Table_New_Devis.Rows.Clear();
                    Table_New_Devis.Clear();

                    // The column layout depends on whether a quote code is set: with a code,
                    // Code_Devis is the second column; without one, the table has only the five
                    // act columns.
                    if (Code_Devis > 0)
                    {
                        //Ajouter des Colonnes à la table 
                        Table_New_Devis.Columns.Add("Date_Acte", System.Type.GetType("System.DateTime"));
                        Table_New_Devis.Columns.Add("Code_Devis", System.Type.GetType("System.Int32"));
                        Table_New_Devis.Columns.Add("Nom_Acte", System.Type.GetType("System.String"));
                        Table_New_Devis.Columns.Add("Num_Dent", System.Type.GetType("System.String"));
                        Table_New_Devis.Columns.Add("Montant", System.Type.GetType("System.Double"));
                        Table_New_Devis.Columns.Add("Cotation", System.Type.GetType("System.String"));
                    }
                    else
                    {
                        //Ajouter des Colonnes à la table 
                        Table_New_Devis.Columns.Add("Date_Acte", System.Type.GetType("System.DateTime"));
                        Table_New_Devis.Columns.Add("Nom_Acte", System.Type.GetType("System.String"));
                        Table_New_Devis.Columns.Add("Num_Dent", System.Type.GetType("System.String"));
                        Table_New_Devis.Columns.Add("Montant", System.Type.GetType("System.Double"));
                        Table_New_Devis.Columns.Add("Cotation", System.Type.GetType("System.String"));
                    }

                    //Nettoyer Columns
                    gridView4.Columns.Clear();

                    //Écrire la requete 
                    string SQL = "SELECT * FROM Req_Liste_Devis WHERE Code_Devis <= 100 AND Code_Devis = " + Code_Devis.ToString();

                    //Appel la fonction pour afficher les données
                    Message_Erreur = MSAccess.LireDonnees(SQL, CommandType.Text, ref TableText);

                    // On success Table_New_Devis is switched to the query result, so later edits
                    // work on the rows shown in the grid.
                    if (Message_Erreur == "")
                    {
                        //Remplir Gridview 
                        GC_New_Devis.DataSource = TableText;

                        //Remplir la variable local
                        Table_New_Devis = TableText;

                        //Ajuster Gridview 
                        //Afficher les mots dans la GridView
                        gridView4.Columns["Code_Devis"].Visible = false;
                        // Cotation is hidden only in this grid; the invoice grid keeps it visible.
                        gridView4.Columns["Cotation"].Visible = false;
                        gridView4.Columns["Date_Acte"].Caption = "Date";
                        gridView4.Columns["Nom_Acte"].Caption = "Acte";
                        gridView4.Columns["Num_Dent"].Caption = "N° Dent";

                        gridView4.Columns["Num_Dent"].OptionsColumn.AllowEdit = true;
                        gridView4.Columns["Num_Dent"].ColumnEdit = Txt_Liste_Dents;

                        gridView4.Columns["Nom_Acte"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                        gridView4.Columns["Nom_Acte"].SummaryItem.FieldName = "Nom_Acte";
                        gridView4.Columns["Nom_Acte"].SummaryItem.DisplayFormat = "Ligne(s): {0}";

                        gridView4.Columns["Montant"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView4.Columns["Montant"].SummaryItem.FieldName = "Montant";
                        gridView4.Columns["Montant"].SummaryItem.DisplayFormat = "{0} DH";

                        //Afficher les textes au Centre
                        gridView4.Columns["Num_Dent"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                        //Ajuster les colonnes a la taille de la page
                        gridView4.OptionsView.ShowFooter = true;
                        gridView4.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                        gridView4.BestFitColumns();
                        gridView4.OptionsView.RowAutoHeight = true;
                        return;
                    }
                }

                // Reached only when a read reported an error, because the success path returns
                // before this line.
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
            }

            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // Runs on every exit, matching the invoice-tab handler.
                Initialiser_Champs();
                Cursor.Current = Cursors.Default;
            }
        }

        //Fonction Pour Ajouter un Item Acte dans le grid
        private void Ajouter_New_Facture(string Code_Acte)
        {
            // Adds one act to the invoice grid: it reads the act's name, unit price and cotation,
            // multiplies the price by the number of teeth typed, stamps today's date and appends a
            // row to Table_New_Facture. Code_Acte is pasted into the SQL text, so it must be a
            // numeric code.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                //Déclarer un Table Local
                DataTable TableActe = new DataTable();

                // These defaults apply when the act is not found; in that case no row is added.
                string Nom_Acte = "";
                string Cotation = "";
                string Num_Dent = "";
                DateTime Date_Acte = new DateTime();
                double Montant_Acte = 0;

                //Lire les infos de l'acte 
                string SQLI = "SELECT Nom_Acte, Montant, Cotation FROM Actes WHERE Code_Acte = " + Code_Acte;
                // Only an error message is reported; an unknown act (zero rows) or more than one
                // row returns silently with nothing added.
                Message_Erreur = MSAccess.LireDonnees(SQLI, CommandType.Text, ref TableActe);

                if (Message_Erreur == "")
                {
                    //Vérifier si Item est Selectionné
                    if (TableActe.Rows.Count == 1)
                    {
                        //Récuperer les données
                        Nom_Acte = TableActe.Rows[0]["Nom_Acte"].ToString();
                        Montant_Acte = Convert.ToDouble(TableActe.Rows[0]["Montant"]);
                        Cotation = TableActe.Rows[0]["Cotation"].ToString();

                        //Vérifier Num_Dents
                        if (txt_Num_Dent.Text.ToString() != "")
                        {
                            // Teeth are separated by colons, and the unit price is charged once
                            // per tooth. For example, "11:12:13" splits into three parts, so a 100
                            // price becomes 300.
                            Num_Dent = txt_Num_Dent.Text.ToString();

                            //Récuperer le Nbr de Dent  
                            string[] Nbr_Dents = Num_Dent.Split(':');

                            if (Nbr_Dents.Length > 0)
                            {
                                Montant_Acte = Convert.ToDouble(Montant_Acte * Nbr_Dents.Length);
                            }
                        }

                        // Formatting today as day/month/year and parsing it back drops the time
                        // part, so every line added today gets the same midnight date.
                        Date_Acte = Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy"));
                        //Ajouter les données dans la table
                        if (Code_Facture > 0 && Table_New_Facture.Columns.Contains("Code_Facture"))
                        {
                            // Rows.Add fills values by position, so each branch lists them in the
                            // order its table's columns were created; adding a column to a table
                            // means changing the matching branch.
                            Table_New_Facture.Rows.Add(Code_Facture, Date_Acte, Nom_Acte, txt_Num_Dent.Text.ToString(), Cotation, Montant_Acte);
                        }
                        else if (Code_Devis > 0 && Table_New_Facture.Columns.Contains("Code_Devis"))
                        {
                            Table_New_Facture.Rows.Add(Code_Devis, Date_Acte, Nom_Acte, txt_Num_Dent.Text.ToString(), Cotation, Montant_Acte);
                        }
                        else
                        {
                            // This is the five-column layout made by the new-invoice handler:
                            // date, act, teeth, cotation, amount.
                            Table_New_Facture.Rows.Add(Date_Acte, Nom_Acte, txt_Num_Dent.Text.ToString(), Cotation, Montant_Acte);
                        }

                        //Remplir Gridview devis
                        GC_New_Facture.DataSource = Table_New_Facture;

                        //Ajuster Gridview 
                        //Afficher les mots dans la GridView
                        if (Table_New_Facture.Columns.Count > 5)
                        {
                            // Only the six-column layouts have an id column to hide. If a quote is
                            // selected, the id is Code_Devis; otherwise it is treated as
                            // Code_Facture.
                            if (cbo_Liste_Devis.EditValue != null)
                            {
                                gridView10.Columns["Code_Devis"].Visible = false;
                            }
                            else
                            {
                                gridView10.Columns["Code_Facture"].Visible = false;
                            }
                        }
                        gridView10.Columns["Date_Acte"].Caption = "Date";
                        gridView10.Columns["Nom_Acte"].Caption = "Nom";
                        gridView10.Columns["Nom_Acte"].Caption = "Acte";
                        gridView10.Columns["Num_Dent"].Caption = "N° Dent";

                        gridView10.Columns["Num_Dent"].OptionsColumn.AllowEdit = true;
                        gridView10.Columns["Num_Dent"].ColumnEdit = Txt_Liste_Dents;

                        gridView10.Columns["Nom_Acte"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                        gridView10.Columns["Nom_Acte"].SummaryItem.FieldName = "Nom_Acte";
                        gridView10.Columns["Nom_Acte"].SummaryItem.DisplayFormat = "Ligne(s): {0}";

                        gridView10.Columns["Montant"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView10.Columns["Montant"].SummaryItem.FieldName = "Montant";
                        gridView10.Columns["Montant"].SummaryItem.DisplayFormat = "{0} DH";

                        //Afficher les textes au Centre
                        gridView10.Columns["Num_Dent"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                        //Ajuster les colonnes a la taille de la page
                        gridView10.OptionsView.ShowFooter = true;

                        // Same row font, best fit and auto row height as the quote loader, so
                        // added rows match the loaded ones.
                        gridView10.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                        gridView10.BestFitColumns();
                        gridView10.OptionsView.RowAutoHeight = true;
                    }
                }
                else
                {
                    MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                }
            }

            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // Runs whether the act was added, skipped or failed.
                Initialiser_Champs();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Starts a blank invoice: both codes become zero so that a later save takes the next free
        /// Code_Facture, and the fields are reset, with the discount set to "0".
        /// </summary>
        private void btn_Nouvelle_Facture_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                Code_Facture = 0;
                Code_Devis = 0;

                txt_Observation_Facture.Text = "";
                txt_Num_Facture_Manuel.Text = "";
                txt_Remise_Facture.Text = "0";

                //Déclarer la table en local
                Table_New_Facture = new DataTable();

                //Nettoyer la table
                Table_New_Facture.Clear();

                #region Vider GridView
                // The grid is unbound and both combos are cleared. Clearing the quote combo fires
                // its change handler, which returns at once on a null value.
                GC_New_Facture.DataSource = null;
                cbo_Liste_Devis.EditValue = null;
                cbo_Liste_Factures.EditValue = null;
                #endregion

                //Ajouter des Colonnes à la table 
                Table_New_Facture.Columns.Add("Date_Acte", System.Type.GetType("System.DateTime"));
                Table_New_Facture.Columns.Add("Nom_Acte", System.Type.GetType("System.String"));
                Table_New_Facture.Columns.Add("Num_Dent", System.Type.GetType("System.String"));
                Table_New_Facture.Columns.Add("Cotation", System.Type.GetType("System.String"));
                Table_New_Facture.Columns.Add("Montant", System.Type.GetType("System.Double"));

                //Mettre a jour la visibilité du Cbo
                cbo_ListeActe_N1.Enabled = true;

            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // Only the cursor is reset here; unlike the load and add paths, this handler does
                // not call Initialiser_Champs.
                Cursor.Current = Cursors.Default;
            }
        }

        //Fonction pour Supprimer un Item dans le Grid
        private void btn_Supprimer_Facture_Click(object sender, EventArgs e)
        {
            // Removes the focused row from the grid and its bound table only; the database changes
            // only when the invoice is saved, since saving rewrites every line.
            try
            {
                //Supprimer la ligne selectionné
                gridView10.DeleteRow(gridView10.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        //Fonction pour Enregistrer un Item dans BD
        private void btn_Enregistrer_Facture_Click(object sender, EventArgs e)
        {
            // Saves the invoice by replacing it: a new invoice gets the highest stored
            // Code_Facture plus one, while an existing one has its header and line rows deleted
            // and then written again from the current fields and grid.
            try
            {
                #region Code Facture

                // This holds the MAX read for a new invoice, and for an existing invoice it is
                // only the output target of the delete calls.
                int NumEnrg = 0;

                //Afficher Nombre Rangées
                int NbrLignes = 0;

                //Déclarer les variables	
                string Date_Acte, Nom_Acte, Montant_Acte, Num_Dent, Cotation;

                Cursor.Current = Cursors.WaitCursor;

                //Test si c un nouvel enregistrement
                if (Code_Facture == 0)
                {
                    //Lire Max Code BD
                    Message_Erreur = MSAccess.LireDonnees("SELECT MAX(Code_Facture) FROM Patient_Factures", CommandType.Text, ref NumEnrg);

                    if (Message_Erreur == "")
                    {
                        // For example, if the highest stored code is 41, the new invoice becomes
                        // 42, and Code_Facture keeps that value so a second save takes the
                        // delete-and-reinsert path.
                        NumEnrg = NumEnrg + 1;

                        //Lire le dernier Code
                        Code_Facture = NumEnrg;
                    }
                }
                else
                {
                    //Supprimer la table Ext
                    Message_Erreur = MSAccess.LireDonnees("DELETE FROM Patient_Factures WHERE Code_Facture = " + Code_Facture, CommandType.Text, ref NumEnrg);

                    if (Message_Erreur == "")
                    {
                        // Line rows are deleted only if the header delete succeeded, so one
                        // failure stops the whole save before anything is inserted.
                        Message_Erreur = MSAccess.LireDonnees("DELETE FROM Patient_Factures_Ext WHERE Code_Facture = " + Code_Facture, CommandType.Text, ref NumEnrg);
                    }
                }

                #endregion

                if (Message_Erreur == "")
                {
                    //Enregistrer les modifications dans la BD
                    string Date_Facture = txt_DateFacture.Text.ToString().Replace("'", "''");
                    string Remise_Facture = txt_Remise_Facture.Text.ToString().Trim();
                    string Observation = txt_Observation_Facture.Text.ToString().Replace("'", "''");
                    string Num_Facture_Manuel = txt_Num_Facture_Manuel.Text.ToString().Replace("'", "''");

                    if (Remise_Facture == "")
                    {
                        Remise_Facture = "0";
                    }

                    // An empty discount becomes 0, and a decimal comma is turned into a point and
                    // written in invariant form. For example, "12,5" is sent as 12.5 with no
                    // quotes. Text that is not a number throws and is shown in the catch block.
                    Remise_Facture = Convert.ToDouble(Remise_Facture.Replace(",", "."), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);

                    //Ajouter les données dans les tables
                    Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Patient_Factures (Code_Facture,Code_Patient,Date_Facture,Note_Facture,Remise_Facture,Num_Facture_Manuel,Code_Session) VALUES (" + Code_Facture + " , " + Code_Patient + " , '" + Date_Facture + "' , '" + Observation + "' , " + Remise_Facture + " , '" + Num_Facture_Manuel + "' , " + Code_Session + ")", CommandType.Text);

                    //Ajouter les Actes dans la table
                    if (Message_Erreur == "")
                    {
                        #region Enegistrer Acte Patient
                        //Nombrer les lignes
                        NbrLignes = gridView10.RowCount;

                        // Rows are read by grid row handle from 0 to RowCount minus 1, so the
                        // lines are saved in the order and grouping the grid shows.
                        for (var i = 0; i < NbrLignes; i++)
                        {
                            //Date
                            Date_Acte = gridView10.GetRowCellValue(i, "Date_Acte").ToString();
                            Nom_Acte = gridView10.GetRowCellValue(i, "Nom_Acte").ToString().Replace("'", "''");
                            // The amount is normalised like the discount: a grid value of 300,5 is
                            // sent as 300.5.
                            Montant_Acte = Convert.ToDouble(gridView10.GetRowCellValue(i, "Montant").ToString().Replace(",", "."), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                            Num_Dent = gridView10.GetRowCellValue(i, "Num_Dent").ToString().Replace("'", "''");
                            Cotation = gridView10.GetRowCellValue(i, "Cotation").ToString().Replace(",", ".").Replace("'", "''");

                            // An empty date cell is sent as the SQL keyword NULL without quotes;
                            // any other value is re-formatted as a quoted day/month/year literal.
                            if (Date_Acte == "")
                            {
                                Date_Acte = "NULL";
                            }
                            else
                            {
                                DateTime Date_Select = Convert.ToDateTime(Date_Acte);
                                Date_Acte = "'" + Date_Select.ToString("dd/MM/yyyy") + "'";
                            }

                            //Ajouter les données dans la table relationnelle avec l'acte
                            Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Patient_Factures_Ext (Code_Facture,Date_Acte,Nom_Acte,Num_Dent,Montant,Cotation) VALUES (" + Code_Facture + " , " + Date_Acte + " , '" + Nom_Acte + "' , '" + Num_Dent + "' , " + Montant_Acte + " , '" + Cotation + "')", CommandType.Text);

                            // The loop stops at the first failed insert. Lines already written
                            // stay in the table, and the error is shown below.
                            if (Message_Erreur != "")
                            {
                                break;
                            }
                        }
                        #endregion

                        if (Message_Erreur == "")
                        {
                            // After a full save the act picker resets to its first level, and the
                            // deeper levels are hidden.
                            cbo_ListeActe_N1.EditValue = null;
                            cbo_ListeActe_N2.Visible = false;
                            cbo_ListeActe_N3.Visible = false;
                            cbo_ListeActe_N4.Visible = false;

                            //Afficher le message de mise a jour avec succès
                            MSOutils.MessagePanelControl(PC_Message, "Mise à jour des données avec succès", OKPanelImage.Information);

                            // Both combo lists are reloaded so the saved invoice, and any change
                            // to quotes, appear right away.
                            Charger_Liste_Devis();
                            Charger_Liste_Factures();
                            return;
                        }
                    }
                }

                // Reached when any step set Message_Erreur, including a failed MAX read for a new
                // invoice.
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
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

        //Fonction Pour Imprimer la facture
        private void Imprimer_Etat_Facture()
        {
            // Prints the invoice Code_Facture points to by reading the saved data back from the
            // database, so the save must run first for grid edits to appear. It picks a report
            // layout file, adds the amount in words, fills a DataSet with three tables and opens a
            // preview.
            try
            {
                //Nom Attribut
                double TotalMontant = 0;
                double RemiseMontant = 0;
                DataTable Table_Total = new DataTable();
                DataTable Table_Remise = new DataTable();

                string Lettre_Montant = "";

                DataTable FactureManuels = new DataTable();

                string NameFile = "Etat_Factures";
                string Path_File = "";

                Cursor.Current = Cursors.WaitCursor;

                // The database path is read from the registry key "BD" and used for the report's
                // own OLE DB connection, separate from MSAccess.
                string Param_DB = Register.ReadRegister("BD").ToString();

                //Gestion des états
                DevExpress.XtraReports.UI.XtraReport Rapport_Item = new DevExpress.XtraReports.UI.XtraReport();

                Message_Erreur = MSAccess.LireDonnees("SELECT Num_Facture_Manuel FROM Patient_Factures WHERE Code_Facture <= 100 AND Code_Facture= " + Code_Facture, CommandType.Text, ref FactureManuels);

                if (Message_Erreur == "")
                {
                    if (FactureManuels.Rows.Count > 0)
                    {
                        var Num_Facture = FactureManuels.Rows[0]["Num_Facture_Manuel"].ToString();

                        // A non-empty manual invoice number switches to the Etat_Factures2 layout;
                        // otherwise the default Etat_Factures layout is kept.
                        NameFile = (Num_Facture != "") ? "Etat_Factures2" : "Etat_Factures";
                    }

                    // "Défaut" loads the bundled file Etat\<name>_<Format_Select>.repx from the
                    // startup folder; any other choice is a file name inside
                    // Chemin_Etats\Factures.
                    if (cbo_List_Factures.Text == "Défaut")
                    {
                        Path_File = Application.StartupPath + "\\Etat\\" + NameFile + "_" + Format_Select + ".repx";
                    }
                    else
                    {
                        Path_File = Chemin_Etats + "\\Factures\\" + cbo_List_Factures.Text;
                    }

                    //Lier la base de données
                    OleDbDataAdapter CD = new OleDbDataAdapter("", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Param_DB + ";Jet OLEDB:Database Password='DB_PASSWORD'");
                    DataSet DS = new DataSet();

                    //Calculer le Total
                    Message_Erreur = MSAccess.LireDonnees("SELECT SUM(Montant) FROM Patient_Factures_Ext WHERE Code_Facture <= 100 AND Code_Facture= " + Code_Facture, CommandType.Text, ref Table_Total);

                    if (Message_Erreur == "")
                    {
                        // A missing or null sum leaves the total at 0, for example when the
                        // invoice has no lines.
                        if (Table_Total.Rows.Count > 0 && Table_Total.Rows[0][0] != DBNull.Value) TotalMontant = Convert.ToDouble(Table_Total.Rows[0][0]);
                        //Lire Donnée Remise
                        Message_Erreur = MSAccess.LireDonnees("SELECT Remise_Facture FROM Patient_Factures WHERE Code_Facture <= 100 AND Code_Facture= " + Code_Facture, CommandType.Text, ref Table_Remise);

                        if (Message_Erreur == "")
                        {
                            if (Table_Remise.Rows.Count > 0 && Table_Remise.Rows[0][0] != DBNull.Value) RemiseMontant = Convert.ToDouble(Table_Remise.Rows[0][0]);
                            // The amount in words is the net of total minus discount. For example,
                            // a 1500 total with a 200 discount gives the words for 1300.
                            Lettre_Montant = NbrToLettre.ConvNombreLettre(Convert.ToDouble(TotalMontant - RemiseMontant), 0).ToString();

                            // The words and the DIRHAMS suffix are added to every row as a
                            // constant column named Lettre, with single quotes doubled so the SQL
                            // literal stays valid.
                            CD.SelectCommand.CommandText = "SELECT *,'" + Lettre_Montant.Replace("'", "''") + " DIRHAMS' AS Lettre FROM Req_Imprimer_Factures WHERE Code_Facture = " + Code_Facture;
                            CD.Fill(DS, "Req_Imprimer_Factures");

                            CD.SelectCommand.CommandText = "SELECT * FROM Req_Imprimer_Informations_Cabinet";
                            CD.Fill(DS, "Req_Imprimer_Informations_Cabinet");

                            CD.SelectCommand.CommandText = "SELECT * FROM Req_Imprimer_Factures_Details WHERE Code_Facture <= 100 AND Code_Facture = " + Code_Facture;
                            CD.Fill(DS, "Req_Imprimer_Factures_Details");

                            // The schema is loaded after the three fills, so the report sees
                            // column types for every table in the DataSet.
                            CD.FillSchema(DS, SchemaType.Source);

                            //Notre état
                            Rapport_Item.LoadLayout(Path_File);

                            //Attacher un dataset l'état
                            Rapport_Item.DataSource = DS;

                            //Attacher la base de donnée à l'état
                            Rapport_Item.DataAdapter = CD;

                            //Attacher  Table
                            Rapport_Item.DataMember = "Req_Imprimer_Factures_Details";

                            //Necessaire si état avec N paramètres
                            Rapport_Item.RequestParameters = true;

                            //Créer l'état
                            Rapport_Item.CreateDocument();

                            //Afficher l'état
                            Rapport_Item.ShowPreviewDialog();

                            // Returning skips the error panel, which shows only if one of the read
                            // steps failed.
                            return;
                        }
                    }
                }

                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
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

        //Fonction pour actualiser la liste des factures
        private void Charger_Liste_Factures()
        {
            // Refills the invoice combo with the current patient's invoices, newest first. Each
            // entry has a numeric Code and a label such as "N°: 7 en" followed by the stored date,
            // built with the Access & concatenation operator.
            try
            {
                string SQL_Factures = "SELECT Code_Facture AS Code , 'N°: ' & [Code_Facture] & ' en ' & [Date_Facture] AS Nom FROM Patient_Factures WHERE Code_Patient <= 100 AND Code_Patient = " + Code_Patient + " ORDER BY Code_Facture DESC";
                MSOutils.ChargerLookUpEdit(SQL_Factures, cbo_Liste_Factures);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }
    }
}
