/*
 * Runs the form against a serial device: socat makes a pty linked under a free /dev/ttyUSB name
 * and copies what the form writes into a file, read back after socat ends. Each test picks a free
 * name, starts the board, works the COM port box as a user would, and stops the board in a finally
 * block. Together they cover the port list and its order, connect and disconnect, a failed open,
 * the port remembered at start, sending the control code at each timer tick, loss of the board
 * while sending, and the parity set by the mode menu.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SolbeRel.Tests
{
    /// <summary>The COM port is a pty from socat linked at /dev/ttyUSB&lt;N&gt;, whose other end
    /// socat copies into a file (the robot board). Mono opens it with the LD_PRELOAD shim of stubs/ptyshim/ptyshim.c.</summary>
    public class PortTests : FormTest
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder for the
        /// received bytes.
        /// </summary>
        private readonly string output = Path.Combine(NewFolder(), "board.bin");
        private Process socat;

        /// <summary>A /dev/ttyUSB name with the number of the first free one from first to last.</summary>
        private static string FreePort(int first, int last)
        {
            // Steps one at a time toward last, whichever way, and never tries last itself: (19,
            // 10) tries 19 down to 11. A directory under the name also counts as taken.
            for (int n = first; n != last; n += Math.Sign(last - first))
            {
                if (!File.Exists("/dev/ttyUSB" + n) && !Directory.Exists("/dev/ttyUSB" + n))
                {
                    return "/dev/ttyUSB" + n;
                }
            }
            throw new InvalidOperationException("no free /dev/ttyUSB name");
        }

        private void StartBoard(string link)
        {
            // A stale link left at the name would otherwise satisfy the wait below before socat
            // has made its own.
            File.Delete(link);
            // -u copies one way only, pty to file; raw and echo=0 keep the bytes unchanged and
            // keep them from coming back to the form.
            socat = Process.Start(new ProcessStartInfo("socat", "-u PTY,link=" + link + ",raw,echo=0 CREATE:" + output));
            // Waits up to 100 × 50 ms = 5 s for the link, then goes on even if it never appeared.
            for (int i = 0; i < 100 && !File.Exists(link); i++)
            {
                Thread.Sleep(50);
            }
        }

        /// <summary>Ends socat (which then removes its link) and returns what the board received.</summary>
        private byte[] StopBoard()
        {
            // Gives the last writes time to reach the file before socat ends.
            Thread.Sleep(200);
            // The kill command sends its default TERM signal; the wait after it is capped at 5 s.
            Process.Start("kill", socat.Id.ToString()).WaitForExit();
            socat.WaitForExit(5000);
            return File.ReadAllBytes(output);
        }

        /// <summary>Opens the COM port box and chooses a port as the user does.</summary>
        private static string[] Choose(Form form, string port)
        {
            ToolStripComboBox box = Get<ToolStripComboBox>(form, "comSelectBox");
            // Raising OnDropDown refills the list, so the items are read only after it.
            Raise(box, "OnDropDown", EventArgs.Empty);
            string[] items = new string[box.Items.Count];
            box.Items.CopyTo(items, 0);
            // A name not in the list, such as null, gives index -1, which leaves nothing selected,
            // as when the list closes without a choice.
            box.SelectedIndex = Array.IndexOf(items, port);
            Raise(box, "OnDropDownClosed", EventArgs.Empty);
            return items;
        }

        [Fact]
        public void ComPort_SortedList_Connect_Disconnect_Failure_RememberedAtStart()
        {
            // The board takes a number from 19 down to 11 and the broken port one from 9 down to
            // 2, so a numeric sort lists broken first, while an ordinal string sort would put
            // ttyUSB1x before ttyUSB9.
            string board = FreePort(19, 10);
            string broken = FreePort(9, 1);
            StartBoard(board);
            File.WriteAllText(output + ".tty", "not a tty");
            File.Delete(broken);
            // The broken port is a symbolic link to a plain file, so it shows in the list but
            // cannot be opened as a serial port.
            Process.Start("ln", "-s " + output + ".tty " + broken).WaitForExit();
            try
            {
                SolbeRelForm form = Start();
                SerialPort port = Get<SerialPort>(form, "serialPort");
                string[] items = Choose(form, board);
                Assert.Equal("Disconnect", items[0]);
                Assert.True(Array.IndexOf(items, broken) < Array.IndexOf(items, board));
                Assert.Equal(board + " is connected.", Code(form));
                Assert.True(port.IsOpen);
                Choose(form, null);
                Assert.True(port.IsOpen, "closing the list without a choice disconnected the port");

                Choose(form, "Disconnect");
                Assert.Equal(board + " is disconnected.", Code(form));
                Assert.False(port.IsOpen);

                // Choosing the broken port shows exactly one error, and the box falls back to
                // index 0, Disconnect.
                string[] seen = WithDialogs(delegate { Choose(form, broken); }, delegate(Form dialog) { Click(dialog, "OK"); }).ToArray();
                Assert.Equal(new string[] { "Error|OK" }, seen);
                Assert.Equal(0, Get<ToolStripComboBox>(form, "comSelectBox").SelectedIndex);

                // Left connected at close, the port must open again by itself at the next start.
                Choose(form, board);
                form.Close();
                StopBoard();
                // A fresh socat gives the new form a board at the same name.
                StartBoard(board);
                form = Start();
                Assert.Equal(board + " is connected.", Code(form));
                Assert.Equal(board, Get<ToolStripComboBox>(form, "comSelectBox").Text);
                form.Close();
            }
            finally
            {
                // Ends whichever socat is current: the restarted one on success, the first one if
                // an assertion failed earlier.
                StopBoard();
                File.Delete(broken);
            }
        }

        [Fact]
        public void Send_WritesTheControlCodeAtEachTick_FromTheStart_AndStopsWithTheErrorMessageWhenTheBoardIsGone()
        {
            string board = FreePort(19, 10);
            StartBoard(board);
            byte[] received;
            SolbeRelForm form;
            try
            {
                form = Start();
                Choose(form, board);
                Get<CheckBox>(form, "SendCheckBox").Checked = true;
                // Pump lets the form run so its timer sends codes both before and after the button
                // press.
                Pump(300);
                Mouse(Get<KeyCheckBox>(form, "RDCheckBox"), "OnMouseDown");
                Pump(300);
            }
            finally
            {
                // Stopping the board here, before the asserts, means a failed assert cannot leave
                // socat running, and the board is gone for the last step.
                received = StopBoard();
            }
            // the sliders start at 0x40; Cross is 0x20
            string codes = BitConverter.ToString(received).Replace("-", " ") + " ";
            string neutral = "80 00 00 40 40 40 40 00 ";
            string cross = "80 00 20 40 40 40 40 20 ";
            // The stream must start with the neutral code, end with the pressed one, and hold
            // nothing but whole copies of the two; Cross sums to 0x80+0x20+4*0x40 = 0x1A0, check
            // byte 0x20.
            Assert.StartsWith(neutral, codes);
            Assert.EndsWith(cross, codes);
            Assert.Equal("", codes.Replace(neutral, "").Replace(cross, ""));

            // With socat gone the next write fails; this must show one error and switch sending
            // off.
            string[] seen = WithDialogs(delegate { Pump(300); }, delegate(Form dialog) { Click(dialog, "OK"); }).ToArray();
            Assert.Equal(new string[] { "Error|OK" }, seen);
            Assert.False(Get<CheckBox>(form, "SendCheckBox").Checked);
            form.Close();
        }

        [Fact]
        public void Mode_SetsParityOnTheOpenPort_KeepsSending_AndTheMenuChecksIt()
        {
            string board = FreePort(19, 10);
            StartBoard(board);
            try
            {
                SolbeRelForm form = Start();
                SerialPort port = Get<SerialPort>(form, "serialPort");
                ToolStripMenuItem mode = Get<ToolStripMenuItem>(form, "menuMode");
                Choose(form, board);
                Get<CheckBox>(form, "SendCheckBox").Checked = true;
                Get<ToolStripMenuItem>(form, "menuModeRCB4").PerformClick();
                // Changing mode while sending leaves the port open.
                Assert.True(port.IsOpen);
                Assert.Equal(Parity.Even, port.Parity);
                long before = new FileInfo(output).Length;
                Pump(300);
                // 16 bytes is two 8-byte codes, so at least two ticks went out in RCB-4 mode.
                Assert.True(new FileInfo(output).Length >= before + 16, "nothing sent in RCB-4 mode");
                // The items are read with the menu open, as a user would see them.
                mode.ShowDropDown();
                Assert.True(Get<ToolStripMenuItem>(form, "menuModeRCB4").Checked);
                Assert.False(Get<ToolStripMenuItem>(form, "menuModeRCB3").Checked);
                mode.HideDropDown();

                // The parity set by the mode menu holds across a disconnect and reconnect.
                Choose(form, "Disconnect");
                Choose(form, board);
                Assert.Equal(board + " is connected.", Code(form));
                Assert.Equal(Parity.Even, port.Parity);

                Get<ToolStripMenuItem>(form, "menuModeRCB3").PerformClick();
                // RCB-3 sets the open port back to no parity.
                Assert.Equal(Parity.None, port.Parity);
                mode.ShowDropDown();
                Assert.True(Get<ToolStripMenuItem>(form, "menuModeRCB3").Checked);
                Assert.False(Get<ToolStripMenuItem>(form, "menuModeRCB4").Checked);
                mode.HideDropDown();
                form.Close();
            }
            finally
            {
                StopBoard();
            }
        }
    }
}
