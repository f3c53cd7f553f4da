/*
 * Edits one supplier order document, made of a header (date, supplier, delivery-note number) and a
 * grid of product lines, and writes it to the BonCommandes and BonCommandes_Ext tables. The
 * constructor stores the document code and the user code, prepares the in-cell editors and the
 * supplier list, then calls InitialiserData, which loads the lines, then the product lookup, and
 * last the saved header fields. While the user edits, the product lookup and the Leave handlers of
 * the quantity, price, discount and VAT editors recompute the focused line's TTC price, unit price
 * and total. The custom footer summaries keep Total_Qte and Prix_Total, which the save reads when
 * it inserts or updates the header and rewrites the lines. Every handler catches exceptions and
 * shows them in the top message panel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;




namespace FenveTor
{
	public class FrmBonCommand : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Wait dialog shown while InitialiserData loads the lines; FrmSaveDialog below plays the
		/// same role during a save.
		/// </summary>
		TutorialFormBase FrmWaitDialog = new TutorialFormBase();
		TutorialFormBase FrmSaveDialog  = new TutorialFormBase();

		private DevExpress.XtraEditors.PanelControl PanelControl;
		private DevExpress.XtraGrid.GridControl GC_Stock;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		private DevExpress.XtraBars.BarManager XPBarManager;
		private DevExpress.XtraBars.Bar Bar_Status;
		private DevExpress.XtraBars.BarButtonItem BBI_Enregistrer;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;

		private DevExpress.XtraPrinting.PrintingSystem PrintingSystem;

		
		
		/// <summary>
		/// In-cell editors handed to the grid by the two CustomRowCellEdit handlers. Their Leave
		/// events, hooked in InitialiserFournisseurs, recompute the focused row's derived amounts.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit Text_Qte = new RepositoryItemSpinEdit();
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Text_Prix_HT =  new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Text_Prix_TTC = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Text_Remise_HT = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Text_Remise_TTC = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Text_TVA = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

		private ClsAccess MSAccess = new ClsAccess();
		private ClsOutils MSOutils = new ClsOutils(); 
		private string Message_Erreur = "";
		private DataTable Table_Autorisation = new DataTable();
		private PanelControl PC_Filtre;
		private DevExpress.XtraEditors.DateEdit txtDate;
		private DevExpress.XtraEditors.LabelControl lblDate;
		/// <summary>
		/// Footer quantity sum built by gridView1_CustomSummaryCalculate for the summary tagged 1
		/// and written into the header by the save. It is current only after UpdateTotalSummary.
		/// </summary>
		private short Total_Qte;
		private short Sum_Qte;
		/// <summary>
		/// Footer sum of PT built by the summary tagged 2, written into the header's Prix_BonCmd
		/// column.
		/// </summary>
		private double Prix_Total;
		/// <summary>
		/// Text box placed off-screen (X = -1000); the save focuses it to take focus away from the
		/// grid.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txt_Focus;
		private DevExpress.XtraBars.BarButtonItem BBI_Actualiser;
		private DevExpress.XtraEditors.LookUpEdit cbo_Fournissuers;
		private DevExpress.XtraEditors.LabelControl lblFournisseur;
		private bool IsAdmin;
		/// <summary>
		/// User code from the first authorisation row, written without quotes into the header's
		/// Code_Session column.
		/// </summary>
		private string Code_Session;
		private DevExpress.XtraBars.BarButtonItem BBI_ProduitsPlus;
		private DevExpress.XtraBars.BarButtonItem BBI_AddFournisseur;
		/// <summary>
		/// Cleared while a product choice writes into the row, so
		/// gridView1_CustomRowCellEditForEditing stops assigning editors during those writes.
		/// </summary>
		private bool IsRowCellEdit = true;
		private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit cbo_Produits = new RepositoryItemGridLookUpEdit();
		/// <summary>
		/// Code of the document being edited; empty means a new document. The save stores the
		/// generated code here, so later saves and refreshes use that same header.
		/// </summary>
		private string Code_BL = "";
		/// <summary>
		/// Product list shown by cbo_Produits and refilled in place by Charger_Produits.
		/// </summary>
		private DataTable Table_Produits = new DataTable();
		private DevExpress.XtraEditors.TextEdit txt_BL;
		private DevExpress.XtraEditors.LabelControl lbl_BL;   
		/// <summary> 
		/// Variable indiquant le concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Order matters: Code_BL must be set before Message_Help and InitialiserData read it, and
		/// AutorisationsLocal must fill Code_Session before any save. If Table_Autorisations has no
		/// row, the error shows in the panel and Code_Session stays null.
		/// </summary>
		public FrmBonCommand(DataTable Table_Autorisations, string CodeBL)
		{
			InitializeComponent();
            Code_BL = CodeBL;
			Message_Help();
			Table_Autorisation = Table_Autorisations;
			AutorisationsLocal(Table_Autorisations);
			InitialiserFournisseurs();
			InitialiserData();

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout: the grid in the middle with its new-item row at the top, the filter panel above
		/// it with the supplier, date and delivery-note fields, and a bottom bar with the refresh,
		/// new product, new supplier and save buttons. The grid events are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
			this.PanelControl = new DevExpress.XtraEditors.PanelControl();
			this.GC_Stock = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.XPBarManager = new DevExpress.XtraBars.BarManager(this.components);
			this.Bar_Status = new DevExpress.XtraBars.Bar();
			this.BBI_Actualiser = new DevExpress.XtraBars.BarButtonItem();
			this.BBI_ProduitsPlus = new DevExpress.XtraBars.BarButtonItem();
			this.BBI_AddFournisseur = new DevExpress.XtraBars.BarButtonItem();
			this.BBI_Enregistrer = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.PrintingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
			this.PC_Filtre = new DevExpress.XtraEditors.PanelControl();
			this.txt_BL = new DevExpress.XtraEditors.TextEdit();
			this.lbl_BL = new DevExpress.XtraEditors.LabelControl();
			this.cbo_Fournissuers = new DevExpress.XtraEditors.LookUpEdit();
			this.lblFournisseur = new DevExpress.XtraEditors.LabelControl();
			this.txtDate = new DevExpress.XtraEditors.DateEdit();
			this.lblDate = new DevExpress.XtraEditors.LabelControl();
			this.txt_Focus = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.PanelControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GC_Stock)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.XPBarManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PC_Filtre)).BeginInit();
			this.PC_Filtre.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_BL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbo_Fournissuers.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Focus.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// PanelControl
			// 
			this.PanelControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PanelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.PanelControl.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
			this.PanelControl.Appearance.Options.UseFont = true;
			this.PanelControl.Appearance.Options.UseForeColor = true;
			this.PanelControl.Appearance.Options.UseTextOptions = true;
			this.PanelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.PanelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.PanelControl.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.PanelControl.Location = new System.Drawing.Point(10, 9);
			this.PanelControl.Name = "PanelControl";
			this.PanelControl.Size = new System.Drawing.Size(945, 32);
			this.PanelControl.TabIndex = 31;
			// 
			// GC_Stock
			// 
			this.GC_Stock.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.GC_Stock.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0, true);
			this.GC_Stock.Location = new System.Drawing.Point(10, 96);
			this.GC_Stock.MainView = this.gridView1;
			this.GC_Stock.Name = "GC_Stock";
			this.GC_Stock.ShowOnlyPredefinedDetails = true;
			this.GC_Stock.Size = new System.Drawing.Size(945, 406);
			this.GC_Stock.TabIndex = 30;
			this.GC_Stock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FloralWhite;
			this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
			this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.gridView1.GridControl = this.GC_Stock;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AutoSelectAllInEditor = false;
			this.gridView1.OptionsMenu.EnableColumnMenu = false;
			this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView1.OptionsNavigation.UseOfficePageNavigation = false;
			this.gridView1.OptionsNavigation.UseTabKey = false;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gridView1.OptionsView.EnableAppearanceOddRow = true;
			this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
			this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
			this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
			this.gridView1.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEdit);
			this.gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
			this.gridView1.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEditForEditing);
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
				this.BBI_Enregistrer,
				this.BBI_Actualiser,
				this.BBI_ProduitsPlus,
				this.BBI_AddFournisseur});
			this.XPBarManager.MaxItemId = 7;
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
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Actualiser, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
				new DevExpress.XtraBars.LinkPersistInfo(this.BBI_ProduitsPlus, true),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_AddFournisseur, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Enregistrer, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.Bar_Status.OptionsBar.AllowQuickCustomization = false;
			this.Bar_Status.OptionsBar.DrawDragBorder = false;
			this.Bar_Status.OptionsBar.UseWholeRow = true;
			this.Bar_Status.Text = "Status bar";
			// 
			// BBI_Actualiser
			// 
			this.BBI_Actualiser.Glyph = global::FenveTor.Properties.Resources.Refresh_32;
			this.BBI_Actualiser.Id = 4;
			this.BBI_Actualiser.Name = "BBI_Actualiser";
			toolTipTitleItem1.Text = "Actualiser";
			superToolTip1.Items.Add(toolTipTitleItem1);
			this.BBI_Actualiser.SuperTip = superToolTip1;
			this.BBI_Actualiser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Actualiser_ItemClick);
			// 
			// BBI_ProduitsPlus
			// 
			this.BBI_ProduitsPlus.Glyph = global::FenveTor.Properties.Resources.TraitementPlus_32;
			this.BBI_ProduitsPlus.Id = 5;
			this.BBI_ProduitsPlus.Name = "BBI_ProduitsPlus";
			toolTipTitleItem2.Text = "Produits";
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = "Ajouter un nouveau produit";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem1);
			this.BBI_ProduitsPlus.SuperTip = superToolTip2;
			this.BBI_ProduitsPlus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_ProduitsPlus_ItemClick);
			// 
			// BBI_AddFournisseur
			// 
			this.BBI_AddFournisseur.Glyph = global::FenveTor.Properties.Resources.FournisseursAdd_32;
			this.BBI_AddFournisseur.Id = 6;
			this.BBI_AddFournisseur.Name = "BBI_AddFournisseur";
			toolTipTitleItem3.Text = "Fournisseurs";
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "Ajouter un nouveau fournisseur";
			superToolTip3.Items.Add(toolTipTitleItem3);
			superToolTip3.Items.Add(toolTipItem2);
			this.BBI_AddFournisseur.SuperTip = superToolTip3;
			this.BBI_AddFournisseur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_AddFournisseur_ItemClick);
			// 
			// BBI_Enregistrer
			// 
			this.BBI_Enregistrer.Glyph = global::FenveTor.Properties.Resources.Save_32;
			this.BBI_Enregistrer.Id = 0;
			this.BBI_Enregistrer.Name = "BBI_Enregistrer";
			toolTipTitleItem4.Text = "Enregistrer";
			superToolTip4.Items.Add(toolTipTitleItem4);
			this.BBI_Enregistrer.SuperTip = superToolTip4;
			this.BBI_Enregistrer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Enregistrer_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(963, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 508);
			this.barDockControlBottom.Size = new System.Drawing.Size(963, 42);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 508);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(963, 0);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 508);
			// 
			// PC_Filtre
			// 
			this.PC_Filtre.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PC_Filtre.Controls.Add(this.txt_BL);
			this.PC_Filtre.Controls.Add(this.lbl_BL);
			this.PC_Filtre.Controls.Add(this.cbo_Fournissuers);
			this.PC_Filtre.Controls.Add(this.lblFournisseur);
			this.PC_Filtre.Controls.Add(this.txtDate);
			this.PC_Filtre.Controls.Add(this.lblDate);
			this.PC_Filtre.Location = new System.Drawing.Point(10, 47);
			this.PC_Filtre.Name = "PC_Filtre";
			this.PC_Filtre.Size = new System.Drawing.Size(945, 43);
			this.PC_Filtre.TabIndex = 36;
			// 
			// txt_BL
			// 
			this.txt_BL.Location = new System.Drawing.Point(561, 12);
			this.txt_BL.MenuManager = this.XPBarManager;
			this.txt_BL.Name = "txt_BL";
			this.txt_BL.Size = new System.Drawing.Size(177, 20);
			this.txt_BL.TabIndex = 7;
			// 
			// lbl_BL
			// 
			this.lbl_BL.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl_BL.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.lbl_BL.Appearance.Options.UseFont = true;
			this.lbl_BL.Appearance.Options.UseForeColor = true;
			this.lbl_BL.Location = new System.Drawing.Point(520, 13);
			this.lbl_BL.Name = "lbl_BL";
			this.lbl_BL.Size = new System.Drawing.Size(36, 16);
			this.lbl_BL.TabIndex = 6;
			this.lbl_BL.Text = "N° BL:";
			// 
			// cbo_Fournissuers
			// 
			this.cbo_Fournissuers.Location = new System.Drawing.Point(96, 12);
			this.cbo_Fournissuers.MenuManager = this.XPBarManager;
			this.cbo_Fournissuers.Name = "cbo_Fournissuers";
			this.cbo_Fournissuers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbo_Fournissuers.Size = new System.Drawing.Size(186, 20);
			this.cbo_Fournissuers.TabIndex = 4;
			// 
			// lblFournisseur
			// 
			this.lblFournisseur.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblFournisseur.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.lblFournisseur.Appearance.Options.UseFont = true;
			this.lblFournisseur.Appearance.Options.UseForeColor = true;
			this.lblFournisseur.Location = new System.Drawing.Point(20, 13);
			this.lblFournisseur.Name = "lblFournisseur";
			this.lblFournisseur.Size = new System.Drawing.Size(72, 16);
			this.lblFournisseur.TabIndex = 3;
			this.lblFournisseur.Text = "Fournisseur:";
			// 
			// txtDate
			// 
			this.txtDate.EditValue = null;
			this.txtDate.Location = new System.Drawing.Point(359, 11);
			this.txtDate.MenuManager = this.XPBarManager;
			this.txtDate.Name = "txtDate";
			this.txtDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtDate.Properties.Appearance.Options.UseFont = true;
			this.txtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtDate.Size = new System.Drawing.Size(121, 22);
			this.txtDate.TabIndex = 5;
			this.txtDate.ToolTip = "Date début";
			// 
			// lblDate
			// 
			this.lblDate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblDate.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
			this.lblDate.Appearance.Options.UseFont = true;
			this.lblDate.Appearance.Options.UseForeColor = true;
			this.lblDate.Location = new System.Drawing.Point(324, 13);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(31, 16);
			this.lblDate.TabIndex = 0;
			this.lblDate.Text = "Date:";
			// 
			// txt_Focus
			// 
			this.txt_Focus.Location = new System.Drawing.Point(-1000, 441);
			this.txt_Focus.MenuManager = this.XPBarManager;
			this.txt_Focus.Name = "txt_Focus";
			this.txt_Focus.Size = new System.Drawing.Size(100, 20);
			this.txt_Focus.TabIndex = 41;
			// 
			// FrmBonCommand
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(963, 550);
			this.Controls.Add(this.txt_Focus);
			this.Controls.Add(this.PC_Filtre);
			this.Controls.Add(this.PanelControl);
			this.Controls.Add(this.GC_Stock);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "FrmBonCommand";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			((System.ComponentModel.ISupportInitialize)(this.PanelControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GC_Stock)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.XPBarManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PC_Filtre)).EndInit();
			this.PC_Filtre.ResumeLayout(false);
			this.PC_Filtre.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_BL.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbo_Fournissuers.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Focus.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The help text depends on whether Code_BL is empty (new document) or not (editing).
		/// </summary>
		private void Message_Help()
		{
			try
			{
				string strMessage;
				if (Code_BL == "")
					strMessage = "Veuillez ajouter un nouveau bon livraison.";
				else
					strMessage = "Veuillez modifier le bon livraison.";

				MSOutils.MessagePanelControl(this.PanelControl, strMessage, OKPanelImage.Help);
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
		}

		/// <summary>
		/// Fills the supplier lookup with the suppliers that are not hidden, sorted by name, then
		/// configures the in-cell editors. The method runs again after a supplier is added, so each
		/// Leave handler is removed before it is added, which keeps one subscription.
		/// </summary>
		private void InitialiserFournisseurs()
		{
			DataTable Data = new DataTable();

			try
			{
				// ChargerLookUpEdit returns an error text that is empty on success. The editor
				// setup below still runs before that text is checked.
				Message_Erreur = MSOutils.ChargerLookUpEdit("SELECT Code_Four AS Code,Nom_Four AS Nom " +
					"FROM TP_Fournisseurs " +
					"WHERE Cacher_Four = False " +
					"ORDER BY Nom_Four", this.cbo_Fournissuers);

				// Quantities are whole numbers from 1 to 1000.
				this.Text_Qte.MaxValue = 1000;
				this.Text_Qte.MinValue = 1;
				this.Text_Qte.IsFloatValue = false ;
				this.Text_Qte.Leave -= new EventHandler(Text_Qte_Leave);
				this.Text_Qte.Leave += new EventHandler(Text_Qte_Leave);
			
			
			// Prices take up to eight integer digits and two decimals. The discount and VAT masks
			// below take up to two integer digits.
			this.Text_Prix_HT.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.Text_Prix_HT.Mask.EditMask = @"#######0.00";      
			this.Text_Prix_HT.Leave -= new EventHandler(Text_Prix_HT_Leave);
			this.Text_Prix_HT.Leave += new EventHandler(Text_Prix_HT_Leave);
						
			this.Text_Prix_TTC.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.Text_Prix_TTC.Mask.EditMask = @"#######0.00";
			this.Text_Prix_TTC.Leave -= new EventHandler(Text_Prix_TTC_Leave);
			this.Text_Prix_TTC.Leave += new EventHandler(Text_Prix_TTC_Leave);
			
			this.Text_Remise_HT.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.Text_Remise_HT.Mask.EditMask = @"#0.00";
			this.Text_Remise_HT.Leave -= new EventHandler(Text_Remise_HT_Leave);
			this.Text_Remise_HT.Leave += new EventHandler(Text_Remise_HT_Leave);
			
			this.Text_Remise_TTC.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.Text_Remise_TTC.Mask.EditMask = @"#0.00";
			this.Text_Remise_TTC.Leave -= new EventHandler(Text_Remise_TTC_Leave);
			this.Text_Remise_TTC.Leave += new EventHandler(Text_Remise_TTC_Leave);

			
			this.Text_TVA.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.Text_TVA.Mask.EditMask = @"#0.00";
			this.Text_TVA.Leave -= new EventHandler(Text_TVA_Leave);
			this.Text_TVA.Leave += new EventHandler(Text_TVA_Leave);

				if (Message_Erreur != "")
				{
					MSOutils.MessagePanelControl(this.PanelControl, Message_Erreur, OKPanelImage.Error);

					return;
				}

			}
			catch(Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
		}


		/// <summary>
		/// Copies the saved header of the edited document into the date, delivery-note and supplier
		/// fields. It does nothing for a new document, and leaves the fields unchanged unless
		/// exactly one row matches.
		/// </summary>
		private void InitialiserFournisseurs2()
		{
			try
			{
				DataTable Data = new DataTable();

				if (Code_BL != "")
				{
					Message_Erreur = MSAccess.LireDonnees("SELECT * " +
						"FROM BonCommandes " +
						"WHERE Code = " + Convert.ToInt32(Code_BL), CommandType.Text, ref Data);

					if(Message_Erreur != "")
					{
						MSOutils.MessagePanelControl(this.PanelControl, Message_Erreur, OKPanelImage.Error);

						return;
					}

					if(Data.Rows.Count == 1)
					{
						// The date is shown as dd/MM/yyyy and the supplier is selected by its
						// integer code.
						this.txtDate.Text = Convert.ToDateTime(Data.Rows[0]["Date_BonCmd"]).ToString("dd/MM/yyyy");
						this.txt_BL.Text  = Data.Rows[0]["Code_BL"].ToString(); 
						this.cbo_Fournissuers.EditValue = Convert.ToInt32(Data.Rows[0]["Code_Four"].ToString());
					} 
				}
			}
			catch(Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
		}
		
		/// <summary>
		/// Rebinds the grid to the lines of the current document from Req_BonReception_Ext, hides
		/// the key columns, sets up the footer and alignment, then loads the product lookup. The
		/// finally block runs InitialiserFournisseurs2 even when loading fails, and after the date
		/// and supplier are reset below, so an edited document gets its saved header back.
		/// </summary>
		private void InitialiserData()
		{
			try
			{
				string strWhere = "";
				FrmWaitDialog.CreateWaitDialog("Bons de Commande");

				DataTable Data = new DataTable();
				GC_Stock.DataSource = null;
				// Clearing the columns makes the grid rebuild them from the new table on each
				// load.
				gridView1.Columns.Clear();
				
				// For a new document the filter asks for negative codes, so the grid gets the
				// query's columns without the lines of a saved document.
				if (Code_BL == "")
					strWhere = " Code_BonCmd < 0 ";
				else
					strWhere = " Code_BonCmd = " + Convert.ToInt32(Code_BL);


				string strRequete = "SELECT * FROM Req_BonReception_Ext WHERE " + strWhere;

				Message_Erreur = MSAccess.LireDonnees(strRequete, 
					CommandType.Text, 
					ref Data);

				if (Message_Erreur != "")
				{
					MSOutils.MessagePanelControl(this.PanelControl, Message_Erreur, OKPanelImage.Error);

					return;
				}
				else
				{
					this.GC_Stock.DataSource = Data;

					// Defaults for a new document, replaced by InitialiserFournisseurs2 when
					// Code_BL is set.
					this.txtDate.Text = DateTime.Now.ToShortDateString();
					this.cbo_Fournissuers.EditValue = null;

					gridView1.OptionsView.ShowFooter = true;
					this.gridView1.Columns["Code"].Visible = false;
					this.gridView1.Columns["Code_BonCmd"].Visible = false;
					this.gridView1.Columns["Code_Prd"].Visible = false;
					this.gridView1.Columns["Valider"].Visible = false;

					gridView1.Appearance.Row.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);

					this.gridView1.OptionsView.ShowFooter = true;

					// Qté and PT use custom summaries; the Tag strings "1" and "2" tell
					// gridView1_CustomSummaryCalculate which total to build.
					this.gridView1.Columns["Qté"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
					this.gridView1.Columns["Qté"].SummaryItem.FieldName = "Qté";
					this.gridView1.Columns["Qté"].SummaryItem.Tag = "1";
					this.gridView1.Columns["Qté"].SummaryItem.DisplayFormat = "Qté: {0}";

					this.gridView1.Columns["PT"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
					this.gridView1.Columns["PT"].SummaryItem.FieldName = "PT";
					this.gridView1.Columns["PT"].SummaryItem.Tag = "2";
					this.gridView1.Columns["PT"].SummaryItem.DisplayFormat = "Total: {0}";

					// Counts the lines through their label column.
					this.gridView1.Columns["Libelle"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
					this.gridView1.Columns["Libelle"].SummaryItem.FieldName = "Libelle";
					this.gridView1.Columns["Libelle"].SummaryItem.DisplayFormat = "Libelle: {0}";

					this.gridView1.Columns["PU"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
					this.gridView1.Columns["PT"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

					// PT is written by the Leave handlers and the product lookup, so it is
					// read-only.
					this.gridView1.Columns["Code_Prd"].OptionsColumn.AllowEdit = false;
					this.gridView1.Columns["PT"].OptionsColumn.AllowEdit = false;

					gridView1.Appearance.Row.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
					gridView1.OptionsView.RowAutoHeight = true;

					gridView1.BestFitColumns();

					this.Charger_Produits();					
				}
			}
			catch(Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
			finally
			{
				InitialiserFournisseurs2();
              			
				FrmWaitDialog.CloseWaitDialog();
			}
		}

		/// <summary>
		/// Recomputes the focused row from its stored amounts and the quantity typed in the spin
		/// editor. Discounts and VAT are percentages applied in turn. For example, Prix HT 100,
		/// Remise HT 10, TVA 20, Remise TTC 5 and quantity 3 give HT 90, Prix TTC 108, PU 102.60
		/// and PT 307.80. Results go back as two-decimal strings in the current culture.
		/// </summary>
		private void Text_Qte_Leave(object sender, EventArgs e)
		{
			try
			{
				
				DevExpress.XtraGrid.Columns.GridColumn prixHT = gridView1.Columns["Prix HT"];
				DevExpress.XtraGrid.Columns.GridColumn RemiseHT = gridView1.Columns["Remise HT"];
				DevExpress.XtraGrid.Columns.GridColumn TVA = gridView1.Columns["TVA"];
				DevExpress.XtraGrid.Columns.GridColumn prixTTC = gridView1.Columns["Prix TTC"];
				DevExpress.XtraGrid.Columns.GridColumn RemiseTTC = gridView1.Columns["Remise TTC"];
				DevExpress.XtraGrid.Columns.GridColumn Qte = gridView1.Columns["Qté"];
				DevExpress.XtraGrid.Columns.GridColumn PU = gridView1.Columns["PU"];
				DevExpress.XtraGrid.Columns.GridColumn PT = gridView1.Columns["PT"];
                
				
				double dblprixHT = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, prixHT));
				double dblRemiseHT = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, RemiseHT));
				double dblTVA = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, TVA));
				double dblprixTTC = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, prixTTC));
				double dblRemiseTTC = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, RemiseTTC));
				// An empty or non-numeric text makes Convert.ToInt16 throw. The catch then shows
				// the message, and the row keeps its old amounts because nothing has been written
				// yet.
				short intQte = Convert.ToInt16((sender as TextEdit).Text );
				double dblPrixUnitaire;
				// The HT price after its discount is the base for VAT. Prix TTC is recomputed from
				// it, so the value read above does not change the result.
				dblprixHT = dblprixHT -  ( dblprixHT * (dblRemiseHT / 100));
				dblprixTTC = dblprixHT + (dblprixHT * (dblTVA / 100));
				dblPrixUnitaire = dblprixTTC - (dblprixTTC * dblRemiseTTC / 100);
				double dblTotal = Convert.ToDouble(intQte * dblPrixUnitaire);

				gridView1.SetRowCellValue(gridView1.FocusedRowHandle, Qte , intQte.ToString());				
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle, prixTTC, dblprixTTC.ToString("#######0.00"));
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle,	PU, dblPrixUnitaire.ToString("#######0.00"));				
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle,	PT, dblTotal.ToString("#######0.00"));
			}
			catch(Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}

		}

		/// <summary>
		/// The quantity spin editor also draws Qté cells, not only while they are edited.
		/// </summary>
		private void gridView1_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
		{
			try
			{
				if(e.Column.FieldName == "Qté")
					e.RepositoryItem = this.Text_Qte;

			}
			catch(Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
		}

		/// <summary>
		/// Refuses to commit a row without a product label, then one without a quantity. The label
		/// is checked first, so only one missing field is marked at a time.
		/// </summary>
		private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
		{
			try
			{
				ColumnView view = sender as ColumnView; 
				GridColumn quanity = view.Columns["Qté"];
				GridColumn prix = view.Columns["PU"];
				GridColumn total = view.Columns["PT"];
				GridColumn columnLibele = view.Columns["Libelle"];
				GridColumn prixHT = view.Columns["Prix HT"];
				GridColumn RemiseHT = view.Columns["Remise HT"];
				GridColumn TVA = view.Columns["TVA"];
				GridColumn prixTTC = view.Columns["Prix TTC"];
				GridColumn RemiseTTC = view.Columns["Remise TTC"];

                if (view.GetRowCellValue(e.RowHandle, columnLibele).ToString() == "")
				{ 
					e.Valid = false;
					view.SetColumnError(columnLibele, "Veuillez choisir un produit"); 
				}
				else if (view.GetRowCellValue(e.RowHandle, quanity).ToString() == "") 
				{ 
					e.Valid = false; 
					view.SetColumnError(quanity, "Veuillez saisir la quantité"); 
				}
			}
			catch(Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
		}

		/// <summary>
		/// Saves the document. It requires a date and a supplier, refreshes the totals and clears
		/// the filter. Then, for each row with a positive quantity, it writes the header once (an
		/// INSERT with a new code, or an UPDATE) and rewrites the detail lines. Any database error
		/// text jumps to ControlError, and the finally block runs CloseBaseDonnees and closes the
		/// save dialog on every exit path.
		/// </summary>
		private void BBI_Enregistrer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				int Code_Max = 0;
				string strFournisseurID ,strDate2;
				bool Insert = false;
				string strBonLivraison;
				short n = 0;
				short n2 = 1;
				
				FrmSaveDialog.CreateSaveDialog("Bons de Commande");
                
						
				// Recomputes the custom summaries so Total_Qte and Prix_Total match the current
				// rows before they go into the header.
				this.gridView1.UpdateTotalSummary();

				// RowCount counts only rows that pass the filter, so the filter is cleared for the
				// loops to reach every line.
				this.gridView1.ActiveFilter.Clear();
				
				
				
					if (txtDate.Text == "")
					{
						MSOutils.MessagePanelControl(this.PanelControl, "Veuillez choisir la date", OKPanelImage.Warning);

						return;
					}
					if (cbo_Fournissuers.EditValue == null)
					{
						MSOutils.MessagePanelControl(this.PanelControl, "Veuillez choisir le fournisseur", OKPanelImage.Warning);

						return;
					}

					// Called before the writes; its counterpart, CloseBaseDonnees, runs in the
					// finally block.
					MSAccess.SelectBaseDonnees();
					// Focusing the off-screen box takes focus away from the grid. An open cell
					// editor then leaves, and its Leave handler updates the row before the row is
					// read.
					this.txt_Focus.Focus();

					Insert = true;
					Boolean ExitQte = false;
			
					n2 = 1;

				n = 0;
				for (int row_index = 0; row_index < this.gridView1.RowCount; row_index++)
				{
					// Rows with zero quantity do not trigger a write. An empty quantity cell
					// raises an exception, which the catch reports.
					if( Convert.ToInt16(this.gridView1.GetRowCellValue(row_index,"Qté").ToString() ) > 0)
					{
						DataRow row = this.gridView1.GetDataRow(row_index);
						// Insert stays true only until the header has been written, so the header
						// is saved on the first row with a positive quantity.
						if (Insert)
						{
							// Enregistrement de l'entête du bon de commande
							strDate2 = txtDate.Text.ToString().Replace("'", "''");

							// As with the date, quotes are doubled so the delivery-note number can
							// go inside a quoted SQL literal; it is also trimmed.
							strBonLivraison = txt_BL.Text.ToString().Replace("'", "''").Trim();

							strFournisseurID = cbo_Fournissuers.EditValue == null ? "-1" : Convert.ToInt32(cbo_Fournissuers.EditValue).ToString();

							string Total_Qte2 = Sum_Qte.ToString();

							if (Code_BL == "")
							{
								// A new code is the current maximum plus one. Code_BL then holds
								// it, so the delete, the line inserts and any later save all use
								// this document.
								Message_Erreur = MSAccess.LireDonnees2("SELECT Max(Code) FROM BonCommandes", 
									CommandType.Text, 
									ref Code_Max);

								if (Message_Erreur != "") goto ControlError;

								Code_Max++;

								Code_BL = Code_Max.ToString();
								
								// Prix_Total is formatted with two decimals and any comma becomes
								// a point, so 307.8 appears as 307.80 in the SQL text whatever the
								// culture.
								Message_Erreur = MSAccess.MAJDonnees2("INSERT INTO BonCommandes " +
									"(Code,Code_Four,Prix_BonCmd,Qte_BonCmd,Date_BonCmd,Code_BL,Code_Session) " +
									"VALUES (" +
									Code_BL + " , " + 
									strFournisseurID + " , " + 
									Prix_Total.ToString("0.00").Replace(",", ".") + " , " +
									Total_Qte + " , '" +
									strDate2 + "' , '" +
									strBonLivraison + "' , " +
									Code_Session + ")",
									CommandType.Text);

								if (Message_Erreur != "") goto ControlError;
							}

							else
							{
								// Existing document: the header row keyed by Code_BL gets the
								// current supplier, totals, date, delivery note and user.
								Message_Erreur = MSAccess.MAJDonnees2("UPDATE BonCommandes SET Code_Four = " + strFournisseurID + 
									" , Prix_BonCmd = " + Prix_Total.ToString("0.00").Replace(",", ".") + 
									", Qte_BonCmd = " + Total_Qte + 
									" , Date_BonCmd = '" + strDate2 +
									"' , Code_BL = '" + strBonLivraison  + 
									"' , Code_Session = " + Code_Session +
									" WHERE Code = " + Convert.ToInt32(Code_BL),
									CommandType.Text);

								if (Message_Erreur != "") goto ControlError;
							} 

							if (Message_Erreur != "") goto ControlError;

							Insert = false;
						}

						// Suppression des lignes
						Message_Erreur = MSAccess.MAJDonnees2("DELETE * FROM BonCommandes_Ext " +
							"WHERE Code_BonCmd = " + Convert.ToInt32(Code_BL),
							CommandType.Text);

						if (Message_Erreur != "") goto ControlError;

						// Enregistrement des lignes du bon de commande
						for (int row_index1 = 0; row_index1 < this.gridView1.RowCount; row_index1++)
						{
							// n rises for every row visited, including zero-quantity rows that are
							// not inserted, and becomes the line's Code value.
							n++;

							// Numbers are written with the invariant culture so they reach the SQL
							// with a decimal point. Code_Prd must hold a value that converts to
							// Int32.
							string strProduit = Convert.ToInt32(this.gridView1.GetRowCellValue(row_index1, "Code_Prd")).ToString(CultureInfo.InvariantCulture);
							string strPrixHT = NombreSql(this.gridView1.GetRowCellValue(row_index1,"Prix HT"));
							string strRemiseHT = NombreSql(this.gridView1.GetRowCellValue(row_index1,"Remise HT"));
							string strTVA = NombreSql(this.gridView1.GetRowCellValue(row_index1,"TVA"));
							string strPrixTTC = NombreSql(this.gridView1.GetRowCellValue(row_index1,"Prix TTC"));
							string strRemiseTTC = NombreSql(this.gridView1.GetRowCellValue(row_index1,"Remise TTC"));
							string strQte = Convert.ToInt16(this.gridView1.GetRowCellValue(row_index1,"Qté")).ToString(CultureInfo.InvariantCulture);
                            
							// Zero-quantity lines are left out of the detail table.
							if (strQte != "0")
							{
								Message_Erreur = MSAccess.MAJDonnees2("INSERT INTO BonCommandes_Ext " +
									"(Code, Code_BonCmd, Code_Prd, Qte_Prd, PrixHT_Prd, RemiseHT_Prd, TVA_Prd, PrixTTC_Prd, RemiseTTC_Prd) " +
									"VALUES (" + 
									n.ToString() + " , " +
									Convert.ToInt32(Code_BL) + " , " +
									strProduit + " , " +
									strQte + " , " +
									strPrixHT + " , " +
									strRemiseHT + " , " +
									strTVA + " , " +
									strPrixTTC + " , " +
									strRemiseTTC + ")",
									CommandType.Text);

								if (Message_Erreur != "") goto ControlError;

							}
							

						}
						n2++;
						// Records that a line was written, which lets the form close afterwards.
						ExitQte = true;
					}
				}
				this.gridView1.RefreshData();
						

					// The form closes only when at least one row had a positive quantity;
					// otherwise it stays open with the panel unchanged.
					if (ExitQte)
					{
						this.Close();
					}

					return;

					// Reached by every goto above, with Message_Erreur holding the database error
					// text.
					ControlError:
						MSOutils.MessagePanelControl(this.PanelControl, Message_Erreur, OKPanelImage.Error);
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
			finally
			{
				MSAccess.CloseBaseDonnees();

				// On referme la fiche d'attente
				FrmSaveDialog.CloseWaitDialog();
			}
		}

		/// <summary>
		/// Formats a cell value for SQL. It reads the value with the current culture and writes it
		/// with the invariant one, so under a French culture the cell text "12,50" becomes 12.5. A
		/// null value gives 0.
		/// </summary>
		private static string NombreSql(object valeur)
		{
			return Convert.ToDouble(valeur).ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Delete removes the focused row from the grid only. Nothing reaches the database until
		/// the document is saved.
		/// </summary>
		private void gridView1_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Delete)
				{
					GridView View = sender as GridView;

					View.DeleteRow(View.FocusedRowHandle);
					this.gridView1.RefreshData();
				}
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
		}

		/// <summary>
		/// Reloads everything from the database, so unsaved edits in the grid are dropped.
		/// </summary>
		private void BBI_Actualiser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{

			try
			{
				Message_Help();

				InitialiserData();
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
		}

		/// <summary>
		/// On Start the total is reset, on Calculate each row's value is added, and on Finalize the
		/// result is published. Qté is summed as a short into Total_Qte, and PT into Prix_Total,
		/// which is shown as text with two decimals. The save shares these fields and reads them
		/// after UpdateTotalSummary.
		/// </summary>
		private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
		{
			try
			{
				// Tag is the string set in InitialiserData. The Libelle count summary is not a
				// custom summary, so it does not come here.
				int tag = Convert.ToInt32((e.Item as DevExpress.XtraGrid.GridSummaryItem).Tag);
				GridView view = sender as GridView; 

				if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start) 
				{
					if (tag == 1)
						Total_Qte = 0;
					if (tag == 2)
						Prix_Total = 0;
				}
				if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate) 
				{
					if (tag == 1) 
					{ 
						short valueqe = Convert.ToInt16(view.GetRowCellValue(e.RowHandle, "Qté"));    
						Total_Qte += valueqe;
					}
					if(tag == 2) 
					{ 
						double valuett = Convert.ToDouble(view.GetRowCellValue(e.RowHandle, "PT"));
									
						Prix_Total = Prix_Total + valuett;
					}
         
				}
            
				if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
				{ 
					if (tag == 1)
						e.TotalValue = Total_Qte;					
					else if (tag == 2)
						e.TotalValue = Prix_Total.ToString("#######0.00");
					
				}
			}
			catch (Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
		}

		/// <summary>
		/// Opens the settings form on its product page. When it closes, the product lookup is
		/// reloaded so a new product can be picked at once.
		/// </summary>
		private void BBI_ProduitsPlus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				FrmParametres FormInfos = new FrmParametres(this.Table_Autorisation, true);
				
				FormInfos.lblAchat_Produit_LinkClicked(null, null);
				
				FormInfos.ShowDialog();
				FormInfos.Dispose();
				
				Charger_Produits();
			}
			catch(Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
		}

		/// <summary>
		/// Opens the settings form on its supplier page, then reloads the supplier list.
		/// </summary>
		private void BBI_AddFournisseur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				FrmParametres FormInfos = new FrmParametres(this.Table_Autorisation, true);
				
				FormInfos.lblAchat_Four_LinkClicked(null, null);

				FormInfos.ShowDialog();
				FormInfos.Dispose();

				InitialiserFournisseurs();
			}
			catch(Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
		}

		/// <summary>
		/// Clears the columns and rows of the shared table so LireDonnees refills it with a fresh
		/// schema, then binds it to cbo_Produits. Code and Prix are hidden in the popup, but
		/// cbo_Produits_EditValueChanged still reads them.
		/// </summary>
		private void Charger_Produits()
		{
			try
			{
				Table_Produits.Columns.Clear();
				Table_Produits.Clear();

				string strRequete = "SELECT Code,Libelle,Stock,Prix FROM Req_Liste_Produits";

				Message_Erreur = MSAccess.LireDonnees(strRequete, CommandType.Text, ref Table_Produits);
				if (Message_Erreur != "")
				{
					MSOutils.MessagePanelControl(this.PanelControl, Message_Erreur, OKPanelImage.Error);

					return;
				}

				this.cbo_Produits.DataSource = Table_Produits;
				this.cbo_Produits.View.Columns["Code"].Visible = false;
					this.cbo_Produits.View.Columns["Prix"].Visible = false;


				this.cbo_Produits.ShowPopupShadow = true;
				this.cbo_Produits.View.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
				this.cbo_Produits.View.OptionsView.ShowAutoFilterRow = true;
				this.cbo_Produits.View.OptionsMenu.EnableColumnMenu = false;
				this.cbo_Produits.View.OptionsMenu.EnableFooterMenu = false;
				this.cbo_Produits.View.OptionsMenu.EnableGroupPanelMenu = false;                
													
				// This method runs on every load, so the handler is removed before it is added,
				// which keeps one subscription.
				this.cbo_Produits.EditValueChanged -= new EventHandler(cbo_Produits_EditValueChanged);
				this.cbo_Produits.EditValueChanged += new EventHandler(cbo_Produits_EditValueChanged);	

			}
			catch(Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
		}

		/// <summary>
		/// Copies the chosen product's code, label and price (as Prix HT) from the popup's focused
		/// row into the focused grid row. It then recomputes Prix TTC, PU and PT with the row's
		/// existing discounts, VAT and quantity, using the same formula as Text_Qte_Leave.
		/// IsRowCellEdit stays false throughout and is restored in finally, even on error.
		/// </summary>
		private void cbo_Produits_EditValueChanged(object sender, EventArgs e)
		{
			try
			{	
				IsRowCellEdit = false;
				GridLookUpEdit gridLookUpEditor = sender as GridLookUpEdit;              
				GridView gridView = gridLookUpEditor.Properties.View;         
                
				// Clearing the lookup leaves the row unchanged.
				if (gridLookUpEditor.EditValue == null) return;
				
				String Code = gridView.GetRowCellValue(gridView.FocusedRowHandle, "Code").ToString();
				String Designation = gridView.GetRowCellValue(gridView.FocusedRowHandle, "Libelle").ToString();
				String Prix = gridView.GetRowCellValue(gridView.FocusedRowHandle, "Prix").ToString();

				
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Code_Prd"], Code);
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Libelle"], Designation);
				
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Prix HT"], Prix);
            
								
					DevExpress.XtraGrid.Columns.GridColumn prixHT = gridView1.Columns["Prix HT"];
					DevExpress.XtraGrid.Columns.GridColumn RemiseHT = gridView1.Columns["Remise HT"];
					DevExpress.XtraGrid.Columns.GridColumn TVA = gridView1.Columns["TVA"];
					DevExpress.XtraGrid.Columns.GridColumn prixTTC = gridView1.Columns["Prix TTC"];
					DevExpress.XtraGrid.Columns.GridColumn RemiseTTC = gridView1.Columns["Remise TTC"];
					DevExpress.XtraGrid.Columns.GridColumn Qte = gridView1.Columns["Qté"];
					DevExpress.XtraGrid.Columns.GridColumn PU = gridView1.Columns["PU"];
					DevExpress.XtraGrid.Columns.GridColumn PT = gridView1.Columns["PT"];
                
				
					double dblprixHT = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, prixHT));
					double dblRemiseHT = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, RemiseHT));
					double dblTVA = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, TVA));
					double dblprixTTC = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, prixTTC));
					double dblRemiseTTC = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, RemiseTTC));
					short intQte = Convert.ToInt16(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, Qte) );
					double dblPrixUnitaire;
					dblprixHT = dblprixHT -  ( dblprixHT * (dblRemiseHT / 100));
					dblprixTTC = dblprixHT + (dblprixHT * (dblTVA / 100));
					dblPrixUnitaire = dblprixTTC - (dblprixTTC * dblRemiseTTC / 100);
					double dblTotal = Convert.ToDouble(intQte * dblPrixUnitaire);

					gridView1.SetRowCellValue(gridView1.FocusedRowHandle, prixTTC, dblprixTTC.ToString("#######0.00"));
					gridView1.SetRowCellValue(gridView1.FocusedRowHandle,	PU, dblPrixUnitaire.ToString("#######0.00"));				
					gridView1.SetRowCellValue(gridView1.FocusedRowHandle,	PT, dblTotal.ToString("#######0.00"));
				
			}
			catch(Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
			finally
			{
				IsRowCellEdit = true;
			}		
		}

		/// <summary>
		/// Chooses the editor when a cell enters edit mode: the product lookup for Libelle, except
		/// in the auto-filter row, and the masked or spin editors for the numeric columns. All of
		/// this applies only while IsRowCellEdit is true.
		/// </summary>
		private void gridView1_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
		{
			try
			{
				if (e.Column.FieldName == "Libelle" && IsRowCellEdit == true)
					if(e.RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
						e.RepositoryItem = cbo_Produits;

				if (IsRowCellEdit ==true)
				{
					if (e.Column.FieldName == "Prix HT")
						e.RepositoryItem = this.Text_Prix_HT;

					if (e.Column.FieldName == "Prix TTC")
						e.RepositoryItem = this.Text_Prix_TTC;

					if (e.Column.FieldName == "Remise HT")
						e.RepositoryItem = this.Text_Remise_HT;

					if (e.Column.FieldName == "Remise TTC")
						e.RepositoryItem = this.Text_Remise_TTC;

					if (e.Column.FieldName == "TVA")
						e.RepositoryItem = this.Text_TVA;

					if (e.Column.FieldName == "Qté")
						e.RepositoryItem = this.Text_Qte;
				}
				
					
			}
			catch(Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
		}

		/// <summary>
		/// Same computation as Text_Qte_Leave, but Prix HT comes from the editor text and the
		/// quantity from the row. This handler does not write Prix HT itself.
		/// </summary>
		private void Text_Prix_HT_Leave(object sender, EventArgs e)
		{
			try
			{
				
				DevExpress.XtraGrid.Columns.GridColumn prixHT = gridView1.Columns["Prix HT"];
				DevExpress.XtraGrid.Columns.GridColumn RemiseHT = gridView1.Columns["Remise HT"];
				DevExpress.XtraGrid.Columns.GridColumn TVA = gridView1.Columns["TVA"];
				DevExpress.XtraGrid.Columns.GridColumn prixTTC = gridView1.Columns["Prix TTC"];
				DevExpress.XtraGrid.Columns.GridColumn RemiseTTC = gridView1.Columns["Remise TTC"];
				DevExpress.XtraGrid.Columns.GridColumn Qte = gridView1.Columns["Qté"];
				DevExpress.XtraGrid.Columns.GridColumn PU = gridView1.Columns["PU"];
				DevExpress.XtraGrid.Columns.GridColumn PT = gridView1.Columns["PT"];
                
				
				double dblprixHT = Convert.ToDouble((sender as TextEdit).Text );
				double dblRemiseHT = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, RemiseHT));
				double dblTVA = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, TVA));
				double dblprixTTC = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, prixTTC));
				double dblRemiseTTC = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, RemiseTTC));
				short intQte = Convert.ToInt16(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, Qte) );
				double dblPrixUnitaire;
				dblprixHT = dblprixHT -  ( dblprixHT * (dblRemiseHT / 100));
				dblprixTTC = dblprixHT + (dblprixHT * (dblTVA / 100));
				dblPrixUnitaire = dblprixTTC - (dblprixTTC * dblRemiseTTC / 100);
				double dblTotal = Convert.ToDouble(intQte * dblPrixUnitaire);

				gridView1.SetRowCellValue(gridView1.FocusedRowHandle, prixTTC, dblprixTTC.ToString("#######0.00"));
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle,	PU, dblPrixUnitaire.ToString("#######0.00"));				
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle,	PT, dblTotal.ToString("#######0.00"));
				
			}
			catch(Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
		}

		/// <summary>
		/// Takes the HT discount from the editor, writes it back formatted, and recomputes Prix
		/// TTC, PU and PT from the row's HT price.
		/// </summary>
		private void Text_Remise_HT_Leave(object sender, EventArgs e)
		{
			try
			{
				
				DevExpress.XtraGrid.Columns.GridColumn prixHT = gridView1.Columns["Prix HT"];
				DevExpress.XtraGrid.Columns.GridColumn RemiseHT = gridView1.Columns["Remise HT"];
				DevExpress.XtraGrid.Columns.GridColumn TVA = gridView1.Columns["TVA"];
				DevExpress.XtraGrid.Columns.GridColumn prixTTC = gridView1.Columns["Prix TTC"];
				DevExpress.XtraGrid.Columns.GridColumn RemiseTTC = gridView1.Columns["Remise TTC"];
				DevExpress.XtraGrid.Columns.GridColumn Qte = gridView1.Columns["Qté"];
				DevExpress.XtraGrid.Columns.GridColumn PU = gridView1.Columns["PU"];
				DevExpress.XtraGrid.Columns.GridColumn PT = gridView1.Columns["PT"];
                
				
				double dblprixHT = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, prixHT));
				double dblRemiseHT = Convert.ToDouble((sender as TextEdit).Text );
				double dblTVA = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, TVA));
				double dblprixTTC = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, prixTTC));
				double dblRemiseTTC = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, RemiseTTC));
				short intQte = Convert.ToInt16(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, Qte) );
				double dblPrixUnitaire;
				dblprixHT = dblprixHT -  ( dblprixHT * (dblRemiseHT / 100));
				dblprixTTC = dblprixHT + (dblprixHT * (dblTVA / 100));
				dblPrixUnitaire = dblprixTTC - (dblprixTTC * dblRemiseTTC / 100);
				double dblTotal = Convert.ToDouble(intQte * dblPrixUnitaire);

				gridView1.SetRowCellValue(gridView1.FocusedRowHandle, RemiseHT , dblRemiseHT.ToString("#######0.00"));
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle, prixTTC, dblprixTTC.ToString("#######0.00"));
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle,	PU, dblPrixUnitaire.ToString("#######0.00"));				
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle,	PT, dblTotal.ToString("#######0.00"));
				
			}
			catch(Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
		}

		/// <summary>
		/// Takes the VAT rate from the editor, writes it back formatted, and recomputes the row. A
		/// rate of 20 on a discounted HT of 90 gives a Prix TTC of 108.
		/// </summary>
		private void Text_TVA_Leave(object sender, EventArgs e)
		{
			try
			{
				
				DevExpress.XtraGrid.Columns.GridColumn prixHT = gridView1.Columns["Prix HT"];
				DevExpress.XtraGrid.Columns.GridColumn RemiseHT = gridView1.Columns["Remise HT"];
				DevExpress.XtraGrid.Columns.GridColumn TVA = gridView1.Columns["TVA"];
				DevExpress.XtraGrid.Columns.GridColumn prixTTC = gridView1.Columns["Prix TTC"];
				DevExpress.XtraGrid.Columns.GridColumn RemiseTTC = gridView1.Columns["Remise TTC"];
				DevExpress.XtraGrid.Columns.GridColumn Qte = gridView1.Columns["Qté"];
				DevExpress.XtraGrid.Columns.GridColumn PU = gridView1.Columns["PU"];
				DevExpress.XtraGrid.Columns.GridColumn PT = gridView1.Columns["PT"];
                
				
				double dblprixHT = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, prixHT));
				double dblRemiseHT = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, RemiseHT));
				double dblTVA = Convert.ToDouble((sender as TextEdit).Text );
				double dblprixTTC = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, prixTTC));
				double dblRemiseTTC = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, RemiseTTC));
				short intQte = Convert.ToInt16(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, Qte) );
				double dblPrixUnitaire;
				dblprixHT = dblprixHT -  ( dblprixHT * (dblRemiseHT / 100));
				dblprixTTC = dblprixHT + (dblprixHT * (dblTVA / 100));
				dblPrixUnitaire = dblprixTTC - (dblprixTTC * dblRemiseTTC / 100);
				double dblTotal = Convert.ToDouble(intQte * dblPrixUnitaire);

				gridView1.SetRowCellValue(gridView1.FocusedRowHandle, TVA , dblTVA.ToString("#######0.00"));
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle, prixTTC, dblprixTTC.ToString("#######0.00"));
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle,	PU, dblPrixUnitaire.ToString("#######0.00"));				
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle,	PT, dblTotal.ToString("#######0.00"));
				
			}
			catch(Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
		}

		/// <summary>
		/// A typed TTC price skips the HT side: only Remise TTC and the quantity apply. For
		/// example, 108 with 5 and quantity 3 gives PU 102.60 and PT 307.80. Prix HT, Remise HT and
		/// TVA are left as they are.
		/// </summary>
		private void Text_Prix_TTC_Leave(object sender, EventArgs e)
		{
			try
			{
				
				DevExpress.XtraGrid.Columns.GridColumn prixHT = gridView1.Columns["Prix HT"];
				DevExpress.XtraGrid.Columns.GridColumn RemiseHT = gridView1.Columns["Remise HT"];
				DevExpress.XtraGrid.Columns.GridColumn TVA = gridView1.Columns["TVA"];
				DevExpress.XtraGrid.Columns.GridColumn prixTTC = gridView1.Columns["Prix TTC"];
				DevExpress.XtraGrid.Columns.GridColumn RemiseTTC = gridView1.Columns["Remise TTC"];
				DevExpress.XtraGrid.Columns.GridColumn Qte = gridView1.Columns["Qté"];
				DevExpress.XtraGrid.Columns.GridColumn PU = gridView1.Columns["PU"];
				DevExpress.XtraGrid.Columns.GridColumn PT = gridView1.Columns["PT"];
                
				
				double dblprixHT = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, prixHT));
				double dblRemiseHT = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, RemiseHT));
				double dblTVA = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, TVA));
				double dblprixTTC = Convert.ToDouble((sender as TextEdit).Text );
				double dblRemiseTTC = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, RemiseTTC));
				short intQte = Convert.ToInt16(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, Qte) );
				double dblPrixUnitaire;
				dblPrixUnitaire = dblprixTTC - (dblprixTTC * (dblRemiseTTC / 100));
				double dblTotal = Convert.ToDouble(intQte * dblPrixUnitaire);

				gridView1.SetRowCellValue(gridView1.FocusedRowHandle, prixTTC, dblprixTTC.ToString("#######0.00"));
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle,	PU, dblPrixUnitaire.ToString("#######0.00"));				
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle,	PT, dblTotal.ToString("#######0.00"));
				
			}
			catch(Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
		}

		/// <summary>
		/// Starts from the row's stored Prix TTC, so HT-side changes reach PU only through that
		/// stored value. Only PU and PT are recomputed.
		/// </summary>
		private void Text_Remise_TTC_Leave(object sender, EventArgs e)
		{
			try
			{
				
				DevExpress.XtraGrid.Columns.GridColumn prixTTC = gridView1.Columns["Prix TTC"];
				DevExpress.XtraGrid.Columns.GridColumn Qte = gridView1.Columns["Qté"];
				DevExpress.XtraGrid.Columns.GridColumn PU = gridView1.Columns["PU"];
				DevExpress.XtraGrid.Columns.GridColumn PT = gridView1.Columns["PT"];
				DevExpress.XtraGrid.Columns.GridColumn RemiseTTC = gridView1.Columns["Remise TTC"];
				
				double dblprixTTC = Convert.ToDouble(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, prixTTC));
				double dblRemiseTTC = Convert.ToDouble((sender as TextEdit).Text);
				short intQte = Convert.ToInt16(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, Qte) );
				double dblPrixUnitaire;
				dblPrixUnitaire = dblprixTTC - (dblprixTTC * (dblRemiseTTC / 100));
				double dblTotal = Convert.ToDouble(intQte * dblPrixUnitaire);

				gridView1.SetRowCellValue(gridView1.FocusedRowHandle, RemiseTTC , dblRemiseTTC.ToString("#######0.00"));
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle,	PU, dblPrixUnitaire.ToString("#######0.00"));				
				gridView1.SetRowCellValue(gridView1.FocusedRowHandle,	PT, dblTotal.ToString("#######0.00"));
			}
			catch(Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
		}

		/// <summary>
		/// New lines start with quantity 1 and every amount at zero; the amounts are given as
		/// comma-decimal text.
		/// </summary>
		private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
		{
			try
			{
                this.gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Qté"], 1);
				this.gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Prix HT"], "0,00");
				this.gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Remise HT"], "0,00");
				this.gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["TVA"], "0,00");
				this.gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Prix TTC"], "0,00");
				this.gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["Remise TTC"], "0,00");
				this.gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["PU"], "0,00");
				this.gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns["PT"], "0,00");

			}
			catch(Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
		}

		/// <summary>
		/// Reads the user code and the admin flag from the first authorisation row. IsAdmin must
		/// read as "True" or "False", or the conversion throws and the panel shows the error.
		/// </summary>
		private void AutorisationsLocal(DataTable Autorisations)
		{
			try
			{
				Code_Session = Autorisations.Rows[0]["Code_User"].ToString();

				this.IsAdmin = Convert.ToBoolean(Autorisations.Rows[0]["IsAdmin"].ToString());
			}
			catch(Exception ex)
			{
				MSOutils.MessagePanelControl(this.PanelControl, ex.Message, OKPanelImage.Error);
			}
		}

		
	}
}
