/*
 * Checks PLAY, the close link and the YouTube link as a user meets them. PLAY runs the file saved
 * as the game launcher and closes the window, or shows a box when the rage option is ticked and
 * the hook isn't found. Closing asks for confirmation first. The YouTube link shows a thanks box
 * before it hands on the address.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using LauncherV2English.Properties;
using MetroFramework.Controls;
using Xunit;
using static LauncherTests.Harness;

namespace LauncherTests
{
    // PLAY, CLOSE and the links.
    public class PlayTests
    {
        [Fact]
        public void Play_StartsTheLauncherAndCloses_OrSaysTheHookWasNotFound()
        {
            // One answer, for the hook-not-found box in the second step.
            using (var user = new Harness("OK"))
            {
                Settings.Default.GTAV = user.Folder("GTAV", "GTAVLauncher.exe");
                // The hook file in the mod folder lets the rage checkbox be enabled at start.
                Settings.Default.GTAVMOD = user.Folder("GTAVMOD", "RAGEPluginHook.exe");
                string mark = Path.Combine(user.Dir, "played");
                // The launcher file becomes a shell script that creates a mark file, so that
                // running it can be seen; chmod makes it executable.
                File.WriteAllText(Path.Combine(Settings.Default.GTAV, "GTAVLauncher.exe"), "#!/bin/sh\ntouch '" + mark + "'\n");
                Process.Start("chmod", "+x " + Path.Combine(Settings.Default.GTAV, "GTAVLauncher.exe")).WaitForExit();
                var launcher = user.Open();
                Get<MetroButton>(launcher, "btnPlay").PerformClick();
                Assert.True(File.Exists(mark));
                // Starting the game also closes the launcher window.
                Assert.True(launcher.IsDisposed);

                // With rage pointing at the mod folder and the box ticked, PLAY shows just this
                // one box and still closes the window.
                Settings.Default.rage = Settings.Default.GTAVMOD;
                launcher = user.Open();
                Get<MetroCheckBox>(launcher, "chkRage").Checked = true;
                Get<MetroButton>(launcher, "btnPlay").PerformClick();
                Assert.Equal(new[] { "Oops, what are you trying to do ?: Rage Version was checked but the launcher didn't find RAGEPluginHook.exe, please restart the launcher !" }, user.Seen);
                Assert.True(launcher.IsDisposed);
            }
        }

        [Fact]
        public void Close_AsksFirst()
        {
            // The first close is declined with No and the second accepted with Yes; each click
            // asks once, hence two boxes in Seen.
            using (var user = new Harness("No", "Yes"))
            {
                Settings.Default.GTAV = user.Folder("GTAV", "GTAVLauncher.exe");
                Settings.Default.GTAVMOD = user.Folder("GTAVMOD");
                var launcher = user.Open();
                Get<MetroLink>(launcher, "metroLink2").PerformClick();
                Assert.False(launcher.IsDisposed);
                Get<MetroLink>(launcher, "metroLink2").PerformClick();
                Assert.True(launcher.IsDisposed);
                Assert.Equal(2, user.Seen.Count);
            }
        }

        [Fact]
        public void YouTubeLink_ThanksBeforeHandingTheAddressOn()
        {
            using (var user = new Harness("OK"))
            {
                Settings.Default.GTAV = user.Folder("GTAV", "GTAVLauncher.exe");
                Settings.Default.GTAVMOD = user.Folder("GTAVMOD");
                var launcher = user.Open();
                // Mono on Linux hands no web address to the system: Process.Start throws there.
                try { Get<MetroLink>(launcher, "metroLink3").PerformClick(); }
                catch (Win32Exception) { }
                // The thanks box is answered before the address is handed on, so Seen holds it
                // even when Process.Start throws.
                Assert.Equal(new[] { "Wow !: Thanks buddy, I'll buy you an Oreo ! ;)" }, user.Seen);
            }
        }
    }
}
