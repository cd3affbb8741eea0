/*
 * Loads the changes text file from the program folder into a text box, puts the assembly version
 * in the heading and ties a check box to the ShowChanges setting. Everything is loaded in the
 * constructor, so the form is complete before it is shown. A missing or unreadable file only
 * changes the displayed text. Clicking OK stores the setting if it changed, raises BezarEvent and
 * then closes the form.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// A program változásainak listája (a program mellett lévő valtozasok.txt szövege). Indításkor
    /// jelenik meg, ha a ShowChanges beállítás be van kapcsolva; bezárásakor a főmenü és az
    /// ügyfélválasztó következik.
    /// </summary>
    public partial class ValtozasokForm : OsForm
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public const string ValtozasokFileNev = "valtozasok.txt";

        public delegate void BezarEventHandler(string VAzon = "");
        public event BezarEventHandler BezarEvent;

        public ValtozasokForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EnterGomb = okButton;
            CtrlEnterGomb = okButton;
            Version verzio = Assembly.GetExecutingAssembly().GetName().Version;
            labelFH1.Text = "Változások (verzió: " + verzio.Major + " . " + verzio.Minor + ")";
            megjelenitesChBox.Checked = Properties.Settings.Default.ShowChanges;
            ValtozasokBetoltese();
        }

        private void ValtozasokBetoltese()
        {
            string file = Path.Combine(Application.StartupPath, ValtozasokFileNev);
            try
            {
                // Line endings are unified in two steps. CRLF first becomes LF, so the second step
                // cannot produce CR CR LF. Then every LF becomes the platform newline, which a
                // multiline TextBox needs in order to break lines.
                if (File.Exists(file))
                    valtozasokTextBox.Text = File.ReadAllText(file, Encoding.UTF8).Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
                else
                    valtozasokTextBox.Text = "A változások listája (" + ValtozasokFileNev + ") nem található a program mappájában.";
            }
            catch (Exception ex)
            {
                // The error is logged and its message shown in place of the list, so the
                // constructor never throws because of the file.
                log.Error("A változások listája nem olvasható: " + file, ex);
                valtozasokTextBox.Text = "A változások listája nem olvasható: " + ex.Message;
            }
            valtozasokTextBox.SelectionStart = 0;
            valtozasokTextBox.SelectionLength = 0;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.ShowChanges != megjelenitesChBox.Checked)
            {
                Properties.Settings.Default.ShowChanges = megjelenitesChBox.Checked;
                Properties.Settings.Default.Save();
            }
            if (BezarEvent != null)
            {
                // The delegate is invoked with no argument, so VAzon receives its default empty
                // string. The handlers run while the form is still open, before Close.
                BezarEvent();
            }
            Close();
        }
    }
}
