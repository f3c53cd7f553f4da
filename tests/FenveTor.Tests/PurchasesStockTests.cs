/*
 * UI tests for the purchase and stock pages of FenveTor. Each test resets the database, seeds rows
 * with SQL (Fiches, Bon), starts the main form and opens a page through its top button and
 * navigation pane. It then drives the DevExpress grids the way a user would, by focusing cells,
 * typing, pressing keys and double clicking, using reflection where the grid's own methods are not
 * public. Finally it checks grid cells, footers, the message panel, print preview text and the
 * rows written to the database. Seeding always comes before Start, so each page loads those rows
 * when it opens, and the form is disposed in finally even when a check fails.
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
    /// Purchases (top button Achats → FrmAchats) and stock (top button Stock → FrmStock): delivery notes,
    /// supplier invoices, consumption, inventory, shortages and expiries, their histories and prints.
    /// </summary>
    public class PurchasesStockTests
    {
        #region Helpers

        /// <summary>
        /// Runs a query through ClsAccess and returns the filled table. LireDonnees reports failure
        /// through its returned string, so asserting it is empty makes a bad query fail the test on
        /// that query rather than later on an empty table.
        /// </summary>
        static DataTable Lire(string Sql)
        {
            DataTable Dt = new DataTable();
            Assert.Equal("", new ClsAccess().LireDonnees(Sql, CommandType.Text, ref Dt));
            return Dt;
        }

        /// <summary>
        /// Returns the first cell of the first row, or null when the query gives no rows. The tests
        /// compare COUNT(*) results with longs such as 0L and 3L.
        /// </summary>
        static object Valeur(string Sql)
        {
            DataTable Dt = Lire(Sql);
            return Dt.Rows.Count == 0 ? null : Dt.Rows[0][0];
        }

        /// <summary>
        /// Flattens a result for one-line comparisons, with cells joined by "|" and rows by a
        /// newline. Cells go through their default ToString, so decimals and dates in the expected
        /// strings (347,8 and dd/MM/yyyy HH:mm:ss) follow the current culture, and a DBNull cell
        /// becomes an empty field.
        /// </summary>
        static string Lignes(string Sql)
        {
            return string.Join("\n", Lire(Sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
        }

        /// <summary>
        /// Runs a write statement. As in Lire, a non-empty error string from MAJDonnees fails the
        /// test at the statement that caused it.
        /// </summary>
        static void Executer(string Sql)
        {
            Assert.Equal("", new ClsAccess().MAJDonnees(Sql, CommandType.Text));
        }

        /// <summary>
        /// Yields every descendant of Parent, depth first, with each control before its own
        /// children, so the OfType and Single searches see a form's whole control tree and not just
        /// its direct children.
        /// </summary>
        static IEnumerable<Control> Tous(Control Parent)
        {
            foreach (Control c in Parent.Controls)
            {
                yield return c;
                foreach (Control d in Tous(c)) yield return d;
            }
        }

        /// <summary>A module of the top bar, then an entry of its navigation pane: the page the entry hosts.</summary>
        static T Module<T>(FrmFenveTor Frm, string Bouton, string Groupe, string Entree) where T : Control
        {
            Harness.ClickItem(Frm, Bouton);
            // The module opened by the button is taken as the active MDI child, or as the last
            // child opened when none is active.
            Form M = Frm.ActiveMdiChild ?? Frm.MdiChildren.Last();
            if (Groupe != null) Harness.ClickNav(M, Groupe);
            Harness.ClickNav(M, Entree);
            // Single throws when the entry hosts no control of type T or more than one, so a wrong
            // entry fails here.
            return Tous(M).OfType<T>().Single();
        }

        static GridView Vue(Control Page, string Grille)
        {
            // Finds the grid by name and casts its main view. A grid whose main view is not a
            // GridView throws at this cast.
            return (GridView)Harness.Find<GridControl>(Page, Grille).MainView;
        }

        /// <summary>What the page's message panel shows.</summary>
        static string Panneau(Control Page)
        {
            Control Panel = Harness.Find<Control>(Page, "PanelControl");
            // The texts of the panel's child controls come first and the panel's own text last,
            // joined by spaces, which is why the tests check the result with Contains.
            return string.Join(" ", Panel.Controls.Cast<Control>().Select(c => c.Text).Concat(new[] { Panel.Text }));
        }

        /// <summary>Types a value in a cell as the user does: focus, open its editor, type, leave it.</summary>
        static void Taper(GridView V, int Ligne, string Colonne, object Valeur)
        {
            // The row and column must be focused before ShowEditor, since ShowEditor opens the
            // editor of the focused cell.
            V.FocusedRowHandle = Ligne;
            V.FocusedColumn = V.Columns[Colonne];
            V.ShowEditor();
            // A cell that opens no editor fails here rather than being skipped silently.
            Assert.NotNull(V.ActiveEditor);
            TextEdit Texte = V.ActiveEditor as TextEdit;
            // A string goes into a plain text editor's Text, so it is parsed like typed input, as
            // with "10" for Remise HT. Look-ups and dates need an EditValue of their own type, and
            // non-string values such as 3 or true are also assigned as they are.
            if (Valeur is string && Texte != null && !(Texte is LookUpEditBase) && !(Texte is DateEdit))
                Texte.Text = (string)Valeur;
            else
                V.ActiveEditor.EditValue = Valeur;
            Entree(V.ActiveEditor);
        }

        /// <summary>The Enter key in a cell's editor: its value goes into the cell, the grid keeps the focus.</summary>
        static void Entree(Control Editeur)
        {
            // OnKeyDown is protected on Control, so it is invoked through reflection with an Enter
            // key. Pump(20) then lets the grid take the editor's value into the cell.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Editeur, new object[] { new KeyEventArgs(Keys.Enter) });
            Harness.Pump(20);
        }

        static string Jour(int Jours)
        {
            // Today is at midnight, so Jour(-2) gives the date two days ago at 00:00:00, in the
            // text form the SQL inserts below use.
            return DateTime.Today.AddDays(Jours).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>Suppliers, shelves and products as the settings pages store them (FrmFournisseurs, FrmRayons, FrmProduits).</summary>
        static void Fiches()
        {
            // The tests refer to Dentalia, Consommables and Gants by code 1 and to Medisud,
            // Hygiène and Masques by code 2, following the order of these inserts.
            Executer("INSERT INTO TP_Fournisseurs (Nom_Four, Tel_Four, Solde_Four) VALUES ('Dentalia', '0522000000', 0)");
            Executer("INSERT INTO TP_Fournisseurs (Nom_Four, Tel_Four, Solde_Four) VALUES ('Medisud', '0522111111', 0)");
            Executer("INSERT INTO TP_Rayons (Nom_Rayon) VALUES ('Consommables')");
            Executer("INSERT INTO TP_Rayons (Nom_Rayon) VALUES ('Hygiène')");
            // Gants starts with 10 units and a minimum of 5, and Masques with 0 units and a
            // minimum of 5. The consumption and shortage tests build on these stock levels.
            Executer("INSERT INTO TP_Produits (Libelle_Produit, Code_Rayon, Prix_Produit, StockMin_Produit, Qte_Produit, Code_Session) VALUES ('Gants', 1, 100, 5, 10, 1)");
            Executer("INSERT INTO TP_Produits (Libelle_Produit, Code_Rayon, Prix_Produit, StockMin_Produit, Qte_Produit, Code_Session) VALUES ('Masques', 2, 20, 5, 0, 1)");
        }

        /// <summary>A delivery note as FrmBonCommand writes it: its header and its lines (product, Qté, Prix HT, Remise HT, TVA, Prix TTC, Remise TTC).</summary>
        static void Bon(int Code, int Fournisseur, string BL, string Date, bool Valide, params object[][] Lignes)
        {
            // The header total sums Qté × Prix TTC × (1 − Remise TTC / 100) over the lines. For
            // example, {1, 3, 100, 10, 20, 108, 5} gives 3 × 108 × 0.95 = 307.8 and {2, 2, 20, 0,
            // 0, 20, 0} gives 40, for 347.8 in all. Prix HT, Remise HT and TVA do not enter the
            // total.
            decimal Prix = Lignes.Sum(l => Convert.ToDecimal(l[1]) * Convert.ToDecimal(l[5]) * (1 - Convert.ToDecimal(l[6]) / 100));
            // Invariant culture keeps a dot as the decimal separator inside the SQL text. The
            // header quantity is the sum of the lines' Qté, which is 5 for the example above.
            Executer("INSERT INTO BonCommandes (Code, Code_Four, Prix_BonCmd, Qte_BonCmd, Date_BonCmd, Code_BL, Code_Session, Valider_BonCmd) VALUES (" + Code + ", " + Fournisseur + ", "
                + Prix.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + Lignes.Sum(l => Convert.ToInt32(l[1])) + ", '" + Date + "', '" + BL + "', 1, " + (Valide ? 1 : 0) + ")");
            // Line codes restart at 1 for each note, and each line's values are written in the
            // order of the column list after Code and Code_BonCmd.
            int n = 0;
            foreach (object[] l in Lignes)
                Executer("INSERT INTO BonCommandes_Ext (Code, Code_BonCmd, Code_Prd, Qte_Prd, PrixHT_Prd, RemiseHT_Prd, TVA_Prd, PrixTTC_Prd, RemiseTTC_Prd) VALUES ("
                    + (++n) + ", " + Code + ", " + string.Join(", ", l.Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture))) + ")");
        }

        /// <summary>The next FrmBonCommand that opens gets the action, then closes if still open. An exception in the action is thrown again.</summary>
        static void Commande(Action Ouvrir, Action<FrmBonCommand> Act)
        {
            Exception Erreur = null;
            FrmBonCommand Ouvert = null;
            // The handler receives the note form once it opens. An exception in the action is
            // caught inside the handler, so the form still gets closed and Ouvrir can return.
            Harness.When<FrmBonCommand>(Bc =>
            {
                Ouvert = Bc;
                try { Act(Bc); }
                catch (Exception ex) { Erreur = ex; }
                // A form the action has already hidden, as a successful Enregistrer does, is not
                // closed a second time.
                if (Bc.Visible) Bc.Close();
            });
            Ouvrir();
            // The form is disposed before any rethrow, so a failing action does not leave it
            // behind.
            if (Ouvert != null) Ouvert.Dispose();
            // Capture(...).Throw keeps the action's original stack trace. This runs before the
            // assertion below, so the action's own failure is what the test reports.
            if (Erreur != null) ExceptionDispatchInfo.Capture(Erreur).Throw();
            Assert.True(Ouvert != null, "FrmBonCommand did not open");
        }

        /// <summary>Picks an entry (by its shown name) in the look-up the grid opens in the focused row's cell.</summary>
        static void Choisir(GridView V, int Ligne, string Colonne, string Nom)
        {
            V.FocusedRowHandle = Ligne;
            V.FocusedColumn = V.Columns[Colonne];
            V.ShowEditor();
            LookUpEditBase E = (LookUpEditBase)V.ActiveEditor;
            // The two look-up kinds keep their list under different Properties types, hence the
            // two casts; here each list is a DataTable.
            object Source = E is GridLookUpEdit ? ((GridLookUpEdit)E).Properties.DataSource : ((LookUpEdit)E).Properties.DataSource;
            // Picks the single row in which any column equals Nom. A name found twice or not at
            // all throws.
            DataRowView Ligne_Choisie = ((DataTable)Source).DefaultView.Cast<DataRowView>().Single(r => r.Row.ItemArray.Any(v => v.Equals(Nom)));
            // A GridLookUpEdit takes the DataRowView itself as its value, while a LookUpEdit takes
            // the row's "Code".
            E.EditValue = E is GridLookUpEdit ? (object)Ligne_Choisie : Ligne_Choisie["Code"];
            Entree(E);
        }

        /// <summary>A key pressed on a grid row: the view raises KeyDown as its grid does.</summary>
        static void Touche(GridView V, int Ligne, Keys Touche)
        {
            V.FocusedRowHandle = Ligne;
            // RaiseKeyDown is not public on BaseView. Invoking it runs the view's KeyDown handlers
            // for the focused row, which is how the Delete key reaches them in the tests.
            typeof(DevExpress.XtraGrid.Views.Base.BaseView).GetMethod("RaiseKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(V, new object[] { new KeyEventArgs(Touche) });
            Harness.Pump();
        }

        /// <summary>A double click on a grid row.</summary>
        static void DoubleClic(GridView V, int Ligne)
        {
            V.FocusedRowHandle = Ligne;
            // RaiseDoubleClick is likewise not public. It is invoked on the focused row so the
            // view's double-click handlers open that row.
            typeof(DevExpress.XtraGrid.Views.Base.BaseView).GetMethod("RaiseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(V, new object[] { EventArgs.Empty });
            Harness.Pump();
        }

        /// <summary>The print preview's text after a click on the page's Imprimer button.</summary>
        static string Imprimer(Control Page)
        {
            string Apercu = null;
            // The callback is registered before the click so the preview the click opens is
            // captured. If no preview opens, Apercu stays null and the assertion fails.
            Harness.WhenPreview(t => Apercu = t);
            Harness.ClickItem(Page, "BBI_Imprimer");
            Assert.NotNull(Apercu);
            return Apercu;
        }

        /// <summary>The n-th entry of the module's navigation pane showing this caption (the Stock pane shows "Stock" and "Inventaire" twice).</summary>
        static T Navigation<T>(FrmFenveTor Frm, string Bouton, string Caption, int Rang) where T : Control
        {
            Harness.ClickItem(Frm, Bouton);
            Form M = Frm.ActiveMdiChild ?? Frm.MdiChildren.Last();
            // Only buttons whose direct parent is a NavBarControl are counted. Rang is zero-based,
            // so 1 picks the second entry with that caption.
            Tous(M).OfType<Button>().Where(b => b.Parent is DevExpress.XtraNavBar.NavBarControl && b.Text == Caption).ElementAt(Rang).PerformClick();
            Harness.Pump();
            return Tous(M).OfType<T>().Single();
        }

        static string Cellules(GridView V, int Ligne, params string[] Colonnes)
        {
            // Convert.ToString turns a null or DBNull cell into an empty field, and numbers follow
            // the current culture, as in "410,4".
            return string.Join("|", Colonnes.Select(c => Convert.ToString(V.GetRowCellValue(Ligne, c))));
        }

        #endregion

        #region Purchases: delivery notes (Achats › Bons de Livraison)

        /// <summary>A new note from its lines; amounts before and after tax and discounts computed per line, totals in the footer and the header.</summary>
        [Fact]
        public void Achats_MontreLesEntreesSelonLesDroitsDeLUtilisateur()
        {
            Harness.Reset();
            // Consultation is switched off for user 1 on these three module codes before Start. As
            // a result, only the two entries asserted below remain in the Achats pane.
            Executer("UPDATE Autorisations SET Consulter = 0 WHERE Code_User = 1 AND Code_Mod IN ('A03', 'A05', 'A06')");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Harness.ClickItem(Frm, "BBI_Achats");
                FrmAchats A = Frm.MdiChildren.OfType<FrmAchats>().Single();
                Harness.ClickNav(A, "Achats");
                Assert.Equal(new[] { "Achats", "Bons de Livraison" }, Harness.NavShown(A));
                // No message box came up while the module and pane were opened.
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void BonLivraison_Nouveau_LesMontantsViennentDesLignes()
        {
            Harness.Reset();
            Fiches();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmBonLivraison Bons = Module<FrmBonLivraison>(Frm, "BBI_Achats", "Achats", "Bons de Livraison");
                string Ligne1 = null, Ligne2 = null;
                object Total = null, Qte = null;
                Commande(() => Harness.ClickItem(Bons, "BBI_AddBC"), Bc =>
                {
                    Harness.Find<LookUpEdit>(Bc, "cbo_Fournissuers").EditValue = 1;
                    Harness.Find<Control>(Bc, "txt_BL").Text = "BL-7";
                    GridView V = Vue(Bc, "GC_Stock");
                    // N is the handle of the grid's new-item row. Each product is entered in that
                    // row, and UpdateCurrentRow turns it into a real row so the next product can
                    // start afresh.
                    int N = GridControl.NewItemRowHandle;
                    Choisir(V, GridControl.NewItemRowHandle, "Libelle", "Gants");
                    // Gants costs 100. A Remise HT of 10 gives 90, a TVA of 20 gives a Prix TTC of
                    // 108, and a Remise TTC of 5 gives a PU of 102.60. With 3 units, PT is 307.80.
                    Taper(V, N, "Qté", 3);
                    Taper(V, N, "Remise HT", "10");
                    Taper(V, N, "TVA", "20");
                    Taper(V, N, "Remise TTC", "5");
                    Ligne1 = Cellules(V, N, "Libelle", "Qté", "Prix HT", "Remise HT", "TVA", "Prix TTC", "Remise TTC", "PU", "PT");
                    Assert.True(V.UpdateCurrentRow());
                    // Masques has no discount or tax, so its price of 20 carries through to Prix
                    // TTC and PU, and 2 units give a PT of 40.
                    Choisir(V, GridControl.NewItemRowHandle, "Libelle", "Masques");
                    Taper(V, N, "Qté", 2);
                    Ligne2 = Cellules(V, N, "Libelle", "Qté", "Prix HT", "Prix TTC", "PU", "PT");
                    Assert.True(V.UpdateCurrentRow());
                    // The PT footer comes back as formatted text and the Qté footer as a short,
                    // matching the assertions below: 307.80 + 40 = 347.80 and 3 + 2 = 5.
                    Total = V.Columns["PT"].SummaryItem.SummaryValue;
                    Qte = V.Columns["Qté"].SummaryItem.SummaryValue;
                    Harness.ClickItem(Bc, "BBI_Enregistrer");
                    // A successful save hides the form.
                    Assert.False(Bc.Visible);
                });
                Assert.Equal("Gants|3|100|10|20|108,00|5|102,60|307,80", Ligne1);
                Assert.Equal("Masques|2|20|20,00|20,00|40,00", Ligne2);
                Assert.Equal("347,80", Total);
                Assert.Equal((short)5, Qte);

                // The header row holds supplier 1, the total 347,8, 5 units, today's date at
                // 00:00:00, the BL number, session 1, and the note not yet validated.
                Assert.Equal("1|1|347,8|5|" + DateTime.Today.ToString("dd/MM/yyyy HH:mm:ss") + "|BL-7|1|False", Lignes("SELECT * FROM BonCommandes"));
                // The lines keep Prix HT and Prix TTC as computed in the grid, with the discounts
                // stored apart.
                Assert.Equal("1|1|3|100|10|20|108|5\n1|2|2|20|0|0|20|0", Lignes("SELECT Code_BonCmd, Code_Prd, Qte_Prd, PrixHT_Prd, RemiseHT_Prd, TVA_Prd, PrixTTC_Prd, RemiseTTC_Prd FROM BonCommandes_Ext ORDER BY Code_Prd"));
                GridView Liste = Vue(Bons, "GC_Historique");
                Assert.Equal(1, Liste.RowCount);
                // After the form closes, the list shows the new note with the supplier's name.
                Assert.Equal("Dentalia|BL-7|347,8|5", Cellules(Liste, 0, "Fournisseur", "BL", "Prix Total", "Qté"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>Prix HT stays the price before discount whatever the order of typing: the discount is taken off once, for Prix TTC.</summary>
        [Fact]
        public void BonLivraison_PrixHTAvantRemise_RemiseAppliqueeUneFois()
        {
            Harness.Reset();
            Fiches();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmBonLivraison Bons = Module<FrmBonLivraison>(Frm, "BBI_Achats", "Achats", "Bons de Livraison");
                List<string> Etapes = new List<string>();
                Commande(() => Harness.ClickItem(Bons, "BBI_AddBC"), Bc =>
                {
                    GridView V = Vue(Bc, "GC_Stock");
                    int N = GridControl.NewItemRowHandle;
                    // A Remise HT typed before the product still counts: choosing Gants then gives
                    // a Prix HT of 100 and a Prix TTC of 90.
                    Taper(V, N, "Remise HT", "10");
                    Choisir(V, GridControl.NewItemRowHandle, "Libelle", "Gants");
                    Etapes.Add(Cellules(V, N, "Prix HT", "Prix TTC", "PT"));
                    // A new Prix HT of 120 replaces the price, and the 10% comes off it once,
                    // giving 108.
                    Taper(V, N, "Prix HT", "120");
                    Etapes.Add(Cellules(V, N, "Prix HT", "Prix TTC", "PT"));
                    // The TVA of 20 applies to 108, giving 129.60, while Prix HT stays at 120. At
                    // every step PT matches Prix TTC.
                    Taper(V, N, "TVA", "20");
                    Etapes.Add(Cellules(V, N, "Prix HT", "Prix TTC", "PT"));
                });
                Assert.Equal(new[] { "100|90,00|90,00", "120|108,00|108,00", "120|129,60|129,60" }, Etapes);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>A line needs a product, and a note needs its supplier: the mistake is shown and nothing is written.</summary>
        [Fact]
        public void BonLivraison_ProduitEtFournisseurObligatoires()
        {
            Harness.Reset();
            Fiches();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmBonLivraison Bons = Module<FrmBonLivraison>(Frm, "BBI_Achats", "Achats", "Bons de Livraison");
                string Erreur = null, Panneau_Fournisseur = null;
                bool Ouvert = false;
                Commande(() => Harness.ClickItem(Bons, "BBI_AddBC"), Bc =>
                {
                    GridView V = Vue(Bc, "GC_Stock");
                    // A row with a quantity but no product is refused on update, with the error
                    // set on the Libelle column.
                    Taper(V, GridControl.NewItemRowHandle, "Qté", 2);
                    Assert.False(V.UpdateCurrentRow());
                    Erreur = V.GetColumnError(V.Columns["Libelle"]);
                    // Once a product is chosen the row is accepted, but saving without a supplier
                    // is refused through the message panel.
                    Choisir(V, GridControl.NewItemRowHandle, "Libelle", "Gants");
                    Assert.True(V.UpdateCurrentRow());
                    Harness.ClickItem(Bc, "BBI_Enregistrer");
                    Panneau_Fournisseur = Panneau(Bc);
                    // The form is still open after the refused save.
                    Ouvert = Bc.Visible;
                });
                Assert.Equal("Veuillez choisir un produit", Erreur);
                Assert.Contains("Veuillez choisir le fournisseur", Panneau_Fournisseur);
                Assert.True(Ouvert);
                // Neither the header nor any line was written.
                Assert.Equal(0L, Valeur("SELECT COUNT(*) FROM BonCommandes"));
                Assert.Equal(0L, Valeur("SELECT COUNT(*) FROM BonCommandes_Ext"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>The notes with their lines as details (expand, collapse), the totals, and the print with the lines.</summary>
        [Fact]
        public void BonLivraison_Liste_DetailsTotauxEtImpression()
        {
            Harness.Reset();
            Fiches();
            // BL-7 comes to 347.8, as in Bon's example, and BL-8 is 10 Masques at 20, which is
            // 200. Together they give the 547.8 footer.
            Bon(1, 1, "BL-7", Jour(-2), false, new object[] { 1, 3, 100, 10, 20, 108, 5 }, new object[] { 2, 2, 20, 0, 0, 20, 0 });
            Bon(2, 2, "BL-8", Jour(-1), false, new object[] { 2, 10, 20, 0, 0, 20, 0 });
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmBonLivraison Bons = Module<FrmBonLivraison>(Frm, "BBI_Achats", "Achats", "Bons de Livraison");
                GridView Liste = Vue(Bons, "GC_Historique");
                Assert.Equal(2, Liste.RowCount);
                Assert.Equal(547.8m, Liste.Columns["Prix Total"].SummaryItem.SummaryValue);

                Harness.ClickItem(Bons, "BBI_Expand");
                // The row order is not assumed; the index of BL-7 is looked up among the two rows.
                int Bon7 = Enumerable.Range(0, 2).Single(i => Liste.GetRowCellValue(i, "BL").Equals("BL-7"));
                GridView Lignes_Bon = (GridView)Liste.GetDetailView(Bon7, 0);
                Assert.Equal(2, Lignes_Bon.RowCount);
                // The Gants line has a PU of 108 × 0.95 = 102.6 and a PT of 3 × 102.6 = 307.8. The
                // footers add the 40 of Masques.
                Assert.Equal("Gants|3|102,6|307,8", Cellules(Lignes_Bon, 0, "Libelle", "Qté", "PU", "PT"));
                Assert.Equal(5m, Lignes_Bon.Columns["Qté"].SummaryItem.SummaryValue);
                Assert.Equal(347.8m, Lignes_Bon.Columns["PT"].SummaryItem.SummaryValue);
                // Expand opened the details of every note, not just those of BL-7.
                Assert.NotNull(Liste.GetDetailView(1 - Bon7, 0));
                Harness.ClickItem(Bons, "BBI_Collapse");
                Assert.Null(Liste.GetDetailView(Bon7, 0));

                string Apercu = Imprimer(Bons);
                Assert.Contains("Bons de Livraison", Apercu);
                Assert.Contains("Dentalia", Apercu);
                // The print lists BL-8's lines even though the details are collapsed.
                Assert.Contains("Masques\t10", Apercu);
                Assert.Contains("Total: 347,8", Apercu);
                // Printing does not expand the details again.
                Assert.Null(Liste.GetDetailView(Bon7, 0));
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>A double click opens the note with its supplier and lines; a changed quantity and a deleted line are saved.</summary>
        [Fact]
        public void BonLivraison_Modifier_QuantiteEtLigneSupprimee()
        {
            Harness.Reset();
            Fiches();
            Bon(1, 1, "BL-7", Jour(-2), false, new object[] { 1, 3, 100, 10, 20, 108, 5 }, new object[] { 2, 2, 20, 0, 0, 20, 0 });
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmBonLivraison Bons = Module<FrmBonLivraison>(Frm, "BBI_Achats", "Achats", "Bons de Livraison");
                string Entete = null;
                int Avant = 0;
                Commande(() => DoubleClic(Vue(Bons, "GC_Historique"), 0), Bc =>
                {
                    // The header is loaded from the note: the supplier's name, the BL number and
                    // the date shown without its time.
                    Entete = Harness.Find<LookUpEdit>(Bc, "cbo_Fournissuers").Text + "|" + Harness.Find<Control>(Bc, "txt_BL").Text + "|" + Harness.Find<Control>(Bc, "txtDate").Text;
                    GridView V = Vue(Bc, "GC_Stock");
                    Avant = V.RowCount;
                    // The index of the Gants line is looked up, since the line order is not
                    // assumed.
                    int Gants = Enumerable.Range(0, 2).Single(i => V.GetRowCellValue(i, "Libelle").Equals("Gants"));
                    Taper(V, Gants, "Qté", 4);
                    Assert.True(V.UpdateCurrentRow());
                    // The Delete key on the Masques line removes it from the grid before the save.
                    Touche(V, 1 - Gants, Keys.Delete);
                    Assert.Equal(1, V.RowCount);
                    Harness.ClickItem(Bc, "BBI_Enregistrer");
                });
                Assert.Equal("Dentalia|BL-7|" + DateTime.Today.AddDays(-2).ToString("dd/MM/yyyy"), Entete);
                Assert.Equal(2, Avant);
                // With only Gants left at 4 units, the header becomes 4 × 108 × 0.95 = 410.4 with
                // a quantity of 4.
                Assert.Equal("410,4|4|BL-7", Lignes("SELECT Prix_BonCmd, Qte_BonCmd, Code_BL FROM BonCommandes"));
                Assert.Equal("1|4|100|10|20|108|5", Lignes("SELECT Code_Prd, Qte_Prd, PrixHT_Prd, RemiseHT_Prd, TVA_Prd, PrixTTC_Prd, RemiseTTC_Prd FROM BonCommandes_Ext"));
                // The list shows the updated total once the form has closed.
                Assert.Equal("410,4", Cellules(Vue(Bons, "GC_Historique"), 0, "Prix Total"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>Ticked notes are validated (only those), and count in the supplier's balance.</summary>
        [Fact]
        public void BonLivraison_Valider_LesBonsCochesComptentAuSolde()
        {
            Harness.Reset();
            Fiches();
            // BL-7 is 3 × 100 = 300 and BL-8 is 10 × 20 = 200, both for supplier 1 and both
            // unvalidated.
            Bon(1, 1, "BL-7", Jour(-2), false, new object[] { 1, 3, 100, 0, 0, 100, 0 });
            Bon(2, 1, "BL-8", Jour(-1), false, new object[] { 2, 10, 20, 0, 0, 20, 0 });
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmBonLivraison Bons = Module<FrmBonLivraison>(Frm, "BBI_Achats", "Achats", "Bons de Livraison");
                GridView Liste = Vue(Bons, "GC_Historique");
                int Bon7 = Enumerable.Range(0, 2).Single(i => Liste.GetRowCellValue(i, "BL").Equals("BL-7"));
                // Only BL-7 is ticked before the save.
                Taper(Liste, Bon7, "Valider", true);
                Harness.ClickItem(Bons, "BBI_Enregistrer");
                Assert.Contains("Mise à jour des données avec succès", Panneau(Bons));
                Assert.Equal("1|True\n2|False", Lignes("SELECT Code, Valider_BonCmd FROM BonCommandes ORDER BY Code"));
                // The balance counts only the validated 300; the 200 of the unticked BL-8 is left
                // out.
                Assert.Equal("300", Lignes("SELECT Solde FROM Req_Factures WHERE Code_Four = 1"));
                Assert.Equal(true, Vue(Bons, "GC_Historique").GetRowCellValue(Bon7, "Valider"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>The Delete key removes the note and its lines once confirmed; answered No, nothing goes.</summary>
        [Fact]
        public void BonLivraison_Supprimer_ApresConfirmation()
        {
            Harness.Reset();
            Fiches();
            Bon(1, 1, "BL-7", Jour(-2), false, new object[] { 1, 3, 100, 0, 0, 100, 0 });
            // BL-8 has two lines, which makes three lines in all.
            Bon(2, 2, "BL-8", Jour(-1), false, new object[] { 2, 10, 20, 0, 0, 20, 0 }, new object[] { 1, 1, 100, 0, 0, 100, 0 });
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmBonLivraison Bons = Module<FrmBonLivraison>(Frm, "BBI_Achats", "Achats", "Bons de Livraison");
                GridView Liste = Vue(Bons, "GC_Historique");
                int Bon8 = Enumerable.Range(0, 2).Single(i => Liste.GetRowCellValue(i, "BL").Equals("BL-8"));
                // With "supprimer" in Harness.Refus the confirmation is answered No, so both notes
                // and all three lines remain.
                Harness.Refus.Add("supprimer");
                Touche(Liste, Bon8, Keys.Delete);
                Assert.Equal(2, Liste.RowCount);
                Assert.Equal(3L, Valeur("SELECT COUNT(*) FROM BonCommandes_Ext"));

                // With the list emptied, the next confirmation is accepted.
                Harness.Refus.Clear();
                Touche(Liste, Bon8, Keys.Delete);
                // Both presses of Delete asked the same question: the refused one and the accepted
                // one.
                Assert.Equal(2, Harness.Messages.Count(m => m.Contains("supprimer cette ligne")));
                Assert.Equal(1, Liste.RowCount);
                Assert.Equal("BL-7", Liste.GetRowCellValue(0, "BL"));
                // BL-8's header and its two lines are gone, while BL-7 and its line are untouched.
                Assert.Equal("1", Lignes("SELECT Code FROM BonCommandes"));
                Assert.Equal("1", Lignes("SELECT Code_BonCmd FROM BonCommandes_Ext"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region Purchases: supplier invoices (Achats › Factures)

        /// <summary>An invoice for a validated note, with its discount, mode, bank and cheque, is saved from the supplier's detail; the balance follows; date search; print.</summary>
        [Fact]
        public void Factures_ReglementDUnBL_SoldeRechercheEtImpression()
        {
            Harness.Reset();
            Fiches();
            // The bank gets code 1, the Code_Banque expected below.
            Executer("INSERT INTO TP_Banques (Nom_Banque) VALUES ('BMCE')");
            // A validated note of 5 × 100 = 500 gives Dentalia a balance of 500 before any
            // invoice.
            Bon(1, 1, "BL-7", Jour(-2), true, new object[] { 1, 5, 100, 0, 0, 100, 0 });
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmReglementFour Factures = Module<FrmReglementFour>(Frm, "BBI_Achats", "Achats", "Factures");
                GridView Four = Vue(Factures, "GC_Historique");
                // Dentalia's row is found by name among all the suppliers listed.
                int Dentalia = Enumerable.Range(0, Four.RowCount).Single(i => Four.GetRowCellValue(i, "Fournisseur").Equals("Dentalia"));
                Assert.Equal("500", Cellules(Four, Dentalia, "Solde"));
                // The master row is focused and expanded, because its detail view of invoices
                // exists only once it is expanded.
                Four.FocusedRowHandle = Dentalia;
                Four.ExpandMasterRow(Dentalia);
                GridView Reg = (GridView)Four.GetDetailView(Dentalia, 0);
                int N = GridControl.NewItemRowHandle;
                Taper(Reg, N, "Date", DateTime.Today);
                Choisir(Reg, N, "BL", "BL-7");
                Taper(Reg, N, "N° Facture", "F-1");
                // A Montant of 400 with a Remise of 10 gives a Net of 400 × 0.9 = 360, which
                // lowers the balance from 500 to 140.
                Taper(Reg, N, "Montant", "400");
                Taper(Reg, N, "Remise", "10");
                Choisir(Reg, N, "Mode", "Chèque");
                Choisir(Reg, N, "Banque", "BMCE");
                Taper(Reg, N, "N° Chèque", "123456");
                // Committing the row saves the invoice without any Enregistrer click. Pump(300)
                // lets the save and refresh run before the checks.
                Assert.True(Reg.UpdateCurrentRow());
                Harness.Pump(300);

                Assert.Contains("Mise à jour des données avec succès", Panneau(Factures));
                // Chèque is stored as MR_Four 1, along with bank code 1, today's date at 00:00:00,
                // session 1, and the invoice not confirmed.
                Assert.Equal("1|BL-7|F-1|400|10|1|123456|1|" + DateTime.Today.ToString("dd/MM/yyyy HH:mm:ss") + "|1|False",
                    Lignes("SELECT Code_Four, Num_BL, Num_Facture, MontantRegle_Four, Remise_Four, MR_Four, Num_Cheque, Code_Banque, DateReg_Four, Code_Session, Confirmer FROM Factures"));
                // The master view is read again and the row expanded again after the save, since
                // the list is reloaded.
                Four = Vue(Factures, "GC_Historique");
                Assert.Equal("140|400", Cellules(Four, Dentalia, "Solde", "Montant"));
                Four.ExpandMasterRow(Dentalia);
                Reg = (GridView)Four.GetDetailView(Dentalia, 0);
                Assert.Equal("F-1|360|Chèque|BMCE", Cellules(Reg, 0, "N° Facture", "Net", "Mode", "Banque"));
                // The Montant footer comes back as formatted text.
                Assert.Equal("400,00", Reg.Columns["Montant"].SummaryItem.SummaryValue);

                // Editing the saved row updates the same invoice. The net becomes 500 × 0.9 = 450,
                // so the balance is 500 − 450 = 50.
                Taper(Reg, 0, "Montant", "500");
                Assert.True(Reg.UpdateCurrentRow());
                Harness.Pump(300);
                Assert.Equal("500|10", Lignes("SELECT MontantRegle_Four, Remise_Four FROM Factures"));
                Four = Vue(Factures, "GC_Historique");
                Assert.Equal("50", Cellules(Four, Dentalia, "Solde"));

                Assert.Contains("F-1", Imprimer(Factures));

                // The week ending one year ago holds no invoice, so Dentalia's detail is empty
                // after the search.
                Harness.Find<DateEdit>(Factures, "txtDateDebut").EditValue = DateTime.Today.AddYears(-1).AddDays(-7);
                Harness.Find<DateEdit>(Factures, "txtDateFin").EditValue = DateTime.Today.AddYears(-1);
                Harness.ClickItem(Factures, "BBI_Rechercher");
                Four = Vue(Factures, "GC_Historique");
                Four.ExpandMasterRow(Dentalia);
                Assert.Equal(0, ((GridView)Four.GetDetailView(Dentalia, 0)).RowCount);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>An invoice without its amount is refused on the row and nothing is written.</summary>
        [Fact]
        public void Factures_MontantObligatoire()
        {
            Harness.Reset();
            Fiches();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmReglementFour Factures = Module<FrmReglementFour>(Frm, "BBI_Achats", "Achats", "Factures");
                GridView Four = Vue(Factures, "GC_Historique");
                Four.FocusedRowHandle = 0;
                Four.ExpandMasterRow(0);
                GridView Reg = (GridView)Four.GetDetailView(0, 0);
                Taper(Reg, GridControl.NewItemRowHandle, "Date", DateTime.Today);
                Choisir(Reg, GridControl.NewItemRowHandle, "Mode", "Espèces");
                Assert.False(Reg.UpdateCurrentRow());
                Harness.Pump(200);
                Assert.Equal("Veuillez saisir le montant", Reg.GetColumnError(Reg.Columns["Montant"]));
                Assert.Equal(0L, Valeur("SELECT COUNT(*) FROM Factures"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region Purchases: histories (Achats › Historiques)

        /// <summary>The notes of the year with their lines; a date search reaches older ones; print.</summary>
        [Fact]
        public void HistoriqueBL_AnneeEnCours_RechercheEtImpression()
        {
            Harness.Reset();
            Fiches();
            Bon(1, 1, "BL-7", Jour(0), true, new object[] { 1, 3, 100, 0, 0, 100, 0 });
            // BL-OLD is dated a year back, so it is left out of the list shown when the page
            // opens.
            Bon(2, 2, "BL-OLD", DateTime.Today.AddYears(-1).ToString("yyyy-MM-dd HH:mm:ss"), true, new object[] { 2, 10, 20, 0, 0, 20, 0 });
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmHistoriqueBL Hist = Module<FrmHistoriqueBL>(Frm, "BBI_Achats", "Historiques", "Bons de Livraison");
                GridView Liste = Vue(Hist, "GC_Historique");
                Assert.Equal(1, Liste.RowCount);
                Assert.Equal("BL-7|Dentalia|300", Cellules(Liste, 0, "BL", "Fournisseur", "Prix Total"));
                Harness.ClickItem(Hist, "BBI_Expand");
                Assert.Equal("Gants", ((GridView)Liste.GetDetailView(0, 0)).GetRowCellValue(0, "Libelle"));
                Assert.Contains("Gants", Imprimer(Hist));

                // Starting the range a year back brings BL-OLD in, and the Date footer counts the
                // two notes.
                Harness.Find<DateEdit>(Hist, "txtDateDebut").EditValue = DateTime.Today.AddYears(-1);
                Harness.ClickItem(Hist, "BBI_Rechercher");
                Liste = Vue(Hist, "GC_Historique");
                Assert.Equal(2, Liste.RowCount);
                Assert.Equal(2, Liste.Columns["Date"].SummaryItem.SummaryValue);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>Each supplier with its invoices of the range; print.</summary>
        [Fact]
        public void HistoriqueFactures_ParFournisseur_Impression()
        {
            Harness.Reset();
            Fiches();
            // F-9 is dated today for 250 with no discount, and F-OLD is a year old. MR_Four '0' is
            // the mode shown below as Espèces.
            Executer("INSERT INTO Factures (Code_Reg, Code_Four, Num_BL, Num_Facture, MontantRegle_Four, Remise_Four, MR_Four, Num_Cheque, Code_Banque, DateReg_Four, Code_Session, Confirmer) VALUES (1, 2, 'BL-8', 'F-9', 250, 0, '0', '', 0, '" + Jour(0) + "', 1, 0)");
            Executer("INSERT INTO Factures (Code_Reg, Code_Four, Num_BL, Num_Facture, MontantRegle_Four, Remise_Four, MR_Four, Num_Cheque, Code_Banque, DateReg_Four, Code_Session, Confirmer) VALUES (2, 2, 'BL-1', 'F-OLD', 90, 0, '0', '', 0, '" + DateTime.Today.AddYears(-1).ToString("yyyy-MM-dd HH:mm:ss") + "', 1, 0)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmHistoriqueFactures Hist = Module<FrmHistoriqueFactures>(Frm, "BBI_Achats", "Historiques", "Factures");
                GridView Four = Vue(Hist, "GC_Historique");
                int Medisud = Enumerable.Range(0, Four.RowCount).Single(i => Four.GetRowCellValue(i, "Fournisseur").Equals("Medisud"));
                Harness.ClickItem(Hist, "BBI_Expand");
                // Medisud's detail holds only this range's invoice, F-9, and the print leaves
                // F-OLD out as well.
                GridView Reg = (GridView)Four.GetDetailView(Medisud, 0);
                Assert.Equal(1, Reg.RowCount);
                Assert.Equal("F-9|250|Espèces", Cellules(Reg, 0, "N° Facture", "Net", "Mode"));
                string Apercu = Imprimer(Hist);
                Assert.Contains("F-9", Apercu);
                Assert.DoesNotContain("F-OLD", Apercu);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region Stock (top button Stock)

        /// <summary>The quantities used are logged and taken off the products' stock; a line deleted is not; print.</summary>
        [Fact]
        public void Gestion_Consommation_LeStockBaisse()
        {
            Harness.Reset();
            Fiches();
            // Masques is given 8 units so that both products can be consumed.
            Executer("UPDATE TP_Produits SET Qte_Produit = 8 WHERE Libelle_Produit = 'Masques'");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmGestionStock Gestion = Module<FrmGestionStock>(Frm, "BBI_Stocks", null, "Gestion");
                GridView V = Vue(Gestion, "GC_Stock");
                int Gants = Enumerable.Range(0, 2).Single(i => V.GetRowCellValue(i, "Libelle").Equals("Gants"));
                // 3 Gants and 2 Masques are entered, so the Libelle footer counts two rows.
                Taper(V, Gants, "Qté", 3);
                Taper(V, 1 - Gants, "Qté", 2);
                Assert.Equal((short)2, V.Columns["Libelle"].SummaryItem.SummaryValue);
                // Delete on the Masques row removes it, leaving one row and 3 units in all.
                Touche(V, 1 - Gants, Keys.Delete);
                Assert.Equal(1, V.RowCount);
                Assert.Equal((short)1, V.Columns["Libelle"].SummaryItem.SummaryValue);
                Assert.Equal(3m, V.Columns["Qté"].SummaryItem.SummaryValue);
                string Apercu = Imprimer(Gestion);
                // The print shows the product, its current stock of 10, the user Admin and the
                // quantity of 3.
                Assert.Contains("Gants\t10\tAdmin\t3", Apercu);
                Assert.Contains("Total: 1\t\t\tQté: 3", Apercu);

                Harness.ClickItem(Gestion, "BBI_Enregistrer");
                Assert.Contains("Mise à jour des données avec succès", Panneau(Gestion));
                // Gants drops from 10 − 3 to 7, while Masques keeps 8 because its row was removed
                // before the save.
                Assert.Equal("Gants|7\nMasques|8", Lignes("SELECT Libelle_Produit, Qte_Produit FROM TP_Produits ORDER BY Libelle_Produit"));
                // A single consumption is logged: product 1, 3 units, today, session 1.
                Assert.Equal("1|3|" + DateTime.Today.ToString("dd/MM/yyyy HH:mm:ss") + "|1", Lignes("SELECT Code_Produit, Qte_Produit, Date_Stock, Code_Session FROM GestionStock"));
                // After the save the grid is reloaded, showing a Gants stock of 7 and its Qté back
                // to 0.
                V = Vue(Gestion, "GC_Stock");
                Gants = Enumerable.Range(0, 2).Single(i => V.GetRowCellValue(i, "Libelle").Equals("Gants"));
                Assert.Equal("7|0", Cellules(V, Gants, "Stock", "Qté"));
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>A quantity left empty keeps the user on the row; saving then writes nothing.</summary>
        [Fact]
        public void Gestion_QuantiteObligatoire()
        {
            Harness.Reset();
            Fiches();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmGestionStock Gestion = Module<FrmGestionStock>(Frm, "BBI_Stocks", null, "Gestion");
                GridView V = Vue(Gestion, "GC_Stock");
                // An empty Qté is refused on update, with the error set on the Qté column.
                Taper(V, 0, "Qté", "");
                Assert.False(V.UpdateCurrentRow());
                Assert.Equal("Veuillez saisir la quantité", V.GetColumnError(V.Columns["Qté"]));
                Assert.Equal(0L, Valeur("SELECT COUNT(*) FROM GestionStock"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>Counted quantities and shelves are written to the products and the inventory is logged with its note; print.</summary>
        [Fact]
        public void Inventaire_QuantitesEtRayons_InventaireEnregistre()
        {
            Harness.Reset();
            Fiches();
            // Gants gets an expiry date 30 days ahead, to check that saving the inventory keeps
            // it.
            Executer("UPDATE TP_Produits SET DatePeremption_Produit = '" + Jour(30) + "' WHERE Libelle_Produit = 'Gants'");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmInventaire Inv = Module<FrmInventaire>(Frm, "BBI_Stocks", null, "Inventaire");
                GridView V = Vue(Inv, "GC_Stock");
                int Gants = Enumerable.Range(0, 2).Single(i => V.GetRowCellValue(i, "Libelle").Equals("Gants"));
                // 12 Gants are counted and moved to Hygiène, whose code 2 fills Code_Rayon.
                Taper(V, Gants, "Qté", 12);
                Choisir(V, Gants, "Rayon", "Hygiène");
                Assert.True(V.UpdateCurrentRow());
                Assert.Equal("12|Hygiène|2", Cellules(V, Gants, "Qté", "Rayon", "Code_Rayon"));
                Assert.Equal(12m, V.Columns["Qté"].SummaryItem.SummaryValue);
                Assert.Contains("Gants\tHygiène\t12", Imprimer(Inv));

                Harness.Find<Control>(Inv, "txtNote").Text = "Fin d'année";
                Harness.ClickItem(Inv, "BBI_Enregistrer");
                Assert.Contains("Mise à jour des données avec succès", Panneau(Inv));
                // Gants now has 12 units on shelf 2 with its expiry unchanged. Masques keeps 0
                // units on shelf 2, and its missing expiry shows as an empty field.
                Assert.Equal("Gants|12|2|" + DateTime.Today.AddDays(30).ToString("dd/MM/yyyy HH:mm:ss") + "\nMasques|0|2|",
                    Lignes("SELECT Libelle_Produit, Qte_Produit, Code_Rayon, DatePeremption_Produit FROM TP_Produits ORDER BY Libelle_Produit"));
                Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy HH:mm:ss") + "|Fin d'année|1", Lignes("SELECT Date_Inv, Note_Inv, Code_Session FROM Inventaire"));
                // Saved again with nothing changed: no second inventory.
                Harness.ClickItem(Inv, "BBI_Enregistrer");
                Assert.Equal("1", Lignes("SELECT COUNT(*) FROM Inventaire"));
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>Products at or below their minimum, the empty ones marked; print.</summary>
        [Fact]
        public void Ruptures_ProduitsSousLeMinimum_Impression()
        {
            Harness.Reset();
            Fiches();
            // Fraises has 3 units against a minimum of 5, with no price and no session.
            Executer("INSERT INTO TP_Produits (Libelle_Produit, Code_Rayon, StockMin_Produit, Qte_Produit) VALUES ('Fraises', 1, 5, 3)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmEtatStock Etat = Module<FrmEtatStock>(Frm, "BBI_Stocks", null, "En Ruptures");
                GridView V = Vue(Etat, "GC_Stock");
                // Gants, at 10 units over a minimum of 5, is left out, while Fraises at 3 and
                // Masques at 0 are listed. The names are sorted because the row order is not
                // assumed.
                Assert.Equal("Fraises,Masques", string.Join(",", Enumerable.Range(0, V.RowCount).Select(i => V.GetRowCellValue(i, "Libelle")).OrderBy(x => x)));
                Assert.Equal(2, V.Columns["Libelle"].SummaryItem.SummaryValue);
                // The stock footer is 3 + 0 = 3.
                Assert.Equal(3m, V.Columns["Qté en Stock"].SummaryItem.SummaryValue);
                string Apercu = Imprimer(Etat);
                Assert.Contains("Stock en Rupture", Apercu);
                // The print line for Masques shows its shelf, a stock of 0 and its minimum of 5.
                Assert.Contains("Masques\tHygiène\t0\t5", Apercu);
                Assert.DoesNotContain("Gants", Apercu);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>Products past their expiry date or within the shelf life (TO_Stock, 30 days) of it; print.</summary>
        [Fact]
        public void Peremptions_PasseesOuProches_Impression()
        {
            Harness.Reset();
            Fiches();
            // Gants expired 45 days ago and Masques expires in 10 days. Fraises, expiring in 400
            // days, stays out of the list.
            Executer("UPDATE TP_Produits SET DatePeremption_Produit = '" + Jour(-45) + "' WHERE Libelle_Produit = 'Gants'");
            Executer("UPDATE TP_Produits SET DatePeremption_Produit = '" + Jour(10) + "' WHERE Libelle_Produit = 'Masques'");
            Executer("INSERT INTO TP_Produits (Libelle_Produit, Code_Rayon, Qte_Produit, DatePeremption_Produit) VALUES ('Fraises', 1, 4, '" + Jour(400) + "')");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmEtatStock Etat = Module<FrmEtatStock>(Frm, "BBI_Stocks", null, "En Péremptions");
                GridView V = Vue(Etat, "GC_Stock");
                Assert.Equal(2, V.RowCount);
                // The rows are expected in this order, with the expired Gants first.
                Assert.Equal("Gants|Consommables", Cellules(V, 0, "Libelle", "Rayon"));
                Assert.Equal("Masques|Hygiène", Cellules(V, 1, "Libelle", "Rayon"));
                string Apercu = Imprimer(Etat);
                Assert.Contains("Stock en péremption", Apercu);
                // Expiry dates are printed without their time.
                Assert.Contains("Gants\tConsommables\t" + DateTime.Today.AddDays(-45).ToString("dd/MM/yyyy"), Apercu);
                Assert.Contains("Masques\tHygiène\t" + DateTime.Today.AddDays(10).ToString("dd/MM/yyyy"), Apercu);
                Assert.DoesNotContain("Fraises", Apercu);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>The consumptions logged by the Gestion page, product, shelf and quantity; print.</summary>
        [Fact]
        public void HistoriqueConsommations_ApresUneConsommation()
        {
            Harness.Reset();
            Fiches();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmGestionStock Gestion = Module<FrmGestionStock>(Frm, "BBI_Stocks", null, "Gestion");
                GridView V = Vue(Gestion, "GC_Stock");
                // 4 Gants are consumed and saved, which logs one consumption.
                Taper(V, Enumerable.Range(0, 2).Single(i => V.GetRowCellValue(i, "Libelle").Equals("Gants")), "Qté", 4);
                Harness.ClickItem(Gestion, "BBI_Enregistrer");

                // Rank 1 picks the second "Stock" entry of the pane, the one hosting the
                // consumption history.
                FrmHistoryStock Hist = Navigation<FrmHistoryStock>(Frm, "BBI_Stocks", "Stock", 1);
                GridView Liste = Vue(Hist, "GC_Historique");
                Assert.Equal(1, Liste.RowCount);
                // The logged row shows the product, its shelf Consommables and the quantity of 4.
                Assert.Equal("Gants|Consommables|4", Cellules(Liste, 0, "Produit", "Rayon", "Qté"));
                Assert.Contains("Gants\tConsommables\t4", Imprimer(Hist));
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>The inventories logged by the Inventaire page with their note; print.</summary>
        [Fact]
        public void HistoriqueInventaires_ApresUnInventaire()
        {
            Harness.Reset();
            Fiches();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmInventaire Inv = Module<FrmInventaire>(Frm, "BBI_Stocks", null, "Inventaire");
                // A count of 9 is entered on the first row and the inventory is saved with the
                // note "Contrôle".
                Taper(Vue(Inv, "GC_Stock"), 0, "Qté", 9);
                Harness.Find<Control>(Inv, "txtNote").Text = "Contrôle";
                Harness.ClickItem(Inv, "BBI_Enregistrer");

                // Rank 1 picks the second "Inventaire" entry, the one hosting the inventory
                // history.
                FrmHistoryInventaire Hist = Navigation<FrmHistoryInventaire>(Frm, "BBI_Stocks", "Inventaire", 1);
                GridView Liste = Vue(Hist, "GC_Historique");
                Assert.Equal(1, Liste.RowCount);
                Assert.Equal("Contrôle", Liste.GetRowCellValue(0, "Note"));
                Assert.Contains("Contrôle", Imprimer(Hist));
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion
    }
}
