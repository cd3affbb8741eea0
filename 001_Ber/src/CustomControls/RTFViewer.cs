/*
 * Loads an RTF template into a TX Text Control editor and fills its "[!...]" placeholders with
 * data. The template comes from a file on disk or from an embedded resource of the running
 * assembly. Placeholder values come first from the Mezok dictionary, filled through MezoHozzaad or
 * copied from Riport, and otherwise from AlapertelmezettMezo, which reads the vallalat, szemely
 * and jogviszony objects and global settings. Betolt is the main entry point: when Riport is set
 * it runs Riport.Letrehoz on a BackgroundWorker while keeping the UI responsive, takes over the
 * report's data, loads the template and calls AdatmezokBetoltese. Print then sends the filled
 * document to PDF, Word or a printer. ReadOnly controls the edit mode, whether the button bar is
 * shown and how Up and Down keys scroll.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Linq;
using static Ber.Adatbazis;
using System.Drawing.Printing;
using System.Threading;
using ClassExtensions;

namespace Ber.CustomControls
{
    public partial class RTFViewer : UserControl
    {
        /// <summary>
        /// Returned by AdatmezoKicserel when a placeholder cannot be resolved; AdatmezokBetoltese
        /// compares the inserted text against it to add a "!" marker to the status bar.
        /// </summary>
        const string HIBA = "HIBA!";
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Field name to value map used before any built-in lookup. Betolt replaces it with
        /// Riport.Mezok, so entries added through MezoHozzaad before Betolt are dropped when a
        /// Riport is set.
        /// </summary>
        private Dictionary<string, string> Mezok;
        /// <summary>
        /// Recreated at the start of each AdatmezokBetoltese and filled with each Mezok key
        /// actually used; null until that method first runs.
        /// </summary>
        private Dictionary<string, string> MegtalaltMezok;

        public String DokumentumNev { get; set; }
        public String RiportFileNev { get; set; }
        /// <summary>
        /// True: RiportFileNev is opened as a file path. False: it is read as an embedded resource
        /// name suffix.
        /// </summary>
        public Boolean KulsoFiletHasznal { get; set; }
        public VALLAL vallalat { get; set; }
        public SZEMELY szemely { get; set; }
        public JOGVISZONY jogviszony { get; set; }
        public SZAMFEJT szamfejt { get; set; }
        public RTFRiportAlap Riport { get; set; }
        /// <summary>
        /// Starts true, so a new control is read-only until the property is set to false.
        /// </summary>
        private Boolean _readOnly = true;
        public Boolean ReadOnly 
        {
            get { return _readOnly; }
            // Read-only blocks all editing; the other branch uses Protected mode instead of a
            // fully editable mode.
            set 
            {
                _readOnly = value;
                if (_readOnly)
                    textControl.EditMode = TXTextControl.EditMode.ReadOnly;
                else
                    textControl.EditMode = TXTextControl.EditMode.Protected;
            }
        }

        /// <summary>
        /// Passes the value straight to the TX Text Control ZoomFactor, which is a percentage.
        /// </summary>
        public int ZoomPercent
        {
            get 
            {
                return textControl.ZoomFactor;
            }
            set 
            {
                textControl.ZoomFactor = value;
            }
        }


        /// <summary>
        /// The property setter is not run here, so the edit mode is applied directly from the
        /// initial _readOnly value.
        /// </summary>
        public RTFViewer()
        {
            InitializeComponent();
            Mezok = new Dictionary<string, string>();
            //ALAP
            DokumentumNev = "ElviTo Ber dokumentum";
            //betöltés előtt
            pictureBox.SendToBack();
            // The loader picture stays hidden until Betolt brings it to the front.
            pictureBox.Visible = false;
            if (_readOnly)
                textControl.EditMode = TXTextControl.EditMode.ReadOnly;
            else
                textControl.EditMode = TXTextControl.EditMode.Protected;
        }
        /// <summary>
        /// Dictionary.Add throws on a duplicate field name, so each name may be added only once per
        /// dictionary.
        /// </summary>
        public void MezoHozzaad(String mezoNev, String Ertek)
        {
            Mezok.Add(mezoNev, Ertek);
        }
        /// <summary>
        /// Returns a stream only for PDF output with PDFStreamKimenet true; every other path
        /// returns null. Errors are shown to the user and not rethrown, so a failed save also
        /// returns null.
        /// </summary>
        public Stream Print(short peldanySzam, NyomtatasBeallitasForm.KimenetTipus tipus = NyomtatasBeallitasForm.KimenetTipus.Nyomtatas, String FileNev = "", Boolean PDFStreamKimenet = false, PrinterSettings printerSettings = null)
        {
            MemoryStream ms = null;
            try
            {

                // Creates the target folder first so the Save calls below do not fail on a missing
                // directory; skipped when FileNev is empty.
                if(FileNev != "" && !Directory.Exists(FileNev.GetDirectoryNameEx()))
                    Directory.CreateDirectory(FileNev.GetDirectoryNameEx());

                if (tipus == NyomtatasBeallitasForm.KimenetTipus.PDF)
                {
                    // With stream output the PDF is rendered into a byte array and wrapped in the
                    // returned MemoryStream; FileNev is not written.
                    if (PDFStreamKimenet)
                    {
                        byte[] bytes;
                        textControl.Save(out bytes, TXTextControl.BinaryStreamType.AdobePDF);
                        ms = new MemoryStream(bytes);
                    }
                    else
                        textControl.Save(FileNev, TXTextControl.StreamType.AdobePDF);
                }
                else if (tipus == NyomtatasBeallitasForm.KimenetTipus.EXCEL)
                {
                    // Excel output is refused with a message and nothing is produced.
                    MsgBox.Hiba("Ezt a riport típust nem lehetséges Excel formátumban menteni!", "Hiba!");
                }
                else if (tipus == NyomtatasBeallitasForm.KimenetTipus.WORD)
                {
                    textControl.Save(FileNev, TXTextControl.StreamType.MSWord);
                }
                else
                {
                    // Any type not handled above prints. When explicit printer settings are given
                    // they replace the defaults entirely, and peldanySzam is ignored.
                    PrintDocument printDocument = new PrintDocument();
                    if (printerSettings != null)
                        printDocument.PrinterSettings = printerSettings;
                    else
                        printDocument.PrinterSettings.Copies = peldanySzam;
                    // The document name is what the print spooler shows for the job.
                    printDocument.DocumentName = DokumentumNev;
                    textControl.Print((PrintDocument)printDocument);
                }
            }
            catch (Exception ex)
            {
                MsgBox.Hiba("Hiba a nyomtatandó állomány összeállítása közben!", ex);
            }
            return ms;
        }

        private void nyomtatButton_Click(object sender, EventArgs e)
        {
            // Both buttons are hidden by the designer and by Betolt, so these handlers only run if
            // other code makes them visible.
            textControl.Print(DokumentumNev);
        }

        private void nyomtatasiKepButton_Click(object sender, EventArgs e)
        {
            textControl.PrintPreview(DokumentumNev);
        }


        /// <summary>
        /// AdatmezoketBetolti false leaves placeholders unreplaced. Lathatovateszi false keeps the
        /// editor hidden after loading, though AdatmezokBetoltese shows it again when fields are
        /// loaded.
        /// </summary>
        public void Betolt(Boolean AdatmezoketBetolti = true, Boolean Lathatovateszi = true)
        {
            // Hides the editor and its bars so only the centered loader image is visible while the
            // report is built.
            textControl.Visible = buttonBar.Visible = statusBar.Visible = false;
            nyomtatButton.Visible = nyomtatasiKepButton.Visible = false;
            pictureBox.BringToFront();
            pictureBox.Visible = true;
            // The cursor stays hidden until loading finishes; it is shown again on success and on
            // failure.
            Cursor.Hide();
            // Centers the loader in the control. For example, an 880x600 control with a 300x300
            // image places it at (290, 150).
            pictureBox.Location = new Point((Size.Width - pictureBox.Size.Width) / 2, (Size.Height - pictureBox.Size.Height) / 2);
            // Lets the loader and the hidden controls repaint before the long-running work starts.
            Application.DoEvents();
            //A riport felépítése
            if (Riport != null)
            {
                // The flag is raised for the whole time the worker runs and cleared afterwards.
                OsForm.AnimacioFolyamatban = true;
                // Riport.Letrehoz runs on a worker thread. An exception thrown there is captured
                // by the BackgroundWorker and does not reach this method.
                backgroundWorker.RunWorkerAsync();
                // Busy-waits on the UI thread, pumping messages every 100 ms, so Betolt returns
                // only after the report is built while the window keeps repainting.
                while (backgroundWorker.IsBusy)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                OsForm.AnimacioFolyamatban = false;
                // Takes over the report's file name, data objects and field map, so the
                // placeholder lookups below use the report's values.
                RiportFileNev = Riport.RiportFileNev;
                vallalat = Riport.vallalat;
                szemely = Riport.szemely;
                szamfejt = Riport.szamfejt;
                this.jogviszony = Riport.jogviszony;
                this.Mezok = Riport.Mezok;
            }

            StreamReader sr;
            try
            {
                if (KulsoFiletHasznal)
                {
                    FileStream fs = new FileStream(RiportFileNev, System.IO.FileMode.Open, FileAccess.Read);
                    sr = new StreamReader(fs);

                }
                else
                {
                    // Embedded resources are looked up under the "Ber.Riportok.RTF." prefix, so
                    // RiportFileNev holds only the resource file name.
                    Stream s = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Ber.Riportok.RTF." + RiportFileNev);
                    sr = new StreamReader(s);
                }
                
                textControl.AllowDrop = false;

                // Forces the control's handle to exist before Load, since the control may not have
                // been shown yet.
                textControl.CreateControl();
                textControl.Visible = true;
                // The whole template is read into a string and loaded as RTF, replacing any
                // earlier content.
                textControl.Load(sr.ReadToEnd(), TXTextControl.StringStreamType.RTFFormat);
               
                if (AdatmezoketBetolti)
                {
                    AdatmezokBetoltese();
                }

                pictureBox.SendToBack();
                pictureBox.Visible = false;

                if (Lathatovateszi)
                {
                    textControl.Visible = statusBar.Visible = true;
                    // The button bar appears only in editable mode.
                    if (!_readOnly)
                        buttonBar.Visible = true;
                }
                Cursor.Show();
                this.ActiveControl = textControl;
                //Kezdőpozíció rátétele
                textControl.InputPosition = new TXTextControl.InputPosition(0);
            }
            catch (Exception ex)
            {
                // A failure leaves the editor and status bar hidden and reports the exception's
                // message together with its inner exception's message, if any.
                pictureBox.SendToBack();
                pictureBox.Visible = false;
                textControl.Visible = false;
                statusBar.Visible = false;
                Cursor.Show();
                MsgBox.Show(String.Format("Hiba a riport betöltése közben!: {0}({1})",ex.Message,ex.InnerException != null?ex.InnerException.Message: ""),  "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
            }
            finally
            {
                // Runs after success or failure, so the report's cleanup always follows a Betolt
                // with a Riport set.
                if (Riport != null)
                    Riport.Takaritas();
            }
        }

        /// <summary>
        /// Loads the template for display only: no report build, no placeholder replacement, and
        /// the editor is forced read-only with its status and button bars hidden.
        /// </summary>
        public void CsakMegjelenit()
        {
            StreamReader sr;
            if (KulsoFiletHasznal)
            {
                FileStream fs = new FileStream(this.RiportFileNev, System.IO.FileMode.Open, FileAccess.Read);
                sr = new StreamReader(fs);
            }
            else
            {
                // Here the resource name is "Ber." followed by RiportFileNev, without the folder
                // prefix Betolt uses.
                Stream s = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Ber." + RiportFileNev);
                sr = new StreamReader(s);
            }
            this.textControl.BorderStyle = TXTextControl.BorderStyle.Sunken3D;
            this.textControl.EditMode = TXTextControl.EditMode.ReadOnly;
            this.textControl.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textControl.ViewMode = TXTextControl.ViewMode.NormalHideWhitespace;
            this.textControl.AllowDrop = false;
            this.textControl.StatusBar.Visible = false;
            this.textControl.ButtonBar.Visible = false;
            textControl.CreateControl();
            textControl.Visible = true;
            textControl.Load(sr.ReadToEnd(), TXTextControl.StringStreamType.RTFFormat);
        }

        /// <summary>
        /// Returns false when the name matches none of the known fields, leaving eredmeny
        /// unchanged. Returns true when a branch was taken, even one that does not assign eredmeny.
        /// </summary>
        private Boolean AlapertelmezettMezo( string cserelendo, ref string eredmeny)
        {
            Boolean Jo = true;
            try
            {
                // With no company set, the database's current company is used and kept in the
                // property for later calls.
                if(vallalat == null)
                 vallalat = DB.vallalat;
                // Names are matched exactly and case-sensitively against the list below; the first
                // matching branch wins.
                if (cserelendo == "VALLALAT_NEV" && vallalat != null)
                {
                    eredmeny = vallalat.VNEV;
                }
                else if (cserelendo == "VALLALAT_KOD" && vallalat != null)
                {
                    eredmeny = Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon);
                }
                else if (cserelendo == "VAL_ALAKUL" && vallalat != null)
                {
                    eredmeny = vallalat.ALAKUL.toStringSpecHu();
                }
                else if (cserelendo == "VALLAL_TIPUS" && vallalat != null)
                {
                    Allando.VallalkozasTipusa vallalkozasTipusa = new Allando.VallalkozasTipusa();
                    eredmeny = vallalat.VTIPUS + " - " + vallalkozasTipusa.KeresSzoveg(vallalat.VTIPUS);
                }
                else if (cserelendo == "VALLAL_ADOFIZMOD" && vallalat != null)
                {
                    Allando.AdofizetesModja adofizetesModja = new Allando.AdofizetesModja();
                    eredmeny = vallalat.AdofizetesModja + " - " + adofizetesModja.KeresSzoveg(vallalat.AdofizetesModja.ToString());
                }
                else if (cserelendo == "VAL_KTGHLEY" && vallalat != null)
                {
                    eredmeny = vallalat.KELLKTG == Allando.KoltseghelyTipusa.Nincs1 ? "NEM" : "IGEN";
                }
                else if (cserelendo == "VAL_NAPTAR" && vallalat != null)
                {
                    Allando.NaptarTipus naptarTipus = new Allando.NaptarTipus();
                    eredmeny = vallalat.NAPTARKUL.ToString() + " -" + naptarTipus.KeresSzoveg(vallalat.NAPTARKUL.ToString());
                }
                else if (cserelendo == "VAL_BETEGSZ" && vallalat != null)
                {
                    eredmeny = vallalat.BETSZABSZ.toStringHu(0,0) + " %";
                }
                else if (cserelendo == "VAL_MAXTUKLORA" && vallalat != null)
                {
                    // A missing or zero value falls back to 250.
                    if ((int?)vallalat.MAXTORA == null || vallalat.MAXTORA == 0)
                        eredmeny = ((Decimal)250).toStringHu(0,0);
                    else
                        eredmeny = vallalat.MAXTORA.ToString();
                }
                else if (cserelendo == "VAL_ALAPITVANY" && vallalat != null)
                {
                    
                    eredmeny = vallalat.Alapitvany ? "IGEN": "NEM";
                }
                else if (cserelendo == "VAL_TBKIFHELY" && vallalat != null)
                {
                    eredmeny = vallalat.TBKIFHELY == Allando.TBKifizetoHely.NemN ? "NEM" : "IGEN";
                }
                else if (cserelendo == "VAL_MEP" && vallalat != null)
                {
               
                    eredmeny = vallalat.MEP;
                }
                else if (cserelendo == "VALLAL_TBJ" && vallalat != null)
                {
                    Allando.Tbj56A tbj56a = new Allando.Tbj56A();
                    eredmeny = vallalat.TBj56ATipus + " - " + tbj56a.KeresSzoveg(vallalat.TBj56ATipus);
                }
                else if (cserelendo == "VALLAL_FELSZTIP" && vallalat != null)
                {
                    Allando.FelszamolasTipus felszamolasTipus = new Allando.FelszamolasTipus();
                    eredmeny = vallalat.FELVEG + " - " + felszamolasTipus.KeresSzoveg(vallalat.FELVEG);
                }
                else if (cserelendo == "VALLAL_FELSZKOD" && vallalat != null)
                {
                    Allando.FelszamolasKod felszamolasKod = new Allando.FelszamolasKod();
                    eredmeny = vallalat.FELSZKOD.ToString() +  " - " +  felszamolasKod.KeresSzoveg(vallalat.FELSZKOD.ToString());
                }
                else if (cserelendo == "VALLAL_FELSZDAT" && vallalat != null)
                {
                    Allando.FelszamolasKod felszamolasKod = new Allando.FelszamolasKod();
                    eredmeny = vallalat.CEGVEGE.toStringSpecHu();
                }
                else if (cserelendo == "VALLALAT_CIM" && vallalat != null)
                {
                    eredmeny = Segedeszkoz.TeljesCim(vallalat);
                }
                else if (cserelendo == "VALLALAT_LEVELEZESI_CIM" && vallalat != null)
                {
                    if (vallalat.VANLEVCIM == true)
                        eredmeny = Segedeszkoz.TeljesLevCim(vallalat);
                    else
                        eredmeny = "";
                }
                else if (cserelendo == "VALLALAT_TBTORZSSZ" && vallalat != null)
                {
                    eredmeny = vallalat.TBTORZSSZ;
                }
                else if (cserelendo == "VALL_TBFSZ" && vallalat != null)
                {
                    eredmeny = vallalat.TBFOLYO;
                }
                else if (cserelendo == "VALL_EGBIZTNY" && vallalat != null)
                {
                    eredmeny = vallalat.EBNYILV;
                }
                else if (cserelendo == "VALLALAT_ADOSZ" && vallalat != null)
                {
                    eredmeny = Segedeszkoz.AdoszamFormazasa(vallalat.ADOSZAM);
                }
                else if (cserelendo == "VALLALAT_TEAOR" && vallalat != null)
                {
                    // Shorter values give an empty result and false. Otherwise the four characters
                    // at zero-based positions 8 to 11 are taken.
                    if (vallalat.KSHSZAM.Length < 12)
                    {
                        Jo = false;
                        eredmeny = "";
                    }
                    else
                    {
                        eredmeny = vallalat.KSHSZAM.Substring(8, 4);
                    }
                }
                else if (cserelendo == "VALLALAT_VAROS")
                {
                    eredmeny = vallalat.HELYSEG;
                }
                else if (cserelendo == "VALLALAT_CEGJEGYZ")
                {
                    // Empty when the number is null or contains nothing but underscores and
                    // hyphens; otherwise only the underscores are removed, for example
                    // "__-__-______" gives "".
                    if (vallalat.Cegjegyzekszam == null || (vallalat.Cegjegyzekszam.Replace("_", "").Replace("-","") == "" ) )
                        eredmeny = "";
                    else
                        eredmeny = vallalat.Cegjegyzekszam.Replace("_", "");
                }
                else if (cserelendo == "MUNKALTATOI_JOGKOR")
                {
                    eredmeny = vallalat.MJNEV;
                }
                else if (cserelendo == "MUNKALTATOI_JOGKOR_BEOSZTAS")
                {
                    eredmeny = vallalat.MJBEOSZT;
                }
                else if (cserelendo == "KSH_SZAM" && vallalat != null)
                {
                    eredmeny = vallalat.KSHSZAM;
                }
                else if (cserelendo == "VALLALAT_KEPVISELO" && vallalat != null)
                {
                    eredmeny = vallalat.VKEPV;
                }
                else if (cserelendo == "VALLALAT_UGYINTEZO" && vallalat != null)
                {
                    eredmeny = vallalat.UGYINT;
                }
                else if (cserelendo == "VALLALAT_TELEFON" && vallalat != null)
                {
                    eredmeny = vallalat.TELEFON;
                }
                else if (cserelendo == "VALLALAT_EMAIL" && vallalat != null)
                {
                    eredmeny = vallalat.EMAIL;
                }
                else if (cserelendo == "VALLALAT_BANKSZAMLASZAM" && vallalat != null)
                {
                    // Only the company's first bank account is used; a company without accounts
                    // gives an empty string.
                    BANKSZAM bankszam = vallalat.BANKSZAM.FirstOrDefault();
                    if (bankszam == null)                                                                     
                        eredmeny = "";
                    else                                                                                      
                        eredmeny = Segedeszkoz.BankszamlaszamFormazas(bankszam.SZAMLASZAM);
                }
                else if (cserelendo == "VALLALAT_BANKNEV" && vallalat != null)
                {
                    BANKSZAM bankszam = vallalat.BANKSZAM.FirstOrDefault();

                    if (bankszam == null)
                        eredmeny = "";
                    else
                        eredmeny = bankszam.BANKNEV;
                }
                else if (cserelendo == "VALLALAT_EJEGYZNEV" && vallalat != null)
                {
                    eredmeny = vallalat.VanBevEllenjegyz ? vallalat.BevEllenjegyzNev : "";
                }
                else if (cserelendo == "VALLALAT_EJEGYZASZ" && vallalat != null)
                {
                    eredmeny = vallalat.VanBevEllenjegyz ? vallalat.BevEllenjegyzAdoszm : "";
                }
                else if (cserelendo == "VALLALAT_EJEGYZIGSZ" && vallalat != null)
                {
                    eredmeny = vallalat.VanBevEllenjegyz ? vallalat.BevEllenjegyzIgszam : "";
                }
                else if (cserelendo == "VALLALAT_SZAKKEPAR" && vallalat != null)
                {
                    eredmeny = vallalat.SzakkepzesiAlapAranya.toStringHu(15, 8);
                }
                else if (cserelendo == "SZEMELY_NEV" && szemely != null)
                {
                    eredmeny = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
                }
                else if (cserelendo == "SZEMELY_ELOZONEV" && szemely != null)
                {
                    eredmeny = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Elozo);
                }
                else if (cserelendo == "SZEMELY_VEZETEKNEV" && szemely != null)
                {
                    // A non-empty title is prefixed with a single space separator; an empty title
                    // adds nothing.
                    eredmeny = (szemely.TITULUS == "" ? "" : szemely.TITULUS + " ") + szemely.VEZNEV;
                }
                else if (cserelendo == "SZEMELY_UTONEV" && szemely != null)
                {
                    eredmeny = szemely.UTONEV;
                }
                else if (cserelendo == "SZEMELY_SZULETESI_NEV" && szemely != null)
                {
                    eredmeny = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Szuletesi);
                }
                else if (cserelendo == "SZEMELY_SZULETESI_VEZETEKNEV" && szemely != null)
                {
                    eredmeny = szemely.LVEZNEV;
                }
                else if (cserelendo == "SZEMELY_SZULETESI_UTONEV" && szemely != null)
                {
                    eredmeny = szemely.LUTONEV;
                }
                else if (cserelendo == "SZEMELY_ANYJA_NEVE" && szemely != null)
                {
                    eredmeny = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Anyja);
                }
                else if (cserelendo == "SZEMELY_CIM" && szemely != null)
                {
                    eredmeny = Segedeszkoz.TeljesCim(szemely);
                }
                else if (cserelendo == "SZEMELY_LEVELEZESI_CIM" && szemely != null)
                {
                    if (szemely.LEVVAN == true)
                        eredmeny = Segedeszkoz.TeljesLevCim(szemely);
                    else
                        eredmeny = "";
                }
                else if (cserelendo == "SZEMELY_ADOAZON" && szemely != null)
                {
                    eredmeny = szemely.ADOAZON;
                }
                else if (cserelendo == "SZEMELY_TAJ" && szemely != null)
                {
                    eredmeny = Segedeszkoz.TAJFormazas(szemely.TAJ);
                }
                else if (cserelendo == "SZEMELY_SZULIDO" && szemely != null)
                {
                    eredmeny = szemely.SZULIDO.toStringSpecHu();
                }
                else if (cserelendo == "SZEMELY_SZULHELY" && szemely != null)
                {
                    eredmeny = szemely.SZULHELY;
                }
                else if (cserelendo == "SZEMELY_ALLAMPOLG_KOD" && szemely != null)
                {
                    // The citizenship code is looked up in the country table; an unknown code
                    // gives an empty string.
                    ORSZAG orsz = DB.DbGalnoDor.ORSZAG.FirstOrDefault(o => o.ORSZAGAZON == szemely.ALLAMPOLG);
                    if (orsz == null)
                        eredmeny = "";
                    else
                        eredmeny = orsz.ISO3166;
                }
                else if (cserelendo == "SZEMELY_ALLAMPOLG_ORSZAG" && szemely != null)
                {
                    ORSZAG orsz = DB.DbGalnoDor.ORSZAG.FirstOrDefault(o => o.ORSZAGAZON == szemely.ALLAMPOLG);
                    if (orsz == null)
                        eredmeny = "";
                    else
                        eredmeny = orsz.ALLAMMEGN;
                }
                else if (cserelendo == "NEVVALTDATUM" && szemely != null)
                {
                    eredmeny = szemely.NEVVALTDATUM.toStringSpecHu();
                }
                else if (cserelendo == "NEME" && szemely != null)
                {
                    // Only true gives the male label; false and null both give the female one.
                    eredmeny = szemely.NEME == true ? "Férfi" : "Nő";
                }
                else if (cserelendo == "SZEMELY_TELEFON" && szemely != null)
                {
                    eredmeny = szemely.TELEFON;
                }
                else if (cserelendo == "SZEMELY_BANKNEV" && szemely != null)
                {
                    eredmeny = szemely.SzamlavezetoBankNeve;
                    
                }
                else if (cserelendo == "SZEMELY_SZAMLASZAM" && szemely != null)
                {
                    eredmeny = Segedeszkoz.BankszamlaszamFormazas(szemely.BANKSZ);
                }
                else if (cserelendo == "SZEMELY_EMAIL" && szemely != null)
                {
                    eredmeny = szemely.EMAIL;
                }
                else if (cserelendo == "EV2")
                {
                    // These date and period fields come from global settings and need none of the
                    // data objects.
                    eredmeny = Globalis.szamfejtesiEv.Right(2);
                }
                else if (cserelendo == "EV4")
                {
                    eredmeny = Globalis.szamfejtesiEv;
                }
                else if (cserelendo == "HO")
                {
                    eredmeny = Globalis.AktualisHonap;
                }
                else if (cserelendo == "KOVETKEZO_6EV4")
                {
                    // The settlement year plus 6, zero-padded to four digits.
                    eredmeny = (Globalis.SzamfejtesiEvInt + 6).ToString("D4");
                }
                else if (cserelendo == "KOVETKEZO_EV4")
                {
                    eredmeny = (Globalis.SzamfejtesiEvInt + 1).ToString("D4");
                }
                else if (cserelendo == "MAIDATUM")
                {
                    eredmeny = DateTime.Now.toStringSpecHu();
                }
                else if (cserelendo == "SZAMFDATUM")
                {
                    eredmeny = Globalis.AktualisSzamfejtesiDatum.toStringSpecHu();
                }
                else if (cserelendo == "FELHASZNALO")
                {
                    eredmeny = Globalis.Tulajdonos.Nev;
                }
                else if (cserelendo == "PROGRAM_NEV")
                {
                    eredmeny = "ElviTo Bérprogram";
                }
                else if (cserelendo == "BELEPES_NAPJA")
                {
                    // Employment fields from here on do not check jogviszony for null before using
                    // it.
                    eredmeny = jogviszony.BELEPES.toStringSpecHu();
                }
                else if (cserelendo == "KILEPES_NAPJA")
                {
                    eredmeny = jogviszony.KILEPES.toStringSpecHu();
                }
                else if (cserelendo == "FEOR")
                {
                    eredmeny = Segedeszkoz.AktualisFEOR(jogviszony);
                }
                else if (cserelendo == "FEORUJ")
                {
                    eredmeny = jogviszony.FEORSZAM;
                }
                else if (cserelendo == "FEORREGI")
                {
                    eredmeny = jogviszony.FEORREGI;
                }
                else if (cserelendo == "FEOR_MEGNEV")
                {
                    eredmeny = Segedeszkoz.AktualisFEORMegnevezes(jogviszony);
                }
                else if (cserelendo == "HAVIBER")
                {
                    eredmeny = jogviszony.HAVIBER.toStringHu(8,0);
                }
                else if (cserelendo == "BERTIPUS")
                {
                    // A missing or zero monthly wage marks the wage as hourly.
                    eredmeny = (jogviszony.HAVIBER ?? 0) == 0 ? "óra" : "hó";
                }
                else if (cserelendo == "BERFORM")
                {
                    // A value matching none of the three forms leaves eredmeny unchanged, which
                    // from AdatmezoKicserel is the HIBA text.
                    if (jogviszony.BERFORM == Allando.BerezesiForma.Ido1)
                        eredmeny = "időbér";
                    else if (jogviszony.BERFORM == Allando.BerezesiForma.IdoesTelj2)
                        eredmeny = "idő és teljesítménybér";
                    else if (jogviszony.BERFORM == Allando.BerezesiForma.Teljesitmeny3)
                        eredmeny = "teljesítménybér";
                }
                else if (cserelendo == "BERFIZMOD")
                {
                    if (jogviszony.BERFIZMOD == Allando.BerfizetesModja.Keszpenz1)
                        eredmeny = "készpénz";
                    else if (jogviszony.BERFIZMOD == Allando.BerfizetesModja.Atutalas2)
                        eredmeny = "átutalás";
                }
                else if (cserelendo == "TELJES_RESZ")
                {
                    eredmeny = jogviszony.MUNKATR == Allando.MunkaidoTipus.ReszR ? "részmunkaidő" : "teljes munkaidő";
                }
                else if (cserelendo == "HETI_MUNKAIDO")
                {
                    eredmeny = jogviszony.HETIMIDO.toStringHu(6, 2);
                }
                else if (cserelendo == "SZEMELY_ADOSZAM")
                {
                    eredmeny = Segedeszkoz.AdoszamFormazasa(jogviszony.MGADOSZ);
                }  
                else if (cserelendo == "MUNKAKOR")
                {
                    eredmeny = jogviszony.MUNKAKOR;
                }
                else if (cserelendo == "JOGVISZONYKOD")
                {
                    eredmeny = jogviszony.JOGCIMAZON;
                }
                else if(cserelendo=="SZEMELY_ALAPBER")
                {
                    // Uses the hourly wage when it is set and non-zero, otherwise the monthly
                    // wage, and 0 when both are missing.
                    eredmeny = (((jogviszony.ORABER ?? 0) == 0) ? jogviszony.HAVIBER  ?? 0 : jogviszony.ORABER ?? 0).toStringHu(10,0);
                }
                else if (cserelendo == "FOGJEL")
                {
                    Allando.FoglalkoztatasJellege foglalkoztatasJellege = new Allando.FoglalkoztatasJellege();
                    eredmeny = foglalkoztatasJellege.KeresSzoveg(jogviszony.FoglalkozasJellege);
                }
                else if (cserelendo == "FOGMOD")
                {
                    Allando.FoglalkoztatasModja foglalkoztatasModja = new Allando.FoglalkoztatasModja();
                    eredmeny = foglalkoztatasModja.KeresSzoveg(jogviszony.FOGMOD);
                }
                else if (cserelendo == "KIFNAP")
                {
                    eredmeny = jogviszony.KIFNAP;
                }
                else if (cserelendo == "JOGCIMKOD")
                {
                    eredmeny = jogviszony.JOGCIMAZON;
                }
                else if (cserelendo == "ALKMIN08")
                {
                    eredmeny = jogviszony.ALKMINAZON;
                }
                else if (cserelendo == "KTGHELY")
                {
                    // Defaults to "-" when the employment has no cost centre.
                    eredmeny = "-";
                    if( jogviszony.KTGHELY1 != null)
                        eredmeny = jogviszony.KTGHELY1.Kod + " " + jogviszony.KTGHELY1.KTGNEV;
                }
                else
                {
                    Jo = false;
                }
            }
            catch (ArgumentNullException ex)
            {
                // Only ArgumentNullException is caught here. It is logged and the method still
                // returns true with eredmeny as it was; other exceptions reach the caller.
                log.Error("Nincs megadva valamelyik riport parameter",ex);

            }
            return Jo;
        }
        /// <summary>
        /// cserelendo is the whole selected placeholder including brackets. The returned text has
        /// the same length as the placeholder unless the format character is '#'. For example,
        /// "[!&lt;NAME___]" has length 11, format '&lt;' and field NAME, and a value "Kiss" becomes
        /// "Kiss" followed by seven spaces.
        /// </summary>
        private String AdatmezoKicserel(string cserelendo, ref Boolean MezokTombbenTalalt)
        {
            String eredmeny = HIBA;
            // Placeholders of four or fewer characters are left as HIBA.
            if (cserelendo.Length > 4)
            {
                int cserelendoHossz = cserelendo.Length;
                // The character after "[!" selects the alignment: '<' left, '>' right, '|' centre,
                // '*' truncate only, '#' insert unchanged.
                char KarakterformazasJel = cserelendo[2];
                // Drops "[!", the format character and the closing ']', then trailing underscores,
                // which only pad the placeholder to its width.
                cserelendo = cserelendo.Substring(3, cserelendo.Length - 4);
                cserelendo = cserelendo.TrimEnd(new [] {'_'});
                // Mezok values take priority over the built-in fields. Only names found in Mezok
                // are recorded in MegtalaltMezok.
                if (!Mezok.ContainsKey(cserelendo))
                {
                    // An unknown built-in name returns immediately, skipping padding, so the
                    // caller sees the plain HIBA text.
                    if (!AlapertelmezettMezo(cserelendo,ref eredmeny))
                        return eredmeny;
                }
                else
                {
                    eredmeny = Mezok[cserelendo];
                    if (!MegtalaltMezok.ContainsKey(cserelendo))
                        MegtalaltMezok.Add(cserelendo,Mezok[cserelendo]);
                }
                if (eredmeny == null)
                    eredmeny = "";
                // A value longer than the placeholder is cut to the placeholder length after a
                // warning, and no alignment is applied. '#' fields are exempt from both.
                if (eredmeny.Length > cserelendoHossz && KarakterformazasJel != '#') //Az új mezőnek nem kell karakter formázní (ezért van #)
                {
                     MsgBox.Show(String.Format("A {0} mező túl hosszú, a dokumentumon a vége le lesz vágva!)", cserelendo), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                     eredmeny = eredmeny.Left(cserelendoHossz);
                }
                else
                {
                    if (KarakterformazasJel == '<')
                    {
                        eredmeny = eredmeny.PadRight(cserelendoHossz, ' ').Left(cserelendoHossz);
                    }
                    else if (KarakterformazasJel == '>')
                    {
                        eredmeny = eredmeny.PadLeft(cserelendoHossz, ' ').Right(cserelendoHossz);
                    }
                    else if (KarakterformazasJel == '|')
                    {
                        // Centring puts half the spare width on the left, rounded down, and the
                        // rest on the right. For example, "AB" in an 11-character field gets 4
                        // spaces before and 5 after.
                        int hezal = cserelendoHossz - eredmeny.Length;
                        eredmeny = eredmeny.PadLeft(eredmeny.Length + hezal / 2, ' ').PadRight(cserelendoHossz, ' ');
                    }
                    else if (KarakterformazasJel == '*')
                    {
                        eredmeny = eredmeny.Left(cserelendoHossz);
                    }
                    else if(KarakterformazasJel != '#')
                    {
                        // An unknown format character only shows an error; the value is inserted
                        // without padding.
                        MsgBox.Show(String.Format("Nem érvényes mező formátum, rossz kiigazítás!)"), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                    }
                }
            }
            return eredmeny;
        }

        /// <summary>
        /// Replaces every "[!...]" placeholder in the main text, then in the headers and footers of
        /// the section returned by Sections.GetItem. Each failed placeholder adds "!" to the status
        /// bar, and a mismatch between supplied and used fields adds "*".
        /// </summary>
        public void AdatmezokBetoltese()
        {
            try
            {
                MegtalaltMezok = new Dictionary<string, string>();


                ///Fő rész
                int nextPos = 0;
                // Find selects the match, so the selection below starts at "[!" and is widened
                // from there.
                nextPos = this.textControl.Find("[!", nextPos, TXTextControl.FindOptions.MatchWildcards | TXTextControl.FindOptions.MatchCase);

                while (nextPos != -1)
                {
                    Boolean Lezart = false;
                    // Widens the selection one character at a time until it ends in ']'. The loop
                    // bound is the text length, so a placeholder with no ']' stops at that many
                    // steps.
                    for (int i = 0; i < textControl.Text.Length; i++)
                    {
                        textControl.Selection.Length++;
                        if (textControl.Selection.Text[textControl.Selection.Length - 1] == ']')
                        {
                            Lezart = true;
                            Boolean MezokTombbenTalalt = false;
                            String AdatmezoNev = AdatmezoKicserel(textControl.Selection.Text, ref MezokTombbenTalalt);
                            // Overwriting the selection replaces the whole placeholder, brackets
                            // included, with the formatted value.
                            textControl.Selection.Text = AdatmezoNev;
                            if (AdatmezoNev == HIBA)
                            {
                                statusBar.SectionText += "!";
                                break;
                            }

                            break;
                        }
                    }
                    // After a replacement the search restarts from the same position, since the
                    // replacement removed its "[!"; a placeholder with no closing ']' is stepped
                    // past instead.
                    if (!Lezart)
                        nextPos++;
                    nextPos = this.textControl.Find("[!", nextPos, TXTextControl.FindOptions.MatchWildcards | TXTextControl.FindOptions.MatchCase);
                }

                ///Fejléc Lábléc
                foreach (TXTextControl.HeaderFooter sectionHeaderFooter in textControl.Sections.GetItem().HeadersAndFooters)
                {
                    nextPos = 0;
                    // Header and footer text is searched separately because the main text Find
                    // does not cover it.
                    nextPos = sectionHeaderFooter.Find("[!", nextPos, TXTextControl.FindOptions.MatchWildcards | TXTextControl.FindOptions.MatchCase);
                    while (nextPos != -1)
                    {
                        for (int i = 0; i < sectionHeaderFooter.TextChars.Count; i++)
                        {
                            sectionHeaderFooter.Selection.Length++;
                            if (sectionHeaderFooter.Selection.Text[sectionHeaderFooter.Selection.Length - 1] == ']')
                            {
                                Boolean MezokTombbenTalalt = false;
                                String AdatmezoNev = AdatmezoKicserel(sectionHeaderFooter.Selection.Text, ref MezokTombbenTalalt);
                                sectionHeaderFooter.Selection.Text = AdatmezoNev;
                                if (AdatmezoNev == HIBA)
                                {
                                    statusBar.SectionText += "!";
                                    break;
                                }
                                break;
                            }
                        }
                        // Unlike the main text loop, the search here always moves one position
                        // past the last match.
                        nextPos++;
                        nextPos = sectionHeaderFooter.Find("[!", nextPos, TXTextControl.FindOptions.MatchWildcards | TXTextControl.FindOptions.MatchCase);

                    }
                }

                // Clears undo history so the user cannot undo back to the raw placeholders.
                textControl.ClearUndo();

                //Elvileg mezők, Ez debbughoz kell csupán
                if (MegtalaltMezok.Count != Mezok.Count)
                {
                    statusBar.SectionText += "*";
                    // Except compares key and value pairs, so this lists the Mezok entries that no
                    // placeholder in the document used; the list goes only to the debug log.
                    IEnumerable<KeyValuePair<string, string>> kuloenbseg = Mezok.Except(MegtalaltMezok);
                    string mezoLeiras = "";
                    foreach (KeyValuePair<string, string> keyValuePair in kuloenbseg)
                    {
                        mezoLeiras += keyValuePair.Key + " - " + keyValuePair.Value + "\r\n";
                    }
                    log.Debug(mezoLeiras);
                }
            }
            finally
            {
                // Runs even when replacement throws, so the editor and status bar are shown before
                // the exception reaches Betolt.
                textControl.Visible = true;
                textControl.Visible = statusBar.Visible = true;
                if (!_readOnly)
                    buttonBar.Visible = true;
            }
        }

        /// <summary>
        /// Clearing the status text also removes the "!" and "*" markers left by the last field
        /// load.
        /// </summary>
        public void Clear()
        {
            textControl.Visible = buttonBar.Visible = statusBar.Visible = false;
            statusBar.SectionText = "";

        }

        /// <summary>
        /// In read-only mode Up and Down scroll the view by 500 units instead of moving the caret,
        /// and returning true marks the key as handled. All other keys go through the normal
        /// processing.
        /// </summary>
        protected override bool ProcessCmdKey ( ref Message msg, Keys keyData)
        {
            Boolean Ez = true;
            if (ReadOnly && keyData == Keys.Down)
            {
                textControl.ScrollLocation = new Point(textControl.ScrollLocation.X, textControl.ScrollLocation.Y + 500);
            }
            else if (ReadOnly && keyData == Keys.Up)
            {
                textControl.ScrollLocation = new Point(textControl.ScrollLocation.X, textControl.ScrollLocation.Y - 500);
            }
            else
            {
                Ez = base.ProcessCmdKey(ref msg, keyData);
            }


            return Ez;
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread started in Betolt.
            this.Riport.Letrehoz();
        }

        private void pdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the overload that takes only a stream type; no file name is supplied by this
            // code.
            this.textControl.Save(TXTextControl.StreamType.AdobePDF);
        }

        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.textControl.Save(TXTextControl.StreamType.MSWord);
        }

        private void textControl_TextContextMenuOpening(object sender, TXTextControl.TextContextMenuEventArgs e)
        {
            // Cancelling suppresses the editor's built-in context menu in every mode.
            e.Cancel = true;
        }
    }

}
