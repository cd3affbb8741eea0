using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Ber.CustomControls;

namespace Ber
{
    /// <summary>
    /// A nyomtatás beállítása: kimenet (nyomtató, PDF, Excel, Word), nyomtató, állomány neve és
    /// mappája. A beállítás után a hívó ezzel a formmal készítteti el a riportokat; több dokumentum
    /// esetén a PDF-ek egy állományba fűzhetők.
    /// </summary>
    public partial class NyomtatasBeallitasForm : OsForm
    {
        /// <summary>
        /// A nyomtatás kimenete
        /// </summary>
        public enum KimenetTipus
        {
            Nyomtatas,
            PDF,
            EXCEL,
            WORD
        }

        private bool tobbDokumentum;
        private KimenetTipus kimenet = KimenetTipus.Nyomtatas;
        private string mappa;
        private string nyomtatoNev;
        private bool osszefuzes;
        private string fileNev = "";
        private List<Stream> pdfek = new List<Stream>();

        /// <summary>
        /// Az állomány neve (kiterjesztés nélkül is megadható). Több dokumentumnál az összefűzött PDF neve.
        /// </summary>
        public string FileNev
        {
            get { return fileNev; }
            set
            {
                fileNev = value ?? "";
                FileNevTextBox.Text = fileNev;
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="excelEngedelyezett">Az Excel kimenet választható</param>
        /// <param name="TobbDokumentum">Több dokumentum készül; a PDF-ek összefűzhetők</param>
        public NyomtatasBeallitasForm(bool excelEngedelyezett, bool TobbDokumentum)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKButton;
            EscGomb = MegseButton;

            tobbDokumentum = TobbDokumentum;
            ExcelRadioButton.Enabled = excelEngedelyezett;
            OsszefuzChBox.Visible = tobbDokumentum;

            foreach (string nyomtato in PrinterSettings.InstalledPrinters)
                NyomtatoComboBox.Items.Add(nyomtato);
            string alapNyomtato = new PrinterSettings().PrinterName;
            if (NyomtatoComboBox.Items.Contains(alapNyomtato))
                NyomtatoComboBox.SelectedItem = alapNyomtato;
            else if (NyomtatoComboBox.Items.Count > 0)
                NyomtatoComboBox.SelectedIndex = 0;

            MappaTextBox.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            NyomtatasRadioButton.Checked = true;
            KimenetValtozott(null, EventArgs.Empty);
        }

        private void KimenetValtozott(object sender, EventArgs e)
        {
            bool nyomtatas = NyomtatasRadioButton.Checked;
            NyomtatoComboBox.Enabled = nyomtatas;
            FileNevTextBox.Enabled = !nyomtatas;
            MappaTextBox.Enabled = !nyomtatas;
            TallozButton.Enabled = !nyomtatas;
            OsszefuzChBox.Enabled = PDFRadioButton.Checked;
        }

        private void TallozButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = MappaTextBox.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                    MappaTextBox.Text = dialog.SelectedPath;
            }
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (NyomtatasRadioButton.Checked)
                kimenet = KimenetTipus.Nyomtatas;
            else if (PDFRadioButton.Checked)
                kimenet = KimenetTipus.PDF;
            else if (ExcelRadioButton.Checked)
                kimenet = KimenetTipus.EXCEL;
            else
                kimenet = KimenetTipus.WORD;

            if (kimenet == KimenetTipus.Nyomtatas && NyomtatoComboBox.SelectedItem == null)
            {
                MsgBox.Figyelmeztetes("Nincs kiválasztható nyomtató!", "Figyelem");
                return;
            }
            if (kimenet != KimenetTipus.Nyomtatas && (FileNevTextBox.Text.Trim() == "" || MappaTextBox.Text.Trim() == ""))
            {
                MsgBox.Figyelmeztetes("Adja meg az állomány nevét és mappáját!", "Figyelem");
                return;
            }

