using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FenveTor
{
    /// <summary>
    /// Common part of the pages that FrmParametres hosts in GC_Form: the help panel at the top,
    /// the rights of the page's OKCodeModForm code, and the save of what is still pending.
    /// FrmParametres has no OK button and the screens that open it reload their lists as soon as
    /// its dialog closes, so a page writes its changes itself: as they are made, when the host
    /// form closes, and when the page is taken out of GC_Form by another link.
    /// </summary>
    public class FrmPageParametres : UserControl
    {
        #region Variables

        protected ClsAccess MSAccess = new ClsAccess();
        protected ClsOutils MSOutils = new ClsOutils();

        protected PanelControl PanelControl;
        /// <summary>
        /// Off-screen box: giving it the focus closes the editor that is open, so its value is
        /// posted before the rows are read (as in FrmTaches.Update_Taches).
        /// </summary>
        private TextEdit txt_Focus;
        protected System.ComponentModel.IContainer components = new System.ComponentModel.Container();

        protected string Message_Erreur = "";
        private string Message_Aide = "";

        protected string Code_Session = "0";
        protected bool AllowAdd = false, AllowEdit = false, AllowDelete = false;

        private Form Fenetre_Hote;

        #endregion

        #region Constructeur

        /// <summary>
        /// The rights row is the first one whose Code_Mod is the page's code; without it the page
        /// is read only.
        /// </summary>
        internal FrmPageParametres(DataTable Table_Autorisations, OKCodeModForm Code_Module, string MessageAide)
        {
            this.PanelControl = new PanelControl();
            this.txt_Focus = new TextEdit();
            this.SuspendLayout();

            this.PanelControl.Dock = DockStyle.Top;
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new Size(800, 36);

            this.txt_Focus.Location = new Point(-1000, 10);
            this.txt_Focus.Name = "txt_Focus";
            this.txt_Focus.Size = new Size(100, 20);
            this.txt_Focus.TabStop = false;

            this.BackColor = Color.White;
            this.Font = new Font("Tahoma", 8.25F);
            this.Size = new Size(920, 560);
            this.Controls.Add(this.txt_Focus);
            this.Controls.Add(this.PanelControl);
            this.ResumeLayout(false);

            Message_Aide = MessageAide;
            Message_Help();
            AutorisationsLocal(Table_Autorisations, Code_Module);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Méthodes

        protected void Message_Help()
        {
            try
            {
                MSOutils.MessagePanelControl(PanelControl, Message_Aide, OKPanelImage.Help);
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// An error met while the host closes goes to a message box, since the panel is about to
        /// disappear with the page.
        /// </summary>
        internal void Afficher_Message(string Message, OKPanelImage Image, bool IsFermeture)
        {
            if (IsFermeture)
            {
                if (Image == OKPanelImage.Error)
                    MessageBox.Show(Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MSOutils.MessagePanelControl(PanelControl, Message, Image);
            }
        }

        private void AutorisationsLocal(DataTable Autorisations, OKCodeModForm Code_Module)
        {
            try
            {
                if (Autorisations == null || Autorisations.Rows.Count == 0)
                    return;

                Code_Session = Autorisations.Rows[0]["Code_User"].ToString();

                string Code_Mod = StringEnum.GetStringValue(Code_Module).ToString();

                for (int i = 0; i < Autorisations.Rows.Count; i++)
                {
                    if (Autorisations.Rows[i]["Code_Mod"].ToString() == Code_Mod)
                    {
                        AllowAdd = (Autorisations.Rows[i]["Ajouter"].ToString() == "1");
                        AllowEdit = (Autorisations.Rows[i]["Modifier"].ToString() == "1");
                        AllowDelete = (Autorisations.Rows[i]["Supprimer"].ToString() == "1");
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
        }

        /// <summary>
        /// Writes what the page still holds. IsFermeture is true when the host form closes or the
        /// page leaves GC_Form.
        /// </summary>
        protected virtual void Enregistrer(bool IsFermeture)
        {
        }

        /// <summary>
        /// Ends the typing in progress so that its value is in the data.
        /// </summary>
        protected virtual void Poster_Saisie()
        {
            if (txt_Focus.CanFocus)
                txt_Focus.Focus();
        }

        /// <summary>
        /// Posts the open editor, then writes.
        /// </summary>
        protected void Valider_Saisie(bool IsFermeture)
        {
            try
            {
                Poster_Saisie();
                Enregistrer(IsFermeture);
            }
            catch (Exception ex)
            {
                Afficher_Message(ex.Message, OKPanelImage.Error, IsFermeture);
            }
        }

        #endregion

        #region Evénements

        /// <summary>
        /// Once in GC_Form the page follows its form's closing. Show_Control clears GC_Form
        /// before the next page, which takes this page out: what it holds is written then.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            try
            {
                if (Parent == null)
                {
                    if (!IsDisposed && !Disposing)
                        Valider_Saisie(true);
                    return;
                }

                Form Fenetre = FindForm();
                if (Fenetre != null && Fenetre != Fenetre_Hote)
                {
                    if (Fenetre_Hote != null)
                        Fenetre_Hote.FormClosing -= new FormClosingEventHandler(Fenetre_Hote_FormClosing);
                    Fenetre_Hote = Fenetre;
                    Fenetre_Hote.FormClosing += new FormClosingEventHandler(Fenetre_Hote_FormClosing);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Fenetre_Hote_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only while the page is shown in the host.
            if (Parent != null && !IsDisposed)
                Valider_Saisie(true);
        }

        #endregion
    }
}
