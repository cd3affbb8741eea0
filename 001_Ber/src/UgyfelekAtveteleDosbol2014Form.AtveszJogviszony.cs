/*
 * Builds one new JOGVISZONY (employment relation) from one DataRow of the old data by reading its
 * columns one by one, converting them through the Konvertal helpers and Levag, and reporting
 * problems through Hibauzenet. The employment type and mode are converted first, because many
 * later branches depend on FoglalkozasJellege and FOGMOD. Leave fields are built in a fixed order:
 * parts first, then the carried-over balance, then the prorated total. The linked deductions, wage
 * supplements, other benefits and social-insurance benefits are added at the end through four
 * AtveszJogviszony calls, keyed by the row's SZEMSZAM, FOGJEL and FOMENY values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ClassExtensions;
using System.Data.Odbc;
using System.Data.OleDb;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2014Form : OsForm
    {
        #region ujelemek02f
        /// <summary>
        /// Reads every column named below from regiJogviszony, so the row must contain all of them,
        /// because the DataRow indexer throws for an unknown column name. A DBNull cell's
        /// ToString() gives an empty string, so a missing "I" or "X" flag counts as not set.
        /// ujSzemely supplies the company (VALLAL) for the cost centre, the birth date for base
        /// leave, and the person for proration and the sub-transfers.
        /// </summary>
        private JOGVISZONY AtveszJogviszony(DataRow regiJogviszony, SZEMELY ujSzemely)
        {
            JOGVISZONY ujJogviszony = new JOGVISZONY();

            string foglalkozasJellege = "", foglalkozasiModja = "";
            // Both results come back through the ref strings. The public-work argument is true if
            // either KOZCELU or KOZFOGL is "I". This conversion must come first, because
            // FoglalkozasJellege is used by the checks at 38, 41, 77, 139, 201, 265 and 289 and by
            // several later conversions.
            KonvertalFoglalkoztatas(regiJogviszony["FOGJEL"].ToString(),
                regiJogviszony["FOMENY"].ToString(),
                regiJogviszony["EGYSZFOGL"].ToString(),
                regiJogviszony["BEDOLG"].ToString() == "I",
                regiJogviszony["KOZCELU"].ToString() == "I" || regiJogviszony["KOZFOGL"].ToString() == "I",
                ref foglalkozasJellege, ref foglalkozasiModja);

            ujJogviszony.FoglalkozasJellege = foglalkozasJellege;
            ujJogviszony.FOGMOD = foglalkozasiModja;

            // When the entry date is missing or invalid, a warning is shown and the value from
            // Segedeszkoz.HonapEleje(1) is used instead. This leaves BELEPES always set before the
            // leave proration at 173 and 183 reads it.
            ujJogviszony.BELEPES = KonvertalDatum(regiJogviszony["BELEPES"].ToString(), "Belépés");
            if (ujJogviszony.BELEPES == null)
            {
                Hibauzenet("Nincs belépés dátum, az alapértelmezettként az év eleje lett beállítva!");
                ujJogviszony.BELEPES = Segedeszkoz.HonapEleje(1);
            }
            ujJogviszony.KILEPES = KonvertalDatum(regiJogviszony["KILEPES"].ToString(), "Kilépés");

            // Exit-date checks for simplified employment and public work only warn. KILEPES stays
            // null and the import continues.
            if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
                if (ujJogviszony.KILEPES == null) Hibauzenet("Nincs kilépés dátum (egyszerűsített foglalkoztatás esetén kötelező)!");

            if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
                if (ujJogviszony.KILEPES == null) Hibauzenet("Közfoglalkoztatás határozott időre jöhet létre, a kilépés dátuma nincs kitöltve.");

            ujJogviszony.KILEPOK = KonvertalKilepesOk(regiJogviszony["KILEPOK"].ToString());
            ujJogviszony.UTMUNKNAP = KonvertalDatum(regiJogviszony["UTMUNKNAP"].ToString(), "Utolsó munkanap");
            // Each text field goes through Levag along with the target property name and the
            // relation, instead of being assigned directly.
            ujJogviszony.FEORSZAM = Levag(regiJogviszony["FEOR"].ToString(), "FEORSZAM", ujJogviszony);
            ujJogviszony.FEORREGI = Levag(regiJogviszony["FEOR93"].ToString(), "FEORREGI", ujJogviszony);
            ujJogviszony.MUNKAKOR = Levag(regiJogviszony["MUNKAKOR"].ToString(), "MUNKAKOR", ujJogviszony);

            // At most one long absence is transferred per relation. It is added only when
            // KonvertalHuzamosTavollet returns a code and both dates parse. If either date is
            // missing, the absence is dropped with a warning, but the relation itself is still
            // imported.
            int? huzamkod = KonvertalHuzamosTavollet(regiJogviszony["HUZAMOK"].ToString());
            if (huzamkod != null)
            {
                DateTime? tol = KonvertalDatum(regiJogviszony["HUZAMTOL"].ToString(), "Huzamos távollét kezdete");
                DateTime? ig = KonvertalDatum(regiJogviszony["HUZAMIG"].ToString(), "Huzamos távollét vége");

                if (tol == null || ig == null)
                {
                    Hibauzenet("Érvénytelen dátum a huzamos távollétnél, nem kerül átvételre!");
                }
                else
                {
                    HuzamosTavollet ujHuzam = new HuzamosTavollet();
                    ujHuzam.TAVOKAZ = huzamkod.Value;
                    ujHuzam.DATUMTOL = tol.Value;
                    ujHuzam.DATUMIG = ig.Value;
                    // The absence record gets the same modification stamp (current time, current
                    // user) as the relation at 328.
                    ujHuzam.MODDATE = DateTime.Now;
                    ujHuzam.MODNEV = Globalis.Felhasznalo.Nev;
                    ujJogviszony.HuzamosTavollet.Add(ujHuzam);
                }
            }


            // Only "R" means part-time. Any other value, including empty, becomes full-time.
            ujJogviszony.MUNKATR = (regiJogviszony["TELJ_RESZ"].ToString() == "R" ? Allando.MunkaidoTipus.ReszR : Allando.MunkaidoTipus.TeljesT);
            decimal? heti = KonvertalInt(regiJogviszony["HETIMIDO"].ToString(), "Heti munkaidő", 0);
            if (heti == null || heti == 0)
            {
                if (ujJogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
                    heti = 40;
            }
            ujJogviszony.HETIMIDO = heti ?? 40;
            ujJogviszony.NAPKEZD = Levag(regiJogviszony["NAPKEZD"].ToString(), "NAPKEZD", ujJogviszony);
            ujJogviszony.NAPVEG = Levag(regiJogviszony["NAPVEG"].ToString(), "NAPVEG", ujJogviszony);
            // ELTERO is true only on "X". NOLENDBER on the next line is inverted: "X" gives false,
            // and any other value gives true.
            ujJogviszony.ELTERO = (regiJogviszony["ELTERO"].ToString() == "X" ? true : false);
            ujJogviszony.BeosztasNelkOrakKezelese = (regiJogviszony["NOLENDBER"].ToString() == "X" ? false : true);
            // A missing or invalid frame length is stored as 0 months.
            ujJogviszony.KERETHO = KonvertalShort(regiJogviszony["KERETHO"].ToString(), "Munkaidőkeret hónapjai", 0) ?? 0;
            ujJogviszony.KTGHELY = KonvertalKoltseghelyKod(regiJogviszony["KTGHELY"].ToString(),ujSzemely.VALLAL);
            ujJogviszony.KIFNAP = regiJogviszony["KIFNAP"].ToString() ?? "";
            ujJogviszony.BERFORM = KonvertalBerezesiForma(regiJogviszony["BERFORM"].ToString(), ujJogviszony);
            // Monthly and hourly wage may each stay null. Only when both are null is HAVIBER set
            // to 0, so at least one wage field always has a value.
            ujJogviszony.HAVIBER = KonvertalDecimal(regiJogviszony["HAVIBER"].ToString(), "Havibér", 0);
            ujJogviszony.ORABER = KonvertalDecimal(regiJogviszony["ORABER"].ToString(), "Órabér", 0);
            if (ujJogviszony.HAVIBER == null && ujJogviszony.ORABER == null)
                ujJogviszony.HAVIBER = 0;

            ujJogviszony.KTGELSZ = KonvertalKoltsegelszamolasiNyilatkozat(regiJogviszony["KTGNYIL"].ToString());
            // "I" means the employee pays the tax themselves (IgenI). Anything else gives NemN.
            ujJogviszony.ELLEVONMOD = regiJogviszony["FIZETADOT"].ToString() == "I" ? Allando.SZJAFizetesModja.IgenI : Allando.SZJAFizetesModja.NemN;
            ujJogviszony.MASHOLTAG = (regiJogviszony["MASHOLTAG"].ToString() == "I" ? true : false);
            ujJogviszony.MASHOLASZ = Levag(regiJogviszony["TVADOSZAM"].ToString(), "MASHOLASZ", ujJogviszony);
            ujJogviszony.MASHOLNEV = Levag(regiJogviszony["TVELNEV"].ToString(), "MASHOLNEV", ujJogviszony);
            ujJogviszony.MASHOL36 = (regiJogviszony["MASHOL36"].ToString() == "I" ? true : false);

            // For a main job, both "employed elsewhere" flags are cleared. For a secondary job of
            // type Ostermelo_Vallakozo1, a warning is shown when neither flag is set. The flags
            // are not changed in that case.
            if (ujJogviszony.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1 &&
                (ujJogviszony.MASHOLTAG == true || ujJogviszony.MASHOL36 == true))
            {
                ujJogviszony.MASHOLTAG = false;
                ujJogviszony.MASHOL36 = false;
            }
            else if (ujJogviszony.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2)
            {
                if (ujJogviszony.MASHOLTAG == false && ujJogviszony.MASHOL36 == false && ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                    Hibauzenet("Mellékfoglalkozás esetén a tag más vállalkozásban vagy a legalább 36 órás más jogviszony jelölve kell legyen. Kérjük, ellenőrizze!");
            }

            // This check can only fire for a mode other than FoFoglalkozas1, because the main-job
            // branch above has already cleared both flags. The flags are left as they are, with a
            // warning.
            if (ujJogviszony.MASHOLTAG == true && ujJogviszony.MASHOL36 == true)
            {
                //egyszerre nem lehet igaz
                Hibauzenet("A tag más vállalkozásban és a legalább 36 órás más jogviszony jelölések közül csak egy lehet IGEN, ellenőrizze!");
            }


            ujJogviszony.MVISZONY = (regiJogviszony["VJMUNKV"].ToString() == "I" ? true : false);
            ujJogviszony.ONALLSZAZ = KonvertalDecimal(regiJogviszony["ONALLSZAZ"].ToString(), "Önálló költséghányad", 0);
            ujJogviszony.EVSZJAMOD = KonvertalEgyeniVallSZJAMod(regiJogviszony["PK97MOD"].ToString());
            ujJogviszony.EVATBALAP = KonvertalDecimal(regiJogviszony["EVATBALAP"].ToString(), "EVA járulékalap", 0);
            // OSTNEMH is inverted: "X" gives false, anything else gives true. OSTMAGAS on the next
            // line is true only on "X".
            ujJogviszony.OSTNEMH = (regiJogviszony["OSTNEMH"].ToString() == "X" ? false : true);
            ujJogviszony.OSTMAGAS = (regiJogviszony["OSTMAGAS"].ToString() == "X" ? true : false);
            ujJogviszony.OSTHAVI = KonvertalDecimal(regiJogviszony["OSTHAVI"].ToString(), "Őstermelő havi járulékalap", 0);
            ujJogviszony.TavolletiDijSzamitasiMod = KonvertalTavolletiDijSzamMod(regiJogviszony["BERMOD13"].ToString(), ujJogviszony);
            ujJogviszony.RESZMUNKKEDV = (regiJogviszony["RSZMKEDV"].ToString() == "I" ? true : false);
            ujJogviszony.RESZMUNKDATE = KonvertalDatum(regiJogviszony["RSZMKEZD"].ToString(), "Részmunkaidő kedvezmény kezdet");
            ujJogviszony.KOZCELUFOGL = KonvertalKozceluFogl(regiJogviszony["KOZCELU"].ToString(), ujJogviszony.FoglalkozasJellege);
            ujJogviszony.KULFDOLG = (regiJogviszony["KULFDOLG"].ToString() == "I" ? true : false);
            ujJogviszony.KULFDOLGTOL = KonvertalDatum(regiJogviszony["KULFDTOL"].ToString(), "Külföldön dolgozik kezdet");
            ujJogviszony.KULFDOLGIG = KonvertalDatum(regiJogviszony["KULFDIG"].ToString(), "Külföldön dolgozik vége");
            ujJogviszony.ISKSZOVTAG = (regiJogviszony["ISKSZOV"].ToString() == "I" ? true : false);

            ujJogviszony.OSZTONDIJAS = (regiJogviszony["OSZTFOGL"].ToString() == "I" ? true : false);
            ujJogviszony.EGYHAZISZEM = (regiJogviszony["EGYHAZI"].ToString() == "I" ? true : false);

            // The REHABK columns fill the rehabilitation card only for types other than
            // Ostermelo_Vallakozo1. For that type, the same three columns go to
            // MegvaltozottMunkakepesseg at 265 instead.
            if (ujJogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
            {
                ujJogviszony.REHAB = (regiJogviszony["REHABK"].ToString() == "I" ? true : false);
                ujJogviszony.REHABTOL = KonvertalDatum(regiJogviszony["REHABKTOL"].ToString(), "Rehabilitációs kártya kezdet");
                ujJogviszony.REHABIG = KonvertalDatum(regiJogviszony["REHABKIG"].ToString(), "Rehabilitációs kártya vége");
            }

            ujJogviszony.KARRIERHID = (regiJogviszony["KARRHID"].ToString() == "I" ? true : false);
            ujJogviszony.KARRIERHIDTOL = KonvertalDatum(regiJogviszony["KARRHKEZD"].ToString(), "Karrierhíd kezdet");
            ujJogviszony.KARRIERHIDIG = KonvertalDatum(regiJogviszony["KARRHVEGE"].ToString(), "Karrierhíd vége");

            // SZAKKEPZKOT is false only on "N", so an empty value gives true. The same VSZAKKEPZ
            // column sets SzakkepzettsegetNemIgenyloMunkakor at 224, which is true only on "I".
            ujJogviszony.SZAKKEPZKOT = (regiJogviszony["VSZAKKEPZ"].ToString() == "N" ? false : true);
            ujJogviszony.TAVDIJNAP = KonvertalDecimal(regiJogviszony["TAVDIJNAP"].ToString(), "Távolléti napidíj", 0);
            ujJogviszony.TAVDIJORA = KonvertalDecimal(regiJogviszony["TAVDIJORA"].ToString(), "Távolléti óradíj", 0);


            // IALAPSZAB is inverted: "X" gives false, anything else gives true.
            ujJogviszony.IALAPSZAB = (regiJogviszony["IALAPSZAB"].ToString() == "X" ? false : true);

            // Base leave is calculated from the birth date and employment type rather than read
            // from the old data. The old ALAPSZAB value is used only in the carried-over balance
            // at 172–176.
            ujJogviszony.ALAPSZAB = (short)Segedeszkoz.SzabadsagSzamitas(ujSzemely.SZULIDO, ujJogviszony.FoglalkozasJellege);

            ujJogviszony.SZABGYER = KonvertalShort(regiJogviszony["SZABGYER"].ToString(), "Gyermek utáni szabadság", 0);
            short? tanulm = KonvertalShort(regiJogviszony["SZABTAN"].ToString(), "Tanulmányi szabadság", 0);
            short? vezet = KonvertalShort(regiJogviszony["SZABVEZ"].ToString(), "Vezetői szabadság", 0);

            // Study and management leave are summed only if at least one of them parsed. The other
            // arranged leave (aregy) is added on top at 169. Example: tanulm 2, vezet null and
            // aregy 3 give 5.
            if (tanulm != null || vezet != null)
                ujJogviszony.SzabadsagEgyebAranyositando = (tanulm ?? 0) + (vezet ?? 0);

            ujJogviszony.SZABEGY = KonvertalShort(regiJogviszony["SZABEGY"].ToString(), "Egyéb szabadság", 0);

            short? aregy = KonvertalShort(regiJogviszony["SZABAREGY"].ToString(), "Egyéb arányosított szabadság", 0);
            ujJogviszony.SzabadsagEgyebAranyositando = ujJogviszony.SzabadsagEgyebAranyositando + (aregy ?? 0);

            //Ez számítódik ki!
            short? alap = KonvertalShort(regiJogviszony["ALAPSZAB"].ToString(), "alapszabadság", 0);
            // The old base leave is first prorated from the entry date, then added into the
            // carried-over balance.
            alap = IdoaranyosSzabadsagIdeiglenes(alap, ujJogviszony.BELEPES);
            
            // The previous-year leave is rounded through KerekitNull and cast to short. The next
            // line adds the other, child, prorated base and arranged leave to it, treating each
            // missing value as 0.
            ujJogviszony.SZABELEV = (short?)KonvertalDecimal(regiJogviszony["SZABELEV"].ToString(), "Előző évi szabadság", 0).KerekitNull();
            ujJogviszony.SZABELEV = (short)((ujJogviszony.SZABELEV ?? 0) + (ujJogviszony.SZABEGY ?? 0) + (ujJogviszony.SZABGYER ?? 0) + (alap ?? 0) + (aregy ?? 0));

            // Taken leave is subtracted after its total is truncated to short, and the result is
            // floored at 0. Example: 3 + 0 + 2 + 15 + 0 = 20; 22.5 days taken truncates to 22; 20
            // − 22 = −2, which is stored as 0.
            decimal kivettSzabadsag = OsszesKivettSzabadsag(ujJogviszony, regiJogviszony["SZEMSZAM"].ToString());
            ujJogviszony.SZABELEV = (short)((ujJogviszony.SZABELEV ?? 0) - (short)kivettSzabadsag);
            if (ujJogviszony.SZABELEV < 0)
                ujJogviszony.SZABELEV = 0;

            // The proportional leave entitlement must be calculated last. It reads the base,
            // child, arranged, carried-over and other leave values set above, together with the
            // entry and exit dates.
            ujJogviszony.SZABTENYL = (short?)(Segedeszkoz.IdoaranyosSzabadsag(ujSzemely, ujJogviszony.ALAPSZAB,
                ujJogviszony.SZABGYER, ujJogviszony.SzabadsagEgyebAranyositando, ujJogviszony.SZABELEV, ujJogviszony.SZABEGY, ujJogviszony.BELEPES, ujJogviszony.KILEPES));

            ujJogviszony.JOGCIMAZON = KonvertalJogCimAzonosito(regiJogviszony["JELJC"].ToString());
            ujJogviszony.JOGCIMDAT = KonvertalDatum(regiJogviszony["JELJCDAT"].ToString(), "Jogcímkód biztositottak bejelentéséhez dátum");
            ujJogviszony.ALKMINAZON = KonvertalAlkalmazasMinosege(regiJogviszony["NYENYALK"].ToString(), ujJogviszony.FoglalkozasJellege);
            ujJogviszony.OSTERMIG = Levag(regiJogviszony["OSTERMIG"].ToString(), "OSTERMIG", ujJogviszony); ;
            ujJogviszony.CSALGAZD = Levag(regiJogviszony["CSALGAZD"].ToString(), "CSALGAZD", ujJogviszony);
            ujJogviszony.REGSZAM = Levag(regiJogviszony["REGSZAM"].ToString(), "REGSZAM", ujJogviszony);
            ujJogviszony.MGADOSZ = Levag(regiJogviszony["MGADOSZ"].ToString(), "MGADOSZ", ujJogviszony);
            // The two remark lines are joined with a newline before Levag, so two empty remarks
            // give a single "\n".
            ujJogviszony.MEGJ = Levag(regiJogviszony["MEGJ1"].ToString() + "\n" + regiJogviszony["MEGJ2"].ToString(), "MEGJ", ujJogviszony);
            // The payment mode is always set to cash, and BESZKOVET is always true, whatever the
            // old row contains.
            ujJogviszony.BERFIZMOD = Allando.BerfizetesModja.Keszpenz1;

            ujJogviszony.SZAKMTEBE = KonvertalSzakmunkJarulekFizetes(regiJogviszony["SZAKMTEBE"].ToString(), ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3);
            ujJogviszony.BESZKOVET = true;

            ujJogviszony.MunkKeretKezdete = KonvertalKerteHoKezdet(regiJogviszony["KERETKEZD"].ToString());

            // The brought-over health contribution flag is read only for the Egyeb5 type. For
            // every other type it is forced to false.
            if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
            {
                ujJogviszony.HozottEHO = (regiJogviszony["VANEUHOZZ"].ToString() == "I" ? true : false);
            }
            else
            {
                ujJogviszony.HozottEHO = false;
            }

            ujJogviszony.EltartottakSzama = KonvertalShort(regiJogviszony["GYEREK"].ToString(), "Eltartottak száma", 0);
            ujJogviszony.KedvezEltartottakSzama = KonvertalShort(regiJogviszony["KEDVGYER"].ToString(), "Kedvezményezett eltartottak száma", 0);
            ujJogviszony.EltartottKedvMegosztasErteke = KonvertalDecimal(regiJogviszony["GYERKORR"].ToString(), "Eltartott megosztás mértéke", 0);
            // No value or a value of 0 means no sharing (Nincs1). Any other amount means
            // amount-based sharing (Osszeg2). The constants are parsed from their string form into
            // short.
            ujJogviszony.EltartottKedvMegosztasMod = (short)((ujJogviszony.EltartottKedvMegosztasErteke == 0 || ujJogviszony.EltartottKedvMegosztasErteke == null)
                ? short.Parse(Allando.EltartottMegosztasMod.Nincs1) : short.Parse(Allando.EltartottMegosztasMod.Osszeg2));

            ujJogviszony.JarSzemelyiKedv = (regiJogviszony["JARFOGYAT"].ToString() == "I" ? true : false);
            ujJogviszony.SzemelyiKedvKezdete = KonvertalDatum(regiJogviszony["FOGYATJK"].ToString(), "Személyi kedvezmény kezdete");
            ujJogviszony.SzemelyiKedvVege = KonvertalDatum(regiJogviszony["FOGYATJV"].ToString(), "Személyi kedvezmény vége");

            ujJogviszony.KorkJogositoMunkakor = KonvertalKorkjogMunkakor(regiJogviszony["VESZMKOR"].ToString());
            ujJogviszony.KorkMentesulFizetes = (regiJogviszony["KORKMENT"].ToString() == "X" ? true : false);
            ujJogviszony.KorkMentesKezdete = KonvertalDatum(regiJogviszony["KORKMD"].ToString(), "Korkedvezményre jogosító munkakör kezdete");
            ujJogviszony.KorkMenetesHatarozatSz = Levag(regiJogviszony["KORKMH"].ToString(), "KORKMH", ujJogviszony);
            ujJogviszony.SzakkepzettsegetNemIgenyloMunkakor = (regiJogviszony["VSZAKKEPZ"].ToString() == "I" ? true : false);

            ujJogviszony.TartosAllaskeresoKedv = (regiJogviszony["TARTAK"].ToString() == "I" ? true : false);
            ujJogviszony.TartosAllaskeresoKedvDatumtol = KonvertalDatum(regiJogviszony["TARTAKD"].ToString(), "Tartós álláskereső kedvezmény kezdete");

            // GYEDSZC "2" sets the after-GYED/GYES benefit, and "3" sets the 3-to-5-year variant.
            // Both read their dates from the same GYEDSZCD and GYEDSZCZ columns. Any other value
            // leaves both flags untouched.
            if (regiJogviszony["GYEDSZC"].ToString() == "2")
            {
                ujJogviszony.GyedetKovetoKedv = true;
                ujJogviszony.GyedetKovetoKedvDatumtol = KonvertalDatum(regiJogviszony["GYEDSZCD"].ToString(), "GYED/GYES-t követő kedvezmény kezdete");
                ujJogviszony.GyedetKovetoKedvDatumig = KonvertalDatum(regiJogviszony["GYEDSZCZ"].ToString(), "GYED/GYES-t követő kedvezmény vége");
            }
            else if (regiJogviszony["GYEDSZC"].ToString() == "3")
            {
                ujJogviszony.GyedetKoveto3GYKedv = true;
                ujJogviszony.GyedetKoveto3GYKedvDatumtol = KonvertalDatum(regiJogviszony["GYEDSZCD"].ToString(), "GYED/GYES-t követő 3-5. év kedvezmény vége");
                ujJogviszony.GyedetKoveto3GYKedvDatumig = KonvertalDatum(regiJogviszony["GYEDSZCZ"].ToString(), "GYED/GYES-t követő 3-5. év  kedvezmény kezdete");
            }
          

            ujJogviszony.SzabadValZonaKedv = (regiJogviszony["VZONA"].ToString() == "I" ? true : false);
            ujJogviszony.SzabadValZonaKedvDatumtol = KonvertalDatum(regiJogviszony["VZONAD"].ToString(), "Szabad vállaálkozói zóna kedvezmény kezdete");
            ujJogviszony.KutatokUtaniKedv = (regiJogviszony["KUTAK"].ToString() == "I" ? true : false);
            ujJogviszony.KutatokUtaniKedvDatumtol = KonvertalDatum(regiJogviszony["KUTAKD"].ToString(), "Kututatók utáni kedvezmény kezdete");
            ujJogviszony.Alatt25PalyakezdoKedv = (regiJogviszony["PALYA"].ToString() == "I" ? true : false);
            ujJogviszony.Alatt25PalyakezdoKedvDatumtol = KonvertalDatum(regiJogviszony["PALYAD"].ToString(), "25 év alatti pályakezdők utáni kedvezmény kezdete");
            // Only "N" sets the prohibition flag. Any other value leaves the constructor's value
            // unchanged.
            if (regiJogviszony["KEDV55"].ToString() == "N")
            {
                ujJogviszony.FEOR9VEletkoerAlapjanTiltas = true;
            }

            ujJogviszony.NemEKHOSzerintAdozoOsszeg = KonvertalDecimal(regiJogviszony["NEMEKHO"].ToString(), "Nem EKHO szerint adózó összeg", 0);

            // "N" selects the minimum wage as the contribution base. Anything else, including
            // empty, selects the guaranteed wage minimum.
            if (regiJogviszony["MINJARAL"].ToString() == "N")
            {
                ujJogviszony.MinimumJarulekAlap = Allando.MinJarulekAlap.MinimalberM;
            }
            else
            {
                ujJogviszony.MinimumJarulekAlap = Allando.MinJarulekAlap.GarantaltMinimalberG;
            }

            if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
            {
                ujJogviszony.MegvaltozottMunkakepesseg = (regiJogviszony["REHABK"].ToString() == "I" ? true : false);
                ujJogviszony.MegvaltozottMunkakepessegDatumtol = KonvertalDatum(regiJogviszony["REHABKTOL"].ToString(), "Megváltozott munkaképesség kedvezmény kezdete");
                ujJogviszony.MegvaltozottMunkakepessegDatumig = KonvertalDatum(regiJogviszony["REHABKIG"].ToString(), "Megváltozott munkaképesség kedvezmény vége");
            }

            // "1" selects the guaranteed wage minimum and "2" the minimum wage. Any other value,
            // including empty, selects NincsN.
            if (regiJogviszony["SZOCHO457"].ToString() == "1")
            {
                ujJogviszony.MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.GarantaltMinimalberG;
            }
            else if (regiJogviszony["SZOCHO457"].ToString() == "2")
            {
                ujJogviszony.MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.MinimalberM;
            }
            else
            {
                ujJogviszony.MinimumJarulekAlapTagSzocho = Allando.MinJarulekAlapTagSzocho.NincsN;
            }

            ujJogviszony.MunkakepessegCsokkenesSzazalek = KonvertalDecimal(regiJogviszony["MKEPCS"].ToString(), "Munkaképesség csökkenés százalék", 0);
            ujJogviszony.KATAValasztasa = (regiJogviszony["KATAS"].ToString() == "I" ? true : false);
            // EKHO counts as chosen whenever EKHOHAT holds any non-empty text, not a specific flag
            // value.
            ujJogviszony.EKHOValasztasa = (regiJogviszony["EKHOHAT"].ToString() != "" ? true : false);

            // The old data has no field for an apprentice's practical training time. A default
            // exemption is set, and a warning always announces it for apprentices.
            if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                Hibauzenet("Az UJTB programban nincs szakmunkástanuló gyakorlati képzési ideje mező. Az alapértelmezett válasz (gyakorlati képzési idő eléri a 80%-ot, a minimálbér 15%-ának 1,3-szerese adómentes) lett jelölve.");
                ujJogviszony.SzakmunkasTanuloKepzseiIdeje = Allando.SzakmunkasTanKikepIdeje.Mentes_13_1;
            }

            ujJogviszony.MasikTagallambanBiztositott = (regiJogviszony["EFMASALL"].ToString() == "X" ? true : false);
            // The brought-over sick-leave and simplified-employment day counters always start at
            // 0. The last registration date and the under-25/over-55 benefit are explicitly null.
            ujJogviszony.HozottElozolegKivettBetegszabadsagNapok = 0;
            ujJogviszony.HozottEddigiEgyszFoglNapok = 0;
            ujJogviszony.ALLASKERJAR = (regiJogviszony["AKERTAM"].ToString() == "I" ? true : false);
            ujJogviszony.ALLASKERFT = KonvertalDecimal(regiJogviszony["AKERMAX"].ToString(), "Álláskeresési támogatás maximum", 0);


            ujJogviszony.UtolsoBiztBejelentesDatum = null;
            ujJogviszony.HallgatoiMunkaszerzodes = (regiJogviszony["HALLGMSZ"].ToString() == "I" ? true : false);

            ujJogviszony.SzocSzovetkezetTagja = (regiJogviszony["SZOCSZOV"].ToString() == "I" ? true : false);
            ujJogviszony.SzocSzovetkezetTagjaDatumtol = KonvertalDatum(regiJogviszony["SZOCSZOVD"].ToString(), "Szociális szövetkezet tagja kedvezmény kezdete");

            ujJogviszony.Alatt25Felett55Kedv = null;
            ujJogviszony.Alatt25Felett55KedvDatumtol = null;

            // This is inverted: "N" gives false, and any other value, including empty, gives true.
            ujJogviszony.CsaladiKedvJarulekokbol = (regiJogviszony["CSJKNEM"].ToString() == "N" ? false : true);

            ujJogviszony.DoktorjeloltUtaniKedv = (regiJogviszony["DOKIJEL"].ToString() == "I" ? true : false);
            ujJogviszony.DoktorjeloltUtaniKedvDatumtol = KonvertalDatum(regiJogviszony["DOKIJELD"].ToString(), "Doktorjelöltek utáni kedvezmény kezdete");

            ujJogviszony.GYEDMelletiMunkavegzesDatumTol = KonvertalDatum(regiJogviszony["GYEDMELLK"].ToString(), "GYED melleti munkavégzés kezdete");
            ujJogviszony.GYEDMelletiMunkavegzesDatumIg = KonvertalDatum(regiJogviszony["GYEDMELLV"].ToString(), "GYED melleti munkavégzés vége");
            // The GYED flag is set when either date parsed. If neither parsed, the flag keeps its
            // default. The GYES block below works the same way.
            if (ujJogviszony.GYEDMelletiMunkavegzesDatumTol != null || ujJogviszony.GYEDMelletiMunkavegzesDatumIg != null)
                ujJogviszony.GYEDMelletiMunkavegzes = true;

            ujJogviszony.GYESMelletiMunkavegzesDatumTol = KonvertalDatum(regiJogviszony["GYESMELLK"].ToString(), "GYES melleti munkavégzés kezdete");
            ujJogviszony.GYESMelletiMunkavegzesDatumIg = KonvertalDatum(regiJogviszony["GYESMELLV"].ToString(), "GYES melleti munkavégzés vége");
            if (ujJogviszony.GYESMelletiMunkavegzesDatumTol != null || ujJogviszony.GYESMelletiMunkavegzesDatumIg != null)
                ujJogviszony.GYESMelletiMunkavegzes = true;

            ujJogviszony.EKHOsKozteherTeljesites = (regiJogviszony["EKHOT33C"].ToString() == "X" ? true : false);

            // The modification stamp uses the current time and the logged-in user's name, as for
            // the long-absence record above.
            ujJogviszony.MODDATE = DateTime.Now;
            ujJogviszony.MODNEV = Globalis.Felhasznalo.Nev;

            // SZEMSZAM, FOGJEL and FOMENY are the keys the four sub-transfers use to find the
            // related old records. They are called only after all scalar fields are set, so each
            // one receives the fully filled relation.
            string szemszam = regiJogviszony["SZEMSZAM"].ToString();
            string fogjel = regiJogviszony["FOGJEL"].ToString();
            string fomeny = regiJogviszony["FOMENY"].ToString();

            AtveszJogviszonyLevonas(ujJogviszony, szemszam, fogjel, fomeny, ujSzemely);
            AtveszJogviszonyBerpotlek(ujJogviszony, szemszam, fogjel, fomeny);
            AtveszJogviszonyEgyebJuttatas(ujJogviszony, szemszam, fogjel, fomeny);
            AtveszJogviszonyTBEllatas(ujJogviszony, szemszam, fogjel, fomeny, ujSzemely);

            // The relation is returned even when warnings were raised above. Callers get no
            // separate error result from this method.
            return ujJogviszony;
        }
        #endregion
    }
}
