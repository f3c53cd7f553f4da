/*
 * Creates one folder per patient under a chosen root, writes each folder name into a column of the
 * Patients table and shows progress in a small dialog. The constructor picks the title prefix, the
 * column name and the icon from a type code. Once the window handle exists, a worker thread opens
 * the database, reads every patient, creates each folder and runs one UPDATE per patient. Every UI
 * change is marshalled to the UI thread through delegates. On success the dialog stays open
 * showing an OK status; after an error it shows the message and closes itself, and closing it
 * early aborts the worker.
 */
using System;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using System.Threading;
using System.Runtime.InteropServices;


namespace FenveTor
{
    public class FrmCreateDossiers : DevExpress.XtraEditors.XtraForm
    {
        //DELEGATES
        private ChangeTextDelegateHandler ChangeTextDelegate;
        private SetProgressBarDelegateHandler SetProgressBarDelegate;
        private IncreaseProgressBarDelegateHandler IncreaseProgressBarDelegate;
        private ThreadHasFinishDelegateHandler ThreadHasFinishedDelegate;
        /// <summary>
        /// Set when the handle is created and cleared when closing aborts it; the closing handler
        /// reads it to decide whether an abort is needed.
        /// </summary>
        private Thread UpdateThread;

        /// <summary>
        /// Opened on the worker thread at the start of the run and closed in its finally block.
        /// </summary>
        private ClsAccess MSAccess = new ClsAccess();
        private ClsOutils MSOutils = new ClsOutils();

        /// <summary>
        /// Root folder for the patient folders; it is created if it does not exist.
        /// </summary>
        private string Path_Dir = "";
        /// <summary>
        /// Title prefix shown before the running count, for example "(3/10)".
        /// </summary>
        private string Tire_Dir = "";
        /// <summary>
        /// Column of Patients that receives each folder name.
        /// </summary>
        private string Nom_Dossier = "";
        /// <summary>
        /// An empty string means the last database call succeeded; anything else is the error text
        /// shown in the status label.
        /// </summary>
        private string Message_Erreur = "";

        private System.Windows.Forms.ProgressBar PB_Total;
        private System.Windows.Forms.Label lblCurrentFile;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.PictureBox Pic_Dossier;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Type_Dossier "1" means photos, "2" X-rays and "3" patient documents; any other value
        /// leaves the title and column name empty.
        /// </summary>
        public FrmCreateDossiers(string Type_Dossier, string Chemin_Path_Dir)
        {
            //==> Define delegates
            ChangeTextDelegate = new ChangeTextDelegateHandler(ChangeText);
            SetProgressBarDelegate = new SetProgressBarDelegateHandler(SetProgressBar);
            IncreaseProgressBarDelegate = new IncreaseProgressBarDelegateHandler(IncreaseProgressBar);
            ThreadHasFinishedDelegate = new ThreadHasFinishDelegateHandler(ThreadHasFinish);

            // Must run before the type checks below, which assign Pic_Dossier.Image; for any other
            // type the designer's default icon stays.
            InitializeComponent();

            this.FormClosing += new FormClosingEventHandler(FrmUpdate_FormClosing);
            // Starting the worker from HandleCreated rather than from the constructor guarantees a
            // handle exists for its Invoke calls.
            this.HandleCreated += new EventHandler(CollectionGenerationForm_HandleCreated);

            if (Type_Dossier == "1")
            {
                Tire_Dir = "Dosssier les photos:";
                Nom_Dossier = "Dossier_Photos";
                Pic_Dossier.Image = FenveTor.Properties.Resources.Pictures_32;
            }
            else if (Type_Dossier == "2") 
            {
                Tire_Dir = "Dosssier les radios:";
                Nom_Dossier = "Dossier_Radios";
                Pic_Dossier.Image = FenveTor.Properties.Resources.RadioX_32;
            }
            else if (Type_Dossier == "3")
            {
                Tire_Dir = "Dosssier des patients:";
                Nom_Dossier = "Dossier_Patients";
                Pic_Dossier.Image = FenveTor.Properties.Resources.DocumentsPat_32;
            }

            Path_Dir = Chemin_Path_Dir;
        }

