/*
 * A fixed-size window built in code: a label with four numbered steps and a note on moved folders,
 * and an OK button whose click handler closes the window.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Forms;
using MetroFramework.Controls;

namespace LauncherV2English
{
    // Tells how the launcher is used; shown on the first start and from the "Help ?" link.
    public class FR : MetroForm
    {
        private MetroLabel lblHelp;
        private MetroButton btnClose;

        public FR()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblHelp = new MetroFramework.Controls.MetroLabel();
            this.btnClose = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.Location = new System.Drawing.Point(23, 20);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(414, 150);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "1. Locate your ORIGINAL GTA V folder, then your MODDED one.\n" +
                "2. Pick Online Mode (original) or Solo Mode (modded).\n" +
                "3. Tick Steam Version if the game is installed with Steam.\n" +
                "4. Click Apply !, wait for \"Finished !\", then click PLAY.\n" +
                "Use \"Reset paths and relocate new ones\" if a folder has moved.";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(171, 180);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(117, 29);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "OK";
            this.btnClose.UseSelectable = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FR
            // 
            this.ClientSize = new System.Drawing.Size(460, 225);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblHelp);
            this.MaximizeBox = false;
            this.Name = "FR";
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.Silver;
            this.Text = "Help";
            this.ResumeLayout(false);
        }
    }
}
