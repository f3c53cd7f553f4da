/*
 * Builds the stock window's left navigation from a permissions table and loads the matching stock
 * screen into the right-hand panel when a link is clicked. The constructor stores the table and
 * runs the permission pass at once. That pass hides each of the six stock links, then shows those
 * whose row grants consultation. A click empties the panel, reads the clicked item's numeric tag
 * and hosts one new screen there, passing the same permissions table on to it. Both paths catch
 * any exception and show its message in an error dialog instead of propagating it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

namespace FenveTor
{
    public partial class FrmStock : DevExpress.XtraEditors.XtraForm
    {
        
        #region Variables

        /// <summary>
        /// Permissions table used by the visibility pass and handed to every child screen; the
        /// constructor always replaces this empty starting instance with its argument.
        /// </summary>
        DataTable Autorisations = new DataTable();

        #endregion

        #region Constructeur

        /// <summary>
        /// The table needs "Code_Mod" and "Consulter" columns; if either is missing, the visibility
        /// pass throws and its message is shown.
        /// </summary>
        public FrmStock(System.Data.DataTable Table_Autorisations)
        {
            InitializeComponent();
            Autorisations = Table_Autorisations;
            // This must run after InitializeComponent, because it sets Visible on navigation items
            // that method creates.
            AutorisationsLocal();
        }
        #endregion

        #region Fonctions et Procedures

        private void AutorisationsLocal()
        {
            try
            {
                // Each module code is turned into a string once, before the loop, so every row can
                // be matched by plain string equality on its Code_Mod text.
                string Gestion_Stock = StringEnum.GetStringValue(OKCodeModForm.Gestion_Stock).ToString();
                string Inventaire = StringEnum.GetStringValue(OKCodeModForm.Inventaire).ToString();
                string Ruptures = StringEnum.GetStringValue(OKCodeModForm.Ruptures).ToString();
                string Premeptions = StringEnum.GetStringValue(OKCodeModForm.Premeptions).ToString();
                string Historique_Stock = StringEnum.GetStringValue(OKCodeModForm.Historique_Stock).ToString();
                string Historique_Inventaire = StringEnum.GetStringValue(OKCodeModForm.Historique_Inventaire).ToString();


                // Every link starts hidden, so a module with no row stays hidden; with an empty
                // table, all six links and the group end up hidden.
                NBI_GestionStock.Visible = false;
                NBI_Inventaire.Visible = false;
                NBI_Ruptures.Visible = false;
                NBI_Premeptions.Visible = false;
                NBI_H_Stock.Visible = false;
                NBI_H_Inventaire.Visible = false;

                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    // Every row is tested against all six codes. If two rows share a code, the
                    // later row decides: rows with Consulter "1" then "0" leave the link hidden.
                    // Only the exact text "1" shows a link.
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Gestion_Stock)
                        NBI_GestionStock.Visible = Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false;

                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Inventaire)
                        NBI_Inventaire.Visible = Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false;

                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Ruptures)
                        NBI_Ruptures.Visible = Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false;

                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Premeptions)
                        NBI_Premeptions.Visible = Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false;

                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Historique_Stock)
                        NBI_H_Stock.Visible = Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false;

                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Historique_Inventaire)
                        NBI_H_Inventaire.Visible = Autorisations.Rows[i]["Consulter"].ToString() == "1" ? true : false;
                }

                // The group is shown when at least one of the six links is visible and hidden when
                // none are, so a user with no stock rights sees no empty header.
                NBG_Stock.Visible = NBI_GestionStock.Visible == false &&
                                                    NBI_Inventaire.Visible == false &&
                                                    NBI_Ruptures.Visible == false &&
                                                    NBI_Premeptions.Visible == false &&
                                                    NBI_H_Stock.Visible == false &&
                                                    NBI_H_Inventaire.Visible == false ? false : true;

            }
            catch (Exception ex)
            {
                // If an exception stops the pass partway, links it has already hidden stay hidden.
                System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #endregion


        #region Evénement

        /// <summary>
        /// Only links whose group caption is "Stock" load a screen; any other caption leaves the
        /// panel emptied but visible.
        /// </summary>
        private void CtrStock_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                // The previous screen is removed and disposed before the new one is added, so the
                // panel hosts at most one screen.
                Control[] anciens = new Control[GC_Stock.Controls.Count];
                GC_Stock.Controls.CopyTo(anciens, 0);
                GC_Stock.Controls.Clear();
                foreach (Control ancien in anciens)
                    ancien.Dispose();
                // The panel is made visible before a screen is chosen, so a tag that matches no
                // case leaves it visible and blank.
                GC_Stock.Visible = true;
                string Titre = e.Link.Group.Caption.ToString();
                switch (Titre)
                {
                    case "Stock":
                        // The designer gives the six stock links tags 1 to 6; Convert.ToInt16
                        // turns a null tag into 0, which matches no case.
                        switch (Convert.ToInt16(e.Link.Item.Tag))
                        {
                            case 1:
                                FrmGestionStock form_gestion_stock = new FrmGestionStock(Autorisations);
                                GC_Stock.Controls.Add(form_gestion_stock);
                                GC_Stock.CaptionImage = FenveTor.Properties.Resources.Gestion_24;
                                GC_Stock.Text = " Gestion Stock:";
                                // Fill docking makes the hosted screen take the panel's whole
                                // client area and follow it when the window is resized; every case
                                // does the same.
                                form_gestion_stock.Dock = DockStyle.Fill;
                                break;

                            case 2:
                                FrmInventaire form_Inventaire = new FrmInventaire(Autorisations);
                                GC_Stock.Controls.Add(form_Inventaire);
                                GC_Stock.CaptionImage = FenveTor.Properties.Resources.Inventaire_24;
                                GC_Stock.Text = " Inventaire:";
                                form_Inventaire.Dock = DockStyle.Fill;
                                break;

                            case 3:
                                // Tags 3 and 4 use the same screen type and differ only in its
                                // first argument: 1 here and 2 for péremption.
                                FrmEtatStock form_EnRupture = new FrmEtatStock(1, Autorisations);
                                GC_Stock.Controls.Add(form_EnRupture);
                                GC_Stock.CaptionImage = FenveTor.Properties.Resources.Rupture_24;
                                GC_Stock.Text = " En Rupture:";
                                form_EnRupture.Dock = DockStyle.Fill;
                                break;

                            case 4:
                                FrmEtatStock form_EnPeremption = new FrmEtatStock(2, Autorisations);
                                GC_Stock.Controls.Add(form_EnPeremption);
                                GC_Stock.CaptionImage = FenveTor.Properties.Resources.Peremption_24;
                                GC_Stock.Text = " En Péremption:";
                                form_EnPeremption.Dock = DockStyle.Fill;
                                break;

                            case 5:
                                FrmHistoryStock form_Historique_Stock= new FrmHistoryStock(Autorisations);
                                GC_Stock.Controls.Add(form_Historique_Stock);
                                GC_Stock.CaptionImage = FenveTor.Properties.Resources.H_Stock_24;
                                GC_Stock.Text = " Historique des consommations:";
                                form_Historique_Stock.Dock = DockStyle.Fill;
                                break;

                            case 6:
                                FrmHistoryInventaire form_Historique_Inventaire = new FrmHistoryInventaire(Autorisations);
                                GC_Stock.Controls.Add(form_Historique_Inventaire);
                                GC_Stock.CaptionImage = FenveTor.Properties.Resources.H_Inventaire_24;
                                GC_Stock.Text = " Historique des inventaires:";
                                form_Historique_Inventaire.Dock = DockStyle.Fill;
                                break;
                        }
                        break;

                }
            }
            catch (Exception ex)
            {
                // Errors raised while building a screen are reported here; by then the panel has
                // already been cleared, so it stays empty.
                System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion



     
    }
}
