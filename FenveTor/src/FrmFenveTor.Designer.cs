namespace FenveTor
{
    partial class FrmFenveTor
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFenveTor));
            this.CtrBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.CtrBarHeader = new DevExpress.XtraBars.Bar();
            this.BBI_Session = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Cabinet = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Calendrier = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Patients = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Achats = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Stocks = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Comptabilite = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Options = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Statistiques = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_About = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
            this.ctrBarFooter = new DevExpress.XtraBars.Bar();
            this.BSI_Application = new DevExpress.XtraBars.BarStaticItem();
            this.BSI_Barre = new DevExpress.XtraBars.BarStaticItem();
            this.BBI_SendSMS = new DevExpress.XtraBars.BarButtonItem();
            this.BSI_SendSMS = new DevExpress.XtraBars.BarStaticItem();
            this.BBI_ReadSMS = new DevExpress.XtraBars.BarButtonItem();
            this.BSI_ReadSMS = new DevExpress.XtraBars.BarStaticItem();
            this.BBI_Chat = new DevExpress.XtraBars.BarButtonItem();
            this.BBI_Taches = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.BBI_Notes = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.BBI_Contacts = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.BBI_User = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.Timer_Taches = new System.Windows.Forms.Timer(this.components);
            this.AlertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.Timer_Chat = new System.Windows.Forms.Timer(this.components);
            this.GC_Chat = new DevExpress.XtraEditors.GroupControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Chat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // CtrBarManager
            // 
            this.CtrBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.CtrBarHeader,
            this.ctrBarFooter});
            this.CtrBarManager.DockControls.Add(this.barDockControlTop);
            this.CtrBarManager.DockControls.Add(this.barDockControlBottom);
            this.CtrBarManager.DockControls.Add(this.barDockControlLeft);
            this.CtrBarManager.DockControls.Add(this.barDockControlRight);
            this.CtrBarManager.Form = this;
            this.CtrBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BSI_Application,
            this.BBI_Stocks,
            this.BBI_Patients,
            this.BBI_Calendrier,
            this.BBI_Achats,
            this.BBI_Comptabilite,
            this.BBI_Options,
            this.BBI_Session,
            this.BBI_About,
            this.BBI_SendSMS,
            this.BSI_SendSMS,
            this.BBI_User,
            this.BSI_Barre,
            this.BBI_Cabinet,
            this.BBI_Contacts,
            this.barStaticItem5,
            this.BBI_Statistiques,
            this.BBI_Taches,
            this.barStaticItem1,
            this.BBI_Chat,
            this.BBI_ReadSMS,
            this.BSI_ReadSMS,
            this.BBI_Notes,
            this.barStaticItem2,
            this.barStaticItem6});
            this.CtrBarManager.MainMenu = this.CtrBarHeader;
            this.CtrBarManager.MaxItemId = 33;
            this.CtrBarManager.StatusBar = this.ctrBarFooter;
            // 
            // CtrBarHeader
            // 
            this.CtrBarHeader.BarName = "Main menu";
            this.CtrBarHeader.DockCol = 0;
            this.CtrBarHeader.DockRow = 0;
            this.CtrBarHeader.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.CtrBarHeader.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Session, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Cabinet, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Calendrier, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Patients, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Achats, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Stocks, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Comptabilite, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Options, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Statistiques, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.BBI_About, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem6)});
            this.CtrBarHeader.OptionsBar.AllowQuickCustomization = false;
            this.CtrBarHeader.OptionsBar.DrawDragBorder = false;
            this.CtrBarHeader.OptionsBar.MultiLine = true;
            this.CtrBarHeader.OptionsBar.UseWholeRow = true;
            this.CtrBarHeader.Text = "Main menu";
            // 
            // BBI_Session
            // 
            this.BBI_Session.Glyph = global::FenveTor.Properties.Resources.Session_32;
            this.BBI_Session.Id = 9;
            this.BBI_Session.Name = "BBI_Session";
            toolTipTitleItem1.Text = "Session";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.BBI_Session.SuperTip = superToolTip1;
            this.BBI_Session.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Session_ItemClick);
            // 
            // BBI_Cabinet
            // 
            this.BBI_Cabinet.Glyph = global::FenveTor.Properties.Resources.Cabinet_321;
            this.BBI_Cabinet.Id = 19;
            this.BBI_Cabinet.Name = "BBI_Cabinet";
            toolTipTitleItem2.Text = "Cabinet";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.BBI_Cabinet.SuperTip = superToolTip2;
            this.BBI_Cabinet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Cabinet_ItemClick);
            // 
            // BBI_Calendrier
            // 
            this.BBI_Calendrier.Glyph = global::FenveTor.Properties.Resources.Calendar_32;
            this.BBI_Calendrier.Id = 3;
            this.BBI_Calendrier.Name = "BBI_Calendrier";
            toolTipTitleItem3.Text = "Rendez-vous";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.BBI_Calendrier.SuperTip = superToolTip3;
            this.BBI_Calendrier.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Calendrier_ItemClick);
            // 
            // BBI_Patients
            // 
            this.BBI_Patients.Glyph = global::FenveTor.Properties.Resources.Patient_32;
            this.BBI_Patients.Id = 2;
            this.BBI_Patients.Name = "BBI_Patients";
            toolTipTitleItem4.Text = "Patients";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.BBI_Patients.SuperTip = superToolTip4;
            this.BBI_Patients.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Patients_ItemClick);
            // 
            // BBI_Achats
            // 
            this.BBI_Achats.Glyph = global::FenveTor.Properties.Resources.Achats_32;
            this.BBI_Achats.Id = 4;
            this.BBI_Achats.Name = "BBI_Achats";
            toolTipTitleItem5.Text = "Achats";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.BBI_Achats.SuperTip = superToolTip5;
            this.BBI_Achats.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Achats_ItemClick);
            // 
            // BBI_Stocks
            // 
            this.BBI_Stocks.Glyph = global::FenveTor.Properties.Resources.Stock_32;
            this.BBI_Stocks.Id = 1;
            this.BBI_Stocks.Name = "BBI_Stocks";
            toolTipTitleItem6.Text = "Stock";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.BBI_Stocks.SuperTip = superToolTip6;
            this.BBI_Stocks.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Stocks_ItemClick);
            // 
            // BBI_Comptabilite
            // 
            this.BBI_Comptabilite.Glyph = global::FenveTor.Properties.Resources.Comptable_32;
            this.BBI_Comptabilite.Id = 5;
            this.BBI_Comptabilite.Name = "BBI_Comptabilite";
            toolTipTitleItem7.Text = "Comptabilité";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.BBI_Comptabilite.SuperTip = superToolTip7;
            this.BBI_Comptabilite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Comptabilite_ItemClick);
            // 
            // BBI_Options
            // 
            this.BBI_Options.Glyph = global::FenveTor.Properties.Resources.Parametres_32;
            this.BBI_Options.Id = 8;
            this.BBI_Options.Name = "BBI_Options";
            toolTipTitleItem8.Text = "Paramètres";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.BBI_Options.SuperTip = superToolTip8;
            this.BBI_Options.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Options_ItemClick);
            // 
            // BBI_Statistiques
            // 
            this.BBI_Statistiques.Glyph = global::FenveTor.Properties.Resources.Statistiques_321;
            this.BBI_Statistiques.Id = 22;
            this.BBI_Statistiques.Name = "BBI_Statistiques";
            toolTipTitleItem9.Text = "Statistiques";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.BBI_Statistiques.SuperTip = superToolTip9;
            this.BBI_Statistiques.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Statistiques_ItemClick);
            // 
            // BBI_About
            // 
            this.BBI_About.Glyph = global::FenveTor.Properties.Resources.About_32;
            this.BBI_About.Id = 10;
            this.BBI_About.Name = "BBI_About";
            toolTipTitleItem10.Text = "A propos FenveTor.Net";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.BBI_About.SuperTip = superToolTip10;
            this.BBI_About.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_About_ItemClick);
            // 
            // barStaticItem6
            // 
            this.barStaticItem6.Id = 32;
            this.barStaticItem6.Name = "barStaticItem6";
            this.barStaticItem6.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // ctrBarFooter
            // 
            this.ctrBarFooter.BarName = "Status bar";
            this.ctrBarFooter.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.ctrBarFooter.DockCol = 0;
            this.ctrBarFooter.DockRow = 0;
            this.ctrBarFooter.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.ctrBarFooter.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BSI_Application),
            new DevExpress.XtraBars.LinkPersistInfo(this.BSI_Barre),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_SendSMS, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.BSI_SendSMS),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_ReadSMS, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.BSI_ReadSMS),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Chat, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Taches, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Notes, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_Contacts, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem5),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BBI_User, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.ctrBarFooter.OptionsBar.AllowQuickCustomization = false;
            this.ctrBarFooter.OptionsBar.DrawDragBorder = false;
            this.ctrBarFooter.OptionsBar.UseWholeRow = true;
            this.ctrBarFooter.Text = "Status bar";
            // 
            // BSI_Application
            // 
            this.BSI_Application.Border = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.BSI_Application.Id = 0;
            this.BSI_Application.Name = "BSI_Application";
            this.BSI_Application.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // BSI_Barre
            // 
            this.BSI_Barre.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BSI_Barre.Id = 18;
            this.BSI_Barre.Name = "BSI_Barre";
            this.BSI_Barre.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // BBI_SendSMS
            // 
            this.BBI_SendSMS.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BBI_SendSMS.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.BBI_SendSMS.Appearance.Options.UseFont = true;
            this.BBI_SendSMS.Appearance.Options.UseForeColor = true;
            this.BBI_SendSMS.Caption = "Envoi";
            this.BBI_SendSMS.Glyph = global::FenveTor.Properties.Resources.SMS_16;
            this.BBI_SendSMS.Id = 15;
            this.BBI_SendSMS.Name = "BBI_SendSMS";
            toolTipTitleItem11.Text = "Envoi des SMS";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.BBI_SendSMS.SuperTip = superToolTip11;
            this.BBI_SendSMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Help_ItemClick);
            // 
            // BSI_SendSMS
            // 
            this.BSI_SendSMS.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BSI_SendSMS.Id = 16;
            this.BSI_SendSMS.Name = "BSI_SendSMS";
            this.BSI_SendSMS.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // BBI_ReadSMS
            // 
            this.BBI_ReadSMS.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BBI_ReadSMS.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.BBI_ReadSMS.Appearance.Options.UseFont = true;
            this.BBI_ReadSMS.Appearance.Options.UseForeColor = true;
            this.BBI_ReadSMS.Caption = "Réception";
            this.BBI_ReadSMS.Glyph = global::FenveTor.Properties.Resources.Read_SMS_16;
            this.BBI_ReadSMS.Id = 26;
            this.BBI_ReadSMS.Name = "BBI_ReadSMS";
            toolTipTitleItem12.Text = "Réception des SMS";
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.BBI_ReadSMS.SuperTip = superToolTip12;
            this.BBI_ReadSMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_ReadSMS_ItemClick);
            // 
            // BSI_ReadSMS
            // 
            this.BSI_ReadSMS.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BSI_ReadSMS.Id = 28;
            this.BSI_ReadSMS.Name = "BSI_ReadSMS";
            this.BSI_ReadSMS.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // BBI_Chat
            // 
            this.BBI_Chat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BBI_Chat.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.BBI_Chat.Appearance.Options.UseFont = true;
            this.BBI_Chat.Appearance.Options.UseForeColor = true;
            this.BBI_Chat.Caption = "Conversation";
            this.BBI_Chat.Glyph = global::FenveTor.Properties.Resources.Chat_16;
            this.BBI_Chat.Id = 25;
            this.BBI_Chat.Name = "BBI_Chat";
            toolTipTitleItem13.Text = "Conversation sur réseau local";
            superToolTip13.Items.Add(toolTipTitleItem13);
            this.BBI_Chat.SuperTip = superToolTip13;
            this.BBI_Chat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Chat_ItemClick);
            // 
            // BBI_Taches
            // 
            this.BBI_Taches.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BBI_Taches.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.BBI_Taches.Appearance.Options.UseFont = true;
            this.BBI_Taches.Appearance.Options.UseForeColor = true;
            this.BBI_Taches.Caption = "Tâches";
            this.BBI_Taches.Glyph = global::FenveTor.Properties.Resources.Taches_16;
            this.BBI_Taches.Id = 23;
            this.BBI_Taches.Name = "BBI_Taches";
            toolTipTitleItem14.Text = "Liste des tâches";
            superToolTip14.Items.Add(toolTipTitleItem14);
            this.BBI_Taches.SuperTip = superToolTip14;
            this.BBI_Taches.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Taches_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem1.Id = 24;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // BBI_Notes
            // 
            this.BBI_Notes.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BBI_Notes.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.BBI_Notes.Appearance.Options.UseFont = true;
            this.BBI_Notes.Appearance.Options.UseForeColor = true;
            this.BBI_Notes.Caption = "Notes";
            this.BBI_Notes.Glyph = global::FenveTor.Properties.Resources.Notes_16;
            this.BBI_Notes.Id = 29;
            this.BBI_Notes.Name = "BBI_Notes";
            toolTipTitleItem15.Text = "Liste des notes";
            superToolTip15.Items.Add(toolTipTitleItem15);
            this.BBI_Notes.SuperTip = superToolTip15;
            this.BBI_Notes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Notes_ItemClick);
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem2.Id = 30;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // BBI_Contacts
            // 
            this.BBI_Contacts.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BBI_Contacts.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.BBI_Contacts.Appearance.Options.UseFont = true;
            this.BBI_Contacts.Appearance.Options.UseForeColor = true;
            this.BBI_Contacts.Caption = "Contacts";
            this.BBI_Contacts.Glyph = global::FenveTor.Properties.Resources.Contact_16;
            this.BBI_Contacts.Id = 20;
            this.BBI_Contacts.Name = "BBI_Contacts";
            toolTipTitleItem16.Text = "Liste des contacts";
            superToolTip16.Items.Add(toolTipTitleItem16);
            this.BBI_Contacts.SuperTip = superToolTip16;
            this.BBI_Contacts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BBI_Contacts_ItemClick);
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem5.Id = 21;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // BBI_User
            // 
            this.BBI_User.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BBI_User.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.BBI_User.Appearance.Options.UseFont = true;
            this.BBI_User.Appearance.Options.UseForeColor = true;
            this.BBI_User.Glyph = global::FenveTor.Properties.Resources.User_16;
            this.BBI_User.Id = 17;
            this.BBI_User.Name = "BBI_User";
            toolTipTitleItem17.Text = "Session";
            superToolTip17.Items.Add(toolTipTitleItem17);
            this.BBI_User.SuperTip = superToolTip17;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(841, 43);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 630);
            this.barDockControlBottom.Size = new System.Drawing.Size(841, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 43);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 587);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(841, 43);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 587);
            // 
            // xtraTabbedMdiManager
            // 
            this.xtraTabbedMdiManager.MdiParent = this;
            this.xtraTabbedMdiManager.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Far;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem2});
            this.barManager1.MaxItemId = 1;
            // 
            // barDockControl1
            // 
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(841, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 657);
            this.barDockControl2.Size = new System.Drawing.Size(841, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Size = new System.Drawing.Size(0, 657);
            // 
            // barDockControl4
            // 
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(841, 0);
            this.barDockControl4.Size = new System.Drawing.Size(0, 657);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem2.Appearance.Options.UseFont = true;
            this.barButtonItem2.Caption = "Fichier";
            this.barButtonItem2.Id = 0;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // Timer_Taches
            // 
            this.Timer_Taches.Enabled = true;
            this.Timer_Taches.Interval = 7200000;
            this.Timer_Taches.Tick += new System.EventHandler(this.Timer_Taches_Tick);
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem4.Id = 12;
            this.barStaticItem4.Name = "barStaticItem4";
            this.barStaticItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Timer_Chat
            // 
            this.Timer_Chat.Interval = 10000;
            this.Timer_Chat.Tick += new System.EventHandler(this.Timer_Chat_Tick);
            // 
            // GC_Chat
            // 
            this.GC_Chat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_Chat.Location = new System.Drawing.Point(524, 144);
            this.GC_Chat.Name = "GC_Chat";
            this.GC_Chat.ShowCaption = false;
            this.GC_Chat.Size = new System.Drawing.Size(312, 480);
            this.GC_Chat.TabIndex = 10;
            this.GC_Chat.Visible = false;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit1.EditValue = global::FenveTor.Properties.Resources.License;
            this.pictureEdit1.Location = new System.Drawing.Point(692, -1);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
            this.pictureEdit1.Size = new System.Drawing.Size(152, 41);
            this.pictureEdit1.TabIndex = 396;
            // 
            // FrmFenveTor
            // 
            this.ClientSize = new System.Drawing.Size(841, 657);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.GC_Chat);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FrmFenveTor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmOKDent_FormClosing);
            this.Resize += new System.EventHandler(this.FrmOKDent_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.CtrBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Chat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager CtrBarManager;
        private DevExpress.XtraBars.Bar CtrBarHeader;
        private DevExpress.XtraBars.Bar ctrBarFooter;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem BSI_Application;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager;
        private DevExpress.XtraBars.BarButtonItem BBI_Stocks;
        private DevExpress.XtraBars.BarButtonItem BBI_Patients;
        private DevExpress.XtraBars.BarButtonItem BBI_Calendrier;
        private DevExpress.XtraBars.BarButtonItem BBI_Achats;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem BBI_Comptabilite;
        private DevExpress.XtraBars.BarButtonItem BBI_Options;
        private DevExpress.XtraBars.BarButtonItem BBI_Session;
        private DevExpress.XtraBars.BarButtonItem BBI_About;
        private DevExpress.XtraBars.BarButtonItem BBI_SendSMS;
        private DevExpress.XtraBars.BarStaticItem BSI_SendSMS;
        private DevExpress.XtraBars.BarButtonItem BBI_User;
        private DevExpress.XtraBars.BarStaticItem BSI_Barre;
        private DevExpress.XtraBars.BarButtonItem BBI_Cabinet;
        private System.Windows.Forms.Timer Timer_Taches;
        private DevExpress.XtraBars.Alerter.AlertControl AlertControl;
        private DevExpress.XtraBars.BarButtonItem BBI_Contacts;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarButtonItem BBI_Statistiques;
        private DevExpress.XtraBars.BarButtonItem BBI_Taches;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private System.Windows.Forms.Timer Timer_Chat;
        private DevExpress.XtraBars.BarButtonItem BBI_Chat;
        private DevExpress.XtraBars.BarButtonItem BBI_ReadSMS;
        private DevExpress.XtraBars.BarStaticItem BSI_ReadSMS;
        internal DevExpress.XtraEditors.GroupControl GC_Chat;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarButtonItem BBI_Notes;
        private DevExpress.XtraBars.BarStaticItem barStaticItem6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    }
}
