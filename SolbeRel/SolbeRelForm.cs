/*
 * Runs the main window, which turns mouse clicks, keyboard shortcuts or a DirectInput joystick
 * into an 8-byte control frame and writes that frame to the chosen serial port on each inputTimer
 * tick. The constructor loads SystemSettings and the key layout from XML, sets the UI culture
 * before InitializeComponent, collects the form's KeyCheckBoxes into keyCheckBoxList and reopens
 * the last COM port. Each input path checks or clears KeyCheckBoxes and moves the four track bars,
 * then calls SetKeys, which rebuilds keyValues from that visible state. Menu and checkbox choices
 * are written into systemSettings, and FormClosing serializes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.DirectX.DirectInput;
using System.IO;
using System.Xml.Serialization;
using System.Globalization;
using System.Threading;
using System.IO.Ports;
using SolbeRel.Properties;

namespace SolbeRel
{
    public partial class SolbeRelForm : Form
    {
        /// <summary>
        /// Set only after the key assign dialog returns OK; menuMainQuit reads it to decide whether
        /// to offer saving before closing.
        /// </summary>
        private bool isChangedKeys;

        /// <summary>
        /// Current key layout. LoadXml replaces it as a whole, AssignKeys copies it onto the
        /// buttons and SaveXml writes it, so after each load the buttons only match it once
        /// AssignKeys has run.
        /// </summary>
        private ShortcutKeys shortCutKeys = new ShortcutKeys();
        /// <summary>
        /// Filled once in the constructor; SetKeys, the keyboard handlers and the neutral button
        /// walk this list rather than Controls.
        /// </summary>
        private List<KeyCheckBox> keyCheckBoxList = new List<KeyCheckBox>();
        /// <summary>
        /// Box whose tooltip was last set; AssignKeys clears it so the next hover shows the new
        /// key.
        /// </summary>
        private CheckBox lastSelectedCheckBox;
        private SystemSettings systemSettings = new SystemSettings();

        /// <summary>
        /// Rebuilt on each joystick drop-down, in the same order as the combo items that follow the
        /// first entry.
        /// </summary>
        private List<Device> joystickList = new List<Device>();
        /// <summary>
        /// Joystick polled by inputTimer_Tick; while null the tick skips polling and only sends.
        /// </summary>
        private Device currentDevice;
        /// <summary>
        /// Key that last checked a box, so auto-repeat of a held key is ignored until KeyUp resets
        /// it to Keys.None.
        /// </summary>
        private Keys previousKey;

        /// <summary>
        /// Frame sent over the serial port: byte 0 keeps its initial value, bytes 1 and 2 hold the
        /// OR of the checked boxes' KeyCode bits (high byte first), bytes 3 to 6 the four track bar
        /// values and byte 7 the checksum, all written by SetKeys.
        /// </summary>
        private byte[] keyValues = { 0x80, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        /// <summary>
        /// Gives access to the object the form edits and saves on close; assigning a new one does
        /// not update the menus the constructor set from the old one.
        /// </summary>
        public SystemSettings SystemSetting
        {
            get { return systemSettings; }
            set { systemSettings = value; }
        }

        /// <summary>コンストラクタ</summary>
        public SolbeRelForm()
        {
            // XMLファイルから設定を読み込む
            string defaultSettingsFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Resources.DefaultSettingsFile);
            XmlSerializer serializer = new XmlSerializer(typeof(SystemSettings));
            // The settings file lives in the user's local application data folder; without it the
            // UI culture follows the thread culture, Japanese only for ja-JP and English for any
            // other.
            if (File.Exists(defaultSettingsFile))
            {
                // A read or parse failure leaves the default SystemSettings in place; an unusable
                // Language value leaves the culture unchanged but keeps the loaded settings.
                try
                {
                    using (FileStream fs = new FileStream(defaultSettingsFile, FileMode.Open))
                    {
                        this.systemSettings = (SystemSettings)serializer.Deserialize(fs);
                    }
                    // The UI culture must be set before InitializeComponent, because the
                    // ComponentResourceManager picks localized texts from it.
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(systemSettings.Language);
                }
                catch
                { }
            }
            else if (Thread.CurrentThread.CurrentCulture.ToString() == "ja-JP")
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ja-JP");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            }

            InitializeComponent();
            
            this.Font = SystemInformation.MenuFont;
            this.Text = this.Text + ' ' + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            
            
            // Placeholder entry, replaced when the list is dropped down and rebuilt by
            // joystickSelectBox_DropDown.
            joystickSelectBox.Items.Add(Resources.JoystickSelectBoxLabel);
            joystickSelectBox.SelectedIndex = 0;

            comSelectBox.Items.Add(Resources.ComPortSelectBoxLabel);

            // フォーム上のチェックボックスを、keyCheckBoxListに追加する
            foreach (Control ctrl in this.Controls)
            {
                // Only controls placed directly on the form are scanned; a KeyCheckBox inside a
                // container such as groupBox1 would not join the list.
                if (ctrl is KeyCheckBox)
                {
                    keyCheckBoxList.Add(ctrl as KeyCheckBox);
                }
            }
            // InitializeButtons must run before SetKeys so each box carries its KeyCode; no box is
            // checked yet, so SetKeys writes zero key bytes and the track bars' initial 64s.
            InitializeButtons();
            SetKeys();

            // 交換フラグを設定から決める
            // アナログモードを設定から決める
            // タイマー周期を設定から決める
            menuExPa12.Checked = systemSettings.ExchPA12;
            menuExPa34.Checked = systemSettings.ExchPA34;
            analogModeCheckBox.Checked = systemSettings.AnalogMode;
            lockKeyCheckBox.Checked = systemSettings.LockMode;
            // Any Language other than "en-US" marks the Japanese item.
            langEnMenu.Checked = systemSettings.Language == "en-US";
            langJpMenu.Checked = !langEnMenu.Checked;
            {
                // interval is not reset per item, so an item whose Tag fails to parse reuses the
                // previous item's value; if no Tag matches systemSettings.Interval, no item is
                // checked and the timer keeps its designer value of 25 ms.
                int interval = -1;
                foreach (ToolStripMenuItem item in menuIntval.DropDownItems)
                {
                    try
                    {
                        interval = Convert.ToInt32(item.Tag.ToString());
                    }
                    catch
                    { }
                    item.Checked = (interval == systemSettings.Interval);
                    if (item.Checked)
                    {
                        inputTimer.Interval = interval;
                    }
                }

                // キーレイアウトを設定から決める
                {
                    string keyFile = string.Empty;
                    // An empty KeyLayoutFile means the default layout file in local application
                    // data.
                    if (systemSettings.KeyLayoutFile == string.Empty)
                    {
                        keyFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Resources.KeyAssignFileName);
                    }
                    else
                    {
                        keyFile = systemSettings.KeyLayoutFile;
                    }
                    try
                    {
                        if (File.Exists(keyFile))
                        {
                            // This load replaces any layout InitializeButtons read from the
                            // working directory.
                            LoadXml(keyFile);
                            AssignKeys();
                        }
                        else
                        {
                            // With no layout file present, the default path is recorded so the
                            // saved settings point there.
                            systemSettings.KeyLayoutFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Resources.KeyAssignFileName);
                        }
                    }
                    catch
                    { }

                    // Comポートを設定から決める
                    if (systemSettings.Comport != string.Empty)
                    {
                        // Builds the same list as comSelectBox_DropDown, with the disconnect entry
                        // at index 0, so the search starts at index 1.
                        string[] array = System.IO.Ports.SerialPort.GetPortNames();
                        ComComparer comparer = new ComComparer();
                        Array.Sort(array, comparer);
                        comSelectBox.Items.Clear();
                        comSelectBox.Items.Add(Resources.PortDisconnectLabel);
                        comSelectBox.Items.AddRange(array);
                        for (int i = 1; i < comSelectBox.Items.Count; i++)
                        {
                            if (comSelectBox.Items[i].ToString() == systemSettings.Comport)
                            {
                                comSelectBox.SelectedIndex = i;
                                try
                                {
                                    serialPort.PortName = systemSettings.Comport;
                                    serialPort.Open();
                                    Thread.Sleep(100);
                                    if (serialPort.IsOpen)
                                    {
                                        statusLabel.Text = string.Format(Resources.ComPortIsConnected, serialPort.PortName);
                                        systemSettings.Comport = serialPort.PortName;
                                    }
                                }
                                catch
                                {
                                    // On failure the combo falls back to the disconnect entry and
                                    // the search stops; systemSettings.Comport keeps the saved
                                    // name, so the next start tries it again.
                                    MessageBox.Show(string.Format(Resources.ErrorCannotConnectPort, serialPort.PortName),
                                                      Resources.DialogTitleError, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    comSelectBox.SelectedIndex = 0;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>終了処理</summary>
        private void SolbeRelForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // XMLファイルへ設定を保存する
            systemSettings.ExchPA12 = menuExPa12.Checked;
            // Only the exchange flags are copied here; the other settings were stored as their
            // controls changed.
            systemSettings.ExchPA34 = menuExPa34.Checked;
            XmlSerializer serializer = new XmlSerializer(typeof(SystemSettings));
            string defaultSettingsFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Resources.DefaultSettingsFile);
            // A failed save is ignored, so the next start reads the previous file or uses
            // defaults.
            try
            {
                using (FileStream fs = new FileStream(defaultSettingsFile, FileMode.Create))
                {
                    serializer.Serialize(fs, this.systemSettings);
                }
            }
            catch
            { }
           
            try
            {
                // The port is closed even when saving the settings failed.
                serialPort.Close();
            }
            catch
            { }
        }

        /// <summary>ボタン群の初期化</summary>
        private void InitializeButtons()
        {
            // Seeds shortCutKeys with the designer's shortcuts (keypad digits for the left pad,
            // digit keys for the shift buttons), so a layout exists even when no file loads.
            shortCutKeys.Shift1 = S1CheckBox.ShortCutKey;
            shortCutKeys.Shift2 = S2CheckBox.ShortCutKey;
            shortCutKeys.Shift3 = S3CheckBox.ShortCutKey;
            shortCutKeys.Shift4 = S4CheckBox.ShortCutKey;

            shortCutKeys.Up = LUCheckBox.ShortCutKey;
            shortCutKeys.UpperRight = LURCheckBox.ShortCutKey;
            shortCutKeys.Right = LRCheckBox.ShortCutKey;
            shortCutKeys.LowerRight = LDRCheckBox.ShortCutKey;
            shortCutKeys.Down = LDCheckBox.ShortCutKey;
            shortCutKeys.LowerLeft = LDLCheckBox.ShortCutKey;
            shortCutKeys.Left = LLCheckBox.ShortCutKey;
            shortCutKeys.UpperLeft = LULCheckBox.ShortCutKey;

            shortCutKeys.Triangle = RUCheckBox.ShortCutKey;
            shortCutKeys.A = RURCheckBox.ShortCutKey;
            shortCutKeys.Circle = RRCheckBox.ShortCutKey;
            shortCutKeys.B = RDRCheckBox.ShortCutKey;
            shortCutKeys.Cross = RDCheckBox.ShortCutKey;
            shortCutKeys.D = RDLCheckBox.ShortCutKey;
            shortCutKeys.Square = RLCheckBox.ShortCutKey;
            shortCutKeys.C = RULCheckBox.ShortCutKey;

            // A file with the settings file's name in the current working directory, if it reads
            // as ShortcutKeys, overrides those defaults; the constructor may override them again
            // from the key layout file.
            string defaultSettingsFile = Path.Combine(Directory.GetCurrentDirectory(), Resources.DefaultSettingsFile);
            if (File.Exists(defaultSettingsFile))
            {
                if (LoadXml(defaultSettingsFile))
                {
                    AssignKeys();
                }
            }

            // These KeyCode values are the bits SetKeys ORs into the frame; LNCheckBox keeps its
            // designer value Neutral.
            S1CheckBox.KeyCode = KeyCheckBox.KeyCodes.Shift1;
            S2CheckBox.KeyCode = KeyCheckBox.KeyCodes.Shift2;
            S3CheckBox.KeyCode = KeyCheckBox.KeyCodes.Shift3;
            S4CheckBox.KeyCode = KeyCheckBox.KeyCodes.Shift4;

            LUCheckBox.KeyCode = KeyCheckBox.KeyCodes.Up;
            LURCheckBox.KeyCode = KeyCheckBox.KeyCodes.UpperRight;
            LRCheckBox.KeyCode = KeyCheckBox.KeyCodes.Right;
            LDRCheckBox.KeyCode = KeyCheckBox.KeyCodes.LowerRight;
            LDCheckBox.KeyCode = KeyCheckBox.KeyCodes.Down;
            LDLCheckBox.KeyCode = KeyCheckBox.KeyCodes.LowerLeft;
            LLCheckBox.KeyCode = KeyCheckBox.KeyCodes.Left;
            LULCheckBox.KeyCode = KeyCheckBox.KeyCodes.UpperLeft;

            RUCheckBox.KeyCode = KeyCheckBox.KeyCodes.Triangle;
            RURCheckBox.KeyCode = KeyCheckBox.KeyCodes.A;
            RRCheckBox.KeyCode = KeyCheckBox.KeyCodes.Circle;
            RDRCheckBox.KeyCode = KeyCheckBox.KeyCodes.B;
            RDCheckBox.KeyCode = KeyCheckBox.KeyCodes.Cross;
            RDLCheckBox.KeyCode = KeyCheckBox.KeyCodes.D;
            RLCheckBox.KeyCode = KeyCheckBox.KeyCodes.Square;
            RULCheckBox.KeyCode = KeyCheckBox.KeyCodes.C;
        }

        /// <summary>ファイルを開く</summary>
        private void menuFileLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.InitialDirectory = Directory.GetCurrentDirectory();
            openFileDlg.Filter = Resources.FileFilter;
            openFileDlg.FilterIndex = 0;
            openFileDlg.Title = Resources.DialogTitleLoad;
            openFileDlg.FileName = Resources.DefaultSettingsFile;
            openFileDlg.CheckFileExists = true;
            openFileDlg.CheckPathExists = true;
            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                // On success the file becomes KeyLayoutFile, so the next start reloads it.
                if (LoadXml(openFileDlg.FileName))
                {
                    AssignKeys();
                    systemSettings.KeyLayoutFile = openFileDlg.FileName;
                }
                else
                    MessageBox.Show(Resources.ErrorLoadFile, Resources.DialogTitleError, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>ファイルを保存する</summary>
        private void menuFileSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDlg = new SaveFileDialog();
            saveFileDlg.InitialDirectory = Directory.GetCurrentDirectory();
            saveFileDlg.Filter = Resources.FileFilter;
            saveFileDlg.FilterIndex = 0;
            saveFileDlg.Title = Resources.DialogTitleSave;
            saveFileDlg.FileName = Resources.DefaultSettingsFile;
            if (saveFileDlg.ShowDialog() == DialogResult.OK)
            {
                // Only the key layout is saved here; system settings are written when the form
                // closes.
                if (!SaveXml(saveFileDlg.FileName))
                    MessageBox.Show(Resources.ErrorSaveFile, Resources.DialogTitleError, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The choice is only stored: the culture is applied in the constructor, so the new
        /// language appears after the next start.
        /// </summary>
        private void langEnMenu_Click(object sender, EventArgs e)
        {
            langEnMenu.Checked = true;
            langJpMenu.Checked = false;
            systemSettings.Language = "en-US";
        }

        private void langJpMenu_Click(object sender, EventArgs e)
        {
            langEnMenu.Checked = false;
            langJpMenu.Checked = true;
            systemSettings.Language = "ja-JP";
        }

        /// <summary>ボタン群にキーを割り付ける</summary>
        private void AssignKeys()
        {
            // 各ボタンへキーを設定
            KeyCheckBox checkbox;
            // Cleared so Button_MouseMove rebuilds each tooltip with the new key.
            lastSelectedCheckBox = null;
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is KeyCheckBox)
                {
                    checkbox = ctrl as KeyCheckBox;
                    try
                    {
                        // The lookup uses the box's ButtonName, e.g. "UpperRight" for LURCheckBox;
                        // the first failed lookup ends the method and leaves the remaining boxes
                        // with their old keys.
                        checkbox.ShortCutKey = shortCutKeys.GetKey(checkbox.ButtonName);
                    }
                    catch
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>XMLファイルを読み込む</summary>
        private bool LoadXml(string filename)
        {
            // XMLファイルから読み込み
            XmlSerializer serializer = new XmlSerializer(typeof(ShortcutKeys));
            // Deserialize throws before the assignment, so on failure shortCutKeys keeps its old
            // value, a warning is shown and false tells callers to skip AssignKeys.
            try
            {
                using (FileStream reader = new FileStream(filename, FileMode.Open))
                {
                    shortCutKeys = (ShortcutKeys)serializer.Deserialize(reader);
                }
            }
            catch
            {
                MessageBox.Show(Resources.ErrorLoadFile, Resources.DialogTitleError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>XMLファイルへ書き込む</summary>
        private bool SaveXml(string filename)
        {
            // ファイルへ保存
            XmlSerializer serializer = new XmlSerializer(typeof(ShortcutKeys));
            try
            {
                // FileMode.Create truncates an existing file before writing.
                using (FileStream writer = new FileStream(filename, FileMode.Create))
                {
                    serializer.Serialize(writer, shortCutKeys);
                }
            }
            catch
            {
                MessageBox.Show(Resources.ErrorSaveFile, Resources.DialogTitleError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>バージョン情報を表示する</summary>
        private void menuAboutThis_Click(object sender, EventArgs e)
        {
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog();
        }

        /// <summary>キー割り当てダイアログ表示</summary>
        private void menuMainkeyAssign_Click(object sender, EventArgs e)
        {
            // ボタンへ割当てたキー一覧を設定
            KeyAssignForm keyAssignDialog = new KeyAssignForm();
            // The dialog gets this form's shortCutKeys object; after OK, AssignKeys copies its
            // keys onto the buttons and the change is flagged for the quit prompt.
            keyAssignDialog.ShortCutKey = shortCutKeys;
            if (keyAssignDialog.ShowDialog() == DialogResult.OK)
            {
                AssignKeys();
                isChangedKeys = true;
            }
        }

        /// <summary>終了メニュー処理</summary>
        private void menuMainQuit_Click(object sender, EventArgs e)
        {
            // 変更済みであれば保存するかどうか確認する
            if (isChangedKeys)
            {
                // Yes opens the save dialog and then closes even if that dialog is cancelled; No
                // closes without saving; Cancel keeps the form open.
                DialogResult ret = MessageBox.Show(Resources.ConfirmSaveFileBeforeQuit, Resources.DialogTitleConfirm, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (ret == DialogResult.Yes)
                {
                    menuFileSave_Click(sender, e);
                }
                else if (ret == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Closing raises FormClosing, which saves settings and closes the port.
            this.Close();
        }

        private void Button_MouseMove(object sender, MouseEventArgs e)
        {
            // The comparison stops the tooltip being reset on every move inside the same box.
            if (toolTip != null && sender as KeyCheckBox != lastSelectedCheckBox)
            {
                if (toolTip.Active)
                {
                    toolTip.Active = false;
                }
                // Title and text are the box's ButtonName and shortcut key name, e.g. "Up" and
                // "NumPad8" for LUCheckBox with the designer layout.
                toolTip.ToolTipTitle = (sender as KeyCheckBox).ButtonName;
                toolTip.SetToolTip(sender as Control, (sender as KeyCheckBox).ShortCutKey.ToString());
                toolTip.Active = true;
                lastSelectedCheckBox = sender as CheckBox;
            }
        }

        private void menuIntval_DropDownOpening(object sender, EventArgs e)
        {

        }

        private void menuInterval_Click(object sender, EventArgs e)
        {
            // -1 marks a Tag that did not parse, in which case neither the timer nor the settings
            // change; e.g. Tag "40" sets a 40 ms period and checks only that item.
            int interval = -1;
            try
            {
                ToolStripMenuItem item = sender as ToolStripMenuItem;
                interval = int.Parse(item.Tag.ToString());

                foreach (System.Windows.Forms.ToolStripMenuItem subitem in this.menuIntval.DropDownItems)
                {
                    subitem.Checked = subitem == item;
                }
            }
            catch
            { }
            if (interval != -1)
            {
                inputTimer.Interval = interval;
                systemSettings.Interval = interval;
            }
        }

        private void comSelectBox_DropDown(object sender, EventArgs e)
        {
            // Ports are rescanned on every drop-down, so ports added since start appear;
            // ComComparer sets their order.
            string[] array = System.IO.Ports.SerialPort.GetPortNames();
            ComComparer comparer = new ComComparer();
            Array.Sort(array, comparer);
            comSelectBox.Items.Clear();
            comSelectBox.Items.Add(Resources.PortDisconnectLabel);
            comSelectBox.Items.AddRange(array);
        }

        private void comSelectBox_DropDownClosed(object sender, EventArgs e)
        {
            // -1 means the list closed without a selection.
            if (comSelectBox.SelectedIndex == -1)
            {
                return;
            }

            // The current port is closed and the stored port cleared before any new choice, so a
            // failed open leaves the app disconnected with no port saved.
            serialPort.Close();
            systemSettings.Comport = string.Empty;
            Thread.Sleep(100);
            if (comSelectBox.Text == Resources.PortDisconnectLabel)
            {
                // PortName still holds the port just closed, so the message names it.
                statusLabel.Text = string.Format(Resources.ComPortIsDisconnected, serialPort.PortName);
            }
            else if (comSelectBox.Text != null && comSelectBox.Text != string.Empty)
            {
            // 指定のポートに接続
                try
                {
                    serialPort.PortName = comSelectBox.Text;
                    serialPort.Open();
                    Thread.Sleep(100);
                    if (serialPort.IsOpen)
                    {
                        statusLabel.Text = string.Format(Resources.ComPortIsConnected, serialPort.PortName);
                        systemSettings.Comport = serialPort.PortName;
                    }
                }
                catch
                {
                    MessageBox.Show(string.Format(Resources.ErrorCannotConnectPort, serialPort.PortName),
                                      Resources.DialogTitleError, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Index 0 shows the disconnect entry after a failed open.
                    comSelectBox.SelectedIndex = 0;
                }
            }
        }

        private void joystickSelectBox_DropDown(object sender, EventArgs e)
        {
            // 接続されているジョイスティックをジョイスティック一覧に列挙する
            joystickSelectBox.Items.Clear();
            joystickList.Clear();
            // Only attached game controllers are listed, one Device each; the combo's first item
            // is the disconnect label.
            foreach (DeviceInstance devInst in Manager.GetDevices(DeviceClass.GameControl, EnumDevicesFlags.AttachedOnly))
            {
                Device joystick = new Device(devInst.InstanceGuid);
                joystickList.Add(joystick);
            }
            joystickSelectBox.Items.Add(Resources.PortDisconnectLabel);
            foreach (Device joystick in joystickList)
            {
                joystickSelectBox.Items.Add(joystick.DeviceInformation.InstanceName);
            }
        }

        private void joystickSelectBox_DropDownClosed(object sender, EventArgs e)
        {
            if (joystickSelectBox.SelectedIndex == -1)
            {
                return;
            }

            // Choosing the disconnect entry drops the joystick, but inputTimer is not stopped
            // here.
            if (joystickSelectBox.Text == string.Empty || joystickSelectBox.Text == Resources.PortDisconnectLabel)
            {
                currentDevice = null;
            }

            // 選択されたものに一致するジョイスティックを探す
            foreach (Device joystick in joystickList)
            {
                try
                {
                    // Matched by instance name, so of two controllers with the same name the first
                    // listed is used.
                    if (joystick.DeviceInformation.InstanceName == joystickSelectBox.Text)
                    {
                        currentDevice = joystick;
                        // The device must be acquired before its state can be read in
                        // inputTimer_Tick; the timer starts even with sending off, so the joystick
                        // drives the boxes without transmitting.
                        currentDevice.Acquire();
                        inputTimer.Enabled = true;
                        break;
                    }
                }
                catch
                {
                    // An exception ends the search without starting the timer.
                    return;
                }
            }
        }

        private void TrackBar_ValueChanged(object sender, EventArgs e)
        {
            // Runs both for user drags and for values set in inputTimer_Tick, so the frame follows
            // either source.
            SetKeys();
        }

        private void KeyCheckBox_MouseUp(object sender, MouseEventArgs e)
        {
            // AutoCheck is false in the designer, so only these handlers change Checked: with lock
            // off a box stays checked only while the mouse button is held; with lock on
            // MouseDown's toggle stays, so each click flips it.
            if (!lockKeyCheckBox.Checked)
            {
                (sender as KeyCheckBox).Checked = false;
            }
            SetKeys();
        }

        private void KeyCheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            KeyCheckBox btn = sender as KeyCheckBox;
            btn.Checked = !btn.Checked;
            // The neutral box clears every box in the list, itself included, so the key bytes drop
            // to zero.
            if (btn == LNCheckBox && btn.Checked == true)
            {
                foreach (KeyCheckBox cb in keyCheckBoxList)
                {
                    cb.Checked = false;
                }
            }
            SetKeys();
        }

        private void SendCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The same timer polls the joystick and sends, so unchecking also stops joystick
            // polling until a joystick is chosen again.
            inputTimer.Enabled = SendCheckBox.Checked;
        }

        /// <summary>キー対応表に従って出力データを組み立てる</summary>
        private void SetKeys()
        {
            // キー送信用キーデータ
            int keys = 0;
            // Checked boxes' KeyCode bits are ORed, so boxes sharing bits simply merge.
            foreach (KeyCheckBox cb in keyCheckBoxList)
            {
                if (cb.Checked)
                    keys |= (int)cb.KeyCode;
            }
            // E.g. keys 0x0123 gives byte 1 = 0x01 and byte 2 = 0x23; bits above the low 16 are
            // dropped.
            keyValues[1] = (byte)(keys >> 8);
            keyValues[2] = (byte)(keys);

            // Track bars run 0 to 127, so each value fits a byte with the top bit clear.
            keyValues[3] = (byte)pa1TrackBar.Value;
            keyValues[4] = (byte)pa2TrackBar.Value;
            keyValues[5] = (byte)pa3TrackBar.Value;
            keyValues[6] = (byte)pa4TrackBar.Value;

            // チェックサム
            keyValues[7] = 0x00;
            // Byte addition wraps at 256 and the sum is then masked to 7 bits; e.g. 80 00 00 40 40
            // 40 40 sums to 0x180, wraps to 0x80 and masks to 0x00.
            for (int i = 0; i < keyValues.Length - 1; i++)
                keyValues[7] += keyValues[i];
            keyValues[7] &= 0x7F;
            // Shows the frame in hex, overwriting other status text such as the COM port message.
            statusLabel.Text= (string.Format("Control Code = {0:X2} {1:X2} {2:X2} {3:X2} {4:X2} {5:X2} {6:X2} {7:X2}",
                        keyValues[0], keyValues[1], keyValues[2], keyValues[3], keyValues[4],
                        keyValues[5], keyValues[6], keyValues[7]));
        }

        private void inputTimer_Tick(object sender, EventArgs e)
        {
            if (currentDevice != null)
            {
                JoystickState inputValue;
                try
                {
                    inputValue = currentDevice.CurrentJoystickState;
                }
                catch
                {
                    // A failed read stops the timer, unchecks sending and warns; currentDevice
                    // stays set.
                    inputTimer.Enabled = false;
                    SendCheckBox.Checked = false;
                    MessageBox.Show(Resources.ErrorCannotGetJoystickState, Resources.DialogTitleError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                byte[] buttonStates = inputValue.GetButtons();
                int[] pointOfView = inputValue.GetPointOfView();

                // Axis values from 0x6000 to 0x9fff inclusive leave that direction unchecked; a
                // diagonal checks both cardinal boxes and the corner box.
                if (analogModeCheckBox.Checked)
                {
                    LUCheckBox.Checked = inputValue.Y < 0x6000;
                    LDCheckBox.Checked = inputValue.Y > 0x9fff;
                    LLCheckBox.Checked = inputValue.X < 0x6000;
                    LRCheckBox.Checked = inputValue.X > 0x9fff;
                    LULCheckBox.Checked = LLCheckBox.Checked && LUCheckBox.Checked;
                    LDLCheckBox.Checked = LLCheckBox.Checked && LDCheckBox.Checked;
                    LURCheckBox.Checked = LRCheckBox.Checked && LUCheckBox.Checked;
                    LDRCheckBox.Checked = LRCheckBox.Checked && LDCheckBox.Checked;
                }
                else
                {
                    // The hat reports hundredths of a degree clockwise from up, so 4500 is upper
                    // right; only one box can match, and any other value, such as a centered hat,
                    // leaves all eight unchecked.
                    LUCheckBox.Checked = (pointOfView[0] == 0);
                    LDCheckBox.Checked = (pointOfView[0] == 18000);
                    LLCheckBox.Checked = (pointOfView[0] == 27000);
                    LRCheckBox.Checked = (pointOfView[0] == 9000);
                    LULCheckBox.Checked = (pointOfView[0] == 31500);
                    LDLCheckBox.Checked = (pointOfView[0] == 22500);
                    LURCheckBox.Checked = (pointOfView[0] == 4500);
                    LDRCheckBox.Checked = (pointOfView[0] == 13500);
                }

                // Buttons 0 to 3 drive the four face boxes; a corner box is checked only when both
                // neighbouring face boxes are, e.g. buttons 0 and 3 together check RULCheckBox.
                RUCheckBox.Checked = buttonStates[3] > 0;
                RDCheckBox.Checked = buttonStates[1] > 0;
                RLCheckBox.Checked = buttonStates[0] > 0;
                RRCheckBox.Checked = buttonStates[2] > 0;
                RULCheckBox.Checked = RLCheckBox.Checked && RUCheckBox.Checked;
                RDLCheckBox.Checked = RLCheckBox.Checked && RDCheckBox.Checked;
                RURCheckBox.Checked = RRCheckBox.Checked && RUCheckBox.Checked;
                RDRCheckBox.Checked = RRCheckBox.Checked && RDCheckBox.Checked;

                // Shift boxes take buttons 4, 6, 5 and 7 in that order, so S2 reads button 6 and
                // S3 reads button 5.
                S1CheckBox.Checked = buttonStates[4] > 0;
                S2CheckBox.Checked = buttonStates[6] > 0;
                S3CheckBox.Checked = buttonStates[5] > 0;
                S4CheckBox.Checked = buttonStates[7] > 0;

                // Each axis is shifted right by 9; for an axis range of 0 to 65535 this gives 0 to
                // 127, and Y is inverted against Maximum, e.g. Y 0 gives 127 and Y 65535 gives 0.
                // Results must stay within the track bars' 0 to 127, since TrackBar.Value rejects
                // others. The exchange item swaps which track bar Y and X feed.
                if (!menuExPa12.Checked)
                {
                    pa1TrackBar.Value = -(inputValue.Y >> 9) + pa1TrackBar.Maximum;
                    pa2TrackBar.Value = inputValue.X >> 9;
                }
                else
                {
                    pa1TrackBar.Value = inputValue.X >> 9;
                    pa2TrackBar.Value = -(inputValue.Y >> 9) + pa1TrackBar.Maximum;
                }
                // Without exchange Rz feeds pa3 and inverted Z feeds pa4; with exchange the two
                // swap.
                if (!menuExPa34.Checked)
                {
                    pa3TrackBar.Value = inputValue.Rz >> 9;
                    pa4TrackBar.Value = -(inputValue.Z >> 9) + pa1TrackBar.Maximum;
                }
                else
                {
                    pa3TrackBar.Value = -(inputValue.Z >> 9) + pa1TrackBar.Maximum;
                    pa4TrackBar.Value = (inputValue.Rz >> 9);
                }
                
                // Checking boxes does not call SetKeys, so this call folds the new box states into
                // the frame.
                SetKeys();
            }

            // 送信フラグがTrueの場合
            if (SendCheckBox.Checked && this.serialPort.IsOpen)
            {
                try
                {
                    // Both buffers are emptied first, dropping bytes still queued from earlier
                    // ticks; the whole 8-byte frame is then written on every tick, changed or not.
                    serialPort.DiscardInBuffer();
                    serialPort.DiscardOutBuffer();
                    serialPort.Write(keyValues, 0, keyValues.Length);
                }
                catch
                {
                    // A write failure, such as exceeding the 100 ms WriteTimeout, stops both
                    // sending and polling.
                    SendCheckBox.Checked = false;
                    inputTimer.Enabled = false;
                    MessageBox.Show(Resources.ErrorSendData, Resources.DialogTitleError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }       
        }

        private void SolbeRelForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Auto-repeat of a held key arrives with the same KeyData and is skipped; KeyData
            // includes modifiers, so Shift+A does not match a box set to A. KeyPreview on the form
            // lets these handlers see keys before the focused control.
            if (e.KeyData == previousKey)
                return;
            
            // Only the first box with a matching key is checked.
            foreach (KeyCheckBox item in keyCheckBoxList)
            {
                if (e.KeyData == item.ShortCutKey)
                {
                    item.Checked = true;
                    previousKey = e.KeyData;
                    statusLabel.Text = e.KeyData.ToString();
                    break;
                }
            }
            SetKeys();
        }

        private void SolbeRelForm_KeyUp(object sender, KeyEventArgs e)
        {
            // Releasing any key clears every box, including boxes held by other keys or locked by
            // mouse clicks.
            foreach (KeyCheckBox item in keyCheckBoxList)
            {
                item.Checked = false;
            }
            previousKey = Keys.None;
            SetKeys();
        }

        private void menuMode_DropDownOpening(object sender, EventArgs e)
        {
            // The mode is read back from the port's parity, None for RCB3 and Even for RCB4;
            // parity is not stored in systemSettings, so each run starts with SerialPort's default
            // None, shown as RCB3.
            menuModeRCB3.Checked = serialPort.Parity == Parity.None;
            menuModeRCB4.Checked = serialPort.Parity == Parity.Even;
        }

        private void menuModeRCB3_Click(object sender, EventArgs e)
        {
            serialPort.Parity = Parity.None;
        }
        private void menuModeRCB4_Click(object sender, EventArgs e)
        {
            serialPort.Parity = Parity.Even;
        }
        private void analogModeCheckBox_Click(object sender, EventArgs e)
        {
            // Click fires after the checkbox has toggled itself, so Checked already holds the new
            // state.
            systemSettings.AnalogMode = this.analogModeCheckBox.Checked;
        }

        private void lockKeyCheckBox_Click(object sender, EventArgs e)
        {
            // MouseUp reads the checkbox itself, so this stored copy only matters for the next
            // start.
            systemSettings.LockMode = this.lockKeyCheckBox.Checked;
        }
   }
}
