/*
 * A fixed-size about dialog that shows the product name, version, licence holder, phone number and
 * website, and closes on OK. The designer code builds the layout, and Load then replaces the
 * version placeholder. Clicking the link or the logo starts a process with the site address, using
 * xdg-open on Unix, and shows any launch error in a message box titled with the product name. The
 * logo's mouse handlers switch between the hand cursor and the default cursor.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FenveTor
{
    public class FrmAbout : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblTitreGSM;
        private System.Windows.Forms.Label lblGSM;
        private System.Windows.Forms.GroupBox GroupBox2;
        private System.Windows.Forms.Label lblClient;
        private System.Windows.Forms.Label lblLicence;
        private System.Windows.Forms.LinkLabel linkSite;
        private System.Windows.Forms.Label lblSite;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblNomApp;
        private System.Windows.Forms.GroupBox GroupBox1;
        private System.Windows.Forms.Label lblCopyRight;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private System.Windows.Forms.PictureBox Pic_IXDERA;
        private System.Windows.Forms.Label lblNomApp2;
        DataTable Table_Parametres = new DataTable();
        ClsAccess MSAccess = new ClsAccess();
        public FrmAbout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Close ends the dialog, and nothing here sets a DialogResult.
        /// </summary>
        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void linkSite_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Clearing the visited flag keeps the link in its unvisited colour however often it is
            // clicked.
            linkSite.LinkVisited = false;
            // This opens Internet Explorer by name rather than the default browser (xdg-open on
            // Linux, where there is no Internet Explorer). The logo click opens the same address.
            try
            {
                Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : "IExplore", "http://www.vendor.example/projets/dental");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void FrmAbout_Load(object sender, System.EventArgs e)
        {
            // Replaces the designer's placeholder "1.0.0" with the running application's product
            // version.
            lblVersion.Text = Application.ProductVersion;
        }



        /// <summary>
        /// Uses the same launch and error handling as linkSite_LinkClicked. A failure to start the
        /// process is shown to the user and not rethrown.
        /// </summary>
        private void Pic_IXDERA_Click(object sender, System.EventArgs e)
        {
            try
            {
                Process.Start(Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : "IExplore", "http://www.vendor.example/projets/dental");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Pic_IXDERA_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Cursor.Current lasts only until the next mouse message, so the hand cursor is set
            // again on every move over the logo.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Hand; ;
        }

        private void Pic_IXDERA_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Puts the normal cursor back once the click on the logo ends.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// The code shown never assigns components, so the null check is what keeps this from
        /// throwing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every event handler in this form is attached here. Renaming a handler means updating its
        /// += line. Layout is suspended until all controls are added. Because the logo uses
        /// AutoSize, its set Size is replaced by the image's own size.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitreGSM = new System.Windows.Forms.Label();
            this.lblGSM = new System.Windows.Forms.Label();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.lblClient = new System.Windows.Forms.Label();
            this.lblLicence = new System.Windows.Forms.Label();
            this.linkSite = new System.Windows.Forms.LinkLabel();
            this.lblSite = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblNomApp = new System.Windows.Forms.Label();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCopyRight = new System.Windows.Forms.Label();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.Pic_IXDERA = new System.Windows.Forms.PictureBox();
            this.lblNomApp2 = new System.Windows.Forms.Label();
            this.GroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_IXDERA)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitreGSM
            // 
            this.lblTitreGSM.AutoSize = true;
            this.lblTitreGSM.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitreGSM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTitreGSM.Location = new System.Drawing.Point(247, 264);
            this.lblTitreGSM.Name = "lblTitreGSM";
            this.lblTitreGSM.Size = new System.Drawing.Size(36, 15);
            this.lblTitreGSM.TabIndex = 21;
            this.lblTitreGSM.Text = "GSM:";
            // 
            // lblGSM
            // 
            this.lblGSM.AutoSize = true;
            this.lblGSM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGSM.ForeColor = System.Drawing.Color.Black;
            this.lblGSM.Location = new System.Drawing.Point(281, 263);
            this.lblGSM.Name = "lblGSM";
            this.lblGSM.Size = new System.Drawing.Size(119, 16);
            this.lblGSM.TabIndex = 19;
            this.lblGSM.Text = "(000) 0555 010 010";
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.lblClient);
            this.GroupBox2.Controls.Add(this.lblLicence);
            this.GroupBox2.Location = new System.Drawing.Point(223, 109);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(199, 54);
            this.GroupBox2.TabIndex = 18;
            this.GroupBox2.TabStop = false;
            // 
            // lblClient
            // 
            this.lblClient.AutoSize = true;
            this.lblClient.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClient.ForeColor = System.Drawing.Color.Red;
            this.lblClient.Location = new System.Drawing.Point(7, 33);
            this.lblClient.Name = "lblClient";
            this.lblClient.Size = new System.Drawing.Size(40, 15);
            this.lblClient.TabIndex = 8;
            this.lblClient.Text = "Démo";
            // 
            // lblLicence
            // 
            this.lblLicence.AutoSize = true;
            this.lblLicence.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicence.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLicence.Location = new System.Drawing.Point(6, 13);
            this.lblLicence.Name = "lblLicence";
            this.lblLicence.Size = new System.Drawing.Size(185, 15);
            this.lblLicence.TabIndex = 5;
            this.lblLicence.Text = "Licence d\'utilisation accordée à :\r\n";
            // 
            // linkSite
            // 
            this.linkSite.AutoSize = true;
            this.linkSite.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkSite.LinkColor = System.Drawing.Color.RoyalBlue;
            this.linkSite.Location = new System.Drawing.Point(282, 296);
            this.linkSite.Name = "linkSite";
            this.linkSite.Size = new System.Drawing.Size(150, 16);
            this.linkSite.TabIndex = 14;
            this.linkSite.TabStop = true;
            this.linkSite.Text = "http://www.vendor.example";
            this.linkSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSite_LinkClicked);
            // 
            // lblSite
            // 
            this.lblSite.AutoSize = true;
            this.lblSite.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSite.Location = new System.Drawing.Point(204, 296);
            this.lblSite.Name = "lblSite";
            this.lblSite.Size = new System.Drawing.Size(82, 16);
            this.lblSite.TabIndex = 12;
            this.lblSite.Text = "Site Internet:";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.Black;
            this.lblVersion.Location = new System.Drawing.Point(280, 207);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(53, 22);
            this.lblVersion.TabIndex = 17;
            this.lblVersion.Text = "1.0.0";
            // 
            // lblNomApp
            // 
            this.lblNomApp.BackColor = System.Drawing.Color.Transparent;
            this.lblNomApp.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblNomApp.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomApp.ForeColor = System.Drawing.Color.Black;
            this.lblNomApp.Location = new System.Drawing.Point(52, 188);
            this.lblNomApp.Name = "lblNomApp";
            this.lblNomApp.Size = new System.Drawing.Size(36, 25);
            this.lblNomApp.TabIndex = 16;
            this.lblNomApp.Text = "OK";
            // 
            // GroupBox1
            // 
            this.GroupBox1.BackColor = System.Drawing.Color.White;
            this.GroupBox1.Location = new System.Drawing.Point(8, 399);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(426, 74);
            this.GroupBox1.TabIndex = 11;
            this.GroupBox1.TabStop = false;
            // 
            // lblCopyRight
            // 
            this.lblCopyRight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyRight.ForeColor = System.Drawing.Color.Red;
            this.lblCopyRight.Location = new System.Drawing.Point(11, 414);
            this.lblCopyRight.Name = "lblCopyRight";
            this.lblCopyRight.Size = new System.Drawing.Size(420, 56);
            this.lblCopyRight.TabIndex = 1;
            this.lblCopyRight.Text = "Avertissement: ce logiciel est protégé par la loi du copyright et par conventions" +
    " internationales.\r\nPour utiliser ce produit, vous aves accepté la licence d\'uti" +
    "lisation";
            // 
            // btn_OK
            // 
            this.btn_OK.Appearance.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_OK.Appearance.Options.UseFont = true;
            this.btn_OK.Location = new System.Drawing.Point(321, 346);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(111, 32);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // Pic_IXDERA
            // 
            this.Pic_IXDERA.Image = global::FenveTor.Properties.Resources.logo;
            this.Pic_IXDERA.Location = new System.Drawing.Point(109, 24);
            this.Pic_IXDERA.Name = "Pic_IXDERA";
            this.Pic_IXDERA.Size = new System.Drawing.Size(232, 63);
            this.Pic_IXDERA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Pic_IXDERA.TabIndex = 22;
            this.Pic_IXDERA.TabStop = false;
            this.Pic_IXDERA.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Pic_IXDERA_MouseMove);
            this.Pic_IXDERA.Click += new System.EventHandler(this.Pic_IXDERA_Click);
            this.Pic_IXDERA.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pic_IXDERA_MouseUp);
            // 
            // lblNomApp2
            // 
            this.lblNomApp2.AutoSize = true;
            this.lblNomApp2.BackColor = System.Drawing.Color.Transparent;
            this.lblNomApp2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblNomApp2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomApp2.ForeColor = System.Drawing.Color.Red;
            this.lblNomApp2.Location = new System.Drawing.Point(89, 188);
            this.lblNomApp2.Name = "lblNomApp2";
            this.lblNomApp2.Size = new System.Drawing.Size(205, 29);
            this.lblNomApp2.TabIndex = 23;
            this.lblNomApp2.Text = "Dental.Net (Trial)";
            // 
            // FrmAbout
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 492);
            this.Controls.Add(this.lblCopyRight);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblNomApp);
            this.Controls.Add(this.lblNomApp2);
            this.Controls.Add(this.Pic_IXDERA);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.lblTitreGSM);
            this.Controls.Add(this.lblGSM);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.linkSite);
            this.Controls.Add(this.lblSite);
            this.Controls.Add(this.GroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "A propos de FenveTor.Net";
            this.Load += new System.EventHandler(this.FrmAbout_Load);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_IXDERA)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
