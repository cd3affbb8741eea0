// Stand-in for TX Text Control's ButtonBar and StatusBar: plain controls with the members the program sets.
using System.Drawing;
using System.Windows.Forms;

namespace TXTextControl
{
    /// <summary>The editing toolbar; the stand-in only keeps its layout settings.</summary>
    public class ButtonBar : Control
    {
        public int[] ButtonOffsets { get; set; }
        public Button[] ButtonPositions { get; set; }
        public bool[] ButtonSeparators { get; set; }
    }

    /// <summary>The status bar: shows its section text.</summary>
    public class StatusBar : Control
    {
        string sectionText = "";

        public StatusBar()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public string SectionText
        {
            get { return sectionText; }
            set { sectionText = value ?? ""; Invalidate(); }
        }

        public bool ShowColumn { get; set; }
        public bool ShowKeyStates { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, sectionText, Font, new Rectangle(4, 0, Width - 8, Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}
