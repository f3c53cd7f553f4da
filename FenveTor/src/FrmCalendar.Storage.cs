/*
 * Connects the DevExpress scheduler on this form to the Access tables behind it and keeps several
 * workstations in step. OnInitCalendar reads calendar settings, labels, statuses and resources,
 * and maps appointment fields to RendezVous columns; it then starts the Time_Refresh timer and
 * loads the appointments. Each scheduler storage event stores its kind in eModeAppointement and
 * calls OnApptChangedInsertedDeleted, which builds one INSERT, UPDATE or DELETE and then calls
 * Activer_Update_BD to clear the IsUpdate flag of every other computer. On each tick, a station
 * whose own flag is false sets it back to true and reloads its appointments. Time_Refresh is
 * switched off while an edit or prompt is in progress, so a tick cannot reload the data in the
 * middle of it.
 */
using System;
using System.Data;
using System.Web;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.Columns;
using System.Security.Cryptography;
using System.Management;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Services;




namespace FenveTor
{
    public partial class FrmCalendar : XtraForm
    {
        /// <summary>
        /// Chooses which SQL statement OnApptChangedInsertedDeleted builds. Each storage event
        /// handler stores one of these values in eModeAppointement before it calls that shared
        /// routine.
        /// </summary>
        private enum ModeAppointement
        {
            /// <summary>
            /// The appointment is being updated.
            /// </summary>
            Changed,
            /// <summary>
            /// The appointment is being deleted.
            /// </summary>
            Deleted,
            /// <summary>
            /// The appointment is being created.
            /// </summary>
            Inserted
        }

