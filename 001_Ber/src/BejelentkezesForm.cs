using System;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Bejelentkezés: felhasználó név és jelszó bekérése. Az ellenőrzést a hívó végzi
    /// (Globalis.Felhasznalo.Belepes), sikertelen belépésnél újra megjeleníti az ablakot.
    /// </summary>
    public partial class BejelentkezesForm : OsForm
    {
        public string FelhasznaloNev
        {
            get { return felhasznaloNevTextBox.Text.Trim(); }
        }

        public string Jelszo
        {
            get { return jelszoTextBox.Text; }
        }

        public BejelentkezesForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EnterGomb = okButton;
        }

        private void BejelentkezesForm_Shown(object sender, EventArgs e)
        {
            // Újabb próbálkozásnál a név megmarad, a jelszót újra kell írni.
            jelszoTextBox.Text = "";
            if (felhasznaloNevTextBox.Text == "")
                felhasznaloNevTextBox.Focus();
            else
                jelszoTextBox.Focus();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
