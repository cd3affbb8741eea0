/*
 * Decides which contribution rules apply to the current payroll record held in szDB, computes
 * several contribution amounts from bases the caller passes in, and copies employment-level
 * deduction, other-benefit and social-insurance-benefit rows into payroll-level rows. The
 * predicate methods (pensioner, foreign exemption, KIVA, KATA, EVA, sole trader himself,
 * flat-rate, apprentice) act as guards that make the calculators return null when a contribution
 * does not apply. TBEllatasokJarulekaiTipusonkent writes its per-type results back onto szDB, so
 * szDB.SZJAMerteke and szDB.NyugdijjJarulekOsszeg must already hold the final values when it runs.
 * The copy helpers fill the target passed by ref and stamp it with the current time and user name.
 */
using System;
using System.Data;
using System.Transactions;
using System.Xml.XPath;
using Ber.Properties;
using TXTextControl;
using System.Linq;
using static Ber.Adatbazis;
using log4net;

namespace Ber
{
    public abstract partial class Szamfejtes
    {
        /// <summary>
        /// True only when the payroll record's employment mode equals the KulfoldiSZMentes4
        /// constant; several calculators below use it to zero or skip their result.
        /// </summary>
        protected bool KulfoldiSZOCHOMentes()
        {
            return szDB.FOGMOD == Allando.FoglalkoztatasModja.KulfoldiSZMentes4;
        }

        /// <summary>
        /// Returns null with the base left null when no joined employment with the required type
        /// covers the payroll period, when the exemption start date is after SzamfejtesVeg, or when
        /// the person is a pensioner or foreign-exempt. Otherwise the base is set to SzocHoAlap,
        /// the result is 0 if the payment exemption flag is set, and 13 percent of the base in
        /// every other case. Example: a base of 400000 gives 52000.
        /// </summary>
        protected decimal? KorkedvezmenyBiztositasiJarulek(decimal SzocHoAlap, out decimal? KorkJarulekalap)
        {
            decimal KorkBiztJar = 0;
            KorkJarulekalap = null;
            var KorkJogviszonyok = Segedeszkoz.OsszefuzKorkJogMunk(szDB.JOGVISZONY, szDB.SzamfejtesKezdet,szDB.SzamfejtesVeg);
            if (KorkJogviszonyok.Count == 0)
            {
                return null;
            }
            if (szDB.KorkMentesulDatomtol != null && szDB.KorkMentesulDatomtol > SzamfejtesVeg)
            {
                return null;
            }
            if (Nyugdijas(false) || KulfoldiSZOCHOMentes())
            {
                return null;
            }
            
            // The base is reported even when the exemption flag below forces the amount to 0, so
            // callers can tell an exempt zero from a null that means the contribution does not
            // apply.
            KorkJarulekalap = SzocHoAlap;
            if (szDB.KorkMentesulFizetes)
            {
                return 0;
            }
            KorkBiztJar = SzocHoAlap * 13 / 100;

            return KorkBiztJar;
        }

        public bool EgyeniVallalkozoSajatmaga()
        {
            return EgyeniVallalkozoSajatmaga(szDB);
        }

        /// <summary>
        /// Static form for callers that hold only a SZAMFEJT; the instance overload passes szDB
        /// here.
        /// </summary>
        public static bool EgyeniVallalkozoSajatmaga(SZAMFEJT szDB)
        {
            return (szDB.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2 && szDB.FOGJEL ==Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1);
        }

        public static bool EgyeniVallalkozoSajatmaga(JOGVISZONY jogviszony)
        {
            // A missing employment is treated as not being the sole trader himself.
            if (jogviszony == null) { return false; }
            return (jogviszony.SZEMELY.VALLAL.VTIPUS == Allando.VallalkozasTipusa.Egyeni2 && jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1);
        }

        public bool EVASzerintAdozoEgyeniVall()
        {
            return EVASzerintAdozoEgyeniVall(szDB);
        }

