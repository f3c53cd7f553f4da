/*
 * Shows one patient's dossier as a window with a left navigation pane, a header label with the
 * patient's name and age, and a group panel that holds at most one embedded sub-form at a time.
 * Each constructor embeds a first sub-form, then AutorisationsLocal hides navigation items the
 * user may not consult and reads the local-folder setting, then Alerte_Maladie loads the patient
 * row, the folder paths and the alert text. Clicking a navigation item disposes the current
 * sub-form and embeds the one matching the item's Tag, reusing the paths and alert text already
 * loaded. While an alert exists, the timer blinks the panel's caption image.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;

namespace FenveTor
{
    public partial class FrmDossier : Form
    {
        /// <summary>
        /// Data access helper; its LireDonnees fills a DataTable and returns an empty string on
        /// success or the error text otherwise.
        /// </summary>
        ClsAccess MSAccess = new ClsAccess();
        ClsOutils MSOutils = new ClsOutils();
        ClsRegister Register = new ClsRegister();

        /// <summary>
        /// Kept as text and parsed to a number only when building the patient query.
        /// </summary>
        private String Code_Patient = "";
        private String Nom_Patient = "";
        /// <summary>
        /// Permission rows (Code_Mod, Consulter) handed in by the caller and passed on to every
        /// sub-form.
        /// </summary>
        private DataTable Table_Autorisation = new DataTable();
        private String Message_Erreur = "";
        /// <summary>
        /// Base folders read from the register in Alerte_Maladie; the photo and radio ones are
        /// joined with the patient's own subfolder unless IsDossierLocal is set.
        /// </summary>
        private String Url_Dossier_Courrier = "";
        private String Url_Dossier_Photo = "";
        /// <summary>
        /// Patient-specific folder names taken from the patient row, used by the Photos and Radios
        /// links.
        /// </summary>
        private String Dossier_Photo = "";
        private String Url_Dossier_Radio = "";
        private String Dossier_Radio = "";
        /// <summary>
        /// Blink phase for Timer_Alerte_Tick: false means the alert image is showing and the next
        /// tick blanks it.
        /// </summary>
        private bool IsAlert;
        /// <summary>
        /// From Parametres; when true, Dossier_Photo and Dossier_Radio are used as full paths
        /// instead of being joined to the base folders.
        /// </summary>
        private bool IsDossierLocal;
        /// <summary>
        /// Alert text built once by Alerte_Maladie and shown again on every navigation click, since
        /// the Parodontale view clears the caption.
        /// </summary>
        private String Buffer_Maladie = "";

        /// <summary>
        /// Opens the dossier on the dental chart sub-form.
        /// </summary>
        public FrmDossier(DataTable Table_Autorisations, String CodePatient, String NomPatient)
        {
            InitializeComponent();

            // Built from the arguments directly because the fields are assigned only on the
            // following lines.
            FrmSchema Frm = new FrmSchema(Table_Autorisations, CodePatient, NomPatient);
            this.Code_Patient = CodePatient;
            Nom_Patient = NomPatient;
            Table_Autorisation = Table_Autorisations;
            
            // Permissions must run after Table_Autorisation is set, because the loop in
            // AutorisationsLocal reads that field.
            AutorisationsLocal();
            GC_Dossiers.Controls.Add(Frm);
            Frm.Dock = DockStyle.Fill;
            GC_Dossiers.Visible = true;

            Alerte_Maladie();
        }

        /// <summary>
        /// Same setup as the first constructor, but the dossier opens on the contact sub-form
        /// instead of the dental chart.
        /// </summary>
        public FrmDossier(DataTable Table_Autorisations, String CodePatient, String NomPatient, Int16 Code_Contact)
        {
            InitializeComponent();

            FrmPatients2 Frm = new FrmPatients2(Table_Autorisations, CodePatient);
            this.Code_Patient = CodePatient;
            Nom_Patient = NomPatient;
            Table_Autorisation = Table_Autorisations;

            AutorisationsLocal();
            GC_Dossiers.Controls.Add(Frm);
            Frm.Dock = DockStyle.Fill;
            GC_Dossiers.Visible = true;

            Alerte_Maladie();
        }

        /// <summary>
        /// Fills the header label with the name plus age and, when the patient has listed diseases
        /// or a Retenir note, puts them in the panel caption and starts the blinking alert; any
        /// failure is shown in a message box.
        /// </summary>
        private void Alerte_Maladie()
        {
            try
            {
                DataTable Table = new DataTable();
                DataTable Table2 = new DataTable();

                String Code_Maladie = "";
                String Retenir_Maladie = "";
                String Nom_Maladie;
                String Code_Maladie_Buffer = "";
                String Age_Patient="";
                String Nom_Patient;

                // Read on every call, so folder changes in the register apply to the next dossier
                // opened.
                Url_Dossier_Courrier = Register.ReadRegister("Chemin_Courriers", "");
                Url_Dossier_Photo = Register.ReadRegister("Chemin_Photos", "");
                Url_Dossier_Radio = Register.ReadRegister("Chemin_Radios", "");

                long Code_Pat;
                // If Code_Patient is not a number, TryParse leaves Code_Pat at 0 and the query
                // looks for patient 0.
                long.TryParse(Code_Patient, out Code_Pat);
                String Req = "Select * FROM Req_Informations_Patient WHERE Code_Pat = " + Code_Pat;
                Message_Erreur = MSAccess.LireDonnees(Req, CommandType.Text, ref Table);

                if (Message_Erreur == "")
                {
                    // Stops any blinking first; it is turned back on only if alert text is found
                    // below.
                    Timer_Alerte.Enabled = false;

                    // Local copy of the field, so appending the age changes the label only and not
                    // the name passed to sub-forms.
                    Nom_Patient = this.Nom_Patient;

                    // Only an exact single match is used; zero or several rows leave the label
                    // empty and raise no alert.
                    if (Table.Rows.Count == 1)
                    {
                        Code_Maladie = Table.Rows[0]["Code_Maladie"].ToString().Trim();
						Retenir_Maladie = Table.Rows[0]["Retenir"].ToString().Trim();
                        Dossier_Photo = Table.Rows[0]["Dossier_Photos"].ToString();
                        Dossier_Radio = Table.Rows[0]["Dossier_Radios"].ToString();
                        // Calcul de l'age du patient
                        if (Table.Rows[0]["DateNaissance_Pat"].ToString() != "")
                        {
                            DateTime DateNaissance = Convert.ToDateTime(Table.Rows[0]["DateNaissance_Pat"]);
                            // Today's date with the time part dropped, by formatting and reparsing
                            // it, so the age is computed date to date.
                            DateTime DateDuJour = Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy"));
                            DateNaissance.ToString("dd/MM/yyyy");
                            // The text from CalculTemp is appended in parentheses, e.g. age text
                            // "42 ans" gives "Name (42 ans)".
                            Age_Patient = MSOutils.CalculTemp(DateNaissance, DateDuJour, true, false);
                            Nom_Patient = Nom_Patient + " (" + Age_Patient + ")";
                        }

                        lbl_NomPatient.Text = Nom_Patient;
                        
                        // Gestion des maladie
                        if (Code_Maladie != "")
                        {
                            // Spaces are removed and the list is wrapped in semicolons so each
                            // code can be matched whole: "3; 12" becomes ";3;12;", which contains
                            // ";12;" but not ";1;".
                            Code_Maladie = ";" + Code_Maladie.Replace(" ", "") + ";";

                            // Hidden diseases are left out, so their codes never reach the alert
                            // even if the patient has them.
                            String Req2 = "Select Code_Maladie, Nom_Maladie FROM TP_Maladies WHERE Cacher_Maladie = False";
                            Message_Erreur = MSAccess.LireDonnees(Req2, CommandType.Text, ref Table2);

                            if (Message_Erreur == "")
                            {
                                for (int i = 0; i < Table2.Rows.Count; i++)
                                {
                                    // Each code is wrapped the same way as the patient list so
                                    // that a partial number cannot match inside a longer one.
                                    Code_Maladie_Buffer = ";" + Table2.Rows[i]["Code_Maladie"].ToString().Trim()+";";
									// recherche de code dans la chaine
									if (Code_Maladie.Contains(Code_Maladie_Buffer))
									{
										Nom_Maladie = Table2.Rows[i]["Nom_Maladie"].ToString().Trim();
										// Names pile up with a trailing separator, e.g. two
										// matches give "A; B; ".
										Buffer_Maladie += Nom_Maladie + "; ";
									}
                                }
                            }
                            else
                            {
                                // Returning here skips the alert step, so a failed disease lookup
                                // shows only the error and no caption.
                                MessageBox.Show(Message_Erreur, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        // Either source alone is enough to raise the alert; with both, the note
                        // follows the names, e.g. "A; " and "note" give "A;  - note".
                        if (Buffer_Maladie != "" || Retenir_Maladie != "")
                        {
                            this.Timer_Alerte.Enabled = true;
                            GC_Dossiers.CaptionImage = FenveTor.Properties.Resources.Alerte2_32;
                            if (Buffer_Maladie != "" && Retenir_Maladie !="")
								Buffer_Maladie = Buffer_Maladie + " - " + Retenir_Maladie;           
							else if (Buffer_Maladie == "" && Retenir_Maladie != "")
								Buffer_Maladie = Retenir_Maladie;   
                            GC_Dossiers.Text = Buffer_Maladie;
                       }
				   }
                }
                else
                    MessageBox.Show  (Message_Erreur, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception Ex)
            { MessageBox.Show(Ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Swaps the embedded sub-form to match the clicked item's Tag; folder-based views open
        /// only when their folder exists, otherwise a warning explains which setting or folder is
        /// at fault.
        /// </summary>
        private void CtrlDossier_LinkClicked (object sender, NavBarLinkEventArgs e)
        {
            String DossierPatient = "";
            // Only one sub-form is shown at a time. The previous one is disposed, which removes it,
            // before the new one is added.
            for (int i = GC_Dossiers.Controls.Count - 1; i >= 0; i--)
                GC_Dossiers.Controls[i].Dispose();
            // Restores the alert caption and blinking that the Parodontale view turns off.
            if (Buffer_Maladie != "")
            {
                Timer_Alerte.Enabled = true;
                GC_Dossiers.CaptionImage = FenveTor.Properties.Resources.Alerte2_32;
                GC_Dossiers.Text = Buffer_Maladie;
            }

            try
            {
                // Tags are the strings set on each navigation item; a Tag with no case below
                // leaves the panel empty.
                switch(e.Link.Item.Tag.ToString())
                {
                    // ouverture de la form Contacts
                    case "Contact":
                        FrmPatients2 Frm = new FrmPatients2(Table_Autorisation, this.Code_Patient);
                        GC_Dossiers.Controls.Add(Frm);
                        Frm.Dock = DockStyle.Fill;
                        break;
                    // ouverture de la form État du patient
                    case "Information":
                        FrmEtatPatient Frm1 = new FrmEtatPatient(Table_Autorisation, this.Code_Patient);
                        GC_Dossiers.Controls.Add(Frm1);
                        Frm1.Dock = DockStyle.Fill;
                        break;
                    // ouverture de la form schéma dentaire
                    case "Schema":
                        FrmSchema Frm2 = new FrmSchema(Table_Autorisation, this.Code_Patient, this.Nom_Patient);
                        GC_Dossiers.Controls.Add(Frm2);
                        Frm2.Dock = DockStyle.Fill;
                        break;
                    // ouverture de la form Parodontale
                    case "Parodontale":
                        {
                            // This view alone hides the alert; the next click on another item
                            // brings it back.
                            Timer_Alerte.Enabled = false;
                            GC_Dossiers.CaptionImage = null;
                            GC_Dossiers.Text = "";
                            FrmParodontales Frm3 = new FrmParodontales(Table_Autorisation, Code_Patient, Nom_Patient);
                            GC_Dossiers.Controls.Add(Frm3);
                            Frm3.Dock = DockStyle.Fill;
                            break;
                        }
                    // ouverture de la form Ordonnance
                    case "Ordonnance":
                        {
                            FrmOrdonnances Frm4 = new FrmOrdonnances(Table_Autorisation, Code_Patient, Nom_Patient);
                            GC_Dossiers.Controls.Add(Frm4);
                            Frm4.Dock = DockStyle.Fill;
                            break;
                        }
                    // ouverture de la form Règlement
                    case "Reglement":
                        {
                            FrmReglements Frm4 = new FrmReglements(Table_Autorisation, Code_Patient);
                            GC_Dossiers.Controls.Add(Frm4);
                            Frm4.Dock = DockStyle.Fill;
                            break;
                        }
                    // ouverture de la form Courriers
                    case "Courriers":
                        // Paths of three characters or fewer, such as "C:\", are rejected even if
                        // they exist.
                        if (Directory.Exists(Url_Dossier_Courrier) && Url_Dossier_Courrier.Length > 3)
                        {
                            FrmCourriers Frm4 = new FrmCourriers(Table_Autorisation, Code_Patient);
                            GC_Dossiers.Controls.Add(Frm4);
                            Frm4.Dock = DockStyle.Fill;
                        }
                        else
                            if (Url_Dossier_Courrier == "")                                    
                                MessageBox.Show("Veuillez choisir le dossier (Courriers).\n [Menu paramètres] : Cabinet > Paramètres > Dossier du patient", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            else 
                                if (Url_Dossier_Courrier.Contains(@"\\"))
                                    MessageBox.Show("Erreur réseau: Impossible d'accéder au dossier(Courriers)", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                else
                                    MessageBox.Show("Impossible d'accéder au dossier (Courriers)", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                       // Warnings tell apart an unset path, a network path (one containing a
                       // double backslash) and any other unreachable folder.
                       break;
                    // ouverture de la form Photos
                    case "Photos":
                        // Builds the patient folder, e.g. base "D:\Photos" and subfolder "P12"
                        // give "D:\Photos\P12"; with IsDossierLocal the subfolder value is taken
                        // as the whole path.
                        if (IsDossierLocal)
                            DossierPatient = Dossier_Photo;
                        else
                            DossierPatient = Url_Dossier_Photo + "\\" + Dossier_Photo;

                        // An empty patient subfolder is refused before checking the disk, since
                        // joining it would point at the base folder itself.
                        if (Dossier_Photo != "" && Directory.Exists(DossierPatient) && DossierPatient.Length > 3)
                        {
                            FrmPhotos Frm5 = new FrmPhotos(DossierPatient);
                            GC_Dossiers.Controls.Add(Frm5);
                            Frm5.Dock = DockStyle.Fill;
                        }
                        else
                            if (Url_Dossier_Photo == "")
								MessageBox.Show("Veuillez choisir le dossier (Photos).\n [Menu paramètres] : Cabinet > Paramètres > Dossier du patient", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							else
								if (Dossier_Photo == "")
									MessageBox.Show("Veuillez choisir le dossier photos du patient.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
								else
								    if (DossierPatient.Contains(@"\\"))
									    MessageBox.Show("Erreur réseau: Impossible d'accéder au dossier (Photos)", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
								    else
									    MessageBox.Show("Impossible d'accéder au dossier (Photos)", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    // ouverture de la form Radios
                    case "Radios":
                        // Same folder rules as Photos, using the radio base folder and subfolder.
                        if (IsDossierLocal)
                            DossierPatient = Dossier_Radio;
                        else
                            DossierPatient = Url_Dossier_Radio + "\\" + Dossier_Radio;

                        if (Dossier_Radio != "" && Directory.Exists(DossierPatient) && DossierPatient.Length > 3)
                        {
                            // Radios use the same viewer as photos, given the radio folder.
                            FrmPhotos Frm6 = new FrmPhotos(DossierPatient);
                            GC_Dossiers.Controls.Add(Frm6);
                            Frm6.Dock = DockStyle.Fill;
                        }
                        else
                            if (Url_Dossier_Radio == "")
                                MessageBox.Show("Veuillez choisir le dossier (Radios).\n [Menu paramètres] : Cabinet > Paramètres > Dossier du patient", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            else
                                if (Dossier_Radio == "")
                                    MessageBox.Show("Veuillez choisir le dossier radios du patient.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                else
                                    if (DossierPatient.Contains(@"\\"))
                                        MessageBox.Show("Erreur réseau: Impossible d'accéder au dossier (Radios)", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    else
                                        MessageBox.Show("Impossible d'accéder au dossier (Radios)", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    // fermeture de la form
                    case "Fermer":
                        // Closes the whole dossier window; the panel was already emptied above.
                        this.Close();
                        break;
                }
            }

            catch (Exception Ex)
            { MessageBox.Show(Ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error); }

        }
        /// <summary>
        /// Runs every 1000 ms while enabled and alternates the caption between a blank image and
        /// the alert image, which makes it blink.
        /// </summary>
        private void Timer_Alerte_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!IsAlert)
                {
                    GC_Dossiers.CaptionImage = FenveTor.Properties.Resources.Vide_32;
                    IsAlert = true;
                }
                else 
                {
                    GC_Dossiers.CaptionImage = FenveTor.Properties.Resources.Alerte2_32;
                    IsAlert = false;
                }
            }
            catch (Exception Ex)
            { MessageBox.Show(Ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Shows or hides navigation items from the Parametres row and the user's permission rows;
        /// items with no matching permission row keep their current visibility, and XP_Schema,
        /// XP_Radios and XP_Fermer are not changed here.
        /// </summary>
        private void AutorisationsLocal()
        {
            try
            {
                DataTable Table_Parametres = new DataTable();
                // pour savoir si il y a autorisation d'accéder au dossier pour l'utilisateur en cours
                String Code_Mod_Contacts = StringEnum.GetStringValue(OKCodeModForm.Patients_Contacts);
                // Module codes to compare against the Code_Mod column of each permission row.
                String Code_Mod_Reglements = StringEnum.GetStringValue(OKCodeModForm.Patients_Règlements);
                String Code_Mod_Ordonnances = StringEnum.GetStringValue(OKCodeModForm.Patients_Ordonnances);
                String Code_Mod_Courriers = StringEnum.GetStringValue(OKCodeModForm.Patients_Courriers);
                String Code_Mod_Photos = StringEnum.GetStringValue(OKCodeModForm.Patients_Photos);
				String Code_Mod_Etat = StringEnum.GetStringValue(OKCodeModForm.Patients_Etat);

                //***** Récupérer les infos concernant le menu paramètre
                Message_Erreur = MSAccess.LireDonnees("SELECT * FROM Parametres WHERE Id=1", CommandType.Text, ref Table_Parametres);

                if (Message_Erreur == "")
                {
                    // Convert.ToBoolean on the text accepts "True" or "False" in any case, and any
                    // other value throws into the catch.
                    XP_Parodontale.Visible = Convert.ToBoolean(Table_Parametres.Rows[0]["Allow_Parodontale"].ToString());
                    IsDossierLocal = Convert.ToBoolean (Table_Parametres.Rows[0]["IsDossierLocal"].ToString());  

                    // Every row is checked against every code; if a module appears in several
                    // rows, the last one decides.
                    for (int i = 0; i < Table_Autorisation.Rows.Count; i ++)
                    {
                        // Visible les contacts que si l'utilisateur a l'autorisation voir les contacts
                        if (Table_Autorisation.Rows[i]["Code_Mod"].ToString() == Code_Mod_Contacts)
                            XP_Contacts.Visible = Table_Autorisation.Rows[i]["Consulter"].ToString() == "1" ? true : false;
                        
                        // Visible le bouton ordonnance que si l'utilisateur a l'autorisation de voir les ordonnances
                        if (Table_Autorisation.Rows[i]["Code_Mod"].ToString() == Code_Mod_Ordonnances)
                            XP_Ordonnance.Visible = Table_Autorisation.Rows[i]["Consulter"].ToString() == "1" ? true : false; 

                        // Consulter must be the text "1" to show an item; any other value hides
                        // it.
                        if (Table_Autorisation.Rows[i]["Code_Mod"].ToString() == Code_Mod_Reglements)
                            XP_Reglement.Visible = Table_Autorisation.Rows[i]["Consulter"].ToString() == "1" ? true : false;    

                        // Visible le bouton Courriers que si l'utilisateur a l'autorisation de voir les Courriers
                         if (Table_Autorisation.Rows[i]["Code_Mod"].ToString() == Code_Mod_Courriers)
                            XP_Courriers.Visible = Table_Autorisation.Rows[i]["Consulter"].ToString() == "1" ? true : false; 

                         // Visible le bouton Photos que si l'utilisateur a l'autorisation de voir les Photos
                         if (Table_Autorisation.Rows[i]["Code_Mod"].ToString() == Code_Mod_Photos)
                             XP_Photos.Visible = Table_Autorisation.Rows[i]["Consulter"].ToString() == "1" ? true : false;

                         // The Etat permission controls the Informations item.
                         if (Table_Autorisation.Rows[i]["Code_Mod"].ToString() == Code_Mod_Etat)
                             XP_Information.Visible = Table_Autorisation.Rows[i]["Consulter"].ToString() == "1" ? true : false;
                    }
                }
                else
                    MessageBox.Show(Message_Erreur, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception Ex)
            { MessageBox.Show(Ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
    }
}
