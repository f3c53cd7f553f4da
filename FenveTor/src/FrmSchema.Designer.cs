using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.Skins;
using System.Collections.Generic;
using System.Web;

namespace FenveTor
{
    public partial class FrmSchema : System.Windows.Forms.UserControl
    {
        void InitializeComponentPart4()
        {
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            this.btn_Agrandir_Liste2.Click += new System.EventHandler(this.btn_Agrandir_Liste_Click);
            // 
            // btn_Supprimer_PlanTraitements
            // 
            this.btn_Supprimer_PlanTraitements.Image = global::FenveTor.Properties.Resources.Delete_32;
            this.btn_Supprimer_PlanTraitements.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_Supprimer_PlanTraitements.Location = new System.Drawing.Point(10, 51);
            this.btn_Supprimer_PlanTraitements.Name = "btn_Supprimer_PlanTraitements";
            this.btn_Supprimer_PlanTraitements.Size = new System.Drawing.Size(38, 34);
            toolTipTitleItem23.Text = "Supprimer";
            superToolTip23.Items.Add(toolTipTitleItem23);
            this.btn_Supprimer_PlanTraitements.SuperTip = superToolTip23;
            this.btn_Supprimer_PlanTraitements.TabIndex = 682;
            this.btn_Supprimer_PlanTraitements.Click += new System.EventHandler(this.btn_Supprimer_PlanTraitements_Click);
            // 
            // btn_Imprimer_PlanTraitements
            // 
            this.btn_Imprimer_PlanTraitements.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Imprimer_PlanTraitements.Image = global::FenveTor.Properties.Resources.Print_32;
            this.btn_Imprimer_PlanTraitements.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_Imprimer_PlanTraitements.Location = new System.Drawing.Point(11, 231);
            this.btn_Imprimer_PlanTraitements.Name = "btn_Imprimer_PlanTraitements";
            this.btn_Imprimer_PlanTraitements.Size = new System.Drawing.Size(38, 34);
            toolTipTitleItem24.Text = "Imprimer";
            superToolTip24.Items.Add(toolTipTitleItem24);
            this.btn_Imprimer_PlanTraitements.SuperTip = superToolTip24;
            this.btn_Imprimer_PlanTraitements.TabIndex = 681;
            this.btn_Imprimer_PlanTraitements.Click += new System.EventHandler(this.btn_Imprimer_PlanTraitements_Click);
            // 
            // GC_PlanTraitement
            // 
            this.GC_PlanTraitement.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_PlanTraitement.Location = new System.Drawing.Point(57, 45);
            this.GC_PlanTraitement.MainView = this.gridView2;
            this.GC_PlanTraitement.Name = "GC_PlanTraitement";
            this.GC_PlanTraitement.Size = new System.Drawing.Size(931, 184);
            this.GC_PlanTraitement.TabIndex = 676;
            this.GC_PlanTraitement.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView2.GridControl = this.GC_PlanTraitement;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsDetail.EnableDetailToolTip = true;
            this.gridView2.OptionsMenu.EnableColumnMenu = false;
            this.gridView2.OptionsMenu.EnableFooterMenu = false;
            this.gridView2.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // TabPage_SchemaInitial
            // 
            this.TabPage_SchemaInitial.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TabPage_SchemaInitial.Appearance.Header.Options.UseFont = true;
            this.TabPage_SchemaInitial.Controls.Add(this.btn_Agrandir_Liste3);
            this.TabPage_SchemaInitial.Controls.Add(this.btn_Supprimer_Initial);
            this.TabPage_SchemaInitial.Controls.Add(this.btn_Imprimer_Initial);
            this.TabPage_SchemaInitial.Controls.Add(this.GC_SchemaInital);
            this.TabPage_SchemaInitial.Image = global::FenveTor.Properties.Resources.Start_24;
            this.TabPage_SchemaInitial.Name = "TabPage_SchemaInitial";
            this.TabPage_SchemaInitial.Size = new System.Drawing.Size(1001, 271);
            this.TabPage_SchemaInitial.Text = " Schéma initial";
            // 
            // btn_Agrandir_Liste3
            // 
            this.btn_Agrandir_Liste3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Agrandir_Liste3.Appearance.Options.UseFont = true;
            this.btn_Agrandir_Liste3.Image = global::FenveTor.Properties.Resources.Agrandir_32;
            this.btn_Agrandir_Liste3.Location = new System.Drawing.Point(7, 12);
            this.btn_Agrandir_Liste3.Name = "btn_Agrandir_Liste3";
            this.btn_Agrandir_Liste3.Size = new System.Drawing.Size(37, 39);
            toolTipTitleItem25.Text = "Agrandir / Réduire";
            superToolTip25.Items.Add(toolTipTitleItem25);
            this.btn_Agrandir_Liste3.SuperTip = superToolTip25;
            this.btn_Agrandir_Liste3.TabIndex = 686;
            this.btn_Agrandir_Liste3.Text = "Acte";
            this.btn_Agrandir_Liste3.Click += new System.EventHandler(this.btn_Agrandir_Liste_Click);
            // 
            // btn_Supprimer_Initial
            // 
            this.btn_Supprimer_Initial.Image = global::FenveTor.Properties.Resources.Delete_32;
            this.btn_Supprimer_Initial.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_Supprimer_Initial.Location = new System.Drawing.Point(7, 57);
            this.btn_Supprimer_Initial.Name = "btn_Supprimer_Initial";
            this.btn_Supprimer_Initial.Size = new System.Drawing.Size(38, 34);
            toolTipTitleItem26.Text = "Supprimer";
            superToolTip26.Items.Add(toolTipTitleItem26);
            this.btn_Supprimer_Initial.SuperTip = superToolTip26;
            this.btn_Supprimer_Initial.TabIndex = 685;
            this.btn_Supprimer_Initial.Click += new System.EventHandler(this.btn_Supprimer_Initial_Click);
            // 
            // btn_Imprimer_Initial
            // 
            this.btn_Imprimer_Initial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Imprimer_Initial.Image = global::FenveTor.Properties.Resources.Print_32;
            this.btn_Imprimer_Initial.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_Imprimer_Initial.Location = new System.Drawing.Point(7, 226);
            this.btn_Imprimer_Initial.Name = "btn_Imprimer_Initial";
            this.btn_Imprimer_Initial.Size = new System.Drawing.Size(38, 34);
            toolTipTitleItem27.Text = "Imprimer";
            superToolTip27.Items.Add(toolTipTitleItem27);
            this.btn_Imprimer_Initial.SuperTip = superToolTip27;
            this.btn_Imprimer_Initial.TabIndex = 684;
            this.btn_Imprimer_Initial.Click += new System.EventHandler(this.btn_Imprimer_Initial_Click);
            // 
            // GC_SchemaInital
            // 
            this.GC_SchemaInital.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_SchemaInital.Location = new System.Drawing.Point(52, 12);
            this.GC_SchemaInital.MainView = this.gridView7;
            this.GC_SchemaInital.Name = "GC_SchemaInital";
            this.GC_SchemaInital.Size = new System.Drawing.Size(942, 248);
            this.GC_SchemaInital.TabIndex = 683;
            this.GC_SchemaInital.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView7});
            // 
            // gridView7
            // 
            this.gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView7.GridControl = this.GC_SchemaInital;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsDetail.EnableDetailToolTip = true;
            this.gridView7.OptionsMenu.EnableColumnMenu = false;
            this.gridView7.OptionsMenu.EnableFooterMenu = false;
            this.gridView7.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView7.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            this.gridView7.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView7_ValidateRow);
            // 
            // TabPage_Prothese
            // 
            this.TabPage_Prothese.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TabPage_Prothese.Appearance.Header.Options.UseFont = true;
            this.TabPage_Prothese.Controls.Add(this.btn_Agrandir_Liste4);
            this.TabPage_Prothese.Controls.Add(this.btn_Supprimer_Prothese);
            this.TabPage_Prothese.Controls.Add(this.btn_Imprimer_Prothese);
            this.TabPage_Prothese.Controls.Add(this.GC_Protheses);
            this.TabPage_Prothese.Image = global::FenveTor.Properties.Resources.Prothese_24;
            this.TabPage_Prothese.Name = "TabPage_Prothese";
            this.TabPage_Prothese.Size = new System.Drawing.Size(1001, 271);
            this.TabPage_Prothese.Text = "Prothèse";
            // 
            // btn_Agrandir_Liste4
            // 
            this.btn_Agrandir_Liste4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Agrandir_Liste4.Appearance.Options.UseFont = true;
            this.btn_Agrandir_Liste4.Image = global::FenveTor.Properties.Resources.Agrandir_32;
            this.btn_Agrandir_Liste4.Location = new System.Drawing.Point(7, 11);
            this.btn_Agrandir_Liste4.Name = "btn_Agrandir_Liste4";
            this.btn_Agrandir_Liste4.Size = new System.Drawing.Size(37, 39);
            toolTipTitleItem28.Text = "Agrandir / Réduire";
            superToolTip28.Items.Add(toolTipTitleItem28);
            this.btn_Agrandir_Liste4.SuperTip = superToolTip28;
            this.btn_Agrandir_Liste4.TabIndex = 688;
            this.btn_Agrandir_Liste4.Text = "Acte";
            this.btn_Agrandir_Liste4.Click += new System.EventHandler(this.btn_Agrandir_Liste_Click);
            // 
            // btn_Supprimer_Prothese
            // 
            this.btn_Supprimer_Prothese.Image = global::FenveTor.Properties.Resources.Delete_32;
            this.btn_Supprimer_Prothese.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_Supprimer_Prothese.Location = new System.Drawing.Point(7, 56);
            this.btn_Supprimer_Prothese.Name = "btn_Supprimer_Prothese";
            this.btn_Supprimer_Prothese.Size = new System.Drawing.Size(38, 34);
            toolTipTitleItem29.Text = "Supprimer";
            superToolTip29.Items.Add(toolTipTitleItem29);
            this.btn_Supprimer_Prothese.SuperTip = superToolTip29;
            this.btn_Supprimer_Prothese.TabIndex = 687;
            this.btn_Supprimer_Prothese.Click += new System.EventHandler(this.btn_Supprimer_Prothese_Click);
            // 
            // btn_Imprimer_Prothese
            // 
            this.btn_Imprimer_Prothese.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Imprimer_Prothese.Image = global::FenveTor.Properties.Resources.Print_32;
            this.btn_Imprimer_Prothese.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_Imprimer_Prothese.Location = new System.Drawing.Point(7, 225);
            this.btn_Imprimer_Prothese.Name = "btn_Imprimer_Prothese";
            this.btn_Imprimer_Prothese.Size = new System.Drawing.Size(38, 34);
            toolTipTitleItem30.Text = "Imprimer";
            superToolTip30.Items.Add(toolTipTitleItem30);
            this.btn_Imprimer_Prothese.SuperTip = superToolTip30;
            this.btn_Imprimer_Prothese.TabIndex = 686;
            this.btn_Imprimer_Prothese.Click += new System.EventHandler(this.btn_Imprimer_Prothese_Click);
            // 
            // GC_Protheses
            // 
            this.GC_Protheses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_Protheses.Location = new System.Drawing.Point(52, 11);
            this.GC_Protheses.MainView = this.gridView6;
            this.GC_Protheses.Name = "GC_Protheses";
            this.GC_Protheses.Size = new System.Drawing.Size(941, 248);
            this.GC_Protheses.TabIndex = 685;
            this.GC_Protheses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView6});
            // 
            // gridView6
            // 
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView6.GridControl = this.GC_Protheses;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsDetail.EnableDetailToolTip = true;
            this.gridView6.OptionsMenu.EnableColumnMenu = false;
            this.gridView6.OptionsMenu.EnableFooterMenu = false;
            this.gridView6.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView6.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView6.OptionsView.ShowAutoFilterRow = true;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.gridView6.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView6_CustomRowCellEditForEditing);
            this.gridView6.ShownEditor += new System.EventHandler(this.gridView6_ShownEditor);
            this.gridView6.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView6_ValidateRow);
            // 
            // TabPage_Devis
            // 
            this.TabPage_Devis.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TabPage_Devis.Appearance.Header.Options.UseFont = true;
            this.TabPage_Devis.Controls.Add(this.btn_Agrandir_Liste5);
            this.TabPage_Devis.Controls.Add(this.panelControl3);
            this.TabPage_Devis.Controls.Add(this.txt_Remise_Devis);
            this.TabPage_Devis.Controls.Add(this.labelControl5);
            this.TabPage_Devis.Controls.Add(this.txt_DateDevis);
            this.TabPage_Devis.Controls.Add(this.labelControl2);
            this.TabPage_Devis.Controls.Add(this.btn_Imprimer_Devis);
            this.TabPage_Devis.Controls.Add(this.btn_Enregistrer_Devis);
            this.TabPage_Devis.Controls.Add(this.txt_Focus);
            this.TabPage_Devis.Controls.Add(this.btn_Nouveau_Devis);
            this.TabPage_Devis.Controls.Add(this.txt_Observation_Devis);
            this.TabPage_Devis.Controls.Add(this.lbl_Remise_Devis);
            this.TabPage_Devis.Controls.Add(this.btn_Supprimer_Devis);
            this.TabPage_Devis.Controls.Add(this.GC_New_Devis);
            this.TabPage_Devis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.TabPage_Devis.Image = global::FenveTor.Properties.Resources.Devis_24;
            this.TabPage_Devis.Name = "TabPage_Devis";
            this.TabPage_Devis.Size = new System.Drawing.Size(1001, 271);
            this.TabPage_Devis.Text = " Devis";
            // 
            // btn_Agrandir_Liste5
            // 
            this.btn_Agrandir_Liste5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Agrandir_Liste5.Appearance.Options.UseFont = true;
            this.btn_Agrandir_Liste5.Image = global::FenveTor.Properties.Resources.Agrandir_32;
            this.btn_Agrandir_Liste5.Location = new System.Drawing.Point(11, 7);
            this.btn_Agrandir_Liste5.Name = "btn_Agrandir_Liste5";
            this.btn_Agrandir_Liste5.Size = new System.Drawing.Size(37, 39);
            toolTipTitleItem21.Text = "Agrandir / Réduire";
            superToolTip21.Items.Add(toolTipTitleItem21);
            this.btn_Agrandir_Liste5.SuperTip = superToolTip21;
            this.btn_Agrandir_Liste5.TabIndex = 711;
            this.btn_Agrandir_Liste5.Click += new System.EventHandler(this.btn_Agrandir_Liste_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.panelControl3.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.panelControl3.Appearance.Options.UseFont = true;
            this.panelControl3.Appearance.Options.UseForeColor = true;
            this.panelControl3.Appearance.Options.UseTextOptions = true;
            this.panelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.panelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.panelControl3.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panelControl3.Controls.Add(this.cbo_List_Devis);
            this.panelControl3.Controls.Add(this.labelControl6);
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Controls.Add(this.cbo_Liste_Devis2);
            this.panelControl3.Location = new System.Drawing.Point(102, 7);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(886, 32);
            this.panelControl3.TabIndex = 710;
            // 
            // cbo_List_Devis
            // 
            this.cbo_List_Devis.Location = new System.Drawing.Point(58, 5);
            this.cbo_List_Devis.Name = "cbo_List_Devis";
            this.cbo_List_Devis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbo_List_Devis.Properties.Appearance.Options.UseFont = true;
            this.cbo_List_Devis.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbo_List_Devis.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbo_List_Devis.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbo_List_Devis.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo_List_Devis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbo_List_Devis.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbo_List_Devis.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbo_List_Devis.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbo_List_Devis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_List_Devis.Size = new System.Drawing.Size(187, 22);
            this.cbo_List_Devis.TabIndex = 702;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(6, 7);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(50, 16);
            this.labelControl6.TabIndex = 701;
            this.labelControl6.Text = "Format:";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(261, 7);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(44, 19);
            this.labelControl7.TabIndex = 700;
            this.labelControl7.Text = "Devis:";
            // 
            // cbo_Liste_Devis2
            // 
            this.cbo_Liste_Devis2.Location = new System.Drawing.Point(309, 5);
            this.cbo_Liste_Devis2.Name = "cbo_Liste_Devis2";
            this.cbo_Liste_Devis2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbo_Liste_Devis2.Properties.Appearance.Options.UseFont = true;
            this.cbo_Liste_Devis2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbo_Liste_Devis2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbo_Liste_Devis2.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbo_Liste_Devis2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo_Liste_Devis2.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbo_Liste_Devis2.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbo_Liste_Devis2.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cbo_Liste_Devis2.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbo_Liste_Devis2.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cbo_Liste_Devis2.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbo_Liste_Devis2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_Liste_Devis2.Size = new System.Drawing.Size(204, 22);
            this.cbo_Liste_Devis2.TabIndex = 699;
            this.cbo_Liste_Devis2.EditValueChanged += new System.EventHandler(this.cbo_Liste_Devis2_EditValueChanged);
            // 
            // txt_Remise_Devis
            // 
            this.txt_Remise_Devis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_Remise_Devis.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Remise_Devis.Location = new System.Drawing.Point(276, 236);
            this.txt_Remise_Devis.Name = "txt_Remise_Devis";
            this.txt_Remise_Devis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txt_Remise_Devis.Properties.Appearance.Options.UseFont = true;
            this.txt_Remise_Devis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_Remise_Devis.Properties.Increment = 50;
            this.txt_Remise_Devis.Properties.IsFloatValue = false;
            this.txt_Remise_Devis.Properties.Mask.EditMask = "N00";
            this.txt_Remise_Devis.Size = new System.Drawing.Size(100, 22);
            this.txt_Remise_Devis.TabIndex = 709;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(391, 238);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 16);
            this.labelControl5.TabIndex = 693;
            this.labelControl5.Text = "Observation:";
            // 
            // txt_DateDevis
            // 
            this.txt_DateDevis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_DateDevis.EditValue = null;
            this.txt_DateDevis.Location = new System.Drawing.Point(97, 236);
            this.txt_DateDevis.Name = "txt_DateDevis";
            this.txt_DateDevis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txt_DateDevis.Properties.Appearance.Options.UseFont = true;
            this.txt_DateDevis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DateDevis.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DateDevis.Size = new System.Drawing.Size(111, 22);
            this.txt_DateDevis.TabIndex = 692;
            this.txt_DateDevis.ToolTip = "Date début";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(58, 238);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 16);
            this.labelControl2.TabIndex = 691;
            this.labelControl2.Text = "Date:";
            // 
            // btn_Imprimer_Devis
            // 
            this.btn_Imprimer_Devis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Imprimer_Devis.Image = global::FenveTor.Properties.Resources.Print_32;
            this.btn_Imprimer_Devis.Location = new System.Drawing.Point(11, 231);
            this.btn_Imprimer_Devis.Name = "btn_Imprimer_Devis";
            this.btn_Imprimer_Devis.ShowArrowButton = false;
            this.btn_Imprimer_Devis.Size = new System.Drawing.Size(39, 36);
            toolTipTitleItem22.Text = "Imprimer";
            superToolTip22.Items.Add(toolTipTitleItem22);
            this.btn_Imprimer_Devis.SuperTip = superToolTip22;
            this.btn_Imprimer_Devis.TabIndex = 690;
            // 
            // btn_Enregistrer_Devis
            // 
            this.btn_Enregistrer_Devis.Image = global::FenveTor.Properties.Resources.Save_32;
            this.btn_Enregistrer_Devis.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_Enregistrer_Devis.Location = new System.Drawing.Point(11, 91);
            this.btn_Enregistrer_Devis.Name = "btn_Enregistrer_Devis";
            this.btn_Enregistrer_Devis.Size = new System.Drawing.Size(39, 36);
            toolTipTitleItem10.Text = "Enregistrer";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.btn_Enregistrer_Devis.SuperTip = superToolTip10;
            this.btn_Enregistrer_Devis.TabIndex = 689;
            this.btn_Enregistrer_Devis.Text = "...";
            this.btn_Enregistrer_Devis.Click += new System.EventHandler(this.btn_Enregistrer_Devis_Click);
            // 
            // txt_Focus
            // 
            this.txt_Focus.Location = new System.Drawing.Point(-1000, 111);
            this.txt_Focus.Name = "txt_Focus";
            this.txt_Focus.Size = new System.Drawing.Size(100, 20);
            this.txt_Focus.TabIndex = 688;
            // 
            // btn_Nouveau_Devis
            // 
            this.btn_Nouveau_Devis.Image = global::FenveTor.Properties.Resources.DevisAdd_32;
            this.btn_Nouveau_Devis.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_Nouveau_Devis.Location = new System.Drawing.Point(61, 7);
            this.btn_Nouveau_Devis.Name = "btn_Nouveau_Devis";
            this.btn_Nouveau_Devis.Size = new System.Drawing.Size(38, 34);
            toolTipTitleItem12.Text = "Nouveau Devis";
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.btn_Nouveau_Devis.SuperTip = superToolTip12;
            this.btn_Nouveau_Devis.TabIndex = 687;
            this.btn_Nouveau_Devis.Text = "...";
            this.btn_Nouveau_Devis.Click += new System.EventHandler(this.btn_Nouveau_Devis_Click);
            // 
            // txt_Observation_Devis
            // 
            this.txt_Observation_Devis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Observation_Devis.Location = new System.Drawing.Point(481, 235);
            this.txt_Observation_Devis.Name = "txt_Observation_Devis";
            this.txt_Observation_Devis.Size = new System.Drawing.Size(506, 29);
            this.txt_Observation_Devis.TabIndex = 686;
            // 
            // lbl_Remise_Devis
            // 
            this.lbl_Remise_Devis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Remise_Devis.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Remise_Devis.Appearance.Options.UseFont = true;
            this.lbl_Remise_Devis.Location = new System.Drawing.Point(219, 239);
            this.lbl_Remise_Devis.Name = "lbl_Remise_Devis";
            this.lbl_Remise_Devis.Size = new System.Drawing.Size(51, 16);
            this.lbl_Remise_Devis.TabIndex = 685;
            this.lbl_Remise_Devis.Text = "Remise:";
            // 
            // btn_Supprimer_Devis
            // 
            this.btn_Supprimer_Devis.Image = global::FenveTor.Properties.Resources.Delete_32;
            this.btn_Supprimer_Devis.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_Supprimer_Devis.Location = new System.Drawing.Point(11, 51);
            this.btn_Supprimer_Devis.Name = "btn_Supprimer_Devis";
            this.btn_Supprimer_Devis.Size = new System.Drawing.Size(39, 36);
            toolTipTitleItem11.Text = "Supprimer";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.btn_Supprimer_Devis.SuperTip = superToolTip11;
            this.btn_Supprimer_Devis.TabIndex = 684;
            this.btn_Supprimer_Devis.Text = "...";
            this.btn_Supprimer_Devis.Click += new System.EventHandler(this.btn_Supprimer_Devis_Click);
            // 
            // GC_New_Devis
            // 
            this.GC_New_Devis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_New_Devis.Location = new System.Drawing.Point(57, 45);
            this.GC_New_Devis.MainView = this.gridView4;
            this.GC_New_Devis.Name = "GC_New_Devis";
            this.GC_New_Devis.Size = new System.Drawing.Size(930, 184);
            this.GC_New_Devis.TabIndex = 677;
            this.GC_New_Devis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView4.GridControl = this.GC_New_Devis;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsDetail.EnableDetailToolTip = true;
            this.gridView4.OptionsMenu.EnableColumnMenu = false;
            this.gridView4.OptionsMenu.EnableFooterMenu = false;
            this.gridView4.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView4.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // TabPage_Facture
            // 
            this.TabPage_Facture.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.TabPage_Facture.Appearance.Header.Options.UseFont = true;
            this.TabPage_Facture.Controls.Add(this.btn_Agrandir_Liste6);
            this.TabPage_Facture.Controls.Add(this.txt_Remise_Facture);
            this.TabPage_Facture.Controls.Add(this.lbl_Remise_Facture);
            this.TabPage_Facture.Controls.Add(this.txt_DateFacture);
            this.TabPage_Facture.Controls.Add(this.labelControl4);
            this.TabPage_Facture.Controls.Add(this.panelControl2);
            this.TabPage_Facture.Controls.Add(this.btn_Imprimer_Facture);
            this.TabPage_Facture.Controls.Add(this.btn_Enregistrer_Facture);
            this.TabPage_Facture.Controls.Add(this.btn_Nouvelle_Facture);
            this.TabPage_Facture.Controls.Add(this.txt_Observation_Facture);
            this.TabPage_Facture.Controls.Add(this.labelControl1);
            this.TabPage_Facture.Controls.Add(this.btn_Supprimer_Facture);
            this.TabPage_Facture.Controls.Add(this.GC_New_Facture);
            this.TabPage_Facture.Image = global::FenveTor.Properties.Resources.Facture_24;
            this.TabPage_Facture.Name = "TabPage_Facture";
            this.TabPage_Facture.Size = new System.Drawing.Size(1001, 271);
            this.TabPage_Facture.Text = " Factures";
            // 
            // btn_Agrandir_Liste6
            // 
            this.btn_Agrandir_Liste6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btn_Agrandir_Liste6.Appearance.Options.UseFont = true;
            this.btn_Agrandir_Liste6.Image = global::FenveTor.Properties.Resources.Agrandir_32;
            this.btn_Agrandir_Liste6.Location = new System.Drawing.Point(11, 6);
            this.btn_Agrandir_Liste6.Name = "btn_Agrandir_Liste6";
            this.btn_Agrandir_Liste6.Size = new System.Drawing.Size(37, 39);
            toolTipTitleItem20.Text = "Agrandir / Réduire";
            superToolTip20.Items.Add(toolTipTitleItem20);
            this.btn_Agrandir_Liste6.SuperTip = superToolTip20;
            this.btn_Agrandir_Liste6.TabIndex = 709;
            this.btn_Agrandir_Liste6.Click += new System.EventHandler(this.btn_Agrandir_Liste_Click);
            // 
            // txt_Remise_Facture
            // 
            this.txt_Remise_Facture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_Remise_Facture.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Remise_Facture.Location = new System.Drawing.Point(277, 242);
            this.txt_Remise_Facture.Name = "txt_Remise_Facture";
            this.txt_Remise_Facture.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txt_Remise_Facture.Properties.Appearance.Options.UseFont = true;
            this.txt_Remise_Facture.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_Remise_Facture.Properties.Increment = 50;
            this.txt_Remise_Facture.Properties.IsFloatValue = false;
            this.txt_Remise_Facture.Properties.Mask.EditMask = "N00";
            this.txt_Remise_Facture.Size = new System.Drawing.Size(100, 22);
            this.txt_Remise_Facture.TabIndex = 708;
            // 
            // lbl_Remise_Facture
            // 
            this.lbl_Remise_Facture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Remise_Facture.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Remise_Facture.Appearance.Options.UseFont = true;
            this.lbl_Remise_Facture.Location = new System.Drawing.Point(220, 245);
            this.lbl_Remise_Facture.Name = "lbl_Remise_Facture";
            this.lbl_Remise_Facture.Size = new System.Drawing.Size(51, 16);
            this.lbl_Remise_Facture.TabIndex = 706;
            this.lbl_Remise_Facture.Text = "Remise:";
            // 
            // txt_DateFacture
            // 
            this.txt_DateFacture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_DateFacture.EditValue = null;
            this.txt_DateFacture.Location = new System.Drawing.Point(98, 242);
            this.txt_DateFacture.Name = "txt_DateFacture";
            this.txt_DateFacture.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txt_DateFacture.Properties.Appearance.Options.UseFont = true;
            this.txt_DateFacture.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DateFacture.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DateFacture.Size = new System.Drawing.Size(111, 22);
            this.txt_DateFacture.TabIndex = 705;
            this.txt_DateFacture.ToolTip = "Date début";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(59, 243);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 16);
            this.labelControl4.TabIndex = 704;
            this.labelControl4.Text = "Date:";
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.panelControl2.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.panelControl2.Appearance.Options.UseFont = true;
            this.panelControl2.Appearance.Options.UseForeColor = true;
            this.panelControl2.Appearance.Options.UseTextOptions = true;
            this.panelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.panelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.panelControl2.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panelControl2.Controls.Add(this.cbo_List_Factures);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.txt_Num_Facture_Manuel);
            this.panelControl2.Controls.Add(this.lbl_Num_Facture_Manuel);
            this.panelControl2.Controls.Add(this.lbl_Charger_Devis);
            this.panelControl2.Controls.Add(this.lbl_Charger_Factures);
            this.panelControl2.Controls.Add(this.cbo_Liste_Devis);
            this.panelControl2.Controls.Add(this.cbo_Liste_Factures);
            this.panelControl2.Location = new System.Drawing.Point(103, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(884, 32);
            this.panelControl2.TabIndex = 703;
            // 
            // cbo_List_Factures
            // 
            this.cbo_List_Factures.Location = new System.Drawing.Point(58, 6);
            this.cbo_List_Factures.Name = "cbo_List_Factures";
            this.cbo_List_Factures.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbo_List_Factures.Properties.Appearance.Options.UseFont = true;
            this.cbo_List_Factures.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbo_List_Factures.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbo_List_Factures.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbo_List_Factures.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo_List_Factures.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbo_List_Factures.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbo_List_Factures.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbo_List_Factures.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbo_List_Factures.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_List_Factures.Size = new System.Drawing.Size(187, 22);
            this.cbo_List_Factures.TabIndex = 713;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
        }
    }
}
