/*
 * Prepares the current payroll record `szDB` for month `Honap` by copying settings from the
 * employment record (`JOGVISZONY`), its person (`SZEMELY`) and that person's company (`VALLAL`)
 * onto it. Nullable source values get fixed defaults, and the computed tax, contribution and
 * allowance amounts are reset so the calculation starts from an empty state. The company calendar
 * for the month is then loaded, and the settlement period, weekly hours and monthly wage are
 * derived from the record. Unused family and marriage allowances are summed from
 * `elozoSzamfejtesek` and carried over before the record is saved.
 */
using System;
using System.Linq;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        /// <summary>
        /// `TeljesenUj` true marks a brand-new record: status flags and `TeljesitmenyBer` are reset
        /// and the company calendar is always reloaded. On a repeat run those are kept, and the
        /// calendar is reloaded only when `EgyediNaptarHasznalata()` returns false. Everything else
        /// is copied or reset on every call.
        /// </summary>
        protected virtual void SzamfejtesAdatokMasolasa(short Honap, bool TeljesenUj)
        {
            // Only a new record gets its status flags set; a recalculation keeps whatever
            // `AKTUALIS`, `ONELL` and `HOKOZI` already hold.
            if (TeljesenUj)
            {
                szDB.AKTUALIS = true;
                szDB.ONELL = false;
                // For `SzamfejtesAlkalmazott` instances, and any type derived from it, `HOKOZI` is
                // left as it was even on a new record.
                if (!(this is SzamfejtesAlkalmazott))
                {
                    szDB.HOKOZI = false;
                }
            }

            // The month passed in is stored as the record's period, and it is the same value used
            // to pick the calendar row further down.
            szDB.IDOSZAK = Honap;

            szDB.BERFIZMOD = szDB.JOGVISZONY.BERFIZMOD;

            // A zero weekly working time becomes 40 hours. The field is assigned again from
            // `HetiMunkaido()` after the period is determined, so this default is only an
            // intermediate value.
            if (szDB.HETIMIDO == 0)
            {
                szDB.HETIMIDO = 40;
            }

            szDB.ELTEROMUNK = szDB.JOGVISZONY.ELTERO;

            szDB.BeosztasNelkOrakKezelese = szDB.JOGVISZONY.BeosztasNelkOrakKezelese;

            szDB.SZJAElolegLevonasModja = szDB.JOGVISZONY.ELLEVONMOD;

            szDB.KERETHO = szDB.JOGVISZONY.KERETHO;

            szDB.MunkKeretKezdete = szDB.JOGVISZONY.MunkKeretKezdete;

            szDB.FOGJEL = szDB.JOGVISZONY.FoglalkozasJellege;
            szDB.FOGMOD = szDB.JOGVISZONY.FOGMOD;
            szDB.BerezesiForma = szDB.JOGVISZONY.BERFORM;

            szDB.NevTitulus = szDB.JOGVISZONY.SZEMELY.TITULUS;
            szDB.NevVezeteknev = szDB.JOGVISZONY.SZEMELY.VEZNEV;
            szDB.NevUtonev = szDB.JOGVISZONY.SZEMELY.UTONEV;
            szDB.Adoazonosito = szDB.JOGVISZONY.SZEMELY.ADOAZON;

            // A missing entry date is stored as `DateTime.MinValue` instead of null, while the
            // exit date is copied as is and may stay null.
            szDB.Belepes = szDB.JOGVISZONY.BELEPES ?? DateTime.MinValue;
            szDB.Kilepes = szDB.JOGVISZONY.KILEPES;

            szDB.NincsSzochoEsEgyeniJarulek = szDB.JOGVISZONY.NincsSzochoEsEgyeniJarulek;

            // The last working day falls back to the exit date. If both are null, the last working
            // day stays null.
            szDB.UtolsoMunkanap = szDB.JOGVISZONY.UTMUNKNAP ?? szDB.JOGVISZONY.KILEPES;

            // A null payday text becomes an empty string, so later code reading
            // `KifizetesNapjaString` gets no null from here.
            szDB.KifizetesNapjaString = szDB.JOGVISZONY.KIFNAP ?? "";

            // A missing hourly wage becomes 0. It is set to 0 again below when the wage form is
            // `Teljesitmeny3`.
            szDB.OraBer = szDB.JOGVISZONY.ORABER ?? 0;
            szDB.EgyszKotelezoenFizBer = szDB.JOGVISZONY.EgyszKotelezoenFizBer;

            // The sick-leave multiplier comes from the company record, not the employment, and
            // defaults to 0 when unset.
            szDB.BetegszabadsagSzorzo = szDB.JOGVISZONY.SZEMELY.VALLAL.BETSZABSZ ?? 0;

            // Both dependent counts default to 0 when unset; the sharing mode and value are copied
            // without a default.
            szDB.EltartottakSzama = szDB.JOGVISZONY.EltartottakSzama ?? 0;
            szDB.KedvezEltartottakSzama = szDB.JOGVISZONY.KedvezEltartottakSzama ?? 0;
            szDB.CsaladiKedvJarulekokbol = szDB.JOGVISZONY.CsaladiKedvJarulekokbol;
            szDB.EltartottKedvMegosztasMod = szDB.JOGVISZONY.EltartottKedvMegosztasMod;
            szDB.EltartottKedvMegosztasErteke = szDB.JOGVISZONY.EltartottKedvMegosztasErteke;
            szDB.JarSzemelyiKedv = szDB.JOGVISZONY.JarSzemelyiKedv ?? false;
            szDB.SzemelyiKedvKezdete = szDB.JOGVISZONY.SzemelyiKedvKezdete;
            szDB.SzemelyiKedvVege = szDB.JOGVISZONY.SzemelyiKedvVege;
            szDB.JarHazasKedvezmeny = szDB.JOGVISZONY.JarHazasKedvezmeny;
            szDB.HazasKedvKezdete = szDB.JOGVISZONY.HazasKedvKezdete;
            szDB.HazasKedvVege = szDB.JOGVISZONY.HazasKedvVege;
            szDB.HazasKedvMaxOsszeg = szDB.JOGVISZONY.HazasKedvMaxOsszeg;
            // This flag is always cleared here regardless of the employment data.
            szDB.EltartottKedvOEPErvenyesiti = false;

            szDB.TavolletiDijSzamitasiMod = szDB.JOGVISZONY.TavolletiDijSzamitasiMod;
            szDB.KeziTavolletiDijNapra = szDB.JOGVISZONY.TAVDIJNAP ?? 0;
            szDB.KeziTavolletiDijOrara = szDB.JOGVISZONY.TAVDIJORA ?? 0;

            szDB.SzakkepzettsegetNemIgenyloMunkakor = szDB.JOGVISZONY.SzakkepzettsegetNemIgenyloMunkakor;
            szDB.Alatt25Felett55Kedv = szDB.JOGVISZONY.Alatt25Felett55Kedv ?? false;
            szDB.Alatt25Felett55KedvDatumtol = szDB.JOGVISZONY.Alatt25Felett55KedvDatumtol;
            szDB.FEOR9VEletkoerAlapjanTiltas = szDB.JOGVISZONY.FEOR9VEletkoerAlapjanTiltas ?? false;
            szDB.TartosAllaskeresoKedv = szDB.JOGVISZONY.TartosAllaskeresoKedv ?? false;
            szDB.TartosAllaskeresoKedvDatumtol = szDB.JOGVISZONY.TartosAllaskeresoKedvDatumtol;
            szDB.GyedetKovetoKedv = szDB.JOGVISZONY.GyedetKovetoKedv ?? false;
            szDB.GyedetKovetoKedvDatumtol = szDB.JOGVISZONY.GyedetKovetoKedvDatumtol;
            szDB.GyedetKovetoKedvDatumig = szDB.JOGVISZONY.GyedetKovetoKedvDatumig;
            szDB.GyedetKoveto3GYKedv = szDB.JOGVISZONY.GyedetKoveto3GYKedv ?? false;
            szDB.GyedetKoveto3GYKedvDatumtol = szDB.JOGVISZONY.GyedetKoveto3GYKedvDatumtol;
            szDB.GyedetKoveto3GYKedvDatumig = szDB.JOGVISZONY.GyedetKoveto3GYKedvDatumig;
            szDB.SzabadValZonaKedv = szDB.JOGVISZONY.SzabadValZonaKedv ?? false;
            szDB.SzabadValZonaKedvDatumtol = szDB.JOGVISZONY.SzabadValZonaKedvDatumtol;
            szDB.KutatokUtaniKedv = szDB.JOGVISZONY.KutatokUtaniKedv ?? false;
            szDB.KutatokUtaniKedvDatumtol = szDB.JOGVISZONY.KutatokUtaniKedvDatumtol;
            szDB.DoktorjeloltUtaniKedv = szDB.JOGVISZONY.DoktorjeloltUtaniKedv ?? false;
            szDB.DoktorjeloltUtaniKedvDatumtol = szDB.JOGVISZONY.DoktorjeloltUtaniKedvDatumtol;
            // Source field names differ from the target names here: `REHAB`, `REHABTOL` and
            // `REHABIG` feed the rehabilitation card allowance and its date range.
            szDB.RehabilitaciosKartyaKedv = szDB.JOGVISZONY.REHAB ?? false;
            szDB.RehabilitaciosKartyaKedvDatumtol = szDB.JOGVISZONY.REHABTOL;
            szDB.RehabilitaciosKartyaKedvDatumig = szDB.JOGVISZONY.REHABIG;

            // A missing birth date becomes `DateTime.MinValue`, the same sentinel used for a
            // missing entry date.
            szDB.SzuletesiIdo = szDB.JOGVISZONY.SZEMELY.SZULIDO ?? DateTime.MinValue;

            szDB.ReszmunkaidosKedv = szDB.JOGVISZONY.RESZMUNKKEDV ?? false;
            szDB.ReszmunkaidosKedvDatumtol = szDB.JOGVISZONY.RESZMUNKDATE;
            szDB.AlkMinNyugdijKod = szDB.JOGVISZONY.SZEMELY.NYUGDKOD ?? "";
            szDB.AlkMinAzonosito = szDB.JOGVISZONY.ALKMINAZON;

            szDB.NemEKHOSzerintAdozoOsszeg = szDB.JOGVISZONY.NemEKHOSzerintAdozoOsszeg;
            szDB.EKHOsKozteherTeljesites = szDB.JOGVISZONY.EKHOsKozteherTeljesites;
            szDB.EKHOFelsoHatara = szDB.JOGVISZONY.SZEMELY.EKHOMaximum;

            szDB.NyugdijasIdoszakKezdet = szDB.JOGVISZONY.SZEMELY.NyugdijasIdoszakKezdet;
            szDB.NyugdijasIdoszakVeg = szDB.JOGVISZONY.SZEMELY.NyugdijasIdoszakVeg;
            szDB.NyugdijasIdoszakSzuneteltetes = szDB.JOGVISZONY.SZEMELY.NyugdijasIdoszakSzuneteltetes ?? false;
            szDB.NyugdijasIdoszakSzunetKezdet = szDB.JOGVISZONY.SZEMELY.NyugdijasIdoszakSzunetKezdet;
            szDB.NyugdijasIdoszakSzunetVeg = szDB.JOGVISZONY.SZEMELY.NyugdijasIdoszakSzunetVeg;

            szDB.EGTTag = szDB.JOGVISZONY.SZEMELY.EGTTagallambanBiztositott ?? false;
            szDB.IskolaszovetkezetiTag = szDB.JOGVISZONY.ISKSZOVTAG ?? false;
            szDB.KulfoldonDolgozik = szDB.JOGVISZONY.KULFDOLG ?? false;
            szDB.KulfoldonDolgozikKezdet = szDB.JOGVISZONY.KULFDOLGTOL;
            szDB.KulfoldonDolgozikVeg = szDB.JOGVISZONY.KULFDOLGIG;
            szDB.EgyhaziSzemely = szDB.JOGVISZONY.EGYHAZISZEM ?? false;

            szDB.HallgatoiMunkaszerzodes = szDB.JOGVISZONY.HallgatoiMunkaszerzodes;

            szDB.OsztonDijas = szDB.JOGVISZONY.OSZTONDIJAS ?? false;
            szDB.OnalloTevKoltseghanyad = szDB.JOGVISZONY.ONALLSZAZ ?? 0;
            szDB.MegvaltozottMunkakepesseg = szDB.JOGVISZONY.MegvaltozottMunkakepesseg ?? false;
            szDB.MegvaltozottMunkakepessegDatumtol = szDB.JOGVISZONY.MegvaltozottMunkakepessegDatumtol;
            szDB.MegvaltozottMunkakepessegDatumig = szDB.JOGVISZONY.MegvaltozottMunkakepessegDatumig;
            szDB.Alatt25PalyakezdoKedv = szDB.JOGVISZONY.Alatt25PalyakezdoKedv ?? false;
            szDB.Alatt25PalyakezdoKedvDatumtol = szDB.JOGVISZONY.Alatt25PalyakezdoKedvDatumtol;
            szDB.KozfoglalkoztatasiKedv = szDB.JOGVISZONY.KOZCELUFOGL ?? false;
            // Unlike the other nullable flags, which default to false, a missing `SZAKKEPZKOT`
            // value counts as liable (true).
            szDB.SzakkepzesiHozzajarulasKoteles = szDB.JOGVISZONY.SZAKKEPZKOT ?? true;
            szDB.Alapitvany = szDB.JOGVISZONY.SZEMELY.VALLAL.Alapitvany;
            szDB.HozottEKHO = szDB.JOGVISZONY.SZEMELY.HozottEKHO ?? 0;
            szDB.KoltsegelszNyilatkozatKod = szDB.JOGVISZONY.KTGELSZ;
            szDB.SzocSzovetkezetTagja = szDB.JOGVISZONY.SzocSzovetkezetTagja ?? false;
            szDB.SzocSzovetkezetTagjaDatumtol = szDB.JOGVISZONY.SzocSzovetkezetTagjaDatumtol;
            szDB.VallalatAdofizetesModja = szDB.JOGVISZONY.SZEMELY.VALLAL.AdofizetesModja;
            szDB.EKHOSzerintAdozik = szDB.JOGVISZONY.EKHOValasztasa ?? false;
            szDB.MinimumJarulekAlap = szDB.JOGVISZONY.MinimumJarulekAlap;
            szDB.MinimumJarulekAlapTagSzocho = szDB.JOGVISZONY.MinimumJarulekAlapTagSzocho;
            szDB.VallalatTipus = szDB.JOGVISZONY.SZEMELY.VALLAL.VTIPUS;
            szDB.EgyeniVallalkozoSZJASzamitasiMod = szDB.JOGVISZONY.EVSZJAMOD ?? "";
            szDB.Mashol36orasJogviszony = szDB.JOGVISZONY.MASHOL36 ?? false;
            szDB.MunkaviszonyNemFizetMPiaciJar = szDB.JOGVISZONY.MVISZONY ?? false;
            szDB.MasVallalkozasbanTag = szDB.JOGVISZONY.MASHOLTAG ?? false;
            szDB.Diak = szDB.JOGVISZONY.SZEMELY.Diak;
            szDB.VallaltMagasabbEVATBAlap = szDB.JOGVISZONY.EVATBALAP ?? 0;
            szDB.SzakmTanJarulekFizMod = szDB.JOGVISZONY.SZAKMTEBE;
            szDB.SzakmunkasTanuloKepzseiIdeje = szDB.JOGVISZONY.SzakmunkasTanuloKepzseiIdeje;
            szDB.FEORSzam = szDB.JOGVISZONY.FEORSZAM;
            szDB.FEORSzamRegi = szDB.JOGVISZONY.FEORREGI;
            szDB.IskolaiVegzettseg = szDB.JOGVISZONY.SZEMELY.ISKVEGZ;
            szDB.OstermeloHaviJarulekAlap = szDB.JOGVISZONY.OSTHAVI ?? 0;
            szDB.MasikTagallambanBiztositott = szDB.JOGVISZONY.MasikTagallambanBiztositott;

            // These four fields are reset to empty or false or null rather than copied from the
            // employment record.
            szDB.KorkJogositoMunkakor = "";
            szDB.KorkMentesulFizetes = false;
            szDB.KorkMentesulDatomtol = null;
            szDB.KorkMentesulHatarozat = "";

            szDB.AllasKeresesiKedvMaxOsszeg = szDB.JOGVISZONY.ALLASKERFT;
            szDB.AllasKeresesiKedv = szDB.JOGVISZONY.ALLASKERJAR ?? false;
            szDB.KATA = szDB.JOGVISZONY.KATAValasztasa ?? false;
            szDB.KATAMagasabbAdoValasztasa = szDB.JOGVISZONY.KATAMagasabbAdoValasztasa;

            // Allowance amounts, their date ranges and the allowance bases for each percentage
            // band are reset to null on every run. They hold no values from an earlier calculation
            // until the later steps fill them again.
            szDB.AllaskeresesiKedvOsszeg = null;
            szDB.FEOR_OK = null;
            szDB.SzakkepzNemIgenyloMunkKedvOsszeg = null;
            szDB.MGazdasagbanFoglKedvOsszeg = null;
            szDB.SzocHoAlatt25KedvOsszeg = null;
            szDB.SzocHoFelett55KedvOsszeg = null;
            szDB.TartosAllaskeresoKedvOsszeg = null;
            szDB.Alatt25PalyakezdoKedvOsszeg = null;
            szDB.GyedetKovetoKedvOsszeg = null;
            szDB.GyedetKoveto3GYKedvOsszeg = null;
            szDB.SzabadValZonaKedvOsszeg = null;
            szDB.KutatokUtaniKedvOsszeg = null;
            szDB.DoktorjeloltUtaniKedvOsszeg = null;
            szDB.ReszmunkaidosKedvOsszeg = null;
            szDB.RehabilitaciosKartyaKedvOsszeg = null;
            szDB.MegvaltozottMunkakepessegKedvOsszeg = null;
            szDB.SzochoKedv_KozfoglalkoztatasiKedvOsszeg = null;
            szDB.SzochoKedvDatumtol = null;
            szDB.SzochoKedvDatumig = null;
            szDB.SzochoKedv000SzazAlap = null;
            szDB.SzochoKedv125SzazAlap = null;
            szDB.SzochoKedv135SzazAlap = null;
            szDB.SzochoKedv200SzazAlap = null;
            szDB.SzochoKedv100SzazAlap = null;
            szDB.KIVASzakkepzNemIgenyloMunkKedvOsszeg_ = null;
            szDB.KIVAAlatt25PalyakezdoKedvOsszeg = null;
            szDB.KIVAAlatt25KedvOsszeg = null;
            szDB.KIVAFelett55KedvOsszeg = null;
            szDB.KIVATartosAllaskereso1Ev2EvKedvOsszeg = null;
            szDB.KIVATartosAllaskereso3EvKedvOsszeg = null;
            szDB.KIVAGyedetKoveto1Ev2EvKedvOsszeg = null;
            szDB.KIVAGyedetKoveto3EvKedvOsszeg = null;
            szDB.KIVAGyedetKoveto3GY2EvKedvOsszeg = null;
            szDB.KIVAGyedetKoveto3GY3EvKedvOsszeg = null;
            szDB.KIVAKedvAlap = null;
            szDB.SzakkepzesiAlatt25PalyakezdoKedvOsszeg = null;
            szDB.SzakkepzesiTartosAllaskeresoKedvOsszeg = null;
            szDB.SzakkepzesiGyedetKovetoKedvOsszeg = null;
            szDB.SzakkepzesiGyedetKoveto3GYKedvOsszeg = null;
            szDB.SzakkepzesiSzabadValZonaKedvOsszeg = null;
            szDB.SzakkepzesiKutatokUtaniKedvOsszeg = null;
            szDB.SzakkepzesiJarulekKedvAlap = null;
            // Tax, contribution, `EKHO` and allowance carry-over amounts are reset to 0 rather
            // than null. The usage and non-usage figures of earlier allowances start from zero
            // again before the sums at the end are recomputed.
            szDB.SZJAMerteke = 0;
            szDB.EgyebJuttatasokDijaKifizetendobenMegj = 0;
            szDB.SZJAMunkaltatoBerenKivuli = 0;
            szDB.EHO14MunkaltatoBerenKivuli = 0;
            szDB.SZJAMunkaltatoNemBerenKivuli = 0;
            szDB.EHO27MunkaltatoNemBerenKivuli = 0;
            szDB.NugdijJarulekAlapFelszDij = 0;
            szDB.NugdijJarulekOsszegFelszDij = 0;
            szDB.EKHOEGTOsszeg = 0;
            szDB.EKHONyugdijasOssszeg = 0;
            szDB.EKHOSZJAMaganszemelyOszeg = 0;
            szDB.EKHONyugdijjarulekMaganszemelyOsszeg = 0;
            szDB.EKHOTermEgbiztJarulekMaganszemelyOsszeg = 0;
            szDB.EKHOMunkaadoOsszeg = 0;
            szDB.OsztondijasAdomentesOsszeg = 0;
            szDB.KulfoldonDolgozikAdomentesOsszeg = 0;
            szDB.EltartottKedvIgenybeNemVettErteke = 0;
            szDB.ElozoekbolFelhasnzaltEltartottKedv = 0;
            szDB.ElozoekbolFelNEMhasnzaltEltartottKedv = 0;
            szDB.FelhalmozottCsaladiEsHazasKedvIgenybeveszi = false;
            szDB.CsaladiKedvNyugdijjarAlap = 0;
            szDB.CsaladiKedvNyugdijjarOsszeg = 0;
            szDB.CsaladiKedvPenzbenijarAlap = 0;
            szDB.CsaladiKedvPenzbenijarOsszeg = 0;
            szDB.CsaladiKedvTermbenijarAlap = 0;
            szDB.CsaladiKedvTermbenijarOsszeg = 0;
            szDB.CsaladiKedvSZJAIgenybeNemVett = 0;
            szDB.HazasKedvIgenybeNemVettErteke = 0;
            szDB.ElozoekbolFelhasnzaltHazasKedv = 0;
            szDB.ElozoekbolFelNEMhasnzaltHazasKedv = 0;
            szDB.EHO27SzakmunkasTanuloAlap = 0;
            szDB.EHO27SzakmunkasTanuloOsszeg = 0;
            szDB.EHO27HallgatoiSzerzAlap = 0;
            szDB.EHO27HallgatoiSzerzOsszeg = 0;
            szDB.SzocHoAdoAlap = 0;
            szDB.SzocHoAdoBruttoAlap = 0;
            szDB.SZJALenemvonhatoOsszeg = 0;
            szDB.EgyebLeszeMasJovedelmeKerdes = false;
            szDB.NemOsszevonandoAdoalap = 0;
            szDB.NemOsszevonandoSZJA_ = 0;
            szDB.NemOsszevonandoOsztalekElolegOsszeg = 0;
            szDB.NemOsszevonandoOsztalekElolegSZJA = 0;
            szDB.NemOsszevonandoOsztalekOsszeg = 0;
            szDB.NemOsszevonandoOsztalekSZJA = 0;

            // The performance wage is cleared only on a new record. A recalculation keeps the
            // value already entered for the month.
            if (TeljesenUj)
            {
                szDB.TeljesitmenyBer = 0;
            }
            // Paid absence, sick pay, worked days and hours and irregular income are reset on
            // every run. Together with the early-retirement contribution fields set to null, they
            // are expected to be filled in again by the calculation.
            szDB.FizTavolletNapokSzama = 0;
            szDB.FizTavolletOrakSzama = 0;
            szDB.FizTavolletBere = 0;
            szDB.BetegSzabEllatasDija = 0;
            szDB.LedolgozottNapokSzama = 0;
            szDB.LedolgozottOrakSzama = 0;
            szDB.NemRendszeresJovedelemDija = 0;
            szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles = 0;
            szDB.NemRendszeresJovedelemDijaEgBiztJarKoteles = 0;
            szDB.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = 0;
            szDB.OsztondijasAdomentesOsszeg = 0;
            szDB.KorkedvezmenyBiztositasiJarulekAlap = null;
            szDB.KorkedvezmenyBiztositasiJarulekOsszeg = null;

            // The `KATA` amount is reset on every run even though the `KATA` choice flags were
            // copied above.
            szDB.KATAOsszeg = 0;

            // Null rather than 0 here, like the other computed allowance amounts.
            szDB.HonapbanLejaroRehabkartyaAranySzaz = null;

            // On a recalculation where `EgyediNaptarHasznalata()` is true, the record's existing
            // calendar is kept, so individual edits to it survive.
            if (TeljesenUj || !EgyediNaptarHasznalata())
            {
                // Picks the first calendar row of the company whose `HONAP` equals the requested
                // month. Example: `Honap` 3 uses the row with `HONAP` 3, and any further rows for
                // month 3 are ignored.
                var naptar = szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(n => n.HONAP == Honap);
                if (naptar == null)
                {
                    // A missing company calendar for the month aborts the method before anything
                    // below runs, including the save at the end.
                    throw new Exception("Nincs céges naptár!");
                }
                // The calendar is stored on the record in the string form produced by
                // `NaptarForm.NaptarStringbe`.
                szDB.NAPTAR = NaptarForm.NaptarStringbe(naptar);
            }

            // Fills the `SzamfejtesKezdet` and `SzamfejtesVeg` members of this object, which are
            // copied onto the record right after, so this call must come before those assignments.
            SzamfejtesKezdetEsVegMeghatarozasa();

            szDB.SzamfejtesKezdet = SzamfejtesKezdet;
            szDB.SzamfejtesVeg = SzamfejtesVeg;

            // Replaces both the copied value and the 40-hour default with the result of
            // `HetiMunkaido()`, computed after the period bounds are set.
            szDB.HETIMIDO = HetiMunkaido();

            NaptarMasolasa();

            // For the `Teljesitmeny3` wage form, no monthly wage is computed, and both monthly and
            // hourly wage are forced to 0, overriding the hourly wage copied from the employment
            // record.
            if (szDB.BerezesiForma != Allando.BerezesiForma.Teljesitmeny3)
            {
                szDB.HaviBer = HaviBer();
            }
            else
            {
                szDB.HaviBer = 0;
                szDB.OraBer = 0;
            }

            // The ratio for the first sub-period is set to 1 on every run.
            szDB.TeljesReszMunkValtasJarulekAranyElsoIdoszak = 1;

            // Carry-over of the unused dependent allowance: for each earlier record, its unused
            // value minus the parts already used or dropped from earlier carry-overs, summed.
            // Example: terms (10000 − 4000 − 1000) = 5000 and (2000 − 0 − 2000) = 0 give 5000.
            // Casting each term to `decimal?` lets `?? 0` turn a null sum into 0, so no earlier
            // records also end as 0.
            szDB.ElozolegIgenybeNemVettEltartottKedv = elozoSzamfejtesek
                .Sum(k => (decimal?)(k.EltartottKedvIgenybeNemVettErteke - k.ElozoekbolFelhasnzaltEltartottKedv - k.ElozoekbolFelNEMhasnzaltEltartottKedv)) ?? 0;

            // Same carry-over rule as above for the marriage allowance, using the marriage
            // allowance fields of the earlier records.
            szDB.ElozolegIgenybeNemVettHazasKedv = elozoSzamfejtesek
                .Sum(k => (decimal?)(k.HazasKedvIgenybeNemVettErteke - k.ElozoekbolFelhasnzaltHazasKedv - k.ElozoekbolFelNEMhasnzaltHazasKedv)) ?? 0;

            // The record is persisted only after all steps above completed, so an exception
            // earlier, such as a missing calendar, leaves nothing saved by this method.
            Adatbazis.DB.SaveDB(true, true);
            return;

        }
    }
}
