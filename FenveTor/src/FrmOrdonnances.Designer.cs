namespace FenveTor
{
    partial class FrmOrdonnances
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
            this.PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.XPBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.Bar_Status = new DevExpress.XtraBars.Bar();
            this.BBI_Nouveau = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Enregistrer = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PC_Filtre = new DevExpress.XtraEditors.PanelControl();
            this.btn_Imprimer_Ordonnance = new DevExpress.XtraEditors.DropDownButton();
            this.cbo_List_Ordonnances = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFormat = new DevExpress.XtraEditors.LabelControl();
            this.txt_DateOrdonnance = new DevExpress.XtraEditors.DateEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.cbo_Nom_Ordonnance = new DevExpress.XtraEditors.LookUpEdit();
            this.lblNomOrdonnance = new DevExpress.XtraEditors.LabelControl();
            this.GC_Ordonnance = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txt_Focus = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XPBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Filtre)).BeginInit();
            this.PC_Filtre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_List_Ordonnances.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateOrdonnance.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateOrdonnance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Nom_Ordonnance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Ordonnance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Focus.Properties)).BeginInit();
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
            this.PanelControl.Location = new System.Drawing.Point(10, 9);
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new System.Drawing.Size(700, 32);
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
            this.BBI_Nouveau,
            this.BBI_Enregistrer});
            this.XPBarManager.MaxItemId = 3;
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Nouveau, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Enregistrer, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.Bar_Status.OptionsBar.AllowQuickCustomization = false;
            this.Bar_Status.OptionsBar.DrawDragBorder = false;
            this.Bar_Status.OptionsBar.UseWholeRow = true;
            this.Bar_Status.Text = "Status bar";
            // 
            // BBI_Nouveau
            // 
            this.BBI_Nouveau.Glyph = global::FenveTor.Properties.Resources.New_32;
            this.BBI_Nouveau.Id = 1;
            this.BBI_Nouveau.Name = "BBI_Nouveau";
            toolTipTitleItem1.Text = "Nouvelle ordonnance";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.BBI_Nouveau.SuperTip = superToolTip1;
            this.BBI_Nouveau.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Nouveau_ItemClick);
            // 
            // BBI_Enregistrer
            // 
            this.BBI_Enregistrer.Glyph = global::FenveTor.Properties.Resources.Save_32;
            this.BBI_Enregistrer.Id = 2;
            this.BBI_Enregistrer.Name = "BBI_Enregistrer";
            toolTipTitleItem2.Text = "Enregistrer";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.BBI_Enregistrer.SuperTip = superToolTip2;
            this.BBI_Enregistrer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Enregistrer_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(720, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 470);
            this.barDockControlBottom.Size = new System.Drawing.Size(720, 42);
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
            this.barDockControlRight.Location = new System.Drawing.Point(720, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 470);
            // 
            // PC_Filtre
            // 
            this.PC_Filtre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PC_Filtre.Controls.Add(this.btn_Imprimer_Ordonnance);
            this.PC_Filtre.Controls.Add(this.cbo_List_Ordonnances);
            this.PC_Filtre.Controls.Add(this.lblFormat);
            this.PC_Filtre.Controls.Add(this.txt_DateOrdonnance);
            this.PC_Filtre.Controls.Add(this.lblDate);
            this.PC_Filtre.Controls.Add(this.cbo_Nom_Ordonnance);
            this.PC_Filtre.Controls.Add(this.lblNomOrdonnance);
            this.PC_Filtre.Location = new System.Drawing.Point(10, 47);
            this.PC_Filtre.Name = "PC_Filtre";
            this.PC_Filtre.Size = new System.Drawing.Size(700, 80);
            this.PC_Filtre.TabIndex = 36;
            // 
            // btn_Imprimer_Ordonnance
            // 
            this.btn_Imprimer_Ordonnance.Image = global::FenveTor.Properties.Resources.Print_32;
            this.btn_Imprimer_Ordonnance.Location = new System.Drawing.Point(640, 22);
            this.btn_Imprimer_Ordonnance.Name = "btn_Imprimer_Ordonnance";
            this.btn_Imprimer_Ordonnance.ShowArrowButton = false;
            this.btn_Imprimer_Ordonnance.Size = new System.Drawing.Size(39, 36);
            this.btn_Imprimer_Ordonnance.TabIndex = 6;
            // 
            // cbo_List_Ordonnances
            // 
            this.cbo_List_Ordonnances.Location = new System.Drawing.Point(430, 44);
            this.cbo_List_Ordonnances.Name = "cbo_List_Ordonnances";
            this.cbo_List_Ordonnances.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_List_Ordonnances.Properties.Appearance.Options.UseFont = true;
            this.cbo_List_Ordonnances.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_List_Ordonnances.Size = new System.Drawing.Size(187, 22);
            this.cbo_List_Ordonnances.TabIndex = 5;
            // 
            // lblFormat
            // 
            this.lblFormat.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormat.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblFormat.Appearance.Options.UseFont = true;
            this.lblFormat.Appearance.Options.UseForeColor = true;
            this.lblFormat.Location = new System.Drawing.Point(375, 47);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(50, 16);
            this.lblFormat.TabIndex = 4;
            this.lblFormat.Text = "Format:";
            // 
            // txt_DateOrdonnance
            // 
            this.txt_DateOrdonnance.EditValue = null;
            this.txt_DateOrdonnance.Location = new System.Drawing.Point(140, 44);
            this.txt_DateOrdonnance.MenuManager = this.XPBarManager;
            this.txt_DateOrdonnance.Name = "txt_DateOrdonnance";
            this.txt_DateOrdonnance.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DateOrdonnance.Properties.Appearance.Options.UseFont = true;
            this.txt_DateOrdonnance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DateOrdonnance.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DateOrdonnance.Size = new System.Drawing.Size(111, 22);
            this.txt_DateOrdonnance.TabIndex = 3;
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Appearance.Options.UseForeColor = true;
            this.lblDate.Location = new System.Drawing.Point(15, 47);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(33, 16);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "Date:";
            // 
            // cbo_Nom_Ordonnance
            // 
            this.cbo_Nom_Ordonnance.Location = new System.Drawing.Point(140, 12);
            this.cbo_Nom_Ordonnance.MenuManager = this.XPBarManager;
            this.cbo_Nom_Ordonnance.Name = "cbo_Nom_Ordonnance";
            this.cbo_Nom_Ordonnance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_Nom_Ordonnance.Size = new System.Drawing.Size(293, 20);
            this.cbo_Nom_Ordonnance.TabIndex = 1;
            this.cbo_Nom_Ordonnance.EditValueChanged += new System.EventHandler(this.cbo_Nom_Ordonnance_EditValueChanged);
            // 
            // lblNomOrdonnance
            // 
            this.lblNomOrdonnance.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomOrdonnance.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblNomOrdonnance.Appearance.Options.UseFont = true;
            this.lblNomOrdonnance.Appearance.Options.UseForeColor = true;
            this.lblNomOrdonnance.Location = new System.Drawing.Point(15, 14);
            this.lblNomOrdonnance.Name = "lblNomOrdonnance";
            this.lblNomOrdonnance.Size = new System.Drawing.Size(118, 16);
            this.lblNomOrdonnance.TabIndex = 0;
            this.lblNomOrdonnance.Text = "Nom d\'ordonnance:";
            // 
            // GC_Ordonnance
            // 
            this.GC_Ordonnance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_Ordonnance.Location = new System.Drawing.Point(10, 133);
            this.GC_Ordonnance.MainView = this.gridView1;
            this.GC_Ordonnance.Name = "GC_Ordonnance";
            this.GC_Ordonnance.Size = new System.Drawing.Size(700, 330);
            this.GC_Ordonnance.TabIndex = 37;
            this.GC_Ordonnance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FloralWhite;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.GC_Ordonnance;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEdit);
            this.gridView1.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEditForEditing);
            this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
            // 
            // txt_Focus
            // 
            this.txt_Focus.Location = new System.Drawing.Point(-1000, 441);
            this.txt_Focus.MenuManager = this.XPBarManager;
            this.txt_Focus.Name = "txt_Focus";
            this.txt_Focus.Size = new System.Drawing.Size(100, 20);
            this.txt_Focus.TabIndex = 41;
            // 
            // FrmOrdonnances
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txt_Focus);
            this.Controls.Add(this.GC_Ordonnance);
            this.Controls.Add(this.PC_Filtre);
            this.Controls.Add(this.PanelControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmOrdonnances";
            this.Size = new System.Drawing.Size(720, 512);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XPBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Filtre)).EndInit();
            this.PC_Filtre.ResumeLayout(false);
            this.PC_Filtre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_List_Ordonnances.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateOrdonnance.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateOrdonnance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Nom_Ordonnance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Ordonnance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Focus.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl PanelControl;
        private DevExpress.XtraBars.BarManager XPBarManager;
        private DevExpress.XtraBars.Bar Bar_Status;
        private DevExpress.XtraBars.BarButtonItem BBI_Nouveau;
        private DevExpress.XtraBars.BarButtonItem BBI_Enregistrer;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl PC_Filtre;
        private DevExpress.XtraEditors.DropDownButton btn_Imprimer_Ordonnance;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_List_Ordonnances;
        private DevExpress.XtraEditors.LabelControl lblFormat;
        private DevExpress.XtraEditors.DateEdit txt_DateOrdonnance;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LookUpEdit cbo_Nom_Ordonnance;
        private DevExpress.XtraEditors.LabelControl lblNomOrdonnance;
        private DevExpress.XtraGrid.GridControl GC_Ordonnance;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TextEdit txt_Focus;
    }
}
