/*
 * Builds the practice-tools module in two steps. At construction it shows or hides each navigation
 * entry and group from a permissions table. On a link click it either runs a database task or
 * replaces the screen hosted in GC_Utilitaires. AutorisationsLocal runs after InitializeComponent
 * because it sets the Visible flags of the NBI_ and NBG_ items that InitializeComponent creates.
 * The click handler picks the screen from the clicked group's caption and the item's Tag, so the
 * captions and Tag values set on the navigation items must match the strings and cases written
 * here. Errors in either step are shown in a message box and not rethrown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

namespace FenveTor
{
    /// <summary>
    /// "Cabinet" module: a side navigation pane lists the practice tools (payments, SMS, models,
    /// laboratory, database), and the chosen screen is hosted inside GC_Utilitaires. The same
    /// permissions table is passed on to every hosted screen.
    /// </summary>
    public partial class FrmUtilitaires : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        /// <summary>
        /// Replaced in the constructor by the caller's table, which is then passed on to the hosted
        /// screens.
        /// </summary>
        DataTable Autorisations = new DataTable();
        /// <summary>
        /// Runs the backup and compaction for the two Base de données entries; this one instance
        /// serves every click made on this form.
        /// </summary>
        private ClsAccess MSAccess = new ClsAccess();

        #endregion

        #region Constructeur

        /// <summary>
        /// The table must contain the columns Code_Mod and Consulter.
        /// </summary>
        public FrmUtilitaires(System.Data.DataTable Table_Autorisations)
        {
            InitializeComponent();
            // Only the reference is kept, not a copy. Entry visibility is computed once, just
            // below, so later changes to the caller's table do not update the navigation pane,
            // though screens opened afterwards receive the changed table. With a null table,
            // AutorisationsLocal throws at Rows: every entry stays hidden, the groups keep their
            // designer visibility, and an error message is shown.
            Autorisations = Table_Autorisations;
            AutorisationsLocal();
        }
        #endregion

        #region Fonctions et Procedures

        /// <summary>
        /// Resolves the code of each of the twelve modules, hides all twelve entries, then lets the
        /// table's rows turn entries back on. Group visibility is derived last, from the final
        /// state of the entries.
        /// </summary>
        private void AutorisationsLocal()
        {
            try
            {
                // These codes are later compared with the Code_Mod text using ==, which is ordinal
                // and case-sensitive, so the table must spell each code exactly as StringEnum
                // returns it.
                string Liste_Impayes = StringEnum.GetStringValue(OKCodeModForm.Liste_Impayés).ToString();
                string SuiviReglement = StringEnum.GetStringValue(OKCodeModForm.Cabinet_SuiviReglement).ToString();
                string SMSEvenements = StringEnum.GetStringValue(OKCodeModForm.Cabinet_SMSEvenements).ToString();
                string SaveBD = StringEnum.GetStringValue(OKCodeModForm.Cabinet_SaveBD).ToString();
                string CompacterBD = StringEnum.GetStringValue(OKCodeModForm.Cabinet_CompacterBD).ToString();
                string Historique_Reglements = StringEnum.GetStringValue(OKCodeModForm.Cabinet_Historique_Reglements).ToString();
                string Actes_Non_Finis = StringEnum.GetStringValue(OKCodeModForm.Cabinet_Actes_Non_Finis).ToString();
                string Ordonnance_Type = StringEnum.GetStringValue(OKCodeModForm.Cabinet_Ordonnance_Type).ToString();
                string Courrier_Type = StringEnum.GetStringValue(OKCodeModForm.Cabinet_Courrier_Type).ToString();
                string Etat_Type = StringEnum.GetStringValue(OKCodeModForm.Cabinet_Etat_Type).ToString();
                string Fiche_Commandes = StringEnum.GetStringValue(OKCodeModForm.Cabinet_Fiche_Commandes).ToString();
                string Protheses = StringEnum.GetStringValue(OKCodeModForm.Patients_Protheses).ToString();

                // Every entry starts hidden, so a module with no row in the table stays hidden.
                NBI_Impayes.Visible = false;
                NBI_SuiviReglements.Visible = false;
                NBI_HistoriqueReg.Visible = false;
                NBI_SMSEvenements.Visible = false;
                NBI_ActesNonFinis.Visible = false;
                NBI_OrdonnancesTypes.Visible = false;
                NBI_CourriersTypes.Visible = false;
                NBI_EtatsTypes.Visible = false;
                NBI_FicheCommandes.Visible = false;
                NBI_Protheses.Visible = false;
                NBI_SaveBD.Visible = false;
                NBI_CompacterBD.Visible = false;

                // Rows are read in table order, and a later row for the same module overwrites an
                // earlier one. For example, a row (code, "1") followed by (code, "0") leaves that
                // entry hidden.
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    // The row indexer throws ArgumentException when the table has no Code_Mod or
                    // Consulter column; the exception ends in the catch below.
                    string Code_Mod = Autorisations.Rows[i]["Code_Mod"].ToString();
                    // Only the exact text "1" grants access. A Consulter of "0", " 1" or DBNull
                    // gives false, and so does a Boolean column, whose true value converts to the
                    // text "True".
                    bool Consulter = Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false;

                    // These are independent ifs, not else-ifs, so every test runs for every row. A
                    // row whose code matches no module changes nothing.
                    if (Code_Mod == Liste_Impayes)
                        NBI_Impayes.Visible = Consulter;

                    if (Code_Mod == SuiviReglement)
                        NBI_SuiviReglements.Visible = Consulter;

                    if (Code_Mod == Historique_Reglements)
                        NBI_HistoriqueReg.Visible = Consulter;

                    if (Code_Mod == SMSEvenements)
                        NBI_SMSEvenements.Visible = Consulter;

                    if (Code_Mod == Actes_Non_Finis)
                        NBI_ActesNonFinis.Visible = Consulter;

                    if (Code_Mod == Ordonnance_Type)
                        NBI_OrdonnancesTypes.Visible = Consulter;

                    if (Code_Mod == Courrier_Type)
                        NBI_CourriersTypes.Visible = Consulter;

                    if (Code_Mod == Etat_Type)
                        NBI_EtatsTypes.Visible = Consulter;

                    if (Code_Mod == Fiche_Commandes)
                        NBI_FicheCommandes.Visible = Consulter;

                    if (Code_Mod == Protheses)
                        NBI_Protheses.Visible = Consulter;

                    if (Code_Mod == SaveBD)
                        NBI_SaveBD.Visible = Consulter;

                    if (Code_Mod == CompacterBD)
                        NBI_CompacterBD.Visible = Consulter;
                }

                // A group shows only while at least one of its entries is visible.
                NBG_Reglements.Visible = NBI_Impayes.Visible || NBI_SuiviReglements.Visible || NBI_HistoriqueReg.Visible ? true : false;
                NBG_SMS.Visible = NBI_SMSEvenements.Visible || NBI_ActesNonFinis.Visible ? true : false;
                NBG_Modeles.Visible = NBI_OrdonnancesTypes.Visible || NBI_CourriersTypes.Visible || NBI_EtatsTypes.Visible ? true : false;
                NBG_Laboratoire.Visible = NBI_FicheCommandes.Visible || NBI_Protheses.Visible ? true : false;
                // The groups are set only after the loop, so the row order cannot leave a group
                // out of step with its entries. For example, with NBI_SaveBD shown and
                // NBI_CompacterBD hidden, NBG_BaseDonnees still shows.
                NBG_BaseDonnees.Visible = NBI_SaveBD.Visible || NBI_CompacterBD.Visible ? true : false;
            }
            catch (Exception ex)
            {
                // When a row throws, the entries already processed keep their state, the remaining
                // rows are skipped, and the group lines above are never reached.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Evénement

        /// <summary>
        /// The group captions compared here are the visible French texts of the navigation groups.
        /// A caption that matches no case clears the panel and adds nothing to it.
        /// </summary>
        private void CtrlUtilitaires_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                string Titre = e.Link.Group.Caption.ToString();

                // The database entries run a task and leave the hosted screen as it is.
                if (Titre == "Base de données")
                {
                    // The Tag must hold a value that Convert.ToInt16 accepts, such as 1 or "1". A
                    // null Tag converts to 0 and matches no case, and a non-numeric Tag throws
                    // FormatException into the catch.
                    switch (Convert.ToInt16(e.Link.Item.Tag))
                    {
                        case 1:
                            // The backup runs at once, without the confirmation question and wait
                            // cursor used for compaction.
                            MSAccess.SauvegarderBaseDonnees();
                            break;

                        case 2:
                            if (MessageBox.Show("Voulez-vous compacter la base de données ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // If CompacterBaseDonnees throws, the reset on the next line is
                                // skipped; the catch restores the default cursor instead.
                                Cursor.Current = Cursors.WaitCursor;
                                MSAccess.CompacterBaseDonnees();
                                Cursor.Current = Cursors.Default;
                            }
                            break;
                    }
                    return;
                }

                // The previous screen is disposed, which removes it, before the new one is added,
                // so the panel hosts at most one screen.
                foreach (Control Ecran in GC_Utilitaires.Controls.Cast<Control>().ToList())
                    Ecran.Dispose();
                // The panel is made visible before the switch, so a caption or Tag that matches no
                // case still leaves a visible, empty panel.
                GC_Utilitaires.Visible = true;

                // Within each group, the Tag values 1, 2 and 3 select the cases below in order. A
                // Tag with no case leaves the panel empty, with the caption text and image of the
                // previous screen.
                switch (Titre)
                {
                    case "Règlements":
                        // For example, the Règlements item whose Tag is 2 opens FrmSuiviReglements
                        // under the caption " Suivi des règlements:".
                        switch (Convert.ToInt16(e.Link.Item.Tag))
                        {
                            case 1:
                                FrmImpayes form_Impayes = new FrmImpayes(Autorisations);
                                // Once added, the screen is a child of GC_Utilitaires, which is
                                // what lets the Dispose loop on the next screen link find and
                                // release it.
                                GC_Utilitaires.Controls.Add(form_Impayes);
                                GC_Utilitaires.CaptionImage = FenveTor.Properties.Resources.Reglements_24;
                                GC_Utilitaires.Text = " Liste des impayés:";
                                // Fill docking makes the screen cover the whole client area of the
                                // panel and follow it when the panel is resized.
                                form_Impayes.Dock = DockStyle.Fill;
                                break;

                            case 2:
                                FrmSuiviReglements form_SuiviReglements = new FrmSuiviReglements(Autorisations);
                                GC_Utilitaires.Controls.Add(form_SuiviReglements);
                                GC_Utilitaires.CaptionImage = FenveTor.Properties.Resources.ReglementB_24;
                                GC_Utilitaires.Text = " Suivi des règlements:";
                                form_SuiviReglements.Dock = DockStyle.Fill;
                                break;

                            case 3:
                                FrmHistoryReg form_HistoryReg = new FrmHistoryReg(Autorisations);
                                GC_Utilitaires.Controls.Add(form_HistoryReg);
                                GC_Utilitaires.CaptionImage = FenveTor.Properties.Resources.H_Reglements_20;
                                GC_Utilitaires.Text = " Historique des règlements:";
                                form_HistoryReg.Dock = DockStyle.Fill;
                                break;
                        }
                        break;

                    case "SMS":
                        switch (Convert.ToInt16(e.Link.Item.Tag))
                        {
                            case 1:
                                FrmSMSBoiteEnvoi form_SMSBoiteEnvoi = new FrmSMSBoiteEnvoi(Autorisations);
                                GC_Utilitaires.Controls.Add(form_SMSBoiteEnvoi);
                                GC_Utilitaires.CaptionImage = FenveTor.Properties.Resources.Event_24;
                                GC_Utilitaires.Text = " SMS - Evénements:";
                                form_SMSBoiteEnvoi.Dock = DockStyle.Fill;
                                break;

                            case 2:
                                // This is the only hosted screen built without the permissions
                                // table.
                                FrmActesNonFinis form_ActesNonFinis = new FrmActesNonFinis();
                                GC_Utilitaires.Controls.Add(form_ActesNonFinis);
                                GC_Utilitaires.CaptionImage = FenveTor.Properties.Resources.Alert_NF_24;
                                GC_Utilitaires.Text = " Actes non finis:";
                                form_ActesNonFinis.Dock = DockStyle.Fill;
                                break;
                        }
                        break;

                    case "Modèles":
                        switch (Convert.ToInt16(e.Link.Item.Tag))
                        {
                            case 1:
                                FrmOrdonnancesTypes form_OrdonnancesTypes = new FrmOrdonnancesTypes(Autorisations);
                                GC_Utilitaires.Controls.Add(form_OrdonnancesTypes);
                                GC_Utilitaires.CaptionImage = FenveTor.Properties.Resources.Ordonnances_24;
                                GC_Utilitaires.Text = " Ordonnances types:";
                                form_OrdonnancesTypes.Dock = DockStyle.Fill;
                                break;

                            case 2:
                                FrmCourriersTypes form_CourriersTypes = new FrmCourriersTypes(Autorisations);
                                GC_Utilitaires.Controls.Add(form_CourriersTypes);
                                GC_Utilitaires.CaptionImage = FenveTor.Properties.Resources.Lettre_T_24;
                                GC_Utilitaires.Text = " Courriers types:";
                                form_CourriersTypes.Dock = DockStyle.Fill;
                                break;

                            case 3:
                                FrmEtatsTypes form_EtatsTypes = new FrmEtatsTypes(Autorisations);
                                GC_Utilitaires.Controls.Add(form_EtatsTypes);
                                GC_Utilitaires.CaptionImage = FenveTor.Properties.Resources.Devis_24;
                                GC_Utilitaires.Text = " Etats types:";
                                form_EtatsTypes.Dock = DockStyle.Fill;
                                break;
                        }
                        break;

                    case "Laboratoire":
                        switch (Convert.ToInt16(e.Link.Item.Tag))
                        {
                            case 1:
                                FrmFicheCommandes form_FicheCommandes = new FrmFicheCommandes(Autorisations);
                                GC_Utilitaires.Controls.Add(form_FicheCommandes);
                                GC_Utilitaires.CaptionImage = FenveTor.Properties.Resources.Laboratoire_24;
                                GC_Utilitaires.Text = " Fiche de commandes:";
                                form_FicheCommandes.Dock = DockStyle.Fill;
                                break;

                            case 2:
                                FrmProtheses form_Protheses = new FrmProtheses(Autorisations);
                                GC_Utilitaires.Controls.Add(form_Protheses);
                                GC_Utilitaires.CaptionImage = FenveTor.Properties.Resources.Prothese_24;
                                GC_Utilitaires.Text = " Prothèses:";
                                form_Protheses.Dock = DockStyle.Fill;
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // This matters when compaction threw while the wait cursor was shown; for errors
                // raised elsewhere in the handler, the cursor is usually already the default.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