        /// <summary>
        /// Needs all three conditions at once: a sole-trader company, EVA as the personal tax
        /// method, and the Ostermelo_Vallakozo1 employment character.
        /// </summary>
        public static bool EVASzerintAdozoEgyeniVall(SZAMFEJT sz)
        {
            return (sz.VallalatTipus == Allando.VallalkozasTipusa.Egyeni2 && (sz.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.EVA3 && sz.FOGJEL == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1));
        }

        public static bool EVASzerintAdozoEgyeniVall(JOGVISZONY j)
        {
            return (j.SZEMELY.VALLAL.VTIPUS == Allando.VallalkozasTipusa.Egyeni2 && (j.EVSZJAMOD == Allando.EgyeniSZJAFizetesModja.EVA3 && j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1));
        }

        public bool EVAsVallalkozas()
        {
            // The company tax mode is converted to a string because the constant it is compared
            // with is a string.
            return szDB.VallalatAdofizetesModja.ToString() == Allando.AdofizetesModja.EVA3;
        }

        public static bool EVAsVallalkozas(VALLAL v)
        {
            return v.AdofizetesModja.ToString() == Allando.AdofizetesModja.EVA3;
        }

        public bool Atalanyadozo()
        {
            return szDB.EgyeniVallalkozoSZJASzamitasiMod == Allando.EgyeniSZJAFizetesModja.Atalanyado2;
        }

        /// <summary>
        /// Each guard below returns null with all out values left null, so a null result means the
        /// contribution does not apply, unlike 0, which means it applies but is exempt. Kedvezmeny
        /// stays null on every path here.
        /// </summary>
        protected virtual decimal? SzakkepzesiHozzajarulas(out decimal? Alap, out decimal? EVAsAlap, out decimal? Kedvezmeny, decimal SzocHoAdoAlap, decimal SzocHoBruttoAdoalap)
        {

            Alap = null;
            EVAsAlap = null;
            Kedvezmeny = null;
            decimal? su = null;
            if (MgOstermeloEsFoglalkoztattottai())
            {
                return su;
            }
            if (Alapitvany())
            {
                return su;
            }
            if (TBJ56ASzerint())
            {
                return su;
            }
            if (KATASzerintAdozik())
            {
                return su;
            }
            if (KIVASzerintAdozik())
            {
                return su;
            }

            if (Atalanyadozo())
            {
                return su;
            }

            // For an EVA company only people whose employment character maps to an employee type
            // go on; the later EVA branch then picks the fixed base.
            if (EVAsVallalkozas() && TipusJellegbol(szDB.FOGJEL) != Tipus.Alkalmazott)
            {
                return su;
            }   

            if (EgyeniVallalkozoSajatmaga())
            {
                return su;
            }

            if (SzakmunkasTanulo())
            {
                return su;
            }
            if (!szDB.SzakkepzesiHozzajarulasKoteles)
            {
                return su;
            }
            // An EVA company's Alkalmazott2 employee uses a fixed 210000 base reported in
            // EVAsAlap, giving 3150. Everyone else uses the social-contribution base times the
            // company's ratio: 300000 with a ratio of 1 gives 4500.
            if (EVAsVallalkozas() && szDB.FOGJEL == Allando.FoglalkoztatasJellege.Alkalmazott2)
            {
                EVAsAlap = 210000;
                su = EVAsAlap.Value * 1.5M / 100;
            }
            else
            {
                Alap = SzocHoAdoAlap * Adatbazis.DB.vallalat.SzakkepzesiAlapAranya;
                su = Alap.Value * 1.5M / 100;
            }
            // A foreign exemption zeroes the normal base and the amount after they are computed,
            // but EVAsAlap keeps its value.
            if (KulfoldiSZOCHOMentes())
            {
                Alap = 0;
                su = 0;
            }
            return su;
        }

