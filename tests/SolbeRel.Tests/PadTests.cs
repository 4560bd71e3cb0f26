/*
 * Checks the 8-byte control code in the status text as pad buttons are pressed with the mouse,
 * sliders moved and assigned keys pressed. The code is 0x80, two button bytes, four analog bytes
 * and a check byte, the low 7 bits of the sum of the first seven; untouched sliders give 0x40. The
 * tests also cover the lock and neutral buttons and the tooltip naming each button and its key.
 */
using System.Windows.Forms;
using Xunit;

namespace SolbeRel.Tests
{
    /// <summary>The control code from the pad buttons, sliders and keyboard.</summary>
    public class PadTests : FormTest
    {
        [Fact]
        public void Mouse_PressedButtonsMakeTheCode_LockKeepsThem_NeutralClears()
        {
            SolbeRelForm form = Start();
            Mouse(Get<KeyCheckBox>(form, "S1CheckBox"), "OnMouseDown");
            Mouse(Get<KeyCheckBox>(form, "LUCheckBox"), "OnMouseDown");
            Mouse(Get<KeyCheckBox>(form, "RURCheckBox"), "OnMouseDown");
            // Shift1 0x0200 | Up 0x01 | A (Triangle|Circle) 0x50; sum 0x80+0x02+0x51+4*0x40 = 0x1D3, & 0x7F
            Assert.Equal("Control Code = 80 02 51 40 40 40 40 53", Code(form));

            Mouse(Get<KeyCheckBox>(form, "RURCheckBox"), "OnMouseUp");
            Assert.False(Get<KeyCheckBox>(form, "RURCheckBox").Checked);
            // Releasing the button clears its 0x50 bits: 0x80+0x02+0x01+4*0x40 = 0x183, check byte
            // 0x03.
            Assert.Equal("Control Code = 80 02 01 40 40 40 40 03", Code(form));

            Get<CheckBox>(form, "lockKeyCheckBox").Checked = true;
            // With lock on, mouse-up leaves the button pressed.
            Mouse(Get<KeyCheckBox>(form, "LUCheckBox"), "OnMouseUp");
            Assert.True(Get<KeyCheckBox>(form, "LUCheckBox").Checked);

            Mouse(Get<KeyCheckBox>(form, "LNCheckBox"), "OnMouseDown");
            // The neutral button releases every button, locked ones included: 0x80+4*0x40 = 0x180,
            // check byte 0x00.
            Assert.Equal("Control Code = 80 00 00 40 40 40 40 00", Code(form));
            Assert.False(Get<KeyCheckBox>(form, "S1CheckBox").Checked);
        }

        [Fact]
        public void Sliders_GiveTheAnalogBytes()
        {
            SolbeRelForm form = Start();
            Get<TrackBar>(form, "pa1TrackBar").Value = 1;
            Get<TrackBar>(form, "pa2TrackBar").Value = 2;
            Get<TrackBar>(form, "pa3TrackBar").Value = 3;
            Get<TrackBar>(form, "pa4TrackBar").Value = 127;
            // Slider values go out unchanged as the analog bytes: 0x80+1+2+3+0x7F = 0x105, check
            // byte 0x05.
            Assert.Equal("Control Code = 80 00 00 01 02 03 7F 05", Code(form));
        }

        [Fact]
        public void Keyboard_AssignedKeyPressesItsButton_KeyUpReleasesAll()
        {
            SolbeRelForm form = Start();
            Raise(form, "OnKeyDown", new KeyEventArgs(Keys.NumPad9));
            Assert.True(Get<KeyCheckBox>(form, "LURCheckBox").Checked);
            // NumPad9 puts 0x05 in the third byte: 0x80+0x05+4*0x40 = 0x185, check byte 0x05.
            Assert.Equal("Control Code = 80 00 05 40 40 40 40 05", Code(form));
            Raise(form, "OnKeyDown", new KeyEventArgs(Keys.D2));
            // D2 adds 0x04 in the second byte while NumPad9's button stays held: sum 0x189, check
            // byte 0x09.
            Assert.Equal("Control Code = 80 04 05 40 40 40 40 09", Code(form));

            // Releasing one key releases every button, including the one NumPad9 pressed.
            Raise(form, "OnKeyUp", new KeyEventArgs(Keys.D2));
            Assert.False(Get<KeyCheckBox>(form, "LURCheckBox").Checked);
            Assert.Equal("Control Code = 80 00 00 40 40 40 40 00", Code(form));
        }

        [Fact]
        public void Tooltip_ShowsButtonNameAndKey_AlsoAfterTheKeyIsChanged()
        {
            SolbeRelForm form = Start();
            KeyCheckBox button = Get<KeyCheckBox>(form, "LDLCheckBox");
            Mouse(button, "OnMouseMove");
            ToolTip toolTip = Get<ToolTip>(form, "toolTip");
            // The tooltip title is the button's name and its text the assigned key.
            Assert.Equal("LowerLeft", toolTip.ToolTipTitle);
            Assert.Equal("NumPad1", toolTip.GetToolTip(button));

            AssignKey(form, "LowerLeft", Keys.Z, "OK");
            Mouse(button, "OnMouseMove");
            // Moving over the button again picks up the key set in the dialog.
            Assert.Equal("Z", toolTip.GetToolTip(button));
        }
    }
}
