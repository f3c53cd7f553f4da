/*
 * Sets up numbered check boxes in rows spaced 46 pixels apart, adds the top-level panels, a
 * tooltip and the Load handler, then ends initialization.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Web.Mail;

using System.Windows.Forms;
using DevExpress.XtraScheduler;
using DevExpress.XtraRichEdit.API;
using JRO;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraPrintingLinks;

namespace FenveTor
{
    //Fichier div pour classer le code.
    public partial class FrmSchema : UserControl
    {
        /// <summary>
        /// The EndInit and ResumeLayout calls come last, after every property above is set.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.Check_18.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_18.Properties.Appearance.Options.UseFont = true;
            this.Check_18.Properties.Caption = "18";
            this.Check_18.Size = new System.Drawing.Size(40, 21);
            this.Check_18.TabIndex = 0;
            // 
            // Check_62
            // 
            this.Check_62.Location = new System.Drawing.Point(443, 18);
            this.Check_62.Name = "Check_62";
            this.Check_62.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_62.Properties.Appearance.Options.UseFont = true;
            this.Check_62.Properties.Caption = "62";
            this.Check_62.Size = new System.Drawing.Size(40, 21);
            this.Check_62.TabIndex = 57;
            // 
            // Check_17
            // 
            this.Check_17.EditValue = true;
            this.Check_17.Location = new System.Drawing.Point(75, 57);
            this.Check_17.Name = "Check_17";
            this.Check_17.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_17.Properties.Appearance.Options.UseFont = true;
            this.Check_17.Properties.Caption = "17";
            this.Check_17.Size = new System.Drawing.Size(40, 21);
            this.Check_17.TabIndex = 1;
            // 
            // Check_61
            // 
            this.Check_61.AllowDrop = true;
            this.Check_61.Location = new System.Drawing.Point(397, 18);
            this.Check_61.Name = "Check_61";
            this.Check_61.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_61.Properties.Appearance.Options.UseFont = true;
            this.Check_61.Properties.Caption = "61";
            this.Check_61.Size = new System.Drawing.Size(40, 21);
            this.Check_61.TabIndex = 56;
            // 
            // Check_16
            // 
            this.Check_16.EditValue = true;
            this.Check_16.Location = new System.Drawing.Point(121, 57);
            this.Check_16.Name = "Check_16";
            this.Check_16.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_16.Properties.Appearance.Options.UseFont = true;
            this.Check_16.Properties.Caption = "16";
            this.Check_16.Size = new System.Drawing.Size(40, 21);
            this.Check_16.TabIndex = 2;
            // 
            // Check_51
            // 
            this.Check_51.Location = new System.Drawing.Point(351, 18);
            this.Check_51.Name = "Check_51";
            this.Check_51.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_51.Properties.Appearance.Options.UseFont = true;
            this.Check_51.Properties.Caption = "51";
            this.Check_51.Size = new System.Drawing.Size(40, 21);
            this.Check_51.TabIndex = 55;
            // 
            // Check_15
            // 
            this.Check_15.EditValue = true;
            this.Check_15.Location = new System.Drawing.Point(167, 57);
            this.Check_15.Name = "Check_15";
            this.Check_15.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_15.Properties.Appearance.Options.UseFont = true;
            this.Check_15.Properties.Caption = "15";
            this.Check_15.Size = new System.Drawing.Size(40, 21);
            this.Check_15.TabIndex = 3;
            // 
            // Check_52
            // 
            this.Check_52.Location = new System.Drawing.Point(305, 18);
            this.Check_52.Name = "Check_52";
            this.Check_52.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_52.Properties.Appearance.Options.UseFont = true;
            this.Check_52.Properties.Caption = "52";
            this.Check_52.Size = new System.Drawing.Size(40, 21);
            this.Check_52.TabIndex = 54;
            // 
            // Check_14
            // 
            this.Check_14.EditValue = true;
            this.Check_14.Location = new System.Drawing.Point(213, 57);
            this.Check_14.Name = "Check_14";
            this.Check_14.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_14.Properties.Appearance.Options.UseFont = true;
            this.Check_14.Properties.Caption = "14";
            this.Check_14.Size = new System.Drawing.Size(40, 21);
            this.Check_14.TabIndex = 4;
            // 
            // Check_53
            // 
            this.Check_53.Location = new System.Drawing.Point(259, 18);
            this.Check_53.Name = "Check_53";
            this.Check_53.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_53.Properties.Appearance.Options.UseFont = true;
            this.Check_53.Properties.Caption = "53";
            this.Check_53.Size = new System.Drawing.Size(40, 21);
            this.Check_53.TabIndex = 53;
            this.Check_53.Tag = "";
            // 
            // Check_13
            // 
            this.Check_13.EditValue = true;
            this.Check_13.Location = new System.Drawing.Point(259, 57);
            this.Check_13.Name = "Check_13";
            this.Check_13.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_13.Properties.Appearance.Options.UseFont = true;
            this.Check_13.Properties.Caption = "13";
            this.Check_13.Size = new System.Drawing.Size(40, 21);
            this.Check_13.TabIndex = 5;
            // 
            // Check_54
            // 
            this.Check_54.Location = new System.Drawing.Point(213, 18);
            this.Check_54.Name = "Check_54";
            this.Check_54.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_54.Properties.Appearance.Options.UseFont = true;
            this.Check_54.Properties.Caption = "54";
            this.Check_54.Size = new System.Drawing.Size(40, 21);
            this.Check_54.TabIndex = 52;
            this.Check_54.Tag = "";
            // 
            // Check_12
            // 
            this.Check_12.EditValue = true;
            this.Check_12.Location = new System.Drawing.Point(305, 57);
            this.Check_12.Name = "Check_12";
            this.Check_12.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_12.Properties.Appearance.Options.UseFont = true;
            this.Check_12.Properties.Caption = "12";
            this.Check_12.Size = new System.Drawing.Size(40, 21);
            this.Check_12.TabIndex = 6;
            // 
            // Check_11
            // 
            this.Check_11.EditValue = true;
            this.Check_11.Location = new System.Drawing.Point(351, 57);
            this.Check_11.Name = "Check_11";
            this.Check_11.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_11.Properties.Appearance.Options.UseFont = true;
            this.Check_11.Properties.Caption = "11";
            this.Check_11.Size = new System.Drawing.Size(40, 21);
            this.Check_11.TabIndex = 7;
            // 
            // Check_75
            // 
            this.Check_75.Location = new System.Drawing.Point(581, 159);
            this.Check_75.Name = "Check_75";
            this.Check_75.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_75.Properties.Appearance.Options.UseFont = true;
            this.Check_75.Properties.Caption = "75";
            this.Check_75.Size = new System.Drawing.Size(40, 21);
            this.Check_75.TabIndex = 44;
            // 
            // Check_21
            // 
            this.Check_21.AllowDrop = true;
            this.Check_21.EditValue = true;
            this.Check_21.Location = new System.Drawing.Point(397, 57);
            this.Check_21.Name = "Check_21";
            this.Check_21.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_21.Properties.Appearance.Options.UseFont = true;
            this.Check_21.Properties.Caption = "21";
            this.Check_21.Size = new System.Drawing.Size(40, 21);
            this.Check_21.TabIndex = 8;
            // 
            // Check_74
            // 
            this.Check_74.Location = new System.Drawing.Point(535, 159);
            this.Check_74.Name = "Check_74";
            this.Check_74.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_74.Properties.Appearance.Options.UseFont = true;
            this.Check_74.Properties.Caption = "74";
            this.Check_74.Size = new System.Drawing.Size(40, 21);
            this.Check_74.TabIndex = 43;
            // 
            // Check_22
            // 
            this.Check_22.AllowDrop = true;
            this.Check_22.EditValue = true;
            this.Check_22.Location = new System.Drawing.Point(443, 57);
            this.Check_22.Name = "Check_22";
            this.Check_22.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_22.Properties.Appearance.Options.UseFont = true;
            this.Check_22.Properties.Caption = "22";
            this.Check_22.Size = new System.Drawing.Size(40, 21);
            this.Check_22.TabIndex = 9;
            // 
            // Check_73
            // 
            this.Check_73.Location = new System.Drawing.Point(489, 159);
            this.Check_73.Name = "Check_73";
            this.Check_73.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_73.Properties.Appearance.Options.UseFont = true;
            this.Check_73.Properties.Caption = "73";
            this.Check_73.Size = new System.Drawing.Size(40, 21);
            this.Check_73.TabIndex = 42;
            // 
            // Check_23
            // 
            this.Check_23.EditValue = true;
            this.Check_23.Location = new System.Drawing.Point(489, 57);
            this.Check_23.Name = "Check_23";
            this.Check_23.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_23.Properties.Appearance.Options.UseFont = true;
            this.Check_23.Properties.Caption = "23";
            this.Check_23.Size = new System.Drawing.Size(40, 21);
            this.Check_23.TabIndex = 10;
            // 
            // Check_72
            // 
            this.Check_72.Location = new System.Drawing.Point(443, 159);
            this.Check_72.Name = "Check_72";
            this.Check_72.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_72.Properties.Appearance.Options.UseFont = true;
            this.Check_72.Properties.Caption = "72";
            this.Check_72.Size = new System.Drawing.Size(40, 21);
            this.Check_72.TabIndex = 41;
            // 
            // Check_24
            // 
            this.Check_24.EditValue = true;
            this.Check_24.Location = new System.Drawing.Point(535, 57);
            this.Check_24.Name = "Check_24";
            this.Check_24.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_24.Properties.Appearance.Options.UseFont = true;
            this.Check_24.Properties.Caption = "24";
            this.Check_24.Size = new System.Drawing.Size(40, 21);
            this.Check_24.TabIndex = 11;
            // 
            // Check_71
            // 
            this.Check_71.Location = new System.Drawing.Point(397, 159);
            this.Check_71.Name = "Check_71";
            this.Check_71.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_71.Properties.Appearance.Options.UseFont = true;
            this.Check_71.Properties.Caption = "71";
            this.Check_71.Size = new System.Drawing.Size(40, 21);
            this.Check_71.TabIndex = 40;
            // 
            // Check_25
            // 
            this.Check_25.EditValue = true;
            this.Check_25.Location = new System.Drawing.Point(581, 57);
            this.Check_25.Name = "Check_25";
            this.Check_25.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_25.Properties.Appearance.Options.UseFont = true;
            this.Check_25.Properties.Caption = "25";
            this.Check_25.Size = new System.Drawing.Size(40, 21);
            this.Check_25.TabIndex = 12;
            // 
            // Check_81
            // 
            this.Check_81.Location = new System.Drawing.Point(351, 159);
            this.Check_81.Name = "Check_81";
            this.Check_81.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_81.Properties.Appearance.Options.UseFont = true;
            this.Check_81.Properties.Caption = "81";
            this.Check_81.Size = new System.Drawing.Size(40, 21);
            this.Check_81.TabIndex = 39;
            // 
            // Check_26
            // 
            this.Check_26.EditValue = true;
            this.Check_26.Location = new System.Drawing.Point(627, 57);
            this.Check_26.Name = "Check_26";
            this.Check_26.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_26.Properties.Appearance.Options.UseFont = true;
            this.Check_26.Properties.Caption = "26";
            this.Check_26.Size = new System.Drawing.Size(40, 21);
            this.Check_26.TabIndex = 13;
            // 
            // Check_82
            // 
            this.Check_82.Location = new System.Drawing.Point(305, 159);
            this.Check_82.Name = "Check_82";
            this.Check_82.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_82.Properties.Appearance.Options.UseFont = true;
            this.Check_82.Properties.Caption = "82";
            this.Check_82.Size = new System.Drawing.Size(40, 21);
            this.Check_82.TabIndex = 38;
            // 
            // Check_27
            // 
            this.Check_27.EditValue = true;
            this.Check_27.Location = new System.Drawing.Point(673, 57);
            this.Check_27.Name = "Check_27";
            this.Check_27.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_27.Properties.Appearance.Options.UseFont = true;
            this.Check_27.Properties.Caption = "27";
            this.Check_27.Size = new System.Drawing.Size(40, 21);
            this.Check_27.TabIndex = 14;
            // 
            // Check_83
            // 
            this.Check_83.Location = new System.Drawing.Point(259, 159);
            this.Check_83.Name = "Check_83";
            this.Check_83.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_83.Properties.Appearance.Options.UseFont = true;
            this.Check_83.Properties.Caption = "83";
            this.Check_83.Size = new System.Drawing.Size(40, 21);
            this.Check_83.TabIndex = 37;
            // 
            // Check_28
            // 
            this.Check_28.EditValue = true;
            this.Check_28.Location = new System.Drawing.Point(719, 57);
            this.Check_28.Name = "Check_28";
            this.Check_28.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_28.Properties.Appearance.Options.UseFont = true;
            this.Check_28.Properties.Caption = "28";
            this.Check_28.Size = new System.Drawing.Size(40, 21);
            this.Check_28.TabIndex = 15;
            // 
            // Check_84
            // 
            this.Check_84.Location = new System.Drawing.Point(213, 159);
            this.Check_84.Name = "Check_84";
            this.Check_84.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_84.Properties.Appearance.Options.UseFont = true;
            this.Check_84.Properties.Caption = "84";
            this.Check_84.Size = new System.Drawing.Size(40, 21);
            this.Check_84.TabIndex = 36;
            // 
            // Check_48
            // 
            this.Check_48.AllowDrop = true;
            this.Check_48.EditValue = true;
            this.Check_48.Location = new System.Drawing.Point(29, 117);
            this.Check_48.Name = "Check_48";
            this.Check_48.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_48.Properties.Appearance.Options.UseFont = true;
            this.Check_48.Properties.Caption = "48";
            this.Check_48.Size = new System.Drawing.Size(40, 21);
            this.Check_48.TabIndex = 16;
            // 
            // Check_85
            // 
            this.Check_85.Location = new System.Drawing.Point(167, 159);
            this.Check_85.Name = "Check_85";
            this.Check_85.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_85.Properties.Appearance.Options.UseFont = true;
            this.Check_85.Properties.Caption = "85";
            this.Check_85.Size = new System.Drawing.Size(40, 21);
            this.Check_85.TabIndex = 35;
            // 
            // Check_47
            // 
            this.Check_47.AllowDrop = true;
            this.Check_47.EditValue = true;
            this.Check_47.Location = new System.Drawing.Point(75, 117);
            this.Check_47.Name = "Check_47";
            this.Check_47.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_47.Properties.Appearance.Options.UseFont = true;
            this.Check_47.Properties.Caption = "47";
            this.Check_47.Size = new System.Drawing.Size(40, 21);
            this.Check_47.TabIndex = 17;
            // 
            // Check_38
            // 
            this.Check_38.EditValue = true;
            this.Check_38.Location = new System.Drawing.Point(719, 117);
            this.Check_38.Name = "Check_38";
            this.Check_38.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_38.Properties.Appearance.Options.UseFont = true;
            this.Check_38.Properties.Caption = "38";
            this.Check_38.Size = new System.Drawing.Size(40, 21);
            this.Check_38.TabIndex = 31;
            // 
            // Check_46
            // 
            this.Check_46.EditValue = true;
            this.Check_46.Location = new System.Drawing.Point(121, 117);
            this.Check_46.Name = "Check_46";
            this.Check_46.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_46.Properties.Appearance.Options.UseFont = true;
            this.Check_46.Properties.Caption = "46";
            this.Check_46.Size = new System.Drawing.Size(40, 21);
            this.Check_46.TabIndex = 18;
            // 
            // Check_37
            // 
            this.Check_37.EditValue = true;
            this.Check_37.Location = new System.Drawing.Point(673, 117);
            this.Check_37.Name = "Check_37";
            this.Check_37.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_37.Properties.Appearance.Options.UseFont = true;
            this.Check_37.Properties.Caption = "37";
            this.Check_37.Size = new System.Drawing.Size(40, 21);
            this.Check_37.TabIndex = 30;
            // 
            // Check_45
            // 
            this.Check_45.EditValue = true;
            this.Check_45.Location = new System.Drawing.Point(167, 117);
            this.Check_45.Name = "Check_45";
            this.Check_45.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_45.Properties.Appearance.Options.UseFont = true;
            this.Check_45.Properties.Caption = "45";
            this.Check_45.Size = new System.Drawing.Size(40, 21);
            this.Check_45.TabIndex = 19;
            // 
            // Check_36
            // 
            this.Check_36.EditValue = true;
            this.Check_36.Location = new System.Drawing.Point(627, 117);
            this.Check_36.Name = "Check_36";
            this.Check_36.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_36.Properties.Appearance.Options.UseFont = true;
            this.Check_36.Properties.Caption = "36";
            this.Check_36.Size = new System.Drawing.Size(40, 21);
            this.Check_36.TabIndex = 29;
            // 
            // Check_44
            // 
            this.Check_44.EditValue = true;
            this.Check_44.Location = new System.Drawing.Point(213, 117);
            this.Check_44.Name = "Check_44";
            this.Check_44.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_44.Properties.Appearance.Options.UseFont = true;
            this.Check_44.Properties.Caption = "44";
            this.Check_44.Size = new System.Drawing.Size(40, 21);
            this.Check_44.TabIndex = 20;
            // 
            // Check_35
            // 
            this.Check_35.AllowDrop = true;
            this.Check_35.EditValue = true;
            this.Check_35.Location = new System.Drawing.Point(581, 117);
            this.Check_35.Name = "Check_35";
            this.Check_35.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_35.Properties.Appearance.Options.UseFont = true;
            this.Check_35.Properties.Caption = "35";
            this.Check_35.Size = new System.Drawing.Size(40, 21);
            this.Check_35.TabIndex = 28;
            // 
            // Check_43
            // 
            this.Check_43.EditValue = true;
            this.Check_43.Location = new System.Drawing.Point(259, 117);
            this.Check_43.Name = "Check_43";
            this.Check_43.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_43.Properties.Appearance.Options.UseFont = true;
            this.Check_43.Properties.Caption = "43";
            this.Check_43.Size = new System.Drawing.Size(40, 21);
            this.Check_43.TabIndex = 21;
            // 
            // Check_34
            // 
            this.Check_34.EditValue = true;
            this.Check_34.Location = new System.Drawing.Point(535, 117);
            this.Check_34.Name = "Check_34";
            this.Check_34.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_34.Properties.Appearance.Options.UseFont = true;
            this.Check_34.Properties.Caption = "34";
            this.Check_34.Size = new System.Drawing.Size(40, 21);
            this.Check_34.TabIndex = 27;
            // 
            // Check_42
            // 
            this.Check_42.EditValue = true;
            this.Check_42.Location = new System.Drawing.Point(305, 117);
            this.Check_42.Name = "Check_42";
            this.Check_42.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_42.Properties.Appearance.Options.UseFont = true;
            this.Check_42.Properties.Caption = "42";
            this.Check_42.Size = new System.Drawing.Size(40, 21);
            this.Check_42.TabIndex = 22;
            // 
            // Check_33
            // 
            this.Check_33.EditValue = true;
            this.Check_33.Location = new System.Drawing.Point(489, 117);
            this.Check_33.Name = "Check_33";
            this.Check_33.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_33.Properties.Appearance.Options.UseFont = true;
            this.Check_33.Properties.Caption = "33";
            this.Check_33.Size = new System.Drawing.Size(40, 21);
            this.Check_33.TabIndex = 26;
            // 
            // Check_41
            // 
            this.Check_41.EditValue = true;
            this.Check_41.Location = new System.Drawing.Point(351, 117);
            this.Check_41.Name = "Check_41";
            this.Check_41.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_41.Properties.Appearance.Options.UseFont = true;
            this.Check_41.Properties.Caption = "41";
            this.Check_41.Size = new System.Drawing.Size(40, 21);
            this.Check_41.TabIndex = 23;
            // 
            // Check_32
            // 
            this.Check_32.AllowDrop = true;
            this.Check_32.EditValue = true;
            this.Check_32.Location = new System.Drawing.Point(443, 117);
            this.Check_32.Name = "Check_32";
            this.Check_32.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_32.Properties.Appearance.Options.UseFont = true;
            this.Check_32.Properties.Caption = "32";
            this.Check_32.Size = new System.Drawing.Size(40, 21);
            this.Check_32.TabIndex = 25;
            // 
            // Check_31
            // 
            this.Check_31.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.Check_31.EditValue = true;
            this.Check_31.Location = new System.Drawing.Point(397, 117);
            this.Check_31.Name = "Check_31";
            this.Check_31.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_31.Properties.Appearance.Options.UseFont = true;
            this.Check_31.Properties.Caption = "31";
            this.Check_31.Size = new System.Drawing.Size(40, 21);
            this.Check_31.TabIndex = 24;
            // 
            // FrmSchema
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabControl_Liste);
            this.Controls.Add(this.PC_Adulte_2);
            this.Controls.Add(this.Button_Edit);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.PC_Message);
            this.Controls.Add(this.PC_Contacts);
            this.Controls.Add(this.PC_Schema2);
            this.Name = "FrmSchema";
            this.Size = new System.Drawing.Size(1020, 712);
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem77 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            toolTipTitleItem77.Text = "Agrandir / Réduire";
            superToolTip3.Items.Add(toolTipTitleItem77);
            this.Tip_Dents.SetSuperTip(this, superToolTip3);
            this.Load += new System.EventHandler(this.FrmSchema_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PC_Schema2)).EndInit();
            this.PC_Schema2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PC_Schema1)).EndInit();
            this.PC_Schema1.ResumeLayout(false);
            this.PC_Schema1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_38.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_37.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_36.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_35.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_34.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_33.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_32.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_41.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_42.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_43.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_44.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_45.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_46.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_47.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_48.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_28.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dent_18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl_Liste)).EndInit();
            this.TabControl_Liste.ResumeLayout(false);
            this.TabPage_ListeActes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GC_ActesPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.TabPage_PlanTraitement.ResumeLayout(false);
            this.TabPage_PlanTraitement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remise_Plan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DatePlan.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DatePlan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Observation_Plan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Liste_Plans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_PlanTraitement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.TabPage_SchemaInitial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GC_SchemaInital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            this.TabPage_Prothese.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GC_Protheses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            this.TabPage_Devis.ResumeLayout(false);
            this.TabPage_Devis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_List_Devis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Liste_Devis2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remise_Devis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateDevis.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateDevis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Focus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Observation_Devis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_New_Devis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.TabPage_Facture.ResumeLayout(false);
            this.TabPage_Facture.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remise_Facture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateFacture.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DateFacture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_List_Factures.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Num_Facture_Manuel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Liste_Devis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Liste_Factures.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Observation_Facture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_New_Facture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_ListeActe_N4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_ListeActe_N3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_ListeActe_N2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_ListeActe_N1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Contacts)).EndInit();
            this.PC_Contacts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PC_Etat2)).EndInit();
            this.PC_Etat2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PC_Etat)).EndInit();
            this.PC_Etat.ResumeLayout(false);
            this.PC_Etat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBC_ReglementConvetion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Reglements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Message)).EndInit();
            this.PC_Message.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PrintingSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button_Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Adulte_2)).EndInit();
            this.PC_Adulte_2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CheckAll_Adulte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_65.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckAll_Enfant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_64.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_55.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_63.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_62.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_61.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_51.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_52.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_53.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_54.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_75.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_74.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_73.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_72.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_71.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_81.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_82.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_83.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_28.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_84.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_48.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_85.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_47.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_38.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_46.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_37.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_45.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_36.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_44.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_35.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_43.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_34.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_42.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_33.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_41.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_32.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_31.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
