using System;
using System.Reflection;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Indító kép: a program neve, verziója és a licensz típusa. Modálisan jelenik meg és rövid idő
    /// után (vagy kattintásra, billentyűre) magától bezáródik.
    /// </summary>
    public partial class LogoForm : OsForm
    {
        public LogoForm()
        {
            InitializeComponent();
            Version verzio = Assembly.GetExecutingAssembly().GetName().Version;
            programLabel.Text = "Bérszámfejtés " + Globalis.szamfejtesiEv;
            verzioLabel.Text = "Verzió: " + verzio.Major + " . " + verzio.Minor;
            tulajdonosLabel.Text = Globalis.Tulajdonos != null ? Globalis.Tulajdonos.Nev + " - " + Globalis.Tulajdonos.ProgramTipusa : "";
        }

        private void LogoForm_Shown(object sender, EventArgs e)
        {
            bezaroTimer.Start();
        }

        private void bezaroTimer_Tick(object sender, EventArgs e)
        {
            bezaroTimer.Stop();
            Close();
        }

        private void LogoForm_Click(object sender, EventArgs e)
        {
            bezaroTimer.Stop();
            Close();
        }
    }
}
