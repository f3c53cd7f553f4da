/*
 * Exercises the main window's messaging features end to end: the SMS outbox and inbox dialogs, the
 * chat panel, the task and note grids, the About box, and the chat and task-reminder alerts. Each
 * test resets the database, seeds rows with SQL through the program's own data layer, starts the
 * main window, drives its controls, then checks both what the forms show and what the tables hold.
 * Private fields and protected handlers are reached by reflection through Champ and Appeler, so
 * renaming a designer field or handler breaks these tests at run time, not at build. Dialogs are
 * driven through Dialogue, which registers its handler before clicking the bar item and checks
 * afterwards that the handler ran. Grid edits wait 300 ms after committing because the forms write
 * the row on a timer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using FenveTor;
using Xunit;

namespace FenveTor.Tests
{
    /// <summary>
    /// The status-bar buttons of the main window (SMS Envoi, SMS Réception, Conversation, Tâches,
    /// Notes), the top button A propos, and the main window's timers and alerts (chat messages, task
    /// reminders).
    /// </summary>
    public class MessagesTests
    {
        #region Helpers

        /// <summary>
        /// Runs a query through ClsAccess. Success is an empty returned string, so any other
        /// returned text fails the test right here, and the rows come back through the ref
        /// parameter.
        /// </summary>
        static DataTable Lire(string Sql)
        {
            DataTable Dt = new DataTable();
            Assert.Equal("", new ClsAccess().LireDonnees(Sql, CommandType.Text, ref Dt));
            return Dt;
        }

        static string Lignes(string Sql)
        {
            // Flattens a result into one string for exact comparison: fields are joined by '|' and
            // rows by a newline, so one column over three rows reads like "N\nN\nO". Booleans and
            // dates appear in their ToString form, which for dates follows the current culture;
            // the expected values are built the same way.
            return string.Join("\n", Lire(Sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
        }

        static void Executer(string Sql)
        {
            // Same convention as Lire for statements that change data, so a broken setup stops the
            // test before any form is opened.
            Assert.Equal("", new ClsAccess().MAJDonnees(Sql, CommandType.Text));
        }

        static T Champ<T>(object o, string Nom)
        {
            // Reads a non-public instance field of the object's runtime type. A private field
            // declared in a base class is not found, which yields a NullReferenceException, and a
            // wrong T throws InvalidCastException.
            return (T)o.GetType().GetField(Nom, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Appeler(object o, string Methode, params object[] Args)
        {
            Type t = o.GetType();
            MethodInfo m = null;
            // Walks from the runtime type up through its base types, looking only at members
            // declared at each level, until one declares the method; this is how protected
            // handlers such as OnKeyDown or OnMouseDown on a framework base class are reached. If
            // no level declares it, m stays null and Invoke throws.
            for (; m == null && t != null; t = t.BaseType)
                m = t.GetMethod(Methode, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            m.Invoke(o, Args);
            // Pumps after the call so that whatever the handler posts to the message loop has run
            // before the test inspects the result.
            Harness.Pump();
        }

        /// <summary>What the form's message panel shows.</summary>
        static string Panneau(Control Page)
        {
            // Joins the Text of every child of the control named PanelControl, in child order and
            // separated by spaces, which lets the tests use StartsWith on the first message shown.
            return string.Join(" ", Harness.Find<Control>(Page, "PanelControl").Controls.Cast<Control>().Select(c => c.Text));
        }

        /// <summary>A date as stored in the database (the Access replacement's form).</summary>
        static string Jour(DateTime d, string Heure = "00:00:00")
        {
            // The format is fixed, so an SQL literal does not depend on the culture: a day with
            // Heure "10:30:00" gives the yyyy-MM-dd date followed by " 10:30:00".
            return d.ToString("yyyy-MM-dd") + " " + Heure;
        }

        /// <summary>
        /// Clicks the main window's bar item that opens the dialog T, runs the action in the dialog,
        /// then closes it; an exception in the action is thrown again once the dialog is closed.
        /// </summary>
        static void Dialogue<T>(FrmFenveTor Frm, string Bouton, Action<T> Act) where T : Form
        {
            // The action's failure is captured instead of being left to propagate, so the dialog
            // is still closed and disposed before the failure is reported.
            Exception Erreur = null;
            T Ouvert = null;
            // Registered before the click, since the click is what opens the dialog; the handler
            // also records the form so the code below can check that it opened.
            Harness.When<T>(f =>
            {
                Ouvert = f;
                try { Act(f); }
                catch (Exception ex) { Erreur = ex; }
                // Closed even when the action failed, so a failing assertion does not leave the
                // dialog open for the next test.
                f.Close();
            });
            Harness.ClickItem(Frm, Bouton);
            // A dialog is hidden when it closes: disposed here (with the message boxes it owns), not by the finalizer.
            if (Ouvert != null) Ouvert.Dispose();
            // ExceptionDispatchInfo keeps the original stack trace, so a failing Assert inside the
            // dialog still points at its own line.
            if (Erreur != null) ExceptionDispatchInfo.Capture(Erreur).Throw();
            // Checked last: if the handler never ran, no form of type T opened from that bar item.
            Assert.True(Ouvert != null, typeof(T).Name + " did not open");
        }

        /// <summary>Types a row in the grid's new-item row, then leaves it: false when the row is refused.</summary>
        static bool NouvelleLigne(GridView Vue, params object[] Valeurs)
        {
            // Focusing the new-item row first makes SetRowCellValue and UpdateCurrentRow act on
            // that row and not on an existing one.
            Vue.FocusedRowHandle = GridControl.NewItemRowHandle;
            // Valeurs alternates field name and value; for example ("Objet_Tache", text,
            // "Date_Tache", date) sets two cells. An odd count reads past the end of the array and
            // throws.
            for (int i = 0; i < Valeurs.Length; i += 2)
                Vue.SetRowCellValue(GridControl.NewItemRowHandle, (string)Valeurs[i], Valeurs[i + 1]);
            // UpdateCurrentRow returns false when the view's validation rejects the row, and the
            // refusal tests rely on that to go on and read the column error.
            bool Ok = Vue.UpdateCurrentRow();
            // The form writes the row on its one-shot timer.
            Harness.Pump(300);
            return Ok;
        }

        /// <summary>
        /// Uses the same commit-and-wait sequence as NouvelleLigne, on an existing row. Ligne is a
        /// visible row index, such as one obtained with IndexOf on Colonne.
        /// </summary>
        static bool Modifier(GridView Vue, int Ligne, string Colonne, object Valeur)
        {
            Vue.FocusedRowHandle = Ligne;
            Vue.SetRowCellValue(Ligne, Colonne, Valeur);
            bool Ok = Vue.UpdateCurrentRow();
            Harness.Pump(300);
            return Ok;
        }

        /// <summary>Escape on the grid: the row being typed is dropped.</summary>
        static void Echap(GridView Vue)
        {
            // Goes through Appeler, so the message loop is pumped after the cancel.
            Appeler(Vue, "CancelUpdateCurrentRow");
        }

        static List<string> Colonne(GridView Vue, string Nom)
        {
            // Reads one field for every visible row, in view order. Convert.ToString turns null
            // and DBNull into "", so the comparisons depend on order unless the caller sorts.
            return Enumerable.Range(0, Vue.RowCount).Select(i => Convert.ToString(Vue.GetRowCellValue(i, Nom))).ToList();
        }

        /// <summary>The alert windows on screen: their caption and text.</summary>
        static List<string> Alertes()
        {
            // Only visible AlertForm windows count. Each is reduced to its labels' trimmed texts
            // joined by " / ": a caption "Echéance: <date>" and a text holding the task subject
            // give "Echéance: <date> / <subject>". The order is that of Application.OpenForms.
            return Application.OpenForms.OfType<AlertForm>().Where(f => f.Visible)
                .Select(f => string.Join(" / ", f.Controls.OfType<Label>().Select(l => l.Text.Trim()))).ToList();
        }

        /// <summary>The outbox's date navigator: the mouse pressed on one day and released on another.</summary>
        static void Choisir_Dates(DateNavigator Nav, DateTime Du, DateTime Au)
        {
            // Maps a date to the centre of its cell. FirstCellDate is the first day drawn, and the
            // day offset from it is the cell index passed to GetCellBounds: a date five days after
            // the first cell asks for cell 5. Both dates must therefore be on the displayed
            // calendar.
            Func<DateTime, Point> Case = d =>
            {
                DateTime Premier = (DateTime)typeof(DateNavigator).GetProperty("FirstCellDate", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Nav);
                Rectangle r = (Rectangle)typeof(DateNavigator).GetMethod("GetCellBounds", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Nav, new object[] { (d - Premier).Days });
                return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
            };
            // Replays a drag the way a user makes one: button down on the first day, a move with
            // the button held (click count 0), button up on the last day, then the click that ends
            // the selection.
            Point De = Case(Du);
            Appeler(Nav, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, De.X, De.Y, 0));
            Point A = Case(Au);
            Appeler(Nav, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, A.X, A.Y, 0));
            Appeler(Nav, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, A.X, A.Y, 0));
            Appeler(Nav, "OnClick", EventArgs.Empty);
        }

        /// <summary>Another workstation, POSTE2, where Nadia (user 2) is logged in.</summary>
        static void Poste2(bool Alerte = true)
        {
            // Adds a second session and marks its machine connected. The test code assumes that
            // session gets code 2, the same code written into TF_Computer below.
            Executer("INSERT INTO _Utilisateur (Nom_Session, Pwd_Session) VALUES ('Nadia', 'n')");
            // Concatenating the bool yields True or False, the same literals the other statements
            // use for boolean columns; with Alerte false, that workstation takes no part in chat.
            Executer("INSERT INTO TF_Computer (Nom_Computer, IsConnect, Code_Session, Login, Alerte) VALUES ('POSTE2', True, 2, 'Nadia', " + Alerte + ")");
        }

        /// <summary>The chat panel of a workstation: the recipient clicked in its list, the text typed, then Enter.</summary>
        static void Ecrire(FrmConversations Chat, string Destinataire, string Texte)
        {
            // The recipient is picked first; without one, Enter sends nothing, as
            // Conversation_EntreeSansDestinataire_NEnvoieRien checks.
            Harness.ClickNav(Chat, Destinataire);
            Control Saisie = Champ<Control>(Chat, "txt_Message");
            Saisie.Text = Texte;
            // Enter is raised through the text box's own OnKeyDown; the tests expect a successful
            // send to write the row and empty the box.
            Appeler(Saisie, "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        /// <summary>Nadia's chat panel on POSTE2: the program's own panel, as her main window hosts it.</summary>
        static FrmConversations Chat_Poste2(FrmFenveTor Frm, Form Hote)
        {
            // A second chat panel built with the main window, the arguments 2 and 2, and the
            // second user's name. It is docked into a plain form and shown, so two workstations'
            // panels run against the same database inside one process.
            FrmConversations Chat = new FrmConversations(Frm, 2, 2, "Nadia");
            Chat.Dock = DockStyle.Fill;
            Hote.Controls.Add(Chat);
            Hote.Show();
            Harness.Pump();
            return Chat;
        }

        #endregion

        #region SMS

        [Fact]
        public void Envoi_RappelsDesDatesChoisies_AnniversaireEtCampagne_RemplisEtMarquesEnvoyes()
        {
            Harness.Reset();
            // Tomorrow anchors the appointments. The range chosen later, from tomorrow to the day
            // after next, takes in the first two appointments and leaves out the third, which is
            // nine days later.
            DateTime Demain = DateTime.Today.AddDays(1);
            Executer("INSERT INTO TP_Civilites (Nom_Civilite) VALUES ('Mme')");
            // Birthday template with placeholders. The expected text shows [Civilité] becoming
            // Mme, [Nom] the surname and [Age] becoming "30 ans".
            Executer("UPDATE TP_Evenements SET Message_Eve = '[Civilité] [Nom] : joyeux anniversaire pour vos [Age] !' WHERE Code_Eve = 2");
            // The first patient was born exactly 30 years ago today. The second patient's birthday
            // is tomorrow, yet the rows expected after the range is picked still hold a single
            // birthday.
            Executer("INSERT INTO Patients (Nom_Pat, Prenom_Pat, EtatCivil, TelGSM_Pat, DateNaissance_Pat) VALUES ('ALAMI', 'Sara', 1, '06 12-34-56-78', '" + Jour(DateTime.Today.AddYears(-30)) + "')");
            Executer("INSERT INTO Patients (Nom_Pat, Prenom_Pat, TelGSM_Pat, DateNaissance_Pat) VALUES ('BENANI', 'Ali', '0623456789', '" + Jour(Demain.AddYears(-40)) + "')");
            Executer("INSERT INTO RendezVous (PatientId, HoraireDebut, HoraireFin) VALUES (1, '" + Jour(Demain, "10:30:00") + "', '" + Jour(Demain, "11:00:00") + "')");
            Executer("INSERT INTO RendezVous (PatientId, HoraireDebut, HoraireFin) VALUES (2, '" + Jour(Demain.AddDays(2), "09:00:00") + "', '" + Jour(Demain.AddDays(2), "09:30:00") + "')");
            Executer("INSERT INTO RendezVous (PatientId, HoraireDebut, HoraireFin) VALUES (2, '" + Jour(Demain.AddDays(9), "09:00:00") + "', '" + Jour(Demain.AddDays(9), "09:30:00") + "')");
            // A campaign for BENANI, as Cabinet > SMS > Evénements queues it.
            Executer("INSERT INTO TP_Evenements (Code_Eve, Nom_Eve, Message_Eve) VALUES (3, 'Détartrage', '[Nom] [Prénom], détartrage offert ce mois-ci.')");
            // An active send of event 3 dated today, for every sex, situation and state, with the
            // second patient queued unsent in BoiteEnvoi; this queued row gives the Détartrage
            // line.
            Executer("INSERT INTO SMS_Evenements (Code_Eve, Sexe, Situation, Etat, Date_Envoi, Actif) VALUES (3, 'Tous', 'Toutes', 'Tous', '" + Jour(DateTime.Today) + "', 'O')");
            Executer("INSERT INTO BoiteEnvoi (Code_Boite, Code_Patient, Envoyer) VALUES (1, 2, False)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Dialogue<FrmBoiteEnvoi>(Frm, "BBI_SendSMS", B =>
                {
                    GridView Vue = Champ<GridView>(B, "gridView1");
                    Assert.Equal(" Boîte d'envoi:", B.Text);
                    // Today: the birthday and the queued campaign message.
                    Assert.Equal(new[] { "Anniversaire", "Détartrage" }, Colonne(Vue, "SMS").OrderBy(s => s));

                    Choisir_Dates(Champ<DateNavigator>(B, "ctrDateNavigator"), Demain, Demain.AddDays(2));
                    Assert.Equal(new[] { "Anniversaire", "Détartrage", "Rendez-vous", "Rendez-vous" }, Colonne(Vue, "SMS").OrderBy(s => s));
                    List<string> Messages = Colonne(Vue, "Message");
                    Assert.Contains("Mme ALAMI Sara, nous vous rappelons votre rendez-vous du " + Demain.ToString("dddd dd MMMM yyyy") + " à 10h30. Votre cabinet dentaire.", Messages);
                    Assert.Contains("Mme ALAMI : joyeux anniversaire pour vos 30 ans !", Messages);
                    Assert.Contains("BENANI Ali, détartrage offert ce mois-ci.", Messages);
                    // Every row starts ticked "O" for sending.
                    Assert.Equal(Vue.RowCount, Colonne(Vue, "Envoyer").Count(e => e == "O"));

                    // Clearing the ticks and then selecting all again must restore the four ticks,
                    // so all four messages go out on Envoyer.
                    Harness.ClickItem(B, "BBI_UnSelectAll");
                    Assert.DoesNotContain("O", Colonne(Vue, "Envoyer"));
                    Harness.ClickItem(B, "BBI_SelectALL");
                    Harness.ClickItem(B, "BBI_Envoyer");
                    // The panel's first text begins with the number of messages sent.
                    Assert.StartsWith("4 message(s) envoyé(s) avec succès", Panneau(B));
                    // Etat "1" on each row matches the success count; the invalid-number test
                    // shows "0" for a failure.
                    Assert.Equal(new[] { "1", "1", "1", "1" }, Colonne(Vue, "Etat"));
                    // Only the two appointments inside the chosen range are marked sent. The
                    // appointment nine days out stays N.
                    Assert.Equal("O\nO\nN", Lignes("SELECT Send FROM RendezVous ORDER BY Code_RDV"));
                    // The queued campaign row is flagged as sent once its message has gone out.
                    Assert.Equal("True", Lignes("SELECT Envoyer FROM BoiteEnvoi"));

                    // Reloaded: the reminders sent are no longer ticked, the campaign message is gone.
                    Harness.ClickItem(B, "BBI_Actualiser");
                    Assert.Equal(new[] { "Anniversaire", "Rendez-vous", "Rendez-vous" }, Colonne(Vue, "SMS").OrderBy(s => s));
                    // Picks the reminder rows by their SMS column, since their position in the
                    // reloaded grid is not assumed.
                    Assert.Equal(new[] { "N", "N" }, Enumerable.Range(0, Vue.RowCount).Where(i => (string)Vue.GetRowCellValue(i, "SMS") == "Rendez-vous").Select(i => Vue.GetRowCellValue(i, "Envoyer")));
                });
                // Nothing was recorded in Harness.Messages during the whole flow.
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Envoi_NumerosNormalises_TropCourtOuVideEchoue_PlusieursNumerosComptesChacun()
        {
            Harness.Reset();
            // Three numbers: one too short (7 digits), one empty, and one holding two 10-digit
            // numbers separated by '/' and written with dashes and spaces.
            string[] Numeros = { "0612 345", "", "0611-111111/06 22 22 22 22" };
            for (int i = 0; i < Numeros.Length; i++)
            {
                Executer("INSERT INTO Patients (Nom_Pat, TelGSM_Pat) VALUES ('P" + i + "', '" + Numeros[i] + "')");
                // Patient i+1 gets an appointment today at 18:00. The test relies on patient codes
                // starting at 1 after Reset.
                Executer("INSERT INTO RendezVous (PatientId, HoraireDebut, HoraireFin) VALUES (" + (i + 1) + ", '" + Jour(DateTime.Today, "18:00:00") + "', '" + Jour(DateTime.Today, "18:30:00") + "')");
            }
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Dialogue<FrmBoiteEnvoi>(Frm, "BBI_SendSMS", B =>
                {
                    GridView Vue = Champ<GridView>(B, "gridView1");
                    // One row per appointment of today.
                    Assert.Equal(3, Vue.RowCount);
                    Harness.ClickItem(B, "BBI_Envoyer");
                    // The numbers with fewer digits than the SMS settings ask (10) fail; the last row's two numbers count twice.
                    Assert.StartsWith("2 message(s) envoyé(s) avec succès", Panneau(B));
                    // Keyed by phone text, so each row's state is checked whatever the grid order;
                    // the three numbers are distinct, so the keys are unique.
                    Dictionary<string, string> Etat = Enumerable.Range(0, 3).ToDictionary(i => (string)Vue.GetRowCellValue(i, "TelGSM_Pat"), i => (string)Vue.GetRowCellValue(i, "Etat"));
                    Assert.Equal("0", Etat["0612 345"]);
                    Assert.Equal("0", Etat[""]);
                    Assert.Equal("1", Etat["0611-111111/06 22 22 22 22"]);
                    // Only the appointment whose message went out is marked sent; the two failed
                    // ones stay N.
                    Assert.Equal("N\nN\nO", Lignes("SELECT Send FROM RendezVous ORDER BY Code_RDV"));
                });
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Reception_ListeLesSMSRecus_DuPlusRecent_EtActualise()
        {
            Harness.Reset();
            Executer("INSERT INTO BoiteReception (Date_Reception, Expediteur, Message) VALUES ('" + Jour(DateTime.Today.AddDays(-1), "09:15:00") + "', '+212612345678', 'Je confirme mon rendez-vous')");
            // The newer message, today at 08:05, must come first, and its date must display as
            // dd/MM/yyyy HH:mm.
            Executer("INSERT INTO BoiteReception (Date_Reception, Expediteur, Message) VALUES ('" + Jour(DateTime.Today, "08:05:00") + "', '+212623456789', 'Je serai en retard')");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Dialogue<FrmBoiteReception2>(Frm, "BBI_ReadSMS", R =>
                {
                    GridView Vue = Champ<GridView>(R, "gridView1");
                    Assert.Equal(" Boîte de réception:", R.Text);
                    Assert.Equal(new[] { "+212623456789", "+212612345678" }, Colonne(Vue, "Expediteur"));
                    Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy") + " 08:05", Vue.GetRowCellDisplayText(0, Vue.Columns["Date_Reception"]));

                    // Inserted while the dialog is open, so it shows only after btn_Actualiser.
                    // Dated today at 08:30, it becomes the first row.
                    Executer("INSERT INTO BoiteReception (Date_Reception, Expediteur, Message) VALUES ('" + Jour(DateTime.Today, "08:30:00") + "', '+212634567890', 'Merci')");
                    Harness.Click(R, "btn_Actualiser");
                    Assert.Equal("Merci", Vue.GetRowCellValue(0, "Message"));
                    Assert.Equal(3, Vue.RowCount);
                });
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region Conversations

        [Fact]
        public void Conversation_PanneauListeLesAutresPostes_EnvoiParEntree_Fermer()
        {
            Harness.Reset();
            Poste2();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                // GC_Chat is the main window's panel that hosts the chat, and BBI_Chat shows and
                // hides it, as the end of the test checks.
                Control Panneau_Chat = Champ<Control>(Frm, "GC_Chat");
                Harness.ClickItem(Frm, "BBI_Chat");
                Assert.True(Panneau_Chat.Visible);
                FrmConversations Chat = Panneau_Chat.Controls.OfType<FrmConversations>().Single();
                // This workstation's own session is not offered.
                Assert.Equal(new[] { "Nadia [POSTE2]" }, Harness.NavShown(Chat));
                // Header shown before any recipient is chosen.
                Assert.Equal("Admin dit à :", Champ<Control>(Chat, "GC_Message").Text);

                Ecrire(Chat, "Nadia [POSTE2]", "Le patient de 10h est arrivé");
                Assert.Equal("Admin dit à Nadia [POSTE2] :", Champ<Control>(Chat, "GC_Message").Text);
                Assert.Equal("", Champ<Control>(Chat, "txt_Message").Text);
                // The written row holds the writer's name as Titre, reader 2, writer 1, and
                // unread.
                Assert.Equal("Admin|Le patient de 10h est arrivé|2|1|False", Lignes("SELECT Titre, Message, Code_Reader, Code_Writer, Lu_Conv FROM Conversations"));
                DateTime Date = Convert.ToDateTime(Lire("SELECT Date_Conv FROM Conversations").Rows[0][0]);
                // Date_Conv is the time of sending. A two-minute window allows for a slow run.
                Assert.True(Math.Abs((DateTime.Now - Date).TotalMinutes) < 2);

                // btn_Fermer hides the panel; after that the bar item shows it again and then
                // hides it.
                Harness.Click(Chat, "btn_Fermer");
                Assert.False(Panneau_Chat.Visible);
                Harness.ClickItem(Frm, "BBI_Chat");
                Assert.True(Panneau_Chat.Visible);
                Harness.ClickItem(Frm, "BBI_Chat");
                Assert.False(Panneau_Chat.Visible);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Conversation_EntreeSansDestinataire_NEnvoieRien()
        {
            Harness.Reset();
            Poste2();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Harness.ClickItem(Frm, "BBI_Chat");
                FrmConversations Chat = Champ<Control>(Frm, "GC_Chat").Controls.OfType<FrmConversations>().Single();
                Control Saisie = Champ<Control>(Chat, "txt_Message");
                Saisie.Text = "Bonjour";
                Appeler(Saisie, "OnKeyDown", new KeyEventArgs(Keys.Return));
                // Enter without a recipient leaves the typed text in place and writes no row.
                Assert.Equal("Bonjour", Saisie.Text);
                Assert.Empty(Lire("SELECT * FROM Conversations").Rows);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Conversation_MessageDUnAutrePoste_SAfficheUneFois_EtEstMarqueLu()
        {
            Harness.Reset();
            Poste2();
            FrmFenveTor Frm = Harness.Start();
            Form Hote = new Form();
            try
            {
                // The chat poll is enabled here; the test that sets Alerte False for this machine
                // finds it disabled.
                Assert.True(Champ<Timer>(Frm, "Timer_Chat").Enabled);
                // Admin writes to Nadia: that one is not for this workstation.
                Harness.ClickItem(Frm, "BBI_Chat");
                Ecrire(Champ<Control>(Frm, "GC_Chat").Controls.OfType<FrmConversations>().Single(), "Nadia [POSTE2]", "Pour Nadia");

                // The second workstation's panel, which replies to Admin.
                FrmConversations Chat = Chat_Poste2(Frm, Hote);
                string Admin = "Admin [" + Environment.MachineName + "]";
                // Admin is offered tagged with this machine's name, since both panels run on this
                // machine.
                Assert.Equal(new[] { Admin }, Harness.NavShown(Chat));
                Ecrire(Chat, Admin, "Patient arrivé");
                string Heure = DateTime.Now.ToString("HH:mm");

                // The main window's chat poll (every 10 s) runs a few times.
                Champ<Timer>(Frm, "Timer_Chat").Interval = 50;
                Harness.Pump(800);
                // A single alert: the sender and send time as caption, the message as text. The
                // message addressed to the other session raises none here.
                Assert.Equal(new[] { "Nadia: " + Heure + " / Patient arrivé" }, Alertes());
                // Only the message delivered to this workstation is marked read; the message
                // addressed to the other session stays unread.
                Assert.Equal("Pour Nadia|False\nPatient arrivé|True", Lignes("SELECT Message, Lu_Conv FROM Conversations ORDER BY Code_Conv"));
                // The sound has played, or stayed silent without a sound device: nothing keeps running.
                TimeSpan Avant = System.Diagnostics.Process.GetCurrentProcess().TotalProcessorTime;
                System.Threading.Thread.Sleep(1000);
                // Less than 500 ms of processor time during the 1000 ms sleep shows that no loop
                // is left spinning after the alert sound.
                Assert.True((System.Diagnostics.Process.GetCurrentProcess().TotalProcessorTime - Avant).TotalMilliseconds < 500);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Hote.Dispose();
                Frm.Dispose();
            }
        }

        [Fact]
        public void Conversation_MessageVide_NeRetientPasLesSuivants()
        {
            Harness.Reset();
            Poste2();
            FrmFenveTor Frm = Harness.Start();
            Form Hote = new Form();
            try
            {
                FrmConversations Chat = Chat_Poste2(Frm, Hote);
                string Admin = "Admin [" + Environment.MachineName + "]";
                // A message of spaces only is sent first. Whatever becomes of it, only "Bonjour"
                // must alert and be marked read.
                Ecrire(Chat, Admin, "  ");
                Ecrire(Chat, Admin, "Bonjour");

                Champ<Timer>(Frm, "Timer_Chat").Interval = 50;
                Harness.Pump(800);
                Assert.Equal(1, Alertes().Count);
                Assert.EndsWith(" / Bonjour", Alertes()[0]);
                Assert.Equal("Bonjour", Lignes("SELECT Message FROM Conversations WHERE Lu_Conv = True"));
            }
            finally
            {
                Hote.Dispose();
                Frm.Dispose();
            }
        }

        [Fact]
        public void Conversation_PosteSansAlerte_NeRecoitRien_EtNEstPasPropose()
        {
            Harness.Reset();
            Poste2(false);
            // This machine's own row also has Alerte False, like the second workstation's.
            Executer("INSERT INTO TF_Computer (Nom_Computer, Alerte) VALUES ('" + Environment.MachineName + "', False)");
            FrmFenveTor Frm = Harness.Start();
            Form Hote = new Form();
            try
            {
                // With alerts off for this machine, the chat poll is not started.
                Assert.False(Champ<Timer>(Frm, "Timer_Chat").Enabled);
                Harness.ClickItem(Frm, "BBI_Chat");
                // Neither panel offers a recipient: workstations with alerts off are not listed,
                // from either side.
                Assert.Empty(Harness.NavShown(Champ<Control>(Frm, "GC_Chat").Controls.OfType<FrmConversations>().Single()));
                Assert.Empty(Harness.NavShown(Chat_Poste2(Frm, Hote)));
            }
            finally
            {
                Hote.Dispose();
                Frm.Dispose();
            }
        }

        [Fact]
        public void Conversation_AuDemarrage_LesMessagesLusOuAnciensSontEffaces()
        {
            Harness.Reset();
            Poste2();
            // Dates in dd/MM/yyyy HH:mm. Three rows: one already read, one unread from two days
            // ago, and one unread from now.
            string Maintenant = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            string Avant_Hier = DateTime.Today.AddDays(-2).ToString("dd/MM/yyyy") + " 16:00";
            Executer("INSERT INTO Conversations (Titre, Message, Date_Conv, Code_Reader, Code_Writer, Lu_Conv) VALUES ('Nadia', 'Lu', '" + Maintenant + "', 1, 2, True)");
            Executer("INSERT INTO Conversations (Titre, Message, Date_Conv, Code_Reader, Code_Writer, Lu_Conv) VALUES ('Nadia', 'Ancien', '" + Avant_Hier + "', 1, 2, False)");
            Executer("INSERT INTO Conversations (Titre, Message, Date_Conv, Code_Reader, Code_Writer, Lu_Conv) VALUES ('Admin', 'Du jour', '" + Maintenant + "', 2, 1, False)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                // Only today's unread message survives the clean-up done at start.
                Assert.Equal("Du jour", Lignes("SELECT Message FROM Conversations"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region Tâches

        [Fact]
        public void Taches_AjouterModifierImprimerSupprimer()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Dialogue<FrmTaches>(Frm, "BBI_Taches", T =>
                {
                    GridView Vue = Champ<GridView>(T, "gridView1");
                    Assert.Equal(0, Vue.RowCount);
                    // Only the subject and a due date three days out are typed; the stored row
                    // shows the form fills Finish_Tache False and Code_Session 1 itself.
                    Assert.True(NouvelleLigne(Vue, "Objet_Tache", "Appeler le laboratoire", "Date_Tache", DateTime.Today.AddDays(3)));
                    Assert.Equal("Mise à jour des données avec succès", Panneau(T));
                    // The date is compared in DateTime's default text form, because Lignes renders
                    // it that way.
                    Assert.Equal("Appeler le laboratoire|" + DateTime.Today.AddDays(3) + "|False|1", Lignes("SELECT Objet_Tache, Date_Tache, Finish_Tache, Code_Session FROM Taches"));
                    Assert.Equal(1, Vue.RowCount);

                    // Ticking the finished box is written to the table on the same timer as a new
                    // row.
                    Assert.True(Modifier(Vue, 0, "Finish_Tache", true));
                    Assert.Equal("True", Lignes("SELECT Finish_Tache FROM Taches"));

                    string Apercu = null;
                    // Registered before printing, so the preview text can be captured. The preview
                    // holds the title and the subject and date joined by a tab.
                    Harness.WhenPreview(p => Apercu = p);
                    Harness.ClickItem(T, "BBI_Imprimer");
                    Harness.Pump(300);
                    Assert.Contains("Tâches", Apercu);
                    Assert.Contains("Appeler le laboratoire\t" + DateTime.Today.AddDays(3).ToString("dd/MM/yyyy"), Apercu);

                    Vue.FocusedRowHandle = 0;
                    // Deletes the focused row after a confirmation; that question is the one entry
                    // Harness.Messages holds at the end.
                    Harness.ClickItem(T, "BBI_Supprimer");
                    Assert.Equal(0, Vue.RowCount);
                    Assert.Empty(Lire("SELECT * FROM Taches").Rows);
                });
                Assert.Equal(new[] { "Etes-vous sûre de vouloir supprimer cette ligne ?" }, Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Taches_SansObjet_Refusee_RienNEstEcrit()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Dialogue<FrmTaches>(Frm, "BBI_Taches", T =>
                {
                    GridView Vue = Champ<GridView>(T, "gridView1");
                    // With only a date, the row is refused and the error is set on the subject
                    // column.
                    Assert.False(NouvelleLigne(Vue, "Date_Tache", DateTime.Today));
                    Assert.Equal("Veuillez saisir [Objet]", Vue.GetColumnError(Vue.Columns["Objet_Tache"]));
                    // Escape drops the refused row; the extra pump lets the cancel settle before
                    // the row count is read.
                    Echap(Vue);
                    Harness.Pump(300);
                    Assert.Equal(0, Vue.RowCount);
                });
                Assert.Empty(Lire("SELECT * FROM Taches").Rows);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Taches_DUnAutreUtilisateur_VisiblesSeulementAvecToutesLesTaches()
        {
            Harness.Reset();
            Poste2();
            // One task per session, both due today.
            Executer("INSERT INTO Taches (Objet_Tache, Date_Tache, Finish_Tache, Code_Session) VALUES ('Tâche de Nadia', '" + Jour(DateTime.Today) + "', False, 2)");
            Executer("INSERT INTO Taches (Objet_Tache, Date_Tache, Finish_Tache, Code_Session) VALUES ('Tâche d''Admin', '" + Jour(DateTime.Today) + "', False, 1)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                // At start, only the logged-in session's due task raises an alert.
                Assert.Equal(new[] { "Echéance: " + DateTime.Today.ToString("dd/MM/yyyy") + " / Tâche d'Admin" }, Alertes());
                // By default the dialog lists only the current session's tasks.
                Dialogue<FrmTaches>(Frm, "BBI_Taches", T => Assert.Equal(new[] { "Tâche d'Admin" }, Colonne(Champ<GridView>(T, "gridView1"), "Objet_Tache")));

                // Allow_Tache_All widens the list to every session. The same window shows 2 rows
                // right after the update, so the flag is read each time the dialog opens.
                Executer("UPDATE Parametres SET Allow_Tache_All = True");
                Dialogue<FrmTaches>(Frm, "BBI_Taches", T => Assert.Equal(2, Champ<GridView>(T, "gridView1").RowCount));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Taches_Rappel_AuDemarrage_UneAlerteEpingleeParTacheEchueNonTerminee()
        {
            // An appointment booked yesterday: the reminders still run while the trial lasts.
            Harness.Reset();
            Executer("INSERT INTO RendezVous (PatientId, HoraireDebut, HoraireFin) VALUES (1, '" + Jour(DateTime.Today.AddDays(-1), "10:00:00") + "', '" + Jour(DateTime.Today.AddDays(-1), "10:30:00") + "')");
            FrmFenveTor Frm = Harness.Start();
            // The tasks are entered in a first run of the window, which is then disposed and
            // started again so that the start-up reminder runs on them.
            Dialogue<FrmTaches>(Frm, "BBI_Taches", T =>
            {
                GridView Vue = Champ<GridView>(T, "gridView1");
                // Due two days ago, today, tomorrow, and today but already finished.
                Assert.True(NouvelleLigne(Vue, "Objet_Tache", "Commander des gants", "Date_Tache", DateTime.Today.AddDays(-2)));
                Assert.True(NouvelleLigne(Vue, "Objet_Tache", "Payer le loyer", "Date_Tache", DateTime.Today));
                Assert.True(NouvelleLigne(Vue, "Objet_Tache", "Révision du fauteuil", "Date_Tache", DateTime.Today.AddDays(1)));
                Assert.True(NouvelleLigne(Vue, "Objet_Tache", "Déjà fait", "Date_Tache", DateTime.Today));
                // IndexOf finds the finished task by its subject, since the grid order is not
                // assumed.
                Assert.True(Modifier(Vue, Colonne(Vue, "Objet_Tache").IndexOf("Déjà fait"), "Finish_Tache", true));
            });
            Frm.Dispose();
            // Disposing the first window leaves no alert on screen.
            Assert.Empty(Alertes());

            Frm = Harness.Start();
            try
            {
                // Only the unfinished tasks due today or earlier raise an alert; tomorrow's task
                // and the finished one do not. The order is that of Application.OpenForms.
                Assert.Equal(new[]
                {
                    "Echéance: " + DateTime.Today.ToString("dd/MM/yyyy") + " / Payer le loyer",
                    "Echéance: " + DateTime.Today.AddDays(-2).ToString("dd/MM/yyyy") + " / Commander des gants"
                }, Alertes());
                // Pinned: they stay after the alert's own delay, one above the other.
                List<AlertForm> Fenetres = Application.OpenForms.OfType<AlertForm>().ToList();
                Assert.All(Fenetres, f => Assert.True(Champ<Timer>(f, "closeTimer").Enabled == false));
                // Different Top values mean the two alerts are stacked, not drawn on top of each
                // other.
                Assert.NotEqual(Fenetres[0].Top, Fenetres[1].Top);
                // The task timer keeps running after the start-up reminder.
                Assert.True(Champ<Timer>(Frm, "Timer_Taches").Enabled);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region Notes

        [Fact]
        public void Notes_AjouterModifierParDateImprimerSupprimer()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Dialogue<FrmListNotes>(Frm, "BBI_Notes", N =>
                {
                    GridView Vue = Champ<GridView>(N, "gridView1");
                    Control Date = Champ<Control>(N, "txtDateFiltre");
                    // The date filter starts on today.
                    Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), Date.Text);
                    // Only the text is typed; the stored row shows the form fills the date with
                    // today and the session with 1.
                    Assert.True(NouvelleLigne(Vue, "Message_Note", "Commander des gants"));
                    Assert.Equal("Mise à jour des données avec succès", Panneau(N));
                    Assert.Equal("Commander des gants|" + DateTime.Today + "|1", Lignes("SELECT Message_Note, Date_Note, Code_Session FROM Notes"));
                    Assert.Equal(new[] { "Admin" }, Colonne(Vue, "Nom_Session"));

                    Assert.True(Modifier(Vue, 0, "Message_Note", "Commander des gants (taille M)"));
                    Assert.Equal("Commander des gants (taille M)", Lignes("SELECT Message_Note FROM Notes"));

                    // Setting the filter's text reloads the grid: yesterday has no notes, and
                    // today shows the one note again.
                    Date.Text = DateTime.Today.AddDays(-1).ToString("dd/MM/yyyy");
                    Harness.Pump();
                    Assert.Equal(0, Vue.RowCount);
                    Date.Text = DateTime.Today.ToString("dd/MM/yyyy");
                    Harness.Pump();
                    Assert.Equal(1, Vue.RowCount);

                    string Apercu = null;
                    Harness.WhenPreview(p => Apercu = p);
                    Harness.ClickItem(N, "BBI_Imprimer");
                    Harness.Pump(300);
                    // A preview line is the note and its session name joined by a tab.
                    Assert.Contains("Commander des gants (taille M)\tAdmin", Apercu);

                    Vue.FocusedRowHandle = 0;
                    Harness.ClickItem(N, "BBI_Supprimer");
                    Assert.Equal(0, Vue.RowCount);
                    Assert.Empty(Lire("SELECT * FROM Notes").Rows);
                });
                Assert.Equal(new[] { "Etes-vous sûre de vouloir supprimer cette ligne ?" }, Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Notes_Vide_Refusee_SuppressionRefuseeGardeLaNote()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Dialogue<FrmListNotes>(Frm, "BBI_Notes", N =>
                {
                    GridView Vue = Champ<GridView>(N, "gridView1");
                    // An empty note is refused, with the error on the note column.
                    Assert.False(NouvelleLigne(Vue, "Message_Note", ""));
                    Assert.Equal("Veuillez saisir [Note]", Vue.GetColumnError(Vue.Columns["Message_Note"]));
                    Echap(Vue);
                    Assert.Empty(Lire("SELECT * FROM Notes").Rows);

                    Assert.True(NouvelleLigne(Vue, "Message_Note", "A garder"));
                    // Adds "supprimer" to Harness.Refus so that the deletion question is declined;
                    // the row count and the table both keep the note.
                    Harness.Refus.Add("supprimer");
                    Vue.FocusedRowHandle = 0;
                    Harness.ClickItem(N, "BBI_Supprimer");
                    Assert.Equal(1, Vue.RowCount);
                    Assert.Equal("A garder", Lignes("SELECT Message_Note FROM Notes"));
                });
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region A propos

        [Fact]
        public void APropos_VersionEtLicence_LeLienOuvreLeSiteAvecLeNavigateur()
        {
            Harness.Reset();
            // A browser opener on the PATH that records the address it is given.
            string Dossier = Path.Combine(Application.StartupPath, "Dossiers", "Ouvreur");
            string Trace = Path.Combine(Dossier, "ouvert.txt");
            Directory.CreateDirectory(Dossier);
            File.WriteAllText(Path.Combine(Dossier, "xdg-open"), "#!/bin/sh\necho \"$@\" >> '" + Trace + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(Dossier, "xdg-open") + "\"").WaitForExit();
            string Path_ = Environment.GetEnvironmentVariable("PATH");
            // ':' separates PATH entries on Unix-like systems. The previous value is restored in
            // finally.
            Environment.SetEnvironmentVariable("PATH", Dossier + ":" + Path_);
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Dialogue<FrmAbout>(Frm, "BBI_About", A =>
                {
                    // The version label shows the assembly version.
                    Assert.Equal(typeof(FrmAbout).Assembly.GetName().Version.ToString(), Harness.Find<Control>(A, "lblVersion").Text);
                    Assert.Equal("Démo", Harness.Find<Control>(A, "lblClient").Text);
                    LinkLabel Lien = Harness.Find<LinkLabel>(A, "linkSite");
                    // Both the link and the picture are clicked, and each must start the opener
                    // once.
                    Appeler(Lien, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(Lien.Links[0]));
                    Appeler(Harness.Find<Control>(A, "Pic_IXDERA"), "OnClick", EventArgs.Empty);
                    // Waits up to 50 pumps of 100 ms, about 5 seconds, for two lines, because the
                    // opener runs as a separate process.
                    for (int i = 0; i < 50 && (!File.Exists(Trace) || File.ReadAllLines(Trace).Length < 2); i++)
                        Harness.Pump(100);
                    // The window stays open after the links are launched.
                    Assert.True(A.Visible);
                });
                // Both launches passed the same address.
                Assert.Equal(new[] { "http://www.vendor.example/projets/dental", "http://www.vendor.example/projets/dental" }, File.ReadAllLines(Trace));
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", Path_);
                Frm.Dispose();
            }
        }

        [Fact]
        public void APropos_SansNavigateur_UnMessageLeDit_LaFenetreReste()
        {
            Harness.Reset();
            string Path_ = Environment.GetEnvironmentVariable("PATH");
            // PATH holds only the Dossiers folder, not its Ouvreur subfolder, so no opener script
            // is found and the launch fails.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Application.StartupPath, "Dossiers"));
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Dialogue<FrmAbout>(Frm, "BBI_About", A =>
                {
                    LinkLabel Lien = Harness.Find<LinkLabel>(A, "linkSite");
                    Appeler(Lien, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(Lien.Links[0]));
                    Assert.True(A.Visible);
                });
                // Exactly one message is recorded, and none starting with "!".
                Assert.Single(Harness.Messages);
                Assert.DoesNotContain(Harness.Messages, m => m.StartsWith("!"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", Path_);
                Frm.Dispose();
            }
        }

        /// <summary>The About box, and each page the Cabinet module takes away, is disposed by the program: with collections forced between the steps, nothing is left to the finalizer and the program keeps running.</summary>
        [Fact]
        public void APropos_EtPagesDuCabinet_LibereesParLeProgramme_QuiContinueApresLesCollectes()
        {
            Harness.Reset();
            // Forces a full collection and waits for the finalizers, then pumps, so any form left
            // undisposed would be finalized at that point, between steps.
            Action Collecter = () => { GC.Collect(); GC.WaitForPendingFinalizers(); Harness.Pump(); };
            string Path_ = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Application.StartupPath, "Dossiers"));
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmAbout Apropos = null;
                // Same flow as Dialogue, but keeps the form to check afterwards and does not
                // dispose it, so its state shows what the program itself did.
                Harness.When<FrmAbout>(A =>
                {
                    Apropos = A;
                    LinkLabel Lien = Harness.Find<LinkLabel>(A, "linkSite");
                    Appeler(Lien, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(Lien.Links[0]));
                    A.Close();
                });
                Harness.ClickItem(Frm, "BBI_About");
                // Disposed by the program once closed, with no Dispose call from the test.
                Assert.True(Apropos.IsDisposed);
                Collecter();

                Harness.ClickItem(Frm, "BBI_Cabinet");
                // The Cabinet module opens as an MDI child of the main window.
                FrmUtilitaires U = Frm.MdiChildren.OfType<FrmUtilitaires>().Single();
                Control Zone = Harness.Find<Control>(U, "GC_Utilitaires");
                List<Control> Pages = new List<Control>();
                // Switching between Suivi and Historique twice replaces the page in GC_Utilitaires
                // each time; Zone.Controls[0] is taken as the page just shown.
                foreach (string Entree in new[] { "Suivi", "Historique", "Suivi", "Historique" })
                {
                    Harness.ClickNav(U, Entree);
                    Pages.Add(Zone.Controls[0]);
                    Collecter();
                }
                Harness.ClickNav(U, "Base de données");
                // Compacting the database runs after the collections and must still succeed.
                Harness.ClickNav(U, "Compacter");
                Collecter();
                // Each of the first three pages was replaced by a later one and must be disposed;
                // the last page is not checked.
                Assert.True(Pages.Take(3).All(p => p.IsDisposed));
                Assert.Equal("Compactage la base de données avec succès", Harness.Messages.Last());
                // The main window survives all of the collections.
                Assert.False(Frm.IsDisposed);
                Assert.DoesNotContain(Harness.Messages, m => m.StartsWith("!"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", Path_);
                Frm.Dispose();
            }
        }

        #endregion
    }
}
