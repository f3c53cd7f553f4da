extern alias Programme;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FenveTor;
using Xunit;
using OleDbParameter = Programme::System.Data.OleDb.OleDbParameter;

namespace FenveTor.Tests
{
    /// <summary>
    /// The database through ClsAccess as the program calls it: the statements the code sends (copied
    /// from it), run on the tests' own copy of the database (Harness.Reset).
    /// </summary>
    public class DatabaseTests
    {
        static DataTable Lire(string Sql, params OleDbParameter[] Parametres)
        {
            DataTable Dt = new DataTable();
            Assert.Equal("", Parametres.Length == 0
                ? new ClsAccess().LireDonnees(Sql, CommandType.Text, ref Dt)
                : new ClsAccess().LireDonnees(Sql, CommandType.Text, ref Dt, Parametres));
            return Dt;
        }

        static void Ecrire(string Sql)
        {
            Assert.Equal("", new ClsAccess().MAJDonnees(Sql, CommandType.Text));
        }

        [Fact]
        public void Startup_ConnectsTheUser_PurgesConversations_AndPostsTheMonthlyCharges()
        {
            Harness.Reset();
            string Hier = DateTime.Now.AddDays(-1).ToString("dd/MM/yyyy HH:mm");
            string Maintenant = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            // FrmConversations' insert: one read, one unread from yesterday, one unread from now.
            foreach (string Date in new[] { Maintenant, Hier, Maintenant })
                Ecrire("INSERT INTO Conversations (Titre,Message,Date_Conv,Code_Reader,Code_Writer) VALUES ('Admin' , 'l''attente' , '" + Date + "' , 1 , 1)");
            Ecrire("UPDATE Conversations SET Lu_Conv = True WHERE Code_Conv = 1");
            // Charges: every month (0), each quarter (1), half-year (2), hidden.
            Ecrire("INSERT INTO TP_Charges (Libelle_Charge, Montant_Charge, Code_Banque, Code_Periode, Confirmer_Charge, Versement_Charge, Cacher_Charge) VALUES "
                + "('Loyer', 1234.5, 0, 0, True, False, False), ('Assurance', 200, 1, 1, False, True, False), "
                + "('Impôts', 50, 0, 2, False, False, False), ('Ancienne', 10, 0, 0, False, False, True)");
            Ecrire("UPDATE Taches_Charges SET Date_Tache = #03/15/2024 00:00:00#");

            FrmFenveTor Frm = Harness.Start();
            try
            {
                Assert.Empty(Harness.Messages);
                DataRow User = Lire("SELECT * FROM _Utilisateur WHERE Code_Session = 1").Rows[0];
                Assert.True(Convert.ToBoolean(User["IsConnect"].ToString()));
                Assert.NotEqual("", Lire("SELECT * FROM Parametres WHERE Id=1").Rows[0]["VersionApp"]);
                Assert.Equal(new long[] { 3 }, Lire("SELECT Code_Conv FROM Conversations").Rows.Cast<DataRow>().Select(r => (long)r[0]));

                // March: the monthly and quarterly charges, in cash (0) or by bank (1), dated on the task.
                DataTable D = Lire("SELECT * FROM DecaissementDivers ORDER BY Code");
                Assert.Equal(2, D.Rows.Count);
                Assert.Equal(new object[] { 1234.5m, 0, 0L, new DateTime(2024, 3, 15), "Règlement (03/24)", 1L, true, false },
                    new[] { "Montant", "MR_Paiement", "Code_Banque", "Date_Operation", "Observation", "Code_User", "Confirmer", "Virement" }.Select(c => D.Rows[0][c]));
                Assert.Equal(new object[] { 200m, 1, 1L, "Virement (03/24)", false, true },
                    new[] { "Montant", "MR_Paiement", "Code_Banque", "Observation", "Confirmer", "Virement" }.Select(c => D.Rows[1][c]));
                // The cash one shows in the cash screen's list (FrmReglementsCaisse), with its user.
                DataTable Caisse = Lire("SELECT * FROM Req_DecaissementDivers Where MR_Paiement = 0 And (Date>=#03/01/2024 00:00# And (Date)<=#03/31/2024 23:59#)");
                Assert.Equal("Loyer", Caisse.Rows.Cast<DataRow>().Single()["Libelle"]);
                Assert.Equal("Admin", Caisse.Rows[0]["Session"]);

                // The task is confirmed and the next one queued a month later.
                DataTable T = Lire("SELECT * FROM Taches_Charges ORDER BY Code_Tache");
                Assert.Equal(new[] { true, false }, T.Rows.Cast<DataRow>().Select(r => (bool)r["Confirmer_Tache"]));
                Assert.Equal(new DateTime(2024, 4, 15), T.Rows[1]["Date_Tache"]);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Dates_HashLiterals_FrenchTexts_AndLikeOnADate()
        {
            Harness.Reset();
            // FrmListNotes: a French date written into a date column, found again by #M/d/yyyy#.
            Ecrire("INSERT INTO Notes ( Message_Note, Date_Note, Code_Session ) VALUES ( 'Appeler' , '" + new DateTime(2024, 3, 5).ToShortDateString() + "' , 1 )");
            DataTable Notes = Lire("SELECT * FROM Req_Liste_Notes WHERE Date_Note = #" + new DateTime(2024, 3, 5).ToString("MM/dd/yyyy") + "# ORDER BY Code_Note DESC");
            Assert.Equal(new DateTime(2024, 3, 5), Notes.Rows.Cast<DataRow>().Single()["Date_Note"]);

            // FrmEtatBancaire: #01/01/2024# month first, #31/12/2024# day first (31 is no month).
            Ecrire("INSERT INTO EncaissementDivers (Montant,MR_Paiement,Code_Banque,Date_Operation,Observation,Code_Session,Confirmer) VALUES (100 , 1 , 1 , '05/03/2024' , 'Mars' , 1 , 1)");
            Ecrire("INSERT INTO EncaissementDivers (Montant,MR_Paiement,Code_Banque,Date_Operation,Observation,Code_Session,Confirmer) VALUES (70 , 1 , 1 , '02/01/2025' , 'Janvier' , 1 , 1)");
            DataTable Banque = Lire("SELECT * FROM Req_Balance_Banque Where (Date>=#01/01/2024# And (Date)<=#31/12/2024#)");
            Assert.Equal("Mars", Banque.Rows.Cast<DataRow>().Single()["Libelle"]);

            // FrmStatistiquesBar: a year or a month matched as the French text of the date.
            Ecrire("INSERT INTO Reglements (Code_Patient,Date_Reg,Montant_Reg,Etat_Encaissement) VALUES (1, '05/03/2024', 100, 'P'), (1, '28/03/2024', 40, 'N'), (1, '03/04/2024', 30, 'P'), (1, '05/03/2023', 9, 'P')");
            string Req = "SELECT SUM(Montant_Reg) AS Nbr FROM Reglements", Filtre = "Date_Reg", Ext = " Etat_Encaissement = 'P' AND ";
            Assert.Equal(130m, Convert.ToDecimal(Lire(Req + " WHERE  ( " + Ext + Filtre + " " + "LIKE '%/2024%'" + " )").Rows[0]["Nbr"]));
            Assert.Equal(100m, Convert.ToDecimal(Lire(Req + " WHERE " + Ext + " ( " + Filtre + " " + "Like '%/03/2024%'" + " )").Rows[0]["Nbr"]));
        }

        [Fact]
        public void Booleans_TrueFalse_CSharpBools_AndMinusOne()
        {
            Harness.Reset();
            // FrmVersementDivers writes the grid's bool as True/False; FrmEtatBancaire asks Confirmer = -1.
            foreach (bool Confirmer in new[] { true, false })
                Ecrire("INSERT INTO EncaissementDivers (Montant,MR_Paiement,Code_Banque,Date_Operation,Observation,Code_Session,Confirmer) VALUES (10 , 1 , 1 , '05/03/2024' , '" + Confirmer + "' , 1 , " + Confirmer + ")");
            DataTable Confirmes = Lire("SELECT * FROM Req_Balance_Banque Where (Date>=#03/01/2024 00:00# And (Date)<=#03/31/2024 23:59#)" + " AND Confirmer = -1");
            Assert.Equal("True", Confirmes.Rows.Cast<DataRow>().Single()["Libelle"]);
            Assert.True(Convert.ToBoolean(Confirmes.Rows[0]["Confirmer"].ToString()));
            Assert.Single(Lire("SELECT * FROM Req_Balance_Banque Where (Date>=#03/01/2024 00:00# And (Date)<=#03/31/2024 23:59#)" + " AND Confirmer = 0").Rows);
            // FrmCalendar: the startup's workstation flags, then one read back as a Boolean.
            foreach (string Poste in new[] { "POSTE1", "POSTE2" })
                Ecrire("INSERT INTO TF_Computer ([Nom_Computer],[IsUpdate]) VALUES ('" + Poste + "',True) ");
            Ecrire("UPDATE TF_Computer SET [IsUpdate] = False WHERE Code_Computer <> " + 1);
            Assert.Equal(new[] { true, false }, new[] { 1, 2 }.Select(Id => Convert.ToBoolean(Lire("SELECT IsUpdate FROM TF_Computer WHERE Code_Computer = " + Id).Rows[0][0].ToString())));
        }

        [Fact]
        public void Concatenation_AmpersandWritesTheDateAsFrench_PlusJoinsNames()
        {
            Harness.Reset();
            Ecrire("INSERT INTO Patients (Nom_Pat, Prenom_Pat) VALUES ('ALAMI', 'Sara')");
            Ecrire("INSERT INTO Plan_Traitements (Code_Plan,Code_Patient,Code_Plan_Image,Date_Plan,Remise_Plan,Note_Plan,Code_Session) VALUES (7 , 1 , 0 , '05/03/2024', 0, '' , 1)");
            // FrmSchema.4: the plans' lookup.
            DataTable Plans = Lire("SELECT Code_Plan AS Code , 'N°: ' & [Code_Plan] & ' en ' & [Date_Plan] AS Nom " + "FROM Plan_Traitements " + "WHERE Code_Patient = " + 1 + " " + "ORDER BY Code_Plan DESC");
            Assert.Equal("N°: 7 en 05/03/2024", Plans.Rows[0]["Nom"]);
            // FrmCalendar.4: the appointments with their patient's name; none has no patient.
            Ecrire("INSERT INTO RendezVous ([Sujet],[Description],[LabelId],[ReminderInfo],[StatusId],[ResourceId],[PatientId],[HoraireDebut],[HoraireFin],[AllDay],[Code_Session]) VALUES ('Contrôle','',0,'',0,1,1,#03/05/2024 09:00:00#,#03/05/2024 09:30:00#,False,1)");
            Ecrire("INSERT INTO RendezVous ([Sujet],[Description],[LabelId],[ReminderInfo],[StatusId],[ResourceId],[PatientId],[HoraireDebut],[HoraireFin],[AllDay],[Code_Session]) VALUES ('Réunion','',0,'',0,1,0,#03/05/2024 12:00:00#,#03/05/2024 13:00:00#,False,1)");
            String Start_Date = "#" + new DateTime(2024, 3, 5).ToString("MM/dd/yyyy") + "#";
            String End_Date = "#" + new DateTime(2024, 3, 6).ToString("MM/dd/yyyy") + "#";
            string Filter = "(((RendezVous.HoraireDebut)>=" + Start_Date + " And (RendezVous.HoraireDebut)<=" + End_Date + ") AND ([Hide]= False )) OR (([Hide] = False ) AND ((RendezVous.HoraireFin)>=" + Start_Date + " And (RendezVous.HoraireFin)<=" + End_Date + ")) OR (((RendezVous.HoraireDebut)<" + Start_Date + ") AND ((RendezVous.HoraireFin)>" + End_Date + "))";
            DataTable Rdv = Lire("SELECT *, [Patients.Nom_Pat] + ' ' + [Patients.Prenom_Pat] As PatientName, '0' AS TraitementId FROM RendezVous LEFT JOIN Patients ON RendezVous.PatientId = Patients.Code_Pat WHERE " + Filter);
            Assert.Equal(new object[] { "ALAMI Sara", DBNull.Value }, Rdv.Rows.Cast<DataRow>().OrderBy(r => r["Code_RDV"]).Select(r => r["PatientName"]));
            Assert.Equal(typeof(DateTime), Rdv.Columns["HoraireDebut"].DataType);
            Assert.Equal(typeof(bool), Rdv.Columns["Hide"].DataType);
        }

        [Fact]
        public void Functions_IIfLenAndDivision_MonthAndDay()
        {
            Harness.Reset();
            // FrmStatistiques: one per tooth of "11,12,13" ((8+1)/3 = 3), one with no tooth.
            Ecrire("INSERT INTO Traitements (Code_Patient,Code_Acte,Date_Acte,Num_Dent,Montant_Acte) VALUES (1, 1, '05/03/2024', '11,12,13', 0), (1, 1, '06/03/2024', '', 0), (1, 1, '07/03/2024', '11,12', 0)");
            Assert.Equal(6.0, Convert.ToDouble(Lire("SELECT SUM(IIf(Len([Num_Dent])>0,(Len([Num_Dent])+1)/3,1)) AS Nbr FROM Traitements" + " WHERE  ( " + "Date_Acte" + " " + "LIKE '%/2024%'" + " )").Rows[0]["Nbr"]));
            // FrmBoiteEnvoi: birthdays are today's month and day, whatever the year.
            DateTime DateDuJour = DateTime.Today;
            Ecrire("INSERT INTO Patients (Nom_Pat, Prenom_Pat, TelGSM_Pat, DateNaissance_Pat, Archiver, AlerteAnniversaire) VALUES ('ALAMI', 'Sara', '0600', '" + DateDuJour.AddYears(-32).ToShortDateString() + "', 'N', 'O'), ('BENNANI', 'Omar', '0611', '" + DateDuJour.AddYears(-32).AddDays(1).ToShortDateString() + "', 'N', 'O')");
            string RequeteSQL = "SELECT '' AS Etat, Alerte AS Envoyer,'Rendez-vous' AS SMS,'" + "Rappel" + "' AS Message,* FROM Req_SendSMS_1 WHERE Alerte = 'O' AND ([Date]>=#" + DateDuJour.ToString("MM/dd/yyyy 00:00:00") + "# AND [Date]<=#" + DateDuJour.ToString("MM/dd/yyyy 23:59:00") + "#)";
            RequeteSQL += " UNION SELECT '' AS Etat, Alerte AS Envoyer,'Anniversaire' AS SMS,'" + "Joyeux anniversaire" + "' AS Message,* FROM Req_SendSMS_2 WHERE Alerte = 'O' AND ((Month([Date])=Month(#" + DateDuJour.ToString("MM/dd/yyyy") + "#) And Day([Date])=Day(#" + DateDuJour.ToString("MM/dd/yyyy") + "#)))";
            RequeteSQL += " UNION SELECT '' AS Etat, Alerte AS Envoyer, SMS, Message,* FROM Req_SendSMS_3";
            Assert.Equal("ALAMI Sara", Lire(RequeteSQL).Rows.Cast<DataRow>().Single()["Patient"]);
        }

        [Fact]
        public void Top_KeepsTheFirstHundredOfTheOrder()
        {
            Harness.Reset();
            // FrmHistoryReg: TOP 100 of a WHERE and ORDER BY put together by concatenation.
            Ecrire("INSERT INTO Reglements (Code_Patient,Date_Reg,Montant_Reg) VALUES "
                + string.Join(", ", Enumerable.Range(0, 101).Select(i => "(1, '" + new DateTime(2024, 1, 1).AddDays(i).ToShortDateString() + "', " + i + ")")));
            string Conditions = " Where Code_Patient <= 100 AND (Date>=#" + "01/01/2024 00:00" + "# And (Date)<=#" + "12/31/2024 23:59" + "#)";
            DataTable Liste = Lire("SELECT TOP 100 * FROM Req_Liste_Reglements " + Conditions + " ORDER BY [Date] DESC");
            Assert.Equal(100, Liste.Rows.Count);
            Assert.Equal(new DateTime(2024, 4, 10), Liste.Rows[0]["Date"]);
        }

        [Fact]
        public void Text_ComparesAndSortsWithoutCase_AsJet()
        {
            Harness.Reset();
            Ecrire("INSERT INTO Patients (Nom_Pat, Prenom_Pat, Email_Pat) VALUES ('ALAMI', 'Sara', 'Sara.Alami@Mail.ma')");
            // FrmPatients' duplicate checks, the name and e-mail typed in another case.
            Assert.Single(Lire("SELECT * FROM Patients WHERE Code_Pat <= 100 AND Nom_Pat = '" + "alami" + "' AND Prenom_Pat = '" + "SARA" + "'").Rows);
            Assert.Single(Lire("SELECT * FROM Patients WHERE Code_Pat <= 100 AND Email_Pat = '" + "sara.alami@mail.ma" + "'").Rows);
            Ecrire("INSERT INTO TP_Villes (Nom_Ville) VALUES ('rabat'), ('Agadir'), ('casablanca')");
            Assert.Equal(new[] { "Agadir", "casablanca", "rabat" }, Lire("Select Code_Ville AS Code, Nom_Ville AS Nom FROM TP_Villes WHERE Cacher_Ville = False ORDER BY Nom_Ville").Rows.Cast<DataRow>().Select(r => (string)r["Nom"]));
        }

        [Fact]
        public void Parameters_TakeTextDatesAndNumbersAsTheyAre()
        {
            Harness.Reset();
            // FrmSession writes the user on the workstation's row; FrmBalanceCaisse reads before a date.
            Ecrire("INSERT INTO TF_Computer ([Nom_Computer],[IsUpdate]) VALUES ('POSTE',True) ");
            Assert.Equal("", new ClsAccess().MAJDonnees("UPDATE TF_Computer SET Code_Session = ?, Login = ? WHERE Nom_Computer = ?", CommandType.Text,
                new OleDbParameter("?", 1), new OleDbParameter("?", "d'Artagnan #1"), new OleDbParameter("?", "POSTE")));
            Assert.Equal("d'Artagnan #1", Lire("SELECT Login FROM TF_Computer WHERE Nom_Computer = 'POSTE'").Rows[0][0]);
            Ecrire("INSERT INTO EncaissementDivers (Montant,MR_Paiement,Code_Banque,Date_Operation,Observation,Code_Session,Confirmer) VALUES (10 , 1 , 1 , '05/03/2024 10:00' , 'Avant' , 1 , 1)");
            Ecrire("INSERT INTO EncaissementDivers (Montant,MR_Paiement,Code_Banque,Date_Operation,Observation,Code_Session,Confirmer) VALUES (20 , 1 , 1 , '06/03/2024' , 'Après' , 1 , 1)");
            DataTable Avant = Lire("SELECT [Date], Banque, Montant FROM Req_EncaissementDivers WHERE [Date] < ?", new OleDbParameter("?", new DateTime(2024, 3, 6)));
            Assert.Equal(10m, Avant.Rows.Cast<DataRow>().Single()["Montant"]);
        }

        /// <summary>The writes of a save loop (MAJDonnees2) on a connection that did not open give back the error, before and after a committed one.</summary>
        [Fact]
        public void MAJDonnees2_SansConnexionOuverte_RendLErreur()
        {
            Harness.Reset();
            ClsAccess Acces = new ClsAccess();
            Assert.NotEqual("", Acces.MAJDonnees2("INSERT INTO TP_Villes (Nom_Ville) VALUES ('Rabat')", CommandType.Text));
            Assert.True(Acces.SelectBaseDonnees());
            Assert.Equal("", Acces.MAJDonnees2("INSERT INTO TP_Villes (Nom_Ville) VALUES ('Rabat')", CommandType.Text));
            Acces.CloseBaseDonnees();
            Assert.NotEqual("", Acces.MAJDonnees2("INSERT INTO TP_Villes (Nom_Ville) VALUES ('Fès')", CommandType.Text));
            Assert.Equal(new[] { "Rabat" }, Lire("SELECT Nom_Ville FROM TP_Villes").Rows.Cast<DataRow>().Select(r => (string)r[0]));
        }

        [System.Runtime.InteropServices.DllImport("libc")]
        static extern int readlink(string Lien, byte[] Cible, int Taille);

        /// <summary>How many descriptors of the process (/proc/self/fd) are open on the database.</summary>
        static int Descripteurs_BD()
        {
            byte[] Cible = new byte[4096];
            return Directory.GetFiles("/proc/self/fd").Count(Lien =>
            {
                int n = readlink(Lien, Cible, Cible.Length);
                return n > 0 && System.Text.Encoding.UTF8.GetString(Cible, 0, n).EndsWith("/BD/FenveTor.mdb");
            });
        }

        /// <summary>Many reads and writes, good and failing, with collections forced between them: nothing of SQLite is left to the finalizer, which aborted the program.</summary>
        [Fact]
        public void ReadsAndWrites_WithCollectionsBetween_LeaveNothingToTheFinalizer()
        {
            Harness.Reset();
            for (int i = 1; i <= 150; i++)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                int Ouverts = Descripteurs_BD();
                Ecrire("INSERT INTO TP_Villes (Nom_Ville) VALUES ('Ville " + i + "')");
                Assert.Equal("Ville " + i, Lire("SELECT Nom_Ville FROM TP_Villes ORDER BY Code_Ville DESC").Rows[0][0]);
                int Nombre = 0;
                Assert.Equal("", new ClsAccess().LireDonnees("SELECT COUNT(*) FROM TP_Villes", CommandType.Text, ref Nombre));
                Assert.Equal(i, Nombre);
                DataTable Rien = new DataTable();
                Assert.NotEqual("", new ClsAccess().LireDonnees("SELECT * FROM Inconnue", CommandType.Text, ref Rien));
                Assert.NotEqual("", new ClsAccess().MAJDonnees("UPDATE Inconnue SET x = 1", CommandType.Text));
                // Every connection these made is closed for good: none stays open on the file,
                // waiting for the finalizer to release a statement.
                Assert.Equal(Ouverts, Descripteurs_BD());
            }
        }

        [Fact]
        public void SaveAndCompact_LeaveDatabasesTheProgramOpens()
        {
            Harness.Reset();
            string BD = Path.Combine(Application.StartupPath, "BD", "FenveTor.mdb");
            string Dossier = Path.Combine(Application.StartupPath, "Dossiers", "Sauvegarde");
            Directory.CreateDirectory(Dossier);
            Ecrire("INSERT INTO Patients (Nom_Pat, Prenom_Pat) VALUES ('ALAMI', 'Sara')");
            Harness.WhenFolder(Dossier);
            new ClsAccess().SauvegarderBaseDonnees();
            // The copy, put back in place of a changed database, is read by the program as it was.
            Ecrire("DELETE FROM Patients");
            File.Copy(Path.Combine(Dossier, "FenveTor_Backup.mdb"), BD, true);
            Assert.Equal("ALAMI Sara", Lire("SELECT * FROM Req_Liste_Patients").Rows[0]["Patient"]);

            // Compacting gives back the room of deleted rows and keeps the others.
            Ecrire("INSERT INTO Notes ( Message_Note, Date_Note, Code_Session ) VALUES ( '" + new string('x', 200000) + "' , '05/03/2024' , 1 )");
            Ecrire("DELETE FROM Notes");
            long Avant = new FileInfo(BD).Length;
            File.Delete(Path.Combine(Path.GetTempPath(), "FenveTor.mdb"));
            new ClsAccess().CompacterBaseDonnees();
            Assert.Equal(new[] { "Sauvgarde la base de données avec succès", "Compactage la base de données avec succès" }, Harness.Messages);
            Assert.True(new FileInfo(BD).Length < Avant - 100000);
            Assert.Equal("ALAMI Sara", Lire("SELECT * FROM Req_Liste_Patients").Rows[0]["Patient"]);
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "FenveTor.mdb")));
        }
    }
}
