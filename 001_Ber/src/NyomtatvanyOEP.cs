/*
 * Fills the employer certificate form "OEP_foglalkoztatoi_ig" for one employment relationship and
 * its person, using the company record and the relationship's payroll runs loaded in the
 * constructor. Letrehoz drives the work. It adds a form page and writes its header, then has the
 * three main-page methods and the supplement method fill one shared NyomtatvanyElemDictionary by
 * field name. Finally it uploads that dictionary into the page, saves the database and returns the
 * number of collected errors. The certificate type decides whether the supplement is filled; when
 * it is, JovElNemlatottAdatok must already be set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    class NyomtatvanyOEP : NyomtatvanyAlap
    {
        private JOGVISZONY Jogviszony;
        private VALLAL vallalat;
        private SZEMELY szemely;
        private IQueryable<SZAMFEJT> szamfejtesek;
        /// <summary>
        /// Written as is into ellatas_tipus and compared with the Allando.OEPIgazolasTipus
        /// constants to decide whether the supplement is filled.
        /// </summary>
        private string OEPIgazolasTipus;

        public List<OEPIgazolas.JovEllatott> JovedelemmelEllatott { get; set; }
        
        public List<OEPIgazolas.JovNemEllatott> JovElNemlatottAdatok { get; set; }
        

       
        public List<OEPPotlapRiport.NemRendsz> NemRendszJov { get; set; }

        public NyomtatvanyOEP(JOGVISZONY jogviszony, string tipus)
        {
            Jogviszony = jogviszony;
            OEPIgazolasTipus = tipus;

            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
            vallalat = Adatbazis.DB.vallalat;

            if (jogviszony != null) szemely = jogviszony.SZEMELY;
            // Query of the relationship's payroll runs. It is only enumerated in LetrehozPotlap,
            // when the absence records are collected.
            szamfejtesek = Adatbazis.DB.AktualisSzamfejtesekJogviszony(jogviszony.JOGAZON, 1, 12, false);
        }

        public override int Letrehoz()
        {

            NyomtatvanyElemDictionary n = new NyomtatvanyElemDictionary("OEP_foglalkoztatoi_ig", this);
            nyomtatvany n_lap = new nyomtatvany();
            // The page joins nyomtatvanyLista before it is filled; the same object is then filled
            // in place.
            nyomtatvanyLista.Add(n_lap);
            FejlecKitoltes(n_lap);
            LetrehozFoLap01(n);
            LetrehozFoLap02(n);
            LetrehozFoLap03(n);
            LetrehozPotlap(n);
            // Runs after all four fill methods, because it moves the dictionary's collected values
            // into the page.
            NyomtatvanybaFeltolt(ref n_lap, ref n, null, false);

            Adatbazis.DB.SaveDB(true, true);

            // The per-page methods return the same count, but only this final count is returned.
            return hibaLista.Count();
            
        }

        private void FejlecKitoltes(nyomtatvany ny)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "OEP_foglalkoztatoi_ig";
            // The form version is fixed at "3.1" regardless of the data.
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = "3.1";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
        }

        public int LetrehozFoLap01(NyomtatvanyElemDictionary ny)
        {
            ny["ellatas_tipus"].Value = OEPIgazolasTipus;
            // The first matching condition wins; a category not listed here gets the generic
            // "other relationship" text.
            if (Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2)
            {
                ny["jogviszony_tipusa"].Value = "Határozatlan idejű munkaviszonyban áll";
            }
            else if (Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
            {
                ny["jogviszony_tipusa"].Value = "Közszolgálati jogviszonyban áll";
            }
            else if (Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1 && Jogviszony.SZEMELY.VALLAL.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)
            {
                // Reached only for Ostermelo_Vallakozo1 when the company type is Tarsas1; the same
                // category with any other company type falls to the generic text.
                ny["jogviszony_tipusa"].Value = "Társas vállalkozás tagja";
            }
            else if (Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                ny["jogviszony_tipusa"].Value = "Tanulószerződés alapján szakképző iskolai tanulmányokat folytató tanuló";
            }
            else if (Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Bedolgozo7)
            {
                ny["jogviszony_tipusa"].Value = "Bedolgozó";
            }
            else
            {
                ny["jogviszony_tipusa"].Value = "Munkavégzésre irányuló egyéb jogviszonyban áll";
            }

            ny["teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            ny["taj"].Value = szemely.TAJ;
            // A missing birth date is passed on as DateTime.MinValue.
            ny["szul_ido"].Value = datumforma(szemely.SZULIDO ?? DateTime.MinValue, false);

            ny["adoazonosito"].Value = szemely.ADOAZON;

            ny["helyseg"].Value = szemely.HELYSEG;
            ny["irszam"].Value = szemely.IRSZAM;
            ny["utca"].Value = szemely.KOZTNEV;
            ny["kozterulet_jelleg"].Value = szemely.KOZTER;
            ny["hazszam"].Value = szemely.HAZSZAM;
            ny["epulet"].Value = szemely.EPULET;
            ny["lepcso"].Value = szemely.LEPCSO;
            ny["emelet"].Value = szemely.EMELET;
            ny["ajto"].Value = szemely.AJTO;

            // Transfer is only requested when the payment method is transfer and an account number
            // exists; otherwise the home address is repeated in the postal-delivery fields. A null
            // BANKSZ counts as missing, like "".
            if (Jogviszony.BERFIZMOD == Allando.BerfizetesModja.Atutalas2 && !string.IsNullOrEmpty(szemely.BANKSZ))
            {
                ny["utalassal_keri"].Value = "X";
                // Padding with 24 zeros guarantees the 8- and 16-character cuts below never run
                // short. For example, "1177300512345678" gives "11773005" and "1234567800000000".
                string szamlaszam = szemely.BANKSZ + "000000000000000000000000";
                ny["bankszamlaszam_elso_r"].Value = szamlaszam.Left(8);
                ny["bankszamlaszam_masodik_harm_r"].Value = szamlaszam.Substring(8, 16);
            }
            else
            {
                // An empty string clears the transfer tick, and the home address is then repeated
                // in the postal fields.
                ny["utalassal_keri"].Value = "";
                ny["helyseg_foly"].Value = szemely.HELYSEG;
                ny["irszam_foly"].Value = szemely.IRSZAM;
                ny["utca_foly"].Value = szemely.KOZTNEV;
                ny["kozterulet_jelleg_foly"].Value = szemely.KOZTER;
                ny["hazszam_foly"].Value = szemely.HAZSZAM;
                ny["epulet_foly"].Value = szemely.EPULET;
                ny["lepcso_foly"].Value = szemely.LEPCSO;
                ny["emelet_foly"].Value = szemely.EMELET;
                ny["ajto_foly"].Value = szemely.AJTO;
            }

            ny["vallalat_nev"].Value = vallalat.VNEV;
            ny["adoszam"].Value = vallalat.ADOSZAM;
            ny["szekhely_helyeseg"].Value = vallalat.HELYSEG;
            ny["szekhely_iranyitoszam"].Value = vallalat.IRSZAM;
            ny["szekhely_utca"].Value = vallalat.UTCA;
            ny["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            ny["szekhely_hazszam"].Value = vallalat.HAZSZAM;
            ny["szekhely_epulet"].Value = vallalat.EPULET;
            ny["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            ny["szekhely_emelet"].Value = vallalat.EMELET;
            ny["szekhely_ajto"].Value = vallalat.AJTO;

            ny["bizt_jogv_kezdet"].Value = datumforma(Jogviszony.BELEPES ?? DateTime.MinValue, false);
            // The end date is written only when an exit date exists; otherwise the field keeps
            // whatever value it has.
            if (Jogviszony.KILEPES != null) ny["bizt_jogv_vege"].Value = datumforma(Jogviszony.KILEPES ?? DateTime.MinValue, false);
            ny["heti_munkaora"].ValueD = Jogviszony.HETIMIDO;

            return hibaLista.Count;
        }

        public int LetrehozFoLap02(NyomtatvanyElemDictionary ny)
        {
            // Page 2 repeats only the name and TAJ number; page 3 and the supplement do the same
            // under their own field names.
            ny["teljes_nev_2"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            ny["taj_2"].Value = szemely.TAJ;
            
            return hibaLista.Count;
        }

        public int LetrehozFoLap03(NyomtatvanyElemDictionary ny)
        {
            ny["teljes_nev_3"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            ny["taj_3"].Value = szemely.TAJ;
            
            // A null entitlement counts as no, so the box stays empty.
            ny["szemelyi_kedvezmeny"].Value = Jogviszony.JarSzemelyiKedv ?? false ? "X" : "";
            // The family allowance box is ticked only when at least one dependant counts toward
            // the allowance; a null count is treated as 0.
            ny["csaladi_kedvezemny"].Value = (Jogviszony.KedvezEltartottakSzama ?? 0) > 0 ? "X" : "";
            ny["eltartottak_szama"].ValueD = Jogviszony.EltartottakSzama??0;
            ny["kedv_eltartottak_szama"].ValueD = Jogviszony.KedvezEltartottakSzama??0;
            decimal CsaladiKedvezmenyOsszege = 0;
            // Szamfejtes.CsaladiKedvezmenyMaximuma returns the amount through an out parameter;
            // the 0 above is only the starting value.
            Szamfejtes.CsaladiKedvezmenyMaximuma(out CsaladiKedvezmenyOsszege, Jogviszony);
            ny["csaladi_kedv_osszege"].ValueD = CsaladiKedvezmenyOsszege;
            ny["kelthely"].Value = vallalat.HELYSEG;
            ny["keltido"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum, false);
            ny["ugyintezo_neve"].Value = vallalat.UGYINT;
            ny["ugyintezo_telefonszama"].Value = vallalat.TELEFON;


            return hibaLista.Count;
        }

        public int LetrehozPotlap(NyomtatvanyElemDictionary ny)
        {
            // Only the five listed certificate types use the supplement; any other type returns
            // here with the supplement fields left untouched.
            if (OEPIgazolasTipus != Allando.OEPIgazolasTipus.Tappenz && OEPIgazolasTipus != Allando.OEPIgazolasTipus.Gyap &&
                OEPIgazolasTipus != Allando.OEPIgazolasTipus.GYED && OEPIgazolasTipus != Allando.OEPIgazolasTipus.BTP &&
                OEPIgazolasTipus != Allando.OEPIgazolasTipus.CSED)
            {
                return hibaLista.Count;    
            }
                    
            
            ny["csnev_potlap"].Value = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            ny["taj_potlap"].Value = szemely.TAJ;

            // Collects absence records with TAVOKAZ 16 from every loaded payroll run, sorted by
            // payroll period and then by start day.
            List<SZTAVOL> Takarekido = szamfejtesek.SelectMany(s => s.SZTAVOL).Where(t => t.TAVOK.TAVOKAZ == 16).OrderBy(t => t.SZAMFEJT.IDOSZAK).ThenBy(t => t.TOL).ToList();

            // The form has ten slots for these periods; further records are not written.
            for (int i = 0; i < Takarekido.Count() && i < 10; i++)
            {
                // The year comes from the payroll year, the month from the run's IDOSZAK and the
                // day from TOL or IG, with 1 used when missing. For example, period 3 with TOL 5
                // gives March 5.
                ny["pot1_bkezd" + (i + 1).ToString()].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt,
                    Takarekido[i].SZAMFEJT.IDOSZAK, Takarekido[i].TOL ?? 1),false);

                ny["pot1_bvege" + (i + 1).ToString()].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt,
                    Takarekido[i].SZAMFEJT.IDOSZAK, Takarekido[i].IG ?? 1),false);
            }

            int jovSorSzam = 0;
            foreach (var Jov in JovElNemlatottAdatok.OrderBy(e => e.DatumTolDatum))
            {
                jovSorSzam++;
                // Forty slots exist. The 41st entry adds a message to HibaLista and stops the
                // loop, so later periods are not written.
                if (jovSorSzam == 41)
                {
                    HibaLista.Add("Betelt a jövedelemmel el nem látott időszakok számára fenntartott hely!");
                    break;
                }
                ny["pot1_hkezd" + jovSorSzam.ToString()].Value = datumforma(Jov.DatumTolDatum,false);

                ny["pot1_hvege" + jovSorSzam.ToString()].Value = datumforma(Jov.DatumIgDatum,false);

                // The OEP-specific title is used when present; an empty one falls back to the
                // general Jogcim.
                ny["pot1_hok" + jovSorSzam.ToString()].Value = Jov.JogcimOEP==""? Jov.Jogcim:Jov.JogcimOEP;
            }

            decimal havibernemteljesho = Jogviszony.HAVIBER??0;
            // When no monthly salary is recorded and there is an exit date, the salary is
            // estimated from the hourly wage. For example, 1500 per hour with 40 weekly hours (8
            // per day) over 21 working days in the exit month gives 252000.
            if (havibernemteljesho == 0 && Jogviszony.KILEPES != null)
            {
                havibernemteljesho = (Jogviszony.ORABER ?? 0) * (Jogviszony.HETIMIDO / 5) * SzamfejtesAlkalmazott.MunkaEsUnnepnapokCegesNaptarbol(Jogviszony.KILEPES.Value.Month);
            }
            // With neither a monthly salary nor an exit date, 0 is written.
            ny["szerzodeses_jovedelem"].ValueD = havibernemteljesho;
            

            return hibaLista.Count;
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
