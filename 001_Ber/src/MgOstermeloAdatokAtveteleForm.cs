/*
 * Lets the user choose one of four source kinds, a company number, a path and a list of VAT rate
 * strings, and stores them in application settings. Choosing a kind or editing the number calls
 * CelFileBeallit, which sets Atvetel and rebuilds the path from the first drive root that holds
 * the matching folder. OK validates the inputs, saves the settings and sets KellMgOstermAtvetel.
 * It then reuses the cancel button's click, so both exits raise BezarEvent and close.
 * KellMgOstermAtvetel and Atvetel are left on the form for whoever opened it.
 */
using System;
using System.Windows.Forms;
using static Ber.Adatbazis;
using System.IO;
using System.Collections.Specialized;
using System.Reflection;
using log4net;

namespace Ber
{
    public partial class MgOstermeloAdatokAtveteleForm : OsForm
    {
        /// <summary>
        /// These four strings are the list items, the folder names searched for on each drive root,
        /// and the texts CelFileBeallit compares the selected item against. Changing one changes
        /// all three uses.
        /// </summary>
        private const string DOS_EGYKE = "UJEGYKE";
        private const string DOS_FELVJEGY = "FELVJEGY";
        private const string DOS_UJEGYSZ = "UJEGYSZ";
        private const string Windows = "WUJEGYKE";
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void BezarEventHandler();
        public event BezarEventHandler BezarEvent;
        public bool KellMgOstermAtvetel { get; private set; }
        public MgOStermelokAtvetele.AtvetelTipus Atvetel { get; private set; }


        public MgOstermeloAdatokAtveteleForm()
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = MegseButton;
            CtrlEnterGomb = OKButton;
            TorlesGomb = progTallozButton;
            HovaListBox.Items.Add(DOS_EGYKE);
            HovaListBox.Items.Add(DOS_FELVJEGY);
            HovaListBox.Items.Add(DOS_UJEGYSZ);
            HovaListBox.Items.Add(Windows);
            // The saved index is the list position from the last OK. A value of 4 or more leaves
            // nothing selected, and -1 (saved with no selection) passes the check and clears the
            // selection.
            if (HovaListBox.Items.Count > Ber.Properties.Settings.Default.MgOStermAtveteKivalasztottMod)
            {
                HovaListBox.SelectedIndex = Ber.Properties.Settings.Default.MgOStermAtveteKivalasztottMod;
            }
            sorszamTextBox.Text = Segedeszkoz.VAzonMegjelenitFormara(DB.vallalat.VAzon);
            ActiveControl = HovaListBox;
            // This runs after the selection and the company number are set, so the saved path
            // replaces any path the change handlers computed during construction.
            programHelyeTextBox.Text = Ber.Properties.Settings.Default.MgOstermAtveszMentesiUtvonal;

            if (Ber.Properties.Settings.Default.MgOStermAtvetelAFAKulcsok != null)
            {
                foreach (string aFAKulcs in Ber.Properties.Settings.Default.MgOStermAtvetelAFAKulcsok)
                {
                    GridView.Rows.Add(new object[] { aFAKulcs });
                }
            }
            EvHonapLabel.Text = Globalis.szamfejtesiEv + "." + Globalis.AktualisHonap;
            // The grid reports its validation errors through the form's shared error provider,
            // which ValidateChildren in OKButton_Click relies on.
            GridView.errorProvider = errorProviderAll;
            KellMgOstermAtvetel = false;
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
            {
                BezarEvent();
            }
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (!ValidateChildren())
            {
                return;
            }
            // A fresh collection replaces the saved one, so rows deleted in the grid also
            // disappear from the settings. The empty new-row placeholder is skipped.
            Ber.Properties.Settings.Default.MgOStermAtvetelAFAKulcsok = new StringCollection();
            foreach (DataGridViewRow row in GridView.Rows)
            {
                if (!row.IsNewRow)
                {
                    Ber.Properties.Settings.Default.MgOStermAtvetelAFAKulcsok.Add(row.Cells[0].FormattedValue.ToString());
                }
            }
            Ber.Properties.Settings.Default.MgOstermAtveszMentesiUtvonal = programHelyeTextBox.Text;
            Ber.Properties.Settings.Default.MgOStermAtveteKivalasztottMod = HovaListBox.SelectedIndex;
            Ber.Properties.Settings.Default.Save();
            
