/*
 * Starts and closes the form so it writes its settings file, then runs the installer's uninstall
 * step with an empty table and checks that file is gone.
 */
using System.Collections;
using System.IO;
using Xunit;

namespace SolbeRel.Tests
{
    /// <summary>The installer's clean-up.</summary>
    public class UninstallTests : FormTest
    {
        [Fact]
        public void Uninstall_DeletesTheSettingsFile()
        {
            Start().Close();
            Assert.True(File.Exists(SettingsFile));
            new CustomAction.CustomAction().Uninstall(new Hashtable());
            Assert.False(File.Exists(SettingsFile));
        }
    }
}
