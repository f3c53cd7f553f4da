namespace FenveTor
{
    partial class FrmEtatBancaire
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
            this.GC_Balance = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.BBI_Imprimer = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Actualiser = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Recherche = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.lblNewSolde = new DevExpress.XtraEditors.LabelControl();
            this.PC_Filtre = new DevExpress.XtraEditors.PanelControl();
            this.cboBanques = new DevExpress.XtraEditors.LookUpEdit();
            this.txtNumCheque = new DevExpress.XtraEditors.TextEdit();
            this.lblNumCheque = new DevExpress.XtraEditors.LabelControl();
            this.lblNomBanque = new DevExpress.XtraEditors.LabelControl();
            this.txtDateFin = new DevExpress.XtraEditors.DateEdit();
            this.cboTypeBanque = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblConfirmer = new DevExpress.XtraEditors.LabelControl();
            this.txtDateDebut = new DevExpress.XtraEditors.DateEdit();
            this.lblDateFin = new DevExpress.XtraEditors.LabelControl();
            this.lblDateDebut = new DevExpress.XtraEditors.LabelControl();
            this.PanelControl = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Balance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Filtre)).BeginInit();
            this.PC_Filtre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBanques.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTypeBanque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateDebut.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateDebut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).BeginInit();
            this.SuspendLayout();
            // 
            // GC_Balance
            // 
            this.GC_Balance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_Balance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.GC_Balance.Location = new System.Drawing.Point(12, 46);
            this.GC_Balance.MainView = this.gridView1;
            this.GC_Balance.Name = "GC_Balance";
            this.GC_Balance.ShowOnlyPredefinedDetails = true;
            this.GC_Balance.Size = new System.Drawing.Size(673, 352);
            this.GC_Balance.TabIndex = 14;
            this.GC_Balance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.GC_Balance;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.UseOfficePageNavigation = false;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ColumnFilterChanged += new System.EventHandler(this.gridView1_ColumnFilterChanged);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BBI_Imprimer,
            this.BBI_Actualiser,
            this.BBI_Recherche});
            this.barManager1.MaxItemId = 4;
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Recherche, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            // BBI_Recherche
            // 
            this.BBI_Recherche.Glyph = global::FenveTor.Properties.Resources.Find_32;
            this.BBI_Recherche.Id = 2;
            this.BBI_Recherche.Name = "BBI_Recherche";
            toolTipTitleItem3.Text = "Rechercher";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.BBI_Recherche.SuperTip = superToolTip3;
            this.BBI_Recherche.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Recherche_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(698, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 519);
            this.barDockControlLeft.Size = new System.Drawing.Size(698, 42);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.Location = new System.Drawing.Point(0, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 519);
            // 
            // barDockControl1
            // 
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl1.Location = new System.Drawing.Point(698, 0);
            this.barDockControl1.Size = new System.Drawing.Size(0, 519);
            // 
            // lblNewSolde
            // 
            this.lblNewSolde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNewSolde.Appearance.BackColor = System.Drawing.Color.FloralWhite;
            this.lblNewSolde.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewSolde.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblNewSolde.Appearance.Options.UseBackColor = true;
            this.lblNewSolde.Appearance.Options.UseFont = true;
            this.lblNewSolde.Appearance.Options.UseForeColor = true;
            this.lblNewSolde.Appearance.Options.UseTextOptions = true;
            this.lblNewSolde.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNewSolde.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNewSolde.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblNewSolde.Location = new System.Drawing.Point(473, 404);
            this.lblNewSolde.Name = "lblNewSolde";
            this.lblNewSolde.Size = new System.Drawing.Size(212, 22);
            this.lblNewSolde.TabIndex = 19;
            // 
            // PC_Filtre
            // 
            this.PC_Filtre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PC_Filtre.Controls.Add(this.cboBanques);
            this.PC_Filtre.Controls.Add(this.txtNumCheque);
            this.PC_Filtre.Controls.Add(this.lblNumCheque);
            this.PC_Filtre.Controls.Add(this.lblNomBanque);
            this.PC_Filtre.Controls.Add(this.txtDateFin);
            this.PC_Filtre.Controls.Add(this.cboTypeBanque);
            this.PC_Filtre.Controls.Add(this.lblConfirmer);
            this.PC_Filtre.Controls.Add(this.txtDateDebut);
            this.PC_Filtre.Controls.Add(this.lblDateFin);
            this.PC_Filtre.Controls.Add(this.lblDateDebut);
            this.PC_Filtre.Location = new System.Drawing.Point(12, 432);
            this.PC_Filtre.Name = "PC_Filtre";
            this.PC_Filtre.Size = new System.Drawing.Size(673, 80);
            this.PC_Filtre.TabIndex = 24;
            // 
            // cboBanques
            // 
            this.cboBanques.Location = new System.Drawing.Point(95, 49);
            this.cboBanques.MenuManager = this.barManager1;
            this.cboBanques.Name = "cboBanques";
            this.cboBanques.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBanques.Size = new System.Drawing.Size(181, 20);
            this.cboBanques.TabIndex = 35;
            // 
            // txtNumCheque
            // 
            this.txtNumCheque.Location = new System.Drawing.Point(427, 49);
            this.txtNumCheque.MenuManager = this.barManager1;
            this.txtNumCheque.Name = "txtNumCheque";
            this.txtNumCheque.Size = new System.Drawing.Size(216, 20);
            this.txtNumCheque.TabIndex = 34;
            // 
            // lblNumCheque
            // 
            this.lblNumCheque.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumCheque.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblNumCheque.Appearance.Options.UseFont = true;
            this.lblNumCheque.Appearance.Options.UseForeColor = true;
            this.lblNumCheque.Location = new System.Drawing.Point(358, 50);
            this.lblNumCheque.Name = "lblNumCheque";
            this.lblNumCheque.Size = new System.Drawing.Size(66, 16);
            this.lblNumCheque.TabIndex = 8;
            this.lblNumCheque.Text = "N° Chèque:";
            // 
            // lblNomBanque
            // 
            this.lblNomBanque.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomBanque.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblNomBanque.Appearance.Options.UseFont = true;
            this.lblNomBanque.Appearance.Options.UseForeColor = true;
            this.lblNomBanque.Location = new System.Drawing.Point(24, 50);
            this.lblNomBanque.Name = "lblNomBanque";
            this.lblNomBanque.Size = new System.Drawing.Size(47, 16);
            this.lblNomBanque.TabIndex = 7;
            this.lblNomBanque.Text = "Banque:";
            // 
            // txtDateFin
            // 
            this.txtDateFin.EditValue = null;
            this.txtDateFin.Location = new System.Drawing.Point(313, 11);
            this.txtDateFin.MenuManager = this.barManager1;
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
            // cboTypeBanque
            // 
            this.cboTypeBanque.EditValue = "Toutes";
            this.cboTypeBanque.Location = new System.Drawing.Point(546, 11);
            this.cboTypeBanque.MenuManager = this.barManager1;
            this.cboTypeBanque.Name = "cboTypeBanque";
            this.cboTypeBanque.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTypeBanque.Properties.Appearance.Options.UseFont = true;
            this.cboTypeBanque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTypeBanque.Properties.Items.AddRange(new object[] {
            "Toutes",
            "Oui",
            "Non"});
            this.cboTypeBanque.Size = new System.Drawing.Size(97, 22);
            this.cboTypeBanque.TabIndex = 5;
            // 
            // lblConfirmer
            // 
            this.lblConfirmer.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConfirmer.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblConfirmer.Appearance.Options.UseFont = true;
            this.lblConfirmer.Appearance.Options.UseForeColor = true;
            this.lblConfirmer.Location = new System.Drawing.Point(479, 13);
            this.lblConfirmer.Name = "lblConfirmer";
            this.lblConfirmer.Size = new System.Drawing.Size(62, 16);
            this.lblConfirmer.TabIndex = 4;
            this.lblConfirmer.Text = "Confirmer:";
            // 
            // txtDateDebut
            // 
            this.txtDateDebut.EditValue = null;
            this.txtDateDebut.Location = new System.Drawing.Point(95, 11);
            this.txtDateDebut.MenuManager = this.barManager1;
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
            this.lblDateFin.Location = new System.Drawing.Point(255, 13);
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
            this.lblDateDebut.Location = new System.Drawing.Point(24, 13);
            this.lblDateDebut.Name = "lblDateDebut";
            this.lblDateDebut.Size = new System.Drawing.Size(67, 16);
            this.lblDateDebut.TabIndex = 0;
            this.lblDateDebut.Text = "Date début:";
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
            this.PanelControl.Location = new System.Drawing.Point(12, 8);
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new System.Drawing.Size(673, 32);
            this.PanelControl.TabIndex = 29;
            // 
            // FrmEtatBancaire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelControl);
            this.Controls.Add(this.PC_Filtre);
            this.Controls.Add(this.lblNewSolde);
            this.Controls.Add(this.GC_Balance);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmEtatBancaire";
            this.Size = new System.Drawing.Size(698, 561);
            ((System.ComponentModel.ISupportInitialize)(this.GC_Balance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Filtre)).EndInit();
            this.PC_Filtre.ResumeLayout(false);
            this.PC_Filtre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBanques.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTypeBanque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateDebut.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateDebut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GC_Balance;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem BBI_Imprimer;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraBars.BarButtonItem BBI_Actualiser;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraEditors.LabelControl lblNewSolde;
        private DevExpress.XtraBars.BarButtonItem BBI_Recherche;
        private DevExpress.XtraEditors.PanelControl PC_Filtre;
        private DevExpress.XtraEditors.DateEdit txtDateDebut;
        private DevExpress.XtraEditors.LabelControl lblDateFin;
        private DevExpress.XtraEditors.LabelControl lblDateDebut;
        private DevExpress.XtraEditors.LabelControl lblConfirmer;
        private DevExpress.XtraEditors.ComboBoxEdit cboTypeBanque;
        private DevExpress.XtraEditors.PanelControl PanelControl;
        private DevExpress.XtraEditors.DateEdit txtDateFin;
        private DevExpress.XtraEditors.LookUpEdit cboBanques;
        private DevExpress.XtraEditors.TextEdit txtNumCheque;
        private DevExpress.XtraEditors.LabelControl lblNumCheque;
        private DevExpress.XtraEditors.LabelControl lblNomBanque;
    }
}
