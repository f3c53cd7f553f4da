/*
 * Builds the practice settings screen on FrmOptionsParametres and sends each option to one of
 * three stores. Options in Options_Cabinet are TO_Cabinet rows keyed by Nom, options in
 * Options_Registre go through ClsRegister, and every other option is a column of the Parametres
 * row with Id 1. Lire_Valeur and Ecrire_Valeur pick the store only by list membership, so an
 * option has to be added to its list when it is created. The Parcourir buttons save right after a
 * path is chosen, and Créer les dossiers saves before it reads the path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using Dallalio;

namespace FenveTor
{
    /// <summary>
    /// Cabinet - Paramètres: the practice's identity (TO_Cabinet rows Nom, Adresse, Tél, printed
    /// on the documents), the options of Parametres Id 1, and the folders of this workstation
    /// that the other screens read from the registry but never write (Chemin_Photos,
    /// Chemin_Radios, Chemin_Courriers, Chemin_Etats, BD). "Créer les dossiers" runs
    /// FrmCreateDossiers, which makes every patient's folder under the chosen path and stores
    /// its name in the patient's row.
    /// </summary>
    public class FrmCabinetOptions : FrmOptionsParametres
    {
        #region Variables

        /// <summary>
        /// Reads and writes the values of the options in Options_Registre, keyed by field name.
        /// </summary>
        private ClsRegister Register = new ClsRegister();

        /// <summary>
        /// Table_Cabinet also gets a row after each insert, so a second save under the same name
        /// takes the UPDATE path.
        /// </summary>
        private DataTable Table_Cabinet = new DataTable();
        /// <summary>
        /// Only its first row is used. With no row, reads fall back to each option's ValeurChamps.
        /// </summary>
        private DataTable Table_Parametres = new DataTable();

        /// <summary>
        /// Membership in these lists, not the option's name, decides where its value is read and
        /// written. An option in neither list uses Parametres.
        /// </summary>
        private List<ListParametres> Options_Cabinet = new List<ListParametres>();
        private List<ListParametres> Options_Registre = new List<ListParametres>();

        #endregion

        #region Constructeur

        public FrmCabinetOptions(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Cabinet_Options, "Paramètres du cabinet. Les dossiers sont ceux de ce poste de travail.")
        {
            // A load error is shown in the panel, but the screen is still built. Reads then give
            // empty text for cabinet options and default values for Parametres options.
            Charger_Tables();

            Ajouter_Titre("Cabinet (en-tête des documents)");
            // Each of these options reads the Valeur of the TO_Cabinet row whose Nom equals its
            // field name.
            Options_Cabinet.Add(Ajouter_Option("Nom", "Praticien", OKTypeChamps.Text, 300, "", ""));
            Options_Cabinet.Add(Ajouter_Option("Adresse", "Adresse", OKTypeChamps.Text, 300, "", ""));
            Options_Cabinet.Add(Ajouter_Option("Tél", "Tél.", OKTypeChamps.Text, 150, "", ""));

            Ajouter_Titre("Dossier du patient (sur ce poste)");
            // Ajouter_Dossier puts the option in Options_Registre and adds its Parcourir button.
            // The returned option is captured by the Créer delegate.
            ListParametres Photos = Ajouter_Dossier("Chemin_Photos", "Dossier des photos");
            // Each delegate captures its own option variable, so the button acts on that folder's
            // value when it is clicked.
            Ajouter_Bouton(Photos, "btn_Creer_Photos", "Créer les dossiers", 128, delegate(object sender, EventArgs e) { Creer_Dossiers("1", Photos); });
            ListParametres Radios = Ajouter_Dossier("Chemin_Radios", "Dossier des radios");
            Ajouter_Bouton(Radios, "btn_Creer_Radios", "Créer les dossiers", 128, delegate(object sender, EventArgs e) { Creer_Dossiers("2", Radios); });
            ListParametres Courriers = Ajouter_Dossier("Chemin_Courriers", "Dossier des courriers");
            Ajouter_Bouton(Courriers, "btn_Creer_Courriers", "Créer les dossiers", 128, delegate(object sender, EventArgs e) { Creer_Dossiers("3", Courriers); });
            // Chemin_Etats gets a Parcourir button but no Créer button.
            Ajouter_Dossier("Chemin_Etats", "Dossier des modèles d'impression");
            // BD is a registry option like the folders, but it is added here because its button
            // picks a .mdb file and not a folder.
            ListParametres BD = Ajouter_Option("BD", "Base de données (impressions)", OKTypeChamps.Text, 300, "", "");
            Options_Registre.Add(BD);
            Ajouter_Bouton(BD, "btn_Parcourir_BD", "Parcourir...", 0, delegate(object sender, EventArgs e) { Choisir_Base(BD); });

            // From here on, options are in neither list, so they map to Parametres columns and
            // fall back to ValeurChamps when the row or the column is missing.
            Ajouter_Option("IsDossierLocal", "Dossiers locaux (chaque patient garde le chemin complet de ses dossiers)", OKTypeChamps.Boolean, 0, "", "False");
            Ajouter_Option("Create_Dir_Photo_Auto", "Créer le dossier photos d'un nouveau patient", OKTypeChamps.Boolean, 0, "", "False");
            Ajouter_Option("Create_Dir_Radio_Auto", "Créer le dossier radios d'un nouveau patient", OKTypeChamps.Boolean, 0, "", "False");
            Ajouter_Option("Ext_Images", "Extensions des images (ex. .jpg;.bmp)", OKTypeChamps.Text, 300, "", "");
            Ajouter_Option("NumDossier_IsNumeric", "N° de dossier numérique", OKTypeChamps.Boolean, 0, "", "False");
            Ajouter_Option("NumDossier_IsAutomatique", "N° de dossier automatique", OKTypeChamps.Boolean, 0, "", "False");
            Ajouter_Option("Allow_Transfert", "Autoriser le transfert", OKTypeChamps.Boolean, 0, "", "False");

            Ajouter_Titre("Traitements et facturation");
            Ajouter_Option("Allow_Date", "Modifier la date d'un traitement", OKTypeChamps.Boolean, 0, "", "False");
            Ajouter_Option("Allow_Montant", "Saisir le montant d'un traitement", OKTypeChamps.Boolean, 0, "", "False");
            Ajouter_Option("Allow_Remise", "Saisir la remise d'un traitement", OKTypeChamps.Boolean, 0, "", "False");
            Ajouter_Option("Allow_Remise_DF", "Remise sur les plans, devis et factures", OKTypeChamps.Boolean, 0, "", "False");
            Ajouter_Option("Alignment_Montant_Centre", "Montants centrés", OKTypeChamps.Boolean, 0, "", "False");
            Ajouter_Option("Allow_Mutuelle_Accord", "Colonne accord de la mutuelle", OKTypeChamps.Boolean, 0, "", "False");
            Ajouter_Option("Allow_Mutuelle_Remplir", "Colonne dossier mutuelle rempli", OKTypeChamps.Boolean, 0, "", "False");
            Ajouter_Option("Is_Num_Facture_Man", "N° de facture saisi à la main", OKTypeChamps.Boolean, 0, "", "False");

            Ajouter_Titre("Modules");
            Ajouter_Option("Allow_Parodontale", "Bilan parodontal dans le dossier du patient", OKTypeChamps.Boolean, 0, "", "False");
            Ajouter_Option("Allow_Tache_All", "Chaque utilisateur voit les tâches de tous", OKTypeChamps.Boolean, 0, "", "False");
            Ajouter_Option("Alerte_Praticien", "Alerter seulement le praticien du fauteuil du rendez-vous", OKTypeChamps.Boolean, 0, "", "False");

            InitialiserData();
        }

        #endregion

        #region Méthodes

        private ListParametres Ajouter_Dossier(string Cle, string Libelle)
        {
            ListParametres Option = Ajouter_Option(Cle, Libelle, OKTypeChamps.Text, 300, "", "");
            Options_Registre.Add(Option);
            // The button name is built from the key, so each folder option gets its own control
            // name.
            Ajouter_Bouton(Option, "btn_Parcourir_" + Cle, "Parcourir...", 0, delegate(object sender, EventArgs e) { Choisir_Dossier(Option); });
            return Option;
        }

        private void Charger_Tables()
        {
            // The second read runs only if the first one succeeded, so the panel shows the first
            // failure.
            Message_Erreur = MSAccess.LireDonnees("SELECT Nom, Valeur FROM TO_Cabinet", CommandType.Text, ref Table_Cabinet);
            if (Message_Erreur == "")
                Message_Erreur = MSAccess.LireDonnees("SELECT * FROM Parametres WHERE Id = 1", CommandType.Text, ref Table_Parametres);
            if (Message_Erreur != "")
                MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
        }

        private DataRow Ligne_Cabinet(string Nom)
        {
            // Linear search: with duplicate names the first row wins, and null is returned when no
            // row matches.
            foreach (DataRow Ligne in Table_Cabinet.Rows)
            {
                if (Ligne["Nom"].ToString() == Nom)
                    return Ligne;
            }
            return null;
        }

        protected override string Lire_Valeur(ListParametres Option)
        {
            if (Options_Cabinet.Contains(Option))
            {
                DataRow Ligne = Ligne_Cabinet(Option.NomChamps);
                // A name with no row reads as empty text.
                return (Ligne == null ? "" : Ligne["Valeur"].ToString());
            }
            if (Options_Registre.Contains(Option))
                return Register.ReadRegister(Option.NomChamps, "");

            // A missing row or column gives the option's ValeurChamps, so a column not yet in the
            // database still shows a value.
            if (Table_Parametres.Rows.Count == 0 || !Table_Parametres.Columns.Contains(Option.NomChamps))
                return Option.ValeurChamps;
            return Table_Parametres.Rows[0][Option.NomChamps].ToString();
        }

        protected override string Ecrire_Valeur(ListParametres Option, string Valeur)
        {
            if (Options_Cabinet.Contains(Option))
            {
                string Message;
                // UPDATE or INSERT is chosen from the copy in memory, not by asking the database.
                if (Ligne_Cabinet(Option.NomChamps) != null)
                {
                    Message = MSAccess.MAJDonnees("UPDATE TO_Cabinet SET Valeur = ? WHERE Nom = ?", CommandType.Text,
                        new OleDbParameter("Valeur", Valeur), new OleDbParameter("Nom", Option.NomChamps));
                }
                else
                {
                    Message = MSAccess.MAJDonnees("INSERT INTO TO_Cabinet (Nom, Valeur) VALUES (?, ?)", CommandType.Text,
                        new OleDbParameter("Nom", Option.NomChamps), new OleDbParameter("Valeur", Valeur));
                    // Recording the new row in memory puts later saves of this option on the
                    // UPDATE path.
                    Table_Cabinet.Rows.Add(Option.NomChamps, Valeur);
                }
                return Message;
            }

            if (Options_Registre.Contains(Option))
            {
                // Always returns empty text after the registry write.
                Register.SaveRegister(Option.NomChamps, Valeur);
                return "";
            }

            // Parametres Id 1: the Yes/No columns as 1/0, Ext_Images as text.
            List<ListParametres> Liste = new List<ListParametres>();
            // The list holds the Id entry and the one changed column.
            Liste.Add(new ListParametres("Id", OKTypeChamps.Numeric, false, "", ""));
            if (Option.TypeChamps == OKTypeChamps.Boolean)
                Liste.Add(new ListParametres(Option.NomChamps, OKTypeChamps.Numeric, true, "", (Valeur == bool.TrueString ? "1" : "0")));
            else
                Liste.Add(new ListParametres(Option.NomChamps, OKTypeChamps.Text, true, "", Valeur));
            return MSOutils.Update_Requete("Parametres", "Id", "1", Liste);
        }

        private void Choisir_Dossier(ListParametres Option)
        {
            try
            {
                FolderBrowserDialog Dialog = new FolderBrowserDialog();
                Dialog.ShowNewFolderButton = true;
                // The current value is the dialog's starting folder only if that folder still
                // exists.
                string Chemin = Valeur_Option(Option);
                if (Chemin != "" && Directory.Exists(Chemin))
                    Dialog.SelectedPath = Chemin;
                if (Dialog.ShowDialog() == DialogResult.OK)
                {
                    Changer_Valeur(Option, Dialog.SelectedPath);
                    Enregistrer(false);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void Choisir_Base(ListParametres Option)
        {
            try
            {
                OpenFileDialog Dialog = new OpenFileDialog();
                Dialog.Filter = "Base de données (*.mdb)|*.mdb";
                string Chemin = Valeur_Option(Option);
                // Opens in the folder of the current file when that file exists, and otherwise in
                // a BD folder under the program's start folder.
                Dialog.InitialDirectory = (Chemin != "" && File.Exists(Chemin) ? Path.GetDirectoryName(Chemin) : Application.StartupPath + "\\BD");
                if (Dialog.ShowDialog() == DialogResult.OK)
                {
                    Changer_Valeur(Option, Dialog.FileName);
                    Enregistrer(false);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Type_Dossier "1" photos, "2" X-rays, "3" patient documents (FrmCreateDossiers).
        /// </summary>
        private void Creer_Dossiers(string Type_Dossier, ListParametres Option)
        {
            try
            {
                // Pending changes are saved first, so the path read next is also the one kept in
                // the settings.
                Enregistrer(false);
                string Chemin = Valeur_Option(Option);
                // An empty path stops here with a warning, before any confirmation is asked.
                if (Chemin == "")
                {
                    MSOutils.MessagePanelControl(PanelControl, "Veuillez choisir le dossier.", OKPanelImage.Warning);
                    return;
                }
                // Any answer but Yes cancels without creating any folder.
                if (MessageBox.Show("Créer le dossier de chaque patient dans " + Chemin + " ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                FrmCreateDossiers Frm = new FrmCreateDossiers(Type_Dossier, Chemin);
                // Modal, so the form is disposed only after it closes.
                Frm.ShowDialog();
                Frm.Dispose();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        #endregion
    }
}
