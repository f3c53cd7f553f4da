/*
 * Lets the user create a subfolder or a report file inside the folder passed by the caller. The
 * constructor stores that path, its last segment and a mode string, then changes the label, the
 * text box width and whether the format combo is shown. The save handler checks the trimmed name.
 * In mode "1" it creates the directory; in mode "2" it adds the chosen format to the name and
 * copies the matching template from the application's Etat folder. The dialog closes only after a
 * successful create or copy.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
namespace FenveTor
{
    public partial class FrmEnregistrerEtatType : Form
    {
        private FrmEtatsTypes Frm_Etats_Types;
        private string Chemin_EnCours="";
        private string Folder_EnCours = "";
        public FrmEnregistrerEtatType(FrmEtatsTypes Frm_Etats_Types,string CheminEnCours,string TypeFile)
        {
            InitializeComponent();

            this.Frm_Etats_Types = Frm_Etats_Types;
            Chemin_EnCours = CheminEnCours;
            // Only the final path segment is kept; mode "2" uses it to pick the template, so a
            // path ending in X with format A4 reads Etat_X_A4.repx.
            Folder_EnCours = new DirectoryInfo(Chemin_EnCours).Name;
            Type_File = TypeFile;

            // In folder mode the combo is hidden and the text box is widened to 294, so it ends at
            // 315, the same right edge as the combo (251 + 64).
            if (Type_File=="1")
            {
                lbl_NomFichier.Text = "Nom du dossier:";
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

        private void btn_Fermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Holds "1" for folder mode or "2" for file mode; with any other value, a valid name
        /// passes the checks and nothing is created.
        /// </summary>
        private string Type_File = "";
        private void btn_Enregistrer_Click(object sender, EventArgs e)
        {
            try
            {
                string Nom_File = txt_NomFichier.Text.Trim();
                if (Nom_File=="")
                {
                    if (Type_File == "1")
                    {
                        MessageBox.Show("Veuillez saisir le nom du dossier.", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Veuillez saisir le nom de fichier.", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }

                // This check runs on the name as typed, before the format suffix and extension are
                // added.
                if (Regex.Match(Nom_File, @"[\\/:*?""<>|]").Success)
                {
                    if (Type_File == "1")
                    {
                        MessageBox.Show("Un nom du dossier ne peut contenir auncun caractères suivants: \\//:*?\"<>|"
                                                       , System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Un nom de fichier ne peut contenir auncun caractères suivants: \\//:*?\"<>|"
                                                       , System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                        
                    return;
                }
                string Chemin_File = "";

                if (Type_File == "1")
                {
                    Chemin_File=System.IO.Path.Combine(Chemin_EnCours, Nom_File);
                    // An existing folder keeps the dialog open so the user can type another name.
                    if (!System.IO.Directory.Exists(Chemin_File))
                    {
                        System.IO.Directory.CreateDirectory(Chemin_File);
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("Le dossier [" + Nom_File + "] existe déjà", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (Type_File == "2")
                {
                    // For example, a name of "Devis" with A5 selected becomes "Devis_A5.repx".
                    Nom_File = Nom_File+"_"+ cbo_Format.Text + ".repx";
                    string Path_ErOk = System.Windows.Forms.Application.StartupPath + "\\Etat\\Etat_" + Folder_EnCours+"_"+cbo_Format.Text+".repx";
                    Chemin_File = System.IO.Path.Combine(Chemin_EnCours, Nom_File);
                    if (!System.IO.File.Exists(Chemin_File))
                    {
                        // If the template for this folder and format is absent, the copy throws
                        // and the catch below reports it.
                        System.IO.File.Copy(Path_ErOk, Chemin_File);
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("Le fichier [" + Nom_File + "] existe déjà", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
               
            }
            catch (Exception ex)
            {
                // Any I/O error ends up here, and the dialog stays open.
                MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
