/*
 * Collects the parameters for one of six listings chosen by KimutatasTipus, builds the matching
 * report object and shows it in a ReportForm. The constructor sets the title from the type and
 * presets the month to the current one. OK checks the month, reads the two I/N boxes and gathers
 * the distinct codes from the matching table. It passes them to the report with the month and the
 * cost-centre flag. The period, monthly or yearly, is set on the report afterwards, and this form
 * closes before the report is displayed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    /// <summary>
    /// A hat tételes lista (bérpótlékok, nem rendszeres jövedelmek, egyéb juttatások, levonások, TB ellátások,
    /// betegszabadságok) paraméterezése: hónap vagy egész év, költséghelyenként vagy sem.
    /// </summary>
    public partial class KimutatasForm : OsForm
    {
        public enum KimutatasTipus
        {
            Berpotlek,
            NemRendszJovedelem,
            EgyebJuttatas,
            Levonas,
            TBEllatas,
            Betegszabadsag
        }

        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();

        KimutatasTipus tipus;
        string cim;

        public KimutatasForm(KimutatasTipus Tipus)
        {
            InitializeComponent();
            tipus = Tipus;
            // Any value outside the first five cases, that is Betegszabadsag, gets the sick-leave
            // title.
            switch (tipus)
            {
                case KimutatasTipus.Berpotlek: cim = "Lista a bérpótlékokról"; break;
                case KimutatasTipus.NemRendszJovedelem: cim = "Lista nem rendszeres jövedelmekről"; break;
                case KimutatasTipus.EgyebJuttatas: cim = "Lista az egyéb juttatásokról"; break;
                case KimutatasTipus.Levonas: cim = "Lista a levonásokról"; break;
                case KimutatasTipus.TBEllatas: cim = "Lista a TB ellátásokról"; break;
                default: cim = "Lista a betegszabadságokról"; break;
            }
            labelFH90.Text = cim;
            // Presets the month to the current working month, so OK works without typing anything.
            HonapCalcBox.ValueDecimal = Globalis.AktualisHonapInt;

            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKbutton;
            EnterGomb = OKbutton;
            EscGomb = MegseButton;
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            int honap = (int)HonapCalcBox.ValueDecimal;
            // Rejects months outside 1–12, such as 0 or 13, with a warning and leaves the form
            // open for correction.
            if (honap < 1 || honap > 12)
            {
                MsgBox.Figyelmeztetes("A hónap 1 és 12 között lehet!", "Figyelem");
                return;
            }
            // A box counts as yes only when it holds exactly "I"; anything else, including the
            // default "N", means no.
            bool koltseghelyenkent = KoltseghelyChBox.Text == "I";
            bool eves = EvesChBox.Text == "I";

            // Every code that occurs in the year's pay runs is listed.
            RiportAlap riport;
            switch (tipus)
            {
                case KimutatasTipus.Berpotlek:
                    // Null codes are turned into 0 before Distinct, so a null and a real 0 become
                    // one entry.
                    riport = new KimutatasBerpotlekRiport(honap, Adatbazis.DB.DbGalnoDor.SZBERPOT.Select(p => p.POTAZON ?? 0).Distinct().ToList(), koltseghelyenkent);
                    break;
                case KimutatasTipus.NemRendszJovedelem:
                    riport = new KimutatasNemRendszRiport(honap, Adatbazis.DB.DbGalnoDor.SZNEMREND.Select(p => p.NEMRAZ).Distinct().ToList(), koltseghelyenkent);
                    break;
                case KimutatasTipus.EgyebJuttatas:
                    riport = new KimutatasEgyebJuttatasRiport(honap, Adatbazis.DB.DbGalnoDor.SZEJUT.Select(p => p.EGYEBAZ).Distinct().ToList(), false, false, koltseghelyenkent);
                    break;
                case KimutatasTipus.Levonas:
                    riport = new KimutatasLevonasRiport(honap, Adatbazis.DB.DbGalnoDor.SZLEVON.Select(p => p.LEVAZON).Distinct().ToList(), koltseghelyenkent);
                    break;
                case KimutatasTipus.TBEllatas:
                    riport = new KimutatasTBEllatasRiport(honap, Adatbazis.DB.DbGalnoDor.SZTBEL.Select(p => p.ELLAZON).Distinct().ToList(), koltseghelyenkent);
                    break;
                // The sick-leave report takes no code list, only the month and the cost-centre
                // flag.
                default:
                    riport = new KimutatasBetegszabadsagRiport(honap, koltseghelyenkent);
                    break;
            }
            // The period is set only after construction, so the report gets it through this field.
            riport.riportIdoszak = eves ? RiportAlap.RiportIdoszak.Eves : RiportAlap.RiportIdoszak.Havi;

            // The title is the listing name plus the payroll year. For a monthly run the month is
            // added as two digits, so month 3 gives "/03"; the yearly run has no suffix.
            RiportKeretVallalati keret = new RiportKeretVallalati(cim + " " + Globalis.szamfejtesiEv + (eves ? "" : "/" + honap.ToString("00")));
            ReportForm rep = new ReportForm(keret, riport);
            // This dialog closes first, then the report pops up from below. The code waits until
            // the report is ready before notifying the caller.
            Close();
            PopupFormBeallitas(rep, MegjelenitesiMod.Lentrol, false, true);
            rep.VarAmigKeszenlesz();
            if (BezarEvent != null)
                BezarEvent();
        }

        private void MegseButton_Click(object sender, EventArgs e)
        {
            if (BezarEvent != null)
                BezarEvent();
            Close();
        }
    }
}
