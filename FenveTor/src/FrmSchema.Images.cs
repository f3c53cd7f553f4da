/*
 * Drives the tooth chart and the invoice grid of the schema control. Choosing an invoice loads its
 * header and its lines into gridView10, and clicking an act image paints that image onto each
 * highlighted tooth and stores its code in a row for the patient or the plan. Tooth labels named
 * Num_… hold the tooth number in their text, and a PictureEdit named Dent_… shows the picture, so
 * both painting paths find a picture by rebuilding its name from a label. Select_NomActe turns an
 * image code into a resource name and a suffix kind, and both painting paths use it.
 * Allow_Image_Acte records whether the row exists: Charger_Patients_Image sets it from the
 * database and each successful write sets it true, so the first write inserts and later writes
 * update.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace FenveTor
{
    public partial class FrmSchema : UserControl
    {
        #region Evénements

        /// <summary>
        /// Loads the chosen invoice: header fields come from Patient_Factures, lines from
        /// Req_Liste_Factures into GC_New_Facture, and then the gridView10 layout is reapplied. Any
        /// failure is shown in PC_Message. The finally block calls Initialiser_Champs and restores
        /// the cursor on every exit, including the early return when no invoice is chosen.
        /// </summary>
        private void cbo_Liste_Factures_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;      // Sablier en mode Wait
                DataTable Table1 = new DataTable();
                DataTable Table2 = new DataTable();
                // A cleared selection returns here, but the finally block still runs, so
                // Initialiser_Champs and the cursor reset happen in this case too.
                if (cbo_Liste_Factures.EditValue == null) { return; }
                // The quote combo is emptied before Code_Facture is read, so only the invoice
                // stays selected.
                cbo_Liste_Devis.EditValue = null;
                // Code_Facture is a field, so the value stored here is what the layout test below
                // and the rest of the class see.
                Code_Facture = Convert.ToInt32(cbo_Liste_Factures.EditValue);
                Message_Erreur = MSAccess.LireDonnees("Select * From Patient_Factures WHERE Code_Facture <= 100 AND Code_Facture = " + Code_Facture.ToString(), CommandType.Text, ref Table1);
                // LireDonnees reports failure through its returned string. An empty string means
                // the read succeeded and Table1 was filled.
                if (Message_Erreur == "")
                {
                    // When no row matches, the header text boxes keep their previous values, but
                    // the grid is still reloaded below.
                    if (Table1.Rows.Count > 0)
                    {
                        txt_Num_Facture_Manuel.Text = Table1.Rows[0]["Num_Facture_Manuel"].ToString();
                        txt_Observation_Facture.Text = Table1.Rows[0]["Note_Facture"].ToString();
                        txt_Remise_Facture.Text = Table1.Rows[0]["Remise_Facture"].ToString();
                        // Shown as a two-digit day and month followed by a four-digit year,
                        // separated by slashes.
                        txt_DateFacture.Text = Convert.ToDateTime(Table1.Rows[0]["Date_Facture"]).ToString("dd/MM/yyyy");
                    }
                    Table_New_Facture = new DataTable();
                    Table_New_Facture.Rows.Clear();
                    Table_New_Facture.Clear();
                    // Emptying the view's columns lets the grid create fresh columns from Table2
                    // when DataSource is set below. The Columns["..."] lookups that follow depend
                    // on those columns existing.
                    gridView10.Columns.Clear();
                    if (Code_Facture > 0 || Code_Devis > 0)
                    {
                        Table_New_Facture.Columns.Add("Date_Acte", Type.GetType("System.DateTime"));
                        Table_New_Facture.Columns.Add("Code_Facture", Type.GetType("System.Int32"));
                        Table_New_Facture.Columns.Add("Nom_Acte", Type.GetType("System.String"));
                        Table_New_Facture.Columns.Add("Num_Dent", Type.GetType("System.String"));
                        Table_New_Facture.Columns.Add("Cotation", Type.GetType("System.String"));
                        Table_New_Facture.Columns.Add("Montant", Type.GetType("System.Double"));
                    }
                    else
                    {
                        Table_New_Facture.Columns.Add("Date_Acte", Type.GetType("System.DateTime"));
                        Table_New_Facture.Columns.Add("Nom_Acte", Type.GetType("System.String"));
                        Table_New_Facture.Columns.Add("Num_Dent", Type.GetType("System.String"));
                        Table_New_Facture.Columns.Add("Cotation", Type.GetType("System.String"));
                        Table_New_Facture.Columns.Add("Montant", Type.GetType("System.Double"));
                    }
                    string SQL_Factures = "SELECT * FROM Req_Liste_Factures " +
                                          "WHERE Code_Facture <= 100 AND Code_Facture = " + Code_Facture.ToString();
                    // This second read follows the same rule: an empty returned string means
                    // Table2 holds the invoice lines.
                    Message_Erreur = MSAccess.LireDonnees(SQL_Factures, CommandType.Text, ref Table2);
                    if (Message_Erreur == "")
                    {
                        GC_New_Facture.DataSource = Table2;
                        // Table_New_Facture now refers to the same DataTable the grid shows, so
                        // later code that reads it sees the rows loaded here.
                        Table_New_Facture = Table2;
                        // The invoice key is still in the data but is hidden from the user.
                        gridView10.Columns["Code_Facture"].Visible = false;

                        gridView10.Columns["Date_Acte"].Caption = "Date";
                        gridView10.Columns["Nom_Acte"].Caption = "Nom";
                        gridView10.Columns["Nom_Acte"].Caption = "Acte";

                        gridView10.Columns["Num_Dent"].Caption = "N° Dent";
                        // Num_Dent is the one column made editable here, and it uses the
                        // Txt_Liste_Dents editor.
                        gridView10.Columns["Num_Dent"].OptionsColumn.AllowEdit = true;
                        gridView10.Columns["Num_Dent"].ColumnEdit = Txt_Liste_Dents;

                        // A Custom summary has no built-in calculation: the value comes from the
                        // view's custom summary event, and this format shows it after "Ligne(s):
                        // ".
                        gridView10.Columns["Nom_Acte"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                        gridView10.Columns["Nom_Acte"].SummaryItem.FieldName = "Nom_Acte";
                        gridView10.Columns["Nom_Acte"].SummaryItem.DisplayFormat = "Ligne(s): {0}";

                        // This totals Montant over all lines. For example, lines of 150 and 250
                        // give a footer of "400 DH".
                        gridView10.Columns["Montant"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView10.Columns["Montant"].SummaryItem.FieldName = "Montant";
                        gridView10.Columns["Montant"].SummaryItem.DisplayFormat = "{0} DH";

                        gridView10.Columns["Num_Dent"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                        // The summaries set above appear only in the footer, so the footer must be
                        // turned on for them to show.
                        gridView10.OptionsView.ShowFooter = true;
                        gridView10.Appearance.Row.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
                        // Columns are fitted after the row font is set, so their widths are
                        // measured with Arial 10.
                        gridView10.BestFitColumns();
                        gridView10.OptionsView.RowAutoHeight = true;
                    }
                    else
                    {
                        // The second read failed. Its message is shown, and the grid keeps
                        // whatever it was bound to before.
                        MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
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
                Initialiser_Champs();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Paints the image for CodeImage onto every highlighted tooth and saves each tooth's code.
        /// Then, when CodeActe is greater than 0, it starts the action that belongs to the current
        /// tab. Database errors and exceptions are both shown in PC_Message.
        /// </summary>
        internal void Images_Acte_Click(short CodeActe, string NomActe, short CodeImage)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;      // Sablier en mode Wait
                string Montant = "0";
                string Formule = "";
                string Num_Dent = "";
                string nom_image = "";
                string num_image = "";
                short iNum_Dent = 0;
                int iCode_Plan_Image = 0;
                string Msg_Image = "";
                Montant = "0";
                Formule = "";

                // On the plan tab, when no plan image row exists yet, the new key is the current
                // maximum plus one. For example, a maximum of 7 gives 8. Later writes on this tab
                // use that key.
                if (TabControl_Liste.SelectedTabPage == TabPage_PlanTraitement && Code_Plan_Image == 0)
                {
                    // Chercher s'il y'a un Code Image
                    MSAccess.LireDonnees("SELECT MAX(Code_Plan_Image) FROM Plan_Traitements_Images", CommandType.Text, ref iCode_Plan_Image);
                    Code_Plan_Image = iCode_Plan_Image + 1;
                }

                // Highlighted teeth are Num labels with a SlateBlue background. Each one is reset
                // to white after it is saved, so every selected tooth is handled once.
                foreach (Control ctrl in PC_Schema1.Controls)
                {
                    if (ctrl.GetType() == typeof(DevExpress.XtraEditors.LabelControl))
                    {
                        DevExpress.XtraEditors.LabelControl myTxt_Num_Dent = (DevExpress.XtraEditors.LabelControl)ctrl;
                        if (myTxt_Num_Dent.Name.Substring(0, 3) == "Num" && myTxt_Num_Dent.BackColor == System.Drawing.Color.SlateBlue)
                        {
                            Num_Dent = myTxt_Num_Dent.Text.ToString();
                            // The label text is the tooth number and must parse as a short.
                            // Non-numeric text throws, and the outer catch reports it.
                            iNum_Dent = Convert.ToInt16(Num_Dent);

                            // Charger les images de la nouvelle cotation
                            foreach (Control ctrl1 in PC_Schema1.Controls)
                            {
                                if (ctrl1.GetType() == typeof(DevExpress.XtraEditors.PictureEdit))
                                {
                                    DevExpress.XtraEditors.PictureEdit myPicDen = (DevExpress.XtraEditors.PictureEdit)ctrl1;
                                    string[] Parametres;
                                    // Select_NomActe returns "name:kind". For example, code 2
                                    // gives nom_image "Carie" and num_image "1". A code outside
                                    // 1–29 gives an empty string whose split has a single element,
                                    // so reading Parametres[1] throws and the catch shows the
                                    // message.
                                    string Select_Image = Select_NomActe(CodeImage);
                                    Parametres = Select_Image.Split(':');
                                    nom_image = Parametres[0].ToString();
                                    num_image = Parametres[1].ToString();

                                    // Teeth numbered above 50 use the picture of the tooth
                                    // numbered 40 lower. For example, tooth 55 paints Dent_15 and
                                    // tooth 64 paints Dent_24.
                                    if (myPicDen.Name == "Dent_" + (iNum_Dent > 50 ? iNum_Dent - 40 : iNum_Dent).ToString())
                                    {
                                        // Kind 1 uses a separate resource for each tooth. For
                                        // example, Carie on tooth 16 loads "Carie_16".
                                        if (num_image == "1") { Msg_Image = "_" + Num_Dent; }
                                        else if (num_image == "2")
                                        {
                                            // Kind 2 chooses between two resources: teeth 11–28
                                            // and 51–65 get "_H" and all others get "_B". For
                                            // example, Implant on tooth 36 loads "Implant_B".
                                            if ((iNum_Dent >= 11 && iNum_Dent <= 28) || (iNum_Dent >= 51 && iNum_Dent <= 65))
                                            { Msg_Image = "_H"; }
                                            else { Msg_Image = "_B"; }
                                        }
                                        else if (num_image == "3")
                                        {
                                            // Kind 3 splits teeth into four groups: 16–18 and
                                            // 26–28 get "_H1", 11–15 and 21–25 get "_H2", 36–38
                                            // and 46–48 get "_B1", and all others get "_B2". For
                                            // example, FFV on tooth 24 loads "FFV_H2".
                                            if ((iNum_Dent >= 16 && iNum_Dent <= 18) || (iNum_Dent >= 26 && iNum_Dent <= 28))
                                            { Msg_Image = "_H1"; }
                                            else if ((iNum_Dent >= 11 && iNum_Dent <= 15) || (iNum_Dent >= 21 && iNum_Dent <= 25))
                                            { Msg_Image = "_H2"; }
                                            else if ((iNum_Dent >= 46 && iNum_Dent <= 48) || (iNum_Dent >= 36 && iNum_Dent <= 38))
                                            { Msg_Image = "_B1"; }
                                            else { Msg_Image = "_B2"; }
                                        }
                                        else { Msg_Image = ""; }

                                        // ResourceManager.GetObject returns null for an unknown
                                        // name, and the as cast keeps that null, so a missing
                                        // resource clears the picture instead of throwing.
                                        myPicDen.Image = FenveTor.Properties.Resources.ResourceManager.GetObject(nom_image + Msg_Image) as System.Drawing.Image;
                                        // Only one PictureEdit carries the tooth's name, so the
                                        // scan stops once it is found.
                                        break;
                                    }
                                }
                            }

                            // The row is chosen by tab. On the plan tab the row is keyed by
                            // Code_Plan_Image; on other tabs the Patients_Image_Acte row is keyed
                            // by patient and schema type. Each tooth is a Dent_ column of that
                            // row.
                            if (TabControl_Liste.SelectedTabPage == TabPage_PlanTraitement && Code_Plan_Image > 0)
                            {
                                // When Allow_Image_Acte is false no row exists yet, so the first
                                // tooth inserts the row with only its own Dent_ column set. Later
                                // teeth update that same row.
                                if (!Allow_Image_Acte)
                                {
                                    Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Plan_Traitements_Images (Code_Plan_Image, Dent_" + Num_Dent
                                                    + ") VALUES (" + Code_Plan_Image + " , "
                                                    + CodeImage.ToString() + ")", CommandType.Text);
                                }
                                else
                                {
                                    Message_Erreur = MSAccess.MAJDonnees("UPDATE Plan_Traitements_Images SET Dent_" + Num_Dent + " = " + CodeImage.ToString() + "  WHERE " +
                                            "Code_Plan_Image = " + Code_Plan_Image, CommandType.Text);
                                }
                            }
                            else
                            {
                                // The patient table follows the same rule: insert while no row
                                // exists, then update the row for this patient and eTypeSchema.
                                if (!Allow_Image_Acte)
                                {
                                    Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Patients_Image_Acte (Code_Patient, Code_Schema, Dent_" + Num_Dent
                                                + ") VALUES (" + Code_Patient + " , " + ((short)eTypeSchema).ToString() + " , "
                                                + CodeImage.ToString() + ")", CommandType.Text);
                                }
                                else
                                {
                                    Message_Erreur = MSAccess.MAJDonnees("UPDATE Patients_Image_Acte SET Dent_" + Num_Dent + " = " + CodeImage.ToString() + "  WHERE " +
                                            "Code_Schema = " + ((short)eTypeSchema).ToString() + " AND Code_Patient = " + Code_Patient, CommandType.Text);
                                }
                            }
                            // A failed write jumps to Err, which shows the message and skips the
                            // remaining teeth and the CodeActe step. The failing tooth stays
                            // highlighted, because its colour reset below is never reached.
                            if (Message_Erreur != "") { goto Err; }
                            myTxt_Num_Dent.BackColor = System.Drawing.Color.White;
                            myTxt_Num_Dent.ForeColor = System.Drawing.Color.Black;
                            // After the first successful write the row exists, so the following
                            // teeth in this loop take the UPDATE branch.
                            Allow_Image_Acte = true;
                        }
                    }
                }

                // The act step runs only after painting, and only for the tab whose permission
                // flag is set. Any other combination of tab and flags does nothing.
                if (CodeActe > 0)
                {
                    if (TabControl_Liste.SelectedTabPage == TabPage_ListeActes && AllowAdd_T)
                    {
                        // Montant and Formule start as "0" and "" and are passed by ref, so
                        // Lire_Montant_Cotation can replace them before they reach the form.
                        Lire_Montant_Cotation(CodeActe.ToString(), ref Montant, ref Formule);
                        // The tooth passed to the treatment form comes from txt_Num_Dent, not from
                        // the labels scanned above.
                        FrmFicheTraitement frm = new FrmFicheTraitement(this, Code_Patient, CodeActe.ToString(), NomActe, txt_Num_Dent.Text.ToString(), Montant, Formule, Code_Session, IsAdmin, Allow_Montant, Allow_Remise);
                        frm.ShowDialog();
                        // A form shown with ShowDialog is not disposed when it closes, so it is
                        // disposed here.
                        frm.Dispose();
                    }
                    else if (TabControl_Liste.SelectedTabPage == TabPage_PlanTraitement && AllowAdd_PT) { Ajouter_New_Plan(CodeActe.ToString()); }
                    else if (TabControl_Liste.SelectedTabPage == TabPage_SchemaInitial && AllowAdd_SI) { Inserer_SchemaInitial(CodeActe.ToString()); }
                }
                // This return keeps the success path from falling into the Err block below.
                return;
            Err:
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Redraws the saved act images for the current plan or patient schema. It also sets
        /// Allow_Image_Acte to whether a row exists, which decides whether later writes insert or
        /// update.
        /// </summary>
        internal void Charger_Patients_Image()
        {
            try
            {
                DataTable table_Images = new DataTable();
                string Num_Dent = "";
                string iNum_Dent = "";
                string nom_image;
                string num_image;
                short inom_image = 0;
                string Msg_Image = "";
                string SQL_Image = "";

                // The plan tab reads by Code_Plan_Image; other tabs read by patient and
                // eTypeSchema. For that reason eTypeSchema must be set before this is called.
                if (TabControl_Liste.SelectedTabPage == TabPage_PlanTraitement)
                {
                    SQL_Image = "Select * FROM Plan_Traitements_Images WHERE Code_Plan_Image <= 100 AND Code_Plan_Image = "
                                                        + Code_Plan_Image ;
                }
                else
                {
                    SQL_Image = "Select * FROM Patients_Image_Acte WHERE Code_Patient <= 100 AND Code_Patient = " + Code_Patient + " AND Code_Schema = "
                                                        + ((short)eTypeSchema).ToString();
                }

                Message_Erreur = MSAccess.LireDonnees(SQL_Image, CommandType.Text, ref table_Images);
                if (Message_Erreur == "")
                {
                    // The flag is reset before the row check, so a patient with no row leaves it
                    // false and the next write inserts.
                    Allow_Image_Acte = false;
                    if (table_Images.Rows.Count > 0)
                    {
                        Allow_Image_Acte = true;
                        foreach (Control ctrl in PC_Schema1.Controls)
                        {
                            if (ctrl.GetType() == typeof(DevExpress.XtraEditors.LabelControl))
                            {
                                DevExpress.XtraEditors.LabelControl myTxt_Num_Dent = (DevExpress.XtraEditors.LabelControl)ctrl;
                                if (myTxt_Num_Dent.Name.Substring(0, 3) == "Num")
                                {
                                    Num_Dent = myTxt_Num_Dent.Text.ToString();
                                    inom_image = Convert.ToInt16(Num_Dent);
                                    // Each label's text names its column. For example, label text
                                    // "16" reads Dent_16 from the first row.
                                    iNum_Dent = table_Images.Rows[0]["Dent_" + Num_Dent].ToString();
                                    // A stored "0" means the tooth has no image, and its picture
                                    // is left unchanged.
                                    if (iNum_Dent != "0")
                                    {
                                        foreach (Control ctrl1 in PC_Schema1.Controls)
                                        {
                                            if (ctrl1.GetType() == typeof(DevExpress.XtraEditors.PictureEdit))
                                            {
                                                DevExpress.XtraEditors.PictureEdit myPicDen = (DevExpress.XtraEditors.PictureEdit)ctrl1;
                                                string[] Parametres;
                                                // The stored value is an image code, decoded with
                                                // the same name and suffix rules as
                                                // Images_Acte_Click. For example, tooth 16 storing 2
                                                // loads "Carie_16".
                                                string Select_Image = Select_NomActe(Convert.ToInt16(iNum_Dent));
                                                Parametres = Select_Image.Split(':');
                                                nom_image = Parametres[0].ToString();
                                                num_image = Parametres[1].ToString();

                                                if (myPicDen.Name == "Dent_" + (inom_image > 50 ? inom_image - 40 : inom_image).ToString())
                                                {
                                                    if (num_image == "1") { Msg_Image = "_" + Num_Dent; }
                                                    else if (num_image == "2")
                                                    {
                                                        if ((inom_image >= 11 && inom_image <= 28) || (inom_image >= 51 && inom_image <= 65))
                                                        { Msg_Image = "_H"; }
                                                        else { Msg_Image = "_B"; }
                                                    }
                                                    else if (num_image == "3")
                                                    {
                                                        if ((inom_image >= 16 && inom_image <= 18) || (inom_image >= 26 && inom_image <= 28))
                                                        { Msg_Image = "_H1"; }
                                                        else if ((inom_image >= 11 && inom_image <= 15) || (inom_image >= 21 && inom_image <= 25))
                                                        { Msg_Image = "_H2"; }
                                                        else if ((inom_image >= 46 && inom_image <= 48) || (inom_image >= 36 && inom_image <= 38))
                                                        { Msg_Image = "_B1"; }
                                                        else { Msg_Image = "_B2"; }
                                                    }
                                                    else { Msg_Image = ""; }

                                                    myPicDen.Image = FenveTor.Properties.Resources.ResourceManager.GetObject(nom_image + Msg_Image) as System.Drawing.Image;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // A successful read returns here, so only a failed read reaches the message
                    // below.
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
        /// Maps an image code from 1 to 29 to "resource base name:suffix kind". Callers read the
        /// kind digit, from 0 to 3, to choose the suffix. Any other code returns an empty string.
        /// </summary>
        private string Select_NomActe(short Num_Acte)
        {
            try
            {
                switch (Num_Acte)
                {
                    case 1: { return "Implant:2"; }
                    case 2: { return "Carie:1"; }
                    case 3: { return "Dent:1"; }
                    case 4: { return "Dent_Absent:0"; } 
                    case 5: { return "Abces:1"; } 
                    case 6: { return "Dent_Supp:1"; }  
                    case 7: { return "Dent_Delabree:1"; }  
                    case 8: { return "Forage:1"; } 
                    case 9: { return "Couronne_Implant:2"; }
                    case 10: { return "Implant_Visse:2"; } 
                    case 11: { return "Implant_Scelle:2"; } 
                    case 12: { return "Trepanation:1"; } 
                    case 13: { return "Pulpotomie:1"; } 
                    case 14: { return "Alesage_HCL:1"; } 
                    case 15: { return "Traitement_Canalaire:1"; }
                    case 16: { return "FFV:3"; } 
                    case 17: { return "Restauratrice:1"; } 
                    case 18: { return "Dent_CCC:3"; } 
                    case 19: { return "Dent_CCM:3"; } 
                    case 20: { return "Dent_Tenon_CCC:3"; } 
                    case 21: { return "Dent_Tenon_CCM:3"; } 
                    case 22: { return "FIC:3"; } 
                    case 23: { return "FAP:3"; } 
                    case 24: { return "Bridge_Provisoire:3"; } 
                    case 25: { return "Couronne_Provisoire:3"; } 
                    case 26: { return "Onlay:3"; } 
                    case 27: { return "Couronne_CCC:3"; } 
                    case 28: { return "Couronne_CCM:3"; }
                    case 29: { return "Dent_Amovible:1"; }
                    default: { return ""; }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
                return "";
            }
        }
        
        /// <summary>
        /// Acts on the pressed button's Tag. A button without a Tag throws on ToString, and the
        /// catch reports it.
        /// </summary>
        private void Button_Edit_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Tag.ToString() == "Acte_Image")
                {
                    FrmImageActe frm = new FrmImageActe(this);
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else if (e.Button.Tag.ToString() == "Adulte_Enfant")
                {
                    // The dialog receives the patient code and the current schema type as text.
                    FrmAdulteEnfant frm = new FrmAdulteEnfant(this, Code_Patient, ((short)eTypeSchema).ToString(), Allow_Patients_Examen);
                    frm.ShowDialog();
                    frm.Dispose();

                    // After the dialog closes, the data of the selected tab is loaded again.
                    if (TabControl_Liste.SelectedTabPage == TabPage_ListeActes)
                    {
                        Charger_Traitements(true);
                    }
                    else if (TabControl_Liste.SelectedTabPage == TabPage_PlanTraitement)
                    {
                        // eTypeSchema is set before reloading because the image query in
                        // Charger_Patients_Image filters on it.
                        eTypeSchema = OKTypeSchema.Plan_Traitement;
                        // The new-plan handler is called directly, with null event arguments.
                        btn_Nouveau_Plan_Click(sender, null);
                    }
                    else if (TabControl_Liste.SelectedTabPage == TabPage_SchemaInitial)
                    {
                        eTypeSchema = OKTypeSchema.Schema_Initial;
                        Charger_SchemaInitial();
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Hides every PictureBox whose name contains "Pic_Dent_" and resets its image to
        /// Lettre_T_24. The type test compares exact types, so only controls whose runtime type is
        /// PictureBox itself match.
        /// </summary>
        private void Cacher_All_ActeFini()
        {
            try
            {
                foreach (Control ctrl in PC_Schema1.Controls)
                {
                    if (ctrl.GetType() == typeof(PictureBox))
                    {
                        PictureBox myPicBox = (PictureBox)ctrl;
                        if (myPicBox.Name.Contains("Pic_Dent_"))
                        {
                            myPicBox.Visible = false;
                            myPicBox.Image = ((System.Drawing.Image)(FenveTor.Properties.Resources.Lettre_T_24));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Returns the chart to its hidden default. Each Dent_ PictureEdit gets its number as text
        /// and the resource of its own name; for example, Dent_16 loads resource "Dent_16" and text
        /// "16". Each Num_ label gets its number back as text, which both painting paths parse as
        /// the tooth number and column name. Label colours are not changed here.
        /// </summary>
        private void Cacher_All_Schema()
        {
            try
            {
                foreach (Control ctrl in PC_Schema1.Controls)
                {
                    if (ctrl.GetType() == typeof(DevExpress.XtraEditors.PictureEdit))
                    {
                        DevExpress.XtraEditors.PictureEdit myPicDen = (DevExpress.XtraEditors.PictureEdit)ctrl;
                        if (myPicDen.Name.Contains("Dent_"))
                        {
                            myPicDen.Visible = false;
                            myPicDen.Text = myPicDen.Name.Replace("Dent_", "");
                            myPicDen.Image = FenveTor.Properties.Resources.ResourceManager.GetObject(myPicDen.Name.ToString()) as System.Drawing.Image;
                        }
                    }
                    else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.LabelControl))
                    {
                        DevExpress.XtraEditors.LabelControl myNumDen = (DevExpress.XtraEditors.LabelControl)ctrl;
                        if (myNumDen.Name.Contains("Num_"))
                        {
                            myNumDen.Visible = false;
                            myNumDen.Text = myNumDen.Name.Replace("Num_", "");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Writes one image code to several teeth in the patient schema row. The teeth are
        /// colon-separated, for example "16:17:18". Values pass through Int16, so "016" becomes
        /// "16" and a CodeImage of "05" becomes "5". A non-numeric entry throws FormatException,
        /// which the catch reports. Only Patients_Image_Acte is written, whatever tab is selected.
        /// </summary>
        internal void Update_Image_Acte(string Liste_Dents, string CodeImage)
        {
            try
            {
                string[] Liste_Dent;
                Liste_Dent = Liste_Dents.Split(':');
                string sCodeImage = Convert.ToInt16(CodeImage).ToString();
                foreach (string L_Dent_Texte in Liste_Dent)
                {
                    string L_Dent = Convert.ToInt16(L_Dent_Texte).ToString();
                    // The first tooth inserts the row when none exists, and every later tooth
                    // updates it.
                    if (!Allow_Image_Acte)
                    {
                        Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Patients_Image_Acte (Code_Patient, Code_Schema, Dent_" + L_Dent
                                        + ") VALUES (" + Code_Patient + " , " + ((short)eTypeSchema).ToString() + " , "
                                        + sCodeImage + ")", CommandType.Text);
                    }
                    else
                    {
                        Message_Erreur = MSAccess.MAJDonnees("UPDATE Patients_Image_Acte SET Dent_" + L_Dent + " = " + sCodeImage + "  WHERE " +
                                "Code_Schema = " + ((short)eTypeSchema).ToString() + " AND Code_Patient = " + Code_Patient , CommandType.Text);
                    }
                    // Processing stops at the first failure. Teeth already written keep their new
                    // codes.
                    if (Message_Erreur != "") { goto Err; }
                    Allow_Image_Acte = true;
                }
                return;
            Err:
                MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        #endregion

        #region Evénements Click

        /// <summary>
        /// Opens FrmParametres after calling its lblPatient_Acte_LinkClicked. Once the dialog
        /// closes, the act combo cascade is emptied: N1 is cleared and N2–N4 are hidden and
        /// cleared. Charger_Actes then reloads the list.
        /// </summary>
        private void btn_AjouterActe_Click(object sender, EventArgs e)
        {
            try
            {
                FrmParametres frm = new FrmParametres(Table_Autorisation, true);
                frm.lblPatient_Acte_LinkClicked(null, null);
                frm.ShowDialog();
                frm.Dispose();

                cbo_ListeActe_N1.EditValue = null;
                cbo_ListeActe_N2.Visible = false;
                cbo_ListeActe_N2.EditValue = null;
                cbo_ListeActe_N3.Visible = false;
                cbo_ListeActe_N3.EditValue = null;
                cbo_ListeActe_N4.Visible = false;
                cbo_ListeActe_N4.EditValue = null;

                Charger_Actes();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        private void btn_Agrandir_Liste_Click(object sender, EventArgs e)
        {
            Agrandir_Liste();
        }

        /// <summary>
        /// Toggles the tab list between its normal and enlarged layout. IsAgrandir records which
        /// layout is shown.
        /// </summary>
        private void Agrandir_Liste()
        {
            try
            {
                if (!IsAgrandir)
                {
                    // The original position is saved before it changes, so the restore branch
                    // returns exactly to it.
                    Initial_Height_Liste = TabControl_Liste.Height;
                    Initial_Top_Liste = TabControl_Liste.Top;
                    // The enlarged list starts 2 pixels above PC_Message and its height is the
                    // control's height minus 10. For example, a control height of 700 gives 690.
                    TabControl_Liste.Top = PC_Message.Top - 2;
                    TabControl_Liste.Height = Height - 10;
                    IsAgrandir = true;

                    // All six toggle buttons get the same icon, so the button on every tab shows
                    // the current state.
                    btn_Agrandir_Liste.Image = FenveTor.Properties.Resources.Reduite_32;
                    btn_Agrandir_Liste2.Image = FenveTor.Properties.Resources.Reduite_32;
                    btn_Agrandir_Liste3.Image = FenveTor.Properties.Resources.Reduite_32;
                    btn_Agrandir_Liste4.Image = FenveTor.Properties.Resources.Reduite_32;
                    btn_Agrandir_Liste5.Image = FenveTor.Properties.Resources.Reduite_32;
                    btn_Agrandir_Liste6.Image = FenveTor.Properties.Resources.Reduite_32;
                }
                else
                {
                    TabControl_Liste.Top = Initial_Top_Liste;
                    TabControl_Liste.Height = Initial_Height_Liste;
                    IsAgrandir = false;
                    btn_Agrandir_Liste.Image = FenveTor.Properties.Resources.Agrandir_32;
                    btn_Agrandir_Liste2.Image = FenveTor.Properties.Resources.Agrandir_32;
                    btn_Agrandir_Liste3.Image = FenveTor.Properties.Resources.Agrandir_32;
                    btn_Agrandir_Liste4.Image = FenveTor.Properties.Resources.Agrandir_32;
                    btn_Agrandir_Liste5.Image = FenveTor.Properties.Resources.Agrandir_32;
                    btn_Agrandir_Liste6.Image = FenveTor.Properties.Resources.Agrandir_32;
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }
        #endregion
    }
}