        /// <summary>
        /// Only for people taxed under KIVA; a foreign exemption returns null with the base still
        /// null.
        /// </summary>
        protected virtual decimal? KIVASzemelyes(out decimal? Alap, out decimal? Kedvezmeny, decimal NyugdijJarulekAlap, decimal TermEgbiztAlap)
        {
            Alap = null;
            Kedvezmeny = null;

            if (!KIVASzerintAdozik())
            {
                return null;
            }

            decimal? su = null;


            if (KulfoldiSZOCHOMentes())
            {
                return su;
            }

            // The larger of the two bases is used: 300000 and 350000 give a base of 350000 and an
            // amount of 56000.
            Alap = Math.Max(NyugdijJarulekAlap, TermEgbiztAlap);
            su = Alap * 16 / 100;

            return su;
        }

        /// <summary>
        /// Adds the amounts of the benefit rows marked as personal-income-tax liable; with no such
        /// rows the sum is 0.
        /// </summary>
        protected decimal TBEllatasokSZJAAlap()
        {
            decimal su = 0;

            su = szDB.SZTBEL.Where(tb => tb.SZJATipus == Allando.TBellSZJAKoteles.Igen1).Sum(tb => (decimal?)tb.ELLATAS) ?? 0;

            return su;
        }

        /// <summary>
        /// Same as the method above but selects the rows flagged as pension-contribution liable.
        /// </summary>
        protected decimal TBEllatasokNyugdijJarulekAlap()
        {
            decimal su = 0;

            su = szDB.SZTBEL.Where(tb => tb.NyugdijJarKoteles).Sum(tb => (decimal?)tb.ELLATAS) ?? 0;

            return su;
        }


