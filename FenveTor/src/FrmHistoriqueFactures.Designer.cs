namespace FenveTor
{
    partial class FrmHistoriqueFactures
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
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
            this.PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.XPBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.Bar_Status = new DevExpress.XtraBars.Bar();
            this.BBI_Imprimer = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Actualiser = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Rechercher = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Expand = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Collapse = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrintingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.PC_Filtre = new DevExpress.XtraEditors.PanelControl();
            this.txtDateFin = new DevExpress.XtraEditors.DateEdit();
            this.txtDateDebut = new DevExpress.XtraEditors.DateEdit();
            this.lblDateFin = new DevExpress.XtraEditors.LabelControl();
            this.lblDateDebut = new DevExpress.XtraEditors.LabelControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GC_Historique = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XPBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Filtre)).BeginInit();
            this.PC_Filtre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateDebut.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateDebut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Historique)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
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
            this.PanelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.PanelControl.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.PanelControl.Location = new System.Drawing.Point(14, 9);
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new System.Drawing.Size(666, 32);
            this.PanelControl.TabIndex = 31;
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
            this.BBI_Expand,
            this.BBI_Collapse});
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Expand, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Collapse, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            // BBI_Expand
            // 
            this.BBI_Expand.Glyph = global::FenveTor.Properties.Resources.Expand_32;
            this.BBI_Expand.Id = 4;
            this.BBI_Expand.Name = "BBI_Expand";
            toolTipTitleItem4.Text = "Etendre les groupes";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.BBI_Expand.SuperTip = superToolTip4;
            this.BBI_Expand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Expand_ItemClick);
            // 
            // BBI_Collapse
            // 
            this.BBI_Collapse.Glyph = global::FenveTor.Properties.Resources.Collapse_32;
            this.BBI_Collapse.Id = 5;
            this.BBI_Collapse.Name = "BBI_Collapse";
            toolTipTitleItem5.Text = "Réduire les groupes";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.BBI_Collapse.SuperTip = superToolTip5;
            this.BBI_Collapse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Collapse_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(692, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 470);
            this.barDockControlBottom.Size = new System.Drawing.Size(692, 42);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 470);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(692, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 470);
            // 
            // PC_Filtre
            // 
            this.PC_Filtre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PC_Filtre.Controls.Add(this.txtDateFin);
            this.PC_Filtre.Controls.Add(this.txtDateDebut);
            this.PC_Filtre.Controls.Add(this.lblDateFin);
            this.PC_Filtre.Controls.Add(this.lblDateDebut);
            this.PC_Filtre.Location = new System.Drawing.Point(13, 421);
            this.PC_Filtre.Name = "PC_Filtre";
            this.PC_Filtre.Size = new System.Drawing.Size(666, 43);
            this.PC_Filtre.TabIndex = 38;
            // 
            // txtDateFin
            // 
            this.txtDateFin.EditValue = null;
            this.txtDateFin.Location = new System.Drawing.Point(276, 11);
            this.txtDateFin.MenuManager = this.XPBarManager;
            this.txtDateFin.Name = "txtDateFin";
            this.txtDateFin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateFin.Properties.Appearance.Options.UseFont = true;
            this.txtDateFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateFin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDateFin.Size = new System.Drawing.Size(111, 22);
            this.txtDateFin.TabIndex = 3;
            this.txtDateFin.ToolTip = "Date Fin";
            // 
            // txtDateDebut
            // 
            this.txtDateDebut.EditValue = null;
            this.txtDateDebut.Location = new System.Drawing.Point(86, 11);
            this.txtDateDebut.MenuManager = this.XPBarManager;
            this.txtDateDebut.Name = "txtDateDebut";
            this.txtDateDebut.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateDebut.Properties.Appearance.Options.UseFont = true;
            this.txtDateDebut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateDebut.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDateDebut.Size = new System.Drawing.Size(111, 22);
            this.txtDateDebut.TabIndex = 1;
            this.txtDateDebut.ToolTip = "Date début";
            // 
            // lblDateFin
            // 
            this.lblDateFin.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateFin.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblDateFin.Appearance.Options.UseFont = true;
            this.lblDateFin.Appearance.Options.UseForeColor = true;
            this.lblDateFin.Location = new System.Drawing.Point(220, 13);
            this.lblDateFin.Name = "lblDateFin";
            this.lblDateFin.Size = new System.Drawing.Size(52, 16);
            this.lblDateFin.TabIndex = 2;
            this.lblDateFin.Text = "Date Fin:";
            // 
            // lblDateDebut
            // 
            this.lblDateDebut.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateDebut.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblDateDebut.Appearance.Options.UseFont = true;
            this.lblDateDebut.Appearance.Options.UseForeColor = true;
            this.lblDateDebut.Location = new System.Drawing.Point(15, 13);
            this.lblDateDebut.Name = "lblDateDebut";
            this.lblDateDebut.Size = new System.Drawing.Size(67, 16);
            this.lblDateDebut.TabIndex = 0;
            this.lblDateDebut.Text = "Date début:";
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView2.GridControl = this.GC_Historique;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsMenu.EnableColumnMenu = false;
            this.gridView2.OptionsMenu.EnableFooterMenu = false;
            this.gridView2.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // GC_Historique
            // 
            this.GC_Historique.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.LevelTemplate = this.gridView2;
            gridLevelNode1.RelationName = "Extension";
            this.GC_Historique.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GC_Historique.Location = new System.Drawing.Point(13, 47);
            this.GC_Historique.MainView = this.gridView1;
            this.GC_Historique.Name = "GC_Historique";
            this.GC_Historique.ShowOnlyPredefinedDetails = true;
            this.GC_Historique.Size = new System.Drawing.Size(666, 368);
            this.GC_Historique.TabIndex = 37;
            this.GC_Historique.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FloralWhite;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.GC_Historique;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView1_MasterRowExpanded);
            // 
            // FrmHistoriqueFactures
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PC_Filtre);
            this.Controls.Add(this.GC_Historique);
            this.Controls.Add(this.PanelControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmHistoriqueFactures";
            this.Size = new System.Drawing.Size(692, 512);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XPBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Filtre)).EndInit();
            this.PC_Filtre.ResumeLayout(false);
            this.PC_Filtre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateDebut.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateDebut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Historique)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl PanelControl;
        private DevExpress.XtraBars.BarManager XPBarManager;
        private DevExpress.XtraBars.Bar Bar_Status;
        private DevExpress.XtraBars.BarButtonItem BBI_Imprimer;
        private DevExpress.XtraBars.BarButtonItem BBI_Actualiser;
        private DevExpress.XtraBars.BarButtonItem BBI_Rechercher;
        private DevExpress.XtraBars.BarButtonItem BBI_Expand;
        private DevExpress.XtraBars.BarButtonItem BBI_Collapse;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraPrinting.PrintingSystem PrintingSystem;
        private DevExpress.XtraEditors.PanelControl PC_Filtre;
        private DevExpress.XtraEditors.DateEdit txtDateFin;
        private DevExpress.XtraEditors.DateEdit txtDateDebut;
        private DevExpress.XtraEditors.LabelControl lblDateFin;
        private DevExpress.XtraEditors.LabelControl lblDateDebut;
        private DevExpress.XtraGrid.GridControl GC_Historique;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    }
}
