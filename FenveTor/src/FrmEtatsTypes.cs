/*
 * Ensures one subfolder per OKTypeEtats value exists under the registry path Chemin_Etats, then
 * shows them as a two-level tree: one node per type, with its .repx files beneath. Only the
 * Ajouter right matters here, through btn_NouveauModele. Creating a template opens a modal dialog
 * on the chosen type's folder, after which the tree is rebuilt from disk.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace FenveTor
{
    /// <summary>
    /// Report templates (Cabinet > Modèles > Etats): one folder per document type of OKTypeEtats
    /// under the registry folder Chemin_Etats, listing its .repx templates. These are the lists
    /// FrmEtatPatient and FrmSchema offer when printing. New templates are made by
    /// FrmEnregistrerEtatType from Etat\Etat_&lt;type&gt;_&lt;A4|A5&gt;.repx.
    /// </summary>
    public partial class FrmEtatsTypes : UserControl
    {
        #region Variables

        private ClsOutils MSOutils = new ClsOutils();
        private ClsRegister Register = new ClsRegister();

        /// <summary>
        /// "" marks a rejected registry path; Charger_Arborescence then leaves the tree empty.
        /// </summary>
        private string Chemin_Etats = "";

        #endregion

        #region Constructeur

        public FrmEtatsTypes(DataTable Table_Autorisations)
        {
            InitializeComponent();

            // Order matters: InitialiserData validates Chemin_Etats and creates the type folders
            // that Charger_Arborescence lists.
            AutorisationsLocal(Table_Autorisations);
            InitialiserData();
            Charger_Arborescence();
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// D11 Cabinet_Etat_Type: Ajouter creates templates. FrmUtilitaires already hides the
        /// entry without Consulter.
        /// </summary>
        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                string Code_Mod = StringEnum.GetStringValue(OKCodeModForm.Cabinet_Etat_Type).ToString();

                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    // With no break, the last matching row decides. With no match, the button
                    // keeps its default enabled state.
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod)
                    {
                        btn_NouveauModele.Enabled = Autorisations.Rows[i]["Ajouter"].ToString() == "1" ? true : false;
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
                Chemin_Etats = Register.ReadRegister("Chemin_Etats", "");

                // Length > 3 rejects a bare drive root such as "C:\", as FrmDossier does.
                if (Chemin_Etats == "" || Chemin_Etats.Length <= 3 || !Directory.Exists(Chemin_Etats))
                {
                    // Cleared so that a path which exists but is rejected, such as a drive root,
                    // never reaches Charger_Arborescence.
                    Chemin_Etats = "";
                    MSOutils.MessagePanelControl(PC_Message, "Veuillez choisir le dossier (Etats): [Menu paramètres] : Cabinet > Paramètres > Dossier du patient", OKPanelImage.Warning);
                    return;
                }

                // The print screens read Chemin_Etats\Ordonnances, \Devis and \Factures.
                foreach (OKTypeEtats Type_Etat in Enum.GetValues(typeof(OKTypeEtats)))
                {
                    // The folder name is the enum value's string, the same string
                    // Charger_Arborescence uses as the node label.
                    string Chemin = Path.Combine(Chemin_Etats, StringEnum.GetStringValue(Type_Etat));
                    if (!Directory.Exists(Chemin))
                    {
                        Directory.CreateDirectory(Chemin);
                    }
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
                TV_Etats.Nodes.Clear();

                if (Chemin_Etats == "")
                {
                    return;
                }

                // Nodes follow enum declaration order. Only .repx files directly inside each type
                // folder are listed, with no subfolders.
                foreach (OKTypeEtats Type_Etat in Enum.GetValues(typeof(OKTypeEtats)))
                {
                    string Chemin = Path.Combine(Chemin_Etats, StringEnum.GetStringValue(Type_Etat));

                    TreeNode Noeud = new TreeNode(StringEnum.GetStringValue(Type_Etat), 0, 0);
                    Noeud.Tag = Chemin;

                    // Relies on InitialiserData having created the folder. A failure here goes to
                    // the catch below and leaves the tree holding only the types added so far.
                    string[] Fichiers = Directory.GetFiles(Chemin, "*.repx");
                    Array.Sort(Fichiers);
                    foreach (string Fichier in Fichiers)
                    {
                        TreeNode Noeud_Fichier = new TreeNode(Path.GetFileName(Fichier), 1, 1);
                        Noeud_Fichier.Tag = Fichier;
                        Noeud.Nodes.Add(Noeud_Fichier);
                    }

                    TV_Etats.Nodes.Add(Noeud);
                    Noeud.Expand();
                }

                MSOutils.MessagePanelControl(PC_Message, Chemin_Etats, OKPanelImage.Folder);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        #endregion

        #region Evénements

        private void btn_NouveauModele_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected there is no type folder to pass to the dialog.
                if (TV_Etats.SelectedNode == null)
                {
                    MessageBox.Show("Veuillez choisir le type d'état (Ordonnances, Devis ou Factures).", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A template stands for its type's folder; FrmEnregistrerEtatType copies
                // Etat\Etat_<folder name>_<format>.repx into it.
                TreeNode Noeud = TV_Etats.SelectedNode.Parent ?? TV_Etats.SelectedNode;

                // The modal dialog receives this control and the type folder's path taken from the
                // node's Tag.
                new FrmEnregistrerEtatType(this, Noeud.Tag.ToString(), "2").ShowDialog();

                // Reloads after the dialog closes, whatever its result, which also clears the
                // current selection.
                Charger_Arborescence();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