        /// <summary>
        /// Recomputes the per-type tax advances and the pension contribution for the benefit rows,
        /// stores them on szDB, and returns the sum of all benefit amounts, whatever their flags.
        /// The five totals are reset first, so calling it again does not add to old values.
        /// </summary>
        public decimal TBEllatasokJarulekaiTipusonkent()
        {
            szDB.TBEllatas_TGYESSZJAEloleg = 0;
            szDB.TBEllatas_TappenzSZJAEloleg = 0;
            szDB.TBEllatas_BTappenzSZJAEloleg = 0;
            szDB.TBEllatas_GYEDSZJAEloleg = 0;
            szDB.TBEllatas_GYEDNyugdijjarulekOsszeg = 0;
            foreach (SZTBEL tbellatas in szDB.SZTBEL)
            {
                // Tax-liable rows add 16 percent of their amount to the total for their absence
                // code. Rows with any other code add nothing to these four totals.
                if (tbellatas.SZJATipus == Allando.TBellSZJAKoteles.Igen1)
                {
                    if (tbellatas.KapcsolodoTavolletKod == "2") //TGYES-gyesen
                    {
                        szDB.TBEllatas_TGYESSZJAEloleg += (tbellatas.ELLATAS) * (decimal)0.16;
                    }
                    else if (tbellatas.KapcsolodoTavolletKod == "1") //Tappenz-Baleseti táppénz
                    {
                        szDB.TBEllatas_TappenzSZJAEloleg += (tbellatas.ELLATAS) * (decimal)0.16;
                    }
                    else if (tbellatas.KapcsolodoTavolletKod == "8") //TBaleset-Balesetitáppénz
                    {
                        szDB.TBEllatas_BTappenzSZJAEloleg += (tbellatas.ELLATAS) * (decimal)0.16;
                    }
                    else if (tbellatas.KapcsolodoTavolletKod == "3") //GYED
                    {
                        szDB.TBEllatas_GYEDSZJAEloleg += (tbellatas.ELLATAS) * (decimal)0.16;
                    }


                }
                // Independent of the tax flag, so a row can count toward both the tax totals and
                // the pension total.
                if (tbellatas.NyugdijJarKoteles)
                {
                    szDB.TBEllatas_GYEDNyugdijjarulekOsszeg += (tbellatas.ELLATAS * 10) / 100;
                }

            }

            //Ha a szja összege kisebb mint a TB ellátások összge akkor kell egységen belül csökkenteni

            decimal MegfizetettAdo = szDB.SZJAMerteke;
            // Sum of the four per-type advances; this is compared with the tax actually computed
            // for the payroll.
            decimal KorkedvTBEllBeJon = szDB.TBEllatas_TGYESSZJAEloleg + szDB.TBEllatas_TappenzSZJAEloleg + szDB.TBEllatas_BTappenzSZJAEloleg + szDB.TBEllatas_GYEDSZJAEloleg;
            if (MegfizetettAdo < KorkedvTBEllBeJon)
            {
                // The shortfall is taken from the types in a fixed order: TGYES, then sick pay,
                // then accident sick pay, then GYED. Each type is zeroed if it is smaller than
                // what remains, otherwise reduced by it. Example: tax 5000, TGYES 3000 and sick
                // pay 4000 give a shortfall of 2000, so TGYES becomes 1000 and sick pay stays
                // 4000.
                decimal Leltiltott = KorkedvTBEllBeJon - MegfizetettAdo;
                if (szDB.TBEllatas_TGYESSZJAEloleg < Leltiltott)
                {
                    Leltiltott -= szDB.TBEllatas_TGYESSZJAEloleg;
                    szDB.TBEllatas_TGYESSZJAEloleg = 0;
                }
                else
                {
                    szDB.TBEllatas_TGYESSZJAEloleg = szDB.TBEllatas_TGYESSZJAEloleg - Leltiltott;
                    Leltiltott = 0;
                }
                if (szDB.TBEllatas_TappenzSZJAEloleg < Leltiltott)
                {
                    Leltiltott -= szDB.TBEllatas_TappenzSZJAEloleg;
                    szDB.TBEllatas_TappenzSZJAEloleg = 0;
                }
                else
                {
                    szDB.TBEllatas_TappenzSZJAEloleg = szDB.TBEllatas_TappenzSZJAEloleg - Leltiltott;
                    Leltiltott = 0;
                }
                if (szDB.TBEllatas_BTappenzSZJAEloleg < Leltiltott)
                {
                    Leltiltott -= szDB.TBEllatas_BTappenzSZJAEloleg;
                    szDB.TBEllatas_BTappenzSZJAEloleg = 0;
                }
                else
                {
                    szDB.TBEllatas_BTappenzSZJAEloleg = szDB.TBEllatas_BTappenzSZJAEloleg - Leltiltott;
                    Leltiltott = 0;
                }
                if (szDB.TBEllatas_GYEDSZJAEloleg < Leltiltott)
                {
                    Leltiltott -= szDB.TBEllatas_GYEDSZJAEloleg;
                    szDB.TBEllatas_GYEDSZJAEloleg = 0;
                }
                else
                {
                    szDB.TBEllatas_GYEDSZJAEloleg = szDB.TBEllatas_GYEDSZJAEloleg - Leltiltott;
                    Leltiltott = 0;
                }
            }


            // The benefit pension contribution is capped at the pension contribution computed for
            // the whole payroll.
            if (szDB.NyugdijjJarulekOsszeg < szDB.TBEllatas_GYEDNyugdijjarulekOsszeg)
            {
                szDB.TBEllatas_GYEDNyugdijjarulekOsszeg = szDB.NyugdijjJarulekOsszeg;
            }

            return szDB.SZTBEL.Sum(tb => tb.ELLATAS);
        }


        public static bool ModositottakEAzAdatok(SZAMFEJT szamfejtes)
        {
            if (szamfejtes.SzamfejtModositottAdat.Count > 0)
            {
                return true;
            }
            return false;
        }

        public static void ModositottAdatokTorlese(SZAMFEJT szamfejtes)
        {
            // ToList takes a snapshot first, so deleting rows does not change the collection being
            // enumerated. The changes are saved once, after all deletions.
            foreach (SzamfejtModositottAdat szamfejtModAdat in szamfejtes.SzamfejtModositottAdat.ToList())
            {
                DB.DbGalnoDor.DeleteObject(szamfejtModAdat);
            }
            DB.SaveDB(true, true);
        }

