using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Utils;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraReports.UI;
using FenveTor.Properties;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Repository;

namespace FenveTor
{
    public partial class FrmOrdonnancesTypes : UserControl
    {
        /// <summary>
        /// Separate wait and save dialogs let each method close its own dialog in its finally
        /// block.
        /// </summary>
        private TutorialFormBase FrmWaitDialog = new TutorialFormBase();
        private TutorialFormBase FrmSaveDialog = new TutorialFormBase();

        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();
        
        private String Message_Erreur = "";
        private DataTable Table_Autorisation = new DataTable();
        private bool IsRowCellEdit = true;
        String Code_Session = "1";
        private DataTable Table_Medicaments = new DataTable();
        private RepositoryItemGridLookUpEdit cbo_Medicaments = new RepositoryItemGridLookUpEdit();

        private bool AllowAdd = false, AllowEdit = false, IsAdmin = false;

        /// <summary>
        /// The order matters. AutorisationsLocal must run before InitialiserData because
        /// InitialiserData reads IsAdmin to show the Session column. At this point no template is
        /// selected, so the first load asks for code 0.
        /// </summary>
        public FrmOrdonnancesTypes(DataTable Table_Autorisations)
        {
            InitializeComponent();
            Message_Help();
            Table_Autorisation = Table_Autorisations;
            AutorisationsLocal(Table_Autorisations);
            Charger_NomsOrdonnances();
            InitialiserData();
        }
        private void Message_Help()
        {
            try
            {
                String Message = "Gestion des ordonnances types";
                MSOutils.MessagePanelControl(PanelControl,Message, OKPanelImage.Help);
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        private void Charger_NomsOrdonnances()
        {
            try
            {
                 // Hidden template names (Cacher_Ord_Type = True) are never offered. The lookup is
                 // reloaded after the names dialog closes.
                 Message_Erreur = MSOutils.ChargerLookUpEdit("SELECT Code_Ord_Type AS Code,Nom_Ord_Type AS Nom FROM TP_Nom_Ordonnances" +
                        " WHERE Cacher_Ord_Type = False ORDER BY Nom_Ord_Type", cbo_Nom_Ordonnance);
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                    return;
                }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        private void cbo_Nom_Ordonnance_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                
                InitialiserData();
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        private void InitialiserData()
        {
            try
            {
                String Condition = "";

                FrmWaitDialog.CreateWaitDialog("Ordonnances");
                DataTable Table_M = new DataTable();
                // The data source and columns are cleared first so the columns are rebuilt from
                // the new table. The names used below must match the SELECT aliases, or the column
                // lookups return null and the catch shows the error.
                GC_Stock.DataSource = null;
                gridView1.Columns.Clear();
                
                // If nothing is picked, code 0 is queried instead of building a WHERE clause with
                // no value.
                if (cbo_Nom_Ordonnance.EditValue != null)
                    Condition = " WHERE Code_Ord_Type = " + cbo_Nom_Ordonnance.EditValue;
                else
                    Condition = " WHERE Code_Ord_Type = 0";
                String Requete = "SELECT Code_Medicament, Nom_Medicament,Nom_Session FROM Req_Ordonnances_Types" + Condition;
                
                     Message_Erreur = MSAccess.LireDonnees(Requete, CommandType.Text,ref  Table_M);
                     if (Message_Erreur != "")
                     {
                         MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                         return;
                     }
                     GC_Stock.DataSource = Table_M;
                     gridView1.OptionsView.ShowFooter = true;
                     gridView1.Columns["Code_Medicament"].Visible = false;
                     gridView1.Columns["Nom_Medicament"].Caption = "Médicament";
                     gridView1.Columns["Nom_Session"].Caption = "Session";
                     gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                     gridView1.Columns["Nom_Session"].OptionsColumn.AllowEdit = false;
                     // The session column is never editable and is shown only to admins.
                     gridView1.Columns["Nom_Session"].Visible = IsAdmin;

                     gridView1.OptionsView.ShowFooter = true;
                     gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                     gridView1.OptionsView.RowAutoHeight = true;
                     gridView1.BestFitColumns();
                     // The medicines list is reloaded on every template change, so the picker
                     // matches what is currently in TP_Medicaments.
                     Charger_Medicaments();
                
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                FrmWaitDialog.CloseWaitDialog();
            }
        }
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            try
            {
                ColumnView View = sender as ColumnView;
                GridColumn View_Colomn = View.Columns["Nom_Medicament"];

               
                // The unset cell of a new row comes back as DBNull, whose ToString() is empty, so
                // a row with no medicine is rejected and stays open for correction.
                object Objet = View.GetRowCellValue(e.RowHandle, View_Colomn);
                if (Objet.ToString() == "")
                {
                    e.Valid = false;
                    View.SetColumnError(View_Colomn, "Veuillez choisir un médicament");

                }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        private void BBI_Enregistrer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                FrmSaveDialog.CreateSaveDialog("Ordonnances");
                // RowCount only counts rows that pass the filter, so the filter is cleared before
                // the loop to save every row.
                gridView1.ActiveFilter.Clear();
                if (cbo_Nom_Ordonnance.EditValue == null)
                {
                    MSOutils.MessagePanelControl(PanelControl, "Veuillez choisir le nom d'ordonnance", OKPanelImage.Warning);
                    return;
                }
                String Code_Ord = cbo_Nom_Ordonnance.EditValue.ToString();

                MSAccess.SelectBaseDonnees();
                // Moving focus to the off-screen box at x = -1000 takes focus away from the grid,
                // so a pending edit is not left in an open editor when rows are read.
                txt_Focus.Focus();
                // The saved list replaces the old one: all rows for this template are deleted,
                // then each grid row is inserted. An insert error stops the loop, so only the rows
                // before it are written.
                Message_Erreur = MSAccess.MAJDonnees2("DELETE * FROM Ordonnances_Types WHERE Code_Ord_Type = " + Code_Ord, CommandType.Text);
                if (Message_Erreur != "")
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                    return;
                }
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    String Code_Med = gridView1.GetRowCellValue(i, "Code_Medicament").ToString();

                    // Code_Session is the Code_User of the first authorisation row, or "1" if that
                    // row could not be read.
                    Message_Erreur = MSAccess.MAJDonnees2("INSERT INTO Ordonnances_Types (Code_Ord_Type, Code_Medicament,Code_Session) VALUES (" +
                   Code_Ord + " ,  " + Code_Med + " , " + Code_Session + ")",CommandType.Text);

                    if (Message_Erreur != "")
                    {
                        MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                        return;
                    }
                }


                MSOutils.MessagePanelControl(PanelControl, "Mise à jour les données avec succès", OKPanelImage.Information);
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                MSAccess.CloseBaseDonnees();
                FrmSaveDialog.CloseWaitDialog();
            }
        }
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    GridView View = sender as GridView;
                    // This only removes the row from the grid; the database changes when the user
                    // saves.
                    View.DeleteRow(View.FocusedRowHandle);
                    gridView1.RefreshData();
                }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        private void BBI_Actualiser_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                Message_Help();
                InitialiserData();
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        private void BBI_AddMedicaments_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The handler is called with null sender and args, so it must not use them. The
                // medicines lookup is reloaded in finally, even if the dialog fails.
                FrmParametres frm = new FrmParametres(Table_Autorisation, true);
                frm.lblPatient_Med_LinkClicked(null, null);
                frm.ShowDialog();
                frm.Dispose();
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Charger_Medicaments();
            }
        }
        private void BBI_AddNomOrd_ItemClick(object sender, ItemClickEventArgs e)
        {
              try
                {
                    FrmParametres frm = new FrmParametres(Table_Autorisation, true);
                    frm.lblPatient_Ord_Type_LinkClicked(null, null);
                    frm.ShowDialog();
                    frm.Dispose();
                }
                catch (Exception Ex)
                {
                    MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
                }
                finally
                {
                    Charger_NomsOrdonnances();
                }
        }
        private void Charger_Medicaments()
        {
            try
            {
                // Both the columns and the rows are cleared so a reload does not keep the schema
                // or data of the previous fill.
                Table_Medicaments.Columns.Clear();
                Table_Medicaments.Clear();
               
                String Requete = "SELECT Code_Medicament,Nom_Medicament,Posologie_Medicament FROM TP_Medicaments WHERE Cacher_Medicament = False ORDER BY Nom_Medicament";
                   Message_Erreur = MSAccess.LireDonnees(Requete, CommandType.Text, ref Table_Medicaments);
                   if (Message_Erreur != "")
                   {
                       MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                       return;
                   }


                   cbo_Medicaments.DataSource = Table_Medicaments;
                   // Only the name is shown in the picker; the code and dosage columns stay in the
                   // table so they can be read from the focused row.
                   cbo_Medicaments.View.Columns["Code_Medicament"].Visible = false;
                   cbo_Medicaments.View.Columns["Posologie_Medicament"].Visible = false;
                   cbo_Medicaments.View.Columns["Nom_Medicament"].Caption = "Médicament";                   

                   cbo_Medicaments.ShowPopupShadow = true;
                   cbo_Medicaments.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                   cbo_Medicaments.View.OptionsView.ShowAutoFilterRow = true;
                   cbo_Medicaments.View.OptionsMenu.EnableColumnMenu = false;
                   cbo_Medicaments.View.OptionsMenu.EnableFooterMenu = false;
                   cbo_Medicaments.View.OptionsMenu.EnableGroupPanelMenu = false;
                   cbo_Medicaments.EditValueChanged +=new EventHandler(cbo_Medicaments_EditValueChanged);

            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        /// <summary>
        /// Code and name are taken from the focused row of the popup view and copied together, so
        /// the save loop finds a Code_Medicament for each row.
        /// </summary>
        private void cbo_Medicaments_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // While this is false, CustomRowCellEditForEditing keeps the default editor during
                // the SetRowCellValue calls. The finally block always sets it back, including
                // after the early return.
                IsRowCellEdit = false;
                DevExpress.XtraEditors.GridLookUpEdit Edit = sender as DevExpress.XtraEditors.GridLookUpEdit;
                DevExpress.XtraGrid.Views.Grid.GridView View = Edit.Properties.View;
                if (Edit.EditValue == null)
                    return;
                String Code_Med = View.GetRowCellValue(View.FocusedRowHandle, "Code_Medicament").ToString();
                String Nom_Med = View.GetRowCellValue(View.FocusedRowHandle, "Nom_Medicament").ToString();
                

                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Code_Medicament"], Code_Med);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Nom_Medicament"], Nom_Med);
                
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                IsRowCellEdit = true;
            }
        }
        private void gridView1_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {

            try
            {
                // The medicine picker is used only for the name column and only while
                // IsRowCellEdit is true.
                if (e.Column.FieldName == "Nom_Medicament" && IsRowCellEdit && e.RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    e.RepositoryItem = cbo_Medicaments;
                }
                
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        /// <summary>
        /// The rights start locked (no new row, read only, Save hidden). Only the first row whose
        /// Code_Mod matches this screen can unlock them. If no row matches, or the table is empty,
        /// everything stays locked.
        /// </summary>
        private void AutorisationsLocal(DataTable Autorisations)
          {
              try
              {

                  gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                  gridView1.OptionsBehavior.Editable = false;
                  
                  BBI_Enregistrer.Visibility = BarItemVisibility.Never;
                  Code_Session = Autorisations.Rows[0]["Code_User"].ToString();
                  IsAdmin = Convert.ToBoolean (Autorisations.Rows[0]["IsAdmin"].ToString());

                  String Code_Mod = StringEnum.GetStringValue(OKCodeModForm.Cabinet_Ordonnance_Type).ToString();

                  for (int i = 0; i < Autorisations.Rows.Count; i++)
                  {
                      if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod)
                      {
                          // Only the exact string "1" grants a right; any other value denies it.
                          AllowAdd = Autorisations.Rows[i]["Ajouter"].ToString() == "1" ? true : false;
                          AllowEdit = Autorisations.Rows[i]["Modifier"].ToString() == "1" ? true : false;
                          // A new row is offered only with the add right. Editing and Save are
                          // enabled with either the add or the edit right.
                          gridView1.OptionsView.NewItemRowPosition = AllowAdd ? NewItemRowPosition.Top : NewItemRowPosition.None;
                          gridView1.OptionsBehavior.Editable =  AllowAdd || AllowEdit ? true : false; 
                          BBI_Enregistrer.Visibility = AllowAdd || AllowEdit ? BarItemVisibility.Always : BarItemVisibility.Never;
                          break;
                      }
                  }
              }
              catch (Exception Ex)
              {
                  MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
              }
          }
    }
}