            KellMgOstermAtvetel = true;
            // The cancel button's click raises BezarEvent and closes the form, the same path as
            // leaving with Esc, but here KellMgOstermAtvetel is already true.
            MegseButton.PerformClick();
        }

        private void progTallozButton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = programHelyeTextBox.Text;
            folderBrowserDialog.ShowDialog();
            // Cancelling the dialog leaves SelectedPath at the value set above, so the text box
            // keeps its path.
            programHelyeTextBox.Text = folderBrowserDialog.SelectedPath;
        }

        private void HovaListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CelFileBeallit();
        }

        private void CelFileBeallit()
        {
            if (HovaListBox.SelectedItem == null)
            {
                return;
            }
            // The DOS-style name is the company number, a dot, and what Segedeszkoz.Right returns
            // for the year with 2. The Windows branch instead uses the number followed by the full
            // year with no dot.
            string file = "\\" + sorszamTextBox.Text + "." + Segedeszkoz.Right(Globalis.szamfejtesiEv, 2);
            if (HovaListBox.SelectedItem.ToString() == Windows)
            {
                Atvetel = MgOStermelokAtvetele.AtvetelTipus.Windows;
                // For example, number "12" and year 2024 give "\122024". If C:\WUJEGYKE exists,
                // the path becomes C:\WUJEGYKE\122024.
                string file2 = "\\" + sorszamTextBox.Text + Globalis.szamfejtesiEv;
			    // Drives are tried in the order GetDrives returns them, and the first root holding
			    // the folder wins. When none does, the path is left root-relative with no drive
			    // letter.
			    foreach (DriveInfo di in DriveInfo.GetDrives())
			    {
				    if (Directory.Exists(Path.Combine(di.RootDirectory.ToString(), Windows)))
				    {
					    programHelyeTextBox.Text = Path.Combine(di.RootDirectory.ToString(), Windows) + file2;
					    return;
				    }
			    }
                programHelyeTextBox.Text = "\\" + Windows + file2;
            }
            else if (HovaListBox.SelectedItem.ToString() == DOS_EGYKE)
            {
                // UJEGYKE and UJEGYSZ both map to AtvetelTipus.DOS and differ only in the folder
                // searched.
                Atvetel = MgOStermelokAtvetele.AtvetelTipus.DOS;
                foreach (DriveInfo di in DriveInfo.GetDrives())
                {
                    if (Directory.Exists(Path.Combine(di.RootDirectory.ToString(), DOS_EGYKE)))
                    {
                        programHelyeTextBox.Text = Path.Combine(di.RootDirectory.ToString(), DOS_EGYKE) + file;
                        return;
                    }
                }
                programHelyeTextBox.Text = "\\" + DOS_EGYKE + file;
            }
            else if (HovaListBox.SelectedItem.ToString() == DOS_FELVJEGY)
            {
                Atvetel = MgOStermelokAtvetele.AtvetelTipus.FELVJEGY;
                foreach (DriveInfo di in DriveInfo.GetDrives())
                {
                    if (Directory.Exists(Path.Combine(di.RootDirectory.ToString(), DOS_FELVJEGY)))
                    {
                        programHelyeTextBox.Text = Path.Combine(di.RootDirectory.ToString(), DOS_FELVJEGY) + file;
                        return;
                    }
                }
                programHelyeTextBox.Text = "\\" + DOS_FELVJEGY + file;
            }
            else if (HovaListBox.SelectedItem.ToString() == DOS_UJEGYSZ)
            {
                Atvetel = MgOStermelokAtvetele.AtvetelTipus.DOS;
                foreach (DriveInfo di in DriveInfo.GetDrives())
                {
                    if (Directory.Exists(Path.Combine(di.RootDirectory.ToString(), DOS_UJEGYSZ)))
                    {
                        programHelyeTextBox.Text = Path.Combine(di.RootDirectory.ToString(), DOS_UJEGYSZ) + file;
                        return;
                    }
                }
                programHelyeTextBox.Text = "\\" + DOS_UJEGYSZ + file;
            }
        }

        private void sorszamTextBox_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke recomputes the path, overwriting any path typed or browsed by hand.
            CelFileBeallit();
        }
    }
}
