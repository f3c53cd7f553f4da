namespace FenveTor
{
    partial class FrmAdulteEnfant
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.GC_PlanTraitement = new DevExpress.XtraEditors.GroupControl();
            this.PC_Message = new DevExpress.XtraEditors.PanelControl();
            this.PC_Adulte_2 = new DevExpress.XtraEditors.PanelControl();
            this.CheckAll_Adulte = new DevExpress.XtraEditors.CheckEdit();
            this.Check_65 = new DevExpress.XtraEditors.CheckEdit();
            this.CheckAll_Enfant = new DevExpress.XtraEditors.CheckEdit();
            this.Check_64 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_55 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_63 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_18 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_62 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_17 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_61 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_16 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_51 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_15 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_52 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_14 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_53 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_13 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_54 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_12 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_11 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_75 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_21 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_74 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_22 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_73 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_23 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_72 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_24 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_71 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_25 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_81 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_26 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_82 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_27 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_83 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_28 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_84 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_48 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_85 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_47 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_38 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_46 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_37 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_45 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_36 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_44 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_35 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_43 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_34 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_42 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_33 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_41 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_32 = new DevExpress.XtraEditors.CheckEdit();
            this.Check_31 = new DevExpress.XtraEditors.CheckEdit();
            this.btn_Fermer = new DevExpress.XtraEditors.SimpleButton();
            this.PC_Adulte_1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GC_PlanTraitement)).BeginInit();
            this.GC_PlanTraitement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Message)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Adulte_2)).BeginInit();
            this.PC_Adulte_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckAll_Adulte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_65.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckAll_Enfant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_64.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_55.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_63.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_62.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_61.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_51.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_52.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_53.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_54.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_75.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_74.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_73.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_72.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_71.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_81.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_82.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_83.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_84.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_48.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_85.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_47.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_38.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_46.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_37.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_45.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_44.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_35.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_43.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_34.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_42.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_33.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_41.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Check_31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Adulte_1)).BeginInit();
            this.PC_Adulte_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GC_PlanTraitement
            // 
            this.GC_PlanTraitement.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GC_PlanTraitement.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.GC_PlanTraitement.AppearanceCaption.Options.UseFont = true;
            this.GC_PlanTraitement.AppearanceCaption.Options.UseForeColor = true;
            this.GC_PlanTraitement.CaptionImage = global::FenveTor.Properties.Resources.Enfant_32;
            this.GC_PlanTraitement.Controls.Add(this.PC_Adulte_1);
            this.GC_PlanTraitement.Controls.Add(this.PC_Message);
            this.GC_PlanTraitement.Controls.Add(this.btn_Fermer);
            this.GC_PlanTraitement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC_PlanTraitement.Location = new System.Drawing.Point(0, 0);
            this.GC_PlanTraitement.Name = "GC_PlanTraitement";
            this.GC_PlanTraitement.Size = new System.Drawing.Size(910, 300);
            this.GC_PlanTraitement.TabIndex = 1;
            this.GC_PlanTraitement.Text = " Adulte/Enfant:";
            // 
            // PC_Message
            // 
            this.PC_Message.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PC_Message.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PC_Message.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.PC_Message.Appearance.Options.UseFont = true;
            this.PC_Message.Appearance.Options.UseForeColor = true;
            this.PC_Message.Appearance.Options.UseTextOptions = true;
            this.PC_Message.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PC_Message.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.PC_Message.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.PC_Message.Location = new System.Drawing.Point(12, 47);
            this.PC_Message.Name = "PC_Message";
            this.PC_Message.Size = new System.Drawing.Size(886, 32);
            this.PC_Message.TabIndex = 377;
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
            this.PC_Adulte_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PC_Adulte_2.Location = new System.Drawing.Point(2, 2);
            this.PC_Adulte_2.Name = "PC_Adulte_2";
            this.PC_Adulte_2.Size = new System.Drawing.Size(882, 198);
            this.PC_Adulte_2.TabIndex = 5;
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
            this.CheckAll_Adulte.Click += new System.EventHandler(this.Check_Adulte_Click);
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
            this.Check_65.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.CheckAll_Enfant.Click += new System.EventHandler(this.Check_Enfant_Click);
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
            this.Check_64.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_55.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_63.Click += new System.EventHandler(this.Check_Dent_Click);
            // 
            // Check_18
            // 
            this.Check_18.EditValue = true;
            this.Check_18.Location = new System.Drawing.Point(29, 57);
            this.Check_18.Name = "Check_18";
            this.Check_18.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Check_18.Properties.Appearance.Options.UseFont = true;
            this.Check_18.Properties.Caption = "18";
            this.Check_18.Size = new System.Drawing.Size(40, 21);
            this.Check_18.TabIndex = 0;
            this.Check_18.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_62.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_17.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_61.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_16.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_51.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_15.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_52.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_14.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_53.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_13.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_54.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_12.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_11.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_75.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_21.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_74.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_22.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_73.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_23.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_72.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_24.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_71.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_25.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_81.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_26.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_82.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_27.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_83.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_28.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_84.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_48.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_85.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_47.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_38.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_46.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_37.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_45.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_36.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_44.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_35.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_43.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_34.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_42.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_33.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_41.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_32.Click += new System.EventHandler(this.Check_Dent_Click);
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
            this.Check_31.Click += new System.EventHandler(this.Check_Dent_Click);
            // 
            // btn_Fermer
            // 
            this.btn_Fermer.Image = global::FenveTor.Properties.Resources.Fermer_32;
            this.btn_Fermer.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_Fermer.Location = new System.Drawing.Point(874, 0);
            this.btn_Fermer.Name = "btn_Fermer";
            this.btn_Fermer.Size = new System.Drawing.Size(36, 36);
            this.btn_Fermer.TabIndex = 4;
            this.btn_Fermer.Click += new System.EventHandler(this.btn_Fermer_Click);
            // 
            // PC_Adulte_1
            // 
            this.PC_Adulte_1.Controls.Add(this.PC_Adulte_2);
            this.PC_Adulte_1.Location = new System.Drawing.Point(12, 86);
            this.PC_Adulte_1.Name = "PC_Adulte_1";
            this.PC_Adulte_1.Size = new System.Drawing.Size(886, 202);
            this.PC_Adulte_1.TabIndex = 378;
            // 
            // FrmAdulteEnfant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 300);
            this.Controls.Add(this.GC_PlanTraitement);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmAdulteEnfant";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmAdulteEnfant";
            ((System.ComponentModel.ISupportInitialize)(this.GC_PlanTraitement)).EndInit();
            this.GC_PlanTraitement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PC_Message)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.PC_Adulte_1)).EndInit();
            this.PC_Adulte_1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl GC_PlanTraitement;
        private DevExpress.XtraEditors.SimpleButton btn_Fermer;
        private DevExpress.XtraEditors.PanelControl PC_Adulte_2;
        private DevExpress.XtraEditors.CheckEdit CheckAll_Adulte;
        private DevExpress.XtraEditors.CheckEdit Check_65;
        private DevExpress.XtraEditors.CheckEdit CheckAll_Enfant;
        private DevExpress.XtraEditors.CheckEdit Check_64;
        private DevExpress.XtraEditors.CheckEdit Check_55;
        private DevExpress.XtraEditors.CheckEdit Check_63;
        private DevExpress.XtraEditors.CheckEdit Check_18;
        private DevExpress.XtraEditors.CheckEdit Check_62;
        private DevExpress.XtraEditors.CheckEdit Check_17;
        private DevExpress.XtraEditors.CheckEdit Check_61;
        private DevExpress.XtraEditors.CheckEdit Check_16;
        private DevExpress.XtraEditors.CheckEdit Check_51;
        private DevExpress.XtraEditors.CheckEdit Check_15;
        private DevExpress.XtraEditors.CheckEdit Check_52;
        private DevExpress.XtraEditors.CheckEdit Check_14;
        private DevExpress.XtraEditors.CheckEdit Check_53;
        private DevExpress.XtraEditors.CheckEdit Check_13;
        private DevExpress.XtraEditors.CheckEdit Check_54;
        private DevExpress.XtraEditors.CheckEdit Check_12;
        private DevExpress.XtraEditors.CheckEdit Check_11;
        private DevExpress.XtraEditors.CheckEdit Check_75;
        private DevExpress.XtraEditors.CheckEdit Check_21;
        private DevExpress.XtraEditors.CheckEdit Check_74;
        private DevExpress.XtraEditors.CheckEdit Check_22;
        private DevExpress.XtraEditors.CheckEdit Check_73;
        private DevExpress.XtraEditors.CheckEdit Check_23;
        private DevExpress.XtraEditors.CheckEdit Check_72;
        private DevExpress.XtraEditors.CheckEdit Check_24;
        private DevExpress.XtraEditors.CheckEdit Check_71;
        private DevExpress.XtraEditors.CheckEdit Check_25;
        private DevExpress.XtraEditors.CheckEdit Check_81;
        private DevExpress.XtraEditors.CheckEdit Check_26;
        private DevExpress.XtraEditors.CheckEdit Check_82;
        private DevExpress.XtraEditors.CheckEdit Check_27;
        private DevExpress.XtraEditors.CheckEdit Check_83;
        private DevExpress.XtraEditors.CheckEdit Check_28;
        private DevExpress.XtraEditors.CheckEdit Check_84;
        private DevExpress.XtraEditors.CheckEdit Check_48;
        private DevExpress.XtraEditors.CheckEdit Check_85;
        private DevExpress.XtraEditors.CheckEdit Check_47;
        private DevExpress.XtraEditors.CheckEdit Check_38;
        private DevExpress.XtraEditors.CheckEdit Check_46;
        private DevExpress.XtraEditors.CheckEdit Check_37;
        private DevExpress.XtraEditors.CheckEdit Check_45;
        private DevExpress.XtraEditors.CheckEdit Check_36;
        private DevExpress.XtraEditors.CheckEdit Check_44;
        private DevExpress.XtraEditors.CheckEdit Check_35;
        private DevExpress.XtraEditors.CheckEdit Check_43;
        private DevExpress.XtraEditors.CheckEdit Check_34;
        private DevExpress.XtraEditors.CheckEdit Check_42;
        private DevExpress.XtraEditors.CheckEdit Check_33;
        private DevExpress.XtraEditors.CheckEdit Check_41;
        private DevExpress.XtraEditors.CheckEdit Check_32;
        private DevExpress.XtraEditors.CheckEdit Check_31;
        private DevExpress.XtraEditors.PanelControl PC_Message;
        private DevExpress.XtraEditors.PanelControl PC_Adulte_1;
    }
}
