/*
 * Lists the letter-template folders and .rtf files under a "Courriers" subfolder of the registry
 * path Chemin_Etats, and edits the selected file in a rich text box. The constructor sets the
 * button rights, fills the merge-field list, resolves the root folder and then builds the tree, in
 * that order, because the tree needs Chemin_Racine. Selecting a file node loads it into RTB_Modele
 * and records it in Chemin_Fichier. TextChanged sets IsModifie, and BeforeSelect offers to save
 * before the selection moves. New folders and templates come from a modal dialog, after which the
 * whole tree is rebuilt from disk.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace FenveTor
{
    /// <summary>
    /// Letter templates (Cabinet > Modèles > Courriers): a tree of the folders and .rtf templates
    /// under the Courriers folder of the registry folder Chemin_Etats, and an RTF editor where the
    /// merge fields of OKCodeInsertion are inserted as their [names]. New folders and templates
    /// are made by FrmEnregistrerTypes.
    /// </summary>
    public partial class FrmCourriersTypes : UserControl
    {
        #region Variables

        private ClsOutils MSOutils = new ClsOutils();
        private ClsRegister Register = new ClsRegister();

        /// <summary>
        /// Root of the tree. It stays "" when the registry path is rejected, and later steps test
        /// it with Directory.Exists, which is false for "", so the tree stays empty.
        /// </summary>
        private string Chemin_Racine = "";
        /// <summary>
        /// Path of the template shown in RTB_Modele, or "" before any template is opened. Save,
        /// insert and the save prompt all do nothing while it is "".
        /// </summary>
        private string Chemin_Fichier = "";
        /// <summary>
        /// Set by every TextChanged and cleared only after a load or an explicit save.
        /// </summary>
        private bool IsModifie = false;

        #endregion

        #region Constructeur

        public FrmCourriersTypes(DataTable Table_Autorisations)
        {
            InitializeComponent();

            AutorisationsLocal(Table_Autorisations);
            InitialiserData();
            // Must follow InitialiserData, which sets the Chemin_Racine the tree is built from.
            Charger_Arborescence();
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// D10 Cabinet_Courrier_Type: Ajouter creates folders and templates, Modifier saves and
        /// inserts. FrmUtilitaires already hides the entry without Consulter.
        /// </summary>
        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                string Code_Mod = StringEnum.GetStringValue(OKCodeModForm.Cabinet_Courrier_Type).ToString();

                // The loop does not stop at the first match, so with several rows for the same
                // code the last one wins. With no match, the buttons keep their default enabled
                // state.
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod)
                    {
                        btn_NouveauDossier.Enabled = Autorisations.Rows[i]["Ajouter"].ToString() == "1" ? true : false;
                        btn_NouveauModele.Enabled = btn_NouveauDossier.Enabled;
                        btn_Enregistrer.Enabled = Autorisations.Rows[i]["Modifier"].ToString() == "1" ? true : false;
                        btn_Inserer.Enabled = btn_Enregistrer.Enabled;
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        private void InitialiserData()
        {
            try
            {
                // Each enum value's string is added in declaration order, so index 0 is the first
                // declared field.
                foreach (OKCodeInsertion Champ in Enum.GetValues(typeof(OKCodeInsertion)))
                {
                    cbo_Champs.Properties.Items.Add(StringEnum.GetStringValue(Champ));
                }
                cbo_Champs.SelectedIndex = 0;

                string Chemin_Etats = Register.ReadRegister("Chemin_Etats", "");

                // Length > 3 rejects a bare drive root such as "C:\", as FrmDossier does.
                if (Chemin_Etats == "" || Chemin_Etats.Length <= 3 || !Directory.Exists(Chemin_Etats))
                {
                    MSOutils.MessagePanelControl(PC_Message, "Veuillez choisir le dossier (Etats): [Menu paramètres] : Cabinet > Paramètres > Dossier du patient", OKPanelImage.Warning);
                    return;
                }

                // The subfolder is created on first use, so a valid Chemin_Etats without it gives
                // an empty tree rather than a warning.
                Chemin_Racine = Path.Combine(Chemin_Etats, "Courriers");
                if (!Directory.Exists(Chemin_Racine))
                {
                    Directory.CreateDirectory(Chemin_Racine);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        private void Charger_Arborescence()
        {
            try
            {
                TV_Modeles.Nodes.Clear();

                if (!Directory.Exists(Chemin_Racine))
                {
                    return;
                }

                // The root node is labelled with the folder's own name. Its Tag holds the full
                // path like every other node, and Dossier_EnCours and AfterSelect read it.
                TreeNode Racine = new TreeNode(new DirectoryInfo(Chemin_Racine).Name, 0, 0);
                Racine.Tag = Chemin_Racine;
                Ajouter_Noeuds(Racine, Chemin_Racine);

                TV_Modeles.Nodes.Add(Racine);
                Racine.Expand();

                MSOutils.MessagePanelControl(PC_Message, Chemin_Racine, OKPanelImage.Folder);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Folders first (image 0), then the .rtf templates (image 1); the full path is kept in Tag.
        /// </summary>
        private void Ajouter_Noeuds(TreeNode Noeud, string Chemin)
        {
            // Recursive depth-first walk: each subfolder's whole subtree is built before it is
            // attached. I/O errors propagate to the catch in Charger_Arborescence. Array.Sort
            // compares full paths that share the parent prefix, so siblings end up ordered by
            // name.
            string[] Dossiers = Directory.GetDirectories(Chemin);
            string[] Fichiers = Directory.GetFiles(Chemin, "*.rtf");
            Array.Sort(Dossiers);
            Array.Sort(Fichiers);

            foreach (string Dossier in Dossiers)
            {
                TreeNode Sous_Noeud = new TreeNode(Path.GetFileName(Dossier), 0, 0);
                Sous_Noeud.Tag = Dossier;
                Ajouter_Noeuds(Sous_Noeud, Dossier);
                Noeud.Nodes.Add(Sous_Noeud);
            }

            foreach (string Fichier in Fichiers)
            {
                TreeNode Noeud_Fichier = new TreeNode(Path.GetFileName(Fichier), 1, 1);
                Noeud_Fichier.Tag = Fichier;
                Noeud.Nodes.Add(Noeud_Fichier);
            }
        }

        /// <summary>
        /// The folder of the selected node (a template gives its own folder), or the root.
        /// </summary>
        private string Dossier_EnCours()
        {
            if (TV_Modeles.SelectedNode == null)
            {
                return Chemin_Racine;
            }

            // File.Exists tells a template node from a folder node. A template at
            // Courriers\Lettres\A.rtf gives Courriers\Lettres, while a folder node gives its own
            // path.
            string Chemin = TV_Modeles.SelectedNode.Tag.ToString();
            return File.Exists(Chemin) ? Path.GetDirectoryName(Chemin) : Chemin;
        }

        private void Nouveau(string Type_File)
        {
            try
            {
                if (!Directory.Exists(Chemin_Racine))
                {
                    return;
                }

                // "1" creates a folder, "2" a template copied from Etat\Model_A4/A5.rtf.
                new FrmEnregistrerTypes(this, Dossier_EnCours(), Type_File).ShowDialog();

                // Runs after the modal dialog closes, whatever its result, so the tree shows
                // anything it created. Rebuilding replaces every node, so the previous selection
                // is gone.
                Charger_Arborescence();
            }
            catch (Exception ex)
            {
                // Unlike the other methods, errors here go to a message box instead of PC_Message.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks to save the open template when it has changed. False means the user cancelled.
        /// </summary>
        private bool Confirmer_Enregistrement()
        {
            // No prompt when nothing changed, no template is open, or the user lacks the Modifier
            // right; the caller then proceeds.
            if (!IsModifie || Chemin_Fichier == "" || !btn_Enregistrer.Enabled)
            {
                return true;
            }

            DialogResult Reponse = MessageBox.Show("Voulez-vous enregistrer les modifications de [" + Path.GetFileName(Chemin_Fichier) + "] ?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (Reponse == DialogResult.Cancel)
            {
                return false;
            }
            if (Reponse == DialogResult.Yes)
            {
                // Yes saves over the open file, and No drops the edits. IsModifie is left set here
                // and is cleared by the next load in AfterSelect.
                RTB_Modele.SaveFile(Chemin_Fichier, RichTextBoxStreamType.RichText);
            }
            return true;
        }

        #endregion

        #region Evénements

        private void btn_NouveauDossier_Click(object sender, EventArgs e)
        {
            Nouveau("1");
        }

        private void btn_NouveauModele_Click(object sender, EventArgs e)
        {
            Nouveau("2");
        }

        private void TV_Modeles_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Cancelling keeps the current node selected, so the edited template stays in the
            // editor.
            e.Cancel = !Confirmer_Enregistrement();
        }

        private void TV_Modeles_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                string Chemin = e.Node.Tag.ToString();
                // Folder nodes, and reselecting the template already open, leave the editor
                // unchanged.
                if (!File.Exists(Chemin) || Chemin == Chemin_Fichier)
                {
                    return;
                }

                RTB_Modele.LoadFile(Chemin, RichTextBoxStreamType.RichText);
                Chemin_Fichier = Chemin;
                // LoadFile replaces the text and raises TextChanged, so the flag must be cleared
                // after the load, not before.
                IsModifie = false;

                MSOutils.MessagePanelControl(PC_Message, Chemin_Fichier, OKPanelImage.File);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        private void btn_Enregistrer_Click(object sender, EventArgs e)
        {
            try
            {
                if (Chemin_Fichier == "")
                {
                    MessageBox.Show("Veuillez choisir un modèle.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Overwrites the file in RTF format with the editor's current contents.
                RTB_Modele.SaveFile(Chemin_Fichier, RichTextBoxStreamType.RichText);
                IsModifie = false;

                MSOutils.MessagePanelControl(PC_Message, "Le modèle [" + Path.GetFileName(Chemin_Fichier) + "] est enregistré.", OKPanelImage.Information);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        private void btn_Inserer_Click(object sender, EventArgs e)
        {
            try
            {
                // Without an open template no field is inserted.
                if (Chemin_Fichier == "" || cbo_Champs.SelectedIndex < 0)
                {
                    return;
                }

                // A template keeps the field's [name], e.g. [Nom_Patient].
                RTB_Modele.SelectedText = cbo_Champs.Text;
                // Assigning SelectedText replaced the selection, or inserted at the caret when
                // nothing was selected. It also raised TextChanged, so the template now counts as
                // modified. Focus returns the caret to the editor.
                RTB_Modele.Focus();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        private void RTB_Modele_TextChanged(object sender, EventArgs e)
        {
            // Any change counts, including inserted fields; Confirmer_Enregistrement reads this
            // flag.
            IsModifie = true;
        }

        #endregion
    }
}
