namespace FenveTor
{
    partial class FrmEtatPatient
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GC_Historique_Ordonnances = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GC_Historique_Devis = new DevExpress.XtraGrid.GridControl();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GC_Historique_Factures = new DevExpress.XtraGrid.GridControl();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PC_Message = new DevExpress.XtraEditors.PanelControl();
            this.PC_1 = new DevExpress.XtraEditors.PanelControl();
            this.lbl_Assurance_Patient = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Email_Patient = new DevExpress.XtraEditors.LabelControl();
            this.lbl_TelPatient = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lblResteDEP = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.labelControl99 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.lblTelMaison = new DevExpress.XtraEditors.LabelControl();
            this.Image_Patient = new DevExpress.XtraEditors.PictureEdit();
            this.Liste_Information = new DevExpress.XtraTab.XtraTabControl();
            this.TabPage_Ordonnances = new DevExpress.XtraTab.XtraTabPage();
            this.cbo_List_Ordonnances = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Imprimer_Ordonnnace = new DevExpress.XtraEditors.DropDownButton();
            this.btn_Supprimer_Ordonnance = new DevExpress.XtraEditors.SimpleButton();
            this.TabPage_Devis = new DevExpress.XtraTab.XtraTabPage();
            this.cbo_List_Devis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Imprimer_Devis = new DevExpress.XtraEditors.DropDownButton();
            this.btn_Supprimer_Devis = new DevExpress.XtraEditors.SimpleButton();
            this.TabPage_Factures = new DevExpress.XtraTab.XtraTabPage();
            this.cbo_List_Factures = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btn_Imprimer_Facture = new DevExpress.XtraEditors.DropDownButton();
            this.btn_Supprimer_Facture = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblMontantRegle = new DevExpress.XtraEditors.LabelControl();
            this.Règlements = new DevExpress.XtraEditors.LabelControl();
            this.lblDernierPaiement = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblMontantSolde = new DevExpress.XtraEditors.LabelControl();
            this.lblMontantTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.PBC_ReglementConvetion = new DevExpress.XtraEditors.ProgressBarControl();
            this.GC_RDV = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Time_Ordonnance = new System.Windows.Forms.Timer(this.components);
            this.Time_Devis = new System.Windows.Forms.Timer(this.components);
            this.Time_Facture = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Historique_Ordonnances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Historique_Devis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Historique_Factures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Message)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_1)).BeginInit();
            this.PC_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Image_Patient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Liste_Information)).BeginInit();
            this.Liste_Information.SuspendLayout();
            this.TabPage_Ordonnances.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_List_Ordonnances.Properties)).BeginInit();
            this.TabPage_Devis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_List_Devis.Properties)).BeginInit();
            this.TabPage_Factures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_List_Factures.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBC_ReglementConvetion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_RDV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView4
            // 
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView4.GridControl = this.GC_Historique_Ordonnances;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsMenu.EnableColumnMenu = false;
            this.gridView4.OptionsMenu.EnableFooterMenu = false;
            this.gridView4.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView4.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.ViewCaption = "Détails";
            // 
            // GC_Historique_Ordonnances
            // 
            this.GC_Historique_Ordonnances.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.LevelTemplate = this.gridView4;
            gridLevelNode1.RelationName = "Détails";
            this.GC_Historique_Ordonnances.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GC_Historique_Ordonnances.Location = new System.Drawing.Point(58, 41);
            this.GC_Historique_Ordonnances.MainView = this.gridView5;
            this.GC_Historique_Ordonnances.Name = "GC_Historique_Ordonnances";
            this.GC_Historique_Ordonnances.ShowOnlyPredefinedDetails = true;
            this.GC_Historique_Ordonnances.Size = new System.Drawing.Size(845, 199);
            this.GC_Historique_Ordonnances.TabIndex = 683;
            this.GC_Historique_Ordonnances.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5,
            this.gridView4});
            // 
            // gridView5
            // 
            this.gridView5.Appearance.OddRow.BackColor = System.Drawing.Color.FloralWhite;
            this.gridView5.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView5.GridControl = this.GC_Historique_Ordonnances;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsMenu.EnableColumnMenu = false;
            this.gridView5.OptionsMenu.EnableFooterMenu = false;
            this.gridView5.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView5.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView5.OptionsView.EnableAppearanceOddRow = true;
            this.gridView5.OptionsView.ShowAutoFilterRow = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.Click += new System.EventHandler(this.gridView5_Click);
            this.gridView5.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView5_MasterRowExpanded);
            this.gridView5.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView5_ValidateRow);
            // 
            // gridView6
            // 
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView6.GridControl = this.GC_Historique_Devis;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsMenu.EnableColumnMenu = false;
            this.gridView6.OptionsMenu.EnableFooterMenu = false;
            this.gridView6.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView6.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.gridView6.ViewCaption = "Détails";
            // 
            // GC_Historique_Devis
            // 
            this.GC_Historique_Devis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode2.LevelTemplate = this.gridView6;
            gridLevelNode2.RelationName = "Détails";
            this.GC_Historique_Devis.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.GC_Historique_Devis.Location = new System.Drawing.Point(50, 41);
            this.GC_Historique_Devis.MainView = this.gridView7;
            this.GC_Historique_Devis.Name = "GC_Historique_Devis";
            this.GC_Historique_Devis.ShowOnlyPredefinedDetails = true;
            this.GC_Historique_Devis.Size = new System.Drawing.Size(853, 199);
            this.GC_Historique_Devis.TabIndex = 686;
            this.GC_Historique_Devis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7,
            this.gridView6});
            // 
            // gridView7
            // 
            this.gridView7.Appearance.OddRow.BackColor = System.Drawing.Color.FloralWhite;
            this.gridView7.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView7.GridControl = this.GC_Historique_Devis;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsMenu.EnableColumnMenu = false;
            this.gridView7.OptionsMenu.EnableFooterMenu = false;
            this.gridView7.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView7.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView7.OptionsView.EnableAppearanceOddRow = true;
            this.gridView7.OptionsView.ShowAutoFilterRow = true;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            this.gridView7.Click += new System.EventHandler(this.gridView7_Click);
            this.gridView7.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView7_MasterRowExpanded);
            this.gridView7.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView7_ValidateRow);
            // 
            // gridView8
            // 
            this.gridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView8.GridControl = this.GC_Historique_Factures;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsMenu.EnableColumnMenu = false;
            this.gridView8.OptionsMenu.EnableFooterMenu = false;
            this.gridView8.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView8.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView8.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            this.gridView8.ViewCaption = "Détails";
            // 
            // GC_Historique_Factures
            // 
            this.GC_Historique_Factures.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode3.LevelTemplate = this.gridView8;
            gridLevelNode3.RelationName = "Détails";
            this.GC_Historique_Factures.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.GC_Historique_Factures.Location = new System.Drawing.Point(50, 41);
            this.GC_Historique_Factures.MainView = this.gridView9;
            this.GC_Historique_Factures.Name = "GC_Historique_Factures";
            this.GC_Historique_Factures.ShowOnlyPredefinedDetails = true;
            this.GC_Historique_Factures.Size = new System.Drawing.Size(853, 199);
            this.GC_Historique_Factures.TabIndex = 686;
            this.GC_Historique_Factures.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView9,
            this.gridView8});
            // 
            // gridView9
            // 
            this.gridView9.Appearance.OddRow.BackColor = System.Drawing.Color.FloralWhite;
            this.gridView9.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView9.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView9.GridControl = this.GC_Historique_Factures;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsMenu.EnableColumnMenu = false;
            this.gridView9.OptionsMenu.EnableFooterMenu = false;
            this.gridView9.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView9.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView9.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView9.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView9.OptionsView.EnableAppearanceOddRow = true;
            this.gridView9.OptionsView.ShowAutoFilterRow = true;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            this.gridView9.Click += new System.EventHandler(this.gridView9_Click);
            this.gridView9.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView9_MasterRowExpanded);
            this.gridView9.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView9_ValidateRow);
            // 
            // PC_Message
            // 
            this.PC_Message.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PC_Message.Location = new System.Drawing.Point(13, 12);
            this.PC_Message.Name = "PC_Message";
            this.PC_Message.Size = new System.Drawing.Size(922, 32);
            this.PC_Message.TabIndex = 372;
            // 
            // PC_1
            // 
            this.PC_1.Appearance.BackColor = System.Drawing.Color.White;
            this.PC_1.Appearance.Options.UseBackColor = true;
            this.PC_1.Controls.Add(this.lbl_Assurance_Patient);
            this.PC_1.Controls.Add(this.lbl_Email_Patient);
            this.PC_1.Controls.Add(this.lbl_TelPatient);
            this.PC_1.Controls.Add(this.labelControl11);
            this.PC_1.Controls.Add(this.lblResteDEP);
            this.PC_1.Controls.Add(this.lblEmail);
            this.PC_1.Controls.Add(this.labelControl99);
            this.PC_1.Controls.Add(this.labelControl37);
            this.PC_1.Controls.Add(this.lblTelMaison);
            this.PC_1.Location = new System.Drawing.Point(116, 55);
            this.PC_1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.PC_1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PC_1.Name = "PC_1";
            this.PC_1.Size = new System.Drawing.Size(351, 105);
            this.PC_1.TabIndex = 373;
            // 
            // lbl_Assurance_Patient
            // 
            this.lbl_Assurance_Patient.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Assurance_Patient.Appearance.Options.UseFont = true;
            this.lbl_Assurance_Patient.Location = new System.Drawing.Point(85, 77);
            this.lbl_Assurance_Patient.Name = "lbl_Assurance_Patient";
            this.lbl_Assurance_Patient.Size = new System.Drawing.Size(0, 16);
            this.lbl_Assurance_Patient.TabIndex = 50;
            // 
            // lbl_Email_Patient
            // 
            this.lbl_Email_Patient.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Email_Patient.Appearance.Options.UseFont = true;
            this.lbl_Email_Patient.Location = new System.Drawing.Point(85, 48);
            this.lbl_Email_Patient.Name = "lbl_Email_Patient";
            this.lbl_Email_Patient.Size = new System.Drawing.Size(0, 16);
            this.lbl_Email_Patient.TabIndex = 49;
            // 
            // lbl_TelPatient
            // 
            this.lbl_TelPatient.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TelPatient.Appearance.Options.UseFont = true;
            this.lbl_TelPatient.Location = new System.Drawing.Point(85, 15);
            this.lbl_TelPatient.Name = "lbl_TelPatient";
            this.lbl_TelPatient.Size = new System.Drawing.Size(0, 16);
            this.lbl_TelPatient.TabIndex = 48;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(12, 15);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(23, 16);
            this.labelControl11.TabIndex = 47;
            this.labelControl11.Text = "Tél:";
            // 
            // lblResteDEP
            // 
            this.lblResteDEP.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResteDEP.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblResteDEP.Appearance.Options.UseFont = true;
            this.lblResteDEP.Appearance.Options.UseForeColor = true;
            this.lblResteDEP.Location = new System.Drawing.Point(509, 97);
            this.lblResteDEP.Name = "lblResteDEP";
            this.lblResteDEP.Size = new System.Drawing.Size(0, 14);
            this.lblResteDEP.TabIndex = 46;
            // 
            // lblEmail
            // 
            this.lblEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.Appearance.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblEmail.Appearance.Options.UseFont = true;
            this.lblEmail.Appearance.Options.UseForeColor = true;
            this.lblEmail.Location = new System.Drawing.Point(334, 98);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(0, 14);
            this.lblEmail.TabIndex = 37;
            // 
            // labelControl99
            // 
            this.labelControl99.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl99.Appearance.Options.UseFont = true;
            this.labelControl99.Location = new System.Drawing.Point(12, 48);
            this.labelControl99.Name = "labelControl99";
            this.labelControl99.Size = new System.Drawing.Size(37, 16);
            this.labelControl99.TabIndex = 36;
            this.labelControl99.Text = "Email:";
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl37.Appearance.Options.UseFont = true;
            this.labelControl37.Location = new System.Drawing.Point(12, 77);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(67, 16);
            this.labelControl37.TabIndex = 35;
            this.labelControl37.Text = "Assurance:";
            // 
            // lblTelMaison
            // 
            this.lblTelMaison.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTelMaison.Appearance.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblTelMaison.Appearance.Options.UseFont = true;
            this.lblTelMaison.Appearance.Options.UseForeColor = true;
            this.lblTelMaison.Location = new System.Drawing.Point(599, 95);
            this.lblTelMaison.Name = "lblTelMaison";
            this.lblTelMaison.Size = new System.Drawing.Size(0, 14);
            this.lblTelMaison.TabIndex = 33;
            // 
            // Image_Patient
            // 
            this.Image_Patient.Location = new System.Drawing.Point(12, 55);
            this.Image_Patient.Name = "Image_Patient";
            this.Image_Patient.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Image_Patient.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Image_Patient.Size = new System.Drawing.Size(101, 105);
            this.Image_Patient.TabIndex = 7;
            // 
            // Liste_Information
            // 
            this.Liste_Information.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Liste_Information.Location = new System.Drawing.Point(16, 341);
            this.Liste_Information.Name = "Liste_Information";
            this.Liste_Information.SelectedTabPage = this.TabPage_Ordonnances;
            this.Liste_Information.Size = new System.Drawing.Size(924, 282);
            this.Liste_Information.TabIndex = 374;
            this.Liste_Information.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPage_Ordonnances,
            this.TabPage_Devis,
            this.TabPage_Factures});
            this.Liste_Information.Tag = "1";
            // 
            // TabPage_Ordonnances
            // 
            this.TabPage_Ordonnances.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabPage_Ordonnances.Appearance.Header.Options.UseFont = true;
            this.TabPage_Ordonnances.Controls.Add(this.cbo_List_Ordonnances);
            this.TabPage_Ordonnances.Controls.Add(this.labelControl1);
            this.TabPage_Ordonnances.Controls.Add(this.btn_Imprimer_Ordonnnace);
            this.TabPage_Ordonnances.Controls.Add(this.btn_Supprimer_Ordonnance);
            this.TabPage_Ordonnances.Controls.Add(this.GC_Historique_Ordonnances);
            this.TabPage_Ordonnances.Image = FenveTor.Properties.Resources.Orddonnances_24;
            this.TabPage_Ordonnances.Name = "TabPage_Ordonnances";
            this.TabPage_Ordonnances.Size = new System.Drawing.Size(917, 243);
            this.TabPage_Ordonnances.Text = "Ordonnances";
            // 
            // cbo_List_Ordonnances
            // 
            this.cbo_List_Ordonnances.Location = new System.Drawing.Point(114, 12);
            this.cbo_List_Ordonnances.Name = "cbo_List_Ordonnances";
            this.cbo_List_Ordonnances.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_List_Ordonnances.Properties.Appearance.Options.UseFont = true;
            this.cbo_List_Ordonnances.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_List_Ordonnances.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbo_List_Ordonnances.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_List_Ordonnances.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo_List_Ordonnances.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_List_Ordonnances.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbo_List_Ordonnances.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_List_Ordonnances.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbo_List_Ordonnances.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_List_Ordonnances.Size = new System.Drawing.Size(187, 22);
            this.cbo_List_Ordonnances.TabIndex = 698;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(60, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 16);
            this.labelControl1.TabIndex = 697;
            this.labelControl1.Text = "Format:";
            // 
            // btn_Imprimer_Ordonnnace
            // 
            this.btn_Imprimer_Ordonnnace.Image = FenveTor.Properties.Resources.Print_32;
            this.btn_Imprimer_Ordonnnace.Location = new System.Drawing.Point(7, 15);
            this.btn_Imprimer_Ordonnnace.Name = "btn_Imprimer_Ordonnnace";
            this.btn_Imprimer_Ordonnnace.ShowArrowButton = false;
            this.btn_Imprimer_Ordonnnace.Size = new System.Drawing.Size(39, 36);
            this.btn_Imprimer_Ordonnnace.TabIndex = 691;
            // 
            // btn_Supprimer_Ordonnance
            // 
            this.btn_Supprimer_Ordonnance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Supprimer_Ordonnance.Image = FenveTor.Properties.Resources.Delete_32;
            this.btn_Supprimer_Ordonnance.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_Supprimer_Ordonnance.Location = new System.Drawing.Point(7, 205);
            this.btn_Supprimer_Ordonnance.Name = "btn_Supprimer_Ordonnance";
            this.btn_Supprimer_Ordonnance.Size = new System.Drawing.Size(38, 34);
            this.btn_Supprimer_Ordonnance.TabIndex = 686;
            this.btn_Supprimer_Ordonnance.Text = "...";
            this.btn_Supprimer_Ordonnance.ToolTip = "Supprimer une ligne";
            this.btn_Supprimer_Ordonnance.Click += new System.EventHandler(this.btn_Supprimer_Ordonnance_Click);
            // 
            // TabPage_Devis
            // 
            this.TabPage_Devis.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabPage_Devis.Appearance.Header.Options.UseFont = true;
            this.TabPage_Devis.Controls.Add(this.cbo_List_Devis);
            this.TabPage_Devis.Controls.Add(this.labelControl5);
            this.TabPage_Devis.Controls.Add(this.btn_Imprimer_Devis);
            this.TabPage_Devis.Controls.Add(this.btn_Supprimer_Devis);
            this.TabPage_Devis.Controls.Add(this.GC_Historique_Devis);
            this.TabPage_Devis.Image = FenveTor.Properties.Resources.Devis_24;
            this.TabPage_Devis.Name = "TabPage_Devis";
            this.TabPage_Devis.Size = new System.Drawing.Size(917, 243);
            this.TabPage_Devis.Text = "Devis";
            // 
            // cbo_List_Devis
            // 
            this.cbo_List_Devis.Location = new System.Drawing.Point(106, 12);
            this.cbo_List_Devis.Name = "cbo_List_Devis";
            this.cbo_List_Devis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_List_Devis.Properties.Appearance.Options.UseFont = true;
            this.cbo_List_Devis.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_List_Devis.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbo_List_Devis.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_List_Devis.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo_List_Devis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_List_Devis.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbo_List_Devis.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_List_Devis.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbo_List_Devis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_List_Devis.Size = new System.Drawing.Size(187, 22);
            this.cbo_List_Devis.TabIndex = 700;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(52, 14);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(50, 16);
            this.labelControl5.TabIndex = 699;
            this.labelControl5.Text = "Format:";
            // 
            // btn_Imprimer_Devis
            // 
            this.btn_Imprimer_Devis.Image = FenveTor.Properties.Resources.Print_32;
            this.btn_Imprimer_Devis.Location = new System.Drawing.Point(7, 16);
            this.btn_Imprimer_Devis.Name = "btn_Imprimer_Devis";
            this.btn_Imprimer_Devis.ShowArrowButton = false;
            this.btn_Imprimer_Devis.Size = new System.Drawing.Size(39, 36);
            this.btn_Imprimer_Devis.TabIndex = 692;
            // 
            // btn_Supprimer_Devis
            // 
            this.btn_Supprimer_Devis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Supprimer_Devis.Image = FenveTor.Properties.Resources.Delete_32;
            this.btn_Supprimer_Devis.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_Supprimer_Devis.Location = new System.Drawing.Point(7, 205);
            this.btn_Supprimer_Devis.Name = "btn_Supprimer_Devis";
            this.btn_Supprimer_Devis.Size = new System.Drawing.Size(38, 34);
            this.btn_Supprimer_Devis.TabIndex = 688;
            this.btn_Supprimer_Devis.Text = "...";
            this.btn_Supprimer_Devis.ToolTip = "Supprimer une ligne";
            this.btn_Supprimer_Devis.Click += new System.EventHandler(this.btn_Supprimer_Devis_Click);
            // 
            // TabPage_Factures
            // 
            this.TabPage_Factures.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabPage_Factures.Appearance.Header.Options.UseFont = true;
            this.TabPage_Factures.Controls.Add(this.cbo_List_Factures);
            this.TabPage_Factures.Controls.Add(this.labelControl6);
            this.TabPage_Factures.Controls.Add(this.btn_Imprimer_Facture);
            this.TabPage_Factures.Controls.Add(this.btn_Supprimer_Facture);
            this.TabPage_Factures.Controls.Add(this.GC_Historique_Factures);
            this.TabPage_Factures.Image = FenveTor.Properties.Resources.Facture_24;
            this.TabPage_Factures.Name = "TabPage_Factures";
            this.TabPage_Factures.Size = new System.Drawing.Size(917, 243);
            this.TabPage_Factures.Text = "Factures";
            // 
            // cbo_List_Factures
            // 
            this.cbo_List_Factures.Location = new System.Drawing.Point(106, 12);
            this.cbo_List_Factures.Name = "cbo_List_Factures";
            this.cbo_List_Factures.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_List_Factures.Properties.Appearance.Options.UseFont = true;
            this.cbo_List_Factures.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_List_Factures.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbo_List_Factures.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_List_Factures.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo_List_Factures.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_List_Factures.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbo_List_Factures.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_List_Factures.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbo_List_Factures.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_List_Factures.Size = new System.Drawing.Size(187, 22);
            this.cbo_List_Factures.TabIndex = 700;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(52, 14);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(50, 16);
            this.labelControl6.TabIndex = 699;
            this.labelControl6.Text = "Format:";
            // 
            // btn_Imprimer_Facture
            // 
            this.btn_Imprimer_Facture.Image = FenveTor.Properties.Resources.Print_32;
            this.btn_Imprimer_Facture.Location = new System.Drawing.Point(7, 16);
            this.btn_Imprimer_Facture.Name = "btn_Imprimer_Facture";
            this.btn_Imprimer_Facture.ShowArrowButton = false;
            this.btn_Imprimer_Facture.Size = new System.Drawing.Size(39, 36);
            this.btn_Imprimer_Facture.TabIndex = 692;
            // 
            // btn_Supprimer_Facture
            // 
            this.btn_Supprimer_Facture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Supprimer_Facture.Image = FenveTor.Properties.Resources.Delete_32;
            this.btn_Supprimer_Facture.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_Supprimer_Facture.Location = new System.Drawing.Point(7, 205);
            this.btn_Supprimer_Facture.Name = "btn_Supprimer_Facture";
            this.btn_Supprimer_Facture.Size = new System.Drawing.Size(38, 34);
            this.btn_Supprimer_Facture.TabIndex = 688;
            this.btn_Supprimer_Facture.Text = "...";
            this.btn_Supprimer_Facture.ToolTip = "Supprimer une ligne";
            this.btn_Supprimer_Facture.Click += new System.EventHandler(this.btn_Supprimer_Facture_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.lblMontantRegle);
            this.panelControl1.Controls.Add(this.Règlements);
            this.panelControl1.Controls.Add(this.lblDernierPaiement);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.lblMontantSolde);
            this.panelControl1.Controls.Add(this.lblMontantTotal);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.pictureEdit1);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.PBC_ReglementConvetion);
            this.panelControl1.Location = new System.Drawing.Point(12, 163);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(455, 172);
            this.panelControl1.TabIndex = 376;
            // 
            // lblMontantRegle
            // 
            this.lblMontantRegle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMontantRegle.Appearance.ForeColor = System.Drawing.Color.BlueViolet;
            this.lblMontantRegle.Appearance.Options.UseFont = true;
            this.lblMontantRegle.Appearance.Options.UseForeColor = true;
            this.lblMontantRegle.Location = new System.Drawing.Point(299, 80);
            this.lblMontantRegle.Name = "lblMontantRegle";
            this.lblMontantRegle.Size = new System.Drawing.Size(0, 16);
            this.lblMontantRegle.TabIndex = 13;
            // 
            // Règlements
            // 
            this.Règlements.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Règlements.Appearance.Options.UseFont = true;
            this.Règlements.Location = new System.Drawing.Point(222, 80);
            this.Règlements.Name = "Règlements";
            this.Règlements.Size = new System.Drawing.Size(72, 16);
            this.Règlements.TabIndex = 12;
            this.Règlements.Text = "Règlements:";
            // 
            // lblDernierPaiement
            // 
            this.lblDernierPaiement.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDernierPaiement.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblDernierPaiement.Appearance.Options.UseFont = true;
            this.lblDernierPaiement.Appearance.Options.UseForeColor = true;
            this.lblDernierPaiement.Location = new System.Drawing.Point(10, 54);
            this.lblDernierPaiement.Name = "lblDernierPaiement";
            this.lblDernierPaiement.Size = new System.Drawing.Size(0, 14);
            this.lblDernierPaiement.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(11, 34);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(108, 16);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "Dernier paiement: ";
            // 
            // lblMontantSolde
            // 
            this.lblMontantSolde.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMontantSolde.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMontantSolde.Appearance.Options.UseFont = true;
            this.lblMontantSolde.Appearance.Options.UseForeColor = true;
            this.lblMontantSolde.Location = new System.Drawing.Point(51, 109);
            this.lblMontantSolde.Name = "lblMontantSolde";
            this.lblMontantSolde.Size = new System.Drawing.Size(0, 16);
            this.lblMontantSolde.TabIndex = 9;
            // 
            // lblMontantTotal
            // 
            this.lblMontantTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMontantTotal.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblMontantTotal.Appearance.Options.UseFont = true;
            this.lblMontantTotal.Appearance.Options.UseForeColor = true;
            this.lblMontantTotal.Location = new System.Drawing.Point(64, 80);
            this.lblMontantTotal.Name = "lblMontantTotal";
            this.lblMontantTotal.Size = new System.Drawing.Size(0, 16);
            this.lblMontantTotal.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(35, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(76, 16);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "Règlements";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = FenveTor.Properties.Resources.Reglements_24;
            this.pictureEdit1.Location = new System.Drawing.Point(1, 1);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(33, 34);
            this.pictureEdit1.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(11, 109);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 16);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Solde:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(11, 80);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(51, 16);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Montant:";
            // 
            // PBC_ReglementConvetion
            // 
            this.PBC_ReglementConvetion.EditValue = "0";
            this.PBC_ReglementConvetion.Location = new System.Drawing.Point(8, 137);
            this.PBC_ReglementConvetion.Name = "PBC_ReglementConvetion";
            this.PBC_ReglementConvetion.Properties.EndColor = System.Drawing.SystemColors.MenuHighlight;
            this.PBC_ReglementConvetion.Properties.ReadOnly = true;
            this.PBC_ReglementConvetion.Properties.ShowTitle = true;
            this.PBC_ReglementConvetion.Size = new System.Drawing.Size(441, 22);
            this.PBC_ReglementConvetion.TabIndex = 1;
            // 
            // GC_RDV
            // 
            this.GC_RDV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_RDV.Location = new System.Drawing.Point(473, 55);
            this.GC_RDV.MainView = this.gridView2;
            this.GC_RDV.Name = "GC_RDV";
            this.GC_RDV.Size = new System.Drawing.Size(463, 280);
            this.GC_RDV.TabIndex = 377;
            this.GC_RDV.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Appearance.EvenRow.BackColor = System.Drawing.Color.FloralWhite;
            this.gridView2.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView2.GridControl = this.GC_RDV;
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
            // Time_Ordonnance
            // 
            this.Time_Ordonnance.Interval = 1;
            this.Time_Ordonnance.Tick += new System.EventHandler(this.Time_Ordonnance_Tick);
            // 
            // Time_Devis
            // 
            this.Time_Devis.Interval = 1;
            this.Time_Devis.Tick += new System.EventHandler(this.Time_Devis_Tick);
            // 
            // Time_Facture
            // 
            this.Time_Facture.Interval = 1;
            this.Time_Facture.Tick += new System.EventHandler(this.Time_Facture_Tick);
            // 
            // FrmEtatPatient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GC_RDV);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.Liste_Information);
            this.Controls.Add(this.PC_1);
            this.Controls.Add(this.PC_Message);
            this.Controls.Add(this.Image_Patient);
            this.Name = "FrmEtatPatient";
            this.Size = new System.Drawing.Size(947, 629);
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Historique_Ordonnances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Historique_Devis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Historique_Factures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Message)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_1)).EndInit();
            this.PC_1.ResumeLayout(false);
            this.PC_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Image_Patient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Liste_Information)).EndInit();
            this.Liste_Information.ResumeLayout(false);
            this.TabPage_Ordonnances.ResumeLayout(false);
            this.TabPage_Ordonnances.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_List_Ordonnances.Properties)).EndInit();
            this.TabPage_Devis.ResumeLayout(false);
            this.TabPage_Devis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_List_Devis.Properties)).EndInit();
            this.TabPage_Factures.ResumeLayout(false);
            this.TabPage_Factures.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_List_Factures.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBC_ReglementConvetion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_RDV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl PC_Message;
        private DevExpress.XtraEditors.PanelControl PC_1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl lblResteDEP;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl lblTelMaison;
        private DevExpress.XtraEditors.PictureEdit Image_Patient;
        private DevExpress.XtraTab.XtraTabControl Liste_Information;
        private DevExpress.XtraTab.XtraTabPage TabPage_Ordonnances;
        private DevExpress.XtraTab.XtraTabPage TabPage_Devis;
        private DevExpress.XtraTab.XtraTabPage TabPage_Factures;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.LabelControl labelControl99;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblDernierPaiement;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblMontantSolde;
        private DevExpress.XtraEditors.LabelControl lblMontantTotal;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ProgressBarControl PBC_ReglementConvetion;
        private DevExpress.XtraGrid.GridControl GC_RDV;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl GC_Historique_Ordonnances;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.GridControl GC_Historique_Devis;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.GridControl GC_Historique_Factures;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraEditors.LabelControl lblMontantRegle;
        private DevExpress.XtraEditors.LabelControl Règlements;
        private DevExpress.XtraEditors.LabelControl lbl_Assurance_Patient;
        private DevExpress.XtraEditors.LabelControl lbl_Email_Patient;
        private DevExpress.XtraEditors.LabelControl lbl_TelPatient;
        private DevExpress.XtraEditors.SimpleButton btn_Supprimer_Ordonnance;
        private DevExpress.XtraEditors.SimpleButton btn_Supprimer_Devis;
        private DevExpress.XtraEditors.SimpleButton btn_Supprimer_Facture;
        private DevExpress.XtraEditors.DropDownButton btn_Imprimer_Ordonnnace;
        private DevExpress.XtraEditors.DropDownButton btn_Imprimer_Devis;
        private DevExpress.XtraEditors.DropDownButton btn_Imprimer_Facture;
        private System.Windows.Forms.Timer Time_Ordonnance;
        private System.Windows.Forms.Timer Time_Devis;
        private System.Windows.Forms.Timer Time_Facture;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_List_Ordonnances;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_List_Devis;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_List_Factures;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
