/*
 * Copies one VALLAL from the elozoEviDB source model into the Adatbazis.DB.DbGalnoDor context
 * inside a single database transaction. The torzsadatokat flag creates the company, its settings,
 * cost centres, user links, SZEMELY and JOGVISZONY rows. The szamfejtesAdatokat flag derives
 * carried-over figures from the source SZAMFEJT rows onto the target JOGVISZONY rows. The
 * egyszerusitettSzemelyekIs flag widens which JOGVISZONY rows are selected, and two form check
 * boxes recompute JOGLEVON limits and leave values on matched target rows. Any exception rolls
 * back, resets the context and shows an error; the status bar text is cleared on every exit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ber.ElozoEviDB;
using ClassExtensions;

namespace Ber
{
    #region AdatokAtveteleElozoEvForm
    public partial class AdatokAtveteleElozoEvForm : OsForm
    {
        #region VallaltAtvetele
        /// <summary>
        /// vallalat is the source company, and every later match keys on its VAzon. Some
        /// missing-data or duplicate-data cases only show a message and return without calling
        /// Commit.
        /// </summary>
        private void VallaltAtvetele(Ber.ElozoEviDB.VALLAL vallalat, bool torzsadatokat, bool szamfejtesAdatokat, bool egyszerusitettSzemelyekIs)        
        {
            // When both main flags are off and only egyszerusitettSzemelyekIs is set, all the work
            // is passed to JogviszonyCsakEgyszerusitettt, and nothing below runs, not even the
            // transaction.
            if (!torzsadatokat && !szamfejtesAdatokat && egyszerusitettSzemelyekIs)
            {
                JogviszonyCsakEgyszerusitettt(vallalat);
                return;
            }

            // One transaction covers every SaveDB call below, so the Rollback in the catch block
            // undoes the saves made part-way through together.
            var transaction = Adatbazis.DB.DbGalnoDor.Connection.BeginTransaction(Adatbazis.DB.TransactionIsolationLevel);

            try
            {
                // Maps a source KTGHELYAZON to the target KTGHELY copied from it. It is filled
                // only under torzsadatokat and read when a copied JOGVISZONY is relinked to its
                // cost centre.
                Dictionary<int, KTGHELY> kolterzsHelyRegiIdeiAzon = new Dictionary<int, KTGHELY>();
                VALLAL ujVallalat = null;
                // This prefix is reused for the per-person status text inside the loop.
                string cegFeldolgALInfoSav = Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon) + " kódú cég átvétele";

                //Vállalat adatok átvétele
                Program.foForm.InfoSav = cegFeldolgALInfoSav + "...";
                if (torzsadatokat)
                {
                    // The transfer does not overwrite: if a target company with the same VAzon
                    // exists, the whole transfer stops with a message before anything is written.
                    ujVallalat = Adatbazis.DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == vallalat.VAzon);
                    if (ujVallalat != null)
                    { 
                        Uzenet("A(z) " + Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon) + " kódú cég átvétele nem lehetséges, mert van már az adatbázisban cég megegyező kóddal! Ha át akarja venni a céget, akkor előtte törölje vagy sorszámozza át az azonos kódú céget az ügyféltörzsben.", true);
                        return;
                    }

                    // The new company is a field-by-field copy that keeps the source VAzon, which
                    // the NAPTAR clone and the KTGHELY lookup below rely on. LEZARTHO is cleared,
                    // and the row is saved before any children are attached.
                    ujVallalat = new VALLAL();
                    //VALLAL
                    ujVallalat.CopyDifferentType(vallalat);
                    ujVallalat.LEZARTHO = null;
                    Adatbazis.DB.DbGalnoDor.AddToVALLAL(ujVallalat);
                    Adatbazis.DB.SaveDB(false, true);

                    //NAPTAR
                    Adatbazis.DB.SorokKlonozasa(Adatbazis.DB.DbGalnoDor.NAPTAR.Where(t => t.VAzon == Adatbazis.DB.PeldaCegVAzon), ujVallalat.VAzon, "VAzon");

                    //KontirElemAdat
                    foreach (var elem in vallalat.KontirElemAdat)
                    {
                        // A KontirElemAdat row is copied only when its KontirAzon matches an
                        // Azonosito in the target KontirElem table. Rows that do not match are
                        // dropped without a message.
                        if (Adatbazis.DB.DbGalnoDor.KontirElem.FirstOrDefault(k => k.Azonosito == elem.KontirAzon) != null)
                            ujVallalat.KontirElemAdat.Add(SorMasolasa(elem, Type.GetType("Ber.KontirElemAdat"), false) as KontirElemAdat);
                    }
                    //BANKSZAM
                    foreach (var elem in vallalat.BANKSZAM)
                        ujVallalat.BANKSZAM.Add(SorMasolasa(elem, Type.GetType("Ber.BANKSZAM"), false) as BANKSZAM);
                    //BerstatisztikaBellaitas
                    foreach (var elem in vallalat.BerstatisztikaBellaitas)
                        ujVallalat.BerstatisztikaBellaitas.Add(SorMasolasa(elem, Type.GetType("Ber.BerstatisztikaBellaitas"), false) as BerstatisztikaBellaitas);
                    //OLMImportBeallitas
                    foreach (var elem in vallalat.OLMImportBeallitas)
                        ujVallalat.OLMImportBeallitas.Add(SorMasolasa(elem, Type.GetType("Ber.OLMImportBeallitas"), false) as OLMImportBeallitas);
                    //CegAutoAdo
                    foreach (var elem in vallalat.CegAutoAdo.Where(c => c.Ig.Year >= Globalis.AktualisHonapInt))
                        ujVallalat.CegAutoAdo.Add(SorMasolasa(elem, Type.GetType("Ber.CegAutoAdo"), false) as CegAutoAdo);
                    //KTGHELY
                    {
                        // Cost centres are copied as children of the new company. The target rows
                        // become queryable only after the save that follows.
                        foreach (var elem in vallalat.KTGHELY)
                            ujVallalat.KTGHELY.Add(SorMasolasa(elem, Type.GetType("Ber.KTGHELY"), false) as KTGHELY);
                    }

                    // This save puts the copied KTGHELY rows into the store, so the next loop can
                    // query them back.
                    Adatbazis.DB.SaveDB(false, false);

                    // Each source cost centre is matched back by KTGNEV, Kod and VAzon. First
                    // throws when there is no match, which sends control to the catch block and
                    // rolls back the whole transfer.
                    foreach (Ber.ElozoEviDB.KTGHELY reg in vallalat.KTGHELY)
                    {
                        KTGHELY ujKT = Adatbazis.DB.DbGalnoDor.KTGHELY.First(k => k.KTGNEV == reg.KTGNEV && k.Kod == reg.Kod && k.VAzon == reg.VAzon);
                        kolterzsHelyRegiIdeiAzon[reg.KTGHELYAZON] = ujKT;
                    }

                    //Felhasznalo
                    foreach (Ber.ElozoEviDB.Felhasznalo regiFelhasznalo in elozoEviDB.Felhasznalo)
                    {
                        // Every user in the source database must exist in the target with the same
                        // FelhasznaloNev and JogosultsagCsoport. Otherwise First throws and the
                        // transfer is rolled back.
                        Ber.Felhasznalo ujFelhasznalo = Adatbazis.DB.DbGalnoDor.Felhasznalo.First(f => f.FelhasznaloNev == regiFelhasznalo.FelhasznaloNev && f.JogosultsagCsoport == regiFelhasznalo.JogosultsagCsoport);

                        // Only the FelhasznaloCege links that belong to this company's VAzon are
                        // copied onto the matched target user.
                        foreach (Ber.ElozoEviDB.FelhasznaloCege FelhasznaloCegeElem in regiFelhasznalo.FelhasznaloCege.Where(elem => elem.VAzon == vallalat.VAzon))
                            ujFelhasznalo.FelhasznaloCege.Add(SorMasolasa(FelhasznaloCegeElem, Type.GetType("Ber.FelhasznaloCege"), false) as FelhasznaloCege);
                    }
                }
                else
                {
                    // Without torzsadatokat the company must already exist in the target, because
                    // every later step attaches data to ujVallalat.
                    ujVallalat = Adatbazis.DB.DbGalnoDor.VALLAL.FirstOrDefault(v => v.VAzon == vallalat.VAzon);
                    if (ujVallalat == null)
                    {
                        Uzenet("A(z) " + Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon) + " kódú cég adatainak átvétele nem lehetséges,mert nem szerepel az idei adatbázisban!", true);
                        return;
                    }
                }

                List<Ber.ElozoEviDB.SZAMFEJT> szamfejtesek = null;
                List<Ber.ElozoEviDB.SZLEVON> szamfejtesiSzlevonok = null;

                // Loads the source SZAMFEJT rows of this company's people that have AKTUALIS true
                // and HOKOZI false, with JOGVISZONY included. The list feeds the leave, deduction
                // and carry-over calculations for every JOGVISZONY below.
                szamfejtesek =
                (
                    from j in elozoEviDB.SZAMFEJT.Include("JOGVISZONY")
                    where 
                        j.JOGVISZONY.SZEMELY.VAzon == vallalat.VAzon
                        && j.AKTUALIS == true
                        && j.HOKOZI == false
                    select j
                ).ToList();

                // Flattens the SZLEVON children of those SZAMFEJT rows into one list, which
                // KiszamitElozoEviOszesLevonando uses to total the amounts per JOGLEVON.
                szamfejtesiSzlevonok =
                (
                    from l in szamfejtesek
                    from e in l.SZLEVON
                    select e
                ).ToList();
                
                // This is a deferred query, so it is enumerated again both to build the person
                // list and for each person's inner loop.
                IEnumerable<Ber.ElozoEviDB.JOGVISZONY> jogviszonyok;
                // A JOGVISZONY qualifies if it has no KILEPES, or a KILEPES on or after
                // Allando.EvElsoNapja. Rows with FoglalkozasJellege EgyszerusitettFoglalkoztats6
                // qualify whatever their KILEPES.
                if (egyszerusitettSzemelyekIs)
                {
                    jogviszonyok =
                    (
                        from sz in vallalat.SZEMELY
                        from j in sz.JOGVISZONY
                        where ((j.KILEPES == null || j.KILEPES >= Allando.EvElsoNapja) || (j.FoglalkozasJellege == Ber.Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6))
                        select j
                    );
                }
                else
                {
                    // The same KILEPES rule applies here, but EgyszerusitettFoglalkoztats6 rows
                    // are always excluded.
                    jogviszonyok =
                    (
                        from sz in vallalat.SZEMELY
                        from j in sz.JOGVISZONY
                        where ((j.KILEPES == null || j.KILEPES >= Allando.EvElsoNapja) && (j.FoglalkozasJellege != Ber.Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6))
                        select j
                    );
                }

                // Only people who own at least one selected JOGVISZONY are processed. A person
                // whose JOGVISZONY rows all fail the filter is not transferred.
                IEnumerable<Ber.ElozoEviDB.SZEMELY> szemelyek = jogviszonyok.Select(j => j.SZEMELY).Distinct();

                // Existing SZJA data of the target company is cleared once, before any
                // SZJAAdatszolgaltatasAdatokSzamol call below writes new values.
                if (szamfejtesAdatokat)
                    SZJAAdatszolgAdatokTorlese(ujVallalat);

                foreach (Ber.ElozoEviDB.SZEMELY szemely in szemelyek)
                {
                    // Shows which person is being processed, appended to the company prefix.
                    Program.foForm.InfoSav = cegFeldolgALInfoSav + " - " + szemely.VEZNEV + " " + szemely.UTONEV + "...";

                    SZEMELY ujSzemely = null;
                    if (torzsadatokat)
                    {
                        // The target company was created in this same call, so each person is
                        // added as a new row without checking for duplicates.
                        ujSzemely = new SZEMELY();
                        ujSzemely.CopyDifferentType(szemely);
                        ujVallalat.SZEMELY.Add(ujSzemely);

                        foreach (Ber.ElozoEviDB.ELTARTOTT eltartElem in szemely.ELTARTOTT)
                            ujSzemely.ELTARTOTT.Add(SorMasolasa(eltartElem, Type.GetType("Ber.ELTARTOTT"), false) as ELTARTOTT);

                        // An EMLEKEZ row is copied only when it is AKTIV and has an EMLEKD whose
                        // year is at least Globalis.SzamfejtesiEvInt.
                        foreach (Ber.ElozoEviDB.EMLEKEZ emlElem in szemely.EMLEKEZ.Where(em => em.AKTIV && em.EMLEKD != null && em.EMLEKD.Value.Year >= Globalis.SzamfejtesiEvInt))
                            ujSzemely.EMLEKEZ.Add(SorMasolasa(emlElem, Type.GetType("Ber.EMLEKEZ"), false) as EMLEKEZ);
                    }
                    else
                    {
                        // Without torzsadatokat the target person is found by matching VEZNEV,
                        // UTONEV, ADOAZON, NEME, SZULIDO, AVEZNEV and AUTONEV. A difference in any
                        // one of these fields leaves the person unmatched.
                        ujSzemely = ujVallalat.SZEMELY.Where(sz => sz.VEZNEV == szemely.VEZNEV && sz.UTONEV == szemely.UTONEV
                                                                   && sz.ADOAZON == szemely.ADOAZON && sz.NEME == szemely.NEME
                                                                   && sz.SZULIDO == szemely.SZULIDO && sz.AVEZNEV == szemely.AVEZNEV && sz.AUTONEV == szemely.AUTONEV).FirstOrDefault();

                        if (ujSzemely == null)
                        {
                            // The unmatched person is reported and skipped, and the remaining
                            // people are still processed.
                            Uzenet(szemely.VEZNEV + " " + szemely.UTONEV + " személy nem vehető át mert nem szerepel az idei adatbázisban! ( cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(szemely.VALLAL.VAzon) + ")", false);
                            continue;
                        }
                    }

                    JOGVISZONY ujJogviszony = null;

                    foreach (Ber.ElozoEviDB.JOGVISZONY jogviszony in jogviszonyok.Where(j => j.SZEMELY == szemely))
                    {
                        // Reset for each JOGVISZONY so a row from the previous iteration is never
                        // reused. Without torzsadatokat it stays null until it is looked up
                        // further down.
                        ujJogviszony = null;

                        if (torzsadatokat)
                        {
                            ujJogviszony = new JOGVISZONY();

                            ujJogviszony.CopyDifferentType(jogviszony);

                            ujJogviszony.EgyszKotelezoenFizBer = Allando.KotelezoenFizetendoBer.MinimalberM;
                            ujJogviszony.MinimumJarulekAlapTagSzocho = "N";
                            // ALAPSZAB is recomputed from the person's SZULIDO and
                            // FoglalkozasJellege instead of being kept from the copy.
                            ujJogviszony.ALAPSZAB = (short)Segedeszkoz.SzabadsagSzamitas(ujSzemely.SZULIDO, ujJogviszony.FoglalkozasJellege);
                            // SZABELEV starts from the source SZABTENYL, has the leave counted by
                            // OsszesKivettSzabadsag subtracted, and is floored at zero. For
                            // example, 25 days with 10.5 taken gives 25 - 10 = 15, because the
                            // cast truncates. With 27 taken it gives -2, which is stored as 0.
                            ujJogviszony.SZABELEV = jogviszony.SZABTENYL != null ? (short)jogviszony.SZABTENYL : (short)0;

                            decimal kivettSzabi = OsszesKivettSzabadsag(jogviszony, szamfejtesek);
                            ujJogviszony.SZABELEV = (short)((ujJogviszony.SZABELEV ?? 0) - (short)kivettSzabi);
                            if (ujJogviszony.SZABELEV < 0)
                                ujJogviszony.SZABELEV = 0;

                            // SZABTENYL is computed from values that include the floored SZABELEV,
                            // so it must run after the floor.
                            ujJogviszony.SZABTENYL = (short)Segedeszkoz.IdoaranyosSzabadsag(ujSzemely, ujJogviszony.ALAPSZAB, ujJogviszony.SZABGYER, ujJogviszony.SzabadsagEgyebAranyositando, ujJogviszony.SZABELEV, ujJogviszony.SZABEGY, ujJogviszony.BELEPES, ujJogviszony.KILEPES);

                            // These Hozott fields are cleared on the copy, so the new row never
                            // keeps the carried-in values.
                            ujJogviszony.HozottElozolegKivettBetegszabadsagNapok = null;
                            ujJogviszony.HozottEddigiEgyszFoglNapok = null;
                            ujJogviszony.HozottElozoNyugdijJarulekAlap = null;
                            ujJogviszony.HozottNyugdijJarulekKedv = null;
                            ujJogviszony.HozottNyugdijJarulekLevont = null;
                            ujJogviszony.HozottElozoEgbiztJarulekAlap = null;
                            ujJogviszony.HozottTermEgbiztJarulekKedv = null;
                            ujJogviszony.HozottTermEgbiztJarulekLevont = null;
                            ujJogviszony.HozottPenzbEgbiztJarulekKedv = null;
                            ujJogviszony.HozottPenzbEgbiztJarulekLevont = null;
                            ujJogviszony.HozottMunkaPiaciJarLevont = null;
                            ujJogviszony.HozottJarulekAdatokIgazolasra = false;

                            ujSzemely.JOGVISZONY.Add(ujJogviszony);

                            // The cost centre is relinked through the map. A KTGHELYAZON that is
                            // not in the map throws KeyNotFoundException and rolls back the
                            // transfer.
                            if (jogviszony.KTGHELY1 != null)
                                ujJogviszony.KTGHELY1 = kolterzsHelyRegiIdeiAzon[jogviszony.KTGHELY1.KTGHELYAZON];

                            // A source TAVOK value becomes a HuzamosTavollet child row. A missing
                            // TAVTOL falls back to Segedeszkoz.HonapEleje(1), and TAVIG may stay
                            // null.
                            if (jogviszony.TAVOK != null)
                            {
                                HuzamosTavollet ujTav = new HuzamosTavollet();

                                ujTav.TAVOKAZ = jogviszony.TAVOK.Value;
                                ujTav.DATUMTOL = jogviszony.TAVTOL != null ? jogviszony.TAVTOL.Value : Segedeszkoz.HonapEleje(1);
                                ujTav.DATUMIG = jogviszony.TAVIG;
                                ujTav.MODDATE = DateTime.Now;
                                ujTav.MODNEV = Ber.Globalis.Felhasznalo.Nev;

                                ujJogviszony.HuzamosTavollet.Add(ujTav);
                            }

                            foreach (Ber.ElozoEviDB.CSATOLMANY t in jogviszony.CSATOLMANY)
                                ujJogviszony.CSATOLMANY.Add(SorMasolasa(t, Type.GetType("Ber.CSATOLMANY"), false) as CSATOLMANY);

                            foreach (Ber.ElozoEviDB.EHAVIBER e in jogviszony.EHAVIBER)
                                ujJogviszony.EHAVIBER.Add(SorMasolasa(e, Type.GetType("Ber.EHAVIBER"), false) as EHAVIBER);

                            foreach (Ber.ElozoEviDB.EMUNKAIDO eMunka in jogviszony.EMUNKAIDO)
                                ujJogviszony.EMUNKAIDO.Add(SorMasolasa(eMunka, Type.GetType("Ber.EMUNKAIDO"), false) as EMUNKAIDO);

                            foreach (Ber.ElozoEviDB.EMUNKAKOR eM in jogviszony.EMUNKAKOR)
                                ujJogviszony.EMUNKAKOR.Add(SorMasolasa(eM, Type.GetType("Ber.EMUNKAKOR"), false) as EMUNKAKOR);

                            foreach (Ber.ElozoEviDB.JOGEJUT jogEjut in jogviszony.JOGEJUT)
                            {
                                // The JOGEJUT, JOGLEVON, JOGPOTLEK and JOGTBELL copies have their
                                // id field replaced by what TorzsAzonosito returns for the
                                // matching Allando.TorzsTipus.
                                JOGEJUT ujjog = new JOGEJUT();
                                ujjog.CopyDifferentType(jogEjut);
                                ujjog.EGYEBAZ = TorzsAzonosito(Allando.TorzsTipus.EgyebJuttatas, ujjog.EGYEBAZ);
                                ujJogviszony.JOGEJUT.Add(ujjog);
                            }

                            foreach (Ber.ElozoEviDB.JOGLEVON jogLevon in jogviszony.JOGLEVON)
                            {
                                // A JOGLEVON with a positive LEVMAX is copied only if some amount
                                // remains. The remainder is LEVMAX minus the total that
                                // KiszamitElozoEviOszesLevonando computes. For example, LEVMAX
                                // 100000 with 60000 totalled gives a copy with 40000; 100000 or
                                // more totalled drops the row.
                                if (jogLevon.LEVMAX != null && jogLevon.LEVMAX > 0 && jogLevon.LEVMAX != null)
                                {
                                    decimal elozoEviOszesLevonando = KiszamitElozoEviOszesLevonando(jogLevon, szamfejtesiSzlevonok);

                                    if (jogLevon.LEVMAX - elozoEviOszesLevonando > 0 && jogLevon.LEVMAX != null)
                                    {
                                        JOGLEVON ujLevon1 = new JOGLEVON();
                                        ujLevon1.CopyDifferentType(jogLevon);
                                        ujLevon1.LEVAZON = TorzsAzonosito(Allando.TorzsTipus.Levonas, ujLevon1.LEVAZON);
                                        ujLevon1.LEVMAX = ujLevon1.LEVMAX - elozoEviOszesLevonando;

                                        ujJogviszony.JOGLEVON.Add(ujLevon1);
                                        continue;
                                    }
                                    else
                                        continue;                                  
                                }

                                // A JOGLEVON with no positive LEVMAX is copied unchanged apart
                                // from LEVAZON.
                                JOGLEVON ujLevon = new JOGLEVON();
                                ujLevon.CopyDifferentType(jogLevon);
                                ujLevon.LEVAZON = TorzsAzonosito(Allando.TorzsTipus.Levonas, ujLevon.LEVAZON);
                                ujJogviszony.JOGLEVON.Add(ujLevon);

                            }                                

                            foreach (Ber.ElozoEviDB.JOGPOTLEK potlek in jogviszony.JOGPOTLEK)
                            {
                                JOGPOTLEK ujPotlek = new JOGPOTLEK();
                                ujPotlek.CopyDifferentType(potlek);
                                ujPotlek.POTAZON = TorzsAzonosito(Allando.TorzsTipus.Berpotlek, ujPotlek.POTAZON);
                                ujJogviszony.JOGPOTLEK.Add(ujPotlek);
                            }

                            foreach (Ber.ElozoEviDB.JOGTBELL tbell in jogviszony.JOGTBELL)
                            {
                                JOGTBELL ujTbell = new JOGTBELL();
                                ujTbell.CopyDifferentType(tbell);
                                ujTbell.ELLAZON = TorzsAzonosito(Allando.TorzsTipus.TBellatas, ujTbell.ELLAZON);
                                ujJogviszony.JOGTBELL.Add(ujTbell);
                            }
                        }

                        // Saved for each JOGVISZONY, even when nothing was created, inside the
                        // same transaction and before the calculations and lookups below.
                        Adatbazis.DB.SaveDB(false, false);

                        if (szamfejtesAdatokat)
                        {
                            // When no row was created here, the matching target JOGVISZONY is
                            // looked up. A null result reports and skips only this JOGVISZONY.
                            if (ujJogviszony == null)
                                ujJogviszony = IdeiJogviszonyMeghatrozasa(jogviszony, ujVallalat);

                            if (ujJogviszony == null)
                            {
                                Uzenet(jogviszony.SZEMELY.VEZNEV + " " + jogviszony.SZEMELY.UTONEV + " jogviszonya nem vehető át mert nem szerepel az idei adatbázisban! ( cég kód:" + Segedeszkoz.VAzonMegjelenitFormara(jogviszony.SZEMELY.VALLAL.VAzon) + ")", false);
                                continue;
                            }
                            // Narrows the loaded SZAMFEJT rows to this JOGVISZONY by JOGAZON. Each
                            // of the five calculations gets this same subset along with the source
                            // and target rows.
                            List<Ber.ElozoEviDB.SZAMFEJT> izeElozoEviSzamfejtesek = szamfejtesek.Where(e => e.JOGAZON == jogviszony.JOGAZON).ToList();
                            EGBiztJarulekElozoEvSzamol(jogviszony, ujJogviszony, izeElozoEviSzamfejtesek);
                            NemRendszeresElozoEvSzamol(jogviszony, ujJogviszony, izeElozoEviSzamfejtesek);
                            ElozoTavolletSzamol(jogviszony, ujJogviszony, izeElozoEviSzamfejtesek);
                            MunkPJarulekNegyedevekSzamol(jogviszony, ujJogviszony, izeElozoEviSzamfejtesek);
                            TavolletAdatokSzamol(jogviszony, ujJogviszony, izeElozoEviSzamfejtesek);
                        }

                        // Recomputes the remaining LEVMAX on target JOGLEVON rows matched by the
                        // source LEVAZON. Source rows without a positive LEVMAX are ignored.
                        if (LevonasUjraChBox.Checked)
                        {
                            foreach (Ber.ElozoEviDB.JOGLEVON juttatElem in jogviszony.JOGLEVON)
                            {
                                if (juttatElem.LEVMAX != null && juttatElem.LEVMAX > 0 && juttatElem.LEVMAX != null)
                                {
                                    if (ujJogviszony == null)
                                        ujJogviszony = IdeiJogviszonyMeghatrozasa(jogviszony, ujVallalat);

                                    if (ujJogviszony != null)
                                    {
                                        JOGLEVON ujLevon = ujJogviszony.JOGLEVON.FirstOrDefault(l => l.LEVAZON == juttatElem.LEVAZON);
                                        if (ujLevon != null)
                                        {
                                            decimal levonando = KiszamitElozoEviOszesLevonando(juttatElem, szamfejtesiSzlevonok);

                                            // For example, LEVMAX 50000 with 20000 totalled leaves
                                            // 30000. A total of 50000 or more marks the target row
                                            // for deletion, which the final SaveDB applies.
                                            if (juttatElem.LEVMAX - levonando > 0)
                                                ujLevon.LEVMAX = (juttatElem.LEVMAX ?? 0) - levonando;
                                            else
                                                Adatbazis.DB.DbGalnoDor.JOGLEVON.DeleteObject(ujLevon);
                                        }
                                    }
                                }
                            }
                        }

                        // Repeats the leave calculation from the creation path on the target
                        // JOGVISZONY, overwriting ALAPSZAB, SZABELEV and SZABTENYL. When
                        // torzsadatokat also ran, it recomputes the values that were just set.
                        if (SzabadsagUjraChBox.Checked)
                        {
                            if (ujJogviszony == null)
                                ujJogviszony = IdeiJogviszonyMeghatrozasa(jogviszony, ujVallalat);

                            if (ujJogviszony != null)
                            {
                                ujJogviszony.ALAPSZAB = (short)Segedeszkoz.SzabadsagSzamitas(ujSzemely.SZULIDO, ujJogviszony.FoglalkozasJellege);
                                ujJogviszony.SZABELEV = jogviszony.SZABTENYL != null ? (short)jogviszony.SZABTENYL : (short)0;
                                decimal kivettSzabi = OsszesKivettSzabadsag(jogviszony, szamfejtesek);
                                ujJogviszony.SZABELEV = (short)((ujJogviszony.SZABELEV ?? 0) - (short)kivettSzabi);
                                if (ujJogviszony.SZABELEV < 0)
                                    ujJogviszony.SZABELEV = 0;

                                ujJogviszony.SZABTENYL = (short)Segedeszkoz.IdoaranyosSzabadsag(ujSzemely, ujJogviszony.ALAPSZAB, ujJogviszony.SZABGYER, ujJogviszony.SzabadsagEgyebAranyositando, ujJogviszony.SZABELEV, ujJogviszony.SZABEGY, ujJogviszony.BELEPES, ujJogviszony.KILEPES);
                            }
                        }

                    }

                    // SZJA data is computed once per person, after all of that person's JOGVISZONY
                    // rows, and written to the target person.
                    if (szamfejtesAdatokat)
                        SZJAAdatszolgaltatasAdatokSzamol(szemely, (ujSzemely ?? ujJogviszony.SZEMELY));

                }

                Program.foForm.InfoSav = "";

                // The final save writes the remaining changes, including deletions from the
                // LevonasUjraChBox step, before Commit.
                Adatbazis.DB.SaveDB(false, true);
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // Rollback undoes every save made in this call. The context is reset so entities
                // tracked during the failed attempt are not carried into later work.
                transaction.Rollback();
                Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.DbGalnoDor, true);

                // The exception is logged before the user sees the generic failure message for
                // this company code.
                log.Error(ex);
                Uzenet("Hiba a(z) " + Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon) + " kódú cég átvétele közben, az átvétel nem sikeres!", true);
            }
            finally
            {
                // Runs on every exit, including the early returns that never call Commit. It
                // clears the status bar and disposes the transaction.
                Program.foForm.InfoSav = "";
                transaction.Dispose();
            }           
        }
        #endregion
    } 
    #endregion
}
