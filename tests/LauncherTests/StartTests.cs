/*
 * Checks what the launcher window shows as it opens from saved settings. This covers the path
 * labels, banner and icon, the one-time help window, the folder boxes when no paths are saved, the
 * checks for GTAVLauncher.exe and RAGEPluginHook.exe, and the reset link that clears the settings
 * and disables the controls. Each test writes Settings.Default before Open, and several reopen the
 * window to see what a start has saved.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LauncherV2English;
using LauncherV2English.Properties;
using MetroFramework.Controls;
using Xunit;
using static LauncherTests.Harness;

namespace LauncherTests
{
    // What the window does when it starts, and the reset link.
    public class StartTests
    {
        /// <summary>
        /// The opaque green that a label takes when its file was found; alpha 255 matches an opaque
        /// colour set in code.
        /// </summary>
        static readonly Color Found = Color.FromArgb(255, 32, 140, 88);

        [Fact]
        public void Start_ShowsSavedPathsAndBanner()
        {
            // No answers: this start must show no box, which Assert.Empty confirms.
            using (var user = new Harness())
            {
                Settings.Default.GTAV = user.Folder("GTAV", "GTAVLauncher.exe");
                Settings.Default.GTAVMOD = user.Folder("GTAVMOD");
                var launcher = user.Open();

                Assert.Equal(Settings.Default.GTAV, Get<MetroLabel>(launcher, "lblOnlinePath").Text);
                Assert.Equal(Settings.Default.GTAVMOD, Get<MetroLabel>(launcher, "lblSoloPath").Text);
                // The banner image is loaded at its 721 by 96 size.
                Assert.Equal(new Size(721, 96), Get<PictureBox>(launcher, "ban1").Image.Size);
                Assert.NotNull(launcher.Icon);
                Assert.Empty(user.Seen);
            }
        }

        [Fact]
        public void FirstStart_ShowsHelpOnceModally_HelpLinkShowsItAgain()
        {
            using (var user = new Harness("OK"))
            {
                // With FR true, the first start opens the help window modally, and the answer OK
                // closes it.
                Settings.Default.FR = true;
                Settings.Default.GTAV = user.Folder("GTAV", "GTAVLauncher.exe");
                Settings.Default.GTAVMOD = user.Folder("GTAVMOD");
                user.Open().Close();
                // Reload reads the settings file again, which proves that FR was saved as false
                // and not only changed in memory.
                Settings.Default.Reload();
                Assert.False(Settings.Default.FR);

                var launcher = user.Open();
                // Only the first start's help window appears in Seen, so the second start showed
                // none.
                Assert.Equal(new[] { "Help: " }, user.Seen);

                Get<MetroLink>(launcher, "metroLink5").PerformClick();
                // From the link, the help window opens without blocking the launcher.
                Assert.False(Application.OpenForms.OfType<FR>().Single().Modal);
            }
        }

        [Fact]
        public void LocateFolders_CancelMarksTheLabels_PickedFoldersAreSaved()
        {
            // Over both starts, in the order the boxes appear: Cancel closes a folder box without
            // a pick, a folder name picks that folder, and OK closes a message box.
            using (var user = new Harness("Cancel", "Cancel", "OK", "GTAV", "OK", "GTAVMOD", "OK", "OK"))
            {
                // Both folders exist from the start, but nothing is saved yet, so the first start
                // asks for them.
                string gtav = user.Folder("GTAV", "GTAVLauncher.exe"), mod = user.Folder("GTAVMOD");
                var launcher = user.Open();
                foreach (string label in new[] { "lblOnlinePath", "lblSoloPath" })
                {
                    Assert.Equal("Folder not found, please restart the launcher !", Get<MetroLabel>(launcher, label).Text);
                    Assert.Equal(Color.Firebrick, Get<MetroLabel>(launcher, label).ForeColor);
                }
                // Apply stays off while either folder is missing.
                Assert.False(Get<MetroButton>(launcher, "btnApply").Enabled);
                launcher.Close();

                launcher = user.Open();
                // Reload after the second start proves that the picked folders were written to the
                // settings file.
                Settings.Default.Reload();
                Assert.Equal(gtav, Settings.Default.GTAV);
                Assert.Equal(mod, Settings.Default.GTAVMOD);
                Assert.Equal(gtav, Get<MetroLabel>(launcher, "lblOnlinePath").Text);
                Assert.Equal(mod, Get<MetroLabel>(launcher, "lblSoloPath").Text);
                Assert.True(Get<MetroButton>(launcher, "btnApply").Enabled);
            }
        }

        [Fact]
        public void StartUpChecks_FindLauncherAndHook_OrDisableApplyAndRage()
        {
            // One answer, for the not-found box in the second step.
            using (var user = new Harness("OK"))
            {
                Settings.Default.GTAV = user.Folder("GTAV", "GTAVLauncher.exe");
                Settings.Default.GTAVMOD = user.Folder("GTAVMOD", "RAGEPluginHook.exe");
                var launcher = user.Open();
                Assert.Equal("GTAVLauncher.exe found !", Get<MetroLabel>(launcher, "lblGtaVexe").Text);
                Assert.Equal(Found, Get<MetroLabel>(launcher, "lblGtaVexe").ForeColor);
                // The saved path uses a literal backslash before the file name.
                Assert.Equal(Settings.Default.GTAV + @"\GTAVLauncher.exe", Settings.Default.launcherexe);
                Assert.Equal("RAGEPluginHook.exe found !", Get<MetroLabel>(launcher, "lblRageexe").Text);
                Assert.True(Get<MetroCheckBox>(launcher, "chkRage").Enabled);
                launcher.Close();

                // Both paths point at one empty folder, so neither the launcher nor the hook can
                // be found.
                Settings.Default.GTAV = user.Folder("Empty");
                Settings.Default.GTAVMOD = Settings.Default.GTAV;
                launcher = user.Open();
                // A missing launcher gets a box, while a missing hook only changes its label and
                // disables the rage checkbox.
                Assert.Equal(new[] { ": GTAVLauncher.exe not found, maybe paths are invalid. Please reset paths and set new ones." }, user.Seen);
                Assert.False(Get<MetroButton>(launcher, "btnApply").Enabled);
                Assert.Equal("RAGEPluginHook.exe not found...", Get<MetroLabel>(launcher, "lblRageexe").Text);
                Assert.False(Get<MetroCheckBox>(launcher, "chkRage").Enabled);
                launcher.Close();

                // A Steam install keeps the launcher in the renamed original folder.
                Settings.Default.steamOri = user.Folder("GTAV(original)", "GTAVLauncher.exe");
                launcher = user.Open();
                Assert.Equal("GTAVLauncher.exe found !", Get<MetroLabel>(launcher, "lblGtaVexe").Text);
                Assert.True(Get<MetroButton>(launcher, "btnApply").Enabled);
            }
        }

        [Fact]
        public void ResetPaths_RestoresDefaultsAndDisablesTheWindow()
        {
            // One answer, for the box confirming the reset.
            using (var user = new Harness("OK"))
            {
                Settings.Default.GTAV = user.Folder("GTAV", "GTAVLauncher.exe");
                Settings.Default.GTAVMOD = user.Folder("GTAVMOD");
                // Saved as true, so the test shows that the reset undoes a value already stored.
                Settings.Default.steam = true;
                Settings.Default.Save();
                var launcher = user.Open();

                Get<MetroLink>(launcher, "metroLink1").PerformClick();
                Settings.Default.Reload();
                Assert.Equal(new[] { "DO IT !: Paths were successfully deleted, restart the launcher !" }, user.Seen);
                // Joining both paths checks in one assert that each was reset to empty.
                Assert.Equal("", Settings.Default.GTAV + Settings.Default.GTAVMOD);
                Assert.False(Settings.Default.steam);
                // FR goes back to true, so the next start shows the help again.
                Assert.True(Settings.Default.FR);
                foreach (string control in new[] { "chkSteam", "btnPlay", "btnApply", "rbOnlineMode", "rbSoloMode" })
                    Assert.False(Get<Control>(launcher, control).Enabled);
                Assert.Equal("Restart the launcher !", Get<MetroLabel>(launcher, "lblOnlinePath").Text);
                // The launcher label turns red even though GTAVLauncher.exe was present at this
                // start.
                Assert.Equal(Color.Firebrick, Get<MetroLabel>(launcher, "lblGtaVexe").ForeColor);
            }
        }
    }
}
