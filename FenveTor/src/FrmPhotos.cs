/*
 * Lists the image files of one folder as thumbnails and shows a clicked one at full size in one or
 * two picture panes. The constructor fills the list once, taking the allowed extensions from the
 * Parametres row with Id 1. The eOKColImage mode starts at one column and is changed from the side
 * navigation bar. That mode decides which pane a click fills, and how Select_Column_Image lays the
 * panes over the disabled btn_Accueil area on load and on each resize. Clicking a pane whose Tag
 * holds a path opens that file in a FrmZoom window.
 */
#region "Options import"
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using DevExpress.XtraEditors;
using System.Data;
#endregion

namespace FenveTor
{
    public partial class FrmPhotos : UserControl
    {
        /// <summary>
        /// Each file is scaled to exactly 90 by 90 pixels, so its aspect ratio is not kept; the
        /// ImageList is later set to the same size.
        /// </summary>
        const int thumbWidth = 90;
        const int thumbHeight = 90;
        ClsAccess MSAccess = new ClsAccess();
        /// <summary>
        /// Read on every list click and every layout pass; Column_1 or Column_2 are the only values
        /// acted on.
        /// </summary>
        private OKColImage eOKColImage;
        /// <summary>
        /// Folder path, used both to list the files and as the folder Explorer opens.
        /// </summary>
        private string Url = "";
        /// <summary>
        /// Raw text of Ext_Images; matching is a substring test against it, not a split list.
        /// </summary>
        private string myext = "";

        /// <param name="URL_Chemin">Chemin du dossier photos</param>
        public FrmPhotos(string URL_Chemin)
        {
            InitializeComponent();

            Url = URL_Chemin;

            // A missing folder leaves the list empty, but the Open link still passes the path to
            // Explorer.
            if (System.IO.Directory.Exists(URL_Chemin) == true)
                InitialiserData();

            //Positionner l'affichage sur colonne 1 par défaut
            eOKColImage = OKColImage.Column_1;
        }//fin
        
        private void FrmPhotos_Load(object sender, System.EventArgs e)
        {
            //Dimensionner les probriètés d'affichage
            Select_Column_Image();
        }

        /// <summary>
        /// Lister les dossiers photos dans le contrôle ListView
        /// </summary>
        private void InitialiserData()
        {
            try
            {
                DataTable dtb_Param = new DataTable();
                //Choisir le mode d'affichage d'image dans le contrôle ListView
                ListView_1.View = System.Windows.Forms.View.LargeIcon;

                int i = 0;

                Image tphoto = null;

                // Rows[0] needs that row to exist; an empty result throws, the catch shows the
                // message, and nothing is listed.
                MSAccess.LireDonnees("SELECT * FROM Parametres WHERE Id=1", CommandType.Text, ref dtb_Param);

                myext = dtb_Param.Rows[0]["Ext_Images"].ToString();

                //Lire les fichiers existants
                string[] strTab = System.IO.Directory.GetFiles(Url);
                // The arrays are sized for every file, but only the first i slots are filled, in
                // the same order the thumbnails are added.
                string[] Img_URL = new string[strTab.Length];
                string[] Img_Name = new string[strTab.Length];
                string[] Img_Date = new string[strTab.Length];
                foreach (string dir in strTab)
                {
                    picinf = new System.IO.FileInfo(dir);
                    // The extension is lower-cased and includes its dot; a file without one is
                    // skipped, any other is listed when that text appears anywhere in Ext_Images.
                    if (picinf.Extension.Length > 0 && true == myext.Contains(picinf.Extension.ToLower()))
                    {
                        // Image.FromFile holds the file until disposed; the thumbnail is a
                        // separate bitmap, so disposing the original right away frees the file. An
                        // unreadable file throws and ends the whole listing through the catch.
                        tphoto = Image.FromFile(picinf.FullName);
                        ImageList_1.Images.Add(tphoto.GetThumbnailImage(thumbWidth, thumbHeight, null, IntPtr.Zero));
                        tphoto.Dispose();
                        Img_URL[i] = picinf.FullName.ToString();
                        Img_Name[i] = picinf.Name.ToString();
                        Img_Date[i] = picinf.CreationTime.ToString("dd/MM/yyyy");
                        i++;
                    }
                }//fin foreach

                // Without this the list would draw the thumbnails at the designer's 16 by 16 size.
                ImageList_1.ImageSize = new Size(thumbWidth, thumbHeight);
                ListView_1.LargeImageList = ImageList_1;
                ListViewItem lvi;
                // Index j is shared by the ImageList and the arrays. The text puts the name and
                // creation date on two lines, and Tag carries the full path the click handler
                // reads back.
                for (int j = 0; j < ImageList_1.Images.Count; j++)
                {
                    lvi = new ListViewItem();
                    lvi.ImageIndex = j;
                    lvi.Text = Img_Name[j] + "\n" + Img_Date[j];
                    lvi.Tag = Img_URL[j].ToString();
                    ListView_1.Items.Add(lvi);
                }//fin
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }//fin

            return;
        }//fin

