using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FenveTor;
using Xunit;

namespace FenveTor.Tests
{
    /// <summary>
    /// Accounting (top button Comptabilité → FrmComptable: cash and bank disbursements, bank
    /// deposits, bank statement, cash and practice balances, the charges posted at start) and
    /// statistics (top button Statistiques → FrmStatistiques: bar and pie charts).
    /// </summary>
    public class AccountingTests
    {
        #region Helpers

        static readonly int Annee = DateTime.Today.Year;

        static DataTable Lire(string Sql)
        {
            DataTable Dt = new DataTable();
            Assert.Equal("", new ClsAccess().LireDonnees(Sql, CommandType.Text, ref Dt));
            return Dt;
        }

        static string Lignes(string Sql)
        {
            return string.Join("\n", Lire(Sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(v => v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(v, CultureInfo.InvariantCulture)))));
        }

        static void Executer(string Sql)
        {
            Assert.Equal("", new ClsAccess().MAJDonnees(Sql, CommandType.Text));
        }

        /// <summary>A date of this year as the database keeps it.</summary>
        static string Jour(int Mois, int Jour_Mois, int Decalage_Annee = 0)
        {
            return new DateTime(Annee + Decalage_Annee, Mois, Jour_Mois).ToString("yyyy-MM-dd HH:mm:ss");
        }

        static IEnumerable<Control> Tous(Control Parent)
        {
            foreach (Control c in Parent.Controls)
            {
                yield return c;
                foreach (Control d in Tous(c)) yield return d;
            }
        }

        static T Champ<T>(object o, string Nom)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(Nom, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new InvalidOperationException(Nom + " not found");
        }

        /// <summary>A top-bar module, then a group and an entry of its navigation pane: the page the entry hosts.</summary>
        static T Page<T>(FrmFenveTor Frm, string Bouton, string Groupe, string Entree) where T : Control
        {
            Harness.ClickItem(Frm, Bouton);
            Form M = Frm.ActiveMdiChild ?? Frm.MdiChildren.Last();
            if (Groupe != null) Harness.ClickNav(M, Groupe);
            // The entry, under its group header (the Cabinet group's entry is captioned Cabinet too).
            Tous(M).OfType<Button>().Last(b => b.Parent is DevExpress.XtraNavBar.NavBarControl && b.Text == Entree).PerformClick();
            Harness.Pump();
            return Tous(M).OfType<T>().Single();
        }

        static GridView Vue(Control Page, string Grille)
        {
            return (GridView)Harness.Find<GridControl>(Page, Grille).MainView;
        }

        /// <summary>What the page's message panel shows.</summary>
        static string Panneau(Control Page)
        {
            Control Panel = Harness.Find<Control>(Page, "PanelControl");
            return string.Join(" ", Panel.Controls.Cast<Control>().Select(c => c.Text).Concat(new[] { Panel.Text }));
        }

        /// <summary>Types a value in a cell as the user does: focus, open its editor, type, Enter.</summary>
        static void Taper(GridView V, int Ligne, string Colonne, object Valeur)
        {
            V.FocusedRowHandle = Ligne;
            V.FocusedColumn = V.Columns[Colonne];
            V.ShowEditor();
            Assert.NotNull(V.ActiveEditor);
            V.ActiveEditor.EditValue = Valeur;
            Entree(V.ActiveEditor);
        }

