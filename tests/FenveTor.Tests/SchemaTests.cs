/*
 * Drives the dental chart through the running program. Each test seeds a fresh database, starts
 * the main form, opens the patient's file from the patients list, and works the chart through
 * clicks, grid edits and handlers invoked by reflection. It then checks the database rows, the
 * grids, the message panel and the text of print previews. The helpers at the top read and write
 * the database through ClsAccess and wrap the Harness calls that find controls, click and pump
 * messages. Dialog answers are registered with Harness.When before the action that opens the
 * dialog, and previews are captured with Harness.WhenPreview.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using FenveTor;
using Xunit;

namespace FenveTor.Tests
{
    /// <summary>
    /// The patient's dental chart (FrmSchema) and what hangs from it: treatments, plans, initial
    /// chart, prostheses, quotes, invoices and their printing, and the history pages of the file.
    /// Each test opens the chart as the user does: Patients, the patient's row, "Dossier".
    /// </summary>
    public class SchemaTests
    {
        #region Outils

        /// <summary>
        /// Fills a new table from the query. Any non-empty text returned by LireDonnees fails the
        /// test and shows that text.
        /// </summary>
        static DataTable Lire(string Sql)
        {
            DataTable Dt = new DataTable();
            Assert.Equal("", new ClsAccess().LireDonnees(Sql, CommandType.Text, ref Dt));
            return Dt;
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query returns no row. A SQL
        /// NULL comes back as DBNull.Value, not as null.
        /// </summary>
        static object Valeur(string Sql)
        {
            DataTable Dt = Lire(Sql);
            return Dt.Rows.Count == 0 ? null : Dt.Rows[0][0];
        }

        /// <summary>
        /// Convert.ToDecimal turns a null (no row) into 0, but it throws on DBNull.Value, which a
        /// SUM over no matching rows returns.
        /// </summary>
        static decimal Somme(string Sql)
        {
            return Convert.ToDecimal(Valeur(Sql));
        }

        /// <summary>
        /// The same empty-string check, applied to statements that change data.
        /// </summary>
        static void Executer(string Sql)
        {
            Assert.Equal("", new ClsAccess().MAJDonnees(Sql, CommandType.Text));
        }

        /// <summary>
        /// Reads an instance field by name, public or not. An unknown name makes GetField return
        /// null, and the GetValue call then throws.
        /// </summary>
        static T Champ<T>(object o, string Nom)
        {
            return (T)o.GetType().GetField(Nom, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>The text of a message panel (the program's note at the top of a form).</summary>
        static string Panneau(Control Parent)
        {
            // The texts of the panel's children are joined with single spaces, so a panel holding
            // one label yields just that label's text.
            return string.Join(" ", Harness.Find<Control>(Parent, "PC_Message").Controls.Cast<Control>().Select(c => c.Text));
        }

        static GridView Vue(Control Parent, string Grille)
        {
            // The grid's main view must be a GridView; the cast throws otherwise.
            return (GridView)Harness.Find<GridControl>(Parent, Grille).MainView;
        }

        /// <summary>
        /// Depth first, each control before its children, in Controls order, walking the tree as it
        /// stands during enumeration.
        /// </summary>
        static IEnumerable<Control> Descendants(Control Parent)
        {
            foreach (Control c in Parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c))
                    yield return d;
            }
        }

        /// <summary>A fresh database with a patient, three acts (two share the "Dent cariée" picture, code 2) and two laboratories.</summary>
        static void Preparer()
        {
            // The tests below rely on the keys these inserts get: patient 1, and acts 1, 2 and 3
            // in insert order (scaling, caries, composite), at amounts 300, 150 and 400.
            Harness.Reset();
            Executer("INSERT INTO Patients (Nom_Pat, Prenom_Pat) VALUES ('ALAMI', 'Sara')");
            Executer("INSERT INTO Actes (Nom_Acte, Cotation, Montant, Code_Image) VALUES ('Détartrage', 'D10', 300, 0)");
            Executer("INSERT INTO Actes (Nom_Acte, Cotation, Montant, Code_Image) VALUES ('Carie', 'SC', 150, 2)");
            Executer("INSERT INTO Actes (Nom_Acte, Cotation, Montant, Code_Image) VALUES ('Composite', 'CO', 400, 2)");
            // Laboratories 1 and 2 are the ones the prosthesis tests pick and switch between.
            Executer("INSERT INTO TP_Laboratoires (Nom_Labo) VALUES ('Labo A'), ('Labo B')");
        }

        /// <summary>A click on a row of a grid, as the mouse gives it.</summary>
        static void CliquerLigne(GridView Vue, int Ligne)
        {
            // The focus is set first, so the click handler sees the wanted row.
            Vue.FocusedRowHandle = Ligne;
            // The first DataGridView among the grid's descendants receives the click; First throws
            // if there is none.
            DataGridView Grille = Descendants(Vue.GridControl).OfType<DataGridView>().First();
            // The protected OnClick is called by reflection, which raises Click the way a mouse
            // click does.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grille, new object[] { EventArgs.Empty });
            Harness.Pump();
        }

        /// <summary>A mouse click on a check box: its box gets the click.</summary>
        static void Cocher(Control Parent, string Nom)
        {
            // Single needs exactly one inner CheckBox in the check edit, and that box receives the
            // click.
            CheckBox Case = Descendants(Harness.Find<CheckEdit>(Parent, Nom)).OfType<CheckBox>().Single();
            typeof(CheckBox).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Case, new object[] { EventArgs.Empty });
            Harness.Pump();
        }

        /// <summary>Patients, the patient's row, "Dossier": the file opens on its chart.</summary>
        static FrmSchema Schema(FrmFenveTor Frm)
        {
            // Opens the patients list from the main menu item; exactly one patients child form
            // must then be open.
            Harness.ClickItem(Frm, "BBI_Patients");
            FrmPatients P = Frm.MdiChildren.OfType<FrmPatients>().Single();
            // Row 0 is the only patient Preparer inserts.
            CliquerLigne((GridView)Harness.Find<GridControl>(P, "GC_Patients").MainView, 0);
            Harness.Click(P, "Cmd_Dossier");
            // The file form opened last is taken, and the chart is found inside it by name.
            return Harness.Find<FrmSchema>(Application.OpenForms.OfType<FrmDossier>().Last(), "FrmSchema");
        }

        static void Onglet(FrmSchema S, string Page)
        {
            // After the page is selected, the tab control is also clicked, so handlers tied to
            // that click run as they would for the user.
            Harness.Find<XtraTabControl>(S, "TabControl_Liste").SelectedTabPage = Harness.Find<XtraTabPage>(S, Page);
            Harness.Click(S, "TabControl_Liste");
        }

        /// <summary>Clicks the teeth, then picks the act in the first list of acts.</summary>
        static void Acte(FrmSchema S, string Nom, params int[] Dents)
        {
            // Each tooth control, named Dent_ plus the tooth number, gets its OnClick before the
            // act is chosen. With no teeth given, the act is chosen alone.
            foreach (int Dent in Dents)
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Harness.Find<Control>(S, "Dent_" + Dent), new object[] { EventArgs.Empty });
            // Setting the first act list's value to the act's key is what triggers the add. The
            // key is looked up by name, and a name with no match sets null.
            Harness.Find<LookUpEdit>(S, "cbo_ListeActe_N1").EditValue = Valeur("SELECT Code_Acte FROM Actes WHERE Nom_Acte = '" + Nom + "'");
            Harness.Pump();
        }

        /// <summary>Types a value in a grid cell and leaves the row: the row is validated and saved.</summary>
        static void Saisir(GridView Vue, int Ligne, string Colonne, object Valeur)
        {
            // Focusing the row and column, opening the editor and setting its value act like
            // typing into the cell.
            Vue.FocusedRowHandle = Ligne;
            Vue.FocusedColumn = Vue.Columns[Colonne];
            Vue.ShowEditor();
            Vue.ActiveEditor.EditValue = Valeur;
            // UpdateCurrentRow ends the edit, which runs the row's validation and its save.
            Vue.UpdateCurrentRow();
            Harness.Pump(100);
        }

        /// <summary>The entry of a print button's drop-down menu ("Page A5", "Page A4").</summary>
        static void Imprimer(Control Parent, string Bouton, string Entree)
        {
            // The button's drop-down must be a DXPopupMenu with exactly one entry carrying that
            // caption.
            DXPopupMenu Menu = (DXPopupMenu)Harness.Find<DropDownButton>(Parent, Bouton).DropDownControl;
            DXMenuItem Item = Menu.Items.Single(i => i.Caption == Entree);
            // The entry is clicked through its non-public GenerateClickEvent, found by reflection.
            Item.GetType().GetMethod("GenerateClickEvent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Item, null);
            Harness.Pump();
        }

        /// <summary>A button of the chart's picture box (Acte_Image: the act pictures, Adulte_Enfant: the dentition).</summary>
        static void Bouton(FrmSchema S, string Tag)
        {
            // Buttons of the picture box are told apart by their Tag, and exactly one must carry
            // the given tag.
            ButtonEdit B = Harness.Find<ButtonEdit>(S, "Button_Edit");
            B.PerformClick(B.Properties.Buttons.Cast<EditorButton>().Single(b => Equals(b.Tag, Tag)));
            Harness.Pump();
        }

        #endregion

        #region Schéma et traitements

        [Fact]
        public void Schema_MontreLesTraitementsEtLeSoldeDuPatient()
        {
            Preparer();
            // One unfinished treatment of 450 on tooth 36 and one payment of 200 should give a
            // balance of 450 - 200 = 250.
            Executer("INSERT INTO Traitements (Code_Patient, Code_Acte, Date_Acte, Num_Dent, Montant_Acte, Acte_Fini, Code_Session) VALUES (1, 2, '2026-12-01 00:00:00', '36', 450, 0, 1)");
            Executer("INSERT INTO Reglements (Code_Patient, Date_Reg, Montant_Reg) VALUES (1, '2026-12-02 00:00:00', 200)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                Assert.Equal("Schéma Dentaire: ALAMI Sara", Panneau(S));
                GridView Traitements = Vue(S, "GC_ActesPatient");
                Assert.Equal(1, Traitements.RowCount);
                // The act name comes from act 2, while the balance uses the 450 stored on the
                // treatment rather than the act's own 150.
                Assert.Equal("Carie", Traitements.GetRowCellValue(0, "Acte"));
                Assert.Equal(1, Vue(S, "GC_Reglements").RowCount);
                Label Solde = Harness.Find<Label>(S, "lblMontantSolde");
                // Amounts use a comma decimal separator and the DH suffix, and an unpaid balance
                // is drawn in red.
                Assert.Equal("250,00 DH", Solde.Text);
                Assert.Equal(System.Drawing.Color.Red, Solde.ForeColor);
                // The unfinished act marks its tooth.
                Assert.True(Harness.Find<PictureBox>(S, "Pic_Dent_36").Visible);
                // A tooth with no treatment keeps its marker hidden.
                Assert.False(Harness.Find<PictureBox>(S, "Pic_Dent_35").Visible);
                // With no appointment in the database, both print buttons get their menu.
                Assert.Equal(2, ((DXPopupMenu)Harness.Find<DropDownButton>(S, "btn_Imprimer_Devis").DropDownControl).Items.Count);
                // No message box was raised while the chart opened.
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Traitement_AjouteSurLaDentChoisie_AvecSonMontantEtSonImage()
        {
            Preparer();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                string Fiche = "";
                // Registered before the act is chosen, because choosing it opens the treatment
                // form. The handler records the act label, the amount, and whether the label is
                // shorter than one line of its font, then confirms.
                Harness.When<FrmFicheTraitement>(f =>
                {
                    Control Nom = Harness.Find<Control>(f, "lblNomActe");
                    // The suffix is added only when the label's height is below its font height,
                    // so its text would be cut.
                    Fiche = Nom.Text + " " + Harness.Find<Control>(f, "txt_Montant").Text + (Nom.Height >= Nom.Font.Height ? "" : " (caché)");
                    Harness.Click(f, "btn_Ajouter");
                });
                Acte(S, "Carie", 36);
                // The label shows the act with the chosen tooth in brackets, and the amount field
                // shows the act's 150; the missing suffix means the label is tall enough.
                Assert.Equal("Carie [36] 150", Fiche);
                DataRow T = Lire("SELECT * FROM Traitements").Rows.Cast<DataRow>().Single();
                Assert.Equal("36", T["Num_Dent"]);
                Assert.Equal(150m, T["Montant_Acte"]);
                // The treatment added here is stored as finished, unlike the unfinished one seeded
                // in the previous test.
                Assert.True((bool)T["Acte_Fini"]);
                // The patient's picture row stores the act's picture code 2 under tooth 36.
                Assert.Equal(2, Convert.ToInt32(Valeur("SELECT Dent_36 FROM Patients_Image_Acte WHERE Code_Patient = 1 AND Code_Schema = 3")));
                Assert.Equal(1, Vue(S, "GC_ActesPatient").RowCount);
                // The balance is the new 150, since there is no payment.
                Assert.Equal("150,00 DH", Harness.Find<Control>(S, "lblMontantSolde").Text);
                // The tooth field is empty again after the add.
                Assert.Equal("", S.txt_Num_Dent.Text);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Traitement_ParSonImage_DemandeLActeQuandPlusieursLaPartagent()
        {
            Preparer();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                int Proposes = 0;
                // The picture dialog answers with the caries picture. Acts 2 and 3 both use
                // picture code 2, so a list dialog then asks which act is meant.
                Harness.When<FrmImageActe>(f => Harness.Click(f, "Pic_Carie"));
                Harness.When<FrmListeActes>(f =>
                {
                    GridView Liste = Vue(f, "GC_Actes");
                    Proposes = Liste.RowCount;
                    // Single finds the composite row, and fails if that name is listed zero times
                    // or more than once.
                    Liste.FocusedRowHandle = Enumerable.Range(0, Liste.RowCount).Single(i => (string)Liste.GetRowCellValue(i, "Nom_Acte") == "Composite");
                    Harness.Click(f, "btn_Choisir");
                });
                Harness.When<FrmFicheTraitement>(f => Harness.Click(f, "btn_Ajouter"));
                Harness.Click(S, "Dent_11");
                Bouton(S, "Acte_Image");
                // Exactly the two acts sharing picture code 2 are proposed, so scaling, with code
                // 0, is left out.
                Assert.Equal(2, Proposes);
                DataRow T = Lire("SELECT * FROM Traitements").Rows.Cast<DataRow>().Single();
                // Act 3 is the composite, so its amount of 400 is used.
                Assert.Equal(3L, Convert.ToInt64(T["Code_Acte"]));
                Assert.Equal("11", T["Num_Dent"]);
                Assert.Equal(400m, T["Montant_Acte"]);
                Assert.Equal(2, Convert.ToInt32(Valeur("SELECT Dent_11 FROM Patients_Image_Acte WHERE Code_Patient = 1 AND Code_Schema = 3")));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Traitement_CorrigeDansLaListe_PuisSupprime()
        {
            Preparer();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                Harness.When<FrmFicheTraitement>(f => Harness.Click(f, "btn_Ajouter"));
                Acte(S, "Carie", 36);
                // Moving the treatment from tooth 36 to 37 in the grid saves the row and moves the
                // picture with it.
                Saisir(Vue(S, "GC_ActesPatient"), 0, "N° Dent", "37");
                Saisir(Vue(S, "GC_ActesPatient"), 0, "Note", "Revoir en janvier");
                // The panel reports the successful save of the grid edits.
                Assert.Equal("Mise à jour des données avec succès", Panneau(S));
                DataRow T = Lire("SELECT * FROM Traitements").Rows.Cast<DataRow>().Single();
                Assert.Equal("37", T["Num_Dent"]);
                Assert.Equal("Revoir en janvier", T["Note_Acte"]);
                // The picture follows the tooth.
                DataRow Images = Lire("SELECT Dent_36, Dent_37 FROM Patients_Image_Acte").Rows[0];
                Assert.Equal(0, Convert.ToInt32(Images["Dent_36"]));
                Assert.Equal(2, Convert.ToInt32(Images["Dent_37"]));

                Vue(S, "GC_ActesPatient").FocusedRowHandle = 0;
                Harness.Click(S, "btn_Supprimer_Traitements");
                // The confirmation question is recorded in Harness.Messages, and the row is
                // deleted afterwards, so the harness's answer lets the deletion go ahead.
                Assert.Contains("Etes-vous sûre de vouloir supprimer cette ligne ?", Harness.Messages);
                Assert.Empty(Lire("SELECT * FROM Traitements").Rows);
                // Deleting the treatment also clears the picture of the tooth it was on.
                Assert.Equal(0, Convert.ToInt32(Valeur("SELECT Dent_37 FROM Patients_Image_Acte")));
                Assert.Equal(0, Vue(S, "GC_ActesPatient").RowCount);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Traitement_SansDate_EstRefuseDansLaListe()
        {
            Preparer();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                Harness.When<FrmFicheTraitement>(f => Harness.Click(f, "btn_Ajouter"));
                Acte(S, "Carie", 36);
                GridView Traitements = Vue(S, "GC_ActesPatient");
                // Clearing the date fails the row's validation: the column shows the error and the
                // stored date stays set.
                Saisir(Traitements, 0, "Date", null);
                Assert.Equal("Veuillez saisir [Date Création]", Traitements.GetColumnError(Traitements.Columns["Date"]));
                Assert.NotEqual(DBNull.Value, Valeur("SELECT Date_Acte FROM Traitements"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Traitement_AvecRemise_LeNetEtLeSoldeSuiventLaRemise()
        {
            Preparer();
            // Treatment discounts are enabled by this setting.
            Executer("UPDATE Parametres SET Allow_Remise = 1");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                Harness.When<FrmFicheTraitement>(f =>
                {
                    // A discount of 50 on the act's 150.
                    Harness.Find<Control>(f, "txt_Remise").Text = "50";
                    Harness.Click(f, "btn_Ajouter");
                });
                Acte(S, "Carie", 36);
                DataRow T = Lire("SELECT * FROM Traitements").Rows[0];
                // The start amount 150 minus the discount 50 gives the stored net of 100, and the
                // balance follows the net.
                Assert.Equal(150m, T["MontantStart_Reg"]);
                Assert.Equal(50m, T["Remise_Reg"]);
                Assert.Equal(100m, T["Montant_Acte"]);
                Assert.Equal("100,00 DH", Harness.Find<Control>(S, "lblMontantSolde").Text);

                // Editing the discount in the grid recomputes the net from the start amount: 150 -
                // 20 = 130.
                Saisir(Vue(S, "GC_ActesPatient"), 0, "Remise_Reg", 20);
                Assert.Equal(130m, Valeur("SELECT Montant_Acte FROM Traitements"));
                Assert.Equal("130,00 DH", Harness.Find<Control>(S, "lblMontantSolde").Text);
                // A discount with decimals is stored as typed.
                Saisir(Vue(S, "GC_ActesPatient"), 0, "Remise_Reg", 12.5);
                // 150 - 12.5 = 137.5, shown with two decimals.
                Assert.Equal(137.5m, Valeur("SELECT Montant_Acte FROM Traitements"));
                Assert.Equal("137,50 DH", Harness.Find<Control>(S, "lblMontantSolde").Text);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Traitements_Imprimes_AvecLEnteteDuCabinetEtLePatient()
        {
            Preparer();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                Harness.When<FrmFicheTraitement>(f => Harness.Click(f, "btn_Ajouter"));
                Acte(S, "Carie", 36);
                string Apercu = null;
                // The hook is set before the print click and receives the preview's text, where
                // columns are separated by tabs.
                Harness.WhenPreview(t => Apercu = t);
                Harness.Click(S, "btn_Imprimer_Traitements");
                Assert.Contains("Praticien: Cabinet dentaire", Apercu);
                Assert.Contains("Traitements", Apercu);
                Assert.Contains("Patient: ALAMI Sara", Apercu);
                // Tooth, act, code and amount of the one treatment appear as one tab-separated
                // row.
                Assert.Contains("36\tCarie\tSC\t150", Apercu);
                // Only the print hides the flags and the session.
                Assert.True(Vue(S, "GC_ActesPatient").Columns["AF"].Visible);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void AdulteEnfant_LaDentitionChoisieEstEnregistreeEtMontree()
        {
            Preparer();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                // The child dentition is checked for all teeth, tooth 36 is then clicked, and the
                // dialog is closed.
                Harness.When<FrmAdulteEnfant>(f =>
                {
                    Cocher(f, "CheckAll_Enfant");
                    Cocher(f, "Check_36");
                    Harness.Click(f, "btn_Fermer");
                });
                Bouton(S, "Adulte_Enfant");
                // One exam row for the patient in schema row 3, with one flag per tooth: child
                // tooth 75 is set, 35 is cleared and 36 is kept.
                DataRow Examen = Lire("SELECT * FROM Patients_Examen_ED WHERE Code_Patient = 1 AND Code_Schema = 3").Rows.Cast<DataRow>().Single();
                Assert.True((bool)Examen["Dent_75"]);
                Assert.False((bool)Examen["Dent_35"]);
                Assert.True((bool)Examen["Dent_36"]);
                // The label at position 35 now shows child tooth 75, while position 36 still shows
                // 36.
                Assert.Equal("75", Harness.Find<Control>(S, "Num_35").Text);
                Assert.Equal("36", Harness.Find<Control>(S, "Num_36").Text);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Actes_AjouteDepuisLeSchema_ArriveDansLaListeDesActes()
        {
            Preparer();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                // The add-act button opens the settings form. The handler adds an act through the
                // acts list's new-item row and closes the form.
                Harness.When<FrmParametres>(f =>
                {
                    GridView Actes = Vue(Descendants(f).OfType<FrmActes>().Single(), "GC_Liste");
                    // The new-item row handle makes the edit create a row instead of changing one.
                    Actes.FocusedRowHandle = GridControl.NewItemRowHandle;
                    Saisir(Actes, GridControl.NewItemRowHandle, "Nom_Acte", "Extraction");
                    f.Close();
                });
                Harness.Click(S, "btn_AjouterActe");
                // The three seeded acts plus the one just added.
                Assert.Equal(4, Lire("SELECT * FROM Actes").Rows.Count);
                // The chart's first act list is rebound to a table that includes the new act in
                // its Nom column.
                DataTable Liste = (DataTable)Harness.Find<LookUpEdit>(S, "cbo_ListeActe_N1").Properties.DataSource;
                Assert.Contains("Extraction", Liste.Rows.Cast<DataRow>().Select(r => r["Nom"]));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region Plans, schéma initial, prothèses

        [Fact]
        public void Plan_Enregistre_Recharge_PuisUneLigneSupprimee()
        {
            Preparer();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                // On the plan page, chosen acts go to the plan grid instead of the treatments.
                Onglet(S, "TabPage_PlanTraitement");
                // Scaling on teeth 11 and 21, then caries with no tooth.
                Acte(S, "Détartrage", 11, 21);
                Acte(S, "Carie");
                Harness.Find<Control>(S, "txt_Observation_Plan").Text = "En deux séances";
                Harness.Click(S, "btn_Enregistrer_Plan");
                Assert.Equal("Mise à jour des données avec succès", Panneau(S));
                Assert.Equal("En deux séances", Valeur("SELECT Note_Plan FROM Plan_Traitements WHERE Code_Plan = 1 AND Code_Patient = 1"));
                // An act on two teeth costs twice its amount.
                Assert.Equal(600m, Valeur("SELECT Montant FROM Plan_Traitements_Ext WHERE Nom_Acte = 'Détartrage'"));

                // A new plan empties the grid, and choosing plan 1 in the list reloads its two
                // lines.
                Harness.Click(S, "btn_Nouveau_Plan");
                Assert.Equal(0, Vue(S, "GC_PlanTraitement").RowCount);
                Harness.Find<LookUpEdit>(S, "cbo_Liste_Plans").EditValue = 1;
                Harness.Pump();
                Assert.Equal(2, Vue(S, "GC_PlanTraitement").RowCount);
                Vue(S, "GC_PlanTraitement").FocusedRowHandle = 0;
                // After the first line is deleted and the plan saved again, one plan row and one
                // line remain.
                Harness.Click(S, "btn_Supprimer_PlanTraitements");
                Harness.Click(S, "btn_Enregistrer_Plan");
                Assert.Single(Lire("SELECT * FROM Plan_Traitements").Rows);
                Assert.Single(Lire("SELECT * FROM Plan_Traitements_Ext").Rows);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Plan_ParSonImage_DessineLaDentDuPlan()
        {
            Preparer();
            // With the composite gone, only caries uses picture code 2, so the picture leads
            // straight to that act and no list dialog opens.
            Executer("DELETE FROM Actes WHERE Nom_Acte = 'Composite'");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                Onglet(S, "TabPage_PlanTraitement");
                Harness.When<FrmImageActe>(f => Harness.Click(f, "Pic_Carie"));
                Harness.Click(S, "Dent_21");
                Bouton(S, "Acte_Image");
                Assert.Equal(1, Vue(S, "GC_PlanTraitement").RowCount);
                Harness.Click(S, "btn_Enregistrer_Plan");
                // The saved plan points to picture row 1 of its own picture table, which holds
                // code 2 under tooth 21. The patient's treatment pictures are not touched.
                Assert.Equal(1, Convert.ToInt32(Valeur("SELECT Code_Plan_Image FROM Plan_Traitements")));
                Assert.Equal(2, Convert.ToInt32(Valeur("SELECT Dent_21 FROM Plan_Traitements_Images WHERE Code_Plan_Image = 1")));
                Assert.Empty(Lire("SELECT * FROM Patients_Image_Acte").Rows);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Plan_Imprime_AvecSonNumeroEtSesLignes()
        {
            Preparer();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                Onglet(S, "TabPage_PlanTraitement");
                Acte(S, "Détartrage", 11);
                Harness.Click(S, "btn_Enregistrer_Plan");
                // The saved plan is reloaded from the list before printing, so the preview shows
                // plan number 1.
                Harness.Find<LookUpEdit>(S, "cbo_Liste_Plans").EditValue = 1;
                Harness.Pump();
                string Apercu = null;
                Harness.WhenPreview(t => Apercu = t);
                Harness.Click(S, "btn_Imprimer_PlanTraitements");
                Assert.Contains("Plan de traitement", Apercu);
                Assert.Contains("N° Plan: 1", Apercu);
                // Act, tooth and amount appear as one tab-separated row.
                Assert.Contains("Détartrage\t11\t300", Apercu);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Plan_ConvertiEnDevis_UneSeuleFois()
        {
            Preparer();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                Onglet(S, "TabPage_PlanTraitement");
                Acte(S, "Détartrage", 11, 21);
                Harness.Click(S, "btn_Enregistrer_Plan");
                Harness.Find<LookUpEdit>(S, "cbo_Liste_Plans").EditValue = 1;
                Harness.Pump();
                // Converting the reloaded plan creates quote 1 and reports its number in the
                // panel.
                Harness.Click(S, "btnPlanToDevis");
                Assert.Equal("Convertion en Devis avec succès [N° Devis: 1]", Panneau(S));
                // Caries is added to the plan, and the plan is converted a second time.
                Acte(S, "Carie");
                Harness.Click(S, "btnPlanToDevis");
                // Still one quote, and the plan still points to quote 1. Its lines sum to 600 for
                // scaling on two teeth plus 150 for caries, 750 in all.
                Assert.Single(Lire("SELECT * FROM Devis WHERE Code_Patient = 1").Rows);
                Assert.Equal(1, Convert.ToInt32(Valeur("SELECT Code_Devis_Plan FROM Plan_Traitements")));
                Assert.Equal(750m, Somme("SELECT SUM(Montant) FROM Devis_Ext WHERE Code_Devis = 1"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void SchemaInitial_Ajoute_Corrige_PuisSupprime()
        {
            Preparer();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                // On the initial chart page, composite on tooth 46 goes to Schema_Initial under
                // act 3 and marks the tooth at once.
                Onglet(S, "TabPage_SchemaInitial");
                Acte(S, "Composite", 46);
                Assert.Equal("46", Valeur("SELECT Num_Dent FROM Schema_Initial WHERE Code_Patient = 1 AND Code_Acte = 3"));
                Assert.True(Harness.Find<PictureBox>(S, "Pic_Dent_46").Visible);
                Saisir(Vue(S, "GC_SchemaInital"), 0, "Note", "Ancienne obturation");
                Assert.Equal("Ancienne obturation", Valeur("SELECT Note_Acte FROM Schema_Initial"));
                Vue(S, "GC_SchemaInital").FocusedRowHandle = 0;
                // Deleting removes the row from the table and from the grid.
                Harness.Click(S, "btn_Supprimer_Initial");
                Assert.Empty(Lire("SELECT * FROM Schema_Initial").Rows);
                Assert.Equal(0, Vue(S, "GC_SchemaInital").RowCount);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void SchemaInitial_Imprime()
        {
            Preparer();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                Onglet(S, "TabPage_SchemaInitial");
                Acte(S, "Composite", 46);
                string Apercu = null;
                Harness.WhenPreview(t => Apercu = t);
                // The preview holds the page title, the patient line, and a tab-separated row of
                // tooth and act.
                Harness.Click(S, "btn_Imprimer_Initial");
                Assert.Contains("Schéma initial", Apercu);
                Assert.Contains("Patient: ALAMI Sara", Apercu);
                Assert.Contains("46\tComposite", Apercu);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Prothese_EnvoyeeAuLabo_SuivieDansLaListe_PuisSupprimee()
        {
            Preparer();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                Onglet(S, "TabPage_Prothese");
                // On the prosthesis page, choosing an act opens the prosthesis form, where
                // laboratory 1 is picked before confirming.
                Harness.When<FrmFicheProthese>(f =>
                {
                    Harness.Find<LookUpEdit>(f, "cbo_Laboratoires").EditValue = 1;
                    Harness.Click(f, "btn_Ajouter");
                });
                Acte(S, "Composite");
                DataRow P = Lire("SELECT * FROM Protheses").Rows.Cast<DataRow>().Single();
                // The act's name becomes the description of the work, and the chosen laboratory is
                // stored with it.
                Assert.Equal("Composite", P["Travaux_Prothese"]);
                Assert.Equal(1L, Convert.ToInt64(P["Code_Labo"]));

                GridView Liste = Vue(S, "GC_Protheses");
                // The laboratory, the reception date and the validation flag are each changed in
                // the grid and saved on their own row update.
                Saisir(Liste, 0, "Laboratoire", 2);
                Saisir(Liste, 0, "Date_Reception", new DateTime(2026, 12, 20));
                Saisir(Liste, 0, "Valider", true);
                P = Lire("SELECT * FROM Protheses").Rows[0];
                Assert.Equal(2L, Convert.ToInt64(P["Code_Labo"]));
                Assert.Equal(new DateTime(2026, 12, 20), P["Date_Reception"]);
                Assert.True((bool)P["Valider_Prothese"]);

                Liste.FocusedRowHandle = 0;
                // The delete button acts on the focused row.
                Harness.Click(S, "btn_Supprimer_Prothese");
                Assert.Empty(Lire("SELECT * FROM Protheses").Rows);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Prothese_SansLaboratoire_EstRefusee()
        {
            Preparer();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                Onglet(S, "TabPage_Prothese");
                bool Ouverte = false;
                // Confirming without a laboratory leaves the form open with a message. The handler
                // records that the form is still visible, then closes it itself.
                Harness.When<FrmFicheProthese>(f =>
                {
                    Harness.Click(f, "btn_Ajouter");
                    Ouverte = f.Visible;
                    f.Close();
                });
                Acte(S, "Composite");
                Assert.True(Ouverte);
                Assert.Contains("Veuillez choisir laboratoire", Harness.Messages);
                // Nothing was stored.
                Assert.Empty(Lire("SELECT * FROM Protheses").Rows);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Protheses_Imprimees()
        {
            Preparer();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                Onglet(S, "TabPage_Prothese");
                Harness.When<FrmFicheProthese>(f =>
                {
                    Harness.Find<LookUpEdit>(f, "cbo_Laboratoires").EditValue = 1;
                    Harness.Click(f, "btn_Ajouter");
                });
                Acte(S, "Composite");
                string Apercu = null;
                Harness.WhenPreview(t => Apercu = t);
                Harness.Click(S, "btn_Imprimer_Prothese");
                // The title joins the page name and the patient with three spaces.
                Assert.Contains("Prothèses   ALAMI Sara", Apercu);
                // The laboratory's name comes before the work.
                Assert.Contains("Labo A\tComposite", Apercu);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region Devis et factures

        [Fact]
        public void Devis_Enregistre_Recharge_PuisModifie()
        {
            Preparer();
            // Discounts on quotes and invoices are enabled by this setting, separate from the one
            // for treatments.
            Executer("UPDATE Parametres SET Allow_Remise_DF = 1");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                Onglet(S, "TabPage_Devis");
                Acte(S, "Détartrage");
                Acte(S, "Carie", 16, 17);
                // Caries on teeth 16 and 17 forms one line of 2 × 150 = 300 at row 1, after
                // scaling at row 0; the grid holds the value as a double.
                Assert.Equal(300.0, Vue(S, "GC_New_Devis").GetRowCellValue(1, "Montant"));
                Harness.Find<Control>(S, "txt_Remise_Devis").Text = "100";
                Harness.Find<Control>(S, "txt_Observation_Devis").Text = "Devis d'essai";
                Harness.Click(S, "btn_Enregistrer_Devis");
                DataRow D = Lire("SELECT * FROM Devis").Rows.Cast<DataRow>().Single();
                Assert.Equal(100m, D["Remise_Devis"]);
                Assert.Equal("Devis d'essai", D["Note_Devis"]);
                // The lines sum to 300 + 300 = 600, while the discount of 100 is stored on the
                // quote row itself.
                Assert.Equal(600m, Somme("SELECT SUM(Montant) FROM Devis_Ext WHERE Code_Devis = 1"));

                // A new quote clears the page, and choosing quote 1 reloads its two lines and its
                // discount.
                Harness.Click(S, "btn_Nouveau_Devis");
                Harness.Find<LookUpEdit>(S, "cbo_Liste_Devis2").EditValue = 1;
                Harness.Pump();
                Assert.Equal(2, Vue(S, "GC_New_Devis").RowCount);
                Assert.Equal("100", Harness.Find<Control>(S, "txt_Remise_Devis").Text);
                Vue(S, "GC_New_Devis").FocusedRowHandle = 0;
                // Scaling is deleted and composite on tooth 11 added; saving again updates quote 1
                // in place, leaving caries and composite.
                Harness.Click(S, "btn_Supprimer_Devis");
                Acte(S, "Composite", 11);
                Harness.Click(S, "btn_Enregistrer_Devis");
                Assert.Single(Lire("SELECT * FROM Devis").Rows);
                Assert.Equal(new[] { "Carie", "Composite" }, Lire("SELECT Nom_Acte FROM Devis_Ext WHERE Code_Devis = 1 ORDER BY Nom_Acte").Rows.Cast<DataRow>().Select(r => (string)r[0]));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Devis_Imprime_AvecSonTotalSaRemiseEtLeMontantEnLettres()
        {
            Preparer();
            Executer("UPDATE Parametres SET Allow_Remise_DF = 1");
            // An appointment booked yesterday: the print menu is there while the trial lasts.
            Executer("INSERT INTO RendezVous (Sujet, HoraireDebut, HoraireFin, Code_Session) VALUES ('Contrôle', '" + DateTime.Today.AddDays(-1).AddHours(10).ToString("yyyy-MM-dd HH:mm:ss") + "', '" + DateTime.Today.AddDays(-1).AddHours(11).ToString("yyyy-MM-dd HH:mm:ss") + "', 1)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                Onglet(S, "TabPage_Devis");
                Acte(S, "Détartrage");
                Acte(S, "Carie", 16, 17);
                Harness.Find<Control>(S, "txt_Remise_Devis").Text = "100";
                string Apercu = null;
                Harness.WhenPreview(t => Apercu = t);
                // Printing through the A4 entry first saves the quote, so the preview shows number
                // 1.
                Imprimer(S, "btn_Imprimer_Devis", "Page A4");
                // The quote is saved before it is printed.
                Assert.Single(Lire("SELECT * FROM Devis").Rows);
                Assert.Contains("Devis N° : 1", Apercu);
                Assert.Contains("Patient : ALAMI Sara", Apercu);
                // The teeth of one line are joined with a colon.
                Assert.Contains("Carie\t16:17\t300,00", Apercu);
                // Total 600 minus discount 100 gives 500, also written out in words.
                Assert.Contains("Total : 600,00", Apercu);
                Assert.Contains("Remise : 100,00", Apercu);
                Assert.Contains("Net à payer : 500,00", Apercu);
                Assert.Contains("Arrêté à la somme de : CINQ CENTS DIRHAMS", Apercu);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Devis_SansDate_NEstNiEnregistreNiImprime()
        {
            Preparer();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                Onglet(S, "TabPage_Devis");
                Acte(S, "Détartrage");
                // With the date cleared, the A5 print stops before saving: the panel asks for the
                // date, no quote row is stored and no preview form opens.
                Harness.Find<DateEdit>(S, "txt_DateDevis").EditValue = null;
                Imprimer(S, "btn_Imprimer_Devis", "Page A5");
                Assert.Equal("Veuillez saisir la date de devis", Panneau(S));
                Assert.Empty(Lire("SELECT * FROM Devis").Rows);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "PreviewForm");
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Facture_AvecNumeroManuel_Enregistree_PuisRechargee()
        {
            Preparer();
            // Manual invoice numbers are enabled here, so the typed number is stored with the
            // invoice.
            Executer("UPDATE Parametres SET Allow_Remise_DF = 1, Is_Num_Facture_Man = 1");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                Onglet(S, "TabPage_Facture");
                Acte(S, "Détartrage");
                Acte(S, "Carie", 36);
                Harness.Find<Control>(S, "txt_Num_Facture_Manuel").Text = "F-2026-7";
                Harness.Find<Control>(S, "txt_Remise_Facture").Text = "50";
                Harness.Click(S, "btn_Enregistrer_Facture");
                DataRow F = Lire("SELECT * FROM Patient_Factures").Rows.Cast<DataRow>().Single();
                Assert.Equal("F-2026-7", F["Num_Facture_Manuel"]);
                Assert.Equal(50m, F["Remise_Facture"]);
                // Two lines: scaling, and caries on 36.
                Assert.Equal(2, Lire("SELECT * FROM Patient_Factures_Ext WHERE Code_Facture = 1").Rows.Count);

                Harness.Click(S, "btn_Nouvelle_Facture");
                Harness.Find<LookUpEdit>(S, "cbo_Liste_Factures").EditValue = 1;
                Harness.Pump();
                Assert.Equal(2, Vue(S, "GC_New_Facture").RowCount);
                Assert.Equal("F-2026-7", Harness.Find<Control>(S, "txt_Num_Facture_Manuel").Text);
                // After invoice 1 is reloaded and composite added, saving updates the same
                // invoice: 300 + 150 + 400 = 850.
                Acte(S, "Composite");
                Harness.Click(S, "btn_Enregistrer_Facture");
                Assert.Single(Lire("SELECT * FROM Patient_Factures").Rows);
                Assert.Equal(850m, Somme("SELECT SUM(Montant) FROM Patient_Factures_Ext WHERE Code_Facture = 1"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Facture_ReprendLesLignesDUnDevis()
        {
            Preparer();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                Onglet(S, "TabPage_Devis");
                Acte(S, "Détartrage");
                Acte(S, "Carie", 16);
                Harness.Find<Control>(S, "txt_Observation_Devis").Text = "Accord du patient";
                Harness.Click(S, "btn_Enregistrer_Devis");
                Onglet(S, "TabPage_Facture");
                // Choosing quote 1 in the invoice page's quote list copies its two lines and its
                // note into the new invoice.
                Harness.Find<LookUpEdit>(S, "cbo_Liste_Devis").EditValue = 1;
                Harness.Pump();
                Assert.Equal(2, Vue(S, "GC_New_Facture").RowCount);
                Assert.Equal("Accord du patient", Harness.Find<Control>(S, "txt_Observation_Facture").Text);
                Harness.Click(S, "btn_Enregistrer_Facture");
                Assert.Equal("Accord du patient", Valeur("SELECT Note_Facture FROM Patient_Factures WHERE Code_Facture = 1"));
                // 300 for scaling plus 150 for caries on tooth 16.
                Assert.Equal(450m, Somme("SELECT SUM(Montant) FROM Patient_Factures_Ext WHERE Code_Facture = 1"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>On the plan, quote and invoice pages, an act added after the first save joins the saved lines.</summary>
        [Fact]
        public void PlanDevisFacture_UnActeAjouteApresLEnregistrement_RejointLesLignes()
        {
            Preparer();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                // Each entry gives the page, its grid, its save button, and the line table with
                // its key column. The query appends the value 1, the number of each page's first
                // saved record.
                foreach (string[] Page in new[] {
                    new[] { "TabPage_PlanTraitement", "GC_PlanTraitement", "btn_Enregistrer_Plan", "Plan_Traitements_Ext WHERE Code_Plan" },
                    new[] { "TabPage_Devis", "GC_New_Devis", "btn_Enregistrer_Devis", "Devis_Ext WHERE Code_Devis" },
                    new[] { "TabPage_Facture", "GC_New_Facture", "btn_Enregistrer_Facture", "Patient_Factures_Ext WHERE Code_Facture" } })
                {
                    Onglet(S, Page[0]);
                    Acte(S, "Détartrage");
                    Harness.Click(S, Page[2]);
                    // After the first save a caries line is added, so the grid shows two rows and
                    // the second save must store both under record 1.
                    Acte(S, "Carie", 16);
                    Assert.Equal(2, Vue(S, Page[1]).RowCount);
                    Harness.Click(S, Page[2]);
                    Assert.Equal("Mise à jour des données avec succès", Panneau(S));
                    Assert.Equal(2, Lire("SELECT * FROM " + Page[3] + " = 1").Rows.Count);
                }
                // No message box appeared on any of the three pages.
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Facture_Imprimee_SousSonNumeroManuelAvecLeMontantEnLettres()
        {
            Preparer();
            Executer("UPDATE Parametres SET Allow_Remise_DF = 1, Is_Num_Facture_Man = 1");
            // An appointment booked yesterday: the print menu is there while the trial lasts.
            Executer("INSERT INTO RendezVous (Sujet, HoraireDebut, HoraireFin, Code_Session) VALUES ('Contrôle', '" + DateTime.Today.AddDays(-1).AddHours(10).ToString("yyyy-MM-dd HH:mm:ss") + "', '" + DateTime.Today.AddDays(-1).AddHours(11).ToString("yyyy-MM-dd HH:mm:ss") + "', 1)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmSchema S = Schema(Frm);
                Onglet(S, "TabPage_Facture");
                // Composite on teeth 11 and 21 forms one line of 2 × 400 = 800.
                Acte(S, "Composite", 11, 21);
                Harness.Find<Control>(S, "txt_Num_Facture_Manuel").Text = "F-2026-7";
                Harness.Find<Control>(S, "txt_Remise_Facture").Text = "80";
                string Apercu = null;
                Harness.WhenPreview(t => Apercu = t);
                Imprimer(S, "btn_Imprimer_Facture", "Page A5");
                Assert.Single(Lire("SELECT * FROM Patient_Factures").Rows);
                Assert.Contains("Facture N° : F-2026-7", Apercu);
                // The teeth chosen as 11 then 21 print as 21:11.
                Assert.Contains("Composite\t21:11\t800,00", Apercu);
                // 800 minus the discount of 80 gives 720.
                Assert.Contains("Net à payer : 720,00", Apercu);
                Assert.Contains("Arrêté à la somme de : SEPT CENT VINGT DIRHAMS", Apercu);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region Historique du dossier

        /// <summary>A quote, an invoice and a prescription for the patient, then the file's "Informations" page.</summary>
        static FrmEtatPatient Historique(FrmFenveTor Frm)
        {
            // Builds quote 1 with scaling (300) and invoice 1 with caries on 36 (150) through the
            // chart, then adds a prescription row straight to the database.
            FrmSchema S = Schema(Frm);
            Onglet(S, "TabPage_Devis");
            Acte(S, "Détartrage");
            Harness.Click(S, "btn_Enregistrer_Devis");
            Onglet(S, "TabPage_Facture");
            Acte(S, "Carie", 36);
            Harness.Click(S, "btn_Enregistrer_Facture");
            Executer("INSERT INTO Ordonnances (Code_Patient, Date_Ordonnance, Code_Session) VALUES (1, '2026-12-01 00:00:00', 1)");
            // The chart's form is the file form, and its Informations entry loads the history view
            // into GC_Dossiers.
            FrmDossier D = (FrmDossier)S.FindForm();
            Harness.ClickNav(D, "Informations");
            // Exactly one history view must be hosted there.
            return Harness.Find<Control>(D, "GC_Dossiers").Controls.OfType<FrmEtatPatient>().Single();
        }

        [Fact]
        public void Historique_CorrigeDatesEtNotes_MontreLesLignes_EtSupprime()
        {
            Preparer();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmEtatPatient E = Historique(Frm);
                GridView Devis = Vue(E, "GC_Historique_Devis");
                Assert.Equal(1, Devis.RowCount);
                // Expanding the quote row gives its lines as detail view 0, where the quote key
                // column is hidden.
                Devis.ExpandMasterRow(0);
                GridView Lignes = (GridView)Devis.GetDetailView(0, 0);
                Assert.Equal("Détartrage", Lignes.GetRowCellValue(0, "Nom"));
                Assert.False(Lignes.Columns["Code_Devis"].Visible);

                // Edits in the history grids save the quote note, the invoice date and the
                // prescription date.
                Saisir(Devis, 0, "Note", "Revu avec le patient");
                Assert.Equal("Revu avec le patient", Valeur("SELECT Note_Devis FROM Devis"));
                Saisir(Vue(E, "GC_Historique_Factures"), 0, "Date", new DateTime(2026, 12, 10));
                Assert.Equal(new DateTime(2026, 12, 10), Valeur("SELECT Date_Facture FROM Patient_Factures"));
                Saisir(Vue(E, "GC_Historique_Ordonnances"), 0, "Date", new DateTime(2026, 12, 5));
                Assert.Equal(new DateTime(2026, 12, 5), Valeur("SELECT Date_Ordonnance FROM Ordonnances"));

                // The invoices page is selected and its row clicked before deleting, so the delete
                // acts on the clicked invoice.
                Harness.Find<XtraTabControl>(E, "Liste_Information").SelectedTabPage = Harness.Find<XtraTabPage>(E, "TabPage_Factures");
                CliquerLigne(Vue(E, "GC_Historique_Factures"), 0);
                Harness.Click(E, "btn_Supprimer_Facture");
                // Deleting the invoice removes its lines as well.
                Assert.Empty(Lire("SELECT * FROM Patient_Factures").Rows);
                Assert.Empty(Lire("SELECT * FROM Patient_Factures_Ext").Rows);
                Assert.Equal(0, Vue(E, "GC_Historique_Factures").RowCount);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Historique_ReimprimeUnDevisEtUneFacture()
        {
            Preparer();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmEtatPatient E = Historique(Frm);
                // Clicking the quote row selects it for the print button of the same history view.
                CliquerLigne(Vue(E, "GC_Historique_Devis"), 0);
                string Apercu = null;
                Harness.WhenPreview(t => Apercu = t);
                Imprimer(E, "btn_Imprimer_Devis", "Page A4");
                Assert.Contains("Devis N° : 1", Apercu);
                // Quote 1 holds only scaling at 300, written out in words.
                Assert.Contains("Arrêté à la somme de : TROIS CENTS DIRHAMS", Apercu);

                CliquerLigne(Vue(E, "GC_Historique_Factures"), 0);
                Harness.WhenPreview(t => Apercu = t);
                Imprimer(E, "btn_Imprimer_Facture", "Page A5");
                // No manual number was typed, and the invoice prints as number 1 with its one
                // line, caries on 36 at 150.
                Assert.Contains("Facture N° : 1", Apercu);
                Assert.Contains("Carie\t36\t150,00", Apercu);
                Assert.Contains("Arrêté à la somme de : CENT CINQUANTE DIRHAMS", Apercu);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion
    }
}
