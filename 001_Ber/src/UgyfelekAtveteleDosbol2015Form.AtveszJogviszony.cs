/*
 * Builds one new JOGVISZONY from a single source DataRow for an already converted SZEMELY, as part
 * of the partial form class. Each column is read as a string and turned into a typed value, either
 * by a Konvertal helper, by a flag test or by Levag. Along the way, defaults fill missing values
 * and consistency checks report through Hibauzenet. These checks only warn, so the conversion
 * always runs to the end and returns the object. Four further helpers then attach related records,
 * and each is keyed by the raw SZEMSZAM, FOGJEL and FOMENY values.
 */
using System;

namespace Ber
{
  public partial class UgyfelekAtveteleDosbol2015Form : OsForm
  {
    /// <summary>
    /// Returns a new object on every path through the shown code. ujSzemely supplies the VALLAL
    /// code for the cost centre, the person for the proportional leave calculation, and an argument
    /// to the deduction and TB helpers at the end.
    /// </summary>
    private JOGVISZONY AtveszJogviszony(System.Data.DataRow regiJogviszony, SZEMELY ujSzemely)
    {
      // Both strings start empty because ref arguments must be definitely assigned before the
      // call; if KonvertalFoglalkoztatas leaves one untouched, the empty string is what gets
      // stored.
      JOGVISZONY ujJogviszony = new JOGVISZONY();
      string foglalkoztatasJellegeKonvertalas = "";
      string foglalkoztatasModjaKonvertalas = "";
      // The fourth argument is true only when BEDOLG is "I", and the fifth when KOZCELU or KOZFOGL
      // is "I". The resulting FoglalkozasJellege drives many branches below, so this conversion
      // must come first.
      KonvertalFoglalkoztatas(regiJogviszony["FOGJEL"].ToString(), regiJogviszony["FOMENY"].ToString(), regiJogviszony["EGYSZFOGL"].ToString(),
        regiJogviszony["BEDOLG"].ToString() == "I", regiJogviszony["KOZCELU"].ToString() == "I" || regiJogviszony["KOZFOGL"].ToString() == "I",
        ref foglalkoztatasJellegeKonvertalas, ref foglalkoztatasModjaKonvertalas);
      ujJogviszony.FoglalkozasJellege = foglalkoztatasJellegeKonvertalas;
      ujJogviszony.FOGMOD = foglalkoztatasModjaKonvertalas;
      // KonvertalDatum is given a readable field label, which it can use in its own messages; the
      // same pattern repeats for every date column below.
      ujJogviszony.BELEPES = KonvertalDatum(regiJogviszony["BELEPES"].ToString(), "Belépés");
      // BELEPES must not stay null, because it feeds the proportional leave calculation further
      // down. The message describes the replacement value as the start of the year.
      if (!ujJogviszony.BELEPES.HasValue)
      {
        Hibauzenet("Nincs belépés dátum, az alapértelmezettként az év eleje lett beállítva!");
        ujJogviszony.BELEPES = Segedeszkoz.HonapEleje(1);
      }

      ujJogviszony.KILEPES = KonvertalDatum(regiJogviszony["KILEPES"].ToString(), "Kilépés");
      // A missing exit date for simplified employment only produces a warning. KILEPES stays null
      // and the row is still converted.
      if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats6)
      {
        if (!ujJogviszony.KILEPES.HasValue)
        {
          Hibauzenet("Nincs kilépés dátum (egyszerűsített foglalkoztatás esetén kötelező)!");
        }
      }

      // For Kozfoglalkoztatott4 a missing exit date is likewise only reported, not filled in.
      if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
      {
        if (!ujJogviszony.KILEPES.HasValue)
        {
          Hibauzenet("Közfoglalkoztatás határozott időre jöhet létre, a kilépés dátuma nincs kitöltve.");
        }
      }

