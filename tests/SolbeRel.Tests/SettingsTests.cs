/*
 * Either writes a settings file before starting the form, or changes options through the menus and
 * closes it, then starts again to see what was kept. Settings are written on closing and read on
 * start, so each restart shows what the previous close stored: timer interval, analog exchange,
 * analog and lock modes, and the menu language first taken from the culture. Other tests cover the
 * About box and quitting with and without unsaved key changes; settings are written whatever the
 * answer to saving keys.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace SolbeRel.Tests
{
    /// <summary>The window, its menus, and the settings written on closing and read on start.</summary>
    public class SettingsTests : FormTest
    {
        [Fact]
        public void Start_ShowsTheWindowAndRestoresSettings()
        {
            // The file is written before the form starts, so these values can only come from
            // reading it.
            SystemSettings settings = new SystemSettings();
            settings.AnalogMode = true;
            settings.LockMode = true;
            settings.Interval = 75;
            using (FileStream fs = new FileStream(SettingsFile, FileMode.Create))
            {
                new XmlSerializer(typeof(SystemSettings)).Serialize(fs, settings);
            }

            SolbeRelForm form = Start();
            // The title carries the assembly version.
            Assert.Equal("SolbeRel " + typeof(SolbeRelForm).Assembly.GetName().Version, form.Text);
            foreach (string name in new string[] { "LUCheckBox", "LNCheckBox", "RDRCheckBox", "S4CheckBox", "pa4TrackBar", "SendCheckBox", "statusStrip1" })
            {
                Assert.True(Get<Control>(form, name).Visible, name);
            }
            // With no joystick chosen the box shows its English prompt.
            Assert.Equal("Select joystick", Get<ToolStripComboBox>(form, "joystickSelectBox").Text);
            Assert.True(Get<CheckBox>(form, "analogModeCheckBox").Checked);
            Assert.True(Get<CheckBox>(form, "lockKeyCheckBox").Checked);
            // The stored 75 both checks its menu item, leaving 25 ms unchecked, and sets the input
            // timer.
            Assert.True(Get<ToolStripMenuItem>(form, "menuIntval75ms").Checked);
            Assert.False(Get<ToolStripMenuItem>(form, "menuIntval25ms").Checked);
            Assert.Equal(75, Get<Timer>(form, "inputTimer").Interval);
        }

        [Fact]
        public void OptionsIntervalAndExchange_AreRememberedAtTheNextStart()
        {
            SolbeRelForm form = Start();
            Get<ToolStripMenuItem>(form, "menuIntval50ms").PerformClick();
            Assert.Equal(50, Get<Timer>(form, "inputTimer").Interval);
            Assert.False(Get<ToolStripMenuItem>(form, "menuIntval25ms").Checked);
            Get<ToolStripMenuItem>(form, "menuExPa12").PerformClick();
            // Raising OnClick toggles the box as a user click would, instead of setting Checked.
            Raise(Get<CheckBox>(form, "analogModeCheckBox"), "OnClick", System.EventArgs.Empty);
            form.Close();

            form = Start();
            Assert.True(Get<ToolStripMenuItem>(form, "menuIntval50ms").Checked);
            Assert.Equal(50, Get<Timer>(form, "inputTimer").Interval);
            Assert.True(Get<ToolStripMenuItem>(form, "menuExPa12").Checked);
            Assert.False(Get<ToolStripMenuItem>(form, "menuExPa34").Checked);
            Assert.True(Get<CheckBox>(form, "analogModeCheckBox").Checked);
            // Lock mode, not touched, comes back unchecked.
            Assert.False(Get<CheckBox>(form, "lockKeyCheckBox").Checked);
        }

        [Fact]
        public void Language_FirstStartUnderJapaneseStaysJapanese_ThenEnglishAndJapaneseAtTheNextStart()
        {
            CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Only the first Start runs under ja-JP; finally restores the culture even if Start
            // throws.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");
            SolbeRelForm form;
            try
            {
                form = Start();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            // The language follows the culture at the first start.
            Assert.True(Get<ToolStripMenuItem>(form, "langJpMenu").Checked);
            Assert.False(Get<ToolStripMenuItem>(form, "langEnMenu").Checked);
            form.Close();

            // Back under the original culture, Japanese is still chosen, so the choice was stored
            // on closing, and the texts are translated.
            form = Start();
            Assert.True(Get<ToolStripMenuItem>(form, "langJpMenu").Checked);
            Assert.Equal("キー", Get<ToolStripMenuItem>(form, "menuMain").Text);
            Assert.Equal("アナログモード", Get<CheckBox>(form, "analogModeCheckBox").Text);
            Assert.Equal("ジョイスティック選択", Get<ToolStripComboBox>(form, "joystickSelectBox").Text);
            // The language picked in the menu is the one the next start uses.
            Get<ToolStripMenuItem>(form, "langEnMenu").PerformClick();
            form.Close();

            form = Start();
            Assert.True(Get<ToolStripMenuItem>(form, "langEnMenu").Checked);
            Assert.Equal("Keys", Get<ToolStripMenuItem>(form, "menuMain").Text);
            Assert.Equal("Select joystick", Get<ToolStripComboBox>(form, "joystickSelectBox").Text);
            Get<ToolStripMenuItem>(form, "langJpMenu").PerformClick();
            form.Close();

            form = Start();
            Assert.True(Get<ToolStripMenuItem>(form, "langJpMenu").Checked);
        }

        [Fact]
        public void About_ShowsProductAndVersion()
        {
            SolbeRelForm form = Start();
            string version = typeof(SolbeRelForm).Assembly.GetName().Version.ToString();
            string about = WithDialogs(Get<ToolStripMenuItem>(form, "menuAboutThis").PerformClick,
                                       delegate(Form dialog) { Click(dialog, "OK"); }).Single();
            // The dialog's text must hold the product name and the assembly version.
            Assert.Contains("|SolbeRel", about);
            Assert.Contains("Version " + version, about);
        }

        [Fact]
        public void Quit_WithoutChangesClosesAndSavesTheSettings()
        {
            SolbeRelForm form = Start();
            // Quitting with no key changes asks nothing and still writes the new 10 ms interval.
            Get<ToolStripMenuItem>(form, "menuIntval10ms").PerformClick();
            Get<ToolStripMenuItem>(form, "menuMainQuit").PerformClick();
            Assert.True(form.IsDisposed);
            using (FileStream fs = new FileStream(SettingsFile, FileMode.Open))
            {
                Assert.Equal(10, ((SystemSettings)new XmlSerializer(typeof(SystemSettings)).Deserialize(fs)).Interval);
            }
        }

        [Fact]
        public void Quit_WithChangedKeysAsksToSave_CancelStays_YesSaves_NoQuits()
        {
            SolbeRelForm form = Start();
            AssignKey(form, "Up", Keys.W, "OK");
            ToolStripMenuItem quit = Get<ToolStripMenuItem>(form, "menuMainQuit");

            // Cancel in the confirm dialog keeps the form open.
            string asked = WithDialogs(quit.PerformClick, delegate(Form dialog) { Click(dialog, "Cancel"); }).Single();
            Assert.StartsWith("Confirm|", asked);
            Assert.False(form.IsDisposed);

            // Yes leads to the save dialog; Save writes the layout, then the form closes.
            WithDialogs(quit.PerformClick, delegate(Form dialog) { Click(dialog, "Yes"); }, delegate(Form dialog) { Click(dialog, "Save"); });
            Assert.True(File.Exists(Path.Combine(WorkFolder, "SolbeRel.xml")));
            Assert.True(form.IsDisposed);

            form = Start();
            AssignKey(form, "Up", Keys.W, "OK");
            // The settings file is deleted first, so its return after No shows the settings are
            // written even when the keys are not saved.
            File.Delete(SettingsFile);
            WithDialogs(Get<ToolStripMenuItem>(form, "menuMainQuit").PerformClick, delegate(Form dialog) { Click(dialog, "No"); });
            Assert.True(form.IsDisposed);
            Assert.True(File.Exists(SettingsFile));
        }
    }
}
