/*
 * Runs a Windows Forms launcher that keeps two copies of a game folder, an original one and a
 * modded one, and switches which copy the game sees before starting it. On Load it builds the
 * controls, asks for any missing folder paths, stores them in application settings and looks for
 * the launcher and hook executables. Apply either renames both folders with "(original)" and
 * "(modded)" suffixes and puts a directory symbolic link at the original path (chkSteam checked)
 * or rewrites the InstallFolder value of a registry key under HKLM. Play reads the steam, rage and
 * launcherexe settings that Load and Apply write, so those settings are the state shared between
 * the handlers.
 */
using System;
using System.Windows.Forms;
using System.IO;
using MetroFramework.Forms;
using MetroFramework.Controls;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using Microsoft.Win32;
using System.Diagnostics;
using MetroFramework;
using System.Threading;


namespace LauncherV2English
{
    public class LauncherV22Eng : MetroForm
    {
        /// <summary>
        /// Passed as dwFlags to CreateSymbolicLink so the link is created as a directory link
        /// rather than a file link; both link calls in btnApply_Click_1 use it.
        /// </summary>
        const UInt32 SYMBOLIC_LINK_FLAG_DIRECTORY = 0x1;

        /// <summary>
        /// Owns Timer1, which is created with this container, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shows the original folder path, or steamOri once the Steam route has renamed it; turns
        /// Firebrick with an error text when no folder was chosen.
        /// </summary>
        private MetroLabel lblOnlinePath;
        private MetroButton btnApply;
        /// <summary>
        /// Shows the modded folder path, or steamMod after the Steam route; turns Firebrick when no
        /// folder was chosen.
        /// </summary>
        private MetroLabel lblSoloPath;
        private MetroButton btnPlay;
        private MetroProgressBar progressBar;
        /// <summary>
        /// The two radio buttons pick which folder Apply activates; rbOnlineMode starts checked, so
        /// Apply defaults to the original folder.
        /// </summary>
        private MetroRadioButton rbOnlineMode;
        private MetroRadioButton rbSoloMode;
        /// <summary>
        /// Chooses the route Apply takes: symbolic link when checked, registry value when not. Load
        /// checks it again when the steam setting is true.
        /// </summary>
        private MetroCheckBox chkSteam;
        private MetroLabel lblGtaVexe;
        /// <summary>
        /// Enabled at the start of Apply and disabled when Apply finishes.
        /// </summary>
        private System.Windows.Forms.Timer Timer1;
        private MetroLabel lblProgress;
        private System.Windows.Forms.PictureBox ban1;
        private MetroLabel labelInfoAdmin;
        private MetroLabel metroLabel1;
        private MetroTile metroTile1;
        private MetroLink metroLink1;
        private MetroLink metroLink2;
        private MetroLink metroLink3;
        private MetroLink metroLink4;
        /// <summary>
        /// Disabled on Load when the hook executable is in neither folder; when checked, Play
        /// starts the hook instead of the game.
        /// </summary>
        private MetroCheckBox chkRage;
        private System.Windows.Forms.Label lblRageVer;
        private System.Windows.Forms.Label lblSteamVer;
        private MetroLabel lblRageexe;
        private MetroLink metroLink5;

        /// <summary>
        /// Creates lpSymlinkFileName pointing at lpTargetFileName and returns false on failure, for
        /// example without the needed rights or when the link path is already taken.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "CreateSymbolicLink", CharSet = CharSet.Unicode)]
        static extern bool CreateSymbolicLink(string lpSymlinkFileName, string lpTargetFileName, uint dwFlags);

        // Launch the launcher :p
        public LauncherV22Eng()
        {
            
            // Controls are built in the Load handler rather than here, so every control field
            // stays null until Load fires.
            Load += LauncherV22Eng_Load;
        }




