-- FenveTor database: every table the program uses, its saved queries (Req_*) as views,
-- and the rows it needs to start.
-- Build: sqlite3 BD/FenveTor.mdb < BD/FenveTor.sql
--
-- Column types are the ones Mono.Data.Sqlite maps to what the code converts:
--   BIT      -> Boolean (the Access Yes/No fields; stored 1 / 0)
--   DATETIME -> DateTime (stored as text 'yyyy-MM-dd HH:mm:ss')
--   INT      -> Int32,  INTEGER -> Int64
--   CURRENCY -> Decimal, DOUBLE -> Double, TEXT -> String
--   STRING   -> String, with SQLite's numeric affinity (numbers stay numbers)
-- Autonumber keys are INTEGER PRIMARY KEY AUTOINCREMENT (Int64). A column that holds
-- such a key is declared INTEGER as well, so both ends of a join, a DataRelation or a
-- lookup come back with the same type. Keys the program assigns itself (Max + 1) and
-- the fixed lists TF_* are INT.
-- Text flags 'O' / 'N' are TEXT, not BIT.
-- TEXT compares and sorts without regard to case (COLLATE NOCASE), as Jet's text does;
-- the password alone keeps its case.

PRAGMA foreign_keys = OFF;

-- ============================================================================
-- Users, rights, workstations, settings
-- ============================================================================

-- Users. Nom_Session / Pwd_Session are the login (name, plain password).
CREATE TABLE _Utilisateur (
    Code_Session INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Session  TEXT COLLATE NOCASE,
    Pwd_Session  TEXT DEFAULT '',
    IsAdmin      BIT DEFAULT 0,
    Save_DB      BIT DEFAULT 0,
    IsConnect    BIT DEFAULT 0,
    IsUpdate     BIT DEFAULT 0
);

-- Rights of a user on a module (OKCodeModForm code). 1 = allowed, 0 = not.
CREATE TABLE Autorisations (
    Code_User INTEGER NOT NULL,
    Code_Mod  TEXT COLLATE NOCASE NOT NULL,
    Consulter INT DEFAULT 0,
    Ajouter   INT DEFAULT 0,
    Modifier  INT DEFAULT 0,
    Supprimer INT DEFAULT 0,
    Imprimer  INT DEFAULT 0,
    PRIMARY KEY (Code_User, Code_Mod)
);

-- Workstations; the program inserts its own row at start.
CREATE TABLE TF_Computer (
    Code_Computer INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Computer  TEXT COLLATE NOCASE,
    IsUpdate      BIT DEFAULT 0,
    IsConnect     BIT DEFAULT 0,
    Code_Session  INTEGER DEFAULT 0,
    Login         TEXT COLLATE NOCASE DEFAULT '',
    Alerte        BIT DEFAULT 1
);

-- Practice settings, one row (Id = 1).
CREATE TABLE Parametres (
    Id                       INT PRIMARY KEY,
    VersionApp               TEXT COLLATE NOCASE DEFAULT '',
    Client                   TEXT COLLATE NOCASE DEFAULT '',
    Ext_Images               TEXT COLLATE NOCASE DEFAULT '',
    Allow_Tache_All          BIT DEFAULT 0,
    Alerte_Praticien         BIT DEFAULT 0,
    Allow_Parodontale        BIT DEFAULT 0,
    IsDossierLocal           BIT DEFAULT 0,
    Allow_Transfert          BIT DEFAULT 0,
    NumDossier_IsNumeric     BIT DEFAULT 0,
    NumDossier_IsAutomatique BIT DEFAULT 0,
    Create_Dir_Photo_Auto    BIT DEFAULT 0,
    Create_Dir_Radio_Auto    BIT DEFAULT 0,
    Allow_Date               BIT DEFAULT 0,
    Allow_Montant            BIT DEFAULT 0,
    Allow_Remise             BIT DEFAULT 0,
    Alignment_Montant_Centre BIT DEFAULT 0,
    Allow_Mutuelle_Accord    BIT DEFAULT 0,
    Allow_Mutuelle_Remplir   BIT DEFAULT 0,
    Allow_Remise_DF          BIT DEFAULT 0,
    Is_Num_Facture_Man       BIT DEFAULT 0
);

-- Licence row (read only by FrmFenveTor.Protection_BD).
CREATE TABLE MSysAccess (
    Id      INT PRIMARY KEY,
    Licence TEXT COLLATE NOCASE DEFAULT '',
    Cle     TEXT COLLATE NOCASE DEFAULT ''
);

-- Option tables: values are text ("True"/"False", numbers, names).
CREATE TABLE TO_Calendar (Code INT PRIMARY KEY, Valeur TEXT COLLATE NOCASE DEFAULT '');
CREATE TABLE TO_SMS      (Code INT PRIMARY KEY, Valeur TEXT COLLATE NOCASE DEFAULT '');
CREATE TABLE TO_Patients (Code INT PRIMARY KEY, Valeur TEXT COLLATE NOCASE DEFAULT '');
CREATE TABLE TO_Stock    (Code INT PRIMARY KEY, Valeur TEXT COLLATE NOCASE DEFAULT '');
CREATE TABLE TO_Cabinet  (Nom TEXT COLLATE NOCASE PRIMARY KEY, Valeur TEXT COLLATE NOCASE DEFAULT '');

-- ============================================================================
-- Fixed lists (TF_*)
-- ============================================================================

CREATE TABLE TF_Sexe (
    Code INT PRIMARY KEY,
    Nom  TEXT COLLATE NOCASE
);

CREATE TABLE TF_Situation (
    Code TEXT COLLATE NOCASE PRIMARY KEY,
    Nom  TEXT COLLATE NOCASE
);

CREATE TABLE TF_ModeReglement (
    Code_Reglement INT PRIMARY KEY,
    Nom_Reglement  TEXT COLLATE NOCASE
);

-- Appointment statuses, in the order of enum OKStatusRDV; Color_Status is an ARGB value.
CREATE TABLE TF_Status (
    Code_Status  INT PRIMARY KEY,
    Nom_Status   TEXT COLLATE NOCASE,
    Color_Status INT DEFAULT -1
);

-- ============================================================================
-- Parameter lists (TP_*): Code_X / Nom_X / Cacher_X
-- ============================================================================

CREATE TABLE TP_Villes (
    Code_Ville   INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Ville    TEXT COLLATE NOCASE,
    Cacher_Ville BIT DEFAULT 0
);

CREATE TABLE TP_Civilites (
    Code_Civilite   INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Civilite    TEXT COLLATE NOCASE,
    Cacher_Civilite BIT DEFAULT 0
);

-- Referring dentists.
CREATE TABLE TP_Contacts (
    Code_Contact   INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Contact    TEXT COLLATE NOCASE,
    Cacher_Contact BIT DEFAULT 0
);

CREATE TABLE TP_Professions (
    Code_Profession   INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Profession    TEXT COLLATE NOCASE,
    Cacher_Profession BIT DEFAULT 0
);

CREATE TABLE TP_Mutuelles (
    Code_Mutuelle   INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Mutuelle    TEXT COLLATE NOCASE,
    Cacher_Mutuelle BIT DEFAULT 0
);

CREATE TABLE TP_Maladies (
    Code_Maladie   INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Maladie    TEXT COLLATE NOCASE,
    Cacher_Maladie BIT DEFAULT 0
);

CREATE TABLE TP_Notes (
    Code_Note   INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Note    TEXT COLLATE NOCASE,
    Cacher_Note BIT DEFAULT 0
);

CREATE TABLE TP_Motifs_Ouverture (
    Code_Motif   INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Motif    TEXT COLLATE NOCASE,
    Cacher_Motif BIT DEFAULT 0
);

CREATE TABLE TP_Motifs_Fermeture (
    Code_Motif   INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Motif    TEXT COLLATE NOCASE,
    Cacher_Motif BIT DEFAULT 0
);

CREATE TABLE TP_Laboratoires (
    Code_Labo   INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Labo    TEXT COLLATE NOCASE,
    Cacher_Labo BIT DEFAULT 0
);

CREATE TABLE TP_Banques (
    Code_Banque   INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Banque    TEXT COLLATE NOCASE,
    Cacher_Banque BIT DEFAULT 0
);

CREATE TABLE TP_Rayons (
    Code_Rayon   INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Rayon    TEXT COLLATE NOCASE,
    Cacher_Rayon BIT DEFAULT 0
);

CREATE TABLE TP_Fournisseurs (
    Code_Four    INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Four     TEXT COLLATE NOCASE,
    Tel_Four     TEXT COLLATE NOCASE,
    Adresse_Four TEXT COLLATE NOCASE,
    Solde_Four   CURRENCY DEFAULT 0,
    Cacher_Four  BIT DEFAULT 0
);

-- Names of prescription templates.
CREATE TABLE TP_Nom_Ordonnances (
    Code_Ord_Type   INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Ord_Type    TEXT COLLATE NOCASE,
    Cacher_Ord_Type BIT DEFAULT 0
);

CREATE TABLE TP_Medicaments (
    Code_Medicament      INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Medicament       TEXT COLLATE NOCASE,
    Posologie_Medicament TEXT COLLATE NOCASE,
    Cacher_Medicament    BIT DEFAULT 0
);

CREATE TABLE TP_Produits (
    Code_Produit           INTEGER PRIMARY KEY AUTOINCREMENT,
    Libelle_Produit        TEXT COLLATE NOCASE,
    Code_Rayon             INTEGER DEFAULT 0,
    Prix_Produit           CURRENCY DEFAULT 0,
    StockMin_Produit       INT DEFAULT 0,
    Qte_Produit            INT DEFAULT 0,
    DatePeremption_Produit DATETIME,
    Cacher_Produit         BIT DEFAULT 0,
    Code_Session           INTEGER
);

-- Recurring charges. Code_Banque 0 = paid from the cash desk.
-- Code_Periode: 0 monthly, 1 quarterly, 2 half-yearly, 3 yearly.
CREATE TABLE TP_Charges (
    Code_Charge      INTEGER PRIMARY KEY AUTOINCREMENT,
    Libelle_Charge   TEXT COLLATE NOCASE,
    Montant_Charge   CURRENCY DEFAULT 0,
    Code_Banque      INTEGER DEFAULT 0,
    Code_Periode     INT DEFAULT 0,
    Confirmer_Charge BIT DEFAULT 0,
    Versement_Charge BIT DEFAULT 0,
    Cacher_Charge    BIT DEFAULT 0
);

-- SMS templates. Read in Code_Eve order: first row = appointment reminder,
-- second row = birthday; Code_Eve 9 = unfinished treatments; codes above 2 are events.
CREATE TABLE TP_Evenements (
    Code_Eve    INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Eve     TEXT COLLATE NOCASE,
    Message_Eve TEXT COLLATE NOCASE DEFAULT ''
);

