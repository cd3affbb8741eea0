/*
 * Fills the job-relationship form's list controls and writes the form's inputs back into the
 * current `jogviszony` entity before saving it. `ListakBeallitasa` gives each list control its
 * choices. Most come from constant classes and some from database tables. The individual
 * personal-income-tax list depends on the company's tax payment mode. `AdatokMentese` first
 * applies a demo-only limit. It then copies every control value into `jogviszony`, stamps the
 * modifier, and saves through `Adatbazis.DB`. It returns false when the demo limit blocks the save
 * or when any step throws. Because the save reads the lists' selected identifiers, the lists must
 * already be filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Ber.Allando;
using System.Windows.Forms;
using System.Data.Objects;
using System.Linq.Expressions;

namespace Ber
{
    public partial class JogviszonyTorzsForm : OsForm
    {
        /// <summary>
        /// Gives every list control on the form its set of choices. Most lists take an instance of
        /// a constant class. Database-backed lists take a queryable plus two column names.
        /// </summary>
        private void ListakBeallitasa()
        {
            foglJellListaControl.ListaMegadas(new FoglalkoztatasJellege());
            foglModListaControl.ListaMegadas(new FoglalkoztatasModja());
            // Turns off identifier display for this list before its items are supplied; the same
            // is done for the exit-reason and payment-method lists below.
            kltsElszNyilatUserControl.AzonositoLatszik = false;
            kltsElszNyilatUserControl.ListaMegadas(new Allando.KoltsegelszamoloasiNyilatkozat());
            adoLevonListaControl.ListaMegadas(new SZJAFizetesModja());
            berFormListaControl.ListaMegadas(new Allando.BerezesiForma());
            munkaidoListaControl.ListaMegadas(new Allando.MunkaidoTipus());
            kilepOkListaControl.AzonositoLatszik = false;
            kilepOkListaControl.ListaMegadas(new KilepesOk());
            berfizListaControl.AzonositoLatszik = false;
            berfizListaControl.ListaMegadas(new Allando.BerfizetesModja());
            szakmTanJarFizModListaControl.ListaMegadas(new SzakmunkasTanJarulekFiz());
            szakmTanKepzesiIdoListaControl.ListaMegadas(new SzakmunkasTanKikepIdeje());
            tavDijVaneListaUserControl.ListaMegadas(new TavolletiDijSzamMod());
            minJarAlapTagSzochoLista.ListaMegadas(new MinJarulekAlapTagSzocho());
            minJarAlapTextBoxListaUserControl.ListaMegadas(new MinJarulekAlap());
            KotelezoenFizBerLista.ListaMegadas(new KotelezoenFizetendoBer());
            // Database-backed lists read their rows from the shared `DbGalnoDor` context at the
            // moment they are filled.
            korKedvListaControl.ListaMegadas(Adatbazis.DB.DbGalnoDor.KorkJogMunk.AsQueryable(),"KorkJogMunkAzon", "VESZMEGN");
            fEORListaControl.ListaMegadas(Adatbazis.DB.DbGalnoDor.FEOR.AsQueryable(), "FEORSZAM", "FEORNEV" );
            regiFEORListaControl.ListaMegadas(Adatbazis.DB.DbGalnoDor.FEOR93.AsQueryable(), "FEORSZAM", "FEORNEV");
            jogcimListaControl.ListaMegadas(Adatbazis.DB.DbGalnoDor.JOGCIM.AsQueryable(), "JOGCIMAZON", "JOGCIMMEGN");
            // Ordering by `NYENYIAZ` fixes the display order of this list by its identifier
            // column.
            nyenyiListaControl.ListaMegadas(Adatbazis.DB.DbGalnoDor.NYENYI.OrderBy(n => n.NYENYIAZ), "NYENYIAZ", "NYENYINEV");
            // Only cost centres whose `VAzon` matches `Globalis.AktualisVAzon` are offered, so the
            // list follows the currently selected company.
            kltsHelyListaControl.ListaMegadas(Adatbazis.DB.vallalat.KTGHELY.Where(k => k.VAzon == Globalis.AktualisVAzon).AsQueryable(), "Kod", "KTGNEV");
            eltartottMegosztModListaControl.ListaMegadas(new EltartottMegosztasMod());
            // The individual tax list depends on the company's tax payment mode, compared as a
            // string. For `SZJA2` two entries are offered. For `EVA3` and `KATA4` a single entry
            // matching that mode is offered. For any other mode the full `EgyeniSZJAFizetesModja`
            // set is offered.
            if (vallalt.AdofizetesModja.ToString() == Allando.AdofizetesModja.SZJA2)
            {
                List<ListBoxDataSource> list = new List<ListBoxDataSource>();
                list.Add(EgyeniSZJAFizetesModja.VallalSZJA1);
                list.Add(EgyeniSZJAFizetesModja.Atalanyado2);
                egyeniSZJAListaControl.ListaMegadas(list);
            }
            else if (vallalt.AdofizetesModja.ToString() == Allando.AdofizetesModja.EVA3)
            {
                List<ListBoxDataSource> list = new List<ListBoxDataSource>();
                list.Add(EgyeniSZJAFizetesModja.EVA3);
                egyeniSZJAListaControl.ListaMegadas(list);
            }
            else if (vallalt.AdofizetesModja.ToString() == Allando.AdofizetesModja.KATA4)
            {
                List<ListBoxDataSource> list = new List<ListBoxDataSource>();
                list.Add(EgyeniSZJAFizetesModja.KATA4);
                egyeniSZJAListaControl.ListaMegadas(list);
            }
            else
                egyeniSZJAListaControl.ListaMegadas(new EgyeniSZJAFizetesModja());
        }

        /// <summary>
        /// Copies the form's inputs into `jogviszony` and saves it. Returns true only when `SaveDB`
        /// completes without throwing. Returns false after showing a message if the demo limit
        /// applies or any conversion or database step fails.
        /// </summary>
        private bool AdatokMentese()
        {
            DBGalnoDorEntities db = Adatbazis.DB.DbGalnoDor;
            // In demo mode, each employment type (`FoglalkozasJellege`) may appear in only one
            // job-relationship record.
            if (Globalis.Tulajdonos.Demo)
            {
                // The selected type and the current record's key are captured into locals first,
                // so the query below compares against fixed values. The key is null when
                // `jogviszony` is null.
                var bejegyzes = new
                {
                    foglalkozasJellege = foglJellListaControl.KivalasztottAzon,
                    ezaJogvisznyAzon = jogviszony == null ? null : (int?)jogviszony.JOGAZON,
                };

                // Looks for any other record with the same employment type. Excluding the record's
                // own `JOGAZON` lets an existing record be saved again without counting as its own
                // duplicate.
                JOGVISZONY volt= db.JOGVISZONY.FirstOrDefault(j => j.FoglalkozasJellege == bejegyzes.foglalkozasJellege && j.JOGAZON != bejegyzes.ezaJogvisznyAzon);
                if (volt != null) 
                {   
                    MsgBox.Show("Demo verzióban minden jellegű jogviszonyból csak egyet lehet felvinni!", "Információ", MsgButtons.OK, MsgBoxIcon.Warning);
                    return false;
                }
            }

            // Every conversion below can throw, for example `short.Parse` on empty or non-numeric
            // text. Any exception skips `SaveDB` and is reported by the catch block.
            try
            {
                jogviszony.FoglalkozasJellege = foglJellListaControl.KivalasztottAzon;
                jogviszony.FOGMOD = foglModListaControl.KivalasztottAzon;
                jogviszony.BELEPES = DatumDBFormara(belepDatumTextBox.Text);
                jogviszony.KILEPES = DatumDBFormara(kilepDatumTextBox.Text);
                int kilepOkAzon;
                // `TryParse` leaves `kilepOkAzon` at 0 when the selection is empty or not numeric.
                // 0 is then stored as null, so "" gives null and "3" gives 3.
                int.TryParse(kilepOkListaControl.KivalasztottAzon, out kilepOkAzon);
                jogviszony.KILEPOK = (kilepOkAzon == 0 ? null : (int?)kilepOkAzon);
                jogviszony.UTMUNKNAP = DatumDBFormara(utolsoMnapTextBox.Text);
                jogviszony.MUNKAKOR = munkaKorTextBox.Text;
                jogviszony.MUNKATR = munkaidoListaControl.KivalasztottAzon;
                jogviszony.HETIMIDO = hetiMunkaidoTextBox.ValueDecimal;
                // The colon is removed from times before storing, so "08:00" is saved as "0800".
                jogviszony.NAPKEZD = mIdoKezdTextBox.Text.Replace(":", "");
                jogviszony.NAPVEG = mIdoVegTextBox.Text.Replace(":", "");
                // Check-box-style controls are stored as booleans by comparing their text to a
                // single letter. Some controls use "X" and others "I", and any other text gives
                // false.
                jogviszony.ELTERO = eltMunkrnTextBox.Text == "X";
                // `short.Parse` has no empty-text fallback here, so an empty frame value aborts
                // the whole save.
                jogviszony.KERETHO = short.Parse(eltKeretTextBox.Value);
                // ".01" is appended to the month-only text before conversion, so the stored start
                // date falls on day 01 of the entered month.
                jogviszony.MunkKeretKezdete = DatumDBFormara(MunkKeretKezdetTextBox.Text + ".01");
                jogviszony.BeosztasNelkOrakKezelese = BeosztasNelkOrakKezeleseChBox.Text == "I";
                // The cost centre is stored as an entity reference looked up by `Kod` in the
                // company's `KTGHELY` set. If no code matches, the reference becomes null.
                jogviszony.KTGHELY1 = vallalt.KTGHELY.FirstOrDefault(k => k.Kod == kltsHelyListaControl.KivalasztottAzon);
                // A zero pay day is stored as an empty string rather than as the text of the
                // value.
                jogviszony.KIFNAP = (kifNapTextBox.ValueDecimal == 0 ? "" : kifNapTextBox.Value);
                jogviszony.BERFORM = berFormListaControl.KivalasztottAzon;
                jogviszony.HAVIBER = haviberTextBox.ValueDecimal;
                jogviszony.ORABER = oraBerTextBox.ValueDecimal;
                jogviszony.SZAKKEPZKOT = szakkepzhozChooseBox.Text == "I";
                jogviszony.BERFIZMOD = berfizListaControl.KivalasztottAzon;
                jogviszony.UtalasKozlemeny = KozlemenyTextBox.Text;
                jogviszony.EgyszKotelezoenFizBer = KotelezoenFizBerLista.KivalasztottAzon; 
                jogviszony.OSTERMIG = ostermIgszTextBox.Text;
                jogviszony.CSALGAZD = ostermCsalGazdSzamTextBox.Text;
                jogviszony.REGSZAM = ostermRegszTextBox.Text;
                jogviszony.MGADOSZ = ostermAdoTextBox.Text;
                jogviszony.MEGJ = ostermMegjTextBox.Text;
                jogviszony.OSTNEMH = elozo8millTextBox.Text == "I";
                jogviszony.OSTMAGAS = magJarAlapTextBox.Text == "I";
                jogviszony.OSTHAVI = ostermHavJarAlapTextBox.ValueDecimal;
                jogviszony.NincsSzochoEsEgyeniJarulek = NincsSzochoJarulekChBox.Text == "X";
                jogviszony.MinimumJarulekAlap = minJarAlapTextBoxListaUserControl.KivalasztottAzon;
                jogviszony.MinimumJarulekAlapTagSzocho = minJarAlapTagSzochoLista.KivalasztottAzon;
                jogviszony.ELLEVONMOD = adoLevonListaControl.KivalasztottAzon;
                jogviszony.MASHOLTAG = masholTagTextBox.Text == "I";
                jogviszony.MASHOLASZ = masikVallAdoTextBox.Text;
                jogviszony.MASHOLNEV = masikVallNevTextBox.Text;
                jogviszony.MASHOL36 = mas36TextBox.Text == "I";
                jogviszony.MVISZONY = munkPiacJarTextBox.Text == "I";
                jogviszony.ONALLSZAZ = onTevKltsgTextBox.ValueDecimal;
                jogviszony.EVSZJAMOD = egyeniSZJAListaControl.KivalasztottAzon;
                jogviszony.EVATBALAP = evaEgyTBAlapTextBox.ValueDecimal;
                jogviszony.SZAKMTEBE = szakmTanJarFizModListaControl.KivalasztottAzon;
                jogviszony.SzakmunkasTanuloKepzseiIdeje = szakmTanKepzesiIdoListaControl.KivalasztottAzon;
                jogviszony.BESZKOVET = kovetelBeszamolTextBox.Text == "I"; 
                jogviszony.JarSzemelyiKedv = fogyatKedvTextBox.Text == "I";
                jogviszony.SzemelyiKedvKezdete = DatumDBFormara(fogyKedvKezdTextBox.Text);
                jogviszony.SzemelyiKedvVege = DatumDBFormara(fogyKedvVegTextBox.Text);
                jogviszony.JarHazasKedvezmeny = hazasKedvTextBox.Text == "I";
                jogviszony.HazasKedvKezdete = DatumDBFormara(hazasKedvKezdTextBox.Text);
                jogviszony.HazasKedvVege = DatumDBFormara(hazasKedvVegTextBox.Text);
                jogviszony.HazasKedvMaxOsszeg = hazasOsszegKedvTextBox.ValueDecimal;
                jogviszony.HozottEHO = HozottEHOTextBox.Text == "I";
                // Empty text gives null. Otherwise the text is parsed as a double and then
                // converted to decimal.
                jogviszony.EltartottKedvMegosztasErteke = (gyAtvettKedvTextBox.Value == "" ?null :(decimal?) double.Parse(gyAtvettKedvTextBox.Value));
                // Unlike the neighbouring fields, an empty selection here becomes 0 rather than
                // null.
                jogviszony.EltartottKedvMegosztasMod = (eltartottMegosztModListaControl.KivalasztottAzon == "" ? (short)0 : short.Parse(eltartottMegosztModListaControl.KivalasztottAzon));
                // Empty text gives null for both dependant counts; any other text must parse as a
                // short or the save aborts.
                jogviszony.EltartottakSzama =  (gySzamTextBox.Text == "" ? null : (short?)short.Parse(gySzamTextBox.Text));
                jogviszony.KedvezEltartottakSzama = (GyKedvEltarottTextBox.Text == "" ? null : (short?)short.Parse(GyKedvEltarottTextBox.Text));
                jogviszony.CsaladiKedvJarulekokbol = CsaladiKedvJarulekokbolTextBox.Text == "I"; 
                // These four fields are reset to fixed values on every save. No form control feeds
                // them, including `korKedvListaControl`.
                jogviszony.KorkJogositoMunkakor = "";
                jogviszony.KorkMentesulFizetes = false;
                jogviszony.KorkMentesKezdete = null;
                jogviszony.KorkMenetesHatarozatSz = "";
                jogviszony.NemEKHOSzerintAdozoOsszeg = nemEKHOSzerintAdozoCalcBox.ValueDecimal; 
                jogviszony.EKHOsKozteherTeljesites = EKHOsKozteherTeljTextBox.Text == "X";
                jogviszony.KATAValasztasa = KATAValasztasaChBox.Text == "I";
                jogviszony.KATAMagasabbAdoValasztasa = KATAMagasabbAdoChBox.Text == "I";
                jogviszony.KTGELSZ = kltsElszNyilatUserControl.KivalasztottAzon;
                jogviszony.FEORSZAM = fEORListaControl.KivalasztottAzon;
                jogviszony.FEORREGI = regiFEORListaControl.KivalasztottAzon;
                jogviszony.JOGCIMAZON = jogcimListaControl.KivalasztottAzon;
                jogviszony.JOGCIMDAT = DatumDBFormara(jogcDatumTextBox.Text);
                jogviszony.ALKMINAZON = nyenyiListaControl.KivalasztottAzon;
                jogviszony.MunkakepessegCsokkenesSzazalek = MunkakepessegCsokkenesCalcBox.ValueDecimal; 
                jogviszony.GYEDMelletiMunkavegzes = GYEDMelletiMunkavegzesTextBox.Text == "X";
                jogviszony.GYEDMelletiMunkavegzesDatumTol = DatumDBFormara(GYEDMelletiMunkavegzesDatumTolTextBox.Text);
                jogviszony.GYEDMelletiMunkavegzesDatumIg = DatumDBFormara(GYEDMelletiMunkavegzesDatumIgTextBox.Text);
                jogviszony.GYESMelletiMunkavegzes = GYESMelletiMunkavegzesTextBox.Text == "X";
                jogviszony.GYESMelletiMunkavegzesDatumTol = DatumDBFormara(GYESMelletiMunkavegzesDatumTolTextBox.Text);
                jogviszony.GYESMelletiMunkavegzesDatumIg = DatumDBFormara(GYESMelletiMunkavegzesDatumIgTextBox.Text);
                jogviszony.RendszeresJovedelem = RendszeresEgyebJovedelemChBox.Text == "I";
                jogviszony.IALAPSZAB = szabAlapaSzerkTextBox.Text == "I";
                // All six leave-day fields use `short.Parse` without an empty check, so each of
                // these boxes must hold a number for the save to succeed.
                jogviszony.ALAPSZAB = short.Parse(szabAlapTextBox.Value);
                jogviszony.SZABELEV = short.Parse(szabElozoTextBox.Value);
                jogviszony.SZABGYER = short.Parse(szabGyerTextBox.Value);
                jogviszony.SzabadsagEgyebAranyositando = short.Parse(szabTanTextBox.Value);
                jogviszony.SZABEGY = short.Parse(szabEgyebTextBox.Value);
                jogviszony.SZABTENYL = short.Parse(szabIdoAranyBox.Value);
                jogviszony.TavolletiDijSzamitasiMod = tavDijVaneListaUserControl.KivalasztottAzon;
                jogviszony.TAVDIJNAP = tavdijEgyNapTextBox.ValueDecimal;
                jogviszony.TAVDIJORA = tavdijEgyOraTextBox.ValueDecimal; 
                jogviszony.REHAB = rehabChooseBox.Text == "I";
                jogviszony.REHABTOL = DatumDBFormara(rehabtolTextBox.Text);
                jogviszony.REHABIG = DatumDBFormara(rehabigTextBox.Text);
                jogviszony.EKHOValasztasa = EKHOValasztasaChBox.Text == "I";
                jogviszony.KULFDOLG = egyebKulfTextBox.Text == "I";
                jogviszony.KULFDOLGTOL = DatumDBFormara(egyebKulfTolTextBox.Text);
                jogviszony.KULFDOLGIG = DatumDBFormara(egyebKulfIgTextBox.Text);
                jogviszony.ISKSZOVTAG = egyebIskSzovTextBox.Text == "I";
                jogviszony.OSZTONDIJAS = egyebOsztDijTextBox.Text == "I";
                jogviszony.EGYHAZISZEM = egyebEgyhaziSzemlTextBox.Text == "I";
                jogviszony.HallgatoiMunkaszerzodes = (hallgatoiMunkTextBox.Text == "I");
                jogviszony.ALLASKERJAR = egyebAllaskTextBox.Text == "I";
                jogviszony.ALLASKERFT = egyebAllaskMaxTextBox.ValueDecimalUres;
                jogviszony.RESZMUNKKEDV = egyebReszMunkaidosKedvTextBox.Text == "I";
                jogviszony.RESZMUNKDATE = DatumDBFormara(egyebReszMDateTextBox.Text);
                jogviszony.KOZCELUFOGL = egyebKozcFoglTextBox.Text == "I";
                // These three fields are cleared to null on every save, whatever they held before.
                jogviszony.SzakkepzettsegetNemIgenyloMunkakor = null;
                jogviszony.Alatt25Felett55Kedv = null; 
                jogviszony.Alatt25Felett55KedvDatumtol = null;
                jogviszony.FEOR9VEletkoerAlapjanTiltas = FEOREletkortiltasChBox.Text == "X";
                jogviszony.Alatt25PalyakezdoKedv = Alatt25PalyakezdoChBox.Text == "I";
                jogviszony.Alatt25PalyakezdoKedvDatumtol = DatumDBFormara(Alatt25PalyakezdoMTextBox.Text);
                jogviszony.TartosAllaskeresoKedv = TartosAllaskeresoChBox.Text == "I";
                jogviszony.TartosAllaskeresoKedvDatumtol = DatumDBFormara(TartosAllaskeresoMTextBox.Text);
                jogviszony.GyedetKovetoKedv = GyedetKovetoenChBox.Text == "I";
                jogviszony.GyedetKovetoKedvDatumtol = DatumDBFormara(GyedetKovetoenTolTextBox.Text);
                jogviszony.GyedetKovetoKedvDatumig = DatumDBFormara(GyedetKovetoenIgTextBox.Text);
                jogviszony.GyedetKoveto3GYKedv = GyedetKovetoen3GYChBox.Text == "I";
                jogviszony.GyedetKoveto3GYKedvDatumtol = DatumDBFormara(GyedetKovetoen3GYTolTextBox.Text);
                jogviszony.GyedetKoveto3GYKedvDatumig = DatumDBFormara(GyedetKovetoen3GYIgTextBox.Text);
                jogviszony.SzabadValZonaKedv = SzabadValZonaChBox.Text == "I";
                jogviszony.SzabadValZonaKedvDatumtol = DatumDBFormara(SzabadValZonaMTextBox.Text);
                jogviszony.KutatokUtaniKedv = KutatoKedvChBox.Text == "I";
                jogviszony.KutatokUtaniKedvDatumtol = DatumDBFormara(KutatoKedvMTextBox.Text);
                jogviszony.MegvaltozottMunkakepesseg = MegvaltozottMunkakepessegChBox.Text == "I";
                jogviszony.DoktorjeloltUtaniKedv = doktorjeloltekUtaniKedvTextBox.Text == "I";
                jogviszony.DoktorjeloltUtaniKedvDatumtol = DatumDBFormara(doktorjeloltekUtaniKedvMDateTextBox.Text);
                jogviszony.MegvaltozottMunkakepessegDatumtol = DatumDBFormara(MegvaltozottMunkakepessegTolTextBox.Text);
                jogviszony.MegvaltozottMunkakepessegDatumig = DatumDBFormara(MegvaltozottMunkakepessegIGTextBox.Text);
                jogviszony.SzocSzovetkezetTagja = szocSzovTextBox.Text == "I";
                jogviszony.SzocSzovetkezetTagjaDatumtol = DatumDBFormara(szocSzovTolTextBox.Text);
                jogviszony.MasikTagallambanBiztositott = (masikTagallBiztChooseBox.Text == "I");
                // Stamps the change time and the logged-in user's name just before saving, so they
                // reflect this save.
                jogviszony.MODDATE = System.DateTime.Now;
                jogviszony.MODNEV = Globalis.Felhasznalo.Nev;
                // Only this call writes to the database. If an earlier line throws, the method
                // returns before reaching it.
                Adatbazis.DB.SaveDB(true, true);
            }
            catch (Exception hiba)
            {
                // The message shows the exception's message and, when present, the inner
                // exception's message in parentheses. Otherwise the parentheses are left empty.
                MsgBox.Show(string.Format("Hiba a mentés közben: {0}({1})", hiba.Message, hiba.InnerException == null ? "" : hiba.InnerException.Message ), "Hiba", MsgButtons.OK, MsgBoxIcon.Error);
                return false;
            }

            return true;
        }
    }
}
