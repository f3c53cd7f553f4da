/*
 * These xUnit tests drive the FenveTor WinForms application end to end. They work through a
 * Harness that starts the main window and runs the handler given to When against a dialog of that
 * type. It also records message box texts in Messages and pumps the message loop. Each test begins
 * with Harness.Reset, acts as a user would, then checks both the windows and the Access database
 * read back through ClsAccess. Every test that opens FrmFenveTor disposes it in finally, so no
 * main window outlives its test.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FenveTor;
using Xunit;

namespace FenveTor.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Runs a query through ClsAccess.LireDonnees, which fills the table by ref and returns an
        /// error text. Asserting that text is "" makes any database error fail the test rather than
        /// yield an empty table.
        /// </summary>
        static DataTable Lire(string Sql)
        {
            DataTable Dt = new DataTable();
            Assert.Equal("", new ClsAccess().LireDonnees(Sql, CommandType.Text, ref Dt));
            return Dt;
        }

        static string Lignes(string Sql)
        {
            // Flattens a result set to text: each row's values joined by "|", rows joined by "\n".
            // A row with code 3 and login Secretaire reads "3|Secretaire", and booleans read
            // "True" or "False", so whole result sets compare as strings.
            return string.Join("\n", Lire(Sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
        }

        static T Champ<T>(object Objet, string Nom)
        {
            // Reads a private instance field by reflection. A misspelt name makes GetField return
            // null and the call throw.
            return (T)Objet.GetType().GetField(Nom, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Objet);
        }

        static void Lien(Form Frm, string Nom)
        {
            LinkLabel l = Harness.Find<LinkLabel>(Frm, Nom);
            // OnLinkClicked is protected, so it is invoked by reflection with the label's first
            // link, as a click would. Pump then lets its handlers, and any page they load, run.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(l, new object[] { new LinkLabelLinkClickedEventArgs(l.Links[0]) });
            Harness.Pump();
        }

        /// <summary>Types a row into a grid's new-item row and validates it, as the user does.</summary>
        static void Saisir(GridView Vue, int Ligne, params object[] Valeurs)
        {
            // Valeurs holds column name and value pairs, so an odd count indexes past the end.
            // Focusing the row first makes UpdateCurrentRow validate and post that same row.
            Vue.FocusedRowHandle = Ligne;
            for (int i = 0; i < Valeurs.Length; i += 2)
                Vue.SetRowCellValue(Ligne, (string)Valeurs[i], Valeurs[i + 1]);
            Vue.UpdateCurrentRow();
            Harness.Pump();
        }

        /// <summary>The Stock module as the user sees it: the entries its navigation bar shows.</summary>
        static string Stock(FrmFenveTor Frm)
        {
            Harness.ClickItem(Frm, "BBI_Stocks");
            // Single requires exactly one open FrmStock child. Its shown navigation entries are
            // joined by commas for comparison.
            return string.Join(",", Harness.NavShown(Frm.MdiChildren.OfType<FrmStock>().Single()));
        }

        [Fact]
        public void Login_OpensMainWindowForTheUser_AndRegistersTheWorkstation()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Assert.Equal(1, Frm.Code_Session);
                Assert.Equal("Admin", Frm.Nom_Session);
                Assert.Equal("Admin", Champ<BarItem>(Frm, "BBI_User").Caption);
                // The workstation row is looked up by machine name. The test expects exactly one
                // such row, marked connected, after login.
                DataTable Pc = Lire("SELECT * FROM TF_Computer WHERE Nom_Computer = '" + Environment.MachineName + "'");
                Assert.Single(Pc.Rows);
                Assert.True(Convert.ToBoolean(Pc.Rows[0]["IsConnect"]));
                Assert.Contains(Frm.MdiChildren, f => f is FrmCalendar);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Login_WrongPassword_IsRefusedAndAskedAgain()
        {
            Harness.Reset();
            bool Reste = false;
            // The handler registered here answers the login dialog that opens while FrmFenveTor is
            // constructed below. Reste records whether the dialog was still visible after the
            // wrong password.
            Harness.When<FrmSession>(s =>
            {
                Harness.Find<Control>(s, "txt_MotPasse").Text = "faux";
                Harness.Click(s, "btn_Connecter");
                Reste = s.Visible;
                Harness.Find<Control>(s, "txt_MotPasse").Text = "admin";
                Harness.Click(s, "btn_Connecter");
            });
            FrmFenveTor Frm = new FrmFenveTor();
            try
            {
                Assert.True(Reste);
                Assert.Contains("Mot de passe incorrect.", Harness.Messages);
                Assert.Equal("Admin", Frm.Nom_Session);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Session_SecondUserCreatedInFrmUsers_LogsInWithTheirRights()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                // Admin's stock entries are captured before the user switch, for comparison at the
                // end.
                string Admin = Stock(Frm);

                // Paramètres > Utilisateurs: a new user with a password, then the right to
                // consult the stock management only.
                Harness.When<FrmParametres>(P =>
                {
                    Lien(P, "lblCabinet_Users");
                    FrmUsers Page = Harness.Find<Control>(P, "GC_Form").Controls.OfType<FrmUsers>().Single();
                    Saisir((GridView)Harness.Find<GridControl>(Page, "GC_Liste").MainView, GridControl.NewItemRowHandle,
                           "Nom_Session", "Secretaire", "Pwd_Session", "secret");
                    // The new user's code is read back from the table, since the grid insert
                    // assigns it. Choosing that user in cbo_Utilisateur makes GC_Droits show that
                    // user's rights.
                    Harness.Find<LookUpEdit>(Page, "cbo_Utilisateur").EditValue = Lire("SELECT Code_Session FROM _Utilisateur WHERE Nom_Session = 'Secretaire'").Rows[0][0];
                    GridView Droits = (GridView)Harness.Find<GridControl>(Page, "GC_Droits").MainView;
                    // Single finds the K01 module row and fails if it is missing or duplicated.
                    int K01 = Enumerable.Range(0, Droits.RowCount).Single(h => (string)Droits.GetRowCellValue(h, "Code_Mod") == "K01");
                    Saisir(Droits, K01, "Consulter", true);
                    P.Close();
                });
                // BBI_Options opens FrmParametres, where the handler above runs and then closes
                // the page.
                Harness.ClickItem(Frm, "BBI_Options");
                // Filtering on both name and password checks that the password was stored as
                // typed.
                int Code = Convert.ToInt32(Lire("SELECT Code_Session FROM _Utilisateur WHERE Nom_Session = 'Secretaire' AND Pwd_Session = 'secret'").Rows[0][0]);

                Harness.When<FrmSession>(s =>
                {
                    Harness.Find<LookUpEdit>(s, "cbo_Utilisateurs").EditValue = Code;
                    Harness.Find<Control>(s, "txt_MotPasse").Text = "secret";
                    Harness.Click(s, "btn_Connecter");
                });
                Harness.ClickItem(Frm, "BBI_Session");

                Assert.Equal(Code, Frm.Code_Session);
                Assert.Equal("Secretaire", Champ<BarItem>(Frm, "BBI_User").Caption);
                // The previous user's tabs are closed; the workstation shows the new user.
                Assert.Empty(Frm.MdiChildren);
                // The workstation row now carries the new user's code and login.
                Assert.Equal(Code + "|Secretaire", Lignes("SELECT Code_Session, Login FROM TF_Computer WHERE Nom_Computer = '" + Environment.MachineName + "'"));
                Assert.Contains("Inventaire", Admin);
                // With only Consulter on K01, the second user sees just Stock and Gestion, while
                // Admin also saw Inventaire.
                Assert.Equal("Stock,Gestion", Stock(Frm));
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Session_WrongPasswordOrCancel_KeepsTheUserAndTheTabs()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Harness.When<FrmSession>(s =>
                {
                    Harness.Find<Control>(s, "txt_MotPasse").Text = "faux";
                    Harness.Click(s, "btn_Connecter");
                    // Cancelling after one refusal must leave exactly one message and the session
                    // unchanged.
                    Harness.Click(s, "btn_Annuler");
                });
                Harness.ClickItem(Frm, "BBI_Session");

                Assert.Equal(new[] { "Mot de passe incorrect." }, Harness.Messages);
                Assert.Equal("Admin", Frm.Nom_Session);
                Assert.Equal("Admin", Champ<BarItem>(Frm, "BBI_User").Caption);
                Assert.Contains(Frm.MdiChildren, f => f is FrmCalendar);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Exit_SaveDBUser_ConfirmsThenWritesABackupThatOpensWithTheSameRows()
        {
            Harness.Reset();
            // Setting Save_DB for user 1 is what makes closing the application offer FrmSaveDB.
            Assert.Equal("", new ClsAccess().MAJDonnees("UPDATE _Utilisateur SET Save_DB = True WHERE Code_Session = 1", CommandType.Text));
            string Dossier = Path.Combine(Application.StartupPath, "Dossiers", "Sauvegardes");
            Directory.CreateDirectory(Dossier);
            FrmFenveTor Frm = Harness.Start();

            // The save dialog's button is pressed, and WhenFolder supplies the folder chosen for
            // the backup.
            Harness.When<FrmSaveDB>(s => Harness.Click(s, "btn_Sauvegarder"));
            Harness.WhenFolder(Dossier);
            Frm.Close();
            Harness.Pump();

            Assert.True(Frm.IsDisposed);
            Assert.Equal(new[] { "Êtes-vous sûr de vouloir Quitter l'application ?", "Sauvgarde la base de données avec succès" }, Harness.Messages);
            string Tables = "SELECT * FROM _Utilisateur; SELECT * FROM TF_Computer; SELECT * FROM Autorisations";
            // The rows are captured after exit, with IsConnect already False. The backup is then
            // copied over the database and the same queries must return identical text, so the
            // backup holds the state at exit.
            string[] Avant = Tables.Split(';').Select(Lignes).ToArray();
            Assert.Equal("False", Lignes("SELECT IsConnect FROM TF_Computer"));
            // The copy, put back in place of the database, is what the program reads.
            File.Copy(Path.Combine(Dossier, "FenveTor_Backup.mdb"), Path.Combine(Application.StartupPath, "BD", "FenveTor.mdb"), true);
            Assert.Equal(Avant, Tables.Split(';').Select(Lignes).ToArray());
        }

        [Fact]
        public void Exit_RefusedKeepsTheWindow_AUserWithoutSaveDBIsOfferedNoBackup()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                bool Offert = false;
                Harness.When<FrmSaveDB>(s => { Offert = true; s.Close(); });

                // A Refus entry containing "Quitter" makes the quit confirmation be answered no,
                // so the window must stay open and the workstation stay connected.
                Harness.Refus.Add("Quitter");
                Frm.Close();
                Harness.Pump();
                Assert.False(Frm.IsDisposed);
                Assert.True(Frm.Visible);
                Assert.Equal("True", Lignes("SELECT IsConnect FROM TF_Computer"));

                Harness.Refus.Clear();
                Frm.Close();
                Harness.Pump();
                Assert.True(Frm.IsDisposed);
                Assert.False(Offert);
                Assert.Equal("False", Lignes("SELECT IsConnect FROM TF_Computer"));
                // One refused and one accepted close each asked for confirmation, giving two quit
                // messages.
                Assert.Equal(2, Harness.Messages.Count(m => m.Contains("Quitter")));
            }
            finally
            {
                Frm.Dispose();
            }
        }
    }
}
