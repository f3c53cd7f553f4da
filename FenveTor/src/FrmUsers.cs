/*
 * Manages the users of _Utilisateur through the list base class, and adds a bottom panel that
 * edits the chosen user's rights in Autorisations. Charger_Droits builds an in-memory grid with
 * one row per module code, filled from Autorisations where a row exists. Enregistrer_Droits writes
 * the edited rows back, and also every row that is not yet stored. Rights are saved when the user
 * in the lookup changes, shortly after a grid row is validated (through a 1 ms timer), and on
 * Enregistrer. Deleting a user removes his rights rows, and each save or delete reloads the user
 * lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dallalio;

namespace FenveTor
{
    /// <summary>
    /// Cabinet - Utilisateurs: the users (_Utilisateur: name and password checked by
    /// FrmSession, administrator, backup reminder at closing) and, below, the rights of the
    /// chosen user: one row per OKCodeModForm code in Autorisations (Consulter, Ajouter,
    /// Modifier, Supprimer, Imprimer as 1/0), the table behind Req_Autorisations. The rights
    /// are loaded at the next login of that user.
    /// </summary>
    public class FrmUsers : FrmListeParametres
    {
        #region Variables

        private PanelControl PC_Droits;
        private PanelControl PC_Utilisateur;
        private LabelControl lblUtilisateur;
        private LookUpEdit cbo_Utilisateur;
        private GridControl GC_Droits;
        private GridView gridView2;
        private System.Windows.Forms.Timer Time_Droits;

        /// <summary>
        /// Built in memory by Charger_Droits. The hidden Existe column marks rows that already have
        /// a row in Autorisations, which decides between UPDATE and INSERT when saving.
        /// </summary>
        private DataTable Table_Droits = new DataTable();
        /// <summary>
        /// Code of the user whose rights are shown, as text. "" means no user is chosen.
        /// </summary>
        private string Code_User = "";
        /// <summary>
        /// True while the lookup is reloaded, so cbo_Utilisateur_EditValueChanged neither saves nor
        /// reloads rights.
        /// </summary>
        private bool IsChargement = false;

        /// <summary>
        /// The order matters: it is the order of the SET list in the UPDATE and of the rights
        /// columns in the INSERT, and both are bound by position.
        /// </summary>
        private static readonly string[] Droits = { "Consulter", "Ajouter", "Modifier", "Supprimer", "Imprimer" };

        #endregion

        #region Constructeur

        public FrmUsers(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Cabinet_Utilisateurs, "_Utilisateur", "Code_Session", "Nom_Session",
                   "Utilisateurs du logiciel et leurs droits (appliqués à la prochaine ouverture de session).")
        {
            // The rights panel is built before the base list is filled. It uses this.components
            // from the base class for the timer.
            InitializeDroits();

            Ajouter_Champ("Code_Session", "Code", false, OKTypeChamps.Numeric, 0, true, "", "", "", 0);
            Ajouter_Champ("Nom_Session", "Utilisateur", true, OKTypeChamps.Text, 200, false, "Veuillez saisir [Utilisateur]", "", "", 0);
            Ajouter_Champ("Pwd_Session", "Mot de passe", true, OKTypeChamps.Text, 150, true, "", "", "", 0);
            Ajouter_Champ("IsAdmin", "Administrateur", true, OKTypeChamps.Boolean, 90, true, "", "False", "", 0);
            Ajouter_Champ("Save_DB", "Rappel de sauvegarde", true, OKTypeChamps.Boolean, 130, true, "", "False", "", 0);
            Ajouter_Champ("IsConnect", "Connecté", true, OKTypeChamps.Boolean, 70, true, "", "", "", 2);
            Ajouter_Champ("IsUpdate", "IsUpdate", false, OKTypeChamps.Boolean, 0, true, "", "", "", 2);

            InitialiserData();
            // Fills the lookup. With no user chosen yet, this also leaves an empty rights grid.
            Charger_Utilisateurs();
        }

        private void InitializeDroits()
        {
            this.PC_Droits = new PanelControl();
            this.PC_Utilisateur = new PanelControl();
            this.lblUtilisateur = new LabelControl();
            this.cbo_Utilisateur = new LookUpEdit();
            this.GC_Droits = new GridControl();
            this.gridView2 = new GridView();
            // Its ticks trigger the saves that gridView2_ValidateRow schedules.
            this.Time_Droits = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // PC_Droits
            // 
            this.PC_Droits.Dock = DockStyle.Bottom;
            this.PC_Droits.Name = "PC_Droits";
            this.PC_Droits.Size = new Size(800, 300);
            this.PC_Droits.Controls.Add(this.GC_Droits);
            this.PC_Droits.Controls.Add(this.PC_Utilisateur);
            // 
            // PC_Utilisateur
            // 
            this.PC_Utilisateur.Dock = DockStyle.Top;
            this.PC_Utilisateur.Name = "PC_Utilisateur";
            this.PC_Utilisateur.Size = new Size(800, 32);
            this.PC_Utilisateur.Controls.Add(this.lblUtilisateur);
            this.PC_Utilisateur.Controls.Add(this.cbo_Utilisateur);
            // 
            // lblUtilisateur
            // 
            this.lblUtilisateur.Location = new Point(8, 9);
            this.lblUtilisateur.Name = "lblUtilisateur";
            this.lblUtilisateur.AutoSize = true;
            this.lblUtilisateur.Text = "Droits de l'utilisateur :";
            // 
            // cbo_Utilisateur
            // 
            this.cbo_Utilisateur.Location = new Point(160, 6);
            this.cbo_Utilisateur.Name = "cbo_Utilisateur";
            this.cbo_Utilisateur.Size = new Size(220, 20);
            this.cbo_Utilisateur.EditValueChanged += new EventHandler(this.cbo_Utilisateur_EditValueChanged);
            // 
            // GC_Droits
            // 
            this.GC_Droits.Dock = DockStyle.Fill;
            this.GC_Droits.MainView = this.gridView2;
            this.GC_Droits.Name = "GC_Droits";
            this.GC_Droits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView2 });
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.GC_Droits;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // No new-row line, so the grid only ever holds the module rows built by
            // Charger_Droits.
            this.gridView2.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            this.gridView2.OptionsMenu.EnableColumnMenu = false;
            this.gridView2.OptionsMenu.EnableFooterMenu = false;
            this.gridView2.OptionsMenu.EnableGroupPanelMenu = false;
            // Read-only until Charger_Droits applies AllowEdit.
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView2_ValidateRow);
            // 
            // Time_Droits
            // 
            this.Time_Droits.Interval = 1;
            this.Time_Droits.Tick += new EventHandler(this.Time_Droits_Tick);
            // 
            // FrmUsers
            // 
            this.Controls.Add(this.PC_Droits);
            // Moving the Fill grid to the front makes it dock last, so it takes the space left
            // below PC_Utilisateur.
            this.GC_Droits.BringToFront();
            this.ResumeLayout(false);
        }

        #endregion

        #region Utilisateurs

        /// <summary>
        /// The password is typed behind '*'.
        /// </summary>
        protected override RepositoryItem Editeur(ListParametres Champ)
        {
            // Every field except the password keeps the base editor.
            if (Champ.NomChamps != "Pwd_Session")
                return base.Editeur(Champ);

            RepositoryItemTextEdit txt_MotPasse = new RepositoryItemTextEdit();
            txt_MotPasse.PasswordChar = '*';
            return txt_MotPasse;
        }

        protected override bool Peut_Supprimer(DataRow Ligne)
        {
            // A user whose Code_Session equals the form's Code_Session cannot be deleted. A
            // warning is shown and the delete is cancelled.
            if (Ligne["Code_Session"].ToString() == Code_Session)
            {
                MSOutils.MessagePanelControl(PanelControl, "Vous ne pouvez pas supprimer l'utilisateur de la session ouverte.", OKPanelImage.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A deleted user's rights go with him.
        /// </summary>
        protected override void Apres_Suppression(string Valeur_Cle)
        {
            Message_Erreur = MSAccess.MAJDonnees("DELETE FROM Autorisations WHERE Code_User = ?", CommandType.Text, new OleDbParameter("Code_User", Convert.ToInt32(Valeur_Cle)));
            if (Message_Erreur != "")
                MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
            // If the deleted user was the one shown, clearing Code_User makes Charger_Utilisateurs
            // empty the lookup and the rights grid.
            if (Valeur_Cle == Code_User)
                Code_User = "";
            Charger_Utilisateurs();
        }

        protected override void Apres_Enregistrement()
        {
            Charger_Utilisateurs();
        }

        private void Charger_Utilisateurs()
        {
            try
            {
                IsChargement = true;
                // Keeps the current choice so it can be selected again after the list is reloaded.
                object Choix = cbo_Utilisateur.EditValue;
                Message_Erreur = MSOutils.ChargerLookUpEdit("SELECT Code_Session AS Code, Nom_Session AS Nom FROM _Utilisateur ORDER BY Nom_Session", cbo_Utilisateur);
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                    return;
                }
                // The choice is kept only while a user is shown. With Code_User empty, the lookup
                // is left blank.
                cbo_Utilisateur.EditValue = (Code_User == "" ? null : Choix);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                IsChargement = false;
            }
            // Runs after IsChargement is reset. With no user, Charger_Droits just unbinds the
            // grid. With a user, the grid already shown is kept as it is.
            if (Code_User == "")
                Charger_Droits();
        }

        #endregion

        #region Droits

        /// <summary>
        /// One row per OKCodeModForm code, with the user's rights where Autorisations has them.
        /// </summary>
        private void Charger_Droits()
        {
            try
            {
                // Unbinds first, so the grid never shows the previous table while the new one is
                // built. It stays unbound on every early return.
                GC_Droits.DataSource = null;
                gridView2.Columns.Clear();

                Table_Droits = new DataTable();
                Table_Droits.Columns.Add("Code_Mod", typeof(string));
                Table_Droits.Columns.Add("Module", typeof(string));
                foreach (string Droit in Droits)
                    Table_Droits.Columns.Add(Droit, typeof(bool));
                Table_Droits.Columns.Add("Existe", typeof(bool));

                // Code_User is updated here, which is why a caller that saves first still writes
                // to the previous user.
                Code_User = (cbo_Utilisateur.EditValue == null ? "" : cbo_Utilisateur.EditValue.ToString());
                if (Code_User == "")
                    return;

                DataTable Table_Lue = new DataTable();
                Message_Erreur = MSAccess.LireDonnees("SELECT * FROM Autorisations WHERE Code_User = ?", CommandType.Text, ref Table_Lue, new OleDbParameter("Code_User", Convert.ToInt32(Code_User)));
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                    return;
                }

                // One entry per distinct code, sorted by code. If two enum members share a code,
                // the later one's name is kept.
                SortedDictionary<string, string> Modules = new SortedDictionary<string, string>();
                foreach (OKCodeModForm Module in Enum.GetValues(typeof(OKCodeModForm)))
                    Modules[StringEnum.GetStringValue(Module)] = Module.ToString().Replace('_', ' ');

                foreach (KeyValuePair<string, string> Module in Modules)
                {
                    DataRow Ligne = Table_Droits.NewRow();
                    Ligne["Code_Mod"] = Module.Key;
                    Ligne["Module"] = Module.Value;
                    Ligne["Existe"] = false;
                    foreach (string Droit in Droits)
                        Ligne[Droit] = false;

                    foreach (DataRow Row in Table_Lue.Rows)
                    {
                        if (Row["Code_Mod"].ToString() == Module.Key)
                        {
                            foreach (string Droit in Droits)
                                Ligne[Droit] = (Row[Droit].ToString() == "1");
                            Ligne["Existe"] = true;
                            break;
                        }
                    }
                    Table_Droits.Rows.Add(Ligne);
                }
                // Marks every row Unchanged, so Enregistrer_Droits later finds only the user's
                // edits through GetChanges(Modified).
                Table_Droits.AcceptChanges();

                GC_Droits.DataSource = Table_Droits;
                gridView2.Columns["Code_Mod"].Caption = "Code";
                gridView2.Columns["Code_Mod"].Width = 50;
                gridView2.Columns["Code_Mod"].OptionsColumn.AllowEdit = false;
                gridView2.Columns["Module"].Width = 220;
                gridView2.Columns["Module"].OptionsColumn.AllowEdit = false;
                gridView2.Columns["Existe"].Visible = false;
                foreach (string Droit in Droits)
                    gridView2.Columns[Droit].ColumnEdit = new RepositoryItemCheckEdit();

                gridView2.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                // The grid is editable only if the form grants edit rights, and Enregistrer_Droits
                // checks AllowEdit again before writing.
                gridView2.OptionsBehavior.Editable = AllowEdit;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Writes the rights of the user shown, as 1/0, once one of them was changed.
        /// </summary>
        private void Enregistrer_Droits(bool IsFermeture)
        {
            try
            {
                // Stops the timer, so a single validation leads to a single save attempt.
                Time_Droits.Enabled = false;
                if (Code_User == "" || !AllowEdit)
                    return;

                // Nothing is written unless at least one row was edited since loading or since the
                // last save.
                if (Table_Droits.GetChanges(DataRowState.Modified) == null)
                    return;

                // The modules without a row yet are written too, so the user's rights are the
                // ones shown: elsewhere a module without a row keeps its links and entries.
                bool Valide = false;
                foreach (DataRow Ligne in Table_Droits.Rows)
                {
                    // Rows that are stored and unedited are skipped. Rows without Existe are
                    // written even when they were not edited, so the first save of a user inserts
                    // every module.
                    if (Ligne.RowState != DataRowState.Modified && Convert.ToBoolean(Ligne["Existe"]))
                        continue;

                    List<OleDbParameter> Valeurs = new List<OleDbParameter>();
                    foreach (string Droit in Droits)
                        Valeurs.Add(new OleDbParameter(Droit, (Convert.ToBoolean(Ligne[Droit]) ? 1 : 0)));

                    if (Convert.ToBoolean(Ligne["Existe"]))
                    {
                        // UPDATE parameters are the five rights, then Code_User and Code_Mod,
                        // matching the ? order in the query.
                        Valeurs.Add(new OleDbParameter("Code_User", Convert.ToInt32(Code_User)));
                        Valeurs.Add(new OleDbParameter("Code_Mod", Ligne["Code_Mod"].ToString()));
                        Message_Erreur = MSAccess.MAJDonnees("UPDATE Autorisations SET Consulter = ?, Ajouter = ?, Modifier = ?, Supprimer = ?, Imprimer = ? WHERE Code_User = ? AND Code_Mod = ?", CommandType.Text, Valeurs.ToArray());
                    }
                    else
                    {
                        // Inserting Code_Mod and then Code_User at the front gives Code_User,
                        // Code_Mod and the five rights, which is the order of the INSERT column
                        // list.
                        Valeurs.Insert(0, new OleDbParameter("Code_Mod", Ligne["Code_Mod"].ToString()));
                        Valeurs.Insert(0, new OleDbParameter("Code_User", Convert.ToInt32(Code_User)));
                        Message_Erreur = MSAccess.MAJDonnees("INSERT INTO Autorisations (Code_User, Code_Mod, Consulter, Ajouter, Modifier, Supprimer, Imprimer) VALUES (?, ?, ?, ?, ?, ?, ?)", CommandType.Text, Valeurs.ToArray());
                    }

                    if (Message_Erreur != "")
                    {
                        Afficher_Message(Message_Erreur, OKPanelImage.Error, IsFermeture);
                        // Stops at the first failed write. Rows already written stay accepted, and
                        // the rest keep their state and are tried again on the next save.
                        return;
                    }
                    // From now on this row is updated rather than inserted, and it no longer
                    // counts as modified.
                    Ligne["Existe"] = true;
                    Ligne.AcceptChanges();
                    Valide = true;
                }
                // The success message is shown only if at least one row was written.
                if (Valide)
                    Afficher_Message("Mise à jour des droits avec succès", OKPanelImage.Information, IsFermeture);
            }
            catch (Exception ex)
            {
                Afficher_Message(ex.Message, OKPanelImage.Error, IsFermeture);
            }
        }

        protected override void Poster_Saisie()
        {
            base.Poster_Saisie();
            // Commits a check box still being edited, so the row is Modified before Enregistrer
            // calls Enregistrer_Droits.
            gridView2.CloseEditor();
            gridView2.UpdateCurrentRow();
        }

        protected override void Enregistrer(bool IsFermeture)
        {
            // Saves the user list through the base class first, then the rights of the user shown.
            // IsFermeture is passed on to the messages.
            base.Enregistrer(IsFermeture);
            Enregistrer_Droits(IsFermeture);
        }

        #endregion

        #region Evénements

        private void cbo_Utilisateur_EditValueChanged(object sender, EventArgs e)
        {
            // Changes made by Charger_Utilisateurs itself do not trigger a save or a reload.
            if (IsChargement)
                return;
            // The rights shown so far belong to the previous user.
            Enregistrer_Droits(false);
            Charger_Droits();
        }

        private void gridView2_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // The save is deferred to the timer tick, so it runs after the grid has finished
            // committing the row.
            Time_Droits.Enabled = true;
        }

        private void Time_Droits_Tick(object sender, EventArgs e)
        {
            Enregistrer_Droits(false);
        }

        #endregion
    }
}
