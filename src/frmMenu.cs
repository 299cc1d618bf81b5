/*
 * Builds the main settings window of a tool that creates custom zombie maps. The constructor makes
 * sure a settings.config file exists next to the executable, reads its lines into Configuraciones,
 * fills the lstVision table of lighting presets and lists the preset names in CBVision. Form1_Load
 * then reads those settings in a fixed order: root folder, then language, then theme. It fills
 * lstMensajes through SetMensajes, sets starting selections and tooltips, and clears firstLoad
 * only after all of that. For the light theme, ChangeColorLabels recolors labels and group boxes
 * across the whole control tree, and fixed background colors are set on the form and its tab
 * pages.
 */
using RJCodeAdvance.RJControls;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace BO1_Maps
{
    public partial class frmMenu : Form
    {
        /// <summary>
        /// Control fields. The constructor calls InitializeComponent before any other statement, so
        /// code that runs later in the constructor or in Form1_Load can rely on these controls
        /// being set.
        /// </summary>
        private Label LblRootFolder;
        private Button btnCreateMap;
        private TextBox TxtRootFolder;
        private Button BtnChangeFolder;
        private ComboBox CBLenguaje;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label LblSoundAliases;
        /// <summary>
        /// RJToggleButton comes from the RJCodeAdvance.RJControls namespace imported above. It
        /// appears here beside a label, as do the other RJToggleButton fields below.
        /// </summary>
        private RJToggleButton CKSoundAliasesCreate;
        private PictureBox PB_Menus;
        private GroupBox GB_Menus;
        private TextBox txtMenuPreview;
        private Label LblMenuPreview;
        private TextBox txtMenuLevel;
        private Label LblMenuLevel;
        private Label label1;
        private RJToggleButton CkMenus;
        private PictureBox PB_Mapname;
        private TextBox TxtMapName;
        private Label LblMapName;
        private TabPage tabPage2;
        private TabPage tabPage4;
        private Label label5;
        private RJToggleButton CKZombieCounter;
        private ComboBox CBCounterColor;
        private Label label6;
        private RJToggleButton CKHitmarker;
        private Label label7;
        private RJToggleButton CKDogs;
        private Label label9;
        private RJToggleButton CKNovaCrawlers;
        private Label label8;
        private RJToggleButton CKWeaponGlow;
        private Label label10;
        private RJToggleButton CKTimedGame;
        private GroupBox groupBox1;
        private ComboBox CBIntro;
        private Label label11;
        private TextBox TxtIntro_1;
        private Label label13;
        private TextBox TxtIntro_3;
        private Label label12;
        private TextBox TxtIntro_2;
        private Label LblClima;
        private ComboBox CBClima;
        private Label LblStartPoints;
        private TextBox TxtPoints;
        private ComboBox CBPlayers;
        private Label LblPlayerModels;
        private GroupBox groupBox2;
        private Label label29;
        private RJToggleButton CKPo_Umlimited;
        private Label label30;
        private RJToggleButton CKPo_Thunder;
        private Label label27;
        private RJToggleButton CKPo_Speed;
        private Label label28;
        private RJToggleButton CKPo_Invulnerability;
        private Label label25;
        private RJToggleButton CKPo_Perk;
        private Label label26;
        private RJToggleButton CKPo_PapGun;
        private Label label23;
        private RJToggleButton CKPo_BonusPoints;
        private Label label24;
        private RJToggleButton CKPo_Minigun;
        private Label label21;
        private RJToggleButton CKPo_FireSale;
        private Label label22;
        private RJToggleButton CKPoCarpenter;
        private Label label19;
        private RJToggleButton CKPoAmmo;
        private Label label20;
        private RJToggleButton CKPoDoublePoints;
        private Label label18;
        private RJToggleButton CKPoInstaKill;
        private Label label100;
        private RJToggleButton CKPoNuke;
        /// <summary>
        /// CBModPerks is set to index 0 in Form1_Load, as are the other option combo boxes, so each
        /// starts on its first item.
        /// </summary>
        private ComboBox CBModPerks;
        private Label LblPerks;
        private GroupBox GBModBO2;
        private Label label31;
        private RJToggleButton CKWunderfizz;
        private Label LblPerk_Extra4;
        private RJToggleButton CKPerk_Extra4;
        private Label LblPerk_Extra3;
        private RJToggleButton CKPerk_Extra3;
        private Label LblPerk_Extra2;
        private RJToggleButton CKPerk_Extra2;
        private Label LblPerk_Extra1;
        private RJToggleButton CKPerk_Extra1;
        private Label LblPerk_Mule;
        private RJToggleButton CKPerk_Mule;
        private Label LblPerk_DeadShot;
        private RJToggleButton CKPerk_DeadShot;
        private Label LblPerk_PHD;
        private RJToggleButton CKPerk_PHD;
        private Label LblPerk_Marathon;
        private RJToggleButton CKPerk_Marathon;
        private Label LblPerk_Speed;
        private RJToggleButton CKPerk_Speed;
        private Label LblPerk_Revive;
        private RJToggleButton CKPerk_Revive;
        private Label LblPerk_Jugg;
        private RJToggleButton CKPerk_Jugg;
        private Label LblPerk_Double;
        private RJToggleButton CKPerk_DoubleTap;
        private ComboBox CBImageHUD;
        private ComboBox CBStyleHUD;
        private Label label44;
        private RJToggleButton CKIWHUD;
        private Label label2;
        private RJToggleButton CKGDT;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        private TextBox TxtEndVictory;
        private Label LblEndVictory;
        private Label label3;
        private RJToggleButton CKEndGame;
        private TextBox TxtEndPoints;
        private Label lblEndPoints;
        private TabPage tabPage3;
        private Label label4;
        private RJToggleButton CKFog;
        private Label LblVision;
        private ComboBox CBVision;
        private PictureBox PBVision;
        private TabPage tabPage5;
        /// <summary>
        /// CBTheme shows the saved theme. Index 0 is chosen when the third settings line is missing
        /// or reads "light", and index 1 otherwise.
        /// </summary>
        private ComboBox CBTheme;
        private ComboBox CBZombieType;
        private Label LblZombiesType;
        private GroupBox groupBox5;
        private ComboBox CBZombieWalking;
        private Label LblZombiesWalking;
        private ComboBox CBZombieSprint_1;
        private Label label16;
        /// <summary>
        /// Unlike most combo boxes, CBZombieSprint_2 and CBZombieSprint_4 start at index 1 in
        /// Form1_Load, while CBZombieSprint_1 and CBZombieSprint_3 start at index 0.
        /// </summary>
        private ComboBox CBZombieSprint_4;
        private Label label59;
        private ComboBox CBZombieSprint_3;
        private Label label60;
        private ComboBox CBZombieSprint_2;
        private Label label58;
        private ComboBox CBMistery_Box;
        private Label label17;
        private Label label15;
        private Label label14;
        private Label label32;
        private ComboBox CBPAP;
        private ComboBox CBTypeEyeFX;
        private Label label34;
        private Label label33;
        private RJToggleButton CKZombieCrawlers;

        /// <summary>
        /// Stays true while Form1_Load makes its starting selections and becomes false only once
        /// tooltips are created. Setting SelectedIndex raises SelectedIndexChanged in WinForms, so
        /// any handler that checks this flag sees true during that setup.
        /// </summary>
        bool firstLoad = true;

        /// <summary>
        /// Game root folder. It is taken from the first settings line, or from the Steam default
        /// path when the file has no lines, and is shown in TxtRootFolder.
        /// </summary>
        String RootFolder = "";
        /// <summary>
        /// Language code. SetMensajes only recognises "esp" and "eng"; any other value leaves
        /// lstMensajes empty.
        /// </summary>
        String Lenguaje = "";

        /// <summary>
        /// Settings as plain lines: index 0 root folder, index 1 language code, index 2 theme
        /// ("light" or something else). The two-element starting array is replaced in the
        /// constructor by the file's lines, so Form1_Load checks Length before each index.
        /// </summary>
        String[] Configuraciones = new String[2];

        /// <summary>
        /// Localized text keyed by id, for example "error_mapname" or "start_create". It is rebuilt
        /// from empty on every SetMensajes call.
        /// </summary>
        IDictionary<String, String> lstMensajes = new Dictionary<String, String>();

        /// <summary>
        /// A single CustomMap is created with the form and kept for its whole lifetime.
        /// </summary>
        CustomMap mapa = new CustomMap();

        /// <summary>
        /// Lighting presets: each name maps to worldspawn key/value lines, each written as a quoted
        /// key followed by a quoted value. The keys double as the items of CBVision.
        /// </summary>
        IDictionary<String, String[]> lstVision = new Dictionary<String, String[]>();

        private System.ComponentModel.IContainer components = null;

        public frmMenu()
        {
            InitializeComponent();
            // On first run the settings file does not exist yet. This branch sets the defaults:
            // Steam install path, "eng" and "light".
            if (!File.Exists(Application.StartupPath + "\\settings.config")) 
            {
                Configuraciones = new String[] { @"C:\Program Files (x86)\Steam\steamapps\common\Call of Duty Black Ops\", "eng", "light" };
                // File.ReadAllLines on the next statement throws if settings.config is still
                // missing at that point. This call comes first so the defaults can be in place
                // before that read.
                UpdateConfiguracion();
            }

            // Replaces Configuraciones with whatever the file holds, even on first run. A file
            // with fewer than three lines gives a shorter array, which Form1_Load handles with its
            // Length checks.
            Configuraciones = File.ReadAllLines(Application.StartupPath + "\\settings.config");

            // Dictionary.Add throws on a duplicate key, so every preset name must be unique. This
            // "default" entry uses a different key set from the presets below: it has spawnflags,
            // northyaw, sundiffusecolor, ambient and radiosity keys, but no exposure or newsun.
            lstVision.Add("default", new String[] 
            { 
                "\"spawnflags\" \"1024\"",
                "\"waterdirection\" \"80\"",
                "\"classname\" \"worldspawn\"",
                "\"northyaw\" \"225\"",
                "\"skyboxmodel\" \"skybox_night\"",
                "\"sundirection\" \"-40.5026 38.2786 0\"",
                "\"suncolor\" \"1 0.9254 0.8627\"",
                "\"sunlight\" \"1\"",
                "\"sundiffusecolor\" \"0.255 0.34078 0.427451\"",
                "\"diffusefraction\" \"0.175\"",
                "\"_color\" \"0.8 1 1\"",
                "\"ambient\" \".3\"",
                "\"sunradiosity\" \"1.3\"",
                "\"radiosityscale\" \".75\"",
                "\"contrastgain\" \".8\"",
            });

            // The mp_* and zombie* entries share a core set of keys: exposure, sunlight, suncolor,
            // sundirection, shadow and ambient colors, skyboxmodel, newsun and classname. Some
            // entries add extra keys, such as the sky_intensity_* values here.
            lstVision.Add("mp_array", new String[] 
            { 
                "\"exposure\" \".6\"",
                "\"treescatteramount\" \"0.0\"",
                "\"treescatterintensity\" \"0.0\"",
                "\"sunshadowintensity\" \"6\"",
                "\"_sunshadowcolor\" \"0.792157 0.854902 0.956863\"",
                "\"sunlight\" \"13\"",
                "\"suncolor\" \"1 1 1\"",
                "\"ambientintensity\" \"0.5\"",
                "\"_ambientcolor\" \"0.396078 0.388235 0.537255\"",
                "\"newsun\" \"1\"",
                "\"skyboxmodel\" \"skybox_mp_array\"",
                "\"sundirection\" \"-54 -236.47  0\"",
                "\"classname\" \"worldspawn\"",
                "\"sky_intensity_factor1\" \"8\"",
                "\"sky_intensity_factor0\" \"2.5\"",
                "\"sky_intensity_angle1\" \"-30\"",
                "\"sky_intensity_angle0\" \"90\"",
            });

            // The lines inside each array are not sorted by key. The order differs from one preset
            // to the next and is kept exactly as written.
            lstVision.Add("mp_crisis", new String[] 
            {
                "\"exposure\" \"1.4\"",
                "\"treescatteramount\" \"0.0\"",
                "\"treescatterintensity\" \"0.0\"",
                "\"sunshadowintensity\" \"5.0\"",
                "\"_sunshadowcolor\" \"0.7176 0.7450 0.8117\"",
                "\"sunlight\" \"13\"",
                "\"suncolor\" \"1 0.831 0.71\"",
                "\"ambientintensity\" \"0.7\"",
                "\"_ambientcolor\" \"0.78 0.78 0.78\"",
                "\"newsun\" \"1\"",
                "\"sundirection\" \"-152.86 -10 0\"",
                "\"skyboxmodel\" \"skybox_mp_crisis\"",
                "\"classname\" \"worldspawn\"",
                "\"sky_intensity_angle0\" \"90\"",
                "\"sky_intensity_angle1\" \"-30\"",
                "\"sky_intensity_factor0\" \"1.5\"",
                "\"sky_intensity_factor1\" \"2.5\"",
            });

            // This preset has no treescatteramount or treescatterintensity lines, unlike most mp_*
            // entries.
            lstVision.Add("mp_cracked", new String[]
            {
                "\"skyboxmodel\" \"skybox_mp_cracked\"",
                "\"sunlight\" \"16\"",
                "\"suncolor\" \"0.996078 0.980392 0.878431\"",
                "\"sundirection\" \"-128 35 0\"",
                "\"classname\" \"worldspawn\"",
                "\"newsun\" \"1\"",
                "\"exposure\" \"1.4\"",
                "\"sunshadowintensity\" \"8\"",
                "\"ambientintensity\" \"0.5\"",
                "\"_ambientcolor\" \"0.65098 0.705882 0.843137\"",
                "\"_sunshadowcolor\" \"0.694118 0.733333 0.803922\"",
                "\"sky_intensity_factor1\" \"1.62\"",
                "\"sky_intensity_factor0\" \"1.64\"",
                "\"sky_intensity_angle1\" \"-90\"",
                "\"sky_intensity_angle0\" \"-40\"",
            });

            // Adds a waterlightmapsamplesize key, and points its skyboxmodel at skybox_mp_havana
            // rather than a skybox named after the preset.
            lstVision.Add("mp_cairo", new String[]
            {
                "\"exposure\" \"1.2\"",
                "\"sunshadowintensity\" \"5\"",
                "\"_sunshadowcolor\" \"0.717647 0.776471 0.882353\"",
                "\"sunlight\" \"13\"",
                "\"suncolor\" \"0.984314 0.917647 0.709804\"",
                "\"ambientintensity\" \"0.5\"",
                "\"_ambientcolor\" \"0.733333 0.835294 0.933333\"",
                "\"newsun\" \"1\"",
                "\"sundirection\" \"-40 19.7 0\"",
                "\"skyboxmodel\" \"skybox_mp_havana\"",
                "\"treescatteramount\" \"0.0\"",
                "\"treescatterintensity\" \"0.0\"",
                "\"classname\" \"worldspawn\"",
                "\"waterlightmapsamplesize\" \"2048\"",
            });

            lstVision.Add("mp_cosmodrome", new String[]
            {
                "\"exposure\" \"0.75\"",
                "\"treescatteramount\" \"0.0\"",
                "\"treescatterintensity\" \"0.0\"",
                "\"sunshadowintensity\" \"8\"",
                "\"_sunshadowcolor\" \"0.62 0.78 0.84\"",
                "\"sunlight\" \"15\"",
                "\"suncolor\" \"0.976471 0.917647 0.67451\"",
                "\"ambientintensity\" \".5\"",
                "\"_ambientcolor\" \"0.75 0.75 0.75\"",
                "\"newsun\" \"1\"",
                "\"skyboxmodel\" \"skybox_mp_cosmodrome\"",
                "\"sundirection\" \"-54.353 -236.47 0\"",
                "\"classname\" \"worldspawn\"",
                "\"sky_intensity_factor1\" \"5\"",
                "\"sky_intensity_factor0\" \"1.05\"",
                "\"sky_intensity_angle1\" \"-90\"",
                "\"sky_intensity_angle0\" \"90\"",
            });

            // Its sundirection is the only one here with a non-zero third component ("-30 78 58").
            // Every other preset ends its direction with 0.
            lstVision.Add("mp_duga", new String[]
            {
                "\"sky_intensity_factor1\" \"3.35\"",
                "\"sky_intensity_factor0\" \"1.5\"",
                "\"sky_intensity_angle1\" \"-30\"",
                "\"sky_intensity_angle0\" \"90\"",
                "\"treescatteramount\" \"0.0\"",
                "\"treescatterintensity\" \"0.0\"",
                "\"sunshadowintensity\" \"12\"",
                "\"_sunshadowcolor\" \"0.8352 0.8627 0.9098\"",
                "\"sunlight\" \"20\"",
                "\"suncolor\" \"0.958 0.849 0.681\"",
                "\"ambientintensity\" \"0.8\"",
                "\"_ambientcolor\" \"0.4352 0.4313 0.4901\"",
                "\"newsun\" \"1\"",
                "\"skyboxmodel\" \"skybox_mp_duga\"",
                "\"sundirection\" \"-30 78 58\"",
                "\"classname\" \"worldspawn\"",
                "\"exposure\" \"0.64\"",
            });

            // Adds "maxlightgridcolors" set to 32000, as mp_hanoi also does; mp_stadium uses 16000
            // for the same key.
            lstVision.Add("mp_firingrange", new String[] 
            {
                "\"exposure\" \"1.1\"",
                "\"treescatteramount\" \"0.0\"",
                "\"treescatterintensity\" \"0.0\"",
                "\"sunshadowintensity\" \"6\"",
                "\"_sunshadowcolor\" \"0.854902 0.941176 0.996078\"",
                "\"sunlight\" \"16\"",
                "\"suncolor\" \"0.878709 0.862286 0.743116\"",
                "\"ambientintensity\" \"0.5\"",
                "\"_ambientcolor\" \"0.694118 0.780392 0.972549\"",
                "\"newsun\" \"1\"",
                "\"skyboxmodel\" \"skybox_mp_firingrange\"",
                "\"sundirection\" \"-68 134 0\"",
                "\"maxlightgridcolors\" \"32000\"",
                "\"classname\" \"worldspawn\"",
            });

            lstVision.Add("mp_hanoi", new String[]
            {
                "\"treescatteramount\" \"0.0\"",
                "\"treescatterintensity\" \"0.0\"",
                "\"sunshadowintensity\" \"4\"",
                "\"_sunshadowcolor\" \"0.819608 0.917647 0.988235\"",
                "\"sunlight\" \"8\"",
                "\"suncolor\" \"0.468 0.623 0.783\"",
                "\"ambientintensity\" \"0.3\"",
                "\"_ambientcolor\" \"0.6 0.678431 0.866667\"",
                "\"newsun\" \"1\"",
                "\"skyboxmodel\" \"skybox_mp_hanoi\"",
                "\"sundirection\" \"-54 -143 0\"",
                "\"maxlightgridcolors\" \"32000\"",
                "\"classname\" \"worldspawn\"",
                "\"exposure\" \"1.75\"",
            });

            lstVision.Add("mp_havoc", new String[]
            {
                "\"exposure\" \"1.0\"",
                "\"treescatteramount\" \"0.0\"",
                "\"treescatterintensity\" \"0.0\"",
                "\"sunshadowintensity\" \"12\"",
                "\"_sunshadowcolor\" \"0.819608 0.894118 0.945098\"",
                "\"sunlight\" \"18\"",
                "\"suncolor\" \"0.941176 0.917647 0.807843\"",
                "\"ambientintensity\" \"0.8\"",
                "\"_ambientcolor\" \"0.807843 0.85098 0.94902\"",
                "\"newsun\" \"1\"",
                "\"skyboxmodel\" \"skybox_mp_havoc\"",
                "\"sundirection\" \"-63.2 -92.4 0\"",
                "\"classname\" \"worldspawn\"",
            });

            lstVision.Add("mp_nuked", new String[]
            {
                "\"exposure\" \"1.0\"",
                "\"treescatteramount\" \"0.0\"",
                "\"treescatterintensity\" \"0.0\"",
                "\"sunshadowintensity\" \"7\"",
                "\"_sunshadowcolor\" \"0.709804 0.803922 0.984314\"",
                "\"sunlight\" \"14\"",
                "\"suncolor\" \"0.996078 0.976471 0.886275\"",
                "\"ambientintensity\" \"0.1\"",
                "\"_ambientcolor\" \"0.803922 0.815686 0.988235\"",
                "\"newsun\" \"1\"",
                "\"skyboxmodel\" \"skybox_mp_nuked\"",
                "\"sundirection\" \"-37 221 0\"",
                "\"classname\" \"worldspawn\"",
            });

            // The only mp_* preset that sets northyaw, here to 90. The "default" entry uses 225.
            lstVision.Add("mp_mountain", new String[]
            {
                "\"exposure\" \".9\"",
                "\"treescatteramount\" \"0.0\"",
                "\"treescatterintensity\" \"0.0\"",
                "\"sunshadowintensity\" \"7\"",
                "\"_sunshadowcolor\" \"0.521569 0.545098 0.729412\"",
                "\"sunlight\" \"11\"",
                "\"suncolor\" \"0.996078 0.984314 0.952941\"",
                "\"ambientintensity\" \"0.5\"",
                "\"_ambientcolor\" \"0.643137 0.772549 0.92549\"",
                "\"newsun\" \"1\"",
                "\"skyboxmodel\" \"skybox_mp_mountain\"",
                "\"sundirection\" \"-40 -201 0\"",
                "\"classname\" \"worldspawn\"",
                "\"northyaw\" \"90\"",
            });

            lstVision.Add("mp_radiation", new String[]
            {
                "\"exposure\" \"0.95\"",
                "\"treescatteramount\" \"0.0\"",
                "\"treescatterintensity\" \"0.0\"",
                "\"sunshadowintensity\" \"6\"",
                "\"_sunshadowcolor\" \"0.792157 0.854902 0.956863\"",
                "\"sunlight\" \"13\"",
                "\"suncolor\" \"0.992157 0.960784 0.843137\"",
                "\"ambientintensity\" \"0.5\"",
                "\"_ambientcolor\" \"0.396078 0.388235 0.537255\"",
                "\"newsun\" \"1\"",
                "\"skyboxmodel\" \"skybox_mp_radiation_v2\"",
                "\"sundirection\" \"-54 200 0\"",
                "\"classname\" \"worldspawn\"",
            });

            // Writes its tree scatter values as "0" rather than "0.0". Each value is kept exactly
            // as typed, so both spellings appear in the table.
            lstVision.Add("mp_russianbase", new String[]
            {
                "\"exposure\" \"1.2\"",
                "\"treescatterintensity\" \"0\"",
                "\"treescatteramount\" \"0\"",
                "\"sunshadowintensity\" \"7\"",
                "\"_sunshadowcolor\" \"0.788235 0.819608 0.988235\"",
                "\"sunlight\" \"16\"",
                "\"suncolor\" \"0.890196 0.752941 0.568627\"",
                "\"ambientintensity\" \"0.4\"",
                "\"_ambientcolor\" \"0.619608 0.807843 0.921569\"",
                "\"newsun\" \"1\"",
                "\"skyboxmodel\" \"skybox_mp_russianbase\"",
                "\"sundirection\" \"-36 -16.5 0\"",
                "\"classname\" \"worldspawn\"",
            });

            // Adds a single_reflection_probe key, which no other preset sets.
            lstVision.Add("mp_villa", new String[] 
            {
                "\"single_reflection_probe\" \"1\"",
                "\"exposure\" \"1.1\"",
                "\"treescatteramount\" \"0.0\"",
                "\"treescatterintensity\" \"0.0\"",
                "\"sunshadowintensity\" \"9\"",
                "\"_sunshadowcolor\" \"0.5803 0.6196 0.6196\"",
                "\"sunlight\" \"13.5\"",
                "\"suncolor\" \"0.779 0.748 0.695\"",
                "\"ambientintensity\" \"0.5\"",
                "\"_ambientcolor\" \"0.7686 0.7882 0.8156\"",
                "\"newsun\" \"1\"",
                "\"sundirection\" \"-35.3 52 0\"",
                "\"skyboxmodel\" \"skybox_mp_villa\"",
                "\"classname\" \"worldspawn\"",
            });

            lstVision.Add("mp_stadium", new String[] 
            {
                "\"maxlightgridcolors\" \"16000\"",
                "\"exposure\" \"0.9\"",
                "\"treescatteramount\" \"0.0\"",
                "\"treescatterintensity\" \"0.0\"",
                "\"sunshadowintensity\" \"10\"",
                "\"_sunshadowcolor\" \"0.52549 0.603922 0.690196\"",
                "\"sunlight\" \"14\"",
                "\"suncolor\" \"0.996078 0.988235 0.929412\"",
                "\"ambientintensity\" \"0.5\"",
                "\"_ambientcolor\" \"0.918270 0.951924 1.000000\"",
                "\"newsun\" \"1\"",
                "\"skyboxmodel\" \"skybox_mp_stadium\"",
                "\"sundirection\" \"-121 145 0\"",
                "\"classname\" \"worldspawn\"",
            });

            // The skyboxmodel key here uses an sp_ skybox name, as zombie_pentagon and
            // zombietron_day also do.
            lstVision.Add("mp_kowloon", new String[] 
            {
                "\"exposure\" \"0.6\"",
                "\"treescatteramount\" \"0.0\"",
                "\"treescatterintensity\" \"0.0\"",
                "\"sunshadowintensity\" \"8\"",
                "\"_sunshadowcolor\" \"0.745098 0.819608 0.878431\"",
                "\"sunlight\" \"9\"",
                "\"suncolor\" \"0.735 0.824 0.890\"",
                "\"ambientintensity\" \"0.5\"",
                "\"_ambientcolor\" \"0.803922 0.878431 0.921569\"",
                "\"newsun\" \"1\"",
                "\"sundirection\" \"-49 -128  0\"",
                "\"skyboxmodel\" \"skybox_sp_kowloon\"",
                "\"classname\" \"worldspawn\"",
            });

            lstVision.Add("mp_berlinwall2", new String[]
            {
                "\"exposure\" \"1.25\"",
                "\"treescatteramount\" \"0\"",
                "\"treescatterintensity\" \"0\"",
                "\"ambientintensity\" \"0.5\"",
                "\"sunshadowintensity\" \"7\"",
                "\"sunlight\" \"4\"",
                "\"_ambientcolor\" \"0.741176 0.74902 0.756863\"",
                "\"_sunshadowcolor\" \"0.529412 0.635294 0.670588\"",
                "\"suncolor\" \"0.980392 0.968627 0.945098\"",
                "\"newsun\" \"1\"",
                "\"sundirection\" \"242 264 0\"",
                "\"skyboxmodel\" \"skybox_mp_berlinwall2\"",
                "\"classname\" \"worldspawn\"",
            });

            lstVision.Add("mp_discovery", new String[]
            {
                "\"exposure\" \"1.2\"",
                "\"treescatteramount\" \"0.0\"",
                "\"treescatterintensity\" \"0.0\"",
                "\"sunshadowintensity\" \"3\"",
                "\"_sunshadowcolor\" \"0.8 0.835294 1\"",
                "\"sunlight\" \"10\"",
                "\"suncolor\" \"1 0.776471 0.54902\"",
                "\"ambientintensity\" \"0.4\"",
                "\"_ambientcolor\" \"0.717647 0.694118 0.988235\"",
                "\"newsun\" \"1\"",
                "\"skyboxmodel\" \"skybox_mp_discovery2\"",
                "\"sundirection\" \"-159 211 0\"",
                "\"classname\" \"worldspawn\"",
            });

            lstVision.Add("zombie_theater", new String[]
            {
                "\"exposure\" \"1.234\"",
                "\"treescatteramount\" \"0\"",
                "\"treescatterintensity\" \"0\"",
                "\"ambientintensity\" \"1\"",
                "\"sunshadowintensity\" \"8\"",
                "\"sunlight\" \"13\"",
                "\"_ambientcolor\" \"0.5960 0.6078 0.6196\"",
                "\"_sunshadowcolor\" \"0.8 0.8235 0.8509\"",
                "\"suncolor\" \"0.82 0.76 0.62\"",
                "\"newsun\" \"1\"",
                "\"sundirection\" \"-48.9 -74.2 0\"",
                "\"skyboxmodel\" \"skybox_zombie_theater\"",
                "\"classname\" \"worldspawn\"",
            });

            // The only preset with non-zero tree scatter values (0.2 intensity, 0.4 amount). It
            // also has the highest sunlight and sunshadowintensity values in the table.
            lstVision.Add("zombie_pentagon", new String[]
            {
                "\"exposure\" \"0.5\"",
                "\"sunshadowintensity\" \"45\"",
                "\"_sunshadowcolor\" \"0.1607 0.1647 0.1686\"",
                "\"sunlight\" \"32\"",
                "\"suncolor\" \"0.4 0.48 0.55\"",
                "\"ambientintensity\" \"0.5\"",
                "\"_ambientcolor\" \"1 1 1\"",
                "\"newsun\" \"1\"",
                "\"sundirection\" \"195 245 0\"",
                "\"skyboxmodel\" \"skybox_sp_wmd\"",
                "\"classname\" \"worldspawn\"",
                "\"treescatterintensity\" \"0.2\"",
                "\"treescatteramount\" \"0.4\"",
            });

            lstVision.Add("zombietron_day", new String[]
            {
                "\"exposure\" \"1.5\"",
                "\"treescatteramount\" \"0\"",
                "\"treescatterintensity\" \"0\"",
                "\"ambientintensity\" \"1\"",
                "\"sunshadowintensity\" \"16\"",
                "\"sunlight\" \"8\"",
                "\"_ambientcolor\" \"0.50 0.50 0.50\"",
                "\"_sunshadowcolor\" \"0.50 0.50 0.50\"",
                "\"suncolor\" \"0.75 0.75 0.75\"",
                "\"newsun\" \"1\"",
                "\"sundirection\" \"-45 45 0\"",
                "\"skyboxmodel\" \"skybox_sp_flashpoint_sunset\"",
                "\"classname\" \"worldspawn\"",
            });

            // Clearing first keeps CBVision in step with lstVision, so the combo box lists only
            // the preset names. Form1_Load later selects index 0, the first name listed here.
            CBVision.Items.Clear();
            foreach (String key in lstVision.Keys)
            {
                // Each dictionary key becomes one combo item with the same text, so the selected
                // item's text can be used directly as a lstVision key.
                CBVision.Items.Add(key);
            }
        }

        /// <summary>
        /// Fills lstMensajes for the current Lenguaje. For "esp" it also sets the Spanish captions
        /// on labels, buttons and two tab pages. For "eng" it adds only the messages and leaves
        /// every caption unchanged.
        /// </summary>
        public void SetMensajes() 
        {
            // Needed on every call: without it, a second call would hit Dictionary.Add with keys
            // already present and throw an ArgumentException.
            lstMensajes.Clear();
            // The comparison is exact and case-sensitive: "ESP" or " esp" match neither branch,
            // and lstMensajes then stays empty.
            if (Lenguaje == "esp") 
            {
                // The Spanish branch must add the same keys as the English one. Form1_Load reads
                // "tooltip_map_name_settings" and "tooltip_menus_settings" through the indexer,
                // which throws KeyNotFoundException if a key is absent.
                lstMensajes.Add("tooltip_map_name_settings", "El nombre del mapa no debe exceder los 10 caracteres. \nNo es necesario agregar el prefijo: zombie_");
                lstMensajes.Add("tooltip_menus_settings", "Esta funcion es necesaria si quieres jugar en cooperativo.");
                lstMensajes.Add("error_try", "Ocurrio un error: \n");
                lstMensajes.Add("error_mapname", "Por favor escribe el nombre del mapa.");
                lstMensajes.Add("error_mapname_descripcion", "Por favor escribe la descripcion del mapa.");
                lstMensajes.Add("success_mapname", "El mapa fue creado.");
                // Only the Spanish branch assigns control text. Switching from "esp" to "eng"
                // through this method leaves these Spanish captions in place.
                LblRootFolder.Text = "Carpeta raíz";
                BtnChangeFolder.Text = "Cambiar";
                btnCreateMap.Text = "Crear Mapa";
                LblMapName.Text = "Nombre del mapa";
                LblSoundAliases.Text = "Crear soundaliases";
                LblMenuLevel.Text = "Descripción de nivel";
                LblMenuPreview.Text = "Descripción del mapa";
                LblStartPoints.Text = "Puntos Iniciales";
                LblClima.Text = "Clima";
                LblPlayerModels.Text = "Modelos Jugadores";
                LblPerks.Text = "Selecciona el tipo de perks";
                lblEndPoints.Text = "Puntos";
                LblEndVictory.Text = "Texto de victoria";
                LblVision.Text = "Selecciona la vision de tu mapa";
                LblZombiesType.Text = "Selecciona el modelo de tus zombies";
                LblZombiesWalking.Text = "Selecciona el modo de movimiento";
                tabPage1.Text = "Mapa";
                tabPage4.Text = "Configuración";
                // The warning text and its caption are added after the control captions here, but
                // before them in the English branch. The order does not matter, because lookups
                // are by key.
                lstMensajes.Add("start_create", "El creador de mapas reemplazara el archivo .map en caso de que ya exista uno. ¿Desea continuar?");
                lstMensajes.Add("start_create_caption", "Advertencia");

            }
            else if (Lenguaje == "eng") 
            {
                // This text gives a 10-character limit for the map name. Nothing in this method or
                // in Form1_Load checks that length.
                lstMensajes.Add("tooltip_map_name_settings", "The map name must not exceed 10 characters. \nNo need to add the prefix: zombie_");
                lstMensajes.Add("tooltip_menus_settings", "This function is necessary if you want to play cooperatively.");
                lstMensajes.Add("error_try", "An error occurred: \n");
                lstMensajes.Add("error_mapname", "Please write the name of the map.");
                lstMensajes.Add("error_mapname_descripcion", "Please write the description of the map.");
                lstMensajes.Add("success_mapname", "Map created.");
                // The "start_create" text and its "start_create_caption" form a message-and-title
                // pair; both branches add both keys.
                lstMensajes.Add("start_create", "The mapmaker replaces the .map file if one already exists. Do you wish to continue?");
                lstMensajes.Add("start_create_caption", "Warning");
            }
        }

        /// <summary>
        /// Applies the saved settings to the UI, then builds localized messages and tooltips.
        /// Lenguaje must be set before SetMensajes runs, and SetMensajes must run before the
        /// tooltip lookups, or those lookups find no keys.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // The Length check covers an empty settings file. Note that ReadAllLines returns a
            // zero-length array for an empty file.
            RootFolder = Configuraciones.Length >= 1 ? Configuraciones[0] : @"C:\Program Files (x86)\Steam\steamapps\common\Call of Duty Black Ops\";
            TxtRootFolder.Text = RootFolder;

            // When the second line is missing, the fallback is "esp", whereas the first-run
            // default written by the constructor is "eng".
            Lenguaje = Configuraciones.Length >= 2 ? Configuraciones[1] : "esp";
            // Any code other than "esp" selects index 1. For example, a line reading "fra" shows
            // index 1, while SetMensajes then adds no messages for it.
            CBLenguaje.SelectedIndex = Lenguaje == "esp" ? 0 : 1;

            // The short-circuit test avoids reading index 2 when it does not exist. A two-line
            // file therefore counts as the light theme and picks index 0.
            CBTheme.SelectedIndex = Configuraciones.Length < 3 || Configuraciones[2] == "light" ? 0 : 1;
            // Must follow the assignment of Lenguaje above, since SetMensajes chooses its branch
            // from that field.
            SetMensajes();

            // Each of these assignments raises SelectedIndexChanged while firstLoad is still true.
            // Setting an index beyond a combo box's item count throws ArgumentOutOfRangeException.
            CBCounterColor.SelectedIndex = 0;
            CBIntro.SelectedIndex = 0;
            CBModPerks.SelectedIndex = 0;
            CBStyleHUD.SelectedIndex = 0;
            CBImageHUD.SelectedIndex = 0;
            CBClima.SelectedIndex = 0;
            CBPlayers.SelectedIndex = 0;
            CBVision.SelectedIndex = 0;
            CBZombieType.SelectedIndex = 0;
            CBZombieWalking.SelectedIndex = 0;
            CBZombieSprint_1.SelectedIndex = 0;
            // Sprint boxes 2 and 4 start on their second item and boxes 1 and 3 on their first, so
            // each of these four must have at least two items.
            CBZombieSprint_2.SelectedIndex = 1;
            CBZombieSprint_3.SelectedIndex = 0;
            CBZombieSprint_4.SelectedIndex = 1;
            CBMistery_Box.SelectedIndex = 0;
            CBPAP.SelectedIndex = 0;
            CBTypeEyeFX.SelectedIndex = 0;

            // The tooltip title is chosen by testing for "eng", while the body comes from
            // lstMensajes. With "esp" the title is Spanish and the body is Spanish.
            createdToolTip(PB_Mapname, Lenguaje == "eng" ? "Map Name Settings" : "Configuración de mapa", lstMensajes["tooltip_map_name_settings"]);
            // Uses the same pattern as the map name tooltip: the title is English only when
            // Lenguaje is exactly "eng", and Spanish in every other case.
            createdToolTip(PB_Menus, Lenguaje == "eng" ? "Menus Settings" : "Configuración de menú", lstMensajes["tooltip_menus_settings"]);

            // Cleared only after every starting selection and tooltip has been set. Code that
            // reads this flag later treats any further change as made by the user.
            firstLoad = false;

            // Uses the same test as the CBTheme selection, so a missing theme line also gets the
            // light colors. For the other theme, this method changes no colors.
            if (Configuraciones.Length < 3 || Configuraciones[2] == "light") 
            {
                // Walks the whole control tree, not just the top-level controls, so labels inside
                // tab pages and group boxes are reached too.
                ChangeColorLabels(this.Controls);
                // The same RGB value (237, 242, 249) is set on the form and on all five tab pages.
                // Each tab page needs its own assignment, unlike the labels, which are handled by
                // the recursive walk.
                this.BackColor = System.Drawing.Color.FromArgb(237, 242, 249);
                this.tabPage1.BackColor = System.Drawing.Color.FromArgb(237, 242, 249);
                this.tabPage2.BackColor = System.Drawing.Color.FromArgb(237, 242, 249);
                this.tabPage3.BackColor = System.Drawing.Color.FromArgb(237, 242, 249);
                this.tabPage4.BackColor = System.Drawing.Color.FromArgb(237, 242, 249);
                this.tabPage5.BackColor = System.Drawing.Color.FromArgb(237, 242, 249);
            }
        }

        /// <summary>
        /// Recursive depth-first walk that sets ForeColor to black on every Label and GroupBox at
        /// any depth. Other control types keep their colors but are still searched for child
        /// controls.
        /// </summary>
        public void ChangeColorLabels(Control.ControlCollection controls) 
        {
            foreach (Control ctrl in controls)
            {
                // The two checks are independent, so a control that is both a Label and a GroupBox
                // would simply be set twice to the same color.
                if (ctrl is Label)
                    ctrl.ForeColor = System.Drawing.Color.Black;
                // Group boxes are recolored here and are also searched for children by the check
                // below.
                if (ctrl is GroupBox)
                    ctrl.ForeColor = System.Drawing.Color.Black;
                // Recursion runs only into controls with children, such as the tab control, tab
                // pages and group boxes. Its depth equals the nesting depth of the form's layout.
                if (ctrl.Controls.Count > 0)
                    ChangeColorLabels(ctrl.Controls);
            }
        }
    }
}