        /// <summary>
        /// Fills an existing payroll deduction row from an employment deduction and its master
        /// deduction record. With SorrendetIsMasol false the target keeps its current order value.
        /// Nullable master flags count as false when missing.
        /// </summary>
        public static void MasolLevonasJog2Szamf(JOGLEVON joglevon, ref SZLEVON szlevon, bool SorrendetIsMasol = true)
        {
            szlevon.LEVAZON = joglevon.LEVAZON;
            szlevon.LEVFT = joglevon.LEVFT;
            szlevon.LEVSZAZ = joglevon.LEVSZAZ;
            szlevon.OsszesenLevonando = joglevon.LEVMAX;
            szlevon.MinLevonando = joglevon.LEVSZMIN;
            szlevon.HaviOsszesLevonhatoNettoSzaz = joglevon.LEVTILTMER;
            szlevon.MaxLevonhato = joglevon.SZAZMAX;
            if (SorrendetIsMasol)
            {
                szlevon.Sorrend = joglevon.Sorrend;
            }
            szlevon.NemKevesebbOregNyugdij = joglevon.Levonas.KIFKORLAT ?? false;
            szlevon.BruttoNettoKifiz = joglevon.Levonas.BRUNET;
            szlevon.AdoalapotCsokkenti = joglevon.Levonas.ADOACSOKK ?? false;
            szlevon.AdatlapSor = joglevon.Levonas.ADLAPSOR;
            szlevon.KedvBankSzamlaszam = joglevon.LEVBANK;
            szlevon.Kedvezmenyezett = joglevon.LEVKEDV;
            szlevon.KedvCim = joglevon.LEVKCIM;
            szlevon.BirosagiHatarozat = joglevon.LEVHAT;
            szlevon.UtalasKozlemeny = joglevon.LEVKOZL;
            szlevon.MODDATE = DateTime.Now;
            szlevon.MODNEV = Globalis.Felhasznalo.Nev;

        }

        /// <summary>
        /// New deduction rows go after the highest existing order value with a gap of 1000: a
        /// highest value of 3000 gives 4000, and an empty list gives 1000.
        /// </summary>
        public int KovetkezoSorrendErtek()
        {
            SZLEVON utolso = szDB.SZLEVON.OrderByDescending(l => l.Sorrend).FirstOrDefault();
            if (utolso != null)
            {
                return utolso.Sorrend + 1000;
            }
            else
            {
                return 1000;
            }
        }

