using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.StyleFormatConditions;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.Data;
using DevExpress.Utils;

namespace FenveTor
{
    public class FrmReglementsCaisse : System.Windows.Forms.UserControl
    {
        #region Variable Local
        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();
        private RepositoryItemMemoExEdit Text_Observation = new RepositoryItemMemoExEdit();
        private RepositoryItemTextEdit Text_Montant = new RepositoryItemTextEdit();
        private RepositoryItemTextEdit Text_Charges = new RepositoryItemTextEdit();
        private RepositoryItemGridLookUpEdit cbo_Charges = new RepositoryItemGridLookUpEdit();
        TutorialFormBase FrmWaitDialog = new TutorialFormBase(), FrmSaveDialog = new TutorialFormBase();
        private string DateDebut, DateFin, CritereRecherche, mChWhere;
        private bool AllowAdd, AllowDelete, AllowEdit, IsRowCellEdit = true, IsAdmin;
        private string Code_Session, Nom_Session;
        private string Message_Erreur = "";
        private DataTable Table_Autorisation = new DataTable();
        private DataTable Table_Charges = new DataTable();
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl PanelControl;
        private DevExpress.XtraGrid.GridControl GC_Versements;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarManager XPBarManager;
        private DevExpress.XtraBars.Bar Bar_Status;
        private DevExpress.XtraBars.BarButtonItem BBI_Imprimer;
        private DevExpress.XtraBars.BarButtonItem BBI_Actualiser;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraPrinting.PrintingSystem PrintingSystem;
        private DevExpress.XtraBars.BarButtonItem BBI_Rechercher;
        private DevExpress.XtraEditors.PanelControl PC_Filtre;
        private DevExpress.XtraEditors.DateEdit txtDateFin;
        private DevExpress.XtraEditors.DateEdit txtDateDebut;
        private DevExpress.XtraEditors.LabelControl lblDateFin;
        private DevExpress.XtraEditors.LabelControl lblDateDebut;
        private DevExpress.XtraBars.BarButtonItem BBI_AddCharges;
        private System.Windows.Forms.Timer Time_Save;
        private DevExpress.XtraBars.BarButtonItem BBI_Supprimer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            this.XPBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.Bar_Status = new DevExpress.XtraBars.Bar();
            this.BBI_Imprimer = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Actualiser = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Rechercher = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_AddCharges = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.GC_Versements = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PrintingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.PC_Filtre = new DevExpress.XtraEditors.PanelControl();
            this.txtDateFin = new DevExpress.XtraEditors.DateEdit();
            this.txtDateDebut = new DevExpress.XtraEditors.DateEdit();
            this.lblDateFin = new DevExpress.XtraEditors.LabelControl();
            this.lblDateDebut = new DevExpress.XtraEditors.LabelControl();
            this.Time_Save = new System.Windows.Forms.Timer(this.components);
            this.BBI_Supprimer = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.XPBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Versements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Filtre)).BeginInit();
            this.PC_Filtre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateDebut.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateDebut.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.BBI_Rechercher,
            this.BBI_AddCharges,
            this.BBI_Supprimer});
            this.XPBarManager.MaxItemId = 6;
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Imprimer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Actualiser, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Rechercher, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Supprimer, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_AddCharges, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            this.BBI_Actualiser.Id = 2;
            this.BBI_Actualiser.Name = "BBI_Actualiser";
            toolTipTitleItem2.Text = "Actualiser";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.BBI_Actualiser.SuperTip = superToolTip2;
            this.BBI_Actualiser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Actualiser_ItemClick);
            // 
            // BBI_Rechercher
            // 
            this.BBI_Rechercher.Glyph = global::FenveTor.Properties.Resources.Find_32;
            this.BBI_Rechercher.Id = 3;
            this.BBI_Rechercher.Name = "BBI_Rechercher";
            toolTipTitleItem3.Text = "Rechercher";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.BBI_Rechercher.SuperTip = superToolTip3;
            this.BBI_Rechercher.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Rechercher_ItemClick);
            // 
            // BBI_AddCharges
            // 
            this.BBI_AddCharges.Glyph = global::FenveTor.Properties.Resources.ChargesAdd_32;
            this.BBI_AddCharges.Id = 4;
            this.BBI_AddCharges.Name = "BBI_AddCharges";
            toolTipTitleItem4.Text = "Charges";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Ajouter une nouvelle charge";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem1);
            this.BBI_AddCharges.SuperTip = superToolTip4;
            this.BBI_AddCharges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_AddCharges_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(665, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 431);
            this.barDockControlBottom.Size = new System.Drawing.Size(665, 42);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 431);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(665, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 431);
            // 
            // PanelControl
            // 
            this.PanelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.PanelControl.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.PanelControl.Appearance.Options.UseFont = true;
            this.PanelControl.Appearance.Options.UseForeColor = true;
            this.PanelControl.Appearance.Options.UseTextOptions = true;
            this.PanelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PanelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.PanelControl.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.PanelControl.Location = new System.Drawing.Point(14, 9);
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new System.Drawing.Size(639, 32);
            this.PanelControl.TabIndex = 31;
            // 
            // GC_Versements
            // 
            this.GC_Versements.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_Versements.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.GC_Versements.Location = new System.Drawing.Point(14, 48);
            this.GC_Versements.MainView = this.gridView1;
            this.GC_Versements.Name = "GC_Versements";
            this.GC_Versements.ShowOnlyPredefinedDetails = true;
            this.GC_Versements.Size = new System.Drawing.Size(639, 328);
            this.GC_Versements.TabIndex = 30;
            this.GC_Versements.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FloralWhite;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.GC_Versements;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.UseOfficePageNavigation = false;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEdit);
            this.gridView1.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEditForEditing);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            // 
            // PC_Filtre
            // 
            this.PC_Filtre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PC_Filtre.Controls.Add(this.txtDateFin);
            this.PC_Filtre.Controls.Add(this.txtDateDebut);
            this.PC_Filtre.Controls.Add(this.lblDateFin);
            this.PC_Filtre.Controls.Add(this.lblDateDebut);
            this.PC_Filtre.Location = new System.Drawing.Point(14, 382);
            this.PC_Filtre.Name = "PC_Filtre";
            this.PC_Filtre.Size = new System.Drawing.Size(639, 43);
            this.PC_Filtre.TabIndex = 36;
            // 
            // txtDateFin
            // 
            this.txtDateFin.EditValue = null;
            this.txtDateFin.Location = new System.Drawing.Point(276, 11);
            this.txtDateFin.MenuManager = this.XPBarManager;
            this.txtDateFin.Name = "txtDateFin";
            this.txtDateFin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtDateFin.Properties.Appearance.Options.UseFont = true;
            this.txtDateFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateFin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDateFin.Size = new System.Drawing.Size(111, 22);
            this.txtDateFin.TabIndex = 6;
            this.txtDateFin.ToolTip = "Date Fin";
            // 
            // txtDateDebut
            // 
            this.txtDateDebut.EditValue = null;
            this.txtDateDebut.Location = new System.Drawing.Point(86, 11);
            this.txtDateDebut.MenuManager = this.XPBarManager;
            this.txtDateDebut.Name = "txtDateDebut";
            this.txtDateDebut.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtDateDebut.Properties.Appearance.Options.UseFont = true;
            this.txtDateDebut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateDebut.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDateDebut.Size = new System.Drawing.Size(111, 22);
            this.txtDateDebut.TabIndex = 2;
            this.txtDateDebut.ToolTip = "Date début";
            // 
            // lblDateFin
            // 
            this.lblDateFin.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblDateFin.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblDateFin.Appearance.Options.UseFont = true;
            this.lblDateFin.Appearance.Options.UseForeColor = true;
            this.lblDateFin.Location = new System.Drawing.Point(220, 13);
            this.lblDateFin.Name = "lblDateFin";
            this.lblDateFin.Size = new System.Drawing.Size(52, 16);
            this.lblDateFin.TabIndex = 1;
            this.lblDateFin.Text = "Date Fin:";
            // 
            // lblDateDebut
            // 
            this.lblDateDebut.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblDateDebut.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblDateDebut.Appearance.Options.UseFont = true;
            this.lblDateDebut.Appearance.Options.UseForeColor = true;
            this.lblDateDebut.Location = new System.Drawing.Point(15, 13);
            this.lblDateDebut.Name = "lblDateDebut";
            this.lblDateDebut.Size = new System.Drawing.Size(67, 16);
            this.lblDateDebut.TabIndex = 0;
            this.lblDateDebut.Text = "Date début:";
            // 
            // Time_Save
            // 
            this.Time_Save.Interval = 1;
            this.Time_Save.Tick += new System.EventHandler(this.Time_Save_Tick);
            // 
            // BBI_Supprimer
            // 
            this.BBI_Supprimer.Glyph = global::FenveTor.Properties.Resources.Delete_32;
            this.BBI_Supprimer.Id = 5;
            this.BBI_Supprimer.Name = "BBI_Supprimer";
            toolTipTitleItem5.Text = "Supprimer";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.BBI_Supprimer.SuperTip = superToolTip5;
            this.BBI_Supprimer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Supprimer_ItemClick);
            // 
            // FrmReglementsCaisse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.PC_Filtre);
            this.Controls.Add(this.PanelControl);
            this.Controls.Add(this.GC_Versements);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmReglementsCaisse";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(665, 473);
            ((System.ComponentModel.ISupportInitialize)(this.XPBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Versements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Filtre)).EndInit();
            this.PC_Filtre.ResumeLayout(false);
            this.PC_Filtre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateDebut.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateDebut.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region Fonction Generale
        public FrmReglementsCaisse(DataTable Table_Autorisations)
        {
            InitializeComponent();
            Table_Autorisation = Table_Autorisations;
            Message_Help();
            AutorisationsLocal(Table_Autorisations);
            InitialiserData();
            Charger_Balance();
        }
        #endregion

        #region private void Message_Help()
        private void Message_Help()
        {
            try
            {
                string MessageHelp = "Règlements par caisse.";
                MSOutils.MessagePanelControl(PanelControl, MessageHelp, OKPanelImage.Help);
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        #endregion

        #region private void InitialiserData()
        private void InitialiserData()
        {
            try
            {
                mChWhere = "";

                DateDebut = "01/01/" + DateTime.Now.Year.ToString();
                DateFin = "31/12/" + DateTime.Now.Year.ToString();

                txtDateDebut.Text = DateDebut;
                txtDateFin.Text = DateFin;

                DateDebut = Convert.ToDateTime("01/01/" + DateTime.Now.Year).ToString("MM/dd/yyyy 00:00");
                DateFin = Convert.ToDateTime("31/12/" + DateTime.Now.Year).ToString("MM/dd/yyyy 23:59");

                Text_Montant.Mask.MaskType = MaskType.Numeric;
                Text_Montant.Mask.EditMask = "#######0.00";
                Text_Montant.Leave += new EventHandler(Text_Montant_Leave);
                Charger_Charges();
                
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        #endregion

        #region private void Charger_Charges()
        private void Charger_Charges()
        {
            try
            {
                Table_Charges.Columns.Clear();
                Table_Charges.Clear();
                string sSQL = "SELECT TOP 100 Code_Charge,Libelle_Charge AS Libelle,Montant_Charge AS Montant,Confirmer_Charge As Confirmer FROM Req_TP_Charges WHERE Code_Charge <= 100 AND Cacher_Charge = False ORDER BY Libelle_Charge";
                Message_Erreur = MSAccess.LireDonnees(sSQL, CommandType.Text, ref Table_Charges);
                if (Message_Erreur == "")
                {  
                    cbo_Charges.DataSource = Table_Charges;
                    cbo_Charges.View.Columns["Code_Charge"].Visible = false;
                    cbo_Charges.View.Columns["Confirmer"].Visible = false;

                    cbo_Charges.ShowPopupShadow = true;
                    cbo_Charges.View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                    cbo_Charges.View.OptionsView.ShowAutoFilterRow = true;
                    cbo_Charges.View.OptionsMenu.EnableColumnMenu = false;
                    cbo_Charges.View.OptionsMenu.EnableFooterMenu = false;
                    cbo_Charges.View.OptionsMenu.EnableGroupPanelMenu = false;                    
                    cbo_Charges.EditValueChanged -= new EventHandler(cbo_Charges_EditValueChanged);
                    cbo_Charges.EditValueChanged += new EventHandler(cbo_Charges_EditValueChanged);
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
        }
        #endregion

        #region private void cbo_Charges_EditValueChanged()
        private void cbo_Charges_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                IsRowCellEdit = false;
                DevExpress.XtraEditors.GridLookUpEdit cbo_edit = sender as DevExpress.XtraEditors.GridLookUpEdit;
                DevExpress.XtraGrid.Views.Grid.GridView view = cbo_edit.Properties.View;
                if (cbo_edit.EditValue == null) return;
                string id = view.GetRowCellValue(view.FocusedRowHandle, "Code_Charge").ToString();
                string Libelle = view.GetRowCellValue(view.FocusedRowHandle, "Libelle").ToString();
                string Montant = Table_Charges.Compute("Max(Montant)", "Code_Charge = " + id).ToString();
                string Confirmer = Table_Charges.Compute("Max(Confirmer)", "Code_Charge = " + id).ToString();

                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Libelle"], Libelle);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Code_Charge"], id);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Montant"], Montant);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Confirmer"], Confirmer);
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
        #endregion 

        #region private void Charger_Balance()
        private void Charger_Balance()
        {
            try
            {
                DataTable Table_Rem = new DataTable();
                FrmWaitDialog.CreateWaitDialog("Règlements par caisse");
                gridView1.Columns.Clear();
                CritereRecherche = " Where MR_Paiement = 0 And (Date>=#" + DateDebut + "# And (Date)<=#" + DateFin + "#)";
                string sSQL = "SELECT * FROM Req_DecaissementDivers" + CritereRecherche + mChWhere;                
                Message_Erreur = MSAccess.LireDonnees(sSQL, CommandType.Text, ref Table_Rem);
                if (Message_Erreur == "")
                {
                    GC_Versements.DataSource = Table_Rem;
                    gridView1.Columns["Code"].Visible = false;
                    gridView1.Columns["MR_Paiement"].Visible = false;
                    gridView1.Columns["Code_Banque"].Visible = false;
                    gridView1.Columns["Code_Charge"].Visible = false;
                    gridView1.Columns["Banque"].Visible = false;
                    gridView1.Columns["Num_Cheque"].Visible = false;
                    gridView1.Columns["Virement"].Visible = false;

                    gridView1.Columns["Montant"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridView1.Columns["Montant"].DisplayFormat.FormatString = "0.00";
                    gridView1.Columns["Confirmer"].Visible = IsAdmin;
                    gridView1.Columns["Session"].Visible = IsAdmin;
                    gridView1.Columns["Session"].OptionsColumn.AllowEdit = false;

                    gridView1.OptionsView.ShowFooter = true;
                    gridView1.Columns["Date"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridView1.Columns["Date"].SummaryItem.FieldName = "Code";
                    gridView1.Columns["Date"].SummaryItem.DisplayFormat = "Nbr: {0}";
                    gridView1.Columns["Montant"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView1.Columns["Montant"].SummaryItem.FieldName = "Montant";
                    gridView1.Columns["Montant"].SummaryItem.DisplayFormat = "{0:#0.00}";
                    gridView1.Columns["Montant"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                    gridView1.OptionsView.RowAutoHeight = true;
                    gridView1.BestFitColumns();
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
        #endregion

        #region private void Text_Montant_Leave()
        private void Text_Montant_Leave(object sender, EventArgs e)
        {            
            try
            {
                GridColumn Col = gridView1.Columns["Montant"];
                if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 1)
                {
                    string Montant = Convert.ToDecimal(((DevExpress.XtraEditors.TextEdit)sender).Text).ToString("#######0.00");
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Montant"], Montant);
                    gridView1.SetColumnError(Col, "");
                }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        #endregion
      
        #region private void gridView1_CustomRowCellEdit()
        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                if (IsRowCellEdit)
                {
                    if (e.Column.FieldName == "Montant")
                    {
                        e.RepositoryItem = Text_Montant;
                    }
                    else if (e.Column.FieldName == "Observation")
                    {
                        e.RepositoryItem = Text_Observation;
                    }
                }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        #endregion 

        #region private void gridView1_CustomRowCellEditForEditing()
        private void gridView1_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "Libelle" && IsRowCellEdit == true && e.RowHandle != GridControl.AutoFilterRowHandle)
                {
                    e.RepositoryItem = cbo_Charges;
                }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        #endregion
      
        #region private void gridView1_ValidateRow()
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Base.ColumnView View = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
                GridColumn Col_Date = View.Columns["Date"];
                GridColumn Col_Montant = View.Columns["Montant"];
                gridView1.ClearColumnErrors();
                if (Col_Date == null) return;
                if (View.GetRowCellValue(e.RowHandle, Col_Date).ToString() == "")
                {
                    e.Valid = false;
                    View.SetColumnError(Col_Date, "Veuillez choisir la date");
                    return;
                }

                if (View.GetRowCellValue(e.RowHandle, Col_Montant).ToString() == "")
                {
                    e.Valid = false;
                    View.SetColumnError(Col_Montant, "Veuillez saisir le montant");
                    return;
                }
                e.Valid = true;
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Session"], Nom_Session);
                Time_Save.Enabled = true;
                
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        #endregion 
       
        #region private void BBI_Imprimer_ItemClick()
        private void BBI_Imprimer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintableComponentLink PCL = new PrintableComponentLink(PrintingSystem);
                PCL.Component = GC_Versements;
                PageHeaderFooter phf = PCL.PageHeaderFooter as PageHeaderFooter;
                phf.Header.Content.Clear();
                phf.Header.Content.AddRange(new string[] { "Règlements par caisse", "", DateTime.Now.ToLongDateString() });
                phf.Header.LineAlignment = BrickAlignment.Center;
                PCL.ShowPreviewDialog();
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
        #endregion

        #region private void BBI_Actualiser_ItemClick()
        private void BBI_Actualiser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Message_Help();
                Charger_Balance();
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        #endregion

        #region private void Enregistrer_Donnees()
        private void Enregistrer_Donnees()
        {
            bool Ajout = false;
            try
            {
                int Code = 0;
                Cursor.Current = Cursors.WaitCursor;
                string Date = "", Code_Charge = "", Montant = "", Observation = "", Virement = "", Code_Banque = "0", MR_Payement = "0", Confirmer = "";
                bool IsUpdated = false, IsError = false;
                for (int i = 0; i < gridView1.RowCount; i++)
                {  
                    DataRow Row = gridView1.GetDataRow(i);
                    Code_Charge = ValeurNumerique(gridView1.GetRowCellValue(i, "Code_Charge").ToString());
                    Code_Banque = "0";
                    Date = Convert.ToDateTime(gridView1.GetRowCellValue(i, "Date")).ToString();
                    Montant = ValeurNumerique(gridView1.GetRowCellValue(i, "Montant").ToString().Replace(",", "."));
                    Observation = gridView1.GetRowCellValue(i, "Observation").ToString().Replace("'", "''");
                    Confirmer = ValeurNumerique(gridView1.GetRowCellValue(i, "Confirmer").ToString());
                    Virement = gridView1.GetRowCellValue(i, "Virement").ToString();
                    MR_Payement = "0";
                    if (Virement == "") Virement = "0";
                    Virement = ValeurNumerique(Virement);
                    if (Row.RowState == DataRowState.Modified)
                    {
                        IsUpdated = true;
                        Code = Convert.ToInt32(gridView1.GetRowCellValue(i, "Code").ToString());

                        Message_Erreur = MSAccess.MAJDonnees("UPDATE DecaissementDivers SET Montant = " + Montant + " , MR_Paiement= " + MR_Payement + " , Code_Charge= " + Code_Charge + 
                            " , Code_Banque= " + Code_Banque + " , Date_Operation= '" + Date + "' , Observation= '" + Observation + "' , Code_Session= " + Code_Session + 
                             " ,Confirmer= " + Confirmer + " ,Virement= " + Virement + " WHERE Code = " + Code, CommandType.Text);
                        if (Message_Erreur != "") { IsError = true; break; }
                    }
                    else if (Row.RowState == DataRowState.Added)
                    {
                        Message_Erreur = MSAccess.MAJDonnees("INSERT INTO DecaissementDivers (Montant,MR_Paiement,Code_Charge,Code_Banque,Date_Operation,Observation,Code_Session,Confirmer,Virement) VALUES (" + 
                            Montant + " , " + MR_Payement + " , " + Code_Charge + " , " + Code_Banque + " , '" + Date + "' , '" + 
                            Observation + "' , " + Code_Session + " , " + Confirmer + ", " + Virement + ")", CommandType.Text);
                        if (Message_Erreur != "") { IsError = true; break; }
                        IsUpdated = true;
                        Ajout = true;
                    }                    
                }
                if (Ajout)
                    Charger_Balance();
                if (IsError)
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                }
                else if (IsUpdated)
                {
                    MSOutils.MessagePanelControl(PanelControl, "Mise à jour des données avec succès", OKPanelImage.Information);
                }
            }
            catch (Exception Ex)
            {
                if (Ajout)
                    Charger_Balance();
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region private static string ValeurNumerique()
        private static string ValeurNumerique(string Texte)
        {
            bool Logique;
            decimal Nombre;
            if (bool.TryParse(Texte, out Logique)) return Logique.ToString();
            if (decimal.TryParse(Texte, NumberStyles.Float, CultureInfo.InvariantCulture, out Nombre)) return Nombre.ToString(CultureInfo.InvariantCulture);
            throw new FormatException("Valeur numérique invalide : " + Texte);
        }
        #endregion

        #region private void BBI_Rechercher_ItemClick()
        private void BBI_Rechercher_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                mChWhere = "";
                string debut = Convert.ToDateTime(txtDateDebut.Text).ToString("MM/dd/yyyy 00:00");
                DateFin = Convert.ToDateTime(txtDateFin.Text).ToString("MM/dd/yyyy 23:59");
                DateDebut = debut;
                Charger_Balance();
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        #endregion 

        #region private void gridView1_KeyDown()
        private void gridView1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                int Code = 0;
                if (e.KeyCode == Keys.Delete && AllowDelete == true)
                {
                    if (MessageBox.Show("Etes-vous sûre de vouloir supprimer cette ligne ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
                    DevExpress.XtraGrid.Views.Grid.GridView GV = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                    if (GV.GetRowCellValue(GV.FocusedRowHandle, "Code") != System.DBNull.Value)
                    {
                        Code = Convert.ToInt32(GV.GetRowCellValue(GV.FocusedRowHandle, "Code"));
                        Message_Erreur = MSAccess.MAJDonnees("DELETE * FROM DecaissementDivers WHERE Code = " + Code, CommandType.Text);
                        if (Message_Erreur != "")
                        {
                            MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                            return;
                        }
                        GV.DeleteRow(GV.FocusedRowHandle);
                        gridView1.RefreshData();
                    }
                    else
                    {
                        GV.DeleteRow(GV.FocusedRowHandle);
                        gridView1.RefreshData();
                    }

                }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        #endregion

        #region private void gridView1_InitNewRow()
        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            try
            {
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Confirmer"], false);
                gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Utilisateur"], Nom_Session);
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        #endregion

        #region private void BBI_AddCharges_ItemClick()
        private void BBI_AddCharges_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (FrmParametres FrmParamChg = new FrmParametres(Table_Autorisation, true))
                {
                    FrmParamChg.lblCharge_Comp_LinkClicked(null, null);
                    FrmParamChg.ShowDialog();
                }
                Charger_Charges();                
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }           
        }
        #endregion 
      
        #region private void Time_Save_Tick()
        private void Time_Save_Tick(object sender, EventArgs e)
        {
            try
            {
                Time_Save.Enabled = false;
                Enregistrer_Donnees();
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        #endregion 

        #region private void BBI_Supprimer_ItemClick()
        private void BBI_Supprimer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (gridView1.FocusedRowHandle < 0) return;
                if (MessageBox.Show("Etes-vous sûre de vouloir supprimer cette ligne ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
                string Code = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Code").ToString();
                Message_Erreur = MSAccess.MAJDonnees("DELETE * FROM DecaissementDivers WHERE Code = " + Code, CommandType.Text);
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
        #endregion 

        #region private void AutorisationsLocal()
        private void AutorisationsLocal(DataTable Autorisations)
        {
            try
            {
                Code_Session = Autorisations.Rows[0]["Code_User"].ToString();
                Nom_Session = Autorisations.Rows[0]["Nom_Session"].ToString();
                IsAdmin = Convert.ToBoolean(Autorisations.Rows[0]["IsAdmin"].ToString());

                gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                gridView1.OptionsBehavior.Editable = false;
                BBI_Supprimer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                BBI_Imprimer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                string Code_Mod = StringEnum.GetStringValue(OKCodeModForm.Decaissement_Caisse).ToString();
                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod)
                    {                        
                        AllowAdd = Autorisations.Rows[i]["Ajouter"].ToString() == "1" ? true : false;
                        AllowEdit = Autorisations.Rows[i]["Modifier"].ToString() == "1" ? true : false; ;
                        AllowDelete = Autorisations.Rows[i]["Supprimer"].ToString() == "1" ? true : false;
                        gridView1.OptionsView.NewItemRowPosition = AllowAdd == true ? DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top : DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                        gridView1.OptionsBehavior.Editable = AllowAdd == true || AllowEdit == true ? true : false;

                        BBI_Supprimer.Visibility = AllowDelete == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                        BBI_Imprimer.Visibility = Autorisations.Rows[i]["Imprimer"].ToString() == "1" ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                    }
                    else if (Autorisations.Rows[i]["Code_Mod"].ToString() == StringEnum.GetStringValue(OKCodeModForm.Charges).ToString())
                    {                        
                        BBI_AddCharges.Visibility = Autorisations.Rows[i]["Consulter"].ToString() == "1" ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                    }
                }
            }
            catch (Exception Ex)
            {
                MSOutils.MessagePanelControl(PanelControl, Ex.Message, OKPanelImage.Error);
            }
        }
        #endregion        
     }
}
