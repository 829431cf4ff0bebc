/*
 * Drives Apply in both install layouts. In a plain install the registry's InstallFolder value is
 * repointed. In a Steam install both folders are renamed and a directory link is put at the
 * original path. Each test makes real folders through Harness and sets the saved paths. It then
 * checks the registry, the files reached through the link, the settings, and the boxes the harness
 * answered.
 */
using System.IO;
using LauncherV2English.Properties;
using MetroFramework.Controls;
using Microsoft.Win32;
using Xunit;
using static LauncherTests.Harness;

namespace LauncherTests
{
    // Apply switches the game between the original and the modded folder.
    public class ApplyTests
    {
        /// <summary>
        /// The test creates this key under HKEY_LOCAL_MACHINE itself and deletes it again in the
        /// last step.
        /// </summary>
        const string GameKey = @"Software\Wow6432Node\Rockstar Games\Grand Theft Auto V";

        /// <summary>
        /// The mode is picked by control name, "rbSoloMode" or "rbOnlineMode", before the click, so
        /// Apply sees the intended choice.
        /// </summary>
        static void Apply(LauncherV2English.LauncherV22Eng launcher, string mode)
        {
            Get<MetroRadioButton>(launcher, mode).Checked = true;
            Get<MetroButton>(launcher, "btnApply").PerformClick();
        }

        [Fact]
        public void PlainInstall_PointsTheRegistryAtTheChosenFolder()
        {
            // One answer, for the only box this test expects: the missing-key error in the last
            // step.
            using (var user = new Harness("OK"))
            {
                // The chained assignment saves the path in the setting and keeps it in a local for
                // later asserts.
                string gtav = Settings.Default.GTAV = user.Folder("GTAV", "GTAVLauncher.exe");
                string mod = Settings.Default.GTAVMOD = user.Folder("GTAVMOD");
                // The key and value that the game's installer writes.
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(GameKey))
                    key.SetValue("InstallFolder", gtav);

                var launcher = user.Open();
                Apply(launcher, "rbSoloMode");
                // Solo Mode puts the mod folder into InstallFolder, and rage records the same
                // folder.
                Assert.Equal(mod, Registry.LocalMachine.OpenSubKey(GameKey).GetValue("InstallFolder"));
                Assert.Equal(100, Get<MetroProgressBar>(launcher, "progressBar").Value);
                Assert.Equal("Finished !", Get<MetroLabel>(launcher, "lblProgress").Text);
                Assert.True(Get<MetroButton>(launcher, "btnPlay").Enabled);
                Assert.Equal(mod, Settings.Default.rage);
                launcher.Close();

                // A fresh window reads the saved settings again, so switching back is tested from
                // a new start.
                Apply(launcher = user.Open(), "rbOnlineMode");
                Assert.Equal(gtav, Registry.LocalMachine.OpenSubKey(GameKey).GetValue("InstallFolder"));
                Assert.Equal(gtav, Settings.Default.rage);
                launcher.Close();

                Registry.LocalMachine.DeleteSubKeyTree(GameKey);
                // With the key gone, Apply reports it in a box and does not create the key anew.
                Apply(user.Open(), "rbSoloMode");
                Assert.Equal(new[] { ": ERROR ! Registry Key not found." }, user.Seen);
                Assert.Null(Registry.LocalMachine.OpenSubKey(GameKey));
            }
        }

        [Fact]
        public void SteamInstall_RenamesTheFoldersAndLinksTheChosenOne()
        {
            // Two answers, for the two boxes shown while switching back to Online Mode.
            using (var user = new Harness("OK", "OK"))
            {
                // original.txt and modded.txt mark which folder's contents appear at a given path.
                string gtav = Settings.Default.GTAV = user.Folder("GTAV", "GTAVLauncher.exe", "original.txt");
                Settings.Default.GTAVMOD = user.Folder("GTAVMOD", "modded.txt");
                var launcher = user.Open();
                Get<MetroCheckBox>(launcher, "chkSteam").Checked = true;
                Apply(launcher, "rbSoloMode");
                // For example, Dir/GTAV is renamed to Dir/GTAV(original), and the launcher file
                // moves with it.
                Assert.Equal(gtav + "(original)", Settings.Default.steamOri);
                Assert.Equal(Settings.Default.GTAVMOD + "(modded)", Settings.Default.steamMod);
                Assert.True(File.Exists(Path.Combine(Settings.Default.steamOri, "GTAVLauncher.exe")));
                // The original path is now a link to the mod folder, which is why modded.txt shows
                // through it.
                Assert.True(new DirectoryInfo(gtav).Attributes.HasFlag(FileAttributes.ReparsePoint));
                Assert.True(File.Exists(Path.Combine(gtav, "modded.txt")));
                launcher.Close();

                launcher = user.Open();
                // The Steam tick is restored from the saved setting, and the labels show the
                // renamed folders rather than the plain paths.
                Assert.True(Get<MetroCheckBox>(launcher, "chkSteam").Checked);
                Assert.Equal(Settings.Default.steamOri, Get<MetroLabel>(launcher, "lblOnlinePath").Text);
                Assert.Equal(Settings.Default.steamMod, Get<MetroLabel>(launcher, "lblSoloPath").Text);
                Apply(launcher, "rbOnlineMode");
                Assert.Equal(new[] { ": Deleting the old file...", ": Please wait..." }, user.Seen);
                // The link now leads to the original folder, and the mod folder keeps its (modded)
                // name.
                Assert.True(File.Exists(Path.Combine(gtav, "original.txt")));
                Assert.True(File.Exists(Path.Combine(Settings.Default.steamMod, "modded.txt")));
                launcher.Close();

                // A file left at the original path: the link can't be made there, and Apply says so.
                Directory.Delete(gtav, true);
                File.WriteAllText(gtav, "leftover");
                Apply(launcher = user.Open(), "rbSoloMode");
                Assert.Contains(": ERROR ! Link not created at " + gtav + ", please restart the launcher !", user.Seen);
                // The failed link stops Apply before it reports that it is finished.
                Assert.NotEqual("Finished !", Get<MetroLabel>(launcher, "lblProgress").Text);
            }
        }
    }
}
