/*
 * Test support used by every test class through a static import of Get. Each test creates a
 * Harness in a using block, makes game folders with Folder, writes Settings.Default, and then
 * calls Open. A UI timer polls the open forms and feeds the queued answers to each new modal box,
 * logging its title and text in Seen. Parallel runs are switched off for the whole assembly, since
 * all tests share Settings.Default, the process environment and Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LauncherV2English;
using LauncherV2English.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LauncherTests
{
    // Opens the launcher's window as Program.Main does, with its settings, registry and game folders
    // in a temporary place of the test run's own, and answers its modal boxes the way a user would.
    public sealed class Harness : IDisposable
    {
        /// <summary>
        /// One random folder per test process; every Harness puts its own subfolder under it.
        /// </summary>
        static readonly string Root = Path.Combine(Path.GetTempPath(), "launcher-tests-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Root's initializer runs before this body, and every test constructs a Harness before it
        /// touches settings or the registry, so both variables are in place in time.
        /// </summary>
        static Harness()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Root, "settings"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
        }

        /// <summary>
        /// A fresh subfolder per Harness keeps one test's folders apart from another's.
        /// </summary>
        public readonly string Dir = Directory.CreateDirectory(Path.Combine(Root, Guid.NewGuid().ToString("N"))).FullName;
        /// <summary>
        /// One entry per answered box, in order: its title, ": ", then its message text, or nothing
        /// when the box has no message field.
        /// </summary>
        public readonly List<string> Seen = new List<string>();
        readonly Queue<string> answers;
        /// <summary>
        /// Keeps a box that is still open over several ticks from being answered twice.
        /// </summary>
        readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it still fires inside the nested loop
        /// of a modal box.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 100 };

        // Each answer is the button pressed in the next modal box; in a folder box it is the name of
        // the folder picked on the desktop (this test's folder), or Cancel.
        public Harness(params string[] answers)
        {
            // Set per instance rather than in the static constructor, because each Harness has its
            // own Dir.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Dir);
            Settings.Default.Reset();
            // Off, so the help window doesn't open at every Open and use up an answer; tests that
            // want it set FR back to true.
            Settings.Default.FR = false;
            // Saved so that a later Reload in a test reads this state and not a file left by an
            // earlier test.
            Settings.Default.Save();
            this.answers = new Queue<string>(answers);
            timer.Tick += Answer;
            timer.Start();
        }

        /// <summary>
        /// Each file's content is its own name. For example, Folder("GTAV", "GTAVLauncher.exe")
        /// gives Dir/GTAV holding GTAVLauncher.exe with the text "GTAVLauncher.exe", and returns
        /// the full folder path.
        /// </summary>
        public string Folder(string name, params string[] files)
        {
            string path = Directory.CreateDirectory(Path.Combine(Dir, name)).FullName;
            foreach (string file in files)
                File.WriteAllText(Path.Combine(path, file), file);
            return path;
        }

        public LauncherV22Eng Open()
        {
            var launcher = new LauncherV22Eng();
            launcher.Show();
            // Drains pending messages, so the window's start-up work has run before the test reads
            // its controls.
            Application.DoEvents();
            return launcher;
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            // The search covers nested containers; Single throws when no control or more than one
            // has that name, and the cast throws on a wrong type.
            return (T)form.Controls.Find(name, true).Single();
        }

        void Answer(object sender, EventArgs e)
        {
            // Iterates a copy, because answering closes forms and changes OpenForms during the
            // loop.
            foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!box.Modal || !box.Visible || !answered.Add(box))
                    continue;
                // Read by reflection from message boxes; other forms, such as the help window,
                // give an empty message, as in "Help: ".
                FieldInfo message = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Seen.Add(box.Text + ": " + (message == null ? "" : message.GetValue(box)));
                // Once the queue is empty, every further box is cancelled.
                string answer = answers.Count > 0 ? answers.Dequeue() : "Cancel";
                TreeView folders = box.Controls.OfType<TreeView>().FirstOrDefault();
                if (folders != null && answer != "Cancel")
                {
                    // Picks the child of the tree's first node whose text equals the answer, then
                    // presses OK; Single throws unless exactly one folder matches.
                    folders.SelectedNode = folders.Nodes[0].Nodes.Cast<TreeNode>().Single(node => node.Text == answer);
                    answer = "OK";
                }
                // Buttons are matched by their text; without one, the answer is parsed as a
                // DialogResult name, for example "Yes", which closes the modal form.
                Button button = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == answer);
                if (button != null)
                    button.PerformClick();
                else
                    box.DialogResult = (DialogResult)Enum.Parse(typeof(DialogResult), answer);
            }
        }

        public void Dispose()
        {
            timer.Dispose();
            // Disposes every window still open, so the next test starts with none.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }
    }
}
