namespace FenveTor
{
    partial class FrmStatistiquesBar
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
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.XPBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.Bar_Status = new DevExpress.XtraBars.Bar();
            this.BBI_Imprimer = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrintingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.PC_Filtre = new DevExpress.XtraEditors.PanelControl();
            this.lblTitreFiltre = new DevExpress.XtraEditors.LabelControl();
            this.lblMois = new DevExpress.XtraEditors.LabelControl();
            this.lblAnnee = new DevExpress.XtraEditors.LabelControl();
            this.chk_Filtre = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.chk_Mois = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.chk_Annee = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txt_Focus = new DevExpress.XtraEditors.TextEdit();
            this.Chart_OKDent = new DevExpress.XtraCharts.ChartControl();
            this.Chk_Sous_Actes = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XPBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Filtre)).BeginInit();
            this.PC_Filtre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Filtre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Mois.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Annee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Focus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chart_OKDent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Sous_Actes.Properties)).BeginInit();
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
            this.PanelControl.Size = new System.Drawing.Size(762, 32);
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
            this.barDockControlTop.Size = new System.Drawing.Size(780, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 470);
            this.barDockControlBottom.Size = new System.Drawing.Size(780, 42);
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
            this.barDockControlRight.Location = new System.Drawing.Point(780, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 470);
            // 
            // PC_Filtre
            // 
            this.PC_Filtre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PC_Filtre.Controls.Add(this.Chk_Sous_Actes);
            this.PC_Filtre.Controls.Add(this.lblTitreFiltre);
            this.PC_Filtre.Controls.Add(this.lblMois);
            this.PC_Filtre.Controls.Add(this.lblAnnee);
            this.PC_Filtre.Controls.Add(this.chk_Filtre);
            this.PC_Filtre.Controls.Add(this.chk_Mois);
            this.PC_Filtre.Controls.Add(this.chk_Annee);
            this.PC_Filtre.Location = new System.Drawing.Point(10, 420);
            this.PC_Filtre.Name = "PC_Filtre";
            this.PC_Filtre.Size = new System.Drawing.Size(762, 43);
            this.PC_Filtre.TabIndex = 36;
            // 
            // lblTitreFiltre
            // 
            this.lblTitreFiltre.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitreFiltre.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTitreFiltre.Appearance.Options.UseFont = true;
            this.lblTitreFiltre.Appearance.Options.UseForeColor = true;
            this.lblTitreFiltre.Location = new System.Drawing.Point(453, 15);
            this.lblTitreFiltre.Name = "lblTitreFiltre";
            this.lblTitreFiltre.Size = new System.Drawing.Size(0, 16);
            this.lblTitreFiltre.TabIndex = 56;
            // 
            // lblMois
            // 
            this.lblMois.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMois.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblMois.Appearance.Options.UseFont = true;
            this.lblMois.Appearance.Options.UseForeColor = true;
            this.lblMois.Location = new System.Drawing.Point(236, 13);
            this.lblMois.Name = "lblMois";
            this.lblMois.Size = new System.Drawing.Size(34, 16);
            this.lblMois.TabIndex = 55;
            this.lblMois.Text = "Mois:";
            // 
            // lblAnnee
            // 
            this.lblAnnee.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnnee.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblAnnee.Appearance.Options.UseFont = true;
            this.lblAnnee.Appearance.Options.UseForeColor = true;
            this.lblAnnee.Location = new System.Drawing.Point(17, 13);
            this.lblAnnee.Name = "lblAnnee";
            this.lblAnnee.Size = new System.Drawing.Size(47, 16);
            this.lblAnnee.TabIndex = 54;
            this.lblAnnee.Text = "Année:";
            // 
            // chk_Filtre
            // 
            this.chk_Filtre.Location = new System.Drawing.Point(505, 12);
            this.chk_Filtre.Name = "chk_Filtre";
            this.chk_Filtre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chk_Filtre.Size = new System.Drawing.Size(153, 20);
            this.chk_Filtre.TabIndex = 53;
            this.chk_Filtre.Visible = false;
            this.chk_Filtre.EditValueChanged += new System.EventHandler(this.chk_Filtre_EditValueChanged);
            // 
            // chk_Mois
            // 
            this.chk_Mois.Location = new System.Drawing.Point(276, 12);
            this.chk_Mois.Name = "chk_Mois";
            this.chk_Mois.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chk_Mois.Size = new System.Drawing.Size(147, 20);
            this.chk_Mois.TabIndex = 52;
            this.chk_Mois.EditValueChanged += new System.EventHandler(this.chk_Mois_EditValueChanged);
            // 
            // chk_Annee
            // 
            this.chk_Annee.Location = new System.Drawing.Point(79, 12);
            this.chk_Annee.Name = "chk_Annee";
            this.chk_Annee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chk_Annee.Size = new System.Drawing.Size(116, 20);
            this.chk_Annee.TabIndex = 51;
            this.chk_Annee.EditValueChanged += new System.EventHandler(this.chk_Annee_EditValueChanged);
            // 
            // txt_Focus
            // 
            this.txt_Focus.Location = new System.Drawing.Point(-1000, 441);
            this.txt_Focus.MenuManager = this.XPBarManager;
            this.txt_Focus.Name = "txt_Focus";
            this.txt_Focus.Size = new System.Drawing.Size(100, 20);
            this.txt_Focus.TabIndex = 41;
            // 
            // Chart_OKDent
            // 
            this.Chart_OKDent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Chart_OKDent.Location = new System.Drawing.Point(10, 50);
            this.Chart_OKDent.Name = "Chart_OKDent";
            this.Chart_OKDent.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel1.LineVisible = true;
            this.Chart_OKDent.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.Chart_OKDent.Size = new System.Drawing.Size(762, 363);
            this.Chart_OKDent.TabIndex = 46;
            // 
            // Chk_Sous_Actes
            // 
            this.Chk_Sous_Actes.Location = new System.Drawing.Point(672, 12);
            this.Chk_Sous_Actes.MenuManager = this.XPBarManager;
            this.Chk_Sous_Actes.Name = "Chk_Sous_Actes";
            this.Chk_Sous_Actes.Properties.Caption = "(Sous actes)";
            this.Chk_Sous_Actes.Size = new System.Drawing.Size(90, 19);
            this.Chk_Sous_Actes.TabIndex = 57;
            this.Chk_Sous_Actes.CheckedChanged += new System.EventHandler(this.Chk_Sous_Actes_CheckedChanged);
            // 
            // FrmStatistiquesBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Chart_OKDent);
            this.Controls.Add(this.txt_Focus);
            this.Controls.Add(this.PC_Filtre);
            this.Controls.Add(this.PanelControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmStatistiquesBar";
            this.Size = new System.Drawing.Size(780, 512);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XPBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Filtre)).EndInit();
            this.PC_Filtre.ResumeLayout(false);
            this.PC_Filtre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Filtre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Mois.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Annee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Focus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chart_OKDent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chk_Sous_Actes.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl PanelControl;
        private DevExpress.XtraBars.BarManager XPBarManager;
        private DevExpress.XtraBars.Bar Bar_Status;
        private DevExpress.XtraBars.BarButtonItem BBI_Imprimer;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraPrinting.PrintingSystem PrintingSystem;
        private DevExpress.XtraEditors.PanelControl PC_Filtre;
        private DevExpress.XtraEditors.TextEdit txt_Focus;
        private DevExpress.XtraCharts.ChartControl Chart_OKDent;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chk_Annee;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chk_Mois;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chk_Filtre;
        private DevExpress.XtraEditors.LabelControl lblMois;
        private DevExpress.XtraEditors.LabelControl lblAnnee;
        private DevExpress.XtraEditors.LabelControl lblTitreFiltre;
        private DevExpress.XtraEditors.CheckEdit Chk_Sous_Actes;
    }
}
