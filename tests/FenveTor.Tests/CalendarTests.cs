/*
 * Drives the calendar of the running program the way a user would, then checks the database tables
 * and the scheduler's drawing. Key and mouse handlers are raised through reflection, and the
 * dialogs they open are filled in. Every test starts with Harness.Reset, and most open the program
 * through Ouvrir on the day view of Jour; the main form is disposed in finally, and the class's
 * Dispose then puts back the saved view and skin. Dialog handlers are registered with Harness.When
 * before the click or key that opens the dialog, so their code runs while that dialog is up.
 * Screen points come from hit tests (Zone, Case, Rdv), not from fixed coordinates. Most tests end
 * by asserting that Harness.Messages is empty, so an unexpected message fails them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.UI;
using FenveTor;
using Xunit;

namespace FenveTor.Tests
{
    /// <summary>
    /// The calendar (FrmCalendar, opened at start) as a user works it: the booking dialog
    /// (FrmRendezVous, FrmNewContact) opened from the scheduler's cells, the keys and mouse on the
    /// appointments, the side panels, the print and the reload written by another workstation.
    /// Appointments stay within the coming days (the 60-day trial check stays in force).
    /// </summary>
    public class CalendarTests : IDisposable
    {
        #region Helpers

        /// <summary>The view and skin chosen in a test are not left to the next ones.</summary>
        public void Dispose()
        {
            // xUnit creates a new instance of the class for each test and disposes it afterwards,
            // so these two writes run after every test. WorkWeek and Caramel are the values that
            // the view and skin tests overwrite in the register.
            new ClsRegister().SaveRegister("ActiveView", "WorkWeek");
            new ClsRegister().SaveRegister("SkinName", "Caramel");
        }

        /// <summary>The next Monday to Friday after today, not later than a week.</summary>
        static readonly DateTime Jour = Enumerable.Range(1, 7).Select(i => DateTime.Today.AddDays(i))
            .First(d => d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday);

        /// <summary>
        /// A helper to read from the database: LireDonnees fills the table passed by ref and
        /// returns an error text, which must be empty. If the query fails, the error text becomes
        /// the actual value in the assertion failure, so the database message shows up in the test
        /// output.
        /// </summary>
        static DataTable Lire(string Sql)
        {
            // The table is created here because LireDonnees takes it by ref and fills it in place.
            DataTable Dt = new DataTable();
            Assert.Equal("", new ClsAccess().LireDonnees(Sql, CommandType.Text, ref Dt));
            return Dt;
        }

        /// <summary>
        /// A helper to write to the database: the update, insert or delete must return an empty
        /// error text, or the test stops here with that text shown. Tests use it to seed settings
        /// and rows before Ouvrir and to stand in for writes made by another workstation.
        /// </summary>
        static void Ecrire(string Sql)
        {
            Assert.Equal("", new ClsAccess().MAJDonnees(Sql, CommandType.Text));
        }

        /// <summary>
        /// Reads a private instance field by name, such as a bar item or a timer on a form.
        /// GetField only searches the runtime type itself, so a private field of a base class is
        /// not found; a name that is not found gives null, and GetValue on that null throws.
        /// </summary>
        static T Champ<T>(object Objet, string Nom)
        {
            return (T)Objet.GetType().GetField(Nom, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Objet);
        }

        /// <summary>
        /// The protected method is looked up on Control, but Invoke on a virtual method runs the
        /// override of the actual control. The control's own handling and its events therefore run
        /// as they would for real input, without any window message being sent.
        /// </summary>
        static void Appeler(Control c, string Methode, EventArgs e)
        {
            typeof(Control).GetMethod(Methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        /// <summary>
        /// Only KeyDown is raised, with no KeyPress or KeyUp, so the code under test must act on
        /// KeyDown. Pump runs after the key so that any work it queued is done before the test
        /// reads the result.
        /// </summary>
        static void Touche(Control c, Keys k)
        {
            Appeler(c, "OnKeyDown", new KeyEventArgs(k));
            Harness.Pump();
        }

        /// <summary>
        /// Clics is the click count carried by the event, 1 for a single click and 2 for the
        /// double-click event; the wheel delta is always 0.
        /// </summary>
        static void Souris(Control c, string Methode, Point p, MouseButtons b = MouseButtons.Left, int Clics = 1)
        {
            Appeler(c, Methode, new MouseEventArgs(b, Clics, p.X, p.Y, 0));
        }

        /// <summary>
        /// A press and a release at the same point make a click that selects what is under it. With
        /// the right button, the same pair opens the scheduler's context menu, as the F1 test
        /// relies on.
        /// </summary>
        static void Clic(Control c, Point p, MouseButtons b = MouseButtons.Left)
        {
            Souris(c, "OnMouseDown", p, b);
            Souris(c, "OnMouseUp", p, b);
            Harness.Pump();
        }

        /// <summary>
        /// A full click runs first, so the cell or appointment is already selected when the
        /// double-click event with a count of 2 arrives and opens the dialog.
        /// </summary>
        static void DoubleClic(Control c, Point p)
        {
            Clic(c, p);
            Souris(c, "OnMouseDoubleClick", p, MouseButtons.Left, 2);
            Harness.Pump();
        }

        /// <summary>Mouse down at one point, moved and released at another.</summary>
        static void Glisser(Control c, Point De, Point A)
        {
            // The drag starts with a press on the source point.
            Souris(c, "OnMouseDown", De);
            // A short first step of 8 pixels down from the press point comes before the jump to
            // the target, so the mouse moves away from the press point as a real drag does.
            Souris(c, "OnMouseMove", new Point(De.X, De.Y + 8));
            Souris(c, "OnMouseMove", A);
            // Releasing on the target ends the drag; the move or resize confirmation is expected
            // during this call.
            Souris(c, "OnMouseUp", A);
            Harness.Pump();
        }

        /// <summary>Where the scheduler draws what a point hits, found by hit tests over its area.</summary>
        static Rectangle Zone(SchedulerControl Sc, Func<SelectableIntervalViewInfo, bool> Cherche)
        {
            // Refresh comes first so the view info matches the current layout after Start, the
            // view or the visible resources have changed. The scan then probes the control row by
            // row, every 4 pixels down and every 8 across, and returns the bounds of the first hit
            // the predicate accepts, top-left first. On a 1200-pixel-wide control that is about
            // 150 probes per row, and a cell narrower than 8 or lower than 4 pixels can be missed.
            Sc.Refresh();
            for (int y = 1; y < Sc.Height; y += 4)
                for (int x = 1; x < Sc.Width; x += 8)
                {
                    // CalcHitInfo's ViewInfo is null where the point hits no interval, such as on
                    // headers or empty margins, which the null check skips.
                    SelectableIntervalViewInfo Info = Sc.ActiveView.ViewInfo.CalcHitInfo(new Point(x, y), false).ViewInfo;
                    if (Info != null && Cherche(Info))
                        return Info.Bounds;
                }
            // The resource test relies on this throw: asserting it proves that an appointment is
            // no longer drawn.
            throw new InvalidOperationException("nothing found on the calendar");
        }

        /// <summary>
        /// Walks the whole control tree depth first, each control before its children. It is used
        /// to reach editors and forms that are embedded inside others.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Tous(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(e => new[] { e }.Concat(Tous(e)));
        }

        /// <summary>
        /// The centre of a rectangle, rounded down: for (10, 20, 100, 41) it gives (60, 40).
        /// </summary>
        static Point Milieu(Rectangle r)
        {
            return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
        }

        /// <summary>The cell of a chair (Code_Ressource) at a time.</summary>
        static Point Case(SchedulerControl Sc, DateTime Heure, int Chaise)
        {
            // Appointment infos are left out, so a cell is still found when an appointment covers
            // it. The start must equal Heure exactly: 9:30 only matches if the day view has a cell
            // that starts at 9:30. Resource ids are compared as strings because Id is an object,
            // and its boxed type need not be int.
            return Milieu(Zone(Sc, i => !(i is AppointmentViewInfo) && i.Interval.Start == Heure
                && i.Resource != null && i.Resource.Id.ToString() == Chaise.ToString()));
        }

        /// <summary>The appointment drawn with this subject.</summary>
        static Rectangle Rdv(SchedulerControl Sc, string Sujet)
        {
            // Gives the bounds of the first drawn appointment with this subject. It throws if the
            // appointment is hidden or out of view, because Zone finds nothing.
            return Zone(Sc, i => i is AppointmentViewInfo && ((AppointmentViewInfo)i).Appointment.Subject == Sujet);
        }

        /// <summary>The program started as the user does, its calendar on the day view of Jour.</summary>
        static FrmCalendar Ouvrir(out FrmFenveTor Frm, out SchedulerControl Sc)
        {
            // Start shows the main form with the calendar already open as an MDI child, which the
            // Single below requires.
            Frm = Harness.Start();
            // The larger size gives the day view room enough for its cells to be found by hit
            // tests.
            Frm.Size = new Size(1200, 1000);
            FrmCalendar Cal = Frm.MdiChildren.OfType<FrmCalendar>().Single();
            Sc = Harness.Find<SchedulerControl>(Cal, "ctrXPCalendar");
            // Switching through the bar item goes through the calendar's own view handling, which
            // also writes the view to the register.
            Champ<BarItem>(Cal, "ActiveView_Day").PerformClick();
            Sc.Start = Jour;
            // Pump lets the new view and start date be laid out before a test looks for cells.
            Harness.Pump();
            return Cal;
        }

        /// <summary>In the booking dialog, "Nouveau Contact": a patient Nom Prénom saved and chosen.</summary>
        static void Nouveau_Patient(FrmRendezVous Rv, string Nom, string Prenom)
        {
            // The handler is in place before btnNewContact is clicked, because the new-contact
            // form opens inside that click. The phone number and the birth date of 15 March 1980
            // are later checked on the patient panel, in the F3 card and in the F2 test.
            Harness.When<FrmNewContact>(Nc =>
            {
                Harness.Find<Control>(Nc, "txt_Nom_Pat").Text = Nom;
                Harness.Find<Control>(Nc, "txt_Prenom_Pat").Text = Prenom;
                Harness.Find<Control>(Nc, "txt_TEL_Patient").Text = "0612345678";
                Harness.Find<DateEdit>(Nc, "txt_DATE_NAIS").EditValue = new DateTime(1980, 3, 15);
                Champ<BarItem>(Nc, "BBI_Enregistrer").PerformClick();
            });
            Harness.Click(Rv, "btnNewContact");
        }

        /// <summary>Double-click on a free cell, new patient, subject, OK.</summary>
        static void Reserver(SchedulerControl Sc, DateTime Heure, string Nom, string Sujet, Action<FrmRendezVous> Autres = null)
        {
            // When Nom is null, no patient is created, and Autres must choose one. The first name
            // is always Jean, and the assertions expect "DUPONT Jean", so the program stores the
            // name in capitals. The double-click always lands on chair 1's cell at Heure; to book
            // another chair, Autres changes edtResource.
            Harness.When<FrmRendezVous>(Rv =>
            {
                if (Nom != null)
                    Nouveau_Patient(Rv, Nom, "Jean");
                Harness.Find<Control>(Rv, "txSubject").Text = Sujet;
                if (Autres != null)
                    Autres(Rv);
                Harness.Click(Rv, "btnOK");
            });
            // The handler is registered above, before this double-click, because the booking
            // dialog opens inside it.
            DoubleClic(Sc, Case(Sc, Heure, 1));
            Harness.Pump();
        }

        static Appointment Rendez_vous(SchedulerControl Sc, string Sujet)
        {
            // Single throws both when no appointment has this subject and when two do, so the
            // subjects within one test must differ.
            return Sc.Storage.Appointments.Items.Single(a => a.Subject == Sujet);
        }

        #endregion

        #region Jobs

        [Fact]
        public void Open_TopButtonCalendrier_ReopensTheClosedCalendarOnce()
        {
            // Reset alone, without Ouvrir, because this test closes the calendar that opens at
            // start.
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Frm.MdiChildren.OfType<FrmCalendar>().Single().Close();
                Harness.Pump();
                Assert.Empty(Frm.MdiChildren.OfType<FrmCalendar>());
                // Two clicks on the top button must still leave one calendar; Single below fails
                // on two.
                Champ<BarItem>(Frm, "BBI_Calendrier").PerformClick();
                Champ<BarItem>(Frm, "BBI_Calendrier").PerformClick();
                Harness.Pump();
                FrmCalendar Cal = Frm.MdiChildren.OfType<FrmCalendar>().Single();
                Assert.Equal("Rendez-vous", Cal.Text);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Add_BookingDialog_WritesTheAppointmentAndShowsIt()
        {
            Harness.Reset();
            FrmFenveTor Frm;
            SchedulerControl Sc;
            Ouvrir(out Frm, out Sc);
            try
            {
                // A first booking makes the patient; the second finds him by the name search.
                Reserver(Sc, Jour.AddHours(9), "Dupont", "Premier");
                string Trouves = "";
                Reserver(Sc, Jour.AddHours(9.5), null, "Soins dentaires", Rv =>
                {
                    LookUpEdit Patients = Harness.Find<LookUpEdit>(Rv, "cbo_Patients");
                    // Typing part of the name and pressing Enter fills the lookup's DataSource
                    // with the matches. Trouves records the list so the test can check that "dup"
                    // finds only Dupont.
                    Patients.Text = "dup";
                    Touche(Patients, Keys.Enter);
                    DataTable Liste = (DataTable)Patients.Properties.DataSource;
                    Trouves = string.Join(",", Liste.Rows.Cast<DataRow>().Select(r => r["Patient"]));
                    // The first match's Code is chosen as the patient of the appointment.
                    Patients.EditValue = Liste.Rows[0]["Code"];
                    Harness.Find<Control>(Rv, "txtDescription").Text = "Apporter la radio";
                    // Label, status and resource indexes start at 0, and the written ids follow
                    // the same indexes except the resource: resource index 1 is written as
                    // ResourceId 2, the second chair.
                    Harness.Find<AppointmentLabelEdit>(Rv, "edLabel").SelectedIndex = 2;
                    Harness.Find<AppointmentStatusEdit>(Rv, "edStatus").SelectedIndex = 1;
                    Harness.Find<AppointmentResourceEdit>(Rv, "edtResource").SelectedIndex = 1;
                    Harness.Find<CheckEdit>(Rv, "chkReminder").Checked = true;
                });
                Assert.Equal("DUPONT Jean", Trouves);
                DataRow R = Lire("SELECT * FROM RendezVous WHERE Sujet = 'Soins dentaires'").Rows.Cast<DataRow>().Single();
                Assert.Equal("Apporter la radio", R["Description"]);
                Assert.Equal(2L, Convert.ToInt64(R["LabelId"]));
                Assert.Equal(1L, Convert.ToInt64(R["StatusId"]));
                Assert.Equal(2L, Convert.ToInt64(R["ResourceId"]));
                Assert.Equal(Lire("SELECT Code_Pat FROM Patients").Rows[0][0].ToString(), R["PatientId"].ToString());
                Assert.Equal(Jour.AddHours(9.5), Convert.ToDateTime(R["HoraireDebut"]));
                // Nothing in the dialog changes the end time, so the 9:30 start gets a 15-minute
                // appointment ending at 9:45 (9.75 hours).
                Assert.Equal(Jour.AddHours(9.75), Convert.ToDateTime(R["HoraireFin"]));
                Assert.NotEqual("", R["ReminderInfo"].ToString());
                // Session 1 is the logged-in user, shown as Admin on the patient panel in a later
                // test.
                Assert.Equal(1L, Convert.ToInt64(R["Code_Session"]));
                // On screen: in the second chair's column, titled with the patient and the treatment.
                Appointment A = Rendez_vous(Sc, "Soins dentaires");
                Assert.Equal("2", A.ResourceId.ToString());
                // The first non-appointment interval in chair 2's column gives that column's left
                // edge. The drawing must start between 2 pixels left of it and the column's right
                // edge.
                Rectangle Chaise2 = Zone(Sc, i => !(i is AppointmentViewInfo) && i.Resource != null && i.Resource.Id.ToString() == "2");
                Rectangle Dessin = Rdv(Sc, "Soins dentaires");
                Assert.InRange(Dessin.X, Chaise2.X - 2, Chaise2.Right);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void NewPatient_FromBookingDialog_NeedsAName_ThenIsSavedAndChosen()
        {
            Harness.Reset();
            FrmFenveTor Frm;
            SchedulerControl Sc;
            Ouvrir(out Frm, out Sc);
            try
            {
                // Refus, Choisi and Double collect the three results of the nested dialogs, so the
                // asserts run after everything is closed.
                string Refus = "", Choisi = "", Double = "";
                Harness.When<FrmRendezVous>(Rv =>
                {
                    Harness.When<FrmNewContact>(Nc =>
                    {
                        Harness.Find<Control>(Nc, "txt_Prenom_Pat").Text = "Anne";
                        Champ<BarItem>(Nc, "BBI_Enregistrer").PerformClick();
                        // After a refused save, the first control in PanelControl holds the
                        // message; an empty panel gives "".
                        Refus = Harness.Find<Control>(Nc, "PanelControl").Controls.Cast<Control>().Select(c => c.Text).FirstOrDefault() ?? "";
                        Harness.Find<Control>(Nc, "txt_Nom_Pat").Text = "Martin";
                        Harness.Find<Control>(Nc, "txt_TEL_Patient").Text = "0612345678";
                        // Only Nom and the phone are filled for the second save; the first name
                        // Anne stays from the first try.
                        Champ<BarItem>(Nc, "BBI_Enregistrer").PerformClick();
                    });
                    Harness.Click(Rv, "btnNewContact");
                    // After a save, the new patient is chosen in the booking dialog, and its name
                    // shows there in the "NOM Prénom" form.
                    Choisi = Harness.Find<Control>(Rv, "cbo_Patients").Text;
                    // The same name a second time is refused.
                    Harness.When<FrmNewContact>(Nc =>
                    {
                        Harness.Find<Control>(Nc, "txt_Nom_Pat").Text = "Martin";
                        Harness.Find<Control>(Nc, "txt_Prenom_Pat").Text = "Anne";
                        Champ<BarItem>(Nc, "BBI_Enregistrer").PerformClick();
                        Double = Harness.Find<Control>(Nc, "PanelControl").Controls.Cast<Control>().Select(c => c.Text).FirstOrDefault() ?? "";
                        // Closing without a save leaves the duplicate out of Patients, which the
                        // Single below checks.
                        Champ<BarItem>(Nc, "BBI_Fermer").PerformClick();
                    });
                    Harness.Click(Rv, "btnNewContact");
                    // Cancelling the booking leaves RendezVous empty even though a patient was
                    // created.
                    Harness.Click(Rv, "btnAnnuler");
                });
                DoubleClic(Sc, Case(Sc, Jour.AddHours(9), 1));
                Assert.Equal("Veuillez saisir le Nom", Refus);
                Assert.Equal("MARTIN Anne", Choisi);
                Assert.Equal("Patient existe déjà dans la base de données.", Double);
                DataRow P = Lire("SELECT * FROM Patients").Rows.Cast<DataRow>().Single();
                Assert.Equal("MARTIN", P["Nom_Pat"]);
                Assert.Equal("0612345678", P["TelGSM_Pat"]);
                Assert.Empty(Lire("SELECT * FROM RendezVous").Rows);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Edit_DoubleClickOnAppointment_UpdatesTheRow()
        {
            Harness.Reset();
            FrmFenveTor Frm;
            SchedulerControl Sc;
            Ouvrir(out Frm, out Sc);
            try
            {
                // The booking gives a 9:00 to 9:15 appointment, the starting point for the time
                // rules below.
                Reserver(Sc, Jour.AddHours(9), "Dupont", "Avant");
                string Mode = "";
                TimeSpan Refus = TimeSpan.Zero, Suivie = TimeSpan.Zero;
                Harness.When<FrmRendezVous>(Rv =>
                {
                    // In edit mode, the dialog shows the patient of the existing appointment.
                    Mode = Harness.Find<Control>(Rv, "cbo_Patients").Text;
                    Harness.Find<Control>(Rv, "txSubject").Text = "Après";
                    // An end before the start is not taken: the editor gets the end back.
                    TimeEdit Fin = Harness.Find<TimeEdit>(Rv, "timeEnd");
                    // An end of 8:00 is before the 9:00 start, so the editor sets the end back to
                    // 9:15, the end it had before.
                    Fin.EditValue = new DateTime(1, 1, 1, 8, 0, 0);
                    Refus = Fin.Time.TimeOfDay;
                    // A later start takes the end along.
                    Harness.Find<TimeEdit>(Rv, "timeStart").EditValue = new DateTime(1, 1, 1, 9, 30, 0);
                    Suivie = Fin.Time.TimeOfDay;
                    Fin.EditValue = new DateTime(1, 1, 1, 10, 0, 0);
                    Harness.Click(Rv, "btnOK");
                });
                // The double-click is on the middle of the appointment, which opens it in edit
                // mode rather than as a new booking.
                DoubleClic(Sc, Milieu(Rdv(Sc, "Avant")));
                Assert.Equal("DUPONT Jean", Mode);
                Assert.Equal(new TimeSpan(9, 15, 0), Refus);
                Assert.Equal(new TimeSpan(9, 45, 0), Suivie);
                DataRow R = Lire("SELECT * FROM RendezVous").Rows.Cast<DataRow>().Single();
                Assert.Equal("Après", R["Sujet"]);
                Assert.Equal(Jour.AddHours(9.5), Convert.ToDateTime(R["HoraireDebut"]));
                Assert.Equal(Jour.AddHours(10), Convert.ToDateTime(R["HoraireFin"]));
                Assert.Equal(Jour.AddHours(10), Rendez_vous(Sc, "Après").End);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Move_DragAndResize_AskThenWriteTheNewTimes()
        {
            Harness.Reset();
            FrmFenveTor Frm;
            SchedulerControl Sc;
            Ouvrir(out Frm, out Sc);
            try
            {
                Reserver(Sc, Jour.AddHours(9), "Dupont", "Mobile");
                // The appointment is dragged from chair 1 at 9:00 to chair 2's 10:00 cell, which
                // changes both its time and its resource.
                Glisser(Sc, Milieu(Rdv(Sc, "Mobile")), Case(Sc, Jour.AddHours(10), 2));
                DataRow R = Lire("SELECT * FROM RendezVous").Rows[0];
                Assert.Equal(Jour.AddHours(10), Convert.ToDateTime(R["HoraireDebut"]));
                Assert.Equal(2L, Convert.ToInt64(R["ResourceId"]));
                Rectangle Bas = Rdv(Sc, "Mobile");
                // The press 2 pixels above the bottom edge grabs the resize handle rather than the
                // body. Dropping on the 10:30 cell takes the end to that cell's end: with
                // 15-minute cells, 10:30 + 0:15 = 10:45, while the start stays 10:00.
                Glisser(Sc, new Point(Bas.X + Bas.Width / 2, Bas.Bottom - 2), Case(Sc, Jour.AddHours(10.5), 2));
                R = Lire("SELECT * FROM RendezVous").Rows[0];
                Assert.Equal(Jour.AddHours(10), Convert.ToDateTime(R["HoraireDebut"]));
                Assert.Equal(Jour.AddHours(10.75), Convert.ToDateTime(R["HoraireFin"]));
                // One confirmation is shown per operation; both must have been answered yes, since
                // both rows changed.
                Assert.Equal(new[] { "Etes-vous sûre de vouloir Déplacer ce Rendez-vous ?", "Etes-vous sûre de vouloir Redimensionner ce Rendez-vous ?" }, Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Delete_DeleteKey_AsksThenDeletesTheRow()
        {
            Harness.Reset();
            FrmFenveTor Frm;
            SchedulerControl Sc;
            Ouvrir(out Frm, out Sc);
            try
            {
                Reserver(Sc, Jour.AddHours(9), "Dupont", "A supprimer");
                // A click selects the appointment, so the Delete key applies to it.
                Clic(Sc, Milieu(Rdv(Sc, "A supprimer")));
                Touche(Sc, Keys.Delete);
                Assert.Equal(new[] { "Etes-vous sûre de vouloir supprimer ce Rendez-vous ?" }, Harness.Messages);
                // The row is gone from the database and from the scheduler's storage.
                Assert.Empty(Lire("SELECT * FROM RendezVous").Rows);
                Assert.Empty(Sc.Storage.Appointments.Items);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Status_SpaceCyclesAndEscape_WritesTheStatusAndTellsTheOtherSessions()
        {
            Harness.Reset();
            // A second user connected on another workstation gets the waiting-room notice.
            Ecrire("INSERT INTO _Utilisateur (Nom_Session, Pwd_Session) VALUES ('Assistante', 'x')");
            Ecrire("INSERT INTO TF_Computer (Nom_Computer, IsUpdate, IsConnect, Code_Session, Login) VALUES ('POSTE2', True, True, 2, 'Assistante')");
            FrmFenveTor Frm;
            SchedulerControl Sc;
            Ouvrir(out Frm, out Sc);
            try
            {
                Reserver(Sc, Jour.AddHours(9), "Dupont", "Etat");
                Clic(Sc, Milieu(Rdv(Sc, "Etat")));
                string Suite = "";
                // Each Space moves the status one step, and the read after each press records it:
                // from 0, four presses give 1, 2, 3 and back to 0, hence "1230".
                for (int i = 0; i < 4; i++)
                {
                    Touche(Sc, Keys.Space);
                    Suite += Lire("SELECT StatusId FROM RendezVous").Rows[0][0];
                }
                Assert.Equal("1230", Suite);
                // Escape sets status 2 from 0 in one step, unlike Space, and is what sends the
                // waiting-room notice.
                Touche(Sc, Keys.Escape);
                Assert.Equal(2L, Convert.ToInt64(Lire("SELECT StatusId FROM RendezVous").Rows[0][0]));
                Assert.Equal(2, Rendez_vous(Sc, "Etat").StatusId);
                DataTable Conv = Lire("SELECT * FROM Conversations");
                // Two Conversations rows with the same title are written; the first is for reader
                // 2, the other workstation's session.
                Assert.Equal(2, Conv.Rows.Count);
                Assert.All(Conv.Rows.Cast<DataRow>(), r => Assert.Equal("En salle d'attente", r["Titre"]));
                Assert.Equal(2L, Convert.ToInt64(Conv.Rows[0]["Code_Reader"]));
                // The message starts with the patient, a newline, then the appointment time in
                // HH:mm.
                Assert.StartsWith("DUPONT Jean\nRendez-vous à 09:00", Conv.Rows[0]["Message"].ToString());
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Status_WithPractitionerAlert_OnlyTheChairsUserIsTold()
        {
            Harness.Reset();
            // With the practitioner alert on, chair 1 belongs to user 2 below, so only the
            // Docteur's session is told even though POSTE3 is also connected.
            Ecrire("UPDATE Parametres SET Alerte_Praticien = True WHERE Id = 1");
            Ecrire("INSERT INTO _Utilisateur (Nom_Session, Pwd_Session) VALUES ('Docteur', 'x')");
            Ecrire("INSERT INTO _Utilisateur (Nom_Session, Pwd_Session) VALUES ('Assistante', 'x')");
            Ecrire("INSERT INTO TF_Computer (Nom_Computer, IsUpdate, IsConnect, Code_Session, Login) VALUES ('POSTE2', True, True, 2, 'Docteur')");
            Ecrire("INSERT INTO TF_Computer (Nom_Computer, IsUpdate, IsConnect, Code_Session, Login) VALUES ('POSTE3', True, True, 3, 'Assistante')");
            // Code_User 2 is the Docteur, the first user inserted after Reset.
            Ecrire("UPDATE TP_Ressources SET Code_User = 2 WHERE Code_Ressource = 1");
            FrmFenveTor Frm;
            SchedulerControl Sc;
            Ouvrir(out Frm, out Sc);
            try
            {
                Reserver(Sc, Jour.AddHours(9), "Dupont", "Praticien");
                Clic(Sc, Milieu(Rdv(Sc, "Praticien")));
                Touche(Sc, Keys.Escape);
                DataRow Conv = Lire("SELECT * FROM Conversations").Rows.Cast<DataRow>().Single();
                Assert.Equal(2L, Convert.ToInt64(Conv["Code_Reader"]));
                // Writer 1 is the current session, Admin.
                Assert.Equal(1L, Convert.ToInt64(Conv["Code_Writer"]));
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void PatientPanel_ClickOnAppointment_ShowsThePatientAndHisHistory()
        {
            Harness.Reset();
            FrmFenveTor Frm;
            SchedulerControl Sc;
            FrmCalendar Cal = Ouvrir(out Frm, out Sc);
            try
            {
                Reserver(Sc, Jour.AddHours(9), "Dupont", "Consultation", Rv => Harness.Find<Control>(Rv, "txtDescription").Text = "Douleur");
                // EditValue 1 picks the patient created by the first booking, so the history holds
                // two visits.
                Reserver(Sc, Jour.AddHours(11), null, "Suivi", Rv => Harness.Find<LookUpEdit>(Rv, "cbo_Patients").EditValue = 1);
                Clic(Sc, Milieu(Rdv(Sc, "Consultation")));
                Assert.Equal("DUPONT Jean", Harness.Find<Control>(Cal, "lbl_Patient").Text);
                Assert.Equal("0612345678", Harness.Find<Control>(Cal, "lbl_TelGSM").Text);
                Assert.Equal("Consultation", Harness.Find<Control>(Cal, "lbl_Sujet").Text);
                Assert.Equal("Douleur", Harness.Find<Control>(Cal, "lbl_Note").Text);
                Assert.Equal("Admin", Harness.Find<Control>(Cal, "lbl_Session").Text);
                Assert.StartsWith("15/03/1980 (", Harness.Find<Control>(Cal, "lbl_DateNaissance").Text);
                DataTable Historique = (DataTable)Harness.Find<DevExpress.XtraGrid.GridControl>(Cal, "ctrLHistoriqueRDV").DataSource;
                // The history lists the later visit first: 11:00, then 9:00.
                Assert.Equal(new[] { Jour.AddHours(11), Jour.AddHours(9) }, Historique.Rows.Cast<DataRow>().Select(r => Convert.ToDateTime(r["HoraireDebut"])));
                // A click on an empty cell clears the card.
                Clic(Sc, Case(Sc, Jour.AddHours(15), 2));
                Assert.Equal("", Harness.Find<Control>(Cal, "lbl_Patient").Text);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Search_PatientOfTheLeftPanel_ListsHisAppointmentsAndJumpsToOne()
        {
            Harness.Reset();
            FrmFenveTor Frm;
            SchedulerControl Sc;
            FrmCalendar Cal = Ouvrir(out Frm, out Sc);
            try
            {
                Reserver(Sc, Jour.AddHours(9), "Dupont", "Un");
                // Start is moved so that the 9:00 cell of that day is drawn for the double-click.
                Sc.Start = Jour.AddDays(2);
                Reserver(Sc, Jour.AddDays(2).AddHours(9), null, "Deux", Rv => Harness.Find<LookUpEdit>(Rv, "cbo_Patients").EditValue = 1);
                // Start is moved away to today, so the jump back to the booked day can be seen.
                Sc.Start = DateTime.Today;
                LookUpEdit Patients = Harness.Find<LookUpEdit>(Cal, "cbo_Patients");
                // The left panel's lookup is a different editor from the dialog's, and both are
                // named cbo_Patients.
                Patients.Text = "Dup";
                Touche(Patients, Keys.Enter);
                DataTable Liste = (DataTable)Patients.Properties.DataSource;
                Assert.Equal("DUPONT Jean", Liste.Rows.Cast<DataRow>().Single()["Patient"]);
                Patients.EditValue = Liste.Rows[0]["Code"];
                Harness.Pump();
                DevExpress.XtraGrid.GridControl Grille = Harness.Find<DevExpress.XtraGrid.GridControl>(Cal, "ctrLHistoriqueRDV");
                DataTable Historique = (DataTable)Grille.DataSource;
                Assert.Equal(2, Historique.Rows.Count);
                DevExpress.XtraGrid.Views.Grid.GridView Vue = Champ<DevExpress.XtraGrid.Views.Grid.GridView>(Cal, "gridView2");
                // The grid sorts by date: the later visit is the second row.
                Vue.FocusedRowHandle = 1;
                // The click is raised on the first DataGridView found inside the grid control; the
                // calendar then jumps to the focused visit's day.
                Appeler(Tous(Grille).OfType<DataGridView>().First(), "OnClick", EventArgs.Empty);
                Assert.Equal(Jour.AddDays(2), Sc.Start);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>The name typed in a patient box, then Enter: the box's own list for what was typed.</summary>
        static string Chercher(LookUpEdit Patients, string Texte)
        {
            TextBox Boite = Tous(Patients).OfType<TextBox>().First();
            Boite.Text = Texte;
            Appeler(Boite, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Harness.Pump();
            return string.Join(",", ((DataTable)Patients.Properties.DataSource).Rows.Cast<DataRow>().Select(r => r["Patient"]));
        }

        [Fact]
        public void Search_PatientName_FindsWhatWasTyped_InTheBookingDialogAndTheLeftPanel()
        {
            Harness.Reset();
            // Three archived-free patients are seeded; "ben" must match only BENALI, and the
            // wildcard form "*ore*" only MOREAU.
            Ecrire("INSERT INTO Patients (Nom_Pat, Prenom_Pat, Archiver) VALUES ('BENALI', 'Leïla', 'N'), ('MOREAU', 'Pierre', 'N'), ('ALAMI', 'Sara', 'N')");
            FrmFenveTor Frm;
            SchedulerControl Sc;
            FrmCalendar Cal = Ouvrir(out Frm, out Sc);
            try
            {
                string Dialogue = null;
                Reserver(Sc, Jour.AddHours(9), null, "Contrôle", Rv =>
                {
                    LookUpEdit Patients = Harness.Find<LookUpEdit>(Rv, "cbo_Patients");
                    Dialogue = Chercher(Patients, "ben");
                    // The patient with code 1 is chosen so the booking can be saved with OK.
                    Patients.EditValue = 1;
                });
                Assert.Equal("BENALI Leïla", Dialogue);
                LookUpEdit Panneau = Harness.Find<LookUpEdit>(Cal, "cbo_Patients");
                Assert.Equal("BENALI Leïla", Chercher(Panneau, "ben"));
                Assert.Equal("", Chercher(Panneau, "zz"));
                Assert.Equal("MOREAU Pierre", Chercher(Panneau, "*ore*"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void OpenFile_F1AndMenu_OpenThePatientFile()
        {
            Harness.Reset();
            FrmFenveTor Frm;
            SchedulerControl Sc;
            Ouvrir(out Frm, out Sc);
            try
            {
                Reserver(Sc, Jour.AddHours(9), "Dupont", "Dossier");
                Point P = Milieu(Rdv(Sc, "Dossier"));
                Clic(Sc, P);
                Touche(Sc, Keys.F1);
                // F1 on the selected appointment opens a single patient file that contains a
                // FrmSchema.
                FrmDossier Dossier = Application.OpenForms.OfType<FrmDossier>().Single();
                Assert.Single(Tous(Dossier).OfType<FrmSchema>());
                // The file is disposed so the Single below counts only the one opened from the
                // menu.
                Dossier.Dispose();
                // The context menu of the appointment has both, and its item opens the file.
                DXPopupMenu Menu = null;
                // The handler keeps the menu that the scheduler prepares, so its items can be read
                // after the right click.
                Sc.PreparePopupMenu += (o, e) => Menu = e.Menu;
                Clic(Sc, P, MouseButtons.Right);
                Assert.Contains("Modifier le contact (F2)", Menu.Items.Select(i => i.Caption));
                // DXMenuItem's protected OnClick is invoked on the "Ouvrir dossier (F1)" item, as
                // a click on it would do.
                typeof(DXMenuItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Menu.Items.Single(i => i.Caption == "Ouvrir dossier (F1)"), new object[] { EventArgs.Empty });
                Assert.Single(Application.OpenForms.OfType<FrmDossier>());
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void EditContact_F2_OpensTheContactWhoseChangeIsSaved()
        {
            Harness.Reset();
            FrmFenveTor Frm;
            SchedulerControl Sc;
            Ouvrir(out Frm, out Sc);
            try
            {
                Reserver(Sc, Jour.AddHours(9), "Dupont", "Contact");
                Clic(Sc, Milieu(Rdv(Sc, "Contact")));
                Touche(Sc, Keys.F2);
                FrmDossier Dossier = Application.OpenForms.OfType<FrmDossier>().Single();
                FrmPatients2 Contact = Tous(Dossier).OfType<FrmPatients2>().Single();
                Control Tel = Harness.Find<Control>(Contact, "txt_TelGSM_Pat");
                // Spaces are removed before comparing, so a spaced display of the number still
                // matches; the same holds for the stored value below.
                Assert.Equal("0612345678", Tel.Text.Replace(" ", ""));
                Tel.Text = "0699999999";
                // Saving from the embedded contact form writes the new number to Patients.
                Harness.Click(Contact, "Cmd_Enregistrer");
                Assert.Equal("0699999999", Lire("SELECT TelGSM_Pat FROM Patients").Rows[0][0].ToString().Replace(" ", ""));
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void InfoPatient_F3_ShowsThePatientCard()
        {
            Harness.Reset();
            FrmFenveTor Frm;
            SchedulerControl Sc;
            Ouvrir(out Frm, out Sc);
            try
            {
                Reserver(Sc, Jour.AddHours(9), "Dupont", "Info");
                Clic(Sc, Milieu(Rdv(Sc, "Info")));
                string Titre = "", Tel = "", Solde = "";
                Harness.When<FrmInfoPatient>(f =>
                {
                    Titre = Harness.Find<Control>(f, "GC_Informations").Text;
                    Tel = Harness.Find<Control>(f, "lbl_Telephone").Text;
                    Solde = Harness.Find<Control>(f, "lbl_MontantSolde").Text;
                    Harness.Click(f, "btn_Fermer");
                });
                Touche(Sc, Keys.F3);
                Assert.Equal("DUPONT Jean", Titre);
                Assert.Equal("0612345678", Tel);
                // With nothing paid or owed, the balance reads 0,00 in dirhams, in the French
                // number format.
                Assert.Equal("0,00 DH", Solde);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Views_ViewBar_SwitchesAndIsKeptForTheNextStart()
        {
            Harness.Reset();
            FrmFenveTor Frm;
            SchedulerControl Sc;
            FrmCalendar Cal = Ouvrir(out Frm, out Sc);
            try
            {
                Assert.Equal(SchedulerViewType.Day, Sc.ActiveViewType);
                Champ<BarItem>(Cal, "ActiveView_Month").PerformClick();
                Assert.Equal(SchedulerViewType.Month, Sc.ActiveViewType);
                // The view is written to the register as soon as it changes, before any restart.
                Assert.Equal("Month", new ClsRegister().ReadRegister("ActiveView", ""));
                Champ<BarItem>(Cal, "ActiveView_Timeline").PerformClick();
                Assert.Equal("Timeline", new ClsRegister().ReadRegister("ActiveView", ""));
                Frm.Dispose();
                // Frm is reassigned so that finally disposes the restarted program, not the one
                // already disposed.
                Frm = Harness.Start();
                Sc = Harness.Find<SchedulerControl>(Frm.MdiChildren.OfType<FrmCalendar>().Single(), "ctrXPCalendar");
                // The new start reads Timeline back from the register; the class's Dispose later
                // resets it to WorkWeek.
                Assert.Equal(SchedulerViewType.Timeline, Sc.ActiveViewType);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Skin_StylesMenu_AppliesAndKeepsTheSkin()
        {
            Harness.Reset();
            FrmFenveTor Frm;
            SchedulerControl Sc;
            FrmCalendar Cal = Ouvrir(out Frm, out Sc);
            try
            {
                Champ<BarItem>(Cal, "BBI_Black").PerformClick();
                // The skin is applied to the scheduler and saved to the register at once.
                Assert.Equal("Black", Sc.LookAndFeel.SkinName);
                Assert.Equal("Black", new ClsRegister().ReadRegister("SkinName", ""));
                Frm.Dispose();
                // As in the view test, Frm now refers to the new program, which finally disposes.
                Frm = Harness.Start();
                Sc = Harness.Find<SchedulerControl>(Frm.MdiChildren.OfType<FrmCalendar>().Single(), "ctrXPCalendar");
                Assert.Equal("Black", Sc.LookAndFeel.SkinName);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Resources_Panel_HidesAChairAndItsAppointments()
        {
            Harness.Reset();
            FrmFenveTor Frm;
            SchedulerControl Sc;
            FrmCalendar Cal = Ouvrir(out Frm, out Sc);
            try
            {
                // Resource index 1 puts the appointment in chair 2, the chair hidden below.
                Reserver(Sc, Jour.AddHours(9), "Dupont", "Chaise 2", Rv => Harness.Find<AppointmentResourceEdit>(Rv, "edtResource").SelectedIndex = 1);
                Control Panneau = Harness.Find<Control>(Cal, "PC_Ressources");
                Champ<BarItem>(Cal, "btn_Ressources").PerformClick();
                Assert.True(Panneau.Visible);
                Assert.Equal("Fauteuil 2", Harness.Find<Control>(Cal, "lblDoctor2").Text);
                // Unchecking chair 2 hides resource 1, the second resource, and with it its
                // appointments.
                Harness.Find<CheckEdit>(Cal, "chkDoctor2").Checked = false;
                Assert.False(Sc.Storage.Resources[1].Visible);
                // Rdv throws because Zone finds nothing, which proves the appointment is no longer
                // drawn.
                Assert.Throws<InvalidOperationException>(() => Rdv(Sc, "Chaise 2"));
                Harness.Find<CheckEdit>(Cal, "chkDoctor2").Checked = true;
                // After the chair is checked again, Rdv must find the appointment without
                // throwing.
                Rdv(Sc, "Chaise 2");
                Harness.Click(Cal, "btn_FermerRessources");
                Assert.False(Panneau.Visible);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Resources_FirstChairInactive_ABookingInTheSecondIsWritten()
        {
            Harness.Reset();
            // Chair 1 is made inactive before the program opens, so the calendar is built without
            // it as an active chair.
            Ecrire("UPDATE TP_Ressources SET Actif_Ressource = 0 WHERE Code_Ressource = 1");
            FrmFenveTor Frm;
            SchedulerControl Sc;
            Ouvrir(out Frm, out Sc);
            try
            {
                Harness.When<FrmRendezVous>(Rv =>
                {
                    Nouveau_Patient(Rv, "Dupont", "Jean");
                    Harness.Find<Control>(Rv, "txSubject").Text = "Chaise 2";
                    Harness.Click(Rv, "btnOK");
                });
                // The double-click is on chair 2's cell, and the row written must carry ResourceId
                // 2.
                DoubleClic(Sc, Case(Sc, Jour.AddHours(9), 2));
                Harness.Pump();
                Assert.Equal(2L, Convert.ToInt64(Lire("SELECT ResourceId FROM RendezVous WHERE Sujet = 'Chaise 2'").Rows.Cast<DataRow>().Single()[0]));
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Print_Options_ShowThePreviewOfTheDay()
        {
            Harness.Reset();
            FrmFenveTor Frm;
            SchedulerControl Sc;
            FrmCalendar Cal = Ouvrir(out Frm, out Sc);
            try
            {
                Reserver(Sc, Jour.AddHours(9), "Dupont", "Imprimé");
                // A click on an empty cell of the day selects that day for printing.
                Clic(Sc, Case(Sc, Jour.AddHours(9), 2));
                int Pages = -1;
                Size Page = Size.Empty;
                Harness.When<FrmPrintCalendar>(p =>
                {
                    Harness.Find<CheckEdit>(p, "chk_Paysage").Checked = true;
                    Harness.Find<CheckEdit>(p, "chk_OnePage").Checked = true;
                    // The preview is modal: it is read and closed from a timer.
                    Timer Apercu = new Timer { Interval = 100 };
                    Apercu.Tick += delegate
                    {
                        // The preview form is found by type name; until it opens, the tick returns
                        // and waits for the next one.
                        Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "SchedulerPrintPreviewForm");
                        if (f == null) return;
                        // The timer is disposed as soon as the preview is found, so it is read and
                        // closed only once.
                        Apercu.Dispose();
                        PictureBox[] Images = f.Controls[0].Controls.OfType<PictureBox>().ToArray();
                        Pages = Images.Length;
                        // Each page image is a PictureBox; the first one's size shows the
                        // orientation.
                        Page = Images[0].Image.Size;
                        f.Close();
                    };
                    Apercu.Start();
                    Harness.Click(p, "btn_Imprimer");
                });
                Champ<BarItem>(Cal, "btn_Print").PerformClick();
                Assert.Equal(1, Pages);
                // The landscape option gives a page wider than it is tall, and the one-page option
                // gives a single page.
                Assert.True(Page.Width > Page.Height);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Sync_ChangeWrittenByAnotherWorkstation_IsReloaded()
        {
            Harness.Reset();
            // A second workstation is connected with IsUpdate set, so this workstation's write
            // must clear that flag.
            Ecrire("INSERT INTO TF_Computer (Nom_Computer, IsUpdate, IsConnect, Code_Session, Login) VALUES ('POSTE2', True, True, 1, 'Admin')");
            FrmFenveTor Frm;
            SchedulerControl Sc;
            FrmCalendar Cal = Ouvrir(out Frm, out Sc);
            try
            {
                Reserver(Sc, Jour.AddHours(9), "Dupont", "Ici");
                // This workstation's write tells the others to reload.
                Assert.False(Convert.ToBoolean(Lire("SELECT IsUpdate FROM TF_Computer WHERE Nom_Computer = 'POSTE2'").Rows[0][0]));
                // POSTE2 books an appointment and tells the others, as FrmCalendar.Activer_Update_BD does there.
                Ecrire("INSERT INTO RendezVous (Sujet, Description, LabelId, ReminderInfo, StatusId, ResourceId, PatientId, HoraireDebut, HoraireFin, AllDay, Code_Session) VALUES ('Là-bas', '', 0, '', 0, 2, 1, #"
                    + Jour.AddHours(10).ToString("MM/dd/yyyy HH:mm:ss") + "#, #" + Jour.AddHours(10.5).ToString("MM/dd/yyyy HH:mm:ss") + "#, False, 1)");
                // The flag is cleared on every row other than POSTE2, as the other workstation
                // does after its own write; that flag is what the refresh timer looks for.
                Ecrire("UPDATE TF_Computer SET [IsUpdate] = False WHERE Nom_Computer <> 'POSTE2'");
                // The refresh timer is made faster, and Pump(600) gives it several ticks to
                // reload.
                Champ<Timer>(Cal, "Time_Refresh").Interval = 100;
                Harness.Pump(600);
                // After the reload, the row written from outside is in the storage at 10:00, and
                // both appointments are drawn.
                Assert.Equal(Jour.AddHours(10), Rendez_vous(Sc, "Là-bas").Start);
                Rdv(Sc, "Là-bas");
                Rdv(Sc, "Ici");
                // The reload sets the flag back on the rows other than POSTE2.
                Assert.True(Convert.ToBoolean(Lire("SELECT IsUpdate FROM TF_Computer WHERE Nom_Computer <> 'POSTE2'").Rows[0][0]));
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region Rules

        [Fact]
        public void Holiday_LockedRefusesTheBooking_OtherIsOnlyToldAndBooked()
        {
            Harness.Reset();
            // The date is formatted as MM/dd/yyyy for the # literal in the insert.
            string Date = Jour.ToString("MM/dd/yyyy");
            // Lock_Ferie True makes this one-day holiday refuse bookings on Jour; IsHoliday_Ferie
            // is False.
            Ecrire("INSERT INTO TP_Feries (Nom_Ferie, DateDebut_Ferie, DateFin_Ferie, IsHoliday_Ferie, Lock_Ferie, Note_Ferie, Cacher_Ferie) VALUES ('Fête fermée', #" + Date + "#, #" + Date + "#, False, True, '', False)");
            FrmFenveTor Frm;
            SchedulerControl Sc;
            FrmCalendar Cal = Ouvrir(out Frm, out Sc);
            try
            {
                bool Ouvert = false;
                // Ouvert stays false unless the booking dialog opens.
                Harness.When<FrmRendezVous>(Rv => { Ouvert = true; Harness.Click(Rv, "btnAnnuler"); });
                DoubleClic(Sc, Case(Sc, Jour.AddHours(9), 1));
                Assert.False(Ouvert);
                // The refused booking leaves the refresh from the other workstations on.
                Assert.True(Champ<Timer>(Cal, "Time_Refresh").Enabled);
                Assert.Single(Harness.Messages);
                // The message starts with the long date of Jour in the current culture, formatted
                // by {0:D}.
                Assert.StartsWith("Le " + string.Format("{0:D}", Jour) + " au ", Harness.Messages[0]);
                Assert.EndsWith(" c'est Fête fermée", Harness.Messages[0]);
            }
            finally
            {
                Frm.Dispose();
            }
            // A yearly holiday that does not lock the day is told, and the booking goes on.
            Harness.Reset();
            // Dated one year before Jour with IsHoliday_Ferie True, the holiday still matches Jour
            // by day and month. Lock_Ferie is False, so the day is only told, and the note is
            // added in parentheses.
            Ecrire("INSERT INTO TP_Feries (Nom_Ferie, DateDebut_Ferie, DateFin_Ferie, IsHoliday_Ferie, Lock_Ferie, Note_Ferie, Cacher_Ferie) VALUES ('Fête', #" + Jour.AddYears(-1).ToString("MM/dd/yyyy") + "#, #" + Jour.AddYears(-1).ToString("MM/dd/yyyy") + "#, True, False, 'ouvert', False)");
            Ouvrir(out Frm, out Sc);
            try
            {
                Reserver(Sc, Jour.AddHours(9), "Dupont", "Jour de fête");
                Assert.Single(Lire("SELECT * FROM RendezVous").Rows);
                // Contains, not Single, because other messages may come with the booking.
                Assert.Contains("Le " + string.Format("{0:D}", Jour) + " c'est Fête (ouvert)", Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void LockedDay_RefusesBookingAndMovingThere()
        {
            Harness.Reset();
            // The lock of the weekday of Jour (TO_Calendar 15 = Monday ... 21 = Sunday) holds session 1.
            Ecrire("UPDATE TO_Calendar SET Valeur = '1' WHERE Code = " + (15 + ((int)Jour.DayOfWeek + 6) % 7));
            FrmFenveTor Frm;
            SchedulerControl Sc;
            Ouvrir(out Frm, out Sc);
            try
            {
                // Booked the day before, the appointment can't be moved onto the locked day in the dialog.
                DateTime Veille = Jour.AddDays(-1);
                // The day before Jour is shown so the appointment can be booked there first.
                Sc.Start = Veille;
                Reserver(Sc, Veille.AddHours(9), "Dupont", "Bloqué");
                Harness.When<FrmRendezVous>(Rv =>
                {
                    // Only the date is moved to the locked day; OK is refused with the lock
                    // message, and the row keeps its 9:00 start on the day before.
                    Harness.Find<DateEdit>(Rv, "dtStart").EditValue = Jour;
                    Harness.Click(Rv, "btnOK");
                });
                DoubleClic(Sc, Milieu(Rdv(Sc, "Bloqué")));
                Assert.Equal(Veille.AddHours(9), Convert.ToDateTime(Lire("SELECT HoraireDebut FROM RendezVous").Rows[0][0]));
                Assert.Equal(new[] { "Impossible d'effectuer l'opération car ce jour est verrouillé" }, Harness.Messages);
                // No booking dialog opens on the locked day itself.
                Sc.Start = Jour;
                bool Ouvert = false;
                Harness.When<FrmRendezVous>(Rv => { Ouvert = true; Harness.Click(Rv, "btnAnnuler"); });
                DoubleClic(Sc, Case(Sc, Jour.AddHours(9), 1));
                Assert.False(Ouvert);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Rights_WithoutR01Delete_DeleteIsRefused_WithoutPrint_NoPrintButton_WithoutR02_NoCard()
        {
            Harness.Reset();
            // Without R01 delete and print rights, the print button is hidden and the Delete key
            // is refused.
            Ecrire("UPDATE Autorisations SET Supprimer = 0, Imprimer = 0 WHERE Code_Mod = 'R01'");
            // Without the R02 consult right, the F3 card opens but shows only the refusal.
            Ecrire("UPDATE Autorisations SET Consulter = 0 WHERE Code_Mod = 'R02'");
            FrmFenveTor Frm;
            SchedulerControl Sc;
            FrmCalendar Cal = Ouvrir(out Frm, out Sc);
            try
            {
                Assert.Equal(BarItemVisibility.Never, Champ<BarItem>(Cal, "btn_Print").Visibility);
                Reserver(Sc, Jour.AddHours(9), "Dupont", "Gardé");
                Clic(Sc, Milieu(Rdv(Sc, "Gardé")));
                Touche(Sc, Keys.Delete);
                Assert.Equal(new[] { "Cette action n'est pas autorisée. Veuillez contacter votre administrateur" }, Harness.Messages);
                // The refused delete leaves the row, and the appointment is still drawn.
                Assert.Single(Lire("SELECT * FROM RendezVous").Rows);
                Rdv(Sc, "Gardé");
                string Carte = "", Tel = "";
                Harness.When<FrmInfoPatient>(f =>
                {
                    // The refusal is the text of the first control in PC_Message; no phone is
                    // shown on the card.
                    Carte = Harness.Find<Control>(f, "PC_Message").Controls.Cast<Control>().Select(c => c.Text).FirstOrDefault();
                    Tel = Harness.Find<Control>(f, "lbl_Telephone").Text;
                    Harness.Click(f, "btn_Fermer");
                });
                Touche(Sc, Keys.F3);
                Assert.Equal("Vous n'avez pas le droit de consulter les informations du patient.", Carte);
                Assert.Equal("", Tel);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion
    }
}
