using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FenveTor
{
    /// <summary>
    /// Enlarged view of one photo or X-ray, opened without blocking by FrmPhotos.Picture_Zoom.
    /// </summary>
    public partial class FrmZoom : DevExpress.XtraEditors.XtraForm
    {
        #region Constructeur

        public FrmZoom(string Chemin_Image)
        {
            InitializeComponent();

            Afficher_Image(Chemin_Image);
        }

        #endregion

        #region Méthodes

        private void Afficher_Image(string Chemin_Image)
        {
            try
            {
                // GDI+ on Mono cannot read a path written with backslashes, so the path is loaded
                // with forward slashes. The copy leaves the file unlocked.
                using (Image Photo = Image.FromFile(Chemin_Image.Replace("\\", "/")))
                {
                    Pic_Zoom.Image = new Bitmap(Photo);
                }

                this.Text = Path.GetFileName(Chemin_Image);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
