/*
 * Checks that the main form polls a controller file and mirrors it in the button check boxes, the
 * four sliders and the status-bar control code. Each test writes the file Pad before starting the
 * form, picks it by name, then pumps messages so the input timer ticks. Rewriting the file between
 * pumps changes the next reading, because Device reads the file anew on each state request.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SolbeRel.Tests
{
    /// <summary>A game controller (a file of the DirectInput stand-in) read at each tick.</summary>
    public class JoystickTests : FormTest
    {
        private readonly string pad;

        /// <summary>
        /// The base constructor has already set the data and working folders. This adds a fresh
        /// controller folder, which Manager.GetDevices reads from the environment on each call.
        /// </summary>
        public JoystickTests()
        {
            string folder = NewFolder();
            Environment.SetEnvironmentVariable("DIRECTINPUT_JOYSTICKS", folder);
            // The file name "Pad" is the instance name that Choose later looks for in the joystick
            // box.
            pad = Path.Combine(folder, "Pad");
        }

        /// <summary>Chooses the controller in the joystick box as the user does.</summary>
        private static void Choose(Form form, string name)
        {
            ToolStripComboBox box = Get<ToolStripComboBox>(form, "joystickSelectBox");
            // Raises the drop-down events around the selection, in the order a user's click would.
            Raise(box, "OnDropDown", EventArgs.Empty);
            box.SelectedIndex = box.Items.IndexOf(name);
            Raise(box, "OnDropDownClosed", EventArgs.Empty);
        }

        private static bool Pressed(Form form, string name)
        {
            return Get<KeyCheckBox>(form, name).Checked;
        }

        private static int[] Sliders(Form form)
        {
            return new int[] { Get<TrackBar>(form, "pa1TrackBar").Value, Get<TrackBar>(form, "pa2TrackBar").Value,
                               Get<TrackBar>(form, "pa3TrackBar").Value, Get<TrackBar>(form, "pa4TrackBar").Value };
        }

        [Fact]
        public void Tick_MapsHatButtonsAndAxes()
        {
            // X 0x2000, Y 0xE000, Z 0x4000, Rz 0xC000, hat at right, buttons 0 and 4 down
            File.WriteAllText(pad, "8192 57344 16384 49152 9000 128 0 0 0 128 0 0 0");
            SolbeRelForm form = Start();
            Choose(form, "Pad");
            // Pumping lets the input timer tick before the state is checked.
            Pump(200);
            Assert.True(Pressed(form, "LRCheckBox"));
            Assert.False(Pressed(form, "LUCheckBox"));
            Assert.True(Pressed(form, "RLCheckBox"));
            Assert.True(Pressed(form, "S1CheckBox"));
            Assert.False(Pressed(form, "RUCheckBox"));
            Assert.Equal(new int[] { 15, 16, 96, 95 }, Sliders(form));
            Assert.Equal("Control Code = 80 03 04 0F 10 60 5F 65", Code(form));

            // Second reading with the same axes: hat at 31500 (315 degrees in hundredths), buttons
            // 2 and 3 down, buttons 0 and 4 released.
            File.WriteAllText(pad, "8192 57344 16384 49152 31500 0 0 128 128 0 0 0 0");
            Pump(200);
            Assert.True(Pressed(form, "LULCheckBox"));
            Assert.False(Pressed(form, "LRCheckBox"));
            Assert.True(Pressed(form, "RURCheckBox"));
            Assert.False(Pressed(form, "S1CheckBox"));
        }

        [Fact]
        public void Tick_AnalogModeAndExchangedSliders()
        {
            // Hat centred (-1) and no button down, so any box this test expects checked has to
            // come from the axes with analog mode on.
            File.WriteAllText(pad, "8192 57344 16384 49152 -1 0 0 0 0 0 0 0 0");
            SolbeRelForm form = Start();
            Get<CheckBox>(form, "analogModeCheckBox").Checked = true;
            // Each exchange menu item is clicked once. With the same axes as the first test, the
            // expected sliders are that test's pairs swapped: 15,16 becomes 16,15 and 96,95
            // becomes 95,96.
            Get<ToolStripMenuItem>(form, "menuExPa12").PerformClick();
            Get<ToolStripMenuItem>(form, "menuExPa34").PerformClick();
            Choose(form, "Pad");
            Pump(200);
            Assert.True(Pressed(form, "LLCheckBox"));
            Assert.True(Pressed(form, "LDCheckBox"));
            Assert.True(Pressed(form, "LDLCheckBox"));
            Assert.False(Pressed(form, "LUCheckBox"));
            Assert.Equal(new int[] { 16, 15, 95, 96 }, Sliders(form));
        }

        [Fact]
        public void Tick_ControllerGoneStopsWithTheErrorMessage()
        {
            // Axes at the middle of 0-65535, hat centred, no buttons: a neutral reading, so the
            // outcome depends only on the file vanishing.
            File.WriteAllText(pad, "32768 32768 32768 32768 -1 0 0 0 0 0 0 0 0");
            SolbeRelForm form = Start();
            Choose(form, "Pad");
            Timer timer = Get<Timer>(form, "inputTimer");
            Assert.True(timer.Enabled);
            // Once the file is gone, the next CurrentJoystickState read throws, as
            // File.ReadAllText does for a missing file.
            File.Delete(pad);
            // The pump runs inside WithDialogs so that a modal box opened from a tick is found and
            // closed with OK. Exactly one box titled Error with only an OK button is expected, and
            // the stopped timer shows that polling ended rather than repeating the error.
            string[] seen = WithDialogs(delegate { Pump(500); }, delegate(Form dialog) { Click(dialog, "OK"); }).ToArray();
            Assert.Equal(new string[] { "Error|OK" }, seen);
            Assert.False(timer.Enabled);
        }
    }
}
