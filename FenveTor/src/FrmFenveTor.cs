/*
 * Main MDI window: the constructor takes the user through the session dialog, opens the database,
 * loads the session's rights and settings, registers this machine, posts due recurring charges and
 * shows due tasks, then opens the appointments tab. Menu buttons open modules as tabbed MDI
 * children, one per Tag, or as modal dialogs, passing the shared Table_Autorisation to most of
 * them. Two timers poll the database: one re-shows due task alerts, the other pops the oldest
 * unread chat message for this session. Code_Session, Id_Computer and flag2 are set during
 * start-up and read by later handlers, so the constructor's call order matters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using System.Web;
using System.Management;
using DevExpress.XtraEditors;

namespace FenveTor
{
    public partial class FrmFenveTor : DevExpress.XtraEditors.XtraForm
    {
        #region " Variables "
        /// <summary>
        /// Single database helper used by every query and update in this form.
        /// </summary>
        private ClsAccess MSAccess = new ClsAccess();
        private ClsRegister Register = new ClsRegister();
        private ClsCrypto ClsCrypto = new ClsCrypto();
        private ClsOutils MSOutils = new ClsOutils();

        /// <summary>
        /// Rights of the current session, read from Req_Autorisations; InitialserData clears and
        /// refills this same instance, and it is passed to the module forms.
        /// </summary>
        private DataTable Table_Autorisation = new DataTable();
        /// <summary>
        /// Session code used in every per-user query; the constructor sets it to 1 before the
        /// session dialog runs.
        /// </summary>
        internal int Code_Session = 0;
        internal string Nom_Session;

        /// <summary>
        /// Code_Computer of this machine in TF_Computer; Save_Computer_Name treats 0 as no row
        /// found.
        /// </summary>
        private int Id_Computer = 0;
        private string Computer_Name;
        /// <summary>
        /// Set by Taches_Charges and Liste_Taches from the age of the earliest appointment;
        /// FrmFenveTor_File throws when it is true.
        /// </summary>
        private bool flag2 = false;
        /// <summary>
        /// When true, task alerts cover every user's tasks instead of only the current session's.
        /// </summary>
        private bool Allow_Tache_All = false;
        /// <summary>
        /// Per-machine Alerte flag from TF_Computer; it decides whether the chat timer runs.
        /// </summary>
        private bool AllowAlerte = false;
        /// <summary>
        /// When true, closing the application offers the backup dialog.
        /// </summary>
        private bool Rappel_Save_DB = false;
        /// <summary>
        /// Starting value only; InitialserData replaces it with the largest Valeur of code 9 in
        /// TO_SMS.
        /// </summary>
        private string Type_Reception = "Défaut";
        #endregion
        #region " Constructeur "
        /// <summary>
        /// Builds the window and runs start-up in order; any exception thrown inside the try shows
        /// its message and ends the process.
        /// </summary>
        public FrmFenveTor()
        {
            try
            {
                this.InitializeComponent();


                // Alert events are hooked here rather than in the designer; each alert window
                // opens pinned and keeps a default cursor.
                AlertControl.FormLoad += new AlertFormLoadEventHandler(AlertControl_FormLoad);
                AlertControl.BeforeFormShow += new AlertFormEventHandler(AlertControl_BeforeFormShow);
                AlertControl.FormClosing += new AlertFormClosingEventHandler(AlertControl_FormClosing);

                AlertControl.AppearanceHotTrackedText.Font = new Font("Arial", 9, FontStyle.Regular);
                AlertControl.AppearanceText.Font = new Font("Arial", 9, FontStyle.Regular);

                AlertControl.AppearanceHotTrackedText.ForeColor = Color.Black;

                // Default session values, in place before the session dialog shows.
                Nom_Session = "Démo";
                Code_Session = 1;

                // The session dialog runs before the database is opened by OpenApplication.
                OuvrirSession();

                OpenApplication();

                // Passing false skips clearing the open tabs, since no tab exists yet at start-up.
                InitialserData(false);

                Save_Computer_Name();
                Taches_Charges();
                Liste_Taches();

                // Must run after Taches_Charges and Liste_Taches, which set flag2; when it throws,
                // the catch below shows the message and exits.
                FrmFenveTor_File();

                // These captions are set after InitialserData, so this caption text replaces the
                // one that method wrote.
                this.Text = Application.ProductName;
                BSI_Application.Caption = Application.ProductName + " - Version " + Application.ProductVersion + " © 2010 - 2016 IXDERA";
            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                System.Environment.Exit(0);
            }
            finally
            {
                // On normal completion the appointments tab is opened, so it is the first page
                // shown.
                BBI_Calendrier_ItemClick(null, null);
            }

        }
        #endregion

        #region " Méthodes "

        #region " Méthodes 'WQL (Win32 classes)' "

        /// <summary>
        /// Reads a drive's volume serial through WMI by querying Win32_LogicalDisk with a device id
        /// such as "C:".
        /// </summary>
        public string GetVolumeSerial(string strDriveLetter)
        {
            // An empty or null letter falls back to drive C.
            if (strDriveLetter == "" || strDriveLetter == null) strDriveLetter = "C";

            // The key becomes win32_logicaldisk.deviceid="X:", and Get() loads the instance's
            // properties before the indexer reads one.
            ManagementObject disk = new ManagementObject(@"win32_logicaldisk.deviceid=""" + strDriveLetter + @":""");
            disk.Get();

            return disk["VolumeSerialNumber"].ToString();
        }

        #endregion

        #region " Initialiser les données "
        /// <summary>
        /// Reloads session-dependent state: backup reminder, rights, captions, connection flags,
        /// task scope, version, old chat cleanup and the SMS reception type; any error is shown and
        /// the rest of the steps are skipped.
        /// </summary>
        internal void InitialserData(bool IsSession)
        {
            try
            {

                DataTable Dt              = new DataTable();
                DataTable Table_Parameres = new DataTable();
                DataTable Table_SMS       = new DataTable();


                // Emptied before the reload so rights of a previous session never stay in the
                // table.
                Table_Autorisation.Rows.Clear();

                // On a session change the open tabs are cleared and the parent is hidden during
                // the refresh, then shown again.
                if (IsSession)
                {
                    xtraTabbedMdiManager.MdiParent.Visible = false;
                    xtraTabbedMdiManager.Pages.Clear();
                    xtraTabbedMdiManager.MdiParent.Refresh();

                    xtraTabbedMdiManager.MdiParent.Visible = true;

                }

                // With no matching user row, Rappel_Save_DB keeps its current value.
                string sSQL  = "SELECT Save_DB FROM _Utilisateur WHERE Code_Session = " + Code_Session;

                MSAccess.LireDonnees(sSQL, CommandType.Text, ref Dt);

                if (Dt.Rows.Count > 0)
                {
                    this.Rappel_Save_DB = Convert.ToBoolean(Dt.Rows[0]["Save_DB"]);
                }

                sSQL = "SELECT * FROM Req_Autorisations WHERE Code_User = " + Code_Session;

                MSAccess.LireDonnees(sSQL, CommandType.Text, ref Table_Autorisation);

                this.Text                                      = Application.ProductName;
                BSI_Application.Caption                        = Application.ProductName + " - Version " + Application.ProductVersion + " © 2011 IXDERA - Tous droits réservés.";
                BBI_User.Caption                               = Nom_Session;

                // Marks the session user as connected and updated.
                MSAccess.MAJDonnees("UPDATE _Utilisateur SET [IsUpdate] = True ,[IsConnect] = True Where Code_Session = " + Code_Session, CommandType.Text);

                MSAccess.LireDonnees("SELECT * FROM Parametres WHERE Id=1", CommandType.Text, ref Table_Parameres);

                // Reads row Id=1 without checking that it exists, so an empty Parametres table
                // ends in the catch.
                Allow_Tache_All = Convert.ToBoolean(Table_Parameres.Rows[0]["Allow_Tache_All"].ToString());

                // Stores the install path and version in the register helper, then copies the
                // version into Parametres.
                this.Register.SaveRegister("CheminApp",  Application.StartupPath.ToString());
                this.Register.SaveRegister("VersionApp", Application.ProductVersion.ToString());


                MSAccess.MAJDonnees("UPDATE Parametres SET VersionApp = '" + Application.ProductVersion.ToString() + "'", CommandType.Text);

                // Cutoff is yesterday at 23:59 in the month-first form Access expects inside #
                // literals; conversations already read or dated up to that moment are deleted.
                string ExecDate = DateTime.Now.AddDays(-1).ToString("MM/dd/yyyy 23:59");
                // Supprimer les anciennes conversations qui sont lues
                MSAccess.MAJDonnees("DELETE * FROM Conversations WHERE Lu_Conv = True OR (Date_Conv <= #" + ExecDate + "#)", CommandType.Text);

                string SQL_SMS    = "Select * From TO_SMS";

                MSAccess.LireDonnees(SQL_SMS, CommandType.Text, ref Table_SMS);

                // Compute returns DBNull when no row has Code 9, and its ToString gives an empty
                // string.
                Type_Reception = Table_SMS.Compute("Max(Valeur)", "Code = 9").ToString();

            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region " Ouvrir Session"

        /// <summary>
        /// Shows the session dialog modally, passing this form, and disposes it afterwards; errors
        /// are only shown.
        /// </summary>
        private void OuvrirSession()
        {
            try
            {
                FrmSession Frm = new FrmSession(this);

                Frm.ShowDialog();
                Frm.Dispose();
            }

            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region " Enregistrer le nom d'utilisateur "
        /// <summary>
        /// Finds or creates this machine's TF_Computer row, marks it connected with the session
        /// code and login, then reads its alert flag to start or stop chat polling.
        /// </summary>
        private void Save_Computer_Name()
        {
            try
            {
                DataTable Dt = new DataTable();

                this.Computer_Name = System.Environment.MachineName.ToString();

                // Single quotes are doubled so names containing them stay valid inside the SQL
                // string literals.
                string Computer_Name_SQL = this.Computer_Name.Replace("'", "''");
                string Nom_Session_SQL = (Nom_Session ?? "").Replace("'", "''");

                MSAccess.LireDonnees("SELECT Code_Computer FROM TF_Computer WHERE Nom_Computer ='" + Computer_Name_SQL + "'", CommandType.Text, ref this.Id_Computer);

                // No row found: the machine is inserted and its new code is read back with the
                // same query.
                if (this.Id_Computer == 0)
                {
                    MSAccess.MAJDonnees("INSERT INTO TF_Computer ([Nom_Computer],[IsUpdate]) VALUES ('" + Computer_Name_SQL + "',True) ", CommandType.Text);

                    MSAccess.LireDonnees("SELECT Code_Computer FROM TF_Computer WHERE Nom_Computer ='" + Computer_Name_SQL + "'", CommandType.Text, ref this.Id_Computer);

                }

                MSAccess.MAJDonnees("UPDATE TF_Computer SET IsConnect = True , Code_Session = " + Code_Session + " , Login = '" + Nom_Session_SQL + "' WHERE Code_Computer = " + this.Id_Computer, CommandType.Text);

                MSAccess.LireDonnees("SELECT * FROM TF_Computer WHERE Code_Computer =" + Id_Computer, CommandType.Text, ref Dt);

                // Reads the first row without a count check, so a missing row ends in the catch
                // and the chat timer keeps its designer state, which is off.
                this.AllowAlerte = Convert.ToBoolean(Dt.Rows[0]["Alerte"].ToString());

                Timer_Chat.Enabled = AllowAlerte;
            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region " Typer les données entrantes "

        #region " Taches Chargés "
        /// <summary>
        /// Posts recurring charges once per month: the newest unconfirmed Taches_Charges row is
        /// due, the charges for its period are inserted into DecaissementDivers, that row is
        /// confirmed and the next month's row is created.
        /// </summary>
        private void Taches_Charges()
        {
            try
            {
                DataTable Table_Tache     = new DataTable();
                DataTable Table_Charges   = new DataTable();
                DataTable Table_Test      = new DataTable();

                string SQL_RDV  = "SELECT Min(HoraireDebut) As Test FROM RendezVous";

                MSAccess.LireDonnees(SQL_RDV, CommandType.Text, ref Table_Test);

                if (Table_Test.Rows.Count > 0)
                {

                    if (Table_Test.Rows[0]["Test"].ToString() != "")
                    {
                        // When RendezVous holds any start time, this sets flag2 from its age and
                        // returns when it is set, so no charge below is posted on this run. For
                        // example, an earliest appointment 61 days back gives true, and 60 days
                        // gives false.
                        TimeSpan DateTest = DateTime.UtcNow - Convert.ToDateTime(Table_Test.Rows[0]["Test"]);

                        this.flag2 = DateTest.Days > 60 ? true : false;
                        if (this.flag2) return;
                    }
                }


                // Newest first, so row 0 is the latest unconfirmed date; older unconfirmed rows
                // are not handled on this run.
                MSAccess.LireDonnees("Select * FROM Taches_Charges WHERE Confirmer_Tache = False ORDER BY Date_Tache DESC", CommandType.Text, ref Table_Tache);

                if (Table_Tache.Rows.Count > 0)
                {

                    string Code_Tache = Table_Tache.Rows[0]["Code_Tache"].ToString();
                    DateTime DateTache = Convert.ToDateTime(Table_Tache.Rows[0]["Date_Tache"]);
                    DateTime MaintenantDate = DateTime.Now;

                    TimeSpan MTimeSpan = MaintenantDate - DateTache;
                    // Only a date already reached is processed; a future due date leaves
                    // everything untouched.
                    if (MTimeSpan.TotalDays >= 0)
                    {
                        string Condition;
                        DateTime Date_Tache_Next = DateTache.AddMonths(1);


                        // Wider periods are included at quarter ends: December takes Code_Periode
                        // 0 to 3, June 0 to 2, March and September 0 to 1, and every other month
                        // only 0. For a task in June, charges with periods 0, 1 and 2 are posted.
                        switch (DateTache.Month.ToString())
                        {
                            case "12":
                                Condition = " Code_Periode <= 3";
                                break;
                            case "6":
                                Condition = " Code_Periode <= 2";
                                break;

                            case "3":
                            case "9":
                                Condition = " Code_Periode <= 1";
                                break;

                            default:
                                Condition = " Code_Periode = 0";
                                break;
                        }

                        MSAccess.LireDonnees("Select * FROM Req_Charges_Taches WHERE " + Condition, CommandType.Text, ref Table_Charges);

                        for (int i = 0; i < Table_Charges.Rows.Count; i++)
                        {

                            string sSQL = "";

                            string Code_Charge = Table_Charges.Rows[i]["Code_Charge"].ToString();
                            string Code_Banque = Table_Charges.Rows[i]["Code_Banque"].ToString();
                            string Confirmer = Table_Charges.Rows[i]["Confirmer_Charge"].ToString();

                            // Every posted charge is dated on the task date, not on today's date.
                            string Date = DateTache.ToString("MM/dd/yyyy");
                            // Bank code "0" is written as payment mode 0, and any other bank as 1.
                            string MR = Code_Banque == "0" ? "0" : "1";

                            // Commas become points so a decimal amount such as 12,5 goes into the
                            // SQL as 12.5.
                            string Montant = Table_Charges.Rows[i]["Montant_Charge"].ToString().Replace(",", ".");
                            bool Virement = Convert.ToBoolean(Table_Charges.Rows[i]["Versement_Charge"].ToString());

                            string Observation;

                            if (Virement)
                                Observation = "Virement (" + DateTache.ToString("MM") + "/" + DateTache.ToString("yy") + ")";
                            else
                                Observation = "Règlement (" + DateTache.ToString("MM") + "/" + DateTache.ToString("yy") + ")";

                            // Each charge row becomes one disbursement line carrying its bank,
                            // confirmation flag, transfer flag and the session code.
                            sSQL = "INSERT INTO DecaissementDivers " +
                                     "(" +
                                         "Code_charge,Montant,MR_Paiement,Code_Banque,Date_Operation," +
                                         "Observation,Code_User,Confirmer,Virement" +
                                     ") VALUES (" + Code_Charge + " , " + Montant + " , '" + MR + "' , " + Code_Banque + " , #" + Date + "# , '" + Observation + "' , " + Code_Session + " , '" + Confirmer + "' , " + Virement + ")";

                            MSAccess.MAJDonnees(sSQL, CommandType.Text);

                        }

                        // The task is confirmed only after all charges are inserted; an error
                        // midway leaves it unconfirmed, so the next start processes it again.
                        MSAccess.MAJDonnees("UPDATE Taches_Charges SET Confirmer_Tache = TRUE WHERE Code_Tache = " + Code_Tache, CommandType.Text);

                        // AddMonths keeps the day of month where possible and clamps otherwise, so
                        // day 31 followed by a 30-day month gives day 30.
                        MSAccess.MAJDonnees("INSERT INTO Taches_Charges " + "(" + "Date_Tache,Confirmer_Tache" + ") VALUES (#" + Date_Tache_Next.ToString("MM/dd/yyyy HH:mm:ss") + "#,False" + ")", CommandType.Text);
                    }
                }
            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region " Ouvrir application "

        /// <summary>
        /// Opens the database and ends the process when SelectBaseDonnees returns false.
        /// </summary>
        private void OpenApplication()
        {
            try
            {
                MSAccess.OpenBaseDonnees();

                if (!MSAccess.SelectBaseDonnees())
                {
                    System.Environment.Exit(0);
                }
            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region " Protection de la Base de données"
        /// <summary>
        /// Checks the stored licence data: the licence hash must equal a fixed value, the client
        /// name must be longer than 3 characters, the key must be 32 characters and must equal the
        /// hash of licence plus client. Any failed check or exception returns false.
        /// </summary>
        private bool Protection_BD()
        {
            DataTable Table = new DataTable();
            DataTable Table_Parametres = new DataTable();

            try
            {
                MSAccess.LireDonnees("SELECT * FROM MSysAccess WHERE Id=1", CommandType.Text, ref Table);
                MSAccess.LireDonnees("SELECT * FROM Parametres WHERE Id=1", CommandType.Text, ref Table_Parametres);

                string Licence = Table.Rows[0]["Licence"].ToString();
                string Client = Table_Parametres.Rows[0]["Client"].ToString();
                string Cle = Table.Rows[0]["Cle"].ToString();

                this.Allow_Tache_All = Convert.ToBoolean(Table_Parametres.Rows[0]["Allow_Tache_All"].ToString());

                if (MSAccess.CreateMD5Hash(Licence) != "0F4A01780B18DCE64EF533A48A1A898A")
                {
                    return false;
                }


                if (Client.Length <= 3)
                {
                    return false;
                }

                if (Cle.Length != 32)
                {
                    return false;
                }

                if (MSAccess.CreateMD5Hash(Licence + Client) != Cle.ToString())
                {
                    return false;
                }

                return true;
            }

            catch
            {
                return false;


            }
        }

        #endregion
        #endregion

        #region " Test la page "
        /// <summary>
        /// Tells whether an open MDI tab carries the given Tag; tags are the module names set by
        /// the click handlers.
        /// </summary>
        private bool IsFormOpen(string ValTag)
        {

            for (int i = 0; i <= xtraTabbedMdiManager.Pages.Count - 1; i++)
            {
                if (xtraTabbedMdiManager.Pages[i].MdiChild.Tag.ToString() == ValTag)
                    return true;


            }
            return false;

        }
        #endregion

        #region " Sélectioner la page "
        /// <summary>
        /// Brings the first tab with the given Tag to the front.
        /// </summary>
        private void IsSelectForm(string ValTag)
        {

            for (int i = 0; i <= xtraTabbedMdiManager.Pages.Count - 1; i++)
            {
                if (xtraTabbedMdiManager.Pages[i].MdiChild.Tag.ToString() == ValTag)
                {
                    xtraTabbedMdiManager.Pages[i].MdiChild.Select();
                    break;

                }
            }
        }
        #endregion
        #endregion

        #region " Evènements "

        #region" Patients "

        /// <summary>
        /// The form is built before the check, so when a Patients tab is already open this new
        /// instance is not shown and the existing tab is selected.
        /// </summary>
        private void BBI_Patients_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmPatients Frm = new FrmPatients(Table_Autorisation);
            if (!this.IsFormOpen("Patients"))
            {
                Frm.Tag = "Patients";
                Frm.MdiParent = this;

                Frm.Show();
            }
            else IsSelectForm("Patients");
        }
        #endregion

        #region " Calendrier "

        /// <summary>
        /// Unlike the other modules, the calendar form is built only when no tab with its Tag is
        /// open.
        /// </summary>
        private void BBI_Calendrier_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!this.IsFormOpen("Calendrier"))
            {
                FrmCalendar Frm = new FrmCalendar(Code_Session, Id_Computer, this.Table_Autorisation);

                Frm.Tag = "Calendrier";
                Frm.Text = "Rendez-vous";
                Frm.MdiParent = this;

                Frm.Show();
            }
            else
            {
                IsSelectForm("Calendrier");
            }
        }
        #endregion

        #region " Achats "

        private void BBI_Achats_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmAchats Frm = new FrmAchats(Table_Autorisation);
            if (!this.IsFormOpen("Achats"))
            {
                Frm.Tag = "Achats";
                Frm.MdiParent = this;

                Frm.Show();
            }
            else
                IsSelectForm("Achats");
        }
        #endregion

        #region " Stock"

        private void BBI_Stocks_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmStock Frm = new FrmStock(Table_Autorisation);
            if (!this.IsFormOpen("Stocks"))
            {
                Frm.Tag = "Stocks";
                Frm.MdiParent = this;

                Frm.Show();
            }
            else
                IsSelectForm("Stocks");
        }
        #endregion

        #region " Comptabilité"
        private void BBI_Comptabilite_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmComptable Frm = new FrmComptable(Table_Autorisation);
            if (!this.IsFormOpen("Comptabilite"))
            {
                Frm.Tag = "Comptabilite";
                Frm.MdiParent = this;

                Frm.Show();
            }
            else
                IsSelectForm("Comptabilite");
        }
        #endregion

        #region " Paramétreres"
        /// <summary>
        /// Settings open as a modal dialog rather than a tab, so only one can be open at a time.
        /// </summary>
        private void BBI_Options_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmParametres Frm = new FrmParametres(Table_Autorisation);
            Frm.Text = " Paramètres:";
            Frm.ShowDialog();
            Frm.Dispose();

        }
        #endregion

        #region " Session"
        private void BBI_Session_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                OuvrirSession();
            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region " Evenement de fermeture de la fenetre principale"
        /// <summary>
        /// Answering No cancels the close; answering Yes marks this machine disconnected and, when
        /// the reminder is on, shows the backup dialog before the window closes.
        /// </summary>
        private void FrmOKDent_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("Êtes-vous sûr de vouloir Quitter l'application ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
            }
            else
            {
                // Uses Id_Computer from Save_Computer_Name; when it is still 0 no row matches.
                MSAccess.MAJDonnees("UPDATE TF_Computer SET IsConnect = false WHERE Code_Computer = " + Id_Computer, CommandType.Text);

                if (this.Rappel_Save_DB)
                {
                    FrmSaveDB FrmSaveDB = new FrmSaveDB();

                    FrmSaveDB.ShowDialog();
                    FrmSaveDB.Dispose();
                }

            }
        }

        #endregion

        #region " Evenement redimensionnement de la fenetre principale"
        /// <summary>
        /// Stretches the blank status item so the buttons after it move right: its width is the
        /// form width minus 890, filled with one space per 3 pixels. A 1190-pixel form gives width
        /// 300 and 100 spaces.
        /// </summary>
        private void FrmOKDent_Resize(object sender, System.EventArgs e)
        {
            BSI_Barre.Width = this.Width - 890;

            if (BSI_Barre.Width > 0)
            {


                string vBarre1 = "";

                // Width / 3 is an integer division, so 301 or 302 pixels also give 100 spaces.
                vBarre1 = vBarre1.PadLeft(BSI_Barre.Width / 3, ' ');

                BSI_Barre.Caption = vBarre1;

            }
        }
        #endregion

        #region " Help"
        /// <summary>
        /// Wired to the send-SMS status button; opens the send box as a modal dialog.
        /// </summary>
        private void BBI_Help_ItemClick(object sender, ItemClickEventArgs e)
        {

            FrmBoiteEnvoi Frm = new FrmBoiteEnvoi();
            Frm.Text = " Boîte d'envoi:";
            Frm.ShowDialog();
            Frm.Dispose();

        }
        #endregion

        #region " User"
        /// <summary>
        /// Opens the Cabinet tab; as with Patients, the form is built even when the tab already
        /// exists.
        /// </summary>
        private void BBI_Cabinet_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmUtilitaires Frm = new FrmUtilitaires(this.Table_Autorisation);
            if (!this.IsFormOpen("Cabinet"))
            {
                Frm.Tag = "Cabinet";
                Frm.MdiParent = this;

                Frm.Show();
            }
            else
                IsSelectForm("Cabinet");
        }
        #endregion

        #region " Contacts"
        /// <summary>
        /// Opens the settings dialog with its second argument true and calls its contact link
        /// handler before showing it, so that handler's setup is in place when the dialog appears.
        /// </summary>
        private void BBI_Contacts_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                FrmParametres Frm = new FrmParametres(Table_Autorisation, true);
                Frm.lblPatient_Contact_LinkClicked(null, null);
                Frm.ShowDialog();
                Frm.Dispose();


            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        #endregion

        #region " A Propos"
        /// <summary>
        /// The using block disposes the about dialog when it closes or when ShowDialog throws.
        /// </summary>
        private void BBI_About_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (FrmAbout Frm = new FrmAbout())
                    Frm.ShowDialog();


            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        #endregion

        #region " Statitistiques"
        /// <summary>
        /// Statistics open as a tab tagged Statistiques and take no rights table.
        /// </summary>
        private void BBI_Statistiques_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {

                FrmStatistiques Frm = new FrmStatistiques();

                if (!this.IsFormOpen("Statistiques"))
                {

                    Frm.Tag = "Statistiques";
                    Frm.MdiParent = this;

                    Frm.Show();
                }
                else IsSelectForm("Statistiques");

            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }
        #endregion

        #region " Taches "
        /// <summary>
        /// Task list opens as a modal dialog with the session rights.
        /// </summary>
        private void BBI_Taches_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                FrmTaches Frm = new FrmTaches(Table_Autorisation);

                Frm.ShowDialog();
                Frm.Dispose();


            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        #endregion

        #region " Evenement Alerte du rappel des tâches"
        /// <summary>
        /// Pinning each alert on load keeps it on screen until the user closes it.
        /// </summary>
        private void AlertControl_FormLoad(object sender, AlertFormLoadEventArgs e)
        {
            try
            {
                e.Buttons.PinButton.SetDown(true);
            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Each alert window gets a mouse handler that resets its cursor to the default arrow.
        /// </summary>
        private void AlertControl_BeforeFormShow(object sender, AlertFormEventArgs e)
        {
            try
            {
                e.AlertForm.MouseMove += new MouseEventHandler(AlertForm_MouseMove);
            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void AlertControl_FormClosing(object sender, AlertFormClosingEventArgs e)
        {
            try
            {
                e.AlertForm.MouseMove += new MouseEventHandler(AlertForm_MouseMove);
            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// The sender is the alert window whose MouseMove fired.
        /// </summary>
        private void AlertForm_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                (sender as Form).Cursor = Cursors.Default;
            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        #endregion

        #region " Evenement de rappel des tâches"
        /// <summary>
        /// Runs every 7,200,000 ms, two hours, as set in the designer; the timer is off while the
        /// tasks are listed and switched on again in finally, even when Liste_Taches returns early
        /// or throws.
        /// </summary>
        private void Timer_Taches_Tick(object sender, EventArgs e)
        {
            DataTable Table = new DataTable();
            try
            {
                Timer_Taches.Enabled = false;

                Liste_Taches();

            }

            finally
            {
                Timer_Taches.Enabled = true;
            }
        }
        #endregion

        #region " Liste des taches"
        /// <summary>
        /// Shows one alert per unfinished task due by the end of today, newest first, then switches
        /// the task timer back on.
        /// </summary>
        private void Liste_Taches()
        {
            DataTable Table = new DataTable();
            DataTable Table_Test = new DataTable();

            try
            {

                // Switched off during the query; an early return or exception skips the re-enable
                // below, so only a caller such as the tick handler turns it back on.
                Timer_Taches.Enabled = false;

                DateTime dt = DateTime.Now;
                // End of today in the month-first form used inside Access # literals, so tasks due
                // later today are included.
                string ExecDate = dt.ToString("MM/dd/yyyy 23:59");


                string SQL_RDV = "SELECT Min(HoraireDebut) As Test FROM RendezVous";
                MSAccess.LireDonnees(SQL_RDV, CommandType.Text, ref Table_Test);

                if (Table_Test.Rows.Count > 0)
                {

                    if (Table_Test.Rows[0]["Test"].ToString() != "")
                    {
                        TimeSpan DateTest = DateTime.UtcNow - Convert.ToDateTime(Table_Test.Rows[0]["Test"]);

                        this.flag2 = DateTest.Days > 60 ? true : false;
                        if (this.flag2) return;
                    }
                }

                // Allow_Tache_All comes from Parametres; without it only tasks of the current
                // session are read.
                if (Allow_Tache_All)
                {

                    MSAccess.LireDonnees("SELECT * FROM Taches WHERE Finish_Tache = False AND (Date_Tache<=#" + ExecDate + "#) ORDER BY Date_Tache DESC", CommandType.Text, ref Table);

                }
                else
                {

                    MSAccess.LireDonnees("SELECT * FROM Taches WHERE Code_Session = " + Code_Session + " AND Finish_Tache = False AND (Date_Tache<=#" + ExecDate + "#) ORDER BY Date_Tache DESC", CommandType.Text, ref Table);

                }

                if (Table.Rows.Count > 0)
                {
                    // Each row opens its own alert, with the due date in day-first form as title
                    // and the trimmed subject as text.
                    for (int i = 0; i < Table.Rows.Count; i++)
                    {

                        string EcheanceDate = "Echéance: " + Convert.ToDateTime(Table.Rows[i]["Date_Tache"].ToString()).ToString("dd/MM/yyyy");
                        string Objet = Table.Rows[i]["Objet_Tache"].ToString().Trim();

                        AlertControl.Show(this, EcheanceDate, Objet, FenveTor.Properties.Resources.Alerte_32);



                    }
                }

                Timer_Taches.Enabled = true;

            }
            finally
            {
                Table = null;
            }
        }
        #endregion

        #region " Evenement Timer Chat "
        /// <summary>
        /// Every tick shows at most one unread message addressed to this session and marks it read,
        /// so three waiting messages appear over three ticks, 10,000 ms apart with the designer
        /// interval.
        /// </summary>
        private void Timer_Chat_Tick(object sender, EventArgs e)
        {
            DataTable Dt = new DataTable();


            string Titre = "";
            string Message = "";
            string Code_Conv = "";
            string Date_Conv = "";

            try
            {

                Timer_Chat.Enabled = false;



                // Without an ORDER BY, which unread row comes first is left to the database.
                MSAccess.LireDonnees("SELECT * FROM Conversations WHERE Lu_Conv = False AND Message <> '' AND Code_Reader = " + this.Code_Session, CommandType.Text, ref Dt);

                if (Dt.Rows.Count > 0)
                {
                    Code_Conv = Dt.Rows[0]["Code_Conv"].ToString();
                    Titre = Dt.Rows[0]["Titre"].ToString().Trim();
                    Message = Dt.Rows[0]["Message"].ToString().Trim();
                    Date_Conv = Convert.ToDateTime(Dt.Rows[0]["Date_Conv"]).ToString("HH:mm").Trim();

                    // An unread row with an empty message is not read above, so it neither shows nor
                    // holds back the next messages.
                    if (Message != "")
                    {
                        AlertControl.Show(this, Titre + ": " + Date_Conv, "\n" + Message, FenveTor.Properties.Resources.Mail_32);

                        // Marked read right after the alert is shown, so the same message is not
                        // shown on the next tick.
                        MSAccess.MAJDonnees("UPDATE Conversations SET Lu_Conv = True WHERE Code_Conv = " + Code_Conv, CommandType.Text);

                        System.Media.SoundPlayer Sound;

                        Sound = new System.Media.SoundPlayer(FenveTor.Properties.Resources.son_info);
                        Sound.Play();

                    }
                }

            }
            finally
            {
                // Re-enabled even when the query throws, so polling goes on after a failed read.
                Timer_Chat.Enabled = true;
                Dt = null;
            }



        }
        #endregion

        #region " Evenement bouton Chat"

        /// <summary>
        /// Toggles the chat panel: hidden opens a rebuilt conversation view, visible hides it
        /// without disposing its content.
        /// </summary>
        private void BBI_Chat_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!this.GC_Chat.Visible)
                {
                    this.Show_Conversation();
                }

                else
                {
                    this.GC_Chat.Visible = false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        #region Méthodes Chat
        /// <summary>
        /// Throws with a message decrypted from two stored values when flag2 is set; no other state
        /// is touched.
        /// </summary>
        internal void FrmFenveTor_File()
        {

            if (flag2)
            {
                throw new Exception(this.ClsCrypto.DecryptText(StringEnum.GetStringValue(OKCodeError.Titre_Error),
                                                               StringEnum.GetStringValue(OKCodeError.Titre_Pwd)));
            }

        }

        /// <summary>
        /// Afficher la zone de conversation.
        /// </summary>
        private void Show_Conversation()
        {
            try
            {

                // The panel is rebuilt on each opening, so a new FrmConversations replaces the
                // previous one, which is disposed.
                while (this.GC_Chat.Controls.Count > 0)
                    this.GC_Chat.Controls[0].Dispose();

                FrmConversations Conversations = new FrmConversations(this, this.Id_Computer, this.Code_Session, this.Nom_Session);
                this.GC_Chat.Controls.Add(Conversations);
                Conversations.Dock = DockStyle.Fill;

                this.GC_Chat.Visible = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #endregion

        #region " Notes "
        /// <summary>
        /// Notes open as a modal dialog with the session rights and are disposed on close; errors
        /// are only shown.
        /// </summary>
        private void BBI_Notes_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                FrmListNotes Frm = new FrmListNotes(Table_Autorisation);

                Frm.ShowDialog();
                Frm.Dispose();
            }
            catch (Exception Exception)
            {
                MessageBox.Show(Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        #endregion

        #region " Read SMS"
        /// <summary>
        /// Opens the SMS inbox modally and disposes it after it closes; unlike most handlers,
        /// errors here are not caught.
        /// </summary>
        private void BBI_ReadSMS_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmBoiteReception2 Frm = new FrmBoiteReception2();
            Frm.Text = " Boîte de réception:";
            Frm.ShowDialog();
            Frm.Dispose();

        }
        #endregion

        #endregion
    }
}
