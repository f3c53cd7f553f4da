/*
 * Shows an option page as one editor per setting and saves a setting as soon as its editor
 * changes. A subclass constructor sets Nom_Table and Par_Position, then calls Ajouter_Titre and
 * Ajouter_Option in display order, and finally InitialiserData. InitialiserData fills the editors
 * with IsChargement raised, then keeps a snapshot of each shown value in Valeurs. After that, each
 * editor event runs Enregistrer, which compares every editor with its snapshot and passes only the
 * changed ones to Ecrire_Valeur. The dictionaries are all keyed by the ListParametres objects that
 * Ajouter_Option returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dallalio;

namespace FenveTor
{
    /// <summary>
    /// Base of the option pages: one editor per option, laid out under section titles. An
    /// option is a ListParametres: NomChamps = its key (the TO_* row Code, or the row position
    /// when Par_Position), NewChamps = its label, TypeChamps = its editor (Boolean: check box,
    /// Spin: whole number from 0 to Taille, Ordre: list of the ";"-separated ValeurRequete,
    /// LookUpEdit: several codes of the Code/Nom query ValeurRequete, Text/Numeric: text box),
    /// ValeurChamps = value shown when the row is missing.
    /// With Nom_Table set the values are the Valeur column of that TO_* table (Code, Valeur),
    /// written with ClsOutils.Update_Requete (Insert_Requete for a missing row); a page with
    /// other sources overrides Lire_Valeur / Ecrire_Valeur. A value is written as soon as its
    /// editor is left or its box is ticked. Without the edit right the editors are disabled.
    /// </summary>
    public class FrmOptionsParametres : FrmPageParametres
    {
        #region Variables

        /// <summary>
        /// Scrolling panel that holds every title, label, editor and button added by this class.
        /// </summary>
        private PanelControl PC_Options;

        protected string Nom_Table = "";
        /// <summary>
        /// TO_Calendar and TO_Stock are read by row position after ORDER BY Code.
        /// </summary>
        protected bool Par_Position = false;
        /// <summary>
        /// Rows last read by Charger_Table and searched by Ligne_Option. While it stays empty,
        /// every option falls back to its ValeurChamps.
        /// </summary>
        private DataTable Table_Options = new DataTable();

        /// <summary>
        /// The order in which options are added, which is also the order in which they are loaded
        /// and saved.
        /// </summary>
        private List<ListParametres> Liste_Options = new List<ListParametres>();
        private Dictionary<ListParametres, Control> Editeurs = new Dictionary<ListParametres, Control>();
        /// <summary>
        /// Item lists of the Ordre options only; Changer_Valeur may append to them.
        /// </summary>
        private Dictionary<ListParametres, List<string>> Listes = new Dictionary<ListParametres, List<string>>();
        /// <summary>
        /// The last value shown or written for each option. Enregistrer writes an option only when
        /// its editor text differs from this.
        /// </summary>
        private Dictionary<ListParametres, string> Valeurs = new Dictionary<ListParametres, string>();

        /// <summary>
        /// Next free vertical position. A title adds 32 and an option row adds 28, so a title
        /// followed by two options puts the title text at 16 and the options at 42 and 70.
        /// </summary>
        private int Position_Y = 10;
        /// <summary>
        /// Raised while InitialiserData sets the editors, so the change events that this raises do
        /// not save anything.
        /// </summary>
        private bool IsChargement = false;

        /// <summary>
        /// The label column, which is also where check boxes sit.
        /// </summary>
        private const int Left_Libelle = 20;
        /// <summary>
        /// Column for the editors of every non-Boolean option, to the right of their labels.
        /// </summary>
        private const int Left_Editeur = 330;

        #endregion

        #region Constructeur

        internal FrmOptionsParametres(DataTable Table_Autorisations, OKCodeModForm Code_Module, string MessageAide)
            : base(Table_Autorisations, Code_Module, MessageAide)
        {
            this.PC_Options = new PanelControl();
            // Layout is suspended while the panel is added, then resumed without forcing an
            // immediate layout pass.
            this.SuspendLayout();
            this.PC_Options.AutoScroll = true;
            this.PC_Options.Dock = DockStyle.Fill;
            this.PC_Options.Name = "PC_Options";
            this.Controls.Add(this.PC_Options);
            // Docking is applied from the back of the z-order, so bringing the panel to the front
            // makes it fill the space that the page's other docked controls leave.
            this.PC_Options.BringToFront();
            this.ResumeLayout(false);
        }

        #endregion

        #region Construction des éditeurs

        /// <summary>
        /// Titles take their place from Position_Y, so the order of the calls sets the order on
        /// screen.
        /// </summary>
        protected void Ajouter_Titre(string Titre)
        {
            LabelControl lblTitre = new LabelControl();
            lblTitre.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            lblTitre.ForeColor = Color.RoyalBlue;
            lblTitre.Location = new Point(10, Position_Y + 6);
            lblTitre.AutoSize = true;
            lblTitre.Text = Titre;
            PC_Options.Controls.Add(lblTitre);
            Position_Y += 32;
        }

        /// <summary>
        /// Must be called before InitialiserData. An option added later is neither loaded nor
        /// snapshotted in Valeurs, and Enregistrer would then fail on it when looking it up. The
        /// returned object is the key used by Ajouter_Bouton, Valeur_Option and Changer_Valeur.
        /// </summary>
        internal ListParametres Ajouter_Option(string Cle, string Libelle, OKTypeChamps Type, int Taille, string Liste, string ValeurDefaut)
        {
            // ValeurDefaut becomes the option's ValeurChamps, the fallback when no row is found,
            // and Liste becomes its ValeurRequete.
            ListParametres Option = new ListParametres(Cle, Libelle, true, Type, Taille, true, "", ValeurDefaut, Liste, 0);
            Control Editeur;

            switch (Type)
            {
                case OKTypeChamps.Boolean:
                    CheckEdit chk = new CheckEdit();
                    chk.Text = Libelle;
                    chk.Width = 600;
                    // A check box saves on every tick, not on leaving.
                    chk.CheckedChanged += new EventHandler(Editeur_Modifie);
                    Editeur = chk;
                    break;
                case OKTypeChamps.Spin:
                    SpinEdit spn = new SpinEdit();
                    spn.Properties.MinValue = 0;
                    // Only whole numbers from 0 to Taille can be chosen.
                    spn.Properties.MaxValue = Taille;
                    spn.Properties.IsFloatValue = false;
                    spn.Width = 80;
                    spn.Leave += new EventHandler(Editeur_Modifie);
                    Editeur = spn;
                    break;
                case OKTypeChamps.Ordre:
                    ComboBoxEdit cbo = new ComboBoxEdit();
                    // Empty entries are dropped, so "Jour;;Semaine;" gives the two items Jour and
                    // Semaine.
                    List<string> Elements = new List<string>(Liste.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
                    foreach (string Element in Elements)
                        cbo.Properties.Items.Add(Element);
                    // Text editing is disabled so that only a listed item can be selected.
                    cbo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                    cbo.Width = 250;
                    cbo.Leave += new EventHandler(Editeur_Modifie);
                    // The item list is kept so that Changer_Valeur can turn a stored value into an
                    // index.
                    Listes[Option] = Elements;
                    Editeur = cbo;
                    break;
                case OKTypeChamps.LookUpEdit:
                    CheckedComboBoxEdit ccbo = new CheckedComboBoxEdit();
                    // Liste is a query whose results fill the check list. If loading fails, the
                    // error is shown but the editor is still added.
                    Message_Erreur = MSOutils.ChargerCheckedComboBoxEdit(Liste, ccbo);
                    if (Message_Erreur != "")
                        MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                    ccbo.Width = 250;
                    ccbo.EditValueChanged += new EventHandler(Editeur_Modifie);
                    Editeur = ccbo;
                    break;
                default:
                    TextEdit txt = new TextEdit();
                    // A Taille of 0 or less gives the default width of 250.
                    txt.Width = (Taille > 0 ? Taille : 250);
                    txt.Leave += new EventHandler(Editeur_Modifie);
                    Editeur = txt;
                    break;
            }

            // A check box shows its own text, so it gets no separate label and sits in the label
            // column.
            if (Type == OKTypeChamps.Boolean)
            {
                Editeur.Location = new Point(Left_Libelle, Position_Y);
            }
            else
            {
                LabelControl lblOption = new LabelControl();
                lblOption.Location = new Point(Left_Libelle, Position_Y + 3);
                lblOption.AutoSize = true;
                lblOption.Text = Libelle;
                PC_Options.Controls.Add(lblOption);
                Editeur.Location = new Point(Left_Editeur, Position_Y);
            }
            Editeur.Name = "Option_" + Cle;
            // Reads AllowEdit at creation time, so an editor added without the edit right stays
            // disabled.
            Editeur.Enabled = AllowEdit;
            PC_Options.Controls.Add(Editeur);
            Position_Y += 28;

            Liste_Options.Add(Option);
            Editeurs[Option] = Editeur;
            return Option;
        }

        /// <summary>
        /// A button on the right of an option's editor (Parcourir...).
        /// </summary>
        protected void Ajouter_Bouton(ListParametres Option, string Nom, string Texte, int Decalage, EventHandler Clic)
        {
            // The option must come from Ajouter_Option on this page, or the lookup throws.
            Control Editeur = Editeurs[Option];
            SimpleButton btn = new SimpleButton();
            btn.Name = Nom;
            btn.Text = Texte;
            btn.Size = new Size(120, 22);
            // Placed 8 pixels right of the editor plus Decalage. For a 250-wide text box at 330,
            // the right edge is 580, so the button lands at 588. A second button with a Decalage
            // of 128 lands at 716, just past the first one's 120-pixel width.
            btn.Location = new Point(Editeur.Right + 8 + Decalage, Editeur.Top);
            btn.Enabled = AllowEdit;
            btn.Click += Clic;
            PC_Options.Controls.Add(btn);
        }

        #endregion

        #region Valeurs

        /// <summary>
        /// Loads the TO_* table (if any) and shows every option's value.
        /// </summary>
        protected void InitialiserData()
        {
            try
            {
                // Set before anything is shown, and reset in finally even if loading throws.
                IsChargement = true;
                if (Nom_Table != "")
                    Charger_Table();

                foreach (ListParametres Option in Liste_Options)
                {
                    // Lire_Valeur is virtual, so pages with other sources supply the value here.
                    Changer_Valeur(Option, Lire_Valeur(Option));
                    // The snapshot is taken from the editor, not from the raw value read. A stored
                    // "1" for a check box shows unchecked and is kept as "False", so the next save
                    // does not rewrite it unless the user changes it.
                    Valeurs[Option] = Valeur_Option(Option);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                IsChargement = false;
            }
        }

        private void Charger_Table()
        {
            DataTable Table = new DataTable();
            // ORDER BY Code fixes the row order that Par_Position pages index into.
            Message_Erreur = MSAccess.LireDonnees("SELECT * FROM " + Nom_Table + " ORDER BY Code", CommandType.Text, ref Table);
            if (Message_Erreur != "")
                MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
            // The table is replaced even when an error was reported.
            Table_Options = Table;
        }

        private DataRow Ligne_Option(ListParametres Option)
        {
            if (Par_Position)
            {
                // With Par_Position, the key is a row index. Key "3" on a table of three rows
                // gives null, so the default value is used.
                int Position = Convert.ToInt32(Option.NomChamps);
                return (Position < Table_Options.Rows.Count ? Table_Options.Rows[Position] : null);
            }
            foreach (DataRow Ligne in Table_Options.Rows)
            {
                // Codes are compared as text, and the first matching row wins. No match returns
                // null.
                if (Ligne["Code"].ToString() == Option.NomChamps)
                    return Ligne;
            }
            return null;
        }

        protected virtual string Lire_Valeur(ListParametres Option)
        {
            DataRow Ligne = Ligne_Option(Option);
            // A missing row yields the option's ValeurChamps, not an empty string.
            return (Ligne == null ? Option.ValeurChamps : Ligne["Valeur"].ToString());
        }

        /// <summary>
        /// Returns "" when written, otherwise the error.
        /// </summary>
        protected virtual string Ecrire_Valeur(ListParametres Option, string Valeur)
        {
            List<ListParametres> Liste = new List<ListParametres>();
            // Index 0 stands for the key: the helpers start at 1.
            Liste.Add(new ListParametres("Code", OKTypeChamps.Numeric, false, "", ""));

            DataRow Ligne = Ligne_Option(Option);
            // An existing row is updated by its own Code. Table_Options is not reloaded after an
            // update, because Valeurs already holds the new value.
            if (Ligne != null)
            {
                Liste.Add(new ListParametres("Valeur", OKTypeChamps.Text, true, "", Valeur));
                return MSOutils.Update_Requete(Nom_Table, "Code", Ligne["Code"].ToString(), Liste);
            }

            // A missing row is added; read by position, it goes after the last code.
            string Code = Option.NomChamps;
            if (Par_Position)
            {
                // For position-read tables, the new code is one more than the highest code
                // present. Codes 1, 2 and 5 give 6, and an empty table gives 1.
                int Max = 0;
                foreach (DataRow Row in Table_Options.Rows)
                    Max = Math.Max(Max, Convert.ToInt32(Row["Code"]));
                Code = (Max + 1).ToString();
            }
            Liste.Add(new ListParametres("Code", OKTypeChamps.Numeric, false, "", Code));
            Liste.Add(new ListParametres("Valeur", OKTypeChamps.Text, true, "", Valeur));
            string Message = MSOutils.Insert_Requete(Nom_Table, Liste);
            // Reloaded even if the insert failed, so the next Ligne_Option sees the table as
            // stored.
            Charger_Table();
            return Message;
        }

        /// <summary>
        /// An option's value as text: "True"/"False" for a check box, the checked codes for a
        /// list of codes.
        /// </summary>
        protected string Valeur_Option(ListParametres Option)
        {
            Control Editeur = Editeurs[Option];
            // bool.ToString gives "True" or "False", which is what Changer_Valeur parses back.
            if (Editeur is CheckEdit)
                return ((CheckEdit)Editeur).Checked.ToString();
            if (Editeur is CheckedComboBoxEdit)
                return (((CheckedComboBoxEdit)Editeur).EditValue == null ? "" : ((CheckedComboBoxEdit)Editeur).EditValue.ToString());
            // Spin, Ordre and text editors are all compared through their displayed text.
            return Editeur.Text;
        }

        protected void Changer_Valeur(ListParametres Option, string Valeur)
        {
            Control Editeur = Editeurs[Option];
            // A null value is shown as empty.
            if (Valeur == null)
                Valeur = "";

            if (Editeur is CheckEdit)
            {
                bool Coche;
                ((CheckEdit)Editeur).Checked = (bool.TryParse(Valeur, out Coche) && Coche);
            }
            else if (Editeur is CheckedComboBoxEdit)
            {
                ((CheckedComboBoxEdit)Editeur).SetEditValue(Valeur);
            }
            else if (Editeur is ComboBoxEdit)
            {
                // A stored value that is not in the list is added, so it stays as it is.
                List<string> Elements = Listes[Option];
                // A stored "Mois" on a "Jour;Semaine" list becomes a third item and is selected at
                // index 2. An empty default value is added as an item the same way.
                if (!Elements.Contains(Valeur))
                {
                    Elements.Add(Valeur);
                    ((ComboBoxEdit)Editeur).Properties.Items.Add(Valeur);
                }
                ((ComboBoxEdit)Editeur).SelectedIndex = Elements.IndexOf(Valeur);
            }
            else
            {
                Editeur.Text = Valeur;
            }
        }

        /// <summary>
        /// Writes every option whose value differs from the one read.
        /// </summary>
        protected override void Enregistrer(bool IsFermeture)
        {
            // Nothing is written without the edit right or while values are being loaded.
            if (!AllowEdit || IsChargement)
                return;
            try
            {
                bool Modifie = false;
                // Every option is scanned on each call, so one editor's event can also save other
                // options that changed.
                foreach (ListParametres Option in Liste_Options)
                {
                    string Valeur = Valeur_Option(Option);
                    if (Valeur == Valeurs[Option])
                        continue;

                    Message_Erreur = Ecrire_Valeur(Option, Valeur);
                    if (Message_Erreur != "")
                    {
                        // The first failure stops the loop. Later options stay unwritten, and the
                        // failing one keeps its old snapshot, so it is retried on the next call.
                        Afficher_Message(Message_Erreur, OKPanelImage.Error, IsFermeture);
                        return;
                    }
                    Valeurs[Option] = Valeur;
                    Modifie = true;
                }
                // The success message appears only if at least one value was written.
                if (Modifie)
                    Afficher_Message("Mise à jour des données avec succès", OKPanelImage.Information, IsFermeture);
            }
            catch (Exception ex)
            {
                Afficher_Message(ex.Message, OKPanelImage.Error, IsFermeture);
            }
        }

        #endregion

        #region Evénements

        /// <summary>
        /// Shared by every editor type; the events differ per type (CheckedChanged, Leave,
        /// EditValueChanged).
        /// </summary>
        private void Editeur_Modifie(object sender, EventArgs e)
        {
            if (!IsChargement)
                Enregistrer(false);
        }

        #endregion
    }
}
