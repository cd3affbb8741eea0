/*
 * Builds the company sheet and the per-person M sheets of the 08 return from the company, person
 * and payroll records. LetrehozCeges writes the company's identity, addresses and return type into
 * the ceges dictionary. For each person, LetrehozSzemelyes filters out the cases that need no
 * sheet, adds a new form to nyomtatvanyLista and fills one shared szem dictionary by calling
 * LetrehozSzemelyesSzamfejtes once per payment. That method writes the identity fields and then
 * runs the page methods in a fixed order. The page 03 methods copy stored self-check values for
 * the month into ceges. All of these share the class state: vallalat, Honap, Tipus, KezdoDatum,
 * VegDatum and hibaLista.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TXTextControl;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        /// <summary>
        /// Sets the 0301 page header, then copies every stored self-check entry for the current
        /// month and form type Ny08 into ceges, using each entry's Cimke as the key. A numeric
        /// value wins over a string value. An entry with neither is skipped, so the field keeps
        /// whatever it held before.
        /// </summary>
        private void Lap08A_03_01(NyomtatvanyElemDictionary ceges)//elso adatlap
        {
            ALapFejlec("0301", ceges, false);
            IEnumerable<OnellenorzesAdatlapAdat> lista = vallalat.OnellenorzesAdatlapAdat.Where(o => o.Idoszak == Honap && o.Nyomtatvany == Allando.NyomtatvanyTipus.Ny08);
            foreach (OnellenorzesAdatlapAdat ert in lista)
            {
                if (ert.SzamErtek != null)
                {
                    ceges[ert.Cimke].ValueD = Convert.ToDecimal(ert.SzamErtek);
                }
                else if (ert.StringErtek != null)
                {
                    ceges[ert.Cimke].Value = ert.StringErtek;
                }
            }
        }

        /// <summary>
        /// Same copy as the first self-check page, except that the header is written for page 0302.
        /// Both pages read the same filtered entries.
        /// </summary>
        private void Lap08A_03_02(NyomtatvanyElemDictionary ceges)//masodik adatlap
        {
            ALapFejlec("0302", ceges, false);
            IEnumerable<OnellenorzesAdatlapAdat> lista = vallalat.OnellenorzesAdatlapAdat.Where(o => o.Idoszak == Honap && o.Nyomtatvany == Allando.NyomtatvanyTipus.Ny08);
            foreach (OnellenorzesAdatlapAdat ert in lista)
            {
                if (ert.SzamErtek != null)
                {
                    ceges[ert.Cimke].ValueD = Convert.ToDecimal(ert.SzamErtek);
                }
                else if (ert.StringErtek != null)
                {
                    ceges[ert.Cimke].Value = ert.StringErtek;
                }
            }
        }

        /// <summary>
        /// Returns the current size of hibaLista. This count includes entries collected before this
        /// call, not just those added here.
        /// </summary>
        public Int32 LetrehozCeges(NyomtatvanyElemDictionary ceges, nyomtatvany ny08A)
        {
            FejlecKitoltes08A(ny08A, false);
            // Return type mapping: helyesbites gives "H" plus the faulty barcode, onellenorzes
            // gives "O", and the combined type gives "O" plus the faulty barcode. Any other type
            // leaves both fields untouched.
            if (Tipus == BevallasTipus.helyesbites)
            {
                ceges["bevallas_jelleg"].Value = "H";
                ceges["vonalkod"].Value = HibasVonalkod;
            }
            else if (Tipus == BevallasTipus.onellenorzes)
            {
                ceges["bevallas_jelleg"].Value = "O";
            }
            else if (Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                ceges["bevallas_jelleg"].Value = "O";
                ceges["vonalkod"].Value = HibasVonalkod;
            }

            ceges["bev_tipus"].Value = Adatbazis.DB.vallalat.FELVEG;
            // A null FELSZKOD is written as an empty string, not as null.
            ceges["bev_fajta"].Value = Adatbazis.DB.vallalat.FELSZKOD == null ? "" : Adatbazis.DB.vallalat.FELSZKOD.ToString();
            // When the individual firm's main legal relationship is found, the owner's personal
            // name fields are filled. Otherwise only the company name is filled.
            JOGVISZONY egyevf1 = Segedeszkoz.EgyeniCegFoJogviszony(vallalat, 0);
            if (egyevf1 != null)
            {
                //Egyéni cég esetén töltjük ki a 2.lapot
                ceges["egyv_csaladi_titulus"].Value = egyevf1.SZEMELY.TITULUS;
                ceges["egyv_csaladi_vnev"].Value = egyevf1.SZEMELY.VEZNEV;
                ceges["egyv_csaladi_knev"].Value = egyevf1.SZEMELY.UTONEV;
                if ((egyevf1.SZEMELY.NEVVALTDATUM ?? DateTime.MinValue) <= VegDatum && (egyevf1.SZEMELY.NEVVALTDATUM ?? DateTime.MinValue) >= VegDatum)
                {
                    ceges["egyv_csaladi_titulus"].Value = egyevf1.SZEMELY.ETITULUS;
                    ceges["egyv_csaladi_vnev"].Value = egyevf1.SZEMELY.EVEZNEV;
                    ceges["egyv_csaladi_knev"].Value = egyevf1.SZEMELY.EUTONEV;
                }
                ceges["adoazonosito_jel"].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
                // The family-farming registration number is written only for the Ostermelo3
                // business type.
                if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
                {
                    ceges["csaladi_gazdalkodas_nyilvantartasi_szam"].Value = egyevf1.CSALGAZD;
                }
            }
            else
            {
                ceges["vallalat_nev"].Value = vallalat.VNEV;
            }
            ceges["adoszam"].Value = vallalat.ADOSZAM;
            ceges["kezdo_datum"].Value = datumforma(KezdoDatum);
            ceges["veg_datum"].Value = datumforma(VegDatum);
            ceges["szekhely_iranyitoszam"].Value = vallalat.IRSZAM;
            ceges["szekhely_varos"].Value = vallalat.HELYSEG;
            ceges["szekhely_kozter_nev"].Value = vallalat.UTCA;
            ceges["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            ceges["szekhely_hazszam"].Value = vallalat.HAZSZAM;
            ceges["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            ceges["ugyintezo_neve"].Value = vallalat.UGYINT;
            // The comparison with true also sends a null flag to the else branch. In that case the
            // mailing fields repeat the registered-seat address, field by field.
            if (vallalat.VANLEVCIM == true)
            {
                ceges["levelezesi_iranyitoszam"].Value = vallalat.LIRSZAM;
                ceges["levelezesi_varos"].Value = vallalat.LHELYSEG;
                ceges["levelezesi_kozter_jelleg"].Value = vallalat.LKOZTER;
                ceges["levelezesi_kozter_nev"].Value = vallalat.LUTCA;
                ceges["levelezesi_hazszam"].Value = vallalat.LHAZSZAM;
                ceges["levelezesi_epulet"].Value = vallalat.LEPULET;
                ceges["levelezesi_lepcsohaz"].Value = vallalat.LLEPCSO;
                ceges["levelezesi_emelet"].Value = vallalat.LEMELET;
                ceges["levelezesi_ajto"].Value = vallalat.LAJTO;
            }
            else
            {
                ceges["levelezesi_iranyitoszam"].Value = vallalat.IRSZAM;
                ceges["levelezesi_varos"].Value = vallalat.HELYSEG;
                ceges["levelezesi_kozter_jelleg"].Value = vallalat.KOZTER;
                ceges["levelezesi_kozter_nev"].Value = vallalat.UTCA;
                ceges["levelezesi_hazszam"].Value = vallalat.HAZSZAM;
                ceges["levelezesi_epulet"].Value = vallalat.EPULET;
                ceges["levelezesi_lepcsohaz"].Value = vallalat.LEPCSO;
                ceges["levelezesi_emelet"].Value = vallalat.EMELET;
                ceges["levelezesi_ajto"].Value = vallalat.AJTO;
            }
            ceges["szekhely_epulet"].Value = vallalat.EPULET;
            ceges["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            ceges["szekhely_emelet"].Value = vallalat.EMELET;
            ceges["szekhely_ajto"].Value = vallalat.AJTO;
            // Countersigner fields are written only when the flag is exactly true. Otherwise they
            // stay as they were.
            if (vallalat.VanBevEllenjegyz == true)
            {
                ceges["ellenjegyzo_neve"].Value = vallalat.BevEllenjegyzNev;
                ceges["ellenjegyzo_adoazonosito"].Value = vallalat.BevEllenjegyzAdoszm;
                ceges["ellenjegyzo_igazolvany"].Value = vallalat.BevEllenjegyzIgszam;
            }

            if (Szamfejtes.TBJ56ASzerint())
            {
                ceges["tbj56a"].Value = vallalat.TBj56ATipus;
            }

            // Returns the running count from hibaLista, whatever happened in the steps above.
            return hibaLista.Count;
        }

        public Int32 LetrehozSzemelyes(SZEMELY szemely, NyomtatvanyElemDictionary ceges)
        {
            // Each early return below produces no M sheet and leaves maganszemelyek_szama
            // unchanged. The return value is still the running count from hibaLista.
            IEnumerable<SZAMFEJT> szamfejtesek = Szamfejtesek(Szemelyek, Honap, szemely);
            //Ha a hónapban nem volt számfejtés, akkor nem készítünk belőle bevallást
            if (szamfejtesek == null || szamfejtesek.Count() == 0)
            {
                return hibaLista.Count;
            }
            //DIÁKMUNKA HATÁROZOTT IDŐS MUNKASZERZŐDÉS valamint hallgatoi_adomentes van a számfejtésben, akkor nem készítünk bevallást
            //Ellenőrzés
            if (szamfejtesek.All(sz => sz.HallgatoiMunkaszerzodes == true))
            {
                // Example: two student payments with combined tax bases of 50000 and 30000, and
                // exemptions of 50000 and 30000, sum to 0, so the person is skipped.
                if (szamfejtesek.Sum(sz => sz.OsszevontAdoAlap - sz.HallgatoiMunkSzerzAdomentesOsszegSZJA) == 0) //és 0 Ft-os adóalap
                {
                    return hibaLista.Count;
                }
            }
            // All is evaluated on a non-empty sequence here, so the person is skipped only if
            // every payment has the flag set, uses the NemN advance method and has an empty or
            // null AlkMinAzonosito.
            if (szamfejtesek.All(sz => sz.NincsSzochoEsEgyeniJarulek == true && sz.SZJAElolegLevonasModja == Allando.SZJAFizetesModja.NemN && (sz.AlkMinAzonosito == null || sz.AlkMinAzonosito == "")))//Ha a bevallas nem tartalmaz N fizetesi modu szjaelolegot, NSZJ,NEJ-t, alapkedv./min. azonositot, akkor nincs bevalllas
            {
                return hibaLista.Count;
            }
            // Applies only when every payment is Egyeb5. A KeziAdoAlap value overrides AdoAlap for
            // each item. Example: a single item with a null KeziAdoAlap and AdoAlap 0 sums to 0.
            // The person is then skipped unless some item uses the Osszevon1 calculation mode.
            if (!szamfejtesek.Any(s => s.FOGJEL != Allando.FoglalkoztatasJellege.Egyeb5) && szamfejtesek.SelectMany(s => s.SZEJUT).Sum(szej => szej.KeziAdoAlap ?? szej.AdoAlap) == 0)
            {
                if (!szamfejtesek.SelectMany(s => s.SZEJUT).Any(szej => szej.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Osszevon1))
                {
                    return hibaLista.Count;
                }
            }
            // The person is counted on the company sheet only after passing every filter above.
            ceges["maganszemelyek_szama"].ValueD++;
            // The form is added to the list before it is filled. NyomtatvanybaFeltolt fills it at
            // the end through ref.
            nyomtatvany ny08M = new nyomtatvany();
            nyomtatvanyLista.Add(ny08M);
            FejlecKitoltes08M(ny08M, false, "", "", "");
            Int32 jogviszonySzama = 1;
            Int32 egyszerusitettJogviszonySzam = 0;
            Int32 szamfejtesSorszam = 0;
            // One dictionary is shared by all of the person's payments, so fields with the same
            // key written by a later payment overwrite those of an earlier one.
            NyomtatvanyElemDictionary szem = new NyomtatvanyElemDictionary("1508M", this);
            Boolean nyugidjaskedvezmeny = false;//08M 'nyugdijmellett' kodok alapjan jellegteruletenyi tipus - 07B NyugdijMelletti Foglalkoztatasok Szama szamlalo miatt
            foreach (SZAMFEJT sz in szamfejtesek)
            {
                // The last flag compares the position of the payment with the payment count, so it
                // is true for exactly one payment.
                szamfejtesSorszam++;
                LetrehozSzemelyesSzamfejtes(sz, szem, ceges, jogviszonySzama, ny08M, szemely, ref egyszerusitettJogviszonySzam, szamfejtesSorszam == szamfejtesek.Count() ? true : false);//utolso szamfejtesnel igaz
                // Checks the pension codes in fields 8 to 13 after each payment. Once the flag is
                // set it stays set, so the company counter rises at most once per person.
                for (Int32 i = 8; i <= 13; i++)
                {
                    if (szem["nyugdijkod" + i.ToString()].Value == Allando.NyugdijKod08.Rehabilitacios2011_3 || szem["nyugdijkod" + i.ToString()].Value == Allando.NyugdijKod08.NokKedvezmenyes7 || szem["nyugdijkod" + i.ToString()].Value == Allando.NyugdijKod08.KorhatertBetoltott8)
                    {
                        nyugidjaskedvezmeny = true;
                        break;
                    }
                }
                // Simplified-employment payments do not advance the relationship number. Trace:
                // payments of type normal, simplified, normal receive numbers 1, 2 and 2.
                if (sz.FOGJEL != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)//nem novelheti
                {
                    jogviszonySzama++;
                }
            }
            if (nyugidjaskedvezmeny)
            {
                ceges["nyugdij_mellett_fogl_szama"].ValueD_Ures++;
            }
            // Writes the collected szem values into the form that was added to the list earlier.
            NyomtatvanybaFeltolt(ref ny08M, ref szem, szemely, false);
            return hibaLista.Count;
        }

        /// <summary>
        /// Person data is read from the aktualisSzemely field. Filling stops early for the TJeloles
        /// correction; otherwise every page method below runs.
        /// </summary>
        public Int32 LetrehozSzemelyesSzamfejtes(SZAMFEJT sz, NyomtatvanyElemDictionary szem, NyomtatvanyElemDictionary ceges, Int32 jogviszonySzama, nyomtatvany ny08M, SZEMELY szemely, ref Int32 egyszerusitettJogviszonySzam, Boolean UtolsoSzamfejtesJogviszonyhoz)
        {
            // Reset on every call, so each payment starts from sequence 1 in the shared
            // dictionary.
            szem.JogviszonySorszam = 1;
            szem["kezdo_datum"].Value = datumforma(KezdoDatum);
            szem["veg_datum"].Value = datumforma(VegDatum);
            szem["adoszam"].Value = vallalat.ADOSZAM;
            JOGVISZONY egyevAdozo = Segedeszkoz.EgyeniCegFoJogviszony(vallalat, 0);
            // The individual owner's tax ID and name fields are filled when a main relationship
            // exists. Otherwise the company name is filled.
            if (egyevAdozo != null)
            {
                szem["adozo_adoazonosito_jel"].Value = egyevAdozo.SZEMELY.ADOAZON;
                szem["adozo_csaladi_titulus"].Value = egyevAdozo.SZEMELY.TITULUS;
                szem["adozo_csaladi_vnev"].Value = egyevAdozo.SZEMELY.VEZNEV;
                szem["adozo_csaladi_knev"].Value = egyevAdozo.SZEMELY.UTONEV;
            }
            else
            {
                szem["vallalat_nev"].Value = vallalat.VNEV;
            }

            if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
            {
                szem["ostermelo_igszam"].Value = sz.JOGVISZONY.OSTERMIG;
            }

            if (sz.JOGVISZONY.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                // Only the first other-income item is checked. A payment with no items skips the
                // block.
                SZEJUT egyebjut = sz.SZEJUT.FirstOrDefault();
                if (egyebjut != null)
                {
                    if (egyebjut.N08Sor == Allando.Egyebjut08Sor.Sor_454)//08M 1230 Magánszemélyek Nyilatkozata az Adóelőleg Megállapításáról
                    {

                        szem["mg_adoszama"].Value = sz.JOGVISZONY.MGADOSZ;
                        szem["ostermelo_igszam"].Value = sz.JOGVISZONY.OSTERMIG;
                        szem["csaladi_gazd_nyszam"].Value = sz.JOGVISZONY.CSALGAZD;
                    }
                }
            }
            szem["szemely_adoazon_jel"].Value = aktualisSzemely.ADOAZON;
            if (aktualisSzemely.NEME != null)
            {
                // true gives "1" and false gives "2". A null value leaves the field unset.
                szem["neme"].Value = aktualisSzemely.NEME == true ? "1" : "2";
            }
            // Looks up citizenship by the person's country ID. If no country matches, the field
            // stays empty.
            ORSZAG alampolgarsag = Adatbazis.DB.DbGalnoDor.ORSZAG.FirstOrDefault(o => o.ORSZAGAZON == aktualisSzemely.ALLAMPOLG);
            if (alampolgarsag != null)
            {
                szem["allampolgarsag"].Value = alampolgarsag.ISO3166;
            }
            szem["csaladi_titulus"].Value = aktualisSzemely.TITULUS;
            szem["csaladi_vnev"].Value = aktualisSzemely.VEZNEV;
            szem["csaladi_knev"].Value = aktualisSzemely.UTONEV;
            // The previous names are filled only when the name-change date falls within the
            // period. A null date never matches.
            if ((aktualisSzemely.NEVVALTDATUM ?? DateTime.MinValue) <= VegDatum && (aktualisSzemely.NEVVALTDATUM ?? DateTime.MinValue) >= KezdoDatum)
            {
                szem["elozo_titulus"].Value = aktualisSzemely.ETITULUS;
                szem["elozo_vnev"].Value = aktualisSzemely.EVEZNEV;
                szem["elozo_knev"].Value = aktualisSzemely.EUTONEV;
            }
            szem["szuletesi_vnev"].Value = aktualisSzemely.LVEZNEV;
            szem["szuletesi_knev"].Value = aktualisSzemely.LUTONEV;
            szem["anyja_szuletesi_vnev"].Value = aktualisSzemely.AVEZNEV;
            szem["anyja_szuletesi_knev"].Value = aktualisSzemely.AUTONEV;
            szem["szuletesi_hely"].Value = aktualisSzemely.SZULHELY;
            szem["tajszam"].Value = aktualisSzemely.TAJ;
            // A missing birth date is formatted from DateTime.MinValue instead of failing.
            szem["szuletesi_ido"].Value = datumforma(aktualisSzemely.SZULIDO ?? DateTime.MinValue);
            // The statement on employer tax assessment is written only in the return for month 1,
            // as "I" or "N".
            if (Honap == 1)
            {
                szem["magansz_nyilatkozat"].Value = aktualisSzemely.MunkaltatoiAdomegallapitasValasztott ? "I" : "N";
            }
            if (Tipus == BevallasTipus.helyesbites)
            {
                szem["jelolje_helyesbites"].Value = "H";
                // Returning here skips the other-company fields, the Tbj_56_M mark and every page
                // method call below.
                if (TJeloles == true)
                {
                    szem["TJeloles"].Value = "T";
                    return hibaLista.Count;//TB-s helyesbitesnel csak arra van szükség, hogy a bevallószemély azonosíthatóvá váljon.
                }
            }
            else if (Tipus == BevallasTipus.onellenorzes)
            {

            }
            else if (Tipus == BevallasTipus.helyesbitesESOnellenorzes)
            {
                szem["jelolje_helyesbites"].Value = "H";
            }
            // The other company's tax number and name are written only when the flag is exactly
            // true.
            if (sz.JOGVISZONY.MASHOLTAG == true)
            {
                szem["tarsas_vallalk_adoszam"].Value = sz.JOGVISZONY.MASHOLASZ;
                szem["tarsas_vallalk_nev"].Value = sz.JOGVISZONY.MASHOLNEV;
            }
            if (Szamfejtes.TBJ56ASzerint())
            {
                szem["Tbj_56_M"].Value = "X";
            }

            // Every page method receives the same payment and both dictionaries. Only page 05 is
            // told whether this is the person's last payment. Only page 13 can change the
            // simplified-employment counter, which it receives by ref.
            Lap08M_04(sz, szem, ceges, jogviszonySzama);
            Lap08M_05(sz, szem, ceges, jogviszonySzama, UtolsoSzamfejtesJogviszonyhoz);
            Lap08M_06(sz, szem, ceges, jogviszonySzama);
            Lap08M_07(sz, szem, ceges, jogviszonySzama);
            Lap08M_08(sz, szem, ceges, jogviszonySzama);
            Lap08M_09(sz, szem, ceges, jogviszonySzama);
            Lap08M_10(sz, szem, ceges, jogviszonySzama);
            Lap08M_12(sz, szem, ceges, jogviszonySzama);
            Lap08M_13(sz, szem, ceges, jogviszonySzama, ref egyszerusitettJogviszonySzam);
            // Like the other methods, returns the running count from hibaLista, not a count for
            // this payment alone.
            return hibaLista.Count;
        }
    }
}
