/*
 * A dialog that opens either SzabadsagHaviBontasRiport or SzabadsagOsszesitoRiport in a
 * ReportForm. The constructor chooses the heading and export file name from HaviBontas and, in
 * monthly mode, from the absence kind. OKbutton_Click builds a RiportKeretVallalati frame and
 * passes the two ChooseBox choices to the matching report object. It then closes the dialog, shows
 * the report form and raises BezarEvent after VarAmigKeszenlesz returns.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Ber
{
    ///<summary>OK és HAVI EVES</summary>
    public partial class SzabadsagForm : OsForm
    {
        bool haviBontas;
        int tavolletAzon;
        string fileNev;
        ///<summary>A kulvilággal vannak az Eseményeik. OK gombra kattintás.</summary>
        public event BezarEventHandler BezarEvent;
        public delegate void BezarEventHandler();


        public SzabadsagForm(int TavolletAzon, bool HaviBontas)
        {
            InitializeComponent();
            haviBontas = HaviBontas;
            tavolletAzon = TavolletAzon;
            // Szabadsag and Betegszabadsag get their own headings, and any other kind falls to a
            // general one. Without HaviBontas the summary heading is used whatever the kind.
            if (HaviBontas)
            {

                if (tavolletAzon == (int)Allando.Tavollet.Szabadsag)
                {
                    labelFH90.Text = "Szabadság havi bontásban";
                    fileNev = "szabadsag_havi_bontasban_" + Segedeszkoz.CegDatumosString();
                }
                else if (tavolletAzon == (int)Allando.Tavollet.Betegszabadsag)
                {
                    labelFH90.Text = "Betegszabadság havi bontásban";
                    fileNev = "betegszabadsag_havi_bontasban_" + Segedeszkoz.CegDatumosString();
                }
                else
                {
                    labelFH90.Text = "Távollétek havi bontásban";
                    fileNev = "tavolletek_havi_bontasban_" + Segedeszkoz.CegDatumosString();
                }
            }
            else
            {
                labelFH90.Text = "Szabadság összesítés";
                fileNev = "szabadsag_osszesito_" + Segedeszkoz.CegDatumosString();
            }
            // Enter and Ctrl+Enter both trigger OKbutton through the base form's key handling,
            // matching the "OK (Ent)" caption.
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKbutton;
            EnterGomb = OKbutton;

        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            ReportForm rep;
            if (haviBontas)
            {
                string CimSor;
                if (tavolletAzon == (int)Allando.Tavollet.Szabadsag)
                    CimSor = "Szabadság nyilvántartás " + Globalis.szamfejtesiEv;
                else if (tavolletAzon == (int)Allando.Tavollet.Betegszabadsag)
                    CimSor = "Betegszabadság nyilvántartás " + Globalis.szamfejtesiEv;
                else
                    CimSor = "Távollét nyilvántartás " + Globalis.szamfejtesiEv;
                RiportKeretVallalati keret = new RiportKeretVallalati(CimSor);
                keret.ParameterHozzaad(new ReportParameter("IdoszakEltuntet", "True"));
                // A ChooseBox counts as chosen only when its text is exactly "I"; the designer
                // starts KoltseghelyChBox at "N" and CsakAktivChBox at "I".
                SzabadsagHaviBontasRiport jelen = new SzabadsagHaviBontasRiport(KoltseghelyChBox.Text == "I", CsakAktivChBox.Text == "I");
                jelen.FileNev = fileNev;
                // Only the monthly report receives the absence kind; the summary branch never
                // reads tavolletAzon.
                jelen.TavolletAzon = tavolletAzon;
                rep = new ReportForm(keret, jelen);
            }
            else
            {
                RiportKeretVallalati keret = new RiportKeretVallalati("Szabadság nyilvántartás " + Globalis.szamfejtesiEv);
                keret.ParameterHozzaad(new ReportParameter("IdoszakEltuntet", "True"));
                SzabadsagOsszesitoRiport jelen = new SzabadsagOsszesitoRiport(KoltseghelyChBox.Text == "I", CsakAktivChBox.Text == "I");
                jelen.FileNev = fileNev;
                rep = new ReportForm(keret, jelen);
            }
            // The dialog closes before the report form is shown. BezarEvent is raised only after
            // VarAmigKeszenlesz returns, and only when a handler is attached.
            Close();
            PopupFormBeallitas(rep, MegjelenitesiMod.Lentrol, false, true);
            rep.VarAmigKeszenlesz();
            if (BezarEvent != null)
                BezarEvent();
        }

    }


}
