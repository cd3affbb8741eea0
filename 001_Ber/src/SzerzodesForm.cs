/*
 * Collects employment-contract choices for one JOGVISZONY record and turns them into named fields
 * of an RTFRiportAlap report. The constructor fills each list with fixed texts, then preloads
 * wage, working time and trial-period selections from the record and validates the children. The
 * Validated handlers show or hide the free-text and numeric boxes that matter only for certain
 * list choices. Pressing OK runs RiportAdatokFeltoltese, which reads those controls, builds clause
 * texts and clause numbering, and adds them to the report before the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ber
{
	public partial class SzerzodesForm : OsForm
    {
        #region konstansok
        /// <summary>
        /// Each constant is both an item text shown in a list and the value KivalasztottElem is
        /// compared against, so renaming one changes the display and every comparison at once;
        /// several also reach the report verbatim.
        /// </summary>
        private const string BER_HO = "hó";
        private const string BER_ORA = "óra";

        private const string MIDO_NAPI = "napi";
        private const string MIDO_HETI = "heti";
        private const string MIDO_HAVI = "havi";
        private const string MIDO_NEGYEDEVI = "negyedévi";
        private const string MIDO_EVI = "évi";
        private const string MIDO_KERET = "munkaidőkeret";

        private const string TR_TELJES = "általános teljes napi munkaidő";
        private const string TR_RESZ = "részmunkaidő";
        private const string TR_TELJES_H = "hosszabb teljes napi munkaidő";
        private const string TR_TELJES_R = "rövidebb teljes napi munkaidő";

        private const string PROBA_NAP = "nap";
        private const string PROBA_HET = "hét";
        private const string PROBA_HONAP = "hónap";

        private const string SZABAD_SZOKASOS = "szokásos";
        private const string SZABAD_SZOKASOS_ELTER = "szokásostól eltérő";

        private const string MUNKAVISZ_HLANIDO = "határozatlan időre";
        private const string MUNKAVISZ_HIDO = "határozott időre";

        private const string PROBAIDO_VAN = "kötnek ki";
        private const string PROBAIDO_NINCS = "nem kötnek ki";

        private const string MUNKVEGZHELY_CEG = "cég székhelye";
        private const string MUNKVEGZHELY_MAGY = "Magyarország területe";
        private const string MUNKVEGZHELY_FELS = "felsorolás";

        private const string UTASIT_NE = "ne szerepeljen";
        /// <summary>
        /// Same text as MUNKVEGZHELY_CEG, but it is only ever compared with UtasitasokLista's
        /// selection.
        /// </summary>
        private const string UTASIT_CEG = "cég székhelye";
        private const string UTASIT_EGYEB = "egyéb";

        private const string FELMONOK_NEM = "nem";
        private const string FELMONOK_IGEN = "igen";
        #endregion

        /// <summary>
        /// Receives every field, but only inside RiportAdatokFeltoltese on OK.
        /// </summary>
        private RTFRiportAlap Riport;
        /// <summary>
        /// Supplies name, wage, working time, address and bank data; napiHetiLista_Validated also
        /// reads its ELTERO flag.
        /// </summary>
        private JOGVISZONY jogviszony;

        public SzerzodesForm(RTFRiportAlap riport, JOGVISZONY Jogviszony )
        {
            InitializeComponent();

            // Stored before loading because AdatokBetoltese and napiHetiLista_Validated both read
            // jogviszony.
            jogviszony = Jogviszony;

            BillentyukezelesOsFormon = true;
            // Hands the OK button to the base form as its Ctrl+Enter target, as the button caption
            // advertises.
            CtrlEnterGomb = OKbutton;

            // Lists are filled first so the selections AdatokBetoltese sets name items already
            // present.
            ListakFeltoltese();
            AdatokBetoltese();
            Riport = riport;
        }

        /// <summary>
        /// The designer caps UpDown at 5 with a default of 2, so the decimal-to-short cast stays in
        /// range.
        /// </summary>
        public short Peldanyszam { get { return (short)UpDown.Value; } }

        /// <summary>
        /// Every list gets its items from the constants, so the handlers and RiportAdatokFeltoltese
        /// compare against identical strings.
        /// </summary>
        private void ListakFeltoltese()
        {
            hoOraLista.ListaMegadas(new List<string> { BER_HO, BER_ORA });
            napiHetiLista.ListaMegadas(new List<string> { MIDO_NAPI, MIDO_HETI, MIDO_HAVI, MIDO_NEGYEDEVI, MIDO_EVI, MIDO_KERET });
            szabadnapKiadasLista.ListaMegadas(new List<string> { SZABAD_SZOKASOS, SZABAD_SZOKASOS_ELTER });
            teljesReszLista.ListaMegadas(new List<string> { TR_TELJES, TR_RESZ, TR_TELJES_H, TR_TELJES_R });
            munkavIdotartamLista.ListaMegadas(new List<string> { MUNKAVISZ_HLANIDO, MUNKAVISZ_HIDO });
            probaidoLista.ListaMegadas(new List<string> { PROBAIDO_VAN, PROBAIDO_NINCS });
            probIdoegysLista.ListaMegadas(new List<string> { PROBA_NAP, PROBA_HET, PROBA_HONAP });
            munkaVegzHelyeLista.ListaMegadas(new List<string> { MUNKVEGZHELY_CEG, MUNKVEGZHELY_MAGY, MUNKVEGZHELY_FELS });
            UtasitasokLista.ListaMegadas(new List<string> { UTASIT_NE, UTASIT_CEG, UTASIT_EGYEB });
            felmondOKLista.ListaMegadas(new List<string> { FELMONOK_NEM, FELMONOK_IGEN });
        }

        private void AdatokBetoltese()
        {
            NevLabel.Text = Segedeszkoz.TeljesNev(jogviszony.SZEMELY, Segedeszkoz.NevTipus.Mostani);

            // A non-zero hourly wage wins over the monthly one, and a null ORABER counts as zero.
            // For example, ORABER 1500 with HAVIBER 300000 loads 1500 with óra, while a null
            // ORABER loads 300000 with hó.
            if ((jogviszony.ORABER ?? 0) != 0)
            {
                BerCalcBox.ValueDecimal = jogviszony.ORABER ?? 0;
                hoOraLista.KivalasztottElem = BER_ORA;
            }
            else
            {
                BerCalcBox.ValueDecimal = jogviszony.HAVIBER ?? 0;
                hoOraLista.KivalasztottElem = BER_HO;
            }

            // A null ELTERO counts as false. When it is true, the time-frame box and its labels
            // show and the list starts on munkaidőkeret; otherwise the list starts on napi.
            if (jogviszony.ELTERO ?? false)
            {
                mIdokeretTextBox.Visible = mIdokeretHoLabel.Visible = mIdokeretLabel.Visible = true;
                mIdokeretTextBox.ValueDecimal = (decimal)jogviszony.KERETHO;
                napiHetiLista.KivalasztottElem = MIDO_KERET;
            }
            else
            {
                mIdokeretTextBox.Visible = mIdokeretHoLabel.Visible = mIdokeretLabel.Visible = false;
                napiHetiLista.KivalasztottElem = MIDO_NAPI;
            }

            // Weekly hours are spread over five days, so a HETIMIDO of 40 loads 8.
            munkaidoErtekTextBox.ValueDecimal = jogviszony.HETIMIDO / 5;

            // Part-time is checked first. Full-time is split by weekly hours against 40: 42 picks
            // the longer item and 36 the shorter. Exactly 40, like any other MUNKATR value, falls
            // through to the general full-time item.
            if (jogviszony.MUNKATR == Allando.MunkaidoTipus.ReszR)
            {
                teljesReszLista.KivalasztottElem = TR_RESZ;
            }
            else if (jogviszony.MUNKATR == Allando.MunkaidoTipus.TeljesT && jogviszony.HETIMIDO > 40)
            {
                teljesReszLista.KivalasztottElem = TR_TELJES_H;
            }
            else if (jogviszony.MUNKATR == Allando.MunkaidoTipus.TeljesT && jogviszony.HETIMIDO < 40)
            {
                teljesReszLista.KivalasztottElem = TR_TELJES_R;
            }
            else 
            {
                teljesReszLista.KivalasztottElem = TR_TELJES;
            }

            // Together with the designer's duration of 3, the trial period starts as 3 hónap.
            probIdoegysLista.KivalasztottElem = PROBA_HONAP;

            // Called only after every selection above is set, so whatever it validates sees the
            // loaded values.
            ValidateChildren(this); 
        }

        #region gombeseemenyek
        /// <summary>
        /// Report fields are written only on this path, from the current control state, just before
        /// closing.
        /// </summary>
        private void OKbutton_Click(object sender, System.EventArgs e)
        {
            RiportAdatokFeltoltese();

            Close();
        }
        #endregion

        #region Validated - Validating 
        /// <summary>
        /// Choosing munkaidőkeret shows the time-frame controls. Any other choice hides them only
        /// when the record's ELTERO is not true. For such records they stay visible, and
        /// RiportAdatokFeltoltese, which tests Visible, still emits the time-frame clause.
        /// </summary>
        private void napiHetiLista_Validated(object sender, EventArgs e)
        {
            if (napiHetiLista.KivalasztottElem == MIDO_KERET)
            {
                mIdokeretTextBox.Visible = mIdokeretHoLabel.Visible = mIdokeretLabel.Visible = true;
            }
            else if(jogviszony.ELTERO != true)
            {
                mIdokeretTextBox.Visible = mIdokeretHoLabel.Visible = mIdokeretLabel.Visible = false;
            }
        }

        /// <summary>
        /// The description box matters only for the non-usual choice, the one case where the report
        /// reads it.
        /// </summary>
        private void szabadnapKiadasLista_Validated(object sender, EventArgs e)
        {
            if (szabadnapKiadasLista.KivalasztottElem == SZABAD_SZOKASOS)
            {
                szabadnapElteroTextBox.Visible = false;
            }
            else
            {
                szabadnapElteroTextBox.Visible = true;
            }
        }

        private void munkavIdotartamLista_Validated(object sender, EventArgs e)
        {
            if (munkavIdotartamLista.KivalasztottElem == MUNKAVISZ_HLANIDO)
            {
                hatarozottIdoVegeLabel.Visible = szerzVegeTextBox.Visible = false;
            }
            else
            {
                hatarozottIdoVegeLabel.Visible = szerzVegeTextBox.Visible = true;
            }
        }

        /// <summary>
        /// Passes the end-date box and the shared errorProviderAll to the inherited DatumValidalas
        /// helper.
        /// </summary>
        private void szerzVegeTextBox_Validated(object sender, EventArgs e)
        {
            DatumValidalas(szerzVegeTextBox, errorProviderAll, true, false);
        }

        /// <summary>
        /// Hides the unit list, the duration box and their labels when no trial is agreed; the
        /// report likewise ignores them unless PROBAIDO_VAN is selected.
        /// </summary>
        private void probaidoLista_Validated(object sender, EventArgs e)
        {
            if (probaidoLista.KivalasztottElem == PROBAIDO_NINCS)
            {
                probIdoegysLista.Visible = probIdoegysLabel.Visible = probaIdoTartTextBox.Visible = probaIdoTartLabel.Visible = false;
            }
            else
            {
                probIdoegysLista.Visible = probIdoegysLabel.Visible = probaIdoTartTextBox.Visible = probaIdoTartLabel.Visible = true;
            }
        }

        /// <summary>
        /// Only felsorolás keeps the free-text workplace in the report, so the box is shown just
        /// for it.
        /// </summary>
        private void munkaVegzHelyeLista_Validated(object sender, EventArgs e)
        {
            if (munkaVegzHelyeLista.KivalasztottElem == MUNKVEGZHELY_FELS)
            {
                egyebMunkvHelyTextBox.Visible = true;
            }
            else
            {
                egyebMunkvHelyTextBox.Visible = false;
            }
        }

        private void UtasitasokLista_Validated(object sender, EventArgs e)
        {
            if (UtasitasokLista.KivalasztottElem == UTASIT_EGYEB)
            {
                egyebUtasitasokTextBox.Visible = true;
            }
            else
            {
                egyebUtasitasokTextBox.Visible = false;
            }
        }

        /// <summary>
        /// Only the explicit nem item hides the reasons box, while the report includes the reasons
        /// only for igen.
        /// </summary>
        private void felmondOKLista_Validated(object sender, EventArgs e)
        {
            if (felmondOKLista.KivalasztottElem == FELMONOK_NEM)
			{
    			FelmondasiOkokTextBox.Visible = false;
			}
			else
			{
			    FelmondasiOkokTextBox.Visible = true;
			}
        }
        #endregion

        #region RiportAdatokFeltoltese
        /// <summary>
        /// Conditional clauses are passed as empty strings when not chosen, so each call sets every
        /// field, and stale template placeholders are not left behind.
        /// </summary>
        private void RiportAdatokFeltoltese()
        {
            Riport.MezoHozzaad("MSZ_IDOTARTAM", munkavIdotartamLista.KivalasztottElem);

            if (munkavIdotartamLista.KivalasztottElem == MUNKAVISZ_HIDO)
            {
                // The masked date text gets the -ig suffix; for the indefinite choice the field is
                // cleared.
                Riport.MezoHozzaad("MSZ_HATAROZOTT", szerzVegeTextBox.Text + "-ig");
            }
            else 
            {
                Riport.MezoHozzaad("MSZ_HATAROZOTT", "");
            }

            Riport.MezoHozzaad("MSZ_MUNKAIDO", napiHetiLista.KivalasztottElem);
            // Value is the bare number, e.g. "8", while the box displays "8 óra".
            Riport.MezoHozzaad("MSZ_MUNKAORA", munkaidoErtekTextBox.Value);
            Riport.MezoHozzaad("MSZ_TELJES_RESZ", teljesReszLista.KivalasztottElem);

            string mSzekret = "";
            // Keyed on visibility rather than the list selection, so the clause follows what
            // napiHetiLista_Validated left shown.
            if (mIdokeretTextBox.Visible)
            {
                mSzekret = "A munkáltató a munkavállalót [MSZ_MUNKAIDOKERET_HO] havi munkaidőkeretben alkalmazza azzal, hogy a munkaidőkeret kezdő és befejező időpontját, valamint a munkavállalóra irányadó munkarendet, a napi munkaidő beosztást az Mt. rendelkezéseinek betartásával a munkáltató határozza meg és közli. Rendkívüli munkavégzésnek a munkaidő-beosztástól eltérő, a munkaidőkereten felüli munkavégzés minősül.";
                // With 4 in the box, the clause reads 4 havi munkaidőkeretben.
                mSzekret = mSzekret.Replace("[MSZ_MUNKAIDOKERET_HO]", mIdokeretTextBox.Value);
            }
            Riport.MezoHozzaad("MSZ_MUNKAIDOKERET", mSzekret);

            // Starts from the free-text box, which is kept for felsorolás; the company address or
            // the country text overrides it for the other two items.
            string munkvHely = egyebMunkvHelyTextBox.Text;
            if (munkaVegzHelyeLista.KivalasztottElem == MUNKVEGZHELY_CEG)
            {
                munkvHely = Segedeszkoz.TeljesCim(jogviszony.SZEMELY.VALLAL);
            }
            else if (munkaVegzHelyeLista.KivalasztottElem == MUNKVEGZHELY_MAGY)
            {
                munkvHely = MUNKVEGZHELY_MAGY;
            }
            Riport.MezoHozzaad("MSZ_MUNKAVEGZES_HELYE", munkvHely);

            // The sentence survives only for the company or egyéb items; ne szerepeljen or no
            // selection yields an empty field.
            string utasit = "A telephely, ahonnan az utasításokat kapja: [SZ_UTASITAS].";
            if (UtasitasokLista.KivalasztottElem == UTASIT_CEG)
            {
                utasit = utasit.Replace("[SZ_UTASITAS]", Segedeszkoz.TeljesCim(jogviszony.SZEMELY.VALLAL));
            }
            else if (UtasitasokLista.KivalasztottElem == UTASIT_EGYEB)
            {
                utasit = utasit.Replace("[SZ_UTASITAS]", egyebUtasitasokTextBox.Text);
            }
            else 
            {
                utasit = "";
            }
            Riport.MezoHozzaad("MSZ_UTASITAS", utasit);

            Riport.MezoHozzaad("MSZ_PIHENONAP_KIADASA", szabadnapKiadasLista.KivalasztottElem);

            string pihLeir = "";
            // Hidden-box text reaches the report only for the non-usual choice.
            if (szabadnapKiadasLista.KivalasztottElem == SZABAD_SZOKASOS_ELTER)
            {
                pihLeir = szabadnapElteroTextBox.Text;
            }
            Riport.MezoHozzaad("MSZ_PIHENONAP_LEIRAS", pihLeir);

            string szerepelEgyenl = "";
            // A clause is added only when its ChooseBox holds exactly "I". The designer starts
            // these three boxes at "N" and the last three at "I".
            if (szerepelEgyenlotlenTextBox.Text == "I")
            {
                szerepelEgyenl = "A munkavállaló munkaideje egyenlőtlenül és osztott munkaidőként is beosztható, ilyenkor a napi munkaidő 4 óránál kevesebb, 12 óránál több nem lehet.";
            }
            Riport.MezoHozzaad("MSZ_SZEREPEL_EGYENLOTLEN", szerepelEgyenl);

            string szerepelVasarnap = "";
            if (szerepelVasarnapTextBox.Text == "I")
            {
                szerepelVasarnap = "A munkavállaló munkaköre rendeltetéséből adódóan vasárnap és munkaszüneti napon is rendes munkaidőben dolgozó munkakörnek minősül.";
            }
            Riport.MezoHozzaad("MSZ_SZEREPEL_VASARNAP", szerepelVasarnap);


            string szerOsszevont = "";
            if (szerepelOsszevontTextBox.Text == "I")
            {
                szerOsszevont = "A munkavállaló a kiadott munkarend szerinti munkavégzésre osztható be, a munkáltató a pihenőidőt részben vagy egészben havi összevontan adhatja ki.";
            }
            Riport.MezoHozzaad("MSZ_SZEREPEL_OSSZEVONT", szerOsszevont);

            Riport.MezoHozzaad("MSZ_BER_OSSZEG", BerCalcBox.Value);
            Riport.MezoHozzaad("MSZ_BERFORMA", hoOraLista.KivalasztottElem);

            string bankszam = "";
            // Only the Atutalas2 payment mode adds the bank-account sentence, with the account
            // formatted by BankszamlaszamFormazas.
            if (jogviszony.BERFIZMOD == Allando.BerfizetesModja.Atutalas2)
            {
                bankszam = "A munkavállaló megbízza a munkáltatót, hogy munkabérnek és egyéb járandóságainak kifizetését [MSZ_BANKSZAMLA_SZAM] számú bankszámlára történő átutalással teljesítse.";
                bankszam = bankszam.Replace("[MSZ_BANKSZAMLA_SZAM]", Segedeszkoz.BankszamlaszamFormazas(jogviszony.SZEMELY.BANKSZ));
            }
            Riport.MezoHozzaad("MSZ_BANKSZAMLA", bankszam);

            // Defaults to the no-trial sentence. For kötnek ki, the duration and unit are
            // substituted; 3 and hónap give "A felek 3 hónap próbaidőt kötnek ki."
            string probaido = "A felek próbaidőt nem kötnek ki.";
            if (probaidoLista.KivalasztottElem == PROBAIDO_VAN)
            {
                probaido = "A felek [MSZ_PROBAIDO_IDOTARTAM] [MSZ_PROBAIDO_IDOEGYSEG] próbaidőt kötnek ki. A próbaidő kezdő napja a munkába lépés napja. A próbaidő tartama alatt joga van mind a munkáltatónak, mind a munkavállalónak a munkaviszonyt indokolási kötelezettség nélkül azonnali hatállyal megszüntetni.";
                probaido = probaido.Replace("[MSZ_PROBAIDO_IDOTARTAM]", probaIdoTartTextBox.Value);
                probaido = probaido.Replace("[MSZ_PROBAIDO_IDOEGYSEG]", probIdoegysLista.KivalasztottElem);
            }

            Riport.MezoHozzaad("MSZ_PROBAIDO", probaido);

            // Running number for the optional clauses and for fields 9 to 14. It starts at 9
            // because the business-secret text hard-codes "9.", so the two must change together.
            int sorszam = 9;

            string uzleti = "";
            if (szerepelUzletiTextBox.Text == "I")
            {
                uzleti = "\n9. A munkavállaló jelen munkaszerződés aláírásával kötelezettséget vállal arra, hogy a munkája során tudomására jutott üzleti titkot - azaz a munkáltató gazdasági tevékenységhez kapcsolódó minden olyan tényt, információt, megoldást vagy adatot, amelynek nyilvánosságra hozatala, illetéktelenek által történő megszerzése vagy felhasználása a munkáltató jogszerű pénzügyi, gazdasági vagy piaci érdekeit sértené vagy veszélyeztetné – valamint a munkáltatóra, illetve a tevékenységére vonatkozó alapvető fontosságú információkat megőrzi és üzleti titkot illetéktelen személyekkel nem közöl. Munkavállaló fentieken túlmenően sem közölhet illetéktelen személlyel olyan adatot, amely munkaköre betöltésével összefüggésben jutott a tudomására, és amelynek közlése a munkáltatóra vagy más személyre hátrányos következménnyel járhat. Munkavállaló a munkáltatóra vonatkozó tényt, adatot, véleményt harmadik személynek csak törvényben meghatározott esetben, vagy a munkáltató hozzájárulásával adhat ki. A munkavállaló a munkája során tudomására jutott üzleti titkot mind a munkaviszonyának fennállása, mind annak megszűnését követően köteles megőrizni.\n";
                ++sorszam;
            }
            Riport.MezoHozzaad("9", uzleti);

            string tovabbimunka = "";
            if (szerepelTovabbiunkTextBox.Text == "I")
            {
                tovabbimunka = "Szerződő felek megállapodnak, hogy ha a munkavállaló munkaviszonyának fennállása alatt további munkaviszonyt vagy munkavégzésre irányuló jogviszonyt kíván létesíteni, köteles azt a munkáltatónak bejelenteni. Munkáltató jogosult a jogviszony létesítését megtiltani illetve a munkavállalót a jogviszony megszüntetésére kötelezni, ha a további jogviszony létesítése a munkáltató jogos gazdasági érdekeit veszélyeztetné.\n";
                // Post-increment: this clause takes the current number, and the next one gets the
                // following number.
                tovabbimunka = "\n" + (sorszam++).ToString() + ". " + tovabbimunka;
            }
            Riport.MezoHozzaad("10", tovabbimunka);

            // Fields 11, 12 and 14 always receive a number. With all three optional clauses chosen
            // they read 11, 12 and 14, and the data clause is 13. With none chosen they read 9, 10
            // and 11, so the numbering has no gaps.
            Riport.MezoHozzaad("11", (sorszam++) + ". ");

            string azonnali = "";
            if (felmondOKLista.KivalasztottElem == FELMONOK_IGEN)
            {
                // Adds an intro sentence, a line break and the reasons box text; for any selection
                // other than igen the field is empty.
                azonnali = "A munkáltató azonnali hatályú felmondással szüntetheti meg a munkavállaló munkaviszonyát különösen az alábbi okokból:\r\n " + FelmondasiOkokTextBox.Text;
            }
            Riport.MezoHozzaad("MSZ_AZONNALI_FELMONDASI_OK", azonnali);

            Riport.MezoHozzaad("12", (sorszam++) + ". ");

            string adatk = "";

            if (szerepelAdatkezelesTextBox.Text == "I")
            {
                adatk = "Jelen munkaszerződés aláírásával a munkavállaló hozzájárul, hogy a munkáltató a munkaviszonyból származó kötelezettségeinek teljesítése céljából (bérszámfejtés, adatszolgáltatás, bevallás, munkaügyi nyilvántartás) a munkavállaló személyes adatait kezelje, azt adatfeldolgozó számára átadja.\n";
                adatk = "\n" + (sorszam++).ToString() + ". " + adatk;
            }
            Riport.MezoHozzaad("13", adatk);

            // No increment here, since this is the last number used.
            Riport.MezoHozzaad("14", sorszam + ". ");

            Riport.MezoHozzaad("MSZ_PELDANY", UpDown.Value.ToString());
            Riport.MezoHozzaad("MSZ_BIROSAG", birosagTextBox.Text);
        }
        #endregion
    }
}
