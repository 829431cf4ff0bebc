// Stand-in for the MetroFramework UI library, which no registry here serves. Each class is the plain
// Windows Forms control of the same kind, with only the members that the launcher calls; the style
// members are kept as set and change nothing of how a control looks.
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle { Blue, Silver }

    public enum MetroLabelWeight { Regular }

    public enum MetroTileTextSize { Tall }

    public static class MetroMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, message, title, buttons, icon);
        }
    }
}

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        public bool DisplayHeader { get; set; }

        public MetroColorStyle Style { get; set; }

        public bool Resizable { get; set; }
    }
}

namespace MetroFramework.Controls
{
    public class MetroLabel : Label
    {
        public bool UseCustomBackColor { get; set; }

        public bool UseCustomForeColor { get; set; }

        public bool UseStyleColors { get; set; }

        public MetroLabelWeight FontWeight { get; set; }
    }

    public class MetroButton : Button
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroLink : Button
    {
        public bool UseSelectable { get; set; }

        public bool UseStyleColors { get; set; }

        public MetroColorStyle Style { get; set; }
    }

    public class MetroTile : Button
    {
        public bool UseSelectable { get; set; }

        public bool UseCustomBackColor { get; set; }

        public Control ActiveControl { get; set; }

        public MetroTileTextSize TileTextFontSize { get; set; }
    }

    public class MetroCheckBox : CheckBox
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroRadioButton : RadioButton
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroProgressBar : ProgressBar
    {
    }
}
