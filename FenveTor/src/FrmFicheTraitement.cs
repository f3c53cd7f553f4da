/*
 * Shows a borderless form to record one treatment act for a patient, pre-filled from the
 * constructor's arguments with the act name, amount, rating and today's date. The constructor
 * scales the unit amount by the number of colon-separated teeth and shows the amount and discount
 * fields according to the admin and permission flags. On Ajouter, the entered values are turned
 * into invariant decimal text and a row is inserted into Traitements through ClsAccess. The
 * calling FrmSchema then gets the tooth image update, if the act has one, and reloads its
 * treatments, payments and fields before this form closes.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FenveTor
{
    /// <summary>
    /// Formulaire de saisie d'une fiche de traitement/acte patient
    /// </summary>
    public class FrmFicheTraitement : DevExpress.XtraEditors.XtraForm
    {
        #region "variables"

        #region "Variables globales"
        private System.ComponentModel.IContainer components;
        
        #endregion

        #region "Variables Locales "

        #region "Controls"
        private DevExpress.XtraEditors.GroupControl GC_PlanTraitement;
        private DevExpress.XtraEditors.LabelControl lblNomActe;
        private DevExpress.XtraEditors.SimpleButton btn_Ajouter;
        private DevExpress.XtraEditors.SimpleButton btn_Fermer;
        private DevExpress.XtraEditors.LabelControl lblNote;      
        private DevExpress.XtraEditors.MemoEdit txt_Observation;
        private DevExpress.XtraEditors.TextEdit txt_Montant;
        private DevExpress.XtraEditors.LabelControl lblMontant;
        private DevExpress.XtraEditors.TextEdit txt_Cotation;
        private DevExpress.XtraEditors.LabelControl lblCotation;
        private DevExpress.XtraEditors.DateEdit txt_DateActe;
        private DevExpress.XtraEditors.LabelControl lbl_DateActe;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chk_ActeFini;
        private DevExpress.XtraEditors.TextEdit txt_Remise;
        private DevExpress.XtraEditors.LabelControl lblRemise;
        #endregion
        
        #region "Parametres à recevoir"

        /// <summary>
        /// Calling schema form; Ajouter uses it for the tooth image update and the reloads after
        /// saving.
        /// </summary>
        FrmSchema FrmSchema;
        private string Code_Patient;
        private string Code_Acte;
        private string Nom_Acte;
        private string Num_Dent;        
        private string Code_Session;
        /// <summary>
        /// Read by Ajouter: when true, the stored amount becomes the net of amount minus discount.
        /// </summary>
        private bool Allow_Remise;

        #endregion

        #endregion

        #region "Clases Locales"

        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();
        #endregion

        #endregion

        #region "Code généré par le Concepteur Windows Form "

        /// <summary>
        /// Método de constructor de formato de la clase
        /// </summary>
        public FrmFicheTraitement(FrmSchema FrmSchema, string CodePatient, string CodeActe, string NomActe, string NumDent, string MontantActe, string CotationActe, string CodeSession, bool IsAdmin, bool Allow_Montant, bool AllowRemise)
        {
            try
            {
                string MyNumDent = "";
                string ToCheckIfNumeric = "";
                InitializeComponent();
                this.FrmSchema = FrmSchema;
                // The label shows the act name followed by the tooth list, for example "Name
                // [11:12]".
                lblNomActe.Text = NomActe.ToString() + " [" + NumDent + "]";//Determiner le nom de l'acte
                chk_ActeFini.Checked = true;//préselectionner acte fini par défaut.
                Allow_Remise = AllowRemise;
                Num_Dent = NumDent;

                // Colons are removed before the numeric test, so "11:12:13" is tested as "111213";
                // any non-numeric tooth text clears Num_Dent, and the act is then saved with no
                // tooth and no multiplication.
                ToCheckIfNumeric = (Num_Dent.Replace(":", "")).Trim();
                if (MSOutils.IsNumeric(ToCheckIfNumeric) == false)
                {
                    Num_Dent = "";
                }
                if (Num_Dent != "")
                {
                    MyNumDent = Num_Dent.ToString();
                    // Split always yields at least one element, so a non-empty tooth list always
                    // multiplies; for example "11:12:13" with a unit amount of "100" gives "300".
                    // The conversion uses the current culture.
                    string[] MyArrayNumDents = MyNumDent.Split(':');
                    if (MyArrayNumDents.Length > 0)
                    {
                        MontantActe = (Convert.ToDouble(MontantActe) * MyArrayNumDents.Length).ToString();
                    }
                }

                txt_Montant.Text = MontantActe;
                txt_Cotation.Text = CotationActe;
                Code_Patient = CodePatient;
                Code_Acte = CodeActe;
                Nom_Acte = NomActe;
                Code_Session = CodeSession;

                // Admins always see the amount; for others Allow_Montant decides.
                txt_Montant.Visible = (IsAdmin == true ? true : Allow_Montant);
                lblMontant.Visible = (IsAdmin == true ? true : Allow_Montant);
                Allow_Remise = AllowRemise;
                // The discount is shown only when both the amount and discounts are allowed.
                txt_Remise.Visible = (Allow_Montant == true && Allow_Remise == true);
                lblRemise.Visible = (Allow_Montant == true && Allow_Remise == true);

                // This runs after the multiplication, so non-admins always start with an amount of
                // "0".
                if (IsAdmin == false)//pas administrateur, donc montant mis à Zero
                {
                    txt_Montant.Text = "0";
                }

                //'afecter la date d'aujourd'hui à la date soit montrée
                txt_DateActe.Text = System.DateTime.Now.ToShortDateString();
            }
            catch (Exception ex)
            {
                // A conversion error, such as a non-numeric amount, is shown here and the
                // assignments after the failing line are skipped.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region "Procedures Private"

        /// <summary>
        /// Enlever les controles sans commandes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Déclaration des Controles + Editeur Windows forms"

        //initialisation des composants du Windows Form 
        //REMARQUE : la procedure DOIT se nommer InitializeComponent
        private void InitializeComponent()
        {
            this.GC_PlanTraitement = new DevExpress.XtraEditors.GroupControl();
            this.txt_Remise = new DevExpress.XtraEditors.TextEdit();
            this.lblRemise = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chk_ActeFini = new DevExpress.XtraEditors.CheckEdit();
            this.txt_DateActe = new DevExpress.XtraEditors.DateEdit();
            this.lbl_DateActe = new DevExpress.XtraEditors.LabelControl();
            this.txt_Cotation = new DevExpress.XtraEditors.TextEdit();
            this.lblCotation = new DevExpress.XtraEditors.LabelControl();
            this.txt_Montant = new DevExpress.XtraEditors.TextEdit();
            this.lblMontant = new DevExpress.XtraEditors.LabelControl();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.txt_Observation = new DevExpress.XtraEditors.MemoEdit();
            this.lblNomActe = new DevExpress.XtraEditors.LabelControl();
            this.btn_Ajouter = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Fermer = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GC_PlanTraitement)).BeginInit();
            this.GC_PlanTraitement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ActeFini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateActe.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateActe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cotation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Montant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Observation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remise.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GC_PlanTraitement
            // 
            this.GC_PlanTraitement.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.GC_PlanTraitement.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.GC_PlanTraitement.AppearanceCaption.Options.UseFont = true;
            this.GC_PlanTraitement.AppearanceCaption.Options.UseForeColor = true;
            this.GC_PlanTraitement.CaptionImage = global::FenveTor.Properties.Resources.Actes_32;
            this.GC_PlanTraitement.Controls.Add(this.txt_Remise);
            this.GC_PlanTraitement.Controls.Add(this.lblRemise);
            this.GC_PlanTraitement.Controls.Add(this.labelControl1);
            this.GC_PlanTraitement.Controls.Add(this.chk_ActeFini);
            this.GC_PlanTraitement.Controls.Add(this.txt_DateActe);
            this.GC_PlanTraitement.Controls.Add(this.lbl_DateActe);
            this.GC_PlanTraitement.Controls.Add(this.txt_Cotation);
            this.GC_PlanTraitement.Controls.Add(this.lblCotation);
            this.GC_PlanTraitement.Controls.Add(this.txt_Montant);
            this.GC_PlanTraitement.Controls.Add(this.lblMontant);
            this.GC_PlanTraitement.Controls.Add(this.lblNote);
            this.GC_PlanTraitement.Controls.Add(this.txt_Observation);
            this.GC_PlanTraitement.Controls.Add(this.lblNomActe);
            this.GC_PlanTraitement.Controls.Add(this.btn_Ajouter);
            this.GC_PlanTraitement.Controls.Add(this.btn_Fermer);
            this.GC_PlanTraitement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC_PlanTraitement.Location = new System.Drawing.Point(0, 0);
            this.GC_PlanTraitement.Name = "GC_PlanTraitement";
            this.GC_PlanTraitement.Size = new System.Drawing.Size(418, 436);
            this.GC_PlanTraitement.TabIndex = 0;
            this.GC_PlanTraitement.Text = "Traitement:";
            // 
            // txt_Remise
            // 
            this.txt_Remise.EditValue = "";
            this.txt_Remise.Location = new System.Drawing.Point(288, 137);
            this.txt_Remise.Name = "txt_Remise";
            this.txt_Remise.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txt_Remise.Properties.Appearance.Options.UseFont = true;
            this.txt_Remise.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Remise.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Remise.Size = new System.Drawing.Size(107, 22);
            this.txt_Remise.TabIndex = 16;
            // 
            // lblRemise
            // 
            this.lblRemise.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblRemise.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblRemise.Appearance.Options.UseFont = true;
            this.lblRemise.Appearance.Options.UseForeColor = true;
            this.lblRemise.Location = new System.Drawing.Point(233, 140);
            this.lblRemise.Name = "lblRemise";
            this.lblRemise.Size = new System.Drawing.Size(51, 16);
            this.lblRemise.TabIndex = 17;
            this.lblRemise.Text = "Remise:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(23, 249);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 16);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "Acte fini ?:";
            // 
            // chk_ActeFini
            // 
            this.chk_ActeFini.Location = new System.Drawing.Point(97, 248);
            this.chk_ActeFini.Name = "chk_ActeFini";
            this.chk_ActeFini.Properties.Caption = "";
            this.chk_ActeFini.Size = new System.Drawing.Size(20, 19);
            this.chk_ActeFini.TabIndex = 14;
            // 
            // txt_DateActe
            // 
            this.txt_DateActe.EditValue = null;
            this.txt_DateActe.Location = new System.Drawing.Point(97, 175);
            this.txt_DateActe.Name = "txt_DateActe";
            this.txt_DateActe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DateActe.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DateActe.Size = new System.Drawing.Size(166, 20);
            this.txt_DateActe.TabIndex = 12;
            // 
            // lbl_DateActe
            // 
            this.lbl_DateActe.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_DateActe.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl_DateActe.Appearance.Options.UseFont = true;
            this.lbl_DateActe.Appearance.Options.UseForeColor = true;
            this.lbl_DateActe.Location = new System.Drawing.Point(21, 176);
            this.lbl_DateActe.Name = "lbl_DateActe";
            this.lbl_DateActe.Size = new System.Drawing.Size(36, 16);
            this.lbl_DateActe.TabIndex = 13;
            this.lbl_DateActe.Text = "Date:";
            
            // 
            // txt_Cotation
            // 
            this.txt_Cotation.EditValue = "";
            this.txt_Cotation.Location = new System.Drawing.Point(97, 209);
            this.txt_Cotation.Name = "txt_Cotation";
            this.txt_Cotation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txt_Cotation.Properties.Appearance.Options.UseFont = true;
            this.txt_Cotation.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Cotation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Cotation.Size = new System.Drawing.Size(119, 22);
            this.txt_Cotation.TabIndex = 1;
            // 
            // lblCotation
            // 
            this.lblCotation.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCotation.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCotation.Appearance.Options.UseFont = true;
            this.lblCotation.Appearance.Options.UseForeColor = true;
            this.lblCotation.Location = new System.Drawing.Point(23, 212);
            this.lblCotation.Name = "lblCotation";
            this.lblCotation.Size = new System.Drawing.Size(60, 16);
            this.lblCotation.TabIndex = 11;
            this.lblCotation.Text = "Cotation:";
            // 
            // txt_Montant
            // 
            this.txt_Montant.EditValue = "";
            this.txt_Montant.Location = new System.Drawing.Point(97, 137);
            this.txt_Montant.Name = "txt_Montant";
            this.txt_Montant.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.txt_Montant.Properties.Appearance.Options.UseFont = true;
            this.txt_Montant.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Montant.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Montant.Size = new System.Drawing.Size(119, 22);
            this.txt_Montant.TabIndex = 0;
            // 
            // lblMontant
            // 
            this.lblMontant.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMontant.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblMontant.Appearance.Options.UseFont = true;
            this.lblMontant.Appearance.Options.UseForeColor = true;
            this.lblMontant.Location = new System.Drawing.Point(23, 140);
            this.lblMontant.Name = "lblMontant";
            this.lblMontant.Size = new System.Drawing.Size(60, 16);
            this.lblMontant.TabIndex = 8;
            this.lblMontant.Text = "Montant:";

            // 
            // lblNote
            // 
            this.lblNote.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNote.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNote.Appearance.Options.UseFont = true;
            this.lblNote.Appearance.Options.UseForeColor = true;
            this.lblNote.Location = new System.Drawing.Point(21, 281);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(84, 16);
            this.lblNote.TabIndex = 7;
            this.lblNote.Text = "Observation:";
            // 
            // txt_Observation
            // 
            this.txt_Observation.Location = new System.Drawing.Point(21, 301);
            this.txt_Observation.Name = "txt_Observation";
            this.txt_Observation.Size = new System.Drawing.Size(374, 74);
            this.txt_Observation.TabIndex = 2;
            // 
            // lblNomActe
            // 
            this.lblNomActe.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblNomActe.Appearance.ForeColor = System.Drawing.Color.SlateBlue;
            this.lblNomActe.Appearance.Options.UseFont = true;
            this.lblNomActe.Appearance.Options.UseForeColor = true;
            this.lblNomActe.Appearance.Options.UseTextOptions = true;
            this.lblNomActe.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNomActe.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNomActe.Location = new System.Drawing.Point(12, 53);
            this.lblNomActe.Name = "lblNomActe";
            this.lblNomActe.Size = new System.Drawing.Size(393, 0);
            this.lblNomActe.TabIndex = 5;
            // 
            // btn_Ajouter
            // 
            this.btn_Ajouter.Location = new System.Drawing.Point(299, 389);
            this.btn_Ajouter.Name = "btn_Ajouter";
            this.btn_Ajouter.Size = new System.Drawing.Size(94, 32);
            this.btn_Ajouter.TabIndex = 3;
            this.btn_Ajouter.Text = "&Ajouter";
            this.btn_Ajouter.Click += new System.EventHandler(this.btn_Ajouter_Click);
            // 
            // btn_Fermer
            // 
            this.btn_Fermer.Image = global::FenveTor.Properties.Resources.Fermer_32;
            this.btn_Fermer.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_Fermer.Location = new System.Drawing.Point(379, 1);
            this.btn_Fermer.Name = "btn_Fermer";
            this.btn_Fermer.Size = new System.Drawing.Size(36, 36);
            this.btn_Fermer.TabIndex = 4;
            this.btn_Fermer.Click += new System.EventHandler(this.btn_Fermer_Click);
            // 
            // FrmFicheTraitement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 436);
            this.Controls.Add(this.GC_PlanTraitement);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmFicheTraitement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "XtraActeFini";
            ((System.ComponentModel.ISupportInitialize)(this.GC_PlanTraitement)).EndInit();
            this.GC_PlanTraitement.ResumeLayout(false);
            this.GC_PlanTraitement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ActeFini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateActe.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateActe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cotation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Montant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Observation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remise.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region "Evenements des Controles"

        //Action : Fermer le formulaire
        private void btn_Fermer_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        //Action : Enregistrer la saisie actuelle
        private void btn_Ajouter_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                string Montant;
                string Remise;
                string Obs;
                string CommentaireActe;
                string MontantActe;
                string MontantStartActeReg = "0";
                DataTable ActesClairs = new DataTable();
                string ImageNumber = "";
                Cursor.Current = Cursors.WaitCursor;
                // Commas become periods so that "12,5" parses as 12.5 under the invariant culture
                // below; an empty field is set to "0" first.
                Remise = txt_Remise.Text.ToString().Replace(",", ".");
                Montant = txt_Montant.Text.ToString().Replace(",", ".");                
                // Single quotes are doubled so the text can sit inside the quoted SQL literals of
                // the insert.
                Obs = txt_Observation.Text.Replace("'", "''");
                CommentaireActe = txt_Cotation.Text.Replace("'", "''");
                System.DateTime CurrentDate= System.DateTime.Now;
                CurrentDate.ToShortDateString();  
                // Holds the date text, which goes into the Date_Acte column of the insert.
                MontantActe = txt_DateActe.Text.ToString().Replace("'", "''");
                // Gives "True" or "False", written unquoted into Acte_Fini.
                string acteFini = chk_ActeFini.Checked.ToString();
                MontantStartActeReg = (MontantStartActeReg == "" ? "0" : MontantStartActeReg);
                Remise = (Remise == "" ? "0" : Remise);
                Montant = (Montant == "" ? "0" : Montant);
                // Round-trips through double so the SQL receives a normalized invariant number;
                // input that does not parse throws and ends in the message box, with nothing
                // inserted.
                Remise = Convert.ToDouble(Remise, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                Montant = Convert.ToDouble(Montant, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);

                // With discounts, MontantStart_Reg keeps the gross amount and Montant_Acte gets
                // the net: an amount of 300 with a discount of 50 stores 300, 50 and 250. Without
                // discounts, MontantStart_Reg stays "0" and Montant_Acte gets the full amount.
                if(Allow_Remise == true)
                {
                    MontantStartActeReg = Montant;
                    double Montant_Net_UG = 0.0;
                    Montant_Net_UG = (Convert.ToDouble(MontantStartActeReg, CultureInfo.InvariantCulture) - Convert.ToDouble(Remise, CultureInfo.InvariantCulture));
                    Montant = Montant_Net_UG.ToString(CultureInfo.InvariantCulture);
                }

                // Numeric values and codes are written unquoted and text values quoted, so the
                // code fields must hold plain numbers.
                MSAccess.MAJDonnees("INSERT INTO Traitements (Code_Patient,Code_Acte,Date_Acte,Num_Dent,MontantStart_Reg,Remise_Reg,Montant_Acte,Cotation_Acte,Note_Acte,Acte_Fini,Code_Session) VALUES (" + Code_Patient + " , " + Code_Acte + " , '" + MontantActe + "' , '" + Num_Dent + "' , " + MontantStartActeReg + " , " + Remise + " , " + Montant + " , '" + CommentaireActe + "' , '" + Obs + "' , " + acteFini + " , " + Code_Session + ")", CommandType.Text);
                MSAccess.LireDonnees("SELECT Code_Image, Nom_Acte FROM Actes WHERE Code_Acte = " + Code_Acte, CommandType.Text, ref ActesClairs);
                // The image is updated only when exactly one act row matches.
                if (ActesClairs.Rows.Count == 1)
                {
                    ImageNumber = ActesClairs.Rows[0]["Code_Image"].ToString();
                    // An empty or "0" Code_Image means the act has no image to draw on the tooth.
                    if (ImageNumber != "" & ImageNumber != "0")
                    {
                        Nom_Acte = ActesClairs.Rows[0]["Nom_Acte"].ToString();
                        FrmSchema.Update_Image_Acte(Num_Dent, ImageNumber);
                    }
                }

                // The schema is reloaded only after the insert, so its lists include the new act;
                // Close follows, so the form stays open if any step throws.
                FrmSchema.Charger_Traitements(true);
                FrmSchema.Charger_Reglements();
                FrmSchema.Initialiser_Champs();
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Restores the cursor whether the save succeeded or failed.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #endregion
    }
}
