/*
 * A user control that lists workstations accepting alerts, lets the user pick one as the
 * recipient, and stores each message sent with Enter as a row in the Conversations table through
 * ClsAccess. The constructor records the writer's identity and the host form. Load builds the
 * recipient list and clears the recipient. A link click sets Code_Reader and the caption, and a
 * KeyDown handler inserts the row stamped with the current time. The file also declares an
 * attribute that attaches text to enum members, and an extension method that reads that text back
 * by reflection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraCharts;
using System.Drawing.Drawing2D;

using JRO;

namespace FenveTor
{
    /// <summary>
    /// Chat panel listing alert-enabled workstations and writing typed messages to the
    /// Conversations table.
    /// </summary>
    public class FrmConversations : UserControl
    {
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Text_Message = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();

        /// <summary>
        /// One helper serves both the SELECT that fills the list and the INSERT that stores a
        /// message.
        /// </summary>
        private ClsAccess MSAccess = new ClsAccess();
        /// <summary>
        /// The writer's session code: it is excluded from the recipient query and written to the
        /// Code_Writer column.
        /// </summary>
        private int Code_Writer;
        private string Nom_Writer;
        /// <summary>
        /// 0 means no recipient is chosen; otherwise it holds the session code taken from the
        /// clicked link's Tag.
        /// </summary>
        private int Code_Reader;
        private string Nom_Reader = "";
        private int Code_Computer = 0;
        /// <summary>
        /// Host form whose GC_Chat panel the close button hides.
        /// </summary>
        private FrmFenveTor FrmOKDent;

        private System.Data.DataTable Table_Conversation = new DataTable();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraNavBar.NavBarControl CtrlUtilisateurs;
        private DevExpress.XtraEditors.GroupControl GC_Message;
        private DevExpress.XtraEditors.TextEdit txt_Message;
        private DevExpress.XtraEditors.SimpleButton btn_Fermer;

        /// <summary>
        /// Only stores identity and host; the recipient list is not built until Load runs.
        /// </summary>
        public FrmConversations(FrmFenveTor FrmOKDent, Int32 CodeComputer, Int32 CodeUser, string NomUser)
        {
            InitializeComponent();
            this.Code_Writer = CodeUser;
            this.Nom_Writer = NomUser;
            this.Code_Computer = CodeComputer;
            this.FrmOKDent = FrmOKDent;
        }

        public void FrmConversations_Load(object sender, EventArgs e) 
        {
            InitCtrlParametres();
            // A caption with no name after "à" signals that no recipient is chosen yet.
            this.GC_Message.Text = Nom_Writer + " dit à :";
            // No recipient is selected until the user clicks one in the list.
            Code_Reader = 0;
        }

        private void InitCtrlParametres()
        {
            DataTable Def_Talbe = new DataTable();
            try
            {
                Def_Talbe.Clear();
                // Lists only computers that accept alerts, and leaves out the writer's own
                // session.
                string req = "SELECT * FROM TF_Computer WHERE Alerte = True AND Code_Session <> " + Code_Writer;
                // LireDonnees fills Def_Talbe through the ref argument with the matching
                // TF_Computer rows.
                MSAccess.LireDonnees(req, System.Data.CommandType.Text, ref Def_Talbe);

                CtrlUtilisateurs.Items.Clear();
                DevExpress.XtraNavBar.NavBarGroup NBG = new NavBarGroup("Utilisateurs");
                NBG.Name = "Utilisateurs";
                NBG.Caption = "Utilisateurs";
                NBG.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
                for (int i = 0; i < Def_Talbe.Rows.Count; i++)
                {
                    // Each row's additions are wrapped in their own BeginUpdate/EndUpdate pair.
                    CtrlUtilisateurs.BeginUpdate();
                    // Kept as text in the item's Tag; CtrlUtilisateurs_LinkClicked converts it
                    // back to an int.
                    string Code_Session = Def_Talbe.Rows[i]["Code_Session"].ToString();
                    string Nom_Computer = Def_Talbe.Rows[i]["Nom_Computer"].ToString();
                    string Login = Def_Talbe.Rows[i]["Login"].ToString();
                    // The value goes through ToString, so a null column becomes "" and
                    // Convert.ToBoolean throws FormatException.
                    bool Is_Connected = Convert.ToBoolean(Def_Talbe.Rows[i]["IsConnect"].ToString());

                    //Création d'un nouveau Login
                    NavBarItem NBI = new NavBarItem("NBI_Login_" + i.ToString());
                    NBI.Visible = true;
                    NBI.Caption = Login + " [" + Nom_Computer + "]";
                    NBI.Tag = Code_Session;

                    NBI.Appearance.Font = new Font("Tahoma", 10, FontStyle.Bold);
                    NBI.AppearancePressed.Font = new Font("Tahoma", 10, FontStyle.Bold);
                    NBI.AppearanceHotTracked.Font = new Font("Tahoma", 10, FontStyle.Bold);
                    NBI.AppearanceDisabled.Font = new Font("Tahoma", 10, FontStyle.Bold);
                    // The icon reflects the IsConnect column: connected rows get Computer_32,
                    // others Deconnect_32.
                    if (Is_Connected) { NBI.LargeImage = FenveTor.Properties.Resources.Computer_32; }
                    else { NBI.LargeImage = FenveTor.Properties.Resources.Deconnect_32; }
                    NBG.ItemLinks.Add(NBI);

                    CtrlUtilisateurs.EndUpdate();
                }
                // The group is added only after all its links are built, and it is made active so
                // those links show, since group captions are hidden.
                CtrlUtilisateurs.Groups.Add(NBG);
                CtrlUtilisateurs.ActiveGroup = NBG;
                CtrlUtilisateurs.Refresh();
            }
            finally
            {
                // Runs even if the query or a row conversion throws; the exception still reaches
                // the caller, which is Load.
                CtrlUtilisateurs.Refresh();
                Def_Talbe = null;
            }
        }

        private void CtrlUtilisateurs_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Reset first, so a click on any link clears the previous recipient's name from the
            // caption.
            this.GC_Message.Text = Nom_Writer + " dit";
            // Only links in the "Utilisateurs" group pick a recipient. Other links only reset the
            // caption above.
            switch (e.Link.Group.Name.ToString())
            {
                case "Utilisateurs":
                    {
                        // Tag holds the Code_Session text set in InitCtrlParametres.
                        // Convert.ToInt32 reads it into the int Code_Reader.
                        this.Code_Reader = Convert.ToInt32(e.Link.Item.Tag);
                        // The caption includes the computer name, for example "Login
                        // [Nom_Computer]".
                        this.Nom_Reader = e.Link.Item.Caption;
                        this.GC_Message.Text = Nom_Writer + " dit à " + Nom_Reader + " :";
                        // Moves focus to the text box so the user can type at once.
                        txt_Message.Focus();
                        break;
                    }
            }
        }

        /// <summary>
        /// Handles KeyDown, so each press of Enter in the box sends the current text as a single
        /// message.
        /// </summary>
        private void txt_Message_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter sends only after a recipient has been picked, because Load resets Code_Reader
            // to 0. A blank message is still stored, as an empty string.
            if (e.KeyCode == Keys.Return && Code_Reader > 0)
            {
                // Single quotes are doubled so an apostrophe in the text does not end the SQL
                // string literal.
                string Message = this.txt_Message.Text.Trim().Replace("'", "''");
                // Stored as text with the day first and minute precision, with no seconds.
                string Date_Conv = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                // Titre holds the writer's name, quoted the same way. Both codes are integers and
                // go in unquoted.
                MSAccess.MAJDonnees("INSERT INTO Conversations (Titre,Message,Date_Conv,Code_Reader,Code_Writer) VALUES ('" + Nom_Writer.Replace("'", "''") + "' , '" + Message + "' , '" + Date_Conv + "' , " + Code_Reader + " , " + Code_Writer + ")", CommandType.Text);
                // Cleared only after MAJDonnees returns; if the insert throws, the typed text
                // stays in the box.
                this.txt_Message.Text = "";
            }
        }

        private void btn_Fermer_Click(object sender, EventArgs e)
        {
            // Only hides the host panel. This control, its selection and its typed text are kept.
            this.FrmOKDent.GC_Chat.Visible = false;
        }

        /// <summary>
        /// Disposes the designer container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer caption on GC_Message is replaced in Load, and MaxLength 250 limits the
        /// length of each message.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            this.CtrlUtilisateurs = new DevExpress.XtraNavBar.NavBarControl();
            this.GC_Message = new DevExpress.XtraEditors.GroupControl();
            this.txt_Message = new DevExpress.XtraEditors.TextEdit();
            this.btn_Fermer = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlUtilisateurs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Message)).BeginInit();
            this.GC_Message.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Message.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // CtrlUtilisateurs
            // 
            this.CtrlUtilisateurs.ActiveGroup = null;
            this.CtrlUtilisateurs.BackColor = System.Drawing.Color.White;
            this.CtrlUtilisateurs.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CtrlUtilisateurs.HideGroupCaptions = true;
            this.CtrlUtilisateurs.Location = new System.Drawing.Point(7, 30);
            this.CtrlUtilisateurs.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CtrlUtilisateurs.Name = "CtrlUtilisateurs";
            this.CtrlUtilisateurs.OptionsNavPane.ExpandedWidth = 130;
            this.CtrlUtilisateurs.OptionsNavPane.ShowExpandButton = false;
            this.CtrlUtilisateurs.OptionsNavPane.ShowOverflowButton = false;
            this.CtrlUtilisateurs.OptionsNavPane.ShowOverflowPanel = false;
            this.CtrlUtilisateurs.OptionsNavPane.ShowSplitter = false;
            this.CtrlUtilisateurs.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.CtrlUtilisateurs.Size = new System.Drawing.Size(298, 388);
            this.CtrlUtilisateurs.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this.CtrlUtilisateurs.TabIndex = 65;
            this.CtrlUtilisateurs.Text = "navBarControl1";
            this.CtrlUtilisateurs.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            this.CtrlUtilisateurs.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.CtrlUtilisateurs_LinkClicked);
            // 
            // GC_Message
            // 
            this.GC_Message.Appearance.BackColor = System.Drawing.Color.White;
            this.GC_Message.Appearance.BackColor2 = System.Drawing.Color.White;
            this.GC_Message.Appearance.BorderColor = System.Drawing.Color.White;
            this.GC_Message.Appearance.Options.UseBackColor = true;
            this.GC_Message.Appearance.Options.UseBorderColor = true;
            this.GC_Message.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GC_Message.AppearanceCaption.ForeColor = System.Drawing.Color.RoyalBlue;
            this.GC_Message.AppearanceCaption.Options.UseFont = true;
            this.GC_Message.AppearanceCaption.Options.UseForeColor = true;
            this.GC_Message.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.GC_Message.Controls.Add(this.txt_Message);
            this.GC_Message.Location = new System.Drawing.Point(7, 424);
            this.GC_Message.Name = "GC_Message";
            this.GC_Message.Size = new System.Drawing.Size(298, 46);
            this.GC_Message.TabIndex = 64;
            this.GC_Message.Text = "Nadia dit:";
            // 
            // txt_Message
            // 
            this.txt_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Message.Location = new System.Drawing.Point(2, 24);
            this.txt_Message.Name = "txt_Message";
            this.txt_Message.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Message.Properties.Appearance.Options.UseFont = true;
            this.txt_Message.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_Message.Properties.MaxLength = 250;
            this.txt_Message.Size = new System.Drawing.Size(294, 20);
            this.txt_Message.TabIndex = 1;
            this.txt_Message.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Message_KeyDown);
            // 
            // btn_Fermer
            // 
            this.btn_Fermer.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btn_Fermer.Image = FenveTor.Properties.Resources.Fermer_24;
            this.btn_Fermer.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btn_Fermer.Location = new System.Drawing.Point(281, 1);
            this.btn_Fermer.Name = "btn_Fermer";
            this.btn_Fermer.Size = new System.Drawing.Size(26, 26);
            toolTipTitleItem1.Text = "Fermer";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.btn_Fermer.SuperTip = superToolTip1;
            this.btn_Fermer.TabIndex = 66;
            this.btn_Fermer.Click += new System.EventHandler(this.btn_Fermer_Click);
            // 
            // FrmConversations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_Fermer);
            this.Controls.Add(this.CtrlUtilisateurs);
            this.Controls.Add(this.GC_Message);
            this.Name = "FrmConversations";
            this.Size = new System.Drawing.Size(311, 476);
            this.Load += new System.EventHandler(this.FrmConversations_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CtrlUtilisateurs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Message)).EndInit();
            this.GC_Message.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Message.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/// <summary>
/// Text attached to an enum member, read back by StringEnum.GetStringValue.
/// </summary>
class StringValue : System.Attribute
{
    /// <summary>
    /// Set once by the constructor and exposed through Value.
    /// </summary>
    readonly string _value;

    public StringValue(string value)
    {
        _value = value;
    }

    public string Value
    {
        get { return _value; }
    }
}

/// <summary>
/// Extension methods that read StringValue attributes off enum values.
/// </summary>
static class StringEnum
{
    /// <summary>
    /// Returns the first StringValue attached to the enum member, or null when it has none.
    /// </summary>
    public static string GetStringValue(this Enum value)
    {
        string output = null;
        // The field is found by the name from ToString. For a value with no named member, such as
        // an out-of-range cast, GetField returns null and the next call throws
        // NullReferenceException.
        Type type = value.GetType();

        //Look for our 'StringValueAttribute' 
        //in the field's custom attributes
        System.Reflection.FieldInfo fi = type.GetField(value.ToString());
        StringValue[] attrs =
           fi.GetCustomAttributes(typeof(StringValue),
                                   false) as StringValue[];
        // Inherited attributes are not searched, and only the first match is used when several are
        // present.
        if (attrs.Length > 0)
        {
            output = attrs[0].Value;
        }

        return output;
    }
}
