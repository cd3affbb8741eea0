/*
 * Declares the private state of SZAMFEJT, a partial class that derives from the Entity Framework
 * EntityObject base and is mapped by EdmEntityTypeAttribute to the SZAMFEJT entity type of the
 * DBGalnoDorElozoEvModel conceptual model. Every member here is a private instance field.
 * Non-nullable fields start at their type default, and Nullable<T> fields are used where "no
 * value" must be told apart from zero, false or DateTime.MinValue. [Serializable] lets runtime
 * serialization copy these private fields as they stand. [DataContract(IsReference = true)] makes
 * DataContractSerializer write a shared instance once and refer back to it by id, but that
 * serializer ignores fields that lack [DataMember]. Assigning a field directly calls nothing on
 * the EntityObject base, so no change notification comes from such an assignment.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber.ElozoEviDB
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="SZAMFEJT")]
    public partial class SZAMFEJT : EntityObject
    {
        #region Private Fields
        /// <summary>
        /// _SZAMFAZON and _JOGAZON are non-nullable Int32, so a new instance reads 0 for both; a
        /// reader cannot tell an assigned 0 from a field that was never set.
        /// </summary>
        private Int32 _SZAMFAZON;
        private Int32 _JOGAZON;
        /// <summary>
        /// _AKTUALIS, _ONELL and _HOKOZI are plain bool and read false on a new instance; unlike
        /// the Nullable&lt;bool&gt; fields further down, they have no third "unset" state.
        /// </summary>
        private bool _AKTUALIS;
        private bool _ONELL;
        /// <summary>
        /// _ONELLSZAMF is Nullable&lt;int&gt;, so null differs from 0; reading .Value while it is
        /// null throws InvalidOperationException, whereas GetValueOrDefault() returns 0.
        /// </summary>
        private Nullable<int> _ONELLSZAMF;
        private bool _HOKOZI;
        private string _NAPTAR;
        /// <summary>
        /// _IDOSZAK is Int16 with range -32768 to 32767. Storing an Int32 needs an explicit cast,
        /// which wraps in an unchecked context ((short)40000 gives -25536) and throws
        /// OverflowException in a checked one.
        /// </summary>
        private Int16 _IDOSZAK;
        private Nullable<System.DateTime> _KIFNAP;
        /// <summary>
        /// _HETIMIDO is decimal, which keeps base-10 digits exactly: 0.1m + 0.2m equals 0.3m, while
        /// the same sum in double is 0.30000000000000004.
        /// </summary>
        private decimal _HETIMIDO;
        /// <summary>
        /// _ELTEROMUNK is a three-state Nullable&lt;bool&gt;. The test x == true treats null like
        /// false, while x != false treats null like true, so the choice of test decides how an
        /// unset value is handled.
        /// </summary>
        private Nullable<bool> _ELTEROMUNK;
        private Nullable<Int16> _KERETHO;
        /// <summary>
        /// These strings have no initializer, so they are null, not empty, on a new instance;
        /// calling a method on one before assignment throws NullReferenceException.
        /// </summary>
        private string _FOGJEL;
        private string _FOGMOD;
        private string _BERFIZMOD;
        private Nullable<System.DateTime> _MODDATE;
        private string _MODNEV;
        /// <summary>
        /// The four nullable decimal fields use lifted arithmetic: if any operand is null, a sum
        /// that includes it is null (null + 8m gives null), while GetValueOrDefault() + 8m gives
        /// 8m.
        /// </summary>
        private Nullable<decimal> _FizSzabadsagOra;
        private Nullable<decimal> _FizIgazoltTavolOra;
        private Nullable<decimal> _FizApakMunkKedvOra;
        private Nullable<decimal> _FizAllasidoOra;
        private Nullable<decimal> _TBEllEBLevontSZJA;
        private Nullable<decimal> _TBEllEBLevontNyugdijJar;
        private Nullable<decimal> _TBEllEBLevontTagdij;
        private string _BerezesiForma;
        private string _NevTitulus;
        private string _NevVezeteknev;
        private string _NevUtonev;
        private string _Adoazonosito;
        /// <summary>
        /// _Belepes is a plain DateTime that reads DateTime.MinValue until assigned, while _Kilepes
        /// and _UtolsoMunkanap can hold null; a comparison against an unassigned _Belepes therefore
        /// sees the earliest possible date rather than "missing".
        /// </summary>
        private DateTime _Belepes;
        private Nullable<System.DateTime> _Kilepes;
        private Nullable<System.DateTime> _UtolsoMunkanap;
        /// <summary>
        /// The three _HuzamosTavollet fields are independent. Nothing in this class requires the
        /// two dates to be set together or the start not to exceed the end.
        /// </summary>
        private Nullable<int> _HuzamosTavolletOk;
        private Nullable<System.DateTime> _HuzamosTavolletKezdet;
        private Nullable<System.DateTime> _HuzamosTavolletVeg;
        /// <summary>
        /// _KifizetesNapjaString is a string kept separately from the DateTime? _KIFNAP; assigning
        /// one leaves the other unchanged.
        /// </summary>
        private string _KifizetesNapjaString;
        /// <summary>
        /// From here, many decimal fields are non-nullable and start at 0m, so zero and "not yet
        /// set" look the same to a reader.
        /// </summary>
        private decimal _HaviBer;
        private decimal _OraBer;
        private decimal _BetegszabadsagSzorzo;
        private decimal _BetegszabadsagKorrekcioPenz;
        /// <summary>
        /// _BetegszabadsagKorrekcioNap is Int32 while neighbouring fields are decimal. Storing a
        /// decimal in it needs an explicit cast that truncates toward zero: 2.7m becomes 2 and
        /// -2.7m becomes -2.
        /// </summary>
        private Int32 _BetegszabadsagKorrekcioNap;
        private decimal _TeljesitmenySzazalek;
        private decimal _TeljesitmenyBer;
        private decimal _NemFizTavolletNapokSzama;
        private decimal _FizTavolletNapokSzama;
        private decimal _FizTavolletBere;
        private decimal _BetegSzabEllatasDija;
        private decimal _LedolgozottNapokSzama;
        private decimal _LedolgozottOrakSzama;
        private decimal _BerpotlekokBere;
        private decimal _OsszesBer;
        /// <summary>
        /// _KeziLedolgozottNapokSzama and _KeziLedolgozottOrakSzama are nullable, unlike
        /// _LedolgozottNapokSzama and _LedolgozottOrakSzama above. Only the Kezi pair can hold "no
        /// value", and an expression such as kezi ?? other yields other when kezi is null (null ??
        /// 21m gives 21m).
        /// </summary>
        private Nullable<decimal> _KeziLedolgozottNapokSzama;
        private Nullable<decimal> _KeziLedolgozottOrakSzama;
        private Nullable<decimal> _KifizetedoOsszeg;
        private Nullable<decimal> _Jovedelem;
        private decimal _EgyebJuttatasokDijaAdoAlap;
        private decimal _EgyebJuttatasokDijaNemAdoAlap;
        private decimal _NemRendszeresJovedelemDija;
        private decimal _LevonasokDijaAdoAlap;
        private decimal _LevonasokDijaNemAdoAlap;
        private decimal _FizTavolletOrakSzama;
        private decimal _OsszevontAdoAlap;
        /// <summary>
        /// These three counters are Int32. In an expression they widen to decimal implicitly, but
        /// going from decimal back to Int32 needs an explicit cast.
        /// </summary>
        private Int32 _EltartottakSzama;
        private Int32 _KedvezEltartottakSzama;
        private Int32 _EltartottKedvMegosztasMod;
        private Nullable<decimal> _EltartottKedvMegosztasErteke;
        private decimal _EltartottKedvIgenybeNemVettErteke;
        /// <summary>
        /// The bool _JarSzemelyiKedv and the dates _SzemelyiKedvKezdete and _SzemelyiKedvVege are
        /// separate fields; setting the flag neither sets nor clears either date.
        /// </summary>
        private bool _JarSzemelyiKedv;
        private Nullable<System.DateTime> _SzemelyiKedvKezdete;
        private Nullable<System.DateTime> _SzemelyiKedvVege;
        private decimal _EltartottKedvezmenyErteke;
        private decimal _SZJAMerteke;
        private decimal _SzemelyiKedvMerteke;
        private bool _EltartottKedvOEPErvenyesiti;
        private Int32 _ElozolegKivettBetegszabadsagNapok;
        private Int32 _ElozolegKivetBetegszabadsagKorrNapok;
        private decimal _OsszesLehetsegesSzabadsag;
        private decimal _ElozolegKivettSzabadsagNapok;
        private decimal _ElozolegTulvettSzabadsagNapok;
        private decimal _ElozolegMegvaltottSzabadsagNapok;
        private Int32 _FelmentesiIdoTargyhoNapok;
        private Int32 _FelmentesiIdoOsszesNapok;
        private decimal _ElozolegIgenybeNemVettEltartottKedv;
        private Nullable<System.DateTime> _MunkKeretKezdete;
        /// <summary>
        /// _MunkaEsUnnepnapokSzamaSzemelyes and _NaptariUnnepnapokSzamaSzemelyes are Int32, while
        /// the similarly named ...Ceges fields further down are decimal, so the two groups cannot
        /// be assigned to each other without a cast in one direction.
        /// </summary>
        private Int32 _MunkaEsUnnepnapokSzamaSzemelyes;
        private Int32 _NaptariUnnepnapokSzamaSzemelyes;
        /// <summary>
        /// These Kezi... hour fields are nullable, but _KeziTavolletiDijOrara and
        /// _KeziTavolletiDijNapra right after them are plain decimal and read 0m when unset.
        /// </summary>
        private Nullable<decimal> _KeziFizSzabadsagOra;
        private Nullable<decimal> _KeziFizIgazolTavolOra;
        private Nullable<decimal> _KeziFizApakMunkKedvOra;
        private Nullable<decimal> _KeziFizAllasidoOra;
        private decimal _KeziTavolletiDijOrara;
        private decimal _KeziTavolletiDijNapra;
        /// <summary>
        /// _TavolletiDijSzamitasiMod is a free string with no allowed values enforced here;
        /// comparisons on it are case-sensitive with ==.
        /// </summary>
        private string _TavolletiDijSzamitasiMod;
        private decimal _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;
        private decimal _NyugdijJarulekAlap;
        private decimal _NyugdijjJarulekOsszeg;
        private decimal _TermEgeszsegBiztJarulekAlap;
        private decimal _TermEgeszsegBiztJarulekOsszeg;
        private decimal _PenzbeliEgeszsegBiztJarulekAlap;
        private decimal _PenzbeliEgeszsegBiztJarulekOsszeg;
        private decimal _MunkaeroPiaciJarulekAlap;
        private decimal _MunkaeroPiaciJarulekOsszeg;
        private decimal _NemRendszeresJovedelemDijaEgBiztJarKoteles;
        private decimal _NemRendszeresJovedelemDijaNyugdijJarKoteles;
        private decimal _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
        private decimal _TeljesitemenyBeresOra;
        private decimal _SzocHoAdoAlap;
        private decimal _SzocHoAdoBruttoAlap;
        private decimal _SzocHoOsszeg;
        private decimal _EHOMunkavallaloOsszeg;
        /// <summary>
        /// _SzakkepzettsegetNemIgenyloMunkakor and _FEOR_OK are Nullable&lt;bool&gt;, so null, true
        /// and false are three distinct states.
        /// </summary>
        private Nullable<bool> _SzakkepzettsegetNemIgenyloMunkakor;
        private Nullable<bool> _FEOR_OK;
        private Nullable<System.DateTime> _StartKartyaKezdete;
        private Nullable<System.DateTime> _StartKartyaVege;
        private Nullable<System.DateTime> _StartKartyaFoglKezdete;
        private bool _StartKartyaIgenybevetele;
        /// <summary>
        /// Each bool flag from here on is paired with a nullable Datumtol (and sometimes a
        /// Datumig). The pairs are independent fields, so a flag can be true while its date is
        /// null, or the reverse.
        /// </summary>
        private bool _Alatt25Felett55Kedv;
        private Nullable<System.DateTime> _Alatt25Felett55KedvDatumtol;
        private bool _TartosAllaskeresoKedv;
        private Nullable<System.DateTime> _TartosAllaskeresoKedvDatumtol;
        private bool _GyedetKovetoKedv;
        private Nullable<System.DateTime> _GyedetKovetoKedvDatumtol;
        private bool _SzabadValZonaKedv;
        private Nullable<System.DateTime> _SzabadValZonaKedvDatumtol;
        private bool _KutatokUtaniKedv;
        private Nullable<System.DateTime> _KutatokUtaniKedvDatumtol;
        private bool _RehabilitaciosKartyaKedv;
        private Nullable<System.DateTime> _RehabilitaciosKartyaKedvDatumtol;
        private Nullable<System.DateTime> _RehabilitaciosKartyaKedvDatumig;
        /// <summary>
        /// _SzuletesiIdo is a non-nullable DateTime and reads DateTime.MinValue until assigned,
        /// unlike the nullable dates around it.
        /// </summary>
        private DateTime _SzuletesiIdo;
        private bool _ReszmunkaidosKedv;
        private Nullable<System.DateTime> _ReszmunkaidosKedvDatumtol;
        /// <summary>
        /// Each of these nullable decimal fields can be null, which differs from 0m;
        /// Nullable.GetValueOrDefault() maps null to 0m when a plain number is needed.
        /// </summary>
        private Nullable<decimal> _SzakkepzNemIgenyloMunkKedvOsszeg;
        private Nullable<decimal> _TartosAllaskeresoKedvOsszeg;
        private Nullable<decimal> _GyedetKovetoKedvOsszeg;
        private Nullable<decimal> _SzabadValZonaKedvOsszeg;
        private Nullable<decimal> _KutatokUtaniKedvOsszeg;
        private Nullable<decimal> _StartKartyaKedvOsszeg;
        private Nullable<decimal> _ReszmunkaidosKedvOsszeg;
        private Nullable<decimal> _RehabilitaciosKartyaKedvOsszeg;
        private Nullable<System.DateTime> _SzochoKedvDatumtol;
        private Nullable<System.DateTime> _SzochoKedvDatumig;
        /// <summary>
        /// These five nullable decimals are separate fields. Adding them with + gives null if any
        /// one is null, so a total of 100m, 50m and null is null rather than 150m.
        /// </summary>
        private Nullable<decimal> _SzochoKedv000SzazAlap;
        private Nullable<decimal> _SzochoKedv125SzazAlap;
        private Nullable<decimal> _SzochoKedv135SzazAlap;
        private Nullable<decimal> _SzochoKedv200SzazAlap;
        private Nullable<decimal> _SzochoKedv100SzazAlap;
        /// <summary>
        /// These strings start as null, so string.IsNullOrEmpty is the check that covers both the
        /// unset and the empty case.
        /// </summary>
        private string _AlkMinNyugdijKod;
        private string _AlkMinAzonosito;
        /// <summary>
        /// _SzamfejtesKezdet and _SzamfejtesVeg are non-nullable and both read DateTime.MinValue
        /// until assigned, so their difference is TimeSpan.Zero; nothing here requires the start to
        /// precede the end.
        /// </summary>
        private DateTime _SzamfejtesKezdet;
        private DateTime _SzamfejtesVeg;
        private decimal _EgyebJuttatasokDijaKifizetendobenMegj;
        private decimal _SZJAMunkaltatoBerenKivuli;
        private decimal _EHO14MunkaltatoBerenKivuli;
        private decimal _SZJAMunkaltatoNemBerenKivuli;
        private decimal _EHO27MunkaltatoNemBerenKivuli;
        private decimal _NugdijJarulekAlapFelszDij;
        private decimal _NugdijJarulekOsszegFelszDij;
        private Nullable<decimal> _NemEKHOSzerintAdozoOsszeg;
        private Nullable<decimal> _EKHOFelsoHatara;
        private Nullable<System.DateTime> _NyugdijasIdoszakKezdet;
        private Nullable<System.DateTime> _NyugdijasIdoszakVeg;
        /// <summary>
        /// _NyugdijasIdoszakSzuneteltetes is a plain bool kept apart from the nullable Szunet dates
        /// that follow it.
        /// </summary>
        private bool _NyugdijasIdoszakSzuneteltetes;
        private Nullable<System.DateTime> _NyugdijasIdoszakSzunetKezdet;
        private Nullable<System.DateTime> _NyugdijasIdoszakSzunetVeg;
        private bool _EGTTag;
        private decimal _EKHOEGTOsszeg;
        private decimal _EKHONyugdijasOssszeg;
        private decimal _EKHOSZJAMaganszemelyOszeg;
        private decimal _EKHONyugdijjarulekMaganszemelyOsszeg;
        private decimal _EKHOTermEgbiztJarulekMaganszemelyOsszeg;
        private decimal _EKHOMunkaadoOsszeg;
        private decimal _EKHOsJovedelem;
        private bool _IskolaszovetkezetiTag;
        private bool _OsztonDijas;
        private bool _EgyhaziSzemely;
        private bool _KulfoldonDolgozik;
        private Nullable<System.DateTime> _KulfoldonDolgozikKezdet;
        private Nullable<System.DateTime> _KulfoldonDolgozikVeg;
        private decimal _OsztondijasAdomentesOsszeg;
        private Nullable<decimal> _KulfoldonDolgozikAdomentesOsszeg;
        private Nullable<decimal> _KulfoldonDolgozikAdokotelesOsszeg;
        private bool _SZJALenemvonhato;
        private decimal _SZJALenemvonhatoOsszeg;
        private string _EgyebJogviszonyMegnevezese;
        /// <summary>
        /// _EgyebSzerzodesTipusa is a Nullable&lt;Int32&gt; code with no enum or range check here;
        /// any Int32 value or null can be stored.
        /// </summary>
        private Nullable<Int32> _EgyebSzerzodesTipusa;
        private Nullable<System.DateTime> _FelhasznalioSzerzodesDatum;
        private decimal _FelhasznalioSzerzodesDijarany;
        private string _FelhasznalioSzerzodesTevekenyseg;
        private decimal _EgyebOsztalekElolegAdoja;
        private decimal _MashonnanHozott14SzEHOOsszeg;
        private Nullable<bool> _EgyebLeszeMasJovedelmeKerdes;
        private decimal _OnalloTevKoltseghanyad;
        private decimal _NemOsszevonandoAdoalap;
        /// <summary>
        /// The trailing underscore is part of the name _NemOsszevonandoSZJA_, so any reference to
        /// the field must include it.
        /// </summary>
        private decimal _NemOsszevonandoSZJA_;
        private decimal _NemOsszevonandoOsztalekElolegOsszeg;
        private decimal _NemOsszevonandoOsztalekElolegSZJA;
        private bool _KATA;
        private decimal _AltalanyAdoHalmozottArbevetel;
        private decimal _AltalanyAdoKoltseghanyad;
        private decimal _EVANegyedevesBevetel;
        private bool _MegvaltozottMunkakepesseg;
        private Nullable<System.DateTime> _MegvaltozottMunkakepessegDatumtol;
        private Nullable<System.DateTime> _MegvaltozottMunkakepessegDatumig;
        private Nullable<decimal> _MegvaltozottMunkakepessegKedvOsszeg;
        private decimal _VallalkozoLevontEgyeniJarulekok;
        private decimal _VallalkozoiSZJAEloleg;
        private decimal _VallalkozoiSZJAArbevetel;
        private decimal _VallalkozoiSZJAKoltseg;
        private decimal _VallalkozoiSZJAAthozottVeszteseg;
        private decimal _VallalkozoiSZJAErtekcsokkenes;
        private decimal _EvaElolegOsszeg;
        private decimal _KATAOsszeg;
        /// <summary>
        /// _VallalatAdofizetesModja is a plain Int32 code; with no enum, any Int32 value can be
        /// stored, and 0 is what a new instance holds.
        /// </summary>
        private Int32 _VallalatAdofizetesModja;
        private Nullable<decimal> _EHOMunkavallalo14Alap;
        /// <summary>
        /// _MinimumJarulekAlap is a string, not a number. Numeric use needs parsing, and
        /// decimal.Parse without an explicit culture follows the current culture's decimal
        /// separator, so "1,5" and "1.5" read differently on different machines.
        /// </summary>
        private string _MinimumJarulekAlap;
        private string _VallalatTipus;
        private string _EgyeniVallalkozoSZJASzamitasiMod;
        private bool _Mashol36orasJogviszony;
        private bool _MasVallalkozasbanTag;
        private bool _Diak;
        private decimal _VallaltMagasabbEVATBAlap;
        private Nullable<decimal> _EUSzolgaltatasiJarulekOsszeg;
        private decimal _NemOsszevonandoOsztalekOsszeg;
        private decimal _NemOsszevonandoOsztalekSZJA;
        private bool _EKHOSzerintAdozik;
        private decimal _SzakmunkasTanuloAdomentesOsszegSZJA;
        private decimal _EHO27SzakmunkasTanuloAlap;
        private decimal _EHO27SzakmunkasTanuloOsszeg;
        private string _SzakmTanJarulekFizMod;
        private string _IskolaiVegzettseg;
        private string _FEORSzam;
        private string _FEORSzamRegi;
        private string _SzakmunkasTanuloKepzseiIdeje;
        private decimal _OstermeloHaviJarulekAlap;
        private decimal _EgyszerusitettKozteher;
        private Nullable<bool> _MasikTagallambanBiztositott;
        private decimal _SzocHoKedvezmeny;
        private decimal _ElozoekbolFelhasnzaltEltartottKedv;
        private decimal _ElozoekbolFelNEMhasnzaltEltartottKedv;
        /// <summary>
        /// _TesztOK and _TesztnelUjraletrehoz are Nullable&lt;bool&gt;, while _TesztMegjegyzes
        /// between them is a string that starts as null.
        /// </summary>
        private Nullable<bool> _TesztOK;
        private string _TesztMegjegyzes;
        private Nullable<bool> _FelhalmozottCsaladiKedvIgenybeveszi;
        private Nullable<bool> _TesztnelUjraletrehoz;
        private Nullable<decimal> _Alatt25PalyakezdoKedvOsszeg;
        private bool _Alatt25PalyakezdoKedv;
        private Nullable<System.DateTime> _Alatt25PalyakezdoKedvDatumtol;
        private Nullable<decimal> _KorkedvezmenyBiztositasiJarulekAlap;
        private Nullable<decimal> _KorkedvezmenyBiztositasiJarulekOsszeg;
        private string _KorkJogositoMunkakor;
        private bool _KorkMentesulFizetes;
        private Nullable<System.DateTime> _KorkMentesulDatomtol;
        private string _KorkMentesulHatarozat;
        private Nullable<decimal> _AllaskeresesiKedvOsszeg;
        private bool _AllasKeresesiKedv;
        private Nullable<decimal> _AllasKeresesiKedvMaxOsszeg;
        private bool _KozfoglalkoztatasiKedv;
        private Nullable<decimal> _SzochoKedv_KozfoglalkoztatasiKedvOsszeg;
        private bool _SzakkepzesiHozzajarulasKoteles;
        private bool _Alapitvany;
        private Nullable<decimal> _SzakkepzesiKutatokUtaniKedvOsszeg;
        private Nullable<decimal> _SzakkepzesiAlatt25PalyakezdoKedvOsszeg;
        private Nullable<decimal> _SzakkepzesiGyedetKovetoKedvOsszeg;
        private Nullable<decimal> _SzakkepzesiSzabadValZonaKedvOsszeg;
        private Nullable<decimal> _SzakkepzesiTartosAllaskeresoKedvOsszeg;
        private Nullable<decimal> _SzakkepzesiJarulekAlap;
        private Nullable<decimal> _SzakkepzesiJarulekOsszeg;
        private Nullable<decimal> _SzakkepzesiEVAsJarulekAlap;
        private Nullable<decimal> _SzakkepzesiKedvOsszesOsszeg;
        private Nullable<decimal> _SzakkepzesiJarulekKedvAlap;
        /// <summary>
        /// The KIVA... fields are nullable decimals, so each can be absent independently of the
        /// others.
        /// </summary>
        private Nullable<decimal> _KIVAAlap;
        private Nullable<decimal> _KIVAKedvAlap;
        private Nullable<decimal> _KIVAAlatt25PalyakezdoKedvOsszeg;
        /// <summary>
        /// The trailing underscore belongs to the name _KIVASzakkepzNemIgenyloMunkKedvOsszeg_ and
        /// must be kept in every reference.
        /// </summary>
        private Nullable<decimal> _KIVASzakkepzNemIgenyloMunkKedvOsszeg_;
        private Nullable<decimal> _KIVAAdoOsszeg;
        private decimal _SZJAAlap;
        /// <summary>
        /// _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres starts with a lowercase
        /// letter, unlike the other fields here. C# names are case-sensitive, so it differs from a
        /// name that starts with an uppercase E.
        /// </summary>
        private decimal _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
        private Nullable<decimal> _KIVAAlatt25KedvOsszeg;
        private Nullable<decimal> _KIVAFelett55KedvOsszeg;
        private Nullable<decimal> _KIVATartosAllaskereso1Ev2EvKedvOsszeg;
        private Nullable<decimal> _KIVATartosAllaskereso3EvKedvOsszeg;
        private Nullable<decimal> _KIVAGyedetKoveto1Ev2EvKedvOsszeg;
        private Nullable<decimal> _KIVAGyedetKoveto3EvKedvOsszeg;
        private Nullable<decimal> _SzocHoAlatt25KedvOsszeg;
        private Nullable<decimal> _SzocHoFelett55KedvOsszeg;
        /// <summary>
        /// _KoltsegHely is Nullable&lt;Int32&gt;, so null is a valid state distinct from 0.
        /// </summary>
        private Nullable<Int32> _KoltsegHely;
        private string _SZJAElolegLevonasModja;
        private decimal _EHO27MunkaltatoOsszevonando;
        private decimal _HozottEKHO;
        private decimal _TeljesReszMunkValtasJarulekAranyElsoIdoszak;
        private bool _HallgatoiMunkaszerzodes;
        private decimal _HallgatoiMunkSzerzAdomentesOsszegSZJA;
        private string _KoltsegelszNyilatkozatKod;
        private decimal _MunkanapokSzamaSzemelyes;
        private decimal _MunkaEsUnnepnapokSzamaCeges;
        private decimal _NaptariUnnepnapokSzamaCeges;
        private decimal _MunkanapokSzamaCeges;
        private Nullable<decimal> _FizKereseptelenTavolOra;
        private Nullable<decimal> _KeziFizKereseptelenTavolOra;
        private bool _SzocSzovetkezetTagja;
        private Nullable<System.DateTime> _SzocSzovetkezetTagjaDatumtol;
        private Nullable<decimal> _EUSzolgaltatasiJarulekKedvezmeny;
        private Nullable<decimal> _TBJA56BiztFoglJarulekAlap;
        private Nullable<decimal> _TBJA56BiztFoglJarulekOsszeg;
        /// <summary>
        /// _AlapBer is a plain decimal while _KeziAlapBer beside it is nullable; only the Kezi
        /// field can record that nothing was entered.
        /// </summary>
        private decimal _AlapBer;
        private Nullable<decimal> _KeziAlapBer;
        private bool _BeosztasNelkOrakKezelese;
        private Nullable<decimal> _ElteroBeosztasKulonbozet;
        private decimal _AtalanyAdoTargyhaviAdoalap;
        private Nullable<decimal> _FizUnnOra;
        private Nullable<decimal> _KeziFizUnnOra;
        private bool _MunkaviszonyNemFizetMPiaciJar;
        /// <summary>
        /// _NemFizTavNapokAmiMunkanapCegesNaptarban is decimal, so it can hold fractional values
        /// such as 0.5m, unlike the Int32 day counters above.
        /// </summary>
        private decimal _NemFizTavNapokAmiMunkanapCegesNaptarban;
        private Nullable<System.DateTime> _GyedetKovetoKedvDatumig;
        private bool _KATAMagasabbAdoValasztasa;
        private bool _DoktorjeloltUtaniKedv;
        private Nullable<System.DateTime> _DoktorjeloltUtaniKedvDatumtol;
        private Nullable<decimal> _DoktorjeloltUtaniKedvOsszeg;
        private decimal _EHO27HallgatoiSzerzOsszeg;
        private decimal _EHO27HallgatoiSzerzAlap;
        private bool _CsaladiKedvJarulekokbol;
        private bool _EKHOsKozteherTeljesites;
        private decimal _CsaladiKedvNyugdijjarAlap;
        private decimal _CsaladiKedvNyugdijjarOsszeg;
        private decimal _CsaladiKedvPenzbenijarAlap;
        private decimal _CsaladiKedvPenzbenijarOsszeg;
        private decimal _CsaladiKedvTermbenijarAlap;
        private decimal _CsaladiKedvTermbenijarOsszeg;
        private bool _GyedetKoveto3GYKedv;
        private Nullable<System.DateTime> _GyedetKoveto3GYKedvDatumtol;
        private Nullable<System.DateTime> _GyedetKoveto3GYKedvDatumig;
        private Nullable<decimal> _GyedetKoveto3GYKedvOsszeg;
        private Nullable<decimal> _SzakkepzesiGyedetKoveto3GYKedvOsszeg;
        private Nullable<decimal> _KIVAGyedetKoveto3GY3EvKedvOsszeg;
        private Nullable<decimal> _KIVAGyedetKoveto3GY2EvKedvOsszeg;
        /// <summary>
        /// These five decimal fields are non-nullable and start at 0m.
        /// </summary>
        private decimal _TBEllatas_TGYESSZJAEloleg;
        private decimal _TBEllatas_TappenzSZJAEloleg;
        private decimal _TBEllatas_BTappenzSZJAEloleg;
        private decimal _TBEllatas_GYEDSZJAEloleg;
        private decimal _TBEllatas_GYEDNyugdijjarulekOsszeg;
        private decimal _CsaladiKedvSZJAIgenybeNemVett;
        private Nullable<decimal> _BetegSzabadsagOra;
        private Nullable<decimal> _KeziBetegSzabadsagOra;
        /// <summary>
        /// _BerelolegLevonasAzonosito is Nullable&lt;Int32&gt;, so null and 0 are distinct stored
        /// values.
        /// </summary>
        private Nullable<Int32> _BerelolegLevonasAzonosito;
        private decimal _EHO27MunkaltatoOsszevonandoAlap;
        private decimal _NemFizTavNapokAmiMunkanapSzemelyesNaptarban;
        /// <summary>
        /// _FelmentesiIdoreEsoUnnepnapokOraberesnek is a nullable decimal; null propagates through
        /// arithmetic, so a sum that includes it is null until it is assigned.
        /// </summary>
        private Nullable<decimal> _FelmentesiIdoreEsoUnnepnapokOraberesnek;
        #endregion
    }
}
