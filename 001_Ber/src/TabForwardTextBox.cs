using System.Windows.Forms;

namespace Ber {
    /// <summary>
    /// Read-only filler box of the designers. OsForm passes the focus on whenever it lands on one
    /// (SelectNextControl, ProcessTabKey); the box may be given a transparent background.
    /// </summary>
    public class TabForwardTextBox : TextBox {
        public TabForwardTextBox() {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}
