/*
 * Sets up the hidden Dent_ picture editors, which share one Dent_Click handler, and lays out the
 * treatment and plan tabs.
 */
using System;

using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;

using DevExpress.XtraReports.UI;

using System.Security.Principal;


using DevExpress.XtraBars;
using DevExpress.XtraCharts;

namespace FenveTor
{
    public partial class FrmSchema : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Each Dent_ control's Tag holds the number from its name as a string.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSchema));
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            this.Dent_31.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_31.Size = new System.Drawing.Size(43, 110);
            this.Dent_31.TabIndex = 23;
            this.Dent_31.Tag = "31";
            this.Dent_31.Visible = false;
            this.Dent_31.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_41
            // 
            this.Dent_41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_41.EditValue = global::FenveTor.Properties.Resources.Dent_41;
            this.Dent_41.Location = new System.Drawing.Point(324, 167);
            this.Dent_41.Name = "Dent_41";
            this.Dent_41.Properties.AllowFocused = false;
            this.Dent_41.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_41.Properties.ShowMenu = false;
            this.Dent_41.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_41.Size = new System.Drawing.Size(43, 110);
            this.Dent_41.TabIndex = 24;
            this.Dent_41.Tag = "41";
            this.Dent_41.Visible = false;
            this.Dent_41.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_42
            // 
            this.Dent_42.AllowDrop = true;
            this.Dent_42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_42.EditValue = global::FenveTor.Properties.Resources.Dent_42;
            this.Dent_42.Location = new System.Drawing.Point(284, 167);
            this.Dent_42.Name = "Dent_42";
            this.Dent_42.Properties.AllowFocused = false;
            this.Dent_42.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_42.Properties.ShowMenu = false;
            this.Dent_42.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_42.Size = new System.Drawing.Size(40, 110);
            this.Dent_42.TabIndex = 25;
            this.Dent_42.Tag = "42";
            this.Dent_42.Visible = false;
            this.Dent_42.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_43
            // 
            this.Dent_43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_43.EditValue = global::FenveTor.Properties.Resources.Dent_43;
            this.Dent_43.Location = new System.Drawing.Point(244, 167);
            this.Dent_43.Name = "Dent_43";
            this.Dent_43.Properties.AllowFocused = false;
            this.Dent_43.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_43.Properties.ShowMenu = false;
            this.Dent_43.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_43.Size = new System.Drawing.Size(40, 110);
            this.Dent_43.TabIndex = 26;
            this.Dent_43.Tag = "43";
            this.Dent_43.Visible = false;
            this.Dent_43.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_44
            // 
            this.Dent_44.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.Dent_44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_44.EditValue = global::FenveTor.Properties.Resources.Dent_44;
            this.Dent_44.Location = new System.Drawing.Point(204, 167);
            this.Dent_44.Name = "Dent_44";
            this.Dent_44.Properties.AllowFocused = false;
            this.Dent_44.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_44.Properties.ShowMenu = false;
            this.Dent_44.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_44.Size = new System.Drawing.Size(40, 110);
            this.Dent_44.TabIndex = 27;
            this.Dent_44.Tag = "44";
            this.Dent_44.Visible = false;
            this.Dent_44.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_45
            // 
            this.Dent_45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_45.EditValue = global::FenveTor.Properties.Resources.Dent_45;
            this.Dent_45.Location = new System.Drawing.Point(164, 167);
            this.Dent_45.Name = "Dent_45";
            this.Dent_45.Properties.AllowFocused = false;
            this.Dent_45.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_45.Properties.ShowMenu = false;
            this.Dent_45.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_45.Size = new System.Drawing.Size(40, 110);
            this.Dent_45.TabIndex = 28;
            this.Dent_45.Tag = "45";
            this.Dent_45.Visible = false;
            this.Dent_45.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_46
            // 
            this.Dent_46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_46.EditValue = global::FenveTor.Properties.Resources.Dent_46;
            this.Dent_46.Location = new System.Drawing.Point(112, 167);
            this.Dent_46.Name = "Dent_46";
            this.Dent_46.Properties.AllowFocused = false;
            this.Dent_46.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_46.Properties.ShowMenu = false;
            this.Dent_46.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_46.Size = new System.Drawing.Size(52, 110);
            this.Dent_46.TabIndex = 29;
            this.Dent_46.Tag = "46";
            this.Dent_46.Visible = false;
            this.Dent_46.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_47
            // 
            this.Dent_47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_47.EditValue = global::FenveTor.Properties.Resources.Dent_47;
            this.Dent_47.Location = new System.Drawing.Point(60, 167);
            this.Dent_47.Name = "Dent_47";
            this.Dent_47.Properties.AllowFocused = false;
            this.Dent_47.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_47.Properties.ShowMenu = false;
            this.Dent_47.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_47.Size = new System.Drawing.Size(52, 110);
            this.Dent_47.TabIndex = 30;
            this.Dent_47.Tag = "47";
            this.Dent_47.Visible = false;
            this.Dent_47.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_48
            // 
            this.Dent_48.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_48.EditValue = global::FenveTor.Properties.Resources.Dent_48;
            this.Dent_48.Location = new System.Drawing.Point(8, 167);
            this.Dent_48.Name = "Dent_48";
            this.Dent_48.Properties.AllowFocused = false;
            this.Dent_48.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_48.Properties.ShowMenu = false;
            this.Dent_48.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_48.Size = new System.Drawing.Size(52, 110);
            this.Dent_48.TabIndex = 31;
            this.Dent_48.Tag = "48";
            this.Dent_48.Visible = false;
            this.Dent_48.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_28
            // 
            this.Dent_28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_28.EditValue = global::FenveTor.Properties.Resources.Dent_28;
            this.Dent_28.Location = new System.Drawing.Point(679, 28);
            this.Dent_28.Name = "Dent_28";
            this.Dent_28.Properties.AllowFocused = false;
            this.Dent_28.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_28.Properties.ShowMenu = false;
            this.Dent_28.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_28.Size = new System.Drawing.Size(52, 110);
            this.Dent_28.TabIndex = 15;
            this.Dent_28.Tag = "28";
            this.Dent_28.Visible = false;
            this.Dent_28.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_27
            // 
            this.Dent_27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_27.EditValue = global::FenveTor.Properties.Resources.Dent_27;
            this.Dent_27.Location = new System.Drawing.Point(627, 28);
            this.Dent_27.Name = "Dent_27";
            this.Dent_27.Properties.AllowFocused = false;
            this.Dent_27.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_27.Properties.ShowMenu = false;
            this.Dent_27.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_27.Size = new System.Drawing.Size(52, 110);
            this.Dent_27.TabIndex = 14;
            this.Dent_27.Tag = "27";
            this.Dent_27.Visible = false;
            this.Dent_27.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_26
            // 
            this.Dent_26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_26.EditValue = global::FenveTor.Properties.Resources.Dent_26;
            this.Dent_26.Location = new System.Drawing.Point(575, 28);
            this.Dent_26.Name = "Dent_26";
            this.Dent_26.Properties.AllowFocused = false;
            this.Dent_26.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_26.Properties.ShowMenu = false;
            this.Dent_26.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_26.Size = new System.Drawing.Size(52, 110);
            this.Dent_26.TabIndex = 13;
            this.Dent_26.Tag = "26";
            this.Dent_26.Visible = false;
            this.Dent_26.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_25
            // 
            this.Dent_25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_25.EditValue = global::FenveTor.Properties.Resources.Dent_25;
            this.Dent_25.Location = new System.Drawing.Point(535, 28);
            this.Dent_25.Name = "Dent_25";
            this.Dent_25.Properties.AllowFocused = false;
            this.Dent_25.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_25.Properties.ShowMenu = false;
            this.Dent_25.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_25.Size = new System.Drawing.Size(40, 110);
            this.Dent_25.TabIndex = 12;
            this.Dent_25.Tag = "25";
            this.Dent_25.Visible = false;
            this.Dent_25.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_24
            // 
            this.Dent_24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_24.EditValue = global::FenveTor.Properties.Resources.Dent_24;
            this.Dent_24.Location = new System.Drawing.Point(495, 28);
            this.Dent_24.Name = "Dent_24";
            this.Dent_24.Properties.AllowFocused = false;
            this.Dent_24.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_24.Properties.ShowMenu = false;
            this.Dent_24.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_24.Size = new System.Drawing.Size(40, 110);
            this.Dent_24.TabIndex = 11;
            this.Dent_24.Tag = "24";
            this.Dent_24.Visible = false;
            this.Dent_24.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_23
            // 
            this.Dent_23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_23.EditValue = global::FenveTor.Properties.Resources.Dent_23;
            this.Dent_23.Location = new System.Drawing.Point(455, 30);
            this.Dent_23.Name = "Dent_23";
            this.Dent_23.Properties.AllowFocused = false;
            this.Dent_23.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_23.Properties.ShowMenu = false;
            this.Dent_23.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_23.Size = new System.Drawing.Size(40, 110);
            this.Dent_23.TabIndex = 10;
            this.Dent_23.Tag = "23";
            this.Dent_23.Visible = false;
            this.Dent_23.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_22
            // 
            this.Dent_22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_22.EditValue = global::FenveTor.Properties.Resources.Dent_22;
            this.Dent_22.Location = new System.Drawing.Point(415, 30);
            this.Dent_22.Name = "Dent_22";
            this.Dent_22.Properties.AllowFocused = false;
            this.Dent_22.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_22.Properties.ShowMenu = false;
            this.Dent_22.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_22.Size = new System.Drawing.Size(40, 110);
            this.Dent_22.TabIndex = 9;
            this.Dent_22.Tag = "22";
            this.Dent_22.Visible = false;
            this.Dent_22.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_21
            // 
            this.Dent_21.AllowDrop = true;
            this.Dent_21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_21.EditValue = global::FenveTor.Properties.Resources.Dent_21;
            this.Dent_21.Location = new System.Drawing.Point(372, 31);
            this.Dent_21.Name = "Dent_21";
            this.Dent_21.Properties.AllowFocused = false;
            this.Dent_21.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_21.Properties.ShowMenu = false;
            this.Dent_21.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_21.Size = new System.Drawing.Size(43, 110);
            this.Dent_21.TabIndex = 8;
            this.Dent_21.Tag = "21";
            this.Dent_21.Visible = false;
            this.Dent_21.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_11
            // 
            this.Dent_11.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.Dent_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_11.EditValue = ((object)(resources.GetObject("Dent_11.EditValue")));
            this.Dent_11.Location = new System.Drawing.Point(323, 32);
            this.Dent_11.Name = "Dent_11";
            this.Dent_11.Properties.AllowFocused = false;
            this.Dent_11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_11.Properties.ShowMenu = false;
            this.Dent_11.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_11.Size = new System.Drawing.Size(43, 110);
            this.Dent_11.TabIndex = 7;
            this.Dent_11.Tag = "11";
            this.Dent_11.Visible = false;
            this.Dent_11.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_12
            // 
            this.Dent_12.AllowDrop = true;
            this.Dent_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_12.EditValue = global::FenveTor.Properties.Resources.Dent_12;
            this.Dent_12.Location = new System.Drawing.Point(283, 32);
            this.Dent_12.Name = "Dent_12";
            this.Dent_12.Properties.AllowFocused = false;
            this.Dent_12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_12.Properties.ShowMenu = false;
            this.Dent_12.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_12.Size = new System.Drawing.Size(40, 110);
            this.Dent_12.TabIndex = 6;
            this.Dent_12.Tag = "12";
            this.Dent_12.Visible = false;
            this.Dent_12.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_13
            // 
            this.Dent_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_13.EditValue = global::FenveTor.Properties.Resources.Dent_13;
            this.Dent_13.Location = new System.Drawing.Point(243, 31);
            this.Dent_13.Name = "Dent_13";
            this.Dent_13.Properties.AllowFocused = false;
            this.Dent_13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_13.Properties.ShowMenu = false;
            this.Dent_13.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_13.Size = new System.Drawing.Size(40, 110);
            this.Dent_13.TabIndex = 5;
            this.Dent_13.Tag = "13";
            this.Dent_13.Visible = false;
            this.Dent_13.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_14
            // 
            this.Dent_14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_14.EditValue = global::FenveTor.Properties.Resources.Dent_14;
            this.Dent_14.Location = new System.Drawing.Point(203, 28);
            this.Dent_14.Name = "Dent_14";
            this.Dent_14.Properties.AllowFocused = false;
            this.Dent_14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_14.Properties.ShowMenu = false;
            this.Dent_14.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_14.Size = new System.Drawing.Size(40, 110);
            this.Dent_14.TabIndex = 4;
            this.Dent_14.Tag = "14";
            this.Dent_14.Visible = false;
            this.Dent_14.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_15
            // 
            this.Dent_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_15.EditValue = global::FenveTor.Properties.Resources.Dent_15;
            this.Dent_15.Location = new System.Drawing.Point(163, 28);
            this.Dent_15.Name = "Dent_15";
            this.Dent_15.Properties.AllowFocused = false;
            this.Dent_15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_15.Properties.ShowMenu = false;
            this.Dent_15.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_15.Size = new System.Drawing.Size(40, 110);
            this.Dent_15.TabIndex = 3;
            this.Dent_15.Tag = "15";
            this.Dent_15.Visible = false;
            this.Dent_15.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_16
            // 
            this.Dent_16.AllowDrop = true;
            this.Dent_16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_16.EditValue = global::FenveTor.Properties.Resources.Dent_16;
            this.Dent_16.Location = new System.Drawing.Point(111, 28);
            this.Dent_16.Name = "Dent_16";
            this.Dent_16.Properties.AllowFocused = false;
            this.Dent_16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_16.Properties.ShowMenu = false;
            this.Dent_16.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_16.Size = new System.Drawing.Size(52, 110);
            this.Dent_16.TabIndex = 2;
            this.Dent_16.Tag = "16";
            this.Dent_16.Visible = false;
            this.Dent_16.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_17
            // 
            this.Dent_17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_17.EditValue = global::FenveTor.Properties.Resources.Dent_17;
            this.Dent_17.Location = new System.Drawing.Point(59, 28);
            this.Dent_17.Name = "Dent_17";
            this.Dent_17.Properties.AllowFocused = false;
            this.Dent_17.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_17.Properties.ShowMenu = false;
            this.Dent_17.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_17.Size = new System.Drawing.Size(52, 110);
            this.Dent_17.TabIndex = 1;
            this.Dent_17.Tag = "17";
            this.Dent_17.Visible = false;
            this.Dent_17.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_18
            // 
            this.Dent_18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_18.EditValue = global::FenveTor.Properties.Resources.Dent_18;
            this.Dent_18.Location = new System.Drawing.Point(7, 28);
            this.Dent_18.Name = "Dent_18";
            this.Dent_18.Properties.AllowFocused = false;
            this.Dent_18.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_18.Properties.ReadOnly = true;
            this.Dent_18.Properties.ShowMenu = false;
            this.Dent_18.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_18.Size = new System.Drawing.Size(52, 110);
            this.Dent_18.TabIndex = 0;
            this.Dent_18.Tag = "18";
            this.Dent_18.Visible = false;
            this.Dent_18.Click += new System.EventHandler(this.Dent_Click);

