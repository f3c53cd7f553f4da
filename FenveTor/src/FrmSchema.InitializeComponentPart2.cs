/*
 * Lays out the chart's tooth images, number labels and marker icons, all hidden, and wires their
 * click and hover handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FenveTor.Properties;

namespace FenveTor {
    ///<summary>Displays the Tooth Chart schema layout, a chart of all teeth.</summary>
    public partial class FrmSchema : UserControl {
        /// <summary>
        /// Each label and tooth image stores its tooth number as a string in Tag, for example "38"
        /// for Dent_38.
        /// </summary>
        private void InitializeComponentPart2() {
            this.Pic_Dent_32.Location = new System.Drawing.Point(424, 156);
            this.Pic_Dent_32.Name = "Pic_Dent_32";
            this.Pic_Dent_32.Size = new System.Drawing.Size(24, 24);
            this.Pic_Dent_32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Pic_Dent_32.TabIndex = 200;
            this.Pic_Dent_32.TabStop = false;
            this.Pic_Dent_32.Visible = false;
            this.Pic_Dent_32.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
            // 
            // Pic_Dent_31
            // 
            this.Pic_Dent_31.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
            this.Pic_Dent_31.Location = new System.Drawing.Point(383, 156);
            this.Pic_Dent_31.Name = "Pic_Dent_31";
            this.Pic_Dent_31.Size = new System.Drawing.Size(24, 24);
            this.Pic_Dent_31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Pic_Dent_31.TabIndex = 199;
            this.Pic_Dent_31.TabStop = false;
            this.Pic_Dent_31.Visible = false;
            this.Pic_Dent_31.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
            // 
            // Pic_Dent_41
            // 
            this.Pic_Dent_41.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
            this.Pic_Dent_41.Location = new System.Drawing.Point(333, 156);
            this.Pic_Dent_41.Name = "Pic_Dent_41";
            this.Pic_Dent_41.Size = new System.Drawing.Size(24, 24);
            this.Pic_Dent_41.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Pic_Dent_41.TabIndex = 198;
            this.Pic_Dent_41.TabStop = false;
            this.Pic_Dent_41.Visible = false;
            this.Pic_Dent_41.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
            // 
            // Pic_Dent_42
            // 
            this.Pic_Dent_42.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
            this.Pic_Dent_42.Location = new System.Drawing.Point(292, 156);
            this.Pic_Dent_42.Name = "Pic_Dent_42";
            this.Pic_Dent_42.Size = new System.Drawing.Size(24, 24);
            this.Pic_Dent_42.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Pic_Dent_42.TabIndex = 197;
            this.Pic_Dent_42.TabStop = false;
            this.Pic_Dent_42.Visible = false;
            this.Pic_Dent_42.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
            // 
            // Pic_Dent_44
            // 
            this.Pic_Dent_44.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
            this.Pic_Dent_44.Location = new System.Drawing.Point(212, 156);
            this.Pic_Dent_44.Name = "Pic_Dent_44";
            this.Pic_Dent_44.Size = new System.Drawing.Size(24, 24);
            this.Pic_Dent_44.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Pic_Dent_44.TabIndex = 195;
            this.Pic_Dent_44.TabStop = false;
            this.Pic_Dent_44.Visible = false;
            this.Pic_Dent_44.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
            // 
            // Pic_Dent_45
            // 
            this.Pic_Dent_45.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
            this.Pic_Dent_45.Location = new System.Drawing.Point(173, 156);
            this.Pic_Dent_45.Name = "Pic_Dent_45";
            this.Pic_Dent_45.Size = new System.Drawing.Size(24, 24);
            this.Pic_Dent_45.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Pic_Dent_45.TabIndex = 194;
            this.Pic_Dent_45.TabStop = false;
            this.Pic_Dent_45.Visible = false;
            this.Pic_Dent_45.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
            // 
            // Pic_Dent_47
            // 
            this.Pic_Dent_47.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
            this.Pic_Dent_47.Location = new System.Drawing.Point(73, 156);
            this.Pic_Dent_47.Name = "Pic_Dent_47";
            this.Pic_Dent_47.Size = new System.Drawing.Size(24, 24);
            this.Pic_Dent_47.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Pic_Dent_47.TabIndex = 192;
            this.Pic_Dent_47.TabStop = false;
            this.Pic_Dent_47.Visible = false;
            this.Pic_Dent_47.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
            // 
            // Pic_Dent_48
            // 
            this.Pic_Dent_48.Image = global::FenveTor.Properties.Resources.Lettre_T_24;
            this.Pic_Dent_48.Location = new System.Drawing.Point(22, 156);
            this.Pic_Dent_48.Name = "Pic_Dent_48";
            this.Pic_Dent_48.Size = new System.Drawing.Size(24, 24);
            this.Pic_Dent_48.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Pic_Dent_48.TabIndex = 191;
            this.Pic_Dent_48.TabStop = false;
            this.Pic_Dent_48.Visible = false;
            this.Pic_Dent_48.MouseEnter += new System.EventHandler(this.Dent_MouseEnter);
            // 
            // Num_38
            // 
            this.Num_38.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_38.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_38.Appearance.Options.UseBackColor = true;
            this.Num_38.Appearance.Options.UseFont = true;
            this.Num_38.Appearance.Options.UseTextOptions = true;
            this.Num_38.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_38.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_38.Location = new System.Drawing.Point(691, 278);
            this.Num_38.Name = "Num_38";
            this.Num_38.Size = new System.Drawing.Size(31, 20);
            this.Num_38.TabIndex = 239;
            this.Num_38.Tag = "38";
            this.Num_38.Text = "38";
            this.Num_38.Visible = false;
            // 
            // Num_37
            // 
            this.Num_37.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_37.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_37.Appearance.Options.UseBackColor = true;
            this.Num_37.Appearance.Options.UseFont = true;
            this.Num_37.Appearance.Options.UseTextOptions = true;
            this.Num_37.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_37.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_37.Location = new System.Drawing.Point(641, 278);
            this.Num_37.Name = "Num_37";
            this.Num_37.Size = new System.Drawing.Size(31, 20);
            this.Num_37.TabIndex = 238;
            this.Num_37.Tag = "37";
            this.Num_37.Text = "37";
            this.Num_37.Visible = false;
            // 
            // Num_36
            // 
            this.Num_36.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_36.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_36.Appearance.Options.UseBackColor = true;
            this.Num_36.Appearance.Options.UseFont = true;
            this.Num_36.Appearance.Options.UseTextOptions = true;
            this.Num_36.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_36.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_36.Location = new System.Drawing.Point(589, 278);
            this.Num_36.Name = "Num_36";
            this.Num_36.Size = new System.Drawing.Size(31, 20);
            this.Num_36.TabIndex = 237;
            this.Num_36.Tag = "36";
            this.Num_36.Text = "36";
            this.Num_36.Visible = false;
            // 
            // Num_35
            // 
            this.Num_35.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_35.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_35.Appearance.Options.UseBackColor = true;
            this.Num_35.Appearance.Options.UseFont = true;
            this.Num_35.Appearance.Options.UseTextOptions = true;
            this.Num_35.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_35.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_35.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_35.Location = new System.Drawing.Point(542, 278);
            this.Num_35.Name = "Num_35";
            this.Num_35.Size = new System.Drawing.Size(31, 20);
            this.Num_35.TabIndex = 236;
            this.Num_35.Tag = "35";
            this.Num_35.Text = "35";
            this.Num_35.Visible = false;
            // 
            // Num_34
            // 
            this.Num_34.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_34.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_34.Appearance.Options.UseBackColor = true;
            this.Num_34.Appearance.Options.UseFont = true;
            this.Num_34.Appearance.Options.UseTextOptions = true;
            this.Num_34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_34.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_34.Location = new System.Drawing.Point(497, 278);
            this.Num_34.Name = "Num_34";
            this.Num_34.Size = new System.Drawing.Size(31, 20);
            this.Num_34.TabIndex = 235;
            this.Num_34.Tag = "34";
            this.Num_34.Text = "34";
            this.Num_34.Visible = false;
            // 
            // Num_33
            // 
            this.Num_33.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_33.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_33.Appearance.Options.UseBackColor = true;
            this.Num_33.Appearance.Options.UseFont = true;
            this.Num_33.Appearance.Options.UseTextOptions = true;
            this.Num_33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_33.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_33.Location = new System.Drawing.Point(459, 278);
            this.Num_33.Name = "Num_33";
            this.Num_33.Size = new System.Drawing.Size(31, 20);
            this.Num_33.TabIndex = 234;
            this.Num_33.Tag = "33";
            this.Num_33.Text = "33";
            this.Num_33.Visible = false;
            // 
            // Num_32
            // 
            this.Num_32.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_32.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_32.Appearance.Options.UseBackColor = true;
            this.Num_32.Appearance.Options.UseFont = true;
            this.Num_32.Appearance.Options.UseTextOptions = true;
            this.Num_32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_32.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_32.Location = new System.Drawing.Point(420, 278);
            this.Num_32.Name = "Num_32";
            this.Num_32.Size = new System.Drawing.Size(31, 20);
            this.Num_32.TabIndex = 233;
            this.Num_32.Tag = "32";
            this.Num_32.Text = "32";
            this.Num_32.Visible = false;
            // 
            // Num_31
            // 
            this.Num_31.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_31.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_31.Appearance.Options.UseBackColor = true;
            this.Num_31.Appearance.Options.UseFont = true;
            this.Num_31.Appearance.Options.UseTextOptions = true;
            this.Num_31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_31.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_31.Location = new System.Drawing.Point(378, 278);
            this.Num_31.Name = "Num_31";
            this.Num_31.Size = new System.Drawing.Size(31, 20);
            this.Num_31.TabIndex = 232;
            this.Num_31.Tag = "31";
            this.Num_31.Text = "31";
            this.Num_31.Visible = false;
            // 
            // Num_41
            // 
            this.Num_41.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_41.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_41.Appearance.Options.UseBackColor = true;
            this.Num_41.Appearance.Options.UseFont = true;
            this.Num_41.Appearance.Options.UseTextOptions = true;
            this.Num_41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_41.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_41.Location = new System.Drawing.Point(328, 278);
            this.Num_41.Name = "Num_41";
            this.Num_41.Size = new System.Drawing.Size(31, 20);
            this.Num_41.TabIndex = 231;
            this.Num_41.Tag = "41";
            this.Num_41.Text = "41";
            this.Num_41.Visible = false;
            // 
            // Num_42
            // 
            this.Num_42.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_42.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_42.Appearance.Options.UseBackColor = true;
            this.Num_42.Appearance.Options.UseFont = true;
            this.Num_42.Appearance.Options.UseTextOptions = true;
            this.Num_42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_42.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_42.Location = new System.Drawing.Point(285, 278);
            this.Num_42.Name = "Num_42";
            this.Num_42.Size = new System.Drawing.Size(31, 20);
            this.Num_42.TabIndex = 230;
            this.Num_42.Tag = "42";
            this.Num_42.Text = "42";
            this.Num_42.Visible = false;
            // 
            // Num_43
            // 
            this.Num_43.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_43.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_43.Appearance.Options.UseBackColor = true;
            this.Num_43.Appearance.Options.UseFont = true;
            this.Num_43.Appearance.Options.UseTextOptions = true;
            this.Num_43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_43.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_43.Location = new System.Drawing.Point(246, 278);
            this.Num_43.Name = "Num_43";
            this.Num_43.Size = new System.Drawing.Size(31, 20);
            this.Num_43.TabIndex = 229;
            this.Num_43.Tag = "43";
            this.Num_43.Text = "43";
            this.Num_43.Visible = false;
            // 
            // Num_44
            // 
            this.Num_44.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_44.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_44.Appearance.Options.UseBackColor = true;
            this.Num_44.Appearance.Options.UseFont = true;
            this.Num_44.Appearance.Options.UseTextOptions = true;
            this.Num_44.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_44.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_44.Location = new System.Drawing.Point(205, 278);
            this.Num_44.Name = "Num_44";
            this.Num_44.Size = new System.Drawing.Size(31, 20);
            this.Num_44.TabIndex = 228;
            this.Num_44.Tag = "44";
            this.Num_44.Text = "44";
            this.Num_44.Visible = false;
            // 
            // Num_45
            // 
            this.Num_45.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_45.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_45.Appearance.Options.UseBackColor = true;
            this.Num_45.Appearance.Options.UseFont = true;
            this.Num_45.Appearance.Options.UseTextOptions = true;
            this.Num_45.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_45.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_45.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_45.Location = new System.Drawing.Point(166, 278);
            this.Num_45.Name = "Num_45";
            this.Num_45.Size = new System.Drawing.Size(31, 20);
            this.Num_45.TabIndex = 227;
            this.Num_45.Tag = "45";
            this.Num_45.Text = "45";
            this.Num_45.Visible = false;
            // 
            // Num_46
            // 
            this.Num_46.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_46.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_46.Appearance.Options.UseBackColor = true;
            this.Num_46.Appearance.Options.UseFont = true;
            this.Num_46.Appearance.Options.UseTextOptions = true;
            this.Num_46.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_46.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_46.Location = new System.Drawing.Point(120, 278);
            this.Num_46.Name = "Num_46";
            this.Num_46.Size = new System.Drawing.Size(31, 20);
            this.Num_46.TabIndex = 226;
            this.Num_46.Tag = "46";
            this.Num_46.Text = "46";
            this.Num_46.Visible = false;
            // 
            // Num_47
            // 
            this.Num_47.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_47.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_47.Appearance.Options.UseBackColor = true;
            this.Num_47.Appearance.Options.UseFont = true;
            this.Num_47.Appearance.Options.UseTextOptions = true;
            this.Num_47.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_47.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_47.Location = new System.Drawing.Point(68, 278);
            this.Num_47.Name = "Num_47";
            this.Num_47.Size = new System.Drawing.Size(31, 20);
            this.Num_47.TabIndex = 225;
            this.Num_47.Tag = "47";
            this.Num_47.Text = "47";
            this.Num_47.Visible = false;
            // 
            // Num_48
            // 
            this.Num_48.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_48.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_48.Appearance.Options.UseBackColor = true;
            this.Num_48.Appearance.Options.UseFont = true;
            this.Num_48.Appearance.Options.UseTextOptions = true;
            this.Num_48.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_48.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_48.Location = new System.Drawing.Point(17, 278);
            this.Num_48.Name = "Num_48";
            this.Num_48.Size = new System.Drawing.Size(31, 20);
            this.Num_48.TabIndex = 224;
            this.Num_48.Tag = "48";
            this.Num_48.Text = "48";
            this.Num_48.Visible = false;
            // 
            // Num_28
            // 
            this.Num_28.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_28.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_28.Appearance.Options.UseBackColor = true;
            this.Num_28.Appearance.Options.UseFont = true;
            this.Num_28.Appearance.Options.UseTextOptions = true;
            this.Num_28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_28.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_28.Location = new System.Drawing.Point(691, 7);
            this.Num_28.Name = "Num_28";
            this.Num_28.Size = new System.Drawing.Size(31, 20);
            this.Num_28.TabIndex = 223;
            this.Num_28.Tag = "28";
            this.Num_28.Text = "28";
            this.Num_28.Visible = false;
            // 
            // Num_27
            // 
            this.Num_27.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_27.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_27.Appearance.Options.UseBackColor = true;
            this.Num_27.Appearance.Options.UseFont = true;
            this.Num_27.Appearance.Options.UseTextOptions = true;
            this.Num_27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_27.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_27.Location = new System.Drawing.Point(641, 7);
            this.Num_27.Name = "Num_27";
            this.Num_27.Size = new System.Drawing.Size(31, 20);
            this.Num_27.TabIndex = 222;
            this.Num_27.Tag = "27";
            this.Num_27.Text = "27";
            this.Num_27.Visible = false;
            // 
            // Num_26
            // 
            this.Num_26.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_26.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_26.Appearance.Options.UseBackColor = true;
            this.Num_26.Appearance.Options.UseFont = true;
            this.Num_26.Appearance.Options.UseTextOptions = true;
            this.Num_26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_26.Location = new System.Drawing.Point(589, 7);
            this.Num_26.Name = "Num_26";
            this.Num_26.Size = new System.Drawing.Size(31, 20);
            this.Num_26.TabIndex = 221;
            this.Num_26.Tag = "26";
            this.Num_26.Text = "26";
            this.Num_26.Visible = false;
            // 
            // Num_25
            // 
            this.Num_25.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_25.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_25.Appearance.Options.UseBackColor = true;
            this.Num_25.Appearance.Options.UseFont = true;
            this.Num_25.Appearance.Options.UseTextOptions = true;
            this.Num_25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_25.Location = new System.Drawing.Point(542, 7);
            this.Num_25.Name = "Num_25";
            this.Num_25.Size = new System.Drawing.Size(31, 20);
            this.Num_25.TabIndex = 220;
            this.Num_25.Tag = "25";
            this.Num_25.Text = "25";
            this.Num_25.Visible = false;
            // 
            // Num_24
            // 
            this.Num_24.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_24.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_24.Appearance.Options.UseBackColor = true;
            this.Num_24.Appearance.Options.UseFont = true;
            this.Num_24.Appearance.Options.UseTextOptions = true;
            this.Num_24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_24.Location = new System.Drawing.Point(497, 7);
            this.Num_24.Name = "Num_24";
            this.Num_24.Size = new System.Drawing.Size(31, 20);
            this.Num_24.TabIndex = 219;
            this.Num_24.Tag = "24";
            this.Num_24.Text = "24";
            this.Num_24.Visible = false;
            // 
            // Num_23
            // 
            this.Num_23.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_23.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_23.Appearance.Options.UseBackColor = true;
            this.Num_23.Appearance.Options.UseFont = true;
            this.Num_23.Appearance.Options.UseTextOptions = true;
            this.Num_23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_23.Location = new System.Drawing.Point(459, 7);
            this.Num_23.Name = "Num_23";
            this.Num_23.Size = new System.Drawing.Size(31, 20);
            this.Num_23.TabIndex = 218;
            this.Num_23.Tag = "23";
            this.Num_23.Text = "23";
            this.Num_23.Visible = false;
            // 
            // Num_22
            // 
            this.Num_22.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_22.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_22.Appearance.Options.UseBackColor = true;
            this.Num_22.Appearance.Options.UseFont = true;
            this.Num_22.Appearance.Options.UseTextOptions = true;
            this.Num_22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_22.Location = new System.Drawing.Point(420, 7);
            this.Num_22.Name = "Num_22";
            this.Num_22.Size = new System.Drawing.Size(31, 20);
            this.Num_22.TabIndex = 217;
            this.Num_22.Tag = "22";
            this.Num_22.Text = "22";
            this.Num_22.Visible = false;
            // 
            // Num_21
            // 
            this.Num_21.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_21.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_21.Appearance.Options.UseBackColor = true;
            this.Num_21.Appearance.Options.UseFont = true;
            this.Num_21.Appearance.Options.UseTextOptions = true;
            this.Num_21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_21.Location = new System.Drawing.Point(378, 7);
            this.Num_21.Name = "Num_21";
            this.Num_21.Size = new System.Drawing.Size(31, 20);
            this.Num_21.TabIndex = 216;
            this.Num_21.Tag = "21";
            this.Num_21.Text = "21";
            this.Num_21.Visible = false;
            // 
            // Num_11
            // 
            this.Num_11.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_11.Appearance.Options.UseBackColor = true;
            this.Num_11.Appearance.Options.UseFont = true;
            this.Num_11.Appearance.Options.UseTextOptions = true;
            this.Num_11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_11.Location = new System.Drawing.Point(328, 7);
            this.Num_11.Name = "Num_11";
            this.Num_11.Size = new System.Drawing.Size(31, 20);
            this.Num_11.TabIndex = 215;
            this.Num_11.Tag = "11";
            this.Num_11.Text = "11";
            this.Num_11.Visible = false;
            // 
            // Num_12
            // 
            this.Num_12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_12.Appearance.Options.UseBackColor = true;
            this.Num_12.Appearance.Options.UseFont = true;
            this.Num_12.Appearance.Options.UseTextOptions = true;
            this.Num_12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_12.Location = new System.Drawing.Point(285, 7);
            this.Num_12.Name = "Num_12";
            this.Num_12.Size = new System.Drawing.Size(31, 20);
            this.Num_12.TabIndex = 214;
            this.Num_12.Tag = "12";
            this.Num_12.Text = "12";
            this.Num_12.Visible = false;
            // 
            // Num_13
            // 
            this.Num_13.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_13.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_13.Appearance.Options.UseBackColor = true;
            this.Num_13.Appearance.Options.UseFont = true;
            this.Num_13.Appearance.Options.UseTextOptions = true;
            this.Num_13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_13.Location = new System.Drawing.Point(246, 7);
            this.Num_13.Name = "Num_13";
            this.Num_13.Size = new System.Drawing.Size(31, 20);
            this.Num_13.TabIndex = 213;
            this.Num_13.Tag = "13";
            this.Num_13.Text = "13";
            this.Num_13.Visible = false;
            // 
            // Num_14
            // 
            this.Num_14.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_14.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_14.Appearance.Options.UseBackColor = true;
            this.Num_14.Appearance.Options.UseFont = true;
            this.Num_14.Appearance.Options.UseTextOptions = true;
            this.Num_14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_14.Location = new System.Drawing.Point(205, 7);
            this.Num_14.Name = "Num_14";
            this.Num_14.Size = new System.Drawing.Size(31, 20);
            this.Num_14.TabIndex = 212;
            this.Num_14.Tag = "14";
            this.Num_14.Text = "14";
            this.Num_14.Visible = false;
            // 
            // Num_15
            // 
            this.Num_15.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_15.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_15.Appearance.Options.UseBackColor = true;
            this.Num_15.Appearance.Options.UseFont = true;
            this.Num_15.Appearance.Options.UseTextOptions = true;
            this.Num_15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_15.Location = new System.Drawing.Point(166, 7);
            this.Num_15.Name = "Num_15";
            this.Num_15.Size = new System.Drawing.Size(31, 20);
            this.Num_15.TabIndex = 211;
            this.Num_15.Tag = "15";
            this.Num_15.Text = "15";
            this.Num_15.Visible = false;
            // 
            // Num_16
            // 
            this.Num_16.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_16.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_16.Appearance.Options.UseBackColor = true;
            this.Num_16.Appearance.Options.UseFont = true;
            this.Num_16.Appearance.Options.UseTextOptions = true;
            this.Num_16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_16.Location = new System.Drawing.Point(120, 7);
            this.Num_16.Name = "Num_16";
            this.Num_16.Size = new System.Drawing.Size(31, 20);
            this.Num_16.TabIndex = 210;
            this.Num_16.Tag = "16";
            this.Num_16.Text = "16";
            this.Num_16.Visible = false;
            // 
            // Num_17
            // 
            this.Num_17.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_17.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_17.Appearance.Options.UseBackColor = true;
            this.Num_17.Appearance.Options.UseFont = true;
            this.Num_17.Appearance.Options.UseTextOptions = true;
            this.Num_17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_17.Location = new System.Drawing.Point(68, 7);
            this.Num_17.Name = "Num_17";
            this.Num_17.Size = new System.Drawing.Size(31, 20);
            this.Num_17.TabIndex = 209;
            this.Num_17.Tag = "17";
            this.Num_17.Text = "17";
            this.Num_17.Visible = false;
            // 
            // Num_18
            // 
            this.Num_18.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Num_18.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_18.Appearance.Options.UseBackColor = true;
            this.Num_18.Appearance.Options.UseFont = true;
            this.Num_18.Appearance.Options.UseTextOptions = true;
            this.Num_18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Num_18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Num_18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Num_18.Location = new System.Drawing.Point(17, 7);
            this.Num_18.Name = "Num_18";
            this.Num_18.Size = new System.Drawing.Size(31, 20);
            this.Num_18.TabIndex = 208;
            this.Num_18.Tag = "18";
            this.Num_18.Text = "18";
            this.Num_18.Visible = false;
            // 
            // Dent_38
            // 
            this.Dent_38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_38.EditValue = global::FenveTor.Properties.Resources.Dent_38;
            this.Dent_38.Location = new System.Drawing.Point(680, 167);
            this.Dent_38.Name = "Dent_38";
            this.Dent_38.Properties.AllowFocused = false;
            this.Dent_38.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_38.Properties.ShowMenu = false;
            this.Dent_38.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_38.Size = new System.Drawing.Size(52, 110);
            this.Dent_38.TabIndex = 16;
            this.Dent_38.Tag = "38";
            this.Dent_38.Visible = false;
            this.Dent_38.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_37
            // 
            this.Dent_37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_37.EditValue = global::FenveTor.Properties.Resources.Dent_37;
            this.Dent_37.Location = new System.Drawing.Point(628, 167);
            this.Dent_37.Name = "Dent_37";
            this.Dent_37.Properties.AllowFocused = false;
            this.Dent_37.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_37.Properties.ShowMenu = false;
            this.Dent_37.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_37.Size = new System.Drawing.Size(52, 110);
            this.Dent_37.TabIndex = 17;
            this.Dent_37.Tag = "37";
            this.Dent_37.Visible = false;
            this.Dent_37.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_36
            // 
            this.Dent_36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_36.EditValue = global::FenveTor.Properties.Resources.Dent_36;
            this.Dent_36.Location = new System.Drawing.Point(576, 167);
            this.Dent_36.Name = "Dent_36";
            this.Dent_36.Properties.AllowFocused = false;
            this.Dent_36.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_36.Properties.ShowMenu = false;
            this.Dent_36.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_36.Size = new System.Drawing.Size(52, 110);
            this.Dent_36.TabIndex = 18;
            this.Dent_36.Tag = "36";
            this.Dent_36.Visible = false;
            this.Dent_36.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_35
            // 
            this.Dent_35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_35.EditValue = global::FenveTor.Properties.Resources.Dent_35;
            this.Dent_35.Location = new System.Drawing.Point(536, 167);
            this.Dent_35.Name = "Dent_35";
            this.Dent_35.Properties.AllowFocused = false;
            this.Dent_35.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_35.Properties.ShowMenu = false;
            this.Dent_35.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_35.Size = new System.Drawing.Size(40, 110);
            this.Dent_35.TabIndex = 19;
            this.Dent_35.Tag = "35";
            this.Dent_35.Visible = false;
            this.Dent_35.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_34
            // 
            this.Dent_34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_34.EditValue = global::FenveTor.Properties.Resources.Dent_34;
            this.Dent_34.Location = new System.Drawing.Point(496, 167);
            this.Dent_34.Name = "Dent_34";
            this.Dent_34.Properties.AllowFocused = false;
            this.Dent_34.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_34.Properties.ShowMenu = false;
            this.Dent_34.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_34.Size = new System.Drawing.Size(40, 110);
            this.Dent_34.TabIndex = 20;
            this.Dent_34.Tag = "34";
            this.Dent_34.Visible = false;
            this.Dent_34.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_33
            // 
            this.Dent_33.AllowDrop = true;
            this.Dent_33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_33.EditValue = global::FenveTor.Properties.Resources.Dent_33;
            this.Dent_33.Location = new System.Drawing.Point(454, 167);
            this.Dent_33.Name = "Dent_33";
            this.Dent_33.Properties.AllowFocused = false;
            this.Dent_33.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_33.Properties.ShowMenu = false;
            this.Dent_33.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_33.Size = new System.Drawing.Size(40, 110);
            this.Dent_33.TabIndex = 21;
            this.Dent_33.Tag = "33";
            this.Dent_33.Visible = false;
            this.Dent_33.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_32
            // 
            this.Dent_32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_32.EditValue = global::FenveTor.Properties.Resources.Dent_32;
            this.Dent_32.Location = new System.Drawing.Point(416, 167);
            this.Dent_32.Name = "Dent_32";
            this.Dent_32.Properties.AllowFocused = false;
            this.Dent_32.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_32.Properties.ShowMenu = false;
            this.Dent_32.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Dent_32.Size = new System.Drawing.Size(40, 110);
            this.Dent_32.TabIndex = 22;
            this.Dent_32.Tag = "32";
            this.Dent_32.Visible = false;
            this.Dent_32.Click += new System.EventHandler(this.Dent_Click);
            // 
            // Dent_31
            // 
            this.Dent_31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Dent_31.EditValue = global::FenveTor.Properties.Resources.Dent_31;
            this.Dent_31.Location = new System.Drawing.Point(373, 167);
            this.Dent_31.Name = "Dent_31";
            this.Dent_31.Properties.AllowFocused = false;
            this.Dent_31.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Dent_31.Properties.ShowMenu = false;
        }
    }
}