        /// <summary>
        /// Copies both the employment-level amount and calculation mode and the master benefit
        /// attributes into the payroll benefit row; nullable liability flags count as false when
        /// missing.
        /// </summary>
        protected static void MasolEgyebJutJog2Szamf(JOGEJUT jogejut, ref SZEJUT egyebjut)
        {
            egyebjut.EGYEBAZ = jogejut.EGYEBAZ;
            egyebjut.LevonhatoEUR = jogejut.EGYEBJUT.LevonhatoEUR;
            egyebjut.LevonhatoFT= jogejut.EGYEBJUT.LevonhatoFT;
            egyebjut.LevonhatoSzazalek = jogejut.EGYEBJUT.LevonhatoSzazalek;
            egyebjut.OsszegSzamitasiMod= jogejut.OsszegSzamitasiMod;
            egyebjut.JogviszonyOsszeg= jogejut.OSSZEG;
            egyebjut.SZJAMerteke = jogejut.EGYEBJUT.SZJAMerteke;
            egyebjut.KifizetendoOsszegben = jogejut.EGYEBJUT.KifizetendoOsszegben;
            egyebjut.BerenKivuliErthatFT= jogejut.EGYEBJUT.BerenKivuliErthatFT;
            egyebjut.BerenKivuliErthatSzaz= jogejut.EGYEBJUT.BerenKivuliErthatSzaz;
            egyebjut.SzamitasiMod= jogejut.EGYEBJUT.SzamitasiMod;
            egyebjut.HaviBerenkivuli = jogejut.EGYEBJUT.HaviBerenKivuli;
            egyebjut.EgyeniJarulekKoteles = jogejut.EGYEBJUT.NYJKOT ?? false;
            egyebjut.Hatar200eBerenKivuliTartozik= jogejut.EGYEBJUT.Hatar200eBerenKivuliTartozik ?? false;
            egyebjut.SzocialisHozAdoKoteles = jogejut.EGYEBJUT.SZOCHOKOT ?? false;
            egyebjut.EHO14_27Koteles =jogejut.EGYEBJUT.EUHKOT ?? false;            
            // When the master defines a non-zero EUR deductible, the employment amount goes into
            // EURO and the forint amount is set to 0. Otherwise the amount (0 if missing) goes
            // into OSSZEG.
            if (jogejut.EGYEBJUT != null && jogejut.EGYEBJUT.LevonhatoEUR != null && (jogejut.EGYEBJUT.LevonhatoEUR != 0 || jogejut.EGYEBJUT.LevonhatoEUR == null))
            {
                egyebjut.EURO = egyebjut.JogviszonyOsszeg ?? 0;
                egyebjut.OSSZEG = 0;
            }
            else
            {
                egyebjut.OSSZEG = egyebjut.JogviszonyOsszeg ?? 0;
            }

            egyebjut.EHOMaganszemelyKoteles = jogejut.EGYEBJUT.EUH14KOT ?? false;

            // The two dividend flags come only from the ADLAPSOR codes "167" and "49"; any other
            // code clears both.
            if (jogejut.EGYEBJUT.ADLAPSOR == "167")
            {
                egyebjut.OsztalekTipus = true;
            }
            else
            {
                egyebjut.OsztalekTipus = false;
            }
            if (jogejut.EGYEBJUT.ADLAPSOR == "49")
            {
                egyebjut.OsztalekElolegTipus = true;
            }
            else
            {
                egyebjut.OsztalekElolegTipus = false;
            }
            egyebjut.N08Sor = jogejut.EGYEBJUT.N08Sor;
            egyebjut.AdatlapSor = jogejut.EGYEBJUT.ADLAPSOR;
            egyebjut.Rendszeres = jogejut.EGYEBJUT.TAPIGNR ?? false;
            egyebjut.Biztosito =jogejut.EGYEBJUT.Biztosito;
            egyebjut.MODDATE = DateTime.Now;
            egyebjut.MODNEV = Globalis.Felhasznalo.Nev;
        }

        /// <summary>
        /// Same master-attribute copy as above without an employment record, so amount, identifier
        /// and calculation mode on the target are left as they are.
        /// </summary>
        public static void MasolEgyebJut2Szamf(EGYEBJUT egyebjut, ref SZEJUT szegyebjut)
        {
            szegyebjut.LevonhatoEUR = egyebjut.LevonhatoEUR;
            szegyebjut.LevonhatoFT= egyebjut.LevonhatoFT;
            szegyebjut.LevonhatoSzazalek = egyebjut.LevonhatoSzazalek;
            szegyebjut.SZJAMerteke = egyebjut.SZJAMerteke;
            szegyebjut.KifizetendoOsszegben = egyebjut.KifizetendoOsszegben;
            szegyebjut.BerenKivuliErthatFT= egyebjut.BerenKivuliErthatFT;
            szegyebjut.BerenKivuliErthatSzaz= egyebjut.BerenKivuliErthatSzaz;
            szegyebjut.SzamitasiMod= egyebjut.SzamitasiMod;
            szegyebjut.EgyeniJarulekKoteles = egyebjut.NYJKOT ?? false;
            szegyebjut.Hatar200eBerenKivuliTartozik = egyebjut.Hatar200eBerenKivuliTartozik ?? false;
            szegyebjut.HaviBerenkivuli =egyebjut.HaviBerenKivuli;
            szegyebjut.SzocialisHozAdoKoteles = egyebjut.SZOCHOKOT ?? false;
            szegyebjut.EHO14_27Koteles = egyebjut.EUHKOT ?? false;
            szegyebjut.EHOMaganszemelyKoteles = egyebjut.EUH14KOT ?? false;
            if (egyebjut.ADLAPSOR == "167")
            {
                szegyebjut.OsztalekTipus = true;
            }
            else
            {
                szegyebjut.OsztalekTipus = false;
            }
            if (egyebjut.ADLAPSOR == "49")
            {
                szegyebjut.OsztalekElolegTipus = true;
            }
            else
            {
                szegyebjut.OsztalekElolegTipus = false;
            }
            szegyebjut.N08Sor = egyebjut.N08Sor;
            szegyebjut.AdatlapSor = egyebjut.ADLAPSOR;
            szegyebjut.Rendszeres = egyebjut.TAPIGNR ?? false;
            szegyebjut.Biztosito = egyebjut.Biztosito;
            szegyebjut.MODDATE = DateTime.Now;
            szegyebjut.MODNEV = Globalis.Felhasznalo.Nev;
        }

