/*
 * Shows the letters of one patient and lets the user edit, save and fill them in. On construction,
 * permissions set the buttons, the patient row and the root folder are loaded, and then the tree
 * is built, in that order. Selecting a letter node loads it into the editor and replaces its merge
 * fields right away. Two pieces of state are shared between the handlers: Chemin_Fichier, the path
 * of the open letter, and IsModifie, which is set by TextChanged. The BeforeSelect prompt reads
 * both to decide whether to offer a save before moving away.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace FenveTor
{
    /// <summary>
    /// Patient letters: a tree of the folders and .rtf letters under the registry folder
    /// Chemin_Courriers (or the patient's own subfolder, Patients.Dossier_Patients, when it
    /// exists), and an RTF editor. The merge fields of OKCodeInsertion insert the patient's
    /// values, and the [names] found in a letter when it opens take them too. New folders and
    /// letters are made by FrmEnregistrer.
    /// </summary>
    public partial class FrmCourriers : UserControl
    {
        #region Variables

        private ClsOutils MSOutils = new ClsOutils();
        private ClsRegister Register = new ClsRegister();

        /// <summary>
        /// Stays 0 when the patient code given to the constructor is not a number, because TryParse
        /// writes 0 on failure.
        /// </summary>
        private long Code_Patient = 0;

        /// <summary>
        /// The patient's row of Req_Informations_Patient; the merge fields read it.
        /// </summary>
        private DataRow Patient;

        /// <summary>
        /// Starts as the registry folder and is replaced by the patient's subfolder when that
        /// subfolder exists. Every tree, creation and default-folder operation starts here.
        /// </summary>
        private string Chemin_Racine = "";
        /// <summary>
        /// Empty until a letter is loaded. Save, insert and the save prompt all do nothing while it
        /// is empty.
        /// </summary>
        private string Chemin_Fichier = "";
        private bool IsModifie = false;

        #endregion

        #region Constructeur

        public FrmCourriers(DataTable Table_Autorisations, string CodePatient)
        {
            // AutorisationsLocal must run before the user can act, because
            // Confirmer_Enregistrement reads btn_Enregistrer.Enabled. InitialiserData must set
            // Chemin_Racine before Charger_Arborescence reads it.
            InitializeComponent();

            long.TryParse(CodePatient, out Code_Patient);

            AutorisationsLocal(Table_Autorisations);
            InitialiserData();
            Charger_Arborescence();
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// P11 Patients_Courriers: Ajouter creates folders and letters, Modifier saves and inserts.
        /// FrmDossier already hides the page without Consulter.
        /// </summary>
        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                string Code_Mod = StringEnum.GetStringValue(OKCodeModForm.Patients_Courriers).ToString();

                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    // Only the row for Patients_Courriers is used. If no row matches, the buttons
                    // keep the enabled state set by the designer.
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod)
                    {
                        btn_NouveauDossier.Enabled = Autorisations.Rows[i]["Ajouter"].ToString() == "1" ? true : false;
                        // Folder and letter creation share the Ajouter right, and saving and
                        // inserting a field share the Modifier right.
                        btn_NouveauCourrier.Enabled = btn_NouveauDossier.Enabled;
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

        /// <summary>
        /// Same database file and connection string as ClsAccess.SelectBaseDonnees.
        /// </summary>
        private string Chaine_Connexion()
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\BD\\FenveTor.mdb; Jet OLEDB:Database Password='YOUR_DB_PASSWORD'";
        }

        private void InitialiserData()
        {
            OleDbConnection Connexion = new OleDbConnection(Chaine_Connexion());
            try
            {
                DataTable Table_Patient = new DataTable();

                // Items are added in Enum.GetValues order, and btn_Inserer_Click converts the
                // selected index back to an enum value by that same order. This method therefore
                // runs only once, or the list would hold duplicates.
                foreach (OKCodeInsertion Champ in Enum.GetValues(typeof(OKCodeInsertion)))
                {
                    cbo_Champs.Properties.Items.Add(StringEnum.GetStringValue(Champ));
                }
                cbo_Champs.SelectedIndex = 0;

                Connexion.Open();
                // OleDb parameters are positional, so the "?" takes Code_Patient by order, not by
                // name.
                OleDbCommand Commande = new OleDbCommand("SELECT * FROM Req_Informations_Patient WHERE Code_Pat = ?", Connexion);
                Commande.Parameters.Add(new OleDbParameter("?", Code_Patient));
                OleDbDataAdapter Adapter = new OleDbDataAdapter(Commande);
                Adapter.Fill(Table_Patient);

                // With no matching row, Patient stays null. Every merge field then gives "" except
                // Date_Now.
                if (Table_Patient.Rows.Count > 0)
                {
                    Patient = Table_Patient.Rows[0];
                }

                // FrmDossier opens this page only when Chemin_Courriers exists.
                Chemin_Racine = Register.ReadRegister("Chemin_Courriers", "");

                // An empty Dossier_Patients, or a subfolder that does not exist on disk, leaves
                // the shared root in place.
                string Dossier_Patient = Patient == null ? "" : Patient["Dossier_Patients"].ToString();
                if (Dossier_Patient != "" && Directory.Exists(Path.Combine(Chemin_Racine, Dossier_Patient)))
                {
                    Chemin_Racine = Path.Combine(Chemin_Racine, Dossier_Patient);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                // Runs on every path, including when Open or Fill throws after the error has been
                // shown.
                Connexion.Close();
            }
        }

        private void Charger_Arborescence()
        {
            try
            {
                // The tree is cleared before the root check, so a missing folder leaves an empty
                // tree with no message.
                TV_Courriers.Nodes.Clear();

                if (!Directory.Exists(Chemin_Racine))
                {
                    return;
                }

                // The root node shows only the last folder name, while the panel below shows the
                // full path.
                TreeNode Racine = new TreeNode(new DirectoryInfo(Chemin_Racine).Name, 0, 0);
                Racine.Tag = Chemin_Racine;
                Ajouter_Noeuds(Racine, Chemin_Racine);

                TV_Courriers.Nodes.Add(Racine);
                Racine.Expand();

                MSOutils.MessagePanelControl(PC_Message, Chemin_Racine, OKPanelImage.Folder);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Folders first (image 0), then the .rtf letters (image 1); the full path is kept in Tag.
        /// </summary>
        private void Ajouter_Noeuds(TreeNode Noeud, string Chemin)
        {
            // Walks the folders depth first. Each subfolder is filled before it is attached, and
            // names are sorted within each level.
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
        /// The folder of the selected node (a letter gives its own folder), or the root.
        /// </summary>
        private string Dossier_EnCours()
        {
            if (TV_Courriers.SelectedNode == null)
            {
                return Chemin_Racine;
            }

            // Every node holds a full path in Tag. File.Exists tells a letter node from a folder
            // node, and a letter gives back its parent folder.
            string Chemin = TV_Courriers.SelectedNode.Tag.ToString();
            return File.Exists(Chemin) ? Path.GetDirectoryName(Chemin) : Chemin;
        }

        private void Nouveau(string Type_File)
        {
            try
            {
                // With no root folder, neither folders nor letters can be created.
                if (!Directory.Exists(Chemin_Racine))
                {
                    return;
                }

                // "1" creates a folder, "2" a letter copied from Etat\Model_A4/A5.rtf.
                new FrmEnregistrer(this, Dossier_EnCours(), Type_File).ShowDialog();

                // The tree is reloaded whatever the dialog returned. The open letter stays in the
                // editor because Chemin_Fichier is not reset.
                Charger_Arborescence();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks to save the open letter when it has changed. False means the user cancelled.
        /// </summary>
        private bool Confirmer_Enregistrement()
        {
            // Returns without a prompt when nothing has changed, when no letter is open, or when
            // the user lacks the Modifier right, so those edits are dropped silently.
            if (!IsModifie || Chemin_Fichier == "" || !btn_Enregistrer.Enabled)
            {
                return true;
            }

            DialogResult Reponse = MessageBox.Show("Voulez-vous enregistrer les modifications de [" + Path.GetFileName(Chemin_Fichier) + "] ?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (Reponse == DialogResult.Cancel)
            {
                return false;
            }
            // "No" also returns true, so the move goes ahead and a newly selected letter replaces
            // the unsaved text.
            if (Reponse == DialogResult.Yes)
            {
                RTB_Courrier.SaveFile(Chemin_Fichier, RichTextBoxStreamType.RichText);
            }
            return true;
        }

        /// <summary>
        /// The patient's value for one merge field.
        /// </summary>
        private string Valeur_Champ(OKCodeInsertion Champ)
        {
            // Checked before the null test, so the current date is available even without a
            // patient row.
            if (Champ == OKCodeInsertion.Date_Now)
            {
                return DateTime.Now.ToString("dd/MM/yyyy");
            }

            if (Patient == null)
            {
                return "";
            }

            switch (Champ)
            {
                case OKCodeInsertion.Titre_Patient:
                    return Patient["Nom_Civilite"].ToString();
                case OKCodeInsertion.Nom_Patient:
                    return Patient["Nom_Pat"].ToString();
                case OKCodeInsertion.Prenom_Patient:
                    return Patient["Prenom_Pat"].ToString();
                case OKCodeInsertion.Situation_Patient:
                    return Patient["Nom_Situation"].ToString();
                case OKCodeInsertion.Age_Patient:
                    // A NULL birth date reads as "" through ToString, which avoids a conversion
                    // error. CalculTemp gives the age from the birth date to today.
                    return Patient["DateNaissance_Pat"].ToString() == "" ? "" : MSOutils.CalculTemp(Convert.ToDateTime(Patient["DateNaissance_Pat"]), DateTime.Today, false, false);
                case OKCodeInsertion.Date_Naissance:
                    return Patient["DateNaissance_Pat"].ToString() == "" ? "" : Convert.ToDateTime(Patient["DateNaissance_Pat"]).ToString("dd/MM/yyyy");
                case OKCodeInsertion.Adresse_Patient:
                    return Patient["Adresse_Pat"].ToString();
                case OKCodeInsertion.Ville_Patient:
                    return Patient["Nom_Ville"].ToString();
                case OKCodeInsertion.Tel_Patient:
                    return Patient["TelGSM_Pat"].ToString();
                case OKCodeInsertion.Num_Dossier:
                    return Patient["NumDossier_Pat"].ToString();
                case OKCodeInsertion.Date_Ouverture:
                    return Patient["DateDossier_Pat"].ToString() == "" ? "" : Convert.ToDateTime(Patient["DateDossier_Pat"]).ToString("dd/MM/yyyy");
                case OKCodeInsertion.Date_Traitement:
                    return Patient["Date_Debut_Trait"].ToString() == "" ? "" : Convert.ToDateTime(Patient["Date_Debut_Trait"]).ToString("dd/MM/yyyy");
            }
            // Any enum value without a case above becomes an empty string.
            return "";
        }

        /// <summary>
        /// Replaces every [name] of OKCodeInsertion in the open letter by the patient's value.
        /// True when something was replaced.
        /// </summary>
        private bool Fusionner_Champs()
        {
            bool IsRemplace = false;

            foreach (OKCodeInsertion Champ in Enum.GetValues(typeof(OKCodeInsertion)))
            {
                string Nom_Champ = StringEnum.GetStringValue(Champ);
                string Valeur = Valeur_Champ(Champ);

                // The search is case-insensitive, since RichTextBoxFinds.None does not ask for
                // MatchCase.
                int Position = RTB_Courrier.Find(Nom_Champ, 0, RichTextBoxFinds.None);
                while (Position >= 0)
                {
                    // Mono's Find does not select what it finds, so the field is selected here.
                    RTB_Courrier.Select(Position, Nom_Champ.Length);
                    RTB_Courrier.SelectedText = Valeur;
                    IsRemplace = true;

                    // Resuming after the inserted value stops a value that contains the field name
                    // from being matched again. For example, a 5-character field at position 10
                    // replaced by a 6-character value resumes the search at 16.
                    int Suite = Position + Valeur.Length;
                    // When the replacement ends the text, the search stops instead of starting
                    // past the end.
                    Position = Suite < RTB_Courrier.TextLength ? RTB_Courrier.Find(Nom_Champ, Suite, RichTextBoxFinds.None) : -1;
                }
            }

            // Clears the selection left on the last replacement and puts the caret at the start.
            RTB_Courrier.Select(0, 0);
            return IsRemplace;
        }

        #endregion

        #region Evénements

        private void btn_NouveauDossier_Click(object sender, EventArgs e)
        {
            Nouveau("1");
        }

        private void btn_NouveauCourrier_Click(object sender, EventArgs e)
        {
            Nouveau("2");
        }

        private void TV_Courriers_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Cancelling keeps the current node selected. The prompt also comes up when moving to
            // a folder node.
            e.Cancel = !Confirmer_Enregistrement();
        }

        private void TV_Courriers_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                string Chemin = e.Node.Tag.ToString();
                // Folder nodes load nothing, so the open letter stays. Reselecting the open letter
                // does not reload it, which keeps unsaved edits, for instance after the tree is
                // rebuilt.
                if (!File.Exists(Chemin) || Chemin == Chemin_Fichier)
                {
                    return;
                }

                // Loading fires TextChanged and sets IsModifie. The merge result assigned just
                // below replaces that value, so a plain load does not count as a change.
                RTB_Courrier.LoadFile(Chemin, RichTextBoxStreamType.RichText);
                Chemin_Fichier = Chemin;

                // A letter copied from Etat\Model_A4/A5.rtf or from a template holds the fields
                // as [names]: they take the patient's values, and the letter then counts as
                // changed.
                IsModifie = Fusionner_Champs();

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
                    MessageBox.Show("Veuillez choisir un courrier.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Overwrites the file in RTF format at the path it was loaded from.
                RTB_Courrier.SaveFile(Chemin_Fichier, RichTextBoxStreamType.RichText);
                IsModifie = false;

                MSOutils.MessagePanelControl(PC_Message, "Le courrier [" + Path.GetFileName(Chemin_Fichier) + "] est enregistré.", OKPanelImage.Information);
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
                // An empty path means no letter is open. A negative index means nothing is chosen
                // in the list.
                if (Chemin_Fichier == "" || cbo_Champs.SelectedIndex < 0)
                {
                    return;
                }

                // The list holds the fields in the enum's order.
                OKCodeInsertion Champ = (OKCodeInsertion)Enum.GetValues(typeof(OKCodeInsertion)).GetValue(cbo_Champs.SelectedIndex);

                // Inserts the patient's value, not the [name]. It replaces the current selection
                // or goes in at the caret, and TextChanged then marks the letter as modified.
                RTB_Courrier.SelectedText = Valeur_Champ(Champ);
                RTB_Courrier.Focus();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PC_Message, ex.Message, OKPanelImage.Error);
            }
        }

        private void RTB_Courrier_TextChanged(object sender, EventArgs e)
        {
            // Fires for every change, whether typed, pasted, loaded or merged.
            IsModifie = true;
        }

        #endregion
    }
}
