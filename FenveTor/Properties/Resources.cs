// The program's resources. Its images are blank placeholders of the size their name gives
// (Help_24 is 24 x 24) and its sound is a short silence; they are made when first asked for.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;

namespace FenveTor.Properties
{
    /// <summary>
    /// Every property below goes through ResourceManager, passing a name string that matches its
    /// own property name, so the size each image gets follows from that string by the suffix rule
    /// in PlaceholderManager.GetObject.
    /// </summary>
    internal class Resources
    {
        #region " Gestionnaire "
        /// <summary>
        /// A ResourceManager that reads no resource file. Both GetObject overloads end in the
        /// two-argument one, which answers from the name alone, so any non-null name, known or not,
        /// yields an object.
        /// </summary>
        private class PlaceholderManager : ResourceManager
        {
            /// <summary>
            /// Routed to the culture overload with a null culture, which that overload never reads,
            /// so both entry points give the same result for the same name.
            /// </summary>
            public override object GetObject(string name)
            {
                return GetObject(name, null);
            }

            /// <summary>
            /// The culture is never read, so a name gives the same kind of object under any
            /// culture. Only the exact, case-sensitive name son_info yields a Stream; every other
            /// name yields a new Bitmap. A null name fails the son_info test and then throws
            /// NullReferenceException at LastIndexOf.
            /// </summary>
            public override object GetObject(string name, CultureInfo culture)
            {
                if (name == "son_info")
                    return Silence();
                // The default side, kept when the name has no usable suffix. Fauteuil, logo and
                // License have no underscore, and Bridge_Provisoire_B1 ends in B1, which does not
                // parse, so all of them get 32 x 32.
                int Taille = 32;
                // The last underscore is taken, so only the final segment counts: Col_1_32 reads
                // 32 and Alert_NF_24 reads 24, while the earlier 1 and NF are ignored. With no
                // underscore Pos is -1 and the test below is skipped.
                int Pos = name.LastIndexOf('_');
                int Val;
                // A number outside the five accepted sides falls back to 32. Abces_38 parses 38,
                // Cabinet_321 parses 321, Ligne_2 parses 2 and Dent_12 parses 12, so all four give
                // 32 x 32, while H_BR_20 parses 20 and gets 20 x 20.
                if (Pos >= 0 && int.TryParse(name.Substring(Pos + 1), out Val) && (Val == 16 || Val == 20 || Val == 24 || Val == 32 || Val == 48))
                    Taille = Val;
                // A fresh Bitmap on every call; nothing is cached. Two reads of Help_24 give two
                // distinct objects, and the caller owns each one, so disposing one does not affect
                // later reads.
                return new Bitmap(Taille, Taille);
            }

            /// <summary>
            /// Builds the whole WAVE file in memory on each call, so every read of son_info gets
            /// its own independent stream.
            /// </summary>
            private static Stream Silence()
            {
                // 0.1 s of silence, 8 kHz, 32-bit float, mono (RIFF/WAVE). Float rather than PCM:
                // where there is no sound device, Mono's player spins on PCM data for ever, while it
                // leaves float data unplayed.
                int Donnees = 3200;
                // The stream goes to the caller, who owns it. The BinaryWriter is neither closed
                // nor disposed, because closing it would close the MemoryStream as well.
                MemoryStream ms = new MemoryStream();
                BinaryWriter w = new BinaryWriter(ms);
                // The chars go through the writer's default UTF-8 encoding, one byte each for
                // these ASCII letters, and integers are written little-endian as RIFF needs. The
                // RIFF size counts everything after its own 8-byte header: 4 bytes of WAVE, 8 of
                // fmt header, 16 of fmt body and 8 of data header, so 36 + 3200 = 3236.
                w.Write(new char[] { 'R', 'I', 'F', 'F' }); w.Write(36 + Donnees);
                // 16 is the size of the fmt body that follows: 2 + 2 + 4 + 4 + 2 + 2 bytes.
                w.Write(new char[] { 'W', 'A', 'V', 'E', 'f', 'm', 't', ' ' }); w.Write(16);
                // Format tag 3 is IEEE float, then 1 channel, 8000 samples per second, byte rate
                // 8000 x 4 = 32000, block align 1 x 4 = 4 bytes per frame, and 32 bits per sample.
                // The casts to short keep the 2-byte fields at 2 bytes; an int there would shift
                // every later field.
                w.Write((short)3); w.Write((short)1); w.Write(8000); w.Write(32000); w.Write((short)4); w.Write((short)32);
                // The data size must equal the bytes written after it. Both come from Donnees, as
                // does the RIFF size above, so a different duration means changing only that one
                // value.
                w.Write(new char[] { 'd', 'a', 't', 'a' }); w.Write(Donnees);
                // Zero bytes read as 0.0 float samples, which is silence. The whole file is 44 +
                // 3200 = 3244 bytes.
                for (int i = 0; i < Donnees; i++) w.Write((byte)0);
                // Writing left the position at the end; without this rewind a reader of the
                // returned stream would find no bytes.
                ms.Position = 0;
                return ms;
            }
        }

