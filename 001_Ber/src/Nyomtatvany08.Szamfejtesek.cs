/*
 * Collects the monthly payroll records (SZAMFEJT) that belong on the 08 return and turns them into
 * form fields, and adds one separate "1508M" sheet for each taken-over agricultural primary
 * producer. Szamfejtesek and JogviszonyokNyomtatvanyon apply the same exclusion filters to records
 * from two sources: a person list in memory and the database query for one month. Both return
 * deferred LINQ queries, so the filters run each time the result is enumerated. For every
 * producer, MgOstermelokEgyebJogviszonyainakAtvetele creates a form, fills the header, then the
 * front page, then sheet 06 unless TJeloles is set, and finally passes the form and its fields to
 * NyomtatvanyBaFeltolt.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.ServiceModel;
using System.Media;

using log4net;
using Microsoft.Reporting.WinForms;
using Ionic.Zip;

namespace Ber
{
    internal partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// One logger for the whole partial class, named after the declaring type.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Az adott hónapnak megfelelő (ostermelő/vállalkozó/szakmunkástanuló/közfoglalkoztatott) jogviszonyokból képzett lista
        /// </summary>
        /// <param name="szemelyek"></param>
        /// <param name="honap"></param>
        /// <param name="szemely"></param>
        /// <returns></returns>
        private IEnumerable<SZAMFEJT> Szamfejtesek(List<SZEMELY> szemelyek, int honap, SZEMELY szemely = null)
        {
            IEnumerable<SZAMFEJT> szamfejtesek = null;
            IEnumerable<JOGVISZONY> jogviszonyok = null;

            // Given one person, only that person's legal relationships are used and the szemelyek
            // list is ignored. Otherwise the relationships of every person in the list are merged
            // into one sequence.
            if (szemely != null)
            {
                jogviszonyok = szemely.JOGVISZONY;
            }
            else {
                jogviszonyok = szemelyek.SelectMany(s => s.JOGVISZONY);
            }
            
            // Keeps only these seven employment types. A relationship of any other type
            // contributes no payroll record.
            jogviszonyok = jogviszonyok.Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1
                || j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2
                || j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3
                || j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4
                || j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5
                || j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Bedolgozo7
                || j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6);


            if (jogviszonyok != null)
            {
                // Drops records whose SZJA method is KATA4 for an individual enterprise (Egyeni2),
                // records flagged KATA, and HOKOZI records. A null method is compared as an empty
                // string so that the != test never sees null.
                szamfejtesek = jogviszonyok.SelectMany(j => j.SZAMFEJT)
                    .Where(j => ((j.EgyeniVallalkozoSZJASzamitasiMod ?? "") != Allando.EgyeniSZJAFizetesModja.KATA4
                    || j.VallalatTipus != Allando.VallalkozasTipusa.Egyeni2) && !j.KATA && !j.HOKOZI);

                // Removes the Ostermelo_Vallakozo1 records of individual enterprises. The next
                // filter does the same for the Ostermelo3 company type.
                szamfejtesek = szamfejtesek.Where(j=>(j.VallalatTipus != Allando.VallalkozasTipusa.Egyeni2 || j.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1));

                szamfejtesek = szamfejtesek.Where(j=>(j.VallalatTipus != Allando.VallalkozasTipusa.Ostermelo3 || j.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1));


                // Drops an apprentice record only when all three tests fail: it is
                // SzakmunkasTanulo3, it is NemBiztositott3, and its SZJAAlap is 0. For example, an
                // uninsured apprentice with an SZJAAlap of 1000 is kept.
                szamfejtesek = szamfejtesek.Where(sz=>sz.FOGJEL != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 || sz.SzakmTanJarulekFizMod != Allando.SzakmunkasTanJarulekFiz.NemBiztositott3 ||
                    sz.SZJAAlap != 0);

                if (szamfejtesek != null)
                {
                    //BEA-221 A jogviszonyoknak a számfejtései közül a havihoz és nem hó közin kívüli számfejtés kell.
                    szamfejtesek = szamfejtesek.Where(
                            s => s.IDOSZAK == honap && s.AKTUALIS && !s.HOKOZI).OrderBy(s => s.JOGVISZONY.SZEMELYAZ)
                            .ThenBy(s => s.FOGJEL);

                }
            }
            return szamfejtesek;
        }

        public static IEnumerable<JOGVISZONY> JogviszonyokNyomtatvanyon(int honap)
        {
            // The month is used as both the start and the end of the range. Convert.ToInt16 throws
            // OverflowException for a value outside the Int16 range.
            var szamfejtesek = Adatbazis.DB.AktualisSzamfejtesek(Convert.ToInt16(honap),
                Convert.ToInt16(honap), false, false); //hkoz, kata szemely nem kell

            // These are the same exclusions as in Szamfejtesek. The employment-type whitelist, the
            // HOKOZI test and the period test are not applied here.
            szamfejtesek = szamfejtesek.Where(j => ((j.EgyeniVallalkozoSZJASzamitasiMod ??
                "") != Allando.EgyeniSZJAFizetesModja.KATA4
                                                  || j.VallalatTipus !=
                                                  Allando.VallalkozasTipusa.Egyeni2) && !j.KATA);

            szamfejtesek = szamfejtesek.Where(j => (j.VallalatTipus !=
                Allando.VallalkozasTipusa.Egyeni2 || j.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1));

            szamfejtesek = szamfejtesek.Where(j => (j.VallalatTipus !=
                Allando.VallalkozasTipusa.Ostermelo3 || j.FOGJEL != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1));


            szamfejtesek = szamfejtesek.Where(sz => sz.FOGJEL !=
                Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 || sz.SzakmTanJarulekFizMod !=
                Allando.SzakmunkasTanJarulekFiz.NemBiztositott3 ||
                sz.SZJAAlap != 0);


            // Returns one relationship per remaining payroll record. A relationship with several
            // matching records therefore appears several times.
            return szamfejtesek.Select(sz => sz.JOGVISZONY);
        }

        #region Vallalkozasi

        /// <summary>
        /// Maps a stored cost-statement code and a row number to the code written on the form. An
        /// unrecognised code returns an empty string. For example, BizonylatNelkul2 becomes "3" on
        /// row 5 and stays itself on any other row, and BizNelkulA4 becomes "1" on row 5 and "2"
        /// elsewhere.
        /// </summary>
        private string KoltsegelszNyilatkozatKod(string AdatbazisKod, int sor) // vallalkozott visszafele
        {
            string retval = "";

            if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0)
            {
                if (sor == 5) // bizonylat nelkul ALKALMAZOTT
                {
                    retval = "";
                }
                else
                {
                    retval = AdatbazisKod;
                }
            }
            else if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.Kolteseghanyad10_1)
            {
                // Kolteseghanyad10_1 appears only on row 9. On every other row the field stays
                // empty.
                if (sor == 9) // ALKALMAZOTT
                {
                    retval = AdatbazisKod;
                }
                else
                {
                    retval = "";
                }
            }
            else if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.BizonylatNelkul2)
            {
                if (sor == 5) // keresomindenabsz
                {
                    retval = "3";
                }
                else
                {
                    retval = AdatbazisKod;
                }
            }
            else if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.Teteles3)
            {
                if (sor == 5) // keresomindenabsz
                {
                    retval = "";
                }
                else
                {
                    retval = AdatbazisKod;
                }
            }
            else if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.BizNelkulA4)
            {
                if (sor == 5) // mezogazdkerosebb, ostermelo
                {
                    retval = "1";
                }
                else
                {
                    retval = "2";
                }
            }
            else if (AdatbazisKod == Allando.KoltsegelszamoloasiNyilatkozat.BizNelkulB5)
            {
                // BizNelkulB5 yields "2" whatever the row.
                retval = "2";
            }

            return retval;
        }

        #endregion

        #region

        /// <summary>
        /// Builds the "from" date of the relationship for the short header as the last six
        /// characters of the text that datumforma returns.
        /// </summary>
        private string JogviszonyTolRovidFejelc(SZAMFEJT sz)
        {
            string jogviszonytol = "";

            if (sz.FOGJEL == Allando.FoglalkoztatasJellege.Egyeb5) //Kell a semmi! De csak, aminél rendszeres jövedelem van beállítva, azt viszont tiltani kell
            {
                // Any value other than true takes the else branch, so the date falls back to the
                // start of the payroll period.
                if (sz.JOGVISZONY.RendszeresJovedelem == true)
                {
                    jogviszonytol = Segedeszkoz.Right(datumforma(sz.Belepes), 6);
                }
                else
                {
                    jogviszonytol = Segedeszkoz.Right(datumforma(sz.SzamfejtesKezdet), 6);
                }
            }
            else
            {
                jogviszonytol = Segedeszkoz.Right(datumforma(sz.Belepes), 6);
            }

            return jogviszonytol;
        }

        #endregion

        #region Egyéni cég/vállalkozó szerzői jogdíj

        #region Önálló jövedelemszerzti
        public void MgOstermelokEgyebJogviszonyainakAtvetele(NyomtatvanyElemDictionary ceges)
        {
            // Each taken-over producer increments the company's count of private individuals and
            // gets a form of its own.
            foreach (var ostermelo in AtvettMgOstermelok)
            {
                ceges["maganszemelyek_szama"].ValueD++;
                var ny = new nyomtatvany();

                // The form is added to the list before it is filled. The header must be filled
                // before the field dictionary is built and filled.
                this.nyomtatvanyLista.Add(ny);
                this.FejlecKitoltes08M(ny, false, ostermelo.CsaladiVezetekNev, ostermelo.CsaladiUtoNev, ostermelo.Adoazonosito);
                NyomtatvanyElemDictionary szem = new NyomtatvanyElemDictionary("1508M", this);

                this.MgOStermeloAtvetelMElolap(ostermelo, szem, 1, ny);
                // With the T mark set, sheet 06 is left out and only the front page is filled.
                if (!this.TJeloles)
                {
                    this.MgOStermeloAtvetelM_06(ostermelo, szem, ceges, 1);
                }

                this.NyomtatvanybaFeltolt(ref ny, ref szem);
            }
        }

        /// <summary>
        /// Fills the 1508M front page for one producer and returns the current size of hibaLista.
        /// This method adds nothing to that list.
        /// </summary>
        public int MgOStermeloAtvetelMElolap(MgOStermelokAtvetele.Ostermelo ostermelo, NyomtatvanyElemDictionary szem, int jogviszonySzama, nyomtatvany ny08M)
        {
            // The relationship number is always set to 1, whatever jogviszonySzama holds.
            szem.JogviszonySorszam = 1;
            szem["kezdo_datum"].Value = datumforma(KezdoDatum);
            szem["veg_datum"].Value = datumforma(VegDatum);
            szem["adoszam"].Value = vallalat.ADOSZAM;

            // If EgyeniCegFoJogviszony returns a relationship, the taxpayer is identified by that
            // person's tax id and name. Otherwise only the company name is written.
            var vallaltFojogviszony = Segedeszkoz.EgyeniCegFoJogviszony(this.vallalat, 0);

            if (vallaltFojogviszony != null)
            {
                szem["adozo_adoazonosito_jel"].Value = vallaltFojogviszony.SZEMELY.ADOAZON;
                szem["adozo_csaladi_titulus"].Value = vallaltFojogviszony.SZEMELY.TITULUS;
                szem["adozo_csaladi_vnev"].Value = vallaltFojogviszony.SZEMELY.VEZNEV;
                szem["adozo_csaladi_knev"].Value = vallaltFojogviszony.SZEMELY.UTONEV;
            }
            else
            {
                szem["vallalat_nev"].Value = vallalat.VNEV;
            }


            szem["szemely_adoazon_jel"].Value = ostermelo.Adoazonosito;
            szem["mg_adoszama"].Value = ostermelo.Adoszam;
            szem["ostermelo_igszam"].Value = ostermelo.OstermeloIgazolvanySzam;
            szem["csaladi_gazd_nyszam"].Value = ostermelo.CsaladiGazdNyilvSzama;

            // Neme true is written as "1" and false as "2". Nationality is fixed to "HU", and the
            // title field is left empty.
            szem["neme"].Value = ostermelo.Neme ? "1" : "2";

            szem["allampolgarsag"].Value = "HU";

            szem["csaladi_titulus"].Value = "";

            szem["csaladi_vnev"].Value = ostermelo.CsaladiVezetekNev;
            szem["csaladi_knev"].Value = ostermelo.CsaladiUtoNev;
            szem["szuletesi_vnev"].Value = ostermelo.SzuletesiVezetekNev;
            szem["szuletesi_knev"].Value = ostermelo.SzuletesiUtoNev;
            szem["anyja_szuletesi_vnev"].Value = ostermelo.AnyjaVezetekNev;
            szem["anyja_szuletesi_knev"].Value = ostermelo.AnyjaUtoNev;
            szem["szuletesi_hely"].Value = ostermelo.SzuletesiHely;
            // The birth date is written only when one is stored. Otherwise the field keeps its
            // earlier value.
            if (ostermelo.SzuletesiIdo != null)
                szem["szuletesi_ido"].Value = datumforma(ostermelo.SzuletesiIdo.Value);

            // Check helyesbités
            if (this.Tipus == BevallasTipus.helyesbites)
            {
                szem["jelolje_helyesbites"].Value = "H";
                // A correction with the T mark returns here, so the January "N" statement below is
                // not set.
                if (this.TJeloles)
                {
                    szem["TJeloles"].Value = "T";
                    return this.hibaLista.Count;
                }
            }
            else if (this.Tipus != BevallasTipus.onellenorzes && this.Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                szem["jelolje_helyesbites"].Value = "H";
            }

            // The private-person statement field is set to "N" only for month 1.
            if (this.Honap == 1)
                szem["magansz_nyilatkozat"].Value = "N";
            return this.hibaLista.Count;
        }

        private void MgOStermeloAtvetelM_06(MgOStermelokAtvetele.Ostermelo ostermelo, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, int jogviszonySzama)
        {
            szem.JogviszonySorszam = 1;
            // Sheet 06 repeats the company's tax number and the individual firm's tax id next to
            // the producer's own tax id and name.
            szem["adozo_adoszam_06"].Value = this.vallalat.ADOSZAM;

            szem["adozo_adoazonosito_jel_06"].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);

            szem["adoazonosito_jel_06"].Value = ostermelo.Adoazonosito;
            szem["csaladi_titulus_06"].Value = "";
            szem["csaladi_vnev_06"].Value = ostermelo.CsaladiVezetekNev;
            szem["csaladi_knev_06"].Value = ostermelo.CsaladiUtoNev;
            szem["ostermeloi_tev_kif_osszeg"].ValueD_Ures = ostermelo.Osszeg;
            // The amount is read back after it is assigned. An amount of zero therefore leaves the
            // reason code for the withheld tax advance unset, and any other amount sets it to "1".
            if (szem["ostermeloi_tev_kif_osszeg"].ValueD != 0)
            {
                szem["ostermelo_adoeloleg_levon_elmarad_ok"].Value = "1";
            }
        }

        #endregion

        #endregion
    }
}
