namespace BO1_Maps
{
    partial class frmMenu
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.LblRootFolder = new System.Windows.Forms.Label();
            this.btnCreateMap = new System.Windows.Forms.Button();
            this.TxtRootFolder = new System.Windows.Forms.TextBox();
            this.BtnChangeFolder = new System.Windows.Forms.Button();
            this.CBLenguaje = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.LblSoundAliases = new System.Windows.Forms.Label();
            this.CKSoundAliasesCreate = new RJCodeAdvance.RJControls.RJToggleButton();
            this.PB_Menus = new System.Windows.Forms.PictureBox();
            this.GB_Menus = new System.Windows.Forms.GroupBox();
            this.txtMenuPreview = new System.Windows.Forms.TextBox();
            this.LblMenuPreview = new System.Windows.Forms.Label();
            this.txtMenuLevel = new System.Windows.Forms.TextBox();
            this.LblMenuLevel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CkMenus = new RJCodeAdvance.RJControls.RJToggleButton();
            this.PB_Mapname = new System.Windows.Forms.PictureBox();
            this.TxtMapName = new System.Windows.Forms.TextBox();
            this.LblMapName = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.CKZombieCounter = new RJCodeAdvance.RJControls.RJToggleButton();
            this.CBCounterColor = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CKHitmarker = new RJCodeAdvance.RJControls.RJToggleButton();
            this.label7 = new System.Windows.Forms.Label();
            this.CKDogs = new RJCodeAdvance.RJControls.RJToggleButton();
            this.label9 = new System.Windows.Forms.Label();
            this.CKNovaCrawlers = new RJCodeAdvance.RJControls.RJToggleButton();
            this.label8 = new System.Windows.Forms.Label();
            this.CKWeaponGlow = new RJCodeAdvance.RJControls.RJToggleButton();
            this.label10 = new System.Windows.Forms.Label();
            this.CKTimedGame = new RJCodeAdvance.RJControls.RJToggleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CBIntro = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.TxtIntro_1 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.TxtIntro_3 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.TxtIntro_2 = new System.Windows.Forms.TextBox();
            this.LblClima = new System.Windows.Forms.Label();
            this.CBClima = new System.Windows.Forms.ComboBox();
            this.LblStartPoints = new System.Windows.Forms.Label();
            this.TxtPoints = new System.Windows.Forms.TextBox();
            this.CBPlayers = new System.Windows.Forms.ComboBox();
            this.LblPlayerModels = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.CKPo_Umlimited = new RJCodeAdvance.RJControls.RJToggleButton();
            this.label30 = new System.Windows.Forms.Label();
            this.CKPo_Thunder = new RJCodeAdvance.RJControls.RJToggleButton();
            this.label27 = new System.Windows.Forms.Label();
            this.CKPo_Speed = new RJCodeAdvance.RJControls.RJToggleButton();
            this.label28 = new System.Windows.Forms.Label();
            this.CKPo_Invulnerability = new RJCodeAdvance.RJControls.RJToggleButton();
            this.label25 = new System.Windows.Forms.Label();
            this.CKPo_Perk = new RJCodeAdvance.RJControls.RJToggleButton();
            this.label26 = new System.Windows.Forms.Label();
            this.CKPo_PapGun = new RJCodeAdvance.RJControls.RJToggleButton();
            this.label23 = new System.Windows.Forms.Label();
            this.CKPo_BonusPoints = new RJCodeAdvance.RJControls.RJToggleButton();
            this.label24 = new System.Windows.Forms.Label();
            this.CKPo_Minigun = new RJCodeAdvance.RJControls.RJToggleButton();
            this.label21 = new System.Windows.Forms.Label();
            this.CKPo_FireSale = new RJCodeAdvance.RJControls.RJToggleButton();
            this.label22 = new System.Windows.Forms.Label();
            this.CKPoCarpenter = new RJCodeAdvance.RJControls.RJToggleButton();
            this.label19 = new System.Windows.Forms.Label();
            this.CKPoAmmo = new RJCodeAdvance.RJControls.RJToggleButton();
            this.label20 = new System.Windows.Forms.Label();
            this.CKPoDoublePoints = new RJCodeAdvance.RJControls.RJToggleButton();
            this.label18 = new System.Windows.Forms.Label();
            this.CKPoInstaKill = new RJCodeAdvance.RJControls.RJToggleButton();
            this.label100 = new System.Windows.Forms.Label();
            this.CKPoNuke = new RJCodeAdvance.RJControls.RJToggleButton();
            this.CBModPerks = new System.Windows.Forms.ComboBox();
            this.LblPerks = new System.Windows.Forms.Label();
            this.GBModBO2 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.CKWunderfizz = new RJCodeAdvance.RJControls.RJToggleButton();
            this.LblPerk_Extra4 = new System.Windows.Forms.Label();
            this.CKPerk_Extra4 = new RJCodeAdvance.RJControls.RJToggleButton();
            this.LblPerk_Extra3 = new System.Windows.Forms.Label();
            this.CKPerk_Extra3 = new RJCodeAdvance.RJControls.RJToggleButton();
            this.LblPerk_Extra2 = new System.Windows.Forms.Label();
            this.CKPerk_Extra2 = new RJCodeAdvance.RJControls.RJToggleButton();
            this.LblPerk_Extra1 = new System.Windows.Forms.Label();
            this.CKPerk_Extra1 = new RJCodeAdvance.RJControls.RJToggleButton();
            this.LblPerk_Mule = new System.Windows.Forms.Label();
            this.CKPerk_Mule = new RJCodeAdvance.RJControls.RJToggleButton();
            this.LblPerk_DeadShot = new System.Windows.Forms.Label();
            this.CKPerk_DeadShot = new RJCodeAdvance.RJControls.RJToggleButton();
            this.LblPerk_PHD = new System.Windows.Forms.Label();
            this.CKPerk_PHD = new RJCodeAdvance.RJControls.RJToggleButton();
            this.LblPerk_Marathon = new System.Windows.Forms.Label();
            this.CKPerk_Marathon = new RJCodeAdvance.RJControls.RJToggleButton();
            this.LblPerk_Speed = new System.Windows.Forms.Label();
            this.CKPerk_Speed = new RJCodeAdvance.RJControls.RJToggleButton();
            this.LblPerk_Revive = new System.Windows.Forms.Label();
            this.CKPerk_Revive = new RJCodeAdvance.RJControls.RJToggleButton();
            this.LblPerk_Jugg = new System.Windows.Forms.Label();
            this.CKPerk_Jugg = new RJCodeAdvance.RJControls.RJToggleButton();
            this.LblPerk_Double = new System.Windows.Forms.Label();
            this.CKPerk_DoubleTap = new RJCodeAdvance.RJControls.RJToggleButton();
            this.CBImageHUD = new System.Windows.Forms.ComboBox();
            this.CBStyleHUD = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.CKIWHUD = new RJCodeAdvance.RJControls.RJToggleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.CKGDT = new RJCodeAdvance.RJControls.RJToggleButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.TxtEndVictory = new System.Windows.Forms.TextBox();
            this.LblEndVictory = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CKEndGame = new RJCodeAdvance.RJControls.RJToggleButton();
            this.TxtEndPoints = new System.Windows.Forms.TextBox();
            this.lblEndPoints = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.CKFog = new RJCodeAdvance.RJControls.RJToggleButton();
            this.LblVision = new System.Windows.Forms.Label();
            this.CBVision = new System.Windows.Forms.ComboBox();
            this.PBVision = new System.Windows.Forms.PictureBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.CBTheme = new System.Windows.Forms.ComboBox();
            this.CBZombieType = new System.Windows.Forms.ComboBox();
            this.LblZombiesType = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.CBZombieWalking = new System.Windows.Forms.ComboBox();
            this.LblZombiesWalking = new System.Windows.Forms.Label();
            this.CBZombieSprint_1 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.CBZombieSprint_4 = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.CBZombieSprint_3 = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.CBZombieSprint_2 = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.CBMistery_Box = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.CBPAP = new System.Windows.Forms.ComboBox();
            this.CBTypeEyeFX = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.CKZombieCrawlers = new RJCodeAdvance.RJControls.RJToggleButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.GB_Menus.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.GBModBO2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Menus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Mapname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBVision)).BeginInit();
            this.SuspendLayout();
            // 
            // LblRootFolder
            // 
            this.LblRootFolder.AutoSize = true;
            this.LblRootFolder.ForeColor = System.Drawing.Color.White;
            this.LblRootFolder.Location = new System.Drawing.Point(12, 15);
            this.LblRootFolder.Name = "LblRootFolder";
            this.LblRootFolder.Size = new System.Drawing.Size(90, 13);
            this.LblRootFolder.TabIndex = 0;
            this.LblRootFolder.Text = "Root folder";
            // 
            // btnCreateMap
            // 
            this.btnCreateMap.BackColor = System.Drawing.SystemColors.Control;
            this.btnCreateMap.Location = new System.Drawing.Point(692, 575);
            this.btnCreateMap.Name = "btnCreateMap";
            this.btnCreateMap.Size = new System.Drawing.Size(150, 35);
            this.btnCreateMap.TabIndex = 1;
            this.btnCreateMap.Text = "Create Map";
            this.btnCreateMap.UseVisualStyleBackColor = false;
            this.btnCreateMap.Click += new System.EventHandler(this.btnCreateMap_Click);
            // 
            // TxtRootFolder
            // 
            this.TxtRootFolder.Location = new System.Drawing.Point(110, 12);
            this.TxtRootFolder.Name = "TxtRootFolder";
            this.TxtRootFolder.ReadOnly = true;
            this.TxtRootFolder.Size = new System.Drawing.Size(410, 20);
            this.TxtRootFolder.TabIndex = 2;
            // 
            // BtnChangeFolder
            // 
            this.BtnChangeFolder.BackColor = System.Drawing.SystemColors.Control;
            this.BtnChangeFolder.Location = new System.Drawing.Point(530, 10);
            this.BtnChangeFolder.Name = "BtnChangeFolder";
            this.BtnChangeFolder.Size = new System.Drawing.Size(90, 24);
            this.BtnChangeFolder.TabIndex = 3;
            this.BtnChangeFolder.Text = "Change";
            this.BtnChangeFolder.UseVisualStyleBackColor = false;
            this.BtnChangeFolder.Click += new System.EventHandler(this.BtnChangeFolder_Click);
            // 
            // CBLenguaje
            // 
            this.CBLenguaje.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBLenguaje.Items.AddRange(new object[] {
            "Español",
            "English"});
            this.CBLenguaje.Location = new System.Drawing.Point(640, 12);
            this.CBLenguaje.Name = "CBLenguaje";
            this.CBLenguaje.Size = new System.Drawing.Size(95, 21);
            this.CBLenguaje.TabIndex = 4;
            this.CBLenguaje.SelectedIndexChanged += new System.EventHandler(this.CBLenguaje_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(12, 45);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(830, 520);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.LblSoundAliases);
            this.tabPage1.Controls.Add(this.CKSoundAliasesCreate);
            this.tabPage1.Controls.Add(this.PB_Menus);
            this.tabPage1.Controls.Add(this.GB_Menus);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.CkMenus);
            this.tabPage1.Controls.Add(this.PB_Mapname);
            this.tabPage1.Controls.Add(this.TxtMapName);
            this.tabPage1.Controls.Add(this.LblMapName);
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(34)))), ((int)(((byte)(46)))));
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(822, 494);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Map";
            this.tabPage1.UseVisualStyleBackColor = false;
            // 
            // LblSoundAliases
            // 
            this.LblSoundAliases.AutoSize = true;
            this.LblSoundAliases.ForeColor = System.Drawing.Color.White;
            this.LblSoundAliases.Location = new System.Drawing.Point(20, 248);
            this.LblSoundAliases.Name = "LblSoundAliases";
            this.LblSoundAliases.Size = new System.Drawing.Size(140, 13);
            this.LblSoundAliases.TabIndex = 0;
            this.LblSoundAliases.Text = "Create soundaliases";
            // 
            // CKSoundAliasesCreate
            // 
            this.CKSoundAliasesCreate.Location = new System.Drawing.Point(170, 243);
            this.CKSoundAliasesCreate.Name = "CKSoundAliasesCreate";
            this.CKSoundAliasesCreate.Size = new System.Drawing.Size(45, 22);
            this.CKSoundAliasesCreate.TabIndex = 1;
            // 
            // PB_Menus
            // 
            this.PB_Menus.Location = new System.Drawing.Point(225, 54);
            this.PB_Menus.Name = "PB_Menus";
            this.PB_Menus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PB_Menus.Size = new System.Drawing.Size(20, 20);
            this.PB_Menus.TabIndex = 2;
            this.PB_Menus.TabStop = false;
            // 
            // GB_Menus
            // 
            this.GB_Menus.Controls.Add(this.txtMenuPreview);
            this.GB_Menus.Controls.Add(this.LblMenuPreview);
            this.GB_Menus.Controls.Add(this.txtMenuLevel);
            this.GB_Menus.Controls.Add(this.LblMenuLevel);
            this.GB_Menus.Controls.Add(this.label2);
            this.GB_Menus.Controls.Add(this.CKGDT);
            this.GB_Menus.ForeColor = System.Drawing.Color.White;
            this.GB_Menus.Enabled = false;
            this.GB_Menus.Location = new System.Drawing.Point(20, 90);
            this.GB_Menus.Name = "GB_Menus";
            this.GB_Menus.Size = new System.Drawing.Size(480, 135);
            this.GB_Menus.TabIndex = 3;
            this.GB_Menus.Text = "Menus";
            // 
            // txtMenuPreview
            // 
            this.txtMenuPreview.Location = new System.Drawing.Point(170, 62);
            this.txtMenuPreview.Name = "txtMenuPreview";
            this.txtMenuPreview.Size = new System.Drawing.Size(290, 20);
            this.txtMenuPreview.TabIndex = 0;
            // 
            // LblMenuPreview
            // 
            this.LblMenuPreview.AutoSize = true;
            this.LblMenuPreview.ForeColor = System.Drawing.Color.White;
            this.LblMenuPreview.Location = new System.Drawing.Point(15, 65);
            this.LblMenuPreview.Name = "LblMenuPreview";
            this.LblMenuPreview.Size = new System.Drawing.Size(140, 13);
            this.LblMenuPreview.TabIndex = 1;
            this.LblMenuPreview.Text = "Map description";
            // 
            // txtMenuLevel
            // 
            this.txtMenuLevel.Location = new System.Drawing.Point(170, 28);
            this.txtMenuLevel.Name = "txtMenuLevel";
            this.txtMenuLevel.Size = new System.Drawing.Size(290, 20);
            this.txtMenuLevel.TabIndex = 2;
            // 
            // LblMenuLevel
            // 
            this.LblMenuLevel.AutoSize = true;
            this.LblMenuLevel.ForeColor = System.Drawing.Color.White;
            this.LblMenuLevel.Location = new System.Drawing.Point(15, 31);
            this.LblMenuLevel.Name = "LblMenuLevel";
            this.LblMenuLevel.Size = new System.Drawing.Size(140, 13);
            this.LblMenuLevel.TabIndex = 3;
            this.LblMenuLevel.Text = "Level description";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(20, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Menus";
            // 
            // CkMenus
            // 
            this.CkMenus.Location = new System.Drawing.Point(170, 53);
            this.CkMenus.Name = "CkMenus";
            this.CkMenus.Size = new System.Drawing.Size(45, 22);
            this.CkMenus.TabIndex = 5;
            this.CkMenus.Click += new System.EventHandler(this.CkMenus_Click);
            // 
            // PB_Mapname
            // 
            this.PB_Mapname.Location = new System.Drawing.Point(430, 20);
            this.PB_Mapname.Name = "PB_Mapname";
            this.PB_Mapname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PB_Mapname.Size = new System.Drawing.Size(20, 20);
            this.PB_Mapname.TabIndex = 6;
            this.PB_Mapname.TabStop = false;
            // 
            // TxtMapName
            // 
            this.TxtMapName.Location = new System.Drawing.Point(170, 20);
            this.TxtMapName.Name = "TxtMapName";
            this.TxtMapName.Size = new System.Drawing.Size(250, 20);
            this.TxtMapName.TabIndex = 7;
            // 
            // LblMapName
            // 
            this.LblMapName.AutoSize = true;
            this.LblMapName.ForeColor = System.Drawing.Color.White;
            this.LblMapName.Location = new System.Drawing.Point(20, 23);
            this.LblMapName.Name = "LblMapName";
            this.LblMapName.Size = new System.Drawing.Size(140, 13);
            this.LblMapName.TabIndex = 8;
            this.LblMapName.Text = "Map name";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.CBModPerks);
            this.tabPage2.Controls.Add(this.LblPerks);
            this.tabPage2.Controls.Add(this.GBModBO2);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(34)))), ((int)(((byte)(46)))));
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(822, 494);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Perks and Power-ups";
            this.tabPage2.UseVisualStyleBackColor = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label5);
            this.tabPage4.Controls.Add(this.CKZombieCounter);
            this.tabPage4.Controls.Add(this.CBCounterColor);
            this.tabPage4.Controls.Add(this.label6);
            this.tabPage4.Controls.Add(this.CKHitmarker);
            this.tabPage4.Controls.Add(this.label7);
            this.tabPage4.Controls.Add(this.CKDogs);
            this.tabPage4.Controls.Add(this.label9);
            this.tabPage4.Controls.Add(this.CKNovaCrawlers);
            this.tabPage4.Controls.Add(this.label8);
            this.tabPage4.Controls.Add(this.CKWeaponGlow);
            this.tabPage4.Controls.Add(this.label10);
            this.tabPage4.Controls.Add(this.CKTimedGame);
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Controls.Add(this.LblClima);
            this.tabPage4.Controls.Add(this.CBClima);
            this.tabPage4.Controls.Add(this.LblStartPoints);
            this.tabPage4.Controls.Add(this.TxtPoints);
            this.tabPage4.Controls.Add(this.CBPlayers);
            this.tabPage4.Controls.Add(this.LblPlayerModels);
            this.tabPage4.Controls.Add(this.groupBox3);
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(34)))), ((int)(((byte)(46)))));
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(822, 494);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "Settings";
            this.tabPage4.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(20, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Zombie counter";
            // 
            // CKZombieCounter
            // 
            this.CKZombieCounter.Location = new System.Drawing.Point(170, 18);
            this.CKZombieCounter.Name = "CKZombieCounter";
            this.CKZombieCounter.Size = new System.Drawing.Size(45, 22);
            this.CKZombieCounter.TabIndex = 1;
            this.CKZombieCounter.Click += new System.EventHandler(this.CKZombieCounter_Click);
            // 
            // CBCounterColor
            // 
            this.CBCounterColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBCounterColor.Enabled = false;
            this.CBCounterColor.Items.AddRange(new object[] {
            "Red",
            "Blue",
            "Green",
            "Orange"});
            this.CBCounterColor.Location = new System.Drawing.Point(225, 19);
            this.CBCounterColor.Name = "CBCounterColor";
            this.CBCounterColor.Size = new System.Drawing.Size(110, 21);
            this.CBCounterColor.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(20, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Hitmarker";
            // 
            // CKHitmarker
            // 
            this.CKHitmarker.Location = new System.Drawing.Point(170, 50);
            this.CKHitmarker.Name = "CKHitmarker";
            this.CKHitmarker.Size = new System.Drawing.Size(45, 22);
            this.CKHitmarker.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(20, 87);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Disable dogs";
            // 
            // CKDogs
            // 
            this.CKDogs.Location = new System.Drawing.Point(170, 82);
            this.CKDogs.Name = "CKDogs";
            this.CKDogs.Size = new System.Drawing.Size(45, 22);
            this.CKDogs.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(20, 119);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(140, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "Disable nova crawlers";
            // 
            // CKNovaCrawlers
            // 
            this.CKNovaCrawlers.Location = new System.Drawing.Point(170, 114);
            this.CKNovaCrawlers.Name = "CKNovaCrawlers";
            this.CKNovaCrawlers.Size = new System.Drawing.Size(45, 22);
            this.CKNovaCrawlers.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(20, 151);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(140, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Weapon glow";
            // 
            // CKWeaponGlow
            // 
            this.CKWeaponGlow.Location = new System.Drawing.Point(170, 146);
            this.CKWeaponGlow.Name = "CKWeaponGlow";
            this.CKWeaponGlow.Size = new System.Drawing.Size(45, 22);
            this.CKWeaponGlow.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(20, 183);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(140, 13);
            this.label10.TabIndex = 11;
            this.label10.Text = "Timed gameplay";
            // 
            // CKTimedGame
            // 
            this.CKTimedGame.Location = new System.Drawing.Point(170, 178);
            this.CKTimedGame.Name = "CKTimedGame";
            this.CKTimedGame.Size = new System.Drawing.Size(45, 22);
            this.CKTimedGame.TabIndex = 12;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CBIntro);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.TxtIntro_1);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.TxtIntro_3);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.TxtIntro_2);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(420, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 165);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.Text = "Intro";
            // 
            // CBIntro
            // 
            this.CBIntro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBIntro.Items.AddRange(new object[] {
            "Kino",
            "Typewriter",
            "None"});
            this.CBIntro.Location = new System.Drawing.Point(15, 25);
            this.CBIntro.Name = "CBIntro";
            this.CBIntro.Size = new System.Drawing.Size(165, 21);
            this.CBIntro.TabIndex = 0;
            this.CBIntro.SelectedIndexChanged += new System.EventHandler(this.CBIntro_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(15, 63);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Line 1";
            // 
            // TxtIntro_1
            // 
            this.TxtIntro_1.Location = new System.Drawing.Point(85, 60);
            this.TxtIntro_1.Name = "TxtIntro_1";
            this.TxtIntro_1.Size = new System.Drawing.Size(280, 20);
            this.TxtIntro_1.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(15, 127);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "Line 3";
            // 
            // TxtIntro_3
            // 
            this.TxtIntro_3.Location = new System.Drawing.Point(85, 124);
            this.TxtIntro_3.Name = "TxtIntro_3";
            this.TxtIntro_3.Size = new System.Drawing.Size(280, 20);
            this.TxtIntro_3.TabIndex = 4;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(15, 95);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 13);
            this.label12.TabIndex = 5;
            this.label12.Text = "Line 2";
            // 
            // TxtIntro_2
            // 
            this.TxtIntro_2.Location = new System.Drawing.Point(85, 92);
            this.TxtIntro_2.Name = "TxtIntro_2";
            this.TxtIntro_2.Size = new System.Drawing.Size(280, 20);
            this.TxtIntro_2.TabIndex = 6;
            // 
            // LblClima
            // 
            this.LblClima.AutoSize = true;
            this.LblClima.ForeColor = System.Drawing.Color.White;
            this.LblClima.Location = new System.Drawing.Point(20, 215);
            this.LblClima.Name = "LblClima";
            this.LblClima.Size = new System.Drawing.Size(140, 13);
            this.LblClima.TabIndex = 14;
            this.LblClima.Text = "Weather";
            // 
            // CBClima
            // 
            this.CBClima.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBClima.Items.AddRange(new object[] {
            "Off",
            "Light rain",
            "Hard rain",
            "Light snow",
            "Intense snow"});
            this.CBClima.Location = new System.Drawing.Point(170, 212);
            this.CBClima.Name = "CBClima";
            this.CBClima.Size = new System.Drawing.Size(165, 21);
            this.CBClima.TabIndex = 15;
            // 
            // LblStartPoints
            // 
            this.LblStartPoints.AutoSize = true;
            this.LblStartPoints.ForeColor = System.Drawing.Color.White;
            this.LblStartPoints.Location = new System.Drawing.Point(20, 250);
            this.LblStartPoints.Name = "LblStartPoints";
            this.LblStartPoints.Size = new System.Drawing.Size(140, 13);
            this.LblStartPoints.TabIndex = 16;
            this.LblStartPoints.Text = "Starting points";
            // 
            // TxtPoints
            // 
            this.TxtPoints.Location = new System.Drawing.Point(170, 247);
            this.TxtPoints.Name = "TxtPoints";
            this.TxtPoints.Size = new System.Drawing.Size(100, 20);
            this.TxtPoints.TabIndex = 17;
            // 
            // CBPlayers
            // 
            this.CBPlayers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBPlayers.Items.AddRange(new object[] {
            "Default",
            "Chronicles",
            "Primis",
            "Victis",
            "CIA",
            "CDC"});
            this.CBPlayers.Location = new System.Drawing.Point(170, 282);
            this.CBPlayers.Name = "CBPlayers";
            this.CBPlayers.Size = new System.Drawing.Size(165, 21);
            this.CBPlayers.TabIndex = 18;
            // 
            // LblPlayerModels
            // 
            this.LblPlayerModels.AutoSize = true;
            this.LblPlayerModels.ForeColor = System.Drawing.Color.White;
            this.LblPlayerModels.Location = new System.Drawing.Point(20, 285);
            this.LblPlayerModels.Name = "LblPlayerModels";
            this.LblPlayerModels.Size = new System.Drawing.Size(140, 13);
            this.LblPlayerModels.TabIndex = 19;
            this.LblPlayerModels.Text = "Player models";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.CKPo_Umlimited);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.CKPo_Thunder);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.CKPo_Speed);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.CKPo_Invulnerability);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.CKPo_Perk);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.CKPo_PapGun);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.CKPo_BonusPoints);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.CKPo_Minigun);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.CKPo_FireSale);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.CKPoCarpenter);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.CKPoAmmo);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.CKPoDoublePoints);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.CKPoInstaKill);
            this.groupBox2.Controls.Add(this.label100);
            this.groupBox2.Controls.Add(this.CKPoNuke);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(440, 15);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(365, 260);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.Text = "Power-ups";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(190, 223);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = "Unlimited Ammo";
            // 
            // CKPo_Umlimited
            // 
            this.CKPo_Umlimited.Location = new System.Drawing.Point(305, 218);
            this.CKPo_Umlimited.Name = "CKPo_Umlimited";
            this.CKPo_Umlimited.Size = new System.Drawing.Size(45, 22);
            this.CKPo_Umlimited.TabIndex = 1;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(190, 191);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(110, 13);
            this.label30.TabIndex = 2;
            this.label30.Text = "Thunder";
            // 
            // CKPo_Thunder
            // 
            this.CKPo_Thunder.Location = new System.Drawing.Point(305, 186);
            this.CKPo_Thunder.Name = "CKPo_Thunder";
            this.CKPo_Thunder.Size = new System.Drawing.Size(45, 22);
            this.CKPo_Thunder.TabIndex = 3;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(190, 159);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(110, 13);
            this.label27.TabIndex = 4;
            this.label27.Text = "Speed";
            // 
            // CKPo_Speed
            // 
            this.CKPo_Speed.Location = new System.Drawing.Point(305, 154);
            this.CKPo_Speed.Name = "CKPo_Speed";
            this.CKPo_Speed.Size = new System.Drawing.Size(45, 22);
            this.CKPo_Speed.TabIndex = 5;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(190, 127);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(110, 13);
            this.label28.TabIndex = 6;
            this.label28.Text = "Invulnerability";
            // 
            // CKPo_Invulnerability
            // 
            this.CKPo_Invulnerability.Location = new System.Drawing.Point(305, 122);
            this.CKPo_Invulnerability.Name = "CKPo_Invulnerability";
            this.CKPo_Invulnerability.Size = new System.Drawing.Size(45, 22);
            this.CKPo_Invulnerability.TabIndex = 7;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(190, 95);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(110, 13);
            this.label25.TabIndex = 8;
            this.label25.Text = "Free Perk";
            // 
            // CKPo_Perk
            // 
            this.CKPo_Perk.Location = new System.Drawing.Point(305, 90);
            this.CKPo_Perk.Name = "CKPo_Perk";
            this.CKPo_Perk.Size = new System.Drawing.Size(45, 22);
            this.CKPo_Perk.TabIndex = 9;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(190, 63);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(110, 13);
            this.label26.TabIndex = 10;
            this.label26.Text = "Pack-a-Punch Gun";
            // 
            // CKPo_PapGun
            // 
            this.CKPo_PapGun.Location = new System.Drawing.Point(305, 58);
            this.CKPo_PapGun.Name = "CKPo_PapGun";
            this.CKPo_PapGun.Size = new System.Drawing.Size(45, 22);
            this.CKPo_PapGun.TabIndex = 11;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(190, 31);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(110, 13);
            this.label23.TabIndex = 12;
            this.label23.Text = "Bonus Points";
            // 
            // CKPo_BonusPoints
            // 
            this.CKPo_BonusPoints.Location = new System.Drawing.Point(305, 26);
            this.CKPo_BonusPoints.Name = "CKPo_BonusPoints";
            this.CKPo_BonusPoints.Size = new System.Drawing.Size(45, 22);
            this.CKPo_BonusPoints.TabIndex = 13;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(15, 223);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(110, 13);
            this.label24.TabIndex = 14;
            this.label24.Text = "Death Machine";
            // 
            // CKPo_Minigun
            // 
            this.CKPo_Minigun.Location = new System.Drawing.Point(130, 218);
            this.CKPo_Minigun.Name = "CKPo_Minigun";
            this.CKPo_Minigun.Size = new System.Drawing.Size(45, 22);
            this.CKPo_Minigun.TabIndex = 15;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(15, 191);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(110, 13);
            this.label21.TabIndex = 16;
            this.label21.Text = "Fire Sale";
            // 
            // CKPo_FireSale
            // 
            this.CKPo_FireSale.Checked = true;
            this.CKPo_FireSale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CKPo_FireSale.Location = new System.Drawing.Point(130, 186);
            this.CKPo_FireSale.Name = "CKPo_FireSale";
            this.CKPo_FireSale.Size = new System.Drawing.Size(45, 22);
            this.CKPo_FireSale.TabIndex = 17;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(15, 159);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(110, 13);
            this.label22.TabIndex = 18;
            this.label22.Text = "Carpenter";
            // 
            // CKPoCarpenter
            // 
            this.CKPoCarpenter.Checked = true;
            this.CKPoCarpenter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CKPoCarpenter.Location = new System.Drawing.Point(130, 154);
            this.CKPoCarpenter.Name = "CKPoCarpenter";
            this.CKPoCarpenter.Size = new System.Drawing.Size(45, 22);
            this.CKPoCarpenter.TabIndex = 19;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(15, 127);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 13);
            this.label19.TabIndex = 20;
            this.label19.Text = "Max Ammo";
            // 
            // CKPoAmmo
            // 
            this.CKPoAmmo.Checked = true;
            this.CKPoAmmo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CKPoAmmo.Location = new System.Drawing.Point(130, 122);
            this.CKPoAmmo.Name = "CKPoAmmo";
            this.CKPoAmmo.Size = new System.Drawing.Size(45, 22);
            this.CKPoAmmo.TabIndex = 21;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(15, 95);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 13);
            this.label20.TabIndex = 22;
            this.label20.Text = "Double Points";
            // 
            // CKPoDoublePoints
            // 
            this.CKPoDoublePoints.Checked = true;
            this.CKPoDoublePoints.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CKPoDoublePoints.Location = new System.Drawing.Point(130, 90);
            this.CKPoDoublePoints.Name = "CKPoDoublePoints";
            this.CKPoDoublePoints.Size = new System.Drawing.Size(45, 22);
            this.CKPoDoublePoints.TabIndex = 23;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(15, 63);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 13);
            this.label18.TabIndex = 24;
            this.label18.Text = "Insta-Kill";
            // 
            // CKPoInstaKill
            // 
            this.CKPoInstaKill.Checked = true;
            this.CKPoInstaKill.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CKPoInstaKill.Location = new System.Drawing.Point(130, 58);
            this.CKPoInstaKill.Name = "CKPoInstaKill";
            this.CKPoInstaKill.Size = new System.Drawing.Size(45, 22);
            this.CKPoInstaKill.TabIndex = 25;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.ForeColor = System.Drawing.Color.White;
            this.label100.Location = new System.Drawing.Point(15, 31);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(110, 13);
            this.label100.TabIndex = 26;
            this.label100.Text = "Nuke";
            // 
            // CKPoNuke
            // 
            this.CKPoNuke.Checked = true;
            this.CKPoNuke.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CKPoNuke.Location = new System.Drawing.Point(130, 26);
            this.CKPoNuke.Name = "CKPoNuke";
            this.CKPoNuke.Size = new System.Drawing.Size(45, 22);
            this.CKPoNuke.TabIndex = 27;
            // 
            // CBModPerks
            // 
            this.CBModPerks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBModPerks.Items.AddRange(new object[] {
            "Default",
            "BO2 - BO3",
            "Candy"});
            this.CBModPerks.Location = new System.Drawing.Point(200, 20);
            this.CBModPerks.Name = "CBModPerks";
            this.CBModPerks.Size = new System.Drawing.Size(165, 21);
            this.CBModPerks.TabIndex = 1;
            this.CBModPerks.SelectedIndexChanged += new System.EventHandler(this.CBModPerks_SelectedIndexChanged);
            // 
            // LblPerks
            // 
            this.LblPerks.AutoSize = true;
            this.LblPerks.ForeColor = System.Drawing.Color.White;
            this.LblPerks.Location = new System.Drawing.Point(20, 23);
            this.LblPerks.Name = "LblPerks";
            this.LblPerks.Size = new System.Drawing.Size(170, 13);
            this.LblPerks.TabIndex = 2;
            this.LblPerks.Text = "Select the perk type";
            // 
            // GBModBO2
            // 
            this.GBModBO2.Controls.Add(this.label31);
            this.GBModBO2.Controls.Add(this.CKWunderfizz);
            this.GBModBO2.Controls.Add(this.LblPerk_Extra4);
            this.GBModBO2.Controls.Add(this.CKPerk_Extra4);
            this.GBModBO2.Controls.Add(this.LblPerk_Extra3);
            this.GBModBO2.Controls.Add(this.CKPerk_Extra3);
            this.GBModBO2.Controls.Add(this.LblPerk_Extra2);
            this.GBModBO2.Controls.Add(this.CKPerk_Extra2);
            this.GBModBO2.Controls.Add(this.LblPerk_Extra1);
            this.GBModBO2.Controls.Add(this.CKPerk_Extra1);
            this.GBModBO2.Controls.Add(this.LblPerk_Mule);
            this.GBModBO2.Controls.Add(this.CKPerk_Mule);
            this.GBModBO2.Controls.Add(this.LblPerk_DeadShot);
            this.GBModBO2.Controls.Add(this.CKPerk_DeadShot);
            this.GBModBO2.Controls.Add(this.LblPerk_PHD);
            this.GBModBO2.Controls.Add(this.CKPerk_PHD);
            this.GBModBO2.Controls.Add(this.LblPerk_Marathon);
            this.GBModBO2.Controls.Add(this.CKPerk_Marathon);
            this.GBModBO2.Controls.Add(this.LblPerk_Speed);
            this.GBModBO2.Controls.Add(this.CKPerk_Speed);
            this.GBModBO2.Controls.Add(this.LblPerk_Revive);
            this.GBModBO2.Controls.Add(this.CKPerk_Revive);
            this.GBModBO2.Controls.Add(this.LblPerk_Jugg);
            this.GBModBO2.Controls.Add(this.CKPerk_Jugg);
            this.GBModBO2.Controls.Add(this.LblPerk_Double);
            this.GBModBO2.Controls.Add(this.CKPerk_DoubleTap);
            this.GBModBO2.ForeColor = System.Drawing.Color.White;
            this.GBModBO2.Location = new System.Drawing.Point(20, 55);
            this.GBModBO2.Name = "GBModBO2";
            this.GBModBO2.Size = new System.Drawing.Size(400, 265);
            this.GBModBO2.TabIndex = 3;
            this.GBModBO2.Text = "Default Perks";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Location = new System.Drawing.Point(205, 191);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(120, 13);
            this.label31.TabIndex = 0;
            this.label31.Text = "Wunderfizz";
            // 
            // CKWunderfizz
            // 
            this.CKWunderfizz.Location = new System.Drawing.Point(330, 186);
            this.CKWunderfizz.Name = "CKWunderfizz";
            this.CKWunderfizz.Size = new System.Drawing.Size(45, 22);
            this.CKWunderfizz.TabIndex = 1;
            // 
            // LblPerk_Extra4
            // 
            this.LblPerk_Extra4.AutoSize = true;
            this.LblPerk_Extra4.ForeColor = System.Drawing.Color.White;
            this.LblPerk_Extra4.Location = new System.Drawing.Point(205, 159);
            this.LblPerk_Extra4.Name = "LblPerk_Extra4";
            this.LblPerk_Extra4.Size = new System.Drawing.Size(120, 13);
            this.LblPerk_Extra4.TabIndex = 2;
            this.LblPerk_Extra4.Text = "Tombstone Soda";
            // 
            // CKPerk_Extra4
            // 
            this.CKPerk_Extra4.Location = new System.Drawing.Point(330, 154);
            this.CKPerk_Extra4.Name = "CKPerk_Extra4";
            this.CKPerk_Extra4.Size = new System.Drawing.Size(45, 22);
            this.CKPerk_Extra4.TabIndex = 3;
            // 
            // LblPerk_Extra3
            // 
            this.LblPerk_Extra3.AutoSize = true;
            this.LblPerk_Extra3.ForeColor = System.Drawing.Color.White;
            this.LblPerk_Extra3.Location = new System.Drawing.Point(205, 127);
            this.LblPerk_Extra3.Name = "LblPerk_Extra3";
            this.LblPerk_Extra3.Size = new System.Drawing.Size(120, 13);
            this.LblPerk_Extra3.TabIndex = 4;
            this.LblPerk_Extra3.Text = "Widow's Wine";
            // 
            // CKPerk_Extra3
            // 
            this.CKPerk_Extra3.Location = new System.Drawing.Point(330, 122);
            this.CKPerk_Extra3.Name = "CKPerk_Extra3";
            this.CKPerk_Extra3.Size = new System.Drawing.Size(45, 22);
            this.CKPerk_Extra3.TabIndex = 5;
            // 
            // LblPerk_Extra2
            // 
            this.LblPerk_Extra2.AutoSize = true;
            this.LblPerk_Extra2.ForeColor = System.Drawing.Color.White;
            this.LblPerk_Extra2.Location = new System.Drawing.Point(205, 95);
            this.LblPerk_Extra2.Name = "LblPerk_Extra2";
            this.LblPerk_Extra2.Size = new System.Drawing.Size(120, 13);
            this.LblPerk_Extra2.TabIndex = 6;
            this.LblPerk_Extra2.Text = "Vulture Aid";
            // 
            // CKPerk_Extra2
            // 
            this.CKPerk_Extra2.Location = new System.Drawing.Point(330, 90);
            this.CKPerk_Extra2.Name = "CKPerk_Extra2";
            this.CKPerk_Extra2.Size = new System.Drawing.Size(45, 22);
            this.CKPerk_Extra2.TabIndex = 7;
            // 
            // LblPerk_Extra1
            // 
            this.LblPerk_Extra1.AutoSize = true;
            this.LblPerk_Extra1.ForeColor = System.Drawing.Color.White;
            this.LblPerk_Extra1.Location = new System.Drawing.Point(205, 63);
            this.LblPerk_Extra1.Name = "LblPerk_Extra1";
            this.LblPerk_Extra1.Size = new System.Drawing.Size(120, 13);
            this.LblPerk_Extra1.TabIndex = 8;
            this.LblPerk_Extra1.Text = "Electric Cherry";
            // 
            // CKPerk_Extra1
            // 
            this.CKPerk_Extra1.Location = new System.Drawing.Point(330, 58);
            this.CKPerk_Extra1.Name = "CKPerk_Extra1";
            this.CKPerk_Extra1.Size = new System.Drawing.Size(45, 22);
            this.CKPerk_Extra1.TabIndex = 9;
            // 
            // LblPerk_Mule
            // 
            this.LblPerk_Mule.AutoSize = true;
            this.LblPerk_Mule.ForeColor = System.Drawing.Color.White;
            this.LblPerk_Mule.Location = new System.Drawing.Point(205, 31);
            this.LblPerk_Mule.Name = "LblPerk_Mule";
            this.LblPerk_Mule.Size = new System.Drawing.Size(120, 13);
            this.LblPerk_Mule.TabIndex = 10;
            this.LblPerk_Mule.Text = "Mule Kick";
            // 
            // CKPerk_Mule
            // 
            this.CKPerk_Mule.Location = new System.Drawing.Point(330, 26);
            this.CKPerk_Mule.Name = "CKPerk_Mule";
            this.CKPerk_Mule.Size = new System.Drawing.Size(45, 22);
            this.CKPerk_Mule.TabIndex = 11;
            // 
            // LblPerk_DeadShot
            // 
            this.LblPerk_DeadShot.AutoSize = true;
            this.LblPerk_DeadShot.ForeColor = System.Drawing.Color.White;
            this.LblPerk_DeadShot.Location = new System.Drawing.Point(15, 223);
            this.LblPerk_DeadShot.Name = "LblPerk_DeadShot";
            this.LblPerk_DeadShot.Size = new System.Drawing.Size(120, 13);
            this.LblPerk_DeadShot.TabIndex = 12;
            this.LblPerk_DeadShot.Text = "Deadshot D";
            // 
            // CKPerk_DeadShot
            // 
            this.CKPerk_DeadShot.Location = new System.Drawing.Point(140, 218);
            this.CKPerk_DeadShot.Name = "CKPerk_DeadShot";
            this.CKPerk_DeadShot.Size = new System.Drawing.Size(45, 22);
            this.CKPerk_DeadShot.TabIndex = 13;
            // 
            // LblPerk_PHD
            // 
            this.LblPerk_PHD.AutoSize = true;
            this.LblPerk_PHD.ForeColor = System.Drawing.Color.White;
            this.LblPerk_PHD.Location = new System.Drawing.Point(15, 191);
            this.LblPerk_PHD.Name = "LblPerk_PHD";
            this.LblPerk_PHD.Size = new System.Drawing.Size(120, 13);
            this.LblPerk_PHD.TabIndex = 14;
            this.LblPerk_PHD.Text = "PHD Flopper";
            // 
            // CKPerk_PHD
            // 
            this.CKPerk_PHD.Location = new System.Drawing.Point(140, 186);
            this.CKPerk_PHD.Name = "CKPerk_PHD";
            this.CKPerk_PHD.Size = new System.Drawing.Size(45, 22);
            this.CKPerk_PHD.TabIndex = 15;
            // 
            // LblPerk_Marathon
            // 
            this.LblPerk_Marathon.AutoSize = true;
            this.LblPerk_Marathon.ForeColor = System.Drawing.Color.White;
            this.LblPerk_Marathon.Location = new System.Drawing.Point(15, 159);
            this.LblPerk_Marathon.Name = "LblPerk_Marathon";
            this.LblPerk_Marathon.Size = new System.Drawing.Size(120, 13);
            this.LblPerk_Marathon.TabIndex = 16;
            this.LblPerk_Marathon.Text = "Stamin-Up";
            // 
            // CKPerk_Marathon
            // 
            this.CKPerk_Marathon.Location = new System.Drawing.Point(140, 154);
            this.CKPerk_Marathon.Name = "CKPerk_Marathon";
            this.CKPerk_Marathon.Size = new System.Drawing.Size(45, 22);
            this.CKPerk_Marathon.TabIndex = 17;
            // 
            // LblPerk_Speed
            // 
            this.LblPerk_Speed.AutoSize = true;
            this.LblPerk_Speed.ForeColor = System.Drawing.Color.White;
            this.LblPerk_Speed.Location = new System.Drawing.Point(15, 127);
            this.LblPerk_Speed.Name = "LblPerk_Speed";
            this.LblPerk_Speed.Size = new System.Drawing.Size(120, 13);
            this.LblPerk_Speed.TabIndex = 18;
            this.LblPerk_Speed.Text = "Speed Cola";
            // 
            // CKPerk_Speed
            // 
            this.CKPerk_Speed.Location = new System.Drawing.Point(140, 122);
            this.CKPerk_Speed.Name = "CKPerk_Speed";
            this.CKPerk_Speed.Size = new System.Drawing.Size(45, 22);
            this.CKPerk_Speed.TabIndex = 19;
            // 
            // LblPerk_Revive
            // 
            this.LblPerk_Revive.AutoSize = true;
            this.LblPerk_Revive.ForeColor = System.Drawing.Color.White;
            this.LblPerk_Revive.Location = new System.Drawing.Point(15, 95);
            this.LblPerk_Revive.Name = "LblPerk_Revive";
            this.LblPerk_Revive.Size = new System.Drawing.Size(120, 13);
            this.LblPerk_Revive.TabIndex = 20;
            this.LblPerk_Revive.Text = "Quick Revive";
            // 
            // CKPerk_Revive
            // 
            this.CKPerk_Revive.Location = new System.Drawing.Point(140, 90);
            this.CKPerk_Revive.Name = "CKPerk_Revive";
            this.CKPerk_Revive.Size = new System.Drawing.Size(45, 22);
            this.CKPerk_Revive.TabIndex = 21;
            // 
            // LblPerk_Jugg
            // 
            this.LblPerk_Jugg.AutoSize = true;
            this.LblPerk_Jugg.ForeColor = System.Drawing.Color.White;
            this.LblPerk_Jugg.Location = new System.Drawing.Point(15, 63);
            this.LblPerk_Jugg.Name = "LblPerk_Jugg";
            this.LblPerk_Jugg.Size = new System.Drawing.Size(120, 13);
            this.LblPerk_Jugg.TabIndex = 22;
            this.LblPerk_Jugg.Text = "Jugger-Nog";
            // 
            // CKPerk_Jugg
            // 
            this.CKPerk_Jugg.Location = new System.Drawing.Point(140, 58);
            this.CKPerk_Jugg.Name = "CKPerk_Jugg";
            this.CKPerk_Jugg.Size = new System.Drawing.Size(45, 22);
            this.CKPerk_Jugg.TabIndex = 23;
            // 
            // LblPerk_Double
            // 
            this.LblPerk_Double.AutoSize = true;
            this.LblPerk_Double.ForeColor = System.Drawing.Color.White;
            this.LblPerk_Double.Location = new System.Drawing.Point(15, 31);
            this.LblPerk_Double.Name = "LblPerk_Double";
            this.LblPerk_Double.Size = new System.Drawing.Size(120, 13);
            this.LblPerk_Double.TabIndex = 24;
            this.LblPerk_Double.Text = "Double Tap II";
            // 
            // CKPerk_DoubleTap
            // 
            this.CKPerk_DoubleTap.Location = new System.Drawing.Point(140, 26);
            this.CKPerk_DoubleTap.Name = "CKPerk_DoubleTap";
            this.CKPerk_DoubleTap.Size = new System.Drawing.Size(45, 22);
            this.CKPerk_DoubleTap.TabIndex = 25;
            // 
            // CBImageHUD
            // 
            this.CBImageHUD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBImageHUD.Items.AddRange(new object[] {
            "Classic",
            "BO2",
            "Shadows of Evil",
            "BO4",
            "CW"});
            this.CBImageHUD.Location = new System.Drawing.Point(200, 62);
            this.CBImageHUD.Name = "CBImageHUD";
            this.CBImageHUD.Size = new System.Drawing.Size(180, 21);
            this.CBImageHUD.TabIndex = 0;
            // 
            // CBStyleHUD
            // 
            this.CBStyleHUD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBStyleHUD.Items.AddRange(new object[] {
            "Normal",
            "CW"});
            this.CBStyleHUD.Location = new System.Drawing.Point(15, 62);
            this.CBStyleHUD.Name = "CBStyleHUD";
            this.CBStyleHUD.Size = new System.Drawing.Size(165, 21);
            this.CBStyleHUD.TabIndex = 1;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.Location = new System.Drawing.Point(15, 31);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(120, 13);
            this.label44.TabIndex = 2;
            this.label44.Text = "IW HUD";
            // 
            // CKIWHUD
            // 
            this.CKIWHUD.Location = new System.Drawing.Point(140, 26);
            this.CKIWHUD.Name = "CKIWHUD";
            this.CKIWHUD.Size = new System.Drawing.Size(45, 22);
            this.CKIWHUD.TabIndex = 3;
            this.CKIWHUD.Click += new System.EventHandler(this.CKIWHUD_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(15, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Preview GDT";
            // 
            // CKGDT
            // 
            this.CKGDT.Location = new System.Drawing.Point(170, 94);
            this.CKGDT.Name = "CKGDT";
            this.CKGDT.Size = new System.Drawing.Size(45, 22);
            this.CKGDT.TabIndex = 5;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.CBImageHUD);
            this.groupBox4.Controls.Add(this.CBStyleHUD);
            this.groupBox4.Controls.Add(this.label44);
            this.groupBox4.Controls.Add(this.CKIWHUD);
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.Location = new System.Drawing.Point(20, 330);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(400, 100);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.Text = "HUD";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.TxtEndVictory);
            this.groupBox3.Controls.Add(this.LblEndVictory);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.CKEndGame);
            this.groupBox3.Controls.Add(this.TxtEndPoints);
            this.groupBox3.Controls.Add(this.lblEndPoints);
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(420, 195);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(380, 130);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.Text = "End game";
            // 
            // TxtEndVictory
            // 
            this.TxtEndVictory.Enabled = false;
            this.TxtEndVictory.Location = new System.Drawing.Point(170, 92);
            this.TxtEndVictory.Name = "TxtEndVictory";
            this.TxtEndVictory.Size = new System.Drawing.Size(195, 20);
            this.TxtEndVictory.TabIndex = 0;
            // 
            // LblEndVictory
            // 
            this.LblEndVictory.AutoSize = true;
            this.LblEndVictory.ForeColor = System.Drawing.Color.White;
            this.LblEndVictory.Location = new System.Drawing.Point(15, 95);
            this.LblEndVictory.Name = "LblEndVictory";
            this.LblEndVictory.Size = new System.Drawing.Size(140, 13);
            this.LblEndVictory.TabIndex = 1;
            this.LblEndVictory.Text = "Victory text";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(15, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "End game";
            // 
            // CKEndGame
            // 
            this.CKEndGame.Location = new System.Drawing.Point(170, 26);
            this.CKEndGame.Name = "CKEndGame";
            this.CKEndGame.Size = new System.Drawing.Size(45, 22);
            this.CKEndGame.TabIndex = 3;
            this.CKEndGame.CheckedChanged += new System.EventHandler(this.CKEndGame_CheckedChanged);
            // 
            // TxtEndPoints
            // 
            this.TxtEndPoints.Enabled = false;
            this.TxtEndPoints.Location = new System.Drawing.Point(170, 60);
            this.TxtEndPoints.Name = "TxtEndPoints";
            this.TxtEndPoints.Size = new System.Drawing.Size(120, 20);
            this.TxtEndPoints.TabIndex = 4;
            // 
            // lblEndPoints
            // 
            this.lblEndPoints.AutoSize = true;
            this.lblEndPoints.ForeColor = System.Drawing.Color.White;
            this.lblEndPoints.Location = new System.Drawing.Point(15, 63);
            this.lblEndPoints.Name = "lblEndPoints";
            this.lblEndPoints.Size = new System.Drawing.Size(140, 13);
            this.lblEndPoints.TabIndex = 5;
            this.lblEndPoints.Text = "Points";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.CKFog);
            this.tabPage3.Controls.Add(this.LblVision);
            this.tabPage3.Controls.Add(this.CBVision);
            this.tabPage3.Controls.Add(this.PBVision);
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(34)))), ((int)(((byte)(46)))));
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(822, 494);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "Vision";
            this.tabPage3.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(20, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Disable fog";
            // 
            // CKFog
            // 
            this.CKFog.Location = new System.Drawing.Point(170, 18);
            this.CKFog.Name = "CKFog";
            this.CKFog.Size = new System.Drawing.Size(45, 22);
            this.CKFog.TabIndex = 1;
            // 
            // LblVision
            // 
            this.LblVision.AutoSize = true;
            this.LblVision.ForeColor = System.Drawing.Color.White;
            this.LblVision.Location = new System.Drawing.Point(20, 58);
            this.LblVision.Name = "LblVision";
            this.LblVision.Size = new System.Drawing.Size(250, 13);
            this.LblVision.TabIndex = 2;
            this.LblVision.Text = "Select your map's vision";
            // 
            // CBVision
            // 
            this.CBVision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBVision.Location = new System.Drawing.Point(20, 80);
            this.CBVision.Name = "CBVision";
            this.CBVision.Size = new System.Drawing.Size(250, 21);
            this.CBVision.TabIndex = 3;
            this.CBVision.SelectedIndexChanged += new System.EventHandler(this.CBVision_SelectedIndexChanged);
            // 
            // PBVision
            // 
            this.PBVision.Location = new System.Drawing.Point(290, 55);
            this.PBVision.Name = "PBVision";
            this.PBVision.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PBVision.Size = new System.Drawing.Size(480, 270);
            this.PBVision.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBVision.TabIndex = 4;
            this.PBVision.TabStop = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.CBZombieType);
            this.tabPage5.Controls.Add(this.LblZombiesType);
            this.tabPage5.Controls.Add(this.groupBox5);
            this.tabPage5.Controls.Add(this.CBMistery_Box);
            this.tabPage5.Controls.Add(this.label17);
            this.tabPage5.Controls.Add(this.label15);
            this.tabPage5.Controls.Add(this.label32);
            this.tabPage5.Controls.Add(this.CBPAP);
            this.tabPage5.Controls.Add(this.CBTypeEyeFX);
            this.tabPage5.Controls.Add(this.label34);
            this.tabPage5.Controls.Add(this.label33);
            this.tabPage5.Controls.Add(this.CKZombieCrawlers);
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(34)))), ((int)(((byte)(46)))));
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(822, 494);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Zombies";
            this.tabPage5.UseVisualStyleBackColor = false;
            // 
            // CBTheme
            // 
            this.CBTheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBTheme.Items.AddRange(new object[] {
            "Light",
            "Dark"});
            this.CBTheme.Location = new System.Drawing.Point(747, 12);
            this.CBTheme.Name = "CBTheme";
            this.CBTheme.Size = new System.Drawing.Size(95, 21);
            this.CBTheme.TabIndex = 6;
            this.CBTheme.SelectedIndexChanged += new System.EventHandler(this.CBTheme_SelectedIndexChanged);
            // 
            // CBZombieType
            // 
            this.CBZombieType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBZombieType.Items.AddRange(new object[] {
            "Default",
            "Five",
            "Ascension",
            "Call of the Dead",
            "Shangri-La",
            "Tranzit",
            "Nuketown",
            "Mob of the Dead",
            "Online Island",
            "Online Cyborg",
            "Minecraft"});
            this.CBZombieType.Location = new System.Drawing.Point(280, 20);
            this.CBZombieType.Name = "CBZombieType";
            this.CBZombieType.Size = new System.Drawing.Size(200, 21);
            this.CBZombieType.TabIndex = 0;
            // 
            // LblZombiesType
            // 
            this.LblZombiesType.AutoSize = true;
            this.LblZombiesType.ForeColor = System.Drawing.Color.White;
            this.LblZombiesType.Location = new System.Drawing.Point(20, 23);
            this.LblZombiesType.Name = "LblZombiesType";
            this.LblZombiesType.Size = new System.Drawing.Size(250, 13);
            this.LblZombiesType.TabIndex = 1;
            this.LblZombiesType.Text = "Select your zombies' model";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.CBZombieWalking);
            this.groupBox5.Controls.Add(this.LblZombiesWalking);
            this.groupBox5.Controls.Add(this.CBZombieSprint_1);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.CBZombieSprint_4);
            this.groupBox5.Controls.Add(this.label59);
            this.groupBox5.Controls.Add(this.CBZombieSprint_3);
            this.groupBox5.Controls.Add(this.label60);
            this.groupBox5.Controls.Add(this.CBZombieSprint_2);
            this.groupBox5.Controls.Add(this.label58);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.ForeColor = System.Drawing.Color.White;
            this.groupBox5.Location = new System.Drawing.Point(20, 55);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(480, 165);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.Text = "Movement";
            // 
            // CBZombieWalking
            // 
            this.CBZombieWalking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBZombieWalking.Items.AddRange(new object[] {
            "Mixed",
            "Run / Sprint",
            "Sprint"});
            this.CBZombieWalking.Location = new System.Drawing.Point(260, 28);
            this.CBZombieWalking.Name = "CBZombieWalking";
            this.CBZombieWalking.Size = new System.Drawing.Size(200, 21);
            this.CBZombieWalking.TabIndex = 0;
            // 
            // LblZombiesWalking
            // 
            this.LblZombiesWalking.AutoSize = true;
            this.LblZombiesWalking.ForeColor = System.Drawing.Color.White;
            this.LblZombiesWalking.Location = new System.Drawing.Point(15, 31);
            this.LblZombiesWalking.Name = "LblZombiesWalking";
            this.LblZombiesWalking.Size = new System.Drawing.Size(240, 13);
            this.LblZombiesWalking.TabIndex = 1;
            this.LblZombiesWalking.Text = "Select the movement mode";
            // 
            // CBZombieSprint_1
            // 
            this.CBZombieSprint_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBZombieSprint_1.Items.AddRange(new object[] {
            "ai_zombie_sprint_v1",
            "ai_zombie_sprint_v2",
            "ai_zombie_fast_sprint_01",
            "ai_zombie_fast_sprint_02"});
            this.CBZombieSprint_1.Location = new System.Drawing.Point(80, 92);
            this.CBZombieSprint_1.Name = "CBZombieSprint_1";
            this.CBZombieSprint_1.Size = new System.Drawing.Size(150, 21);
            this.CBZombieSprint_1.TabIndex = 2;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(15, 95);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "Sprint 1";
            // 
            // CBZombieSprint_4
            // 
            this.CBZombieSprint_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBZombieSprint_4.Items.AddRange(new object[] {
            "ai_zombie_sprint_v1",
            "ai_zombie_sprint_v2",
            "ai_zombie_fast_sprint_01",
            "ai_zombie_fast_sprint_02"});
            this.CBZombieSprint_4.Location = new System.Drawing.Point(310, 126);
            this.CBZombieSprint_4.Name = "CBZombieSprint_4";
            this.CBZombieSprint_4.Size = new System.Drawing.Size(150, 21);
            this.CBZombieSprint_4.TabIndex = 4;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ForeColor = System.Drawing.Color.White;
            this.label59.Location = new System.Drawing.Point(245, 129);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(60, 13);
            this.label59.TabIndex = 5;
            this.label59.Text = "Sprint 4";
            // 
            // CBZombieSprint_3
            // 
            this.CBZombieSprint_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBZombieSprint_3.Items.AddRange(new object[] {
            "ai_zombie_sprint_v1",
            "ai_zombie_sprint_v2",
            "ai_zombie_fast_sprint_01",
            "ai_zombie_fast_sprint_02"});
            this.CBZombieSprint_3.Location = new System.Drawing.Point(80, 126);
            this.CBZombieSprint_3.Name = "CBZombieSprint_3";
            this.CBZombieSprint_3.Size = new System.Drawing.Size(150, 21);
            this.CBZombieSprint_3.TabIndex = 6;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.White;
            this.label60.Location = new System.Drawing.Point(15, 129);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(60, 13);
            this.label60.TabIndex = 7;
            this.label60.Text = "Sprint 3";
            // 
            // CBZombieSprint_2
            // 
            this.CBZombieSprint_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBZombieSprint_2.Items.AddRange(new object[] {
            "ai_zombie_sprint_v1",
            "ai_zombie_sprint_v2",
            "ai_zombie_fast_sprint_01",
            "ai_zombie_fast_sprint_02"});
            this.CBZombieSprint_2.Location = new System.Drawing.Point(310, 92);
            this.CBZombieSprint_2.Name = "CBZombieSprint_2";
            this.CBZombieSprint_2.Size = new System.Drawing.Size(150, 21);
            this.CBZombieSprint_2.TabIndex = 8;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.Color.White;
            this.label58.Location = new System.Drawing.Point(245, 95);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(60, 13);
            this.label58.TabIndex = 9;
            this.label58.Text = "Sprint 2";
            // 
            // CBMistery_Box
            // 
            this.CBMistery_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBMistery_Box.Items.AddRange(new object[] {
            "Default",
            "Origins",
            "BO3",
            "Shadows of Evil",
            "IW Magic Wheel"});
            this.CBMistery_Box.Location = new System.Drawing.Point(170, 265);
            this.CBMistery_Box.Name = "CBMistery_Box";
            this.CBMistery_Box.Size = new System.Drawing.Size(180, 21);
            this.CBMistery_Box.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(20, 268);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(140, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "Mystery box";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(20, 238);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(300, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "Mystery box, Pack-a-Punch and effects";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(15, 65);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(240, 13);
            this.label14.TabIndex = 10;
            this.label14.Text = "Sprint animations";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(20, 301);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(140, 13);
            this.label32.TabIndex = 6;
            this.label32.Text = "Pack-a-Punch";
            // 
            // CBPAP
            // 
            this.CBPAP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBPAP.Items.AddRange(new object[] {
            "Default",
            "Origins",
            "IW"});
            this.CBPAP.Location = new System.Drawing.Point(170, 298);
            this.CBPAP.Name = "CBPAP";
            this.CBPAP.Size = new System.Drawing.Size(180, 21);
            this.CBPAP.TabIndex = 7;
            // 
            // CBTypeEyeFX
            // 
            this.CBTypeEyeFX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBTypeEyeFX.Items.AddRange(new object[] {
            "Default",
            "Tranzit",
            "Mob of the Dead"});
            this.CBTypeEyeFX.Location = new System.Drawing.Point(170, 331);
            this.CBTypeEyeFX.Name = "CBTypeEyeFX";
            this.CBTypeEyeFX.Size = new System.Drawing.Size(180, 21);
            this.CBTypeEyeFX.TabIndex = 8;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(20, 334);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(140, 13);
            this.label34.TabIndex = 9;
            this.label34.Text = "Eyes FX";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.Location = new System.Drawing.Point(20, 367);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(140, 13);
            this.label33.TabIndex = 10;
            this.label33.Text = "Zombie crawlers";
            // 
            // CKZombieCrawlers
            // 
            this.CKZombieCrawlers.Location = new System.Drawing.Point(170, 362);
            this.CKZombieCrawlers.Name = "CKZombieCrawlers";
            this.CKZombieCrawlers.Size = new System.Drawing.Size(45, 22);
            this.CKZombieCrawlers.TabIndex = 11;
            // 
            // frmMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(34)))), ((int)(((byte)(46)))));
            this.ClientSize = new System.Drawing.Size(854, 622);
            this.Controls.Add(this.LblRootFolder);
            this.Controls.Add(this.btnCreateMap);
            this.Controls.Add(this.TxtRootFolder);
            this.Controls.Add(this.BtnChangeFolder);
            this.Controls.Add(this.CBLenguaje);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.CBTheme);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BO1 Maps";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.GB_Menus.ResumeLayout(false);
            this.GB_Menus.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.GBModBO2.ResumeLayout(false);
            this.GBModBO2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Menus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Mapname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBVision)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
