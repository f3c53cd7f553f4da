/*
 * Edits one database table in a grid whose columns the derived page describes, and writes each row
 * to the database soon after it is validated. InitialiserData reads the rows, binds them, and
 * styles the described columns with their editors and lookup lists; Appliquer_Autorisations then
 * opens adding, editing and deleting according to the page's rights. When a row validates, the
 * handler checks its required cells and arms a one-millisecond timer whose tick calls Enregistrer.
 * Enregistrer sends an insert or update per changed row and reloads after inserts. Delete runs the
 * usage query, the page hook and a confirmation before removing the row from the database and the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dallalio;

namespace FenveTor
{
    /// <summary>
    /// Base of the settings pages that edit one table in a grid (the TP_* lists with their
    /// Code_X / Nom_X / Cacher_X columns, Actes, TF_Computer, _Utilisateur). The page lists its
    /// columns in Liste_Champs, in the table's column order, index 0 being the key:
    /// NomChamps = column, NewChamps = caption, IsVisible, TypeChamps = cell editor (built by
    /// ClsOutils.CustomRowCellEdit), Taille = width, IsNull = false when the cell is required
    /// (NullMessage), ValeurChamps = value of a new row, ValeurRequete = the Code/Nom query (or a
    /// "Code=Nom;Code=Nom" list) of a LookUpEdit column, NumChamps 2 = shown but never written.
    /// Rows are read with ClsOutils.Select_Requete and written with Insert_Requete,
    /// Update_Requete and Delete_Requete. A validated row is written at once (ValidateRow, then
    /// a one-shot timer as in FrmTaches), so nothing waits for the dialog to close.
    /// Cacher_X hides an element from the other screens' lists without deleting it.
    /// </summary>
    public class FrmListeParametres : FrmPageParametres
    {
        #region Variables

        private GridControl GC_Liste;
        protected GridView gridView1;
        private PanelControl PC_Boutons;
        private SimpleButton btn_Supprimer;
        private SimpleButton btn_Actualiser;
        /// <summary>
        /// Armed by ValidateRow and disarmed by its own tick, by Enregistrer and by
        /// InitialiserData, so each arming leads to at most one timed write.
        /// </summary>
        private System.Windows.Forms.Timer Time_Enregistrer;

        /// <summary>
        /// Set once by the constructor; Nom_Key names the column used in update and delete
        /// conditions and read from each row.
        /// </summary>
        private string Nom_Table;
        private string Nom_Key;
        /// <summary>
        /// Handed unchanged to Select_Requete with the table name and the described columns.
        /// </summary>
        private string Nom_Ordre;
        /// <summary>
        /// Filled by Ajouter_Champ before InitialiserData runs; the write, validation and new-row
        /// loops start at index 1, so the first column added is always treated as the key.
        /// </summary>
        private List<ListParametres> Liste_Champs = new List<ListParametres>();
        /// <summary>
        /// Replaced by each successful read; the RowState of its rows tells Enregistrer what to
        /// insert or update.
        /// </summary>
        protected DataTable Table_Data = new DataTable();

        /// <summary>
        /// True when the key is given by the page (Nouvelle_Ligne) instead of the database.
        /// </summary>
        protected bool Cle_Manuelle = false;

        /// <summary>
        /// Optional "SELECT COUNT(*) ... WHERE x = ?" run with the key before a delete: a row that
        /// is still used elsewhere is kept (it can be hidden instead).
        /// </summary>
        protected string Requete_Utilisation = "";
        protected string Message_Utilisation = "Cet élément est utilisé : il ne peut pas être supprimé. Cochez [Cacher] pour le retirer des listes.";

        #endregion

        #region Constructeur

        /// <summary>
        /// Only stores the names; nothing is read here, so the page must add its columns and then
        /// call InitialiserData.
        /// </summary>
        internal FrmListeParametres(DataTable Table_Autorisations, OKCodeModForm Code_Module, string NomTable, string NomKey, string NomOrdre, string MessageAide)
            : base(Table_Autorisations, Code_Module, MessageAide)
        {
            InitializeComponent();

            Nom_Table = NomTable;
            Nom_Key = NomKey;
            Nom_Ordre = NomOrdre;
        }

        /// <summary>
        /// The grid starts read-only and without a new-item row, and the delete button starts
        /// hidden, until Appliquer_Autorisations runs after the first successful read.
        /// </summary>
        private void InitializeComponent()
        {
            this.GC_Liste = new GridControl();
            this.gridView1 = new GridView();
            this.PC_Boutons = new PanelControl();
            this.btn_Supprimer = new SimpleButton();
            this.btn_Actualiser = new SimpleButton();
            this.Time_Enregistrer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // GC_Liste
            // 
            this.GC_Liste.Dock = DockStyle.Fill;
            this.GC_Liste.MainView = this.gridView1;
            this.GC_Liste.Name = "GC_Liste";
            this.GC_Liste.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.GC_Liste;
            this.gridView1.Name = "gridView1";
            this.gridView1.Appearance.OddRow.BackColor = Color.FloralWhite;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.InitNewRow += new InitNewRowEventHandler(this.gridView1_InitNewRow);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            // 
            // PC_Boutons
            // 
            this.PC_Boutons.Dock = DockStyle.Bottom;
            this.PC_Boutons.Name = "PC_Boutons";
            this.PC_Boutons.Size = new Size(800, 44);
            this.PC_Boutons.Controls.Add(this.btn_Supprimer);
            this.PC_Boutons.Controls.Add(this.btn_Actualiser);
            // 
            // btn_Supprimer
            // 
            this.btn_Supprimer.Image = FenveTor.Properties.Resources.Delete_32;
            this.btn_Supprimer.Location = new Point(6, 4);
            this.btn_Supprimer.Name = "btn_Supprimer";
            this.btn_Supprimer.Size = new Size(120, 36);
            this.btn_Supprimer.Text = "Supprimer";
            this.btn_Supprimer.ToolTip = "Supprimer la ligne sélectionnée";
            this.btn_Supprimer.Visible = false;
            this.btn_Supprimer.Click += new EventHandler(this.btn_Supprimer_Click);
            // 
            // btn_Actualiser
            // 
            this.btn_Actualiser.Image = FenveTor.Properties.Resources.Refresh_32;
            this.btn_Actualiser.Location = new Point(132, 4);
            this.btn_Actualiser.Name = "btn_Actualiser";
            this.btn_Actualiser.Size = new Size(120, 36);
            this.btn_Actualiser.Text = "Actualiser";
            this.btn_Actualiser.ToolTip = "Actualiser la liste";
            this.btn_Actualiser.Click += new EventHandler(this.btn_Actualiser_Click);
            // 
            // Time_Enregistrer
            // 
            this.Time_Enregistrer.Interval = 1;
            this.Time_Enregistrer.Tick += new EventHandler(this.Time_Enregistrer_Tick);
            // 
            // FrmListeParametres
            // 
            this.Controls.Add(this.PC_Boutons);
            this.Controls.Add(this.GC_Liste);
            // Docked last, so the grid fills what the panels leave.
            this.GC_Liste.BringToFront();
            this.ResumeLayout(false);
        }

        #endregion

        #region Description des champs

        /// <summary>
        /// Adds a column; the order must be the table's.
        /// </summary>
        internal void Ajouter_Champ(string NomChamps, string Libelle, bool IsVisible, OKTypeChamps TypeChamps, int Taille, bool IsNull, string NullMessage, string ValeurDefaut, string Requete_Liste, short NumChamps)
        {
            // Position in the list matters: the loops address columns by index, with index 0 as
            // the key.
            Liste_Champs.Add(new ListParametres(NomChamps, Libelle, IsVisible, TypeChamps, Taille, IsNull, NullMessage, ValeurDefaut, Requete_Liste, NumChamps));
        }

        /// <summary>
        /// The three columns of a plain list table: Code_X (key), Nom_X (required), Cacher_X.
        /// </summary>
        internal void Ajouter_Champs_Liste(string Code_X, string Nom_X, string Cacher_X, string Libelle)
        {
            // The key is hidden and optional, so ValidateRow never asks the user for it.
            Ajouter_Champ(Code_X, "Code", false, OKTypeChamps.Numeric, 0, true, "", "", "", 0);
            // The only required column; with label Ville the missing-value message reads "Veuillez
            // saisir [Ville]".
            Ajouter_Champ(Nom_X, Libelle, true, OKTypeChamps.Text, 400, false, "Veuillez saisir [" + Libelle + "]", "", "", 0);
            // The default text is converted to the column type when a new row starts: on a bool
            // column, "False" becomes false, so the box starts unchecked.
            Ajouter_Champ(Cacher_X, "Cacher", true, OKTypeChamps.Boolean, 60, true, "", "False", "", 0);
        }

        #endregion

        #region Lecture

        protected void InitialiserData()
        {
            try
            {
                // A write armed by an earlier validation is cancelled, so it cannot run after the
                // table has been replaced.
                Time_Enregistrer.Enabled = false;
                // Unbinding and clearing the columns lets the rebinding below rebuild them from
                // the newly read table's columns.
                GC_Liste.DataSource = null;
                gridView1.Columns.Clear();

                DataTable Table = new DataTable();
                // Select_Requete returns "" on success and error text otherwise. On error the grid
                // stays unbound while Table_Data still holds the previous table.
                Message_Erreur = MSOutils.Select_Requete(Nom_Table, Nom_Ordre, Liste_Champs, Table);
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                    return;
                }
                Table_Data = Table;
                GC_Liste.DataSource = Table_Data;

                // Columns of the table that the page does not describe (Code_Session...) stay hidden.
                foreach (DataColumn Colonne in Table_Data.Columns)
                {
                    // Every created column is hidden first; the loop below shows only the
                    // described ones, according to IsVisible.
                    if (gridView1.Columns[Colonne.ColumnName] != null)
                        gridView1.Columns[Colonne.ColumnName].Visible = false;
                }

                foreach (ListParametres Champ in Liste_Champs)
                {
                    GridColumn Colonne = gridView1.Columns[Champ.NomChamps];
                    // A described column absent from the result is skipped rather than failing.
                    if (Colonne == null)
                        continue;

                    Colonne.Caption = Champ.NewChamps;
                    Colonne.Visible = Champ.IsVisible;
                    if (Champ.Taille > 0)
                        Colonne.Width = Champ.Taille;
                    // Matches Liste_Ecriture, which leaves NumChamps 2 columns out of the written
                    // values.
                    Colonne.OptionsColumn.AllowEdit = (Champ.NumChamps != 2);

                    // Built after binding, because the editor depends on the bound column's type
                    // (check-box values, lookup code type).
                    RepositoryItem Item = Editeur(Champ);
                    if (Item != null)
                        Colonne.ColumnEdit = Item;
                }

                gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                gridView1.OptionsView.RowAutoHeight = true;

                Appliquer_Autorisations();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void Appliquer_Autorisations()
        {
            // With the add right only, the grid is still editable, so an existing row can be typed
            // in; Enregistrer then undoes that change with RejectChanges.
            gridView1.OptionsView.NewItemRowPosition = (AllowAdd ? NewItemRowPosition.Top : NewItemRowPosition.None);
            gridView1.OptionsBehavior.Editable = (AllowAdd || AllowEdit);
            btn_Supprimer.Visible = AllowDelete;
        }

        /// <summary>
        /// The cell editor of a column, from ClsOutils.CustomRowCellEdit. Its check box writes
        /// "O"/"N"; on a Yes/No column it holds true/false instead.
        /// </summary>
        protected virtual RepositoryItem Editeur(ListParametres Champ)
        {
            RepositoryItem Item = null;
            DataTable Table_Liste = null;

            if (Champ.TypeChamps == OKTypeChamps.LookUpEdit)
                Table_Liste = Charger_Liste(Champ);

            // Item is filled by reference; Table_Liste stays null except for lookup columns.
            MSOutils.CustomRowCellEdit(Champ.TypeChamps, ref Item, Table_Liste);

            RepositoryItemCheckEdit Check = Item as RepositoryItemCheckEdit;
            // Only for a bool data column, so the value the box writes matches the column type.
            if (Check != null && Table_Data.Columns.Contains(Champ.NomChamps) && Table_Data.Columns[Champ.NomChamps].DataType == typeof(bool))
            {
                Check.ValueChecked = true;
                Check.ValueUnchecked = false;
            }
            return Item;
        }

        /// <summary>
        /// The Code/Nom rows of a LookUpEdit column: ValeurRequete is a query, or a fixed list
        /// "0=Mensuelle;1=Trimestrielle". Code takes the type of the grid column, so the cell
        /// value finds its name.
        /// </summary>
        protected virtual DataTable Charger_Liste(ListParametres Champ)
        {
            // Falls back to int when the column is not in the table read.
            Type Type_Code = typeof(int);
            if (Table_Data.Columns.Contains(Champ.NomChamps))
                Type_Code = Table_Data.Columns[Champ.NomChamps].DataType;

            DataTable Table_Liste = new DataTable();
            Table_Liste.Columns.Add("Code", Type_Code);
            Table_Liste.Columns.Add("Nom", typeof(string));

            string Requete = (Champ.ValeurRequete == null ? "" : Champ.ValeurRequete);
            // A query is recognised by a leading SELECT, ignoring leading blanks and case;
            // anything else is parsed as a fixed list.
            if (Requete.TrimStart().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase))
            {
                DataTable Table_Lue = new DataTable();
                // If the read fails, the empty two-column table is returned, so the lookup shows
                // no names.
                Message_Erreur = MSAccess.LireDonnees(Requete, CommandType.Text, ref Table_Lue);
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                    return Table_Liste;
                }
                foreach (DataRow Ligne in Table_Lue.Rows)
                    Table_Liste.Rows.Add(Convert.ChangeType(Ligne["Code"], Type_Code), Ligne["Nom"].ToString());
            }
            else
            {
                // For example, "0=Mensuelle;1=Trimestrielle;" gives the rows (0, Mensuelle) and
                // (1, Trimestrielle); the trailing empty entry is dropped. An element without '='
                // has no Partie[1] and throws, which InitialiserData's catch reports.
                foreach (string Element in Requete.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] Partie = Element.Split('=');
                    Table_Liste.Rows.Add(Convert.ChangeType(Partie[0], Type_Code, CultureInfo.InvariantCulture), Partie[1]);
                }
            }
            return Table_Liste;
        }

        #endregion

        #region Ecriture

        /// <summary>
        /// Writes the added and modified rows. Without the edit right a modified row is put back.
        /// </summary>
        protected override void Enregistrer(bool IsFermeture)
        {
            try
            {
                // Disarmed first, so a save called directly is not followed by a second timed
                // pass.
                Time_Enregistrer.Enabled = false;
                if (Table_Data == null)
                    return;

                bool Valide = false, Recharger = false;

                // Unchanged and Deleted rows are skipped; deletions are handled by
                // btn_Supprimer_Click alone.
                foreach (DataRow Ligne in Table_Data.Rows)
                {
                    if (Ligne.RowState == DataRowState.Added)
                    {
                        // The row stays Added and unwritten, so the warning comes back on every
                        // later save.
                        if (!AllowAdd)
                        {
                            Afficher_Message("Vous n'avez pas le droit d'ajouter dans cette liste.", OKPanelImage.Warning, IsFermeture);
                            continue;
                        }
                        Message_Erreur = MSOutils.Insert_Requete(Nom_Table, Liste_Ecriture(Ligne, true));
                        Recharger = true;
                    }
                    else if (Ligne.RowState == DataRowState.Modified)
                    {
                        if (!AllowEdit)
                        {
                            // Restores the original values and the Unchanged state, so the grid
                            // shows the stored row again.
                            Ligne.RejectChanges();
                            Afficher_Message("Vous n'avez pas le droit de modifier cette liste.", OKPanelImage.Warning, IsFermeture);
                            continue;
                        }
                        // The key goes as text into the update condition; the other values come
                        // from Liste_Ecriture.
                        Message_Erreur = MSOutils.Update_Requete(Nom_Table, Nom_Key, Ligne[Nom_Key].ToString(), Liste_Ecriture(Ligne, false));
                    }
                    else
                    {
                        continue;
                    }

                    // The first failure stops the loop. Rows already handled are written and
                    // accepted; later rows stay pending for the next save; Apres_Enregistrement
                    // and the success message are skipped.
                    if (Message_Erreur != "")
                    {
                        Afficher_Message(Message_Erreur, OKPanelImage.Error, IsFermeture);
                        return;
                    }
                    // Marks the row Unchanged, so the next pass does not write it again.
                    Ligne.AcceptChanges();
                    Valide = true;
                }

                if (Valide)
                {
                    // Runs once per save, only when at least one row was written.
                    Apres_Enregistrement();
                    // New rows get their key from the database.
                    if (Recharger && !IsFermeture)
                        InitialiserData();
                    Afficher_Message("Mise à jour des données avec succès", OKPanelImage.Information, IsFermeture);
                }
            }
            catch (Exception ex)
            {
                Afficher_Message(ex.Message, OKPanelImage.Error, IsFermeture);
            }
        }

        /// <summary>
        /// The ListParametres handed to Insert_Requete / Update_Requete: index 0 stands for the key
        /// (the helpers start at 1), then every written column with its value as text. Yes/No
        /// columns and codes are written as numbers (1/0), dates as yyyy-MM-dd HH:mm:ss.
        /// </summary>
        private List<ListParametres> Liste_Ecriture(DataRow Ligne, bool IsInsertion)
        {
            List<ListParametres> Liste = new List<ListParametres>();
            // With Cle_Manuelle on an insert, the key appears again at index 1 carrying its value.
            // For example, key 7 gives [Code_X placeholder, Code_X=7, Nom_X=..., Cacher_X=0].
            Liste.Add(new ListParametres(Nom_Key, OKTypeChamps.Numeric, true, "", ""));

            if (IsInsertion && Cle_Manuelle)
                Liste.Add(new ListParametres(Nom_Key, OKTypeChamps.Numeric, false, "", Valeur_Texte(Ligne[Nom_Key], OKTypeChamps.Numeric)));

            for (int i = 1; i < Liste_Champs.Count; i++)
            {
                ListParametres Champ = Liste_Champs[i];
                // Columns with NumChamps 2 or 4 are left out of the written list.
                if (Champ.NumChamps == 2 || Champ.NumChamps == 4)
                    continue;

                OKTypeChamps Type = Champ.TypeChamps;
                // Bool columns and lookups are written as Numeric, so a checked Cacher is written
                // as 1, and an empty one falls to 0 rather than N.
                if (Ligne.Table.Columns[Champ.NomChamps].DataType == typeof(bool) || Type == OKTypeChamps.LookUpEdit)
                    Type = OKTypeChamps.Numeric;

                // Each described column must exist in the row's table; a missing one throws here,
                // and Enregistrer reports it.
                Liste.Add(new ListParametres(Champ.NomChamps, Type, Champ.IsNull, Champ.NullMessage, Valeur_Texte(Ligne[Champ.NomChamps], Type)));
            }
            return Liste;
        }

        /// <summary>
        /// An empty cell gets a per-type fallback: 0 for number-like types, N for Boolean, ""
        /// otherwise, so an empty optional number is stored as 0. Other values use the invariant
        /// culture, so decimal 12.5 gives "12.5" even under a French culture.
        /// </summary>
        private string Valeur_Texte(object Valeur, OKTypeChamps Type)
        {
            if (Valeur == null || Valeur == DBNull.Value)
            {
                switch (Type)
                {
                    case OKTypeChamps.Numeric:
                    case OKTypeChamps.Color:
                    case OKTypeChamps.Spin:
                    case OKTypeChamps.Prix:
                    case OKTypeChamps.Ordre:
                        return "0";
                    case OKTypeChamps.Boolean:
                        return "N";
                    default:
                        return "";
                }
            }
            if (Valeur is bool)
                return ((bool)Valeur ? "1" : "0");
            if (Valeur is DateTime)
                return ((DateTime)Valeur).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (Valeur is IFormattable)
                return ((IFormattable)Valeur).ToString(null, CultureInfo.InvariantCulture);
            return Valeur.ToString();
        }

        #endregion

        #region Points d'extension des pages

        /// <summary>
        /// The grid validates the row being typed (ValidateRow) only when another row is
        /// focused: it is validated here, so a new row is in Table_Data before the write.
        /// </summary>
        protected override void Poster_Saisie()
        {
            // CloseEditor puts the editor's text into the cell; UpdateCurrentRow raises
            // ValidateRow and posts the row to the table.
            base.Poster_Saisie();
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
        }

        /// <summary>
        /// Checks proper to the page, after the required cells.
        /// </summary>
        protected virtual bool Valider_Ligne(GridView View, int Ligne)
        {
            // Returning false keeps the row in error with the focus on it; the page sets its own
            // column errors.
            return true;
        }

        /// <summary>
        /// Values proper to the page for a new row.
        /// </summary>
        protected virtual void Nouvelle_Ligne(int Ligne)
        {
        }

        /// <summary>
        /// Checks proper to the page before a delete; the page shows its own message.
        /// </summary>
        protected virtual bool Peut_Supprimer(DataRow Ligne)
        {
            return true;
        }

        protected virtual void Apres_Suppression(string Valeur_Cle)
        {
        }

        protected virtual void Apres_Enregistrement()
        {
        }

        #endregion

        #region Evénements

        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            try
            {
                for (int i = 1; i < Liste_Champs.Count; i++)
                {
                    ListParametres Champ = Liste_Champs[i];
                    if (!Table_Data.Columns.Contains(Champ.NomChamps))
                        continue;

                    // The default text is converted with the invariant culture; for example "0" on
                    // an Int32 column gives 0. A bool column without a default starts false rather
                    // than DBNull.
                    if (Champ.ValeurChamps != null && Champ.ValeurChamps != "")
                        gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns[Champ.NomChamps], Convert.ChangeType(Champ.ValeurChamps, Table_Data.Columns[Champ.NomChamps].DataType, CultureInfo.InvariantCulture));
                    else if (Table_Data.Columns[Champ.NomChamps].DataType == typeof(bool))
                        gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns[Champ.NomChamps], false);
                }
                // Set only when both the table column and its grid column exist; this conversion
                // uses the current culture.
                if (Table_Data.Columns.Contains("Code_Session") && gridView1.Columns["Code_Session"] != null)
                    gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Code_Session"], Convert.ChangeType(Code_Session, Table_Data.Columns["Code_Session"].DataType));

                // Called after the defaults, so values set by the page take precedence over them.
                Nouvelle_Ligne(e.RowHandle);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                GridView View = sender as GridView;
                // Clears errors from an earlier attempt, so a corrected cell is no longer marked.
                View.ClearColumnErrors();

                for (int i = 1; i < Liste_Champs.Count; i++)
                {
                    ListParametres Champ = Liste_Champs[i];
                    // Skips optional columns, NumChamps 2 columns and columns missing from the
                    // grid.
                    if (Champ.IsNull || Champ.NumChamps == 2 || View.Columns[Champ.NomChamps] == null)
                        continue;

                    object Valeur = View.GetRowCellValue(e.RowHandle, Champ.NomChamps);
                    // DBNull converts to "", so a cell that is empty, DBNull or only spaces fails.
                    // Only the first such column is marked; for example, Nom_X "  " shows its
                    // NullMessage.
                    if (Valeur == null || Valeur.ToString().Trim() == "")
                    {
                        e.Valid = false;
                        View.SetColumnError(View.Columns[Champ.NomChamps], Champ.NullMessage);
                        return;
                    }
                }

                if (!Valider_Ligne(View, e.RowHandle))
                {
                    e.Valid = false;
                    return;
                }

                // The row reaches the table after this event: it is written on the next tick.
                Time_Enregistrer.Enabled = true;
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void Time_Enregistrer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Disarmed before writing, so the tick acts once per arming.
                Time_Enregistrer.Enabled = false;
                Enregistrer(false);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void btn_Supprimer_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block puts back the normal cursor on every path.
                Cursor.Current = Cursors.WaitCursor;

                int Ligne = gridView1.FocusedRowHandle;
                // With no focused row or no delete right, it returns without a message.
                if (Ligne < 0 || !AllowDelete)
                    return;

                DataRow Row = gridView1.GetDataRow(Ligne);
                if (Row == null)
                    return;

                // An Added row was never written, so it is only removed from the grid, without the
                // usage check, hook or confirmation.
                if (Row.RowState != DataRowState.Added)
                {
                    string Valeur_Cle = Row[Nom_Key].ToString();

                    if (Requete_Utilisation != "")
                    {
                        DataTable Table_Nbr = new DataTable();
                        // The key is passed as an OLE DB parameter, which fills the query's ?
                        // placeholder.
                        Message_Erreur = MSAccess.LireDonnees(Requete_Utilisation, CommandType.Text, ref Table_Nbr, new OleDbParameter("Cle", Row[Nom_Key]));
                        if (Message_Erreur != "")
                        {
                            MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                            return;
                        }
                        // A first cell greater than 0 blocks the delete; an empty result allows
                        // it.
                        if (Table_Nbr.Rows.Count > 0 && Convert.ToInt32(Table_Nbr.Rows[0][0]) > 0)
                        {
                            MSOutils.MessagePanelControl(PanelControl, Message_Utilisation, OKPanelImage.Warning);
                            return;
                        }
                    }

                    if (!Peut_Supprimer(Row))
                        return;

                    // Asked only after every check has passed, so the user is never asked about a
                    // row that will be kept.
                    if (MessageBox.Show("Etes-vous sûre de vouloir supprimer cette ligne ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        return;

                    Message_Erreur = MSOutils.Delete_Requete(Nom_Table, Nom_Key, Valeur_Cle);
                    if (Message_Erreur != "")
                    {
                        MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                        return;
                    }
                    Apres_Suppression(Valeur_Cle);
                }

                // DeleteRow marks a stored row Deleted, and AcceptChanges then removes it from the
                // table, so Enregistrer never sees it. An Added row is detached outright and skips
                // this step.
                gridView1.DeleteRow(Ligne);
                if (Row.RowState == DataRowState.Deleted)
                    Row.AcceptChanges();

                MSOutils.MessagePanelControl(PanelControl, "Suppression avec succès", OKPanelImage.Information);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btn_Actualiser_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs before the reload, which replaces Table_Data together with any rows not yet
                // written.
                Valider_Saisie(false);
                Message_Help();
                InitialiserData();
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        #endregion
    }
}