            this.txt_Num_Dent.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_Num_Dent.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Num_Dent.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_Num_Dent.Appearance.Options.UseBackColor = true;
            this.txt_Num_Dent.Appearance.Options.UseFont = true;
            this.txt_Num_Dent.Appearance.Options.UseForeColor = true;
            this.txt_Num_Dent.Appearance.Options.UseTextOptions = true;
            this.txt_Num_Dent.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_Num_Dent.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txt_Num_Dent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_Num_Dent.Location = new System.Drawing.Point(-1000, 5);
            this.txt_Num_Dent.Name = "txt_Num_Dent";
            this.txt_Num_Dent.Size = new global::System.Drawing.Size(308, 22);
            this.txt_Num_Dent.TabIndex = 172;
            this.txt_Num_Dent.Tag = "";

            this.TabControl_Liste.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TabControl_Liste.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabControl_Liste.Appearance.Options.UseFont = true;
            this.TabControl_Liste.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabControl_Liste.Location = new System.Drawing.Point(10, 399);
            this.TabControl_Liste.Name = "TabControl_Liste";
            this.TabControl_Liste.SelectedTabPage = this.TabPage_ListeActes;
            this.TabControl_Liste.Size = new global::System.Drawing.Size(1008, 310);
            this.TabControl_Liste.TabIndex = 69;
            this.TabControl_Liste.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPage_ListeActes,
            this.TabPage_PlanTraitement,
            this.TabPage_SchemaInitial,
            this.TabPage_Prothese,
            this.TabPage_Devis,
            this.TabPage_Facture});

            this.TabControl_Liste.Click += new global::System.EventHandler(this.TabControl_Liste_Click);

            // Onglet liste des actes:
            this.TabPage_ListeActes.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabPage_ListeActes.Appearance.Header.Options.UseFont = true;
            this.TabPage_ListeActes.Controls.Add(this.btn_Agrandir_Liste);
            this.TabPage_ListeActes.Controls.Add(this.btn_Supprimer_Traitements);
            this.TabPage_ListeActes.Controls.Add(this.btn_Imprimer_Traitements);
            this.TabPage_ListeActes.Controls.Add(this.GC_ActesPatient);

            this.TabPage_ListeActes.Image = global::FenveTor.Properties.Resources.Actes_24;
            this.TabPage_ListeActes.Name = "TabPage_ListeActes";
            this.TabPage_ListeActes.Size = new global::System.Drawing.Size(1001, 271);
            this.TabPage_ListeActes.Text = " Traitements";

            this.btn_Agrandir_Liste.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Agrandir_Liste.Appearance.Options.UseFont = true;
            this.btn_Agrandir_Liste.Image = global::FenveTor.Properties.Resources.Agrandir_32;
            this.btn_Agrandir_Liste.Location = new global::System.Drawing.Point(7, 12);
            this.btn_Agrandir_Liste.Name = "btn_Agrandir_Liste";
            this.btn_Agrandir_Liste.Size = new global::System.Drawing.Size(37, 39);
            toolTipTitleItem28.Text = "Agrandir / Réduire";
            superToolTip31.Items.Add(toolTipTitleItem28);
            this.btn_Agrandir_Liste.SuperTip = superToolTip31;
            this.btn_Agrandir_Liste.TabIndex = 677;
            this.btn_Agrandir_Liste.Text = "Acte";
            this.btn_Agrandir_Liste.Click += new global::System.EventHandler(this.btn_Agrandir_Liste_Click);

            this.btn_Supprimer_Traitements.Image = global::FenveTor.Properties.Resources.Delete_32;
            this.btn_Supprimer_Traitements.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btn_Supprimer_Traitements.Location = new global::System.Drawing.Point(7, 57);
            this.btn_Supprimer_Traitements.Name = "btn_Supprimer_Traitements";
            this.btn_Supprimer_Traitements.Size = new global::System.Drawing.Size(38, 34);
            toolTipTitleItem10.Text = "Supprimer traitement";
            superToolTip3.Items.Add(toolTipTitleItem10);
            this.btn_Supprimer_Traitements.SuperTip = superToolTip3;
            this.btn_Supprimer_Traitements.TabIndex = 684;
            this.btn_Supprimer_Traitements.Click += new global::System.EventHandler(this.btn_Supprimer_Traitements_Click);

            this.btn_Imprimer_Traitements.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.btn_Imprimer_Traitements.Image = global::FenveTor.Properties.Resources.Print_32;
            this.btn_Imprimer_Traitements.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btn_Imprimer_Traitements.Location = new global::System.Drawing.Point(7, 226);
            this.btn_Imprimer_Traitements.Name = "btn_Imprimer_Traitements";
            this.btn_Imprimer_Traitements.Size = new global::System.Drawing.Size(38, 34);
            toolTipTitleItem6.Text = "Imprimer";
            superToolTip2.Items.Add(toolTipTitleItem6);
            this.btn_Imprimer_Traitements.SuperTip = superToolTip2;
            this.btn_Imprimer_Traitements.TabIndex = 683;
            this.btn_Imprimer_Traitements.Click += new global::System.EventHandler(this.btn_Imprimer_Traitements_Click);

            this.GC_ActesPatient.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_ActesPatient.Location = new global::System.Drawing.Point(52, 12);
            this.GC_ActesPatient.MainView = this.gridView1;
            this.GC_ActesPatient.Name = "GC_ActesPatient";
            this.GC_ActesPatient.Size = new global::System.Drawing.Size(941, 248);
            this.GC_ActesPatient.TabIndex = 671;
            this.GC_ActesPatient.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});

            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.GC_ActesPatient;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.EnableDetailToolTip = true;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            this.gridView1.ValidateRow += new global::DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);

            // Onglet PLAN DE TRAITEMENT:
            this.TabPage_PlanTraitement.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabPage_PlanTraitement.Appearance.Header.Options.UseFont = true;

            this.TabPage_PlanTraitement.Controls.Add(this.btn_Enregistrer_Plan);
            this.TabPage_PlanTraitement.Controls.Add(this.txt_Remise_Plan);
            this.TabPage_PlanTraitement.Controls.Add(this.labelControl11);
            this.TabPage_PlanTraitement.Controls.Add(this.txt_DatePlan);
            this.TabPage_PlanTraitement.Controls.Add(this.labelControl12);
            this.TabPage_PlanTraitement.Controls.Add(this.txt_Observation_Plan);
            this.TabPage_PlanTraitement.Controls.Add(this.labelControl13);
            this.TabPage_PlanTraitement.Controls.Add(this.btn_Nouveau_Plan);
            this.TabPage_PlanTraitement.Controls.Add(this.panelControl4);
            this.TabPage_PlanTraitement.Controls.Add(this.btn_Agrandir_Liste2);
            this.TabPage_PlanTraitement.Controls.Add(this.btn_Supprimer_PlanTraitements);
            this.TabPage_PlanTraitement.Controls.Add(this.btn_Imprimer_PlanTraitements);
            this.TabPage_PlanTraitement.Controls.Add(this.GC_PlanTraitement);

            this.TabPage_PlanTraitement.Image = global::FenveTor.Properties.Resources.PlanTraitement_24;
            this.TabPage_PlanTraitement.Name = "TabPage_PlanTraitement";
            this.TabPage_PlanTraitement.Size = new global::System.Drawing.Size(1001, 271);
            this.TabPage_PlanTraitement.Text = " Plans de traitement";

            this.btn_Enregistrer_Plan.Image = global::FenveTor.Properties.Resources.Save_32;
            this.btn_Enregistrer_Plan.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btn_Enregistrer_Plan.Location = new global::System.Drawing.Point(10, 89);
            this.btn_Enregistrer_Plan.Name = "btn_Enregistrer_Plan";
            this.btn_Enregistrer_Plan.Size = new global::System.Drawing.Size(39, 36);
            toolTipTitleItem15.Text = "Enregistrer";
            superToolTip8.Items.Add(toolTipTitleItem15);
            this.btn_Enregistrer_Plan.SuperTip = superToolTip8;
            this.btn_Enregistrer_Plan.TabIndex = 719;
            this.btn_Enregistrer_Plan.Text = "...";
            this.btn_Enregistrer_Plan.Click += new global::System.EventHandler(this.btn_Enregistrer_Plan_Click);

            this.txt_Remise_Plan.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.txt_Remise_Plan.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_Remise_Plan.Location = new global::System.Drawing.Point(275, 236);
            this.txt_Remise_Plan.Name = "txt_Remise_Plan";
            this.txt_Remise_Plan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Remise_Plan.Properties.Appearance.Options.UseFont = true;
            this.txt_Remise_Plan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_Remise_Plan.Properties.Increment = 50;
            this.txt_Remise_Plan.Properties.IsFloatValue = false;
            this.txt_Remise_Plan.Properties.Mask.EditMask = "N00";
            this.txt_Remise_Plan.Size = new global::System.Drawing.Size(100, 22);
            this.txt_Remise_Plan.TabIndex = 718;

            this.labelControl11.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new global::System.Drawing.Point(390, 238);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new global::System.Drawing.Size(84, 16);
            this.labelControl11.TabIndex = 717;
            this.labelControl11.Text = "Observation:";

            this.txt_DatePlan.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.txt_DatePlan.EditValue = null;
            this.txt_DatePlan.Location = new global::System.Drawing.Point(96, 236);
            this.txt_DatePlan.Name = "txt_DatePlan";
            this.txt_DatePlan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DatePlan.Properties.Appearance.Options.UseFont = true;
            this.txt_DatePlan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DatePlan.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DatePlan.Size = new global::System.Drawing.Size(111, 22);
            this.txt_DatePlan.TabIndex = 716;
            this.txt_DatePlan.ToolTip = "Date début";

            this.labelControl12.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new global::System.Drawing.Point(57, 238);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new global::System.Drawing.Size(36, 16);
            this.labelControl12.TabIndex = 715;
            this.labelControl12.Text = "Date:";

            this.txt_Observation_Plan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Observation_Plan.Location = new global::System.Drawing.Point(480, 235);
            this.txt_Observation_Plan.Name = "txt_Observation_Plan";
            this.txt_Observation_Plan.Size = new global::System.Drawing.Size(506, 29);
            this.txt_Observation_Plan.TabIndex = 714;

            this.labelControl13.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new global::System.Drawing.Point(218, 239);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new global::System.Drawing.Size(51, 16);
            this.labelControl13.TabIndex = 713;
            this.labelControl13.Text = "Remise:";

            this.btn_Nouveau_Plan.Image = global::FenveTor.Properties.Resources.DevisAdd_32;
            this.btn_Nouveau_Plan.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btn_Nouveau_Plan.Location = new global::System.Drawing.Point(61, 7);
            this.btn_Nouveau_Plan.Name = "btn_Nouveau_Plan";
            this.btn_Nouveau_Plan.Size = new global::System.Drawing.Size(38, 34);
            toolTipTitleItem9.Text = "Nouveau Plan";
            superToolTip7.Items.Add(toolTipTitleItem9);
            this.btn_Nouveau_Plan.SuperTip = superToolTip7;
            this.btn_Nouveau_Plan.TabIndex = 712;
            this.btn_Nouveau_Plan.Text = "...";
            this.btn_Nouveau_Plan.Click += new global::System.EventHandler(this.btn_Nouveau_Plan_Click);

            this.panelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelControl4.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.panelControl4.Appearance.Options.UseFont = true;
            this.panelControl4.Appearance.Options.UseForeColor = true;
            this.panelControl4.Appearance.Options.UseTextOptions = true;
            this.panelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.panelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.panelControl4.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panelControl4.Controls.Add(this.btnPlanToDevis);
            this.panelControl4.Controls.Add(this.labelControl10);
            this.panelControl4.Controls.Add(this.cbo_Liste_Plans);
            this.panelControl4.Location = new global::System.Drawing.Point(102, 7);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new global::System.Drawing.Size(886, 32);
            this.panelControl4.TabIndex = 711;

            this.btnPlanToDevis.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlanToDevis.Appearance.Options.UseFont = true;
            this.btnPlanToDevis.Location = new global::System.Drawing.Point(266, 4);
            this.btnPlanToDevis.Name = "btnPlanToDevis";
            this.btnPlanToDevis.Size = new global::System.Drawing.Size(137, 23);
            toolTipTitleItem14.Text = "Convertir en Devis";
            superToolTip9.Items.Add(toolTipTitleItem14);
            this.btnPlanToDevis.SuperTip = superToolTip9;
            this.btnPlanToDevis.TabIndex = 701;
            this.btnPlanToDevis.Text = "Convertir en Devis";
            this.btnPlanToDevis.Click += new global::System.EventHandler(this.btnPlanToDevis_Click);

            this.labelControl10.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new global::System.Drawing.Point(8, 7);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new global::System.Drawing.Size(41, 19);
            this.labelControl10.TabIndex = 700;
            this.labelControl10.Text = "Plans:";

            this.cbo_Liste_Plans.Location = new global::System.Drawing.Point(56, 5);
            this.cbo_Liste_Plans.Name = "cbo_Liste_Plans";
            this.cbo_Liste_Plans.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Liste_Plans.Properties.Appearance.Options.UseFont = true;
            this.cbo_Liste_Plans.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Liste_Plans.Properties.AppearanceDisabled.Options.UseFont = true;
            this.cbo_Liste_Plans.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Liste_Plans.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbo_Liste_Plans.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Liste_Plans.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbo_Liste_Plans.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Liste_Plans.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbo_Liste_Plans.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Liste_Plans.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbo_Liste_Plans.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_Liste_Plans.Size = new global::System.Drawing.Size(204, 22);
            this.cbo_Liste_Plans.TabIndex = 699;
            this.cbo_Liste_Plans.EditValueChanged += new global::System.EventHandler(this.cbo_Liste_Plans_EditValueChanged);

            this.btn_Agrandir_Liste2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Agrandir_Liste2.Appearance.Options.UseFont = true;
            this.btn_Agrandir_Liste2.Image = global::FenveTor.Properties.Resources.Agrandir_32;
            this.btn_Agrandir_Liste2.Location = new global::System.Drawing.Point(11, 7);
            this.btn_Agrandir_Liste2.Name = "btn_Agrandir_Liste2";
            this.btn_Agrandir_Liste2.Size = new global::System.Drawing.Size(37, 39);
            toolTipTitleItem7.Text = "Agrandir / Réduire";
            superToolTip4.Items.Add(toolTipTitleItem7);
            this.btn_Agrandir_Liste2.SuperTip = superToolTip4;
            this.btn_Agrandir_Liste2.TabIndex = 683;
        }
    }
}
