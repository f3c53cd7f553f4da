/*
 * Exercises the program's settings dialog and the screens that open it, driving the real forms
 * through the UI against a database that Harness.Reset restores at the start of each test. A test
 * seeds rows with Executer, starts the main form, then opens FrmParametres through some button and
 * acts on the hosted page inside Dialogue, which registers a handler for the dialog before the
 * opening click and closes the dialog itself. Grid edits go through Ajouter, Modifier and
 * Supprimer on the page's GC_Liste view. Results are then checked in the tables with Lire and
 * Valeur, and in other screens, often after Redemarrer so that settings read at start are loaded
 * again. Each test disposes whatever main form it last holds in its finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FenveTor;
using Xunit;

namespace FenveTor.Tests
{
    /// <summary>
    /// The settings (top button Paramètres → FrmParametres, its link labels and the pages they host), the
    /// status-bar Contacts button and the quick-add buttons of other screens that open a page.
    /// </summary>
    public class SettingsTests
    {
        #region Helpers

        /// <summary>
        /// Runs a query through ClsAccess.LireDonnees, which fills the table passed by ref and
        /// returns an error text. The assertion requires that text to be empty, so a SQL error
        /// fails the test at the query itself rather than surfacing later as an empty table.
        /// </summary>
        static DataTable Lire(string Sql)
        {
            DataTable Dt = new DataTable();
            Assert.Equal("", new ClsAccess().LireDonnees(Sql, CommandType.Text, ref Dt));
            return Dt;
        }

        static object Valeur(string Sql)
        {
            DataTable Dt = Lire(Sql);
            // Returns the first column of the first row, or null when the query returns no row.
            // COUNT(*) queries always return one row, which is why callers can pass the result
            // straight to Convert.ToInt32.
            return Dt.Rows.Count == 0 ? null : Dt.Rows[0][0];
        }

        static void Executer(string Sql)
        {
            // Used mostly to seed rows before the program starts. MAJDonnees also returns an error
            // text, and it must be empty.
            Assert.Equal("", new ClsAccess().MAJDonnees(Sql, CommandType.Text));
        }

        /// <summary>What a message panel shows (the page's PanelControl, or the panel given).</summary>
        static string Panneau(Control Page)
        {
            // When given a page, the method looks for the page's PanelControl. A form's own
            // PC_Message is passed in directly because it is already the panel.
            Control Panel = Page.Name == "PC_Message" ? Page : Harness.Find<Control>(Page, "PanelControl");
            // Joins the texts of the panel's direct children with the panel's own text, so callers
            // can assert with Contains on a fragment such as "succès" without knowing which label
            // carries it.
            return string.Join(" ", Panel.Controls.Cast<Control>().Select(c => c.Text).Concat(new[] { Panel.Text }));
        }

        /// <summary>A click on one of FrmParametres' link labels, as the user gives it (only an enabled one): the page it hosts.</summary>
        static Control Lien(FrmParametres P, string Nom)
        {
            LinkLabel l = Harness.Find<LinkLabel>(P, Nom);
            // A disabled link throws instead of being clicked, so a test can never act on a page
            // the user could not reach. The rights test checks Enabled directly before it clicks
            // anything.
            if (!l.Enabled)
                throw new InvalidOperationException(Nom + " is disabled");
            // OnLinkClicked is protected, so it is invoked by reflection with the label's first
            // link. This raises LinkClicked the way a mouse click would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(l, new object[] { new LinkLabelLinkClickedEventArgs(l.Links[0]) });
            // Pumps pending messages so the page that the click handler hosts exists before Page
            // looks it up.
            Harness.Pump();
            return Page(P);
        }

        static Control Page(FrmParametres P)
        {
            // Single throws unless GC_Form holds exactly one child. Because of this, every link
            // click must leave only the newly hosted page behind, which the tests that open many
            // links in one dialog rely on.
            return Harness.Find<Control>(P, "GC_Form").Controls.Cast<Control>().Single();
        }

        /// <summary>
        /// Opens FrmParametres by the given user action and runs the action in it, then closes it (the
        /// page writes what it still holds). An exception in the action is thrown again once it is closed.
        /// </summary>
        static void Dialogue(Action Ouvrir, Action<FrmParametres> Act)
        {
            // Both variables are set by the handler, which runs while Ouvrir is still inside its
            // call, and both are read only after Ouvrir returns.
            Exception Erreur = null;
            FrmParametres Ouvert = null;
            // The handler is registered before the opening action is run. The action returns only
            // once the dialog has closed, and this handler is what closes it.
            Harness.When<FrmParametres>(P =>
            {
                Ouvert = P;
                // A failing assertion is caught here so that Close still runs. Without the catch
                // the dialog would stay open and Ouvrir would not return.
                try { Act(P); }
                catch (Exception ex) { Erreur = ex; }
                P.Close();
            });
            Ouvrir();
            // A dialog is hidden when it closes: disposed here, not by the finalizer.
            if (Ouvert != null) Ouvert.Dispose();
            // ExceptionDispatchInfo rethrows the original exception with its stack trace, so xUnit
            // reports the failing line inside the action rather than this helper.
            if (Erreur != null) ExceptionDispatchInfo.Capture(Erreur).Throw();
            // This check comes after the rethrow, so a failure inside the action is reported ahead
            // of a dialog that never appeared.
            Assert.True(Ouvert != null, "FrmParametres did not open");
            // Any recorded message starting with "!" fails the dialog, even when every assertion
            // in the action passed.
            Assert.DoesNotContain(Harness.Messages, m => m.StartsWith("!"));
        }

        /// <summary>Top button Paramètres, then the link; the action gets the page shown.</summary>
        static void Parametres(FrmFenveTor Frm, string NomLien, Action<Control> Act)
        {
            // BBI_Options is the top-bar item. The link is clicked inside the dialog, so Act runs
            // while the dialog is still open and before the page writes on close.
            Dialogue(() => Harness.ClickItem(Frm, "BBI_Options"), P => Act(Lien(P, NomLien)));
        }

        static GridView Vue(Control Page)
        {
            // The cast assumes the list grid's main view is a GridView.
            return (GridView)Harness.Find<GridControl>(Page, "GC_Liste").MainView;
        }

        /// <summary>Types a row in the new-item row, then leaves it: false when the row is refused.</summary>
        static bool Ajouter(GridView V, params object[] Valeurs)
        {
            // The new-item row is focused first because UpdateCurrentRow validates and posts the
            // focused row, not the row whose cells were set.
            V.FocusedRowHandle = GridControl.NewItemRowHandle;
            // Valeurs alternates field name and value and must hold an even number of items. For
            // example, ("Nom_Ville", "Rabat") sets one cell, and four items set two cells.
            for (int i = 0; i < Valeurs.Length; i += 2)
                V.SetRowCellValue(GridControl.NewItemRowHandle, (string)Valeurs[i], Valeurs[i + 1]);
            // UpdateCurrentRow returns false when validation refuses the row. The entry then stays
            // in the new-item row with its column error, which is why tests can read
            // GetColumnError and set further cells on NewItemRowHandle after a refusal.
            bool Ok = V.UpdateCurrentRow();
            Harness.Pump();
            return Ok;
        }

        /// <summary>The handle of the first row whose field shows this value.</summary>
        static int Ligne(GridView V, string Champ, object Valeur)
        {
            // Compares both sides as strings so that a typed value, such as an int code or a bool,
            // matches the cell. For example, Ligne(V, "Nom_Ville", "Rabat") returns the first
            // visible handle whose cell reads Rabat.
            for (int i = 0; i < V.RowCount; i++)
                if (Equals(Convert.ToString(V.GetRowCellValue(i, Champ)), Convert.ToString(Valeur))) return i;
            // InvalidRowHandle is returned when nothing matches. Tests compare against it to prove
            // that a deleted row has left the grid.
            return GridControl.InvalidRowHandle;
        }

        static bool Modifier(GridView V, int Ligne, params object[] Valeurs)
        {
            // Focus is set before the cells for the same reason as in Ajouter: UpdateCurrentRow
            // posts only the focused row.
            V.FocusedRowHandle = Ligne;
            for (int i = 0; i < Valeurs.Length; i += 2)
                V.SetRowCellValue(Ligne, (string)Valeurs[i], Valeurs[i + 1]);
            bool Ok = V.UpdateCurrentRow();
            Harness.Pump();
            return Ok;
        }

        /// <summary>Focuses the row and clicks the page's Supprimer button (the confirmation gets Yes).</summary>
        static void Supprimer(Control Page, int Ligne)
        {
            // The page's delete button acts on the focused row, so the focus must be set before
            // the click.
            Vue(Page).FocusedRowHandle = Ligne;
            Harness.Click(Page, "btn_Supprimer");
        }

        /// <summary>The names a look-up (or checked list) editor lists.</summary>
        static List<string> Noms(Control Parent, string Nom)
        {
            Control Editeur = Harness.Find<Control>(Parent, Nom);
            // Only LookUpEdit and CheckedComboBoxEdit are handled, and any other editor fails the
            // cast. The data source must be a DataTable with a Nom column.
            object Source = Editeur is LookUpEdit ? ((LookUpEdit)Editeur).Properties.DataSource : ((CheckedComboBoxEdit)Editeur).Properties.DataSource;
            return ((DataTable)Source).Rows.Cast<DataRow>().Select(r => r["Nom"].ToString()).ToList();
        }

        static FrmPatients Patients(FrmFenveTor Frm)
        {
            Harness.ClickItem(Frm, "BBI_Patients");
            // Single fails if the click leaves no FrmPatients among the MDI children, or leaves
            // more than one.
            return Frm.MdiChildren.OfType<FrmPatients>().Single();
        }

        static T Champ<T>(object o, string Nom)
        {
            // Walks up the type chain because GetField with these flags does not return private
            // fields declared in a base class. This reaches designer fields such as
            // SchedulerStorage or cbo_Charges that the forms do not expose.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(Nom, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            // A missing field fails loudly here instead of producing a null that a later cast
            // would trip on.
            throw new InvalidOperationException(Nom + " not found");
        }

        /// <summary>Quits and starts the program again on the same database (settings read at start).</summary>
        static FrmFenveTor Redemarrer(FrmFenveTor Frm)
        {
            // Callers must replace their Frm with the returned form. The old one is disposed here,
            // and each test's finally block disposes whichever form Frm holds last.
            Frm.Dispose();
            Harness.Pump();
            return Harness.Start();
        }

        /// <summary>Starts the program logging in as the given user.</summary>
        static FrmFenveTor Connecter(int Code, string Motpasse)
        {
            // The FrmSession handler is registered before the main form is built, because the
            // login screen is expected to appear while Show runs. It picks the user by code, types
            // the password and confirms.
            Harness.When<FrmSession>(s =>
            {
                Harness.Find<LookUpEdit>(s, "cbo_Utilisateurs").EditValue = Code;
                Harness.Find<Control>(s, "txt_MotPasse").Text = Motpasse;
                Harness.Click(s, "btn_Connecter");
            });
            // Unlike Redemarrer, this constructs the main form directly, so the session comes from
            // the login handled above.
            FrmFenveTor Frm = new FrmFenveTor();
            Frm.Show();
            Harness.Pump();
            return Frm;
        }

        /// <summary>The names of a list the code loads into a repository item (a grid cell's look-up).</summary>
        static List<string> Lignes(object Item, string Colonne)
        {
            // DataSource is read by reflection so that any repository item exposing that property
            // works, whether it comes from a grid column's ColumnEdit or from a field read with
            // Champ. The property must hold a DataTable that has the given column.
            object Source = Item.GetType().GetProperty("DataSource").GetValue(Item, null);
            return ((DataTable)Source).Rows.Cast<DataRow>().Select(r => r[Colonne].ToString()).ToList();
        }

        /// <summary>A module of the top bar, then an entry of its navigation pane: the page the entry hosts.</summary>
        static T Module<T>(FrmFenveTor Frm, string Bouton, string Groupe, string Entree) where T : Control
        {
            Harness.ClickItem(Frm, Bouton);
            // Takes the active MDI child or, when none is active, the last one opened, which is
            // the module the click just brought up.
            Form M = Frm.ActiveMdiChild ?? Frm.MdiChildren.Last();
            // A null Groupe skips the group click, for modules whose entry is reachable without
            // one.
            if (Groupe != null) Harness.ClickNav(M, Groupe);
            Harness.ClickNav(M, Entree);
            // Tous searches every nested control, and Single requires exactly one hosted page of
            // type T.
            return Tous(M).OfType<T>().Single();
        }

        static IEnumerable<Control> Tous(Control Parent)
        {
            // Depth-first and parent before children, recursing into each child's own controls.
            // The sequence is lazy, so it reflects the controls as they are when it is enumerated.
            foreach (Control c in Parent.Controls)
            {
                yield return c;
                foreach (Control d in Tous(c)) yield return d;
            }
        }

        /// <summary>A double click on a grid row, as the user gives it.</summary>
        static void DoubleClic(GridControl Grille, int Ligne)
        {
            ((GridView)Grille.MainView).FocusedRowHandle = Ligne;
            // First throws if the grid holds no nested DataGridView.
            Control Dgv = Tous(Grille).OfType<DataGridView>().First();
            // OnDoubleClick is protected, so reflection raises DoubleClick on it as a user's
            // double click would. The focused row was set beforehand so the handler acts on the
            // chosen row.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Dgv, new object[] { EventArgs.Empty });
            Harness.Pump();
        }

        static FrmCalendar Calendrier(FrmFenveTor Frm)
        {
            // Tests call this right after a start or restart, so the calendar must already be open
            // as an MDI child by then, and only one of it.
            return Frm.MdiChildren.OfType<FrmCalendar>().Single();
        }

        /// <summary>An option's editor on an option page.</summary>
        static T Option<T>(Control Page, string Cle) where T : Control
        {
            // Option editors are named "Option_" followed by the option's key, so key "9" finds
            // Option_9.
            return Harness.Find<T>(Page, "Option_" + Cle);
        }

        static string Aujourdhui(int Jours = 0, int Heure = 10)
        {
            // Produces local-time text for SQL literals. For example, Aujourdhui(-5) is five days
            // ago at 10:00:00, and Aujourdhui(0, 11) is today at 11:00:00.
            return DateTime.Today.AddDays(Jours).AddHours(Heure).ToString("yyyy-MM-dd HH:mm:ss");
        }

        #endregion

        #region The plain lists (TP_* with Code / Nom / Cacher): the shared path once

        [Fact]
        public void Villes_AjouteModifieCacheSupprime_EtLaFichePatientVoitLaListe()
        {
            // Reset leaves the city table empty, which the exact list comparisons below depend on.
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Parametres(Frm, "lblPatient_Ville", Page =>
                {
                    // The link must host FrmVilles, the page that writes TP_Villes.
                    Assert.IsType<FrmVilles>(Page);
                    GridView V = Vue(Page);
                    Assert.True(Ajouter(V, "Nom_Ville", "Rabat"));
                    Assert.True(Ajouter(V, "Nom_Ville", "Fès"));
                    Assert.True(Ajouter(V, "Nom_Ville", "Tanger"));
                    // Panneau reads whatever the panel shows after the last add, so this checks
                    // the final add's confirmation.
                    Assert.Contains("succès", Panneau(Page));
                    Assert.True(Modifier(V, Ligne(V, "Nom_Ville", "Fès"), "Nom_Ville", "Fès-Médina"));
                    // Hiding keeps the row in TP_Villes with Cacher_Ville set, as the query after
                    // the dialog verifies.
                    Assert.True(Modifier(V, Ligne(V, "Nom_Ville", "Tanger"), "Cacher_Ville", true));
                    Supprimer(Page, Ligne(V, "Nom_Ville", "Rabat"));
                    // After the delete, the row is gone from the grid and not merely hidden.
                    Assert.Equal(GridControl.InvalidRowHandle, Ligne(V, "Nom_Ville", "Rabat"));
                });
                // Rabat was deleted, Fès was renamed, and Tanger was hidden but kept. Ordered by
                // name, that leaves Fès-Médina then Tanger.
                Assert.Equal(new[] { "Fès-Médina", "Tanger" }, Lire("SELECT Nom_Ville FROM TP_Villes ORDER BY Nom_Ville").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                Assert.True(Convert.ToBoolean(Valeur("SELECT Cacher_Ville FROM TP_Villes WHERE Nom_Ville = 'Tanger'")));

                // The patient form lists only visible cities, so the hidden Tanger is absent and
                // only Fès-Médina appears.
                Assert.Equal(new[] { "Fès-Médina" }, Noms(Patients(Frm), "txt_Ville_Pat"));
                Assert.Empty(Harness.Messages.Where(m => m.StartsWith("!")));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>The rules of the shared path: a name is required; an element still used is kept (it can be hidden).</summary>
        [Fact]
        public void ListesSimples_NomObligatoire_ElementUtiliseGarde()
        {
            Harness.Reset();
            // Rabat is the only city in the reset table, and the patient below refers to it as
            // code 1, so the city is in use before the program starts.
            Executer("INSERT INTO TP_Villes (Nom_Ville) VALUES ('Rabat')");
            Executer("INSERT INTO Patients (Nom_Pat, Prenom_Pat, Ville_Pat) VALUES ('ALAMI', 'Sara', 1)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Parametres(Frm, "lblPatient_Ville", Page =>
                {
                    GridView V = Vue(Page);
                    // A name made only of spaces is refused the same way an empty one is.
                    Assert.False(Ajouter(V, "Nom_Ville", "  "));
                    Assert.Equal("Veuillez saisir [Ville]", V.GetColumnError(V.Columns["Nom_Ville"]));
                    // The grid is refreshed before the delete so the refused entry does not stay
                    // in the way of the next action.
                    Harness.Click(Page, "btn_Actualiser");
                    Supprimer(Page, Ligne(V, "Nom_Ville", "Rabat"));
                    Assert.Contains("Cet élément est utilisé", Panneau(Page));
                    // The row is still in the grid, so the delete was actually refused and not
                    // only reported.
                    Assert.True(Ligne(V, "Nom_Ville", "Rabat") >= 0);
                });
                // The table still holds only Rabat: neither the blank entry nor the delete reached
                // it.
                Assert.Equal(new object[] { "Rabat" }, Lire("SELECT Nom_Ville FROM TP_Villes").Rows.Cast<DataRow>().Select(r => r[0]));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>The 13 plain lists: link, table, name column, and the patient form's editor that lists it (or null).</summary>
        static readonly string[][] Listes =
        {
            new[] { "lblPatient_Ville", "TP_Villes", "Nom_Ville", "txt_Ville_Pat" },
            new[] { "lblPatient_Civil", "TP_Civilites", "Nom_Civilite", "txt_EtatCivil" },
            new[] { "lblPatient_Contact", "TP_Contacts", "Nom_Contact", "txt_Code_Dentiste" },
            new[] { "lblPatient_Prof", "TP_Professions", "Nom_Profession", "txt_Profession" },
            new[] { "lblPatient_Mut", "TP_Mutuelles", "Nom_Mutuelle", "txt_Code_Mutuelle" },
            new[] { "lblPatient_Maladie", "TP_Maladies", "Nom_Maladie", "txt_Code_Maladie" },
            new[] { "lblPatient_Note", "TP_Notes", "Nom_Note", "txt_Code_Note" },
            new[] { "lblPatient_Motif_Open", "TP_Motifs_Ouverture", "Nom_Motif", "txt_Code_Motif_Ouverture" },
            new[] { "lblPatient_Motif_Close", "TP_Motifs_Fermeture", "Nom_Motif", "txt_Code_Motif" },
            new[] { "lblPatient_Laboratoires", "TP_Laboratoires", "Nom_Labo", null },
            new[] { "lblPatient_Ord_Type", "TP_Nom_Ordonnances", "Nom_Ord_Type", null },
            new[] { "lblBanque_Comp", "TP_Banques", "Nom_Banque", null },
            new[] { "lblAchat_Rayon", "TP_Rayons", "Nom_Rayon", null },
        };

        /// <summary>
        /// Each plain page, through its own link, writes its own table (an added row reaches it, an
        /// unused one is deleted: its use check runs), and the patient form lists what was added.
        /// </summary>
        [Fact]
        public void ListesSimples_ChaquePageEcritSaTable_EtLaFichePatientLesListe()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Dialogue(() => Harness.ClickItem(Frm, "BBI_Options"), P =>
                {
                    // All thirteen pages are opened one after another in a single dialog. Because
                    // Page uses Single, this also checks that each link leaves only its own page
                    // hosted.
                    foreach (string[] L in Listes)
                    {
                        Control Page = Lien(P, L[0]);
                        GridView V = Vue(Page);
                        // The table name goes into each value so every list gets a distinct entry,
                        // such as "A TP_Villes". The link name serves as the assertion message, so
                        // a failure names the page.
                        Assert.True(Ajouter(V, L[2], "A " + L[1]), L[0]);
                        Assert.True(Ajouter(V, L[2], "B " + L[1]), L[0]);
                        // B is used by nothing, so its delete passes the use check and succeeds,
                        // as the panel confirms.
                        Supprimer(Page, Ligne(V, L[2], "B " + L[1]));
                        Assert.Contains("Suppression avec succès", Panneau(Page));
                    }
                });
                foreach (string[] L in Listes)
                    Assert.Equal(new object[] { "A " + L[1] }, Lire("SELECT " + L[2] + " FROM " + L[1]).Rows.Cast<DataRow>().Select(r => r[0]));

                FrmPatients Fiche = Patients(Frm);
                // Only lists that have a patient-form editor are checked here.
                foreach (string[] L in Listes.Where(l => l[3] != null))
                    Assert.Equal(new[] { "A " + L[1] }, Noms(Fiche, L[3]));
                // Apart from the delete confirmation question, no message may have been recorded
                // during the whole run.
                Assert.Empty(Harness.Messages.Where(m => !m.Contains("supprimer cette ligne")));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region Rendez-vous: chairs, labels, holidays, options (read by the calendar when it opens)

        [Fact]
        public void Ressources_UnFauteuilAjouteOuDesactive_LeCalendrierLeSuit()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                // Fauteuil 1 and Fauteuil 2 exist after the reset.
                Parametres(Frm, "lblRessources_RDV", Page =>
                {
                    GridView V = Vue(Page);
                    Assert.True(Ajouter(V, "Nom_Ressource", "Fauteuil 3"));
                    // Disabling Fauteuil 2 leaves Fauteuil 1 and the new Fauteuil 3 as the only
                    // active chairs.
                    Assert.True(Modifier(V, Ligne(V, "Nom_Ressource", "Fauteuil 2"), "Actif_Ressource", false));
                });
                // The calendar reads its chairs when it opens, hence the restart before checking.
                Frm = Redemarrer(Frm);
                FrmCalendar Cal = Calendrier(Frm);
                // Active chairs fill the calendar's places in order: Fauteuil 3 moves up to the
                // second place, and the third place is hidden because no chair is left for it.
                Assert.Equal("Fauteuil 1", Harness.Find<Control>(Cal, "lblDoctor1").Text);
                Assert.Equal("Fauteuil 3", Harness.Find<Control>(Cal, "lblDoctor2").Text);
                Assert.False(Harness.Find<Control>(Cal, "lblDoctor3").Visible);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>The calendar has six places: a seventh active chair is refused; a chair with appointments is kept.</summary>
        [Fact]
        public void Ressources_SeptiemeFauteuilActifRefuse_FauteuilUtiliseGarde()
        {
            Harness.Reset();
            // With the two default chairs, these four make six active chairs, the calendar's
            // limit.
            Executer("INSERT INTO TP_Ressources (Nom_Ressource, Actif_Ressource) VALUES ('F3', 1), ('F4', 1), ('F5', 1), ('F6', 1)");
            // The appointment is on ResourceId 2, which is Fauteuil 2, so that chair counts as
            // used.
            Executer("INSERT INTO RendezVous (Sujet, ResourceId, HoraireDebut, HoraireFin, Code_Session) VALUES ('Contrôle', 2, '" + Aujourdhui(0, 10) + "', '" + Aujourdhui(0, 11) + "', 1)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Parametres(Frm, "lblRessources_RDV", Page =>
                {
                    GridView V = Vue(Page);
                    // A seventh active chair is refused, and the error is attached to the Actif
                    // column.
                    Assert.False(Ajouter(V, "Nom_Ressource", "F7"));
                    Assert.Contains("6 fauteuils", V.GetColumnError(V.Columns["Actif_Ressource"]));
                    // Unticking Actif on the refused entry lets it through, because an inactive
                    // chair does not count toward the six.
                    V.SetRowCellValue(GridControl.NewItemRowHandle, "Actif_Ressource", false);
                    Assert.True(V.UpdateCurrentRow());
                    Harness.Pump();

                    // Deleting the chair that has an appointment is refused, and the message
                    // mentions the appointments.
                    Supprimer(Page, Ligne(V, "Nom_Ressource", "Fauteuil 2"));
                    Assert.Contains("rendez-vous", Panneau(Page));
                });
                // Six chairs plus the inactive F7 make seven rows; Fauteuil 2 was kept.
                Assert.Equal(7, Convert.ToInt32(Valeur("SELECT COUNT(*) FROM TP_Ressources")));
                Assert.False(Convert.ToBoolean(Valeur("SELECT Actif_Ressource FROM TP_Ressources WHERE Nom_Ressource = 'F7'")));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Etiquettes_NouvelleEtiquetteALaSuite_SeuleLaDerniereSeSupprime()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Parametres(Frm, "lblActes_RDV", Page =>
                {
                    GridView V = Vue(Page);
                    // The colour is stored as an ARGB int.
                    Assert.True(Ajouter(V, "Nom_Label", "Chirurgie", "Color_Label", System.Drawing.Color.Red.ToArgb()));
                    Assert.True(Ajouter(V, "Nom_Label", "Essai"));
                    // Soins is an existing label that is not the last one, so its delete is
                    // refused. Essai, added last, is then deleted.
                    Supprimer(Page, Ligne(V, "Nom_Label", "Soins"));
                    Assert.Contains("Seule la dernière", Panneau(Page));
                    Supprimer(Page, Ligne(V, "Nom_Label", "Essai"));
                });
                // Chirurgie received code 5, and with Essai deleted no label has a higher code.
                Assert.Equal(5, Convert.ToInt32(Valeur("SELECT Code_Label FROM TP_Label WHERE Nom_Label = 'Chirurgie'")));
                Assert.Equal(5, Convert.ToInt32(Valeur("SELECT MAX(Code_Label) FROM TP_Label")));

                Frm = Redemarrer(Frm);
                // SchedulerStorage is a non-public field, read with Champ after the restart
                // rebuilt the labels from TP_Label.
                var Etiquettes = Champ<DevExpress.XtraScheduler.SchedulerStorage>(Calendrier(Frm), "SchedulerStorage").Appointments.Labels;
                // Six labels in all, with Chirurgie at index 5, matching its code 5.
                Assert.Equal(6, Etiquettes.Count);
                Assert.Equal("Chirurgie", Etiquettes[5].DisplayName);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>A locked holiday added in FrmJoursFeries: the calendar refuses an appointment on that day.</summary>
        [Fact]
        public void JoursFeries_UnJourVerrouille_LeCalendrierRefuseLeRendezVous()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Parametres(Frm, "lblJoursFeries_RDV", Page =>
                {
                    GridView V = Vue(Page);
                    // A holiday running from two days ahead to three days ahead, with Lock_Ferie
                    // ticked.
                    Assert.True(Ajouter(V, "Nom_Ferie", "Fête du cabinet", "DateDebut_Ferie", DateTime.Today.AddDays(2), "DateFin_Ferie", DateTime.Today.AddDays(3), "Lock_Ferie", true));
                });
                // The start date is stored as given, with no time part.
                Assert.Equal(DateTime.Today.AddDays(2), Convert.ToDateTime(Valeur("SELECT DateDebut_Ferie FROM TP_Feries")));

                Frm = Redemarrer(Frm);
                bool Formulaire = false;
                // Registered so the test can tell whether an appointment form opens. The flag is
                // set if one does.
                Harness.When<FrmRendezVous>(f => { Formulaire = true; f.Close(); });
                var Agenda = Harness.Find<DevExpress.XtraScheduler.SchedulerControl>(Calendrier(Frm), "ctrXPCalendar");
                // The view starts on the holiday's last day, so the lock is checked on the end
                // date too, not only on the start.
                Agenda.Start = DateTime.Today.AddDays(3);
                // Enter is raised on the scheduler through the protected OnKeyDown, as a key press
                // would be.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Agenda, new object[] { new KeyEventArgs(Keys.Enter) });
                // A longer pump gives the scheduler time to handle the key before the checks run.
                Harness.Pump(300);
                Assert.False(Formulaire);
                // Instead of opening the form, the program records a message naming the holiday.
                Assert.Contains(Harness.Messages, m => m.Contains("c'est Fête du cabinet"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void JoursFeries_FinAvantDebutOuNomVide_Refuse()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Parametres(Frm, "lblJoursFeries_RDV", Page =>
                {
                    GridView V = Vue(Page);
                    // An end date one day before the start is refused, with the error on
                    // DateFin_Ferie.
                    Assert.False(Ajouter(V, "Nom_Ferie", "Congés", "DateDebut_Ferie", DateTime.Today.AddDays(5), "DateFin_Ferie", DateTime.Today.AddDays(4)));
                    Assert.Contains("date de fin", V.GetColumnError(V.Columns["DateFin_Ferie"]));
                    // The end date is corrected but the name is cleared, so the entry is now
                    // refused for the name instead.
                    V.SetRowCellValue(GridControl.NewItemRowHandle, "Nom_Ferie", "");
                    V.SetRowCellValue(GridControl.NewItemRowHandle, "DateFin_Ferie", DateTime.Today.AddDays(6));
                    Assert.False(V.UpdateCurrentRow());
                    Assert.Equal("Veuillez saisir [Jour férié]", V.GetColumnError(V.Columns["Nom_Ferie"]));
                });
                // Nothing was written, because both attempts stayed refused.
                Assert.Equal(0, Convert.ToInt32(Valeur("SELECT COUNT(*) FROM TP_Feries")));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void OptionsCalendrier_DureeEtHoraires_LusALaProchaineOuverture()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Parametres(Frm, "lblParametres_RDV", Page =>
                {
                    // The slot-length option shows 15 by default.
                    Assert.Equal("15", Option<ComboBoxEdit>(Page, "9").Text);
                    // Index 4 of that combo is stored as 30, as the table check below shows.
                    Option<ComboBoxEdit>(Page, "9").SelectedIndex = 4;
                    Option<SpinEdit>(Page, "10").Value = 8;
                    Option<CheckEdit>(Page, "8").Checked = true;
                    // SetEditValue takes the checked items as text, here just "1".
                    Option<CheckedComboBoxEdit>(Page, "14").SetEditValue("1");
                });
                // Calendar options are stored at their key plus one: Option_9 at code 10,
                // Option_10 at code 11, Option_8 at code 9 and Option_14 at code 15.
                Assert.Equal("30", Valeur("SELECT Valeur FROM TO_Calendar WHERE Code = 10"));
                Assert.Equal("8", Valeur("SELECT Valeur FROM TO_Calendar WHERE Code = 11"));
                Assert.Equal("True", Valeur("SELECT Valeur FROM TO_Calendar WHERE Code = 9"));
                Assert.Equal("1", Valeur("SELECT Valeur FROM TO_Calendar WHERE Code = 15"));

                Frm = Redemarrer(Frm);
                var Agenda = Harness.Find<DevExpress.XtraScheduler.SchedulerControl>(Calendrier(Frm), "ctrXPCalendar");
                // After the restart, the day view uses 30-minute slots and a work day starting at
                // 8.
                Assert.Equal(TimeSpan.FromMinutes(30), Agenda.DayView.TimeScale);
                Assert.Equal(TimeSpan.FromHours(8), Agenda.DayView.WorkTime.Start);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region Options of the SMS, the patients and the stock

        [Fact]
        public void OptionsSMS_ChiffresDuGSM_LaFichePatientPrendLeMasque()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Parametres(Frm, "lblParametres_SMS", Page =>
                {
                    // The country prefix option shows 212 by default.
                    Assert.Equal("212", Option<TextEdit>(Page, "4").Text);
                    Option<TextEdit>(Page, "4").Text = "33";
                    // Index 2 of the digits combo is stored as 12.
                    Option<ComboBoxEdit>(Page, "6").SelectedIndex = 2;
                    Option<CheckEdit>(Page, "3").Checked = true;
                });
                // Here each option key equals its code in TO_SMS: Option_4 is code 4, Option_6 is
                // code 6, and Option_3 is code 3.
                Assert.Equal("33", Valeur("SELECT Valeur FROM TO_SMS WHERE Code = 4"));
                Assert.Equal("12", Valeur("SELECT Valeur FROM TO_SMS WHERE Code = 6"));
                Assert.Equal("True", Valeur("SELECT Valeur FROM TO_SMS WHERE Code = 3"));

                string Masque = Harness.Find<TextEdit>(Patients(Frm), "txt_TelGSM_Pat").Properties.Mask.EditMask;
                // Twelve digits produce a mask that starts with six groups of two digits.
                Assert.StartsWith(@"(\d{2} \d{2} \d{2} \d{2} \d{2} \d{2})?", Masque);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void OptionsPatients_TelephoneObligatoire_LaFichePatientLeMarque()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Parametres(Frm, "lblParametres_Patient", Page =>
                {
                    // Option 1 is ticked by default.
                    Assert.True(Option<CheckEdit>(Page, "1").Checked);
                    Option<CheckEdit>(Page, "10").Checked = true;
                    // Option 10 is already in the table while the dialog is still open, so it is
                    // written when the editor changes and not only on close.
                    Assert.Equal("True", Valeur("SELECT Valeur FROM TO_Patients WHERE Code = 10"));
                    Assert.Equal("Défaut", Option<ComboBoxEdit>(Page, "4").Text);
                });
                FrmPatients Fiche = Patients(Frm);
                // The phone label turns bold once the phone number is required.
                Assert.True(Harness.Find<Control>(Fiche, "lblTelPat").Font.Bold);
                Harness.Find<Control>(Fiche, "txt_Nom_Pat").Text = "Alami";
                Harness.Find<Control>(Fiche, "txt_Prenom_Pat").Text = "Sara";
                // Saving with a last name and a first name but no phone number is refused.
                Harness.Click(Fiche, "Cmd_Enregistrer");
                // The message is read from the form's own PC_Message panel, and no patient reaches
                // the table.
                Assert.Contains("[Tél. Patient] est obligatoire", Panneau(Harness.Find<Control>(Fiche, "PC_Message")));
                Assert.Equal(0, Convert.ToInt32(Valeur("SELECT COUNT(*) FROM Patients")));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>A product needs a shelf; one under its minimum is listed in the stock's shortages.</summary>
        [Fact]
        public void Produits_RayonObligatoire_LeStockListeLesRuptures()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Dialogue(() => Harness.ClickItem(Frm, "BBI_Options"), P =>
                {
                    // A shelf is added first so that the product page has one to offer.
                    Assert.True(Ajouter(Vue(Lien(P, "lblAchat_Rayon")), "Nom_Rayon", "Consommables"));
                    Control Page = Lien(P, "lblAchat_Produit");
                    GridView V = Vue(Page);
                    // Without Code_Rayon the product is refused. Its stock of 5 is below its
                    // minimum of 10, which matters for the shortages check later.
                    Assert.False(Ajouter(V, "Libelle_Produit", "Gants", "Qte_Produit", 5, "StockMin_Produit", 10));
                    Assert.Equal("Veuillez choisir [Rayon]", V.GetColumnError(V.Columns["Code_Rayon"]));
                    // The shelf column's look-up already lists the shelf added on the other page
                    // in the same dialog.
                    Assert.Equal(new[] { "Consommables" }, Lignes(V.Columns["Code_Rayon"].ColumnEdit, "Nom"));
                    // The shelf code is read from TP_Rayons, since the page assigned it on insert.
                    V.SetRowCellValue(GridControl.NewItemRowHandle, "Code_Rayon", Valeur("SELECT Code_Rayon FROM TP_Rayons"));
                    Assert.True(V.UpdateCurrentRow());
                    Harness.Pump();
                });
                // The stored values are label, quantity 5, minimum 10 and session code 1.
                Assert.Equal("Gants 5 10 1", string.Join(" ", Lire("SELECT Libelle_Produit, Qte_Produit, StockMin_Produit, Code_Session FROM TP_Produits").Rows[0].ItemArray));

                Control Ruptures = Module<FrmEtatStock>(Frm, "BBI_Stocks", null, "En Ruptures");
                GridView Liste = (GridView)Harness.Find<GridControl>(Ruptures, "GC_Stock").MainView;
                // Quantity 5 below minimum 10 puts the product in the shortages list, shown with
                // its shelf name.
                Assert.Equal(1, Liste.RowCount);
                Assert.Equal("Consommables", Liste.GetRowCellValue(0, "Rayon"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void OptionsStock_DureeDeVie_LesPeremptionsLaSuivent()
        {
            Harness.Reset();
            // One product expired five days ago and the other expires in ten days.
            Executer("INSERT INTO TP_Produits (Libelle_Produit, Qte_Produit, DatePeremption_Produit) VALUES ('Ciment', 3, '" + Aujourdhui(-5) + "')");
            Executer("INSERT INTO TP_Produits (Libelle_Produit, Qte_Produit, DatePeremption_Produit) VALUES ('Plâtre', 2, '" + Aujourdhui(10) + "')");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                // Opens the expiry entry again on each call, so the count reflects the setting
                // that is current at that moment.
                Func<int> Peremptions = () => ((GridView)Harness.Find<GridControl>(Module<FrmEtatStock>(Frm, "BBI_Stocks", null, "En Péremptions"), "GC_Stock").MainView).RowCount;
                // With the default 30-day setting, both products are listed.
                Assert.Equal(2, Peremptions());
                Parametres(Frm, "lblParametres_Stock", Page =>
                {
                    Assert.Equal(30m, Option<SpinEdit>(Page, "0").Value);
                    // At 5, the product expiring in ten days drops out, while the one that has
                    // already expired stays.
                    Option<SpinEdit>(Page, "0").Value = 5;
                });
                // TO_Stock holds this single option, so the query needs no code.
                Assert.Equal("5", Valeur("SELECT Valeur FROM TO_Stock"));
                Assert.Equal(1, Peremptions());
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region Quick-add buttons of other screens: the page opens, the screen's list is reloaded after

        /// <summary>The six "+" buttons of the patient form (and of a patient file's contact page) open their page; the list shows what was added there.</summary>
        [Fact]
        public void AjoutRapide_FichePatient_ChaqueBoutonOuvreSaPageEtRechargeSaListe()
        {
            Harness.Reset();
            // A single patient, so the patient grid has a row 0 to double-click later.
            Executer("INSERT INTO Patients (Nom_Pat, Prenom_Pat) VALUES ('ALAMI', 'Sara')");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients Fiche = Patients(Frm);
                // Each entry holds the button, the page type expected in the dialog, the name
                // column, and the patient-form editor to check afterwards.
                string[][] Boutons =
                {
                    new[] { "btn_AddDentiste", "FrmContacts", "Nom_Contact", "txt_Code_Dentiste" },
                    new[] { "btn_AddVille", "FrmVilles", "Nom_Ville", "txt_Ville_Pat" },
                    new[] { "btn_AddAssurance", "FrmMutuelles", "Nom_Mutuelle", "txt_Code_Mutuelle" },
                    new[] { "btn_AddMaladie", "FrmMaladies", "Nom_Maladie", "txt_Code_Maladie" },
                    new[] { "btn_AddProfession", "FrmProfessions", "Nom_Profession", "txt_Profession" },
                    new[] { "btn_AddMotif", "FrmMotifsOuverture", "Nom_Motif", "txt_Code_Motif_Ouverture" },
                };
                foreach (string[] B in Boutons)
                {
                    // These buttons open FrmParametres already showing their page, so no link is
                    // clicked.
                    Dialogue(() => Harness.Click(Fiche, B[0]), P =>
                    {
                        Control Hote = Page(P);
                        // The hosted page's type name must match the button's page.
                        Assert.Equal(B[1], Hote.GetType().Name);
                        Assert.True(Ajouter(Vue(Hote), B[2], "Ajouté " + B[1]));
                    });
                    // The form's editor is reloaded once the dialog closes and lists exactly the
                    // entry added there.
                    Assert.Equal(new[] { "Ajouté " + B[1] }, Noms(Fiche, B[3]));
                }

                // The same buttons on the contact page of a patient's file.
                DoubleClic(Harness.Find<GridControl>(Fiche, "GC_Patients"), 0);
                // The patient file opened by the double click is found among the application's
                // open forms and disposed at the end.
                FrmDossier Dossier = Application.OpenForms.OfType<FrmDossier>().Single();
                Harness.ClickNav(Dossier, "Contact");
                FrmPatients2 Contact = Tous(Dossier).OfType<FrmPatients2>().Single();
                Dialogue(() => Harness.Click(Contact, "btn_AddVille"), P => Assert.True(Ajouter(Vue(Page(P)), "Nom_Ville", "Oujda")));
                // The contact page lists the city added earlier from the patient form along with
                // the new one.
                Assert.Equal(new[] { "Ajouté FrmVilles", "Oujda" }, Noms(Contact, "txt_Ville_Pat"));
                Dossier.Dispose();
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void AjoutRapide_Stock_ProduitsEtRayonsRecharges()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                // Gestion is the stock management page, reached without a group click.
                FrmGestionStock Gestion = Module<FrmGestionStock>(Frm, "BBI_Stocks", null, "Gestion");
                Dialogue(() => Harness.ClickItem(Gestion, "BBI_AddProduit"), P =>
                {
                    Assert.IsType<FrmProduits>(Page(P));
                    // Code_Rayon is given as 0, which passes the shelf check that an empty value
                    // fails.
                    Assert.True(Ajouter(Vue(Page(P)), "Libelle_Produit", "Gants", "Code_Rayon", 0));
                });
                GridView Produits = (GridView)Harness.Find<GridControl>(Gestion, "GC_Stock").MainView;
                // Gestion's stock grid is reloaded after the dialog and shows the new product.
                Assert.Equal("Gants", Produits.GetRowCellValue(0, "Libelle"));

                FrmInventaire Inventaire = Module<FrmInventaire>(Frm, "BBI_Stocks", null, "Inventaire");
                Dialogue(() => Harness.ClickItem(Inventaire, "BBI_AddRayon"), P =>
                {
                    Assert.IsType<FrmRayons>(Page(P));
                    Assert.True(Ajouter(Vue(Page(P)), "Nom_Rayon", "Hygiène"));
                });
                // The inventory's shelf look-up is a private field, read with Champ, and now holds
                // the new shelf.
                Assert.Equal(new[] { "Hygiène" }, Lignes(Champ<object>(Inventaire, "cbo_Rayons"), "Nom"));
                Dialogue(() => Harness.ClickItem(Inventaire, "BBI_AddProduits"), P =>
                {
                    Assert.IsType<FrmProduits>(Page(P));
                    // This time the product gets the real shelf code read from TP_Rayons.
                    Assert.True(Ajouter(Vue(Page(P)), "Libelle_Produit", "Masques", "Code_Rayon", Valeur("SELECT Code_Rayon FROM TP_Rayons")));
                });
                GridView Lignes_Inventaire = (GridView)Harness.Find<GridControl>(Inventaire, "GC_Stock").MainView;
                // Gants and Masques give two rows in the inventory grid.
                Assert.Equal(2, Lignes_Inventaire.RowCount);
                Assert.True(Ligne(Lignes_Inventaire, "Libelle", "Masques") >= 0);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>From a delivery note: the supplier and product buttons open their page and reload the note's lists.</summary>
        [Fact]
        public void AjoutRapide_BonDeLivraison_FournisseursEtProduitsRecharges()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmBonLivraison Bons = Module<FrmBonLivraison>(Frm, "BBI_Achats", "Achats", "Bons de Livraison");
                List<string> Fournisseurs = null, Produits = null;
                Exception Erreur = null;
                // The order form is driven entirely inside its handler, which captures any failure
                // so that Close still runs.
                Harness.When<FrmBonCommand>(Bc =>
                {
                    try
                    {
                        // Dialogue is nested here: this settings dialog is opened from within the
                        // order form's handler.
                        Dialogue(() => Harness.ClickItem(Bc, "BBI_AddFournisseur"), P =>
                        {
                            Assert.IsType<FrmFournisseurs>(Page(P));
                            // The balance is checked in the table as a decimal after everything
                            // closes.
                            Assert.True(Ajouter(Vue(Page(P)), "Nom_Four", "Dentalia", "Tel_Four", "0522000000", "Solde_Four", 150.5m));
                        });
                        Fournisseurs = Noms(Bc, "cbo_Fournissuers");
                        Dialogue(() => Harness.ClickItem(Bc, "BBI_ProduitsPlus"), P =>
                        {
                            Assert.IsType<FrmProduits>(Page(P));
                            Assert.True(Ajouter(Vue(Page(P)), "Libelle_Produit", "Fraises", "Code_Rayon", 0, "Prix_Produit", 12.5m));
                        });
                        // The product look-up is a private field of the order form, listing
                        // products by Libelle.
                        Produits = Lignes(Champ<object>(Bc, "cbo_Produits"), "Libelle");
                    }
                    catch (Exception ex) { Erreur = ex; }
                    Bc.Close();
                });
                // The click opens the order form. The captured failure is rethrown only after the
                // form has closed.
                Harness.ClickItem(Bons, "BBI_AddBC");
                if (Erreur != null) ExceptionDispatchInfo.Capture(Erreur).Throw();
                Assert.Equal(new[] { "Dentalia" }, Fournisseurs);
                Assert.Equal(new[] { "Fraises" }, Produits);
                Assert.Equal(150.5m, Convert.ToDecimal(Valeur("SELECT Solde_Four FROM TP_Fournisseurs")));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>The charges button of the cash and bank disbursements opens FrmCharhes; the charges list is reloaded.</summary>
        [Fact]
        public void AjoutRapide_Charges_CaisseEtBanqueRechargees()
        {
            Harness.Reset();
            // One bank, so the charge's bank look-up has an entry besides Caisse.
            Executer("INSERT INTO TP_Banques (Nom_Banque) VALUES ('Banque Populaire')");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmReglementsCaisse Caisse = Module<FrmReglementsCaisse>(Frm, "BBI_Comptabilite", "Caisse", "Décaissement");
                Dialogue(() => Harness.ClickItem(Caisse, "BBI_AddCharges"), P =>
                {
                    GridView V = Vue(Page(P));
                    Assert.IsType<FrmCharhes>(Page(P));
                    // The bank look-up lists Caisse first, then the banks.
                    Assert.Equal(new[] { "Caisse", "Banque Populaire" }, Lignes(V.Columns["Code_Banque"].ColumnEdit, "Nom"));
                    // Loyer has no bank and is stored with Code_Banque 0, as the table check
                    // shows.
                    Assert.True(Ajouter(V, "Libelle_Charge", "Loyer", "Montant_Charge", 3000m, "Code_Periode", 0));
                    // Assurance goes to bank code 1, the bank seeded above.
                    Assert.True(Ajouter(V, "Libelle_Charge", "Assurance", "Montant_Charge", 1200m, "Code_Banque", 1, "Code_Periode", 3));
                });
                // The cash screen's charges look-up is reloaded after the dialog and lists
                // Assurance before Loyer.
                Assert.Equal(new[] { "Assurance", "Loyer" }, Lignes(Champ<object>(Caisse, "cbo_Charges"), "Libelle"));
                // Decimals are formatted without digits so that 3000 reads the same whatever the
                // column's scale. Ordered by code, the first row is Loyer.
                Assert.Equal("Loyer 3000 0 0", string.Join(" ", Lire("SELECT Libelle_Charge, Montant_Charge, Code_Banque, Code_Periode FROM TP_Charges ORDER BY Code_Charge").Rows[0].ItemArray.Select(v => v is decimal ? ((decimal)v).ToString("0") : v.ToString())));

                FrmReglementsBanque Banque = Module<FrmReglementsBanque>(Frm, "BBI_Comptabilite", "Banque", "Règlements");
                Dialogue(() => Harness.ClickItem(Banque, "BBI_AddCharges"), P =>
                {
                    GridView V = Vue(Page(P));
                    // Loyer is hidden through the bank screen's own button.
                    Assert.True(Modifier(V, Ligne(V, "Libelle_Charge", "Loyer"), "Cacher_Charge", true));
                });
                // The bank screen's look-up drops the hidden charge and keeps only Assurance.
                Assert.Equal(new[] { "Assurance" }, Lignes(Champ<object>(Banque, "cbo_Charges"), "Libelle"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region SMS texts, prescriptions, acts

        /// <summary>The SMS texts: codes 1, 2 and 9 stay (the program sends them), a message is required, a new event is offered to the campaigns.</summary>
        [Fact]
        public void Evenements_TexteModifie_NouvelEvenementProposeAuxEnvois()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Parametres(Frm, "lblEvenements_SMS", Page =>
                {
                    GridView V = Vue(Page);
                    // Rendez-vous is an existing event, and its message is replaced.
                    Assert.True(Modifier(V, Ligne(V, "Nom_Eve", "Rendez-vous"), "Message_Eve", "Rappel : rendez-vous le [Date] à [Heure]."));
                    // A new event without a message is refused, with the error on Message_Eve.
                    Assert.False(Ajouter(V, "Nom_Eve", "Promotion"));
                    Assert.Equal("Veuillez saisir [Message]", V.GetColumnError(V.Columns["Message_Eve"]));
                    // Supplying the message on the refused entry lets it through.
                    V.SetRowCellValue(GridControl.NewItemRowHandle, "Message_Eve", "[Nom], -20 % sur le blanchiment.");
                    Assert.True(V.UpdateCurrentRow());
                    Harness.Pump();
                    // Rendez-vous is code 1, one of the codes the program sends, so its delete is
                    // refused.
                    Supprimer(Page, Ligne(V, "Nom_Eve", "Rendez-vous"));
                    Assert.Contains("utilisé par le logiciel", Panneau(Page));
                });
                // The edited text reached code 1 in the table.
                Assert.Equal("Rappel : rendez-vous le [Date] à [Heure].", Valeur("SELECT Message_Eve FROM TP_Evenements WHERE Code_Eve = 1"));

                // The SMS campaigns page is reached through Cabinet, then SMS, then Evénements.
                Harness.ClickItem(Frm, "BBI_Cabinet");
                FrmUtilitaires U = Frm.MdiChildren.OfType<FrmUtilitaires>().Single();
                Harness.ClickNav(U, "SMS");
                Harness.ClickNav(U, "Evénements");
                FrmSMSBoiteEnvoi Envois = Tous(U).OfType<FrmSMSBoiteEnvoi>().Single();
                // The campaigns' event look-up, a private field, offers the new event.
                Assert.Contains("Promotion", Lignes(Champ<object>(Envois, "cbo_Event"), "Nom"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>Medicines with their dosage and prescription names: the prescription models offer the visible ones.</summary>
        [Fact]
        public void MedicamentsEtNomsOrdonnances_LesOrdonnancesTypesLesProposent()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Dialogue(() => Harness.ClickItem(Frm, "BBI_Options"), P =>
                {
                    GridView V = Vue(Lien(P, "lblPatient_Med"));
                    Assert.True(Ajouter(V, "Nom_Medicament", "Amoxicilline", "Posologie_Medicament", "1 g matin et soir"));
                    // A medicine added already hidden, which the models must not offer.
                    Assert.True(Ajouter(V, "Nom_Medicament", "Ancien", "Cacher_Medicament", true));
                    // Both pages are used in one dialog: medicines first, then prescription names.
                    Assert.True(Ajouter(Vue(Lien(P, "lblPatient_Ord_Type")), "Nom_Ord_Type", "Antibiotiques"));
                });
                Harness.ClickItem(Frm, "BBI_Cabinet");
                FrmUtilitaires U = Frm.MdiChildren.OfType<FrmUtilitaires>().Single();
                Harness.ClickNav(U, "Modèles");
                Harness.ClickNav(U, "Ordonnances");
                FrmOrdonnancesTypes Modeles = Tous(U).OfType<FrmOrdonnancesTypes>().Single();
                // The prescription models list the new prescription name.
                Assert.Equal(new[] { "Antibiotiques" }, Noms(Modeles, "cbo_Nom_Ordonnance"));
                // Only the visible medicine reaches the model's list, and its dosage sits in its
                // own column.
                Assert.Equal(new[] { "Amoxicilline" }, Lignes(Champ<object>(Modeles, "cbo_Medicaments"), "Nom_Medicament"));
                Assert.Equal(new[] { "1 g matin et soir" }, Lignes(Champ<object>(Modeles, "cbo_Medicaments"), "Posologie_Medicament"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>
        /// The "Acte" button of the chart opens the acts page: an act added at the first level is offered
        /// by the chart's first list once the page is closed; an act that is the menu of another or that
        /// was used in a treatment is kept.
        /// </summary>
        [Fact]
        public void Actes_DepuisLeSchema_LaListeDuSchemaProposeLActe_ActeUtiliseGarde()
        {
            Harness.Reset();
            Executer("INSERT INTO Patients (Nom_Pat, Prenom_Pat) VALUES ('ALAMI', 'Sara')");
            // Consultation is act code 1, and the treatment below uses it for patient 1 on the
            // previous day.
            Executer("INSERT INTO Actes (Nom_Acte, Cotation, Montant) VALUES ('Consultation', 'C', 200)");
            Executer("INSERT INTO Traitements (Code_Patient, Code_Acte, Date_Acte, Montant_Acte, Code_Session) VALUES (1, 1, '" + Aujourdhui(-1) + "', 200, 1)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmPatients Fiche = Patients(Frm);
                // Double-clicking the patient opens the file, whose chart page hosts the acts
                // button.
                DoubleClic(Harness.Find<GridControl>(Fiche, "GC_Patients"), 0);
                FrmDossier Dossier = Application.OpenForms.OfType<FrmDossier>().Single();
                FrmSchema Schema = Tous(Dossier).OfType<FrmSchema>().Single();
                Dialogue(() => Harness.Click(Schema, "btn_AjouterActe"), P =>
                {
                    Control Hote = Page(P);
                    Assert.IsType<FrmActes>(Hote);
                    GridView V = Vue(Hote);
                    // A first-level act, with zero for Menu_Pere and Acte_Pere.
                    Assert.True(Ajouter(V, "Nom_Acte", "Détartrage", "Cotation", "D10", "Montant", 300m, "Code_Image", 0, "Menu_Pere", 0, "Acte_Pere", 0));
                    // The new act's code is read back from the grid so it can become the menu of
                    // the next act.
                    int Detartrage = Convert.ToInt32(V.GetRowCellValue(Ligne(V, "Nom_Acte", "Détartrage"), "Code_Acte"));
                    // The Menu_Pere look-up offers the new act at once, without a reload.
                    Assert.Contains("Détartrage", Lignes(V.Columns["Menu_Pere"].ColumnEdit, "Nom"));
                    Assert.True(Ajouter(V, "Nom_Acte", "Détartrage complet", "Code_Image", 0, "Menu_Pere", Detartrage, "Acte_Pere", 0));
                    // Détartrage is now the menu of Détartrage complet, so its delete is refused.
                    Supprimer(Hote, Ligne(V, "Nom_Acte", "Détartrage"));
                    Assert.Contains("menu d'autres actes", Panneau(Hote));
                    // Consultation is used by the seeded treatment, so its delete is refused as
                    // well.
                    Supprimer(Hote, Ligne(V, "Nom_Acte", "Consultation"));
                    Assert.Contains("utilisé", Panneau(Hote));
                });
                // The act keeps its code and amount, and Code_Schema holds "1, 2, 3" although the
                // test never set it.
                Assert.Equal("D10 300 1, 2, 3", string.Join(" ", Lire("SELECT Cotation, Montant, Code_Schema FROM Actes WHERE Nom_Acte = 'Détartrage'").Rows[0].ItemArray.Select(v => v is decimal ? ((decimal)v).ToString("0") : v.ToString())));
                // Consultation, Détartrage and Détartrage complet all remain because no delete
                // went through.
                Assert.Equal(3, Convert.ToInt32(Valeur("SELECT COUNT(*) FROM Actes")));
                // The chart's first-level list offers the first-level acts only and leaves out
                // Détartrage complet, whose menu parent is set.
                Assert.Equal(new[] { "Consultation", "Détartrage" }, Noms(Schema, "cbo_ListeActe_N1"));
                Dossier.Dispose();
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region Cabinet: workstations, practice settings and folders, administration

        [Fact]
        public void Ordinateurs_AlerteModifiee_LePosteOuvertNeSeSupprimePas()
        {
            Harness.Reset();
            // An old workstation besides the current one, which is registered under
            // Environment.MachineName.
            Executer("INSERT INTO TF_Computer (Nom_Computer, Alerte) VALUES ('ANCIEN-PC', 1)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Parametres(Frm, "lblCabinet_Computer", Page =>
                {
                    GridView V = Vue(Page);
                    // Workstations cannot be added from this page, and their names are read-only.
                    Assert.Equal(NewItemRowPosition.None, V.OptionsView.NewItemRowPosition);
                    Assert.False(V.Columns["Nom_Computer"].OptionsColumn.AllowEdit);
                    Assert.True(Modifier(V, Ligne(V, "Nom_Computer", Environment.MachineName), "Alerte", false));
                    // Deleting the open workstation is refused, while the old one is deleted.
                    Supprimer(Page, Ligne(V, "Nom_Computer", Environment.MachineName));
                    Assert.Contains("celui qui est ouvert", Panneau(Page));
                    Supprimer(Page, Ligne(V, "Nom_Computer", "ANCIEN-PC"));
                });
                DataTable Postes = Lire("SELECT Nom_Computer, Alerte FROM TF_Computer");
                // Only the current machine remains, with its alert switched off.
                Assert.Single(Postes.Rows);
                Assert.False(Convert.ToBoolean(Postes.Rows[0]["Alerte"]));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>
        /// The practice page: its name (printed on the documents), an option of Parametres that the patient
        /// form follows, the photo folder chosen for this workstation, and "Créer les dossiers", which
        /// makes every patient's folder there (FrmCreateDossiers) and stores its name in the patient.
        /// </summary>
        [Fact]
        public void Cabinet_OptionsEtDossiers_CreerLesDossiersDeChaquePatient()
        {
            Harness.Reset();
            // Two patients, who receive codes 1 and 2.
            Executer("INSERT INTO Patients (Nom_Pat, Prenom_Pat) VALUES ('Alami', 'Sara'), ('Ben Ali', 'Omar')");
            // The new photo folder sits under the program's start path.
            string Photos = System.IO.Path.Combine(Application.StartupPath, "Dossiers", "Nouvelles photos");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                string Etat = null;
                Parametres(Frm, "lblCabinet_Options", Page =>
                {
                    Assert.Equal("Cabinet dentaire", Option<TextEdit>(Page, "Nom").Text);
                    Option<TextEdit>(Page, "Nom").Text = "Dr Sara Alami";
                    Option<CheckEdit>(Page, "NumDossier_IsAutomatique").Checked = false;
                    // The folder dialog's answer is set before the browse click.
                    Harness.WhenFolder(Photos);
                    Harness.Click(Page, "btn_Parcourir_Chemin_Photos");
                    Assert.Equal(Photos, Option<TextEdit>(Page, "Chemin_Photos").Text);
                    Harness.When<FrmCreateDossiers>(f =>
                    {
                        // Polls up to 100 times, pumping 50 each time, until the status shows OK,
                        // then records the status and closes the form.
                        for (int i = 0; i < 100 && !Harness.Find<Control>(f, "lblStatus").Text.Contains("OK"); i++) Harness.Pump(50);
                        Etat = Harness.Find<Control>(f, "lblStatus").Text;
                        f.Close();
                    });
                    Harness.Click(Page, "btn_Creer_Photos");
                });
                Assert.Equal("Status: OK", Etat);
                Assert.Equal("Dr Sara Alami", Valeur("SELECT Valeur FROM TO_Cabinet WHERE Nom = 'Nom'"));
                // The automatic-numbering option is stored in Parametres, not in TO_Cabinet.
                Assert.False(Convert.ToBoolean(Valeur("SELECT NumDossier_IsAutomatique FROM Parametres")));
                // The photo folder is kept in the registry for this workstation, not in the
                // database.
                Assert.Equal(Photos, new ClsRegister().ReadRegister("Chemin_Photos", ""));
                // Each folder name is the last name and first name in upper case, with spaces
                // turned to underscores, followed by the code. For example, "Ben Ali", "Omar",
                // code 2 gives BEN_ALI_OMAR_2.
                Assert.Equal(new[] { "ALAMI_SARA_1", "BEN_ALI_OMAR_2" }, Lire("SELECT Dossier_Photos FROM Patients ORDER BY Code_Pat").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                // The folders exist on disk under the chosen path.
                Assert.True(System.IO.Directory.Exists(System.IO.Path.Combine(Photos, "ALAMI_SARA_1")));
                Assert.True(System.IO.Directory.Exists(System.IO.Path.Combine(Photos, "BEN_ALI_OMAR_2")));

                // With automatic numbering off, the patient form hides its number button.
                Assert.False(Harness.Find<Control>(Patients(Frm), "btn_Num_Dossier").Visible);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Administration_InformationsEnLectureSeule()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Parametres(Frm, "lblCabinet_Admin", Page =>
                {
                    // The client name is shown from the settings but cannot be edited.
                    Assert.Equal("Cabinet dentaire", Option<TextEdit>(Page, "Client").Text);
                    // The version shown matches VersionApp in Parametres.
                    Assert.Equal(Valeur("SELECT VersionApp FROM Parametres"), Option<TextEdit>(Page, "VersionApp").Text);
                    Assert.False(Option<TextEdit>(Page, "Client").Enabled);
                });
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>The status-bar Contacts button opens the settings on the contacts page.</summary>
        [Fact]
        public void Contacts_BoutonDeLaBarreDEtat_OuvreLaPageDesContacts()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Dialogue(() => Harness.ClickItem(Frm, "BBI_Contacts"), P =>
                {
                    Control Hote = Page(P);
                    Assert.IsType<FrmContacts>(Hote);
                    // GC_Form's left edge falls within the dialog's client width, so the hosted
                    // page is on screen.
                    Assert.True(Harness.Find<Control>(P, "GC_Form").Left < P.ClientSize.Width);
                    Assert.True(Ajouter(Vue(Hote), "Nom_Contact", "Dr Bennani"));
                });
                // The contact added there is offered as the patient's dentist.
                Assert.Equal(new[] { "Dr Bennani" }, Noms(Patients(Frm), "txt_Code_Dentiste"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region Users and rights

        /// <summary>Rights of a user's module, ticked in FrmUsers' lower grid.</summary>
        static void Droits(Control Page, int Code_User, string Code_Mod, params object[] Valeurs)
        {
            // Choosing the user reloads GC_Droits with that user's module rows. The pump lets that
            // happen before the rows are searched.
            Harness.Find<LookUpEdit>(Page, "cbo_Utilisateur").EditValue = Code_User;
            Harness.Pump();
            GridView Droits = (GridView)Harness.Find<GridControl>(Page, "GC_Droits").MainView;
            // Valeurs passes straight through to Modifier as name and value pairs.
            Assert.True(Modifier(Droits, Ligne(Droits, "Code_Mod", Code_Mod), Valeurs));
        }

        /// <summary>
        /// A user added in FrmUsers logs in with the password given there and gets the rights ticked
        /// there; a right removed hides the module's entry at the next login.
        /// </summary>
        [Fact]
        public void Utilisateurs_NouvelUtilisateurEtDroits_AppliquesALaConnexion()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Parametres(Frm, "lblCabinet_Users", Page =>
                {
                    GridView V = Vue(Page);
                    Assert.True(Ajouter(V, "Nom_Session", "Sara", "Pwd_Session", "s3cret"));
                    // Sara's code is assigned on insert and read back from the grid.
                    int Sara = Convert.ToInt32(V.GetRowCellValue(Ligne(V, "Nom_Session", "Sara"), "Code_Session"));
                    Droits(Page, Sara, "T21", "Consulter", true, "Modifier", true);
                    Droits(Page, Sara, "T08", "Consulter", true);
                    // Clears Consulter on C01 for user 1. After the restart, the accounting screen
                    // no longer shows Décaissement.
                    Droits(Page, 1, "C01", "Consulter", false);
                });
                // The password is stored as typed, since the query matches it literally.
                int Code = Convert.ToInt32(Valeur("SELECT Code_Session FROM _Utilisateur WHERE Nom_Session = 'Sara' AND Pwd_Session = 's3cret'"));
                // The new user gets one Autorisations row for each member of OKCodeModForm.
                Assert.Equal(Enum.GetValues(typeof(OKCodeModForm)).Length, Convert.ToInt32(Valeur("SELECT COUNT(*) FROM Autorisations WHERE Code_User = " + Code)));
                // On T21, Consulter and Modifier are ticked while Ajouter and Supprimer are not,
                // which reads as 1 0 1 0.
                Assert.Equal("1 0 1 0", string.Join(" ", Lire("SELECT Consulter, Ajouter, Modifier, Supprimer FROM Autorisations WHERE Code_User = " + Code + " AND Code_Mod = 'T21'").Rows[0].ItemArray));

                Frm = Redemarrer(Frm);
                Harness.ClickItem(Frm, "BBI_Comptabilite");
                // The entries actually shown are compared, not the ones that merely exist.
                List<string> Entrees = Harness.NavShown(Frm.MdiChildren.OfType<FrmComptable>().Single());
                Assert.DoesNotContain("Décaissement", Entrees);
                Assert.Contains("Versements", Entrees);

                Frm.Dispose();
                // Logs in as Sara through the login screen, using the stored password.
                Frm = Connecter(Code, "s3cret");
                Assert.Equal("Sara", Frm.Nom_Session);
                Dialogue(() => Harness.ClickItem(Frm, "BBI_Options"), P =>
                {
                    // With only the rights ticked above, Sara cannot reach the civil status link.
                    Assert.False(Harness.Find<LinkLabel>(P, "lblPatient_Civil").Enabled);
                    Control Page = Lien(P, "lblPatient_Ville");
                    GridView V = Vue(Page);
                    // On cities she may edit rows but cannot add or delete them: there is no
                    // new-item row and the delete button is hidden.
                    Assert.Equal(NewItemRowPosition.None, V.OptionsView.NewItemRowPosition);
                    Assert.True(V.OptionsBehavior.Editable);
                    Assert.False(Harness.Find<Control>(Page, "btn_Supprimer").Visible);
                    // The users page and the calendar options are read-only for her.
                    Assert.False(Vue(Lien(P, "lblCabinet_Users")).OptionsBehavior.Editable);
                    Assert.False(Option<CheckEdit>(Lien(P, "lblParametres_RDV"), "0").Enabled);
                });
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Utilisateurs_UtilisateurDeLaSessionNonSupprime_NomObligatoire()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Parametres(Frm, "lblCabinet_Users", Page =>
                {
                    GridView V = Vue(Page);
                    // Admin is the user of the open session, so the delete is refused.
                    Supprimer(Page, Ligne(V, "Nom_Session", "Admin"));
                    Assert.Contains("session ouverte", Panneau(Page));
                    // A password without a user name is refused, with the error on Nom_Session.
                    Assert.False(Ajouter(V, "Pwd_Session", "x"));
                    Assert.Equal("Veuillez saisir [Utilisateur]", V.GetColumnError(V.Columns["Nom_Session"]));
                });
                // Only Admin remains in _Utilisateur.
                Assert.Equal(1, Convert.ToInt32(Valeur("SELECT COUNT(*) FROM _Utilisateur")));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion
    }
}