        /// <summary>
        /// instancie l'evenement fetchAppoitment pour chargé des RDV
        /// </summary>
        private void SchedulerStorage_FetchAppointments(object sender, FetchAppointmentsEventArgs e)
        {
            // A reload happens only for wide intervals that reach past the range already fetched.
            // Narrow views such as Day or Week never trigger a fetch here.
            try
            {
                TimeSpan span = new TimeSpan();
                System.DateTime nstart = ((TimeIntervalEventArgs)(e)).Interval.Start;
                System.DateTime nend = ((TimeIntervalEventArgs)(e)).Interval.End;
                span = nend - nstart;
                // The 35-day threshold lets in only month-sized intervals. For example, a 42-day
                // month grid passes, while a 7-day week span does not.
                if (span.TotalDays >= 35)
                {
                    // A refetch happens when the requested interval touches or passes either edge
                    // of lastFetchedInterval. Scrolling inside the padded range already loaded
                    // does nothing.
                    if (nstart <= lastFetchedInterval.Start || nend >= lastFetchedInterval.End)
                    {
                        // The stored interval is widened by 7 days on each side. A later request
                        // that moves slightly past the visible range is then still inside it and
                        // does not reload.
                        lastFetchedInterval = new DevExpress.XtraScheduler.TimeInterval(nstart - TimeSpan.FromDays(7), nend + TimeSpan.FromDays(7));
                        // The requested bounds, without the padding, are kept in the form fields
                        // before OnInitAppointments is called with an empty statement, which only
                        // triggers a reload.
                        this.nstart = nstart;
                        this.nend = nend;
                        OnInitAppointments("");
                    }
                }
            }
            catch (Exception Ex)
            {
                // An error while fetching is only reported; the scheduler keeps whatever it
                // already shows.
                MessageBox.Show(Ex.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// execute l'evenement onInitCalendar
        /// </summary>
        private void OnInitCalendar()
        {
            //**********************
            // Charge les paramètres
            //**********************
            DataTable Table_Status = new DataTable();
            // Table_Params will hold the TO_Calendar rows. Further down, settings are read from it
            // by row position, not by key.
            DataTable Table_Params = new DataTable();
            DataTable Table_Min = new DataTable();
            DataTable Table = new DataTable();
            string strCommand;
            string StrQry;
            int i, count;
            string strName, strReq;
            int color;

            try
            {
                ctrXPCalendar.OptionsCustomization.AllowAppointmentResize = UsedAppointmentType.All;
                ctrXPCalendar.OptionsCustomization.AllowAppointmentDelete = UsedAppointmentType.All;
                ctrXPCalendar.OptionsCustomization.AllowAppointmentCreate = UsedAppointmentType.All;
                ctrXPCalendar.OptionsCustomization.AllowAppointmentDrag = UsedAppointmentType.All;
                ctrXPCalendar.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.All;

                strCommand = "Select * From TO_Calendar ORDER BY Code";
                // TO_Calendar is ordered by Code, and every setting below is taken from a fixed
                // row index. Row 0 is the resize alert, 1 the drop alert, 2 to 8 are Monday to
                // Sunday, 9 is the slot length, 10 to 13 are the working hours, 14 to 20 are the
                // day locks and 21 is the loading message. At least 22 rows are needed. Fewer rows
                // throw, and the catch below then ends the process.
                MSAccess.LireDonnees(strCommand, System.Data.CommandType.Text, ref Table_Params);

                // The skin comes from the registry, with Caramel as the default when nothing is
                // stored.
                ctrXPCalendar.LookAndFeel.SkinName = Register.ReadRegister("SkinName", "Caramel").ToString();

                StrQry = "SELECT * FROM Parametres WHERE Id=1";
                MSAccess.LireDonnees(StrQry, System.Data.CommandType.Text, ref Table);

                // Parametres must contain a row with Id 1. Otherwise Rows[0] throws and the
                // application exits through the catch.
                Alerte_Praticien = Convert.ToBoolean(Table.Rows[0]["Alerte_Praticien"].ToString());

                strCommand = "SELECT * FROM TP_Feries WHERE Cacher_Ferie = False ORDER BY DateDebut_Ferie";
                // Table_Feries is filled here with the visible public holidays ordered by start
                // date. It is kept in a form field, so it is available outside this method.
                MSAccess.LireDonnees(strCommand, System.Data.CommandType.Text, ref Table_Feries);

                // The start and end hour and minute must form valid TimeSpan parts. For example, 8
                // and 30 give a working day that starts at 08:30.
                Start_Hour = Convert.ToInt16(Table_Params.Rows[10]["Valeur"]);
                Start_Min = Convert.ToInt16(Table_Params.Rows[11]["Valeur"]);
                End_Hour = Convert.ToInt16(Table_Params.Rows[12]["Valeur"]);
                End_Min = Convert.ToInt16(Table_Params.Rows[13]["Valeur"]);
                // The seven lock values are kept as raw strings, one for each weekday from Monday
                // to Sunday, and are not interpreted here.
                Lock_Lu = Table_Params.Rows[14]["Valeur"].ToString();
                Lock_Ma = Table_Params.Rows[15]["Valeur"].ToString();
                Lock_Me = Table_Params.Rows[16]["Valeur"].ToString();
                Lock_Je = Table_Params.Rows[17]["Valeur"].ToString();
                Lock_Ve = Table_Params.Rows[18]["Valeur"].ToString();
                Lock_Sa = Table_Params.Rows[19]["Valeur"].ToString();
                Lock_Di = Table_Params.Rows[20]["Valeur"].ToString();
                Message_Chargement_Encours = Convert.ToBoolean(Table_Params.Rows[21]["Valeur"]);

                Alert_Resize = Convert.ToBoolean(Table_Params.Rows[0]["Valeur"]);
                Alert_Drop = Convert.ToBoolean(Table_Params.Rows[1]["Valeur"]);

                ctrXPCalendar.ToolTipController = ToolTipController1;

                // The same working hours are applied to the Day, WorkWeek and Timeline views, so
                // all three shade the same period.
                ctrXPCalendar.DayView.WorkTime.Start = new TimeSpan(Start_Hour, Start_Min, 0);
                ctrXPCalendar.DayView.WorkTime.End = new TimeSpan(End_Hour, End_Min, 0);
                ctrXPCalendar.WorkWeekView.WorkTime.Start = new TimeSpan(Start_Hour, Start_Min, 0);
                ctrXPCalendar.WorkWeekView.WorkTime.End = new TimeSpan(End_Hour, End_Min, 0);
                ctrXPCalendar.TimelineView.WorkTime.Start = new TimeSpan(Start_Hour, Start_Min, 0);
                ctrXPCalendar.TimelineView.WorkTime.End = new TimeSpan(End_Hour, End_Min, 0);


                // The Day and WorkWeek views open scrolled to the start of the working day.
                ctrXPCalendar.DayView.TopRowTime = new TimeSpan(Start_Hour, Start_Min, 0);
                ctrXPCalendar.WorkWeekView.TopRowTime = new TimeSpan(Start_Hour, Start_Min, 0);

                ctrXPCalendar.WorkDays.BeginUpdate();
                // WorkDays is emptied first, so a day is a work day only when its flag below is
                // true.
                ctrXPCalendar.WorkDays.Clear();

                StrQry = "SELECT Min(HoraireDebut) As Test FROM RendezVous";
                // Min(HoraireDebut) gives the earliest appointment start. With no appointments it
                // yields a null that ToString turns into an empty string, and flag is then left
                // unchanged.
                MSAccess.LireDonnees(StrQry, System.Data.CommandType.Text, ref Table_Min);
                if (Table_Min.Rows.Count > 0)
                {
                    if (Table_Min.Rows[0]["Test"].ToString() != "")
                    {
                        // The difference is measured from UtcNow. An earliest start 90 days ago
                        // gives span.Days of 90 and sets flag to true, while 30 days ago sets it
                        // to false.
                        TimeSpan span = DateTime.UtcNow - Convert.ToDateTime(Table_Min.Rows[0]["Test"]);
                        flag = (span.Days > 60);
                    }
                }

                // Rows 2 to 8 each switch one weekday on, from Monday through Sunday, in row
                // order.
                if (Convert.ToBoolean(Table_Params.Rows[2]["Valeur"]))
                {
                    //MONDAY
                    ctrXPCalendar.WorkDays.Add(WeekDays.Monday);
                }
                if (Convert.ToBoolean(Table_Params.Rows[3]["Valeur"]))
                {
                    //TUESDAY
                    ctrXPCalendar.WorkDays.Add(WeekDays.Tuesday);
                }
                if (Convert.ToBoolean(Table_Params.Rows[4]["Valeur"]))
                {
                    //WEDNSDAY
                    ctrXPCalendar.WorkDays.Add(WeekDays.Wednesday);
                }
                if (Convert.ToBoolean(Table_Params.Rows[5]["Valeur"]))
                {
                    //THURSDAY
                    ctrXPCalendar.WorkDays.Add(WeekDays.Thursday);
                }
                if (Convert.ToBoolean(Table_Params.Rows[6]["Valeur"]))
                {
                    //FRIDAY
                    ctrXPCalendar.WorkDays.Add(WeekDays.Friday);
                }
                if (Convert.ToBoolean(Table_Params.Rows[7]["Valeur"]))
                {
                    //SATURDAY
                    ctrXPCalendar.WorkDays.Add(WeekDays.Saturday);
                }
                if (Convert.ToBoolean(Table_Params.Rows[8]["Valeur"]))
                {
                    //SUNDAY
                    ctrXPCalendar.WorkDays.Add(WeekDays.Sunday);
                }

                // Row 9 is the length of a time slot in minutes. A value of 15, for example, gives
                // rows of 15 minutes in the Day and WorkWeek views.
                Int16 slots = Convert.ToInt16(Table_Params.Rows[9]["Valeur"]);
                ctrXPCalendar.DayView.TimeScale = new TimeSpan(0, slots, 0);
                ctrXPCalendar.WorkWeekView.TimeScale = new System.TimeSpan(0, slots, 0);
                // The last view is read from the registry, with WorkWeek as the default. An
                // unknown stored value matches no case and leaves the current view type unchanged.
                switch (Register.ReadRegister("ActiveView", "WorkWeek").ToString())
                {
                    case "Day":
                        ctrXPCalendar.ActiveViewType = SchedulerViewType.Day;
                        break;
                    case "WorkWeek":
                        ctrXPCalendar.ActiveViewType = SchedulerViewType.WorkWeek;
                        break;
                    case "Week":
                        ctrXPCalendar.ActiveViewType = SchedulerViewType.Week;
                        break;
                    case "Month":
                        ctrXPCalendar.ActiveViewType = SchedulerViewType.Month;
                        break;
                    case "Timeline":
                        ctrXPCalendar.ActiveViewType = SchedulerViewType.Timeline;
                        break;
                    default:
                        break;
                }

                ctrXPCalendar.GroupType = SchedulerGroupType.Date;
                // IsUpdate is the same field that Desactiver_Update_BD later reloads from
                // TF_Computer.
                IsUpdate = 1;
                // The calendar opens on today's date.
                ctrXPCalendar.Start = System.DateTime.Today;

                //**********************
                //Charge les traitements
                //**********************
                strName = "";
                strReq = "Select * From TP_Label ORDER BY Code_Label";
                // Table_Traitement is kept in a form field, so the label rows are available
                // outside this method as well.
                MSAccess.LireDonnees(strReq, System.Data.CommandType.Text, ref Table_Traitement);
                color = 0;

                // Labels are cleared and added again in Code_Label order. A label's position in
                // this collection must match its LabelId, because OnApptChangedInsertedDeleted
                // uses the LabelId as the index into Labels.
                SchedulerStorage.Appointments.Labels.Clear();
                for (count = 0; count < Table_Traitement.Rows.Count; count++)
                {
                    // Color_Label holds a packed 32-bit ARGB integer, and FromArgb unpacks it into
                    // alpha, red, green and blue.
                    color = Convert.ToInt32(Table_Traitement.Rows[count]["Color_Label"].ToString());
                    strName = Table_Traitement.Rows[count]["Nom_Label"].ToString();
                    SchedulerStorage.Appointments.Labels.Add(System.Drawing.Color.FromArgb(color), strName);
                }

                //********************
                //Charge les status
                //********************
                strName = "";
                strReq = "Select * From TF_Status ORDER BY Code_Status";
                MSAccess.LireDonnees(strReq, System.Data.CommandType.Text, ref Table_Status);
                color = 0;

                // Statuses are rebuilt the same way, in Code_Status order, with colors from
                // Color_Status.
                SchedulerStorage.Appointments.Statuses.Clear();
                for (count = 0; count < Table_Status.Rows.Count; count++)
                {
                    color = Convert.ToInt32(Table_Status.Rows[count]["Color_Status"].ToString());
                    strName = Table_Status.Rows[count]["Nom_Status"].ToString();
                    SchedulerStorage.Appointments.Statuses.Add(System.Drawing.Color.FromArgb(color), strName);
                }

                // With sharing off, an appointment belongs to at most one resource, which matches
                // the single ResourceId column.
                SchedulerStorage.Appointments.ResourceSharing = false;

                //*******************
                // Charge les sites
                //*******************
                string strCom = "Select * From TP_Ressources WHERE Actif_Ressource = True ORDER BY Code_Ressource";

                // Only active resources are loaded, ordered by Code_Ressource.
                MSAccess.LireDonnees(strCom, System.Data.CommandType.Text, ref Table_Ressources);
                SchedulerStorage.Resources.Clear();

                // Captions and ids come from the bound table, so resource ids are the
                // Code_Ressource values stored in RendezVous.ResourceId.
                SchedulerStorage.Resources.DataSource = Table_Ressources;
                SchedulerStorage.Resources.Mappings.Caption = "Nom_Ressource";
                SchedulerStorage.Resources.Mappings.Id = "Code_Ressource";

                // Attribue les ressources
                for (i = 0; i < Table_Ressources.Rows.Count; i++)
                {
                    // Only the first six resources get a visible label and check box. A seventh or
                    // later resource matches no case and gets no panel entry here.
                    string nom_ressource = Table_Ressources.Rows[i]["Nom_Ressource"].ToString();
                    switch (i)
                    {
                        //Fauteuil 1 (Ressource 1)
                        case 0:
                            lblDoctor1.Text = nom_ressource;
                            lblDoctor1.Image = global::FenveTor.Properties.Resources.Fauteuil;
                            lblDoctor1.Visible = true;
                            chkDoctor1.Visible = true;
                            break;
                        //Fauteuil 2 (Ressource 2)
                        case 1:
                            lblDoctor2.Text = nom_ressource;
                            lblDoctor2.Image = global::FenveTor.Properties.Resources.Fauteuil;
                            lblDoctor2.Visible = true;
                            chkDoctor2.Visible = true;
                            break;
                        //Fauteuil 3 (Ressource 3)
                        case 2:
                            lblDoctor3.Text = nom_ressource;
                            lblDoctor3.Image = global::FenveTor.Properties.Resources.Fauteuil;
                            lblDoctor3.Visible = true;
                            chkDoctor3.Visible = true;
                            break;
                        //Fauteuil 4 (Ressource 4)
                        case 3:
                            lblDoctor4.Text = nom_ressource;
                            lblDoctor4.Image = global::FenveTor.Properties.Resources.Fauteuil;
                            lblDoctor4.Visible = true;
                            chkDoctor4.Visible = true;
                            break;
                        //Fauteuil 5 (Ressource 5)
                        case 4:
                            lblDoctor5.Text = nom_ressource;
                            lblDoctor5.Image = global::FenveTor.Properties.Resources.Fauteuil;
                            lblDoctor5.Visible = true;
                            chkDoctor5.Visible = true;
                            break;
                        //Fauteuil 6 (Ressource 6)
                        case 5:
                            lblDoctor6.Text = nom_ressource;
                            lblDoctor6.Image = global::FenveTor.Properties.Resources.Fauteuil;
                            lblDoctor6.Visible = true;
                            chkDoctor6.Visible = true;
                            break;
                    }
                }
                // Appointment fields are mapped to RendezVous column names. A rename on either
                // side must be made in both places.
                SchedulerStorage.EnableReminders = true;
                // Bind scheduler storage to the datasource
                SchedulerStorage.Appointments.Mappings.AllDay = "AllDay";
                SchedulerStorage.Appointments.Mappings.Description = "Description";
                SchedulerStorage.Appointments.Mappings.End = "HoraireFin";
                SchedulerStorage.Appointments.Mappings.Label = "LabelId";
                SchedulerStorage.Appointments.Mappings.Location = "PatientName";
                SchedulerStorage.Appointments.Mappings.ReminderInfo = "ReminderInfo";
                // The ResourceId mapping and the resources button are set up only when at least
                // one active resource exists.
                if (Table_Ressources.Rows.Count > 0)
                {
                    SchedulerStorage.Appointments.Mappings.ResourceId = "ResourceId";
                    btn_Ressources.Visibility = BarItemVisibility.Always;
                }
                else
                    btn_Ressources.Visibility = BarItemVisibility.Never;
                SchedulerStorage.Appointments.Mappings.Start = "HoraireDebut";
                SchedulerStorage.Appointments.Mappings.Status = "StatusId";
                SchedulerStorage.Appointments.Mappings.Subject = "Sujet";
                // Load appointments from the database.
                this.Time_Refresh.Enabled = true;
                this.ctrXPCalendar_File();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Any failure during setup shows the message and then ends the whole process with
                // exit code 0, because the calendar cannot work without its settings.
                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// modifie les RDV du Calendar
        /// </summary>
        private void SchedulerStorage_AppointmentsChanged(object sender, PersistentObjectsEventArgs e)
        {
            try
            {
                // The mode must be set before the shared routine runs, because that routine reads
                // only the field to choose the statement.
                eModeAppointement = FrmCalendar.ModeAppointement.Changed;
                OnApptChangedInsertedDeleted(sender, e);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Insert le RDV qui vient d'être crée
        /// </summary>
        private void SchedulerStorage_AppointmentsInserted(object sender, PersistentObjectsEventArgs e)
        {
            try
            {
                // A newly created appointment is saved by the INSERT branch of the shared routine.
                eModeAppointement = FrmCalendar.ModeAppointement.Inserted;
                OnApptChangedInsertedDeleted(sender, e);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// supprime les RDV
        /// </summary>
        private void SchedulerStorage_AppointmentsDeleted(object sender, PersistentObjectsEventArgs e)
        {
            try
            {
                // For a deletion, the shared routine skips reading the appointment and builds the
                // DELETE from the Code_RDV value the field already holds.
                eModeAppointement = FrmCalendar.ModeAppointement.Deleted;
                this.OnApptChangedInsertedDeleted(sender, e);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Demander une confirmation avant la suppression du RDV
        /// </summary>
        private void SchedulerStorage_AppointmentDeleting(object sender, PersistentObjectCancelEventArgs e)
        {
            // This runs before the deletion and can cancel it. Setting e.Cancel keeps the
            // appointment in the scheduler, and the Deleted event then does not fire for it.
            Appointment appt = (Appointment)e.Object;
            try
            {
                // The refresh timer is stopped while the message box is open. A reload during the
                // prompt could otherwise replace the appointment being deleted.
                this.Time_Refresh.Enabled = false;
                // When Allow_Delete is false, every deletion is refused with a message, whatever
                // the user would answer.
                if (Allow_Delete == false)
                {
                    MessageBox.Show("Cette action n'est pas autorisée. Veuillez contacter votre administrateur", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                    return;
                }
                else
                {
                    if (MessageBox.Show("Etes-vous sûre de vouloir supprimer ce Rendez-vous ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally block runs even after the early returns, so the timer is always
                // switched back on.
                this.Time_Refresh.Enabled = true;
            }
        }

        /// <summary>
        /// Execute les opérations correspondant au mode d'apparitions (insertion, modification ou suppression)
        /// </summary>
        private void OnApptChangedInsertedDeleted(object sender, PersistentObjectsEventArgs e)
        {
            // These locals collect the SQL values. For a batch of several appointments, they hold
            // the last appointment's values when the statement is built after the loop.
            bool allday = false;

            string label = "";
            string status = "";

            string subject = "";
            string description = "";
            string date_debut = "";
            string date_fin = "";
            string id_resource = "";
            string id_patient = "";
            string message1 = "";

            // Polling stays off while the database write runs. The finally block turns it back on,
            // including after an early return.
            this.Time_Refresh.Enabled = false;

            try
            {
                string strReq;
                Int16 jour;

                if (eModeAppointement != FrmCalendar.ModeAppointement.Deleted)
                {
                    // Each changed appointment is read through its underlying DataRowView, using
                    // the RendezVous column names and not the scheduler properties.
                    foreach (Appointment appointment in e.Objects)
                    {
                        DataRowView source = (DataRowView)(appointment.GetSourceObject(SchedulerStorage));

                        // A row without a Code_RDV keeps the value already in the field. A value
                        // above 255 makes Convert.ToByte throw, and the catch below shows the
                        // error.
                        if (!(source["Code_RDV"] == DBNull.Value))
                        {
                            Code_RDV = Convert.ToByte(source["Code_RDV"]);
                        }

                        if (eModeAppointement == FrmCalendar.ModeAppointement.Changed)
                        {
                            // For an update, the resolved key is written back into the source row.
                            source["Code_RDV"] = Code_RDV;
                        }

                        // A key above 100 becomes 0. For example, 150 gives 0, while 42 stays 42.
                        Code_RDV = Convert.ToByte((Code_RDV > 100) ? Convert.ToByte("0") : Convert.ToByte(Code_RDV));
                        // The scheduler uses -1 for no label, no treatment or no status, and these
                        // become 0 for the database.
                        label = ((source["LabelId"].ToString()) == "-1" ? "0" : source["LabelId"].ToString());
                        string traitement = ((source["TraitementId"].ToString()) == "-1" ? "0" : source["TraitementId"].ToString());
                        status = ((source["StatusId"].ToString()) == "-1" ? "0" : source["StatusId"].ToString());
                        // Single quotes are doubled so the text fits inside the quoted string
                        // literals of the statement. For example, l'os becomes l''os.
                        subject = source["Sujet"].ToString().Trim().Replace("'", "''");
                        description = (source["Description"].ToString().Trim().Replace("'", "''"));
                        // Dates are formatted month first, to go between # delimiters, which
                        // Access reads as month/day/year.
                        date_debut = Convert.ToDateTime(source["HoraireDebut"]).ToString("MM/dd/yyyy HH:mm:ss");
                        date_fin = Convert.ToDateTime(source["HoraireFin"]).ToString("MM/dd/yyyy HH:mm:ss");
                        // An empty resource becomes 1 and an empty patient becomes 0, so the
                        // numeric columns always receive a value.
                        id_resource = ((source["ResourceId"].ToString()) == "" ? "1" : source["ResourceId"].ToString());
                        id_patient = ((source["PatientId"].ToString()) == "" ? "0" : source["PatientId"].ToString());
                        message1 = (source["ReminderInfo"].ToString().Replace("'", "''"));
                        allday = Convert.ToBoolean(source["AllDay"].ToString());

                        // A positive result from IsHoliday shows NomFete. A result of 1 then stops
                        // the operation without writing anything, while any other positive value
                        // only warns and lets it continue.
                        jour = this.IsHoliday(Convert.ToDateTime(source["HoraireDebut"]));
                        if (jour > 0)
                        {
                            MessageBox.Show(this.NomFete, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            if (jour == 1)
                            {
                                return;
                            }
                        }
                        // On a locked day, the operation always stops after the message, so
                        // nothing is written to the database.
                        jour = this.IsLockday(Convert.ToDateTime(source["HoraireDebut"]));
                        if (jour > 0)
                        {
                            MessageBox.Show("Impossible d'effectuer l'opération car ce jour est verrouillé", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        Nom_Patient = source["PatientName"].ToString();
                        // Num_Patient is a byte, so a PatientId above 255 throws here and the
                        // operation is abandoned through the catch.
                        Num_Patient = Convert.ToByte(id_patient);
                        // Status 4 marks the appointment as inactive, with Actif_RDV set to 0.
                        // Every other status gives 1.
                        Actif_RDV = (status == "4" ? "0" : "1");

                        DateTime Date_Debut = Convert.ToDateTime(source["HoraireDebut"]);
                        // The start is packed as year, month, day, hour, minute and second, each
                        // zero-padded, into 14 digits. For example, 9:07:05 contributes 090705 at
                        // the end.
                        Date_RDV = Date_Debut.Year.ToString("0000") + Date_Debut.Month.ToString("00") + Date_Debut.Day.ToString("00") + Date_Debut.Hour.ToString("00") + Date_Debut.Minute.ToString("00") + Date_Debut.Second.ToString("00");
                        // The label number is used directly as an index into Labels. It only names
                        // the right treatment if LabelId equals the label's position, as loaded in
                        // OnInitCalendar.
                        Nom_Traitement = ((UserInterfaceObject)SchedulerStorage.Appointments.Labels[(int)Convert.ToByte(label)]).DisplayName.ToString();
                        if (SchedulerStorage.Resources.Items.Count > 0)
                        {
                            // The resource row is looked up by numeric code in Table_Ressources. A
                            // code with no match gives an empty name, and the name found is
                            // URL-encoded.
                            DataRow[] Ressource = Table_Ressources.Select("Code_Ressource = " + Convert.ToByte(id_resource));
                            Nom_Ressource = Ressource.Length > 0 ? HttpUtility.UrlEncode(Ressource[0]["Nom_Ressource"].ToString()) : "";
                        }
                        else
                        {
                            Nom_Ressource = "";
                        }
                        // With a patient, the act name is the patient followed by the treatment in
                        // brackets; without one it is the subject. The result is URL-encoded, so
                        // spaces become plus signs.
                        if (this.Num_Patient > 0)
                            Nom_Acte = HttpUtility.UrlEncode(Nom_Patient + " (" + Nom_Traitement.Replace("'", "''") + ")");
                        else
                            Nom_Acte = HttpUtility.UrlEncode(source["Sujet"].ToString().Replace("'", "''"));
                    }
                }
                switch (eModeAppointement)
                {
                    case FrmCalendar.ModeAppointement.Changed:
                        // An update is written only while the calendar has a selected appointment.
                        // Changes made with nothing selected are not saved by this branch.
                        if (ctrXPCalendar.SelectedAppointments.Count > 0)
                        {
                            // The boolean allday turns into True or False in the text, which
                            // Access accepts as a boolean literal. Code_Session records which
                            // session made the change.
                            strReq = "UPDATE RendezVous SET [Sujet]='" + subject + "',[ReminderInfo]='" + message1 + "',[Description]='" + description + "',[LabelId]=" + label + ",[StatusId]=" + status + ",[ResourceId]=" + id_resource + ",[PatientId]=" + id_patient + ",[HoraireDebut]=#" + date_debut + "#,[HoraireFin]=#" + date_fin + "#,[AllDay]=" + allday + ",[Code_Session]=" + Code_Session + " WHERE Code_RDV=" + Code_RDV.ToString();

                            // The finished statement goes to OnInitAppointments, the same routine
                            // the fetch handler calls with an empty string.
                            OnInitAppointments(strReq);
                        }
                        break;
                    case FrmCalendar.ModeAppointement.Deleted:
                        strReq = "DELETE FROM RendezVous WHERE Code_RDV=" + Code_RDV.ToString();
                        OnInitAppointments(strReq);
                        // After a deletion, the patient tab is refreshed as well, besides the
                        // appointments.
                        onInitTabControlPatient();
                        break;
                    case FrmCalendar.ModeAppointement.Inserted:
                        strReq = "INSERT INTO RendezVous ([Sujet],[Description],[LabelId],[ReminderInfo],[StatusId],[ResourceId],[PatientId],[HoraireDebut],[HoraireFin],[AllDay],[Code_Session]) VALUES ('" + subject + "','" + description + "'," + label + ",'" + message1 + "'," + status + "," + id_resource + "," + id_patient + ",#" + date_debut + "#,#" + date_fin + "#," + allday + "," + Code_Session + ")";
                        OnInitAppointments(strReq);
                        break;
                }

                // Each save ends by clearing the update flag of the other stations, so their next
                // timer tick reloads the appointments.
                Activer_Update_BD();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Time_Refresh.Enabled = true;
            }
        }

        /// <summary>
        /// Demander une confirmation avant la redimention du RDV
        /// </summary>
        private void ctrXPCalendar_AppointmentResized(object sender, AppointmentResizeEventArgs e)
        {
            try
            {
                // Row 0 of TO_Calendar turns this confirmation on. When it is off, every resize
                // goes through without a prompt.
                if (Alert_Resize)
                {
                    if (MessageBox.Show("Etes-vous sûre de vouloir Redimensionner ce Rendez-vous ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        // Setting both Handled and Allow to false rejects the resize, and the
                        // appointment keeps its old times.
                        e.Handled = true;
                        e.Allow = false;
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Demander une confirmation avant le déplacement du RDV
        /// </summary>
        private void ctrXPCalendar_AppointmentDrop(object sender, AppointmentDragEventArgs e)
        {
            try
            {
                // The target day is taken from the end of the calendar's selected interval, not
                // from the appointment itself.
                DateTime Date_Drop = this.ctrXPCalendar.SelectedInterval.End;
                Int16 locked = this.IsLockday(Date_Drop);
                // A drop onto a locked day is refused without a message. The same lock check also
                // stops the save in OnApptChangedInsertedDeleted.
                if (locked > 0)
                {
                    e.Handled = true;
                    e.Allow = false;
                    return;
                }
                // Row 1 of TO_Calendar turns the confirmation on. Answering No cancels the move.
                if (Alert_Drop)
                {
                    if (MessageBox.Show("Etes-vous sûre de vouloir Déplacer ce Rendez-vous ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        e.Handled = true;
                        e.Allow = false;
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Marks every other computer's row in TF_Computer as out of date, by setting IsUpdate to
        /// false for all codes except Id_Computer. MAJDonnees returns an error text, and an empty
        /// string means success.
        /// </summary>
        public void Activer_Update_BD()
        {
            try
            {
                Message_Erreur = this.MSAccess.MAJDonnees("UPDATE TF_Computer SET [IsUpdate] = False WHERE Code_Computer <> " + Id_Computer, System.Data.CommandType.Text);
                if (Message_Erreur != "")
                {
                    MessageBox.Show(Message_Erreur, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks this computer's own flag. A value of 0 means another station has saved a change,
        /// so the flag is set back to true first and the appointments are then reloaded. The flag
        /// is read into the IsUpdate field through a ref argument.
        /// </summary>
        private void Desactiver_Update_BD()
        {
            try
            {
                Message_Erreur = this.MSAccess.LireDonnees("SELECT IsUpdate FROM TF_Computer WHERE Code_Computer = " + Id_Computer, System.Data.CommandType.Text, ref IsUpdate);
                if (IsUpdate == 0)
                {
                    this.MSAccess.MAJDonnees("UPDATE TF_Computer SET [IsUpdate] = True WHERE Code_Computer = " + Id_Computer, System.Data.CommandType.Text);
                    OnInitAppointments("");
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The timer is stopped at the start of a tick, so a slow database call or an open message
        /// box cannot overlap with the next tick. The finally block restarts it.
        /// </summary>
        private void Time_Refresh_Tick(object sender, EventArgs e)
        {
            try
            {
                Time_Refresh.Stop();
                Desactiver_Update_BD();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Time_Refresh.Enabled = true;
            }
        }
    }
}
