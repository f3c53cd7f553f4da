/*
 * Configures layout, fonts, tooltips and event handlers for the invoice, quote, act-selection and
 * payment controls, nesting panels and grids; three of the four act combo boxes start hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.Utils;
using DevExpress.XtraCharts;


namespace FenveTor
{
    public partial class FrmSchema : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Only sets properties on existing fields, so every control referenced here must already
        /// be constructed before this runs.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSchema));
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(5, 8);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(50, 16);
            this.labelControl8.TabIndex = 712;
            this.labelControl8.Text = "Format:";
            this.txt_Num_Facture_Manuel.Location = new System.Drawing.Point(840, 6);
            this.txt_Num_Facture_Manuel.Name = "txt_Num_Facture_Manuel";
            this.txt_Num_Facture_Manuel.Size = new System.Drawing.Size(39, 20);
            this.txt_Num_Facture_Manuel.TabIndex = 711;
            this.lbl_Num_Facture_Manuel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Num_Facture_Manuel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Num_Facture_Manuel.Appearance.Options.UseFont = true;
            this.lbl_Num_Facture_Manuel.Location = new System.Drawing.Point(764, 8);
            this.lbl_Num_Facture_Manuel.Name = "lbl_Num_Facture_Manuel";
            this.lbl_Num_Facture_Manuel.Size = new System.Drawing.Size(73, 16);
            this.lbl_Num_Facture_Manuel.TabIndex = 709;
            this.lbl_Num_Facture_Manuel.Text = "N° Facture:";
            this.lbl_Charger_Devis.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Charger_Devis.Appearance.Options.UseFont = true;
            this.lbl_Charger_Devis.Location = new System.Drawing.Point(261, 8);
            this.lbl_Charger_Devis.Name = "lbl_Charger_Devis";
            this.lbl_Charger_Devis.Size = new System.Drawing.Size(40, 16);
            this.lbl_Charger_Devis.TabIndex = 700;
            this.lbl_Charger_Devis.Text = "Devis:";
            this.lbl_Charger_Factures.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Charger_Factures.Appearance.Options.UseFont = true;
            this.lbl_Charger_Factures.Location = new System.Drawing.Point(504, 8);
            this.lbl_Charger_Factures.Name = "lbl_Charger_Factures";
            this.lbl_Charger_Factures.Size = new System.Drawing.Size(61, 16);
            this.lbl_Charger_Factures.TabIndex = 702;
            this.lbl_Charger_Factures.Text = "Factures:";
            // 
            // cbo_Liste_Devis
            // 
            this.cbo_Liste_Devis.Location = new System.Drawing.Point(304, 6);
            this.cbo_Liste_Devis.Name = "cbo_Liste_Devis";
            this.cbo_Liste_Devis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Liste_Devis.Properties.Appearance.Options.UseFont = true;
            this.cbo_Liste_Devis.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Liste_Devis.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbo_Liste_Devis.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Liste_Devis.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo_Liste_Devis.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Liste_Devis.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbo_Liste_Devis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Liste_Devis.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbo_Liste_Devis.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Liste_Devis.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbo_Liste_Devis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_Liste_Devis.Size = new System.Drawing.Size(181, 22);
            this.cbo_Liste_Devis.TabIndex = 699;
            this.cbo_Liste_Devis.EditValueChanged += new System.EventHandler(this.cbo_Liste_Devis_EditValueChanged);
            // 
            // cbo_Liste_Factures
            // 
            this.cbo_Liste_Factures.Location = new System.Drawing.Point(568, 6);
            this.cbo_Liste_Factures.Name = "cbo_Liste_Factures";
            this.cbo_Liste_Factures.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Liste_Factures.Properties.Appearance.Options.UseFont = true;
            this.cbo_Liste_Factures.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Liste_Factures.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbo_Liste_Factures.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Liste_Factures.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo_Liste_Factures.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Liste_Factures.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbo_Liste_Factures.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Liste_Factures.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbo_Liste_Factures.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Liste_Factures.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbo_Liste_Factures.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_Liste_Factures.Size = new System.Drawing.Size(182, 22);
            this.cbo_Liste_Factures.TabIndex = 701;
            this.cbo_Liste_Factures.EditValueChanged += new System.EventHandler(this.cbo_Liste_Factures_EditValueChanged);
            // 
            // btn_Imprimer_Facture
            // 
            this.btn_Imprimer_Facture.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btn_Imprimer_Facture.Image = global::FenveTor.Properties.Resources.Print_32;
            this.btn_Imprimer_Facture.Location = new System.Drawing.Point(11, 231);
            this.btn_Imprimer_Facture.Name = "btn_Imprimer_Facture";
            this.btn_Imprimer_Facture.ShowArrowButton = false;
            this.btn_Imprimer_Facture.Size = new System.Drawing.Size(39, 36);
            toolTipTitleItem15.Text = "Imprimer";
            superToolTip15.Items.Add(toolTipTitleItem15);
            this.btn_Imprimer_Facture.SuperTip = superToolTip15;
            this.btn_Imprimer_Facture.TabIndex = 698;
            // 
            // btn_Enregistrer_Facture
            // 
            this.btn_Enregistrer_Facture.Image = global::FenveTor.Properties.Resources.Save_32;
            this.btn_Enregistrer_Facture.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_Enregistrer_Facture.Location = new System.Drawing.Point(11, 89);
            this.btn_Enregistrer_Facture.Name = "btn_Enregistrer_Facture";
            this.btn_Enregistrer_Facture.Size = new System.Drawing.Size(39, 36);
            toolTipTitleItem14.Text = "Enregistrer";
            superToolTip14.Items.Add(toolTipTitleItem14);
            this.btn_Enregistrer_Facture.SuperTip = superToolTip14;
            this.btn_Enregistrer_Facture.TabIndex = 697;
            this.btn_Enregistrer_Facture.Text = "...";
            this.btn_Enregistrer_Facture.Click += new System.EventHandler(this.btn_Enregistrer_Facture_Click);
            // 
            // btn_Nouvelle_Facture
            // 
            this.btn_Nouvelle_Facture.Image = global::FenveTor.Properties.Resources.DevisAdd_32;
            this.btn_Nouvelle_Facture.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_Nouvelle_Facture.Location = new System.Drawing.Point(62, 4);
            this.btn_Nouvelle_Facture.Name = "btn_Nouvelle_Facture";
            this.btn_Nouvelle_Facture.Size = new System.Drawing.Size(38, 34);
            toolTipTitleItem13.Text = "Nouvelle Facture";
            superToolTip13.Items.Add(toolTipTitleItem13);
            this.btn_Nouvelle_Facture.SuperTip = superToolTip13;
            this.btn_Nouvelle_Facture.TabIndex = 696;
            this.btn_Nouvelle_Facture.Text = "...";
            this.btn_Nouvelle_Facture.Click += new System.EventHandler(this.btn_Nouvelle_Facture_Click);
            // 
            // txt_Observation_Facture
            // 
            this.txt_Observation_Facture.AllowDrop = true;
            this.txt_Observation_Facture.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_Observation_Facture.Location = new System.Drawing.Point(475, 242);
            this.txt_Observation_Facture.Name = "txt_Observation_Facture";
            this.txt_Observation_Facture.Size = new System.Drawing.Size(512, 24);
            this.txt_Observation_Facture.TabIndex = 695;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(385, 245);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 16);
            this.labelControl1.TabIndex = 694;
            this.labelControl1.Text = "Observation:";
            // 
            // btn_Supprimer_Facture
            // 
            this.btn_Supprimer_Facture.Image = global::FenveTor.Properties.Resources.Delete_32;
            this.btn_Supprimer_Facture.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_Supprimer_Facture.Location = new System.Drawing.Point(11, 49);
            this.btn_Supprimer_Facture.Name = "btn_Supprimer_Facture";
            this.btn_Supprimer_Facture.Size = new System.Drawing.Size(39, 36);
            toolTipTitleItem12.Text = "Supprimer";
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.btn_Supprimer_Facture.SuperTip = superToolTip12;
            this.btn_Supprimer_Facture.TabIndex = 693;
            this.btn_Supprimer_Facture.Text = "...";
            this.btn_Supprimer_Facture.Click += new System.EventHandler(this.btn_Supprimer_Facture_Click);
            // 
            // GC_New_Facture
            // 
            this.GC_New_Facture.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GC_New_Facture.Location = new System.Drawing.Point(57, 40);
            this.GC_New_Facture.MainView = this.gridView10;
            this.GC_New_Facture.Name = "GC_New_Facture";
            this.GC_New_Facture.Size = new System.Drawing.Size(930, 196);
            this.GC_New_Facture.TabIndex = 691;
            this.GC_New_Facture.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView10});
            // 
            // gridView10
            // 
            this.gridView10.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView10.GridControl = this.GC_New_Facture;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsDetail.EnableDetailToolTip = true;
            this.gridView10.OptionsMenu.EnableColumnMenu = false;
            this.gridView10.OptionsMenu.EnableFooterMenu = false;
            this.gridView10.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView10.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView10.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView10.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView10.OptionsView.ShowGroupPanel = false;
            // 
            // cbo_ListeActe_N4
            // 
            this.cbo_ListeActe_N4.Location = new System.Drawing.Point(659, 5);
            this.cbo_ListeActe_N4.Name = "cbo_ListeActe_N4";
            this.cbo_ListeActe_N4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N4.Properties.Appearance.Options.UseFont = true;
            this.cbo_ListeActe_N4.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N4.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbo_ListeActe_N4.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N4.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo_ListeActe_N4.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N4.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbo_ListeActe_N4.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N4.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbo_ListeActe_N4.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N4.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbo_ListeActe_N4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_ListeActe_N4.Size = new System.Drawing.Size(194, 22);
            this.cbo_ListeActe_N4.TabIndex = 675;
            this.cbo_ListeActe_N4.Visible = false;
            this.cbo_ListeActe_N4.EditValueChanged += new System.EventHandler(this.cbo_ListeActe_N4_EditValueChanged);
            // 
            // cbo_ListeActe_N3
            // 
            this.cbo_ListeActe_N3.AllowDrop = true;
            this.cbo_ListeActe_N3.Location = new System.Drawing.Point(440, 5);
            this.cbo_ListeActe_N3.Name = "cbo_ListeActe_N3";
            this.cbo_ListeActe_N3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N3.Properties.Appearance.Options.UseFont = true;
            this.cbo_ListeActe_N3.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N3.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbo_ListeActe_N3.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N3.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo_ListeActe_N3.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N3.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbo_ListeActe_N3.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N3.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbo_ListeActe_N3.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N3.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbo_ListeActe_N3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_ListeActe_N3.Size = new System.Drawing.Size(194, 22);
            this.cbo_ListeActe_N3.TabIndex = 674;
            this.cbo_ListeActe_N3.Visible = false;
            this.cbo_ListeActe_N3.EditValueChanged += new System.EventHandler(this.cbo_ListeActe_N3_EditValueChanged);
            // 
            // cbo_ListeActe_N2
            // 
            this.cbo_ListeActe_N2.Location = new System.Drawing.Point(222, 5);
            this.cbo_ListeActe_N2.Name = "cbo_ListeActe_N2";
            this.cbo_ListeActe_N2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N2.Properties.Appearance.Options.UseFont = true;
            this.cbo_ListeActe_N2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbo_ListeActe_N2.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo_ListeActe_N2.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N2.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbo_ListeActe_N2.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N2.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbo_ListeActe_N2.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N2.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbo_ListeActe_N2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_ListeActe_N2.Size = new System.Drawing.Size(194, 22);
            this.cbo_ListeActe_N2.TabIndex = 673;
            this.cbo_ListeActe_N2.Visible = false;
            this.cbo_ListeActe_N2.EditValueChanged += new System.EventHandler(this.cbo_ListeActe_N2_EditValueChanged);
            // 
            // cbo_ListeActe_N1
            // 
            this.cbo_ListeActe_N1.Location = new System.Drawing.Point(8, 5);
            this.cbo_ListeActe_N1.Name = "cbo_ListeActe_N1";
            this.cbo_ListeActe_N1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N1.Properties.Appearance.Options.UseFont = true;
            this.cbo_ListeActe_N1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbo_ListeActe_N1.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo_ListeActe_N1.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N1.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbo_ListeActe_N1.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N1.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbo_ListeActe_N1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_ListeActe_N1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbo_ListeActe_N1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_ListeActe_N1.Size = new System.Drawing.Size(194, 22);
            this.cbo_ListeActe_N1.TabIndex = 672;
            this.cbo_ListeActe_N1.EditValueChanged += new System.EventHandler(this.cbo_ListeActe_N1_EditValueChanged);
            // 
            // PC_Contacts
            // 
            this.PC_Contacts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PC_Contacts.Controls.Add(this.PC_Etat2);
            this.PC_Contacts.Controls.Add(this.GC_Reglements);
            this.PC_Contacts.Location = new System.Drawing.Point(758, 86);
            this.PC_Contacts.Name = "PC_Contacts";
            this.PC_Contacts.Size = new System.Drawing.Size(258, 270);
            this.PC_Contacts.TabIndex = 70;
            // 
            // PC_Etat2
            // 
            this.PC_Etat2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PC_Etat2.Controls.Add(this.PC_Etat);
            this.PC_Etat2.Location = new System.Drawing.Point(5, 231);
            this.PC_Etat2.Name = "PC_Etat2";
            this.PC_Etat2.Size = new System.Drawing.Size(248, 33);
            this.PC_Etat2.TabIndex = 382;
            // 
            // PC_Etat
            // 
            this.PC_Etat.Appearance.BackColor = System.Drawing.Color.White;
            this.PC_Etat.Appearance.Options.UseBackColor = true;
            this.PC_Etat.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PC_Etat.Controls.Add(this.labelControl3);
            this.PC_Etat.Controls.Add(this.PBC_ReglementConvetion);
            this.PC_Etat.Controls.Add(this.lblMontantSolde);
            this.PC_Etat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PC_Etat.Location = new System.Drawing.Point(2, 2);
            this.PC_Etat.Name = "PC_Etat";
            this.PC_Etat.Size = new System.Drawing.Size(244, 29);
            this.PC_Etat.TabIndex = 13;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(6, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 16);
            this.labelControl3.TabIndex = 379;
            this.labelControl3.Text = "Solde:";
            // 
            // PBC_ReglementConvetion
            // 
            this.PBC_ReglementConvetion.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PBC_ReglementConvetion.EditValue = "0";
            this.PBC_ReglementConvetion.Location = new System.Drawing.Point(159, 3);
            this.PBC_ReglementConvetion.Name = "PBC_ReglementConvetion";
            this.PBC_ReglementConvetion.Properties.EndColor = System.Drawing.SystemColors.MenuHighlight;
            this.PBC_ReglementConvetion.Properties.ReadOnly = true;
            this.PBC_ReglementConvetion.Properties.ShowTitle = true;
            this.PBC_ReglementConvetion.Size = new System.Drawing.Size(82, 22);
            this.PBC_ReglementConvetion.TabIndex = 381;
            // 
            // lblMontantSolde
            // 
            this.lblMontantSolde.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblMontantSolde.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMontantSolde.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMontantSolde.Appearance.Options.UseFont = true;
            this.lblMontantSolde.Appearance.Options.UseForeColor = true;
            this.lblMontantSolde.Location = new System.Drawing.Point(44, 6);
            this.lblMontantSolde.Name = "lblMontantSolde";
            this.lblMontantSolde.Size = new System.Drawing.Size(0, 16);
            this.lblMontantSolde.TabIndex = 380;
            // 
            // GC_Reglements
            // 
            this.GC_Reglements.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridLevelNode1.RelationName = "Level1";
            this.GC_Reglements.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GC_Reglements.Location = new System.Drawing.Point(5, 6);
            this.GC_Reglements.MainView = this.gridView5;
            this.GC_Reglements.Name = "GC_Reglements";
            this.GC_Reglements.Size = new System.Drawing.Size(248, 221);
            this.GC_Reglements.TabIndex = 378;
            this.GC_Reglements.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Appearance.EvenRow.BackColor = System.Drawing.Color.FloralWhite;
            this.gridView5.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView5.GridControl = this.GC_Reglements;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsMenu.EnableColumnMenu = false;
            this.gridView5.OptionsMenu.EnableFooterMenu = false;
            this.gridView5.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView5.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.OptionsView.ShowIndicator = false;
            // 
            // PC_Message
            // 
            this.PC_Message.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PC_Message.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PC_Message.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.PC_Message.Appearance.Options.UseFont = true;
            this.PC_Message.Appearance.Options.UseForeColor = true;
            this.PC_Message.Appearance.Options.UseTextOptions = true;
            this.PC_Message.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PC_Message.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.PC_Message.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.PC_Message.Controls.Add(this.txt_Num_Dent);
            this.PC_Message.Location = new System.Drawing.Point(10, 9);
            this.PC_Message.Name = "PC_Message";
            this.PC_Message.Size = new System.Drawing.Size(1006, 32);
            this.PC_Message.TabIndex = 376;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelControl1.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.Appearance.Options.UseForeColor = true;
            this.panelControl1.Appearance.Options.UseTextOptions = true;
            this.panelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.panelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.panelControl1.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panelControl1.Controls.Add(this.btn_AjouterActe);
            this.panelControl1.Controls.Add(this.cbo_ListeActe_N4);
            this.panelControl1.Controls.Add(this.cbo_ListeActe_N1);
            this.panelControl1.Controls.Add(this.cbo_ListeActe_N3);
            this.panelControl1.Controls.Add(this.cbo_ListeActe_N2);
            this.panelControl1.Location = new System.Drawing.Point(10, 361);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1008, 32);
            this.panelControl1.TabIndex = 377;
            // 
            // btn_AjouterActe
            // 
            this.btn_AjouterActe.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_AjouterActe.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_AjouterActe.Appearance.Options.UseFont = true;
            this.btn_AjouterActe.Image = global::FenveTor.Properties.Resources.Plus_16;
            this.btn_AjouterActe.Location = new System.Drawing.Point(930, 6);
            this.btn_AjouterActe.Name = "btn_AjouterActe";
            this.btn_AjouterActe.Size = new System.Drawing.Size(69, 20);
            this.btn_AjouterActe.TabIndex = 676;
            this.btn_AjouterActe.Text = "Acte";
            this.btn_AjouterActe.Click += new System.EventHandler(this.btn_AjouterActe_Click);
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsDetail.EnableDetailToolTip = true;
            this.gridView3.OptionsMenu.EnableColumnMenu = false;
            this.gridView3.OptionsMenu.EnableFooterMenu = false;
            this.gridView3.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView3.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // Time_SchemaInitial
            // 
            this.Time_SchemaInitial.Interval = 1;
            this.Time_SchemaInitial.Tick += new System.EventHandler(this.Time_SchemaInitial_Tick);
            // 
            // Time_Traitement
            // 
            this.Time_Traitement.Interval = 1;
            this.Time_Traitement.Tick += new System.EventHandler(this.Time_Traitement_Tick);
            // 
            // Tip_Dents
            // 
            Tip_Dents.InitialDelay = 10;
            Tip_Dents.ReshowDelay = 8000;
            // 
            // Time_Prothese
            // 
            this.Time_Prothese.Interval = 1;
            this.Time_Prothese.Tick += new System.EventHandler(this.Time_Prothese_Tick);
            // 
            // gridView9
            // 
            this.gridView9.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsDetail.EnableDetailToolTip = true;
            this.gridView9.OptionsMenu.EnableColumnMenu = false;
            this.gridView9.OptionsMenu.EnableFooterMenu = false;
            this.gridView9.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView9.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView9.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView9.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView9.OptionsView.ShowAutoFilterRow = true;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            // 
            // Button_Edit
            // 
            this.Button_Edit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Button_Edit.Location = new System.Drawing.Point(760, 47);
            this.Button_Edit.Name = "Button_Edit";
            this.Button_Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("Button_Edit.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "Les images dentaires", "Acte_Image", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("Button_Edit.Properties.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "Schéma Adulte/Enfant", "Adulte_Enfant", null, true)});
            this.Button_Edit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Button_Edit.Size = new System.Drawing.Size(257, 38);
            this.Button_Edit.TabIndex = 240;
            this.Button_Edit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Button_Edit_Click);
            // 
            // PC_Adulte_2
            // 
            this.PC_Adulte_2.Appearance.BackColor = System.Drawing.Color.White;
            this.PC_Adulte_2.Appearance.Options.UseBackColor = true;
            this.PC_Adulte_2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PC_Adulte_2.Controls.Add(this.CheckAll_Adulte);
            this.PC_Adulte_2.Controls.Add(this.Check_65);
            this.PC_Adulte_2.Controls.Add(this.CheckAll_Enfant);
            this.PC_Adulte_2.Controls.Add(this.Check_64);
            this.PC_Adulte_2.Controls.Add(this.Check_55);
            this.PC_Adulte_2.Controls.Add(this.Check_63);
            this.PC_Adulte_2.Controls.Add(this.Check_18);
            this.PC_Adulte_2.Controls.Add(this.Check_62);
            this.PC_Adulte_2.Controls.Add(this.Check_17);
            this.PC_Adulte_2.Controls.Add(this.Check_61);
            this.PC_Adulte_2.Controls.Add(this.Check_16);
            this.PC_Adulte_2.Controls.Add(this.Check_51);
            this.PC_Adulte_2.Controls.Add(this.Check_15);
            this.PC_Adulte_2.Controls.Add(this.Check_52);
            this.PC_Adulte_2.Controls.Add(this.Check_14);
            this.PC_Adulte_2.Controls.Add(this.Check_53);
            this.PC_Adulte_2.Controls.Add(this.Check_13);
            this.PC_Adulte_2.Controls.Add(this.Check_54);
            this.PC_Adulte_2.Controls.Add(this.Check_12);
            this.PC_Adulte_2.Controls.Add(this.Check_11);
            this.PC_Adulte_2.Controls.Add(this.Check_75);
            this.PC_Adulte_2.Controls.Add(this.Check_21);
            this.PC_Adulte_2.Controls.Add(this.Check_74);
            this.PC_Adulte_2.Controls.Add(this.Check_22);
            this.PC_Adulte_2.Controls.Add(this.Check_73);
            this.PC_Adulte_2.Controls.Add(this.Check_23);
            this.PC_Adulte_2.Controls.Add(this.Check_72);
            this.PC_Adulte_2.Controls.Add(this.Check_24);
            this.PC_Adulte_2.Controls.Add(this.Check_71);
            this.PC_Adulte_2.Controls.Add(this.Check_25);
            this.PC_Adulte_2.Controls.Add(this.Check_81);
            this.PC_Adulte_2.Controls.Add(this.Check_26);
            this.PC_Adulte_2.Controls.Add(this.Check_82);
            this.PC_Adulte_2.Controls.Add(this.Check_27);
            this.PC_Adulte_2.Controls.Add(this.Check_83);
            this.PC_Adulte_2.Controls.Add(this.Check_28);
            this.PC_Adulte_2.Controls.Add(this.Check_84);
            this.PC_Adulte_2.Controls.Add(this.Check_48);
            this.PC_Adulte_2.Controls.Add(this.Check_85);
            this.PC_Adulte_2.Controls.Add(this.Check_47);
            this.PC_Adulte_2.Controls.Add(this.Check_38);
            this.PC_Adulte_2.Controls.Add(this.Check_46);
            this.PC_Adulte_2.Controls.Add(this.Check_37);
            this.PC_Adulte_2.Controls.Add(this.Check_45);
            this.PC_Adulte_2.Controls.Add(this.Check_36);
            this.PC_Adulte_2.Controls.Add(this.Check_44);
            this.PC_Adulte_2.Controls.Add(this.Check_35);
            this.PC_Adulte_2.Controls.Add(this.Check_43);
            this.PC_Adulte_2.Controls.Add(this.Check_34);
            this.PC_Adulte_2.Controls.Add(this.Check_42);
            this.PC_Adulte_2.Controls.Add(this.Check_33);
            this.PC_Adulte_2.Controls.Add(this.Check_41);
            this.PC_Adulte_2.Controls.Add(this.Check_32);
            this.PC_Adulte_2.Controls.Add(this.Check_31);
            this.PC_Adulte_2.Location = new System.Drawing.Point(-1000, 259);
            this.PC_Adulte_2.Name = "PC_Adulte_2";
            this.PC_Adulte_2.Size = new System.Drawing.Size(885, 195);
            this.PC_Adulte_2.TabIndex = 378;
            // 
            // CheckAll_Adulte
            // 
            this.CheckAll_Adulte.Location = new System.Drawing.Point(809, 113);
            this.CheckAll_Adulte.Name = "CheckAll_Adulte";
            this.CheckAll_Adulte.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckAll_Adulte.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.CheckAll_Adulte.Properties.Appearance.Options.UseFont = true;
            this.CheckAll_Adulte.Properties.Appearance.Options.UseForeColor = true;
            this.CheckAll_Adulte.Properties.Caption = "Adulte";
            this.CheckAll_Adulte.Size = new System.Drawing.Size(71, 21);
            this.CheckAll_Adulte.TabIndex = 46;
            // 
            // Check_65
            // 
            this.Check_65.Location = new System.Drawing.Point(581, 18);
            this.Check_65.Name = "Check_65";
            this.Check_65.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_65.Properties.Appearance.Options.UseFont = true;
            this.Check_65.Properties.Caption = "65";
            this.Check_65.Size = new System.Drawing.Size(40, 21);
            this.Check_65.TabIndex = 60;
            // 
            // CheckAll_Enfant
            // 
            this.CheckAll_Enfant.AllowDrop = true;
            this.CheckAll_Enfant.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.CheckAll_Enfant.Location = new System.Drawing.Point(809, 58);
            this.CheckAll_Enfant.Name = "CheckAll_Enfant";
            this.CheckAll_Enfant.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckAll_Enfant.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.CheckAll_Enfant.Properties.Appearance.Options.UseFont = true;
            this.CheckAll_Enfant.Properties.Appearance.Options.UseForeColor = true;
            this.CheckAll_Enfant.Properties.Caption = "Enfant";
            this.CheckAll_Enfant.Size = new System.Drawing.Size(71, 21);
            this.CheckAll_Enfant.TabIndex = 45;
            // 
            // Check_64
            // 
            this.Check_64.Location = new System.Drawing.Point(535, 18);
            this.Check_64.Name = "Check_64";
            this.Check_64.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_64.Properties.Appearance.Options.UseFont = true;
            this.Check_64.Properties.Caption = "64";
            this.Check_64.Size = new System.Drawing.Size(40, 21);
            this.Check_64.TabIndex = 59;
            // 
            // Check_55
            // 
            this.Check_55.Location = new System.Drawing.Point(167, 18);
            this.Check_55.Name = "Check_55";
            this.Check_55.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_55.Properties.Appearance.Options.UseFont = true;
            this.Check_55.Properties.Caption = "55";
            this.Check_55.Size = new System.Drawing.Size(40, 21);
            this.Check_55.TabIndex = 51;
            this.Check_55.Tag = "";
            // 
            // Check_63
            // 
            this.Check_63.Location = new System.Drawing.Point(489, 18);
            this.Check_63.Name = "Check_63";
            this.Check_63.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_63.Properties.Appearance.Options.UseFont = true;
            this.Check_63.Properties.Caption = "63";
            this.Check_63.Size = new System.Drawing.Size(40, 21);
            this.Check_63.TabIndex = 58;
            // 
            // Check_18
            // 
            this.Check_18.EditValue = true;
            this.Check_18.Location = new System.Drawing.Point(29, 57);
            this.Check_18.Name = "Check_18";
        }
    }
}
