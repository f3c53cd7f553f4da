/*
 * Event handlers and helpers for the appointment calendar form: they set each appointment's text
 * and status icon, build a right-click menu that opens the patient's file, search patients and
 * list their past appointments, save the chosen view and skin, and block appointment changes on
 * locked weekdays. Most methods wrap their body in a try/catch that shows any exception in an
 * error message box instead of letting it propagate. Time_Refresh is shared state: it runs while
 * the form is active, stops when the form is deactivated, and is turned off and back on around
 * opening a patient form. Patient search runs in steps: Enter in cbo_Patients loads matching rows,
 * Timer1 opens the drop-down on its next tick, and picking a row raises EditValueChanged, which
 * loads that patient's appointment history. Appointment fields are read through SchedulerStorage,
 * whose source objects are DataRowView rows carrying PatientId and StatusId.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.Utils.Menu;
using FenveTor.Properties;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;

namespace FenveTor
{
    public partial class FrmCalendar : DevExpress.XtraEditors.XtraForm
    {

        #region Evénements
        /// <summary>
        /// Called by the scheduler for each appointment it draws; it sets the shown text and clears
        /// the description. It also recounts the visible appointments on every call, so the count
        /// label stays current with the navigator selection whenever the calendar repaints.
        /// </summary>
        private void ctrXPCalendar_InitAppointmentDisplayText(object sender, DevExpress.XtraScheduler.AppointmentDisplayTextEventArgs e)
        {
            try
            {
                string Title = "";

                // The label is looked up by the appointment's LabelId, and its trimmed display
                // name is used only as a suffix when a location is present.
                string LabelName = SchedulerStorage.Appointments.Labels[e.Appointment.LabelId].DisplayName.ToString().Trim();

                // With a location, the text becomes the location plus the label in brackets, such
                // as a location "Martin" and label "Urgent" giving "Martin (Urgent)"; without a
                // location, the subject is shown as it stands and the label is ignored.
                if (!String.IsNullOrEmpty(e.Appointment.Location))
                {
                    // l'objet rendez vous à un sujet
                    Title = e.Appointment.Location;
                    if (LabelName != "")
                    {
                        Title += " (" + LabelName + ")";
                    }
                }
                else
                {
                    Title = e.Appointment.Subject;
                }

                e.Text = Title;

                // Clearing the description keeps only the title text in the appointment box.
                e.Description = "";

                // The filter parts are joined into one DataTable expression: hidden rows are
                // excluded and HoraireDebut must lie strictly after midnight of the first selected
                // day and strictly before 23:59 of the last, with dates written month first
                // between # signs as DataTable expressions expect.
                string[] Time_Select = { "Hide= False AND HoraireDebut > #", ctrDateNavigator.SelectionStart.ToString("MM/dd/yyyy 00:00"), "# AND HoraireDebut < #", ctrDateNavigator.SelectionEnd.ToString("MM/dd/yyyy 23:59"), "#" };
                // Compute counts non-null Code_RDV values in Table_RDV that match the filter, and
                // the number is shown followed by " Rendez-vous".
                lblNbrRDV.Text = Table_RDV.Compute("COUNT(Code_RDV)", String.Concat<string>(Time_Select)).ToString() + " Rendez-vous";

            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds the two patient menu items only when at least one appointment is selected and the
        /// first one has a non-null, non-zero PatientId; otherwise the scheduler's default menu is
        /// left as it is.
        /// </summary>
        private void ctrXPCalendar_PreparePopupMenu(object sender, DevExpress.XtraScheduler.PreparePopupMenuEventArgs e)
        {
            try
            {
                if (ctrXPCalendar.SelectedAppointments.Count > 0)
                {
                    // GetSourceObject returns the bound data row behind the scheduler appointment,
                    // which gives access to columns the appointment object does not map, such as
                    // PatientId.
                    DataRowView appointment = (DataRowView)ctrXPCalendar.SelectedAppointments[0].GetSourceObject(SchedulerStorage);
                    if (appointment["PatientId"] == DBNull.Value) { return; }

                    // Convert.ToByte throws for a PatientId above 255, and that exception ends up
                    // in the catch below, so no items are added.
                    byte Code_Dep = Convert.ToByte(appointment["PatientId"]);

                    if (Code_Dep == 0) { return; }

                    // Ouvre le dossier du patient
                    DXMenuCheckItem Ouvrir_Dossier_Item = new DXMenuCheckItem("Ouvrir dossier (F1)");
                    Ouvrir_Dossier_Item.Image = Resources.Folder_16;
                    Ouvrir_Dossier_Item.BeginGroup = true;
                    Ouvrir_Dossier_Item.BeginGroup = true;
                    // The click handler works on the current selection, not on the appointment the
                    // menu was built for, and acts only when exactly one appointment is selected.
                    Ouvrir_Dossier_Item.Click += new EventHandler(OuvrirDossier_Click);
                    e.Menu.Items.Add(Ouvrir_Dossier_Item);

                    DXMenuCheckItem Editer_Contact_Item = new DXMenuCheckItem("Modifier le contact (F2)");
                    Editer_Contact_Item.Image = Resources.User_16;
                    Editer_Contact_Item.BeginGroup = true;
                    Editer_Contact_Item.BeginGroup = true;
                    Editer_Contact_Item.Click += new EventHandler(ContactPatient_Click);
                    e.Menu.Items.Add(Editer_Contact_Item);
                }


            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Opens the patient file form for the single selected appointment, passing the permission
        /// table, the patient id as text and the appointment location as the action value.
        /// </summary>
        private void OuvrirDossier_Click(object sender, EventArgs e)
        {
            try
            {
                if (ctrXPCalendar.SelectedAppointments.Count == 1)
                {
                    byte Code_Dep = 0;
                    string Action = "";

                    DataRowView appointment = (DataRowView)ctrXPCalendar.SelectedAppointments[0].GetSourceObject(SchedulerStorage);

                    // Unlike the menu builder, there is no DBNull check here; a null PatientId
                    // makes Convert.ToByte throw, and the catch shows the message.
                    Code_Dep = Convert.ToByte(appointment["PatientId"]);
                    Action = ctrXPCalendar.SelectedAppointments[0].Location.ToString();

                    // An id of zero means no patient is linked, so nothing opens; the finally
                    // block still turns the refresh timer on.
                    if (Code_Dep == 0) { return; }

                    // Désactive le timer de rafraichissement
                    Time_Refresh.Enabled = false;

                    // Show is not modal, so it returns at once and the finally block turns
                    // Time_Refresh back on right after the form appears.
                    FrmDossier Fiche = new FrmDossier(Table_Autorisations, Code_Dep.ToString(), Action);
                    Fiche.Show();

                }

            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                // Active le timer de rafraichissement
                Time_Refresh.Enabled = true;
            }
        }

        /// <summary>
        /// Reacts to a row picked in the patient lookup: a null EditValue maps to -1 and skips
        /// loading, while any other value is converted to a byte, so the check passes for every id
        /// from 0 to 255.
        /// </summary>
        private void cbo_Patients_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                int Code_Dep;

                Code_Dep = (cbo_Patients.EditValue != null ? Convert.ToByte(cbo_Patients.EditValue.ToString()) : -1);
                if (Code_Dep >= 0)
                {
                    Afficher_Historique_RDV(Convert.ToByte(Code_Dep));
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Loads the given patient's appointments into the history grid, newest first, and sets the
        /// date column's header and display format.
        /// </summary>
        private void Afficher_Historique_RDV(byte Code_Patient)
        {
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Columns.Clear();

                // Ids above 100 are replaced by 0, so for example 150 queries PatientId=0 while 42
                // stays 42.
                Code_Patient = Convert.ToByte(Code_Patient > 100 ? Convert.ToByte("0") : Convert.ToByte(Code_Patient));
                // LireDonnees fills dt by reference and returns an error text; an empty string is
                // taken as success.
                Message_Erreur = MSAccess.LireDonnees("SELECT [Code_RDV],[HoraireDebut] FROM Req_RendezVous WHERE Code_RDV <= 100 AND PatientId=" + Code_Patient.ToString() + " ORDER BY [HoraireDebut] DESC", CommandType.Text, ref dt);

                if (Message_Erreur == "")
                {
                    // The table is bound before the caption and format are set, so the grid
                    // columns named HoraireDebut already exist when gridView2 is configured.
                    ctrLHistoriqueRDV.DataSource = dt;

                    // rename the visible columns' headers
                    dt.Columns["HoraireDebut"].Caption = "Date";

                    gridView2.Columns["HoraireDebut"].DisplayFormat.FormatType = FormatType.DateTime;
                    // This format gives the full weekday name, two-digit day, full month name,
                    // year, then "à" and the 24-hour time.
                    gridView2.Columns["HoraireDebut"].DisplayFormat.FormatString = "dddd dd MMMM yyyy à HH:mm";
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Message_Erreur, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }

            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// On Enter, rebuilds the patient lookup from a LIKE query on the typed text and arranges
        /// for the drop-down to open; other keys do nothing here.
        /// </summary>
        private void cbo_Patients_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    string fltString = cbo_Patients.Text;
                    // Clearing EditValue before the new data source is set drops the old
                    // selection, so a later pick always raises EditValueChanged with a value from
                    // the new list.
                    cbo_Patients.EditValue = null;
                    cbo_Patients.Properties.Columns.Clear();

                    System.Data.DataTable dt = new System.Data.DataTable();
                    // A typed * becomes the SQL wildcard % wherever it appears, so "*ont*"
                    // searches "%ont%"; text without * gets a trailing %, so "Dup" matches names
                    // starting with "Dup".
                    if ((fltString.Contains("*")))
                    {
                        fltString = fltString.Replace("*", "%");
                    }
                    else
                    {
                        fltString += "%";
                    }

                    // Single quotes in the text are doubled so that a name such as O'Neil stays
                    // inside the quoted literal; the id column is aliased as Code to match the
                    // lookup's ValueMember.
                    string SQLR = "SELECT Code_Pat AS [Code],Patient FROM Req_Liste_Patients WHERE Code_Pat <= 100 AND Patient Like '" + fltString.Replace("'", "''") + "'";
                    // The error text returned by LireDonnees is not checked here; on failure dt
                    // stays empty and the drop-down is not opened.
                    MSAccess.LireDonnees(SQLR, CommandType.Text, ref dt);

                    cbo_Patients.Properties.DataSource = dt;
                    // The lookup columns are rebuilt after Columns.Clear above; Code is the value
                    // member used by EditValueChanged and is hidden, so only patient names show.
                    cbo_Patients.Properties.Columns.Add(new LookUpColumnInfo("Code", 100, "Code"));
                    cbo_Patients.Properties.Columns.Add(new LookUpColumnInfo("Patient", 0, "Patient"));

                    cbo_Patients.Properties.DisplayMember = "Patient";
                    cbo_Patients.Properties.ValueMember = "Code";
                    cbo_Patients.Properties.Columns["Code"].Visible = false;

                    // The popup is opened from Timer1_Tick rather than inside this key handler,
                    // and only when the search found at least one row.
                    if (dt.Rows.Count > 0)
                    {
                        Timer1.Enabled = true;
                    }

                }

            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Opens the patient drop-down once and turns itself off, so each Enter that finds rows
        /// opens the list a single time.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                cbo_Patients.ShowPopup();
                Timer1.Enabled = false;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }

        }
        /// <summary>
        /// Saves "Day" under the ActiveView key through Register.SaveRegister; this handler only
        /// stores the choice and does not change the scheduler's view itself.
        /// </summary>
        private void ActiveView_Day_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                Register.SaveRegister("ActiveView", "Day");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Same as the Day handler, storing "WorkWeek" under ActiveView.
        /// </summary>
        private void ActiveView_WorkWeek_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                Register.SaveRegister("ActiveView", "WorkWeek");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Same as the Day handler, storing "Week" under ActiveView.
        /// </summary>
        private void ActiveView_Week_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                Register.SaveRegister("ActiveView", "Week");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Same as the Day handler, storing "Month" under ActiveView.
        /// </summary>
        private void ActiveView_Month_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                Register.SaveRegister("ActiveView", "Month");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Same as the Day handler, storing "Timeline" under ActiveView.
        /// </summary>
        private void ActiveView_Timeline_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                Register.SaveRegister("ActiveView", "Timeline");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Applies the "Caramel" skin to the scheduler at once and saves the same name under the
        /// SkinName key; the three handlers below do the same with their own skin names.
        /// </summary>
        private void BBI_Caramel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ctrXPCalendar.LookAndFeel.SkinName = "Caramel";
                Register.SaveRegister("SkinName", "Caramel");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }

        }

        private void BBI_Lilian_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ctrXPCalendar.LookAndFeel.SkinName = "Lilian";
                Register.SaveRegister("SkinName", "Lilian");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }

        }

        private void BBI_Black_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ctrXPCalendar.LookAndFeel.SkinName = "Black";
                Register.SaveRegister("SkinName", "Black");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }

        }

        private void BBI_Blue_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ctrXPCalendar.LookAndFeel.SkinName = "Blue";
                Register.SaveRegister("SkinName", "Blue");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Adds one status icon per appointment, chosen from the StatusId field of its data row.
        /// </summary>
        private void ctrXPCalendar_InitAppointmentImages(object sender, AppointmentImagesEventArgs e)
        {
            try
            {
                // Image selon le statut du rendez-vous
                DevExpress.XtraScheduler.Drawing.AppointmentImageInfo info = new DevExpress.XtraScheduler.Drawing.AppointmentImageInfo();

                // Both null and DBNull mean no status, so the appointment gets no icon entry.
                if (e.Appointment.GetValue(SchedulerStorage, "StatusId") == null) { return; }

                if (e.Appointment.GetValue(SchedulerStorage, "StatusId") == DBNull.Value) { return; }

                // StatusId is read again and converted through its text form to a byte; 0 to 4
                // each map to one icon, while any other value in byte range adds an entry with no
                // image set.
                switch (Convert.ToByte(e.Appointment.GetValue(SchedulerStorage, "StatusId").ToString()))
                {
                    case 0:
                        info.Image = Resources.RDV_Actif_16;
                        break;
                    case 1:
                        info.Image = Resources.RDV_Confirmer_16;
                        break;
                    case 2:
                        info.Image = Resources.RDV_Salle_16;
                        break;
                    case 3:
                        info.Image = Resources.RDV_Accompli_16;
                        break;
                    case 4:
                        info.Image = Resources.RDV_Absent_16;
                        break;
                }
                e.ImageInfoList.Add(info);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Time_Refresh runs only while this form is the active window; Deactivate below stops it.
        /// </summary>
        private void FrmCalendar_Activated(object sender, EventArgs e)
        {
            try
            {
                Time_Refresh.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }

        }

        private void FrmCalendar_Deactivate(object sender, EventArgs e)
        {
            try
            {
                Time_Refresh.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }

        }
        #endregion

        #region Méthodes Privées
        /// <summary>
        /// Returns 1 when the date's weekday is locked for the current session and 0 otherwise,
        /// including when an exception is caught.
        /// </summary>
        private Int16 IsLockday(DateTime dt)
        {
            string day = "";

            try
            {
                day = "";
                // DayOfWeek.ToString returns the English enum name whatever the UI culture, so the
                // English case labels always match.
                day = dt.DayOfWeek.ToString();
                switch (day)
                {
                    case "Monday":
                        // Each weekday has its own Lock_ value; the day is locked when that value
                        // contains the text form of Code_Session, for example "3" when
                        // Code_Session is 3.
                        if (Lock_Lu.Contains(Code_Session.ToString())) { return 1; }
                        break;
                    case "Tuesday":
                        if (Lock_Ma.Contains(Code_Session.ToString())) { return 1; }
                        break;
                    case "Wednesday":
                        if (Lock_Me.Contains(Code_Session.ToString())) { return 1; }
                        break;
                    case "Thursday":
                        if (Lock_Je.Contains(Code_Session.ToString())) { return 1; }
                        break;
                    case "Friday":
                        if (Lock_Ve.Contains(Code_Session.ToString())) { return 1; }
                        break;
                    case "Saturday":
                        if (Lock_Sa.Contains(Code_Session.ToString())) { return 1; }
                        break;
                    case "Sunday":
                        if (Lock_Di.Contains(Code_Session.ToString())) { return 1; }
                        break;

                }
                return 0;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                return 0;
            }

        }
        #endregion
        #region Internal

        /// <summary>
        /// Throws when flag is set; the exception message comes from ClsCrypto.DecryptText applied
        /// to the string values of two OKCodeError members.
        /// </summary>
        internal void ctrXPCalendar_File()
        {
            if (flag)
            {
                throw new Exception(ClsCrypto.DecryptText(StringEnum.GetStringValue(OKCodeError.Titre_Error), StringEnum.GetStringValue(OKCodeError.Titre_Pwd)));
            }

        }
        /// <summary>
        /// Decides whether the scheduler allows an appointment operation: it is refused when the
        /// start of the selected interval falls on a weekday locked for this session.
        /// </summary>
        private void ctrXPCalendar_AllowAppointmentChange(object sender, DevExpress.XtraScheduler.AppointmentOperationEventArgs e)
        {
            DateTime dt;

            try
            {
                // The day tested is the start of the selected time interval, not the appointment's
                // own start.
                dt = ctrXPCalendar.SelectedInterval.Start;
                // If an exception is caught, e.Allow is left at the value the scheduler passed in.
                e.Allow = IsLockday(dt) > 0 ? false : true;

            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Shows a floating label with the start time of the time cell under the mouse.
        /// </summary>
        private void ctrXPCalendar_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                Point pt = new Point(e.X, e.Y);
                SchedulerViewInfoBase sview = ctrXPCalendar.ActiveView.ViewInfo;
                // CalcHitInfo maps the mouse position to the scheduler element beneath it; the
                // true argument asks for layout details of the hit element.
                SchedulerHitInfo hitInfo = sview.CalcHitInfo(pt, true);

                // The label is made visible on every move, but its position and text change only
                // over a time cell; elsewhere it keeps its last value until MouseLeave hides it.
                Show_Hour.Visible = true;

                if (hitInfo.HitTest == SchedulerHitTest.Cell)
                {
                    // Subtracting half the label height centres it vertically on the pointer.
                    Show_Hour.Top = e.Y - Show_Hour.Height / 2;
                    // A cell hit carries a SelectableIntervalViewInfo whose Interval is the cell's
                    // time span; its start, shown as short time, is the hour displayed.
                    SelectableIntervalViewInfo info = (SelectableIntervalViewInfo)hitInfo.ViewInfo;
                    TimeInterval ti = info.Interval;
                    Show_Hour.Text = ti.Start.ToShortTimeString();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }

        }

        private void ctrXPCalendar_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                Show_Hour.Visible = false;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Sends a "waiting room" message for the first selected appointment by inserting one
        /// Conversations row per connected session found; it needs at least one selected
        /// appointment, otherwise the index throws and the catch reports it.
        /// </summary>
        private void Salle_Attente()
        {


            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();

                string Code_Destinataire = "";
                Int16 Code_Ressource;

                string SQL = "";
                // With Alerte_Praticien set, only the user linked to the appointment's resource is
                // notified; otherwise every connected session with a positive code except the
                // current one is.
                if (Alerte_Praticien)
                {
                    Code_Ressource = Convert.ToInt16(ctrXPCalendar.SelectedAppointments[0].ResourceId);
                    // Compute takes the largest Code_User among Table_Ressources rows with that
                    // resource; with no matching row the result is DBNull, its text is empty and
                    // the query below fails into the catch.
                    Code_Destinataire = Table_Ressources.Compute("MAX(Code_User)", "Code_Ressource=" + Code_Ressource.ToString()).ToString();
                    SQL = "Select Code_Session From TF_Computer WHERE IsConnect = True AND Code_Session = " + Code_Destinataire;

                }
                else
                {
                    SQL = "Select Code_Session From TF_Computer WHERE IsConnect = True AND Code_Session > 0 AND Code_Session <> " + Code_Session;
                }

                MSAccess.LireDonnees(SQL, CommandType.Text, ref dt);


                // The message is the appointment location, a line break, then "Rendez-vous à" and
                // the start time, such as a start at 14:30 giving "Rendez-vous à 14:30".
                string Message = ctrXPCalendar.SelectedAppointments[0].Location.ToString() + "\nRendez-vous à " + ctrXPCalendar.SelectedAppointments[0].Start.ToString("HH:mm");
                string Title = "En salle d'attente";
                // The send time is stored as day/month/year text with 24-hour time.
                string Date = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

                string Destinataire;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Destinataire = dt.Rows[i]["Code_Session"].ToString();

                    // Title and message have their single quotes doubled; the recipient is the
                    // session read from the query and the writer is the current Code_Session, and
                    // one INSERT runs per row, so no rows means no message.
                    MSAccess.MAJDonnees("INSERT INTO Conversations (Titre,Message,Date_Conv,Code_Reader,Code_Writer) VALUES ('" + Title.Replace("'", "''") + "' , '" + Message.Replace("'", "''") + "' , '" + Date + "' , " + Destinataire + " , " + Code_Session + ")", CommandType.Text);
                }


            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }

        }
        /// <summary>
        /// Same flow as OuvrirDossier_Click, but passes (Int16)1 as a fourth argument to
        /// FrmDossier; the menu labels this entry as editing the patient's contact.
        /// </summary>
        private void ContactPatient_Click(object sender, EventArgs e)
        {
            try
            {
                if (ctrXPCalendar.SelectedAppointments.Count == 1)
                {
                    byte Code_Dep = 0;
                    string Action = "";

                    DataRowView appointment = (DataRowView)ctrXPCalendar.SelectedAppointments[0].GetSourceObject(SchedulerStorage);

                    // As in OuvrirDossier_Click, a null PatientId throws here and the message box
                    // shows it.
                    Code_Dep = Convert.ToByte(appointment["PatientId"]);
                    Action = ctrXPCalendar.SelectedAppointments[0].Location.ToString();

                    if (Code_Dep == 0) { return; }

                    // Désactive le timer de rafraichissement
                    Time_Refresh.Enabled = false;

                    FrmDossier Fiche = new FrmDossier(Table_Autorisations, Code_Dep.ToString(), Action, (Int16)1);
                    Fiche.Show();

                }

            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                // Active le timer de rafraichissement
                Time_Refresh.Enabled = true;
            }
        }

        /// <summary>
        /// Sets the delete permission and print button from the permission table, starting from no
        /// delete and hidden print so that a missing or unmatched row grants nothing.
        /// </summary>
        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                // Masque l'impression par defaut
                btn_Print.Visibility = BarItemVisibility.Never;
                Allow_Delete = false;

                // Pour la gestion des autorisations par groupes
                string Code_Mod = StringEnum.GetStringValue((System.Enum)OKCodeModForm.Calendrier_RDV).ToString();

                // Only the first row with a matching Code_Mod counts; the break ignores any later
                // duplicate rows for the same module.
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod)
                    {
                        // Only the exact text "1" grants delete or print; for example Supprimer
                        // "1" and Imprimer "0" allow deletion but keep the print button hidden.
                        Allow_Delete = Autorisations.Rows[i]["Supprimer"].ToString() == "1" ? true : false;
                        btn_Print.Visibility = Autorisations.Rows[i]["Imprimer"].ToString() == "1" ? BarItemVisibility.Always : BarItemVisibility.Never;

                        break;
                    }

                }

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

            }

        }

        #endregion



    }
}
