/*
 * Shows pictures of dental acts. A click reads the picture's Tag as an image code and looks up the
 * matching acts in the Actes table. It then hands the act code, name and image code to the owning
 * FrmSchema through Images_Acte_Click and closes. When several acts share one image, a
 * FrmListeActes dialog is shown first, and the values returned are then read from Code_Acte_Select
 * and Nom_Acte_Select.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FenveTor
{
    public partial class FrmImageActe : DevExpress.XtraEditors.XtraForm
    {
        private ClsAccess MSAccess = new ClsAccess();
        private FrmSchema FrmSchema;
        /// <summary>
        /// Read only after the list dialog closes. They stay 0 and "" unless something sets them
        /// before that.
        /// </summary>
        internal short Code_Acte_Select = 0;
        internal String Nom_Acte_Select = "";

        public FrmImageActe(FrmSchema FrmSchema)
        {
            InitializeComponent();
            this.FrmSchema = FrmSchema;
        }

        private void btn_Fermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Acte_Image_Click(object sender, EventArgs e)
        {
            DataTable TDActes = new DataTable();
            
            DevExpress.XtraEditors.PictureEdit Pic_Actes = (DevExpress.XtraEditors.PictureEdit)sender;
            short Code_Image = 0;
            short Code_Acte = 0;
            String Nom_Acte = "";

            // Each picture's Tag holds its image code as text; for example, "16" becomes 16.
            Code_Image = Convert.ToInt16(Pic_Actes.Tag.ToString());
            MSAccess.LireDonnees("SELECT Code_Acte, Nom_Acte FROM Actes WHERE Code_Image = " + Code_Image.ToString(), CommandType.Text, ref TDActes);

            // With exactly one row, the act is used directly. With several, the user chooses one.
            // With none, FrmSchema still receives the image code, with code 0 and an empty name.
            if (TDActes.Rows.Count == 1)
            {
                Code_Acte = Convert.ToInt16(TDActes.Rows[0]["Code_Acte"].ToString());
                Nom_Acte = TDActes.Rows[0]["Nom_Acte"].ToString();

                FrmSchema.Images_Acte_Click(Code_Acte, Nom_Acte, Code_Image );
            }
            else if (TDActes.Rows.Count > 1)
            {
                FrmListeActes FrmListeNomActe = new FrmListeActes(this, TDActes);
                FrmListeNomActe.ShowDialog();
                FrmListeNomActe.Dispose();
                FrmSchema.Images_Acte_Click(Code_Acte_Select, Nom_Acte_Select, Code_Image );
            }
            else
            {
                FrmSchema.Images_Acte_Click( 0 , "", Code_Image);
            }

            this.Close();
        }
    }
}
