using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FenveTor;
using Xunit;

namespace FenveTor.Tests
{
    public class CabinetTests
    {
        static DataTable Lire(string Sql)
        {
            DataTable Dt = new DataTable();
            Assert.Equal("", new ClsAccess().LireDonnees(Sql, CommandType.Text, ref Dt));
            return Dt;
        }

        static void Executer(string Sql)
        {
            Assert.Equal("", new ClsAccess().MAJDonnees(Sql, CommandType.Text));
        }

        static T Champ<T>(object o, string Nom)
        {
            return (T)o.GetType().GetField(Nom, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
        }

        static string Panneau(Control Page)
        {
            return string.Join(" ", Harness.Find<Control>(Page, "PanelControl").Controls.Cast<Control>().Select(c => c.Text));
        }

        static string Aujourdhui(int Jours = 0)
        {
            return DateTime.Today.AddDays(Jours).ToString("yyyy-MM-dd") + " 10:00:00";
        }

        /// <summary>Cabinet (top bar) then the group and the entry of its navigation pane: the page it hosts.</summary>
        static T Ouvrir<T>(FrmFenveTor Frm, string Groupe, string Entree) where T : Control
        {
            Harness.ClickItem(Frm, "BBI_Cabinet");
            FrmUtilitaires U = Frm.MdiChildren.OfType<FrmUtilitaires>().First();
            Harness.ClickNav(U, Groupe);
            Harness.ClickNav(U, Entree);
            return Harness.Find<Control>(U, "GC_Utilitaires").Controls.OfType<T>().Single();
        }

        /// <summary>A double click on a grid row: the view raises DoubleClick as its grid does on the user's double click.</summary>
        static void DoubleClic(GridView Vue, int Ligne)
        {
            Vue.FocusedRowHandle = Ligne;
            typeof(DevExpress.XtraGrid.Views.Base.BaseView).GetMethod("RaiseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Vue, new object[] { EventArgs.Empty });
            Harness.Pump();
        }

        /// <summary>A click on a grid row.</summary>
        static void Clic(GridView Vue, int Ligne)
        {
            Vue.FocusedRowHandle = Ligne;
            typeof(DevExpress.XtraGrid.Views.Base.BaseView).GetMethod("RaiseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Vue, new object[] { EventArgs.Empty });
            Harness.Pump();
        }

        /// <summary>A key pressed on a grid row.</summary>
        static void Touche(GridView Vue, int Ligne, Keys Touche)
        {
            Vue.FocusedRowHandle = Ligne;
            typeof(DevExpress.XtraGrid.Views.Base.BaseView).GetMethod("RaiseKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Vue, new object[] { new KeyEventArgs(Touche) });
            Harness.Pump();
        }

        /// <summary>Picks a row (its position in the drop-down list) in the lookup editor the grid opens on the focused row's cell.</summary>
        static void Choisir(GridView Vue, int Ligne, string Colonne, int Position)
        {
            Vue.FocusedRowHandle = Ligne;
            Vue.FocusedColumn = Vue.Columns[Colonne];
            Vue.ShowEditor();
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase Liste = (DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)Vue.ActiveEditor.Properties;
            DataRowView Choix = ((DataTable)Liste.DataSource).DefaultView[Position];
            Vue.ActiveEditor.EditValue = Liste.ValueMember == "" ? (object)Choix : Choix[Liste.ValueMember];
            Assert.True(Vue.CloseEditor());
            Harness.Pump();
        }

        /// <summary>Patients (top bar), the patient's row, then "Dossier": the patient file.</summary>
        static FrmDossier Dossier(FrmFenveTor Frm, int Code_Pat)
        {
            Harness.ClickItem(Frm, "BBI_Patients");
            FrmPatients Patients = Frm.MdiChildren.OfType<FrmPatients>().First();
            GridView Vue = Champ<GridView>(Patients, "gridView1");
            int Ligne = Enumerable.Range(0, Vue.RowCount).First(i => Convert.ToInt32(Vue.GetRowCellValue(i, "Code_Pat")) == Code_Pat);
            Clic(Vue, Ligne);
            Harness.Click(Patients, "Cmd_Dossier");
            return Application.OpenForms.OfType<FrmDossier>().Last();
        }

        /// <summary>Payments typed in the patient file's "Règlements" page: amount and mode (0 cash, 1 cheque).</summary>
        static void Regler(FrmDossier Dossier, params int[] Montants_Modes)
        {
            Harness.ClickNav(Dossier, "Règlements");
            GridView Vue = Champ<GridView>(Harness.Find<FrmReglements>(Dossier, "FrmReglements"), "gridView1");
            for (int i = 0; i < Montants_Modes.Length; i += 2)
            {
                if (Montants_Modes[i + 1] != 0)
                    Choisir(Vue, GridControl.NewItemRowHandle, "Mode", Montants_Modes[i + 1]);
                Assert.True(NouvelleLigne(Vue, "Montant", Montants_Modes[i]));
            }
        }

        /// <summary>Types a new row in the grid's new-item row, then leaves it (ValidateRow).</summary>
        static bool NouvelleLigne(GridView Vue, params object[] Valeurs)
        {
            Vue.FocusedRowHandle = GridControl.NewItemRowHandle;
            for (int i = 0; i < Valeurs.Length; i += 2)
                Vue.SetRowCellValue(GridControl.NewItemRowHandle, (string)Valeurs[i], Valeurs[i + 1]);
            bool Ok = Vue.UpdateCurrentRow();
            Harness.Pump();
            return Ok;
        }

        /// <summary>A quick-add button opens the settings on its page: a row typed there, then the settings closed.</summary>
        static void AjoutRapide(Control Page, string Bouton, params object[] Valeurs)
        {
            bool Ajoute = false;
            Harness.When<FrmParametres>(P =>
            {
                Control Liste = Harness.Find<GridControl>(P, "GC_Liste");
                Ajoute = NouvelleLigne((GridView)((GridControl)Liste).MainView, Valeurs);
                P.Close();
            });
            Harness.ClickItem(Page, Bouton);
            Assert.True(Ajoute);
        }

        static object[] Noms(object Liste, string Colonne)
        {
            DataTable Source = (DataTable)Liste.GetType().GetProperty("DataSource").GetValue(Liste, null);
            return Source.Rows.Cast<DataRow>().Select(r => r[Colonne]).ToArray();
        }

        [Fact]
        public void Impayes_ListeLesSoldes_OuvreLeDossier_EtSuitLesReglementsSaisis()
        {
            Harness.Reset();
            Executer("INSERT INTO Patients (Nom_Pat, Prenom_Pat) VALUES ('ALAMI', 'Sara')");
            Executer("INSERT INTO Actes (Nom_Acte, Cotation, Montant) VALUES ('Détartrage', 'D10', 300)");
            Executer("INSERT INTO Traitements (Code_Patient, Code_Acte, Date_Acte, Montant_Acte, Code_Session) VALUES (1, 1, '" + Aujourdhui(-3) + "', 300, 1)");
            Executer("INSERT INTO Traitements (Code_Patient, Code_Acte, Date_Acte, Montant_Acte, Code_Session) VALUES (1, 1, '" + Aujourdhui(-1) + "', 200, 1)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmImpayes Page = Ouvrir<FrmImpayes>(Frm, "Règlements", "Impayés");
                GridControl Grille = Harness.Find<GridControl>(Page, "GC_Stock");
                GridView Vue = (GridView)Grille.MainView;
                Assert.Equal(1, Vue.RowCount);
                Assert.Equal("ALAMI Sara", Vue.GetRowCellValue(0, "Patient"));
                Assert.Equal(500.0, Convert.ToDouble(Vue.GetRowCellValue(0, "Reste")));

                DoubleClic(Vue, 0);
                FrmDossier Dossier = Application.OpenForms.OfType<FrmDossier>().Single();
                Harness.ClickNav(Dossier, "Règlements");
                FrmReglements Reglements = Harness.Find<FrmReglements>(Dossier, "FrmReglements");
                Assert.True(NouvelleLigne(Champ<GridView>(Reglements, "gridView1"), "Montant", 200));
                DataTable Reg = Lire("SELECT Code_Patient, Montant_Reg, Etat_Encaissement FROM Reglements");
                Assert.Single(Reg.Rows);
                Assert.Equal(200m, Convert.ToDecimal(Reg.Rows[0]["Montant_Reg"]));
                Dossier.Close();

                Harness.ClickItem(Page, "BBI_Actualiser");
                Assert.Equal(200.0, Convert.ToDouble(Vue.GetRowCellValue(0, "Reçu")));
                Assert.Equal(300.0, Convert.ToDouble(Vue.GetRowCellValue(0, "Reste")));

                string Apercu = null;
                Harness.WhenPreview(t => Apercu = t);
                Harness.ClickItem(Page, "BBI_Imprimer");
                Assert.Contains("Liste des impayés", Apercu);
                Assert.Contains("ALAMI Sara", Apercu);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void SuiviReglements_ConfirmeLesReglementsSaisis_EtDateLeDepotDuChequeDeclare()
        {
            Harness.Reset();
            Executer("INSERT INTO Patients (Nom_Pat, Prenom_Pat) VALUES ('ALAMI', 'Sara')");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmDossier D = Dossier(Frm, 1);
                Regler(D, 200, 0, 300, 1);
                D.Close();
                Assert.Equal(2, Lire("SELECT * FROM Reglements WHERE Etat_Encaissement = 'E' AND Confirmer_Reg = 0").Rows.Count);

                FrmSuiviReglements Page = Ouvrir<FrmSuiviReglements>(Frm, "Règlements", "Suivi");
                GridView Vue = Champ<GridView>(Page, "gridView1");
                Assert.Equal(2, Vue.RowCount);
                string Apercu = null;
                Harness.WhenPreview(t => Apercu = t);
                Harness.ClickItem(Page, "BBI_Imprimer");
                Assert.Contains("Liste des Règlements à confirmer", Apercu);
                Assert.Contains("ALAMI Sara", Apercu);

                Harness.ClickItem(Page, "BBI_SelectALL");
                int Cheque = Enumerable.Range(0, Vue.RowCount).First(i => Vue.GetRowCellValue(i, "Mode_Reg").ToString() == "1");
                Vue.SetRowCellValue(Cheque, "Déclarer", true);
                Harness.ClickItem(Page, "BBI_Enregistrer");
                Assert.Equal(0, Vue.RowCount);
                DataTable Reg = Lire("SELECT Mode_Reg, Etat_Encaissement, Confirmer_Reg, Declarable_Reg, Date_Depot_Cheque FROM Reglements ORDER BY Mode_Reg");
                Assert.All(Reg.Rows.Cast<DataRow>(), r => Assert.Equal("P", r["Etat_Encaissement"]));
                Assert.All(Reg.Rows.Cast<DataRow>(), r => Assert.True(Convert.ToBoolean(r["Confirmer_Reg"])));
                Assert.Equal(DBNull.Value, Reg.Rows[0]["Date_Depot_Cheque"]);
                Assert.Equal(DateTime.Today, Convert.ToDateTime(Reg.Rows[1]["Date_Depot_Cheque"]));
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void HistoriqueReglements_ParPeriode()
        {
            Harness.Reset();
            Executer("INSERT INTO Patients (Nom_Pat, Prenom_Pat) VALUES ('ALAMI', 'Sara')");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmDossier D = Dossier(Frm, 1);
                Regler(D, 200, 0);
                GridView Saisie = Champ<GridView>(Harness.Find<FrmReglements>(D, "FrmReglements"), "gridView1");
                Assert.True(NouvelleLigne(Saisie, "Montant", 450, "Date", DateTime.Today.AddDays(-10)));
                D.Close();

                FrmHistoryReg Page = Ouvrir<FrmHistoryReg>(Frm, "Règlements", "Historique");
                GridView Vue = Champ<GridView>(Page, "gridView1");
                Assert.Equal(1, Vue.RowCount);
                Assert.Equal(200m, Convert.ToDecimal(Vue.GetRowCellValue(0, "Montant")));

                Harness.Find<Control>(Page, "txtDateDebut").Text = DateTime.Today.AddDays(-15).ToShortDateString();
                Harness.ClickItem(Page, "BBI_Rechercher");
                Assert.Equal(2, Vue.RowCount);
                Assert.Equal(450m, Convert.ToDecimal(Vue.GetRowCellValue(1, "Montant")));

                string Apercu = null;
                Harness.WhenPreview(t => Apercu = t);
                Harness.ClickItem(Page, "BBI_Imprimer");
                Assert.Contains("Historique des Règlements", Apercu);
                Assert.Contains("450", Apercu);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void SMSEvenements_CampagneRemplitLaBoiteDEnvoi_AvecLesPatientsVises()
        {
            Harness.Reset();
            Executer("INSERT INTO TP_Evenements (Code_Eve, Nom_Eve, Message_Eve) VALUES (3, 'Fête', 'Bonne fête [Nom]')");
            Executer("INSERT INTO Patients (Nom_Pat, Sexe, TelGSM_Pat, Archiver) VALUES ('ALAMI', 2, '0612345678', 'N')");
            Executer("INSERT INTO Patients (Nom_Pat, Sexe, TelGSM_Pat, Archiver) VALUES ('BENANI', 1, '0623456789', 'N')");
            Executer("INSERT INTO Patients (Nom_Pat, Sexe, TelGSM_Pat, Archiver) VALUES ('CHAMI', 2, '', 'N')");
            Executer("INSERT INTO Patients (Nom_Pat, Sexe, TelGSM_Pat, Archiver) VALUES ('DAOUDI', 2, '0634567890', 'O')");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSMSBoiteEnvoi Page = Ouvrir<FrmSMSBoiteEnvoi>(Frm, "SMS", "Evénements");
                GridView Vue = Champ<GridView>(Page, "gridView1");
                Choisir(Vue, GridControl.NewItemRowHandle, "Evénement", 0);
                Assert.True(NouvelleLigne(Vue, "Sexe", "Féminin", "Situation", "Toutes", "Etat", "Actif", "Date", DateTime.Today));
                Harness.ClickItem(Page, "BBI_Enregistrer");
                Assert.Contains("Boite d'envoi est : 1.", Panneau(Page));
                Assert.Equal(1, Vue.RowCount);
                DataTable Boite = Lire("SELECT Patient, SMS FROM Req_SendSMS_3");
                Assert.Single(Boite.Rows);
                Assert.Equal("ALAMI ", Boite.Rows[0]["Patient"]);

                // A changed campaign is written again and its outbox made again.
                Vue.FocusedRowHandle = 0;
                Vue.SetRowCellValue(0, "Sexe", "Tous");
                Assert.True(Vue.UpdateCurrentRow());
                Harness.ClickItem(Page, "BBI_Enregistrer");
                Assert.Contains("Boite d'envoi est : 2.", Panneau(Page));
                Assert.Equal("Tous", Lire("SELECT Sexe FROM SMS_Evenements").Rows[0][0]);

                Vue.FocusedRowHandle = 0;
                Harness.ClickItem(Page, "BBI_Delete");
                Assert.Equal(0, Vue.RowCount);
                Assert.Empty(Lire("SELECT * FROM SMS_Evenements").Rows);
                Assert.Empty(Lire("SELECT * FROM BoiteEnvoi").Rows);
                Assert.Equal(new[] { "Etes-vous sûre de vouloir supprimer cette ligne ?" }, Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>Each campaign a save writes, added beside another or changed before another, fills the outbox with its own patients.</summary>
        [Fact]
        public void SMSEvenements_ChaqueCampagneEnregistree_RemplitSaPropreBoite()
        {
            Harness.Reset();
            Executer("INSERT INTO TP_Evenements (Code_Eve, Nom_Eve, Message_Eve) VALUES (3, 'Promotion', 'Promotion [Nom]')");
            Executer("INSERT INTO TP_Evenements (Code_Eve, Nom_Eve, Message_Eve) VALUES (4, 'Aïd', 'Aïd moubarak [Nom]')");
            Executer("INSERT INTO Patients (Nom_Pat, Sexe, TelGSM_Pat, Archiver) VALUES ('BERRADA', 2, '0612345678', 'N')");
            Executer("INSERT INTO Patients (Nom_Pat, Sexe, TelGSM_Pat, Archiver) VALUES ('TAZI', 1, '0623456789', 'N')");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSMSBoiteEnvoi Page = Ouvrir<FrmSMSBoiteEnvoi>(Frm, "SMS", "Evénements");
                GridView Vue = Champ<GridView>(Page, "gridView1");
                Func<int, string> Boite = Code => string.Join(",", Lire("SELECT P.Nom_Pat FROM BoiteEnvoi AS B INNER JOIN Patients AS P ON P.Code_Pat = B.Code_Patient WHERE B.Code_Boite = " + Code + " ORDER BY P.Nom_Pat").Rows.Cast<DataRow>().Select(r => r[0]));
                Choisir(Vue, GridControl.NewItemRowHandle, "Evénement", 0);
                Assert.True(NouvelleLigne(Vue, "Sexe", "Féminin", "Situation", "Toutes", "Etat", "Actif", "Date", DateTime.Today));
                Choisir(Vue, GridControl.NewItemRowHandle, "Evénement", 1);
                Assert.True(NouvelleLigne(Vue, "Sexe", "Masculin", "Situation", "Toutes", "Etat", "Actif", "Date", DateTime.Today));
                Harness.ClickItem(Page, "BBI_Enregistrer");
                Assert.Contains("Boite d'envoi est : 2.", Panneau(Page));
                Assert.Equal("BERRADA", Boite(1));
                Assert.Equal("TAZI", Boite(2));

                Assert.Equal(1, Convert.ToInt32(Vue.GetRowCellValue(0, "Code_Boite")));
                Vue.FocusedRowHandle = 0;
                Vue.SetRowCellValue(0, "Sexe", "Tous");
                Assert.True(Vue.UpdateCurrentRow());
                Harness.ClickItem(Page, "BBI_Enregistrer");
                Assert.Contains("Boite d'envoi est : 2.", Panneau(Page));
                Assert.Equal("BERRADA,TAZI", Boite(1));
                Assert.Equal("TAZI", Boite(2));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void ActesNonFinis_RappelParSMS_MarqueLesActesAlertes()
        {
            Harness.Reset();
            Executer("INSERT INTO Patients (Nom_Pat, Prenom_Pat, TelGSM_Pat) VALUES ('ALAMI', 'Sara', '06 12-34/5678')");
            Executer("INSERT INTO Patients (Nom_Pat, Prenom_Pat, TelGSM_Pat) VALUES ('BENANI', 'Ali', '')");
            Executer("INSERT INTO Traitements (Code_Patient, Date_Acte, Montant_Acte, Acte_Fini) VALUES (1, '" + Aujourdhui() + "', 300, 0)");
            Executer("INSERT INTO Traitements (Code_Patient, Date_Acte, Montant_Acte, Acte_Fini) VALUES (2, '" + Aujourdhui() + "', 100, 0)");
            Executer("INSERT INTO Traitements (Code_Patient, Date_Acte, Montant_Acte, Acte_Fini) VALUES (1, '" + Aujourdhui() + "', 100, 1)");
            Executer("INSERT INTO Traitements (Code_Patient, Date_Acte, Montant_Acte, Acte_Fini) VALUES (1, '" + Aujourdhui(-10) + "', 100, 0)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmActesNonFinis Page = Ouvrir<FrmActesNonFinis>(Frm, "SMS", "Actes non finis");
                GridView Vue = Champ<GridView>(Page, "gridView1");
                Assert.Equal(2, Vue.RowCount);
                int Alami = Enumerable.Range(0, 2).First(i => Vue.GetRowCellValue(i, "Nom_Pat").ToString() == "ALAMI");
                Assert.StartsWith(" ALAMI Sara, votre traitement commencé le ", Vue.GetRowCellValue(Alami, "Message").ToString());

                Harness.ClickItem(Page, "BBI_SelectALL");
                Harness.ClickItem(Page, "BBI_Envoyer");
                Assert.StartsWith("1 message(s) envoyé(s) avec succès", Panneau(Page));
                DataTable Alertes = Lire("SELECT Code_Patient FROM Traitements WHERE Alert_Acte_Fini = 1");
                Assert.Single(Alertes.Rows);
                Assert.Equal(1, Convert.ToInt32(Alertes.Rows[0][0]));
                Alami = Enumerable.Range(0, 2).First(i => Vue.GetRowCellValue(i, "Nom_Pat").ToString() == "ALAMI");
                Assert.Equal("N", Vue.GetRowCellValue(Alami, "Envoyer"));
                // An alerted act shows in blue.
                DevExpress.Utils.AppearanceObject Style = (DevExpress.Utils.AppearanceObject)typeof(GridView).GetMethod("GetCellAppearance", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Vue, new object[] { Alami, Vue.Columns["Patient"], false });
                Assert.Equal(System.Drawing.Color.RoyalBlue, Style.BackColor);
                Assert.Equal("Tél. GSM", Vue.Columns["TelGSM_Pat"].Caption);

                Harness.Find<Control>(Page, "txtDateDebut").Text = DateTime.Today.AddDays(-15).ToShortDateString();
                Harness.ClickItem(Page, "BBI_Rechercher");
                Assert.Equal(3, Vue.RowCount);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void OrdonnancesTypes_MedicamentsParNomDOrdonnance()
        {
            Harness.Reset();
            Executer("INSERT INTO TP_Nom_Ordonnances (Nom_Ord_Type) VALUES ('Antibiotiques')");
            Executer("INSERT INTO TP_Medicaments (Nom_Medicament, Posologie_Medicament) VALUES ('Amoxicilline', '3 fois par jour')");
            Executer("INSERT INTO TP_Medicaments (Nom_Medicament, Posologie_Medicament) VALUES ('Paracétamol', 'si douleur')");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmOrdonnancesTypes Page = Ouvrir<FrmOrdonnancesTypes>(Frm, "Modèles", "Ordonnances");
                GridView Vue = Champ<GridView>(Page, "gridView1");
                Harness.Find<LookUpEdit>(Page, "cbo_Nom_Ordonnance").EditValue = 1;
                Harness.Pump();
                foreach (int Position in new[] { 0, 1 })
                {
                    Choisir(Vue, GridControl.NewItemRowHandle, "Nom_Medicament", Position);
                    Assert.True(Vue.UpdateCurrentRow());
                }
                Assert.Equal(new[] { "Amoxicilline", "Paracétamol" }, new[] { Vue.GetRowCellValue(0, "Nom_Medicament"), Vue.GetRowCellValue(1, "Nom_Medicament") });
                Harness.ClickItem(Page, "BBI_Enregistrer");
                Assert.Equal("Mise à jour les données avec succès", Panneau(Page));
                Assert.Equal(new[] { "Amoxicilline", "Paracétamol" }, Lire("SELECT Nom_Medicament FROM Req_Ordonnances_Types WHERE Code_Ord_Type = 1 ORDER BY Nom_Medicament").Rows.Cast<DataRow>().Select(r => r[0]));

                Touche(Vue, 0, Keys.Delete);
                Harness.ClickItem(Page, "BBI_Enregistrer");
                Harness.ClickItem(Page, "BBI_Actualiser");
                Assert.Equal(1, Vue.RowCount);
                Assert.Equal("Paracétamol", Vue.GetRowCellValue(0, "Nom_Medicament"));
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void OrdonnancesTypes_UnDroitAdministrateurIlisible_LaisseLaListeVerrouillee()
        {
            Harness.Reset();
            Executer("UPDATE _Utilisateur SET IsAdmin = NULL");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmOrdonnancesTypes Page = Ouvrir<FrmOrdonnancesTypes>(Frm, "Modèles", "Ordonnances");
                GridView Vue = Champ<GridView>(Page, "gridView1");
                Assert.False(Vue.OptionsBehavior.Editable);
                Assert.Equal(NewItemRowPosition.None, Vue.OptionsView.NewItemRowPosition);
                Assert.Throws<InvalidOperationException>(() => Harness.ClickItem(Page, "BBI_Enregistrer"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void FicheCommandes_SaisieSuiviImpressionSuppression()
        {
            Harness.Reset();
            Executer("INSERT INTO Patients (Nom_Pat, Prenom_Pat) VALUES ('ALAMI', 'Sara')");
            Executer("INSERT INTO TP_Fournisseurs (Nom_Four) VALUES ('Labo Atlas')");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmFicheCommandes Page = Ouvrir<FrmFicheCommandes>(Frm, "Laboratoire", "Commandes");
                GridView Vue = Champ<GridView>(Page, "gridView1");
                Choisir(Vue, GridControl.NewItemRowHandle, "Patient", 0);
                Choisir(Vue, GridControl.NewItemRowHandle, "Fournisseur", 0);
                Assert.Equal("ALAMI Sara", Vue.GetRowCellValue(GridControl.NewItemRowHandle, "Patient"));
                Assert.Equal("Labo Atlas", Vue.GetRowCellValue(GridControl.NewItemRowHandle, "Fournisseur"));
                Assert.True(NouvelleLigne(Vue, "Désignation", "Couronne céramique", "Date_Commande", DateTime.Today, "Qté", 2, "Montant", 1500));
                DataTable Cmd = Lire("SELECT * FROM Req_Fiche_Commandes");
                Assert.Single(Cmd.Rows);
                Assert.Equal("ALAMI Sara", Cmd.Rows[0]["Patient"]);
                Assert.Equal("Labo Atlas", Cmd.Rows[0]["Fournisseur"]);
                Assert.Equal(1500m, Convert.ToDecimal(Cmd.Rows[0]["Montant"]));
                Assert.Equal(1, Vue.RowCount);
                Assert.Equal("ALAMI Sara", Vue.GetRowCellValue(0, "Patient"));

                Vue.FocusedRowHandle = 0;
                Vue.SetRowCellValue(0, "Livré", true);
                Assert.True(Vue.UpdateCurrentRow());
                Harness.Pump();
                Assert.True(Convert.ToBoolean(Lire("SELECT Livraison_Commande FROM Fiche_Commandes").Rows[0][0]));

                string Apercu = null;
                Harness.WhenPreview(t => Apercu = t);
                Harness.ClickItem(Page, "BBI_Imprimer");
                Assert.Contains("Liste des Commandes", Apercu);
                Assert.Contains("Couronne céramique", Apercu);

                Vue.FocusedRowHandle = 0;
                Harness.ClickItem(Page, "BBI_Delete");
                Assert.Equal(0, Vue.RowCount);
                Assert.Empty(Lire("SELECT * FROM Fiche_Commandes").Rows);
                Assert.Equal(new[] { "Etes-vous sûre de vouloir supprimer cette ligne ?" }, Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Protheses_SuiviDeTousLesPatients_AjoutReceptionRechercheImpressionSuppression()
        {
            Harness.Reset();
            Executer("INSERT INTO Patients (Nom_Pat, Prenom_Pat) VALUES ('ALAMI', 'Sara')");
            Executer("INSERT INTO Patients (Nom_Pat, Prenom_Pat) VALUES ('BENANI', 'Ali')");
            Executer("INSERT INTO TP_Laboratoires (Nom_Labo) VALUES ('Labo Atlas')");
            Executer("INSERT INTO Protheses (Code_Patient, Code_Labo, Travaux_Prothese, Date_Envoi, Valider_Prothese, Code_Session) VALUES (1, 1, 'Bridge 3 éléments', '" + Aujourdhui(-2) + "', 0, 1)");
            Executer("INSERT INTO Protheses (Code_Patient, Code_Labo, Travaux_Prothese, Date_Envoi, Valider_Prothese, Code_Session) VALUES (2, 1, 'Stellite', '" + DateTime.Today.AddYears(-1).ToString("yyyy-MM-dd") + " 10:00:00', 0, 1)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmProtheses Page = Ouvrir<FrmProtheses>(Frm, "Laboratoire", "Prothèses");
                GridView Vue = Champ<GridView>(Page, "gridView1");
                Assert.Equal(1, Vue.RowCount);
                Assert.Equal("ALAMI Sara", Vue.GetRowCellValue(0, "Patient"));

                Vue.FocusedRowHandle = 0;
                Vue.SetRowCellValue(0, "Date_Reception", DateTime.Today);
                Vue.SetRowCellValue(0, "Valider", true);
                Assert.True(Vue.UpdateCurrentRow());
                Harness.Pump();
                DataTable P = Lire("SELECT Date_Envoi, Date_Reception, Valider_Prothese FROM Protheses WHERE Code_Prothese = 1");
                Assert.Equal(DateTime.Today, Convert.ToDateTime(P.Rows[0]["Date_Reception"]));
                Assert.Equal(DateTime.Today.AddDays(-2).AddHours(10), Convert.ToDateTime(P.Rows[0]["Date_Envoi"]));
                Assert.True(Convert.ToBoolean(P.Rows[0]["Valider_Prothese"]));

                // A new work sent today for the second patient.
                Choisir(Vue, GridControl.NewItemRowHandle, "Patient", 1);
                Choisir(Vue, GridControl.NewItemRowHandle, "Laboratoire", 0);
                Assert.True(NouvelleLigne(Vue, "Travaux", "Couronne", "Date_Envoi", DateTime.Today));
                Assert.Equal(2, Vue.RowCount);
                Assert.Equal("BENANI Ali", Lire("SELECT Patient FROM Req_Protheses WHERE Travaux = 'Couronne'").Rows[0][0]);

                Harness.Find<Control>(Page, "txtDateDebut").Text = DateTime.Today.AddYears(-2).ToShortDateString();
                Harness.ClickItem(Page, "BBI_Rechercher");
                Assert.Equal(3, Vue.RowCount);

                string Apercu = null;
                Harness.WhenPreview(t => Apercu = t);
                Harness.ClickItem(Page, "BBI_Imprimer");
                Assert.Contains("Liste des Travaux de prothèses", Apercu);
                Assert.Contains("Stellite", Apercu);

                int Stellite = Enumerable.Range(0, 3).First(i => Vue.GetRowCellValue(i, "Travaux").ToString() == "Stellite");
                Vue.FocusedRowHandle = Stellite;
                Harness.ClickItem(Page, "BBI_Delete");
                Assert.Equal(2, Vue.RowCount);
                Assert.Equal(2, Lire("SELECT * FROM Protheses").Rows.Count);
                Assert.Equal(new[] { "Etes-vous sûre de vouloir supprimer cette ligne ?" }, Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void CourriersTypes_DossierEtModeleAvecChampsInseres()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmCourriersTypes Page = Ouvrir<FrmCourriersTypes>(Frm, "Modèles", "Courriers");
                string Racine = System.IO.Path.Combine(new ClsRegister().ReadRegister("Chemin_Etats", ""), "Courriers");
                TreeView Arbre = Harness.Find<TreeView>(Page, "TV_Modeles");
                Assert.Equal(Racine, Arbre.Nodes[0].Tag);

                bool Reste = false;
                Harness.When<FrmEnregistrerTypes>(f =>
                {
                    Harness.Click(f, "btn_Enregistrer");
                    Reste = f.Visible;
                    Harness.Find<Control>(f, "txt_NomFichier").Text = "Relances";
                    Harness.Click(f, "btn_Enregistrer");
                });
                Harness.Click(Page, "btn_NouveauDossier");
                Assert.True(Reste);
                Assert.Equal(new[] { "Veuillez saisir le nom du dossier." }, Harness.Messages);
                Assert.True(System.IO.Directory.Exists(System.IO.Path.Combine(Racine, "Relances")));

                Arbre.SelectedNode = Arbre.Nodes[0].Nodes[0];
                Harness.When<FrmEnregistrerTypes>(f =>
                {
                    Harness.Find<Control>(f, "txt_NomFichier").Text = "Rappel";
                    Harness.Click(f, "btn_Enregistrer");
                });
                Harness.Click(Page, "btn_NouveauModele");
                string Modele = System.IO.Path.Combine(Racine, "Relances", "Rappel.rtf");
                Assert.True(System.IO.File.Exists(Modele));

                Arbre.SelectedNode = Arbre.Nodes[0].Nodes[0].Nodes[0];
                Harness.Find<ComboBoxEdit>(Page, "cbo_Champs").SelectedIndex = 1;
                Harness.Click(Page, "btn_Inserer");
                Harness.Click(Page, "btn_Enregistrer");
                RichTextBox Lu = new RichTextBox();
                Lu.LoadFile(Modele, RichTextBoxStreamType.RichText);
                Assert.Contains("[Nom_Patient]", Lu.Text);
                Assert.Single(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void EtatsTypes_ModeleCopieDansLeDossierDuType()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmEtatsTypes Page = Ouvrir<FrmEtatsTypes>(Frm, "Modèles", "Etats");
                string Etats = new ClsRegister().ReadRegister("Chemin_Etats", "");
                TreeView Arbre = Harness.Find<TreeView>(Page, "TV_Etats");
                Assert.Equal(new[] { "Ordonnances", "Devis", "Factures" }, Arbre.Nodes.Cast<TreeNode>().Select(n => n.Text));

                Harness.Click(Page, "btn_NouveauModele");
                Assert.Equal(new[] { "Veuillez choisir le type d'état (Ordonnances, Devis ou Factures)." }, Harness.Messages);

                Arbre.SelectedNode = Arbre.Nodes[1];
                Harness.When<FrmEnregistrerEtatType>(f =>
                {
                    Harness.Find<Control>(f, "txt_NomFichier").Text = "Devis cabinet";
                    Harness.Find<ComboBoxEdit>(f, "cbo_Format").EditValue = "A5";
                    Harness.Click(f, "btn_Enregistrer");
                });
                Harness.Click(Page, "btn_NouveauModele");
                string Modele = System.IO.Path.Combine(Etats, "Devis", "Devis cabinet_A5.repx");
                Assert.True(System.IO.File.Exists(Modele));
                Assert.Equal(System.IO.File.ReadAllText(System.IO.Path.Combine(Application.StartupPath, "Etat", "Etat_Devis_A5.repx")), System.IO.File.ReadAllText(Modele));
                Assert.Equal("Devis cabinet_A5.repx", Arbre.Nodes[1].Nodes[0].Text);
                Assert.Single(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void BaseDeDonnees_SauvegardeLisible_EtCompactageGardeLesDonnees()
        {
            Harness.Reset();
            Executer("INSERT INTO Patients (Nom_Pat, Prenom_Pat) VALUES ('ALAMI', 'Sara')");
            string Dossier = System.IO.Path.Combine(Application.StartupPath, "Dossiers", "Sauvegardes");
            System.IO.Directory.CreateDirectory(Dossier);
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Harness.ClickItem(Frm, "BBI_Cabinet");
                FrmUtilitaires U = Frm.MdiChildren.OfType<FrmUtilitaires>().First();
                Harness.ClickNav(U, "Base de données");
                Harness.WhenFolder(Dossier);
                Harness.ClickNav(U, "Sauvegarder");
                Assert.Equal(new[] { "Sauvgarde la base de données avec succès" }, Harness.Messages);
                Assert.Equal(Dossier, new ClsRegister().ReadRegister("Chemin_Save_DB", ""));
                using (Mono.Data.Sqlite.SqliteConnection Copie = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + System.IO.Path.Combine(Dossier, "FenveTor_Backup.mdb")))
                {
                    Copie.Open();
                    Assert.Equal("ALAMI", new Mono.Data.Sqlite.SqliteCommand("SELECT Nom_Pat FROM Patients", Copie).ExecuteScalar());
                }

                Harness.ClickNav(U, "Compacter");
                Assert.Equal("Compactage la base de données avec succès", Harness.Messages.Last());
                Assert.Equal("ALAMI", Lire("SELECT Nom_Pat FROM Patients").Rows[0][0]);
                Assert.Equal(3, Harness.Messages.Count);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Cabinet_MontreLesEntreesSelonLesDroitsDeLUtilisateur()
        {
            Harness.Reset();
            Executer("UPDATE Autorisations SET Consulter = 0 WHERE Code_User = 1 AND Code_Mod IN ('D01', 'D04', 'D05', 'D08')");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Harness.ClickItem(Frm, "BBI_Cabinet");
                FrmUtilitaires U = Frm.MdiChildren.OfType<FrmUtilitaires>().Single();
                Assert.Equal(new[] { "Règlements", "Suivi", "Historique", "SMS", "Modèles", "Laboratoire" }, Harness.NavShown(U));
                Harness.ClickNav(U, "SMS");
                Assert.Equal(new[] { "Règlements", "SMS", "Evénements", "Modèles", "Laboratoire" }, Harness.NavShown(U));
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void SuiviReglements_SansDroitDeModifierNiEtreAdministrateur_NeConfirmeRien()
        {
            Harness.Reset();
            Executer("UPDATE _Utilisateur SET IsAdmin = 0");
            Executer("UPDATE Autorisations SET Modifier = 0, Imprimer = 0 WHERE Code_Mod = 'D02'");
            Executer("INSERT INTO Patients (Nom_Pat, Prenom_Pat) VALUES ('ALAMI', 'Sara')");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmDossier D = Dossier(Frm, 1);
                Regler(D, 200, 0);
                D.Close();
                FrmSuiviReglements Page = Ouvrir<FrmSuiviReglements>(Frm, "Règlements", "Suivi");
                GridView Vue = Champ<GridView>(Page, "gridView1");
                Assert.Equal(1, Vue.RowCount);
                Assert.False(Vue.Columns["Confirmer"].Visible);
                foreach (string Bouton in new[] { "BBI_SelectALL", "BBI_Enregistrer", "BBI_Imprimer" })
                    Assert.Throws<InvalidOperationException>(() => Harness.ClickItem(Page, Bouton));
                Harness.ClickItem(Page, "BBI_Actualiser");
                Assert.Equal(1, Vue.RowCount);
                Assert.False(Convert.ToBoolean(Lire("SELECT Confirmer_Reg FROM Reglements").Rows[0][0]));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void SaisiesIncompletes_SontRefuseesSansRienEcrire()
        {
            Harness.Reset();
            Executer("INSERT INTO TP_Evenements (Code_Eve, Nom_Eve, Message_Eve) VALUES (3, 'Fête', 'Bonne fête')");
            Executer("INSERT INTO Patients (Nom_Pat, Prenom_Pat, TelGSM_Pat) VALUES ('ALAMI', 'Sara', '0612345678')");
            Executer("INSERT INTO TP_Fournisseurs (Nom_Four) VALUES ('Labo Atlas')");
            Executer("INSERT INTO TP_Medicaments (Nom_Medicament) VALUES ('Amoxicilline')");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                // A campaign without its event.
                FrmSMSBoiteEnvoi Sms = Ouvrir<FrmSMSBoiteEnvoi>(Frm, "SMS", "Evénements");
                GridView Vue = Champ<GridView>(Sms, "gridView1");
                Assert.False(NouvelleLigne(Vue, "Sexe", "Tous", "Situation", "Toutes", "Etat", "Tous", "Date", DateTime.Today));
                Assert.Equal("Veuillez choisir l'événement", Vue.GetColumnError(Vue.Columns["Evénement"]));
                Harness.ClickItem(Sms, "BBI_Enregistrer");
                Assert.Empty(Lire("SELECT * FROM SMS_Evenements").Rows);

                // An order without its designation.
                FrmFicheCommandes Commandes = Ouvrir<FrmFicheCommandes>(Frm, "Laboratoire", "Commandes");
                Vue = Champ<GridView>(Commandes, "gridView1");
                Choisir(Vue, GridControl.NewItemRowHandle, "Patient", 0);
                Choisir(Vue, GridControl.NewItemRowHandle, "Fournisseur", 0);
                Assert.False(NouvelleLigne(Vue, "Date_Commande", DateTime.Today, "Qté", 1, "Montant", 100));
                Assert.Equal("Veuillez saisir la désignation", Vue.GetColumnError(Vue.Columns["Désignation"]));
                Assert.Empty(Lire("SELECT * FROM Fiche_Commandes").Rows);

                // Medicines saved without the name of the prescription they belong to.
                FrmOrdonnancesTypes Ordonnances = Ouvrir<FrmOrdonnancesTypes>(Frm, "Modèles", "Ordonnances");
                Vue = Champ<GridView>(Ordonnances, "gridView1");
                Choisir(Vue, GridControl.NewItemRowHandle, "Nom_Medicament", 0);
                Assert.True(Vue.UpdateCurrentRow());
                Harness.ClickItem(Ordonnances, "BBI_Enregistrer");
                Assert.Equal("Veuillez choisir le nom d'ordonnance", Panneau(Ordonnances));
                Assert.Empty(Lire("SELECT * FROM Ordonnances_Types").Rows);

                // A search date that is not a date.
                FrmHistoryReg Historique = Ouvrir<FrmHistoryReg>(Frm, "Règlements", "Historique");
                Harness.Find<Control>(Historique, "txtDateDebut").Text = "32/13/2020";
                Harness.ClickItem(Historique, "BBI_Rechercher");
                Assert.NotEqual("Consulter Historique des Règlements", Panneau(Historique));
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void AjoutRapide_MedicamentsNomsFournisseursLaboratoires_RechargesDansLesPages()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmOrdonnancesTypes Ordonnances = Ouvrir<FrmOrdonnancesTypes>(Frm, "Modèles", "Ordonnances");
                AjoutRapide(Ordonnances, "BBI_AddMedicaments", "Nom_Medicament", "Amoxicilline");
                Assert.Equal(new object[] { "Amoxicilline" }, Noms(Champ<object>(Ordonnances, "cbo_Medicaments"), "Nom_Medicament"));
                AjoutRapide(Ordonnances, "BBI_AddNomOrd", "Nom_Ord_Type", "Antibiotiques");
                Assert.Equal(new object[] { "Antibiotiques" }, Noms(Harness.Find<LookUpEdit>(Ordonnances, "cbo_Nom_Ordonnance").Properties, "Nom"));

                FrmFicheCommandes Commandes = Ouvrir<FrmFicheCommandes>(Frm, "Laboratoire", "Commandes");
                AjoutRapide(Commandes, "BBI_Fournisseur", "Nom_Four", "Dentalis");
                Assert.Equal(new object[] { "Dentalis" }, Noms(Champ<object>(Commandes, "cbo_Fournisseurs"), "Nom"));

                FrmProtheses Protheses = Ouvrir<FrmProtheses>(Frm, "Laboratoire", "Prothèses");
                AjoutRapide(Protheses, "BBI_Laboratoire", "Nom_Labo", "Labo Atlas");
                Assert.Equal(new object[] { "Labo Atlas" }, Noms(Champ<object>(Protheses, "cbo_Laboratoires"), "Nom"));
                Assert.DoesNotContain(Harness.Messages, m => m.StartsWith("!"));
            }
            finally
            {
                Frm.Dispose();
            }
        }
    }
}