      ujJogviszony.KILEPOK = KonvertalKilepesOk(regiJogviszony["KILEPOK"].ToString());
      ujJogviszony.UTMUNKNAP = KonvertalDatum(regiJogviszony["UTMUNKNAP"].ToString(), "Utolsó munkanap");
      // Text columns go through Levag together with the target field name, the object and true;
      // the same call shape is used for every free-text field in this method.
      ujJogviszony.FEORSZAM = Levag(regiJogviszony["FEOR"].ToString(), "FEORSZAM", ujJogviszony, true);
      ujJogviszony.FEORREGI = Levag(regiJogviszony["FEOR93"].ToString(), "FEORREGI", ujJogviszony, true);
      ujJogviszony.MUNKAKOR = Levag(regiJogviszony["MUNKAKOR"].ToString(), "MUNKAKOR", ujJogviszony, true);

      // The absence data is read only when HUZAMOK converts to a value. The record is kept only if
      // both dates are valid; otherwise it is dropped with a message, and a lone valid date is not
      // kept either.
      int? regiHuzamosTavollet = KonvertalHuzamosTavollet(regiJogviszony["HUZAMOK"].ToString());
      if (regiHuzamosTavollet.HasValue)
      {
        DateTime? regiDatumtol = KonvertalDatum(regiJogviszony["HUZAMTOL"].ToString(), "Huzamos távollét kezdete");
        DateTime? regiDatumig = KonvertalDatum(regiJogviszony["HUZAMIG"].ToString(), "Huzamos távollét vége");
        if ((!regiDatumtol.HasValue) || (!regiDatumig.HasValue))
        {
          Hibauzenet("Érvénytelen dátum a huzamos távollétnél, nem kerül átvételre!");
        }
        else
        {

          HuzamosTavollet aktTavollet = new HuzamosTavollet();
          aktTavollet.TAVOKAZ = regiHuzamosTavollet.Value;
          aktTavollet.DATUMTOL = regiDatumtol.Value;
          aktTavollet.DATUMIG = regiDatumig.Value;
          // The absence record gets its own modification stamp, just as the main object does at
          // the end.
          aktTavollet.MODDATE = DateTime.Now;
          aktTavollet.MODNEV = Globalis.Felhasznalo.Nev;
          ujJogviszony.HuzamosTavollet.Add(aktTavollet);
        }
      }
      // Only "R" means part-time; any other value, including empty, gives full-time.
      ujJogviszony.MUNKATR = regiJogviszony["TELJ_RESZ"].ToString() == "R" ? Allando.MunkaidoTipus.ReszR : Allando.MunkaidoTipus.TeljesT;
      int? hetiMunkaido = KonvertalInt(regiJogviszony["HETIMIDO"].ToString(), "Heti munkaidő", 0);
      // A missing or zero weekly figure becomes 40 for everyone except SzakmunkasTanulo3. For an
      // apprentice, an explicit 0 is kept as 0, while a null still becomes 40 through the ??
      // below.
      if ((!hetiMunkaido.HasValue) || (hetiMunkaido == 0))
      {
        if (ujJogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
        {
          hetiMunkaido = 40;
        }
      }
      ujJogviszony.HETIMIDO = hetiMunkaido ?? 40;
      ujJogviszony.NAPKEZD = Levag(regiJogviszony["NAPKEZD"].ToString(), "NAPKEZD", ujJogviszony, true);
      ujJogviszony.NAPVEG = Levag(regiJogviszony["NAPVEG"].ToString(), "NAPVEG", ujJogviszony, true);
      // Flags follow two conventions. Most compare with "I" or "X", so an empty column gives
      // false. Some are negated, so an empty column gives true; NOLENDBER is one of these.
      ujJogviszony.ELTERO = regiJogviszony["ELTERO"].ToString() == "X";
      ujJogviszony.BeosztasNelkOrakKezelese = regiJogviszony["NOLENDBER"].ToString() != "X";
      // A missing number of frame months is stored as 0, not null.
      ujJogviszony.KERETHO = KonvertalShort(regiJogviszony["KERETHO"].ToString(), "Munkaidőkeret hónapjai", 0) ?? 0;
      // The cost-centre code is resolved against the person's VALLAL value, so ujSzemely must
      // already be populated.
      ujJogviszony.KTGHELY = KonvertalKoltseghelyKod(regiJogviszony["KTGHELY"].ToString(), ujSzemely.VALLAL);
      ujJogviszony.KIFNAP = regiJogviszony["KIFNAP"].ToString() ?? "";
      ujJogviszony.BERFORM = KonvertalBerezesiForma(regiJogviszony["BERFORM"].ToString(), ujJogviszony);
      ujJogviszony.HAVIBER = KonvertalDecimal(regiJogviszony["HAVIBER"].ToString(), "Havibér", 0M);
      ujJogviszony.ORABER = KonvertalDecimal(regiJogviszony["ORABER"].ToString(), "Órabér", 0M);
      // If neither a monthly nor an hourly wage converts, the monthly wage is set to 0, so at
      // least one wage field holds a value.
      if ((!ujJogviszony.HAVIBER.HasValue) && (!ujJogviszony.ORABER.HasValue))
      {
        ujJogviszony.HAVIBER = 0M;
      }

      ujJogviszony.KTGELSZ = KonvertalKoltsegelszamolasiNyilatkozat(regiJogviszony["KTGNYIL"].ToString());
      ujJogviszony.ELLEVONMOD = regiJogviszony["FIZETADOT"].ToString() == "I" ? Allando.SZJAFizetesModja.IgenI : Allando.SZJAFizetesModja.NemN;
      ujJogviszony.MASHOLTAG = regiJogviszony["MASHOLTAG"].ToString() == "I";
      ujJogviszony.MASHOLASZ = Levag(regiJogviszony["TVADOSZAM"].ToString(), "MASHOLASZ", ujJogviszony, true);
      ujJogviszony.MASHOLNEV = Levag(regiJogviszony["TVELNEV"].ToString(), "MASHOLNEV", ujJogviszony, true);
      ujJogviszony.MASHOL36 = regiJogviszony["MASHOL36"].ToString() == "I";
      // For a main job (FoFoglalkozas1), both "employed elsewhere" flags are cleared silently. For
      // a side job of Ostermelo_Vallakozo1, having neither flag set only triggers a warning.
      if ((ujJogviszony.FOGMOD == Allando.FoglalkoztatasModja.FoFoglalkozas1) && ((ujJogviszony.MASHOLTAG == true) || (ujJogviszony.MASHOL36 == true)))
      {
        ujJogviszony.MASHOLTAG = false;
        ujJogviszony.MASHOL36 = false;
      }
      else if ((ujJogviszony.FOGMOD == Allando.FoglalkoztatasModja.MellekFoglalkozas2) && (ujJogviszony.MASHOLTAG == false) && (ujJogviszony.MASHOL36 == false) &&
        (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1))
      {
        Hibauzenet("Mellékfoglalkozás esetén a tag más vállalkozásban vagy a legalább 36 órás más jogviszony jelölve kell legyen. Kérjük, ellenőrizze!");
      }

      // Because of the clearing above, this warning can fire only for a row that is not a main job
      // and has both flags set to "I".
      if ((ujJogviszony.MASHOLTAG == true) && (ujJogviszony.MASHOL36 == true))
      {
        Hibauzenet("A tag más vállalkozásban és a legalább 36 órás más jogviszony jelölések közül csak egy lehet IGEN, ellenőrizze!");
      }

      // Only "X" selects the guaranteed wage minimum; any other value selects the minimum wage.
      ujJogviszony.EgyszKotelezoenFizBer = regiJogviszony["EFGARBER"].ToString() == "X" ? Allando.KotelezoenFizetendoBer.GarantalberminimumG : Allando.KotelezoenFizetendoBer.MinimalberM;
      ujJogviszony.MVISZONY = regiJogviszony["VJMUNKV"].ToString() == "I";
      ujJogviszony.ONALLSZAZ = KonvertalDecimal(regiJogviszony["ONALLSZAZ"].ToString(), "Önálló költséghányad", 0M);
      ujJogviszony.EVSZJAMOD = KonvertalEgyeniVallSZJAMod(regiJogviszony["PK97MOD"].ToString());
      ujJogviszony.EVATBALAP = KonvertalDecimal(regiJogviszony["EVATBALAP"].ToString(), "EVA járulékalap", 0M);
      // Here a negated test means that an empty OSTNEMH column gives true.
      ujJogviszony.OSTNEMH = regiJogviszony["OSTNEMH"].ToString() != "X";
      ujJogviszony.OSTMAGAS = regiJogviszony["OSTMAGAS"].ToString() == "X";
      ujJogviszony.OSTHAVI = KonvertalDecimal(regiJogviszony["OSTHAVI"].ToString(), "Őstermelő havi járulékalap", 0M);
      ujJogviszony.TavolletiDijSzamitasiMod = KonvertalTavolletiDijSzamMod(regiJogviszony["BERMOD13"].ToString(), ujJogviszony);
      ujJogviszony.RESZMUNKKEDV = regiJogviszony["RSZMKEDV"].ToString() == "I";
      ujJogviszony.RESZMUNKDATE = KonvertalDatum(regiJogviszony["RSZMKEZD"].ToString(), "Részmunkaidő kedvezmény kezdet");
      ujJogviszony.KOZCELUFOGL = KonvertalKozceluFogl(regiJogviszony["KOZCELU"].ToString(), ujJogviszony.FoglalkozasJellege);
      ujJogviszony.KULFDOLG = regiJogviszony["KULFDOLG"].ToString() == "I";
      ujJogviszony.KULFDOLGTOL = KonvertalDatum(regiJogviszony["KULFDTOL"].ToString(), "Külföldön dolgozik kezdet");
      ujJogviszony.KULFDOLGIG = KonvertalDatum(regiJogviszony["KULFDIG"].ToString(), "Külföldön dolgozik vége");
      ujJogviszony.ISKSZOVTAG = regiJogviszony["ISKSZOV"].ToString() == "I";
      ujJogviszony.OSZTONDIJAS = regiJogviszony["OSZTFOGL"].ToString() == "I";
      ujJogviszony.EGYHAZISZEM = regiJogviszony["EGYHAZI"].ToString() == "I";
      // The REHABK columns are used in one of two ways. They fill the REHAB fields here for all
      // kinds except Ostermelo_Vallakozo1, and for that kind they fill MegvaltozottMunkakepesseg
      // further down instead.
      if (ujJogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
      {
        ujJogviszony.REHAB = regiJogviszony["REHABK"].ToString() == "I";
        ujJogviszony.REHABTOL = KonvertalDatum(regiJogviszony["REHABKTOL"].ToString(), "Rehabilitációs kártya kezdet");
        ujJogviszony.REHABIG = KonvertalDatum(regiJogviszony["REHABKIG"].ToString(), "Rehabilitációs kártya vége");
      }
      ujJogviszony.KARRIERHID = regiJogviszony["KARRHID"].ToString() == "I";
      ujJogviszony.KARRIERHIDTOL = KonvertalDatum(regiJogviszony["KARRHKEZD"].ToString(), "Karrierhíd kezdet");
      ujJogviszony.KARRIERHIDIG = KonvertalDatum(regiJogviszony["KARRHVEGE"].ToString(), "Karrierhíd vége");

      // VSZAKKEPZ is read twice with different tests. Here the result is true unless the value is
      // "N", while SzakkepzettsegetNemIgenyloMunkakor is true only for "I". An empty value makes
      // the first true and the second false.
      ujJogviszony.SZAKKEPZKOT = regiJogviszony["VSZAKKEPZ"].ToString() != "N";
      ujJogviszony.TAVDIJNAP = KonvertalDecimal(regiJogviszony["TAVDIJNAP"].ToString(), "Távolléti napidíj", 0M);
      ujJogviszony.TAVDIJORA = KonvertalDecimal(regiJogviszony["TAVDIJORA"].ToString(), "Távolléti óradíj", 0M);
      // IALAPSZAB is negated, so an empty column gives true.
      ujJogviszony.IALAPSZAB = regiJogviszony["IALAPSZAB"].ToString() != "X";
      ujJogviszony.ALAPSZAB = KonvertalShort(regiJogviszony["ALAPSZAB"].ToString(), "Alapszabadság", 0);
      // The previous year's leave is read as a decimal, rounded by KerekitNull and then cast to
      // short?.
      ujJogviszony.SZABELEV = (short?)ClassExtensions.MyExtensions.KerekitNull(KonvertalDecimal(regiJogviszony["SZABELEV"].ToString(), "Előző évi szabadság", 0M));
      ujJogviszony.SZABGYER = KonvertalShort(regiJogviszony["SZABGYER"].ToString(), "Gyermek utáni szabadság", 0);
      short? tanulmanyiSzabadsag = KonvertalShort(regiJogviszony["SZABTAN"].ToString(), "Tanulmányi szabadság", 0);
      // The study leave becomes the starting value of the proportional "other" leave, but only
      // when it converted to a value.
      if (tanulmanyiSzabadsag.HasValue)
      {
        ujJogviszony.SzabadsagEgyebAranyositando = tanulmanyiSzabadsag ?? null;
      }

      ujJogviszony.SZABEGY = KonvertalShort(regiJogviszony["SZABEGY"].ToString(), "Egyéb szabadság", 0);
      short? szabAregy = KonvertalShort(regiJogviszony["SZABAREGY"].ToString(), "Egyéb arányosított szabadság", 0);
      // The proportional "other" leave adds SZABAREGY, with null counted as 0, to the study leave
      // stored above. For example, SZABTAN 3 and SZABAREGY 2 give 5.
      int? arannyosDarab = ujJogviszony.SzabadsagEgyebAranyositando + (szabAregy ?? 0);
      ujJogviszony.SzabadsagEgyebAranyositando = arannyosDarab;
      // Actual leave is computed from every leave component set above plus the entry and exit
      // dates. Those fields must therefore be assigned before this line, and the result is cast to
      // short.
      ujJogviszony.SZABTENYL = (short)Segedeszkoz.IdoaranyosSzabadsag(ujSzemely, ujJogviszony.ALAPSZAB, ujJogviszony.SZABGYER, ujJogviszony.SzabadsagEgyebAranyositando,
        ujJogviszony.SZABELEV, ujJogviszony.SZABEGY, ujJogviszony.BELEPES, ujJogviszony.KILEPES);
      ujJogviszony.JOGCIMAZON = KonvertalJogCimAzonosito(regiJogviszony["JELJC"].ToString());
      ujJogviszony.JOGCIMDAT = KonvertalDatum(regiJogviszony["JELJCDAT"].ToString(), "Jogcímkód biztositottak bejelentéséhez dátum");
      ujJogviszony.ALKMINAZON = KonvertalAlkalmazasMinosege(regiJogviszony["NYENYALK"].ToString(), ujJogviszony.FoglalkozasJellege);
      ujJogviszony.OSTERMIG = Levag(regiJogviszony["OSTERMIG"].ToString(), "OSTERMIG", ujJogviszony, true);
      ujJogviszony.CSALGAZD = Levag(regiJogviszony["CSALGAZD"].ToString(), "CSALGAZD", ujJogviszony, true);
      ujJogviszony.REGSZAM = Levag(regiJogviszony["REGSZAM"].ToString(), "REGSZAM", ujJogviszony, true);
      ujJogviszony.MGADOSZ = Levag(regiJogviszony["MGADOSZ"].ToString(), "MGADOSZ", ujJogviszony, true);
      // The two note columns are joined with a newline before Levag, so two empty columns still
      // pass a single "\n".
      ujJogviszony.MEGJ = Levag(regiJogviszony["MEGJ1"].ToString() + "\n" + regiJogviszony["MEGJ2"].ToString(), "MEGJ", ujJogviszony, true);
      // The source row is not consulted for the payment method, which is always cash; BESZKOVET is
      // likewise always set to true below.
      ujJogviszony.BERFIZMOD = Allando.BerfizetesModja.Keszpenz1;
      // The helper is told whether the relationship is an apprentice one, as derived from the
      // converted FoglalkozasJellege.
      ujJogviszony.SZAKMTEBE = KonvertalSzakmunkJarulekFizetes(regiJogviszony["SZAKMTEBE"].ToString(), ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3);
      ujJogviszony.BESZKOVET = true;
      ujJogviszony.MunkKeretKezdete = KonvertalKerteHoKezdet(regiJogviszony["KERETKEZD"].ToString());
      // The brought-in EHO flag is read only for Egyeb5; every other kind gets false.
      if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Egyeb5)
      {
        ujJogviszony.HozottEHO = regiJogviszony["VANEUHOZZ"].ToString() == "I";
      }
      else
      {
        ujJogviszony.HozottEHO = false;
      }

      DateTime? elsoHazasKezdet = KonvertalDatum(regiJogviszony["ELSOHAZK"].ToString(), "Első házasok kedvezménye kezdete");
      DateTime? elsoHazasVeg = KonvertalDatum(regiJogviszony["ELSOHAZV"].ToString(), "Első házasok kedvezménye vége");
      // Either date alone is enough to grant the married-couples benefit. The maximum amount then
      // defaults to 0 when it does not convert.
      if ((elsoHazasKezdet != null) || (elsoHazasVeg != null))
      {
        ujJogviszony.JarHazasKedvezmeny = true;
        ujJogviszony.HazasKedvKezdete = elsoHazasKezdet;
        ujJogviszony.HazasKedvVege = elsoHazasVeg;
        ujJogviszony.HazasKedvMaxOsszeg = KonvertalDecimal(regiJogviszony["ELSOHAZFT"].ToString(), "Első házasok kedvezménye összeg", 0M) ?? 0M;
      }
      else
      {
        ujJogviszony.JarHazasKedvezmeny = false;
      }

      ujJogviszony.EltartottakSzama = KonvertalShort(regiJogviszony["GYEREK"].ToString(), "Eltartottak száma", 0);
      ujJogviszony.KedvezEltartottakSzama = KonvertalShort(regiJogviszony["KEDVGYER"].ToString(), "Kedvezményezett eltartottak száma", 0);
      ujJogviszony.EltartottKedvMegosztasErteke = KonvertalDecimal(regiJogviszony["GYERKORR"].ToString(), "Eltartott megosztás mértéke", 0M);
      // A non-null, non-zero sharing value selects Osszeg2; null or 0 selects Nincs1. The
      // constants are strings, so they are parsed to short.
      ujJogviszony.EltartottKedvMegosztasMod = ujJogviszony.EltartottKedvMegosztasErteke != null && ujJogviszony.EltartottKedvMegosztasErteke != 0M
        ? short.Parse(Allando.EltartottMegosztasMod.Osszeg2)
        : short.Parse(Allando.EltartottMegosztasMod.Nincs1);
      ujJogviszony.JarSzemelyiKedv = regiJogviszony["JARFOGYAT"].ToString() == "I";
      ujJogviszony.SzemelyiKedvKezdete = KonvertalDatum(regiJogviszony["FOGYATJK"].ToString(), "Személyi kedvezmény kezdete");
      ujJogviszony.SzemelyiKedvVege = KonvertalDatum(regiJogviszony["FOGYATJV"].ToString(), "Személyi kedvezmény vége");
      ujJogviszony.KorkJogositoMunkakor = KonvertalKorkjogMunkakor(regiJogviszony["VESZMKOR"].ToString());
      ujJogviszony.KorkMentesulFizetes = regiJogviszony["KORKMENT"].ToString() == "X";
      ujJogviszony.KorkMentesKezdete = KonvertalDatum(regiJogviszony["KORKMD"].ToString(), "Korkedvezményre jogosító munkakör kezdete");
      ujJogviszony.KorkMenetesHatarozatSz = Levag(regiJogviszony["KORKMH"].ToString(), "KORKMH", ujJogviszony, true);
      ujJogviszony.SzakkepzettsegetNemIgenyloMunkakor = regiJogviszony["VSZAKKEPZ"].ToString() == "I";
      ujJogviszony.TartosAllaskeresoKedv = regiJogviszony["TARTAK"].ToString() == "I";
      ujJogviszony.TartosAllaskeresoKedvDatumtol = KonvertalDatum(regiJogviszony["TARTAKD"].ToString(), "Tartós álláskereső kedvezmény kezdete");
      // GYEDSZC "2" and "3" fill two separate sets of fields from the same date columns. Any other
      // value leaves both sets as the new object had them.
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

      ujJogviszony.SzabadValZonaKedv = regiJogviszony["VZONA"].ToString() == "I";
      ujJogviszony.SzabadValZonaKedvDatumtol = KonvertalDatum(regiJogviszony["VZONAD"].ToString(), "Szabad vállaálkozói zóna kedvezmény kezdete");
      ujJogviszony.KutatokUtaniKedv = regiJogviszony["KUTAK"].ToString() == "I";
      ujJogviszony.KutatokUtaniKedvDatumtol = KonvertalDatum(regiJogviszony["KUTAKD"].ToString(), "Kututatók utáni kedvezmény kezdete");
      ujJogviszony.Alatt25PalyakezdoKedv = regiJogviszony["PALYA"].ToString() == "I";
      ujJogviszony.Alatt25PalyakezdoKedvDatumtol = KonvertalDatum(regiJogviszony["PALYAD"].ToString(), "25 év alatti pályakezdők utáni kedvezmény kezdete");
      // An "N" in any of the three columns sets the restriction flag; otherwise the property is
      // not assigned here.
      if (regiJogviszony["FEOR9"].ToString() == "N" || regiJogviszony["KEDV55"].ToString() == "N" || regiJogviszony["MGSZC"].ToString() == "N")
      {
        ujJogviszony.FEOR9VEletkoerAlapjanTiltas = true;
      }

      ujJogviszony.NemEKHOSzerintAdozoOsszeg = KonvertalDecimal(regiJogviszony["NEMEKHO"].ToString(), "Nem EKHO szerint adózó összeg", 0M);
      // Only "N" gives the minimum wage as the minimum contribution base; any other value,
      // including empty, gives the guaranteed wage minimum.
      if (regiJogviszony["MINJARAL"].ToString() == "N")
      {
        ujJogviszony.MinimumJarulekAlap = Allando.MinJarulekAlap.MinimalberM;
      }
      else
      {
        ujJogviszony.MinimumJarulekAlap = Allando.MinJarulekAlap.GarantaltMinimalberG;
      }

      // For Ostermelo_Vallakozo1, the REHABK columns skipped above are used for the changed
      // working-capacity fields.
      if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
      {
        ujJogviszony.MegvaltozottMunkakepesseg = regiJogviszony["REHABK"].ToString() == "I";
        ujJogviszony.MegvaltozottMunkakepessegDatumtol = KonvertalDatum(regiJogviszony["REHABKTOL"].ToString(), "Megváltozott munkaképesség kedvezmény kezdete");
        ujJogviszony.MegvaltozottMunkakepessegDatumig = KonvertalDatum(regiJogviszony["REHABKIG"].ToString(), "Megváltozott munkaképesség kedvezmény vége");
      }
      // SZOCHO457 maps "1" to the guaranteed minimum and "2" to the minimum wage; every other
      // value maps to NincsN.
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

      ujJogviszony.MunkakepessegCsokkenesSzazalek = KonvertalDecimal(regiJogviszony["MKEPCS"].ToString(), "Munkaképesség csökkenés százalék", 0M);
      ujJogviszony.KATAValasztasa = regiJogviszony["KATAS"].ToString() == "I";
      // EKHO is treated as chosen whenever the EKHOHAT column is non-empty, whatever its content.
      ujJogviszony.EKHOValasztasa = regiJogviszony["EKHOHAT"].ToString() != "";
      // The source row has no field for the apprentice practical training time. Every apprentice
      // therefore gets Mentes_13_1, along with a warning that says so.
      if (ujJogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
      {
        Hibauzenet("Az UJTB programban nincs szakmunkástanuló gyakorlati képzési ideje mező. Az alapértelmezett válasz (gyakorlati képzési idő eléri a 80%-ot, a minimálbér 15%-ának 1,3-szerese adómentes) lett jelölve.");
        ujJogviszony.SzakmunkasTanuloKepzseiIdeje = Allando.SzakmunkasTanKikepIdeje.Mentes_13_1;
      }

      ujJogviszony.MasikTagallambanBiztositott = regiJogviszony["EFMASALL"].ToString() == "X";
      // These fields have no source column and are set explicitly to 0 or null.
      ujJogviszony.HozottElozolegKivettBetegszabadsagNapok = 0;
      ujJogviszony.HozottEddigiEgyszFoglNapok = 0;
      ujJogviszony.ALLASKERJAR = regiJogviszony["AKERTAM"].ToString() == "I";
      ujJogviszony.ALLASKERFT = KonvertalDecimal(regiJogviszony["AKERMAX"].ToString(), "Álláskeresési támogatás maximum", 0M);
      ujJogviszony.UtolsoBiztBejelentesDatum = null;
      ujJogviszony.HallgatoiMunkaszerzodes = regiJogviszony["HALLGMSZ"].ToString() == "I";
      ujJogviszony.SzocSzovetkezetTagja = regiJogviszony["SZOCSZOV"].ToString() == "I";
      ujJogviszony.SzocSzovetkezetTagjaDatumtol = KonvertalDatum(regiJogviszony["SZOCSZOVD"].ToString(), "Szociális szövetkezet tagja kedvezmény kezdete");
      ujJogviszony.Alatt25Felett55Kedv = null;
      ujJogviszony.Alatt25Felett55KedvDatumtol = null;
      ujJogviszony.CsaladiKedvJarulekokbol = regiJogviszony["CSJKNEM"].ToString() != "N";
      ujJogviszony.DoktorjeloltUtaniKedv = regiJogviszony["DOKIJEL"].ToString() == "I";
      ujJogviszony.DoktorjeloltUtaniKedvDatumtol = KonvertalDatum(regiJogviszony["DOKIJELD"].ToString(), "Doktorjelöltek utáni kedvezmény kezdete");
      ujJogviszony.GYEDMelletiMunkavegzesDatumTol = KonvertalDatum(regiJogviszony["GYEDMELLK"].ToString(), "GYED melleti munkavégzés kezdete");
      ujJogviszony.GYEDMelletiMunkavegzesDatumIg = KonvertalDatum(regiJogviszony["GYEDMELLV"].ToString(), "GYED melleti munkavégzés vége");
      // The GYED and GYES work flags are set to true when either of their dates is present. If
      // neither date is present, the flag is not assigned here.
      if ((ujJogviszony.GYEDMelletiMunkavegzesDatumTol != null) || (ujJogviszony.GYEDMelletiMunkavegzesDatumIg != null))
      {
        ujJogviszony.GYEDMelletiMunkavegzes = true;
      }

      ujJogviszony.GYESMelletiMunkavegzesDatumTol = KonvertalDatum(regiJogviszony["GYESMELLK"].ToString(), "GYES melleti munkavégzés kezdete");
      ujJogviszony.GYESMelletiMunkavegzesDatumIg = KonvertalDatum(regiJogviszony["GYESMELLV"].ToString(), "GYES melleti munkavégzés vége");
      if ((ujJogviszony.GYESMelletiMunkavegzesDatumTol != null) || (ujJogviszony.GYESMelletiMunkavegzesDatumIg != null))
      {
        ujJogviszony.GYESMelletiMunkavegzes = true;
      }

      ujJogviszony.EKHOsKozteherTeljesites = regiJogviszony["EKHOT33C"].ToString() == "X";
      // The object is stamped with the current time and user name before the child helpers run.
      ujJogviszony.MODDATE = DateTime.Now;
      ujJogviszony.MODNEV = Globalis.Felhasznalo.Nev;

      // The child helpers receive the raw, unconverted key values from the row, not the converted
      // FoglalkozasJellege or FOGMOD.
      string szemelySzam = regiJogviszony["SZEMSZAM"].ToString();
      string foglalkoztatasJellege = regiJogviszony["FOGJEL"].ToString();
      string foglalkoztatasModja = regiJogviszony["FOMENY"].ToString();

      // The four helpers run after every field above is set, so each sees the fully populated
      // object. The deduction and TB helpers also receive the person.
      AtveszJogviszonyLevonas(ujJogviszony, szemelySzam, foglalkoztatasJellege, foglalkoztatasModja, ujSzemely);
      AtveszJogviszonyBerpotlek(ujJogviszony, szemelySzam, foglalkoztatasJellege, foglalkoztatasModja);
      AtveszJogviszonyEgyebJuttatas(ujJogviszony, szemelySzam, foglalkoztatasJellege, foglalkoztatasModja);
      AtveszJogviszonyTBEllatas(ujJogviszony, szemelySzam, foglalkoztatasJellege, foglalkoztatasModja, ujSzemely);
      return ujJogviszony;
    }
  }
}
