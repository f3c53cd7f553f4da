namespace FenveTor
{
    partial class FrmImageActe
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            this.GC_PlanTraitement = new DevExpress.XtraEditors.GroupControl();
            this.PC_Image_2 = new DevExpress.XtraEditors.PanelControl();
            this.Pic_Dent_Amovible = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Couronne_CCM = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Couronne_CCC = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Onlay = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Couronne_Provisoire = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Bridge_Provisoire = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_FAP = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_FIC = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Dent_Tenon_CCM = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_FFV = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Traitement_Canalaire = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Alesage_HCL = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Pulpotomie = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Forage_Os = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Dent_Delabree = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Dent_Supp = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Implant = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Dent_Tenon_CCC = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Dent_CCM = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Dent_CCC = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Restauratrice = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Trepanation = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Implant_Scelle = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Implant_Visse = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Couronne_Implant = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Dent_Abces = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Carie = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Dent_Absent = new DevExpress.XtraEditors.PictureEdit();
            this.Pic_Dent_Saint = new DevExpress.XtraEditors.PictureEdit();
            this.btn_Fermer = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GC_PlanTraitement)).BeginInit();
            this.GC_PlanTraitement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PC_Image_2)).BeginInit();
            this.PC_Image_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_Amovible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Couronne_CCM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Couronne_CCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Onlay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Couronne_Provisoire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Bridge_Provisoire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_FAP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_FIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_Tenon_CCM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_FFV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Traitement_Canalaire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Alesage_HCL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Pulpotomie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Forage_Os.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_Delabree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_Supp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Implant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_Tenon_CCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_CCM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_CCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Restauratrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Trepanation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Implant_Scelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Implant_Visse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Couronne_Implant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_Abces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Carie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_Absent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_Saint.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GC_PlanTraitement
            // 
            this.GC_PlanTraitement.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GC_PlanTraitement.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.GC_PlanTraitement.AppearanceCaption.Options.UseFont = true;
            this.GC_PlanTraitement.AppearanceCaption.Options.UseForeColor = true;
            this.GC_PlanTraitement.CaptionImage = global::FenveTor.Properties.Resources.Dent_321;
            this.GC_PlanTraitement.Controls.Add(this.PC_Image_2);
            this.GC_PlanTraitement.Controls.Add(this.btn_Fermer);
            this.GC_PlanTraitement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC_PlanTraitement.Location = new System.Drawing.Point(0, 0);
            this.GC_PlanTraitement.Name = "GC_PlanTraitement";
            this.GC_PlanTraitement.Size = new System.Drawing.Size(760, 466);
            this.GC_PlanTraitement.TabIndex = 689;
            this.GC_PlanTraitement.Text = "Liste des images:";
            // 
            // PC_Image_2
            // 
            this.PC_Image_2.Appearance.BackColor = System.Drawing.Color.White;
            this.PC_Image_2.Appearance.Options.UseBackColor = true;
            this.PC_Image_2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PC_Image_2.Controls.Add(this.Pic_Dent_Amovible);
            this.PC_Image_2.Controls.Add(this.Pic_Couronne_CCM);
            this.PC_Image_2.Controls.Add(this.Pic_Couronne_CCC);
            this.PC_Image_2.Controls.Add(this.Pic_Onlay);
            this.PC_Image_2.Controls.Add(this.Pic_Couronne_Provisoire);
            this.PC_Image_2.Controls.Add(this.Pic_Bridge_Provisoire);
            this.PC_Image_2.Controls.Add(this.Pic_FAP);
            this.PC_Image_2.Controls.Add(this.Pic_FIC);
            this.PC_Image_2.Controls.Add(this.Pic_Dent_Tenon_CCM);
            this.PC_Image_2.Controls.Add(this.Pic_FFV);
            this.PC_Image_2.Controls.Add(this.Pic_Traitement_Canalaire);
            this.PC_Image_2.Controls.Add(this.Pic_Alesage_HCL);
            this.PC_Image_2.Controls.Add(this.Pic_Pulpotomie);
            this.PC_Image_2.Controls.Add(this.Pic_Forage_Os);
            this.PC_Image_2.Controls.Add(this.Pic_Dent_Delabree);
            this.PC_Image_2.Controls.Add(this.Pic_Dent_Supp);
            this.PC_Image_2.Controls.Add(this.Pic_Implant);
            this.PC_Image_2.Controls.Add(this.Pic_Dent_Tenon_CCC);
            this.PC_Image_2.Controls.Add(this.Pic_Dent_CCM);
            this.PC_Image_2.Controls.Add(this.Pic_Dent_CCC);
            this.PC_Image_2.Controls.Add(this.Pic_Restauratrice);
            this.PC_Image_2.Controls.Add(this.Pic_Trepanation);
            this.PC_Image_2.Controls.Add(this.Pic_Implant_Scelle);
            this.PC_Image_2.Controls.Add(this.Pic_Implant_Visse);
            this.PC_Image_2.Controls.Add(this.Pic_Couronne_Implant);
            this.PC_Image_2.Controls.Add(this.Pic_Dent_Abces);
            this.PC_Image_2.Controls.Add(this.Pic_Carie);
            this.PC_Image_2.Controls.Add(this.Pic_Dent_Absent);
            this.PC_Image_2.Controls.Add(this.Pic_Dent_Saint);
            this.PC_Image_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PC_Image_2.Location = new System.Drawing.Point(2, 40);
            this.PC_Image_2.Name = "PC_Image_2";
            this.PC_Image_2.Size = new System.Drawing.Size(756, 424);
            this.PC_Image_2.TabIndex = 379;
            // 
            // Pic_Dent_Amovible
            // 
            this.Pic_Dent_Amovible.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Dent_Amovible.EditValue = global::FenveTor.Properties.Resources.Dent_Amovible_38;
            this.Pic_Dent_Amovible.Location = new System.Drawing.Point(543, 25);
            this.Pic_Dent_Amovible.Name = "Pic_Dent_Amovible";
            this.Pic_Dent_Amovible.Properties.AllowFocused = false;
            this.Pic_Dent_Amovible.Properties.ReadOnly = true;
            this.Pic_Dent_Amovible.Properties.ShowMenu = false;
            this.Pic_Dent_Amovible.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Dent_Amovible.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem1.Text = "Aide:";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Dent amovible";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.Pic_Dent_Amovible.SuperTip = superToolTip1;
            this.Pic_Dent_Amovible.TabIndex = 29;
            this.Pic_Dent_Amovible.Tag = "29";
            this.Pic_Dent_Amovible.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Couronne_CCM
            // 
            this.Pic_Couronne_CCM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Couronne_CCM.EditValue = global::FenveTor.Properties.Resources.Couronne_CCM_B1;
            this.Pic_Couronne_CCM.Location = new System.Drawing.Point(617, 294);
            this.Pic_Couronne_CCM.Name = "Pic_Couronne_CCM";
            this.Pic_Couronne_CCM.Properties.AllowFocused = false;
            this.Pic_Couronne_CCM.Properties.ReadOnly = true;
            this.Pic_Couronne_CCM.Properties.ShowMenu = false;
            this.Pic_Couronne_CCM.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Couronne_CCM.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem2.Text = "Aide:";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Composition couronne métallique (CCM)";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.Pic_Couronne_CCM.SuperTip = superToolTip2;
            this.Pic_Couronne_CCM.TabIndex = 28;
            this.Pic_Couronne_CCM.Tag = "28";
            this.Pic_Couronne_CCM.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Couronne_CCC
            // 
            this.Pic_Couronne_CCC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Couronne_CCC.EditValue = global::FenveTor.Properties.Resources.Couronne_CCC_B1;
            this.Pic_Couronne_CCC.Location = new System.Drawing.Point(543, 294);
            this.Pic_Couronne_CCC.Name = "Pic_Couronne_CCC";
            this.Pic_Couronne_CCC.Properties.AllowFocused = false;
            this.Pic_Couronne_CCC.Properties.ReadOnly = true;
            this.Pic_Couronne_CCC.Properties.ShowMenu = false;
            this.Pic_Couronne_CCC.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Couronne_CCC.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem3.Text = "Aide:";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Composition couronne céramique (CCC)";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.Pic_Couronne_CCC.SuperTip = superToolTip3;
            this.Pic_Couronne_CCC.TabIndex = 27;
            this.Pic_Couronne_CCC.Tag = "27";
            this.Pic_Couronne_CCC.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Onlay
            // 
            this.Pic_Onlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Onlay.EditValue = global::FenveTor.Properties.Resources.Onlay_B1;
            this.Pic_Onlay.Location = new System.Drawing.Point(322, 25);
            this.Pic_Onlay.Name = "Pic_Onlay";
            this.Pic_Onlay.Properties.AllowFocused = false;
            this.Pic_Onlay.Properties.ReadOnly = true;
            this.Pic_Onlay.Properties.ShowMenu = false;
            this.Pic_Onlay.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Onlay.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem4.Text = "Aide:";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Onlay Ceramique / Composite";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.Pic_Onlay.SuperTip = superToolTip4;
            this.Pic_Onlay.TabIndex = 26;
            this.Pic_Onlay.Tag = "26";
            this.Pic_Onlay.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Couronne_Provisoire
            // 
            this.Pic_Couronne_Provisoire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Couronne_Provisoire.EditValue = global::FenveTor.Properties.Resources.Couronne_Provisoire_B1;
            this.Pic_Couronne_Provisoire.Location = new System.Drawing.Point(617, 159);
            this.Pic_Couronne_Provisoire.Name = "Pic_Couronne_Provisoire";
            this.Pic_Couronne_Provisoire.Properties.AllowFocused = false;
            this.Pic_Couronne_Provisoire.Properties.ReadOnly = true;
            this.Pic_Couronne_Provisoire.Properties.ShowMenu = false;
            this.Pic_Couronne_Provisoire.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Couronne_Provisoire.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem5.Text = "Aide:";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Couronne Provisoire";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.Pic_Couronne_Provisoire.SuperTip = superToolTip5;
            this.Pic_Couronne_Provisoire.TabIndex = 25;
            this.Pic_Couronne_Provisoire.Tag = "25";
            this.Pic_Couronne_Provisoire.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Bridge_Provisoire
            // 
            this.Pic_Bridge_Provisoire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Bridge_Provisoire.EditValue = global::FenveTor.Properties.Resources.Bridge_Provisoire_B1;
            this.Pic_Bridge_Provisoire.Location = new System.Drawing.Point(543, 159);
            this.Pic_Bridge_Provisoire.Name = "Pic_Bridge_Provisoire";
            this.Pic_Bridge_Provisoire.Properties.AllowFocused = false;
            this.Pic_Bridge_Provisoire.Properties.ReadOnly = true;
            this.Pic_Bridge_Provisoire.Properties.ShowMenu = false;
            this.Pic_Bridge_Provisoire.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Bridge_Provisoire.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem6.Text = "Aide:";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Bridge Provisoire";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.Pic_Bridge_Provisoire.SuperTip = superToolTip6;
            this.Pic_Bridge_Provisoire.TabIndex = 24;
            this.Pic_Bridge_Provisoire.Tag = "24";
            this.Pic_Bridge_Provisoire.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_FAP
            // 
            this.Pic_FAP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_FAP.EditValue = global::FenveTor.Properties.Resources.FAP_B1;
            this.Pic_FAP.Location = new System.Drawing.Point(468, 159);
            this.Pic_FAP.Name = "Pic_FAP";
            this.Pic_FAP.Properties.AllowFocused = false;
            this.Pic_FAP.Properties.ReadOnly = true;
            this.Pic_FAP.Properties.ShowMenu = false;
            this.Pic_FAP.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_FAP.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem7.Text = "Aide:";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Forage Adaptation Provisoire";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.Pic_FAP.SuperTip = superToolTip7;
            this.Pic_FAP.TabIndex = 23;
            this.Pic_FAP.Tag = "23";
            this.Pic_FAP.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_FIC
            // 
            this.Pic_FIC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_FIC.EditValue = global::FenveTor.Properties.Resources.FIC_B1;
            this.Pic_FIC.Location = new System.Drawing.Point(395, 159);
            this.Pic_FIC.Name = "Pic_FIC";
            this.Pic_FIC.Properties.AllowFocused = false;
            this.Pic_FIC.Properties.ReadOnly = true;
            this.Pic_FIC.Properties.ShowMenu = false;
            this.Pic_FIC.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_FIC.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem8.Text = "Aide:";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Forage Inlay Core";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.Pic_FIC.SuperTip = superToolTip8;
            this.Pic_FIC.TabIndex = 22;
            this.Pic_FIC.Tag = "22";
            this.Pic_FIC.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Dent_Tenon_CCM
            // 
            this.Pic_Dent_Tenon_CCM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Dent_Tenon_CCM.EditValue = global::FenveTor.Properties.Resources.Dent_Tenon_CCM_B1;
            this.Pic_Dent_Tenon_CCM.Location = new System.Drawing.Point(469, 294);
            this.Pic_Dent_Tenon_CCM.Name = "Pic_Dent_Tenon_CCM";
            this.Pic_Dent_Tenon_CCM.Properties.AllowFocused = false;
            this.Pic_Dent_Tenon_CCM.Properties.ReadOnly = true;
            this.Pic_Dent_Tenon_CCM.Properties.ShowMenu = false;
            this.Pic_Dent_Tenon_CCM.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Dent_Tenon_CCM.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem9.Text = "Aide:";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Tenon composition couronne métallique (CCM)";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.Pic_Dent_Tenon_CCM.SuperTip = superToolTip9;
            this.Pic_Dent_Tenon_CCM.TabIndex = 21;
            this.Pic_Dent_Tenon_CCM.Tag = "21";
            this.Pic_Dent_Tenon_CCM.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_FFV
            // 
            this.Pic_FFV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_FFV.EditValue = global::FenveTor.Properties.Resources.FFV_B2;
            this.Pic_FFV.Location = new System.Drawing.Point(321, 159);
            this.Pic_FFV.Name = "Pic_FFV";
            this.Pic_FFV.Properties.AllowFocused = false;
            this.Pic_FFV.Properties.ReadOnly = true;
            this.Pic_FFV.Properties.ShowMenu = false;
            this.Pic_FFV.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_FFV.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem10.Text = "Aide:";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Forage Fibre Verre";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.Pic_FFV.SuperTip = superToolTip10;
            this.Pic_FFV.TabIndex = 20;
            this.Pic_FFV.Tag = "16";
            this.Pic_FFV.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Traitement_Canalaire
            // 
            this.Pic_Traitement_Canalaire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Traitement_Canalaire.EditValue = global::FenveTor.Properties.Resources.Traitement_Canalaire_38;
            this.Pic_Traitement_Canalaire.Location = new System.Drawing.Point(174, 294);
            this.Pic_Traitement_Canalaire.Name = "Pic_Traitement_Canalaire";
            this.Pic_Traitement_Canalaire.Properties.AllowFocused = false;
            this.Pic_Traitement_Canalaire.Properties.ReadOnly = true;
            this.Pic_Traitement_Canalaire.Properties.ShowMenu = false;
            this.Pic_Traitement_Canalaire.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Traitement_Canalaire.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem11.Text = "Aide:";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Traitement canalaire";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.Pic_Traitement_Canalaire.SuperTip = superToolTip11;
            this.Pic_Traitement_Canalaire.TabIndex = 19;
            this.Pic_Traitement_Canalaire.Tag = "15";
            this.Pic_Traitement_Canalaire.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Alesage_HCL
            // 
            this.Pic_Alesage_HCL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Alesage_HCL.EditValue = global::FenveTor.Properties.Resources.Alesage_HCL_38;
            this.Pic_Alesage_HCL.Location = new System.Drawing.Point(100, 294);
            this.Pic_Alesage_HCL.Name = "Pic_Alesage_HCL";
            this.Pic_Alesage_HCL.Properties.AllowFocused = false;
            this.Pic_Alesage_HCL.Properties.ReadOnly = true;
            this.Pic_Alesage_HCL.Properties.ShowMenu = false;
            this.Pic_Alesage_HCL.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Alesage_HCL.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem12.Text = "Aide:";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Alésage HCL";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.Pic_Alesage_HCL.SuperTip = superToolTip12;
            this.Pic_Alesage_HCL.TabIndex = 18;
            this.Pic_Alesage_HCL.Tag = "14";
            this.Pic_Alesage_HCL.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Pulpotomie
            // 
            this.Pic_Pulpotomie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Pulpotomie.EditValue = global::FenveTor.Properties.Resources.Pulpotomie_38;
            this.Pic_Pulpotomie.Location = new System.Drawing.Point(26, 294);
            this.Pic_Pulpotomie.Name = "Pic_Pulpotomie";
            this.Pic_Pulpotomie.Properties.AllowFocused = false;
            this.Pic_Pulpotomie.Properties.ReadOnly = true;
            this.Pic_Pulpotomie.Properties.ShowMenu = false;
            this.Pic_Pulpotomie.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Pulpotomie.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem13.Text = "Aide:";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Pulpotomie";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.Pic_Pulpotomie.SuperTip = superToolTip13;
            this.Pic_Pulpotomie.TabIndex = 17;
            this.Pic_Pulpotomie.Tag = "13";
            this.Pic_Pulpotomie.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Forage_Os
            // 
            this.Pic_Forage_Os.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Forage_Os.EditValue = global::FenveTor.Properties.Resources.Forage_38;
            this.Pic_Forage_Os.Location = new System.Drawing.Point(691, 25);
            this.Pic_Forage_Os.Name = "Pic_Forage_Os";
            this.Pic_Forage_Os.Properties.AllowFocused = false;
            this.Pic_Forage_Os.Properties.ReadOnly = true;
            this.Pic_Forage_Os.Properties.ShowMenu = false;
            this.Pic_Forage_Os.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Forage_Os.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem14.Text = "Aide:";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Forage de l\'os";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.Pic_Forage_Os.SuperTip = superToolTip14;
            this.Pic_Forage_Os.TabIndex = 16;
            this.Pic_Forage_Os.Tag = "8";
            this.Pic_Forage_Os.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Dent_Delabree
            // 
            this.Pic_Dent_Delabree.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Dent_Delabree.EditValue = global::FenveTor.Properties.Resources.Dent_Delabree_38;
            this.Pic_Dent_Delabree.Location = new System.Drawing.Point(617, 25);
            this.Pic_Dent_Delabree.Name = "Pic_Dent_Delabree";
            this.Pic_Dent_Delabree.Properties.AllowFocused = false;
            this.Pic_Dent_Delabree.Properties.ReadOnly = true;
            this.Pic_Dent_Delabree.Properties.ShowMenu = false;
            this.Pic_Dent_Delabree.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Dent_Delabree.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem15.Text = "Aide:";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Dent Délabrée";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipItem15);
            this.Pic_Dent_Delabree.SuperTip = superToolTip15;
            this.Pic_Dent_Delabree.TabIndex = 15;
            this.Pic_Dent_Delabree.Tag = "7";
            this.Pic_Dent_Delabree.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Dent_Supp
            // 
            this.Pic_Dent_Supp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Dent_Supp.EditValue = global::FenveTor.Properties.Resources.Dent_Supp_38;
            this.Pic_Dent_Supp.Location = new System.Drawing.Point(469, 25);
            this.Pic_Dent_Supp.Name = "Pic_Dent_Supp";
            this.Pic_Dent_Supp.Properties.AllowFocused = false;
            this.Pic_Dent_Supp.Properties.ReadOnly = true;
            this.Pic_Dent_Supp.Properties.ShowMenu = false;
            this.Pic_Dent_Supp.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Dent_Supp.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem16.Text = "Aide:";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Dent à supprimer";
            superToolTip16.Items.Add(toolTipTitleItem16);
            superToolTip16.Items.Add(toolTipItem16);
            this.Pic_Dent_Supp.SuperTip = superToolTip16;
            this.Pic_Dent_Supp.TabIndex = 14;
            this.Pic_Dent_Supp.Tag = "6";
            this.Pic_Dent_Supp.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Implant
            // 
            this.Pic_Implant.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.Pic_Implant.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Implant.EditValue = global::FenveTor.Properties.Resources.Implant_B;
            this.Pic_Implant.Location = new System.Drawing.Point(26, 159);
            this.Pic_Implant.Name = "Pic_Implant";
            this.Pic_Implant.Properties.AllowFocused = false;
            this.Pic_Implant.Properties.ReadOnly = true;
            this.Pic_Implant.Properties.ShowMenu = false;
            this.Pic_Implant.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Implant.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem17.Text = "Aide:";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Pose implant dentaire";
            superToolTip17.Items.Add(toolTipTitleItem17);
            superToolTip17.Items.Add(toolTipItem17);
            this.Pic_Implant.SuperTip = superToolTip17;
            this.Pic_Implant.TabIndex = 13;
            this.Pic_Implant.Tag = "1";
            this.Pic_Implant.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Dent_Tenon_CCC
            // 
            this.Pic_Dent_Tenon_CCC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Dent_Tenon_CCC.EditValue = global::FenveTor.Properties.Resources.Dent_Tenon_CCC_B1;
            this.Pic_Dent_Tenon_CCC.Location = new System.Drawing.Point(394, 294);
            this.Pic_Dent_Tenon_CCC.Name = "Pic_Dent_Tenon_CCC";
            this.Pic_Dent_Tenon_CCC.Properties.AllowFocused = false;
            this.Pic_Dent_Tenon_CCC.Properties.ReadOnly = true;
            this.Pic_Dent_Tenon_CCC.Properties.ShowMenu = false;
            this.Pic_Dent_Tenon_CCC.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Dent_Tenon_CCC.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem18.Text = "Aide:";
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "Tenon composition couronne céramique (CCC)";
            superToolTip18.Items.Add(toolTipTitleItem18);
            superToolTip18.Items.Add(toolTipItem18);
            this.Pic_Dent_Tenon_CCC.SuperTip = superToolTip18;
            this.Pic_Dent_Tenon_CCC.TabIndex = 12;
            this.Pic_Dent_Tenon_CCC.Tag = "20";
            this.Pic_Dent_Tenon_CCC.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Dent_CCM
            // 
            this.Pic_Dent_CCM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Dent_CCM.EditValue = global::FenveTor.Properties.Resources.Dent_CCM_B1;
            this.Pic_Dent_CCM.Location = new System.Drawing.Point(321, 294);
            this.Pic_Dent_CCM.Name = "Pic_Dent_CCM";
            this.Pic_Dent_CCM.Properties.AllowFocused = false;
            this.Pic_Dent_CCM.Properties.ReadOnly = true;
            this.Pic_Dent_CCM.Properties.ShowMenu = false;
            this.Pic_Dent_CCM.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Dent_CCM.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem19.Text = "Aide:";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Composition couronne métallique (CCM)";
            superToolTip19.Items.Add(toolTipTitleItem19);
            superToolTip19.Items.Add(toolTipItem19);
            this.Pic_Dent_CCM.SuperTip = superToolTip19;
            this.Pic_Dent_CCM.TabIndex = 11;
            this.Pic_Dent_CCM.Tag = "19";
            this.Pic_Dent_CCM.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Dent_CCC
            // 
            this.Pic_Dent_CCC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Dent_CCC.EditValue = global::FenveTor.Properties.Resources.Dent_CCC_B1;
            this.Pic_Dent_CCC.Location = new System.Drawing.Point(247, 294);
            this.Pic_Dent_CCC.Name = "Pic_Dent_CCC";
            this.Pic_Dent_CCC.Properties.AllowFocused = false;
            this.Pic_Dent_CCC.Properties.ReadOnly = true;
            this.Pic_Dent_CCC.Properties.ShowMenu = false;
            this.Pic_Dent_CCC.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Dent_CCC.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem20.Text = "Aide:";
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Composition couronne céramique (CCC)";
            superToolTip20.Items.Add(toolTipTitleItem20);
            superToolTip20.Items.Add(toolTipItem20);
            this.Pic_Dent_CCC.SuperTip = superToolTip20;
            this.Pic_Dent_CCC.TabIndex = 10;
            this.Pic_Dent_CCC.Tag = "18";
            this.Pic_Dent_CCC.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Restauratrice
            // 
            this.Pic_Restauratrice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Restauratrice.EditValue = global::FenveTor.Properties.Resources.Restauratrice_38;
            this.Pic_Restauratrice.Location = new System.Drawing.Point(249, 25);
            this.Pic_Restauratrice.Name = "Pic_Restauratrice";
            this.Pic_Restauratrice.Properties.AllowFocused = false;
            this.Pic_Restauratrice.Properties.ReadOnly = true;
            this.Pic_Restauratrice.Properties.ShowMenu = false;
            this.Pic_Restauratrice.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Restauratrice.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem21.Text = "Aide:";
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = "Restauration  composite / verre ionomère";
            superToolTip21.Items.Add(toolTipTitleItem21);
            superToolTip21.Items.Add(toolTipItem21);
            this.Pic_Restauratrice.SuperTip = superToolTip21;
            this.Pic_Restauratrice.TabIndex = 9;
            this.Pic_Restauratrice.Tag = "17";
            this.Pic_Restauratrice.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Trepanation
            // 
            this.Pic_Trepanation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Trepanation.EditValue = global::FenveTor.Properties.Resources.Trepanation_38;
            this.Pic_Trepanation.Location = new System.Drawing.Point(692, 159);
            this.Pic_Trepanation.Name = "Pic_Trepanation";
            this.Pic_Trepanation.Properties.AllowFocused = false;
            this.Pic_Trepanation.Properties.ReadOnly = true;
            this.Pic_Trepanation.Properties.ShowMenu = false;
            this.Pic_Trepanation.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Trepanation.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem22.Text = "Aide:";
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "Trépanation";
            superToolTip22.Items.Add(toolTipTitleItem22);
            superToolTip22.Items.Add(toolTipItem22);
            this.Pic_Trepanation.SuperTip = superToolTip22;
            this.Pic_Trepanation.TabIndex = 8;
            this.Pic_Trepanation.Tag = "12";
            this.Pic_Trepanation.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Implant_Scelle
            // 
            this.Pic_Implant_Scelle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Implant_Scelle.EditValue = global::FenveTor.Properties.Resources.Implant_Scelle_B;
            this.Pic_Implant_Scelle.Location = new System.Drawing.Point(248, 159);
            this.Pic_Implant_Scelle.Name = "Pic_Implant_Scelle";
            this.Pic_Implant_Scelle.Properties.AllowFocused = false;
            this.Pic_Implant_Scelle.Properties.ReadOnly = true;
            this.Pic_Implant_Scelle.Properties.ShowMenu = false;
            this.Pic_Implant_Scelle.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Implant_Scelle.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem23.Text = "Aide:";
            toolTipItem23.LeftIndent = 6;
            toolTipItem23.Text = "Bridge sur implant scellé céramique";
            superToolTip23.Items.Add(toolTipTitleItem23);
            superToolTip23.Items.Add(toolTipItem23);
            this.Pic_Implant_Scelle.SuperTip = superToolTip23;
            this.Pic_Implant_Scelle.TabIndex = 7;
            this.Pic_Implant_Scelle.Tag = "11";
            this.Pic_Implant_Scelle.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Implant_Visse
            // 
            this.Pic_Implant_Visse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Implant_Visse.EditValue = global::FenveTor.Properties.Resources.Implant_Visse_B;
            this.Pic_Implant_Visse.Location = new System.Drawing.Point(174, 159);
            this.Pic_Implant_Visse.Name = "Pic_Implant_Visse";
            this.Pic_Implant_Visse.Properties.AllowFocused = false;
            this.Pic_Implant_Visse.Properties.ReadOnly = true;
            this.Pic_Implant_Visse.Properties.ShowMenu = false;
            this.Pic_Implant_Visse.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Implant_Visse.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem24.Text = "Aide:";
            toolTipItem24.LeftIndent = 6;
            toolTipItem24.Text = "Bridge sur implant visse résine ";
            superToolTip24.Items.Add(toolTipTitleItem24);
            superToolTip24.Items.Add(toolTipItem24);
            this.Pic_Implant_Visse.SuperTip = superToolTip24;
            this.Pic_Implant_Visse.TabIndex = 6;
            this.Pic_Implant_Visse.Tag = "10";
            this.Pic_Implant_Visse.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Couronne_Implant
            // 
            this.Pic_Couronne_Implant.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Couronne_Implant.EditValue = global::FenveTor.Properties.Resources.Couronne_Implant_B;
            this.Pic_Couronne_Implant.Location = new System.Drawing.Point(100, 159);
            this.Pic_Couronne_Implant.Name = "Pic_Couronne_Implant";
            this.Pic_Couronne_Implant.Properties.AllowFocused = false;
            this.Pic_Couronne_Implant.Properties.ReadOnly = true;
            this.Pic_Couronne_Implant.Properties.ShowMenu = false;
            this.Pic_Couronne_Implant.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Couronne_Implant.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem25.Text = "Aide:";
            toolTipItem25.LeftIndent = 6;
            toolTipItem25.Text = "Couronne sur implant";
            superToolTip25.Items.Add(toolTipTitleItem25);
            superToolTip25.Items.Add(toolTipItem25);
            this.Pic_Couronne_Implant.SuperTip = superToolTip25;
            this.Pic_Couronne_Implant.TabIndex = 5;
            this.Pic_Couronne_Implant.Tag = "9";
            this.Pic_Couronne_Implant.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Dent_Abces
            // 
            this.Pic_Dent_Abces.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Dent_Abces.EditValue = global::FenveTor.Properties.Resources.Abces_38;
            this.Pic_Dent_Abces.Location = new System.Drawing.Point(396, 25);
            this.Pic_Dent_Abces.Name = "Pic_Dent_Abces";
            this.Pic_Dent_Abces.Properties.AllowFocused = false;
            this.Pic_Dent_Abces.Properties.ReadOnly = true;
            this.Pic_Dent_Abces.Properties.ShowMenu = false;
            this.Pic_Dent_Abces.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Dent_Abces.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem26.Text = "Aide:";
            toolTipItem26.LeftIndent = 6;
            toolTipItem26.Text = "Abcès dentaire";
            superToolTip26.Items.Add(toolTipTitleItem26);
            superToolTip26.Items.Add(toolTipItem26);
            this.Pic_Dent_Abces.SuperTip = superToolTip26;
            this.Pic_Dent_Abces.TabIndex = 4;
            this.Pic_Dent_Abces.Tag = "5";
            this.Pic_Dent_Abces.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Carie
            // 
            this.Pic_Carie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Carie.EditValue = global::FenveTor.Properties.Resources.Carie_38;
            this.Pic_Carie.Location = new System.Drawing.Point(175, 25);
            this.Pic_Carie.Name = "Pic_Carie";
            this.Pic_Carie.Properties.AllowFocused = false;
            this.Pic_Carie.Properties.ReadOnly = true;
            this.Pic_Carie.Properties.ShowMenu = false;
            this.Pic_Carie.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Carie.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem27.Text = "Aide:";
            toolTipItem27.LeftIndent = 6;
            toolTipItem27.Text = "Dent cariée";
            superToolTip27.Items.Add(toolTipTitleItem27);
            superToolTip27.Items.Add(toolTipItem27);
            this.Pic_Carie.SuperTip = superToolTip27;
            this.Pic_Carie.TabIndex = 3;
            this.Pic_Carie.Tag = "2";
            this.Pic_Carie.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // Pic_Dent_Absent
            // 
            this.Pic_Dent_Absent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Dent_Absent.EditValue = global::FenveTor.Properties.Resources.Dent_Absent;
            this.Pic_Dent_Absent.Location = new System.Drawing.Point(26, 25);
            this.Pic_Dent_Absent.Name = "Pic_Dent_Absent";
            this.Pic_Dent_Absent.Properties.AllowFocused = false;
            this.Pic_Dent_Absent.Properties.ReadOnly = true;
            this.Pic_Dent_Absent.Properties.ShowMenu = false;
            this.Pic_Dent_Absent.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Dent_Absent.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem28.Text = "Aide:";
            toolTipItem28.LeftIndent = 6;
            toolTipItem28.Text = "Dent absente";
            superToolTip28.Items.Add(toolTipTitleItem28);
            superToolTip28.Items.Add(toolTipItem28);
            this.Pic_Dent_Absent.SuperTip = superToolTip28;
            this.Pic_Dent_Absent.TabIndex = 0;
            this.Pic_Dent_Absent.Tag = "4";
            this.Pic_Dent_Absent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Acte_Image_Click);
            // 
            // Pic_Dent_Saint
            // 
            this.Pic_Dent_Saint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Dent_Saint.EditValue = global::FenveTor.Properties.Resources.Dent_38;
            this.Pic_Dent_Saint.Location = new System.Drawing.Point(101, 25);
            this.Pic_Dent_Saint.Name = "Pic_Dent_Saint";
            this.Pic_Dent_Saint.Properties.AllowFocused = false;
            this.Pic_Dent_Saint.Properties.ReadOnly = true;
            this.Pic_Dent_Saint.Properties.ShowMenu = false;
            this.Pic_Dent_Saint.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Pic_Dent_Saint.Size = new System.Drawing.Size(52, 110);
            toolTipTitleItem29.Text = "Aide:";
            toolTipItem29.LeftIndent = 6;
            toolTipItem29.Text = "Dent normale";
            superToolTip29.Items.Add(toolTipTitleItem29);
            superToolTip29.Items.Add(toolTipItem29);
            this.Pic_Dent_Saint.SuperTip = superToolTip29;
            this.Pic_Dent_Saint.TabIndex = 1;
            this.Pic_Dent_Saint.Tag = "3";
            this.Pic_Dent_Saint.Click += new System.EventHandler(this.Acte_Image_Click);
            // 
            // btn_Fermer
            // 
            this.btn_Fermer.Image = global::FenveTor.Properties.Resources.Fermer_32;
            this.btn_Fermer.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_Fermer.Location = new System.Drawing.Point(721, 2);
            this.btn_Fermer.Name = "btn_Fermer";
            this.btn_Fermer.Size = new System.Drawing.Size(36, 36);
            this.btn_Fermer.TabIndex = 4;
            this.btn_Fermer.Click += new System.EventHandler(this.btn_Fermer_Click);
            // 
            // FrmImageActe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 466);
            this.Controls.Add(this.GC_PlanTraitement);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmImageActe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmImageActe";
            ((System.ComponentModel.ISupportInitialize)(this.GC_PlanTraitement)).EndInit();
            this.GC_PlanTraitement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PC_Image_2)).EndInit();
            this.PC_Image_2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_Amovible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Couronne_CCM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Couronne_CCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Onlay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Couronne_Provisoire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Bridge_Provisoire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_FAP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_FIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_Tenon_CCM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_FFV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Traitement_Canalaire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Alesage_HCL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Pulpotomie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Forage_Os.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_Delabree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_Supp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Implant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_Tenon_CCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_CCM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_CCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Restauratrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Trepanation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Implant_Scelle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Implant_Visse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Couronne_Implant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_Abces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Carie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_Absent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dent_Saint.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl PC_Image_2;
        private DevExpress.XtraEditors.PictureEdit Pic_Bridge_Provisoire;
        private DevExpress.XtraEditors.PictureEdit Pic_FAP;
        private DevExpress.XtraEditors.PictureEdit Pic_FIC;
        private DevExpress.XtraEditors.PictureEdit Pic_Dent_Tenon_CCM;
        private DevExpress.XtraEditors.PictureEdit Pic_FFV;
        private DevExpress.XtraEditors.PictureEdit Pic_Traitement_Canalaire;
        private DevExpress.XtraEditors.PictureEdit Pic_Alesage_HCL;
        private DevExpress.XtraEditors.PictureEdit Pic_Pulpotomie;
        private DevExpress.XtraEditors.PictureEdit Pic_Forage_Os;
        private DevExpress.XtraEditors.PictureEdit Pic_Dent_Delabree;
        private DevExpress.XtraEditors.PictureEdit Pic_Dent_Supp;
        private DevExpress.XtraEditors.PictureEdit Pic_Implant;
        private DevExpress.XtraEditors.PictureEdit Pic_Dent_Tenon_CCC;
        private DevExpress.XtraEditors.PictureEdit Pic_Dent_CCM;
        private DevExpress.XtraEditors.PictureEdit Pic_Restauratrice;
        private DevExpress.XtraEditors.PictureEdit Pic_Implant_Visse;
        private DevExpress.XtraEditors.PictureEdit Pic_Couronne_Implant;
        private DevExpress.XtraEditors.PictureEdit Pic_Dent_Abces;
        private DevExpress.XtraEditors.PictureEdit Pic_Carie;
        private DevExpress.XtraEditors.PictureEdit Pic_Dent_Absent;
        private DevExpress.XtraEditors.PictureEdit Pic_Dent_Saint;
        private DevExpress.XtraEditors.GroupControl GC_PlanTraitement;
        private DevExpress.XtraEditors.SimpleButton btn_Fermer;
        private DevExpress.XtraEditors.PictureEdit Pic_Dent_CCC;
        private DevExpress.XtraEditors.PictureEdit Pic_Trepanation;
        private DevExpress.XtraEditors.PictureEdit Pic_Implant_Scelle;
        private DevExpress.XtraEditors.PictureEdit Pic_Couronne_Provisoire;
        private DevExpress.XtraEditors.PictureEdit Pic_Onlay;
        private DevExpress.XtraEditors.PictureEdit Pic_Couronne_CCM;
        private DevExpress.XtraEditors.PictureEdit Pic_Couronne_CCC;
        private DevExpress.XtraEditors.PictureEdit Pic_Dent_Amovible;
    }
}
