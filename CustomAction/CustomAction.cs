/*
 * Removes a leftover settings XML file from the local application data folder when the product is
 * uninstalled, after the base uninstall steps finish.
 */
using System.Collections.Generic;
using System.Configuration.Install;
using System.IO;
using System;

namespace CustomAction
{
		[System.ComponentModel.RunInstaller(true)]
		public class CustomAction : System.Configuration.Install.Installer
		{
			public override void Uninstall(System.Collections.IDictionary savedState)
			{
				base.Uninstall(savedState);
				// The folder is resolved for the account running the uninstall, so copies under
				// other users' profiles stay.
				string settingsFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SolbeRel.xml");
				if (File.Exists(settingsFile))
					File.Delete(settingsFile);
			}
		}
}
