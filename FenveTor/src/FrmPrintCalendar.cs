/*
 * Passes the two checkbox choices to the calendar form that opened this dialog; the dialog closes
 * only if that call returns without throwing, otherwise the error message is shown and the dialog
 * stays open for another try.
 */
using System;
using System.Windows.Forms;

namespace FenveTor
{
    /// <summary>
    /// Print options of the calendar: orientation and all chairs on one page. The preview itself
    /// is built by FrmCalendar.Imprimer_Calendar.
    /// </summary>
    public partial class FrmPrintCalendar : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        private FrmCalendar Frm_Calendar;

        #endregion

        #region Constructeur

        public FrmPrintCalendar(FrmCalendar FrmCalendar)
        {
            InitializeComponent();

            Frm_Calendar = FrmCalendar;
        }

        #endregion

        #region Evénements

        private void btn_Imprimer_Click(object sender, EventArgs e)
        {
            try
            {
                // The landscape choice goes first and the one-page choice second.
                Frm_Calendar.Imprimer_Calendar(chk_Paysage.Checked, chk_OnePage.Checked);

                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Fermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
