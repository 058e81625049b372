// Stand-in for the MetroFramework UI library, which no package registry serves: each class is the
// plain WinForms control that does its work, with only the members that the launcher uses.
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroThemeStyle { Light, Dark }

    public enum MetroColorStyle { Default, Silver }
}

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        private MetroThemeStyle theme;

        /// <summary>
        /// Dark paints the form in the dark grey that the launcher's buttons use, so that the
        /// white text set in the designer reads.
        /// </summary>
        public MetroThemeStyle Theme
        {
            get { return theme; }
            set
            {
                theme = value;
                if (value == MetroThemeStyle.Dark)
                {
                    BackColor = Color.FromArgb(17, 17, 17);
                }
            }
        }
    }
}

namespace MetroFramework.Controls
{
    public class MetroButton : Button
    {
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroCheckBox : CheckBox
    {
        public MetroThemeStyle Theme { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroTextBox : TextBox
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroTile : Label
    {
        public Control ActiveControl { get; set; }
        public bool UseSelectable { get; set; }
    }

    /// <summary>
    /// A TrackBar that takes a transparent background and reports a user's move as a
    /// ScrollEventHandler event, with the new value.
    /// </summary>
    public class MetroTrackBar : TrackBar
    {
        public new event ScrollEventHandler Scroll;

        public MetroTrackBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        protected override void OnScroll(System.EventArgs e)
        {
            base.OnScroll(e);
            if (Scroll != null)
            {
                Scroll(this, new ScrollEventArgs(ScrollEventType.ThumbPosition, Value));
            }
        }
    }
}