        void LauncherV22Eng_Load(Object sender, System.EventArgs e)
        {
            // Has to run first: every later step in this handler reads or writes controls that
            // only exist after this call.
            InitializeComponent();

            // First boot reset.

            if ((bool)Properties.Settings.Default["FR"])
            {
                // The flag is cleared and saved before the dialog opens, so the dialog is not
                // shown again on later launches unless the setting goes back to true.
                Properties.Settings.Default["FR"] = false;
                Properties.Settings.Default.Save();

                FR FrReset = new FR();
                FrReset.ShowDialog();
            }

            // After a Steam-route Apply the folders carry their suffixes, so the labels show
            // steamOri and steamMod instead of the plain paths.
            if (Properties.Settings.Default.steam) { chkSteam.Checked = true;
                lblOnlinePath.Text = Convert.ToString(Properties.Settings.Default.steamOri);
                lblSoloPath.Text = Convert.ToString(Properties.Settings.Default.steamMod);
            }
            else
            {
                lblOnlinePath.Text = Convert.ToString(Properties.Settings.Default.GTAV); // Set Paths
                lblSoloPath.Text = Convert.ToString(Properties.Settings.Default.GTAVMOD);
            }
            
            // GTAV Online

            if (Properties.Settings.Default.GTAV == "")
            {
                // Runs only while no original path is stored, such as on the first launch or after
                // the reset link.
                var dialog = new System.Windows.Forms.FolderBrowserDialog();
                dialog.RootFolder = System.Environment.SpecialFolder.Desktop;
                dialog.SelectedPath = @"C:\";
                dialog.Description = "Please locate your ORIGINAL GTA V folder !";

                // On cancel nothing is saved and Apply stays disabled, so the same prompt returns
                // at the next launch.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Properties.Settings.Default.GTAV = dialog.SelectedPath;
                    MessageBox.Show(Properties.Settings.Default.GTAV + " was successfully added !");
                    lblOnlinePath.Text = Convert.ToString(Properties.Settings.Default.GTAV);
                    Properties.Settings.Default.Save();
                }
                else
                {
                    lblOnlinePath.ForeColor = System.Drawing.Color.Firebrick;
                    btnApply.Enabled = false;
                    lblOnlinePath.Text = "Folder not found, please restart the launcher !";
                }
                
            }

            //GTAV Solo

            if (Properties.Settings.Default.GTAVMOD == "" && Properties.Settings.Default.steamMod == "")
            {
                // Asked only when both GTAVMOD and steamMod are empty, so a stored Steam-route
                // modded path is enough to skip it.
                var dialog = new System.Windows.Forms.FolderBrowserDialog();
                dialog.RootFolder = System.Environment.SpecialFolder.Desktop;
                dialog.SelectedPath = @"C:\";
                dialog.Description = "Please locate your MODDED GTA V folder";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Properties.Settings.Default.GTAVMOD = dialog.SelectedPath;
                    MessageBox.Show(Properties.Settings.Default.GTAVMOD + " was successfully added !");
                    lblSoloPath.Text = Convert.ToString(Properties.Settings.Default.GTAVMOD);
                    Properties.Settings.Default.Save();
                    // Pauses the UI thread for one second before the next message.
                    Thread.Sleep(1000);
                    MessageBox.Show("Paths seems to be correct, they were successfully saved ! It will now look for 'GTAVLauncher.exe'...");
                }
                else
                {
                    lblSoloPath.ForeColor = System.Drawing.Color.Firebrick;
                    btnApply.Enabled = false;
                    lblSoloPath.Text = "Folder not found, please restart the launcher !";
                }
            }

            // Check for Rage Version

            string GTAV_FOLDER = Properties.Settings.Default.GTAV;
            string GTAVMOD_FOLDER = Properties.Settings.Default.GTAVMOD;
            // Paths are built by plain concatenation with a backslash, e.g. GTAV = D:\Game gives
            // D:\Game\RAGEPluginHook.exe.
            string RAGE_PATH1 = GTAV_FOLDER+@"\RAGEPluginHook.exe";
            string STEAM_ORI = Properties.Settings.Default.steamOri;

            string RAGE_PATH2 = GTAVMOD_FOLDER + @"\RAGEPluginHook.exe";

            // The hook may sit in either folder; if it is in neither, chkRage is disabled so Play
            // cannot take the hook path.
            if (File.Exists(RAGE_PATH1) || File.Exists(RAGE_PATH2))
            {
                lblRageVer.ForeColor = System.Drawing.Color.FromArgb(255, 32, 140, 88);
                lblRageexe.ForeColor = System.Drawing.Color.FromArgb(255, 32, 140, 88);
                this.lblRageexe.Text = "RAGEPluginHook.exe found !";
            }
            else
            {
                this.lblRageexe.Text = "RAGEPluginHook.exe not found...";
                chkRage.Enabled = false;
            }

            string LAUNCHER_PATH1 = GTAV_FOLDER + @"\GTAVLauncher.exe";

            // On the Steam route the original folder has been renamed to steamOri, so the launcher
            // is also looked for there.
            string LAUNCHER_PATH2 = STEAM_ORI + @"\GTAVLauncher.exe";
            
