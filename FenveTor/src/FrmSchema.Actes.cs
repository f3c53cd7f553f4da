/*
 * Drives the acts side of the patient schema control. It loads the patient's payment grid and
 * balance, fills up to four cascading act lookups filtered by the selected tab, and turns tooth
 * clicks into a colon-separated list of selected tooth numbers. Choosing a leaf act at any lookup
 * level runs the current tab's action: a treatment or prosthesis dialog, or adding a plan, initial
 * schema, quote or invoice line. After acting, each level sets its own B_ListeActe flag and resets
 * its value to -1, so the change event raised by that reset returns at once and clears the flag.
 * Errors go to PC_Message rather than propagating.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;

namespace FenveTor
{
    public partial class FrmSchema : UserControl
    {

        /// <summary>
        /// Prepares a value for splicing into SQL text. The input is trimmed, parsed as a long and
        /// returned in canonical form; null or anything that isn't a whole number in long range
        /// gives the literal NULL. For example, " 42 " gives "42", "007" gives "7", and "4a" or ""
        /// give "NULL".
        /// </summary>
        private static string Valeur_Numerique(string valeur)
        {
            long nombre;
            if (valeur != null && long.TryParse(valeur.Trim(), out nombre))
            {
                return nombre.ToString();
            }
            return "NULL";
        }

        /// <summary>
        /// Fills the payment grid and the balance label for Code_Patient. It runs three reads, each
        /// only when the previous returned an empty message: Req_Reglements for the grid,
        /// Traitements for the treatment total, then Reglements for the paid total. The first
        /// failing read skips the rest and falls through to the error panel; an exception is shown
        /// the same way. Both totals start as "0", so a patient with no rows shows 0.00 DH.
        /// </summary>
        internal void Charger_Reglements()
        {
            try
            {
                DataTable TMPreglement = new DataTable();
                DataTable TMPplanTraitement = new DataTable();

                string Montant_Traitement = "0";
                string Montant_Reglement = "0";
                // IsSmallScreen ends up true only when the primary monitor is at least 1280 wide
                // and 960 high: 1280x1024 gives true and 1366x768 gives false. It decides whether
                // the Mode, Banque and Session columns show.
                bool IsSmallScreen = false;
                System.Drawing.Size screenBounds = System.Windows.Forms.SystemInformation.PrimaryMonitorSize;
                int xScreen = screenBounds.Width;
                int yScreen = screenBounds.Height;

                if (xScreen < 1280 || yScreen < 960)
                {
                    IsSmallScreen = false;
                }
                else
                {
                    IsSmallScreen = true;
                }
                DataTable TableReglement = new DataTable();
                // Columns are cleared before rebinding so the grid rebuilds them from
                // TableReglement. The name lookups below expect the query to return every one of
                // these column names.
                gridView5.Columns.Clear();
                // Code_Patient passes through Valeur_Numerique, so only a whole number or NULL
                // reaches the SQL. The extra Code_Patient <= 100 term means patient codes above
                // 100 return no rows.
                Message_Erreur = MSAccess.LireDonnees("SELECT * FROM Req_Reglements WHERE Code_Patient <= 100 AND Code_Patient = " + Valeur_Numerique(Code_Patient), CommandType.Text, ref TableReglement);
                if (Message_Erreur == "")
                {
                    GC_Reglements.DataSource = TableReglement;

                    gridView5.Columns["Code_Reg"].Visible = false;
                    gridView5.Columns["Code_Patient"].Visible = false;
                    gridView5.Columns["Code_Banque"].Visible = false;
                    gridView5.Columns["Mode_Reg"].Visible = false;
                    gridView5.Columns["Etat_Encaissement"].Visible = false;
                    gridView5.Columns["Code_Mutuelle"].Visible = false;
                    gridView5.Columns["Etat"].Visible = false;
                    gridView5.Columns["Mutuelle"].Visible = false;
                    gridView5.Columns["Confirmer"].Visible = false;
                    gridView5.Columns["Déclarable"].Visible = false;
                    gridView5.Columns["N° Chèque"].Visible = false;
                    gridView5.Columns["Date prévu"].Visible = false;
                    gridView5.Columns["Note"].Visible = false;
                    // Mode and Banque follow the screen test; Session also needs IsAdmin.
                    gridView5.Columns["Mode"].Visible = IsSmallScreen;
                    gridView5.Columns["Banque"].Visible = IsSmallScreen;
                    gridView5.Columns["Session"].Visible = IsSmallScreen && IsAdmin;
                    // The footer sums Montant over the bound rows with a DH suffix, e.g. rows of
                    // 1500 and 250 show 1750 DH.
                    gridView5.OptionsView.ShowFooter = true;
                    gridView5.Columns["Montant"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView5.Columns["Montant"].SummaryItem.FieldName = "Montant";
                    gridView5.Columns["Montant"].SummaryItem.DisplayFormat = "{0} DH";
                    gridView5.BestFitColumns();


                    // TOP 100 caps the treatment rows read, so the treatment total sums at most
                    // 100 rows for the patient.
                    string strSQL = "SELECT TOP 100 * FROM Traitements WHERE Code_Patient <= 100 AND Code_Patient = " + Valeur_Numerique(Code_Patient);
                    Message_Erreur = MSAccess.LireDonnees2(strSQL, CommandType.Text, ref TMPplanTraitement);
                    if (Message_Erreur == "")
                    {
                        if (TMPplanTraitement.Rows.Count > 0)
                        {
                            Montant_Traitement = TMPplanTraitement.Compute("SUM(Montant_Acte)", "").ToString();
                            if (Montant_Traitement == "")
                            {
                                Montant_Traitement = "0";
                            }
                        }

                        string stSQL1 = "SELECT * FROM Reglements WHERE Code_Patient <= 100 AND Code_Patient = " + Valeur_Numerique(Code_Patient);
                        Message_Erreur = MSAccess.LireDonnees(stSQL1, CommandType.Text, ref TMPreglement);
                        if (Message_Erreur == "")
                        {
                            if (TMPreglement.Rows.Count > 0)
                            {
                                // Same null handling as the treatment total, applied to the sum of
                                // Montant_Reg.
                                Montant_Reglement = TMPreglement.Compute("SUM(Montant_Reg)", "").ToString();
                                if (Montant_Reglement == "")
                                {
                                    Montant_Reglement = "0";
                                }
                            }
                            // Balance is treatments minus payments. With 3000 and 1200 it shows
                            // 1,800.00 DH in red; with 3000 and 3000 it shows 0.00 DH in green,
                            // and overpayment shows a negative amount in green. Separators follow
                            // the current culture.
                            lblMontantSolde.Text = (Convert.ToDouble(Montant_Traitement) - Convert.ToDouble(Montant_Reglement)).ToString("#,##0.00") + " DH";
                            if (Convert.ToDouble(Montant_Traitement) - Convert.ToDouble(Montant_Reglement) > 0)
                            {
                                lblMontantSolde.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                lblMontantSolde.ForeColor = System.Drawing.Color.Green;
                            }
                            // The paid percentage is computed only for a positive treatment total,
                            // which avoids dividing by zero. For example, 1200 paid of 3000 gives
                            // 40. Otherwise the control keeps its previous text.
                            if (Convert.ToDouble(Montant_Traitement) > 0)
                            {
                                PBC_ReglementConvetion.Text = (Convert.ToDouble(Montant_Reglement) * 100 / Convert.ToDouble(Montant_Traitement)).ToString();
                            }
                            // This width test is separate from IsSmallScreen: the control hides
                            // below 1152 pixels wide, whatever the height.
                            PBC_ReglementConvetion.Visible = xScreen >= 1152;
                            gridView5.OptionsView.RowAutoHeight = true;
                            // Success leaves here, so the error panel below is reached only when
                            // one of the three reads returned a message.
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
        }

        /// <summary>
        /// Loads the first-level act lookup with visible root acts, meaning both Acte_Pere and
        /// Menu_Pere are 0, sorted by name. The tab picks a Code_Schema filter: the acts, plan and
        /// initial schema tabs keep codes containing 1, 2 or 3, and other tabs apply none. A code
        /// such as "12" therefore appears on both the acts and plan tabs.
        /// </summary>
        private void Charger_Actes()
        {
            try
            {
                string condition;
                if (TabControl_Liste.SelectedTabPage == TabPage_ListeActes)
                {
                    condition = " AND Code_Schema LIKE '%1%' ";
                }
                else if (TabControl_Liste.SelectedTabPage == TabPage_PlanTraitement)
                {
                    condition = " AND Code_Schema LIKE '%2%' ";
                }
                else if (TabControl_Liste.SelectedTabPage == TabPage_SchemaInitial)
                {
                    condition = " AND Code_Schema LIKE '%3%' ";
                }
                else
                {
                    condition = "";
                }

                string strSQL = "SELECT Code_Acte AS Code ,Nom_Acte AS Nom FROM Actes WHERE Cacher = False " + condition + " AND (Acte_Pere = 0 AND Menu_Pere = 0) ORDER BY Nom_Acte";
                MSOutils.ChargerLookUpEdit(strSQL, cbo_ListeActe_N1);

                
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Toggles the tooth label that matches the clicked picture, then rebuilds txt_Num_Dent
        /// from every highlighted label. The picture Tag holds a tooth number; a number above 50
        /// maps to that number minus 40, so picture 55 toggles label 15 while picture 15 toggles
        /// label 15 directly. SlateBlue marks a selected label and White an unselected one.
        /// </summary>
        private void Dent_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string NumDent = "";
                short NumeroDent = Convert.ToInt16(((DevExpress.XtraEditors.PictureEdit)sender).Tag.ToString());
                foreach (Control ctrl in PC_Schema1.Controls)
                {
                    if (ctrl.GetType() == typeof(DevExpress.XtraEditors.LabelControl))
                    {
                        DevExpress.XtraEditors.LabelControl Label = (LabelControl)ctrl;

                        // Only labels whose name starts with Num take part in selection.
                        if (Label.Name.Substring(0, 3) == "Num")
                        {
                            if (Label.Tag.ToString() == (NumeroDent > 50 ? (NumeroDent - 40).ToString() : NumeroDent.ToString()))
                            {
                                if (Label.BackColor == System.Drawing.Color.SlateBlue)
                                {
                                    Label.BackColor = System.Drawing.Color.White;
                                    Label.ForeColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    Label.BackColor = System.Drawing.Color.SlateBlue;
                                    Label.ForeColor = System.Drawing.Color.White;
                                }
                            }

                            // Collection runs after the toggle, so the clicked label counts in its
                            // new state. Texts join in PC_Schema1.Controls order, e.g.
                            // "11:12:21:".
                            if (Label.BackColor == System.Drawing.Color.SlateBlue)
                            {
                                NumDent = NumDent + Label.Text + ":";
                            }
                        }
                    }
                }

                // Drops the trailing colon, so "11:12:" becomes "11:12".
                if (NumDent.Length > 2)
                {
                    NumDent = NumDent.Substring(0, NumDent.Length - 1);
                }

                txt_Num_Dent.Text = NumDent;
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
        /// Handles a first-level choice. If the act has children matching the tab's Code_Schema
        /// filter, they fill and reveal the second level. Otherwise the act is a leaf and the tab's
        /// action runs with its code. The acts, plan and initial schema tabs are gated by
        /// AllowAdd_T, AllowAdd_PT and AllowAdd_SI; the prosthesis, quote and invoice tabs have no
        /// flag.
        /// </summary>
        private void cbo_ListeActe_N1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The flag is set below just before the value is reset to -1. When that reset
                // raises this event it lands here, clears the flag and stops, so the leaf action
                // doesn't run twice.
                if (B_ListeActe_N1)
                {
                    B_ListeActe_N1 = false;
                    return;
                }
                // Deeper levels are hidden first so a new choice never leaves children of an
                // earlier choice on screen.
                cbo_ListeActe_N2.Visible = false;
                cbo_ListeActe_N3.Visible = false;
                cbo_ListeActe_N4.Visible = false;

                string Montant = "0";
                string Cotation = "";
                Message_Help();
                string condition;
                if (TabControl_Liste.SelectedTabPage == TabPage_ListeActes)
                {
                    condition = " AND Code_Schema LIKE '%1%' ";
                }
                else if (TabControl_Liste.SelectedTabPage == TabPage_PlanTraitement)
                {
                    condition = " AND Code_Schema LIKE '%2%' ";
                }
                else if (TabControl_Liste.SelectedTabPage == TabPage_SchemaInitial)
                {
                    condition = " AND Code_Schema LIKE '%3%' ";
                }
                else
                {
                    condition = "";
                }

                // A null value, as set by a tab click, does nothing beyond hiding the deeper
                // levels.
                if (cbo_ListeActe_N1.EditValue != null)
                {
                    // Children are found by Menu_Pere equal to this act's code, with the same tab
                    // filter as the first level.
                    string strSQL = "SELECT Code_Acte AS Code ,Nom_Acte AS Nom FROM Actes WHERE Menu_Pere = " + Valeur_Numerique(cbo_ListeActe_N1.EditValue.ToString()) + condition + " AND Cacher = False ORDER BY Nom_Acte";
                    
                    int nbrActe = 0;
                    MSOutils.ChargerLookUpEdit(strSQL, cbo_ListeActe_N2, ref nbrActe);
                    if (nbrActe > 0)
                    {
                        cbo_ListeActe_N2.Visible = true;
                    }
                    else {
                        
                        // Leaf act on the acts tab: its Montant and Cotation come from Actes. They
                        // go to a modal treatment form together with the selected teeth, session
                        // and permission values, and the form is disposed once closed.
                        if (TabControl_Liste.SelectedTabPage == TabPage_ListeActes && AllowAdd_T)
                        {
                            Lire_Montant_Cotation(cbo_ListeActe_N1.EditValue.ToString(), ref Montant, ref Cotation);
                            FrmFicheTraitement frm = new FrmFicheTraitement(this, Code_Patient, cbo_ListeActe_N1.EditValue.ToString(), cbo_ListeActe_N1.Text.ToString(),txt_Num_Dent.Text.ToString(), Montant, Cotation, Code_Session, IsAdmin, Allow_Montant, Allow_Remise);
                            frm.ShowDialog();
                            frm.Dispose();
                        }

                        else if (TabControl_Liste.SelectedTabPage == TabPage_PlanTraitement && AllowAdd_PT)
                        {
                            Ajouter_New_Plan(cbo_ListeActe_N1.EditValue.ToString());

                        }
                        else if (TabControl_Liste.SelectedTabPage == TabPage_Prothese)
                        {
                            // The prosthesis form receives the act's display text rather than its
                            // code.
                            FrmFicheProthese frm = new FrmFicheProthese(Table_Autorisation, this, Code_Patient, cbo_ListeActe_N1.Text.ToString(), Code_Session);
                            frm.ShowDialog();
                            frm.Dispose();

                        }
                        else if (TabControl_Liste.SelectedTabPage == TabPage_SchemaInitial && AllowAdd_SI )
                        {
                            Inserer_SchemaInitial(cbo_ListeActe_N1.EditValue.ToString());
                        }
                        else if (TabControl_Liste.SelectedTabPage == TabPage_Devis)
                        {
                            Ajouter_New_Devis(cbo_ListeActe_N1.EditValue.ToString());
                        }
                        else if (TabControl_Liste.SelectedTabPage == TabPage_Facture)
                        {
                            Ajouter_New_Facture(cbo_ListeActe_N1.EditValue.ToString());
                        }
                        // Reached even when no branch matched, e.g. on the acts tab without
                        // AllowAdd_T, so the lookup always resets after a leaf choice.
                        B_ListeActe_N1 = true;
                        cbo_ListeActe_N1.EditValue = -1;
                    }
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
        /// Same flow one level down, with two differences: the third-level query has no Code_Schema
        /// tab filter, and Message_Help isn't called. With no child acts, the tab's action runs
        /// with the second-level code, and the lookup resets behind B_ListeActe_N2.
        /// </summary>
        private void cbo_ListeActe_N2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string Montant = "0";
                string Cotation = "";
                if (B_ListeActe_N2)
                {
                    B_ListeActe_N2 = false;
                    return;
                }
                int nbrActe = 0;
                cbo_ListeActe_N3.Visible = false;
                cbo_ListeActe_N4.Visible = false;
               
                if (cbo_ListeActe_N2.EditValue != null)
                {
                    string strSQL = "SELECT Code_Acte AS Code ,Nom_Acte AS Nom FROM Actes WHERE Menu_Pere = " + Valeur_Numerique(cbo_ListeActe_N2.EditValue.ToString()) + " AND Cacher = False ORDER BY Nom_Acte";
                    MSOutils.ChargerLookUpEdit(strSQL, cbo_ListeActe_N3, ref nbrActe);
                    if (nbrActe > 0 )
                    {
                            cbo_ListeActe_N3.Visible = true;
                    }
                    else
                    {
                        if (TabControl_Liste.SelectedTabPage == TabPage_ListeActes && AllowAdd_T)
                        {
                            Lire_Montant_Cotation(cbo_ListeActe_N2.EditValue.ToString(), ref Montant, ref Cotation);
                            FrmFicheTraitement frm = new FrmFicheTraitement(this, Code_Patient, cbo_ListeActe_N2.EditValue.ToString(), cbo_ListeActe_N2.Text.ToString(), txt_Num_Dent.Text.ToString(), Montant, Cotation, Code_Session, IsAdmin, Allow_Montant, Allow_Remise);
                            frm.ShowDialog();
                            frm.Dispose();
                        }

                        else if (TabControl_Liste.SelectedTabPage == TabPage_PlanTraitement && AllowAdd_PT)
                        {
                            Ajouter_New_Plan(cbo_ListeActe_N2.EditValue.ToString());

                        }
                        else if (TabControl_Liste.SelectedTabPage == TabPage_SchemaInitial && AllowAdd_SI)
                        {
                            Inserer_SchemaInitial(cbo_ListeActe_N2.EditValue.ToString());
                        }
                        else if (TabControl_Liste.SelectedTabPage == TabPage_Prothese)
                        {
                            FrmFicheProthese frm = new FrmFicheProthese(Table_Autorisation, this, Code_Patient, cbo_ListeActe_N2.Text.ToString(), Code_Session);
                            frm.ShowDialog();
                            frm.Dispose();

                        }
                        else if (TabControl_Liste.SelectedTabPage == TabPage_Devis)
                        {
                            Ajouter_New_Devis(cbo_ListeActe_N2.EditValue.ToString());
                        }
                        else if (TabControl_Liste.SelectedTabPage == TabPage_Facture)
                        {
                            Ajouter_New_Facture(cbo_ListeActe_N2.EditValue.ToString());
                        }

                        B_ListeActe_N2 = true;
                        cbo_ListeActe_N2.EditValue = -1;
                    }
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
        /// The fourth level is filled before any branch. On the quote and invoice tabs the
        /// third-level act is added at once, even when it has children. Other tabs reveal the
        /// fourth level when it has children and otherwise run the leaf action. Each acting branch
        /// resets this lookup to -1 behind B_ListeActe_N3.
        /// </summary>
        private void cbo_ListeActe_N3_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                if (B_ListeActe_N3)
                {
                    B_ListeActe_N3 = false;
                    return;
                }
                string Montant = "0";
                string Cotation = "";
            
                int nbrActe = 0;
                cbo_ListeActe_N4.Visible = false;

                if (cbo_ListeActe_N3.EditValue != null)
                {
                    string strSQL = "SELECT Code_Acte AS Code ,Nom_Acte AS Nom FROM Actes WHERE Menu_Pere = " + Valeur_Numerique(cbo_ListeActe_N3.EditValue.ToString()) + " AND Cacher = False ORDER BY Nom_Acte";
                    MSOutils.ChargerLookUpEdit(strSQL, cbo_ListeActe_N4, ref nbrActe);
                    if (TabControl_Liste.SelectedTabPage == TabPage_Devis)
                    {
                        Ajouter_New_Devis(cbo_ListeActe_N3.EditValue.ToString());
                        B_ListeActe_N3 = true;
                        cbo_ListeActe_N3.EditValue = -1;
                    }
                    else if (TabControl_Liste.SelectedTabPage == TabPage_Facture)
                    {
                        Ajouter_New_Facture(cbo_ListeActe_N3.EditValue.ToString());
                        B_ListeActe_N3 = true;
                        cbo_ListeActe_N3.EditValue = -1;
                    }
                    else if ( nbrActe > 0 )
                    {
                        cbo_ListeActe_N4.Visible = true;
                    }
                    else
                    {


                        if (TabControl_Liste.SelectedTabPage == TabPage_ListeActes && AllowAdd_T)
                        {
                            Lire_Montant_Cotation(cbo_ListeActe_N3.EditValue.ToString(), ref Montant, ref Cotation);
                            FrmFicheTraitement frm = new FrmFicheTraitement(this, Code_Patient, cbo_ListeActe_N3.EditValue.ToString(), cbo_ListeActe_N3.Text.ToString(), txt_Num_Dent.Text.ToString(), Montant, Cotation, Code_Session, IsAdmin, Allow_Montant, Allow_Remise);
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                        else if (TabControl_Liste.SelectedTabPage == TabPage_PlanTraitement && AllowAdd_PT)
                        {
                            Ajouter_New_Plan(cbo_ListeActe_N3.EditValue.ToString());

                        }
                        else if (TabControl_Liste.SelectedTabPage == TabPage_SchemaInitial && AllowAdd_SI)
                        {
                            Inserer_SchemaInitial(cbo_ListeActe_N3.EditValue.ToString());
                        }
                        else if (TabControl_Liste.SelectedTabPage == TabPage_Prothese)
                        {
                            FrmFicheProthese frm = new FrmFicheProthese(Table_Autorisation, this, Code_Patient, cbo_ListeActe_N3.Text.ToString(), Code_Session);
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                        B_ListeActe_N3 = true;
                        cbo_ListeActe_N3.EditValue = -1;
                    }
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
        /// The fourth level is always treated as a leaf: any non-null choice runs the tab's action
        /// with no child query. The lookup then resets to -1 behind B_ListeActe_N4, even when no
        /// branch matched.
        /// </summary>
        private void cbo_ListeActe_N4_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (B_ListeActe_N4)
                {
                    B_ListeActe_N4 = false;
                    return;
                }
                string Montant = "0";
                string Cotation = "";

                if (cbo_ListeActe_N4.EditValue != null)
                {

                    if (TabControl_Liste.SelectedTabPage == TabPage_ListeActes && AllowAdd_T)
                    {
                        Lire_Montant_Cotation(cbo_ListeActe_N4.EditValue.ToString(), ref Montant, ref Cotation);
                        FrmFicheTraitement frm = new FrmFicheTraitement(this, Code_Patient, cbo_ListeActe_N4.EditValue.ToString(), cbo_ListeActe_N4.Text.ToString(), txt_Num_Dent.Text.ToString(), Montant, Cotation, Code_Session, IsAdmin, Allow_Montant, Allow_Remise);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (TabControl_Liste.SelectedTabPage == TabPage_PlanTraitement && AllowAdd_PT)
                    {
                        Ajouter_New_Plan(cbo_ListeActe_N4.EditValue.ToString());

                    }
                    else if (TabControl_Liste.SelectedTabPage == TabPage_SchemaInitial && AllowAdd_SI)
                    {
                        Inserer_SchemaInitial(cbo_ListeActe_N4.EditValue.ToString());
                    }
                    else if (TabControl_Liste.SelectedTabPage == TabPage_Prothese)
                    {
                        FrmFicheProthese frm = new FrmFicheProthese(Table_Autorisation, this, Code_Patient, cbo_ListeActe_N4.Text.ToString(), Code_Session);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (TabControl_Liste.SelectedTabPage == TabPage_Devis)
                    {
                        Ajouter_New_Devis(cbo_ListeActe_N4.EditValue.ToString());
                    }
                    else if (TabControl_Liste.SelectedTabPage == TabPage_Facture)
                    {
                        Ajouter_New_Facture(cbo_ListeActe_N4.EditValue.ToString());
                    }

                    B_ListeActe_N4 = true;
                    cbo_ListeActe_N4.EditValue = -1;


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
        /// Resets the tooth selection and every lookup, reloads the first level with the new tab's
        /// filter, then loads that tab's content. eTypeSchema is set only for the acts, plan and
        /// initial schema tabs; other tabs keep the previous value.
        /// </summary>
        private void TabControl_Liste_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Initialiser_Champs();
                cbo_ListeActe_N1.EditValue = null;
                cbo_ListeActe_N2.Visible = false;
                cbo_ListeActe_N3.Visible = false;
                cbo_ListeActe_N4.Visible = false;
                Charger_Actes();
                if (TabControl_Liste.SelectedTabPage == TabPage_ListeActes)
                {
                    eTypeSchema = OKTypeSchema.Traitements;
                    Charger_Traitements(true);
                }
                else if (TabControl_Liste.SelectedTabPage == TabPage_PlanTraitement)
                {
                    eTypeSchema = OKTypeSchema.Plan_Traitement;
                    // The plan, quote and invoice tabs reuse their button handlers with null
                    // EventArgs to start a fresh entry.
                    btn_Nouveau_Plan_Click(sender, null);
                }
                else if (TabControl_Liste.SelectedTabPage == TabPage_SchemaInitial)
                {
                    eTypeSchema = OKTypeSchema.Schema_Initial;
                    Charger_SchemaInitial();
                }
                else if (TabControl_Liste.SelectedTabPage == TabPage_Prothese)
                {
                    Charger_Protheses();

                }
                else if (TabControl_Liste.SelectedTabPage == TabPage_Devis)
                {
                    btn_Nouveau_Devis_Click(sender, null);
                    Charger_Liste_Devis();
                    // The date defaults to today in the current culture's short date format.
                    txt_DateDevis.Text = DateTime.Now.ToShortDateString();
                }
                else if (TabControl_Liste.SelectedTabPage == TabPage_Facture)
                {
                    btn_Nouvelle_Facture_Click(sender, null);
                    txt_DateFacture.Text = DateTime.Now.ToShortDateString();
                    // The invoice tab loads the quote list as well as the invoice list.
                    Charger_Liste_Devis();
                    Charger_Liste_Factures();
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
        /// Reads an act's Montant and Cotation into the caller's variables. Exactly one matching
        /// row fills both as text; zero or several rows give "0" and an empty Cotation. A failed
        /// read or an exception shows the message and leaves the values untouched, which in every
        /// caller here are "0" and empty.
        /// </summary>
        private void Lire_Montant_Cotation(string Code_Acte, ref string Montant, ref string Cotation)
        {
            try
            {
                DataTable tmpActe = new DataTable();
                Message_Erreur = MSAccess.LireDonnees("SELECT Cotation, Montant FROM Actes WHERE Code_Acte = " + Valeur_Numerique(Code_Acte), CommandType.Text, ref tmpActe);
                if (Message_Erreur == "")
                {
                    if (tmpActe.Rows.Count == 1)
                    {
                        Montant = tmpActe.Rows[0]["Montant"].ToString();
                        Cotation = tmpActe.Rows[0]["Cotation"].ToString();
                    }
                    else
                    {
                        Montant = "0";
                        Cotation = "";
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
        }

        /// <summary>
        /// Clears the tooth selection: empties txt_Num_Dent and paints every Num label black on
        /// white, the unselected state that Dent_Click checks for. TabControl_Liste_Click calls it
        /// before reloading a tab.
        /// </summary>
        internal void Initialiser_Champs()
        {
            try
            {

                txt_Num_Dent.Text = "";
                foreach (Control ctrl in PC_Schema1.Controls)
                {
                    if (ctrl.GetType() == typeof(DevExpress.XtraEditors.LabelControl))
                    {
                        DevExpress.XtraEditors.LabelControl Label = (LabelControl)ctrl;
                        if (Label.Name.Substring(0, 3) == "Num")
                        {

                            Label.BackColor = System.Drawing.Color.White;
                            Label.ForeColor = System.Drawing.Color.Black;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

    }

}
