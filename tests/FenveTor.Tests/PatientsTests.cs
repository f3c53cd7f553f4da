using System;
using System.Data;
using System.Drawing;
using System.IO;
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
    /// <summary>
    /// The Patients module (top button Patients) and the patient file (FrmDossier and its pages),
    /// on patients entered through the module's own form.
    /// </summary>
    public class PatientsTests
    {
        static readonly string Dossiers = Path.Combine(Application.StartupPath, "Dossiers");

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
            return (T)o.GetType().GetField(Nom, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>The text of a message panel (the program's note at the top of a form).</summary>
        static string Panneau(Control Parent, string Nom = "PC_Message")
        {
            return string.Join(" ", Harness.Find<Control>(Parent, Nom).Controls.Cast<Control>().Select(c => c.Text));
        }

        /// <summary>Top button Patients: the module's window.</summary>
        static FrmPatients Ouvrir(FrmFenveTor Frm)
        {
            Harness.ClickItem(Frm, "BBI_Patients");
            return Frm.MdiChildren.OfType<FrmPatients>().Single();
        }

        /// <summary>Types the values into the boxes named, in pairs (name, text).</summary>
        static void Taper(Control Parent, params string[] Valeurs)
        {
            for (int i = 0; i < Valeurs.Length; i += 2)
                Harness.Find<Control>(Parent, Valeurs[i]).Text = Valeurs[i + 1];
        }

        /// <summary>"Ajouter", the name, first name and other boxes typed, then "Enregistrer".</summary>
        static void Ajouter(FrmPatients P, string Nom, string Prenom, params string[] Autres)
        {
            Harness.Click(P, "Cmd_New");
            Taper(P, "txt_Nom_Pat", Nom, "txt_Prenom_Pat", Prenom);
            Taper(P, Autres);
            Harness.Click(P, "Cmd_Enregistrer");
        }

        static GridView Liste(FrmPatients P)
        {
            return (GridView)Harness.Find<GridControl>(P, "GC_Patients").MainView;
        }

        static string[] Noms(FrmPatients P)
        {
            GridView Vue = Liste(P);
            return Enumerable.Range(0, Vue.RowCount).Select(i => Vue.GetRowCellValue(i, "Nom") + " " + Vue.GetRowCellValue(i, "Prénom")).ToArray();
        }

        /// <summary>A click (or double click) on the row of the list showing this name.</summary>
        static void Choisir(FrmPatients P, string Nom, bool Double = false)
        {
            GridView Vue = Liste(P);
            Vue.FocusedRowHandle = Enumerable.Range(0, Vue.RowCount).First(i => Vue.GetRowCellValue(i, "Nom").ToString() == Nom);
            DataGridView Grille = Descendants(Harness.Find<GridControl>(P, "GC_Patients")).OfType<DataGridView>().First();
            // A double click is a click first, as the grid gets it from the mouse.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grille, new object[] { EventArgs.Empty });
            if (Double)
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grille, new object[] { EventArgs.Empty });
            Harness.Pump();
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control Parent)
        {
            foreach (Control c in Parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c))
                    yield return d;
            }
        }

        #region Module Patients

        [Fact]
        public void Ajouter_EnregistreLePatient_EtCreeSesDossiersPhotosEtRadios()
        {
            Harness.Reset();
            Executer("UPDATE Parametres SET Create_Dir_Photo_Auto = 1, Create_Dir_Radio_Auto = 1");
            // No right on the correspondents (T12): adding a patient follows the patients' own rights.
            Executer("UPDATE Autorisations SET Consulter = 0, Ajouter = 0, Modifier = 0 WHERE Code_Mod = 'T12'");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Assert.False(Harness.Find<Control>(P, "btn_AddDentiste").Enabled);
                Ajouter(P, "Durand", "Marie", "txt_TelGSM_Pat", "06 12 34 56 78", "txt_Email_Pat", "marie@exemple.ma", "txt_DateNaissance_Pat", "05/03/1980");

                DataTable Pat = Lire("SELECT * FROM Patients");
                Assert.Single(Pat.Rows);
                Assert.Equal("DURAND", Pat.Rows[0]["Nom_Pat"]);
                Assert.Equal("Marie", Pat.Rows[0]["Prenom_Pat"]);
                Assert.Equal("0612345678", Pat.Rows[0]["TelGSM_Pat"]);
                Assert.Equal("marie@exemple.ma", Pat.Rows[0]["Email_Pat"]);
                Assert.Equal(new DateTime(1980, 3, 5), Convert.ToDateTime(Pat.Rows[0]["DateNaissance_Pat"]));
                Assert.Equal("N", Pat.Rows[0]["Archiver"]);
                Assert.Equal("Durand_Marie_1", Pat.Rows[0]["Dossier_Photos"]);
                Assert.Equal("Durand_Marie_1", Pat.Rows[0]["Dossier_Radios"]);
                Assert.True(Directory.Exists(Path.Combine(Dossiers, "Photos", "Durand_Marie_1")));
                Assert.True(Directory.Exists(Path.Combine(Dossiers, "Radios", "Durand_Marie_1")));

                Assert.Equal(new[] { "DURAND Marie" }, Noms(P));
                Assert.Equal("Mise à jour des données avec sucèss", Panneau(P));
                Assert.Equal("", Harness.Find<Control>(P, "txt_Nom_Pat").Text);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Ajouter_RefuseUnNomVide_UnDoublon_EtUnEmailInvalideOuDejaPris()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "", "Marie");
                Assert.Equal("Veuillez saisir le Nom", Panneau(P));
                Ajouter(P, "Durand", "");
                Assert.Equal("Veuillez saisir le Prénom", Panneau(P));

                Ajouter(P, "Durand", "Marie", "txt_Email_Pat", "marie@exemple.ma");
                Ajouter(P, "durand", "Marie");
                Assert.Equal("Patient existe déjà dans la base de données.", Panneau(P));
                Ajouter(P, "Alami", "Sara", "txt_Email_Pat", "sara@exemple");
                Assert.Equal("Veuillez saisir un E-mail valide.", Panneau(P));
                Ajouter(P, "Alami", "Sara", "txt_Email_Pat", "marie@exemple.ma");
                Assert.Equal("Email existe déjà dans la base de données.", Panneau(P));

                Assert.Single(Lire("SELECT * FROM Patients").Rows);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Ajouter_TelephoneExigeParLesOptions_EstRefuseVide()
        {
            Harness.Reset();
            Executer("UPDATE TO_Patients SET Valeur = 'True' WHERE Code = 10");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "Durand", "Marie");
                Assert.Equal("Le champ [Tél. Patient] est obligatoire", Panneau(P));
                Assert.Empty(Lire("SELECT * FROM Patients").Rows);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Liste_MontreLesPatientsActifsParNom_EtActualiser()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "Zahir", "Omar");
                Ajouter(P, "Alami", "Sara");
                Assert.Equal(new[] { "ALAMI Sara", "ZAHIR Omar" }, Noms(P));

                Choisir(P, "ZAHIR");
                Harness.Click(P, "Cmd_Refresh");
                Assert.Equal("", Harness.Find<Control>(P, "txt_Nom_Pat").Text);
                Assert.False(Harness.Find<Control>(P, "Cmd_Dossier").Enabled);
                Assert.Equal(2, Liste(P).RowCount);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Afficher_UnClicSurLaListeMontreLaFiche_LesFlechesAussi()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Harness.Click(P, "Cmd_New");
                Taper(P, "txt_Nom_Pat", "Alami", "txt_Prenom_Pat", "Sara", "txt_TelGSM_Pat", "06 11 22 33 44", "txt_DateNaissance_Pat", "01/02/1990");
                Harness.Find<LookUpEdit>(P, "txt_Sexe").EditValue = 2;
                Harness.Click(P, "Cmd_Enregistrer");
                Ajouter(P, "Zahir", "Omar");

                Choisir(P, "ALAMI");
                Assert.Equal("ALAMI", Harness.Find<Control>(P, "txt_Nom_Pat").Text);
                Assert.Equal("Sara", Harness.Find<Control>(P, "txt_Prenom_Pat").Text);
                Assert.Equal("0611223344", Harness.Find<TextEdit>(P, "txt_TelGSM_Pat").Text.Replace(" ", ""));
                Assert.Equal("01/02/1990", Harness.Find<Control>(P, "txt_DateNaissance_Pat").Text);
                Assert.Equal("Féminin", Harness.Find<LookUpEdit>(P, "txt_Sexe").Text);
                Assert.True(Harness.Find<Control>(P, "Cmd_Dossier").Enabled);
                Assert.Equal("Modification des informations:", Panneau(P));

                GridView Vue = Liste(P);
                Vue.FocusedRowHandle = 1;
                typeof(DevExpress.XtraGrid.Views.Base.BaseView).GetMethod("RaiseKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Vue, new object[] { new KeyEventArgs(Keys.Down) });
                Assert.Equal("ZAHIR", Harness.Find<Control>(P, "txt_Nom_Pat").Text);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Modifier_EnregistreLaFicheChoisie()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "Alami", "Sara");
                Ajouter(P, "Zahir", "Omar");
                Choisir(P, "ZAHIR");
                Taper(P, "txt_Prenom_Pat", "Omar Ali", "txt_Adresse_Pat", "12 rue des Fleurs");
                Harness.Find<LookUpEdit>(P, "txt_Sit_Patient").EditValue = "A";
                Harness.Click(P, "Cmd_Enregistrer");

                DataTable Pat = Lire("SELECT * FROM Patients WHERE Nom_Pat = 'ZAHIR'");
                Assert.Equal("Omar Ali", Pat.Rows[0]["Prenom_Pat"]);
                Assert.Equal("12 rue des Fleurs", Pat.Rows[0]["Adresse_Pat"]);
                Assert.Equal("A", Pat.Rows[0]["Sit_Patient"]);
                Assert.Equal("Sara", Lire("SELECT Prenom_Pat FROM Patients WHERE Nom_Pat = 'ALAMI'").Rows[0][0]);
                Assert.Equal(new[] { "ALAMI Sara", "ZAHIR Omar Ali" }, Noms(P));
                Assert.Equal("Mise à jour des données avec sucèss", Panneau(P));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>An edit in the Patients form, then on the file's Contact page, keeps the folders made when the patient was added.</summary>
        [Fact]
        public void Modifier_GardeLesDossiersPhotosEtRadiosDuPatient()
        {
            Harness.Reset();
            Executer("UPDATE Parametres SET Create_Dir_Photo_Auto = 1, Create_Dir_Radio_Auto = 1");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "Benali", "Karim");
                using (Bitmap Image = new Bitmap(64, 64))
                    Image.Save(Path.Combine(Dossiers, "Photos", "Benali_Karim_1", "face.bmp"));
                Choisir(P, "BENALI");
                Taper(P, "txt_TelGSM_Pat", "06 12 34 56 78");
                Harness.Click(P, "Cmd_Enregistrer");
                FrmDossier D = Dossier(P, "BENALI");
                FrmPatients2 C = Page<FrmPatients2>(D, "Contact");
                Taper(C, "txt_TelGSM_Pat", "06 55 44 33 22");
                Harness.Click(C, "Cmd_Enregistrer");
                Assert.Equal("0655443322|Benali_Karim_1|Benali_Karim_1", string.Join("|", Lire("SELECT TelGSM_Pat, Dossier_Photos, Dossier_Radios FROM Patients").Rows[0].ItemArray));
                Assert.Equal(new[] { "Benali_Karim_1" }, Directory.GetDirectories(Path.Combine(Dossiers, "Photos")).Select(Path.GetFileName));
                Assert.Equal(new[] { "Benali_Karim_1" }, Directory.GetDirectories(Path.Combine(Dossiers, "Radios")).Select(Path.GetFileName));
                Assert.Equal("face.bmp", Champ<ListView>(Page<FrmPhotos>(D, "Photos"), "ListView_1").Items.Cast<ListViewItem>().Single().Text.Split('\n')[0]);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Rechercher_AvecEtoile_FiltreLaListe_EtEffacerVideLaFiche()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "Durand", "Marie");
                Ajouter(P, "Dupont", "Paul", "txt_TelGSM_Pat", "06 99 88 77 66");
                Ajouter(P, "Alami", "Sara");

                Taper(P, "txt_Nom_Pat", "DU*");
                Harness.Click(P, "Cmd_Rechercher");
                Assert.Equal(new[] { "DUPONT Paul", "DURAND Marie" }, Noms(P));

                Harness.Click(P, "Cmd_Effacer");
                Assert.Equal("", Harness.Find<Control>(P, "txt_Nom_Pat").Text);
                Taper(P, "txt_TelGSM_Pat", "*99*");
                Harness.Click(P, "Cmd_Rechercher");
                Assert.Equal(new[] { "DUPONT Paul" }, Noms(P));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Supprimer_EffaceLePatientSansRendezVous_EtArchiveCeluiQuiEnA()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "Alami", "Sara");
                Ajouter(P, "Zahir", "Omar");
                Executer("INSERT INTO RendezVous (Sujet, PatientId, HoraireDebut, HoraireFin, Code_Session) VALUES ('Contrôle', 2, '"
                    + DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd") + " 10:00:00', '" + DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd") + " 10:30:00', 1)");

                Choisir(P, "ALAMI");
                Harness.Click(P, "Cmd_Supprimer");
                Assert.Contains("Etes-vous sûre de vouloir supprimer [ALAMI Sara] ?", Harness.Messages);
                Assert.Empty(Lire("SELECT * FROM Patients WHERE Nom_Pat = 'ALAMI'").Rows);
                Assert.Equal("Suppression avec succès", Panneau(P));

                Choisir(P, "ZAHIR");
                Harness.Click(P, "Cmd_Supprimer");
                Assert.Equal("O", Lire("SELECT Archiver FROM Patients WHERE Nom_Pat = 'ZAHIR'").Rows[0][0]);
                Assert.Empty(Noms(P));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Archives_LaCaseMontreLesPatientsArchives()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "Alami", "Sara");
                Ajouter(P, "Zahir", "Omar");
                Choisir(P, "ZAHIR");
                Harness.Find<CheckEdit>(P, "txt_Archiver").Checked = true;
                Harness.Click(P, "Cmd_Enregistrer");
                Assert.Equal(new[] { "ALAMI Sara" }, Noms(P));

                Harness.Find<CheckEdit>(P, "chk_Archiver2").Checked = true;
                Harness.Pump();
                Assert.Equal(new[] { "ZAHIR Omar" }, Noms(P));
                Harness.Find<CheckEdit>(P, "chk_Archiver2").Checked = false;
                Harness.Pump();
                Assert.Equal(new[] { "ALAMI Sara" }, Noms(P));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void NumeroDeDossier_LeBoutonDonneLeSuivant()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Assert.True(Harness.Find<Control>(P, "btn_Num_Dossier").Visible);
                Harness.Click(P, "Cmd_New");
                Harness.Click(P, "btn_Num_Dossier");
                Assert.Equal("1", Harness.Find<Control>(P, "txt_NumDossier_Pat").Text);
                Taper(P, "txt_Nom_Pat", "Alami", "txt_Prenom_Pat", "Sara");
                Harness.Click(P, "Cmd_Enregistrer");

                Harness.Click(P, "btn_Num_Dossier");
                Assert.Equal("2", Harness.Find<Control>(P, "txt_NumDossier_Pat").Text);
                Taper(P, "txt_Nom_Pat", "Zahir", "txt_Prenom_Pat", "Omar");
                Harness.Click(P, "Cmd_Enregistrer");
                Assert.Equal(new[] { "1", "2" }, Lire("SELECT NumDossier_Pat FROM Patients ORDER BY Code_Pat").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());

                Choisir(P, "ALAMI");
                Assert.False(Harness.Find<Control>(P, "btn_Num_Dossier").Visible);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Dossiers_LeChoixDuDossierPhotosEtRadiosEstEnregistre()
        {
            Harness.Reset();
            Directory.CreateDirectory(Path.Combine(Dossiers, "Photos", "Alami Sara"));
            Directory.CreateDirectory(Path.Combine(Dossiers, "Radios", "Alami Sara"));
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "Alami", "Sara");
                Choisir(P, "ALAMI");
                Harness.WhenFolder(Path.Combine(Dossiers, "Photos", "Alami Sara"));
                Harness.Click(P, "btn_DossierPhotos");
                Harness.WhenFolder(Path.Combine(Dossiers, "Radios", "Alami Sara"));
                Harness.Click(P, "btn_DossierRadios");
                Assert.Equal("Alami Sara", Harness.Find<Control>(P, "txt_Dossier_Photos").Text);
                Harness.Click(P, "Cmd_Enregistrer");

                DataTable Pat = Lire("SELECT Dossier_Photos, Dossier_Radios FROM Patients");
                Assert.Equal("Alami Sara", Pat.Rows[0]["Dossier_Photos"]);
                Assert.Equal("Alami Sara", Pat.Rows[0]["Dossier_Radios"]);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Portrait_InsereLaMiniatureDuPatient_PuisLaSupprime()
        {
            Harness.Reset();
            Executer("UPDATE Parametres SET Create_Dir_Photo_Auto = 1");
            string Photo = Path.Combine(Dossiers, "visage.jpg");
            using (Bitmap Image = new Bitmap(120, 90))
                Image.Save(Photo, System.Drawing.Imaging.ImageFormat.Jpeg);
            string Miniature = Path.Combine(Dossiers, "Photos", "Alami_Sara_1", "Protrait", "Photo_Thumb.bmp");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "Alami", "Sara");
                Choisir(P, "ALAMI");
                Harness.WhenFile(Photo);
                Harness.Click(P, "btn_InsererImage");
                Assert.True(File.Exists(Miniature));
                Assert.Equal(new Size(60, 60), Harness.Find<PictureEdit>(P, "Image_Patient").Image.Size);

                // A file that is no picture leaves the thumbnail in place.
                string Texte = Path.Combine(Dossiers, "note.txt");
                File.WriteAllText(Texte, "pas une image");
                Harness.WhenFile(Texte);
                Harness.Click(P, "btn_InsererImage");
                Assert.True(File.Exists(Miniature));

                Harness.Click(P, "Cmd_New");
                Assert.Null(Harness.Find<PictureEdit>(P, "Image_Patient").Image);
                // On the blank form, deleting the picture leaves the last patient's one.
                Harness.Click(P, "btn_DeleteImage");
                Assert.True(File.Exists(Miniature));
                Choisir(P, "ALAMI");
                Assert.Equal(new Size(60, 60), Harness.Find<PictureEdit>(P, "Image_Patient").Image.Size);

                Harness.Click(P, "btn_DeleteImage");
                Assert.False(File.Exists(Miniature));
                Assert.Null(Harness.Find<PictureEdit>(P, "Image_Patient").Image);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void AjoutRapide_UneVilleAjouteeDansLesParametresEstProposee()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Harness.When<FrmParametres>(Param =>
                {
                    GridView Vue = (GridView)Harness.Find<GridControl>(Param, "GC_Liste").MainView;
                    Vue.FocusedRowHandle = GridControl.NewItemRowHandle;
                    Vue.SetRowCellValue(GridControl.NewItemRowHandle, "Nom_Ville", "Rabat");
                    Vue.UpdateCurrentRow();
                    Harness.Pump(600);
                    Param.Close();
                });
                Harness.Click(P, "btn_AddVille");

                LookUpEdit Ville = Harness.Find<LookUpEdit>(P, "txt_Ville_Pat");
                Assert.Equal("Rabat", ((DataTable)Ville.Properties.DataSource).Rows[0]["Nom"]);
                Ville.EditValue = ((DataTable)Ville.Properties.DataSource).Rows[0]["Code"];
                Assert.Equal("Rabat", Ville.Text);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region Dossier du patient

        /// <summary>The patient's row in the list, then "Dossier": the patient file.</summary>
        static FrmDossier Dossier(FrmPatients P, string Nom)
        {
            Choisir(P, Nom);
            Harness.Click(P, "Cmd_Dossier");
            return Application.OpenForms.OfType<FrmDossier>().Last();
        }

        [Fact]
        public void Dossier_SOuvreSurLeSchema_AvecLAgeEtLAlerteDesMaladies()
        {
            Harness.Reset();
            Executer("INSERT INTO TP_Maladies (Nom_Maladie) VALUES ('Diabète'), ('Asthme'), ('Hépatite')");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Harness.Click(P, "Cmd_New");
                Taper(P, "txt_Nom_Pat", "Alami", "txt_Prenom_Pat", "Sara", "txt_DateNaissance_Pat", DateTime.Today.AddYears(-30).ToString("dd/MM/yyyy"), "txt_Retenir", "Allergie pénicilline");
                CheckedComboBoxEdit Maladies = Harness.Find<CheckedComboBoxEdit>(P, "txt_Code_Maladie");
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem Item in Maladies.Properties.Items)
                    if (Item.Description != "Asthme") Item.CheckState = CheckState.Checked;
                Maladies.RefreshEditValue();
                Harness.Click(P, "Cmd_Enregistrer");
                Ajouter(P, "Zahir", "Omar");

                FrmDossier D = Dossier(P, "ALAMI");
                Assert.StartsWith("ALAMI Sara (30", Harness.Find<Control>(D, "lbl_NomPatient").Text);
                Assert.Equal("Diabète; Hépatite;  - Allergie pénicilline", Harness.Find<Control>(D, "GC_Dossiers").Text);
                Assert.True(Champ<Timer>(D, "Timer_Alerte").Enabled);
                Assert.IsType<FrmSchema>(Harness.Find<Control>(D, "GC_Dossiers").Controls.OfType<UserControl>().Single());

                Choisir(P, "ZAHIR", true);
                FrmDossier D2 = Application.OpenForms.OfType<FrmDossier>().Last();
                Assert.NotSame(D, D2);
                Assert.Equal("ZAHIR Omar", Harness.Find<Control>(D2, "lbl_NomPatient").Text);
                Assert.False(Champ<Timer>(D2, "Timer_Alerte").Enabled);
                Harness.ClickNav(D2, "Fermer dossier");
                Assert.False(D2.Visible);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Contact_LaFicheDuDossierEnregistreLesChangements_EtRefuseUnNomVide()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "Alami", "Sara", "txt_TelGSM_Pat", "06 11 22 33 44");
                FrmDossier D = Dossier(P, "ALAMI");
                Harness.ClickNav(D, "Contact");
                FrmPatients2 C = Harness.Find<Control>(D, "GC_Dossiers").Controls.OfType<FrmPatients2>().Single();
                Assert.Equal("ALAMI", Harness.Find<Control>(C, "txt_Nom_Pat").Text);
                Assert.Equal("0611223344", Harness.Find<Control>(C, "txt_TelGSM_Pat").Text.Replace(" ", ""));

                Taper(C, "txt_Nom_Pat", "");
                Harness.Click(C, "Cmd_Enregistrer");
                Assert.Equal("Veuillez saisir le Nom", Panneau(C));

                Taper(C, "txt_Nom_Pat", "Alami", "txt_TelGSM_Pat", "06 55 44 33 22", "txt_Email_Pat", "sara@exemple.ma");
                Harness.Find<LookUpEdit>(C, "txt_Sexe").EditValue = 2;
                Harness.Click(C, "Cmd_Enregistrer");
                Assert.Equal("Mise à jour des données avec sucèss", Panneau(C));
                DataTable Pat = Lire("SELECT * FROM Patients");
                Assert.Equal("ALAMI", Pat.Rows[0]["Nom_Pat"]);
                Assert.Equal("0655443322", Pat.Rows[0]["TelGSM_Pat"]);
                Assert.Equal("sara@exemple.ma", Pat.Rows[0]["Email_Pat"]);
                Assert.Equal(2, Convert.ToInt32(Pat.Rows[0]["Sexe"]));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>Types a value in a grid cell as the user does: the cell's editor opened, set, closed.</summary>
        static void Saisir(GridView Vue, int Ligne, string Colonne, object Valeur)
        {
            Vue.FocusedRowHandle = Ligne;
            Vue.FocusedColumn = Vue.Columns[Colonne];
            Vue.ShowEditor();
            Vue.ActiveEditor.EditValue = Valeur;
            Vue.CloseEditor();
        }

        /// <summary>The page the file shows after a click on its navigation link.</summary>
        static T Page<T>(FrmDossier D, string Lien) where T : Control
        {
            Harness.ClickNav(D, Lien);
            return Harness.Find<Control>(D, "GC_Dossiers").Controls.OfType<T>().Single();
        }

        static string Aujourdhui(int Jours)
        {
            return DateTime.Today.AddDays(Jours).ToString("yyyy-MM-dd") + " 10:00:00";
        }

        [Fact]
        public void Reglements_UnPaiementSaisiEstEnregistre_EtLeSoldeDuSchemaSuit()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "Alami", "Sara");
                Executer("INSERT INTO Traitements (Code_Patient, Date_Acte, Montant_Acte, Code_Session) VALUES (1, '" + Aujourdhui(-1) + "', 500, 1)");
                FrmDossier D = Dossier(P, "ALAMI");
                Assert.Equal("500,00 DH", Harness.Find<Control>(D, "lblMontantSolde").Text);

                FrmReglements R = Page<FrmReglements>(D, "Règlements");
                GridView Vue = (GridView)Harness.Find<GridControl>(R, "GC_Reglements").MainView;
                Saisir(Vue, GridControl.NewItemRowHandle, "Montant", "200");
                Saisir(Vue, GridControl.NewItemRowHandle, "Mode", 1);
                Assert.True(Vue.UpdateCurrentRow());
                Harness.Pump(600);

                DataTable Reg = Lire("SELECT * FROM Reglements");
                Assert.Single(Reg.Rows);
                Assert.Equal(1, Convert.ToInt32(Reg.Rows[0]["Code_Patient"]));
                Assert.Equal(200m, Convert.ToDecimal(Reg.Rows[0]["Montant_Reg"]));
                Assert.Equal(1, Convert.ToInt32(Reg.Rows[0]["Mode_Reg"]));
                Assert.Equal(DateTime.Today, Convert.ToDateTime(Reg.Rows[0]["Date_Reg"]));
                Assert.Equal("E", Reg.Rows[0]["Etat_Encaissement"]);
                Assert.Equal(1, Vue.RowCount);
                Assert.Equal("Chèque", Vue.GetRowCellValue(0, "Mode"));
                Assert.Equal("Solde: 300,00 DH", Harness.Find<Control>(R, "lblSolde").Text);

                FrmSchema S = Page<FrmSchema>(D, "Schéma dentaire");
                Assert.Equal("300,00 DH", Harness.Find<Control>(S, "lblMontantSolde").Text);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Reglements_UnMontantNulEstRefuse_EtSupprimerEfface()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "Alami", "Sara");
                FrmReglements R = Page<FrmReglements>(Dossier(P, "ALAMI"), "Règlements");
                GridView Vue = (GridView)Harness.Find<GridControl>(R, "GC_Reglements").MainView;
                Saisir(Vue, GridControl.NewItemRowHandle, "Montant", "0");
                Assert.False(Vue.UpdateCurrentRow());
                Assert.Equal("Veuillez saisir le montant", Vue.GetColumnError(Vue.Columns["Montant"]));
                Harness.Pump(600);
                Assert.Empty(Lire("SELECT * FROM Reglements").Rows);

                Saisir(Vue, GridControl.NewItemRowHandle, "Montant", "150");
                Assert.True(Vue.UpdateCurrentRow());
                Harness.Pump(600);
                Assert.Single(Lire("SELECT * FROM Reglements").Rows);

                Vue.FocusedRowHandle = 0;
                Harness.ClickItem(R, "BBI_Supprimer");
                Assert.Contains("Etes-vous sûre de vouloir supprimer cette ligne ?", Harness.Messages);
                Assert.Empty(Lire("SELECT * FROM Reglements").Rows);
                Assert.Equal(0, Vue.RowCount);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Informations_ResumeIdentiteTotauxEtRendezVous()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "Alami", "Sara", "txt_TelGSM_Pat", "06 11 22 33 44", "txt_Email_Pat", "sara@exemple.ma");
                Executer("INSERT INTO Traitements (Code_Patient, Date_Acte, Montant_Acte, Code_Session) VALUES (1, '" + Aujourdhui(-1) + "', 500, 1)");
                Executer("INSERT INTO RendezVous (Sujet, PatientId, HoraireDebut, HoraireFin, Code_Session) VALUES ('Détartrage', 1, '" + Aujourdhui(-2) + "', '" + Aujourdhui(-2) + "', 1)");
                FrmDossier D = Dossier(P, "ALAMI");
                FrmReglements R = Page<FrmReglements>(D, "Règlements");
                Saisir((GridView)Harness.Find<GridControl>(R, "GC_Reglements").MainView, GridControl.NewItemRowHandle, "Montant", "200");
                ((GridView)Harness.Find<GridControl>(R, "GC_Reglements").MainView).UpdateCurrentRow();
                Harness.Pump(600);

                FrmEtatPatient E = Page<FrmEtatPatient>(D, "Informations");
                Assert.Equal("0611223344", Harness.Find<Control>(E, "lbl_TelPatient").Text);
                Assert.Equal("sara@exemple.ma", Harness.Find<Control>(E, "lbl_Email_Patient").Text);
                Assert.Equal("500,00 DH", Harness.Find<Control>(E, "lblMontantTotal").Text);
                Assert.Equal("200,00 DH", Harness.Find<Control>(E, "lblMontantRegle").Text);
                Assert.Equal("300,00 DH", Harness.Find<Control>(E, "lblMontantSolde").Text);
                Assert.StartsWith(DateTime.Today.ToString("dd/MM/yyyy"), Harness.Find<Control>(E, "lblDernierPaiement").Text);
                GridView Rdv = (GridView)Harness.Find<GridControl>(E, "GC_RDV").MainView;
                Assert.Equal(1, Rdv.RowCount);
                Assert.Equal("Détartrage", Rdv.GetRowCellValue(0, "Sujet"));
                Assert.Equal("Informations:", Panneau(E));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Parodontale_LesMesuresSaisiesSontEnregistreesEtRelues()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "Alami", "Sara");
                FrmDossier D = Dossier(P, "ALAMI");
                FrmParodontales Paro = Page<FrmParodontales>(D, "Parodontale");
                GridView Palatin = (GridView)Harness.Find<GridControl>(Paro, "GC_Palatin").MainView;
                Assert.Equal(16, Palatin.RowCount);
                Assert.Equal(18, Convert.ToInt32(Palatin.GetRowCellValue(0, "Dent")));
                Saisir(Palatin, 0, "Distal", 4);
                Saisir(Palatin, 0, "Saignement", true);
                Saisir(Palatin, 2, "Mobilité", 1);
                Harness.ClickItem(Paro, "BBI_Enregistrer");

                DataTable Mesures = Lire("SELECT * FROM Parodontales ORDER BY Num_Dent");
                Assert.Equal(2, Mesures.Rows.Count);
                Assert.Equal(16, Convert.ToInt32(Mesures.Rows[0]["Num_Dent"]));
                Assert.Equal(1, Convert.ToInt32(Mesures.Rows[0]["Mobilite"]));
                Assert.Equal(18, Convert.ToInt32(Mesures.Rows[1]["Num_Dent"]));
                Assert.Equal(4, Convert.ToInt32(Mesures.Rows[1]["Profondeur_D"]));
                Assert.True(Convert.ToBoolean(Mesures.Rows[1]["Saignement"]));
                Assert.Equal(1, Convert.ToInt32(Mesures.Rows[1]["Type_Schema"]));

                Paro = Page<FrmParodontales>(D, "Parodontale");
                Palatin = (GridView)Harness.Find<GridControl>(Paro, "GC_Palatin").MainView;
                Assert.Equal(4, Convert.ToInt32(Palatin.GetRowCellValue(0, "Distal")));
                Assert.Equal("", Harness.Find<Control>(D, "GC_Dossiers").Text);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>Two medicines and a prescription name that lists both (the Cabinet's prescription types).</summary>
        static void Medicaments()
        {
            Executer("INSERT INTO TP_Medicaments (Nom_Medicament, Posologie_Medicament) VALUES ('Doliprane 1 g', '1 cp 3 fois par jour'), ('Amoxicilline 1 g', '1 cp matin et soir')");
            Executer("INSERT INTO TP_Nom_Ordonnances (Nom_Ord_Type) VALUES ('Extraction')");
            Executer("INSERT INTO Ordonnances_Types (Code_Ord_Type, Code_Medicament, Code_Session) VALUES (1, 1, 1), (1, 2, 1)");
        }

        /// <summary>The prescription page: the template "Extraction" chosen, the first posology changed, then saved.</summary>
        static FrmOrdonnances Prescrire(FrmDossier D)
        {
            FrmOrdonnances O = Page<FrmOrdonnances>(D, "Ordonnances");
            Harness.Find<LookUpEdit>(O, "cbo_Nom_Ordonnance").EditValue = 1;
            Harness.Pump();
            Saisir((GridView)Harness.Find<GridControl>(O, "GC_Ordonnance").MainView, 0, "Posologie", "2 cp le soir");
            Harness.ClickItem(O, "BBI_Enregistrer");
            return O;
        }

        [Fact]
        public void Ordonnance_LeModeleRemplitLaListe_EtLOrdonnanceEstEnregistree()
        {
            Harness.Reset();
            Medicaments();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "Alami", "Sara");
                FrmDossier D = Dossier(P, "ALAMI");
                FrmOrdonnances O = Page<FrmOrdonnances>(D, "Ordonnances");
                Harness.ClickItem(O, "BBI_Enregistrer");
                Assert.Equal("Veuillez choisir les médicaments", Panneau(O, "PanelControl"));

                O = Prescrire(D);
                Assert.Equal("Mise à jour des données avec succès", Panneau(O, "PanelControl"));
                DataTable Ord = Lire("SELECT * FROM Ordonnances");
                Assert.Single(Ord.Rows);
                Assert.Equal(1, Convert.ToInt32(Ord.Rows[0]["Code_Patient"]));
                Assert.Equal(DateTime.Today, Convert.ToDateTime(Ord.Rows[0]["Date_Ordonnance"]));
                DataTable Lignes = Lire("SELECT Code_Medicament, Posologie FROM Ordonnances_Ext ORDER BY Code_Medicament");
                Assert.Equal(new[] { "1 2 cp le soir", "2 1 cp matin et soir" }, Lignes.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]).ToArray());

                // A second save rewrites the same prescription.
                Harness.ClickItem(O, "BBI_Enregistrer");
                Assert.Single(Lire("SELECT * FROM Ordonnances").Rows);
                Assert.Equal(2, Lire("SELECT * FROM Ordonnances_Ext").Rows.Count);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Ordonnance_ReimprimeeDepuisLesInformations()
        {
            Harness.Reset();
            Medicaments();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "Alami", "Sara");
                FrmDossier D = Dossier(P, "ALAMI");
                Prescrire(D);

                FrmEtatPatient E = Page<FrmEtatPatient>(D, "Informations");
                GridView Historique = (GridView)Harness.Find<GridControl>(E, "GC_Historique_Ordonnances").MainView;
                Assert.Equal(1, Historique.RowCount);
                Historique.FocusedRowHandle = 0;
                typeof(DevExpress.XtraGrid.Views.Base.BaseView).GetMethod("RaiseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Historique, new object[] { EventArgs.Empty });

                string Apercu = null;
                Harness.WhenPreview(t => Apercu = t);
                DevExpress.Utils.Menu.DXPopupMenu Menu = (DevExpress.Utils.Menu.DXPopupMenu)Harness.Find<DevExpress.XtraEditors.DropDownButton>(E, "btn_Imprimer_Ordonnnace").DropDownControl;
                DevExpress.Utils.Menu.DXMenuItem A5 = Menu.Items.Single(i => i.Caption == "Page A5");
                typeof(DevExpress.Utils.Menu.DXMenuItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(A5, new object[] { EventArgs.Empty });
                Harness.Pump(600);

                Assert.NotNull(Apercu);
                Assert.Contains("ALAMI", Apercu);
                Assert.Contains("Doliprane 1 g", Apercu);
                Assert.Contains("2 cp le soir", Apercu);
                Assert.Contains("Amoxicilline 1 g", Apercu);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Courriers_NouveauDossier_NouveauCourrierDuModele_ModifieEtEnregistre()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "Alami", "Sara");
                FrmCourriers C = Page<FrmCourriers>(Dossier(P, "ALAMI"), "Courriers");
                TreeView Arbre = Champ<TreeView>(C, "TV_Courriers");
                RichTextBox Texte = Champ<RichTextBox>(C, "RTB_Courrier");

                Harness.When<FrmEnregistrer>(f =>
                {
                    Taper(f, "txt_NomFichier", "Alami Sara");
                    Harness.Click(f, "btn_Enregistrer");
                });
                Harness.Click(C, "btn_NouveauDossier");
                string Dossier_Patient = Path.Combine(Dossiers, "Courriers", "Alami Sara");
                Assert.True(Directory.Exists(Dossier_Patient));
                Arbre.SelectedNode = Arbre.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Alami Sara");

                Harness.When<FrmEnregistrer>(f =>
                {
                    Taper(f, "txt_NomFichier", "Lettre", "cbo_Format", "A5");
                    Harness.Click(f, "btn_Enregistrer");
                });
                Harness.Click(C, "btn_NouveauCourrier");
                string Lettre = Path.Combine(Dossier_Patient, "Lettre.rtf");
                Assert.True(File.Exists(Lettre));
                Assert.Equal(File.ReadAllText(Path.Combine(Application.StartupPath, "Etat", "Model_A5.rtf")), File.ReadAllText(Lettre));

                Arbre.SelectedNode = Arbre.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Alami Sara").Nodes.Cast<TreeNode>().Single(n => n.Text == "Lettre.rtf");
                Harness.Pump();
                Assert.Contains("ALAMI Sara", Texte.Text);
                Assert.Contains(DateTime.Today.ToString("dd/MM/yyyy"), Texte.Text);
                Texte.Select(Texte.TextLength, 0);
                Texte.SelectedText = "Merci de votre visite.";
                Harness.Click(C, "btn_Enregistrer");
                Assert.Equal("Le courrier [Lettre.rtf] est enregistré.", Panneau(C));

                Texte.LoadFile(Lettre, RichTextBoxStreamType.RichText);
                Assert.Contains("ALAMI Sara", Texte.Text);
                Assert.Contains("Merci de votre visite.", Texte.Text);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Courriers_UnNomInvalideOuDejaPrisEstRefuse_SansDossierRegleUnAvertissement()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "Alami", "Sara");
                FrmDossier D = Dossier(P, "ALAMI");
                FrmCourriers C = Page<FrmCourriers>(D, "Courriers");
                File.WriteAllText(Path.Combine(Dossiers, "Courriers", "Lettre.rtf"), "{\\rtf1 x}");
                bool Ouvert = false;
                Harness.When<FrmEnregistrer>(f =>
                {
                    Taper(f, "txt_NomFichier", "a/b");
                    Harness.Click(f, "btn_Enregistrer");
                    Taper(f, "txt_NomFichier", "Lettre");
                    Harness.Click(f, "btn_Enregistrer");
                    Ouvert = f.Visible;
                    Harness.Click(f, "btn_Fermer");
                });
                Harness.Click(C, "btn_NouveauCourrier");
                Assert.True(Ouvert);
                Assert.Contains("Un nom de fichier ne peut contenir auncun caractères suivants: \\//:*?\"<>|", Harness.Messages);
                Assert.Contains("Le fichier [Lettre.rtf] existe déjà", Harness.Messages);

                new ClsRegister().SaveRegister("Chemin_Courriers", "");
                FrmDossier D2 = Dossier(P, "ALAMI");
                Harness.ClickNav(D2, "Courriers");
                Assert.Contains("Veuillez choisir le dossier (Courriers).\n [Menu paramètres] : Cabinet > Paramètres > Dossier du patient", Harness.Messages);
                Assert.Empty(Harness.Find<Control>(D2, "GC_Dossiers").Controls);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Photos_ListeLesImagesDuDossier_LeClicLesAffiche_EtOuvreLeZoom()
        {
            Harness.Reset();
            Executer("UPDATE Parametres SET Create_Dir_Photo_Auto = 1, Create_Dir_Radio_Auto = 1");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "Alami", "Sara");
                string Photos = Path.Combine(Dossiers, "Photos", "Alami_Sara_1");
                using (Bitmap Image = new Bitmap(200, 100))
                {
                    Image.Save(Path.Combine(Photos, "face.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                    Image.Save(Path.Combine(Photos, "profil.png"), System.Drawing.Imaging.ImageFormat.Png);
                }
                File.WriteAllText(Path.Combine(Photos, "notes.txt"), "pas une image");

                FrmDossier D = Dossier(P, "ALAMI");
                FrmPhotos F = Page<FrmPhotos>(D, "Photos");
                ListView Liste = Champ<ListView>(F, "ListView_1");
                Assert.Equal(new[] { "face.jpg", "profil.png" }, Liste.Items.Cast<ListViewItem>().Select(i => i.Text.Split('\n')[0]).OrderBy(n => n).ToArray());

                Liste.FocusedItem = Liste.Items.Cast<ListViewItem>().Single(i => i.Text.StartsWith("face.jpg"));
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Liste, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });
                PictureEdit Image1 = Champ<PictureEdit>(F, "Picture_1");
                Assert.Equal(new Size(200, 100), Image1.Image.Size);

                Harness.Click(F, "Picture_1");
                FrmZoom Zoom = Application.OpenForms.OfType<FrmZoom>().Single();
                Assert.Equal("face.jpg", Zoom.Text);
                Assert.Equal(new Size(200, 100), Champ<PictureBox>(Zoom, "Pic_Zoom").Image.Size);

                Harness.ClickNav(F, "Deux images");
                Liste.FocusedItem = Liste.Items.Cast<ListViewItem>().Single(i => i.Text.StartsWith("profil.png"));
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Liste, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0) });
                Assert.True(Champ<PictureEdit>(F, "Picture_2").Visible);
                Assert.NotNull(Champ<PictureEdit>(F, "Picture_2").Image);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Radios_MontreLeDossierRadios_UnDossierPhotosDisparuEstSignale()
        {
            Harness.Reset();
            Executer("UPDATE Parametres SET Create_Dir_Photo_Auto = 1, Create_Dir_Radio_Auto = 1");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients P = Ouvrir(Frm);
                Ajouter(P, "Alami", "Sara");
                using (Bitmap Image = new Bitmap(64, 64))
                    Image.Save(Path.Combine(Dossiers, "Radios", "Alami_Sara_1", "panoramique.bmp"));
                FrmDossier D = Dossier(P, "ALAMI");
                FrmPhotos F = Page<FrmPhotos>(D, "Radios");
                Assert.Equal("panoramique.bmp", Champ<ListView>(F, "ListView_1").Items.Cast<ListViewItem>().Single().Text.Split('\n')[0]);

                Directory.Delete(Path.Combine(Dossiers, "Photos", "Alami_Sara_1"));
                Harness.ClickNav(D, "Photos");
                Assert.Contains("Impossible d'accéder au dossier (Photos)", Harness.Messages);
                Assert.Empty(Harness.Find<Control>(D, "GC_Dossiers").Controls);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion
    }
}