        /// <summary>
        /// The worker starts only once the window handle exists, because its Invoke calls need a
        /// handle to marshal onto the UI thread.
        /// </summary>
        private void CollectionGenerationForm_HandleCreated(object sender, System.EventArgs e)
        {
            //==> Create the worker thread
            this.UpdateThread = new Thread(new ThreadStart(this.Create_Directory));
            this.UpdateThread.Priority = ThreadPriority.Normal;
            this.UpdateThread.Start();
        }

        private void Create_Directory()
        {
            string md_Patient, md_NomPat, md_PrenomPat, md_DirPat, md_NomDossier, Blank_String;
            char Nchar = '\0';
            int ncmpt, Nb_Enreg;
            DataTable Dt_Patient = new DataTable();

            try
            {
                MSAccess.OpenBaseDonnees();

                // Verification si le dossier pour stokage les image existe ou pas
                if (!Directory.Exists(Path_Dir))
                {
                    Directory.CreateDirectory(Path_Dir);
                }

                // Mise à jour la barre de progression
                Message_Erreur = MSAccess.LireDonnees2("SELECT Code_Pat,Nom_Pat,Prenom_Pat FROM Patients", CommandType.Text, ref Dt_Patient);
                // Any read error skips the loop and falls through to the status line below.
                if (Message_Erreur == "")
                {
                    Nb_Enreg = Dt_Patient.Rows.Count;
                    // The maximum equals the row count, so one increment per patient fills the
                    // bar; with zero rows the loop is skipped and success is reported.
                    Invoke(SetProgressBarDelegate, new object[] { PB_Total, Nb_Enreg });

                    Nchar = '\0';
                    Nchar = Convert.ToChar("0");
                    // Blank_String is used below as a .NET custom numeric format for the counter;
                    // with a format of "000", the count 7 would show as "007".
                    Blank_String = MSOutils.Repeat_String(Nchar, Nb_Enreg.ToString());

                    // The counter is 1-based so it can be shown directly as the position, and rows
                    // are read at ncmpt - 1.
                    for (ncmpt = 1; ncmpt <= Nb_Enreg; ncmpt++)
                    {
                        md_Patient = Dt_Patient.Rows[ncmpt - 1]["Code_Pat"].ToString().Trim();
                        // Names are trimmed and upper-cased before Nettoyer_Dossier, and its
                        // result goes into the folder name.
                        md_NomPat = MSOutils.Nettoyer_Dossier(Dt_Patient.Rows[ncmpt - 1]["Nom_Pat"].ToString().Trim().ToUpper());
                        md_PrenomPat = MSOutils.Nettoyer_Dossier(Dt_Patient.Rows[ncmpt - 1]["Prenom_Pat"].ToString().Trim().ToUpper());
                        // Example: DUPONT, JEAN, code 12 gives "DUPONT_JEAN_12".
                        md_NomDossier = md_NomPat + "_" + md_PrenomPat + "_" + md_Patient;
                        md_DirPat = Path_Dir + "/" + md_NomDossier;

                        // Existing folders are kept and the column is still written, so a rerun
                        // repeats no work on disk.
                        if (!Directory.Exists(md_DirPat))
                        {
                            Directory.CreateDirectory(md_DirPat);
                        }

                        // Nom_Dossier names the column to update and is set only for types "1",
                        // "2" and "3". Quotes are doubled so the folder name fits inside the SQL
                        // literal.
                        Message_Erreur = MSAccess.MAJDonnees2("UPDATE Patients SET " + Nom_Dossier + " = '" + md_NomDossier.Replace("'", "''") + "' WHERE Code_Pat =" + md_Patient, CommandType.Text);
                        // Stops at the first failed update; folders already created stay on disk.
                        if (Message_Erreur != "") { break; }

                        Invoke(ChangeTextDelegate, new object[] { lblCurrentFile, "Patient: " + md_NomPat + " " + md_PrenomPat});
                        Invoke(ChangeTextDelegate, new object[] { this, Tire_Dir + " (" + ncmpt.ToString(Blank_String) + "/" + Nb_Enreg + ")" });
                        // BeginInvoke followed by EndInvoke blocks until the UI thread has applied
                        // the increment, just as Invoke would.
                        IAsyncResult result = this.BeginInvoke(IncreaseProgressBarDelegate, new object[] { PB_Total, 1 });
                        EndInvoke(result);
                    }
                    if (Message_Erreur == "")
                    {
                        this.Invoke(ChangeTextDelegate, new object[] { lblCurrentFile, "Mise à jour les données avec succès" });
                        this.Invoke(ChangeTextDelegate, new object[] { lblStatus, "Status: OK" });
                        // Returning here skips the closing call after the finally block, so on
                        // success the form stays open showing the OK status.
                        return;
                    }
                }
                // Reached when the read fails or an update breaks the loop; the finally block then
                // runs, and the form is closed.
                Invoke(ChangeTextDelegate, new object[] { lblStatus, "Status: " + Message_Erreur });
            }
            catch (ThreadAbortException)
            {
                // Caught separately so the general handler below does not report an abort as an
                // error; rethrowing lets the finally block run and ends the thread without
                // reaching the closing call.
                throw;
            }
            catch (Exception ex)
            {
                // The closing call after the finally block still runs, so the error is shown
                // briefly before the form closes.
                Invoke(ChangeTextDelegate, new object[] { lblStatus, "Status: " + ex.Message });
            }
            finally
            {
                // Runs on every exit, including the abort raised when the form closes mid-run, so
                // the database is always closed.
                MSAccess.CloseBaseDonnees();
            }
            //==> Close the form by calling the appropriate method
            Invoke(this.ThreadHasFinishedDelegate);
        }

