/*
 * Shows the BoiteReception rows in a read-only grid, newest first, with the row count in the
 * footer. The constructor builds the controls, puts the help text in the top panel and loads once,
 * and Actualiser runs the same load again. A failed read or an exception during grid setup is
 * shown in the top panel and is not thrown to the caller.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FenveTor
{
    /// <summary>
    /// SMS inbox. The program has no SMS transport, so this lists the received messages the
    /// database holds in BoiteReception, newest first.
    /// </summary>
    public partial class FrmBoiteReception2 : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();

        /// <summary>
        /// Holds the text LireDonnees returns. An empty string means the read succeeded.
        /// </summary>
        private string Message_Erreur = "";

        #endregion

        #region Constructeur

        public FrmBoiteReception2()
        {
            // Must run first, because the next two calls use PanelControl and the grid.
            InitializeComponent();

            Message_Help();
            Charger_Messages();
        }

        #endregion

        #region Méthodes

        private void Message_Help()
        {
            try
            {
                MSOutils.MessagePanelControl(PanelControl, "Boîte de réception des SMS", OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        private void Charger_Messages()
        {
            try
            {
                // A new table on each load, so a reload never adds rows to a table bound earlier.
                DataTable DTMessages = new DataTable();

                // Columns are rebuilt from each new DataTable, so old columns are dropped first.
                gridView1.Columns.Clear();

                Message_Erreur = MSAccess.LireDonnees("SELECT Date_Reception, Expediteur, Message FROM BoiteReception ORDER BY Date_Reception DESC", CommandType.Text, ref DTMessages);
                if (Message_Erreur == "")
                {
                    // Captions, formats and the summary are set after binding, because the grid
                    // builds its columns from the new DataSource.
                    GC_Messages.DataSource = DTMessages;

                    gridView1.Columns["Date_Reception"].Caption = "Date";
                    gridView1.Columns["Expediteur"].Caption = "Expéditeur";
                    gridView1.Columns["Message"].Caption = "Message";

                    gridView1.Columns["Date_Reception"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    // Day first, 24-hour clock, minutes but no seconds.
                    gridView1.Columns["Date_Reception"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";

                    gridView1.Appearance.Row.Font = new Font("Arial", 10, FontStyle.Regular);
                    gridView1.OptionsView.RowAutoHeight = true;
                    gridView1.OptionsBehavior.Editable = false;

                    gridView1.OptionsView.ShowFooter = true;
                    // Counting on Date_Reception gives the number of loaded rows, shown as "SMS: "
                    // followed by that number.
                    gridView1.Columns["Date_Reception"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridView1.Columns["Date_Reception"].SummaryItem.FieldName = "Date_Reception";
                    gridView1.Columns["Date_Reception"].SummaryItem.DisplayFormat = "SMS: {0}";

                    // Sized last, after the font and row-height changes, so the widths fit the
                    // final text.
                    gridView1.BestFitColumns();
                }
                else
                {
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        #endregion

        #region Evénements

        private void btn_Actualiser_Click(object sender, EventArgs e)
        {
            Charger_Messages();
        }

        private void btn_Fermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
