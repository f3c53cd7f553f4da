/*
 * A name prompt for the courrier types window that either creates a subfolder or copies an RTF
 * page template into the folder passed at construction, chosen by a mode string. The constructor
 * stores the folder and mode, then shows the page-format combo only in file mode. Clicking
 * Enregistrer trims the name, rejects empty or Windows-forbidden names, refuses an existing
 * target, then creates the folder or copies the template and closes. Exceptions are caught and
 * shown, and the dialog stays open for another try.
 */
#region Utilisation
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using System.IO;

using DevExpress.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
#endregion

namespace FenveTor
{
    public class FrmEnregistrerTypes : Form
    {
        /// <summary>
        /// Champs contenant les composants de la boîte de dialogue
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Name entry; its width changes with the mode.
        /// </summary>
        private TextEdit txt_NomFichier;
        private LabelControl lbl_NomFichier;
        private SimpleButton btn_Enregistrer;
        private SimpleButton btn_Fermer;
        /// <summary>
        /// Selects "A4" or "A5", naming which Model_ template is copied; hidden when a folder is
        /// created.
        /// </summary>
        private ComboBoxEdit cbo_Format;

        /// <summary>
        /// Calling courrier types form, stored from the constructor argument.
        /// </summary>
        private FrmCourriersTypes Frm_Courriers_Types;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_NomFichier = new DevExpress.XtraEditors.TextEdit();
            this.lbl_NomFichier = new DevExpress.XtraEditors.LabelControl();
            this.btn_Enregistrer = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Fermer = new DevExpress.XtraEditors.SimpleButton();
            this.cbo_Format = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NomFichier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Format.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_NomFichier
            // 
            this.txt_NomFichier.EditValue = "";
            this.txt_NomFichier.Location = new System.Drawing.Point(21, 47);
            this.txt_NomFichier.Name = "txt_NomFichier";
            this.txt_NomFichier.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txt_NomFichier.Properties.Appearance.Options.UseFont = true;
            this.txt_NomFichier.Size = new System.Drawing.Size(224, 26);
            this.txt_NomFichier.TabIndex = 4;
            // 
            // lbl_NomFichier
            // 
            this.lbl_NomFichier.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_NomFichier.Appearance.Options.UseFont = true;
            this.lbl_NomFichier.Location = new System.Drawing.Point(21, 22);
            this.lbl_NomFichier.Name = "lbl_NomFichier";
            this.lbl_NomFichier.Size = new System.Drawing.Size(110, 19);
            this.lbl_NomFichier.TabIndex = 3;
            this.lbl_NomFichier.Text = "Nom de fichier:";
            // 
            // btn_Enregistrer
            // 
            this.btn_Enregistrer.Location = new System.Drawing.Point(224, 93);
            this.btn_Enregistrer.Name = "btn_Enregistrer";
            this.btn_Enregistrer.Size = new System.Drawing.Size(85, 30);
            this.btn_Enregistrer.TabIndex = 5;
            this.btn_Enregistrer.Text = "Enregistrer";
            this.btn_Enregistrer.Click += new System.EventHandler(this.btn_Enregistrer_Click);
            // 
            // btn_Fermer
            // 
            this.btn_Fermer.Location = new System.Drawing.Point(119, 93);
            this.btn_Fermer.Name = "btn_Fermer";
            this.btn_Fermer.Size = new System.Drawing.Size(85, 30);
            this.btn_Fermer.TabIndex = 6;
            this.btn_Fermer.Text = "Fermer";
            this.btn_Fermer.Click += new System.EventHandler(this.btn_Fermer_Click);
            // 
            // cbo_Format
            // 
            this.cbo_Format.EditValue = "A4";
            this.cbo_Format.Location = new System.Drawing.Point(251, 47);
            this.cbo_Format.Name = "cbo_Format";
            this.cbo_Format.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Format.Properties.Appearance.Options.UseFont = true;
            this.cbo_Format.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Format.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbo_Format.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Format.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo_Format.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Format.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbo_Format.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Format.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbo_Format.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_Format.Properties.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.cbo_Format.Size = new System.Drawing.Size(64, 26);
            this.cbo_Format.TabIndex = 8;
            // 
            // FrmEnregistrerTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 139);
            this.Controls.Add(this.cbo_Format);
            this.Controls.Add(this.btn_Fermer);
            this.Controls.Add(this.btn_Enregistrer);
            this.Controls.Add(this.txt_NomFichier);
            this.Controls.Add(this.lbl_NomFichier);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmEnregistrerTypes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enregistrer...";
            ((System.ComponentModel.ISupportInitialize)(this.txt_NomFichier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Format.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Destination folder; the typed name is appended to it with Path.Combine.
        /// </summary>
        private string Chemin_EnCours = "";
        /// <summary>
        /// "1" means folder mode and "2" file mode; any other value keeps the file layout, and
        /// saving does nothing.
        /// </summary>
        private string Type_File = "";
        public FrmEnregistrerTypes(FrmCourriersTypes Frm_Courriers_Types, string CheminEnCours, string TypeFile)
        {
            // Creates the controls before the mode branch below resizes or hides them.
            InitializeComponent();

            this.Frm_Courriers_Types = Frm_Courriers_Types;
            Chemin_EnCours = CheminEnCours;
            Type_File = TypeFile;

            if (Type_File == "1")
            {
                lbl_NomFichier.Text = "Nom du dossier:";
                // 21+294=315 fills the space left by the hidden combo, which spans 251 to 315.
                txt_NomFichier.Width = 294;
                cbo_Format.Visible = false;
            }
            else
            {
                lbl_NomFichier.Text = "Nom de fichier:";
                txt_NomFichier.Width = 224;
                cbo_Format.Visible = true;
            }
        }

        /// <summary>
        /// Evénement du bouton Fermer
        /// </summary>
        private void btn_Fermer_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Evénement du bouton Enregistrer
        /// </summary>
        private void btn_Enregistrer_Click(object sender, EventArgs e)
        {
            try
            {
                // Leading and trailing spaces are dropped, so " Note " is saved as "Note".
                string NomFichier = txt_NomFichier.Text.Trim();
                if (NomFichier == "")
                {
                    if (Type_File == "1")
                    {
                        MessageBox.Show("Veuillez saisir le nom du dossier.", Application.ProductName,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Veuillez saisir le nom de fichier.", Application.ProductName,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }

                // Any one of these characters stops the save with a message; nothing is created.
                if (Regex.Match(NomFichier, @"[\\/:*?<>|""]").Success)
                {
                    if (Type_File == "1")
                    {
                        MessageBox.Show("Un nom du dossier ne peut contenir auncun caractères suivants: " +
                            "\\//:*?\"<>|", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Un nom de fichier ne peut contenir auncun caractères suivants: " +
                            "\\//:*?\"<>|", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }

                string CheminFichier = "";
                if (Type_File == "1")
                {
                    CheminFichier = Path.Combine(Chemin_EnCours, NomFichier);
                    // An existing folder is reported rather than reused, because creating it again
                    // would raise no error.
                    if (!Directory.Exists(CheminFichier))
                    {
                        Directory.CreateDirectory(CheminFichier);
                        // Closing happens only here and at the copy below, so every failed attempt
                        // keeps the dialog open.
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("Le dossier [" + NomFichier + "] existe déjà", Application.ProductName,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (Type_File == "2")
                {
                    // ".rtf" is appended regardless of the typed name, so "Devis" becomes
                    // "Devis.rtf".
                    NomFichier = NomFichier + ".rtf";
                    // Template path built from the startup folder and combo text; "A4" gives
                    // ...\Etat\Model_A4.rtf.
                    string CheminFile = Application.StartupPath + "\\Etat\\Model_" + cbo_Format.Text + ".rtf";

                    CheminFichier = Path.Combine(Chemin_EnCours, NomFichier);
                    // Prevents File.Copy from throwing IOException on an existing target and shows
                    // a readable message instead.
                    if (!File.Exists(CheminFichier))
                    {
                        File.Copy(CheminFile, CheminFichier);
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("Le fichier [" + NomFichier + "] existe déjà", Application.ProductName,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the exception text, for example when the template file is absent or the
                // folder is not writable.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