            nyomtatoNev = (string)NyomtatoComboBox.SelectedItem;
            mappa = MappaTextBox.Text.Trim();
            fileNev = FileNevTextBox.Text.Trim();
            osszefuzes = tobbDokumentum && OsszefuzChBox.Checked;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// A riport elkészítése a választott kimenetre.
        /// </summary>
        /// <param name="riport">A nyomtatandó riport</param>
        /// <param name="FileNev">Az állomány neve (több dokumentumnál a dokumentumé)</param>
        /// <param name="peldany">Példányszám nyomtatásnál</param>
        public void RiportNyomtatasElkeszit(ref RiportNyomtatas riport, string FileNev, short peldany = 1)
        {
            if (kimenet == KimenetTipus.Nyomtatas)
                riport.Print(peldany, kimenet, "", false, NyomtatoBeallitas(peldany));
            else if (kimenet == KimenetTipus.PDF && osszefuzes)
                PDFHozzaad(riport.Print(peldany, kimenet, "", true));
            else
                riport.Print(peldany, kimenet, TeljesFileNev(FileNev));
        }

        /// <summary>
        /// Az RTF dokumentum elkészítése a választott kimenetre.
        /// </summary>
        /// <param name="riport">A dokumentumot mutató RTFViewer</param>
        /// <param name="FileNev">Az állomány neve (több dokumentumnál a dokumentumé)</param>
        /// <param name="peldany">Példányszám nyomtatásnál</param>
        public void RiportNyomtatasElkeszit(ref RTFViewer riport, string FileNev, short peldany = 1)
        {
            if (kimenet == KimenetTipus.Nyomtatas)
                riport.Print(peldany, kimenet, "", false, NyomtatoBeallitas(peldany));
            else if (kimenet == KimenetTipus.PDF && osszefuzes)
                PDFHozzaad(riport.Print(peldany, kimenet, "", true));
            else
                riport.Print(peldany, kimenet, TeljesFileNev(FileNev));
        }

        /// <summary>
        /// Az addig elkészített PDF-ek összefűzése egy állományba (FileNev); más kimenetnél nincs teendő.
        /// </summary>
        public void OsszefuzesElkeszit()
        {
            if (!(kimenet == KimenetTipus.PDF && osszefuzes) || pdfek.Count == 0)
                return;
            try
            {
                string cel = TeljesFileNev(fileNev);
                if (!Directory.Exists(Path.GetDirectoryName(cel)))
                    Directory.CreateDirectory(Path.GetDirectoryName(cel));
                PDFManager.Osszefuz(pdfek, cel, "");
            }
            catch (Exception e)
            {
                MsgBox.Hiba("Hiba a nyomtatandó állományok összefűzése közben!", e);
            }
            finally
            {
                foreach (Stream s in pdfek)
                    s.Dispose();
                pdfek.Clear();
            }
        }

        private void PDFHozzaad(Stream pdf)
        {
            // A failed document gives null; the error has already been shown.
            if (pdf != null)
                pdfek.Add(pdf);
        }

        private PrinterSettings NyomtatoBeallitas(short peldany)
        {
            PrinterSettings beallitas = new PrinterSettings();
            beallitas.PrinterName = nyomtatoNev;
            beallitas.Copies = peldany;
            return beallitas;
        }

        /// <summary>
        /// A választott mappa, a név (a fájlnévben nem megengedett karakterek nélkül) és a kimenet kiterjesztése.
        /// </summary>
        private string TeljesFileNev(string nev)
        {
            string kiterjesztes = ".pdf";
            if (kimenet == KimenetTipus.EXCEL)
                kiterjesztes = ".xlsx";
            else if (kimenet == KimenetTipus.WORD)
                kiterjesztes = ".rtf";

            foreach (char c in Path.GetInvalidFileNameChars())
                nev = nev.Replace(c, '_');
            if (!nev.EndsWith(kiterjesztes, StringComparison.OrdinalIgnoreCase))
                nev += kiterjesztes;
            return Path.Combine(mappa, nev);
        }
    }
}