-- Appointment labels: Code_Label runs 0, 1, 2... (it indexes the scheduler's label list).
CREATE TABLE TP_Label (
    Code_Label  INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Label   TEXT COLLATE NOCASE,
    Color_Label INT DEFAULT -1
);

-- Chairs: Code_Ressource runs 1, 2... (FrmCalendar looks a chair up by its code);
-- Code_User is the practitioner alerted for that chair.
CREATE TABLE TP_Ressources (
    Code_Ressource  INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Ressource   TEXT COLLATE NOCASE,
    Actif_Ressource BIT DEFAULT 1,
    Code_User       INTEGER DEFAULT 0
);

-- Holidays and closed days. IsHoliday_Ferie: repeats every year (day and month).
CREATE TABLE TP_Feries (
    Code_Ferie      INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Ferie       TEXT COLLATE NOCASE,
    DateDebut_Ferie DATETIME,
    DateFin_Ferie   DATETIME,
    IsHoliday_Ferie BIT DEFAULT 0,
    Lock_Ferie      BIT DEFAULT 0,
    Note_Ferie      TEXT COLLATE NOCASE DEFAULT '',
    Cacher_Ferie    BIT DEFAULT 0
);

-- ============================================================================
-- Patients and appointments
-- ============================================================================

-- NumDossier_Pat is STRING: numeric affinity (MAX works on numbers) read back as text.
-- Archiver, AlerteRDV, AlerteAnniversaire are 'O' / 'N'.
CREATE TABLE Patients (
    Code_Pat             INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Pat              TEXT COLLATE NOCASE DEFAULT '',
    Prenom_Pat           TEXT COLLATE NOCASE DEFAULT '',
    NumDossier_Pat       STRING,
    NumRadio_Pat         TEXT COLLATE NOCASE,
    DateDossier_Pat      DATETIME,
    DateNaissance_Pat    DATETIME,
    Sexe                 INT,
    EtatCivil            INTEGER,
    Sit_Patient          TEXT COLLATE NOCASE,
    Profession           INTEGER,
    TelGSM_Pat           TEXT COLLATE NOCASE,
    TelDomicile_Pat      TEXT COLLATE NOCASE,
    TelBureau_Pat        TEXT COLLATE NOCASE,
    Email_Pat            TEXT COLLATE NOCASE,
    Adresse_Pat          TEXT COLLATE NOCASE,
    Ville_Pat            INTEGER,
    Code_Mutuelle        INTEGER,
    Code_Dentiste        INTEGER,
    Code_Dentiste2       TEXT COLLATE NOCASE,
    Code_Motif           INTEGER,
    Code_Motif_Ouverture TEXT COLLATE NOCASE,
    Code_Maladie         TEXT COLLATE NOCASE,
    Code_Note            INTEGER,
    Retenir              TEXT COLLATE NOCASE,
    Date_Debut_Trait     DATETIME,
    Date_Close           DATETIME,
    Dossier_Photos       TEXT COLLATE NOCASE,
    Dossier_Radios       TEXT COLLATE NOCASE,
    Dossier_Patients     TEXT COLLATE NOCASE,
    Archiver             TEXT COLLATE NOCASE DEFAULT 'N',
    AlerteRDV            TEXT COLLATE NOCASE DEFAULT 'O',
    AlerteAnniversaire   TEXT COLLATE NOCASE DEFAULT 'O'
);

-- Appointments. Send = SMS sent ('O' / 'N'). PatientId 0 = no patient.
CREATE TABLE RendezVous (
    Code_RDV     INTEGER PRIMARY KEY AUTOINCREMENT,
    Sujet        TEXT COLLATE NOCASE,
    Description  TEXT COLLATE NOCASE,
    ReminderInfo TEXT COLLATE NOCASE,
    LabelId      INTEGER DEFAULT 0,
    StatusId     INT DEFAULT 0,
    ResourceId   INTEGER DEFAULT 1,
    PatientId    INTEGER DEFAULT 0,
    HoraireDebut DATETIME,
    HoraireFin   DATETIME,
    AllDay       BIT DEFAULT 0,
    Send         TEXT COLLATE NOCASE DEFAULT 'N',
    Hide         BIT DEFAULT 0,
    Code_Session INTEGER
);

-- ============================================================================
-- Clinical records
-- ============================================================================

-- Treatment catalogue. Menu_Pere / Acte_Pere 0 = top level; Code_Image 0 = no picture
-- (1..29 = OKNomActes); Code_Schema lists the charts it shows on ('1, 2, 3').
CREATE TABLE Actes (
    Code_Acte   INTEGER PRIMARY KEY AUTOINCREMENT,
    Nom_Acte    TEXT COLLATE NOCASE,
    Cotation    TEXT COLLATE NOCASE,
    Montant     CURRENCY DEFAULT 0,
    Code_Image  INT DEFAULT 0,
    Menu_Pere   INTEGER DEFAULT 0,
    Acte_Pere   INTEGER DEFAULT 0,
    Code_Schema TEXT COLLATE NOCASE DEFAULT '1, 2, 3',
    Statistique BIT DEFAULT 0,
    Cacher      BIT DEFAULT 0
);

CREATE TABLE Traitements (
    Code_Traitement  INTEGER PRIMARY KEY AUTOINCREMENT,
    Code_Patient     INTEGER,
    Code_Acte        INTEGER,
    Date_Acte        DATETIME,
    Num_Dent         TEXT COLLATE NOCASE,
    Cotation_Acte    TEXT COLLATE NOCASE,
    Note_Acte        TEXT COLLATE NOCASE,
    MontantStart_Reg CURRENCY DEFAULT 0,
    Remise_Reg       CURRENCY DEFAULT 0,
    Montant_Acte     CURRENCY DEFAULT 0,
    Acte_Fini        BIT DEFAULT 0,
    Alert_Acte_Fini  BIT DEFAULT 0,
    Mutuelle_Accord  BIT DEFAULT 0,
    Mutuelle_Remplir BIT DEFAULT 0,
    Code_Session     INTEGER
);

-- Patient payments. Mode_Reg: TF_ModeReglement (0 = cash). Etat_Encaissement 'P' = cashed.
-- Code_Banque = the payer's bank, Code_Banque_Depot = the practice's bank it went into.
CREATE TABLE Reglements (
    Code_Reg          INTEGER PRIMARY KEY AUTOINCREMENT,
    Code_Patient      INTEGER,
    Date_Reg          DATETIME,
    Montant_Reg       CURRENCY DEFAULT 0,
    Mode_Reg          INT DEFAULT 0,
    Code_Banque       INTEGER DEFAULT 0,
    Num_Cheque        TEXT COLLATE NOCASE,
    Date_Prevu        DATETIME,
    Code_Mutuelle     INTEGER DEFAULT 0,
    Etat_Encaissement TEXT COLLATE NOCASE,
    Confirmer_Reg     BIT DEFAULT 0,
    Declarable_Reg    BIT DEFAULT 0,
    Date_Depot_Cheque DATETIME,
    Code_Banque_Depot INTEGER DEFAULT 0,
    Note_Reg          TEXT COLLATE NOCASE,
    Code_Session      INTEGER
);

-- Quotes; Code_Devis is assigned by the program (Max + 1).
CREATE TABLE Devis (
    Code_Devis   INT PRIMARY KEY,
    Code_Patient INTEGER,
    Date_Devis   DATETIME,
    Remise_Devis CURRENCY DEFAULT 0,
    Note_Devis   TEXT COLLATE NOCASE,
    Code_Session INTEGER
);

CREATE TABLE Devis_Ext (
    Code_Devis INT,
    Date_Acte  DATETIME,
    Nom_Acte   TEXT COLLATE NOCASE,
    Num_Dent   TEXT COLLATE NOCASE,
    Montant    CURRENCY DEFAULT 0,
    Cotation   TEXT COLLATE NOCASE
);

-- Invoices; Code_Facture is assigned by the program (Max + 1).
CREATE TABLE Patient_Factures (
    Code_Facture       INT PRIMARY KEY,
    Code_Patient       INTEGER,
    Date_Facture       DATETIME,
    Note_Facture       TEXT COLLATE NOCASE,
    Remise_Facture     CURRENCY DEFAULT 0,
    Num_Facture_Manuel TEXT COLLATE NOCASE,
    Code_Session       INTEGER
);

CREATE TABLE Patient_Factures_Ext (
    Code_Facture INT,
    Date_Acte    DATETIME,
    Nom_Acte     TEXT COLLATE NOCASE,
    Num_Dent     TEXT COLLATE NOCASE,
    Montant      CURRENCY DEFAULT 0,
    Cotation     TEXT COLLATE NOCASE
);

-- Treatment plans; Code_Plan is assigned by the program. Code_Devis_Plan 0 = no quote yet.
CREATE TABLE Plan_Traitements (
    Code_Plan       INT PRIMARY KEY,
    Code_Patient    INTEGER,
    Code_Plan_Image INT DEFAULT 0,
    Date_Plan       DATETIME,
    Remise_Plan     CURRENCY DEFAULT 0,
    Note_Plan       TEXT COLLATE NOCASE,
    Code_Devis_Plan INT DEFAULT 0,
    Code_Session    INTEGER
);

CREATE TABLE Plan_Traitements_Ext (
    Code_Plan INT,
    Date_Plan DATETIME,
    Nom_Acte  TEXT COLLATE NOCASE,
    Num_Dent  TEXT COLLATE NOCASE,
    Montant   CURRENCY DEFAULT 0,
    Cotation  TEXT COLLATE NOCASE
);

-- Pictures drawn on each tooth of a plan (Dent_nn = Actes.Code_Image, 0 = none).
CREATE TABLE Plan_Traitements_Images (
    Code_Plan_Image INT PRIMARY KEY,
    Dent_11 INT DEFAULT 0, Dent_12 INT DEFAULT 0, Dent_13 INT DEFAULT 0, Dent_14 INT DEFAULT 0,
    Dent_15 INT DEFAULT 0, Dent_16 INT DEFAULT 0, Dent_17 INT DEFAULT 0, Dent_18 INT DEFAULT 0,
    Dent_21 INT DEFAULT 0, Dent_22 INT DEFAULT 0, Dent_23 INT DEFAULT 0, Dent_24 INT DEFAULT 0,
    Dent_25 INT DEFAULT 0, Dent_26 INT DEFAULT 0, Dent_27 INT DEFAULT 0, Dent_28 INT DEFAULT 0,
    Dent_31 INT DEFAULT 0, Dent_32 INT DEFAULT 0, Dent_33 INT DEFAULT 0, Dent_34 INT DEFAULT 0,
    Dent_35 INT DEFAULT 0, Dent_36 INT DEFAULT 0, Dent_37 INT DEFAULT 0, Dent_38 INT DEFAULT 0,
    Dent_41 INT DEFAULT 0, Dent_42 INT DEFAULT 0, Dent_43 INT DEFAULT 0, Dent_44 INT DEFAULT 0,
    Dent_45 INT DEFAULT 0, Dent_46 INT DEFAULT 0, Dent_47 INT DEFAULT 0, Dent_48 INT DEFAULT 0,
    Dent_51 INT DEFAULT 0, Dent_52 INT DEFAULT 0, Dent_53 INT DEFAULT 0, Dent_54 INT DEFAULT 0,
    Dent_55 INT DEFAULT 0, Dent_61 INT DEFAULT 0, Dent_62 INT DEFAULT 0, Dent_63 INT DEFAULT 0,
    Dent_64 INT DEFAULT 0, Dent_65 INT DEFAULT 0, Dent_71 INT DEFAULT 0, Dent_72 INT DEFAULT 0,
    Dent_73 INT DEFAULT 0, Dent_74 INT DEFAULT 0, Dent_75 INT DEFAULT 0, Dent_81 INT DEFAULT 0,
    Dent_82 INT DEFAULT 0, Dent_83 INT DEFAULT 0, Dent_84 INT DEFAULT 0, Dent_85 INT DEFAULT 0
);

-- Pictures drawn on each tooth of a patient's chart; Code_Schema = OKTypeSchema (1, 2, 3).
CREATE TABLE Patients_Image_Acte (
    Code_Patient INTEGER NOT NULL,
    Code_Schema  INT NOT NULL,
    Dent_11 INT DEFAULT 0, Dent_12 INT DEFAULT 0, Dent_13 INT DEFAULT 0, Dent_14 INT DEFAULT 0,
    Dent_15 INT DEFAULT 0, Dent_16 INT DEFAULT 0, Dent_17 INT DEFAULT 0, Dent_18 INT DEFAULT 0,
    Dent_21 INT DEFAULT 0, Dent_22 INT DEFAULT 0, Dent_23 INT DEFAULT 0, Dent_24 INT DEFAULT 0,
    Dent_25 INT DEFAULT 0, Dent_26 INT DEFAULT 0, Dent_27 INT DEFAULT 0, Dent_28 INT DEFAULT 0,
    Dent_31 INT DEFAULT 0, Dent_32 INT DEFAULT 0, Dent_33 INT DEFAULT 0, Dent_34 INT DEFAULT 0,
    Dent_35 INT DEFAULT 0, Dent_36 INT DEFAULT 0, Dent_37 INT DEFAULT 0, Dent_38 INT DEFAULT 0,
    Dent_41 INT DEFAULT 0, Dent_42 INT DEFAULT 0, Dent_43 INT DEFAULT 0, Dent_44 INT DEFAULT 0,
    Dent_45 INT DEFAULT 0, Dent_46 INT DEFAULT 0, Dent_47 INT DEFAULT 0, Dent_48 INT DEFAULT 0,
    Dent_51 INT DEFAULT 0, Dent_52 INT DEFAULT 0, Dent_53 INT DEFAULT 0, Dent_54 INT DEFAULT 0,
    Dent_55 INT DEFAULT 0, Dent_61 INT DEFAULT 0, Dent_62 INT DEFAULT 0, Dent_63 INT DEFAULT 0,
    Dent_64 INT DEFAULT 0, Dent_65 INT DEFAULT 0, Dent_71 INT DEFAULT 0, Dent_72 INT DEFAULT 0,
    Dent_73 INT DEFAULT 0, Dent_74 INT DEFAULT 0, Dent_75 INT DEFAULT 0, Dent_81 INT DEFAULT 0,
    Dent_82 INT DEFAULT 0, Dent_83 INT DEFAULT 0, Dent_84 INT DEFAULT 0, Dent_85 INT DEFAULT 0,
    PRIMARY KEY (Code_Patient, Code_Schema)
);

-- Adult / child teeth shown on a patient's chart.
CREATE TABLE Patients_Examen_ED (
    Code_Patient INTEGER NOT NULL,
    Code_Schema  INT NOT NULL,
    Dent_11 BIT DEFAULT 0, Dent_12 BIT DEFAULT 0, Dent_13 BIT DEFAULT 0, Dent_14 BIT DEFAULT 0,
    Dent_15 BIT DEFAULT 0, Dent_16 BIT DEFAULT 0, Dent_17 BIT DEFAULT 0, Dent_18 BIT DEFAULT 0,
    Dent_21 BIT DEFAULT 0, Dent_22 BIT DEFAULT 0, Dent_23 BIT DEFAULT 0, Dent_24 BIT DEFAULT 0,
    Dent_25 BIT DEFAULT 0, Dent_26 BIT DEFAULT 0, Dent_27 BIT DEFAULT 0, Dent_28 BIT DEFAULT 0,
    Dent_31 BIT DEFAULT 0, Dent_32 BIT DEFAULT 0, Dent_33 BIT DEFAULT 0, Dent_34 BIT DEFAULT 0,
    Dent_35 BIT DEFAULT 0, Dent_36 BIT DEFAULT 0, Dent_37 BIT DEFAULT 0, Dent_38 BIT DEFAULT 0,
    Dent_41 BIT DEFAULT 0, Dent_42 BIT DEFAULT 0, Dent_43 BIT DEFAULT 0, Dent_44 BIT DEFAULT 0,
    Dent_45 BIT DEFAULT 0, Dent_46 BIT DEFAULT 0, Dent_47 BIT DEFAULT 0, Dent_48 BIT DEFAULT 0,
    Dent_51 BIT DEFAULT 0, Dent_52 BIT DEFAULT 0, Dent_53 BIT DEFAULT 0, Dent_54 BIT DEFAULT 0,
    Dent_55 BIT DEFAULT 0, Dent_61 BIT DEFAULT 0, Dent_62 BIT DEFAULT 0, Dent_63 BIT DEFAULT 0,
    Dent_64 BIT DEFAULT 0, Dent_65 BIT DEFAULT 0, Dent_71 BIT DEFAULT 0, Dent_72 BIT DEFAULT 0,
    Dent_73 BIT DEFAULT 0, Dent_74 BIT DEFAULT 0, Dent_75 BIT DEFAULT 0, Dent_81 BIT DEFAULT 0,
    Dent_82 BIT DEFAULT 0, Dent_83 BIT DEFAULT 0, Dent_84 BIT DEFAULT 0, Dent_85 BIT DEFAULT 0,
    PRIMARY KEY (Code_Patient, Code_Schema)
);

CREATE TABLE Schema_Initial (
    Code_SI      INTEGER PRIMARY KEY AUTOINCREMENT,
    Code_Patient INTEGER,
    Code_Acte    INTEGER,
    Date_Acte    DATETIME,
    Num_Dent     TEXT COLLATE NOCASE,
    Note_Acte    TEXT COLLATE NOCASE,
    Code_Session INTEGER
);

-- Periodontal chart: one row per measured tooth; Type_Schema = OKTypeParodontale (1, 2).
CREATE TABLE Parodontales (
    Code_Patient INTEGER NOT NULL,
    Type_Schema  INT NOT NULL,
    Num_Dent     INT NOT NULL,
    Profondeur_D INT,
    Profondeur_C INT,
    Profondeur_M INT,
    Recession    INT,
    Mobilite     INT,
    Saignement   BIT DEFAULT 0,
    Code_Session INTEGER
);

-- Prostheses sent to a laboratory.
CREATE TABLE Protheses (
    Code_Prothese    INTEGER PRIMARY KEY AUTOINCREMENT,
    Code_Patient     INTEGER,
    Code_Labo        INTEGER,
    Travaux_Prothese TEXT COLLATE NOCASE,
    Note_Prothese    TEXT COLLATE NOCASE,
    Date_Envoi       DATETIME,
    Date_Reception   DATETIME,
    Valider_Prothese BIT DEFAULT 0,
    Code_Session     INTEGER
);

-- Prescriptions.
CREATE TABLE Ordonnances (
    Code_Ordonnance INTEGER PRIMARY KEY AUTOINCREMENT,
    Code_Patient    INTEGER,
    Date_Ordonnance DATETIME,
    Code_Session    INTEGER
);

CREATE TABLE Ordonnances_Ext (
    Code_OrdonnanceExt INTEGER PRIMARY KEY AUTOINCREMENT,
    Code_Ordonnance    INTEGER,
    Code_Medicament    INTEGER,
    Posologie          TEXT COLLATE NOCASE
);

-- Prescription templates: the medicines of each TP_Nom_Ordonnances entry.
CREATE TABLE Ordonnances_Types (
    Code_Ord_Type   INTEGER,
    Code_Medicament INTEGER,
    Code_Session    INTEGER
);

-- ============================================================================
-- Purchasing, stock, accounting
-- ============================================================================

-- Purchase orders / delivery notes; Code is assigned by the program (Max + 1).
CREATE TABLE BonCommandes (
    Code           INT PRIMARY KEY,
    Code_Four      INTEGER,
    Prix_BonCmd    CURRENCY DEFAULT 0,
    Qte_BonCmd     INT DEFAULT 0,
    Date_BonCmd    DATETIME,
    Code_BL        TEXT COLLATE NOCASE,
    Code_Session   INTEGER,
    Valider_BonCmd BIT DEFAULT 0
);

-- Order lines; Code = line number within the order. Remises and TVA are percentages.
CREATE TABLE BonCommandes_Ext (
    Code          INT,
    Code_BonCmd   INT,
    Code_Prd      INTEGER,
    Qte_Prd       INT DEFAULT 0,
    PrixHT_Prd    CURRENCY DEFAULT 0,
    RemiseHT_Prd  DOUBLE DEFAULT 0,
    TVA_Prd       DOUBLE DEFAULT 0,
    PrixTTC_Prd   CURRENCY DEFAULT 0,
    RemiseTTC_Prd DOUBLE DEFAULT 0
);

-- Supplier payments; Code_Reg is assigned by the program (Max + 1).
-- MR_Four = TF_ModeReglement code written as text; Remise_Four is a percentage.
CREATE TABLE Factures (
    Code_Reg          INT PRIMARY KEY,
    Code_Four         INTEGER,
    Num_BL            TEXT COLLATE NOCASE,
    Num_Facture       TEXT COLLATE NOCASE,
    MontantRegle_Four CURRENCY DEFAULT 0,
    Remise_Four       DOUBLE DEFAULT 0,
    MR_Four           TEXT COLLATE NOCASE,
    Num_Cheque        TEXT COLLATE NOCASE,
    Code_Banque       INTEGER DEFAULT 0,
    DateReg_Four      DATETIME,
    Code_Session      INTEGER,
    Confirmer         BIT DEFAULT 0,
    Observation       TEXT COLLATE NOCASE
);

-- Orders placed for a patient (e.g. with a supplier).
CREATE TABLE Fiche_Commandes (
    Code_Commande        INTEGER PRIMARY KEY AUTOINCREMENT,
    Code_Patient         INTEGER,
    Code_Four            INTEGER,
    Designation_Commande TEXT COLLATE NOCASE,
    Qte_Commande         INT DEFAULT 0,
    Montant_Commande     CURRENCY DEFAULT 0,
    Date_Commande        DATETIME,
    Note_Commande        TEXT COLLATE NOCASE,
    Livraison_Commande   BIT DEFAULT 0,
    Regler_Commande      BIT DEFAULT 0,
    Code_Session         INTEGER
);

-- Stock consumption.
CREATE TABLE GestionStock (
    Code_Stock   INTEGER PRIMARY KEY AUTOINCREMENT,
    Code_Produit INTEGER,
    Qte_Produit  INT DEFAULT 0,
    Date_Stock   DATETIME,
    Code_Session INTEGER
);

CREATE TABLE Inventaire (
    Code_Inv     INTEGER PRIMARY KEY AUTOINCREMENT,
    Date_Inv     DATETIME,
    Note_Inv     TEXT COLLATE NOCASE,
    Code_Session INTEGER
);

-- Money out. MR_Paiement: 0 = cash desk, 1 = bank.
CREATE TABLE DecaissementDivers (
    Code           INTEGER PRIMARY KEY AUTOINCREMENT,
    Montant        CURRENCY DEFAULT 0,
    MR_Paiement    INT DEFAULT 0,
    Code_Charge    INTEGER,
    Code_Banque    INTEGER DEFAULT 0,
    Num_Cheque     TEXT COLLATE NOCASE,
    Date_Operation DATETIME,
    Observation    TEXT COLLATE NOCASE,
    Code_Session   INTEGER,
    Code_User      INTEGER,
    Confirmer      BIT DEFAULT 0,
    Virement       BIT DEFAULT 0
);

-- The monthly charges (FrmFenveTor.Taches_Charges) write their user in Code_User and
-- Confirmer as the text 'True' / 'False', which Jet turns into a Yes/No value.
CREATE TRIGGER DecaissementDivers_Confirmer AFTER INSERT ON DecaissementDivers
WHEN typeof(NEW.Confirmer) = 'text'
BEGIN
    UPDATE DecaissementDivers SET Confirmer = (upper(NEW.Confirmer) IN ('TRUE', '-1', '1'))
    WHERE Code = NEW.Code;
END;

-- Money paid into a bank (MR_Paiement = 1).
CREATE TABLE EncaissementDivers (
    Code           INTEGER PRIMARY KEY AUTOINCREMENT,
    Montant        CURRENCY DEFAULT 0,
    MR_Paiement    INT DEFAULT 1,
    Code_Banque    INTEGER DEFAULT 0,
    Date_Operation DATETIME,
    Observation    TEXT COLLATE NOCASE,
    Code_Session   INTEGER,
    Confirmer      BIT DEFAULT 0
);

-- ============================================================================
-- Tasks, notes, messages, SMS
-- ============================================================================

-- Columns in the order the task grid shows them (SELECT *).
CREATE TABLE Taches (
    Code_Tache   INTEGER PRIMARY KEY AUTOINCREMENT,
    Objet_Tache  TEXT COLLATE NOCASE,
    Date_Tache   DATETIME,
    Finish_Tache BIT DEFAULT 0,
    Code_Session INTEGER
);

-- Monthly posting of the recurring charges (TP_Charges).
CREATE TABLE Taches_Charges (
    Code_Tache      INTEGER PRIMARY KEY AUTOINCREMENT,
    Date_Tache      DATETIME,
    Confirmer_Tache BIT DEFAULT 0
);

CREATE TABLE Notes (
    Code_Note    INTEGER PRIMARY KEY AUTOINCREMENT,
    Message_Note TEXT COLLATE NOCASE,
    Date_Note    DATETIME,
    Code_Session INTEGER
);

-- Messages between workstations.
CREATE TABLE Conversations (
    Code_Conv   INTEGER PRIMARY KEY AUTOINCREMENT,
    Titre       TEXT COLLATE NOCASE,
    Message     TEXT COLLATE NOCASE,
    Date_Conv   DATETIME,
    Code_Reader INTEGER,
    Code_Writer INTEGER,
    Lu_Conv     BIT DEFAULT 0
);

-- SMS campaigns. Sexe 'Tous'/'Féminin'/'Masculin', Situation 'Toutes'/'Enfant'/...,
-- Etat 'Tous'/'Actif'/'Archivé', Actif 'O' / 'N'.
CREATE TABLE SMS_Evenements (
    Code_Boite INTEGER PRIMARY KEY AUTOINCREMENT,
    Code_Eve   INTEGER,
    Sexe       TEXT COLLATE NOCASE,
    Situation  TEXT COLLATE NOCASE,
    Etat       TEXT COLLATE NOCASE,
    Date_Envoi DATETIME,
    Actif      TEXT COLLATE NOCASE DEFAULT 'O'
);

-- SMS inbox (nothing receives SMS: the program has no transport).
CREATE TABLE BoiteReception (
    Code_Reception INTEGER PRIMARY KEY AUTOINCREMENT,
    Date_Reception DATETIME,
    Expediteur     TEXT COLLATE NOCASE,
    Message        TEXT COLLATE NOCASE
);

-- Outbox: one row per patient of a campaign.
CREATE TABLE BoiteEnvoi (
    Code_Boite   INTEGER,
    Code_Patient INTEGER,
    Envoyer      BIT DEFAULT 0
);

-- ============================================================================
-- Saved queries (Req_*)
-- The program reads them with SELECT * FROM Req_X [WHERE ...] [ORDER BY ...] and names
-- the columns below. A column that is a plain table column keeps its type; computed
-- amounts are CAST to REAL so they always come back as Double.
-- ============================================================================

-- Rights of the logged-in user, one row per module (FrmFenveTor: WHERE Code_User = n).
CREATE VIEW Req_Autorisations AS
SELECT A.Code_User, U.Nom_Session, U.IsAdmin, A.Code_Mod,
       A.Consulter, A.Ajouter, A.Modifier, A.Supprimer, A.Imprimer
FROM Autorisations AS A
INNER JOIN _Utilisateur AS U ON U.Code_Session = A.Code_User;

-- ---------------------------------------------------------------- Patients, agenda

CREATE VIEW Req_Liste_Patients AS
SELECT Code_Pat, Nom_Pat || ' ' || IFNULL(Prenom_Pat, '') AS Patient, Archiver
FROM Patients;

CREATE VIEW Req_Informations_Patient AS
SELECT P.Code_Pat, P.Nom_Pat, P.Prenom_Pat,
       P.Nom_Pat || ' ' || IFNULL(P.Prenom_Pat, '') AS Patient,
       C.Nom_Civilite, S.Nom AS Nom_Situation, P.NumDossier_Pat, P.DateDossier_Pat,
       P.DateNaissance_Pat, P.Date_Debut_Trait, P.TelGSM_Pat, P.TelDomicile_Pat, P.Email_Pat,
       P.Adresse_Pat, V.Nom_Ville, M.Nom_Mutuelle,
       P.Dossier_Photos, P.Dossier_Radios, P.Dossier_Patients, P.Code_Maladie, P.Retenir
FROM Patients AS P
LEFT JOIN TP_Civilites AS C ON C.Code_Civilite = P.EtatCivil
LEFT JOIN TF_Situation AS S ON S.Code = P.Sit_Patient
LEFT JOIN TP_Villes AS V ON V.Code_Ville = P.Ville_Pat
LEFT JOIN TP_Mutuelles AS M ON M.Code_Mutuelle = P.Code_Mutuelle;

-- Patient panel of the calendar (FrmCalendar: WHERE Code_RDV = n).
CREATE VIEW Req_Patients AS
SELECT R.Code_RDV, P.NumDossier_Pat, P.DateDossier_Pat,
       P.Nom_Pat || ' ' || IFNULL(P.Prenom_Pat, '') AS PatientName,
       P.TelGSM_Pat, D.Nom_Contact AS Dentiste, R.Sujet, R.Description,
       U.Nom_Session, P.DateNaissance_Pat
FROM RendezVous AS R
LEFT JOIN Patients AS P ON P.Code_Pat = R.PatientId
LEFT JOIN TP_Contacts AS D ON D.Code_Contact = P.Code_Dentiste
LEFT JOIN _Utilisateur AS U ON U.Code_Session = R.Code_Session;

-- A patient's appointment history (WHERE PatientId = n ORDER BY HoraireDebut DESC).
CREATE VIEW Req_RendezVous AS
SELECT Code_RDV, HoraireDebut, HoraireFin, PatientId, Sujet
FROM RendezVous
WHERE Hide = 0;

-- Appointments on the patient report (WHERE PatientId = n).
CREATE VIEW Req_Etat_RendezVous AS
SELECT R.PatientId, R.HoraireDebut AS Date, R.Sujet, L.Nom_Label AS Etiquette,
       S.Nom_Status AS Statut, F.Nom_Ressource AS Fauteuil, U.Nom_Session AS Session
FROM RendezVous AS R
LEFT JOIN TP_Label AS L ON L.Code_Label = R.LabelId
LEFT JOIN TF_Status AS S ON S.Code_Status = R.StatusId
LEFT JOIN TP_Ressources AS F ON F.Code_Ressource = R.ResourceId
LEFT JOIN _Utilisateur AS U ON U.Code_Session = R.Code_Session
WHERE R.Hide = 0;

-- Unfinished treatments (FrmActesNonFinis: WHERE Code_Pat ... AND Date_Acte between ...).
CREATE VIEW Req_Acte_Non_Finis AS
SELECT T.Code_Traitement, P.Code_Pat, C.Nom_Civilite AS "Civilité", P.Nom_Pat, P.Prenom_Pat,
       P.Nom_Pat || ' ' || IFNULL(P.Prenom_Pat, '') AS Patient,
       P.TelGSM_Pat, T.Date_Acte, T.Acte_Fini, T.Alert_Acte_Fini, P.AlerteRDV AS Alerte
FROM Traitements AS T
INNER JOIN Patients AS P ON P.Code_Pat = T.Code_Patient
LEFT JOIN TP_Civilites AS C ON C.Code_Civilite = P.EtatCivil
WHERE T.Acte_Fini = 0;

-- SMS outbox (FrmBoiteEnvoi) reads the three views below in one UNION:
--   SELECT '' AS Etat, Alerte AS Envoyer, 'Rendez-vous' AS SMS, '...' AS Message, * FROM Req_SendSMS_1 ...
--   UNION SELECT '' AS Etat, Alerte AS Envoyer, 'Anniversaire' AS SMS, '...' AS Message, * FROM Req_SendSMS_2 ...
--   UNION SELECT '' AS Etat, Alerte AS Envoyer, SMS, Message, * FROM Req_SendSMS_3
-- so the three views have the same 12 columns. In Req_SendSMS_3 the columns SMS and
-- Message stand where the two others have Send and Hide (both hidden in the grid, and
-- all three are text there so the column keeps one type).
-- Code: 1 appointment, 2 birthday, 3 campaign. Date: the date the message is about.

CREATE VIEW Req_SendSMS_1 AS
SELECT 1 AS Code, R.Code_RDV, P.Code_Pat, R.Send, P.Nom_Pat, P.Prenom_Pat,
       C.Nom_Civilite AS "Civilité", 'False' AS Hide,
       P.Nom_Pat || ' ' || IFNULL(P.Prenom_Pat, '') AS Patient,
       P.TelGSM_Pat, R.HoraireDebut AS Date, P.AlerteRDV AS Alerte
FROM RendezVous AS R
INNER JOIN Patients AS P ON P.Code_Pat = R.PatientId
LEFT JOIN TP_Civilites AS C ON C.Code_Civilite = P.EtatCivil
WHERE R.Hide = 0 AND P.Archiver = 'N';

CREATE VIEW Req_SendSMS_2 AS
SELECT 2 AS Code, NULL AS Code_RDV, P.Code_Pat, 'N' AS Send, P.Nom_Pat, P.Prenom_Pat,
       C.Nom_Civilite AS "Civilité", 'False' AS Hide,
       P.Nom_Pat || ' ' || IFNULL(P.Prenom_Pat, '') AS Patient,
       P.TelGSM_Pat, P.DateNaissance_Pat AS Date, P.AlerteAnniversaire AS Alerte
FROM Patients AS P
LEFT JOIN TP_Civilites AS C ON C.Code_Civilite = P.EtatCivil
WHERE P.Archiver = 'N' AND P.DateNaissance_Pat IS NOT NULL;

-- Campaign messages not yet sent whose send date has come.
CREATE VIEW Req_SendSMS_3 AS
SELECT 3 AS Code, B.Code_Boite AS Code_RDV, P.Code_Pat, E.Nom_Eve AS SMS, P.Nom_Pat, P.Prenom_Pat,
       C.Nom_Civilite AS "Civilité", E.Message_Eve AS Message,
       P.Nom_Pat || ' ' || IFNULL(P.Prenom_Pat, '') AS Patient,
       P.TelGSM_Pat, S.Date_Envoi AS Date, 'O' AS Alerte
FROM BoiteEnvoi AS B
INNER JOIN SMS_Evenements AS S ON S.Code_Boite = B.Code_Boite
INNER JOIN TP_Evenements AS E ON E.Code_Eve = S.Code_Eve
INNER JOIN Patients AS P ON P.Code_Pat = B.Code_Patient
LEFT JOIN TP_Civilites AS C ON C.Code_Civilite = P.EtatCivil
WHERE B.Envoyer = 0 AND S.Actif = 'O'
  AND date(S.Date_Envoi) <= date('now', 'localtime');

-- SMS campaigns grid (FrmSMSBoiteEnvoi).
CREATE VIEW Req_SMS_Evenements AS
SELECT S.Code_Boite, S.Code_Eve, E.Nom_Eve AS "Evénement", E.Message_Eve AS Messages,
       S.Sexe, S.Situation, S.Etat, S.Date_Envoi AS Date, S.Actif
FROM SMS_Evenements AS S
LEFT JOIN TP_Evenements AS E ON E.Code_Eve = S.Code_Eve;

-- ---------------------------------------------------------------- Clinical

-- Treatments of a patient (WHERE Code_Patient = n). AF / MA / MR: finished,
-- insurer agreement, insurer form filled.
CREATE VIEW Req_Traitements AS
SELECT T.Code_Traitement, T.Code_Patient, T.Code_Acte, T.Date_Acte AS Date,
       T.Num_Dent AS "N° Dent", A.Nom_Acte AS Acte, T.Cotation_Acte AS Cotation,
       T.MontantStart_Reg, T.Remise_Reg, T.Montant_Acte AS Montant, T.Note_Acte AS Note,
       T.Acte_Fini AS AF, T.Mutuelle_Accord AS MA, T.Mutuelle_Remplir AS MR,
       U.Nom_Session AS Session
FROM Traitements AS T
LEFT JOIN Actes AS A ON A.Code_Acte = T.Code_Acte
LEFT JOIN _Utilisateur AS U ON U.Code_Session = T.Code_Session;

CREATE VIEW Req_Schema_Initial AS
SELECT S.Code_SI, S.Code_Patient, S.Code_Acte, S.Date_Acte AS Date,
       S.Num_Dent AS "N° Dent", A.Nom_Acte AS Acte, S.Note_Acte AS Note,
       U.Nom_Session AS Session
FROM Schema_Initial AS S
LEFT JOIN Actes AS A ON A.Code_Acte = S.Code_Acte
LEFT JOIN _Utilisateur AS U ON U.Code_Session = S.Code_Session;

CREATE VIEW Req_Protheses AS
SELECT R.Code_Prothese, R.Code_Patient, R.Code_Labo,
       P.Nom_Pat || ' ' || IFNULL(P.Prenom_Pat, '') AS Patient,
       L.Nom_Labo AS Laboratoire, R.Travaux_Prothese AS Travaux,
       R.Date_Envoi, R.Date_Reception, R.Note_Prothese AS Note,
       R.Valider_Prothese AS Valider, U.Nom_Session AS Session
FROM Protheses AS R
LEFT JOIN Patients AS P ON P.Code_Pat = R.Code_Patient
LEFT JOIN TP_Laboratoires AS L ON L.Code_Labo = R.Code_Labo
LEFT JOIN _Utilisateur AS U ON U.Code_Session = R.Code_Session;

-- Payments of a patient (FrmSchema: WHERE Code_Patient = n).
CREATE VIEW Req_Reglements AS
SELECT R.Code_Reg, R.Code_Patient, R.Date_Reg AS Date, R.Montant_Reg AS Montant,
       M.Nom_Reglement AS Mode, B.Nom_Banque AS Banque, R.Num_Cheque AS "N° Chèque",
       R.Date_Prevu AS "Date prévu",
       CASE WHEN R.Etat_Encaissement = 'P' THEN 'Encaissé' ELSE 'Non encaissé' END AS Etat,
       R.Etat_Encaissement, R.Mode_Reg, R.Code_Banque, R.Code_Mutuelle,
       T.Nom_Mutuelle AS Mutuelle, R.Confirmer_Reg AS Confirmer,
       R.Declarable_Reg AS "Déclarable", R.Note_Reg AS Note, U.Nom_Session AS Session
FROM Reglements AS R
LEFT JOIN TF_ModeReglement AS M ON M.Code_Reglement = R.Mode_Reg
LEFT JOIN TP_Banques AS B ON B.Code_Banque = R.Code_Banque
LEFT JOIN TP_Mutuelles AS T ON T.Code_Mutuelle = R.Code_Mutuelle
LEFT JOIN _Utilisateur AS U ON U.Code_Session = R.Code_Session;

-- All payments with the patient (FrmSuiviReglements, FrmHistoryReg).
CREATE VIEW Req_Liste_Reglements AS
SELECT R.Code_Reg, R.Code_Patient, P.Nom_Pat || ' ' || IFNULL(P.Prenom_Pat, '') AS Patient,
       R.Date_Reg AS Date, R.Montant_Reg AS Montant, R.Mode_Reg, M.Nom_Reglement AS Mode,
       R.Code_Banque, B.Nom_Banque AS Banque, R.Num_Cheque AS "Numéro",
       R.Date_Prevu AS "Date prévu",
       CASE WHEN R.Etat_Encaissement = 'P' THEN 'Encaissé' ELSE 'Non encaissé' END AS Etat,
       R.Etat_Encaissement, R.Confirmer_Reg AS Confirmer, R.Declarable_Reg AS "Déclarer",
       R.Date_Depot_Cheque AS "Date dépôt", D.Nom_Banque AS "Banque dépôt"
FROM Reglements AS R
LEFT JOIN Patients AS P ON P.Code_Pat = R.Code_Patient
LEFT JOIN TF_ModeReglement AS M ON M.Code_Reglement = R.Mode_Reg
LEFT JOIN TP_Banques AS B ON B.Code_Banque = R.Code_Banque
LEFT JOIN TP_Banques AS D ON D.Code_Banque = R.Code_Banque_Depot;

-- Balance per patient with treatments: billed (Montant), paid (Reçu), left (Reste),
-- date of the latest payment.
CREATE VIEW Req_Liste_Impayes AS
SELECT P.Code_Pat, P.Nom_Pat || ' ' || IFNULL(P.Prenom_Pat, '') AS Patient,
       CAST(T.Total AS REAL) AS Montant,
       CAST(IFNULL(G.Total, 0) AS REAL) AS "Reçu",
       CAST(T.Total - IFNULL(G.Total, 0) AS REAL) AS Reste,
       D.Date_Reg AS Date_Recent, P.Archiver
FROM Patients AS P
INNER JOIN (SELECT Code_Patient, SUM(Montant_Acte) AS Total
            FROM Traitements GROUP BY Code_Patient) AS T ON T.Code_Patient = P.Code_Pat
LEFT JOIN (SELECT Code_Patient, SUM(Montant_Reg) AS Total
           FROM Reglements GROUP BY Code_Patient) AS G ON G.Code_Patient = P.Code_Pat
LEFT JOIN Reglements AS D ON D.Code_Reg =
          (SELECT Code_Reg FROM Reglements WHERE Code_Patient = P.Code_Pat
           ORDER BY Date_Reg DESC, Code_Reg DESC LIMIT 1);

-- Quotes / invoices / prescriptions of a patient (FrmEtatPatient; master rows).
CREATE VIEW Req_Historique_Devis AS
SELECT D.Code_Devis, D.Code_Patient, D.Date_Devis AS Date, D.Note_Devis AS Note,
       U.Nom_Session AS Session
FROM Devis AS D
LEFT JOIN _Utilisateur AS U ON U.Code_Session = D.Code_Session;

CREATE VIEW Req_Historique_Devis_Ext AS
SELECT E.Code_Devis, D.Code_Patient AS Code_Pat, E.Nom_Acte AS Nom, E.Num_Dent AS "N° Dent",
       E.Montant
FROM Devis_Ext AS E
INNER JOIN Devis AS D ON D.Code_Devis = E.Code_Devis;

CREATE VIEW Req_Historique_Factures AS
SELECT F.Code_Facture, F.Code_Patient, F.Date_Facture AS Date, F.Note_Facture AS Note,
       U.Nom_Session AS Session
FROM Patient_Factures AS F
LEFT JOIN _Utilisateur AS U ON U.Code_Session = F.Code_Session;

CREATE VIEW Req_Historique_Factures_Ext AS
SELECT E.Code_Facture, F.Code_Patient AS Code_Pat, E.Nom_Acte AS Nom, E.Num_Dent AS "N° Dent",
       E.Montant
FROM Patient_Factures_Ext AS E
INNER JOIN Patient_Factures AS F ON F.Code_Facture = E.Code_Facture;

CREATE VIEW Req_Historique_Ordonnances AS
SELECT O.Code_Ordonnance, O.Code_Patient, O.Date_Ordonnance AS Date,
       U.Nom_Session AS Session
FROM Ordonnances AS O
LEFT JOIN _Utilisateur AS U ON U.Code_Session = O.Code_Session;

CREATE VIEW Req_Historique_Ordonnances_Ext AS
SELECT E.Code_OrdonnanceExt, E.Code_Ordonnance, E.Code_Medicament, O.Code_Patient,
       M.Nom_Medicament AS "Médicament", E.Posologie
FROM Ordonnances_Ext AS E
INNER JOIN Ordonnances AS O ON O.Code_Ordonnance = E.Code_Ordonnance
LEFT JOIN TP_Medicaments AS M ON M.Code_Medicament = E.Code_Medicament;

-- Lines of a quote / an invoice. The column order matters: the program adds rows
-- positionally (code, date, act, tooth, cotation, amount).
CREATE VIEW Req_Liste_Devis AS
SELECT Code_Devis, Date_Acte, Nom_Acte, Num_Dent, Cotation, Montant
FROM Devis_Ext;

CREATE VIEW Req_Liste_Factures AS
SELECT Code_Facture, Date_Acte, Nom_Acte, Num_Dent, Cotation, Montant
FROM Patient_Factures_Ext;

-- Prescription templates (WHERE Code_Ord_Type = n).
CREATE VIEW Req_Ordonnances_Types AS
SELECT T.Code_Ord_Type, T.Code_Medicament, M.Nom_Medicament, M.Posologie_Medicament,
       U.Nom_Session
FROM Ordonnances_Types AS T
INNER JOIN TP_Medicaments AS M ON M.Code_Medicament = T.Code_Medicament
LEFT JOIN _Utilisateur AS U ON U.Code_Session = T.Code_Session;

-- ---------------------------------------------------------------- Printing
-- Each print fills a DataSet with a header query, Req_Imprimer_Informations_Cabinet and a
-- details query (the report's DataMember). The program adds a column Lettre (amount in
-- words) to the quote and invoice headers.

CREATE VIEW Req_Imprimer_Informations_Cabinet AS
SELECT (SELECT Valeur FROM TO_Cabinet WHERE Nom = 'Nom') AS Nom_Cabinet,
       (SELECT Valeur FROM TO_Cabinet WHERE Nom = 'Adresse') AS Adresse_Cabinet,
       (SELECT Valeur FROM TO_Cabinet WHERE Nom = 'Tél') AS Tel_Cabinet;

-- Quote header (WHERE Code_Devis = n). Total = sum of lines, Net = Total - Remise.
CREATE VIEW Req_Imprimer_Devis AS
SELECT D.Code_Devis, D.Date_Devis, D.Code_Patient, P.NumDossier_Pat,
       C.Nom_Civilite, P.Nom_Pat, P.Prenom_Pat,
       P.Nom_Pat || ' ' || IFNULL(P.Prenom_Pat, '') AS Patient,
       P.Adresse_Pat, V.Nom_Ville, D.Note_Devis, D.Remise_Devis,
       CAST(IFNULL((SELECT SUM(Montant) FROM Devis_Ext WHERE Code_Devis = D.Code_Devis), 0) AS REAL) AS Total,
       CAST(IFNULL((SELECT SUM(Montant) FROM Devis_Ext WHERE Code_Devis = D.Code_Devis), 0)
            - IFNULL(D.Remise_Devis, 0) AS REAL) AS Net,
       U.Nom_Session AS Session
FROM Devis AS D
LEFT JOIN Patients AS P ON P.Code_Pat = D.Code_Patient
LEFT JOIN TP_Civilites AS C ON C.Code_Civilite = P.EtatCivil
LEFT JOIN TP_Villes AS V ON V.Code_Ville = P.Ville_Pat
LEFT JOIN _Utilisateur AS U ON U.Code_Session = D.Code_Session;

CREATE VIEW Req_Imprimer_Devis_Details AS
SELECT Code_Devis, Date_Acte, Nom_Acte, Num_Dent, Cotation, Montant
FROM Devis_Ext;

-- Invoice header (WHERE Code_Facture = n). Num_Facture = the manual number when there is one.
CREATE VIEW Req_Imprimer_Factures AS
SELECT F.Code_Facture,
       CASE WHEN IFNULL(F.Num_Facture_Manuel, '') <> '' THEN F.Num_Facture_Manuel
            ELSE CAST(F.Code_Facture AS TEXT) END AS Num_Facture,
       F.Date_Facture, F.Code_Patient, P.NumDossier_Pat,
       C.Nom_Civilite, P.Nom_Pat, P.Prenom_Pat,
       P.Nom_Pat || ' ' || IFNULL(P.Prenom_Pat, '') AS Patient,
       P.Adresse_Pat, V.Nom_Ville, F.Note_Facture, F.Remise_Facture,
       CAST(IFNULL((SELECT SUM(Montant) FROM Patient_Factures_Ext WHERE Code_Facture = F.Code_Facture), 0) AS REAL) AS Total,
       CAST(IFNULL((SELECT SUM(Montant) FROM Patient_Factures_Ext WHERE Code_Facture = F.Code_Facture), 0)
            - IFNULL(F.Remise_Facture, 0) AS REAL) AS Net,
       U.Nom_Session AS Session
FROM Patient_Factures AS F
LEFT JOIN Patients AS P ON P.Code_Pat = F.Code_Patient
LEFT JOIN TP_Civilites AS C ON C.Code_Civilite = P.EtatCivil
LEFT JOIN TP_Villes AS V ON V.Code_Ville = P.Ville_Pat
LEFT JOIN _Utilisateur AS U ON U.Code_Session = F.Code_Session;

CREATE VIEW Req_Imprimer_Factures_Details AS
SELECT Code_Facture, Date_Acte, Nom_Acte, Num_Dent, Cotation, Montant
FROM Patient_Factures_Ext;

-- Prescription header (WHERE Code_Ordonnance = n).
CREATE VIEW Req_Imprimer_Ordonnances_Patient AS
SELECT O.Code_Ordonnance, O.Date_Ordonnance, O.Code_Patient, P.NumDossier_Pat,
       C.Nom_Civilite, P.Nom_Pat, P.Prenom_Pat,
       P.Nom_Pat || ' ' || IFNULL(P.Prenom_Pat, '') AS Patient,
       P.DateNaissance_Pat, U.Nom_Session AS Session
FROM Ordonnances AS O
LEFT JOIN Patients AS P ON P.Code_Pat = O.Code_Patient
LEFT JOIN TP_Civilites AS C ON C.Code_Civilite = P.EtatCivil
LEFT JOIN _Utilisateur AS U ON U.Code_Session = O.Code_Session;

CREATE VIEW Req_Imprimer_Ordonnances_Details AS
SELECT E.Code_Ordonnance, E.Code_OrdonnanceExt, E.Code_Medicament,
       M.Nom_Medicament, E.Posologie
FROM Ordonnances_Ext AS E
LEFT JOIN TP_Medicaments AS M ON M.Code_Medicament = E.Code_Medicament;

-- ---------------------------------------------------------------- Purchasing, stock

-- Purchase orders (FrmBonLivraison; "N° BC" is related to Req_BonReception_Ext.Code_BonCmd).
CREATE VIEW Req_BonReception AS
SELECT B.Code AS "N° BC", B.Code_Four, F.Nom_Four AS Fournisseur, B.Date_BonCmd AS Date,
       B.Code_BL AS BL, B.Prix_BonCmd AS "Prix Total", B.Qte_BonCmd AS "Qté",
       U.Nom_Session AS Session, B.Valider_BonCmd AS Valider
FROM BonCommandes AS B
LEFT JOIN TP_Fournisseurs AS F ON F.Code_Four = B.Code_Four
LEFT JOIN _Utilisateur AS U ON U.Code_Session = B.Code_Session;

-- Order lines (WHERE Code_BonCmd = n). PU = unit price after discounts and TVA, PT = Qté x PU.
CREATE VIEW Req_BonReception_Ext AS
SELECT E.Code, E.Code_BonCmd, E.Code_Prd, P.Libelle_Produit AS Libelle, E.Qte_Prd AS "Qté",
       E.PrixHT_Prd AS "Prix HT", E.RemiseHT_Prd AS "Remise HT", E.TVA_Prd AS TVA,
       E.PrixTTC_Prd AS "Prix TTC", E.RemiseTTC_Prd AS "Remise TTC",
       CAST(E.PrixTTC_Prd * (1 - E.RemiseTTC_Prd / 100.0) AS REAL) AS PU,
       CAST(E.Qte_Prd * E.PrixTTC_Prd * (1 - E.RemiseTTC_Prd / 100.0) AS REAL) AS PT,
       B.Valider_BonCmd AS Valider
FROM BonCommandes_Ext AS E
INNER JOIN BonCommandes AS B ON B.Code = E.Code_BonCmd
LEFT JOIN TP_Produits AS P ON P.Code_Produit = E.Code_Prd;

-- Products in use. Qté is the quantity the user types in (starts at 0).
CREATE VIEW Req_Liste_Produits AS
SELECT P.Code_Produit AS Code, P.Libelle_Produit AS Libelle, P.Qte_Produit AS Stock,
       P.Prix_Produit AS Prix, R.Nom_Rayon AS Rayon, P.Cacher_Produit,
       U.Nom_Session AS Session, 0 AS "Qté"
FROM TP_Produits AS P
LEFT JOIN TP_Rayons AS R ON R.Code_Rayon = P.Code_Rayon
LEFT JOIN _Utilisateur AS U ON U.Code_Session = P.Code_Session
WHERE P.Cacher_Produit = 0;

-- Inventory sheet: Qté is the counted quantity written back to Qte_Produit.
CREATE VIEW Req_Liste_Inventaire AS
SELECT P.Code_Produit, P.Code_Rayon, P.Libelle_Produit AS Libelle, R.Nom_Rayon AS Rayon,
       P.Qte_Produit AS "Qté", P.DatePeremption_Produit AS "Péremption",
       P.Qte_Produit AS Stock
FROM TP_Produits AS P
LEFT JOIN TP_Rayons AS R ON R.Code_Rayon = P.Code_Rayon
WHERE P.Cacher_Produit = 0;

-- Stock report (WHERE [Qté en Stock] <= [Stock Min], or WHERE Date < #...#).
CREATE VIEW Req_EtatStock AS
SELECT P.Libelle_Produit AS Libelle, R.Nom_Rayon AS Rayon, P.Qte_Produit AS "Qté en Stock",
       P.StockMin_Produit AS "Stock Min", P.DatePeremption_Produit AS Date, P.Cacher_Produit
FROM TP_Produits AS P
LEFT JOIN TP_Rayons AS R ON R.Code_Rayon = P.Code_Rayon
WHERE P.Cacher_Produit = 0;

CREATE VIEW Req_Fiche_Commandes AS
SELECT C.Code_Commande, C.Code_Patient, P.Nom_Pat || ' ' || IFNULL(P.Prenom_Pat, '') AS Patient,
       C.Code_Four, F.Nom_Four AS Fournisseur, C.Date_Commande,
       C.Designation_Commande AS "Désignation", C.Qte_Commande AS "Qté",
       C.Montant_Commande AS Montant, C.Note_Commande AS Note,
       C.Livraison_Commande AS "Livré", C.Regler_Commande AS "Réglé",
       U.Nom_Session AS Session
FROM Fiche_Commandes AS C
LEFT JOIN Patients AS P ON P.Code_Pat = C.Code_Patient
LEFT JOIN TP_Fournisseurs AS F ON F.Code_Four = C.Code_Four
LEFT JOIN _Utilisateur AS U ON U.Code_Session = C.Code_Session;

-- Suppliers with their account (FrmReglementFour; Code_Four is related to
-- Req_Factures_Ext.Code_Four). Prix_Cmd = validated orders, Montant = paid (gross),
-- Solde = Solde_Four + Prix_Cmd - paid net of discount.
CREATE VIEW Req_Factures AS
SELECT F.Code_Four, F.Nom_Four AS Fournisseur, F.Tel_Four AS "Tél", F.Adresse_Four AS Adresse,
       CAST(F.Solde_Four + IFNULL(C.Total, 0) - IFNULL(R.Net, 0) AS REAL) AS Solde,
       CAST(IFNULL(C.Total, 0) AS REAL) AS Prix_Cmd, F.Solde_Four,
       CASE WHEN F.Solde_Four + IFNULL(C.Total, 0) - IFNULL(R.Net, 0) > 0 THEN 'O' ELSE 'N' END AS Regler,
       F.Cacher_Four, CAST(IFNULL(R.Total, 0) AS REAL) AS Montant
FROM TP_Fournisseurs AS F
LEFT JOIN (SELECT Code_Four, SUM(Prix_BonCmd) AS Total FROM BonCommandes
           WHERE Valider_BonCmd = 1 GROUP BY Code_Four) AS C ON C.Code_Four = F.Code_Four
LEFT JOIN (SELECT Code_Four, SUM(MontantRegle_Four) AS Total,
                  SUM(MontantRegle_Four * (1 - Remise_Four / 100.0)) AS Net
           FROM Factures GROUP BY Code_Four) AS R ON R.Code_Four = F.Code_Four;

-- Supplier payments (WHERE Date between ...). Net = Montant less Remise %, OldNet = the
-- stored Net (the program compares it after an edit).
CREATE VIEW Req_Factures_Ext AS
SELECT R.Code_Reg, R.Code_Four, R.DateReg_Four AS Date, R.Num_BL AS BL,
       R.Num_Facture AS "N° Facture", R.MontantRegle_Four AS Montant, R.Remise_Four AS Remise,
       CAST(R.MontantRegle_Four * (1 - R.Remise_Four / 100.0) AS REAL) AS Net,
       CAST(R.MontantRegle_Four * (1 - R.Remise_Four / 100.0) AS REAL) AS OldNet,
       R.MR_Four, M.Nom_Reglement AS Mode, R.Code_Banque, B.Nom_Banque AS Banque,
       R.Num_Cheque AS "N° Chèque", R.Confirmer, R.Observation AS Note,
       U.Nom_Session AS Session, R.Confirmer AS Valider
FROM Factures AS R
LEFT JOIN TF_ModeReglement AS M ON M.Code_Reglement = R.MR_Four
LEFT JOIN TP_Banques AS B ON B.Code_Banque = R.Code_Banque
LEFT JOIN _Utilisateur AS U ON U.Code_Session = R.Code_Session;

-- Delivery-note numbers of a supplier (WHERE Code_Four = n).
CREATE VIEW Req_Liste_BL AS
SELECT Code_BL AS BL, Code_Four, Valider_BonCmd AS Valide
FROM BonCommandes
WHERE IFNULL(Code_BL, '') <> '';

-- ---------------------------------------------------------------- Accounting, system

CREATE VIEW Req_TP_Charges AS
SELECT C.Code_Charge, C.Libelle_Charge, C.Montant_Charge, C.Confirmer_Charge, C.Code_Banque,
       B.Nom_Banque, C.Versement_Charge, C.Cacher_Charge, C.Code_Periode
FROM TP_Charges AS C
LEFT JOIN TP_Banques AS B ON B.Code_Banque = C.Code_Banque;

-- Charges posted automatically each month (FrmFenveTor: WHERE Code_Periode <= n).
CREATE VIEW Req_Charges_Taches AS
SELECT Code_Charge, Libelle_Charge, Code_Banque, Confirmer_Charge, Montant_Charge,
       Versement_Charge, Code_Periode
FROM TP_Charges
WHERE Cacher_Charge = 0;

-- Money out (WHERE MR_Paiement = 0 | 1 AND Date between ...).
CREATE VIEW Req_DecaissementDivers AS
SELECT D.Code, D.Date_Operation AS Date, C.Libelle_Charge AS Libelle, D.Montant,
       D.Code_Charge, D.Code_Banque, B.Nom_Banque AS Banque, D.Num_Cheque, D.MR_Paiement,
       D.Observation, D.Confirmer, D.Virement, U.Nom_Session AS Session
FROM DecaissementDivers AS D
LEFT JOIN TP_Charges AS C ON C.Code_Charge = D.Code_Charge
LEFT JOIN TP_Banques AS B ON B.Code_Banque = D.Code_Banque
LEFT JOIN _Utilisateur AS U ON U.Code_Session = IFNULL(D.Code_Session, D.Code_User);

-- Money paid into a bank (WHERE MR_Paiement = 1 AND Date between ...).
CREATE VIEW Req_EncaissementDivers AS
SELECT E.Code, E.Date_Operation AS Date, E.Montant, E.MR_Paiement, E.Code_Banque,
       B.Nom_Banque AS Banque, E.Observation, E.Confirmer, U.Nom_Session AS Session
FROM EncaissementDivers AS E
LEFT JOIN TP_Banques AS B ON B.Code_Banque = E.Code_Banque
LEFT JOIN _Utilisateur AS U ON U.Code_Session = E.Code_Session;

-- Bank account movements (FrmEtatBancaire: WHERE Date ... AND NC LIKE ... AND Confirmer = ...
-- AND CB = n). Type 'E' = money in (Crédit), 'S' = money out (Débit).
-- NB bank name, CB bank code, NC cheque number, MR payment mode, Etat confirmed or not.
CREATE VIEW Req_Balance_Banque AS
SELECT E.Date_Operation AS Date, IFNULL(E.Observation, 'Versement') AS Libelle,
       0.0 AS "Débit", CAST(E.Montant AS REAL) AS "Crédit", 'E' AS Type, E.Confirmer,
       B.Nom_Banque AS NB, E.Code_Banque AS CB, '' AS NC, 'Versement' AS MR,
       CASE WHEN E.Confirmer = 1 THEN 'Confirmé' ELSE 'Non confirmé' END AS Etat
FROM EncaissementDivers AS E
LEFT JOIN TP_Banques AS B ON B.Code_Banque = E.Code_Banque
WHERE E.MR_Paiement = 1
UNION ALL
SELECT D.Date_Operation, IFNULL(C.Libelle_Charge, IFNULL(D.Observation, '')),
       CAST(D.Montant AS REAL), 0.0, 'S', D.Confirmer,
       B.Nom_Banque, D.Code_Banque, IFNULL(D.Num_Cheque, ''),
       CASE WHEN D.Virement = 1 THEN 'Virement' ELSE 'Chèque' END,
       CASE WHEN D.Confirmer = 1 THEN 'Confirmé' ELSE 'Non confirmé' END
FROM DecaissementDivers AS D
LEFT JOIN TP_Charges AS C ON C.Code_Charge = D.Code_Charge
LEFT JOIN TP_Banques AS B ON B.Code_Banque = D.Code_Banque
WHERE D.MR_Paiement = 1
UNION ALL
SELECT R.DateReg_Four, 'Fournisseur: ' || IFNULL(F.Nom_Four, ''),
       CAST(R.MontantRegle_Four * (1 - R.Remise_Four / 100.0) AS REAL), 0.0, 'S', R.Confirmer,
       B.Nom_Banque, R.Code_Banque, IFNULL(R.Num_Cheque, ''), IFNULL(M.Nom_Reglement, ''),
       CASE WHEN R.Confirmer = 1 THEN 'Confirmé' ELSE 'Non confirmé' END
FROM Factures AS R
LEFT JOIN TP_Fournisseurs AS F ON F.Code_Four = R.Code_Four
LEFT JOIN TP_Banques AS B ON B.Code_Banque = R.Code_Banque
LEFT JOIN TF_ModeReglement AS M ON M.Code_Reglement = R.MR_Four
WHERE R.Code_Banque > 0
UNION ALL
SELECT R.Date_Reg, 'Patient: ' || IFNULL(P.Nom_Pat || ' ' || IFNULL(P.Prenom_Pat, ''), ''),
       0.0, CAST(R.Montant_Reg AS REAL), 'E', R.Confirmer_Reg,
       B.Nom_Banque, R.Code_Banque_Depot, IFNULL(R.Num_Cheque, ''), IFNULL(M.Nom_Reglement, ''),
       CASE WHEN R.Confirmer_Reg = 1 THEN 'Confirmé' ELSE 'Non confirmé' END
FROM Reglements AS R
LEFT JOIN Patients AS P ON P.Code_Pat = R.Code_Patient
LEFT JOIN TP_Banques AS B ON B.Code_Banque = R.Code_Banque_Depot
LEFT JOIN TF_ModeReglement AS M ON M.Code_Reglement = R.Mode_Reg
WHERE R.Mode_Reg <> 0 AND R.Code_Banque_Depot > 0;

-- Notes of a day (WHERE Date_Note = #...# ORDER BY Code_Note DESC).
CREATE VIEW Req_Liste_Notes AS
SELECT N.Code_Note, N.Message_Note, N.Date_Note, U.Nom_Session
FROM Notes AS N
LEFT JOIN _Utilisateur AS U ON U.Code_Session = N.Code_Session;

-- ============================================================================
-- Rows the program needs to start
-- No patient and no appointment: the trial check looks at the oldest appointment.
-- ============================================================================

-- First user: log in as Admin / admin.
INSERT INTO _Utilisateur (Code_Session, Nom_Session, Pwd_Session, IsAdmin, Save_DB, IsUpdate, IsConnect)
VALUES (1, 'Admin', 'admin', 1, 0, 0, 0);

-- All rights on every module for user 1 (the codes of enum OKCodeModForm).
INSERT INTO Autorisations (Code_User, Code_Mod, Consulter, Ajouter, Modifier, Supprimer, Imprimer) VALUES
    (1, 'A02', 1, 1, 1, 1, 1), (1, 'A03', 1, 1, 1, 1, 1), (1, 'A05', 1, 1, 1, 1, 1), (1, 'A06', 1, 1, 1, 1, 1),
    (1, 'C01', 1, 1, 1, 1, 1), (1, 'C02', 1, 1, 1, 1, 1), (1, 'C03', 1, 1, 1, 1, 1), (1, 'C04', 1, 1, 1, 1, 1),
    (1, 'C06', 1, 1, 1, 1, 1), (1, 'C07', 1, 1, 1, 1, 1),
    (1, 'D01', 1, 1, 1, 1, 1), (1, 'D02', 1, 1, 1, 1, 1), (1, 'D03', 1, 1, 1, 1, 1), (1, 'D04', 1, 1, 1, 1, 1),
    (1, 'D05', 1, 1, 1, 1, 1), (1, 'D06', 1, 1, 1, 1, 1), (1, 'D07', 1, 1, 1, 1, 1), (1, 'D08', 1, 1, 1, 1, 1),
    (1, 'D09', 1, 1, 1, 1, 1), (1, 'D10', 1, 1, 1, 1, 1), (1, 'D11', 1, 1, 1, 1, 1), (1, 'D12', 1, 1, 1, 1, 1),
    (1, 'K01', 1, 1, 1, 1, 1), (1, 'K02', 1, 1, 1, 1, 1), (1, 'K03', 1, 1, 1, 1, 1), (1, 'K04', 1, 1, 1, 1, 1),
    (1, 'K05', 1, 1, 1, 1, 1), (1, 'K06', 1, 1, 1, 1, 1),
    (1, 'P01', 1, 1, 1, 1, 1), (1, 'P02', 1, 1, 1, 1, 1), (1, 'P03', 1, 1, 1, 1, 1), (1, 'P04', 1, 1, 1, 1, 1),
    (1, 'P05', 1, 1, 1, 1, 1), (1, 'P06', 1, 1, 1, 1, 1), (1, 'P07', 1, 1, 1, 1, 1), (1, 'P08', 1, 1, 1, 1, 1),
    (1, 'P09', 1, 1, 1, 1, 1), (1, 'P10', 1, 1, 1, 1, 1), (1, 'P11', 1, 1, 1, 1, 1), (1, 'P12', 1, 1, 1, 1, 1),
    (1, 'P13', 1, 1, 1, 1, 1), (1, 'P14', 1, 1, 1, 1, 1),
    (1, 'R01', 1, 1, 1, 1, 1), (1, 'R02', 1, 1, 1, 1, 1),
    (1, 'S01', 1, 1, 1, 1, 1),
    (1, 'T01', 1, 1, 1, 1, 1), (1, 'T02', 1, 1, 1, 1, 1), (1, 'T03', 1, 1, 1, 1, 1), (1, 'T04', 1, 1, 1, 1, 1),
    (1, 'T05', 1, 1, 1, 1, 1), (1, 'T06', 1, 1, 1, 1, 1), (1, 'T07', 1, 1, 1, 1, 1), (1, 'T08', 1, 1, 1, 1, 1),
    (1, 'T09', 1, 1, 1, 1, 1), (1, 'T10', 1, 1, 1, 1, 1), (1, 'T11', 1, 1, 1, 1, 1), (1, 'T12', 1, 1, 1, 1, 1),
    (1, 'T13', 1, 1, 1, 1, 1), (1, 'T15', 1, 1, 1, 1, 1), (1, 'T16', 1, 1, 1, 1, 1), (1, 'T17', 1, 1, 1, 1, 1),
    (1, 'T18', 1, 1, 1, 1, 1), (1, 'T19', 1, 1, 1, 1, 1), (1, 'T20', 1, 1, 1, 1, 1), (1, 'T21', 1, 1, 1, 1, 1),
    (1, 'T22', 1, 1, 1, 1, 1), (1, 'T23', 1, 1, 1, 1, 1), (1, 'T24', 1, 1, 1, 1, 1), (1, 'T25', 1, 1, 1, 1, 1),
    (1, 'T26', 1, 1, 1, 1, 1), (1, 'T27', 1, 1, 1, 1, 1), (1, 'T29', 1, 1, 1, 1, 1), (1, 'T30', 1, 1, 1, 1, 1),
    (1, 'T31', 1, 1, 1, 1, 1), (1, 'T32', 1, 1, 1, 1, 1), (1, 'T33', 1, 1, 1, 1, 1), (1, 'T34', 1, 1, 1, 1, 1);

INSERT INTO Parametres (Id, VersionApp, Client, Ext_Images,
    Allow_Tache_All, Alerte_Praticien, Allow_Parodontale, IsDossierLocal, Allow_Transfert,
    NumDossier_IsNumeric, NumDossier_IsAutomatique, Create_Dir_Photo_Auto, Create_Dir_Radio_Auto,
    Allow_Date, Allow_Montant, Allow_Remise, Alignment_Montant_Centre,
    Allow_Mutuelle_Accord, Allow_Mutuelle_Remplir, Allow_Remise_DF, Is_Num_Facture_Man)
VALUES (1, '', 'Cabinet dentaire', '.jpg;.jpeg;.png;.bmp;.gif',
    0, 0, 1, 0, 0,
    1, 1, 0, 0,
    0, 0, 0, 0,
    0, 0, 0, 0);

INSERT INTO MSysAccess (Id, Licence, Cle) VALUES (1, '', '');

INSERT INTO TF_Sexe (Code, Nom) VALUES (1, 'Masculin'), (2, 'Féminin');

INSERT INTO TF_Situation (Code, Nom) VALUES ('E', 'Enfant'), ('S', 'Adolescent'), ('A', 'Adulte');

INSERT INTO TF_ModeReglement (Code_Reglement, Nom_Reglement) VALUES
    (0, 'Espèces'), (1, 'Chèque'), (2, 'Virement'), (3, 'Carte bancaire');

-- Colours: white, royal blue, orange, lime green, red.
INSERT INTO TF_Status (Code_Status, Nom_Status, Color_Status) VALUES
    (0, 'Actif', -1),
    (1, 'Confirmé', -12490271),
    (2, 'En salle', -23296),
    (3, 'Accompli', -13447886),
    (4, 'Absent', -65536);

-- Calendar options, read by position after ORDER BY Code (row n = Code n + 1).
INSERT INTO TO_Calendar (Code, Valeur) VALUES
    (1, 'True'),    -- [0]  confirm before resizing an appointment
    (2, 'True'),    -- [1]  confirm before moving an appointment
    (3, 'True'),    -- [2]  Monday is a working day
    (4, 'True'),    -- [3]  Tuesday
    (5, 'True'),    -- [4]  Wednesday
    (6, 'True'),    -- [5]  Thursday
    (7, 'True'),    -- [6]  Friday
    (8, 'True'),    -- [7]  Saturday
    (9, 'False'),   -- [8]  Sunday
    (10, '15'),     -- [9]  time slot, minutes
    (11, '9'),      -- [10] day starts: hour
    (12, '0'),      -- [11] day starts: minute
    (13, '19'),     -- [12] day ends: hour
    (14, '0'),      -- [13] day ends: minute
    (15, ''),       -- [14] Monday locked for these user codes
    (16, ''),       -- [15] Tuesday
    (17, ''),       -- [16] Wednesday
    (18, ''),       -- [17] Thursday
    (19, ''),       -- [18] Friday
    (20, ''),       -- [19] Saturday
    (21, ''),       -- [20] Sunday
    (22, 'False');  -- [21] show a wait dialog while appointments load

INSERT INTO TO_SMS (Code, Valeur) VALUES
    (1, 'False'),   -- mixed result
    (2, ''),        -- mail address for SMS reports
    (3, 'False'),   -- mail alert
    (4, '212'),     -- country code put in place of the leading 0
    (5, ''),
    (6, '10'),      -- digits of a mobile number (10 to 14)
    (7, ''),
    (8, ''),
    (9, 'Défaut');  -- reception type

INSERT INTO TO_Patients (Code, Valeur) VALUES
    (1, 'True'),    -- last names in capitals
    (2, 'False'),   -- first names in capitals
    (3, 'Défaut'),  -- prescription layout
    (4, 'Défaut'),  -- quote layout
    (5, 'Défaut'),  -- invoice layout
    (9, 'False'),   -- prosthesis work description required
    (10, 'False'),  -- mobile number required
    (11, 'False');  -- civility required

INSERT INTO TO_Stock (Code, Valeur) VALUES
    (1, '30');      -- shelf life before expiry warning, days

INSERT INTO TO_Cabinet (Nom, Valeur) VALUES
    ('Nom', 'Cabinet dentaire'), ('Adresse', ''), ('Tél', '');

INSERT INTO TP_Evenements (Code_Eve, Nom_Eve, Message_Eve) VALUES
    (1, 'Rendez-vous', '[Civilité] [Nom] [Prénom], nous vous rappelons votre rendez-vous du [Date] à [Heure]. Votre cabinet dentaire.'),
    (2, 'Anniversaire', '[Civilité] [Nom] [Prénom], votre cabinet dentaire vous souhaite un joyeux anniversaire !'),
    (9, 'Actes non finis', '[Titre] [Nom] [Prénom], votre traitement commencé le [Date] n''est pas terminé. Merci de prendre rendez-vous.');

-- Colours: white, light sky blue, light green, salmon, khaki.
INSERT INTO TP_Label (Code_Label, Nom_Label, Color_Label) VALUES
    (0, 'Aucun', -1),
    (1, 'Consultation', -7876870),
    (2, 'Soins', -7278960),
    (3, 'Urgence', -360334),
    (4, 'Contrôle', -989556);

INSERT INTO TP_Ressources (Code_Ressource, Nom_Ressource, Actif_Ressource, Code_User) VALUES
    (1, 'Fauteuil 1', 1, 1),
    (2, 'Fauteuil 2', 1, 1);

-- The first monthly task of the recurring charges (FrmFenveTor.Taches_Charges), unconfirmed and
-- dated the first of the month the database is made: each start that finds it due posts the
-- charges and queues the next month's.
INSERT INTO Taches_Charges (Date_Tache, Confirmer_Tache) VALUES (strftime('%Y-%m-01 00:00:00', 'now', 'localtime'), 0);