        /// <summary>
        /// Runs for both user closes and the close requested by the worker.
        /// </summary>
        private void FrmUpdate_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (this.UpdateThread != null && this.UpdateThread.IsAlive)
            {
                // Aborting raises ThreadAbortException in the worker, which still runs its finally
                // block before ending.
                this.UpdateThread.Abort();
                // Cleared so a later closing event does not try to abort the same thread again.
                this.UpdateThread = null;
            }
        }

        private void ThreadHasFinish()
        {
            // Runs on the UI thread because the worker reaches it through Invoke.
            this.Close();
        }

        private void IncreaseProgressBar(ProgressBar pgb, int value)
        {
            // ProgressBar.Increment keeps Value within Maximum, so extra increments cannot
            // overflow the bar.
            pgb.Increment(value);
        }
        private void SetProgressBar(ProgressBar pgb, int value)
        {
            // Maximum is set before Value is reset, so with zero rows the bar becomes 0 of 0
            // without error.
            pgb.Maximum = value;
            pgb.Value = 0;
        }
        private void ChangeText(Control control, string text)
        {
            // Shared by the labels and the form itself, whose Text is the window title.
            control.Text = text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for a fixed 422 by 120 dialog with the icon in the lower right; the icon
        /// set here is the default, and the constructor replaces it for types "1" and "3".
        /// </summary>
        private void InitializeComponent()
        {
            this.PB_Total = new System.Windows.Forms.ProgressBar();
            this.lblCurrentFile = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.Pic_Dossier = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dossier)).BeginInit();
            this.SuspendLayout();
            // 
            // PB_Total
            // 
            this.PB_Total.Location = new System.Drawing.Point(12, 46);
            this.PB_Total.Name = "PB_Total";
            this.PB_Total.Size = new System.Drawing.Size(401, 27);
            this.PB_Total.TabIndex = 16;
            // 
            // lblCurrentFile
            // 
            this.lblCurrentFile.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentFile.ForeColor = System.Drawing.Color.SlateBlue;
            this.lblCurrentFile.Location = new System.Drawing.Point(11, 15);
            this.lblCurrentFile.Name = "lblCurrentFile";
            this.lblCurrentFile.Size = new System.Drawing.Size(400, 16);
            this.lblCurrentFile.TabIndex = 19;
            this.lblCurrentFile.Text = "Produit:";
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblStatus.Location = new System.Drawing.Point(11, 88);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(360, 16);
            this.lblStatus.TabIndex = 21;
            this.lblStatus.Text = "Status:";
            // 
            // Pic_Dossier
            // 
            this.Pic_Dossier.Image = global::FenveTor.Properties.Resources.RadioX_32;
            this.Pic_Dossier.Location = new System.Drawing.Point(380, 79);
            this.Pic_Dossier.Name = "Pic_Dossier";
            this.Pic_Dossier.Size = new System.Drawing.Size(32, 32);
            this.Pic_Dossier.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Pic_Dossier.TabIndex = 22;
            this.Pic_Dossier.TabStop = false;
            // 
            // FrmCreateDossiers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 120);
            this.Controls.Add(this.Pic_Dossier);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblCurrentFile);
            this.Controls.Add(this.PB_Total);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCreateDossiers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Dossier)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
