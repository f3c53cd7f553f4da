using DevExpress.Utils;
using System;
using System.Windows.Forms;

namespace FenveTor
{
    /// <summary>
    /// Derived forms call one of the Create...Dialog methods before loading; the box then stays up
    /// until the form's Load handlers finish.
    /// </summary>
    class TutorialFormBase:Form
    {
        WaitDialogForm dlg;

        /// <summary>
        /// Construit le contrôle de chargement par défaut
        /// </summary>
        /// <param name="Caption">Text en haut à gauche</param>
        internal void CreateWaitDialog(string Caption)
        {
            
            dlg = new WaitDialogForm(Caption, "Chargement en cours...");

        }

        internal void CreateSaveDialog(string Caption)
        {

            dlg = new WaitDialogForm(Caption, "Sauvegarde en cours...");

        }

        internal void CreateSendDialog(string Caption)
        {

            dlg = new WaitDialogForm(Caption, "Envoi en cours...");

        }

        internal void CreatePrintDialog(string Caption)
        {

            dlg = new WaitDialogForm(Caption, "Impression en cours...");

        }

        /// <summary>
        /// Ferme la fenêtre d'attente s'il y en a une d'ouverte
        /// </summary>
        internal void CloseWaitDialog()
        {
            if (dlg != null)
            {

                dlg.Close();
                
            }
            
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base call comes first so Load handlers run while the box is shown; it is closed
            // only afterwards.
            base.OnLoad(e);
            if (dlg != null)
            {
               

                dlg.Close();
                

            }
        
        }
    }
}