        static void Entree(Control Editeur)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Editeur, new object[] { new KeyEventArgs(Keys.Enter) });
            Harness.Pump(20);
        }

        /// <summary>Picks a row, by a value it shows, in the drop-down the grid opens in the cell.</summary>
        static void Choisir(GridView V, int Ligne, string Colonne, string Nom)
        {
            V.FocusedRowHandle = Ligne;
            V.FocusedColumn = V.Columns[Colonne];
            V.ShowEditor();
            LookUpEditBase E = (LookUpEditBase)V.ActiveEditor;
            object Source = E is GridLookUpEdit ? ((GridLookUpEdit)E).Properties.DataSource : ((LookUpEdit)E).Properties.DataSource;
            DataRowView Choix = ((DataTable)Source).DefaultView.Cast<DataRowView>().Single(r => r.Row.ItemArray.Any(v => v.Equals(Nom)));
            E.EditValue = E is GridLookUpEdit ? (object)Choix : Choix["Code"];
            // The bank look-ups take their choice when the user leaves them.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(E, new object[] { EventArgs.Empty });
            Harness.Pump(20);
        }

        /// <summary>The user leaves the row: it is validated, then saved by the page's timer.</summary>
        static bool Valider(GridView V)
        {
            bool Ok = V.UpdateCurrentRow();
            Harness.Pump();
            return Ok;
        }

        static int Ligne(GridView V, string Colonne, object Valeur)
        {
            return Enumerable.Range(0, V.RowCount).Single(h => Convert.ToString(V.GetRowCellValue(h, Colonne)) == Convert.ToString(Valeur));
        }

        static string Cellules(GridView V, int Ligne, params string[] Colonnes)
        {
            return string.Join("|", Colonnes.Select(c => Convert.ToString(V.GetRowCellValue(Ligne, c))));
        }

        /// <summary>Every row the grid shows, its visible cells joined.</summary>
        static string Grille(GridView V, params string[] Colonnes)
        {
            return string.Join("\n", Enumerable.Range(0, V.RowCount).Select(h => Cellules(V, h, Colonnes)));
        }

        /// <summary>The print preview's text after a click on the page's Imprimer button.</summary>
        static string Imprimer(Control Page)
        {
            string Apercu = null;
            Harness.WhenPreview(t => Apercu = t);
            Harness.ClickItem(Page, "BBI_Imprimer");
            Harness.Pump(300);
            Assert.NotNull(Apercu);
            return Apercu;
        }

        /// <summary>A bank and the practice's charges, as the settings pages (FrmBanques, FrmCharhes) store them.</summary>
        static void Fiches()
        {
            Executer("INSERT INTO TP_Banques (Nom_Banque) VALUES ('BMCE')");
            Executer("INSERT INTO TP_Banques (Nom_Banque) VALUES ('Attijari')");
            Executer("INSERT INTO TP_Charges (Libelle_Charge, Montant_Charge, Code_Banque, Code_Periode, Confirmer_Charge, Versement_Charge, Cacher_Charge) VALUES "
                + "('Loyer', 3000, 0, 0, True, False, False), ('Téléphone', 450, 1, 0, False, True, False), ('Ancienne', 10, 0, 0, False, False, True)");
            // No monthly task: the start posts none of these charges.
            Executer("DELETE FROM Taches_Charges");
        }

        /// <summary>A new disbursement typed in the cash or bank grid: date, then the charge picked in its list.</summary>
        static void Nouveau_Decaissement(GridView V, DateTime Date, string Charge)
        {
            int N = GridControl.NewItemRowHandle;
            Taper(V, N, "Date", Date);
            Choisir(V, N, "Libelle", Charge);
        }

        /// <summary>A deposit typed in the Versements grid.</summary>
        static bool Nouveau_Versement(GridView V, DateTime Date, decimal Montant, string Banque, string Observation)
        {
            int N = GridControl.NewItemRowHandle;
            Taper(V, N, "Date", Date);
            Taper(V, N, "Montant", Montant.ToString(CultureInfo.CurrentCulture));
            if (Banque != null) Choisir(V, N, "Banque", Banque);
            Taper(V, N, "Observation", Observation);
            return Valider(V);
        }

        static ChartControl Graphique(Control Page)
        {
            return Harness.Find<ChartControl>(Page, "Chart_OKDent");
        }

        /// <summary>The chart as drawn: each series "name: argument=value, ...".</summary>
        static string Series(Control Page)
        {
            return string.Join("\n", Graphique(Page).Series.Select(s => s.Name + ": " + string.Join(", ", s.Points.Select(p => p.Argument + "=" + p.Values[0].ToString(CultureInfo.InvariantCulture)))));
        }

        /// <summary>Checks these entries (by value) in a check list, as the user does in its drop-down.</summary>
        static void Cocher(Control Page, string Liste, params object[] Valeurs)
        {
            Harness.Find<CheckedComboBoxEdit>(Page, Liste).SetEditValue(string.Join(", ", Valeurs));
            Harness.Pump();
        }

        #endregion

        #region Comptabilité › Caisse

        /// <summary>A cash disbursement typed, changed, found by dates, printed and deleted.</summary>
        [Fact]
        public void Caisse_Decaissement_Saisi_Modifie_Recherche_Imprime_Supprime()
        {
            Harness.Reset();
            Fiches();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmReglementsCaisse Page = Page<FrmReglementsCaisse>(Frm, "BBI_Comptabilite", "Caisse", "Décaissement");
                GridView V = Vue(Page, "GC_Versements");
                // The list shows the charges not hidden.
                Assert.Equal(new[] { "Loyer", "Téléphone" }, ((DataTable)Champ<DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit>(Page, "cbo_Charges").DataSource).Rows.Cast<DataRow>().Select(r => r["Libelle"]));

                Nouveau_Decaissement(V, new DateTime(Annee, 3, 5), "Loyer");
                Assert.Equal("Loyer|3000", Cellules(V, GridControl.NewItemRowHandle, "Libelle", "Montant"));
                Assert.True(Valider(V));
                Assert.Equal("3000|0|1|0|" + Jour(3, 5) + "|1|True", Lignes("SELECT Montant, MR_Paiement, Code_Charge, Code_Banque, Date_Operation, Code_Session, Confirmer FROM DecaissementDivers"));
                Assert.Contains("Mise à jour des données avec succès", Panneau(Page));

                // The amount changed in the list and a note added.
                int L = Ligne(V, "Libelle", "Loyer");
                Taper(V, L, "Montant", "2800,5");
                Taper(V, L, "Observation", "Mars");
                Assert.True(Valider(V));
                Assert.Equal("2800.5|Mars|0", Lignes("SELECT Montant, Observation, MR_Paiement FROM DecaissementDivers"));
                Assert.Equal("Loyer|2800,50|Admin", Cellules(V, Ligne(V, "Libelle", "Loyer"), "Libelle", "Montant", "Session"));

                // Search: a period without it, then this year again.
                Harness.Find<DateEdit>(Page, "txtDateDebut").Text = "01/04/" + Annee;
                Harness.ClickItem(Page, "BBI_Rechercher");
                Assert.Equal(0, V.RowCount);
                Harness.Find<DateEdit>(Page, "txtDateDebut").Text = "01/01/" + Annee;
                Harness.ClickItem(Page, "BBI_Rechercher");
                Assert.Equal(1, V.RowCount);

                string Apercu = Imprimer(Page);
                Assert.Contains("Règlements par caisse", Apercu);
                Assert.Contains("Loyer", Apercu);
                Assert.Contains("2800,50", Apercu);

                V.FocusedRowHandle = 0;
                Harness.ClickItem(Page, "BBI_Supprimer");
                Assert.Contains("Etes-vous sûre de vouloir supprimer cette ligne ?", Harness.Messages);
                Assert.Equal("", Lignes("SELECT * FROM DecaissementDivers"));
                Assert.Equal(0, V.RowCount);
                Assert.DoesNotContain(Harness.Messages, m => m.StartsWith("!"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>A row without its date or amount is refused (nothing saved); a delete answered No keeps the row.</summary>
        [Fact]
        public void Caisse_ChampObligatoireVide_EstRefuse_EtUneSuppressionRefuseeGardeLaLigne()
        {
            Harness.Reset();
            Fiches();
            Executer("INSERT INTO DecaissementDivers (Montant, MR_Paiement, Code_Charge, Code_Banque, Date_Operation, Code_Session) VALUES (450, 0, 2, 0, '" + Jour(2, 1) + "', 1)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmReglementsCaisse Page = Page<FrmReglementsCaisse>(Frm, "BBI_Comptabilite", "Caisse", "Décaissement");
                GridView V = Vue(Page, "GC_Versements");
                int N = GridControl.NewItemRowHandle;

                // A charge picked but no date.
                Choisir(V, N, "Libelle", "Loyer");
                Assert.False(Valider(V));
                Assert.Equal("Veuillez choisir la date", V.GetColumnError(V.Columns["Date"]));
                // The date typed, the amount emptied.
                Taper(V, N, "Date", new DateTime(Annee, 3, 5));
                Taper(V, N, "Montant", "");
                Assert.False(Valider(V));
                Assert.Equal("Veuillez saisir le montant", V.GetColumnError(V.Columns["Montant"]));
                Assert.Equal("1", Lignes("SELECT COUNT(*) FROM DecaissementDivers"));

                // Escape drops the row; the delete of the saved one is answered No.
                typeof(DevExpress.XtraGrid.Views.Base.ColumnView).GetMethod("CancelUpdateCurrentRow", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(V, null);
                Harness.Refus.Add("supprimer");
                V.FocusedRowHandle = 0;
                Harness.ClickItem(Page, "BBI_Supprimer");
                Assert.Contains("Etes-vous sûre de vouloir supprimer cette ligne ?", Harness.Messages);
                Assert.Equal("1", Lignes("SELECT COUNT(*) FROM DecaissementDivers"));
                Assert.Equal(1, V.RowCount);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>A row without a charge fails its save; a row saved before it in the same pass is not saved a second time later.</summary>
        [Fact]
        public void Caisse_UneLigneSansCharge_LaLigneEnregistreeAvantNEstPasRepetee()
        {
            Harness.Reset();
            Fiches();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmReglementsCaisse Page = Page<FrmReglementsCaisse>(Frm, "BBI_Comptabilite", "Caisse", "Décaissement");
                GridView V = Vue(Page, "GC_Versements");
                V.Columns["Date"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                int N = GridControl.NewItemRowHandle;
                Taper(V, N, "Date", new DateTime(Annee, 3, 5));
                Taper(V, N, "Montant", "100");
                Assert.True(Valider(V));
                Assert.Contains("Valeur numérique invalide", Panneau(Page));
                Nouveau_Decaissement(V, new DateTime(Annee, 3, 6), "Loyer");
                Assert.True(Valider(V));
                Nouveau_Decaissement(V, new DateTime(Annee, 3, 7), "Téléphone");
                Assert.True(Valider(V));
                Assert.Equal("1\n2", Lignes("SELECT Code_Charge FROM DecaissementDivers ORDER BY Code_Charge"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>The Charges button opens the settings' Charges page; the charge added there is in the list at once.</summary>
        [Fact]
        public void Caisse_AjoutDeCharge_ParLeBoutonCharges_EstDansLaListe()
        {
            Harness.Reset();
            Fiches();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmReglementsCaisse Page = Page<FrmReglementsCaisse>(Frm, "BBI_Comptabilite", "Caisse", "Décaissement");
                string Titre = null;
                Harness.When<FrmParametres>(P =>
                {
                    Titre = Harness.Find<Control>(P, "GC_Form").Text;
                    FrmCharhes Charges = Tous(P).OfType<FrmCharhes>().Single();
                    GridView G = Vue(Charges, "GC_Liste");
                    G.FocusedRowHandle = GridControl.NewItemRowHandle;
                    G.SetRowCellValue(GridControl.NewItemRowHandle, "Libelle_Charge", "Eau");
                    G.SetRowCellValue(GridControl.NewItemRowHandle, "Montant_Charge", 120m);
                    G.UpdateCurrentRow();
                    Harness.Pump();
                    P.Close();
                });
                Harness.ClickItem(Page, "BBI_AddCharges");

                Assert.Equal(" Comptabilité - Charges", Titre);
                Assert.Equal("Eau|120|0|0", Lignes("SELECT Libelle_Charge, Montant_Charge, Code_Banque, Code_Periode FROM TP_Charges WHERE Libelle_Charge = 'Eau'"));
                GridView V = Vue(Page, "GC_Versements");
                Nouveau_Decaissement(V, new DateTime(Annee, 3, 5), "Eau");
                Assert.True(Valider(V));
                Assert.Equal("120|4", Lignes("SELECT Montant, Code_Charge FROM DecaissementDivers"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region Comptabilité › Banque

        /// <summary>A charge paid by cheque: its bank comes from the charge, the cheque number is typed; printed.</summary>
        [Fact]
        public void Banque_Reglement_ParCheque_PrendLaBanqueDeLaCharge_EtSImprime()
        {
            Harness.Reset();
            Fiches();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmReglementsBanque Page = Page<FrmReglementsBanque>(Frm, "BBI_Comptabilite", "Banque", "Règlements");
                GridView V = Vue(Page, "GC_Versements");
                int N = GridControl.NewItemRowHandle;
                Nouveau_Decaissement(V, new DateTime(Annee, 4, 2), "Téléphone");
                Assert.Equal("Téléphone|450|BMCE|True", Cellules(V, N, "Libelle", "Montant", "Banque", "Virement"));
                Taper(V, N, "Num_Cheque", "CHQ-881");
                Assert.True(Valider(V));
                Assert.Equal("450|1|2|1|CHQ-881|" + Jour(4, 2) + "|False|True", Lignes("SELECT Montant, MR_Paiement, Code_Charge, Code_Banque, Num_Cheque, Date_Operation, Confirmer, Virement FROM DecaissementDivers"));

                // A cash charge paid from another bank: the bank is chosen in the row.
                Nouveau_Decaissement(V, new DateTime(Annee, 4, 3), "Loyer");
                Choisir(V, N, "Banque", "Attijari");
                Assert.True(Valider(V));
                Assert.Equal("3000|2", Lignes("SELECT Montant, Code_Banque FROM DecaissementDivers WHERE Code_Charge = 1"));
                Assert.Equal(2, V.RowCount);

                string Apercu = Imprimer(Page);
                Assert.Contains("Règlements par chèque", Apercu);
                Assert.Contains("CHQ-881", Apercu);
                Assert.Contains("Attijari", Apercu);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>A deposit typed with its bank; without a bank it is refused; the Delete key removes one.</summary>
        [Fact]
        public void Banque_Versement_Saisi_SansBanqueRefuse_SupprimeParLaToucheSuppr()
        {
            Harness.Reset();
            Fiches();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmVersementDivers Page = Page<FrmVersementDivers>(Frm, "BBI_Comptabilite", "Banque", "Versements");
                GridView V = Vue(Page, "GC_Versements");

                Assert.False(Nouveau_Versement(V, new DateTime(Annee, 5, 10), 5000m, null, "Dépôt"));
                Assert.Equal("Veuillez choisir la banque", V.GetColumnError(V.Columns["Banque"]));
                Choisir(V, GridControl.NewItemRowHandle, "Banque", "BMCE");
                Assert.True(Valider(V));
                Assert.True(Nouveau_Versement(V, new DateTime(Annee, 5, 12), 1250.5m, "Attijari", "Recettes"));
                Assert.Equal("5000|1|1|" + Jour(5, 10) + "|Dépôt|1|False\n1250.5|1|2|" + Jour(5, 12) + "|Recettes|1|False",
                    Lignes("SELECT Montant, MR_Paiement, Code_Banque, Date_Operation, Observation, Code_Session, Confirmer FROM EncaissementDivers ORDER BY Code"));
                Assert.Equal(6250.5m, Convert.ToDecimal(V.Columns["Montant"].SummaryItem.SummaryValue));

                V.FocusedRowHandle = Ligne(V, "Observation", "Dépôt");
                typeof(DevExpress.XtraGrid.Views.Base.BaseView).GetMethod("RaiseKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(V, new object[] { new KeyEventArgs(Keys.Delete) });
                Harness.Pump();
                Assert.Equal("Recettes", Lignes("SELECT Observation FROM EncaissementDivers"));
                Assert.Equal("Recettes", Grille(V, "Observation"));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>The statement of the deposits and cheques typed: the opening balance of earlier
        /// movements, the new balance, the filters (bank, cheque, confirmed), printed.</summary>
        [Fact]
        public void Banque_Etat_SoldeDesMouvementsSaisis_FiltresEtImpression()
        {
            Harness.Reset();
            Fiches();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmVersementDivers Versements = Page<FrmVersementDivers>(Frm, "BBI_Comptabilite", "Banque", "Versements");
                GridView VV = Vue(Versements, "GC_Versements");
                Assert.True(Nouveau_Versement(VV, new DateTime(Annee, 1, 10), 5000m, "BMCE", "Dépôt janvier"));
                Assert.True(Nouveau_Versement(VV, new DateTime(Annee, 3, 10), 2000m, "Attijari", "Dépôt mars"));
                FrmReglementsBanque Reglements = Page<FrmReglementsBanque>(Frm, "BBI_Comptabilite", "Banque", "Règlements");
                GridView VR = Vue(Reglements, "GC_Versements");
                Nouveau_Decaissement(VR, new DateTime(Annee, 1, 20), "Téléphone");
                Taper(VR, GridControl.NewItemRowHandle, "Num_Cheque", "CHQ-1");
                Assert.True(Valider(VR));
                Nouveau_Decaissement(VR, new DateTime(Annee, 3, 20), "Téléphone");
                Taper(VR, GridControl.NewItemRowHandle, "Num_Cheque", "CHQ-2");
                Taper(VR, GridControl.NewItemRowHandle, "Confirmer", true);
                Assert.True(Valider(VR));

                FrmEtatBancaire Page = Page<FrmEtatBancaire>(Frm, "BBI_Comptabilite", "Banque", "Balance");
                GridView V = Vue(Page, "GC_Balance");
                Assert.Equal(5, V.RowCount);
                Assert.Equal("Nouveau Solde: 6100 DH ", Harness.Find<Control>(Page, "lblNewSolde").Text);

                // From March: January makes the opening balance row.
                Harness.Find<DateEdit>(Page, "txtDateDebut").Text = "01/03/" + Annee;
                Harness.ClickItem(Page, "BBI_Recherche");
                Assert.Equal("28/02/" + Annee + "|Ancien Solde: 4550DH|450|5000\n"
                    + "10/03/" + Annee + "|Dépôt mars|0|2000\n20/03/" + Annee + "|Téléphone|450|0",
                    Grille(V, "Date", "Libelle", "Débit", "Crédit").Replace(" 00:00:00", ""));
                Assert.Equal("Nouveau Solde: 6100 DH ", Harness.Find<Control>(Page, "lblNewSolde").Text);

                // One bank, one cheque, confirmed only.
                Harness.Find<LookUpEdit>(Page, "cboBanques").EditValue = 2;
                Harness.ClickItem(Page, "BBI_Recherche");
                Assert.Equal("Ancien Solde: 0,00DH\nDépôt mars", Grille(V, "Libelle"));
                Harness.Find<LookUpEdit>(Page, "cboBanques").EditValue = null;
                Harness.Find<Control>(Page, "txtNumCheque").Text = "CHQ-2";
                Harness.ClickItem(Page, "BBI_Recherche");
                Assert.Equal("Téléphone|CHQ-2", Cellules(V, Ligne(V, "Libelle", "Téléphone"), "Libelle", "NC"));
                Harness.Find<Control>(Page, "txtNumCheque").Text = "";
                Harness.Find<ComboBoxEdit>(Page, "cboTypeBanque").SelectedIndex = 1;
                Harness.ClickItem(Page, "BBI_Recherche");
                Assert.Equal(new[] { "CHQ-2" }, Enumerable.Range(0, V.RowCount).Select(h => V.GetRowCellValue(h, "NC")).Where(c => c != DBNull.Value));

                string Apercu = Imprimer(Page);
                Assert.Contains("Etat de compte bancaire", Apercu);
                Assert.Contains(Harness.Find<Control>(Page, "lblNewSolde").Text.Trim(), Apercu);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region Comptabilité › Balances

        /// <summary>The patient's payments as the patient file's Règlements page saves them, followed up (state P).</summary>
        static void Paiements()
        {
            Executer("INSERT INTO Patients (Nom_Pat, Prenom_Pat) VALUES ('ALAMI', 'Sara')");
            Executer("INSERT INTO Reglements (Code_Patient, Date_Reg, Montant_Reg, Mode_Reg, Etat_Encaissement, Code_Session) VALUES "
                + "(1, '" + Jour(1, 15) + "', 800, 0, 'P', 1), (1, '" + Jour(3, 15) + "', 600, 0, 'P', 1), (1, '" + Jour(3, 16) + "', 1000, 1, 'P', 1)");
        }

        /// <summary>Cash payments are credits; cash disbursements and deposits typed in the program are
        /// debits; earlier movements make the opening balance.</summary>
        [Fact]
        public void Caisse_Balance_DesMouvementsSaisis_AvecAncienSolde()
        {
            Harness.Reset();
            Fiches();
            Paiements();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                GridView VC = Vue(Page<FrmReglementsCaisse>(Frm, "BBI_Comptabilite", "Caisse", "Décaissement"), "GC_Versements");
                Nouveau_Decaissement(VC, new DateTime(Annee, 1, 31), "Loyer");
                Assert.True(Valider(VC));
                Nouveau_Decaissement(VC, new DateTime(Annee, 3, 31), "Téléphone");
                Assert.True(Valider(VC));
                GridView VV = Vue(Page<FrmVersementDivers>(Frm, "BBI_Comptabilite", "Banque", "Versements"), "GC_Versements");
                Assert.True(Nouveau_Versement(VV, new DateTime(Annee, 3, 20), 300m, "BMCE", "Dépôt"));

                FrmBalanceCaisse Page = Page<FrmBalanceCaisse>(Frm, "BBI_Comptabilite", "Caisse", "Balance");
                GridView V = Vue(Page, "GC_Balance");
                Assert.Equal("Nouveau Solde: -2350,00 DH", Harness.Find<Control>(Page, "lblNewSolde").Text);

                Harness.Find<DateEdit>(Page, "txtDateDebut").EditValue = new DateTime(Annee, 3, 1);
                Harness.ClickItem(Page, "BBI_Rechercher");
                Assert.Equal("Ancien Solde: -2200,00 DH|3000|800\nRèglement: ALAMI Sara|0|600\nVersement: BMCE|300|0\nDécaissement: Téléphone|450|0",
                    Grille(V, "Libelle", "Débit", "Crédit"));
                Assert.Equal("Nouveau Solde: -2350,00 DH", Harness.Find<Control>(Page, "lblNewSolde").Text);
                Assert.Contains("Balance de caisse", Imprimer(Page));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>Every payment is a receipt; every disbursement and supplier invoice is an expense;
        /// a deposit only moves money inside the practice.</summary>
        [Fact]
        public void Cabinet_Balance_RecettesEtDepenses()
        {
            Harness.Reset();
            Fiches();
            Paiements();
            Executer("INSERT INTO TP_Fournisseurs (Nom_Four) VALUES ('Dentalia')");
            // A supplier invoice paid in cash, 10 % off (FrmReglementFour).
            Executer("INSERT INTO Factures (Code_Reg, Code_Four, Num_Facture, DateReg_Four, MontantRegle_Four, Remise_Four, MR_Four, Code_Banque, Code_Session) VALUES (1, 1, 'F-12', '" + Jour(3, 2) + "', 1000, 10, '0', 0, 1)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                GridView VR = Vue(Page<FrmReglementsBanque>(Frm, "BBI_Comptabilite", "Banque", "Règlements"), "GC_Versements");
                Nouveau_Decaissement(VR, new DateTime(Annee, 3, 20), "Téléphone");
                Assert.True(Valider(VR));
                GridView VV = Vue(Page<FrmVersementDivers>(Frm, "BBI_Comptabilite", "Banque", "Versements"), "GC_Versements");
                Assert.True(Nouveau_Versement(VV, new DateTime(Annee, 3, 21), 300m, "BMCE", "Dépôt"));

                FrmBalanceCabinet Page = Page<FrmBalanceCabinet>(Frm, "BBI_Comptabilite", "Cabinet", "Cabinet");
                GridView V = Vue(Page, "GC_Balance");
                Assert.Equal("Règlement (Espèces): ALAMI Sara|0|800\nFacture fournisseur F-12: Dentalia|900|0\nRèglement (Espèces): ALAMI Sara|0|600\nRèglement (Chèque): ALAMI Sara|0|1000\nDécaissement: Téléphone|450|0",
                    Grille(V, "Libelle", "Débit", "Crédit"));
                Assert.Equal("Nouveau Solde: 1050,00 DH", Harness.Find<Control>(Page, "lblNewSolde").Text);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>The Comptabilité pane shows only the entries the user may consult; a group with none is hidden.</summary>
        [Fact]
        public void Comptabilite_Droits_CachentLesEntreesNonPermises()
        {
            Harness.Reset();
            Executer("UPDATE Autorisations SET Consulter = 0 WHERE Code_Mod IN ('" + StringEnum.GetStringValue(OKCodeModForm.Decaissement_Caisse) + "', '"
                + StringEnum.GetStringValue(OKCodeModForm.Balance_Caisse) + "', '" + StringEnum.GetStringValue(OKCodeModForm.Reglement_Bancaire) + "')");
            Executer("UPDATE Autorisations SET Ajouter = 0 WHERE Code_Mod = '" + StringEnum.GetStringValue(OKCodeModForm.Versement_Bancaire) + "'");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Harness.ClickItem(Frm, "BBI_Comptabilite");
                FrmComptable M = Frm.MdiChildren.OfType<FrmComptable>().Single();
                Harness.ClickNav(M, "Banque");
                Assert.Equal("Banque,Versements,Balance,Cabinet", string.Join(",", Harness.NavShown(M)));
                Harness.ClickNav(M, "Versements");
                GridView V = Vue(Tous(M).OfType<FrmVersementDivers>().Single(), "GC_Versements");
                Assert.Equal(NewItemRowPosition.None, V.OptionsView.NewItemRowPosition);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion

        #region Charges posted at start (FrmFenveTor.Taches_Charges)

        static void Charges_Periodes()
        {
            Executer("INSERT INTO TP_Banques (Nom_Banque) VALUES ('BMCE')");
            Executer("INSERT INTO TP_Charges (Libelle_Charge, Montant_Charge, Code_Banque, Code_Periode, Confirmer_Charge, Versement_Charge, Cacher_Charge) VALUES "
                + "('Loyer', 3000, 0, 0, False, False, False), ('Assurance', 900, 1, 1, False, True, False), ('Taxe', 500, 0, 2, False, False, False), ('Ordre', 1200, 0, 3, False, False, False)");
        }

        /// <summary>A December task posts the charges of every period (monthly to yearly) and queues January.</summary>
        [Fact]
        public void ChargesAuto_Decembre_PosteToutesLesPeriodes_EtPrepareJanvier()
        {
            Harness.Reset();
            Charges_Periodes();
            Executer("UPDATE Taches_Charges SET Date_Tache = '" + new DateTime(Annee - 1, 12, 1).ToString("yyyy-MM-dd HH:mm:ss") + "'");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Assert.Empty(Harness.Messages);
                Assert.Equal("1|3000|0|0|Règlement (12/" + (Annee - 1) % 100 + ")\n2|900|1|1|Virement (12/" + (Annee - 1) % 100 + ")\n3|500|0|0|Règlement (12/" + (Annee - 1) % 100 + ")\n4|1200|0|0|Règlement (12/" + (Annee - 1) % 100 + ")",
                    Lignes("SELECT Code_Charge, Montant, MR_Paiement, Code_Banque, Observation FROM DecaissementDivers ORDER BY Code_Charge"));
                // The task is confirmed and January's queued.
                Assert.Equal("True\nFalse", Lignes("SELECT Confirmer_Tache FROM Taches_Charges ORDER BY Code_Tache"));
                Assert.Equal(new DateTime(Annee, 1, 1), Lire("SELECT Date_Tache FROM Taches_Charges WHERE Code_Tache = 2").Rows[0][0]);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>On a new database: its first task posts the month's charges at the first start, and the next start nothing more.</summary>
        [Fact]
        public void ChargesAuto_BaseNeuve_LePremierDemarragePosteLeMois_LeSuivantRien()
        {
            Harness.Reset();
            Executer("INSERT INTO TP_Banques (Nom_Banque) VALUES ('BMCE')");
            Executer("INSERT INTO TP_Charges (Libelle_Charge, Montant_Charge, Code_Banque, Code_Periode, Confirmer_Charge, Versement_Charge, Cacher_Charge) VALUES "
                + "('Loyer', 3000, 0, 0, False, False, False), ('Téléphone', 450, 1, 0, False, True, False)");
            DateTime Mois = new DateTime(Annee, DateTime.Today.Month, 1);
            string Periode = "(" + Mois.ToString("MM") + "/" + Mois.ToString("yy") + ")";
            for (int Demarrage = 0; Demarrage < 2; Demarrage++)
            {
                Harness.Start().Dispose();
                Assert.Equal("Loyer|3000|0|Règlement " + Periode + "|Admin\nTéléphone|450|1|Virement " + Periode + "|Admin",
                    Lignes("SELECT Libelle, Montant, MR_Paiement, Observation, Session FROM Req_DecaissementDivers ORDER BY Libelle"));
                Assert.Equal(Mois.ToString("yyyy-MM-dd HH:mm:ss") + "|True\n" + Mois.AddMonths(1).ToString("yyyy-MM-dd HH:mm:ss") + "|False",
                    Lignes("SELECT Date_Tache, Confirmer_Tache FROM Taches_Charges ORDER BY Code_Tache"));
            }
            Assert.Empty(Harness.Messages);
        }

        /// <summary>A recent appointment doesn't stop the charges; the oldest one past 60 days sets the trial check and posts nothing; a task to come waits.</summary>
        [Fact]
        public void ChargesAuto_UnRendezVousRecentLesLaissePoster_UnDePlusDe60JoursNon_UneTacheAVenirAttend()
        {
            Harness.Reset();
            Charges_Periodes();
            Executer("UPDATE Taches_Charges SET Date_Tache = '" + DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd HH:mm:ss") + "'");
            Executer("INSERT INTO RendezVous (Sujet, HoraireDebut, HoraireFin, Code_Session) VALUES ('Contrôle', '" + DateTime.Today.AddDays(-1).AddHours(10).ToString("yyyy-MM-dd HH:mm:ss") + "', '" + DateTime.Today.AddDays(-1).AddHours(11).ToString("yyyy-MM-dd HH:mm:ss") + "', 1)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Assert.Equal("3000", Lignes("SELECT Montant FROM DecaissementDivers WHERE Code_Charge = 1"));
                Assert.Equal("True,False", Lignes("SELECT Confirmer_Tache FROM Taches_Charges ORDER BY Code_Tache").Replace("\n", ","));

                // The oldest appointment 61 days back: the check is set, nothing is posted, and the
                // start's last step throws the message (the constructor shows it and ends).
                int Postees = Lire("SELECT * FROM DecaissementDivers").Rows.Count;
                Executer("UPDATE RendezVous SET HoraireDebut = '" + DateTime.Today.AddDays(-62).ToString("yyyy-MM-dd HH:mm:ss") + "'");
                Executer("UPDATE Taches_Charges SET Date_Tache = '" + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE Confirmer_Tache = False");
                typeof(FrmFenveTor).GetMethod("Taches_Charges", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Frm, null);
                Assert.True(Champ<bool>(Frm, "flag2"));
                Assert.Equal(Postees, Lire("SELECT * FROM DecaissementDivers").Rows.Count);
                Exception Fin = Assert.Throws<Exception>(() => Frm.FrmFenveTor_File());
                Assert.Equal(new ClsCrypto().DecryptText(StringEnum.GetStringValue(OKCodeError.Titre_Error), StringEnum.GetStringValue(OKCodeError.Titre_Pwd)), Fin.Message);
            }
            finally
            {
                Frm.Dispose();
            }

            // Without the appointment, the newest task waits while its date is to come.
            Executer("DELETE FROM RendezVous");
            Executer("DELETE FROM DecaissementDivers");
            Executer("UPDATE Taches_Charges SET Date_Tache = '" + DateTime.Today.AddDays(2).ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE Confirmer_Tache = False");
            Harness.Start().Dispose();
            Assert.Equal("0|True,False", Lignes("SELECT COUNT(*) FROM DecaissementDivers") + "|" + Lignes("SELECT Confirmer_Tache FROM Taches_Charges ORDER BY Code_Tache").Replace("\n", ","));
            Assert.Empty(Harness.Messages.Where(m => m.StartsWith("!")));
        }

        #endregion

        #region Statistiques

        /// <summary>The followed-up receipts per year, per month of each year, per payment mode; printed.</summary>
        [Fact]
        public void Statistiques_Recettes_ParAnnee_ParMois_ParMode_EtImpression()
        {
            Harness.Reset();
            Paiements();
            Executer("INSERT INTO Reglements (Code_Patient, Date_Reg, Montant_Reg, Mode_Reg, Etat_Encaissement) VALUES (1, '" + Jour(3, 20) + "', 5000, 0, 'E'), (1, '" + Jour(3, 2, -1) + "', 700, 1, 'P')");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmStatistiquesBar Page = Page<FrmStatistiquesBar>(Frm, "BBI_Statistiques", null, "Recettes");
                Assert.Equal(" Statistiques - Recettes:", Harness.Find<Control>(Frm.ActiveMdiChild, "GC_Options").Text);

                Cocher(Page, "chk_Annee", Annee - 1, Annee);
                Assert.Equal(": " + (Annee - 1) + "=700, " + Annee + "=2400", Series(Page));
                Assert.Equal("Liste des Recettes", Graphique(Page).Titles.First().Text);

                Cocher(Page, "chk_Mois", "Janvier", "Mars");
                Assert.Equal((Annee - 1) + ": Janvier=0, Mars=700\n" + Annee + ": Janvier=800, Mars=1600", Series(Page));

                Cocher(Page, "chk_Mois");
                Cocher(Page, "chk_Filtre", 0, 1);
                Assert.Equal((Annee - 1) + ": Espèces=0, Chèque=700\n" + Annee + ": Espèces=1400, Chèque=1000", Series(Page));

                // Year, month and mode: one series per year, titled by the first mode checked.
                Cocher(Page, "chk_Annee", Annee);
                Cocher(Page, "chk_Mois", "Mars");
                Assert.Equal(Annee + ": Mars=600", Series(Page));
                Assert.Equal("Espèces", Graphique(Page).Titles.First().Text);

                bool Apercu = false;
                Harness.WhenPreview(t => Apercu = true);
                Harness.ClickItem(Page, "BBI_Imprimer");
                Harness.Pump(300);
                Assert.True(Apercu);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>In a 1280 x 1024 window, the Recettes, Actes and Stock pages show their lists inside it, the year box its checked year, and a mode picked in its drop-down redraws the chart.</summary>
        [Fact]
        public void Statistiques_ListesDansLaFenetre_AnneeAffichee_ModeChoisiDansLaListe()
        {
            Harness.Reset();
            Paiements();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Frm.Size = new System.Drawing.Size(1280, 1024);
                Harness.Pump();
                foreach (string Entree in new[] { "Actes", "Stock", "Recettes" })
                {
                    FrmStatistiquesBar Page = Page<FrmStatistiquesBar>(Frm, "BBI_Statistiques", null, Entree);
                    Form M = Page.FindForm();
                    Control Groupe = Harness.Find<Control>(M, "GC_Options");
                    Control Filtre = Harness.Find<Control>(Page, "chk_Filtre");
                    // The list is inside the group that holds the page, and the group inside the window.
                    Assert.True(Groupe.RectangleToScreen(Groupe.ClientRectangle).Contains(Filtre.RectangleToScreen(Filtre.ClientRectangle)), Entree + ": " + Groupe.Bounds);
                    Assert.True(M.ClientRectangle.Contains(Groupe.Bounds), Entree + ": " + Groupe.Bounds);
                    Assert.Equal(Annee.ToString(), Harness.Find<Control>(Page, "chk_Annee").Text);
                }
                FrmStatistiquesBar Recettes = Tous(Frm.ActiveMdiChild).OfType<FrmStatistiquesBar>().Single();
                CheckedComboBoxEdit Modes = Champ<CheckedComboBoxEdit>(Recettes, "chk_Filtre");
                Modes.ShowPopup();
                Application.OpenForms.Cast<Form>().SelectMany(Tous).OfType<CheckedListBox>().Single().SetItemChecked(1, true);
                Harness.Pump();
                Assert.Equal("Chèque", Modes.Text);
                Assert.Equal(Annee + ": Chèque=1000", Series(Recettes));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>A check list stays open while its items are clicked, and closes when the user clicks outside it or goes to another page.</summary>
        [Fact]
        public void Statistiques_ListeCochee_SeFermeAuClicAilleursEtAuChangementDePage()
        {
            Harness.Reset();
            Paiements();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmStatistiquesBar Recettes = Page<FrmStatistiquesBar>(Frm, "BBI_Statistiques", null, "Recettes");
                CheckedComboBoxEdit Modes = Champ<CheckedComboBoxEdit>(Recettes, "chk_Filtre");
                Func<CheckedListBox> Liste = () => Application.OpenForms.Cast<Form>().SelectMany(Tous).OfType<CheckedListBox>().SingleOrDefault(l => l.Visible);
                // A click on an item puts the focus in the list.
                Modes.ShowPopup();
                Liste().Focus();
                Liste().SetItemChecked(0, true);
                Liste().SetItemChecked(1, true);
                Harness.Pump();
                Assert.NotNull(Liste());
                Assert.Equal(Annee + ": Espèces=1400, Chèque=1000", Series(Recettes));
                Graphique(Recettes).Focus();
                Harness.Pump();
                Assert.Null(Liste());

                Modes.ShowPopup();
                Liste().Focus();
                Liste().SetItemChecked(2, true);
                Harness.Pump();
                Assert.NotNull(Liste());
                Button Actes = Tous(Frm.ActiveMdiChild).OfType<Button>().Last(b => b.Parent is DevExpress.XtraNavBar.NavBarControl && b.Text == "Actes");
                Actes.Focus();
                Actes.PerformClick();
                Harness.Pump();
                Assert.Null(Liste());
                Assert.Equal(" Statistiques - Actes:", Harness.Find<Control>(Frm.ActiveMdiChild, "GC_Options").Text);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>The acts counted one per tooth, per act marked for statistics; with sub-acts, the acts filed under it.</summary>
        [Fact]
        public void Statistiques_Actes_ParDent_EtSousActes()
        {
            Harness.Reset();
            Executer("INSERT INTO Patients (Nom_Pat, Prenom_Pat) VALUES ('ALAMI', 'Sara')");
            Executer("INSERT INTO Actes (Nom_Acte, Menu_Pere, Statistique) VALUES ('Soins', 0, True), ('Composite', 1, False), ('Amalgame', 1, False), ('Radio', 0, False)");
            Executer("INSERT INTO Traitements (Code_Patient, Code_Acte, Date_Acte, Num_Dent, Code_Session) VALUES "
                + "(1, 1, '" + Jour(2, 1) + "', '11,12,13', 1), (1, 1, '" + Jour(2, 2) + "', '', 1), (1, 2, '" + Jour(2, 3) + "', '21,22', 1), (1, 3, '" + Jour(2, 4) + "', '36', 1), (1, 4, '" + Jour(2, 5) + "', '', 1)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmStatistiquesBar Page = Page<FrmStatistiquesBar>(Frm, "BBI_Statistiques", null, "Actes");
                Assert.True(Harness.Find<Control>(Page, "Chk_Sous_Actes").Visible);
                Assert.Equal(new[] { "Soins" }, Champ<CheckedComboBoxEdit>(Page, "chk_Filtre").Properties.Items.Cast<object>().Select(i => i.ToString()));

                Cocher(Page, "chk_Annee", Annee);
                Assert.Equal(": " + Annee + "=8", Series(Page));
                Cocher(Page, "chk_Filtre", 1);
                Assert.Equal(Annee + ": Soins=4", Series(Page));
                Harness.Find<CheckEdit>(Page, "Chk_Sous_Actes").Checked = true;
                Harness.Pump();
                Assert.Equal(Annee + ": Soins=3", Series(Page));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>The consumption entries per product.</summary>
        [Fact]
        public void Statistiques_Stock_ConsommationParProduit()
        {
            Harness.Reset();
            Executer("INSERT INTO TP_Produits (Libelle_Produit, Code_Rayon, Qte_Produit) VALUES ('Gants', 0, 10), ('Masques', 0, 10), ('Vieux', 0, 0)");
            Executer("UPDATE TP_Produits SET Cacher_Produit = True WHERE Libelle_Produit = 'Vieux'");
            Executer("INSERT INTO GestionStock (Code_Produit, Qte_Produit, Date_Stock, Code_Session) VALUES (1, 2, '" + Jour(1, 5) + "', 1), (1, 1, '" + Jour(4, 5) + "', 1), (2, 5, '" + Jour(4, 6) + "', 1), (2, 1, '" + Jour(4, 6, -1) + "', 1)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmStatistiquesBar Page = Page<FrmStatistiquesBar>(Frm, "BBI_Statistiques", null, "Stock");
                Assert.False(Harness.Find<Control>(Page, "Chk_Sous_Actes").Visible);
                Cocher(Page, "chk_Annee", Annee);
                Cocher(Page, "chk_Filtre", 1, 2);
                Assert.Equal(Annee + ": Gants=2, Masques=1", Series(Page));
                Cocher(Page, "chk_Mois", "Avril");
                Assert.Equal("Gants", Graphique(Page).Titles.First().Text);
                Assert.Equal(Annee + ": Avril=1", Series(Page));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>One slice per appointment status over the period; deleted (hidden) ones left out; printed.</summary>
        [Fact]
        public void Statistiques_RendezVous_ParEtat_SurLaPeriode()
        {
            Harness.Reset();
            string Heure(int Jours) { return DateTime.Today.AddDays(Jours).AddHours(10).ToString("yyyy-MM-dd HH:mm:ss"); }
            foreach (object[] R in new[] { new object[] { 0, 0, 0 }, new object[] { 0, 1, 0 }, new object[] { 1, 2, 0 }, new object[] { 1, 3, 1 }, new object[] { 2, 4, 0 } })
                Executer("INSERT INTO RendezVous (Sujet, StatusId, HoraireDebut, HoraireFin, Hide, Code_Session) VALUES ('RDV', " + R[0] + ", '" + Heure(-(int)R[1]) + "', '" + Heure(-(int)R[1]) + "', " + R[2] + ", 1)");
            string[] Etats = Lire("SELECT Nom_Status FROM TF_Status ORDER BY Code_Status").Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmStatistiquesPie Page = Page<FrmStatistiquesPie>(Frm, "BBI_Statistiques", null, "RendezVous");
                Harness.Find<DateEdit>(Page, "txtDateDebut").EditValue = DateTime.Today.AddDays(-4);
                Harness.Find<DateEdit>(Page, "txtDateFin").EditValue = DateTime.Today;
                Harness.ClickItem(Page, "BBI_Rechercher");
                Assert.Equal("Rendez-vous par état: " + Etats[0] + "=2, " + Etats[1] + "=1, " + Etats[2] + "=1", Series(Page));
                Assert.Equal(ViewType.Pie, Graphique(Page).Series[0].ViewType);

                Harness.Find<DateEdit>(Page, "txtDateDebut").EditValue = DateTime.Today.AddDays(-1);
                Harness.ClickItem(Page, "BBI_Rechercher");
                Assert.Equal("Rendez-vous par état: " + Etats[0] + "=2", Series(Page));
                Assert.StartsWith("Rendez-vous par état du " + DateTime.Today.AddDays(-1).ToString("dd/MM/yyyy"), Graphique(Page).Titles.First().Text);

                bool Apercu = false;
                Harness.WhenPreview(t => Apercu = true);
                Harness.ClickItem(Page, "BBI_Imprimer");
                Harness.Pump(300);
                Assert.True(Apercu);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>Shown only when discounts are allowed; the discounts of acts, quotes and invoices.</summary>
        [Fact]
        public void Statistiques_Remises_SeulementSiPermises()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            Harness.ClickItem(Frm, "BBI_Statistiques");
            Assert.DoesNotContain("Remises", Harness.NavShown(Frm.ActiveMdiChild));
            Frm.Dispose();

            Executer("UPDATE Parametres SET Allow_Remise = True WHERE Id = 1");
            Executer("INSERT INTO Traitements (Code_Patient, Code_Acte, Date_Acte, Remise_Reg, Code_Session) VALUES (1, 1, '" + Jour(2, 1) + "', 50, 1), (1, 1, '" + Jour(2, 2) + "', 25, 1), (1, 1, '" + Jour(2, 2, -1) + "', 99, 1)");
            Executer("INSERT INTO Devis (Code_Devis, Code_Patient, Date_Devis, Remise_Devis) VALUES (1, 1, '" + Jour(2, 3) + "', 0)");
            Executer("INSERT INTO Patient_Factures (Code_Facture, Code_Patient, Date_Facture, Remise_Facture) VALUES (1, 1, '" + Jour(2, 4) + "', 120)");
            Frm = Harness.Start();
            try
            {
                FrmStatistiquesPie Page = Page<FrmStatistiquesPie>(Frm, "BBI_Statistiques", null, "Remises");
                Assert.Equal("Remises accordées (DH): Traitements=75, Factures=120", Series(Page));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        /// <summary>The acts recorded by each user.</summary>
        [Fact]
        public void Statistiques_ActesParSession()
        {
            Harness.Reset();
            Executer("INSERT INTO _Utilisateur (Nom_Session, Pwd_Session) VALUES ('Assistante', 'x')");
            Executer("INSERT INTO Traitements (Code_Patient, Code_Acte, Date_Acte, Code_Session) VALUES (1, 1, '" + Jour(2, 1) + "', 1), (1, 1, '" + Jour(2, 2) + "', 2), (1, 1, '" + Jour(2, 3) + "', 2), (1, 1, '" + Jour(2, 3, -1) + "', 1)");
            FrmFenveTor Frm = Harness.Start();
            try
            {
                FrmStatistiquesPie Page = Page<FrmStatistiquesPie>(Frm, "BBI_Statistiques", null, "Actes/Session");
                Assert.Equal("Actes par session: Admin=1, Assistante=2", Series(Page));
            }
            finally
            {
                Frm.Dispose();
            }
        }

        #endregion
    }
}
