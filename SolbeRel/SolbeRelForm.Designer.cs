namespace SolbeRel
{
    partial class SolbeRelForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolbeRelForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuMain = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMainkeyAssign = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.langEnMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.langJpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuMainQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.comSelectBox = new System.Windows.Forms.ToolStripComboBox();
            this.joystickSelectBox = new System.Windows.Forms.ToolStripComboBox();
            this.menuIntval = new System.Windows.Forms.ToolStripMenuItem();
            this.menuIntval10ms = new System.Windows.Forms.ToolStripMenuItem();
            this.menuIntval15ms = new System.Windows.Forms.ToolStripMenuItem();
            this.menuIntval20ms = new System.Windows.Forms.ToolStripMenuItem();
            this.menuIntval25ms = new System.Windows.Forms.ToolStripMenuItem();
            this.menuIntval30ms = new System.Windows.Forms.ToolStripMenuItem();
            this.menuIntval40ms = new System.Windows.Forms.ToolStripMenuItem();
            this.menuIntval50ms = new System.Windows.Forms.ToolStripMenuItem();
            this.menuIntval75ms = new System.Windows.Forms.ToolStripMenuItem();
            this.menuIntval100ms = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExchange = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExPa12 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExPa34 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMode = new System.Windows.Forms.ToolStripMenuItem();
            this.menuModeRCB3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuModeRCB4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAboutThis = new System.Windows.Forms.ToolStripMenuItem();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.analogModeCheckBox = new System.Windows.Forms.CheckBox();
            this.SendCheckBox = new System.Windows.Forms.CheckBox();
            this.inputTimer = new System.Windows.Forms.Timer(this.components);
            this.pa1TrackBar = new System.Windows.Forms.TrackBar();
            this.pa3TrackBar = new System.Windows.Forms.TrackBar();
            this.pa2TrackBar = new System.Windows.Forms.TrackBar();
            this.pa4TrackBar = new System.Windows.Forms.TrackBar();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lockKeyCheckBox = new System.Windows.Forms.CheckBox();
            this.LDRCheckBox = new SolbeRel.KeyCheckBox();
            this.LRCheckBox = new SolbeRel.KeyCheckBox();
            this.LURCheckBox = new SolbeRel.KeyCheckBox();
            this.LUCheckBox = new SolbeRel.KeyCheckBox();
            this.LNCheckBox = new SolbeRel.KeyCheckBox();
            this.LDCheckBox = new SolbeRel.KeyCheckBox();
            this.LULCheckBox = new SolbeRel.KeyCheckBox();
            this.LLCheckBox = new SolbeRel.KeyCheckBox();
            this.LDLCheckBox = new SolbeRel.KeyCheckBox();
            this.RDCheckBox = new SolbeRel.KeyCheckBox();
            this.RDRCheckBox = new SolbeRel.KeyCheckBox();
            this.RDLCheckBox = new SolbeRel.KeyCheckBox();
            this.RRCheckBox = new SolbeRel.KeyCheckBox();
            this.RLCheckBox = new SolbeRel.KeyCheckBox();
            this.RURCheckBox = new SolbeRel.KeyCheckBox();
            this.RULCheckBox = new SolbeRel.KeyCheckBox();
            this.RUCheckBox = new SolbeRel.KeyCheckBox();
            this.S3CheckBox = new SolbeRel.KeyCheckBox();
            this.S4CheckBox = new SolbeRel.KeyCheckBox();
            this.S1CheckBox = new SolbeRel.KeyCheckBox();
            this.S2CheckBox = new SolbeRel.KeyCheckBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pa1TrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pa3TrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pa2TrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pa4TrackBar)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.AccessibleDescription = null;
            this.menuStrip1.AccessibleName = null;
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.BackgroundImage = null;
            this.menuStrip1.Font = null;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuMain,
            this.comSelectBox,
            this.joystickSelectBox,
            this.menuIntval,
            this.menuExchange,
            this.menuMode,
            this.menuAboutThis});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.ShowItemToolTips = true;
            this.toolTip.SetToolTip(this.menuStrip1, resources.GetString("menuStrip1.ToolTip"));
            // 
            // menuMain
            // 
            this.menuMain.AccessibleDescription = null;
            this.menuMain.AccessibleName = null;
            resources.ApplyResources(this.menuMain, "menuMain");
            this.menuMain.BackgroundImage = null;
            this.menuMain.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFileLoad,
            this.menuFileSave,
            this.menuMainkeyAssign,
            this.toolStripMenuItem1,
            this.languageToolStripMenuItem,
            this.toolStripMenuItem2,
            this.menuMainQuit});
            this.menuMain.Image = global::SolbeRel.Properties.Resources.input_keyboard;
            this.menuMain.Name = "menuMain";
            this.menuMain.ShortcutKeyDisplayString = null;
            // 
            // menuFileLoad
            // 
            this.menuFileLoad.AccessibleDescription = null;
            this.menuFileLoad.AccessibleName = null;
            resources.ApplyResources(this.menuFileLoad, "menuFileLoad");
            this.menuFileLoad.BackgroundImage = null;
            this.menuFileLoad.Image = global::SolbeRel.Properties.Resources.document_open;
            this.menuFileLoad.Name = "menuFileLoad";
            this.menuFileLoad.ShortcutKeyDisplayString = null;
            this.menuFileLoad.Click += new System.EventHandler(this.menuFileLoad_Click);
            // 
            // menuFileSave
            // 
            this.menuFileSave.AccessibleDescription = null;
            this.menuFileSave.AccessibleName = null;
            resources.ApplyResources(this.menuFileSave, "menuFileSave");
            this.menuFileSave.BackgroundImage = null;
            this.menuFileSave.Image = global::SolbeRel.Properties.Resources.document_save;
            this.menuFileSave.Name = "menuFileSave";
            this.menuFileSave.ShortcutKeyDisplayString = null;
            this.menuFileSave.Click += new System.EventHandler(this.menuFileSave_Click);
            // 
            // menuMainkeyAssign
            // 
            this.menuMainkeyAssign.AccessibleDescription = null;
            this.menuMainkeyAssign.AccessibleName = null;
            resources.ApplyResources(this.menuMainkeyAssign, "menuMainkeyAssign");
            this.menuMainkeyAssign.BackgroundImage = null;
            this.menuMainkeyAssign.Image = global::SolbeRel.Properties.Resources.input_keyboard;
            this.menuMainkeyAssign.Name = "menuMainkeyAssign";
            this.menuMainkeyAssign.ShortcutKeyDisplayString = null;
            this.menuMainkeyAssign.Click += new System.EventHandler(this.menuMainkeyAssign_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.AccessibleDescription = null;
            this.toolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.AccessibleDescription = null;
            this.languageToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            this.languageToolStripMenuItem.BackgroundImage = null;
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.langEnMenu,
            this.langJpMenu});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // langEnMenu
            // 
            this.langEnMenu.AccessibleDescription = null;
            this.langEnMenu.AccessibleName = null;
            resources.ApplyResources(this.langEnMenu, "langEnMenu");
            this.langEnMenu.BackgroundImage = null;
            this.langEnMenu.Checked = true;
            this.langEnMenu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.langEnMenu.Name = "langEnMenu";
            this.langEnMenu.ShortcutKeyDisplayString = null;
            this.langEnMenu.Click += new System.EventHandler(this.langEnMenu_Click);
            // 
            // langJpMenu
            // 
            this.langJpMenu.AccessibleDescription = null;
            this.langJpMenu.AccessibleName = null;
            resources.ApplyResources(this.langJpMenu, "langJpMenu");
            this.langJpMenu.BackgroundImage = null;
            this.langJpMenu.Name = "langJpMenu";
            this.langJpMenu.ShortcutKeyDisplayString = null;
            this.langJpMenu.Click += new System.EventHandler(this.langJpMenu_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.AccessibleDescription = null;
            this.toolStripMenuItem2.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // menuMainQuit
            // 
            this.menuMainQuit.AccessibleDescription = null;
            this.menuMainQuit.AccessibleName = null;
            resources.ApplyResources(this.menuMainQuit, "menuMainQuit");
            this.menuMainQuit.BackgroundImage = null;
            this.menuMainQuit.Image = global::SolbeRel.Properties.Resources.system_log_out;
            this.menuMainQuit.Name = "menuMainQuit";
            this.menuMainQuit.ShortcutKeyDisplayString = null;
            this.menuMainQuit.Click += new System.EventHandler(this.menuMainQuit_Click);
            // 
            // comSelectBox
            // 
            this.comSelectBox.AccessibleDescription = null;
            this.comSelectBox.AccessibleName = null;
            resources.ApplyResources(this.comSelectBox, "comSelectBox");
            this.comSelectBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comSelectBox.DropDownWidth = 100;
            this.comSelectBox.Name = "comSelectBox";
            this.comSelectBox.DropDown += new System.EventHandler(this.comSelectBox_DropDown);
            this.comSelectBox.DropDownClosed += new System.EventHandler(this.comSelectBox_DropDownClosed);
            // 
            // joystickSelectBox
            // 
            this.joystickSelectBox.AccessibleDescription = null;
            this.joystickSelectBox.AccessibleName = null;
            resources.ApplyResources(this.joystickSelectBox, "joystickSelectBox");
            this.joystickSelectBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.joystickSelectBox.DropDownWidth = 120;
            this.joystickSelectBox.Name = "joystickSelectBox";
            this.joystickSelectBox.DropDown += new System.EventHandler(this.joystickSelectBox_DropDown);
            this.joystickSelectBox.DropDownClosed += new System.EventHandler(this.joystickSelectBox_DropDownClosed);
            // 
            // menuIntval
            // 
            this.menuIntval.AccessibleDescription = null;
            this.menuIntval.AccessibleName = null;
            resources.ApplyResources(this.menuIntval, "menuIntval");
            this.menuIntval.BackgroundImage = null;
            this.menuIntval.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuIntval10ms,
            this.menuIntval15ms,
            this.menuIntval20ms,
            this.menuIntval25ms,
            this.menuIntval30ms,
            this.menuIntval40ms,
            this.menuIntval50ms,
            this.menuIntval75ms,
            this.menuIntval100ms});
            this.menuIntval.Image = global::SolbeRel.Properties.Resources.appointment_new;
            this.menuIntval.Name = "menuIntval";
            this.menuIntval.ShortcutKeyDisplayString = null;
            this.menuIntval.DropDownOpening += new System.EventHandler(this.menuIntval_DropDownOpening);
            // 
            // menuIntval10ms
            // 
            this.menuIntval10ms.AccessibleDescription = null;
            this.menuIntval10ms.AccessibleName = null;
            resources.ApplyResources(this.menuIntval10ms, "menuIntval10ms");
            this.menuIntval10ms.BackgroundImage = null;
            this.menuIntval10ms.Name = "menuIntval10ms";
            this.menuIntval10ms.ShortcutKeyDisplayString = null;
            this.menuIntval10ms.Tag = "10";
            this.menuIntval10ms.Click += new System.EventHandler(this.menuInterval_Click);
            // 
            // menuIntval15ms
            // 
            this.menuIntval15ms.AccessibleDescription = null;
            this.menuIntval15ms.AccessibleName = null;
            resources.ApplyResources(this.menuIntval15ms, "menuIntval15ms");
            this.menuIntval15ms.BackgroundImage = null;
            this.menuIntval15ms.Name = "menuIntval15ms";
            this.menuIntval15ms.ShortcutKeyDisplayString = null;
            this.menuIntval15ms.Tag = "15";
            this.menuIntval15ms.Click += new System.EventHandler(this.menuInterval_Click);
            // 
            // menuIntval20ms
            // 
            this.menuIntval20ms.AccessibleDescription = null;
            this.menuIntval20ms.AccessibleName = null;
            resources.ApplyResources(this.menuIntval20ms, "menuIntval20ms");
            this.menuIntval20ms.BackgroundImage = null;
            this.menuIntval20ms.Name = "menuIntval20ms";
            this.menuIntval20ms.ShortcutKeyDisplayString = null;
            this.menuIntval20ms.Tag = "20";
            this.menuIntval20ms.Click += new System.EventHandler(this.menuInterval_Click);
            // 
            // menuIntval25ms
            // 
            this.menuIntval25ms.AccessibleDescription = null;
            this.menuIntval25ms.AccessibleName = null;
            resources.ApplyResources(this.menuIntval25ms, "menuIntval25ms");
            this.menuIntval25ms.BackgroundImage = null;
            this.menuIntval25ms.Checked = true;
            this.menuIntval25ms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuIntval25ms.Name = "menuIntval25ms";
            this.menuIntval25ms.ShortcutKeyDisplayString = null;
            this.menuIntval25ms.Tag = "25";
            this.menuIntval25ms.Click += new System.EventHandler(this.menuInterval_Click);
            // 
            // menuIntval30ms
            // 
            this.menuIntval30ms.AccessibleDescription = null;
            this.menuIntval30ms.AccessibleName = null;
            resources.ApplyResources(this.menuIntval30ms, "menuIntval30ms");
            this.menuIntval30ms.BackgroundImage = null;
            this.menuIntval30ms.Name = "menuIntval30ms";
            this.menuIntval30ms.ShortcutKeyDisplayString = null;
            this.menuIntval30ms.Tag = "30";
            this.menuIntval30ms.Click += new System.EventHandler(this.menuInterval_Click);
            // 
            // menuIntval40ms
            // 
            this.menuIntval40ms.AccessibleDescription = null;
            this.menuIntval40ms.AccessibleName = null;
            resources.ApplyResources(this.menuIntval40ms, "menuIntval40ms");
            this.menuIntval40ms.BackgroundImage = null;
            this.menuIntval40ms.Name = "menuIntval40ms";
            this.menuIntval40ms.ShortcutKeyDisplayString = null;
            this.menuIntval40ms.Tag = "40";
            this.menuIntval40ms.Click += new System.EventHandler(this.menuInterval_Click);
            // 
            // menuIntval50ms
            // 
            this.menuIntval50ms.AccessibleDescription = null;
            this.menuIntval50ms.AccessibleName = null;
            resources.ApplyResources(this.menuIntval50ms, "menuIntval50ms");
            this.menuIntval50ms.BackgroundImage = null;
            this.menuIntval50ms.Name = "menuIntval50ms";
            this.menuIntval50ms.ShortcutKeyDisplayString = null;
            this.menuIntval50ms.Tag = "50";
            this.menuIntval50ms.Click += new System.EventHandler(this.menuInterval_Click);
            // 
            // menuIntval75ms
            // 
            this.menuIntval75ms.AccessibleDescription = null;
            this.menuIntval75ms.AccessibleName = null;
            resources.ApplyResources(this.menuIntval75ms, "menuIntval75ms");
            this.menuIntval75ms.BackgroundImage = null;
            this.menuIntval75ms.Name = "menuIntval75ms";
            this.menuIntval75ms.ShortcutKeyDisplayString = null;
            this.menuIntval75ms.Tag = "75";
            this.menuIntval75ms.Click += new System.EventHandler(this.menuInterval_Click);
            // 
            // menuIntval100ms
            // 
            this.menuIntval100ms.AccessibleDescription = null;
            this.menuIntval100ms.AccessibleName = null;
            resources.ApplyResources(this.menuIntval100ms, "menuIntval100ms");
            this.menuIntval100ms.BackgroundImage = null;
            this.menuIntval100ms.Name = "menuIntval100ms";
            this.menuIntval100ms.ShortcutKeyDisplayString = null;
            this.menuIntval100ms.Tag = "100";
            this.menuIntval100ms.Click += new System.EventHandler(this.menuInterval_Click);
            // 
            // menuExchange
            // 
            this.menuExchange.AccessibleDescription = null;
            this.menuExchange.AccessibleName = null;
            resources.ApplyResources(this.menuExchange, "menuExchange");
            this.menuExchange.BackgroundImage = null;
            this.menuExchange.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuExPa12,
            this.menuExPa34});
            this.menuExchange.Name = "menuExchange";
            this.menuExchange.ShortcutKeyDisplayString = null;
            // 
            // menuExPa12
            // 
            this.menuExPa12.AccessibleDescription = null;
            this.menuExPa12.AccessibleName = null;
            resources.ApplyResources(this.menuExPa12, "menuExPa12");
            this.menuExPa12.BackgroundImage = null;
            this.menuExPa12.CheckOnClick = true;
            this.menuExPa12.Name = "menuExPa12";
            this.menuExPa12.ShortcutKeyDisplayString = null;
            // 
            // menuExPa34
            // 
            this.menuExPa34.AccessibleDescription = null;
            this.menuExPa34.AccessibleName = null;
            resources.ApplyResources(this.menuExPa34, "menuExPa34");
            this.menuExPa34.BackgroundImage = null;
            this.menuExPa34.CheckOnClick = true;
            this.menuExPa34.Name = "menuExPa34";
            this.menuExPa34.ShortcutKeyDisplayString = null;
            // 
            // menuMode
            // 
            this.menuMode.AccessibleDescription = null;
            this.menuMode.AccessibleName = null;
            resources.ApplyResources(this.menuMode, "menuMode");
            this.menuMode.BackgroundImage = null;
            this.menuMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuModeRCB3,
            this.menuModeRCB4});
            this.menuMode.Name = "menuMode";
            this.menuMode.ShortcutKeyDisplayString = null;
            this.menuMode.DropDownOpening += new System.EventHandler(this.menuMode_DropDownOpening);
            // 
            // menuModeRCB3
            // 
            this.menuModeRCB3.AccessibleDescription = null;
            this.menuModeRCB3.AccessibleName = null;
            resources.ApplyResources(this.menuModeRCB3, "menuModeRCB3");
            this.menuModeRCB3.BackgroundImage = null;
            this.menuModeRCB3.Name = "menuModeRCB3";
            this.menuModeRCB3.ShortcutKeyDisplayString = null;
            this.menuModeRCB3.Click += new System.EventHandler(this.menuModeRCB3_Click);
            // 
            // menuModeRCB4
            // 
            this.menuModeRCB4.AccessibleDescription = null;
            this.menuModeRCB4.AccessibleName = null;
            resources.ApplyResources(this.menuModeRCB4, "menuModeRCB4");
            this.menuModeRCB4.BackgroundImage = null;
            this.menuModeRCB4.Name = "menuModeRCB4";
            this.menuModeRCB4.ShortcutKeyDisplayString = null;
            this.menuModeRCB4.Click += new System.EventHandler(this.menuModeRCB4_Click);
            // 
            // menuAboutThis
            // 
            this.menuAboutThis.AccessibleDescription = null;
            this.menuAboutThis.AccessibleName = null;
            resources.ApplyResources(this.menuAboutThis, "menuAboutThis");
            this.menuAboutThis.BackgroundImage = null;
            this.menuAboutThis.Image = global::SolbeRel.Properties.Resources.help_browser;
            this.menuAboutThis.Name = "menuAboutThis";
            this.menuAboutThis.ShortcutKeyDisplayString = null;
            this.menuAboutThis.Click += new System.EventHandler(this.menuAboutThis_Click);
            // 
            // progressBar
            // 
            this.progressBar.AccessibleDescription = null;
            this.progressBar.AccessibleName = null;
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.MarqueeAnimationSpeed = 0;
            this.progressBar.Name = "progressBar";
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // statusLabel
            // 
            this.statusLabel.AccessibleDescription = null;
            this.statusLabel.AccessibleName = null;
            resources.ApplyResources(this.statusLabel, "statusLabel");
            this.statusLabel.BackgroundImage = null;
            this.statusLabel.Name = "statusLabel";
            // 
            // serialPort
            // 
            this.serialPort.BaudRate = 115200;
            this.serialPort.ReadTimeout = 500;
            this.serialPort.WriteTimeout = 100;
            // 
            // analogModeCheckBox
            // 
            this.analogModeCheckBox.AccessibleDescription = null;
            this.analogModeCheckBox.AccessibleName = null;
            resources.ApplyResources(this.analogModeCheckBox, "analogModeCheckBox");
            this.analogModeCheckBox.BackgroundImage = null;
            this.analogModeCheckBox.Font = null;
            this.analogModeCheckBox.Name = "analogModeCheckBox";
            this.toolTip.SetToolTip(this.analogModeCheckBox, resources.GetString("analogModeCheckBox.ToolTip"));
            this.analogModeCheckBox.UseVisualStyleBackColor = true;
            this.analogModeCheckBox.Click += new System.EventHandler(this.analogModeCheckBox_Click);
            // 
            // SendCheckBox
            // 
            this.SendCheckBox.AccessibleDescription = null;
            this.SendCheckBox.AccessibleName = null;
            resources.ApplyResources(this.SendCheckBox, "SendCheckBox");
            this.SendCheckBox.BackgroundImage = null;
            this.SendCheckBox.Font = null;
            this.SendCheckBox.Name = "SendCheckBox";
            this.toolTip.SetToolTip(this.SendCheckBox, resources.GetString("SendCheckBox.ToolTip"));
            this.SendCheckBox.UseVisualStyleBackColor = true;
            this.SendCheckBox.CheckedChanged += new System.EventHandler(this.SendCheckBox_CheckedChanged);
            // 
            // inputTimer
            // 
            this.inputTimer.Interval = 25;
            this.inputTimer.Tick += new System.EventHandler(this.inputTimer_Tick);
            // 
            // pa1TrackBar
            // 
            this.pa1TrackBar.AccessibleDescription = null;
            this.pa1TrackBar.AccessibleName = null;
            resources.ApplyResources(this.pa1TrackBar, "pa1TrackBar");
            this.pa1TrackBar.BackgroundImage = null;
            this.pa1TrackBar.Font = null;
            this.pa1TrackBar.Maximum = 127;
            this.pa1TrackBar.Name = "pa1TrackBar";
            this.pa1TrackBar.TickFrequency = 8;
            this.pa1TrackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.pa1TrackBar, resources.GetString("pa1TrackBar.ToolTip"));
            this.pa1TrackBar.Value = 64;
            this.pa1TrackBar.ValueChanged += new System.EventHandler(this.TrackBar_ValueChanged);
            // 
            // pa3TrackBar
            // 
            this.pa3TrackBar.AccessibleDescription = null;
            this.pa3TrackBar.AccessibleName = null;
            resources.ApplyResources(this.pa3TrackBar, "pa3TrackBar");
            this.pa3TrackBar.BackgroundImage = null;
            this.pa3TrackBar.Font = null;
            this.pa3TrackBar.Maximum = 127;
            this.pa3TrackBar.Name = "pa3TrackBar";
            this.pa3TrackBar.TickFrequency = 8;
            this.pa3TrackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.pa3TrackBar, resources.GetString("pa3TrackBar.ToolTip"));
            this.pa3TrackBar.Value = 64;
            this.pa3TrackBar.ValueChanged += new System.EventHandler(this.TrackBar_ValueChanged);
            // 
            // pa2TrackBar
            // 
            this.pa2TrackBar.AccessibleDescription = null;
            this.pa2TrackBar.AccessibleName = null;
            resources.ApplyResources(this.pa2TrackBar, "pa2TrackBar");
            this.pa2TrackBar.BackgroundImage = null;
            this.pa2TrackBar.Font = null;
            this.pa2TrackBar.Maximum = 127;
            this.pa2TrackBar.Name = "pa2TrackBar";
            this.pa2TrackBar.TickFrequency = 8;
            this.pa2TrackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.pa2TrackBar, resources.GetString("pa2TrackBar.ToolTip"));
            this.pa2TrackBar.Value = 64;
            this.pa2TrackBar.ValueChanged += new System.EventHandler(this.TrackBar_ValueChanged);
            // 
            // pa4TrackBar
            // 
            this.pa4TrackBar.AccessibleDescription = null;
            this.pa4TrackBar.AccessibleName = null;
            resources.ApplyResources(this.pa4TrackBar, "pa4TrackBar");
            this.pa4TrackBar.BackgroundImage = null;
            this.pa4TrackBar.Font = null;
            this.pa4TrackBar.Maximum = 127;
            this.pa4TrackBar.Name = "pa4TrackBar";
            this.pa4TrackBar.TickFrequency = 8;
            this.pa4TrackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.pa4TrackBar, resources.GetString("pa4TrackBar.ToolTip"));
            this.pa4TrackBar.Value = 64;
            this.pa4TrackBar.ValueChanged += new System.EventHandler(this.TrackBar_ValueChanged);
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip.ToolTipTitle = "Key Assign";
            // 
            // statusStrip1
            // 
            this.statusStrip1.AccessibleDescription = null;
            this.statusStrip1.AccessibleName = null;
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.BackgroundImage = null;
            this.statusStrip1.Font = null;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
            this.statusStrip1.Name = "statusStrip1";
            this.toolTip.SetToolTip(this.statusStrip1, resources.GetString("statusStrip1.ToolTip"));
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.lockKeyCheckBox);
            this.groupBox1.Controls.Add(this.analogModeCheckBox);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.toolTip.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            // 
            // lockKeyCheckBox
            // 
            this.lockKeyCheckBox.AccessibleDescription = null;
            this.lockKeyCheckBox.AccessibleName = null;
            resources.ApplyResources(this.lockKeyCheckBox, "lockKeyCheckBox");
            this.lockKeyCheckBox.BackgroundImage = null;
            this.lockKeyCheckBox.Font = null;
            this.lockKeyCheckBox.Name = "lockKeyCheckBox";
            this.toolTip.SetToolTip(this.lockKeyCheckBox, resources.GetString("lockKeyCheckBox.ToolTip"));
            this.lockKeyCheckBox.UseVisualStyleBackColor = true;
            this.lockKeyCheckBox.Click += new System.EventHandler(this.lockKeyCheckBox_Click);
            // 
            // LDRCheckBox
            // 
            this.LDRCheckBox.AccessibleDescription = null;
            this.LDRCheckBox.AccessibleName = null;
            resources.ApplyResources(this.LDRCheckBox, "LDRCheckBox");
            this.LDRCheckBox.AutoCheck = false;
            this.LDRCheckBox.BackgroundImage = null;
            this.LDRCheckBox.ButtonName = "LowerRight";
            this.LDRCheckBox.Font = null;
            this.LDRCheckBox.Image = global::SolbeRel.Properties.Resources.左_右下;
            this.LDRCheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.LDRCheckBox.Name = "LDRCheckBox";
            this.LDRCheckBox.ShortCutKey = System.Windows.Forms.Keys.NumPad3;
            this.toolTip.SetToolTip(this.LDRCheckBox, resources.GetString("LDRCheckBox.ToolTip"));
            this.LDRCheckBox.UseVisualStyleBackColor = true;
            this.LDRCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.LDRCheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.LDRCheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // LRCheckBox
            // 
            this.LRCheckBox.AccessibleDescription = null;
            this.LRCheckBox.AccessibleName = null;
            resources.ApplyResources(this.LRCheckBox, "LRCheckBox");
            this.LRCheckBox.AutoCheck = false;
            this.LRCheckBox.BackgroundImage = null;
            this.LRCheckBox.ButtonName = "Right";
            this.LRCheckBox.Font = null;
            this.LRCheckBox.Image = global::SolbeRel.Properties.Resources.左_右;
            this.LRCheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.LRCheckBox.Name = "LRCheckBox";
            this.LRCheckBox.ShortCutKey = System.Windows.Forms.Keys.NumPad6;
            this.toolTip.SetToolTip(this.LRCheckBox, resources.GetString("LRCheckBox.ToolTip"));
            this.LRCheckBox.UseVisualStyleBackColor = true;
            this.LRCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.LRCheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.LRCheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // LURCheckBox
            // 
            this.LURCheckBox.AccessibleDescription = null;
            this.LURCheckBox.AccessibleName = null;
            resources.ApplyResources(this.LURCheckBox, "LURCheckBox");
            this.LURCheckBox.AutoCheck = false;
            this.LURCheckBox.BackgroundImage = null;
            this.LURCheckBox.ButtonName = "UpperRight";
            this.LURCheckBox.Font = null;
            this.LURCheckBox.Image = global::SolbeRel.Properties.Resources.左_右上;
            this.LURCheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.LURCheckBox.Name = "LURCheckBox";
            this.LURCheckBox.ShortCutKey = System.Windows.Forms.Keys.NumPad9;
            this.toolTip.SetToolTip(this.LURCheckBox, resources.GetString("LURCheckBox.ToolTip"));
            this.LURCheckBox.UseVisualStyleBackColor = true;
            this.LURCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.LURCheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.LURCheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // LUCheckBox
            // 
            this.LUCheckBox.AccessibleDescription = null;
            this.LUCheckBox.AccessibleName = null;
            resources.ApplyResources(this.LUCheckBox, "LUCheckBox");
            this.LUCheckBox.AutoCheck = false;
            this.LUCheckBox.BackgroundImage = null;
            this.LUCheckBox.ButtonName = "Up";
            this.LUCheckBox.Font = null;
            this.LUCheckBox.Image = global::SolbeRel.Properties.Resources.左_上;
            this.LUCheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.LUCheckBox.Name = "LUCheckBox";
            this.LUCheckBox.ShortCutKey = System.Windows.Forms.Keys.NumPad8;
            this.toolTip.SetToolTip(this.LUCheckBox, resources.GetString("LUCheckBox.ToolTip"));
            this.LUCheckBox.UseVisualStyleBackColor = true;
            this.LUCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.LUCheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.LUCheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // LNCheckBox
            // 
            this.LNCheckBox.AccessibleDescription = null;
            this.LNCheckBox.AccessibleName = null;
            resources.ApplyResources(this.LNCheckBox, "LNCheckBox");
            this.LNCheckBox.AutoCheck = false;
            this.LNCheckBox.BackgroundImage = null;
            this.LNCheckBox.ButtonName = "Neutral";
            this.LNCheckBox.Font = null;
            this.LNCheckBox.Image = global::SolbeRel.Properties.Resources.中央;
            this.LNCheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.LNCheckBox.Name = "LNCheckBox";
            this.LNCheckBox.ShortCutKey = System.Windows.Forms.Keys.NumPad5;
            this.toolTip.SetToolTip(this.LNCheckBox, resources.GetString("LNCheckBox.ToolTip"));
            this.LNCheckBox.UseVisualStyleBackColor = true;
            this.LNCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.LNCheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.LNCheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // LDCheckBox
            // 
            this.LDCheckBox.AccessibleDescription = null;
            this.LDCheckBox.AccessibleName = null;
            resources.ApplyResources(this.LDCheckBox, "LDCheckBox");
            this.LDCheckBox.AutoCheck = false;
            this.LDCheckBox.BackgroundImage = null;
            this.LDCheckBox.ButtonName = "Down";
            this.LDCheckBox.Font = null;
            this.LDCheckBox.Image = global::SolbeRel.Properties.Resources.左_下;
            this.LDCheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.LDCheckBox.Name = "LDCheckBox";
            this.LDCheckBox.ShortCutKey = System.Windows.Forms.Keys.NumPad2;
            this.toolTip.SetToolTip(this.LDCheckBox, resources.GetString("LDCheckBox.ToolTip"));
            this.LDCheckBox.UseVisualStyleBackColor = true;
            this.LDCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.LDCheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.LDCheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // LULCheckBox
            // 
            this.LULCheckBox.AccessibleDescription = null;
            this.LULCheckBox.AccessibleName = null;
            resources.ApplyResources(this.LULCheckBox, "LULCheckBox");
            this.LULCheckBox.AutoCheck = false;
            this.LULCheckBox.BackgroundImage = null;
            this.LULCheckBox.ButtonName = "UpperLeft";
            this.LULCheckBox.Font = null;
            this.LULCheckBox.Image = global::SolbeRel.Properties.Resources.左_左上;
            this.LULCheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.LULCheckBox.Name = "LULCheckBox";
            this.LULCheckBox.ShortCutKey = System.Windows.Forms.Keys.NumPad7;
            this.toolTip.SetToolTip(this.LULCheckBox, resources.GetString("LULCheckBox.ToolTip"));
            this.LULCheckBox.UseVisualStyleBackColor = true;
            this.LULCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.LULCheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.LULCheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // LLCheckBox
            // 
            this.LLCheckBox.AccessibleDescription = null;
            this.LLCheckBox.AccessibleName = null;
            resources.ApplyResources(this.LLCheckBox, "LLCheckBox");
            this.LLCheckBox.AutoCheck = false;
            this.LLCheckBox.BackgroundImage = null;
            this.LLCheckBox.ButtonName = "Left";
            this.LLCheckBox.Font = null;
            this.LLCheckBox.Image = global::SolbeRel.Properties.Resources.左_左;
            this.LLCheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.LLCheckBox.Name = "LLCheckBox";
            this.LLCheckBox.ShortCutKey = System.Windows.Forms.Keys.NumPad4;
            this.toolTip.SetToolTip(this.LLCheckBox, resources.GetString("LLCheckBox.ToolTip"));
            this.LLCheckBox.UseVisualStyleBackColor = true;
            this.LLCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.LLCheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.LLCheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // LDLCheckBox
            // 
            this.LDLCheckBox.AccessibleDescription = null;
            this.LDLCheckBox.AccessibleName = null;
            resources.ApplyResources(this.LDLCheckBox, "LDLCheckBox");
            this.LDLCheckBox.AutoCheck = false;
            this.LDLCheckBox.BackgroundImage = null;
            this.LDLCheckBox.ButtonName = "LowerLeft";
            this.LDLCheckBox.Font = null;
            this.LDLCheckBox.Image = global::SolbeRel.Properties.Resources.左_左下;
            this.LDLCheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.LDLCheckBox.Name = "LDLCheckBox";
            this.LDLCheckBox.ShortCutKey = System.Windows.Forms.Keys.NumPad1;
            this.toolTip.SetToolTip(this.LDLCheckBox, resources.GetString("LDLCheckBox.ToolTip"));
            this.LDLCheckBox.UseVisualStyleBackColor = true;
            this.LDLCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.LDLCheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.LDLCheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // RDCheckBox
            // 
            this.RDCheckBox.AccessibleDescription = null;
            this.RDCheckBox.AccessibleName = null;
            resources.ApplyResources(this.RDCheckBox, "RDCheckBox");
            this.RDCheckBox.AutoCheck = false;
            this.RDCheckBox.BackgroundImage = null;
            this.RDCheckBox.ButtonName = "Cross";
            this.RDCheckBox.Font = null;
            this.RDCheckBox.Image = global::SolbeRel.Properties.Resources.右_下;
            this.RDCheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.RDCheckBox.Name = "RDCheckBox";
            this.RDCheckBox.ShortCutKey = System.Windows.Forms.Keys.None;
            this.toolTip.SetToolTip(this.RDCheckBox, resources.GetString("RDCheckBox.ToolTip"));
            this.RDCheckBox.UseVisualStyleBackColor = true;
            this.RDCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.RDCheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.RDCheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // RDRCheckBox
            // 
            this.RDRCheckBox.AccessibleDescription = null;
            this.RDRCheckBox.AccessibleName = null;
            resources.ApplyResources(this.RDRCheckBox, "RDRCheckBox");
            this.RDRCheckBox.AutoCheck = false;
            this.RDRCheckBox.BackgroundImage = null;
            this.RDRCheckBox.ButtonName = "B";
            this.RDRCheckBox.Font = null;
            this.RDRCheckBox.Image = global::SolbeRel.Properties.Resources.右_右下;
            this.RDRCheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.RDRCheckBox.Name = "RDRCheckBox";
            this.RDRCheckBox.ShortCutKey = System.Windows.Forms.Keys.B;
            this.toolTip.SetToolTip(this.RDRCheckBox, resources.GetString("RDRCheckBox.ToolTip"));
            this.RDRCheckBox.UseVisualStyleBackColor = true;
            this.RDRCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.RDRCheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.RDRCheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // RDLCheckBox
            // 
            this.RDLCheckBox.AccessibleDescription = null;
            this.RDLCheckBox.AccessibleName = null;
            resources.ApplyResources(this.RDLCheckBox, "RDLCheckBox");
            this.RDLCheckBox.AutoCheck = false;
            this.RDLCheckBox.BackgroundImage = null;
            this.RDLCheckBox.ButtonName = "D";
            this.RDLCheckBox.Font = null;
            this.RDLCheckBox.Image = global::SolbeRel.Properties.Resources.右_左下;
            this.RDLCheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.RDLCheckBox.Name = "RDLCheckBox";
            this.RDLCheckBox.ShortCutKey = System.Windows.Forms.Keys.D;
            this.toolTip.SetToolTip(this.RDLCheckBox, resources.GetString("RDLCheckBox.ToolTip"));
            this.RDLCheckBox.UseVisualStyleBackColor = true;
            this.RDLCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.RDLCheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.RDLCheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // RRCheckBox
            // 
            this.RRCheckBox.AccessibleDescription = null;
            this.RRCheckBox.AccessibleName = null;
            resources.ApplyResources(this.RRCheckBox, "RRCheckBox");
            this.RRCheckBox.AutoCheck = false;
            this.RRCheckBox.BackgroundImage = null;
            this.RRCheckBox.ButtonName = "Circle";
            this.RRCheckBox.Font = null;
            this.RRCheckBox.Image = global::SolbeRel.Properties.Resources.右_右;
            this.RRCheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.RRCheckBox.Name = "RRCheckBox";
            this.RRCheckBox.ShortCutKey = System.Windows.Forms.Keys.None;
            this.toolTip.SetToolTip(this.RRCheckBox, resources.GetString("RRCheckBox.ToolTip"));
            this.RRCheckBox.UseVisualStyleBackColor = true;
            this.RRCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.RRCheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.RRCheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // RLCheckBox
            // 
            this.RLCheckBox.AccessibleDescription = null;
            this.RLCheckBox.AccessibleName = null;
            resources.ApplyResources(this.RLCheckBox, "RLCheckBox");
            this.RLCheckBox.AutoCheck = false;
            this.RLCheckBox.BackgroundImage = null;
            this.RLCheckBox.ButtonName = "Square";
            this.RLCheckBox.Font = null;
            this.RLCheckBox.Image = global::SolbeRel.Properties.Resources.右_左;
            this.RLCheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.RLCheckBox.Name = "RLCheckBox";
            this.RLCheckBox.ShortCutKey = System.Windows.Forms.Keys.None;
            this.toolTip.SetToolTip(this.RLCheckBox, resources.GetString("RLCheckBox.ToolTip"));
            this.RLCheckBox.UseVisualStyleBackColor = true;
            this.RLCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.RLCheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.RLCheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // RURCheckBox
            // 
            this.RURCheckBox.AccessibleDescription = null;
            this.RURCheckBox.AccessibleName = null;
            resources.ApplyResources(this.RURCheckBox, "RURCheckBox");
            this.RURCheckBox.AutoCheck = false;
            this.RURCheckBox.BackgroundImage = null;
            this.RURCheckBox.ButtonName = "A";
            this.RURCheckBox.Font = null;
            this.RURCheckBox.Image = global::SolbeRel.Properties.Resources.右_右上;
            this.RURCheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.RURCheckBox.Name = "RURCheckBox";
            this.RURCheckBox.ShortCutKey = System.Windows.Forms.Keys.A;
            this.toolTip.SetToolTip(this.RURCheckBox, resources.GetString("RURCheckBox.ToolTip"));
            this.RURCheckBox.UseVisualStyleBackColor = true;
            this.RURCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.RURCheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.RURCheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // RULCheckBox
            // 
            this.RULCheckBox.AccessibleDescription = null;
            this.RULCheckBox.AccessibleName = null;
            resources.ApplyResources(this.RULCheckBox, "RULCheckBox");
            this.RULCheckBox.AutoCheck = false;
            this.RULCheckBox.BackgroundImage = null;
            this.RULCheckBox.ButtonName = "C";
            this.RULCheckBox.Font = null;
            this.RULCheckBox.Image = global::SolbeRel.Properties.Resources.右_左上;
            this.RULCheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.RULCheckBox.Name = "RULCheckBox";
            this.RULCheckBox.ShortCutKey = System.Windows.Forms.Keys.C;
            this.toolTip.SetToolTip(this.RULCheckBox, resources.GetString("RULCheckBox.ToolTip"));
            this.RULCheckBox.UseVisualStyleBackColor = true;
            this.RULCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.RULCheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.RULCheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // RUCheckBox
            // 
            this.RUCheckBox.AccessibleDescription = null;
            this.RUCheckBox.AccessibleName = null;
            resources.ApplyResources(this.RUCheckBox, "RUCheckBox");
            this.RUCheckBox.AutoCheck = false;
            this.RUCheckBox.BackgroundImage = null;
            this.RUCheckBox.ButtonName = "Triangle";
            this.RUCheckBox.Font = null;
            this.RUCheckBox.Image = global::SolbeRel.Properties.Resources.右_上;
            this.RUCheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.RUCheckBox.Name = "RUCheckBox";
            this.RUCheckBox.ShortCutKey = System.Windows.Forms.Keys.None;
            this.toolTip.SetToolTip(this.RUCheckBox, resources.GetString("RUCheckBox.ToolTip"));
            this.RUCheckBox.UseVisualStyleBackColor = true;
            this.RUCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.RUCheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.RUCheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // S3CheckBox
            // 
            this.S3CheckBox.AccessibleDescription = null;
            this.S3CheckBox.AccessibleName = null;
            resources.ApplyResources(this.S3CheckBox, "S3CheckBox");
            this.S3CheckBox.AutoCheck = false;
            this.S3CheckBox.BackgroundImage = null;
            this.S3CheckBox.ButtonName = "Shift3";
            this.S3CheckBox.Font = null;
            this.S3CheckBox.Image = global::SolbeRel.Properties.Resources.s3;
            this.S3CheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.S3CheckBox.Name = "S3CheckBox";
            this.S3CheckBox.ShortCutKey = System.Windows.Forms.Keys.D3;
            this.toolTip.SetToolTip(this.S3CheckBox, resources.GetString("S3CheckBox.ToolTip"));
            this.S3CheckBox.UseVisualStyleBackColor = true;
            this.S3CheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.S3CheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.S3CheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // S4CheckBox
            // 
            this.S4CheckBox.AccessibleDescription = null;
            this.S4CheckBox.AccessibleName = null;
            resources.ApplyResources(this.S4CheckBox, "S4CheckBox");
            this.S4CheckBox.AutoCheck = false;
            this.S4CheckBox.BackgroundImage = null;
            this.S4CheckBox.ButtonName = "Shift4";
            this.S4CheckBox.Font = null;
            this.S4CheckBox.Image = global::SolbeRel.Properties.Resources.s4;
            this.S4CheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.S4CheckBox.Name = "S4CheckBox";
            this.S4CheckBox.ShortCutKey = System.Windows.Forms.Keys.D4;
            this.toolTip.SetToolTip(this.S4CheckBox, resources.GetString("S4CheckBox.ToolTip"));
            this.S4CheckBox.UseVisualStyleBackColor = true;
            this.S4CheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.S4CheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.S4CheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // S1CheckBox
            // 
            this.S1CheckBox.AccessibleDescription = null;
            this.S1CheckBox.AccessibleName = null;
            resources.ApplyResources(this.S1CheckBox, "S1CheckBox");
            this.S1CheckBox.AutoCheck = false;
            this.S1CheckBox.BackgroundImage = null;
            this.S1CheckBox.ButtonName = "Shift1";
            this.S1CheckBox.Font = null;
            this.S1CheckBox.Image = global::SolbeRel.Properties.Resources.s1;
            this.S1CheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.S1CheckBox.Name = "S1CheckBox";
            this.S1CheckBox.ShortCutKey = System.Windows.Forms.Keys.D1;
            this.toolTip.SetToolTip(this.S1CheckBox, resources.GetString("S1CheckBox.ToolTip"));
            this.S1CheckBox.UseVisualStyleBackColor = true;
            this.S1CheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.S1CheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.S1CheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // S2CheckBox
            // 
            this.S2CheckBox.AccessibleDescription = null;
            this.S2CheckBox.AccessibleName = null;
            resources.ApplyResources(this.S2CheckBox, "S2CheckBox");
            this.S2CheckBox.AutoCheck = false;
            this.S2CheckBox.BackgroundImage = null;
            this.S2CheckBox.ButtonName = "Shift2";
            this.S2CheckBox.Font = null;
            this.S2CheckBox.Image = global::SolbeRel.Properties.Resources.s2;
            this.S2CheckBox.KeyCode = SolbeRel.KeyCheckBox.KeyCodes.Neutral;
            this.S2CheckBox.Name = "S2CheckBox";
            this.S2CheckBox.ShortCutKey = System.Windows.Forms.Keys.D2;
            this.toolTip.SetToolTip(this.S2CheckBox, resources.GetString("S2CheckBox.ToolTip"));
            this.S2CheckBox.UseVisualStyleBackColor = true;
            this.S2CheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseDown);
            this.S2CheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.KeyCheckBox_MouseUp);
            this.S2CheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Button_MouseMove);
            // 
            // SolbeRelForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = null;
            this.Controls.Add(this.LDRCheckBox);
            this.Controls.Add(this.LRCheckBox);
            this.Controls.Add(this.LURCheckBox);
            this.Controls.Add(this.LUCheckBox);
            this.Controls.Add(this.LNCheckBox);
            this.Controls.Add(this.LDCheckBox);
            this.Controls.Add(this.LULCheckBox);
            this.Controls.Add(this.LLCheckBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.LDLCheckBox);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pa4TrackBar);
            this.Controls.Add(this.pa2TrackBar);
            this.Controls.Add(this.pa3TrackBar);
            this.Controls.Add(this.pa1TrackBar);
            this.Controls.Add(this.RDCheckBox);
            this.Controls.Add(this.RDRCheckBox);
            this.Controls.Add(this.RDLCheckBox);
            this.Controls.Add(this.RRCheckBox);
            this.Controls.Add(this.RLCheckBox);
            this.Controls.Add(this.RURCheckBox);
            this.Controls.Add(this.RULCheckBox);
            this.Controls.Add(this.RUCheckBox);
            this.Controls.Add(this.S3CheckBox);
            this.Controls.Add(this.S4CheckBox);
            this.Controls.Add(this.S1CheckBox);
            this.Controls.Add(this.S2CheckBox);
            this.Controls.Add(this.SendCheckBox);
            this.Controls.Add(this.menuStrip1);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "SolbeRelForm";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SolbeRelForm_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SolbeRelForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SolbeRelForm_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pa1TrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pa3TrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pa2TrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pa4TrackBar)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripComboBox comSelectBox;
        private System.Windows.Forms.ToolStripMenuItem menuMain;
        private System.Windows.Forms.ToolStripComboBox joystickSelectBox;
        private System.Windows.Forms.ToolStripMenuItem menuMainkeyAssign;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuMainQuit;
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.ToolStripMenuItem menuFileLoad;
        private System.Windows.Forms.ToolStripMenuItem menuFileSave;
        private System.Windows.Forms.CheckBox analogModeCheckBox;
        private System.Windows.Forms.CheckBox SendCheckBox;
        private System.Windows.Forms.ToolStripMenuItem menuIntval;
        private System.Windows.Forms.ToolStripMenuItem menuIntval10ms;
        private System.Windows.Forms.ToolStripMenuItem menuIntval15ms;
        private System.Windows.Forms.ToolStripMenuItem menuIntval20ms;
        private System.Windows.Forms.ToolStripMenuItem menuIntval25ms;
        private System.Windows.Forms.ToolStripMenuItem menuIntval50ms;
        private System.Windows.Forms.ToolStripMenuItem menuIntval100ms;
        private System.Windows.Forms.Timer inputTimer;
        private System.Windows.Forms.ToolStripMenuItem menuAboutThis;
        private KeyCheckBox LUCheckBox;
        private KeyCheckBox LLCheckBox;
        private KeyCheckBox LRCheckBox;
        private KeyCheckBox LDCheckBox;
        private KeyCheckBox LURCheckBox;
        private KeyCheckBox LDRCheckBox;
        private KeyCheckBox LDLCheckBox;
        private KeyCheckBox LULCheckBox;
        private KeyCheckBox S2CheckBox;
        private KeyCheckBox S1CheckBox;
        private KeyCheckBox S4CheckBox;
        private KeyCheckBox S3CheckBox;
        private KeyCheckBox RUCheckBox;
        private KeyCheckBox RULCheckBox;
        private KeyCheckBox RURCheckBox;
        private KeyCheckBox RLCheckBox;
        private KeyCheckBox LNCheckBox;
        private KeyCheckBox RRCheckBox;
        private KeyCheckBox RDLCheckBox;
        private KeyCheckBox RDRCheckBox;
        private KeyCheckBox RDCheckBox;
        private System.Windows.Forms.TrackBar pa1TrackBar;
        private System.Windows.Forms.TrackBar pa3TrackBar;
        private System.Windows.Forms.TrackBar pa2TrackBar;
        private System.Windows.Forms.TrackBar pa4TrackBar;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox lockKeyCheckBox;
        private System.Windows.Forms.ToolStripMenuItem menuMode;
        private System.Windows.Forms.ToolStripMenuItem menuModeRCB3;
        private System.Windows.Forms.ToolStripMenuItem menuModeRCB4;
        private System.Windows.Forms.ToolStripMenuItem menuExchange;
        private System.Windows.Forms.ToolStripMenuItem menuExPa12;
        private System.Windows.Forms.ToolStripMenuItem menuExPa34;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem langEnMenu;
        private System.Windows.Forms.ToolStripMenuItem langJpMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuIntval30ms;
        private System.Windows.Forms.ToolStripMenuItem menuIntval40ms;
        private System.Windows.Forms.ToolStripMenuItem menuIntval75ms;
    }
}
