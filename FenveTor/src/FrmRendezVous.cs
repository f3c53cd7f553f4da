/*
 * Edits one scheduler appointment in a modal dialog built on a DevExpress appointment form
 * controller. The constructor loads the treatment label table, builds the controls and copies the
 * controller's values into the editors. The date, time, all-day and reminder editors then push
 * user edits back into the controller, and a nesting suspend counter keeps refreshes made by code
 * from echoing back. A patient lookup combo is filled by name searches against the database and
 * keeps the chosen id in Code_Patient. OK writes every editor into the controller, maps the chosen
 * label to a treatment code, stores both ids as custom fields and applies the changes to the
 * source appointment.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraScheduler.Native;

namespace FenveTor
{
    /// <summary>
    /// Appointment dialog. Editors are filled from and written to MyAppointmentFormController, and
    /// the chosen patient and treatment ids go into the appointment custom fields.
    /// </summary>
    public class FrmRendezVous : DevExpress.XtraEditors.XtraForm
	{
		#region Variables local
		/// <summary>
		/// Scheduler that owns the storage. UpdateForm hands control.Storage to the status, label
		/// and resource editors, and Appointments reads its appointment collection to look up
		/// statuses and labels.
		/// </summary>
		private DevExpress.XtraScheduler.SchedulerControl control;
		/// <summary>
		/// Set true by the Load handler only when an existing patient is shown, and set back to
		/// false at the end of each Afficher_Patient call that does not throw.
		/// </summary>
		private bool IsFirstLoad;
		private DevExpress.XtraScheduler.Appointment apt; //rendez-vous
		/// <summary>
		/// UpdateForm indexes this collection's Statuses and Labels by the controller's StatusId
		/// and LabelId.
		/// </summary>
		protected AppointmentStorage Appointments { get { return control.Storage.Appointments; } }
		protected bool IsUpdateSuspended { get { return this.suspendUpdateCount > 0; } }
		/// <summary>
		/// Nesting depth of SuspendUpdate calls. While it is above zero, the editor change handlers
		/// skip writing to the controller and UpdateIntervalControls does nothing.
		/// </summary>
		private int suspendUpdateCount;
		/// <summary>
		/// Id of the patient chosen in the combo, with 0 meaning none. It is read from the
		/// controller in UpdateForm and Load, changed by Afficher_Patient and btn_Supp_Click, and
		/// written back to controller.PatientId on OK.
		/// </summary>
		private int Code_Patient;
		/// <summary>
		/// Database helper behind every query here: the label load, the patient display and the
		/// name search.
		/// </summary>
		ClsAccess MSAccess = new ClsAccess();
		ClsOutils MSOutils = new ClsOutils();
		/// <summary>
		/// Holds the error text of the last LireDonnees call made by InitialiserData or the name
		/// search. It is shown in PanelControl when not empty.
		/// </summary>
		string Message_Erreur = "";
		/// <summary>
		/// Filled once, in the constructor through InitialiserData, and not reloaded while the
		/// dialog is open.
		/// </summary>
		DataTable Table_Traitement = new DataTable();
        private string Nom_Traitement;
        /// <summary>
        /// Every editor reads from and writes to this controller. Its public properties work on an
        /// edited copy of the appointment, and btnOK_Click pushes that copy to the stored
        /// appointment through ApplyChanges.
        /// </summary>
        private MyAppointmentFormController controller;
		#endregion

        #region Contrôles
        /// <summary>
        /// Designer container. It owns Timer1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraScheduler.UI.AppointmentResourceEdit edtResource;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraScheduler.UI.AppointmentLabelEdit edLabel;
        private DevExpress.XtraScheduler.UI.AppointmentStatusEdit edStatus;
        private DevExpress.XtraEditors.CheckEdit checkAllDay;
        private DevExpress.XtraEditors.TextEdit txSubject;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.DateEdit dtStart;
        private DevExpress.XtraEditors.TimeEdit timeEnd;
        private DevExpress.XtraEditors.TimeEdit timeStart;
        private DevExpress.XtraEditors.LabelControl lblDateStart;
        private DevExpress.XtraEditors.LabelControl lblDateEnd;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.LabelControl lblObjet;
        private DevExpress.XtraEditors.LabelControl lblRessource;
        private DevExpress.XtraEditors.LabelControl lblLibelle;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.SimpleButton btnAnnuler;
        private DevExpress.XtraEditors.SimpleButton btnNewContact;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// When this label has text, the LostFocus handler uses it as the combo's null text.
        /// </summary>
        public System.Windows.Forms.Label lblNomPatient;
        private DevExpress.XtraEditors.CheckEdit chkReminder;
        private DevExpress.XtraScheduler.UI.DurationEdit cbReminder;
        private DevExpress.XtraEditors.LabelControl lblPatient;
        /// <summary>
        /// Lookup whose value is a patient id. Its data source is replaced by each name search and
        /// by each Afficher_Patient call that gets an id above 0.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbo_Patients;
        /// <summary>
        /// One-millisecond timer that opens the patient popup once after a search that found rows.
        /// </summary>
        private System.Windows.Forms.Timer Timer1;
        /// <summary>
        /// Message strip at the top of the form, used for the help texts and most of the error
        /// texts.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl PanelControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        #endregion

		#region Constructeur
		/// <summary>
		/// Order matters here. The controller and storage must exist before UpdateForm reads them,
		/// and the label table must be loaded before OK maps a label name to Code_Label.
		/// </summary>
		public FrmRendezVous(SchedulerControl control, DevExpress.XtraScheduler.Appointment apt, string NomTraitement)
		{
            this.controller = new MyAppointmentFormController(control, apt);
            this.apt = apt;
            this.control = control;
            this.Nom_Traitement = NomTraitement;
			InitialiserData();
			// The suspension around InitializeComponent keeps editor change handlers from writing
			// designer defaults into the controller.
			SuspendUpdate();
            InitializeComponent();
			ResumeUpdate();
            // UpdateForm runs after the counter is back at zero. It suspends updates itself, and
            // its final UpdateIntervalControls call would be skipped if the constructor's
            // suspension were still active.
            UpdateForm(); 
		}
		#endregion

		#region Evènements écran rendez-vous

		#region Evènements controles de codage

		/// <summary>
		/// Both the date and the time editor are combined, so a change to the day keeps the chosen
		/// time. For example, day D from dtStart plus 09:15 from timeStart gives D at 09:15.
		/// </summary>
		private void dtStart_EditValueChanged(object sender, System.EventArgs e)
		{
			// The start is pushed to the controller only on user edits, then the editors are
			// refreshed from the controller.
			if (!IsUpdateSuspended)
				((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).DisplayStart = this.dtStart.DateTime.Date + this.timeStart.Time.TimeOfDay;
			// The refresh shows in all four date and time editors whatever start and end the
			// controller now holds. While updates are suspended, the refresh returns at once.
			UpdateIntervalControls();
		}

		/// <summary>
		/// Same rule as dtStart: the stored time is combined with the date from dtStart, so a time
		/// change keeps the chosen day.
		/// </summary>
		private void timeStart_EditValueChanged(object sender, System.EventArgs e)
		{
			if (!IsUpdateSuspended)
				((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).DisplayStart = this.dtStart.DateTime.Date + this.timeStart.Time.TimeOfDay;
			UpdateIntervalControls();
		}

		/// <summary>
		/// An end earlier than the start is refused by putting the controller's current end time
		/// back into the editor.
		/// </summary>
		private void timeEnd_EditValueChanged(object sender, System.EventArgs e)
		{
			if (IsUpdateSuspended)
				return;
			// Unlike the start handlers, the end handlers do not refresh the editors afterwards.
			// Only the controller end changes when the interval is valid.
			if (IsIntervalValid())
				((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).DisplayEnd = this.dtEnd.DateTime.Date + this.timeEnd.Time.TimeOfDay;
			else
				this.timeEnd.EditValue = new DateTime(((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).DisplayEnd.TimeOfDay.Ticks); ;
		}

		/// <summary>
		/// Same rule for the end date: an invalid interval puts back the controller's end date.
		/// </summary>
		private void dtEnd_EditValueChanged(object sender, System.EventArgs e)
		{
			if (IsUpdateSuspended)
				return;
			// If the interval is valid, the end date is combined with the time in timeEnd before
			// it is written to the controller.
			if (IsIntervalValid())
				((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).DisplayEnd = this.dtEnd.DateTime.Date + this.timeEnd.Time.TimeOfDay;
			else
				this.dtEnd.EditValue = ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).DisplayEnd.Date; ;
		}
		/// <summary>
		/// Builds the full start and end from the date and time editors and compares them. For
		/// example, a start on day D at 10:00 and an end on D at 09:30 give false, so the end
		/// editor is reset. An end on D+1 at 09:30 gives true.
		/// </summary>
		bool IsIntervalValid()
		{
			DateTime startDate = this.dtStart.DateTime + this.timeStart.Time.TimeOfDay;
			DateTime endDate = this.dtEnd.DateTime + this.timeEnd.Time.TimeOfDay;

			// An end equal to the start is accepted as a zero-length appointment.
			return endDate >= startDate;
        }
		#endregion

		#region checkAllDay_CheckedChanged
		/// <summary>
		/// AllDay is written to the controller even during a suspension. Only the status proposal
		/// depends on the counter. The interval refresh then shows or hides the time editors for
		/// the new state.
		/// </summary>
		private void checkAllDay_CheckedChanged(object sender, System.EventArgs e)
		{
			((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).AllDay = this.checkAllDay.Checked;
			if (!IsUpdateSuspended)
				UpdateAppointmentStatus();
			UpdateIntervalControls();
		}
		#endregion

		#region SuspendUpdate
		/// <summary>
		/// This is a counter, not a flag, so suspensions can nest. Updates resume only when every
		/// SuspendUpdate has been matched.
		/// </summary>
		protected void SuspendUpdate()
		{
			this.suspendUpdateCount++;
		}
		#endregion

		#region ResumeUpdate
		/// <summary>
		/// UpdateForm and UpdateIntervalControls call this from finally blocks, so an exception
		/// between the two calls cannot leave the handlers muted.
		/// </summary>
		protected void ResumeUpdate()
		{
			// The guard keeps the count from going below zero when a resume has no matching
			// suspend.
			if (this.suspendUpdateCount > 0)
				this.suspendUpdateCount--;
		}
		#endregion

		#region UpdateForm
		/// <summary>
		/// Copies the controller values into the editors under suspension. Setting checkAllDay here
		/// writes AllDay back unchanged but skips the status update, and UpdateIntervalControls
		/// returns early. It then runs once after the resume.
		/// </summary>
		void UpdateForm()
		{
			SuspendUpdate();
            try
            {
                this.txSubject.Text = ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).Subject;
                // The status and label editors show the storage entries found under the
                // controller's ids.
                this.edStatus.Status = this.Appointments.Statuses[((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).StatusId];
                this.edLabel.Label = this.Appointments.Labels[((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).LabelId];
                this.dtStart.DateTime = ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).DisplayStart.Date;
                this.dtEnd.DateTime = ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).DisplayEnd.Date;
                // The time editor only uses the time of day. For example, a start on 5 March at
                // 14:30 becomes 0001-01-01 14:30.
                this.timeStart.Time = new DateTime(((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).DisplayStart.TimeOfDay.Ticks);
                this.timeEnd.Time = new DateTime(((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).DisplayEnd.TimeOfDay.Ticks);
                this.checkAllDay.Checked = ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).AllDay;
                this.edStatus.Storage = this.control.Storage;
                this.edLabel.Storage = this.control.Storage;
                this.edtResource.Storage = this.control.Storage;
                this.txtDescription.Text = ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).Description;
                this.chkReminder.Checked = ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).HasReminder;
                // With no reminder, the duration editor is blanked instead of being given a time
                // span.
                if (((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).HasReminder)
                    this.cbReminder.Duration = ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).ReminderTimeBeforeStart;
                else
                    this.cbReminder.Text = string.Empty;
                this.Code_Patient = controller.PatientId;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
			{
				ResumeUpdate();
			}
			UpdateIntervalControls();
		}
		#endregion

		#region UpdateIntervalControls
		/// <summary>
		/// Writes the controller interval into the editors under suspension, so their change
		/// handlers do not echo the values back. The time editors are hidden and disabled for
		/// all-day appointments.
		/// </summary>
		protected virtual void UpdateIntervalControls()
		{
			// When this is called inside another suspension, for example from a handler fired
			// during UpdateForm, it returns here. The refresh then happens only at the outermost
			// level.
			if (IsUpdateSuspended)
				return;
			SuspendUpdate();
			try
			{
				this.dtStart.EditValue = ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).DisplayStart.Date;
				this.dtEnd.EditValue = ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).DisplayEnd.Date;
				this.timeStart.EditValue = new DateTime(((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).DisplayStart.TimeOfDay.Ticks);
				this.timeEnd.EditValue = new DateTime(((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).DisplayEnd.TimeOfDay.Ticks);
				this.timeStart.Visible = !((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).AllDay;
				this.timeEnd.Visible = !((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).AllDay;
				this.timeStart.Enabled = !((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).AllDay;
				this.timeEnd.Enabled = !((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).AllDay;
			}
			finally
			{
				ResumeUpdate();
			}
		}
		#endregion

		#region UpdateAppointmentStatus
		/// <summary>
		/// Called only from the all-day handler, and only when updates are not suspended.
		/// </summary>
		void UpdateAppointmentStatus() {
                try
                {
                    AppointmentStatus originalStatus = this.edStatus.Status;
                    // The controller may propose a different status for the new all-day state. The
                    // editor is only touched when that status differs.
                    AppointmentStatus newStatus = ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).UpdateAppointmentStatus(originalStatus);
                    if (newStatus != originalStatus)
                        this.edStatus.Status = newStatus;
                }
                catch (Exception er) {
                    MessageBox.Show(er.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
		}
		#endregion
		
		#region Evènements Boutons Enregistrement/Annulation/Nouveau patient
		/// <summary>
		/// Saves in a fixed order: conflict check, label lookup, editor values into the controller,
		/// ApplyChanges, then Close. An exception raised before ApplyChanges is shown in a message
		/// box, leaves the stored appointment unchanged and keeps the dialog open.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
            try
            {
                int i = 0;
                // When the scheduler reports an unresolved conflict, nothing is saved and the
                // dialog stays open.
                if (!((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).IsConflictResolved()) return;
                // Single quotes are doubled because the name is placed inside a quoted filter
                // expression. For example, l'os becomes l''os.
                string Nom_Label = this.edLabel.Text.ToString().Replace("'", "''");

                // An empty label gives treatment code 0. Otherwise the largest Code_Label among
                // rows with that name is taken, so duplicate names resolve to the highest code. If
                // no row matches, Compute returns DBNull, the conversion throws, and the catch
                // shows the error.
                if (Nom_Label.Trim() != "")
                    i = Convert.ToInt32(Table_Traitement.Compute("Max(Code_Label)", "Nom_Label = '" + Nom_Label + "'"));
                else
                    i = 0;
                    ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).Subject = this.txSubject.Text;
                    ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).SetStatus(this.edStatus.Status);
                    ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).SetLabel(this.edLabel.Label);
                    ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).AllDay = this.checkAllDay.Checked;
                    ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).DisplayStart = this.dtStart.DateTime.Date + this.timeStart.Time.TimeOfDay;
                    ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).DisplayEnd = this.dtEnd.DateTime.Date + this.timeEnd.Time.TimeOfDay;
                    // PatientId and TraitementId must be set before ApplyChanges, because
                    // ApplyCustomFieldsValues copies them from the edited copy onto the source
                    // appointment.
                    controller.PatientId = this.Code_Patient;
                    ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).ResourceId = edtResource.ResourceId;
                    ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).Description = this.txtDescription.Text;
                    ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).Location = this.cbo_Patients.Text.ToString();
                    // The treatment id is the code found above, or 0. The Location field, set just
                    // before, holds the patient text shown in the combo.
                    controller.TraitementId = i;
                    ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).HasReminder = this.chkReminder.Checked;
                    ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).ApplyChanges();
                // Close is reached only when every step above has run without an exception.
                this.Close();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

		/// <summary>
		/// Closes without calling ApplyChanges, so nothing written to the controller reaches the
		/// stored appointment.
		/// </summary>
		private void btnAnnuler_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region Event Form_Load
		/// <summary>
		/// A patient id above 0 means an existing appointment is being edited. IsFirstLoad lets
		/// Afficher_Patient write the combo text directly on this first display.
		/// </summary>
		private void FrmRendezVous_Load(object sender, EventArgs e)
		{
			// The resource editor is filled here, after UpdateForm has already given it the
			// scheduler storage.
			this.edtResource.ResourceId = ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).ResourceId;
            Code_Patient = controller.PatientId;
            IsFirstLoad = false;
            if (Code_Patient > 0)
            {
                Message_Help("Gestion des rendez-vous: Modification");
                IsFirstLoad = true;
                // Queries this patient by id and selects it in the combo. Because IsFirstLoad is
                // true, the combo text is written directly from the result.
                Afficher_Patient(Code_Patient);
            }
            else Message_Help("Gestion des rendez-vous: Nouveau");
        }

        #endregion

		#region Sélection du contacts
		/// <summary>
		/// Replaces the combo's data source with all patients from the query, sorted by last name
		/// and then first name, with the id as the value. Any exception is shown in a message box.
		/// </summary>
		public void Charger_Contacts()
		{
			try
			{
				DataTable Table = new DataTable();

				string Sql = "Select NUM_PATIENT, (NOM + ' ' + PRENOM) AS Patient " +
							"FROM PATIENTS ORDER BY NOM,PRENOM";
				MSAccess.LireDonnees(Sql, CommandType.Text, ref Table);

				// Binds the patient list with NUM_PATIENT as the value and the full name as the
				// display text.
				cbo_Patients.Properties.DataSource = Table;
				cbo_Patients.Properties.DisplayMember = "Patient";
				cbo_Patients.Properties.ValueMember = "NUM_PATIENT";
			} 
			catch(Exception er)
			{
                MessageBox.Show(er.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
        #endregion

        #region Afficher_Patient(LigneCourante);

        /// <summary>
        /// With an id of 0 or less, no query runs, but Code_Patient is still set, so 0 clears the
        /// selection. If no row matches the id, Rows[0] throws before Code_Patient changes.
        /// </summary>
        internal void Afficher_Patient(int Code_Pat)
        {
            DataTable Table = new DataTable();
            try
            {
                // An id of 0 or less skips the query and the rebind, so the combo keeps its
                // current source.
                if (Code_Pat > 0)
                {
                    // The display name is the last name, a space, then the first name. The id is
                    // returned as Code to match ValueMember.
                    string Sql = "SELECT Code_Pat AS Code,([Nom_Pat] + ' ' + [Prenom_Pat]) AS Patient " +
                                    "FROM Patients " +
                                    "WHERE Code_Pat=" + Code_Pat.ToString();
                    MSAccess.LireDonnees(Sql, CommandType.Text, ref Table);
                    // On the first display the text comes straight from the row, before the rebind
                    // below sets EditValue.
                    if (IsFirstLoad == true)
                        cbo_Patients.Text = Table.Rows[0]["Patient"].ToString();
                   
                    // Removes the columns added by the name search before the one-row table is
                    // bound.
                    cbo_Patients.Properties.Columns.Clear();
                    // Rebinding to this single-row table lets EditValue = Code_Pat resolve to the
                    // patient's name.
                    cbo_Patients.Properties.DataSource = Table;
                    cbo_Patients.Properties.DisplayMember = "Patient";
                    cbo_Patients.Properties.ValueMember = "Code";
                    // When this changes EditValue, cbo_Patients_EditValueChanged runs and calls
                    // this method again with the same id.
                    cbo_Patients.EditValue = Code_Pat;
                }
                Code_Patient = Code_Pat;
                // Cleared so that only the first call after Load sets the text directly.
                IsFirstLoad = false;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        #endregion


        #region Boutons divers

        /// <summary>
        /// Clears the patient. The text is blanked, then EditValue 0 reaches the EditValueChanged
        /// handler, which calls Afficher_Patient(0) when the value changes. The last line sets
        /// Code_Patient to 0 either way.
        /// </summary>
        private void btn_Supp_Click(object sender, EventArgs e)
        {
            cbo_Patients.Text = "";
            cbo_Patients.EditValue = 0;
            Code_Patient = 0;
        }

        #endregion

        #region btn_Supp_MouseMove
        /// <summary>
        /// Shows a hand cursor while the pointer moves over the button. MouseUp puts the default
        /// cursor back.
        /// </summary>
        private void btn_Supp_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand;
        }
        #endregion

        #region btn_Supp_MouseUp
        private void btn_Supp_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        #endregion

        #region chkReminder_CheckedChanged
        /// <summary>
        /// The suspend counter is not checked here, so this also runs when UpdateForm sets the box.
        /// Each run writes HasReminder to the controller and refreshes the duration from the
        /// controller's offset.
        /// </summary>
        private void chkReminder_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).HasReminder = this.chkReminder.Checked;
                if (((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).HasReminder)
                    this.cbReminder.Duration = ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).ReminderTimeBeforeStart;
                else
                    this.cbReminder.Text = string.Empty;
                // The reminder editor is shown only when the scheduler has reminders enabled, and
                // it is editable only if this appointment has a reminder.
                bool enabled = this.control.RemindersEnabled;
                this.cbReminder.Enabled = enabled && ((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).HasReminder;
                this.cbReminder.Visible = enabled;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}
		#endregion
		#region cbReminder_Validated
		/// <summary>
		/// Runs after the editor has validated its text into Duration. For example, a typed
		/// 15-minute span is shown again in the helper's wording and stored as a 15-minute offset
		/// before the start.
		/// </summary>
		private void cbReminder_Validated(object sender, System.EventArgs e)
		{
			// Rewrites the typed text in the helper's wording and stores the duration as the
			// reminder offset.
			TimeSpan duration = this.cbReminder.Duration;
			this.cbReminder.Text = HumanReadableTimeSpanHelper.ToString(duration);
			((DevExpress.XtraScheduler.UI.AppointmentFormControllerBase)this.controller).ReminderTimeBeforeStart = duration;
		}
		#endregion

		#region cbo_Patients_EditValueChanged
		private void cbo_Patients_EditValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // A null value gives -1 and is ignored. A value of 0, as set by btn_Supp_Click,
                // still passes and clears the selected patient.
                int Code_Pat = cbo_Patients.EditValue == null ? -1 : Convert.ToInt32(cbo_Patients.EditValue.ToString());
                if (Code_Pat >= 0) Afficher_Patient(Code_Pat);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region cbo_Patients_KeyDown
        /// <summary>
        /// Enter runs a name search. A "*" is turned into the SQL wildcard, otherwise one is
        /// appended: "Dup" becomes "Dup%", and "*pont" becomes "%pont".
        /// </summary>
        private void cbo_Patients_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // The typed text is read before the selection and the columns are cleared.
                string Filtre = this.cbo_Patients.Text;

                // The old selection is cleared first. The resulting null EditValue is ignored by
                // the EditValueChanged handler.
                this.cbo_Patients.EditValue = null;
                this.cbo_Patients.Properties.Columns.Clear();

                if (Filtre.Contains("*"))
                    Filtre = Filtre.Replace("*", "%");
                else
                    Filtre += "%";
                // Quotes are doubled after the wildcard step. For example, d'A becomes d''A%.
                Filtre = Filtre.Replace("'", "''");

                DataTable Table = new DataTable();
                // Only rows whose Archiver is 'N' are returned. The id is aliased to Code to match
                // ValueMember below.
                string Sql = "SELECT Code_Pat AS [Code],Patient " +
                                "FROM Req_Liste_Patients " +
                                "WHERE Archiver = 'N' AND Patient Like '"+Filtre+"'";
                // On a query error the message appears in the panel, but the table is still bound
                // below.
                Message_Erreur = MSAccess.LireDonnees(Sql, CommandType.Text, ref Table);
                if (Message_Erreur != "")
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);

                cbo_Patients.Properties.DataSource = Table;

                // Three columns are added, and Code and Archiver are then hidden, so the popup
                // lists only the patient name.
                cbo_Patients.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code",100, "Code"));
                cbo_Patients.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Patient", 0, "Patient"));
                cbo_Patients.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Archiver", 0, "Archiver"));

                cbo_Patients.Properties.DisplayMember = "Patient";
                // With Code as the value member, picking a row makes EditValue the patient id,
                // which EditValueChanged passes to Afficher_Patient.
                cbo_Patients.Properties.ValueMember = "Code";
                cbo_Patients.Properties.Columns["Code"].Visible = false;
                cbo_Patients.Properties.Columns["Archiver"].Visible = false;
                // The popup is opened from the timer tick, after the key event has returned, and
                // only when the search found rows.
                if (Table.Rows.Count > 0) this.Timer1.Enabled = true;
            }
        }
        #endregion

        #region cbo_Patients_LostFocus
        private void cbo_Patients_LostFocus(object sender, EventArgs e)
        {
            try
            {
                // An empty combo then shows the name from lblNomPatient instead of a blank.
                if (lblNomPatient.Text != "")
                    cbo_Patients.Properties.NullText = lblNomPatient.Text;
            }
            catch (Exception er)
            {
                MSOutils.MessagePanelControl(PanelControl, er.Message, OKPanelImage.Error);
            }
        }
        #endregion

        #region Timer1_Tick
        private void Timer1_Tick(object sender, System.EventArgs e)
        {
            try
            {
                // The timer disables itself after one tick, so the popup opens once per search.
                this.cbo_Patients.ShowPopup();
                this.Timer1.Enabled = false;
            }
            catch (Exception er)
            {
                MSOutils.MessagePanelControl(PanelControl, er.Message, OKPanelImage.Error);
            }
        }

        #endregion

        #region Message_Help(string Message)
        /// <summary>
        /// Shows a text in the panel with the help image. If that fails, the error goes to the same
        /// panel.
        /// </summary>
        private void Message_Help(string Message)
        {
            try
            {
                MSOutils.MessagePanelControl(PanelControl, Message, OKPanelImage.Help);
            }
            catch (Exception er)
            {
                MSOutils.MessagePanelControl(PanelControl, er.Message, OKPanelImage.Error);
            }
        }
        #endregion

        #region btnNewContact_Click
        /// <summary>
        /// Opens the new-contact dialog modally, passes this form to it, and disposes the dialog
        /// when it closes. Errors go to the panel.
        /// </summary>
        private void btnNewContact_Click(object sender, EventArgs e)
        {
            try
            {
                using (FrmNewContact frNew = new FrmNewContact(this))
                    frNew.ShowDialog();
            }
            catch (Exception er)
            {
                MSOutils.MessagePanelControl(PanelControl, er.Message, OKPanelImage.Error);
            }
        }
        #endregion

        #endregion

        #region Traitement Fonctionnel

        #region InitialiserData
        /// <summary>
        /// Loads TP_Label into Table_Traitement. btnOK_Click uses that table to turn the chosen
        /// label name into Code_Label. LireDonnees returns an empty string on success and an error
        /// text otherwise.
        /// </summary>
        private void InitialiserData()
        {
            try
            {
                // Reads every column of TP_Label sorted by Nom_Label, so btnOK_Click can filter on
                // Nom_Label and take Code_Label.
                string Sql = "Select * From TP_Label ORDER BY Nom_Label";
                Message_Erreur = MSAccess.LireDonnees(Sql, System.Data.CommandType.Text, ref Table_Traitement);
                if (Message_Erreur != "")
                    MSOutils.MessagePanelControl(this.PanelControl, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception er)
            {
                MSOutils.MessagePanelControl(this.PanelControl, er.Message, OKPanelImage.Error);
            }
        }
        #endregion

        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer container, which also disposes Timer1, and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Designer code that creates the controls, sets their layout and captions, and subscribes
        /// the handlers. Each editor's initial EditValue is assigned before its handler is
        /// attached, so those assignments raise none of this form's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.edtResource = new DevExpress.XtraScheduler.UI.AppointmentResourceEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.edLabel = new DevExpress.XtraScheduler.UI.AppointmentLabelEdit();
            this.edStatus = new DevExpress.XtraScheduler.UI.AppointmentStatusEdit();
            this.checkAllDay = new DevExpress.XtraEditors.CheckEdit();
            this.txSubject = new DevExpress.XtraEditors.TextEdit();
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtStart = new DevExpress.XtraEditors.DateEdit();
            this.timeEnd = new DevExpress.XtraEditors.TimeEdit();
            this.timeStart = new DevExpress.XtraEditors.TimeEdit();
            this.lblDateStart = new DevExpress.XtraEditors.LabelControl();
            this.lblDateEnd = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblObjet = new DevExpress.XtraEditors.LabelControl();
            this.lblRessource = new DevExpress.XtraEditors.LabelControl();
            this.lblLibelle = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.btnAnnuler = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewContact = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblNomPatient = new System.Windows.Forms.Label();
            this.chkReminder = new DevExpress.XtraEditors.CheckEdit();
            this.cbReminder = new DevExpress.XtraScheduler.UI.DurationEdit();
            this.lblPatient = new DevExpress.XtraEditors.LabelControl();
            this.cbo_Patients = new DevExpress.XtraEditors.LookUpEdit();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.edtResource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReminder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReminder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Patients.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).BeginInit();
            this.SuspendLayout();
            // 
            // edtResource
            // 
            this.edtResource.Location = new System.Drawing.Point(361, 303);
            this.edtResource.Name = "edtResource";
            this.edtResource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtResource.Size = new System.Drawing.Size(174, 20);
            this.edtResource.TabIndex = 28;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(465, 489);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // edLabel
            // 
            this.edLabel.Location = new System.Drawing.Point(105, 103);
            this.edLabel.Name = "edLabel";
            this.edLabel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edLabel.Size = new System.Drawing.Size(262, 20);
            this.edLabel.TabIndex = 2;
            // 
            // edStatus
            // 
            this.edStatus.Location = new System.Drawing.Point(105, 181);
            this.edStatus.Name = "edStatus";
            this.edStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edStatus.Size = new System.Drawing.Size(262, 20);
            this.edStatus.TabIndex = 3;
            // 
            // checkAllDay
            // 
            this.checkAllDay.Location = new System.Drawing.Point(359, 224);
            this.checkAllDay.Name = "checkAllDay";
            this.checkAllDay.Properties.Caption = "Evènment durant toute la journée";
            this.checkAllDay.Size = new System.Drawing.Size(188, 19);
            this.checkAllDay.TabIndex = 21;
            this.checkAllDay.CheckedChanged += new System.EventHandler(this.checkAllDay_CheckedChanged);
            // 
            // txSubject
            // 
            this.txSubject.Location = new System.Drawing.Point(105, 145);
            this.txSubject.Name = "txSubject";
            this.txSubject.Size = new System.Drawing.Size(435, 20);
            this.txSubject.TabIndex = 1;
            // 
            // dtEnd
            // 
            this.dtEnd.EditValue = null;
            this.dtEnd.Location = new System.Drawing.Point(105, 262);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEnd.Size = new System.Drawing.Size(130, 20);
            this.dtEnd.TabIndex = 19;
            this.dtEnd.EditValueChanged += new System.EventHandler(this.dtEnd_EditValueChanged);
            // 
            // dtStart
            // 
            this.dtStart.EditValue = null;
            this.dtStart.Location = new System.Drawing.Point(105, 223);
            this.dtStart.Name = "dtStart";
            this.dtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStart.Size = new System.Drawing.Size(130, 20);
            this.dtStart.TabIndex = 18;
            this.dtStart.EditValueChanged += new System.EventHandler(this.dtStart_EditValueChanged);
            // 
            // timeEnd
            // 
            this.timeEnd.EditValue = new System.DateTime(2010, 9, 21, 0, 0, 0, 0);
            this.timeEnd.Location = new System.Drawing.Point(247, 262);
            this.timeEnd.Name = "timeEnd";
            this.timeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEnd.Size = new System.Drawing.Size(89, 20);
            this.timeEnd.TabIndex = 17;
            this.timeEnd.EditValueChanged += new System.EventHandler(this.timeEnd_EditValueChanged);
            // 
            // timeStart
            // 
            this.timeStart.EditValue = new System.DateTime(2010, 9, 21, 0, 0, 0, 0);
            this.timeStart.Location = new System.Drawing.Point(247, 223);
            this.timeStart.Name = "timeStart";
            this.timeStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeStart.Size = new System.Drawing.Size(89, 20);
            this.timeStart.TabIndex = 16;
            this.timeStart.EditValueChanged += new System.EventHandler(this.timeStart_EditValueChanged);
            // 
            // lblDateStart
            // 
            this.lblDateStart.Location = new System.Drawing.Point(23, 226);
            this.lblDateStart.Name = "lblDateStart";
            this.lblDateStart.Size = new System.Drawing.Size(79, 13);
            this.lblDateStart.TabIndex = 29;
            this.lblDateStart.Text = "Heure de début:";
            // 
            // lblDateEnd
            // 
            this.lblDateEnd.Location = new System.Drawing.Point(23, 265);
            this.lblDateEnd.Name = "lblDateEnd";
            this.lblDateEnd.Size = new System.Drawing.Size(63, 13);
            this.lblDateEnd.TabIndex = 30;
            this.lblDateEnd.Text = "Heure de fin:";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(23, 184);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(51, 13);
            this.lblStatus.TabIndex = 31;
            this.lblStatus.Text = "Catégorie:";
            // 
            // lblObjet
            // 
            this.lblObjet.Location = new System.Drawing.Point(23, 148);
            this.lblObjet.Name = "lblObjet";
            this.lblObjet.Size = new System.Drawing.Size(31, 13);
            this.lblObjet.TabIndex = 32;
            this.lblObjet.Text = "Objet:";
            // 
            // lblRessource
            // 
            this.lblRessource.Location = new System.Drawing.Point(295, 306);
            this.lblRessource.Name = "lblRessource";
            this.lblRessource.Size = new System.Drawing.Size(54, 13);
            this.lblRessource.TabIndex = 33;
            this.lblRessource.Text = "Ressource:";
            // 
            // lblLibelle
            // 
            this.lblLibelle.Location = new System.Drawing.Point(23, 106);
            this.lblLibelle.Name = "lblLibelle";
            this.lblLibelle.Size = new System.Drawing.Size(56, 13);
            this.lblLibelle.TabIndex = 34;
            this.lblLibelle.Text = "Traitement:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(23, 357);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(517, 121);
            this.txtDescription.TabIndex = 4;
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.Location = new System.Drawing.Point(362, 489);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(75, 28);
            this.btnAnnuler.TabIndex = 7;
            this.btnAnnuler.Text = "&Annuler";
            this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
            // 
            // btnNewContact
            // 
            this.btnNewContact.Location = new System.Drawing.Point(23, 489);
            this.btnNewContact.Name = "btnNewContact";
            this.btnNewContact.Size = new System.Drawing.Size(101, 28);
            this.btnNewContact.TabIndex = 6;
            this.btnNewContact.Text = "&Nouveau Contact";
            this.btnNewContact.Click += new System.EventHandler(this.btnNewContact_Click);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Patients";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // lblNomPatient
            // 
            this.lblNomPatient.AutoSize = true;
            this.lblNomPatient.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomPatient.ForeColor = System.Drawing.Color.Tomato;
            this.lblNomPatient.Location = new System.Drawing.Point(24, 187);
            this.lblNomPatient.Name = "lblNomPatient";
            this.lblNomPatient.Size = new System.Drawing.Size(0, 16);
            this.lblNomPatient.TabIndex = 51;
            this.lblNomPatient.Tag = "0";
            // 
            // chkReminder
            // 
            this.chkReminder.EditValue = true;
            this.chkReminder.Location = new System.Drawing.Point(21, 303);
            this.chkReminder.Name = "chkReminder";
            this.chkReminder.Properties.Caption = "Rappel";
            this.chkReminder.Size = new System.Drawing.Size(75, 19);
            this.chkReminder.TabIndex = 53;
            this.chkReminder.CheckedChanged += new System.EventHandler(this.chkReminder_CheckedChanged);
            // 
            // cbReminder
            // 
            this.cbReminder.Location = new System.Drawing.Point(105, 303);
            this.cbReminder.Name = "cbReminder";
            this.cbReminder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbReminder.Size = new System.Drawing.Size(130, 20);
            this.cbReminder.TabIndex = 54;
            this.cbReminder.Validated += new System.EventHandler(this.cbReminder_Validated);
            // 
            // lblPatient
            // 
            this.lblPatient.Location = new System.Drawing.Point(23, 65);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new System.Drawing.Size(38, 13);
            this.lblPatient.TabIndex = 56;
            this.lblPatient.Text = "Patient:";
            // 
            // cbo_Patients
            // 
            this.cbo_Patients.Location = new System.Drawing.Point(105, 61);
            this.cbo_Patients.Name = "cbo_Patients";
            this.cbo_Patients.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_Patients.Properties.DropDownRows = 20;
            this.cbo_Patients.Properties.NullText = "";
            this.cbo_Patients.Properties.NullValuePromptShowForEmptyValue = true;
            this.cbo_Patients.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbo_Patients.Properties.ValidateOnEnterKey = true;
            this.cbo_Patients.Size = new System.Drawing.Size(435, 20);
            this.cbo_Patients.TabIndex = 0;
            this.cbo_Patients.EditValueChanged += new System.EventHandler(this.cbo_Patients_EditValueChanged);
            this.cbo_Patients.LostFocus += new System.EventHandler(this.cbo_Patients_LostFocus);
            this.cbo_Patients.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbo_Patients_KeyDown);
            // 
            // Timer1
            // 
            this.Timer1.Interval = 1;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // PanelControl
            // 
            this.PanelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelControl.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.PanelControl.Appearance.Options.UseFont = true;
            this.PanelControl.Appearance.Options.UseForeColor = true;
            this.PanelControl.Appearance.Options.UseTextOptions = true;
            this.PanelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PanelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.PanelControl.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.PanelControl.Location = new System.Drawing.Point(12, 12);
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new System.Drawing.Size(541, 32);
            this.PanelControl.TabIndex = 377;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 341);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 378;
            this.labelControl1.Text = "Note:";
            // 
            // FrmRendezVous
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 529);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.PanelControl);
            this.Controls.Add(this.cbo_Patients);
            this.Controls.Add(this.lblPatient);
            this.Controls.Add(this.cbReminder);
            this.Controls.Add(this.chkReminder);
            this.Controls.Add(this.lblNomPatient);
            this.Controls.Add(this.btnNewContact);
            this.Controls.Add(this.btnAnnuler);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblLibelle);
            this.Controls.Add(this.lblRessource);
            this.Controls.Add(this.lblObjet);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblDateEnd);
            this.Controls.Add(this.lblDateStart);
            this.Controls.Add(this.edtResource);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.edLabel);
            this.Controls.Add(this.edStatus);
            this.Controls.Add(this.checkAllDay);
            this.Controls.Add(this.txSubject);
            this.Controls.Add(this.dtEnd);
            this.Controls.Add(this.dtStart);
            this.Controls.Add(this.timeEnd);
            this.Controls.Add(this.timeStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRendezVous";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rendez-Vous";
            this.Load += new System.EventHandler(this.FrmRendezVous_Load);
            ((System.ComponentModel.ISupportInitialize)(this.edtResource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReminder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReminder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Patients.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region MyAppointmentFormController
        /// <summary>
        /// Controller that carries the patient and treatment ids as the appointment custom fields
        /// "PatientId" and "TraitementId". The public properties read and write the edited copy;
        /// the private Source* properties read and write the stored appointment.
        /// </summary>
        public class MyAppointmentFormController : AppointmentFormController
        {
            public int PatientId
            {
                // Convert.ToInt32 of a missing (null) custom field gives 0, so a new appointment
                // reads as PatientId 0, which the Load handler treats as "new".
                get { return Convert.ToInt32(EditedAppointmentCopy.CustomFields["PatientId"]); }
                set { EditedAppointmentCopy.CustomFields["PatientId"] = value; }
            }
            /// <summary>
            /// A missing field reads as 0, the same as PatientId. btnOK_Click writes the label's
            /// code here.
            /// </summary>
            public int TraitementId
            {
                get { return Convert.ToInt32(EditedAppointmentCopy.CustomFields["TraitementId"]); }
                set { EditedAppointmentCopy.CustomFields["TraitementId"] = value; }
            }
            /// <summary>
            /// Reads and writes the stored appointment's field directly. ApplyCustomFieldsValues is
            /// its only caller.
            /// </summary>
            int SourceTraitementId
            {
                get { return Convert.ToInt32(SourceAppointment.CustomFields["TraitementId"]); }
                set { SourceAppointment.CustomFields["TraitementId"] = value; }
            }

            /// <summary>
            /// IsAppointmentChanged compares this value with PatientId, and ApplyCustomFieldsValues
            /// overwrites it.
            /// </summary>
            int SourcePatientId
            {
                get { return Convert.ToInt32(SourceAppointment.CustomFields["PatientId"]); }
                set { SourceAppointment.CustomFields["PatientId"] = value; }
            }
            /// <summary>
            /// Passes the scheduler and the appointment straight to the base controller, which
            /// creates the edited copy.
            /// </summary>
            public MyAppointmentFormController(SchedulerControl control, Appointment apt)
                : base(control, apt) {
            }

            // Methods
            public override bool IsAppointmentChanged()
            {
                // The base comparison runs first, and the patient check is reached only when it
                // finds no change.
                if (base.IsAppointmentChanged()) return true;
                // A patient change alone also counts as a change to the appointment.
                if (SourcePatientId != PatientId) return true;
                return false;
            }
            /// <summary>
            /// Copies both ids from the edited copy onto the source appointment when changes are
            /// applied.
            /// </summary>
            protected override void ApplyCustomFieldsValues() {
                this.SourceTraitementId = TraitementId;
                this.SourcePatientId = PatientId;
            }
        } 
        #endregion
    }
}
