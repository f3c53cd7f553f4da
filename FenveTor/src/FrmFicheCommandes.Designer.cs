namespace FenveTor
{
    partial class FrmFicheCommandes
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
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
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.GC_Commandes = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.BBI_Imprimer = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Actualiser = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Rechercher = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Fournisseur = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrintingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.PC_Filtre = new DevExpress.XtraEditors.PanelControl();
            this.txtDateFin = new DevExpress.XtraEditors.DateEdit();
            this.txtDateDebut = new DevExpress.XtraEditors.DateEdit();
            this.lblDateFin = new DevExpress.XtraEditors.LabelControl();
            this.lblDateDebut = new DevExpress.XtraEditors.LabelControl();
            this.Time_Prothese = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GC_Commandes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Filtre)).BeginInit();
            this.PC_Filtre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateDebut.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateDebut.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GC_Commandes
            // 
            this.GC_Commandes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_Commandes.Location = new System.Drawing.Point(9, 48);
            this.GC_Commandes.MainView = this.gridView1;
            this.GC_Commandes.Name = "GC_Commandes";
            this.GC_Commandes.ShowOnlyPredefinedDetails = true;
            this.GC_Commandes.Size = new System.Drawing.Size(661, 310);
            this.GC_Commandes.TabIndex = 4;
            this.GC_Commandes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FloralWhite;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.GC_Commandes;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            this.gridView1.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEditForEditing);
            this.gridView1.ShownEditor += new System.EventHandler(this.gridView1_ShownEditor);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BBI_Imprimer,
            this.BBI_Actualiser,
            this.BBI_Rechercher,
            this.BBI_Delete,
            this.BBI_Fournisseur});
            this.barManager1.MaxItemId = 7;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Imprimer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Actualiser, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Rechercher, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.BBI_Delete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BBI_Fournisseur, true)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // BBI_Imprimer
            // 
            this.BBI_Imprimer.Glyph = global::FenveTor.Properties.Resources.Print_32;
            this.BBI_Imprimer.Id = 0;
            this.BBI_Imprimer.Name = "BBI_Imprimer";
            toolTipTitleItem1.Text = "Imprimer";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.BBI_Imprimer.SuperTip = superToolTip1;
            this.BBI_Imprimer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Imprimer_ItemClick);
            // 
            // BBI_Actualiser
            // 
            this.BBI_Actualiser.Glyph = global::FenveTor.Properties.Resources.Refresh_32;
            this.BBI_Actualiser.Id = 1;
            this.BBI_Actualiser.Name = "BBI_Actualiser";
            toolTipTitleItem2.Text = "Actualiser";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.BBI_Actualiser.SuperTip = superToolTip2;
            this.BBI_Actualiser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Actualiser_ItemClick);
            // 
            // BBI_Rechercher
            // 
            this.BBI_Rechercher.Glyph = global::FenveTor.Properties.Resources.Find_32;
            this.BBI_Rechercher.Id = 4;
            this.BBI_Rechercher.Name = "BBI_Rechercher";
            toolTipTitleItem3.Text = "Rechercher";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.BBI_Rechercher.SuperTip = superToolTip3;
            this.BBI_Rechercher.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Rechercher_ItemClick);
            // 
            // BBI_Delete
            // 
            this.BBI_Delete.Glyph = global::FenveTor.Properties.Resources.Delete_32;
            this.BBI_Delete.Id = 5;
            this.BBI_Delete.Name = "BBI_Delete";
            toolTipTitleItem4.Text = "Supprimer";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.BBI_Delete.SuperTip = superToolTip4;
            this.BBI_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Delete_ItemClick);
            // 
            // BBI_Fournisseur
            // 
            this.BBI_Fournisseur.Glyph = global::FenveTor.Properties.Resources.Fournisseurs_32;
            this.BBI_Fournisseur.Id = 6;
            this.BBI_Fournisseur.Name = "BBI_Fournisseur";
            toolTipTitleItem5.Text = "Laboratoire:";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Ajouter / Modifier";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem1);
            this.BBI_Fournisseur.SuperTip = superToolTip5;
            this.BBI_Fournisseur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Fournisseur_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(680, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 412);
            this.barDockControlBottom.Size = new System.Drawing.Size(680, 42);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 412);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(680, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 412);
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
            this.PanelControl.Location = new System.Drawing.Point(9, 9);
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new System.Drawing.Size(661, 32);
            this.PanelControl.TabIndex = 32;
            // 
            // PC_Filtre
            // 
            this.PC_Filtre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PC_Filtre.Controls.Add(this.txtDateFin);
            this.PC_Filtre.Controls.Add(this.txtDateDebut);
            this.PC_Filtre.Controls.Add(this.lblDateFin);
            this.PC_Filtre.Controls.Add(this.lblDateDebut);
            this.PC_Filtre.Location = new System.Drawing.Point(9, 363);
            this.PC_Filtre.Name = "PC_Filtre";
            this.PC_Filtre.Size = new System.Drawing.Size(661, 43);
            this.PC_Filtre.TabIndex = 39;
            // 
            // txtDateFin
            // 
            this.txtDateFin.EditValue = null;
            this.txtDateFin.Location = new System.Drawing.Point(306, 11);
            this.txtDateFin.Name = "txtDateFin";
            this.txtDateFin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateFin.Properties.Appearance.Options.UseFont = true;
            this.txtDateFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateFin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDateFin.Size = new System.Drawing.Size(111, 22);
            this.txtDateFin.TabIndex = 10;
            // 
            // txtDateDebut
            // 
            this.txtDateDebut.EditValue = null;
            this.txtDateDebut.Location = new System.Drawing.Point(88, 11);
            this.txtDateDebut.Name = "txtDateDebut";
            this.txtDateDebut.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateDebut.Properties.Appearance.Options.UseFont = true;
            this.txtDateDebut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateDebut.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDateDebut.Size = new System.Drawing.Size(111, 22);
            this.txtDateDebut.TabIndex = 9;
            // 
            // lblDateFin
            // 
            this.lblDateFin.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateFin.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblDateFin.Appearance.Options.UseFont = true;
            this.lblDateFin.Appearance.Options.UseForeColor = true;
            this.lblDateFin.Location = new System.Drawing.Point(248, 13);
            this.lblDateFin.Name = "lblDateFin";
            this.lblDateFin.Size = new System.Drawing.Size(52, 16);
            this.lblDateFin.TabIndex = 8;
            this.lblDateFin.Text = "Date Fin:";
            // 
            // lblDateDebut
            // 
            this.lblDateDebut.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateDebut.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblDateDebut.Appearance.Options.UseFont = true;
            this.lblDateDebut.Appearance.Options.UseForeColor = true;
            this.lblDateDebut.Location = new System.Drawing.Point(17, 13);
            this.lblDateDebut.Name = "lblDateDebut";
            this.lblDateDebut.Size = new System.Drawing.Size(67, 16);
            this.lblDateDebut.TabIndex = 7;
            this.lblDateDebut.Text = "Date début:";
            // 
            // Time_Prothese
            // 
            this.Time_Prothese.Interval = 1;
            this.Time_Prothese.Tick += new System.EventHandler(this.Time_Prothese_Tick);
            // 
            // FrmFicheCommandes
            // 
            this.Controls.Add(this.PC_Filtre);
            this.Controls.Add(this.PanelControl);
            this.Controls.Add(this.GC_Commandes);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmFicheCommandes";
            this.Size = new System.Drawing.Size(680, 454);
            ((System.ComponentModel.ISupportInitialize)(this.GC_Commandes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).EndInit();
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

        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Memo_Note = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cbo_Fournisseurs = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit cbo_Patients = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
        private TutorialFormBase FrmWaitDialog = new TutorialFormBase();
        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit Text_Qte = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Text_Montant = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private string Message_Erreur = "", Code_Session = "1";
        private bool IsRowCellEdit = true;
        private System.Data.DataTable Table_Patients = new System.Data.DataTable();
        private System.Data.DataTable Table_Autorisation = new System.Data.DataTable();

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem BBI_Imprimer;
        private DevExpress.XtraBars.BarButtonItem BBI_Actualiser;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraPrinting.PrintingSystem PrintingSystem;
        private DevExpress.XtraBars.BarButtonItem BBI_Rechercher;
        private DevExpress.XtraGrid.GridControl GC_Commandes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl PanelControl;
        private DevExpress.XtraEditors.PanelControl PC_Filtre;
        private DevExpress.XtraEditors.DateEdit txtDateFin;
        private DevExpress.XtraEditors.DateEdit txtDateDebut;
        private DevExpress.XtraEditors.LabelControl lblDateFin;
        private DevExpress.XtraEditors.LabelControl lblDateDebut;
        private System.Windows.Forms.Timer Time_Prothese;
        private DevExpress.XtraBars.BarButtonItem BBI_Delete;
        private DevExpress.XtraBars.BarButtonItem BBI_Fournisseur;
        private string DateDebut, DateFin;
        private bool AllowAdd, AllowEdit, IsAdmin;
        private object CL, CP;
    }
}
