using System;
using System.Data;
using System.IO;

namespace FenveTor
{
    /// <summary>
    /// Patients - Options: the TO_Patients rows. Codes 1, 2, 10 and 11 are read by the patient
    /// forms, 9 by the prostheses, 3, 4 and 5 (the default prescription, quote and invoice
    /// models: "Défaut" or a .repx file of the Chemin_Etats subfolder) by the chart and the
    /// patient's history.
    /// </summary>
    public class FrmPatientOptions : FrmOptionsParametres
    {
        #region Variables

        private ClsRegister Register = new ClsRegister();

        #endregion

        #region Constructeur

        public FrmPatientOptions(DataTable Table_Autorisations)
            : base(Table_Autorisations, OKCodeModForm.Patient_Options, "Paramètres de la fiche patient.")
        {
            Nom_Table = "TO_Patients";

            Ajouter_Titre("Fiche patient");
            Ajouter_Option("1", "Noms en majuscules", OKTypeChamps.Boolean, 0, "", "False");
            Ajouter_Option("2", "Prénoms en majuscules", OKTypeChamps.Boolean, 0, "", "False");
            Ajouter_Option("10", "Téléphone obligatoire", OKTypeChamps.Boolean, 0, "", "False");
            Ajouter_Option("11", "Etat civil obligatoire", OKTypeChamps.Boolean, 0, "", "False");

            Ajouter_Titre("Prothèses");
            Ajouter_Option("9", "Saisie des travaux obligatoire", OKTypeChamps.Boolean, 0, "", "False");

            Ajouter_Titre("Modèles d'impression par défaut");
            Ajouter_Option("3", "Ordonnances", OKTypeChamps.Ordre, 0, Liste_Modeles("Ordonnances"), "Défaut");
            Ajouter_Option("4", "Devis", OKTypeChamps.Ordre, 0, Liste_Modeles("Devis"), "Défaut");
            Ajouter_Option("5", "Factures", OKTypeChamps.Ordre, 0, Liste_Modeles("Factures"), "Défaut");

            InitialiserData();
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// "Défaut" then the .repx files of Chemin_Etats\Dossier, as the chart lists them.
        /// </summary>
        private string Liste_Modeles(string Dossier)
        {
            string Liste = "Défaut";
            try
            {
                string Chemin_Etats = Register.ReadRegister("Chemin_Etats", "");
                if (Chemin_Etats != "" && Directory.Exists(Chemin_Etats + "\\" + Dossier))
                {
                    foreach (string Fichier in Directory.GetFiles(Chemin_Etats + "\\" + Dossier, "*.repx"))
                        Liste += ";" + Path.GetFileName(Fichier);
                }
            }
            catch (Exception ex)
            {
                MSOutils.MessagePanelControl(PanelControl, ex.Message, OKPanelImage.Error);
            }
            return Liste;
        }

        #endregion
    }
}
