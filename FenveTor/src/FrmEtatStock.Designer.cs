namespace FenveTor
{
    partial class FrmEtatStock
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            this.PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.GC_Stock = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.XPBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.Bar_Status = new DevExpress.XtraBars.Bar();
            this.BBI_Imprimer = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrintingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.txt_Focus = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Stock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XPBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Focus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelControl
            // 
            this.PanelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelControl.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.PanelControl.Appearance.Options.UseFont = true;
            this.PanelControl.Appearance.Options.UseForeColor = true;
            this.PanelControl.Appearance.Options.UseTextOptions = true;
            this.PanelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PanelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.PanelControl.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.PanelControl.Location = new System.Drawing.Point(14, 8);
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new System.Drawing.Size(642, 32);
            this.PanelControl.TabIndex = 31;
            // 
            // GC_Stock
            // 
            this.GC_Stock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_Stock.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.GC_Stock.Location = new System.Drawing.Point(14, 48);
            this.GC_Stock.MainView = this.gridView1;
            this.GC_Stock.Name = "GC_Stock";
            this.GC_Stock.ShowOnlyPredefinedDetails = true;
            this.GC_Stock.Size = new System.Drawing.Size(642, 359);
            this.GC_Stock.TabIndex = 30;
            this.GC_Stock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.GC_Stock;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsNavigation.UseOfficePageNavigation = false;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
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
            this.BBI_Imprimer});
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Imprimer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(668, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 418);
            this.barDockControlBottom.Size = new System.Drawing.Size(668, 42);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 418);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(668, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 418);
            // 
            // txt_Focus
            // 
            this.txt_Focus.Location = new System.Drawing.Point(-1000, 441);
            this.txt_Focus.MenuManager = this.XPBarManager;
            this.txt_Focus.Name = "txt_Focus";
            this.txt_Focus.Size = new System.Drawing.Size(100, 20);
            this.txt_Focus.TabIndex = 41;
            // 
            // FrmEtatStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txt_Focus);
            this.Controls.Add(this.PanelControl);
            this.Controls.Add(this.GC_Stock);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmEtatStock";
            this.Size = new System.Drawing.Size(668, 460);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Stock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XPBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Focus.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.PanelControl PanelControl;
        private DevExpress.XtraGrid.GridControl GC_Stock;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarManager XPBarManager;
        private DevExpress.XtraBars.Bar Bar_Status;
        private DevExpress.XtraBars.BarButtonItem BBI_Imprimer;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraPrinting.PrintingSystem PrintingSystem;
        private DevExpress.XtraEditors.TextEdit txt_Focus;
    }
}
