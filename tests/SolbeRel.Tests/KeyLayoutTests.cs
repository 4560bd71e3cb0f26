/*
 * Drives the form through the key assign dialog and the File save and load menus. It checks that a
 * new key reaches the button's ShortCutKey and the changed-keys flag only on OK. It checks that a
 * saved layout loads back and is still in force at the next start from another folder, and that a
 * file which is not a layout is refused with error messages.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SolbeRel.Tests
{
    /// <summary>The key assign dialog, and saving and loading the key layout.</summary>
    public class KeyLayoutTests : FormTest
    {
        private static void Menu(Form form, string name, string button)
        {
            // Clicks the menu item, then answers the one dialog it opens with the named button.
            WithDialogs(Get<ToolStripMenuItem>(form, name).PerformClick, delegate(Form dialog) { Click(dialog, button); });
        }

        [Fact]
        public void KeyAssign_OkAppliesTheKeys_CancelChangesNothing()
        {
            SolbeRelForm form = Start();
            KeyCheckBox left = Get<KeyCheckBox>(form, "LLCheckBox");
            // AssignKey returns the key the dialog showed before the change, so Cancel must leave
            // both the button's key and isChangedKeys as they were.
            Assert.Equal("NumPad4", AssignKey(form, "Left", Keys.W, "Cancel"));
            Assert.Equal(Keys.NumPad4, left.ShortCutKey);
            Assert.False(Get<bool>(form, "isChangedKeys"));

            Assert.Equal("NumPad4", AssignKey(form, "Left", Keys.W, "OK"));
            Assert.Equal(Keys.W, left.ShortCutKey);
            Assert.True(Get<bool>(form, "isChangedKeys"));
            // Pressing the new key must now check the button, not only change what the dialog
            // shows.
            Raise(form, "OnKeyDown", new KeyEventArgs(Keys.W));
            Assert.True(left.Checked);
            // The dialog now shows W as the current key, so the OK above was kept.
            Assert.Equal("W", AssignKey(form, "Left", Keys.Q, "Cancel"));
        }

        [Fact]
        public void SaveLoad_RoundTrip_RememberedAtStart_BadFileRefused()
        {
            SolbeRelForm form = Start();
            AssignKey(form, "Left", Keys.W, "OK");
            Menu(form, "menuFileSave", "Save");
            Assert.True(File.Exists(Path.Combine(WorkFolder, "SolbeRel.xml")));

            // The change to Q is made only to be undone by loading the saved file.
            AssignKey(form, "Left", Keys.Q, "OK");
            Menu(form, "menuFileLoad", "Open");
            Assert.Equal(Keys.W, Get<KeyCheckBox>(form, "LLCheckBox").ShortCutKey);
            form.Close();

            // With an empty folder as the current directory, the start still brings back W, while
            // LR keeps its NumPad6.
            string otherFolder = NewFolder();
            Directory.SetCurrentDirectory(otherFolder);
            form = Start();
            Assert.Equal(Keys.W, Get<KeyCheckBox>(form, "LLCheckBox").ShortCutKey);
            Assert.Equal(Keys.NumPad6, Get<KeyCheckBox>(form, "LRCheckBox").ShortCutKey);

            File.WriteAllText(Path.Combine(otherFolder, "SolbeRel.xml"), "not a key layout");
            string[] errors = WithDialogs(Get<ToolStripMenuItem>(form, "menuFileLoad").PerformClick,
                                          delegate(Form dialog) { Click(dialog, "Open"); },
                                          delegate(Form dialog) { Click(dialog, "OK"); }).ToArray();
            // errors[0] is the file dialog; the two dialogs after it must both be errors, and the
            // layout in force stays unchanged.
            Assert.Equal(new string[] { "Error|OK", "Error|OK" }, new string[] { errors[1], errors[2] });
            Assert.Equal(Keys.W, Get<KeyCheckBox>(form, "LLCheckBox").ShortCutKey);
            // The current directory goes back before the folder is removed, so later steps and
            // tests do not run in a deleted folder.
            Directory.SetCurrentDirectory(WorkFolder);
            Directory.Delete(otherFolder, true);
        }
    }
}
