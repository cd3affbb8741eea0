/*
 * Fills the labels of an about dialog once, in the constructor, from the executing assembly's
 * version and from global state (the accounting year, the owner and the database settings). The OK
 * button only closes the dialog.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Névjegy: a program neve, verziója, a licensz tulajdonosa és típusa, az adatbázis helye.
    /// </summary>
    public partial class NevjegyForm : OsForm
    {
        public NevjegyForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EnterGomb = okButton;
            Version verzio = Assembly.GetExecutingAssembly().GetName().Version;
            programLabel.Text = "Bérszámfejtés " + Globalis.szamfejtesiEv;
            verzioLabel.Text = "Verzió: " + verzio.Major + " . " + verzio.Minor + " (" + verzio + ")";
            // When the owner or the database settings are null, their labels keep the text the
            // designer gave them.
            if (Globalis.Tulajdonos != null)
            {
                tulajdonosLabel.Text = "Felhasználó: " + Globalis.Tulajdonos.Nev;
                tipusLabel.Text = Globalis.Tulajdonos.ProgramTipusa;
            }
            if (Globalis.kozoasApplikaciosAdatok != null)
            {
                // In local use the label shows the SQL CE file path; otherwise it shows the SQL
                // Server database name.
                adatbazisLabel.Text = "Adatbázis: " + (Globalis.kozoasApplikaciosAdatok.LokalisHasznalat
                    ? Globalis.kozoasApplikaciosAdatok.SQLCEDBEleresiUt
                    : Globalis.kozoasApplikaciosAdatok.SQLServerDBNev);
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
