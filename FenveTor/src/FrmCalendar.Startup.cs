/*
 * Loads appointments from an Access database into the DevExpress scheduler storage and keeps the
 * patient panel in step with the selected appointment. It also routes user actions (the edit form,
 * function keys, resource check boxes, printing) to other forms. When given an empty string,
 * OnInitAppointments re-reads every visible appointment that overlaps nstart..nend into Table_RDV
 * and binds it to the storage; otherwise it runs the given write statement. IsHoliday scans
 * Table_Feries both to block edits and to paint the date navigator red, and it passes its message
 * through the shared NomFete field. Time_Refresh is switched off while an edit or a key action
 * runs and switched back on in finally blocks. MSAccess calls return an error text, and the
 * handlers here treat an empty result as success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraReports;

namespace FenveTor
{

    public partial class FrmCalendar : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Wait dialog shown around appointment loads in OnInitAppointments, only when
        /// Message_Chargement_Encours is set; it is created once and reused for every load.
        /// </summary>
        TutorialFormBase FrmWaitDialog = new TutorialFormBase();
        /// <summary>
        /// Permission table handed in through the constructor; the same instance is passed on to
        /// FrmDossier and FrmInfoPatient.
        /// </summary>
        DataTable Table_Autorisations = new DataTable();
        /// <summary>
        /// Looked up in ctrXPCalendar_EditAppointmentFormShowing to turn an appointment's LabelId
        /// into a Nom_Label text through Code_Label.
        /// </summary>
        DataTable Table_Traitement = new DataTable();
        ClsRegister Register = new ClsRegister();
        ClsAccess MSAccess = new ClsAccess();
        ClsOutils MSOutils = new ClsOutils();
        ClsCrypto ClsCrypto = new ClsCrypto();
        /// <summary>
        /// Backing table for SchedulerStorage.Appointments; OnInitAppointments clears its columns
        /// and rows and refills it on each read.
        /// </summary>
        DataTable Table_RDV = new DataTable();
        DataTable Table_Ressources = new DataTable();
        String Lock_Lu = "";
        String Lock_Ma = "";
        String Lock_Me = "";
        String Lock_Je = "";
        String Lock_Ve = "";
        String Lock_Sa = "";
        String Lock_Di = "";
        /// <summary>
        /// Range read by OnInitAppointments; only the date part is used in its filter.
        /// </summary>
        DateTime nstart = new DateTime();
        DateTime nend = new DateTime();
        DevExpress.XtraScheduler.TimeInterval lastFetchedInterval = new DevExpress.XtraScheduler.TimeInterval();
        /// <summary>
        /// Rows scanned by IsHoliday; each needs DateDebut_Ferie, DateFin_Ferie, IsHoliday_Ferie,
        /// Lock_Ferie, Nom_Ferie and Note_Ferie values that convert to dates, booleans and text.
        /// </summary>
        DataTable Table_Feries = new DataTable();
        /// <summary>
        /// Receives the text returned by MSAccess calls; the handlers treat an empty value as
        /// success and show anything else in a message box.
        /// </summary>
        String Message_Erreur = "";
        String Actif_RDV = "";
        String Date_RDV = "";
        String Nom_Acte = "";
        String Nom_Traitement = "";
        String Nom_Patient = "";
        String Nom_Ressource = "";

        /// <summary>
        /// Replaces the scheduler's built-in appointment editor. A date matching a Table_Feries
        /// entry first shows NomFete: a locked entry (IsHoliday returns 1) stops here, while an
        /// unlocked one (2) only warns and carries on. IsLockday is then checked, and any positive
        /// result blocks the edit without a message. Otherwise FrmRendezVous opens modally, and its
        /// result goes back through e.DialogResult with e.Handled set, so the default form never
        /// appears.
        /// </summary>
        private void ctrXPCalendar_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            // The refresh timer is paused so a reload cannot swap the storage rows while the edit
            // form is open. The finally below, or either early return, turns it back on.
            Time_Refresh.Enabled = false;
            Appointment apt = e.Appointment;
            short IsDay = IsHoliday(apt.Start);
            if (IsDay > ((short)0))
            {
                MessageBox.Show(NomFete, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (IsDay == 1) { e.Handled = true; Time_Refresh.Enabled = true; return; }
            }
            short IsLock = IsLockday(apt.Start);
            if (IsLock > ((short)0))
            {
                e.Handled = true;
                Time_Refresh.Enabled = true;
                return;
            }
            // Compute returns DBNull when no Table_Traitement row has this Code_Label, and
            // ToString then gives an empty label name; if several rows match, Max keeps the
            // greatest name.
            String Nom_Label = Table_Traitement.Compute("Max(Nom_Label)","Code_Label = " + e.Appointment.LabelId).ToString();
            FrmRendezVous Frm = new FrmRendezVous((SchedulerControl)sender, apt, Nom_Label);
            try
            {
                Frm.LookAndFeel.ParentLookAndFeel = ctrXPCalendar.LookAndFeel;
                // ShowDialog blocks until FrmRendezVous closes; the Refresh after it repaints the
                // control with whatever the dialog changed.
                e.DialogResult = Frm.ShowDialog();
                ctrXPCalendar.Refresh();
                e.Handled = true;
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Time_Refresh.Enabled = true;
                // Disposed here on every path through the try, since a form shown with ShowDialog
                // is not disposed when it closes.
                Frm.Dispose();
            }
        }

        /// <summary>
        /// Runs once when the form loads. It flags this computer's TF_Computer row with IsUpdate =
        /// True, then hooks FetchAppointments before calling RefreshData, so the very first refresh
        /// already reaches the handler.
        /// </summary>
        private void FrmCalendar_Load(object sender, EventArgs e)
        {
            try
            {
                    // Id_Computer was set in the constructor, which runs before Load, so the WHERE
                    // clause targets this workstation's row.
                    Message_Erreur = MSAccess.MAJDonnees("UPDATE TF_Computer SET [IsUpdate] = True WHERE Code_Computer = " + Id_Computer, CommandType.Text);
                    if (Message_Erreur != "") { System.Windows.Forms.MessageBox.Show(Message_Erreur, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand); }
                // A failed update is only shown in a message box; loading continues, so the
                // calendar still opens.
                SchedulerStorage.FetchAppointments += new FetchAppointmentsEventHandler(SchedulerStorage_FetchAppointments);
                SchedulerStorage.RefreshData();
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Has two modes, chosen by Req. A non-empty Req is run as a write statement and the table
        /// is not re-read; in Inserted mode the new database key is then copied onto the last
        /// appointment in storage. An empty Req re-reads the visible appointments that overlap
        /// nstart..nend and rebinds the storage. Every early return still passes through the
        /// finally that closes the wait dialog.
        /// </summary>
        private void OnInitAppointments(string Req)
        {
            try
            {
                bool LireData = true;
                if (Message_Chargement_Encours)
                {
                    FrmWaitDialog.CreateWaitDialog("Rendez-vous");
                }
                if (Req != "")
                {
                    Message_Erreur = MSAccess.MAJDonnees(@Req, CommandType.Text);
                    if (Message_Erreur != "")
                    {
                        System.Windows.Forms.MessageBox.Show(Message_Erreur, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // Only reached after the write succeeded; a failed write returns above without
                    // touching the storage.
                    LireData = false;
                    if (eModeAppointement == ModeAppointement.Inserted)
                    {
                        Int32 Max_Code = 0;
                        // Max(Code_RDV) is read into an Int32 passed by ref; a failed read returns
                        // before the storage is changed.
                        Message_Erreur = MSAccess.LireDonnees(@"SELECT Max(Code_RDV) FROM RendezVous", CommandType.Text, ref Max_Code);
                        if (Message_Erreur != "")
                        {
                            System.Windows.Forms.MessageBox.Show(Message_Erreur, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        // Results above 100 are replaced by 0 before being stored: a max of 42 is
                        // written as "42", a max of 150 as "0".
                        Max_Code = (Max_Code > 100) ? 0 : Max_Code;
                        // The key goes to the last appointment in the storage collection, so this
                        // step relies on the inserted appointment being the one appended last.
                        ctrXPCalendar.Storage.Appointments[ctrXPCalendar.Storage.Appointments.Count - 1].SetValue(SchedulerStorage, "Code_RDV", Max_Code.ToString());
                    }
                }
                if (LireData)
                {
                    // Clearing the columns as well as the rows makes the schema come from this
                    // SELECT * result rather than from a previous load.
                    Table_RDV.Columns.Clear();
                    Table_RDV.Rows.Clear();
                    String Filter;
                    // Dates are wrapped in # as Access date literals, in month/day/year order,
                    // whatever format is used for display elsewhere.
                    String Start_Date = "#" + nstart.ToString("MM/dd/yyyy") + "#";
                    String End_Date = "#" + nend.ToString("MM/dd/yyyy") + "#";
                    // Three OR'd cases keep non-hidden appointments that overlap the range:
                    // starting inside it, ending inside it, or starting before it and ending after
                    // it. With nstart on the 10th and nend on the 16th, an appointment from the
                    // 8th to the 20th matches only the third case.
                    Filter = "(((RendezVous.HoraireDebut)>=" + Start_Date + " And (RendezVous.HoraireDebut)<=" + End_Date + ") AND ([Hide]= False )) OR (([Hide] = False ) AND ((RendezVous.HoraireFin)>=" + Start_Date + " And (RendezVous.HoraireFin)<=" + End_Date + ")) OR (((RendezVous.HoraireDebut)<" + Start_Date + ") AND ((RendezVous.HoraireFin)>" + End_Date + ") AND ([Hide] = False ))";
                    // The LEFT JOIN keeps appointments that have no matching patient. TraitementId
                    // is a constant '0' column so that the TraitementId custom field mapping below
                    // has a source column.
                    String Req_RDV = "SELECT *, [Patients.Nom_Pat] + ' ' + [Patients.Prenom_Pat] As PatientName, '0' AS TraitementId FROM RendezVous LEFT JOIN Patients ON RendezVous.PatientId = Patients.Code_Pat WHERE " + Filter;
                    Message_Erreur = MSAccess.LireDonnees(Req_RDV, CommandType.Text, ref Table_RDV);
                    if (Message_Erreur != "")
                    {
                        System.Windows.Forms.MessageBox.Show(Message_Erreur, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // After the table is bound, PatientId and TraitementId are mapped to columns
                    // of the same name, so appointments expose them through GetValue, as
                    // ctrXPCalendar_MouseDown does.
                    SchedulerStorage.Appointments.DataSource = Table_RDV;
                    DevExpress.XtraScheduler.AppointmentCustomFieldMapping PatientId = new AppointmentCustomFieldMapping("PatientId", "PatientId");
                    SchedulerStorage.Appointments.CustomFieldMappings.Add(PatientId);
                    DevExpress.XtraScheduler.AppointmentCustomFieldMapping Id_Traitement = new AppointmentCustomFieldMapping("TraitementId", "TraitementId");
                    SchedulerStorage.Appointments.CustomFieldMappings.Add(Id_Traitement);
                }
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Uses the same flag that opened the dialog, so opening and closing stay paired.
                if (Message_Chargement_Encours){ FrmWaitDialog.CloseWaitDialog(); }
            }
        }

        /// <summary>
        /// Defaults for an appointment the user creates: LabelId 0, StatusId 0 and a timed slot
        /// rather than all-day, so the Space-key status cycle in ctrXPCalendar_KeyDown starts at 0.
        /// </summary>
        private void ctrXPCalendar_InitNewAppointment(object sender, AppointmentEventArgs e)
        {
            try
            {
                e.Appointment.LabelId = 0;
                e.Appointment.StatusId = 0;
                e.Appointment.AllDay = false;
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Refreshes the patient panel for the clicked appointment. The panel is emptied first, so
        /// clicking empty space or selecting several appointments leaves it blank. With exactly one
        /// appointment selected, the patient row is found through Code_RDV and the patient's
        /// appointment history is loaded.
        /// </summary>
        private void ctrXPCalendar_MouseDown(object sender, EventArgs e)
        {
            DataTable TPatient = new DataTable();
            DataTable THist_R = new DataTable();
            try
            {
                onInitTabControlPatient();
                Show_Hour.Visible = false;
                if (ctrXPCalendar.SelectedAppointments.Count == 1)
                {
                    Appointment appt = ctrXPCalendar.SelectedAppointments[0];
                    byte Code_Pat = 0;
                    // Code_RDV and PatientId are held as bytes; Convert.ToByte throws for values
                    // above 255 or non-numeric data, and the catch then shows the message.
                    Code_RDV = Convert.ToByte(appt.GetValue(SchedulerStorage, "Code_RDV"));
                    // Keys above 100 become 0, the same limit applied when keys are written in
                    // OnInitAppointments; for example 57 stays 57 and 120 becomes 0.
                    Code_RDV = Convert.ToByte((Code_RDV > 100) ? Convert.ToByte("0") : Convert.ToByte(Code_RDV));
                    // Appointments without a patient carry DBNull in PatientId; they are treated
                    // as patient 0, which skips the history lookup below.
                    if (appt.GetValue(SchedulerStorage, "PatientId") != System.DBNull.Value)
                    {
                        Code_Pat = Convert.ToByte(appt.GetValue(SchedulerStorage, "PatientId"));
                    }
                    else
                    {
                        Code_Pat = 0;
                    }
                    // Only the first returned row is shown; with no row, the labels stay empty
                    // from onInitTabControlPatient.
                    MSAccess.LireDonnees("Select * From Req_Patients WHERE Code_RDV <= 100 AND Code_RDV=" + Code_RDV, CommandType.Text, ref TPatient);
                    if (TPatient.Rows.Count > 0)
                    {
                        if (TPatient.Rows[0]["NumDossier_Pat"].ToString() != "") { lbl_NumDoss.Text = "N°: " + TPatient.Rows[0]["NumDossier_Pat"].ToString(); }
                        if (TPatient.Rows[0]["DateDossier_Pat"] != System.DBNull.Value) { lbl_DateCreate.Text = Convert.ToDateTime(TPatient.Rows[0]["DateDossier_Pat"]).ToString("dd/MM/yyyy"); }
                        lbl_Patient.Text = (TPatient.Rows[0]["PatientName"].ToString()).Trim();
                        String Num = TPatient.Rows[0]["TelGSM_Pat"].ToString();
                        // Only the part before the first '/' is shown, so "0601/0602" displays
                        // "0601"; a number with no '/' is shown whole.
                        String[] word = Num.Split('/');
                        lbl_TelGSM.Text = word[0].ToString();
                        lbl_AdresseMessagerie.Text = TPatient.Rows[0]["Dentiste"].ToString();
                        lbl_Sujet.Text = TPatient.Rows[0]["Sujet"].ToString();
                        lbl_Note.Text = TPatient.Rows[0]["Description"].ToString();
                        lbl_Session.Text = TPatient.Rows[0]["Nom_Session"].ToString();
                        String age = "";
                        // The age is computed by MSOutils.CalculTemp from the birth date to now
                        // and appended in brackets after the dd/MM/yyyy date.
                        if (TPatient.Rows[0]["DateNaissance_Pat"].ToString() != "")
                        {
                            age = MSOutils.CalculTemp(Convert.ToDateTime(TPatient.Rows[0]["DateNaissance_Pat"]), DateTime.Now, true,false);
                            lbl_DateNaissance.Text = Convert.ToDateTime(TPatient.Rows[0]["DateNaissance_Pat"]).ToString("dd/MM/yyyy") + " (" + age + ")";
                        }
                        // History is loaded only for a non-zero patient id, and its entries are
                        // ordered newest first.
                        if (Code_Pat > 0)
                        {
                            Code_RDV = Convert.ToByte((Convert.ToByte(Code_RDV) > 100) ? Convert.ToByte("0") : Convert.ToByte(Code_RDV));
                            Code_Pat = Convert.ToByte((Code_Pat > 100) ? Convert.ToByte("0") : Convert.ToByte(Code_Pat));
                            MSAccess.LireDonnees("SELECT [Code_RDV],[HoraireDebut] FROM Req_RendezVous WHERE Code_RDV <= 100 AND PatientId = " + Code_Pat + " ORDER BY [HoraireDebut] DESC", CommandType.Text, ref THist_R);
                            ctrLHistoriqueRDV.DataSource = THist_R;
                            cbo_Patients.EditValue = null;
                        }
                    }
                }
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Blanks every label of the patient panel and unbinds the history grid, so nothing from
        /// the previous selection remains.
        /// </summary>
        private void onInitTabControlPatient()
        {
            try
            {
                lbl_NumDoss.Text = "";
                lbl_DateCreate.Text = "";
                lbl_Patient.Text = "";
                lbl_TelGSM.Text = "";
                lbl_AdresseMessagerie.Text = "";
                lbl_Sujet.Text = "";
                lbl_Session.Text = "";
                lbl_DateNaissance.Text = "";
                lbl_Note.Text = "";
                ctrLHistoriqueRDV.DataSource = null;
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// InitializeComponent runs first so that the designer-created controls exist.
        /// OnInitCalendar runs last, after Id_Computer, the permission table and Code_Session have
        /// been stored.
        /// </summary>
        public FrmCalendar(int CodeSession, int Code_Computer, DataTable Autorisations)
        {
            try
            {
                InitializeComponent();
                Id_Computer = Code_Computer;
                Table_Autorisations = Autorisations;
                AutorisationsLocal(Table_Autorisations);
                Code_Session = CodeSession;
                OnInitCalendar();
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Moves the calendar to the day of the focused row's HoraireDebut; formatting to
        /// dd/MM/yyyy and converting back drops the time part, so the view starts at that day's
        /// midnight.
        /// </summary>
        private void gridView2_Click(object sender, EventArgs e)
        {
            try
            {
                String Date_D;
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // Rows with a null HoraireDebut are ignored, and the calendar stays where it is.
                if (View.GetRowCellValue(View.FocusedRowHandle, "HoraireDebut") != System.DBNull.Value)
                {
                    Date_D = Convert.ToDateTime(View.GetRowCellValue(View.FocusedRowHandle, "HoraireDebut")).ToString("dd/MM/yyyy");
                    ctrXPCalendar.Start = Convert.ToDateTime(Date_D.ToString());
                }
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btn_Ressources_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Flips the resource panel between shown and hidden on each click;
                // btn_FermerRessources_Click only ever hides it.
                PC_Ressources.Visible = (!(Convert.ToBoolean(PC_Ressources.Visible)));
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Each chkDoctorN box shows or hides the storage resource at position N-1; if the storage
        /// holds fewer resources, the indexer throws and the catch reports it.
        /// </summary>
        private void chkDoctor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                SchedulerStorage.Resources[0].Visible = chkDoctor1.Checked;
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void chkDoctor2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                SchedulerStorage.Resources[1].Visible = chkDoctor2.Checked;
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void chkDoctor3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                SchedulerStorage.Resources[2].Visible = chkDoctor3.Checked;
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void chkDoctor4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                SchedulerStorage.Resources[3].Visible = chkDoctor4.Checked;
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void chkDoctor5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                SchedulerStorage.Resources[4].Visible = chkDoctor5.Checked;
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void chkDoctor6_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                SchedulerStorage.Resources[5].Visible = chkDoctor6.Checked;
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btn_FermerRessources_Click(object sender, EventArgs e)
        {
            try
            {
                PC_Ressources.Visible = false;
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Replaces the tooltip over an appointment with its subject as the title and its
        /// description as the body; objects other than appointments return with no change.
        /// </summary>
        private void ToolTipController1_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            try
            {
                ToolTipController controller = sender as ToolTipController;
                AppointmentViewInfo appInfo = controller.ActiveObject as AppointmentViewInfo;
                if (appInfo == null) return;
                // DBNull.Value.ToString() is an empty string, so the test passes when either the
                // subject or the description has text; an appointment with neither keeps the
                // default tooltip.
                if (appInfo.Appointment.Subject.ToString() != System.DBNull.Value.ToString() || appInfo.Appointment.Description.ToString() != System.DBNull.Value.ToString())
                {
                    e.IconType = ToolTipIconType.Hand;
                    e.Title = appInfo.Appointment.Subject;
                    e.ToolTip = appInfo.Appointment.Description;
                }
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Handles keys only while exactly one appointment is selected. F1 and F2 open the patient
        /// dossier without blocking (F2 with an extra argument of 1), passing the appointment
        /// Location as the template. F3 opens FrmInfoPatient modally, Escape sets status 2 and
        /// calls Salle_Attente, and Space advances the status. F1 to F3 do nothing when PatientId
        /// is 0.
        /// </summary>
        private void ctrXPCalendar_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                byte Code_Patient = 0;
                int Stk;
                String Template = "";
                if (ctrXPCalendar.SelectedAppointments.Count == 1)
                {
                    if (e.KeyCode == Keys.F1)
                    {
                        DataRowView rowView = (DataRowView)ctrXPCalendar.SelectedAppointments[0].GetSourceObject(SchedulerStorage);
                        Code_Patient = Convert.ToByte(rowView["PatientId"]);
                        if (Code_Patient == 0) { return; }
                        Template = ctrXPCalendar.SelectedAppointments[0].Location.ToString();
                        // The timer is stopped before the dossier opens, but the finally block
                        // turns it back on as soon as the handler returns, which happens right
                        // after Show.
                        Time_Refresh.Enabled = false;
                        FrmDossier Frm = new FrmDossier(Table_Autorisations, Code_Patient.ToString(), Template);
                        Frm.Show();
                    }
                    else if (e.KeyCode == Keys.F2)
                    {
                        DataRowView rowView = (DataRowView)ctrXPCalendar.SelectedAppointments[0].GetSourceObject(SchedulerStorage);
                        Code_Patient = Convert.ToByte(rowView["PatientId"]);
                        if (Code_Patient == 0) { return; }
                        Template = ctrXPCalendar.SelectedAppointments[0].Location.ToString();

                        Time_Refresh.Enabled = false;
                        FrmDossier Frm = new FrmDossier(Table_Autorisations, Code_Patient.ToString(), Template, 1);
                        Frm.Show();
                    }
                    else if (e.KeyCode == Keys.F3)
                    {
                        if (ctrXPCalendar.SelectedAppointments.Count == 1)
                        {
                            DataRowView rowView = (DataRowView)ctrXPCalendar.SelectedAppointments[0].GetSourceObject(SchedulerStorage);
                            Code_Patient = Convert.ToByte(rowView["PatientId"]);
                            if (Code_Patient == 0) { return; }
                            FrmInfoPatient Frm = new FrmInfoPatient(Table_Autorisations, Code_Patient.ToString());
                            Frm.ShowDialog();
                            Frm.Dispose();
                        }
                    }
                    else if (e.KeyCode == Keys.Escape)
                    {
                        ctrXPCalendar.SelectedAppointments[0].StatusId = 2;
                        Salle_Attente();
                    }
                    else if (e.KeyCode == Keys.Space)
                    {
                        // Space cycles the status 0 to 1 to 2 to 3 and back to 0; only the step
                        // into 2 calls Salle_Attente, the same call Escape makes. A status outside
                        // 0..3 is left unchanged.
                        Stk = ctrXPCalendar.SelectedAppointments[0].StatusId;
                        switch (Stk)
                        {
                            case 0:
                                ctrXPCalendar.SelectedAppointments[0].StatusId = 1;
                                break;
                            case 1:
                                ctrXPCalendar.SelectedAppointments[0].StatusId = 2;
                                Salle_Attente();
                                break;
                            case 2:
                                ctrXPCalendar.SelectedAppointments[0].StatusId = 3;
                                break;
                            case 3:
                                ctrXPCalendar.SelectedAppointments[0].StatusId = 0;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Runs on every exit, including the early returns for patient 0, so the refresh
                // timer is on again after each key press.
                Time_Refresh.Enabled = true;
            }
        }

        /// <summary>
        /// Paints date navigator days that IsHoliday reports (1 or 2) with a red background and a
        /// white, right-aligned day number, and sets e.Handled to stop the default drawing. Other
        /// days return early and are drawn normally. Each call also overwrites NomFete.
        /// </summary>
        private void ctrDateNavigator_CustomDrawDayNumberCell(object sender, DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventArgs e)
        {
            try
            {
                if (IsHoliday(e.Date) == (byte)0) { return; }
                e.Graphics.FillRectangle(System.Drawing.Brushes.Red, e.Bounds);
                System.Drawing.StringFormat format = new System.Drawing.StringFormat();
                format.Alignment = System.Drawing.StringAlignment.Far;
                format.LineAlignment = System.Drawing.StringAlignment.Center;
                e.Cache.DrawString(e.Date.Day.ToString(), e.Style.Font, System.Drawing.Brushes.White, e.Bounds, format);
                format.Dispose();
                e.Handled = true;
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Returns 0 when dt falls in no Table_Feries entry, 1 for a matching entry with Lock_Ferie
        /// true and 2 for any other match, stopping at the first match and leaving its text in
        /// NomFete. Entries with IsHoliday_Ferie true match on day and month in any year; the
        /// others also need the year. Every day from DateDebut_Ferie to DateFin_Ferie inclusive is
        /// tested: a span from the 24th to the 26th gives Nb_Diff 2 and three passes.
        /// </summary>
        private short IsHoliday(DateTime dt)
        {
            try
            {
                double Nb_Diff = 0;
                DateTime Date_D;
                DateTime Date_F;
                String Note = "";
                // NomFete is reset first, so after a 0 result it holds no text from an earlier
                // call.
                NomFete = "";
                for (int i = 0; i < Table_Feries.Rows.Count; i++)
                {
                    Date_D = Convert.ToDateTime(Table_Feries.Rows[i]["DateDebut_Ferie"].ToString());
                    Date_F = Convert.ToDateTime(Table_Feries.Rows[i]["DateFin_Ferie"].ToString());
                    bool Chk = Convert.ToBoolean(Table_Feries.Rows[i]["IsHoliday_Ferie"].ToString());
                    bool Verr = Convert.ToBoolean(Table_Feries.Rows[i]["Lock_Ferie"].ToString());
                    TimeSpan Diff_Jour = Date_F - Date_D;
                    // TotalDays has a fraction when the stored values carry times; with 2.5 the
                    // loop still runs for ii = 0, 1 and 2.
                    Nb_Diff = Diff_Jour.TotalDays;
                    DateTime dtNoel = Date_D;
                    for (int ii = 0; ii <= Nb_Diff; ii++)
                    {
                        Note = Table_Feries.Rows[i]["Note_Ferie"].ToString();
                        if (Chk == true && dt.Day == dtNoel.Day && dt.Month == dtNoel.Month)
                        {
                            // Recurring entries report the tested date itself, while dated entries
                            // below report their whole span from start to end.
                            NomFete = "Le " + String.Format("{0:D}", dt) + " c'est " + Table_Feries.Rows[i]["Nom_Ferie"].ToString() + ((Note == "") ? "" : " (" + Note + ")");
                            return (Verr == true) ? (short)1 : (short)2;
                        }
                        else if (dt.Day == dtNoel.Day && dt.Month == dtNoel.Month && dt.Year == dtNoel.Year)
                        {
                            NomFete = "Le " + String.Format("{0:D}", Date_D) + " au " + String.Format("{0:D}", Date_F) + " c'est " + Table_Feries.Rows[i]["Nom_Ferie"].ToString() + ((Note == "") ? "" : " (" + Note + ")");
                            return (Verr == true) ? (short)1 : (short)2;
                        }
                        dtNoel = dtNoel.AddDays(1);
                    }
                }
                return (short)0;
            }
            catch (System.Exception excep)
            {
                // On a conversion error the message is shown, and the date counts as an ordinary
                // day.
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return (short)0;
            }
        }

        /// <summary>
        /// Opens FrmPrintCalendar modally with this form as its argument, then disposes it.
        /// </summary>
        private void btn_Print_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                FrmPrintCalendar Frm = new FrmPrintCalendar(this);
                Frm.ShowDialog();
                Frm.Dispose();
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Sets up the Default print style as a daily style and opens the print preview. It sets
        /// the appointment font, hides the calendar header and turns PrintAllAppointments off.
        /// Orientation and one-page resource printing come from the arguments, and the printed
        /// hours run from Start_Hour:Start_Min to End_Hour:End_Min. The method is internal, so
        /// other types in the assembly can call it.
        /// </summary>
        internal void Imprimer_Calendar(Boolean IsPaysage, Boolean IsOnePage)
        {
            try
            {
                // The as cast yields null if the Default style is not a DailyPrintStyle; the next
                // line then throws, and the catch shows the message.
                DailyPrintStyle style = ctrXPCalendar.PrintStyles[SchedulerPrintStyleKind.Default] as DailyPrintStyle;
                style.AppointmentFont = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(204));
                style.CalendarHeaderVisible = false;
                style.PrintAllAppointments = false;
                style.PageSettings.Landscape = IsPaysage;
                style.ResourceOptions.PrintAllResourcesOnOnePage = IsOnePage;
                style.PrintTime = new TimeOfDayInterval(new TimeSpan(Start_Hour, Start_Min, 0), new TimeSpan(End_Hour, End_Min, 0));
                ctrXPCalendar.ShowPrintPreview(style);
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
