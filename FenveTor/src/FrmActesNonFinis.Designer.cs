namespace FenveTor
{
    partial class FrmActesNonFinis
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
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            this.GC_Contacts = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.Bar_Manager = new DevExpress.XtraBars.Bar();
            this.BBI_Actualiser = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_SelectALL = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_UnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Rechercher = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Envoyer = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.PB_SMS = new DevExpress.XtraEditors.ProgressBarControl();
            this.PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.txt_Focus = new DevExpress.XtraEditors.TextEdit();
            this.PC_Filtre = new DevExpress.XtraEditors.PanelControl();
            this.txtDateFin = new DevExpress.XtraEditors.DateEdit();
            this.txtDateDebut = new DevExpress.XtraEditors.DateEdit();
            this.lblDateFin = new DevExpress.XtraEditors.LabelControl();
            this.lblDateDebut = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Contacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_SMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Focus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Filtre)).BeginInit();
            this.PC_Filtre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateDebut.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateDebut.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GC_Contacts
            // 
            this.GC_Contacts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_Contacts.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GC_Contacts.Location = new System.Drawing.Point(8, 46);
            this.GC_Contacts.MainView = this.gridView1;
            this.GC_Contacts.Name = "GC_Contacts";
            this.GC_Contacts.Size = new System.Drawing.Size(927, 437);
            this.GC_Contacts.TabIndex = 9;
            this.GC_Contacts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.GC_Contacts;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEdit);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.Bar_Manager});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BBI_Envoyer,
            this.BBI_Actualiser,
            this.BBI_SelectALL,
            this.BBI_UnSelectAll,
            this.barButtonItem1,
            this.BBI_Rechercher});
            this.barManager1.MaxItemId = 9;
            this.barManager1.StatusBar = this.Bar_Manager;
            // 
            // Bar_Manager
            // 
            this.Bar_Manager.BarName = "Status bar";
            this.Bar_Manager.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.Bar_Manager.DockCol = 0;
            this.Bar_Manager.DockRow = 0;
            this.Bar_Manager.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.Bar_Manager.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Actualiser, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_SelectALL, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_UnSelectAll, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.BBI_Rechercher),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Envoyer, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.Bar_Manager.OptionsBar.AllowQuickCustomization = false;
            this.Bar_Manager.OptionsBar.DrawDragBorder = false;
            this.Bar_Manager.OptionsBar.UseWholeRow = true;
            this.Bar_Manager.Text = "Status bar";
            // 
            // BBI_Actualiser
            // 
            this.BBI_Actualiser.Glyph = global::FenveTor.Properties.Resources.Refresh_32;
            this.BBI_Actualiser.Id = 2;
            this.BBI_Actualiser.Name = "BBI_Actualiser";
            toolTipTitleItem1.Text = "Actualiser";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.BBI_Actualiser.SuperTip = superToolTip1;
            this.BBI_Actualiser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Actualiser_ItemClick);
            // 
            // BBI_SelectALL
            // 
            this.BBI_SelectALL.Glyph = global::FenveTor.Properties.Resources.Select_32;
            this.BBI_SelectALL.Id = 4;
            this.BBI_SelectALL.Name = "BBI_SelectALL";
            toolTipTitleItem2.Text = "Tout sélectionner";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.BBI_SelectALL.SuperTip = superToolTip2;
            this.BBI_SelectALL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_SelectALL_ItemClick);
            // 
            // BBI_UnSelectAll
            // 
            this.BBI_UnSelectAll.Glyph = global::FenveTor.Properties.Resources.UnSelect_32;
            this.BBI_UnSelectAll.Id = 5;
            this.BBI_UnSelectAll.Name = "BBI_UnSelectAll";
            toolTipTitleItem3.Text = "Tout déselectionner";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.BBI_UnSelectAll.SuperTip = superToolTip3;
            this.BBI_UnSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_UnSelectAll_ItemClick);
            // 
            // BBI_Rechercher
            // 
            this.BBI_Rechercher.Glyph = global::FenveTor.Properties.Resources.Find_32;
            this.BBI_Rechercher.Id = 8;
            this.BBI_Rechercher.Name = "BBI_Rechercher";
            this.BBI_Rechercher.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Rechercher_ItemClick);
            // 
            // BBI_Envoyer
            // 
            this.BBI_Envoyer.Glyph = global::FenveTor.Properties.Resources.Executer_32;
            this.BBI_Envoyer.Id = 1;
            this.BBI_Envoyer.Name = "BBI_Envoyer";
            toolTipTitleItem4.Text = "Envoyer";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.BBI_Envoyer.SuperTip = superToolTip4;
            this.BBI_Envoyer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Envoyer_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(942, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 537);
            this.barDockControlBottom.Size = new System.Drawing.Size(942, 42);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 537);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(942, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 537);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 6;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // PB_SMS
            // 
            this.PB_SMS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PB_SMS.Location = new System.Drawing.Point(288, 547);
            this.PB_SMS.MenuManager = this.barManager1;
            this.PB_SMS.Name = "PB_SMS";
            this.PB_SMS.Size = new System.Drawing.Size(647, 22);
            this.PB_SMS.TabIndex = 14;
            this.PB_SMS.Visible = false;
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
            this.PanelControl.Location = new System.Drawing.Point(8, 8);
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new System.Drawing.Size(927, 32);
            this.PanelControl.TabIndex = 33;
            // 
            // txt_Focus
            // 
            this.txt_Focus.Location = new System.Drawing.Point(-1067, 320);
            this.txt_Focus.MenuManager = this.barManager1;
            this.txt_Focus.Name = "txt_Focus";
            this.txt_Focus.Size = new System.Drawing.Size(100, 20);
            this.txt_Focus.TabIndex = 38;
            // 
            // PC_Filtre
            // 
            this.PC_Filtre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PC_Filtre.Controls.Add(this.txtDateFin);
            this.PC_Filtre.Controls.Add(this.txtDateDebut);
            this.PC_Filtre.Controls.Add(this.lblDateFin);
            this.PC_Filtre.Controls.Add(this.lblDateDebut);
            this.PC_Filtre.Location = new System.Drawing.Point(8, 489);
            this.PC_Filtre.Name = "PC_Filtre";
            this.PC_Filtre.Size = new System.Drawing.Size(927, 42);
            this.PC_Filtre.TabIndex = 53;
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
            this.txtDateFin.TabIndex = 6;
            // 
            // txtDateDebut
            // 
            this.txtDateDebut.EditValue = null;
            this.txtDateDebut.Location = new System.Drawing.Point(87, 11);
            this.txtDateDebut.Name = "txtDateDebut";
            this.txtDateDebut.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateDebut.Properties.Appearance.Options.UseFont = true;
            this.txtDateDebut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDateDebut.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDateDebut.Size = new System.Drawing.Size(111, 22);
            this.txtDateDebut.TabIndex = 2;
            // 
            // lblDateFin
            // 
            this.lblDateFin.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateFin.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblDateFin.Appearance.Options.UseFont = true;
            this.lblDateFin.Appearance.Options.UseForeColor = true;
            this.lblDateFin.Location = new System.Drawing.Point(251, 13);
            this.lblDateFin.Name = "lblDateFin";
            this.lblDateFin.Size = new System.Drawing.Size(52, 16);
            this.lblDateFin.TabIndex = 1;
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
            this.lblDateDebut.TabIndex = 0;
            this.lblDateDebut.Text = "Date début:";
            // 
            // FrmActesNonFinis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PC_Filtre);
            this.Controls.Add(this.txt_Focus);
            this.Controls.Add(this.PanelControl);
            this.Controls.Add(this.PB_SMS);
            this.Controls.Add(this.GC_Contacts);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmActesNonFinis";
            this.Size = new System.Drawing.Size(942, 579);
            ((System.ComponentModel.ISupportInitialize)(this.GC_Contacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_SMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Focus.Properties)).EndInit();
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

        private DevExpress.XtraGrid.GridControl GC_Contacts;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar Bar_Manager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem BBI_Actualiser;
        private DevExpress.XtraBars.BarButtonItem BBI_Envoyer;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraEditors.ProgressBarControl PB_SMS;
        private DevExpress.XtraBars.BarButtonItem BBI_SelectALL;
        private DevExpress.XtraBars.BarButtonItem BBI_UnSelectAll;
        private DevExpress.XtraEditors.PanelControl PanelControl;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.TextEdit txt_Focus;
        private DevExpress.XtraBars.BarButtonItem BBI_Rechercher;
        private DevExpress.XtraEditors.PanelControl PC_Filtre;
        private DevExpress.XtraEditors.DateEdit txtDateFin;
        private DevExpress.XtraEditors.DateEdit txtDateDebut;
        private DevExpress.XtraEditors.LabelControl lblDateFin;
        private DevExpress.XtraEditors.LabelControl lblDateDebut;
    }
}
