/*
 * Lists the notes of one chosen date in an editable grid and writes changes back without a save
 * button. Loading goes through InitialiserData, which queries Req_Liste_Notes for the filter date
 * and rebuilds the columns. Both a load and a row that passes validation start Time_Note, whose
 * tick stops the timer and calls Update_Notes to write modified rows as UPDATE and added rows as
 * INSERT. Deletes go straight to the database after a confirmation, from the toolbar button or the
 * Delete key. The user code and admin flag come from the first authorisation row and are kept in
 * fields, used for new rows and for showing the session column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;

namespace FenveTor
{
    /// <summary>
    /// Summary description for FrmListNotes.
    /// </summary>
    public class FrmListNotes : DevExpress.XtraEditors.XtraForm
    {
        #region "Déclaration"

        private ClsAccess               MSAccess = new ClsAccess();
        private ClsOutils               MSOutils = new ClsOutils();

        /// <summary>
        /// Shared by every method. It holds the text of the last failed call, and Update_Notes
        /// reads it after its loop to show the write that stopped it.
        /// </summary>
        private string                  Message_Erreur = "";

        //Les variables globales utilisateur
        private bool                    IsAdmin;
        /// <summary>
        /// Taken from Code_User of the first authorisation row. It is put into new grid rows and
        /// written as is into each INSERT.
        /// </summary>
        private string                  Code_Session;
        private string                  Nom_Session;

        /// <summary>
        /// Memo editor given to the Message_Note column; together with RowAutoHeight it lets
        /// multi-line notes show in full.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Memo_Note = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();

        /// <summary>
        /// Fenetre d'attente
        /// </summary>
        private TutorialFormBase        FrmWaitDialog = new TutorialFormBase();
        /// <summary>
        /// A separate dialog object for saving, so Update_Notes opens and closes its own dialog
        /// apart from the loading one.
        /// </summary>
        private TutorialFormBase        FrmSaveDialog = new TutorialFormBase();
        #endregion

        #region "Constructeur"

        public FrmListNotes(DataTable Table_Autorisations)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            Message_Help();

            //R1-Connexion------------------------------------------------------------------------------
            AutorisationsLocal(Table_Autorisations);

            // Puts today into the filter before the first load; InitialiserData returns at once
            // while this text is empty.
            txtDateFiltre.Text = DateTime.Now.ToString("dd/MM/yyyy");

            // Starts with focus on the auto filter row. Its negative handle makes the delete
            // command do nothing until a note row is chosen.
            gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;

            InitialiserData();
        }

        #endregion

        #region "Méthodes"

        private void Message_Help()
        {
            try
            {
                string MessageHelp = "Liste des notes.";

                MSOutils.MessagePanelControl(PanelControl, MessageHelp, OKPanelImage.Help);
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        //Cette procedure permet de charger la liste des Notes
        private void InitialiserData()
        {
            try
            {
                // With no date to filter on nothing is loaded; the finally block still closes the
                // wait dialog.
                if (txtDateFiltre.Text == "")
                {
                    return;
                }

                DataTable Table_Notes;
                Table_Notes = new DataTable();

                string Requete;

                // Detaching the source and clearing the columns lets the grid build a fresh column
                // set from the new table, which the caption and visibility settings below expect.
                GC_Notes.DataSource = null;

                gridView1.Columns.Clear();

                //Reactiver le Timer
                Time_Note.Enabled = true;

                // Re-arming the timer above means a save pass follows each load. Just after a load
                // every row is unchanged, so that pass writes nothing.
                FrmWaitDialog.CreateWaitDialog("Tâches");

                // The filter text is parsed with the current culture and rewritten month first
                // between # signs, the form of an Access date literal. Only notes of that exact
                // date are listed, newest code first.
                Requete = "SELECT * FROM Req_Liste_Notes WHERE Date_Note = #" + Convert.ToDateTime(txtDateFiltre.Text).ToString("MM/dd/yyyy") + "# ORDER BY Code_Note DESC";

                Message_Erreur = MSAccess.LireDonnees(Requete, CommandType.Text, ref Table_Notes);

                if (Message_Erreur == "")
                {
                    GC_Notes.DataSource = Table_Notes;

                    gridView1.Columns["Message_Note"].Caption          = "Note";
                    gridView1.Columns["Date_Note"].Caption             = "Date";
                    // Date and code stay in the table for Update_Notes but are hidden, since every
                    // listed note shares the filter date.
                    gridView1.Columns["Date_Note"].Visible             = false;
                    gridView1.Columns["Code_Note"].Visible             = false;

                    gridView1.Columns["Nom_Session"].Caption           = "Session";
                    gridView1.Columns["Nom_Session"].OptionsColumn.AllowEdit = false;
                    // The session name column appears only for administrators and can never be
                    // edited.
                    gridView1.Columns["Nom_Session"].Visible           = IsAdmin;

                    gridView1.Columns["Message_Note"].ColumnEdit         = Memo_Note;

                    gridView1.OptionsView.ShowFooter = true;
                    // Footer count of the notes, shown as Nbr: 3 for three rows.
                    gridView1.Columns["Message_Note"].SummaryItem.SummaryType  = DevExpress.Data.SummaryItemType.Count;
                    gridView1.Columns["Message_Note"].SummaryItem.FieldName    = "Message_Note";
                    gridView1.Columns["Message_Note"].SummaryItem.DisplayFormat = "Nbr: {0}";

                    gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                    gridView1.OptionsView.RowAutoHeight = true;

                }
                else
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                }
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
                // Accepting a row re-arms Time_Note, so the database write happens on a later tick
                // rather than inside this validation.
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                GridColumn Colone_Note = View.Columns["Message_Note"];

                // Errors from an earlier attempt are removed first, so only the current check can
                // block the row.
                View.ClearColumnErrors();

                //VERIFIER SI LE CHAMP NOTE EST VIDE
                if (View.GetRowCellValue(e.RowHandle, Colone_Note).ToString() == "")
                {
                    // A DBNull cell reads as empty text too, so an empty note keeps the user in
                    // the row with the error on the note column.
                    e.Valid = false;
                    View.SetColumnError(Colone_Note, "Veuillez saisir [Note]");
                }
                else
                {
                    //Reactiver le Timer
                    Time_Note.Enabled = true;
                }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            try
            {
                // Only the grid row receives the user code here; the INSERT in Update_Notes takes
                // it from the Code_Session field itself.
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Code_Session"], Code_Session);
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        //Cette procedure affiche un apercu de la liste en cours dans le gridview 
        private void BBI_Imprimer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Previews the grid as shown, under a header with three parts: the title Notes, an
                // empty middle part and today's long date.
                PrintableComponentLink PrintLink = new PrintableComponentLink(this.PrintingSystem);
                PrintLink.Component = GC_Notes;
                PageHeaderFooter PHF = PrintLink.PageHeaderFooter as PageHeaderFooter; 
                PHF.Header.Content.Clear(); 
                PHF.Header.Content.AddRange(new string[] { "Notes", "", DateTime.Now.ToLongDateString() });
                PHF.Header.LineAlignment = BrickAlignment.Center;
                PrintLink.ShowPreviewDialog(); 
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        private void Update_Notes()
        {
            try
            {
                // Moves focus to txt_Focus, a text box placed off-screen at x = -1000, so the grid
                // no longer holds focus while its rows are read.
                txt_Focus.Focus();

                FrmSaveDialog.CreateSaveDialog("Notes");

                // Paired with CloseBaseDonnees in the finally block, which runs even when a write
                // throws.
                MSAccess.SelectBaseDonnees();

                string Note;
                string Message = "";
                string Date = "";

                Boolean Valide = false;
                Boolean Echec = false;
                Boolean Ajout = false;

                // Walks the view's rows by handle from 0 to RowCount - 1. Only rows in Modified or
                // Added state are written; all other rows are skipped.
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    // Single quotes are doubled so the text stays inside its SQL string literal:
                    // l'examen becomes l''examen.
                    Message = gridView1.GetRowCellValue(i, "Message_Note").ToString().Replace("'", "''");
                    // Both updates and inserts stamp today's date, not the filter date.
                    Date = System.DateTime.Now.ToString("dd/MM/yyyy");

                    DataRow Row_Note = gridView1.GetDataRow(i);

                    if (Row_Note.RowState == DataRowState.Modified)
                    {
                        Note = gridView1.GetRowCellValue(i, "Code_Note").ToString();

                        Message_Erreur = MSAccess.MAJDonnees2("UPDATE Notes SET Message_Note = '" + Message + "' , Date_Note = '" + Date + "' WHERE Code_Note = " + Note + "", CommandType.Text);
                        if (Message_Erreur != "")
                        {
                            Echec = true;
                            // The first failed write ends the loop; rows written before it stay in
                            // the database.
                            break;
                        }
                        else
                        {
                            Valide = true;
                        }
                    }
                    else if (Row_Note.RowState == DataRowState.Added)
                    {
                        // A new note has no Code_Note yet, so it is inserted with the session
                        // user's code.
                        Message_Erreur = MSAccess.MAJDonnees2("INSERT INTO Notes ( Message_Note, Date_Note, Code_Session ) VALUES ( '" + Message + "' , '" + Date + "' , " + Code_Session + ")", CommandType.Text);
                        if (Message_Erreur != "")
                        {
                            Echec = true;
                            break;
                        }
                        else
                        {
                            Valide = true;
                            // Records that the grid now holds rows without database codes, which
                            // forces the reload below.
                            Ajout = true;
                        }
                    }
                }

                // Runs before the error check, so after a failure the grid is still reloaded if
                // any insert succeeded. The reload re-arms the timer for one more pass.
                if (Ajout == true)
                {
                    //raffraichir le dataview
                    InitialiserData();
                }

                // A failure message takes priority over success. When no row was written, neither
                // message appears and the panel keeps its earlier text.
                if (Echec == true)
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                }
                else if (Valide == true)
                {
                    MSOutils.MessagePanelControl(PanelControl, "Mise à jour des données avec succès", OKPanelImage.Information);
                }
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

        #endregion

        #region "Evenement"

        private void BBI_Actualiser_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Restores the help text over any earlier message before reloading.
                Message_Help();
                InitialiserData();
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        private void Time_Note_Tick(object sender, EventArgs e)
        {
            try
            {
                //Desactiver le Timer
                Time_Note.Enabled = false;

                // The timer is stopped first, so with its 1 ms interval each arming gives a single
                // save pass rather than repeated ones.
                Update_Notes();
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }

        }

        //Cette procedure permet de supprimer une Notes de la liste
        private void BBI_Supprimer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The wait cursor is reset in the finally block, including on the early returns
                // below.
                Cursor.Current = Cursors.WaitCursor;

                // Negative handles, such as the auto filter row or the new item row, have no
                // stored note.
                if (gridView1.FocusedRowHandle < 0)
                {
                    return;
                }

                // Only Yes continues; any other answer returns.
                if (MessageBox.Show("Etes-vous sûre de vouloir supprimer cette ligne ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                }
                else
                {
                    return;
                }

                string Note = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Code_Note").ToString();

                // The database delete comes first, and the grid row is removed only when it
                // succeeded, so a failed delete leaves the note visible.
                Message_Erreur = MSAccess.MAJDonnees("DELETE FROM Notes WHERE Code_Note = " + Note, CommandType.Text);
                if (Message_Erreur == "")
                {
                    gridView1.DeleteRow(gridView1.FocusedRowHandle);
                }
                else
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    // Reuses the toolbar handler with null arguments; that handler reads neither
                    // of them.
                    BBI_Supprimer_ItemClick(sender, null);
                }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        private void txtDateFiltre_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Each change of date reloads the list for the new day.
                InitialiserData();
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        #endregion
        
        #region "Le Global"

        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                //Utilisateur
                Code_Session = Autorisations.Rows[0]["Code_User"].ToString();
                Nom_Session = Autorisations.Rows[0]["Nom_Session"].ToString();

                // Convert.ToBoolean accepts True or False in any letter case. Other text throws
                // here, as an empty authorisation table does on the reads above, and the catch
                // shows the message with IsAdmin left false.
                IsAdmin = Convert.ToBoolean(Autorisations.Rows[0]["IsAdmin"].ToString());
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }

        #endregion

        #region "Code généré par le Concepteur Windows Form "

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl PanelControl;
        private DevExpress.XtraGrid.GridControl GC_Notes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarManager XPBarManager;
        private DevExpress.XtraBars.Bar Bar_Status;
        private DevExpress.XtraBars.BarButtonItem BBI_Imprimer;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraPrinting.PrintingSystem PrintingSystem;
        /// <summary>
        /// Off-screen helper that only takes focus away from the grid in Update_Notes.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_Focus;
        private DevExpress.XtraBars.BarButtonItem BBI_Actualiser;
        /// <summary>
        /// Fires every 1 ms while enabled; its handler disables it before saving.
        /// </summary>
        private System.Windows.Forms.Timer Time_Note;
        private BarButtonItem BBI_Supprimer;
        private DevExpress.XtraEditors.PanelControl PC_Filtre;
        /// <summary>
        /// Date filter; its EditValueChanged handler reloads the list.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit txtDateFiltre;
        private DevExpress.XtraEditors.LabelControl lblDateDebut;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components created with this container in InitializeComponent, namely the timer, the
            // bar manager and the printing system, are disposed along with it.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.GC_Notes = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.XPBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.Bar_Status = new DevExpress.XtraBars.Bar();
            this.BBI_Imprimer = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Actualiser = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Supprimer = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrintingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.txt_Focus = new DevExpress.XtraEditors.TextEdit();
            this.Time_Note = new System.Windows.Forms.Timer(this.components);
            this.PC_Filtre = new DevExpress.XtraEditors.PanelControl();
            this.txtDateFiltre = new DevExpress.XtraEditors.DateEdit();
            this.lblDateDebut = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Notes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XPBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Focus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Filtre)).BeginInit();
            this.PC_Filtre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFiltre.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFiltre.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelControl
            // 
            this.PanelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelControl.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.PanelControl.Appearance.Options.UseFont = true;
            this.PanelControl.Appearance.Options.UseForeColor = true;
            this.PanelControl.Appearance.Options.UseTextOptions = true;
            this.PanelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PanelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.PanelControl.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.PanelControl.Location = new System.Drawing.Point(10, 8);
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new System.Drawing.Size(809, 32);
            this.PanelControl.TabIndex = 31;
            // 
            // GC_Notes
            // 
            this.GC_Notes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_Notes.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.GC_Notes.Location = new System.Drawing.Point(10, 47);
            this.GC_Notes.MainView = this.gridView1;
            this.GC_Notes.Name = "GC_Notes";
            this.GC_Notes.ShowOnlyPredefinedDetails = true;
            this.GC_Notes.Size = new System.Drawing.Size(809, 476);
            this.GC_Notes.TabIndex = 30;
            this.GC_Notes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FloralWhite;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.GC_Notes;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            // 
            // XPBarManager
            // 
            this.XPBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.Bar_Status});
            this.XPBarManager.DockControls.Add(this.barDockControlTop);
            this.XPBarManager.DockControls.Add(this.barDockControlBottom);
            this.XPBarManager.DockControls.Add(this.barDockControlLeft);
            this.XPBarManager.DockControls.Add(this.barDockControlRight);
            this.XPBarManager.Form = this;
            this.XPBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BBI_Imprimer,
            this.BBI_Actualiser,
            this.BBI_Supprimer});
            this.XPBarManager.MaxItemId = 8;
            this.XPBarManager.StatusBar = this.Bar_Status;
            // 
            // Bar_Status
            // 
            this.Bar_Status.BarName = "Status bar";
            this.Bar_Status.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.Bar_Status.DockCol = 0;
            this.Bar_Status.DockRow = 0;
            this.Bar_Status.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.Bar_Status.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Imprimer, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Actualiser, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Supprimer, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.Bar_Status.OptionsBar.AllowQuickCustomization = false;
            this.Bar_Status.OptionsBar.DrawDragBorder = false;
            this.Bar_Status.OptionsBar.UseWholeRow = true;
            this.Bar_Status.Text = "Status bar";
            // 
            // BBI_Imprimer
            // 
            this.BBI_Imprimer.Glyph = global::FenveTor.Properties.Resources.Print_32;
            this.BBI_Imprimer.Id = 1;
            this.BBI_Imprimer.Name = "BBI_Imprimer";
            toolTipTitleItem1.Text = "Imprimer";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.BBI_Imprimer.SuperTip = superToolTip1;
            this.BBI_Imprimer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Imprimer_ItemClick);
            // 
            // BBI_Actualiser
            // 
            this.BBI_Actualiser.Glyph = global::FenveTor.Properties.Resources.Refresh_32;
            this.BBI_Actualiser.Id = 4;
            this.BBI_Actualiser.Name = "BBI_Actualiser";
            toolTipTitleItem2.Text = "Actualiser";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.BBI_Actualiser.SuperTip = superToolTip2;
            this.BBI_Actualiser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Actualiser_ItemClick);
            // 
            // BBI_Supprimer
            // 
            this.BBI_Supprimer.Glyph = global::FenveTor.Properties.Resources.Delete_32;
            this.BBI_Supprimer.Id = 7;
            this.BBI_Supprimer.Name = "BBI_Supprimer";
            this.BBI_Supprimer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Supprimer_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(827, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 579);
            this.barDockControlBottom.Size = new System.Drawing.Size(827, 42);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 579);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(827, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 579);
            // 
            // txt_Focus
            // 
            this.txt_Focus.Location = new System.Drawing.Point(-1000, 441);
            this.txt_Focus.MenuManager = this.XPBarManager;
            this.txt_Focus.Name = "txt_Focus";
            this.txt_Focus.Size = new System.Drawing.Size(100, 20);
            this.txt_Focus.TabIndex = 41;
            // 
            // Time_Note
            // 
            this.Time_Note.Interval = 1;
            this.Time_Note.Tick += new System.EventHandler(this.Time_Note_Tick);
            // 
            // PC_Filtre
            // 
            this.PC_Filtre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PC_Filtre.Controls.Add(this.txtDateFiltre);
            this.PC_Filtre.Controls.Add(this.lblDateDebut);
            this.PC_Filtre.Location = new System.Drawing.Point(10, 529);
            this.PC_Filtre.Name = "PC_Filtre";
            this.PC_Filtre.Size = new System.Drawing.Size(809, 43);
            this.PC_Filtre.TabIndex = 46;
            // 
            // txtDateFiltre
            // 
            this.txtDateFiltre.EditValue = null;
            this.txtDateFiltre.Location = new System.Drawing.Point(135, 11);
            this.txtDateFiltre.MenuManager = this.XPBarManager;
            this.txtDateFiltre.Name = "txtDateFiltre";
            this.txtDateFiltre.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtDateFiltre.Properties.Appearance.Options.UseFont = true;
            this.txtDateFiltre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateFiltre.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDateFiltre.Size = new System.Drawing.Size(136, 22);
            this.txtDateFiltre.TabIndex = 2;
            this.txtDateFiltre.ToolTip = "Date début";
            this.txtDateFiltre.EditValueChanged += new System.EventHandler(this.txtDateFiltre_EditValueChanged);
            // 
            // lblDateDebut
            // 
            this.lblDateDebut.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblDateDebut.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblDateDebut.Appearance.Options.UseFont = true;
            this.lblDateDebut.Appearance.Options.UseForeColor = true;
            this.lblDateDebut.Location = new System.Drawing.Point(15, 13);
            this.lblDateDebut.Name = "lblDateDebut";
            this.lblDateDebut.Size = new System.Drawing.Size(110, 16);
            this.lblDateDebut.TabIndex = 0;
            this.lblDateDebut.Text = "Date de recherche:";
            // 
            // FrmListNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 621);
            this.Controls.Add(this.PC_Filtre);
            this.Controls.Add(this.txt_Focus);
            this.Controls.Add(this.PanelControl);
            this.Controls.Add(this.GC_Notes);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmListNotes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Notes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XPBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Focus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Filtre)).EndInit();
            this.PC_Filtre.ResumeLayout(false);
            this.PC_Filtre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFiltre.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFiltre.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

    }
}
