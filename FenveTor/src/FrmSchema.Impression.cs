/*
 * Builds the printed report pieces and applies user permissions for the FrmSchema control. Each
 * CreateArea handler draws one brick into the print link's graphics: a bordered practice header
 * read from TO_Cabinet, the report title, the patient and plan lines, a fixed heading, an empty
 * spacer, and a screen capture of PC_Schema1. Errors in these handlers are shown in PC_Message and
 * are not rethrown, so a failed piece is left out while the rest of the report is still built.
 * AutorisationsLocal first hides and locks every module, then loads the Parametres flags, then
 * reopens each tab from the user's permission rows.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Skins;
using DevExpress.XtraTab;
using DevExpress.Data;

namespace FenveTor
{
    public partial class FrmSchema : UserControl
    {
        #region CompositeLink store Events

        /// <summary>
        /// Draws the header area. It reads every Nom/Valeur pair from TO_Cabinet and picks three
        /// values with Compute("Max(Valeur)", filter). If several rows share a name, the greatest
        /// Valeur in string order wins. If no row matches, Compute returns DBNull, which prints as
        /// empty text after the label. The leading "\n" on each line gives a blank top line and a
        /// two-space indent inside the 740x90 box. Unlike the detail bricks, this box has a 1-unit
        /// border.
        /// </summary>
        private void CompositeLink_Header_CreateMarginalHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            try
            {
                DataTable dtCabinet = new DataTable();

                MSAccess.LireDonnees("Select Nom, Valeur From TO_Cabinet", CommandType.Text, ref dtCabinet);

                string Nom_Cabinet = dtCabinet.Compute("Max(Valeur)", "Nom = 'Nom'").ToString();
                string Adresse = dtCabinet.Compute("Max(Valeur)", "Nom = 'Adresse'").ToString();
                string Tel = dtCabinet.Compute("Max(Valeur)", "Nom = 'Tél'").ToString();

                DevExpress.XtraPrinting.TextBrick TXT_Patient = new DevExpress.XtraPrinting.TextBrick();
                TXT_Patient.Text = "\n  Praticien: " + Nom_Cabinet + "\n  Adresse: " + Adresse + "\n  Tél.: " + Tel;
                TXT_Patient.Font = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
                TXT_Patient.Rect = new RectangleF(11, 0, 740, 90);
                TXT_Patient.BorderWidth = 1;
                TXT_Patient.BackColor = Color.Transparent;
                TXT_Patient.HorzAlignment = DevExpress.Utils.HorzAlignment.Near;

                e.Graph.DrawBrick(TXT_Patient);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        #endregion

        #region File
        internal void FrmSchema_File()
        {
            // When flag2 is set, this throws an exception whose message comes from
            // ClsCrypto.DecryptText applied to the string values of two OKCodeError members.
            // Callers must be ready for it, since nothing here catches it.
            if (flag2)
                throw new Exception(ClsCrypto.DecryptText(StringEnum.GetStringValue(OKCodeError.Titre_Error), StringEnum.GetStringValue(OKCodeError.Titre_Pwd)));
        }

        #endregion

        #region Evenements Store
        /// <summary>
        /// Draws Titre_Report centred, in 16pt underlined Arial, across the same 740-wide band the
        /// header uses, so it lines up with the header box starting at x=11.
        /// </summary>
        private void Link_Titre_Report_CreateDetailArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            try
            {
                DevExpress.XtraPrinting.TextBrick Title_Report = new DevExpress.XtraPrinting.TextBrick();
                Title_Report.Text = Titre_Report;
                Title_Report.Font = new System.Drawing.Font("Arial", 16, FontStyle.Underline);
                Title_Report.Rect = new RectangleF(11, 0, 740, 50);
                Title_Report.BorderWidth = 0;
                Title_Report.BackColor = Color.Transparent;
                Title_Report.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;

                e.Graph.DrawBrick(Title_Report);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Writes "Patient: " followed by the Nom_Patient field, left-aligned in a 500x25 box. The
        /// field must be set before the report is created, because it is read only when the area is
        /// drawn.
        /// </summary>
        private void Link_Titre_Patient_CreateDetailArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            try
            {
                DevExpress.XtraPrinting.TextBrick TXT_Patient = new DevExpress.XtraPrinting.TextBrick();
                TXT_Patient.Text = "Patient: " + Nom_Patient;
                TXT_Patient.Font = new System.Drawing.Font("Arial", 12, FontStyle.Regular);
                TXT_Patient.Rect = new RectangleF(11, 0, 500, 25);
                TXT_Patient.BorderWidth = 0;
                TXT_Patient.BackColor = Color.Transparent;
                TXT_Patient.HorzAlignment = DevExpress.Utils.HorzAlignment.Near;

                e.Graph.DrawBrick(TXT_Patient);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Writes "N° Plan: " followed by Code_Plan, with the same geometry and font as the patient
        /// line, so the two stack as matching rows.
        /// </summary>
        private void Link_Num_PLan_CreateDetailArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            try
            {
                DevExpress.XtraPrinting.TextBrick TXT_Plan = new DevExpress.XtraPrinting.TextBrick();
                TXT_Plan.Text = "N° Plan: " + Code_Plan;
                TXT_Plan.Font = new System.Drawing.Font("Arial", 12, FontStyle.Regular);
                TXT_Plan.Rect = new RectangleF(11, 0, 500, 25);
                TXT_Plan.BorderWidth = 0;
                TXT_Plan.BackColor = Color.Transparent;
                TXT_Plan.HorzAlignment = DevExpress.Utils.HorzAlignment.Near;

                e.Graph.DrawBrick(TXT_Plan);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Draws the fixed heading "Titre 1:" in 15pt Arial. Its text never changes, whatever the
        /// report contents are.
        /// </summary>
        private void Link_Titre_Grid_CreateDetailArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            try
            {
                DevExpress.XtraPrinting.TextBrick TXT_Titre = new DevExpress.XtraPrinting.TextBrick();
                TXT_Titre.Text = "Titre 1:";
                TXT_Titre.Font = new System.Drawing.Font("Arial", 15);
                TXT_Titre.Rect = new RectangleF(11, 0, 300, 25);
                TXT_Titre.BorderWidth = 0;
                TXT_Titre.BackColor = Color.Transparent;
                TXT_Titre.HorzAlignment = DevExpress.Utils.HorzAlignment.Near;

                e.Graph.DrawBrick(TXT_Titre);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Draws a borderless, transparent brick with empty text. Its only effect is to take up 20
        /// units of height, which adds vertical space between the neighbouring links.
        /// </summary>
        private void Link_BR_CreateDetailArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            try
            {
                DevExpress.XtraPrinting.TextBrick TXT_BR = new DevExpress.XtraPrinting.TextBrick();
                TXT_BR.Text = "";
                TXT_BR.Font = new System.Drawing.Font("Arial", 15);
                TXT_BR.Rect = new RectangleF(11, 0, 300, 20);
                TXT_BR.BorderWidth = 0;
                TXT_BR.BackColor = Color.Transparent;
                TXT_BR.HorzAlignment = DevExpress.Utils.HorzAlignment.Near;

                e.Graph.DrawBrick(TXT_BR);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Builds the chart image from the screen rather than from the control's own drawing.
        /// Image_Palatin is a field, so the earlier bitmap is disposed before a new one replaces
        /// it, and only the latest capture is kept. If PC_Schema1 has zero width or height, the
        /// Bitmap constructor throws, and the message goes to PC_Message.
        /// </summary>
        private void Link_Image_Report_CreateDetailArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            try
            {
                System.Drawing.Size Taille_Ecran = PC_Schema1.Size;
                if (Image_Palatin != null) Image_Palatin.Dispose();
                using (Graphics MyGraphics = this.CreateGraphics())
                {
                    // Creating the bitmap from this control's Graphics gives it the screen's
                    // resolution, which keeps the copied pixels at a one-to-one scale.
                    Image_Palatin = new Bitmap(Taille_Ecran.Width, Taille_Ecran.Height, MyGraphics);
                }
                // The source point is PC_Schema1's top-left corner in screen coordinates. The
                // capture is whatever is on screen there, at PC_Schema1's size, so the chart must
                // be visible and uncovered when the report is built.
                Point Origine = PC_Schema1.PointToScreen(Point.Empty);
                using (Graphics ScreenShot = Graphics.FromImage(Image_Palatin))
                {
                    ScreenShot.CopyFromScreen(Origine.X, Origine.Y, 0, 0, Taille_Ecran);
                }

                // The captured bitmap is scaled into a fixed 740x312 rectangle starting 40 units
                // down, whatever PC_Schema1's real size is. A panel of 900x380, for example, is
                // shrunk to fit, and its shape is stretched if the ratio differs from 740:312.
                e.Graph.DrawImage(Image_Palatin, new RectangleF(11, Convert.ToSingle(40.0), Convert.ToSingle(740.0), Convert.ToSingle(312.0)), DevExpress.XtraPrinting.BorderSide.None, Color.White);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        #endregion

        #region General

        /// <summary>
        /// Applies the current user's rights. It reads only row 0 for the session fields, so an
        /// empty table throws and the exception is caught below. It then sets every module to
        /// hidden and read-only. That reset comes first so that any module with no matching
        /// permission row stays closed.
        /// </summary>
        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                DataTable dt = new DataTable();

                // Code_Session, Nom_Session and IsAdmin are set before anything else. They are
                // kept even when the later Parametres read fails and returns early.
                Code_Session = Autorisations.Rows[0]["Code_User"].ToString();
                Nom_Session = Autorisations.Rows[0]["Nom_Session"].ToString();
                IsAdmin = Convert.ToBoolean(Autorisations.Rows[0]["IsAdmin"]);

                #region Initialisation des Autorisations

                gridView7.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                gridView7.OptionsBehavior.Editable = false;

                btn_Supprimer_Initial.Visible = false;
                btn_Imprimer_Initial.Visible = false;

                TabPage_SchemaInitial.PageVisible = false;

                gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                gridView1.OptionsBehavior.Editable = false;

                btn_Supprimer_Traitements.Visible = false;
                btn_Imprimer_Traitements.Visible = false;

                TabPage_ListeActes.PageVisible = false;

                gridView2.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                gridView2.OptionsBehavior.Editable = false;

                btn_Enregistrer_Plan.Visible = false;
                btn_Supprimer_PlanTraitements.Visible = false;
                btn_Imprimer_PlanTraitements.Visible = false;

                TabPage_PlanTraitement.PageVisible = false;

                gridView6.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                gridView6.OptionsBehavior.Editable = false;

                btn_Supprimer_Prothese.Visible = false;
                btn_Imprimer_Prothese.Visible = false;

                TabPage_Prothese.PageVisible = false;
                TabPage_Devis.PageVisible = false;
                TabPage_Facture.PageVisible = false;

                // Buttons[1] is the second button of Button_Edit's editor, so that button must
                // exist or this line throws. It stays hidden unless a Patients_Adulte_Enfant row
                // grants Consulter.
                Button_Edit.Properties.Buttons[1].Visible = false;

                #endregion

                #region Paramètres

                // A non-empty return from LireDonnees is treated as an error message. In that case
                // the method stops here, and every tab stays hidden because the permission loop
                // never runs.
                Message_Erreur = MSAccess.LireDonnees("SELECT * FROM Parametres WHERE Id = 1", CommandType.Text, ref dt);
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PC_Message, Message_Erreur, OKPanelImage.Error);
                    return;
                }

                // Only the row with Id 1 is read, and only its first row is used. A missing row
                // makes Rows[0] throw, which leaves the Allow_* fields at their earlier values.
                Allow_Date = Convert.ToBoolean(dt.Rows[0]["Allow_Date"]);
                Allow_Montant = Convert.ToBoolean(dt.Rows[0]["Allow_Montant"]);
                Allow_Remise = Convert.ToBoolean(dt.Rows[0]["Allow_Remise"]);
                Alignment_Montant_Centre = Convert.ToBoolean(dt.Rows[0]["Alignment_Montant_Centre"]);
                Allow_Mutuelle_Accord = Convert.ToBoolean(dt.Rows[0]["Allow_Mutuelle_Accord"]);
                Allow_Mutuelle_Remplir = Convert.ToBoolean(dt.Rows[0]["Allow_Mutuelle_Remplir"]);
                Allow_Remise_DF = Convert.ToBoolean(dt.Rows[0]["Allow_Remise_DF"]);
                Allow_Num_Facture_Manuel = Convert.ToBoolean(dt.Rows[0]["Is_Num_Facture_Man"]);

                // The one Allow_Remise_DF flag enables the discount field on all three screens
                // together: plan, quote and invoice.
                txt_Remise_Plan.Enabled = Allow_Remise_DF;
                txt_Remise_Devis.Enabled = Allow_Remise_DF;
                txt_Remise_Facture.Enabled = Allow_Remise_DF;

                lbl_Num_Facture_Manuel.Visible = Allow_Num_Facture_Manuel;
                txt_Num_Facture_Manuel.Visible = Allow_Num_Facture_Manuel;

                #endregion

                #region Gestion des autorisations

                // Each permission row is matched on Code_Mod against the string value of an
                // OKCodeModForm member, and only the first matching branch runs. Rights count as
                // granted only when the column text is exactly "1". Anything else, including null,
                // "True" or "0", leaves the right off. If two rows share a code, the later row
                // overwrites the earlier one.
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Patients_Schema_Initial).ToString())
                    {
                        #region SchemaInitial

                        // AllowAdd_SI and AllowEdit_SI are kept in fields for use elsewhere. Only
                        // the edit right changes gridView7 here, and its new-item row stays hidden
                        // from the reset above.
                        TabPage_SchemaInitial.PageVisible = Autorisations.Rows[i]["Consulter"].ToString() == "1";
                        AllowAdd_SI = Autorisations.Rows[i]["Ajouter"].ToString() == "1";
                        AllowEdit_SI = Autorisations.Rows[i]["Modifier"].ToString() == "1";

                        gridView7.OptionsBehavior.Editable = AllowEdit_SI;

                        btn_Supprimer_Initial.Visible = Autorisations.Rows[i]["Supprimer"].ToString() == "1";
                        btn_Imprimer_Initial.Visible = Autorisations.Rows[i]["Imprimer"].ToString() == "1";

                        #endregion

                    }
                    else if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Patients_Traitements).ToString())
                    {
                        #region Traitements

                        TabPage_ListeActes.PageVisible = Autorisations.Rows[i]["Consulter"].ToString() == "1";
                        AllowAdd_T = Autorisations.Rows[i]["Ajouter"].ToString() == "1";
                        AllowEdit_T = Autorisations.Rows[i]["Modifier"].ToString() == "1";

                        gridView1.OptionsBehavior.Editable = AllowEdit_T;

                        btn_Supprimer_Traitements.Visible = Autorisations.Rows[i]["Supprimer"].ToString() == "1";
                        btn_Imprimer_Traitements.Visible = Autorisations.Rows[i]["Imprimer"].ToString() == "1";

                        #endregion

                    }
                    else if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Patients_Plan_Traitements).ToString())
                    {
                        #region Plan de Traitements

                        // Take a row with Consulter "1", Ajouter "0" and Modifier "1". The tab
                        // becomes visible and gridView2 becomes editable. btn_Enregistrer_Plan
                        // also shows, because either the add or the edit right is enough to save.
                        TabPage_PlanTraitement.PageVisible = Autorisations.Rows[i]["Consulter"].ToString() == "1";
                        AllowAdd_PT = Autorisations.Rows[i]["Ajouter"].ToString() == "1";
                        AllowEdit_PT = Autorisations.Rows[i]["Modifier"].ToString() == "1";

                        gridView2.OptionsBehavior.Editable = AllowEdit_PT;

                        btn_Enregistrer_Plan.Visible = AllowAdd_PT || AllowEdit_PT;

                        btn_Supprimer_PlanTraitements.Visible = Autorisations.Rows[i]["Supprimer"].ToString() == "1";
                        btn_Imprimer_PlanTraitements.Visible = Autorisations.Rows[i]["Imprimer"].ToString() == "1";

                        #endregion

                    }
                    else if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Patients_Protheses).ToString())
                    {
                        #region Prothèses

                        // Prosthesis rows have no add right. Only viewing, editing, deleting and
                        // printing are read from them.
                        TabPage_Prothese.PageVisible = Autorisations.Rows[i]["Consulter"].ToString() == "1";
                        AllowEdit_PR = Autorisations.Rows[i]["Modifier"].ToString() == "1";

                        gridView6.OptionsBehavior.Editable = AllowEdit_PR;

                        btn_Supprimer_Prothese.Visible = Autorisations.Rows[i]["Supprimer"].ToString() == "1";
                        btn_Imprimer_Prothese.Visible = Autorisations.Rows[i]["Imprimer"].ToString() == "1";

                        #endregion

                    }
                    else if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Patients_Devis).ToString())
                    {
                        #region Devis

                        // For quotes, only the Consulter column is read. The tab is shown or
                        // hidden, and no other control is changed.
                        TabPage_Devis.PageVisible = Autorisations.Rows[i]["Consulter"].ToString() == "1";

                        #endregion

                    }
                    else if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Patients_Factures).ToString())
                    {
                        #region Factures

                        // For invoices, the Modifier right controls the invoice-loading label and
                        // combo rather than a grid's editable state. Both were left untouched by
                        // the reset, so they keep their designer visibility when no Factures row
                        // exists.
                        TabPage_Facture.PageVisible = Autorisations.Rows[i]["Consulter"].ToString() == "1";
                        lbl_Charger_Factures.Visible = Autorisations.Rows[i]["Modifier"].ToString() == "1";
                        cbo_Liste_Factures.Visible = Autorisations.Rows[i]["Modifier"].ToString() == "1";

                        #endregion

                    }
                    else if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Patients_Adulte_Enfant).ToString())
                    {
                        #region Schema Adulte Enfant

                        Button_Edit.Properties.Buttons[1].Visible = Autorisations.Rows[i]["Consulter"].ToString() == "1";

                        #endregion
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Any exception here, such as a missing column or an invalid Convert.ToBoolean
                // input, stops processing at that point. Modules already handled keep their
                // settings, and the rest stay as the reset left them.
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        #endregion

        /// <summary>
        /// The standard designer disposal pattern: components holds the designer-created
        /// non-control resources. They are released only on an explicit Dispose, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
