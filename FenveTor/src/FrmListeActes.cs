/*
 * Lets the user pick one row from a table of acts shown in a read-only grid, copies its code and
 * name into the form that opened the picker, then closes. The constructor binds the table and
 * hides the code column. The Choose button and a double-click on the grid run the same handler,
 * which warns instead of closing when no row is focused.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FenveTor
{
    /// <summary>
    /// Picker shown by FrmImageActe when several acts share the clicked picture. The chosen act
    /// is written into the owner's Code_Acte_Select and Nom_Acte_Select; closing without a choice
    /// leaves them at 0 and "".
    /// </summary>
    public partial class FrmListeActes : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        /// <summary>
        /// The owner form passed to the constructor; the choice goes into its fields, and no
        /// DialogResult is set here.
        /// </summary>
        private FrmImageActe Frm_ImageActe;

        #endregion

        #region Constructeur

        /// <summary>
        /// TDActes holds the columns Code_Acte and Nom_Acte.
        /// </summary>
        public FrmListeActes(FrmImageActe FrmImageActe, DataTable TDActes)
        {
            InitializeComponent();

            Frm_ImageActe = FrmImageActe;

            try
            {
                // With no columns defined, binding creates one grid column per table column, so
                // the name lookups below find them; a table lacking either column makes the next
                // lines throw, and the catch shows the message.
                GC_Actes.DataSource = TDActes;

                gridView1.Columns["Code_Acte"].Visible = false;
                gridView1.Columns["Nom_Acte"].Caption = "Acte";
                gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                gridView1.OptionsBehavior.Editable = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Evénements

        private void btn_Choisir_Click(object sender, EventArgs e)
        {
            try
            {
                // The handle is negative when no data row is focused, for example when the table
                // is empty.
                if (gridView1.FocusedRowHandle < 0)
                {
                    MessageBox.Show("Veuillez choisir un acte.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DataRow Ligne = gridView1.GetDataRow(gridView1.FocusedRowHandle);

                // The code goes through its text to a 16-bit integer. A value outside
                // -32768..32767, or one that is not numeric, throws before the name is set, so the
                // owner keeps its previous choice and the dialog stays open.
                Frm_ImageActe.Code_Acte_Select = Convert.ToInt16(Ligne["Code_Acte"].ToString());
                Frm_ImageActe.Nom_Acte_Select = Ligne["Nom_Acte"].ToString();

                // Closes only after both fields have been written.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking goes through the same checks, including the warning when no row is
            // focused.
            btn_Choisir_Click(sender, e);
        }

        private void btn_Fermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