        /// <summary>
        /// Built on the first read of ResourceManager and then kept for the life of the process.
        /// PlaceholderManager adds no fields of its own, so one instance serves every property.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// There is no lock: two threads arriving at once may each build a manager, and the last
        /// assignment wins. Since PlaceholderManager adds no state, either instance gives the same
        /// answers.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new PlaceholderManager();
                return resourceMan;
            }
        }

        /// <summary>
        /// Shared by every image property. The cast is to Bitmap, so passing son_info here would
        /// throw InvalidCastException; no property does.
        /// </summary>
        private static Bitmap Image(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name);
        }
        #endregion

        /// <summary>
        /// Each read returns a new stream of the silent WAVE data at position 0. The caller owns
        /// it, and reading the same instance a second time needs a rewind first.
        /// </summary>
        internal static Stream son_info
        {
            get { return (Stream)ResourceManager.GetObject("son_info"); }
        }

        /// <summary>
        /// Abces_38: 38 is not one of 16, 20, 24, 32 or 48, so this image is 32 x 32. The same
        /// holds for every name below that ends in _38.
        /// </summary>
        internal static Bitmap Abces_38 { get { return Image("Abces_38"); } }
        internal static Bitmap About_32 { get { return Image("About_32"); } }
        internal static Bitmap Achats_32 { get { return Image("Achats_32"); } }
        /// <summary>
        /// Actes_24 gives 24 x 24 and Actes_32 gives 32 x 32. The suffix alone sets each size, and
        /// each read makes a new Bitmap.
        /// </summary>
        internal static Bitmap Actes_24 { get { return Image("Actes_24"); } }
        internal static Bitmap Actes_32 { get { return Image("Actes_32"); } }
        internal static Bitmap Admin_24 { get { return Image("Admin_24"); } }
        internal static Bitmap Agrandir_32 { get { return Image("Agrandir_32"); } }
        /// <summary>
        /// Alert_NF_24: the last underscore picks 24, so the image is 24 x 24.
        /// </summary>
        internal static Bitmap Alert_NF_24 { get { return Image("Alert_NF_24"); } }
        internal static Bitmap Alerte2_32 { get { return Image("Alerte2_32"); } }
        internal static Bitmap Alerte_32 { get { return Image("Alerte_32"); } }
        internal static Bitmap Alesage_HCL_38 { get { return Image("Alesage_HCL_38"); } }
        internal static Bitmap Anniversaire_24 { get { return Image("Anniversaire_24"); } }
        internal static Bitmap Anniversaire_32 { get { return Image("Anniversaire_32"); } }
        internal static Bitmap ArmoireAdd_32 { get { return Image("ArmoireAdd_32"); } }
        internal static Bitmap Assurances_24 { get { return Image("Assurances_24"); } }
        internal static Bitmap BC_32 { get { return Image("BC_32"); } }
        internal static Bitmap BR_24 { get { return Image("BR_24"); } }
        internal static Bitmap BR_32 { get { return Image("BR_32"); } }
        internal static Bitmap Balance_24 { get { return Image("Balance_24"); } }
        internal static Bitmap Balance_32 { get { return Image("Balance_32"); } }
        internal static Bitmap Bank_32 { get { return Image("Bank_32"); } }
        internal static Bitmap Banque_24 { get { return Image("Banque_24"); } }
        /// <summary>
        /// Bridge_Provisoire_B1: B1 does not parse as a number, so 32 x 32. The same holds for
        /// every name ending in _B, _B1 or _B2, such as Couronne_Implant_B and FFV_B2.
        /// </summary>
        internal static Bitmap Bridge_Provisoire_B1 { get { return Image("Bridge_Provisoire_B1"); } }
        internal static Bitmap Cabinet_32 { get { return Image("Cabinet_32"); } }
        /// <summary>
        /// Cabinet_321 parses 321, which is outside the accepted sides, so 32 x 32. Dent_321 and
        /// Statistiques_321 below behave the same way.
        /// </summary>
        internal static Bitmap Cabinet_321 { get { return Image("Cabinet_321"); } }
        internal static Bitmap Caisse_32 { get { return Image("Caisse_32"); } }
        internal static Bitmap Calendar_32 { get { return Image("Calendar_32"); } }
        internal static Bitmap Carie_38 { get { return Image("Carie_38"); } }
        internal static Bitmap ChargesAdd_32 { get { return Image("ChargesAdd_32"); } }
        internal static Bitmap Charges_24 { get { return Image("Charges_24"); } }
        internal static Bitmap Chat_16 { get { return Image("Chat_16"); } }
        internal static Bitmap Civility_24 { get { return Image("Civility_24"); } }
        internal static Bitmap Close_24 { get { return Image("Close_24"); } }
        /// <summary>
        /// Col_1_32 and Col_2_32 both read their final 32, so the middle digit does not change the
        /// size.
        /// </summary>
        internal static Bitmap Col_1_32 { get { return Image("Col_1_32"); } }
        internal static Bitmap Col_2_32 { get { return Image("Col_2_32"); } }
        internal static Bitmap Collapse_32 { get { return Image("Collapse_32"); } }
        internal static Bitmap Comptable_32 { get { return Image("Comptable_32"); } }
        internal static Bitmap Computer_24 { get { return Image("Computer_24"); } }
        internal static Bitmap Computer_32 { get { return Image("Computer_32"); } }
        internal static Bitmap Contact_16 { get { return Image("Contact_16"); } }
        internal static Bitmap Contact_24 { get { return Image("Contact_24"); } }
        internal static Bitmap Couronne_CCC_B1 { get { return Image("Couronne_CCC_B1"); } }
        internal static Bitmap Couronne_CCM_B1 { get { return Image("Couronne_CCM_B1"); } }
        internal static Bitmap Couronne_Implant_B { get { return Image("Couronne_Implant_B"); } }
        internal static Bitmap Couronne_Provisoire_B1 { get { return Image("Couronne_Provisoire_B1"); } }
        internal static Bitmap Courriers_48 { get { return Image("Courriers_48"); } }
        internal static Bitmap Decaissement_24 { get { return Image("Decaissement_24"); } }
        internal static Bitmap Decaissement_32 { get { return Image("Decaissement_32"); } }
        internal static Bitmap Deconnect_32 { get { return Image("Deconnect_32"); } }
        internal static Bitmap Delete_32 { get { return Image("Delete_32"); } }
        /// <summary>
        /// In the Dent_12 to Dent_48 series the final number is read as a side. Only Dent_16,
        /// Dent_24, Dent_32 and Dent_48 match an accepted size and get it; every other one, such as
        /// Dent_12 or Dent_37, falls back to 32 x 32, so the series does not share one size.
        /// </summary>
        internal static Bitmap Dent_12 { get { return Image("Dent_12"); } }
        internal static Bitmap Dent_13 { get { return Image("Dent_13"); } }
        internal static Bitmap Dent_14 { get { return Image("Dent_14"); } }
        internal static Bitmap Dent_15 { get { return Image("Dent_15"); } }
        internal static Bitmap Dent_16 { get { return Image("Dent_16"); } }
        internal static Bitmap Dent_17 { get { return Image("Dent_17"); } }
        internal static Bitmap Dent_18 { get { return Image("Dent_18"); } }
        internal static Bitmap Dent_21 { get { return Image("Dent_21"); } }
        internal static Bitmap Dent_22 { get { return Image("Dent_22"); } }
        internal static Bitmap Dent_23 { get { return Image("Dent_23"); } }
        internal static Bitmap Dent_24 { get { return Image("Dent_24"); } }
        internal static Bitmap Dent_25 { get { return Image("Dent_25"); } }
        internal static Bitmap Dent_26 { get { return Image("Dent_26"); } }
        internal static Bitmap Dent_27 { get { return Image("Dent_27"); } }
        internal static Bitmap Dent_28 { get { return Image("Dent_28"); } }
        internal static Bitmap Dent_31 { get { return Image("Dent_31"); } }
        internal static Bitmap Dent_32 { get { return Image("Dent_32"); } }
        internal static Bitmap Dent_321 { get { return Image("Dent_321"); } }
        internal static Bitmap Dent_33 { get { return Image("Dent_33"); } }
        internal static Bitmap Dent_34 { get { return Image("Dent_34"); } }
        internal static Bitmap Dent_35 { get { return Image("Dent_35"); } }
        internal static Bitmap Dent_36 { get { return Image("Dent_36"); } }
        internal static Bitmap Dent_37 { get { return Image("Dent_37"); } }
        internal static Bitmap Dent_38 { get { return Image("Dent_38"); } }
        internal static Bitmap Dent_41 { get { return Image("Dent_41"); } }
        internal static Bitmap Dent_42 { get { return Image("Dent_42"); } }
        internal static Bitmap Dent_43 { get { return Image("Dent_43"); } }
        internal static Bitmap Dent_44 { get { return Image("Dent_44"); } }
        internal static Bitmap Dent_45 { get { return Image("Dent_45"); } }
        internal static Bitmap Dent_46 { get { return Image("Dent_46"); } }
        internal static Bitmap Dent_47 { get { return Image("Dent_47"); } }
        internal static Bitmap Dent_48 { get { return Image("Dent_48"); } }
        /// <summary>
        /// Dent_Absent: the last segment, Absent, does not parse, so 32 x 32.
        /// </summary>
        internal static Bitmap Dent_Absent { get { return Image("Dent_Absent"); } }
        internal static Bitmap Dent_Amovible_38 { get { return Image("Dent_Amovible_38"); } }
        internal static Bitmap Dent_CCC_B1 { get { return Image("Dent_CCC_B1"); } }
        internal static Bitmap Dent_CCM_B1 { get { return Image("Dent_CCM_B1"); } }
        internal static Bitmap Dent_Delabree_38 { get { return Image("Dent_Delabree_38"); } }
        internal static Bitmap Dent_Supp_38 { get { return Image("Dent_Supp_38"); } }
        internal static Bitmap Dent_Tenon_CCC_B1 { get { return Image("Dent_Tenon_CCC_B1"); } }
        internal static Bitmap Dent_Tenon_CCM_B1 { get { return Image("Dent_Tenon_CCM_B1"); } }
        internal static Bitmap DevisAdd_32 { get { return Image("DevisAdd_32"); } }
        internal static Bitmap Devis_24 { get { return Image("Devis_24"); } }
        internal static Bitmap Docteur_32 { get { return Image("Docteur_32"); } }
        internal static Bitmap DocumentsPat_32 { get { return Image("DocumentsPat_32"); } }
        internal static Bitmap Documents_32 { get { return Image("Documents_32"); } }
        internal static Bitmap DossierPatient_48 { get { return Image("DossierPatient_48"); } }
        internal static Bitmap Enfant_32 { get { return Image("Enfant_32"); } }
        internal static Bitmap Eraser_32 { get { return Image("Eraser_32"); } }
        internal static Bitmap Error_24 { get { return Image("Error_24"); } }
        internal static Bitmap Event_24 { get { return Image("Event_24"); } }
        internal static Bitmap Executer_32 { get { return Image("Executer_32"); } }
        internal static Bitmap Expand_32 { get { return Image("Expand_32"); } }
        internal static Bitmap FAP_B1 { get { return Image("FAP_B1"); } }
        internal static Bitmap FFV_B2 { get { return Image("FFV_B2"); } }
        internal static Bitmap FIC_B1 { get { return Image("FIC_B1"); } }
        internal static Bitmap Facture_24 { get { return Image("Facture_24"); } }
        /// <summary>
        /// Fauteuil has no underscore, so LastIndexOf gives -1 and the side stays 32.
        /// </summary>
        internal static Bitmap Fauteuil { get { return Image("Fauteuil"); } }
        internal static Bitmap Feries_24 { get { return Image("Feries_24"); } }
        internal static Bitmap Fermer_24 { get { return Image("Fermer_24"); } }
        internal static Bitmap Fermer_32 { get { return Image("Fermer_32"); } }
        internal static Bitmap Fermer_48 { get { return Image("Fermer_48"); } }
        internal static Bitmap Find_32 { get { return Image("Find_32"); } }
        internal static Bitmap Folder_16 { get { return Image("Folder_16"); } }
        internal static Bitmap Folder_24 { get { return Image("Folder_24"); } }
        internal static Bitmap Forage_38 { get { return Image("Forage_38"); } }
        /// <summary>
        /// Format_A4 and Format_A5: A4 and A5 do not parse, so both are 32 x 32.
        /// </summary>
        internal static Bitmap Format_A4 { get { return Image("Format_A4"); } }
        internal static Bitmap Format_A5 { get { return Image("Format_A5"); } }
        internal static Bitmap FournisseursAdd_32 { get { return Image("FournisseursAdd_32"); } }
        internal static Bitmap Fournisseurs_24 { get { return Image("Fournisseurs_24"); } }
        internal static Bitmap Fournisseurs_32 { get { return Image("Fournisseurs_32"); } }
        internal static Bitmap GSM_24 { get { return Image("GSM_24"); } }
        internal static Bitmap GestionS_32 { get { return Image("GestionS_32"); } }
        internal static Bitmap Gestion_24 { get { return Image("Gestion_24"); } }
        internal static Bitmap H_BC_32 { get { return Image("H_BC_32"); } }
        /// <summary>
        /// H_BR_20: 20 is an accepted side, so this image is 20 x 20. H_Reglements_20 below is the
        /// same.
        /// </summary>
        internal static Bitmap H_BR_20 { get { return Image("H_BR_20"); } }
        internal static Bitmap H_BR_32 { get { return Image("H_BR_32"); } }
        internal static Bitmap H_Inventaire_24 { get { return Image("H_Inventaire_24"); } }
        internal static Bitmap H_Inventaire_32 { get { return Image("H_Inventaire_32"); } }
        internal static Bitmap H_Reglements_20 { get { return Image("H_Reglements_20"); } }
        internal static Bitmap H_Reglements_32 { get { return Image("H_Reglements_32"); } }
        internal static Bitmap H_Stock_24 { get { return Image("H_Stock_24"); } }
        internal static Bitmap H_Stock_32 { get { return Image("H_Stock_32"); } }
        internal static Bitmap Help_24 { get { return Image("Help_24"); } }
        internal static Bitmap Historique_32 { get { return Image("Historique_32"); } }
        internal static Bitmap Identity_48 { get { return Image("Identity_48"); } }
        internal static Bitmap Implant_B { get { return Image("Implant_B"); } }
        internal static Bitmap Implant_Scelle_B { get { return Image("Implant_Scelle_B"); } }
        internal static Bitmap Implant_Visse_B { get { return Image("Implant_Visse_B"); } }
        internal static Bitmap Info_24 { get { return Image("Info_24"); } }
        internal static Bitmap Inventaire_24 { get { return Image("Inventaire_24"); } }
        internal static Bitmap Inventaire_32 { get { return Image("Inventaire_32"); } }
        internal static Bitmap Label_24 { get { return Image("Label_24"); } }
        internal static Bitmap Labo_32 { get { return Image("Labo_32"); } }
        internal static Bitmap Laboratoire_24 { get { return Image("Laboratoire_24"); } }
        internal static Bitmap Lettre_T_24 { get { return Image("Lettre_T_24"); } }
        /// <summary>
        /// License has no underscore, so 32 x 32.
        /// </summary>
        internal static Bitmap License { get { return Image("License"); } }
        /// <summary>
        /// Ligne_2: 2 parses but is not an accepted side, so 32 x 32.
        /// </summary>
        internal static Bitmap Ligne_2 { get { return Image("Ligne_2"); } }
        internal static Bitmap Mail_32 { get { return Image("Mail_32"); } }
        internal static Bitmap Malades_24 { get { return Image("Malades_24"); } }
        internal static Bitmap Medicaments_24 { get { return Image("Medicaments_24"); } }
        internal static Bitmap Moins_16 { get { return Image("Moins_16"); } }
        internal static Bitmap Motifs_24 { get { return Image("Motifs_24"); } }
        internal static Bitmap New_32 { get { return Image("New_32"); } }
        internal static Bitmap Nom_Ordonnance_32 { get { return Image("Nom_Ordonnance_32"); } }
        internal static Bitmap Note_24 { get { return Image("Note_24"); } }
        internal static Bitmap Notes_16 { get { return Image("Notes_16"); } }
        internal static Bitmap Onlay_B1 { get { return Image("Onlay_B1"); } }
        internal static Bitmap Open_24 { get { return Image("Open_24"); } }
        internal static Bitmap Orddonnances_24 { get { return Image("Orddonnances_24"); } }
        internal static Bitmap Ordonnances_24 { get { return Image("Ordonnances_24"); } }
        internal static Bitmap Ordonnances_48 { get { return Image("Ordonnances_48"); } }
        internal static Bitmap Parametres_24 { get { return Image("Parametres_24"); } }
        internal static Bitmap Parametres_32 { get { return Image("Parametres_32"); } }
        internal static Bitmap Parodontale_48 { get { return Image("Parodontale_48"); } }
        internal static Bitmap Patient_32 { get { return Image("Patient_32"); } }
        internal static Bitmap Peremption_24 { get { return Image("Peremption_24"); } }
        internal static Bitmap Peremption_32 { get { return Image("Peremption_32"); } }
        internal static Bitmap Photos_48 { get { return Image("Photos_48"); } }
        internal static Bitmap Pictures_32 { get { return Image("Pictures_32"); } }
        internal static Bitmap Pie_32 { get { return Image("Pie_32"); } }
        internal static Bitmap PlanTraitement_24 { get { return Image("PlanTraitement_24"); } }
        internal static Bitmap Plus_16 { get { return Image("Plus_16"); } }
        internal static Bitmap Print_16 { get { return Image("Print_16"); } }
        internal static Bitmap Print_32 { get { return Image("Print_32"); } }
        internal static Bitmap Produits_24 { get { return Image("Produits_24"); } }
        internal static Bitmap Professions_24 { get { return Image("Professions_24"); } }
        internal static Bitmap Prothese_24 { get { return Image("Prothese_24"); } }
        internal static Bitmap Prothese_32 { get { return Image("Prothese_32"); } }
        internal static Bitmap Pulpotomie_38 { get { return Image("Pulpotomie_38"); } }
        /// <summary>
        /// RDV_Absent_16 and the other RDV_ names read 16 from their last segment, so each is 16 x
        /// 16.
        /// </summary>
        internal static Bitmap RDV_Absent_16 { get { return Image("RDV_Absent_16"); } }
        internal static Bitmap RDV_Accompli_16 { get { return Image("RDV_Accompli_16"); } }
        internal static Bitmap RDV_Actif_16 { get { return Image("RDV_Actif_16"); } }
        internal static Bitmap RDV_Confirmer_16 { get { return Image("RDV_Confirmer_16"); } }
        internal static Bitmap RDV_Salle_16 { get { return Image("RDV_Salle_16"); } }
        internal static Bitmap RadioX_32 { get { return Image("RadioX_32"); } }
        internal static Bitmap RadioX_48 { get { return Image("RadioX_48"); } }
        internal static Bitmap Rayons_24 { get { return Image("Rayons_24"); } }
        internal static Bitmap Read_SMS_16 { get { return Image("Read_SMS_16"); } }
        internal static Bitmap Reduite_32 { get { return Image("Reduite_32"); } }
        internal static Bitmap Refresh_32 { get { return Image("Refresh_32"); } }
        internal static Bitmap ReglementB_24 { get { return Image("ReglementB_24"); } }
        internal static Bitmap ReglementB_32 { get { return Image("ReglementB_32"); } }
        internal static Bitmap Reglements_24 { get { return Image("Reglements_24"); } }
        internal static Bitmap Reglements_32 { get { return Image("Reglements_32"); } }
        internal static Bitmap Reglements_48 { get { return Image("Reglements_48"); } }
        internal static Bitmap Ressources_16 { get { return Image("Ressources_16"); } }
        internal static Bitmap Ressources_24 { get { return Image("Ressources_24"); } }
        internal static Bitmap Restauratrice_38 { get { return Image("Restauratrice_38"); } }
        internal static Bitmap Rupture_24 { get { return Image("Rupture_24"); } }
        internal static Bitmap Rupture_32 { get { return Image("Rupture_32"); } }
        internal static Bitmap SMS_16 { get { return Image("SMS_16"); } }
        internal static Bitmap SMS_32 { get { return Image("SMS_32"); } }
        internal static Bitmap Save_32 { get { return Image("Save_32"); } }
        internal static Bitmap Schema_48 { get { return Image("Schema_48"); } }
        internal static Bitmap Select_32 { get { return Image("Select_32"); } }
        internal static Bitmap Session_32 { get { return Image("Session_32"); } }
        internal static Bitmap Start_24 { get { return Image("Start_24"); } }
        internal static Bitmap Statistiques_24 { get { return Image("Statistiques_24"); } }
        internal static Bitmap Statistiques_32 { get { return Image("Statistiques_32"); } }
        internal static Bitmap Statistiques_321 { get { return Image("Statistiques_321"); } }
        internal static Bitmap Stock_32 { get { return Image("Stock_32"); } }
        internal static Bitmap Style_16 { get { return Image("Style_16"); } }
        internal static Bitmap Taches_16 { get { return Image("Taches_16"); } }
        internal static Bitmap TraitementPlus_32 { get { return Image("TraitementPlus_32"); } }
        internal static Bitmap Traitement_Canalaire_38 { get { return Image("Traitement_Canalaire_38"); } }
        internal static Bitmap Trepanation_38 { get { return Image("Trepanation_38"); } }
        internal static Bitmap UnSelect_32 { get { return Image("UnSelect_32"); } }
        internal static Bitmap User_16 { get { return Image("User_16"); } }
        internal static Bitmap Users_24 { get { return Image("Users_24"); } }
        internal static Bitmap Versement_24 { get { return Image("Versement_24"); } }
        internal static Bitmap Versement_32 { get { return Image("Versement_32"); } }
        internal static Bitmap Vide_24 { get { return Image("Vide_24"); } }
        internal static Bitmap Vide_32 { get { return Image("Vide_32"); } }
        internal static Bitmap Villes_24 { get { return Image("Villes_24"); } }
        internal static Bitmap Warning_24 { get { return Image("Warning_24"); } }
        internal static Bitmap Word_24 { get { return Image("Word_24"); } }
        /// <summary>
        /// logo has no underscore and is not son_info, so it too is a blank 32 x 32 Bitmap, new on
        /// each read. The son_info test is case-sensitive, so a name such as Son_Info would also
        /// come back as a Bitmap.
        /// </summary>
        internal static Bitmap logo { get { return Image("logo"); } }
    }
}