        /// <summary>
        /// affiche à gauche le fichier click gauche
        /// affiche à droite le fichier click droit
        /// </summary>
        private void ListView_1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            string chemin = "";
            string titre = "";

            // Path and caption come from the focused item, which is the one just clicked.
            chemin = ListView_1.Items[ListView_1.FocusedItem.Index].Tag.ToString();
            titre = ListView_1.Items[ListView_1.FocusedItem.Index].Text.ToString();

            // In one-column mode any button fills the left pane. In two-column mode the left
            // button fills the left pane and the right button fills the right pane; other buttons
            // do nothing.
            if (eOKColImage == OKColImage.Column_1)
            {
                // The old image is disposed only after the new one is assigned, so the pane never
                // shows a disposed image, and the previous file is released.
                Image ancienne = Picture_1.Image;
                Picture_1.Image = Image.FromFile(chemin);
                if (ancienne != null) ancienne.Dispose();
                lbl_Picture1.Text = titre;
                Picture_1.Tag = chemin;
            }
            else if (eOKColImage == OKColImage.Column_2)
            {
                //Affichage dans colonne 1 sur un click gauche
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    Image ancienne1 = Picture_1.Image;
                    Picture_1.Image = System.Drawing.Image.FromFile(chemin);
                    if (ancienne1 != null) ancienne1.Dispose();
                    lbl_Picture1.Text = titre;
                    Picture_1.Tag = chemin;
                }
                //Affichage dans colonne 2 sur un click droit
                else if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    Image ancienne2 = Picture_2.Image;
                    Picture_2.Image = System.Drawing.Image.FromFile(chemin);
                    if (ancienne2 != null) ancienne2.Dispose();
                    // Keeps the caption 6 pixels inside the right pane, whose position depends on
                    // the current layout.
                    lbl_Picture2.Left = Picture_2.Left + 6;
                    lbl_Picture2.Text = titre;
                    Picture_2.Tag = chemin;
                }
            }//fin
        }//fin

        private void FrmPhotos_Resize(object sender, System.EventArgs e)
        {
            //Dimensionner les probriètés d'affichage
            Select_Column_Image();
        }//fin

        /// <summary>
        /// Ouvrir la photo dans la fenêtre d'affichage agrandie
        /// </summary>
        private void Picture_Zoom(object sender, System.EventArgs e)
        {
            //Contrôle si la propriété tag contient une valeur
            if ((((DevExpress.XtraEditors.PictureEdit)sender).Tag == null) || ((DevExpress.XtraEditors.PictureEdit)sender).Tag.ToString() == "")
            {
                // Tag is set only when a file is loaded into the pane, so clicking an empty pane
                // does nothing.
                return;
            }
            else
            {
                string chemin = ((DevExpress.XtraEditors.PictureEdit)sender).Tag.ToString();
                if (chemin.Length > 0)
                {
                    // Each click opens a new, independent zoom window.
                    FrmZoom Zoom = new FrmZoom(chemin);
                    Zoom.Show();
                }
            }
        }

        private System.IO.FileInfo picinf;

        private void CtrlDossier_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                // Dispatches on the item Tags set in the designer; any other Tag falls through
                // with no effect.
                switch (((DevExpress.XtraNavBar.NavBarItem)e.Link.Item).Tag.ToString())
                {
                    case "Column1":
                        {
                            eOKColImage = OKColImage.Column_1;
                            Select_Column_Image();
                            break;
                        }
                    case "Column2":
                        {
                            eOKColImage = OKColImage.Column_2;
                            Select_Column_Image();
                            break;
                        }
                    // The path is wrapped in quotes so Explorer receives it as one argument even
                    // if it contains spaces.
                    case "Open":
                        {
                            //Ouvrir le dossier de photos
                            System.Diagnostics.Process.Start("explorer.exe", "\"" + Url + "\"");

                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            return;
        }//fin

        private void Select_Column_Image()
        {
            if (eOKColImage == OKColImage.Column_1)
            {
                //1 Affichage
                Picture_2.Visible = false;
                // Both modes place the panes inside the btn_Accueil rectangle, with a 10-pixel
                // margin on each side in one-column mode.
                Picture_1.Left = btn_Accueil.Left + 10;
                Picture_1.Width = btn_Accueil.Width - 20;
            }
            else if (eOKColImage == OKColImage.Column_2)
            {
                //2 Affichages
                Picture_2.Visible = true;
                Picture_1.Left = btn_Accueil.Left + 10;
                Picture_1.Width = (btn_Accueil.Width / 2) - 10;
                // With the designer sizes (btn_Accueil left 7, width 628), the left pane spans 17
                // to 321 and the right pane starts at 314 + 15 = 329 with width 298. The right
                // pane's left edge comes from the button's width alone, not from its left edge.
                Picture_2.Left = (btn_Accueil.Width / 2) + 15;
                lbl_Picture2.Left = Picture_2.Left + 6;
                Picture_2.Width = (btn_Accueil.Width / 2) - 16;
            }
            return;
        }//fin
    }//fin [Class]
}//fin [NameSpace]
