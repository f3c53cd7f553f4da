namespace FenveTor
{
    partial class FrmInventaire
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            this.PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.GC_Stock = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.XPBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.Bar_Status = new DevExpress.XtraBars.Bar();
            this.BBI_Imprimer = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Actualiser = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_AddProduits = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_AddRayon = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Enregistrer = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.PrintingSystem = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.PC_Filtre = new DevExpress.XtraEditors.PanelControl();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.txtNote = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Stock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XPBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Filtre)).BeginInit();
            this.PC_Filtre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelControl
            // 
            this.PanelControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PanelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PanelControl.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.PanelControl.Appearance.Options.UseFont = true;
            this.PanelControl.Appearance.Options.UseForeColor = true;
            this.PanelControl.Appearance.Options.UseTextOptions = true;
            this.PanelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PanelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.PanelControl.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.PanelControl.Location = new System.Drawing.Point(14, 7);
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new System.Drawing.Size(633, 32);
            this.PanelControl.TabIndex = 31;
            // 
            // GC_Stock
            // 
            this.GC_Stock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_Stock.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.GC_Stock.Location = new System.Drawing.Point(14, 46);
            this.GC_Stock.MainView = this.gridView1;
            this.GC_Stock.Name = "GC_Stock";
            this.GC_Stock.ShowOnlyPredefinedDetails = true;
            this.GC_Stock.Size = new System.Drawing.Size(633, 297);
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
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.UseOfficePageNavigation = false;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
            this.gridView1.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEdit);
            this.gridView1.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEditForEditing);
            this.gridView1.ShownEditor += new System.EventHandler(this.gridView1_ShownEditor);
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
            this.BBI_Imprimer,
            this.BBI_Actualiser,
            this.BBI_AddProduits,
            this.BBI_AddRayon,
            this.BBI_Enregistrer});
            this.XPBarManager.MaxItemId = 8;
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_AddProduits, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_AddRayon, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Enregistrer, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            this.BBI_Actualiser.Id = 4;
            this.BBI_Actualiser.Name = "BBI_Actualiser";
            toolTipTitleItem2.Text = "Actualiser";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.BBI_Actualiser.SuperTip = superToolTip2;
            this.BBI_Actualiser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Actualiser_ItemClick);
            // 
            // BBI_AddProduits
            // 
            this.BBI_AddProduits.Glyph = global::FenveTor.Properties.Resources.TraitementPlus_32;
            this.BBI_AddProduits.Id = 5;
            this.BBI_AddProduits.Name = "BBI_AddProduits";
            toolTipTitleItem3.Text = "Produits";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Ajouter un nouveau produit";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem1);
            this.BBI_AddProduits.SuperTip = superToolTip3;
            this.BBI_AddProduits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_AddProduits_ItemClick);
            // 
            // BBI_AddRayon
            // 
            this.BBI_AddRayon.Glyph = global::FenveTor.Properties.Resources.ArmoireAdd_32;
            this.BBI_AddRayon.Id = 6;
            this.BBI_AddRayon.Name = "BBI_AddRayon";
            toolTipTitleItem4.Text = "Rayons";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Ajouter un nouveau rayon";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem2);
            this.BBI_AddRayon.SuperTip = superToolTip4;
            this.BBI_AddRayon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_AddRayon_ItemClick);
            // 
            // BBI_Enregistrer
            // 
            this.BBI_Enregistrer.Glyph = global::FenveTor.Properties.Resources.Save_32;
            this.BBI_Enregistrer.Id = 7;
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
            this.barDockControlTop.Size = new System.Drawing.Size(659, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 407);
            this.barDockControlBottom.Size = new System.Drawing.Size(659, 42);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 407);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(659, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 407);
            // 
            // PC_Filtre
            // 
            this.PC_Filtre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PC_Filtre.Controls.Add(this.lblNote);
            this.PC_Filtre.Controls.Add(this.txtNote);
            this.PC_Filtre.Location = new System.Drawing.Point(14, 349);
            this.PC_Filtre.Name = "PC_Filtre";
            this.PC_Filtre.Size = new System.Drawing.Size(633, 52);
            this.PC_Filtre.TabIndex = 36;
            // 
            // lblNote
            // 
            this.lblNote.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblNote.Appearance.Options.UseFont = true;
            this.lblNote.Appearance.Options.UseForeColor = true;
            this.lblNote.Location = new System.Drawing.Point(13, 9);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(31, 16);
            this.lblNote.TabIndex = 47;
            this.lblNote.Text = "Note:";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(48, 11);
            this.txtNote.MenuManager = this.XPBarManager;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(571, 33);
            this.txtNote.TabIndex = 46;
            // 
            // FrmInventaire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PC_Filtre);
            this.Controls.Add(this.PanelControl);
            this.Controls.Add(this.GC_Stock);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmInventaire";
            this.Size = new System.Drawing.Size(659, 449);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Stock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XPBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Filtre)).EndInit();
            this.PC_Filtre.ResumeLayout(false);
            this.PC_Filtre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).EndInit();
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
        private DevExpress.XtraEditors.PanelControl PC_Filtre;
        private DevExpress.XtraBars.BarButtonItem BBI_Actualiser;
        private DevExpress.XtraEditors.MemoEdit txtNote;
        private DevExpress.XtraEditors.LabelControl lblNote;
        private DevExpress.XtraBars.BarButtonItem BBI_AddProduits;
        private DevExpress.XtraBars.BarButtonItem BBI_AddRayon;
        private DevExpress.XtraBars.BarButtonItem BBI_Enregistrer;
    }
}