        /// <summary>
        /// Instance method because the year-month stamp uses the payroll month held in honap.
        /// </summary>
        public void MasolTBEllJog2Szamf(JOGTBELL jogtbell, ref SZTBEL sztbell)
        {
            sztbell.ELLAZON = jogtbell.ELLAZON;
            sztbell.ELTARTAZ = jogtbell.ELTARTAZ;
            sztbell.ELLATAS = jogtbell.ELLATAS ?? 0;

            // The last two digits of the payroll year are joined with the month padded to two
            // digits: year 2024 and month 3 give "2403" through "03".Substring(0); month 11 gives
            // "2411" through "011".Substring(1).
            sztbell.EVHO = Globalis.szamfejtesiEv.Substring(Globalis.szamfejtesiEv.Length - 2) + ("0" + honap).Substring((honap).ToString().Length - 1);
            sztbell.SZJATipus = jogtbell.TBELLATAS.ELLADO;
            sztbell.NyugdijJarKoteles = jogtbell.TBELLATAS.ELLNYJ ?? false;
            sztbell.BevallasKod = jogtbell.TBELLATAS.BEVKOD;
            sztbell.EBJelentesSora = jogtbell.TBELLATAS.EBJHSOR;
            sztbell.TappenzJellege = jogtbell.TBELLATAS.TAPPJELL;
            sztbell.KapcsolodoTavolletKod = jogtbell.TBELLATAS.TAVOKAZON;
            sztbell.MODDATE = DateTime.Now;
            sztbell.MODNEV = Globalis.Felhasznalo.Nev;

        }

        /// <summary>
        /// Copies only the master benefit attributes; amount, dependant identifier and year-month
        /// on the target are not touched.
        /// </summary>
        public static void MasolTBEll2Szamf(TBELLATAS tbell, ref SZTBEL sztbell)
        {
            sztbell.ELLAZON = tbell.ELLAZON;
            sztbell.SZJATipus = tbell.ELLADO;
            sztbell.NyugdijJarKoteles = tbell.ELLNYJ ?? false;
            sztbell.BevallasKod = tbell.BEVKOD;
            sztbell.EBJelentesSora = tbell.EBJHSOR;
            sztbell.TappenzJellege = tbell.TAPPJELL;
            sztbell.KapcsolodoTavolletKod = tbell.TAVOKAZON;
            sztbell.MODDATE = DateTime.Now;
            sztbell.MODNEV = Globalis.Felhasznalo.Nev;
        }

        public bool EgyediNaptarHasznalata()
        {
            // A missing company calendar type is read as 0 before the string comparison. A custom
            // calendar is used only when the company's calendar type is not Altalanos1 and the
            // payroll record's ELTEROMUNK flag is set; a null flag counts as false.
            if ((szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTARKUL ?? 0).ToString() != Allando.NaptarTipus.Altalanos1)
            {
                if (szDB.ELTEROMUNK ?? false)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool TBJ56ASzerint()
        {
            // Returns false when no company is loaded; otherwise it compares the company's
            // TBj56ATipus with an empty string.
            if (DB.vallalat == null)
            {
                return false;
            }
            return (DB.vallalat.TBj56ATipus != "");
        }
    }
}
