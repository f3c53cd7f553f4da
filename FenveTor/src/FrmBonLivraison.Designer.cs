namespace FenveTor
{
    partial class FrmBonLivraison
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
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GC_Historique = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.txt_Focus = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.BBI_Imprimer = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Actualiser = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Expand = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Collapse = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_AddBC = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Enregistrer = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrintingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.TxtFocus = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Historique)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).BeginInit();
            this.PanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Focus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFocus.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.gridView2.ViewCaption = "Détails";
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
            this.GC_Historique.Location = new System.Drawing.Point(12, 47);
            this.GC_Historique.MainView = this.gridView1;
            this.GC_Historique.Name = "GC_Historique";
            this.GC_Historique.ShowOnlyPredefinedDetails = true;
            this.GC_Historique.Size = new System.Drawing.Size(542, 457);
            this.GC_Historique.TabIndex = 1;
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
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView1_MasterRowExpanded);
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
            this.PanelControl.Controls.Add(this.txt_Focus);
            this.PanelControl.Location = new System.Drawing.Point(12, 7);
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new System.Drawing.Size(542, 32);
            this.PanelControl.TabIndex = 32;
            // 
            // txt_Focus
            // 
            this.txt_Focus.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_Focus.Location = new System.Drawing.Point(-1027, 8);
            this.txt_Focus.MenuManager = this.barManager1;
            this.txt_Focus.Name = "txt_Focus";
            this.txt_Focus.Size = new System.Drawing.Size(100, 20);
            this.txt_Focus.TabIndex = 37;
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
            this.BBI_Enregistrer,
            this.BBI_Imprimer,
            this.BBI_Actualiser,
            this.BBI_Expand,
            this.BBI_Collapse,
            this.BBI_AddBC});
            this.barManager1.MaxItemId = 6;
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Expand, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Collapse, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_AddBC, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Enregistrer, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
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
            // BBI_Expand
            // 
            this.BBI_Expand.Glyph = global::FenveTor.Properties.Resources.Expand_32;
            this.BBI_Expand.Id = 3;
            this.BBI_Expand.Name = "BBI_Expand";
            toolTipTitleItem3.Text = "Etendre les groupes";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.BBI_Expand.SuperTip = superToolTip3;
            this.BBI_Expand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Expand_ItemClick);
            // 
            // BBI_Collapse
            // 
            this.BBI_Collapse.Glyph = global::FenveTor.Properties.Resources.Collapse_32;
            this.BBI_Collapse.Id = 4;
            this.BBI_Collapse.Name = "BBI_Collapse";
            toolTipTitleItem4.Text = "Réduire les groupes";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.BBI_Collapse.SuperTip = superToolTip4;
            this.BBI_Collapse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Collapse_ItemClick);
            // 
            // BBI_AddBC
            // 
            this.BBI_AddBC.Glyph = global::FenveTor.Properties.Resources.BC_32;
            this.BBI_AddBC.Id = 5;
            this.BBI_AddBC.Name = "BBI_AddBC";
            this.BBI_AddBC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_AddBC_ItemClick);
            // 
            // BBI_Enregistrer
            // 
            this.BBI_Enregistrer.Glyph = global::FenveTor.Properties.Resources.Save_32;
            this.BBI_Enregistrer.Id = 0;
            this.BBI_Enregistrer.Name = "BBI_Enregistrer";
            toolTipTitleItem5.Text = "Enregistrer";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.BBI_Enregistrer.SuperTip = superToolTip5;
            this.BBI_Enregistrer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Enregistrer_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(568, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 511);
            this.barDockControlBottom.Size = new System.Drawing.Size(568, 42);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 511);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(568, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 511);
            // 
            // PrintingSystem
            // 
            this.PrintingSystem.ContinuousPageNumbering = false;
            // 
            // TxtFocus
            // 
            this.TxtFocus.Location = new System.Drawing.Point(-1000, 44);
            this.TxtFocus.MenuManager = this.barManager1;
            this.TxtFocus.Name = "TxtFocus";
            this.TxtFocus.Size = new System.Drawing.Size(100, 20);
            this.TxtFocus.TabIndex = 37;
            // 
            // FrmBonLivraison
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TxtFocus);
            this.Controls.Add(this.PanelControl);
            this.Controls.Add(this.GC_Historique);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmBonLivraison";
            this.Size = new System.Drawing.Size(568, 553);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Historique)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).EndInit();
            this.PanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Focus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFocus.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl GC_Historique;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl PanelControl;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem BBI_Enregistrer;
        private DevExpress.XtraBars.BarButtonItem BBI_Imprimer;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem BBI_Actualiser;
        private DevExpress.XtraPrinting.PrintingSystem PrintingSystem;
        private DevExpress.XtraEditors.TextEdit txt_Focus;
        private DevExpress.XtraBars.BarButtonItem BBI_Expand;
        private DevExpress.XtraBars.BarButtonItem BBI_Collapse;
        private DevExpress.XtraEditors.TextEdit TxtFocus;
        private DevExpress.XtraBars.BarButtonItem BBI_AddBC;
    }
}