            if (File.Exists(LAUNCHER_PATH1) || File.Exists(LAUNCHER_PATH2))
            {
                lblGtaVexe.ForeColor = System.Drawing.Color.FromArgb(255, 32, 140, 88);
                this.lblGtaVexe.Text = "GTAVLauncher.exe found !";
                // Only set in memory here; it is persisted by a later Save, such as the ones in
                // Apply.
                Properties.Settings.Default.launcherexe = LAUNCHER_PATH1;
                
            }
            else
            {
                MessageBox.Show("GTAVLauncher.exe not found, maybe paths are invalid. Please reset paths and set new ones.");
                // With no launcher found Apply stays disabled until paths are reset and the
                // launcher restarted.
                btnApply.Enabled = false;
            }
        }


        // Reset Paths
        private void metroLink1_Click_1(object sender, EventArgs e)
        {
            // Unchecked before the reset so the checkbox does not keep showing the Steam route
            // after the steam setting returns to its default.
            if (chkSteam.Checked) { chkSteam.Checked = false; }
            // Restores every setting to its default, which clears the stored paths; the controls
            // below are disabled so nothing can act on the cleared settings before a restart.
            Properties.Settings.Default.Reset();
            chkSteam.Enabled = false;
            btnPlay.Enabled = false;
            btnApply.Enabled = false;
            rbOnlineMode.Enabled = false;
            rbSoloMode.Enabled = false;
            lblSoloPath.ForeColor = System.Drawing.Color.Firebrick;
            lblOnlinePath.ForeColor = System.Drawing.Color.Firebrick;
            lblGtaVexe.ForeColor = System.Drawing.Color.Firebrick;
            lblOnlinePath.Text = "Restart the launcher !";
            lblSoloPath.Text = "Restart the launcher !";
            lblGtaVexe.Text = "GTAVLauncher.exe not found...";
            MetroMessageBox.Show(this,"Paths were successfully deleted, restart the launcher !","DO IT !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }




        // Buy an oreo
        private void metroLink3_Click(object sender, EventArgs e)
        {
            MetroMessageBox.Show(this, "Thanks buddy, I'll buy you an Oreo ! ;)", "Wow !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Process.Start("https://www.youtube.com/user/BELVONOR");
        }

        // Create Symlinks and Modify Registry Key
        private void btnApply_Click_1(object sender, EventArgs e)
        {
            // Used only on the registry route; it stays null on the Steam route.
            RegistryKey rKey = null;

            // The Solo and Online blocks run the same steps and differ only in the folder made
            // active: steamMod or steamOri as link target, GTAVMOD or GTAV as registry value, and
            // the folder stored in rage.
            if (rbSoloMode.Checked)
            {
                rbOnlineMode.Enabled = false;
                rbSoloMode.Enabled = false;
                btnApply.Enabled = false;
                lblProgress.Text = "Loading...";
                Timer1.Enabled = true;
                // Progress is counted in steps of 25 up to 100.
                progressBar.Maximum = 100;
                if (progressBar.Value == progressBar.Maximum) { progressBar.Value = 99; }

                if (chkSteam.Checked == true)
                {
                    Properties.Settings.Default.steam = true;
                    // Example: GTAV = D:\Game and GTAVMOD = D:\GameMod give steamOri
                    // D:\Game(original) and steamMod D:\GameMod(modded).
                    Properties.Settings.Default.steamOri = Properties.Settings.Default.GTAV + "(original)";
                    Properties.Settings.Default.steamMod = Properties.Settings.Default.GTAVMOD + "(modded)";
                    Properties.Settings.Default.Save();

                    // Each move runs only if the suffixed folder is not there yet, so a second
                    // Apply after the folders were renamed skips both moves.
                    if (!Directory.Exists(Properties.Settings.Default.steamMod))
                    {
                        Directory.Move(Properties.Settings.Default.GTAVMOD, Properties.Settings.Default.steamMod);
                        Properties.Settings.Default.Save();
                        lblSoloPath.Text = Convert.ToString(Properties.Settings.Default.steamMod); 
                    }

                    // Renaming the original folder frees its plain path, which the symbolic link
                    // takes below.
                    if (!Directory.Exists(Properties.Settings.Default.steamOri))
                    {
                        Directory.Move(Properties.Settings.Default.GTAV, Properties.Settings.Default.steamOri);
                        Properties.Settings.Default.Save();
                        lblOnlinePath.Text = Convert.ToString(Properties.Settings.Default.steamOri);
                    }

                    // The non-short-circuit & evaluates both checks; the link step runs only when
                    // both suffixed folders exist.
                    if (Directory.Exists(Properties.Settings.Default.steamOri) & Directory.Exists(Properties.Settings.Default.steamMod))
                    {
                        // Two steps take the bar from 0 to 50.
                        progressBar.Value = progressBar.Value + 25;
                        string gtav = Properties.Settings.Default.GTAV;
                        progressBar.Value = progressBar.Value + 25;
                        string gtavmod = Properties.Settings.Default.steamMod;
                        // Whatever is still at the original path, a real folder or a link from an
                        // earlier Apply, must go before CreateSymbolicLink can use that name.
                        DirectoryInfo soloFolder = new DirectoryInfo(Properties.Settings.Default.GTAV);
                        if (soloFolder.Exists)
                        {
                            bool isSymlink = (soloFolder.Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint;
                            if (isSymlink)
                            {
                                MessageBox.Show("Deleting the old file...");
                            }
                            // IO and access errors are swallowed, so a path that could not be
                            // cleared shows up as a failed link below.
                            try { Directory.Delete(Properties.Settings.Default.GTAV, true); }
                            catch (IOException) { }
                            catch (UnauthorizedAccessException) { }
                            MessageBox.Show("Please wait...");
                            // Blocks the UI thread for five seconds before the link is created.
                            System.Threading.Thread.Sleep(5000);
                        }
                        // The link is created at the original GTAV path, which by now was renamed
                        // away or deleted, pointing at the "(modded)" folder; a failed link (no admin
                        // rights, path still occupied) stops here with a message, before "Finished !".
                        if (!CreateSymbolicLink(gtav, gtavmod, SYMBOLIC_LINK_FLAG_DIRECTORY))
                        { System.Windows.Forms.MessageBox.Show("ERROR ! Link not created at " + gtav + ", please restart the launcher !"); return; }
                      
                    }
                }
                else
                {
                    // Registry route: opens the key in the 32-bit Wow6432Node view with write
                    // access, which needs admin rights under HKLM.
                    Properties.Settings.Default.steam = false;
                    rKey = Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\Rockstar Games\Grand Theft Auto V", true);
                    if (rKey == null)
                    { System.Windows.Forms.MessageBox.Show("ERROR ! Registry Key not found."); }
                    else
                    {
                        progressBar.Value = progressBar.Value + 25;
                        // The old value is deleted and written again as a string holding the
                        // modded path.
                        rKey.DeleteValue("InstallFolder");
                        rKey.SetValue("InstallFolder", Properties.Settings.Default.GTAVMOD);
                        progressBar.Value = progressBar.Value + 25;
                        rKey.Close();
                    }
                } 
                // Two more steps finish the bar: 0, 25, 50, 75, 100 when both earlier steps ran,
                // or 0 to 50 when the key was missing.
                progressBar.Value = progressBar.Value + 25;
                progressBar.Value = progressBar.Value + 25;
                Timer1.Enabled = false;
                lblProgress.Text = "Finished !";
                btnPlay.Enabled = true;
                btnPlay.Visible = true;
                Properties.Settings.Default.Save();
                // btnPlay_Click uses rage as the working directory when starting the hook.
                Properties.Settings.Default.rage = Properties.Settings.Default.GTAVMOD;
                Properties.Settings.Default.Save();
            }
            // Mirror of the Solo block; here the link points at the original folder and the
            // registry gets the original path.
            if (rbOnlineMode.Checked)
            {
                rbOnlineMode.Enabled = false;
                rbSoloMode.Enabled = false;
                btnApply.Enabled = false;
                lblProgress.Text = "Loading...";
                Timer1.Enabled = true;
                progressBar.Maximum = 100;
                if (progressBar.Value == progressBar.Maximum) { progressBar.Value = 99; }

                if (chkSteam.Checked == true)
                {
                    Properties.Settings.Default.steam = true;
                    // This Save runs before steamOri and steamMod are set; the later Save calls
                    // persist them.
                    Properties.Settings.Default.Save();
                    Properties.Settings.Default.steamOri = Properties.Settings.Default.GTAV + "(original)";
                    Properties.Settings.Default.steamMod = Properties.Settings.Default.GTAVMOD + "(modded)";

                    if (!Directory.Exists(Properties.Settings.Default.steamMod))
                    {
                        Directory.Move(Properties.Settings.Default.GTAVMOD, Properties.Settings.Default.steamMod);
                        Properties.Settings.Default.Save();
                        lblSoloPath.Text = Convert.ToString(Properties.Settings.Default.steamMod);
                    }

                    if (!Directory.Exists(Properties.Settings.Default.steamOri))
                    {
                        Directory.Move(Properties.Settings.Default.GTAV, Properties.Settings.Default.steamOri);
                        Properties.Settings.Default.Save();
                        lblOnlinePath.Text = Convert.ToString(Properties.Settings.Default.steamOri);
                    }

                    if (Directory.Exists(Properties.Settings.Default.steamOri) & Directory.Exists(Properties.Settings.Default.steamMod))
                    {
                        progressBar.Value = progressBar.Value + 25;
                        string gtav = Properties.Settings.Default.GTAV;
                        progressBar.Value = progressBar.Value + 25;
                        string gtavori = Properties.Settings.Default.steamOri;
                        DirectoryInfo soloFolder = new DirectoryInfo(Properties.Settings.Default.GTAV);
                        if (soloFolder.Exists)
                        {
                            bool isSymlink = (soloFolder.Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint;
                            if (isSymlink)
                            {
                                MessageBox.Show("Deleting the old file...");
                            }
                            try { Directory.Delete(Properties.Settings.Default.GTAV, true); }
                            catch (IOException) { }
                            catch (UnauthorizedAccessException) { }
                            MessageBox.Show("Please wait...");
                            System.Threading.Thread.Sleep(5000);
                        }

                        // Links the plain original path to steamOri, so the original path shows
                        // the unmodified files again.
                        if (!CreateSymbolicLink(gtav, gtavori, SYMBOLIC_LINK_FLAG_DIRECTORY))
                        { System.Windows.Forms.MessageBox.Show("ERROR ! Link not created at " + gtav + ", please restart the launcher !"); return; }
                        
                    }

                    // Set again here and persisted by the Save at the end of this block.
                    Properties.Settings.Default.steam = true;
                }
                else
                {
                    Properties.Settings.Default.steam = false;
                    rKey = Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\Rockstar Games\Grand Theft Auto V", true);
                    if (rKey == null)
                    { System.Windows.Forms.MessageBox.Show("ERROR ! Registry Key not found."); }
                    else
                    {
                        progressBar.Value = progressBar.Value + 25;
                        rKey.DeleteValue("InstallFolder");
                        rKey.SetValue("InstallFolder", Properties.Settings.Default.GTAV);
                        progressBar.Value = progressBar.Value + 25;
                        rKey.Close();
                    }
                }
                progressBar.Value = progressBar.Value + 25;
                progressBar.Value = progressBar.Value + 25;
                Timer1.Enabled = false;
                lblProgress.Text = "Finished !";
                btnPlay.Enabled = true;
                btnPlay.Visible = true;
                Properties.Settings.Default.Save();
                // The hook is started from the original folder in Online mode.
                Properties.Settings.Default.rage = Properties.Settings.Default.GTAV;
                Properties.Settings.Default.Save();
            }
        }


        // Launch the Game
        private void btnPlay_Click(object sender, EventArgs e)
        {
            // Hook path: cmd /C runs the hook by relative name, found through WorkingDirectory;
            // the runas verb asks for elevation and only works with UseShellExecute true.
            if (chkRage.Checked == true)
            {
                try
                {
                    var process = Process.Start(new ProcessStartInfo()
                    {
                        FileName = @"C:\Windows\System32\cmd.exe",
                        WorkingDirectory = Properties.Settings.Default.rage,
                        Arguments = "/C RAGEPluginHook.exe",
                        Verb = "runas",
                        UseShellExecute = true,
                        WindowStyle = ProcessWindowStyle.Hidden
                    });
                    // Waits five seconds, then checks by process name whether the hook started; if
                    // not, the window stays open after the message.
                    System.Threading.Thread.Sleep(5000);

                    // Writes every running process name to console output.
                    var processes = Process.GetProcesses();
                    foreach (var prs in processes)
                    {
                        Console.WriteLine(prs.ProcessName);
                    }

                    if (Process.GetProcessesByName("RAGEPluginHook").Length <= 0)
                    {
                        MessageBox.Show("Rage Version was checked but the launcher didn't find RAGEPluginHook.exe, please restart the launcher !", "Oops, what are you trying to do ?", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        Thread.Sleep(5000);
                        this.Close();
                    }
                }
                catch
                {
                    MessageBox.Show("Rage Version was checked but the launcher didn't find RAGEPluginHook.exe, please restart the launcher !", "Oops, what are you trying to do ?", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Thread.Sleep(5000);
                    this.Close();
                }
                
            }
            else
            {
                if (Properties.Settings.Default.steam)
                {
                    Process.Start("steam://rungameid/271590");
                }
                else
                {
                    Process.Start(Properties.Settings.Default.launcherexe);
                }
                // Blocks for five seconds before closing the window.
                Thread.Sleep(5000);
                this.Close();
            }   
        }

        // Close Launcher
        private void metroLink2_Click(object sender, EventArgs e)
        {
            // Closes only when the user answers Yes.
            var dialog = MetroMessageBox.Show(this, "Do you really want to close the launcher ?", "Modded Launcher 2.2", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (dialog == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Opens a web page in the default browser.
        /// </summary>
        private void metroLink4_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.gta5-mods.com/tools/modded-launcher-for-any-mods-including-rpf-mods");
        }

        /// <summary>
        /// Creates an FR and shows it modelessly with Show, unlike the ShowDialog call in Load.
        /// </summary>
        private void metroLink5_Click(object sender, EventArgs e)
        {
            FR fr = new FR();
            fr.Show();
        }

        /// <summary>
        /// Disposes the components container, which holds Timer1, only when called with disposing
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, sets their layout and wires the Click handlers for btnApply,
        /// btnPlay and the five links; the window size is fixed by equal minimum and maximum sizes
        /// of 721 by 433. It runs from the Load handler, not the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LauncherV22Eng));
            this.lblOnlinePath = new MetroFramework.Controls.MetroLabel();
            this.btnApply = new MetroFramework.Controls.MetroButton();
            this.lblSoloPath = new MetroFramework.Controls.MetroLabel();
            this.btnPlay = new MetroFramework.Controls.MetroButton();
            this.progressBar = new MetroFramework.Controls.MetroProgressBar();
            this.rbOnlineMode = new MetroFramework.Controls.MetroRadioButton();
            this.rbSoloMode = new MetroFramework.Controls.MetroRadioButton();
            this.chkSteam = new MetroFramework.Controls.MetroCheckBox();
            this.lblGtaVexe = new MetroFramework.Controls.MetroLabel();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblProgress = new MetroFramework.Controls.MetroLabel();
            this.ban1 = new System.Windows.Forms.PictureBox();
            this.labelInfoAdmin = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroTile1 = new MetroFramework.Controls.MetroTile();
            this.metroLink1 = new MetroFramework.Controls.MetroLink();
            this.metroLink2 = new MetroFramework.Controls.MetroLink();
            this.metroLink3 = new MetroFramework.Controls.MetroLink();
            this.metroLink4 = new MetroFramework.Controls.MetroLink();
            this.chkRage = new MetroFramework.Controls.MetroCheckBox();
            this.lblRageVer = new System.Windows.Forms.Label();
            this.lblSteamVer = new System.Windows.Forms.Label();
            this.lblRageexe = new MetroFramework.Controls.MetroLabel();
            this.metroLink5 = new MetroFramework.Controls.MetroLink();
            ((System.ComponentModel.ISupportInitialize)(this.ban1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOnlinePath
            // 
            this.lblOnlinePath.ForeColor = System.Drawing.Color.FromArgb(32, 140, 88);
            this.lblOnlinePath.Location = new System.Drawing.Point(23, 215);
            this.lblOnlinePath.Name = "lblOnlinePath";
            this.lblOnlinePath.Size = new System.Drawing.Size(675, 43);
            this.lblOnlinePath.TabIndex = 0;
            this.lblOnlinePath.Text = "Original GTA V Path : Waiting...";
            this.lblOnlinePath.UseCustomBackColor = true;
            this.lblOnlinePath.UseCustomForeColor = true;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(297, 325);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(117, 29);
            this.btnApply.TabIndex = 1;
            this.btnApply.Text = "Apply !";
            this.btnApply.UseSelectable = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click_1);
            // 
            // lblSoloPath
            // 
            this.lblSoloPath.ForeColor = System.Drawing.Color.FromArgb(32, 140, 88);
            this.lblSoloPath.Location = new System.Drawing.Point(23, 279);
            this.lblSoloPath.Name = "lblSoloPath";
            this.lblSoloPath.Size = new System.Drawing.Size(675, 43);
            this.lblSoloPath.TabIndex = 2;
            this.lblSoloPath.Text = "Modded GTA V Path : Waiting...";
            this.lblSoloPath.UseCustomBackColor = true;
            this.lblSoloPath.UseCustomForeColor = true;
            // 
            // btnPlay
            // 
            this.btnPlay.Location = new System.Drawing.Point(297, 395);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(117, 29);
            this.btnPlay.TabIndex = 3;
            this.btnPlay.Text = "PLAY";
            this.btnPlay.UseSelectable = true;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // progressBar
            // 
            this.progressBar.AccessibleDescription = "";
            this.progressBar.AccessibleName = "";
            this.progressBar.Location = new System.Drawing.Point(23, 360);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(675, 10);
            this.progressBar.TabIndex = 4;
            this.progressBar.Tag = "";
            // 
            // rbOnlineMode
            // 
            this.rbOnlineMode.AutoSize = true;
            this.rbOnlineMode.Checked = true;
            this.rbOnlineMode.Location = new System.Drawing.Point(297, 197);
            this.rbOnlineMode.Name = "rbOnlineMode";
            this.rbOnlineMode.Size = new System.Drawing.Size(92, 15);
            this.rbOnlineMode.TabIndex = 5;
            this.rbOnlineMode.TabStop = true;
            this.rbOnlineMode.Text = "Online Mode";
            this.rbOnlineMode.UseSelectable = true;
            // 
            // rbSoloMode
            // 
            this.rbSoloMode.AutoSize = true;
            this.rbSoloMode.Location = new System.Drawing.Point(297, 261);
            this.rbSoloMode.Name = "rbSoloMode";
            this.rbSoloMode.Size = new System.Drawing.Size(136, 15);
            this.rbSoloMode.TabIndex = 6;
            this.rbSoloMode.Text = "Solo Mode (Modded)";
            this.rbSoloMode.UseSelectable = true;
            // 
            // chkSteam
            // 
            this.chkSteam.AutoSize = true;
            this.chkSteam.Location = new System.Drawing.Point(420, 339);
            this.chkSteam.Name = "chkSteam";
            this.chkSteam.Size = new System.Drawing.Size(26, 15);
            this.chkSteam.TabIndex = 7;
            this.chkSteam.Text = " ";
            this.chkSteam.UseSelectable = true;
            // 
            // lblGtaVexe
            // 
            this.lblGtaVexe.AutoSize = true;
            this.lblGtaVexe.BackColor = System.Drawing.Color.Transparent;
            this.lblGtaVexe.ForeColor = System.Drawing.Color.Firebrick;
            this.lblGtaVexe.Location = new System.Drawing.Point(23, 320);
            this.lblGtaVexe.Name = "lblGtaVexe";
            this.lblGtaVexe.Size = new System.Drawing.Size(182, 19);
            this.lblGtaVexe.TabIndex = 8;
            this.lblGtaVexe.Text = "GTAVLauncher.exe not found...";
            this.lblGtaVexe.UseCustomBackColor = true;
            this.lblGtaVexe.UseCustomForeColor = true;
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.BackColor = System.Drawing.Color.Transparent;
            this.lblProgress.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblProgress.Location = new System.Drawing.Point(324, 373);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(64, 19);
            this.lblProgress.TabIndex = 9;
            this.lblProgress.Text = "Waiting...";
            this.lblProgress.UseCustomBackColor = true;
            this.lblProgress.UseCustomForeColor = true;
            this.lblProgress.UseStyleColors = true;
            // 
            // ban1
            // 
            this.ban1.Image = ((System.Drawing.Image)(resources.GetObject("ban1.Image")));
            this.ban1.Location = new System.Drawing.Point(0, 5);
            this.ban1.Name = "ban1";
            this.ban1.Size = new System.Drawing.Size(721, 96);
            this.ban1.TabIndex = 10;
            this.ban1.TabStop = false;
            // 
            // labelInfoAdmin
            // 
            this.labelInfoAdmin.AutoSize = true;
            this.labelInfoAdmin.BackColor = System.Drawing.Color.Transparent;
            this.labelInfoAdmin.ForeColor = System.Drawing.Color.Firebrick;
            this.labelInfoAdmin.Location = new System.Drawing.Point(424, 104);
            this.labelInfoAdmin.Name = "labelInfoAdmin";
            this.labelInfoAdmin.Size = new System.Drawing.Size(274, 19);
            this.labelInfoAdmin.TabIndex = 11;
            this.labelInfoAdmin.Text = "This application requires admin rights to run !";
            this.labelInfoAdmin.UseCustomBackColor = true;
            this.labelInfoAdmin.UseCustomForeColor = true;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel1.ForeColor = System.Drawing.Color.DimGray;
            this.metroLabel1.Location = new System.Drawing.Point(623, 405);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(75, 19);
            this.metroLabel1.TabIndex = 12;
            this.metroLabel1.Text = "QuasaRio 2015";
            this.metroLabel1.UseCustomBackColor = true;
            this.metroLabel1.UseCustomForeColor = true;
            // 
            // metroTile1
            // 
            this.metroTile1.ActiveControl = null;
            this.metroTile1.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.metroTile1.Location = new System.Drawing.Point(0, 130);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new System.Drawing.Size(297, 47);
            this.metroTile1.TabIndex = 13;
            this.metroTile1.Text = "Which mode do you want to play ?";
            this.metroTile1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroTile1.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.metroTile1.UseCustomBackColor = true;
            this.metroTile1.UseSelectable = true;
            // 
            // metroLink1
            // 
            this.metroLink1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLink1.Location = new System.Drawing.Point(303, 154);
            this.metroLink1.Name = "metroLink1";
            this.metroLink1.Size = new System.Drawing.Size(205, 23);
            this.metroLink1.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroLink1.TabIndex = 14;
            this.metroLink1.Text = "Reset paths and relocate new ones";
            this.metroLink1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLink1.UseSelectable = true;
            this.metroLink1.UseStyleColors = true;
            this.metroLink1.Click += new System.EventHandler(this.metroLink1_Click_1);
            // 
            // metroLink2
            // 
            this.metroLink2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLink2.Location = new System.Drawing.Point(667, 154);
            this.metroLink2.Name = "metroLink2";
            this.metroLink2.Size = new System.Drawing.Size(52, 23);
            this.metroLink2.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroLink2.TabIndex = 15;
            this.metroLink2.Text = "CLOSE";
            this.metroLink2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLink2.UseSelectable = true;
            this.metroLink2.UseStyleColors = true;
            this.metroLink2.Click += new System.EventHandler(this.metroLink2_Click);
            // 
            // metroLink3
            // 
            this.metroLink3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLink3.Location = new System.Drawing.Point(510, 154);
            this.metroLink3.Name = "metroLink3";
            this.metroLink3.Size = new System.Drawing.Size(102, 23);
            this.metroLink3.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroLink3.TabIndex = 16;
            this.metroLink3.Text = "QuasaRio's YouTube";
            this.metroLink3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLink3.UseSelectable = true;
            this.metroLink3.UseStyleColors = true;
            this.metroLink3.Click += new System.EventHandler(this.metroLink3_Click);
            // 
            // metroLink4
            // 
            this.metroLink4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLink4.Location = new System.Drawing.Point(23, 401);
            this.metroLink4.Name = "metroLink4";
            this.metroLink4.Size = new System.Drawing.Size(247, 23);
            this.metroLink4.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroLink4.TabIndex = 17;
            this.metroLink4.Text = "Check for updates (Link to gta5-mods.com)";
            this.metroLink4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLink4.UseSelectable = true;
            this.metroLink4.UseStyleColors = true;
            this.metroLink4.Click += new System.EventHandler(this.metroLink4_Click);
            // 
            // chkRage
            // 
            this.chkRage.AutoSize = true;
            this.chkRage.BackColor = System.Drawing.Color.White;
            this.chkRage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkRage.Location = new System.Drawing.Point(524, 339);
            this.chkRage.Name = "chkRage";
            this.chkRage.Size = new System.Drawing.Size(26, 15);
            this.chkRage.TabIndex = 18;
            this.chkRage.Text = " ";
            this.chkRage.UseSelectable = true;
            // 
            // lblRageVer
            // 
            this.lblRageVer.AutoSize = true;
            this.lblRageVer.ForeColor = System.Drawing.Color.Firebrick;
            this.lblRageVer.Location = new System.Drawing.Point(540, 340);
            this.lblRageVer.Name = "lblRageVer";
            this.lblRageVer.Size = new System.Drawing.Size(71, 13);
            this.lblRageVer.TabIndex = 19;
            this.lblRageVer.Text = "Rage Version";
            // 
            // lblSteamVer
            // 
            this.lblSteamVer.AutoSize = true;
            this.lblSteamVer.Location = new System.Drawing.Point(436, 340);
            this.lblSteamVer.Name = "lblSteamVer";
            this.lblSteamVer.Size = new System.Drawing.Size(75, 13);
            this.lblSteamVer.TabIndex = 20;
            this.lblSteamVer.Text = "Steam Version";
            // 
            // lblRageexe
            // 
            this.lblRageexe.AutoSize = true;
            this.lblRageexe.BackColor = System.Drawing.Color.Transparent;
            this.lblRageexe.ForeColor = System.Drawing.Color.Firebrick;
            this.lblRageexe.Location = new System.Drawing.Point(23, 339);
            this.lblRageexe.Name = "lblRageexe";
            this.lblRageexe.Size = new System.Drawing.Size(202, 19);
            this.lblRageexe.TabIndex = 21;
            this.lblRageexe.Text = "RAGEPluginHook.exe not found...";
            this.lblRageexe.UseCustomBackColor = true;
            this.lblRageexe.UseCustomForeColor = true;
            // 
            // metroLink5
            // 
            this.metroLink5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.metroLink5.Location = new System.Drawing.Point(616, 154);
            this.metroLink5.Name = "metroLink5";
            this.metroLink5.Size = new System.Drawing.Size(52, 23);
            this.metroLink5.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroLink5.TabIndex = 22;
            this.metroLink5.Text = "Help ?";
            this.metroLink5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLink5.UseSelectable = true;
            this.metroLink5.UseStyleColors = true;
            this.metroLink5.Click += new System.EventHandler(this.metroLink5_Click);
            // 
            // LauncherV22Eng
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 433);
            this.Controls.Add(this.metroLink5);
            this.Controls.Add(this.lblRageexe);
            this.Controls.Add(this.lblSteamVer);
            this.Controls.Add(this.lblRageVer);
            this.Controls.Add(this.chkRage);
            this.Controls.Add(this.metroLink4);
            this.Controls.Add(this.metroLink3);
            this.Controls.Add(this.metroLink2);
            this.Controls.Add(this.metroLink1);
            this.Controls.Add(this.metroTile1);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.labelInfoAdmin);
            this.Controls.Add(this.ban1);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.lblGtaVexe);
            this.Controls.Add(this.chkSteam);
            this.Controls.Add(this.rbSoloMode);
            this.Controls.Add(this.rbOnlineMode);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnPlay);
            this.Controls.Add(this.lblSoloPath);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.lblOnlinePath);
            this.DisplayHeader = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(721, 433);
            this.MinimumSize = new System.Drawing.Size(721, 433);
            this.Name = "LauncherV22Eng";
            this.Padding = new System.Windows.Forms.Padding(20, 30, 20, 20);
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.Silver;
            this.Text = "Modded Launcher V 2.1";
            ((System.ComponentModel.ISupportInitialize)(this.ban1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
    }
}
