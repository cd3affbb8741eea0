/*
 * Shows an RTFViewer control with one close button, also reachable through Ctrl+Enter. The close
 * button calls Eltuntet, raises BezarEvent and then closes the form.
 */
using System;
using System.Windows.Forms;

using Ber.CustomControls;

namespace Ber
{
    public partial class RTFViewerForm : OsForm
    {
        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;

        public RTFViewerForm()
        {
            InitializeComponent();
            // Enables the base form's key handling, which lets Ctrl+Enter trigger OKButton.
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKButton;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Eltuntet();
            BezarEvent();
            Close();
        }
    }
}
