/*
 * Defines an entity for the Entity Framework ObjectContext model: a static factory builds a
 * populated instance, and each scalar property wraps a private backing field. Every setter shown
 * runs the same sequence: the partial OnXChanging hook, ReportPropertyChanging, a write through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then the partial OnXChanged hook. That
 * sequence lets the context's change tracker and any PropertyChanging or PropertyChanged listeners
 * see each write. The factory fills properties from its arguments, but none of the shown nullable
 * properties (ONELLSZAMF, NAPTAR, KIFNAP, ELTEROMUNK, KERETHO, FOGJEL, FOGMOD) is among them, so
 * they stay null until set afterwards.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber
{
    public partial class SZAMFEJT : EntityObject
    {
        /// <summary>
        /// Builds a new instance and copies every argument into the property of the same name, in
        /// parameter order, then returns it. The factory does not add the object to a context,
        /// attach it or save it, so the caller must add it before SaveChanges can persist it.
        /// Because each value goes through a property setter rather than a field, any partial
        /// Changing or Changed hooks run during construction too, so hook code must tolerate an
        /// object whose other properties are still at their defaults.
        /// </summary>
        public static SZAMFEJT CreateSZAMFEJT(global::System.Int32 sZAMFAZON, global::System.Int32 jOGAZON, global::System.Boolean aKTUALIS, global::System.Boolean oNELL, global::System.Boolean hOKOZI, global::System.Int16 iDOSZAK, global::System.Decimal hETIMIDO, global::System.String berezesiForma, global::System.String nevVezeteknev, global::System.String nevUtonev, global::System.String adoazonosito, global::System.DateTime belepes, global::System.String kifizetesNapjaString, global::System.Decimal haviBer, global::System.Decimal oraBer, global::System.Decimal betegszabadsagSzorzo, global::System.Decimal betegszabadsagKorrekcioPenz, global::System.Int32 betegszabadsagKorrekcioNap, global::System.Decimal teljesitmenySzazalek, global::System.Decimal teljesitmenyBer, global::System.Decimal nemFizTavolletNapokSzama, global::System.Decimal fizTavolletNapokSzama, global::System.Decimal fizTavolletBere, global::System.Decimal betegSzabEllatasDija, global::System.Decimal ledolgozottNapokSzama, global::System.Decimal ledolgozottOrakSzama, global::System.Decimal berpotlekokBere, global::System.Decimal osszesBer, global::System.Decimal egyebJuttatasokDijaAdoAlap, global::System.Decimal egyebJuttatasokDijaNemAdoAlap, global::System.Decimal nemRendszeresJovedelemDija, global::System.Decimal levonasokDijaAdoAlap, global::System.Decimal levonasokDijaNemAdoAlap, global::System.Decimal fizTavolletOrakSzama, global::System.Decimal osszevontAdoAlap, global::System.Int32 eltartottakSzama, global::System.Int32 kedvezEltartottakSzama, global::System.Int32 eltartottKedvMegosztasMod, global::System.Decimal eltartottKedvIgenybeNemVettErteke, global::System.Boolean jarSzemelyiKedv, global::System.Decimal eltartottKedvezmenyErteke, global::System.Decimal sZJAMerteke, global::System.Decimal szemelyiKedvMerteke, global::System.Boolean eltartottKedvOEPErvenyesiti, global::System.Int32 elozolegKivettBetegszabadsagNapok, global::System.Int32 elozolegKivetBetegszabadsagKorrNapok, global::System.Decimal osszesLehetsegesSzabadsag, global::System.Decimal elozolegKivettSzabadsagNapok, global::System.Decimal elozolegTulvettSzabadsagNapok, global::System.Decimal elozolegMegvaltottSzabadsagNapok, global::System.Int32 felmentesiIdoTargyhoNapok, global::System.Int32 felmentesiIdoOsszesNapok, global::System.Decimal elozolegIgenybeNemVettEltartottKedv, global::System.Int32 munkaEsUnnepnapokSzamaSzemelyes, global::System.Int32 naptariUnnepnapokSzamaSzemelyes, global::System.Decimal keziTavolletiDijOrara, global::System.Decimal keziTavolletiDijNapra, global::System.Decimal egyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles, global::System.Decimal nyugdijJarulekAlap, global::System.Decimal nyugdijjJarulekOsszeg, global::System.Decimal termEgeszsegBiztJarulekAlap, global::System.Decimal termEgeszsegBiztJarulekOsszeg, global::System.Decimal penzbeliEgeszsegBiztJarulekAlap, global::System.Decimal penzbeliEgeszsegBiztJarulekOsszeg, global::System.Decimal munkaeroPiaciJarulekAlap, global::System.Decimal munkaeroPiaciJarulekOsszeg, global::System.Decimal nemRendszeresJovedelemDijaEgBiztJarKoteles, global::System.Decimal nemRendszeresJovedelemDijaNyugdijJarKoteles, global::System.Decimal nemRendszeresJovedelemDijaNyugdijJarKotelesJutalom, global::System.Decimal teljesitemenyBeresOra, global::System.Decimal szocHoAdoAlap, global::System.Decimal szocHoAdoBruttoAlap, global::System.Decimal szocHoOsszeg, global::System.Decimal eHOMunkavallaloOsszeg, global::System.Boolean alatt25Felett55Kedv, global::System.Boolean tartosAllaskeresoKedv, global::System.Boolean gyedetKovetoKedv, global::System.Boolean szabadValZonaKedv, global::System.Boolean kutatokUtaniKedv, global::System.Boolean rehabilitaciosKartyaKedv, global::System.DateTime szuletesiIdo, global::System.Boolean reszmunkaidosKedv, global::System.String alkMinNyugdijKod, global::System.String alkMinAzonosito, global::System.DateTime szamfejtesKezdet, global::System.DateTime szamfejtesVeg, global::System.Decimal egyebJuttatasokDijaKifizetendobenMegj, global::System.Decimal sZJAMunkaltatoBerenKivuli, global::System.Decimal eHO14MunkaltatoBerenKivuli, global::System.Decimal sZJAMunkaltatoNemBerenKivuli, global::System.Decimal eHO27MunkaltatoNemBerenKivuli, global::System.Decimal nugdijJarulekAlapFelszDij, global::System.Decimal nugdijJarulekOsszegFelszDij, global::System.Boolean nyugdijasIdoszakSzuneteltetes, global::System.Boolean eGTTag, global::System.Decimal eKHOEGTOsszeg, global::System.Decimal eKHONyugdijasOssszeg, global::System.Decimal eKHOSZJAMaganszemelyOszeg, global::System.Decimal eKHONyugdijjarulekMaganszemelyOsszeg, global::System.Decimal eKHOTermEgbiztJarulekMaganszemelyOsszeg, global::System.Decimal eKHOMunkaadoOsszeg, global::System.Decimal eKHOsJovedelem, global::System.Boolean iskolaszovetkezetiTag, global::System.Boolean osztonDijas, global::System.Boolean egyhaziSzemely, global::System.Boolean kulfoldonDolgozik, global::System.Decimal osztondijasAdomentesOsszeg, global::System.Boolean sZJALenemvonhato, global::System.Decimal sZJALenemvonhatoOsszeg, global::System.Decimal felhasznalioSzerzodesDijarany, global::System.Decimal egyebOsztalekElolegAdoja, global::System.Decimal mashonnanHozott14SzEHOOsszeg, global::System.Decimal onalloTevKoltseghanyad, global::System.Decimal nemOsszevonandoAdoalap, global::System.Decimal nemOsszevonandoSZJA_, global::System.Decimal nemOsszevonandoOsztalekElolegOsszeg, global::System.Decimal nemOsszevonandoOsztalekElolegSZJA, global::System.Boolean kATA, global::System.Decimal altalanyAdoHalmozottArbevetel, global::System.Decimal altalanyAdoKoltseghanyad, global::System.Decimal eVANegyedevesBevetel, global::System.Boolean megvaltozottMunkakepesseg, global::System.Decimal vallalkozoLevontEgyeniJarulekok, global::System.Decimal vallalkozoiSZJAEloleg, global::System.Decimal vallalkozoiSZJAArbevetel, global::System.Decimal vallalkozoiSZJAKoltseg, global::System.Decimal vallalkozoiSZJAAthozottVeszteseg, global::System.Decimal vallalkozoiSZJAErtekcsokkenes, global::System.Decimal evaElolegOsszeg, global::System.Decimal kATAOsszeg, global::System.Int32 vallalatAdofizetesModja, global::System.String minimumJarulekAlap, global::System.String vallalatTipus, global::System.Boolean mashol36orasJogviszony, global::System.Boolean masVallalkozasbanTag, global::System.Boolean diak, global::System.Decimal vallaltMagasabbEVATBAlap, global::System.Decimal nemOsszevonandoOsztalekOsszeg, global::System.Decimal nemOsszevonandoOsztalekSZJA, global::System.Boolean eKHOSzerintAdozik, global::System.Decimal szakmunkasTanuloAdomentesOsszegSZJA, global::System.Decimal eHO27SzakmunkasTanuloAlap, global::System.Decimal eHO27SzakmunkasTanuloOsszeg, global::System.Decimal ostermeloHaviJarulekAlap, global::System.Decimal egyszerusitettKozteher, global::System.Decimal szocHoKedvezmeny, global::System.Decimal elozoekbolFelhasnzaltEltartottKedv, global::System.Decimal elozoekbolFelNEMhasnzaltEltartottKedv, global::System.Boolean alatt25PalyakezdoKedv, global::System.Boolean korkMentesulFizetes, global::System.Boolean allasKeresesiKedv, global::System.Boolean kozfoglalkoztatasiKedv, global::System.Boolean szakkepzesiHozzajarulasKoteles, global::System.Boolean alapitvany, global::System.Decimal sZJAAlap, global::System.Decimal egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres, global::System.String sZJAElolegLevonasModja, global::System.Decimal eHO27MunkaltatoOsszevonando, global::System.Decimal hozottEKHO, global::System.Decimal teljesReszMunkValtasJarulekAranyElsoIdoszak, global::System.Boolean hallgatoiMunkaszerzodes, global::System.Decimal hallgatoiMunkSzerzAdomentesOsszegSZJA, global::System.String koltsegelszNyilatkozatKod, global::System.Decimal munkanapokSzamaSzemelyes, global::System.Decimal munkaEsUnnepnapokSzamaCeges, global::System.Decimal naptariUnnepnapokSzamaCeges, global::System.Decimal munkanapokSzamaCeges, global::System.Boolean szocSzovetkezetTagja, global::System.Decimal alapBer, global::System.Boolean beosztasNelkOrakKezelese, global::System.Decimal atalanyAdoTargyhaviAdoalap, global::System.Boolean munkaviszonyNemFizetMPiaciJar, global::System.Decimal nemFizTavNapokAmiMunkanapCegesNaptarban, global::System.Boolean kATAMagasabbAdoValasztasa, global::System.Boolean doktorjeloltUtaniKedv, global::System.Decimal eHO27HallgatoiSzerzOsszeg, global::System.Decimal eHO27HallgatoiSzerzAlap, global::System.Boolean csaladiKedvJarulekokbol, global::System.Boolean eKHOsKozteherTeljesites, global::System.Decimal csaladiKedvNyugdijjarAlap, global::System.Decimal csaladiKedvNyugdijjarOsszeg, global::System.Decimal csaladiKedvPenzbenijarAlap, global::System.Decimal csaladiKedvPenzbenijarOsszeg, global::System.Decimal csaladiKedvTermbenijarAlap, global::System.Decimal csaladiKedvTermbenijarOsszeg, global::System.Boolean gyedetKoveto3GYKedv, global::System.Decimal tBEllatas_TGYESSZJAEloleg, global::System.Decimal tBEllatas_TappenzSZJAEloleg, global::System.Decimal tBEllatas_BTappenzSZJAEloleg, global::System.Decimal tBEllatas_GYEDSZJAEloleg, global::System.Decimal tBEllatas_GYEDNyugdijjarulekOsszeg, global::System.Decimal csaladiKedvSZJAIgenybeNemVett, global::System.Decimal eHO27MunkaltatoOsszevonandoAlap, global::System.Decimal nemFizTavNapokAmiMunkanapSzemelyesNaptarban, global::System.Boolean jarHazasKedvezmeny, global::System.Decimal hazasKedvMaxOsszeg, global::System.Boolean fEOR9VEletkoerAlapjanTiltas, global::System.Decimal hazasKedvezmenyErteke, global::System.Decimal elozoekbolFelhasnzaltHazasKedv, global::System.Decimal elozoekbolFelNEMhasnzaltHazasKedv, global::System.Decimal hazasKedvIgenybeNemVettErteke, global::System.Decimal elozolegIgenybeNemVettHazasKedv, global::System.String minimumJarulekAlapTagSzocho)
        {
            // The parameterless constructor leaves every backing field at its type default: 0 for
            // numbers, false for booleans, null for strings and nullables, and DateTime.MinValue
            // for dates. The assignments below then overwrite those defaults one by one.
            SZAMFEJT sZAMFEJT = new SZAMFEJT();
            // The key is assigned first, through a setter that compares before writing. If
            // sZAMFAZON is 0, the comparison with the default 0 finds no change, so no hook or
            // notification runs, although the stored key is still 0 as requested. Any other value,
            // for example 7, differs from 0 and runs the full notification sequence.
            sZAMFEJT.SZAMFAZON = sZAMFAZON;
            // JOGAZON, AKTUALIS, ONELL, HOKOZI, IDOSZAK and HETIMIDO have no equality guard in
            // their setters. These assignments therefore raise their hooks and notifications even
            // when the argument equals the default, for example false or 0.
            sZAMFEJT.JOGAZON = jOGAZON;
            sZAMFEJT.AKTUALIS = aKTUALIS;
            sZAMFEJT.ONELL = oNELL;
            sZAMFEJT.HOKOZI = hOKOZI;
            // iDOSZAK is an Int16 parameter, so a caller holding an int value needs an explicit
            // cast to pass it. Values outside -32768 to 32767 cannot be represented.
            sZAMFEJT.IDOSZAK = iDOSZAK;
            sZAMFEJT.HETIMIDO = hETIMIDO;
            sZAMFEJT.BerezesiForma = berezesiForma;
            sZAMFEJT.NevVezeteknev = nevVezeteknev;
            sZAMFEJT.NevUtonev = nevUtonev;
            sZAMFEJT.Adoazonosito = adoazonosito;
            sZAMFEJT.Belepes = belepes;
            sZAMFEJT.KifizetesNapjaString = kifizetesNapjaString;
            sZAMFEJT.HaviBer = haviBer;
            sZAMFEJT.OraBer = oraBer;
            sZAMFEJT.BetegszabadsagSzorzo = betegszabadsagSzorzo;
            sZAMFEJT.BetegszabadsagKorrekcioPenz = betegszabadsagKorrekcioPenz;
            sZAMFEJT.BetegszabadsagKorrekcioNap = betegszabadsagKorrekcioNap;
            sZAMFEJT.TeljesitmenySzazalek = teljesitmenySzazalek;
            sZAMFEJT.TeljesitmenyBer = teljesitmenyBer;
            sZAMFEJT.NemFizTavolletNapokSzama = nemFizTavolletNapokSzama;
            sZAMFEJT.FizTavolletNapokSzama = fizTavolletNapokSzama;
            sZAMFEJT.FizTavolletBere = fizTavolletBere;
            sZAMFEJT.BetegSzabEllatasDija = betegSzabEllatasDija;
            sZAMFEJT.LedolgozottNapokSzama = ledolgozottNapokSzama;
            sZAMFEJT.LedolgozottOrakSzama = ledolgozottOrakSzama;
            sZAMFEJT.BerpotlekokBere = berpotlekokBere;
            sZAMFEJT.OsszesBer = osszesBer;
            sZAMFEJT.EgyebJuttatasokDijaAdoAlap = egyebJuttatasokDijaAdoAlap;
            sZAMFEJT.EgyebJuttatasokDijaNemAdoAlap = egyebJuttatasokDijaNemAdoAlap;
            sZAMFEJT.NemRendszeresJovedelemDija = nemRendszeresJovedelemDija;
            sZAMFEJT.LevonasokDijaAdoAlap = levonasokDijaAdoAlap;
            sZAMFEJT.LevonasokDijaNemAdoAlap = levonasokDijaNemAdoAlap;
            sZAMFEJT.FizTavolletOrakSzama = fizTavolletOrakSzama;
            sZAMFEJT.OsszevontAdoAlap = osszevontAdoAlap;
            sZAMFEJT.EltartottakSzama = eltartottakSzama;
            sZAMFEJT.KedvezEltartottakSzama = kedvezEltartottakSzama;
            sZAMFEJT.EltartottKedvMegosztasMod = eltartottKedvMegosztasMod;
            sZAMFEJT.EltartottKedvIgenybeNemVettErteke = eltartottKedvIgenybeNemVettErteke;
            sZAMFEJT.JarSzemelyiKedv = jarSzemelyiKedv;
            sZAMFEJT.EltartottKedvezmenyErteke = eltartottKedvezmenyErteke;
            sZAMFEJT.SZJAMerteke = sZJAMerteke;
            sZAMFEJT.SzemelyiKedvMerteke = szemelyiKedvMerteke;
            sZAMFEJT.EltartottKedvOEPErvenyesiti = eltartottKedvOEPErvenyesiti;
            sZAMFEJT.ElozolegKivettBetegszabadsagNapok = elozolegKivettBetegszabadsagNapok;
            sZAMFEJT.ElozolegKivetBetegszabadsagKorrNapok = elozolegKivetBetegszabadsagKorrNapok;
            sZAMFEJT.OsszesLehetsegesSzabadsag = osszesLehetsegesSzabadsag;
            sZAMFEJT.ElozolegKivettSzabadsagNapok = elozolegKivettSzabadsagNapok;
            sZAMFEJT.ElozolegTulvettSzabadsagNapok = elozolegTulvettSzabadsagNapok;
            sZAMFEJT.ElozolegMegvaltottSzabadsagNapok = elozolegMegvaltottSzabadsagNapok;
            sZAMFEJT.FelmentesiIdoTargyhoNapok = felmentesiIdoTargyhoNapok;
            sZAMFEJT.FelmentesiIdoOsszesNapok = felmentesiIdoOsszesNapok;
            sZAMFEJT.ElozolegIgenybeNemVettEltartottKedv = elozolegIgenybeNemVettEltartottKedv;
            sZAMFEJT.MunkaEsUnnepnapokSzamaSzemelyes = munkaEsUnnepnapokSzamaSzemelyes;
            sZAMFEJT.NaptariUnnepnapokSzamaSzemelyes = naptariUnnepnapokSzamaSzemelyes;
            sZAMFEJT.KeziTavolletiDijOrara = keziTavolletiDijOrara;
            sZAMFEJT.KeziTavolletiDijNapra = keziTavolletiDijNapra;
            sZAMFEJT.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = egyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;
            sZAMFEJT.NyugdijJarulekAlap = nyugdijJarulekAlap;
            sZAMFEJT.NyugdijjJarulekOsszeg = nyugdijjJarulekOsszeg;
            sZAMFEJT.TermEgeszsegBiztJarulekAlap = termEgeszsegBiztJarulekAlap;
            sZAMFEJT.TermEgeszsegBiztJarulekOsszeg = termEgeszsegBiztJarulekOsszeg;
            sZAMFEJT.PenzbeliEgeszsegBiztJarulekAlap = penzbeliEgeszsegBiztJarulekAlap;
            sZAMFEJT.PenzbeliEgeszsegBiztJarulekOsszeg = penzbeliEgeszsegBiztJarulekOsszeg;
            sZAMFEJT.MunkaeroPiaciJarulekAlap = munkaeroPiaciJarulekAlap;
            sZAMFEJT.MunkaeroPiaciJarulekOsszeg = munkaeroPiaciJarulekOsszeg;
            sZAMFEJT.NemRendszeresJovedelemDijaEgBiztJarKoteles = nemRendszeresJovedelemDijaEgBiztJarKoteles;
            sZAMFEJT.NemRendszeresJovedelemDijaNyugdijJarKoteles = nemRendszeresJovedelemDijaNyugdijJarKoteles;
            sZAMFEJT.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = nemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
            sZAMFEJT.TeljesitemenyBeresOra = teljesitemenyBeresOra;
            sZAMFEJT.SzocHoAdoAlap = szocHoAdoAlap;
            sZAMFEJT.SzocHoAdoBruttoAlap = szocHoAdoBruttoAlap;
            sZAMFEJT.SzocHoOsszeg = szocHoOsszeg;
            sZAMFEJT.EHOMunkavallaloOsszeg = eHOMunkavallaloOsszeg;
            sZAMFEJT.Alatt25Felett55Kedv = alatt25Felett55Kedv;
            sZAMFEJT.TartosAllaskeresoKedv = tartosAllaskeresoKedv;
            sZAMFEJT.GyedetKovetoKedv = gyedetKovetoKedv;
            sZAMFEJT.SzabadValZonaKedv = szabadValZonaKedv;
            sZAMFEJT.KutatokUtaniKedv = kutatokUtaniKedv;
            sZAMFEJT.RehabilitaciosKartyaKedv = rehabilitaciosKartyaKedv;
            sZAMFEJT.SzuletesiIdo = szuletesiIdo;
            sZAMFEJT.ReszmunkaidosKedv = reszmunkaidosKedv;
            sZAMFEJT.AlkMinNyugdijKod = alkMinNyugdijKod;
            sZAMFEJT.AlkMinAzonosito = alkMinAzonosito;
            sZAMFEJT.SzamfejtesKezdet = szamfejtesKezdet;
            sZAMFEJT.SzamfejtesVeg = szamfejtesVeg;
            sZAMFEJT.EgyebJuttatasokDijaKifizetendobenMegj = egyebJuttatasokDijaKifizetendobenMegj;
            sZAMFEJT.SZJAMunkaltatoBerenKivuli = sZJAMunkaltatoBerenKivuli;
            sZAMFEJT.EHO14MunkaltatoBerenKivuli = eHO14MunkaltatoBerenKivuli;
            sZAMFEJT.SZJAMunkaltatoNemBerenKivuli = sZJAMunkaltatoNemBerenKivuli;
            sZAMFEJT.EHO27MunkaltatoNemBerenKivuli = eHO27MunkaltatoNemBerenKivuli;
            sZAMFEJT.NugdijJarulekAlapFelszDij = nugdijJarulekAlapFelszDij;
            sZAMFEJT.NugdijJarulekOsszegFelszDij = nugdijJarulekOsszegFelszDij;
            sZAMFEJT.NyugdijasIdoszakSzuneteltetes = nyugdijasIdoszakSzuneteltetes;
            sZAMFEJT.EGTTag = eGTTag;
            sZAMFEJT.EKHOEGTOsszeg = eKHOEGTOsszeg;
            sZAMFEJT.EKHONyugdijasOssszeg = eKHONyugdijasOssszeg;
            sZAMFEJT.EKHOSZJAMaganszemelyOszeg = eKHOSZJAMaganszemelyOszeg;
            sZAMFEJT.EKHONyugdijjarulekMaganszemelyOsszeg = eKHONyugdijjarulekMaganszemelyOsszeg;
            sZAMFEJT.EKHOTermEgbiztJarulekMaganszemelyOsszeg = eKHOTermEgbiztJarulekMaganszemelyOsszeg;
            sZAMFEJT.EKHOMunkaadoOsszeg = eKHOMunkaadoOsszeg;
            sZAMFEJT.EKHOsJovedelem = eKHOsJovedelem;
            sZAMFEJT.IskolaszovetkezetiTag = iskolaszovetkezetiTag;
            sZAMFEJT.OsztonDijas = osztonDijas;
            sZAMFEJT.EgyhaziSzemely = egyhaziSzemely;
            sZAMFEJT.KulfoldonDolgozik = kulfoldonDolgozik;
            sZAMFEJT.OsztondijasAdomentesOsszeg = osztondijasAdomentesOsszeg;
            sZAMFEJT.SZJALenemvonhato = sZJALenemvonhato;
            sZAMFEJT.SZJALenemvonhatoOsszeg = sZJALenemvonhatoOsszeg;
            sZAMFEJT.FelhasznalioSzerzodesDijarany = felhasznalioSzerzodesDijarany;
            sZAMFEJT.EgyebOsztalekElolegAdoja = egyebOsztalekElolegAdoja;
            sZAMFEJT.MashonnanHozott14SzEHOOsszeg = mashonnanHozott14SzEHOOsszeg;
            sZAMFEJT.OnalloTevKoltseghanyad = onalloTevKoltseghanyad;
            sZAMFEJT.NemOsszevonandoAdoalap = nemOsszevonandoAdoalap;
            sZAMFEJT.NemOsszevonandoSZJA_ = nemOsszevonandoSZJA_;
            sZAMFEJT.NemOsszevonandoOsztalekElolegOsszeg = nemOsszevonandoOsztalekElolegOsszeg;
            sZAMFEJT.NemOsszevonandoOsztalekElolegSZJA = nemOsszevonandoOsztalekElolegSZJA;
            sZAMFEJT.KATA = kATA;
            sZAMFEJT.AltalanyAdoHalmozottArbevetel = altalanyAdoHalmozottArbevetel;
            sZAMFEJT.AltalanyAdoKoltseghanyad = altalanyAdoKoltseghanyad;
            sZAMFEJT.EVANegyedevesBevetel = eVANegyedevesBevetel;
            sZAMFEJT.MegvaltozottMunkakepesseg = megvaltozottMunkakepesseg;
            sZAMFEJT.VallalkozoLevontEgyeniJarulekok = vallalkozoLevontEgyeniJarulekok;
            sZAMFEJT.VallalkozoiSZJAEloleg = vallalkozoiSZJAEloleg;
            sZAMFEJT.VallalkozoiSZJAArbevetel = vallalkozoiSZJAArbevetel;
            sZAMFEJT.VallalkozoiSZJAKoltseg = vallalkozoiSZJAKoltseg;
            sZAMFEJT.VallalkozoiSZJAAthozottVeszteseg = vallalkozoiSZJAAthozottVeszteseg;
            sZAMFEJT.VallalkozoiSZJAErtekcsokkenes = vallalkozoiSZJAErtekcsokkenes;
            sZAMFEJT.EvaElolegOsszeg = evaElolegOsszeg;
            sZAMFEJT.KATAOsszeg = kATAOsszeg;
            sZAMFEJT.VallalatAdofizetesModja = vallalatAdofizetesModja;
            sZAMFEJT.MinimumJarulekAlap = minimumJarulekAlap;
            sZAMFEJT.VallalatTipus = vallalatTipus;
            sZAMFEJT.Mashol36orasJogviszony = mashol36orasJogviszony;
            sZAMFEJT.MasVallalkozasbanTag = masVallalkozasbanTag;
            sZAMFEJT.Diak = diak;
            sZAMFEJT.VallaltMagasabbEVATBAlap = vallaltMagasabbEVATBAlap;
            sZAMFEJT.NemOsszevonandoOsztalekOsszeg = nemOsszevonandoOsztalekOsszeg;
            sZAMFEJT.NemOsszevonandoOsztalekSZJA = nemOsszevonandoOsztalekSZJA;
            sZAMFEJT.EKHOSzerintAdozik = eKHOSzerintAdozik;
            sZAMFEJT.SzakmunkasTanuloAdomentesOsszegSZJA = szakmunkasTanuloAdomentesOsszegSZJA;
            sZAMFEJT.EHO27SzakmunkasTanuloAlap = eHO27SzakmunkasTanuloAlap;
            sZAMFEJT.EHO27SzakmunkasTanuloOsszeg = eHO27SzakmunkasTanuloOsszeg;
            sZAMFEJT.OstermeloHaviJarulekAlap = ostermeloHaviJarulekAlap;
            sZAMFEJT.EgyszerusitettKozteher = egyszerusitettKozteher;
            sZAMFEJT.SzocHoKedvezmeny = szocHoKedvezmeny;
            sZAMFEJT.ElozoekbolFelhasnzaltEltartottKedv = elozoekbolFelhasnzaltEltartottKedv;
            sZAMFEJT.ElozoekbolFelNEMhasnzaltEltartottKedv = elozoekbolFelNEMhasnzaltEltartottKedv;
            sZAMFEJT.Alatt25PalyakezdoKedv = alatt25PalyakezdoKedv;
            sZAMFEJT.KorkMentesulFizetes = korkMentesulFizetes;
            sZAMFEJT.AllasKeresesiKedv = allasKeresesiKedv;
            sZAMFEJT.KozfoglalkoztatasiKedv = kozfoglalkoztatasiKedv;
            sZAMFEJT.SzakkepzesiHozzajarulasKoteles = szakkepzesiHozzajarulasKoteles;
            sZAMFEJT.Alapitvany = alapitvany;
            sZAMFEJT.SZJAAlap = sZJAAlap;
            sZAMFEJT.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
            sZAMFEJT.SZJAElolegLevonasModja = sZJAElolegLevonasModja;
            sZAMFEJT.EHO27MunkaltatoOsszevonando = eHO27MunkaltatoOsszevonando;
            sZAMFEJT.HozottEKHO = hozottEKHO;
            sZAMFEJT.TeljesReszMunkValtasJarulekAranyElsoIdoszak = teljesReszMunkValtasJarulekAranyElsoIdoszak;
            sZAMFEJT.HallgatoiMunkaszerzodes = hallgatoiMunkaszerzodes;
            sZAMFEJT.HallgatoiMunkSzerzAdomentesOsszegSZJA = hallgatoiMunkSzerzAdomentesOsszegSZJA;
            sZAMFEJT.KoltsegelszNyilatkozatKod = koltsegelszNyilatkozatKod;
            sZAMFEJT.MunkanapokSzamaSzemelyes = munkanapokSzamaSzemelyes;
            sZAMFEJT.MunkaEsUnnepnapokSzamaCeges = munkaEsUnnepnapokSzamaCeges;
            sZAMFEJT.NaptariUnnepnapokSzamaCeges = naptariUnnepnapokSzamaCeges;
            sZAMFEJT.MunkanapokSzamaCeges = munkanapokSzamaCeges;
            sZAMFEJT.SzocSzovetkezetTagja = szocSzovetkezetTagja;
            sZAMFEJT.AlapBer = alapBer;
            sZAMFEJT.BeosztasNelkOrakKezelese = beosztasNelkOrakKezelese;
            sZAMFEJT.AtalanyAdoTargyhaviAdoalap = atalanyAdoTargyhaviAdoalap;
            sZAMFEJT.MunkaviszonyNemFizetMPiaciJar = munkaviszonyNemFizetMPiaciJar;
            sZAMFEJT.NemFizTavNapokAmiMunkanapCegesNaptarban = nemFizTavNapokAmiMunkanapCegesNaptarban;
            sZAMFEJT.KATAMagasabbAdoValasztasa = kATAMagasabbAdoValasztasa;
            sZAMFEJT.DoktorjeloltUtaniKedv = doktorjeloltUtaniKedv;
            sZAMFEJT.EHO27HallgatoiSzerzOsszeg = eHO27HallgatoiSzerzOsszeg;
            sZAMFEJT.EHO27HallgatoiSzerzAlap = eHO27HallgatoiSzerzAlap;
            sZAMFEJT.CsaladiKedvJarulekokbol = csaladiKedvJarulekokbol;
            sZAMFEJT.EKHOsKozteherTeljesites = eKHOsKozteherTeljesites;
            sZAMFEJT.CsaladiKedvNyugdijjarAlap = csaladiKedvNyugdijjarAlap;
            sZAMFEJT.CsaladiKedvNyugdijjarOsszeg = csaladiKedvNyugdijjarOsszeg;
            sZAMFEJT.CsaladiKedvPenzbenijarAlap = csaladiKedvPenzbenijarAlap;
            sZAMFEJT.CsaladiKedvPenzbenijarOsszeg = csaladiKedvPenzbenijarOsszeg;
            sZAMFEJT.CsaladiKedvTermbenijarAlap = csaladiKedvTermbenijarAlap;
            sZAMFEJT.CsaladiKedvTermbenijarOsszeg = csaladiKedvTermbenijarOsszeg;
            sZAMFEJT.GyedetKoveto3GYKedv = gyedetKoveto3GYKedv;
            sZAMFEJT.TBEllatas_TGYESSZJAEloleg = tBEllatas_TGYESSZJAEloleg;
            sZAMFEJT.TBEllatas_TappenzSZJAEloleg = tBEllatas_TappenzSZJAEloleg;
            sZAMFEJT.TBEllatas_BTappenzSZJAEloleg = tBEllatas_BTappenzSZJAEloleg;
            sZAMFEJT.TBEllatas_GYEDSZJAEloleg = tBEllatas_GYEDSZJAEloleg;
            sZAMFEJT.TBEllatas_GYEDNyugdijjarulekOsszeg = tBEllatas_GYEDNyugdijjarulekOsszeg;
            sZAMFEJT.CsaladiKedvSZJAIgenybeNemVett = csaladiKedvSZJAIgenybeNemVett;
            sZAMFEJT.EHO27MunkaltatoOsszevonandoAlap = eHO27MunkaltatoOsszevonandoAlap;
            sZAMFEJT.NemFizTavNapokAmiMunkanapSzemelyesNaptarban = nemFizTavNapokAmiMunkanapSzemelyesNaptarban;
            sZAMFEJT.JarHazasKedvezmeny = jarHazasKedvezmeny;
            sZAMFEJT.HazasKedvMaxOsszeg = hazasKedvMaxOsszeg;
            sZAMFEJT.FEOR9VEletkoerAlapjanTiltas = fEOR9VEletkoerAlapjanTiltas;
            sZAMFEJT.HazasKedvezmenyErteke = hazasKedvezmenyErteke;
            sZAMFEJT.ElozoekbolFelhasnzaltHazasKedv = elozoekbolFelhasnzaltHazasKedv;
            sZAMFEJT.ElozoekbolFelNEMhasnzaltHazasKedv = elozoekbolFelNEMhasnzaltHazasKedv;
            sZAMFEJT.HazasKedvIgenybeNemVettErteke = hazasKedvIgenybeNemVettErteke;
            sZAMFEJT.ElozolegIgenybeNemVettHazasKedv = elozolegIgenybeNemVettHazasKedv;
            sZAMFEJT.MinimumJarulekAlapTagSzocho = minimumJarulekAlapTagSzocho;
            // The returned object is not tracked by any context yet; it becomes part of a unit of
            // work only after the caller adds it.
            return sZAMFEJT;
        }
        /// <summary>
        /// EntityKeyProperty=true marks SZAMFAZON as the key of the entity in the conceptual model,
        /// so the context identifies the entity by it. IsNullable=false matches the non-nullable
        /// Int32 type. DataMemberAttribute includes the property in DataContract serialization, so
        /// the value travels with the object when it is serialized.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON
        {
            // Returns the backing field directly, with no notification and no lazy work.
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                // The key setter is the only one shown that compares before writing. Assigning the
                // current value, for example 42 over 42, skips both hooks and both Report calls,
                // so nothing is reported as changed. A different value, for example 42 to 43, runs
                // the whole sequence.
                if (_SZAMFAZON != value)
                {
                    // The Changing hook receives the incoming value while the field still holds
                    // the old one, so an implementation can compare the two or throw to block the
                    // write. If no other part of this partial class implements the hook, the call
                    // has no effect.
                    OnSZAMFAZONChanging(value);
                    // ReportPropertyChanging must come before the field is overwritten so the
                    // change tracker can record the original value. It is paired with
                    // ReportPropertyChanged after the write, and the string must name the property
                    // exactly as the model does.
                    ReportPropertyChanging("SZAMFAZON");
                    // For a non-nullable value type, SetValidValue returns the value it is given,
                    // so the field receives exactly what was assigned. The write sits between the
                    // two Report calls so that listeners see the old value first and the new value
                    // afterwards.
                    _SZAMFAZON = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SZAMFAZON");
                    // The Changed hook runs last, after the tracker has been told of the change,
                    // so code in it already sees the new field value.
                    OnSZAMFAZONChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key. Its default of 0 is what the guard above compares against on
        /// a freshly constructed instance.
        /// </summary>
        private global::System.Int32 _SZAMFAZON;
        /// <summary>
        /// Declarations only. Another part of the partial class may supply bodies to validate or
        /// react to key changes; without bodies, the calls in the setter do nothing.
        /// </summary>
        partial void OnSZAMFAZONChanging(global::System.Int32 value);
        partial void OnSZAMFAZONChanged();
    
        /// <summary>
        /// A required Int32 column that is not part of the key; the factory sets it from jOGAZON.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                // No equality guard here, unlike the key setter. Writing the same value again, for
                // example 5 over 5, still runs both hooks and both Report calls, so a tracked
                // entity may be reported as modified even though the value is unchanged.
                OnJOGAZONChanging(value);
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
                OnJOGAZONChanged();
            }
        }
        private global::System.Int32 _JOGAZON;
        partial void OnJOGAZONChanging(global::System.Int32 value);
        partial void OnJOGAZONChanged();
    
        /// <summary>
        /// A required Boolean. As a non-nullable bool it can only be true or false, and a new
        /// instance starts at false until the factory or a caller sets it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AKTUALIS
        {
            get
            {
                return _AKTUALIS;
            }
            set
            {
                // Every write notifies, including false over false, so any OnAKTUALISChanged
                // implementation runs on every assignment, not only on real changes.
                OnAKTUALISChanging(value);
                ReportPropertyChanging("AKTUALIS");
                _AKTUALIS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AKTUALIS");
                OnAKTUALISChanged();
            }
        }
        private global::System.Boolean _AKTUALIS;
        partial void OnAKTUALISChanging(global::System.Boolean value);
        partial void OnAKTUALISChanged();
    
        /// <summary>
        /// A required Boolean set by the factory from oNELL. It is independent of ONELLSZAMF below:
        /// nothing here ties one to the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ONELL
        {
            get
            {
                return _ONELL;
            }
            set
            {
                // Follows the same unguarded sequence as the other non-key setters: hook, report,
                // write, report, hook.
                OnONELLChanging(value);
                ReportPropertyChanging("ONELL");
                _ONELL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ONELL");
                OnONELLChanged();
            }
        }
        private global::System.Boolean _ONELL;
        partial void OnONELLChanging(global::System.Boolean value);
        partial void OnONELLChanged();
    
        /// <summary>
        /// A nullable Int32 with IsNullable=true. The factory does not set it, so a created
        /// instance reports HasValue false until someone assigns a number.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ONELLSZAMF
        {
            get
            {
                return _ONELLSZAMF;
            }
            set
            {
                // The hook receives a Nullable<Int32>, so an implementation must handle null as a
                // legitimate incoming value.
                OnONELLSZAMFChanging(value);
                ReportPropertyChanging("ONELLSZAMF");
                // The Nullable<Int32> overload of SetValidValue accepts null, so clearing the
                // value by assigning null is allowed and is reported like any other change.
                _ONELLSZAMF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ONELLSZAMF");
                OnONELLSZAMFChanged();
            }
        }
        private Nullable<global::System.Int32> _ONELLSZAMF;
        partial void OnONELLSZAMFChanging(Nullable<global::System.Int32> value);
        partial void OnONELLSZAMFChanged();
    
        /// <summary>
        /// A required Boolean set by the factory from hOKOZI; like the other non-key setters, it
        /// notifies on every write.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HOKOZI
        {
            get
            {
                return _HOKOZI;
            }
            set
            {
                OnHOKOZIChanging(value);
                ReportPropertyChanging("HOKOZI");
                _HOKOZI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HOKOZI");
                OnHOKOZIChanged();
            }
        }
        private global::System.Boolean _HOKOZI;
        partial void OnHOKOZIChanging(global::System.Boolean value);
        partial void OnHOKOZIChanged();
    
        /// <summary>
        /// A string column that accepts null, as IsNullable=true says. The factory does not set it,
        /// so it starts as null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NAPTAR
        {
            get
            {
                return _NAPTAR;
            }
            set
            {
                OnNAPTARChanging(value);
                ReportPropertyChanging("NAPTAR");
                // The second argument, true, tells SetValidValue that null is acceptable for this
                // string. With false it would throw a ConstraintException on null, which is how
                // non-nullable string columns are enforced.
                _NAPTAR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAPTAR");
                OnNAPTARChanged();
            }
        }
        private global::System.String _NAPTAR;
        partial void OnNAPTARChanging(global::System.String value);
        partial void OnNAPTARChanged();
    
        /// <summary>
        /// A required Int16 set by the factory. Its range is -32768 to 32767, and a new instance
        /// holds 0 until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 IDOSZAK
        {
            get
            {
                return _IDOSZAK;
            }
            set
            {
                OnIDOSZAKChanging(value);
                ReportPropertyChanging("IDOSZAK");
                // SetValidValue returns the Int16 unchanged; the sequence matches the other
                // value-type setters.
                _IDOSZAK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IDOSZAK");
                OnIDOSZAKChanged();
            }
        }
        private global::System.Int16 _IDOSZAK;
        partial void OnIDOSZAKChanging(global::System.Int16 value);
        partial void OnIDOSZAKChanged();
    
        /// <summary>
        /// A nullable DateTime that the factory does not set. Null means no date is stored, and the
        /// default DateTime.MinValue is never used here because the field starts as null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KIFNAP
        {
            get
            {
                return _KIFNAP;
            }
            set
            {
                // The Changing hook receives the nullable date, so implementations comparing dates
                // must check HasValue before reading Value.
                OnKIFNAPChanging(value);
                ReportPropertyChanging("KIFNAP");
                _KIFNAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIFNAP");
                OnKIFNAPChanged();
            }
        }
        private Nullable<global::System.DateTime> _KIFNAP;
        partial void OnKIFNAPChanging(Nullable<global::System.DateTime> value);
        partial void OnKIFNAPChanged();
    
        /// <summary>
        /// A required Decimal set by the factory from hETIMIDO. Decimal keeps exact base-10
        /// fractions, so a value such as 37.5 is stored without binary rounding.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal HETIMIDO
        {
            get
            {
                return _HETIMIDO;
            }
            set
            {
                OnHETIMIDOChanging(value);
                ReportPropertyChanging("HETIMIDO");
                _HETIMIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HETIMIDO");
                OnHETIMIDOChanged();
            }
        }
        private global::System.Decimal _HETIMIDO;
        partial void OnHETIMIDOChanging(global::System.Decimal value);
        partial void OnHETIMIDOChanged();
    
        /// <summary>
        /// A tri-state flag. Null is distinct from false, so readers must check HasValue or use
        /// GetValueOrDefault before treating it as a bool. The factory does not set it, so it
        /// starts as null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ELTEROMUNK
        {
            get
            {
                return _ELTEROMUNK;
            }
            set
            {
                // Assigning null, true or false all go through the same notification sequence;
                // there is no guard, so re-assigning null still reports a change.
                OnELTEROMUNKChanging(value);
                ReportPropertyChanging("ELTEROMUNK");
                _ELTEROMUNK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELTEROMUNK");
                OnELTEROMUNKChanged();
            }
        }
        private Nullable<global::System.Boolean> _ELTEROMUNK;
        partial void OnELTEROMUNKChanging(Nullable<global::System.Boolean> value);
        partial void OnELTEROMUNKChanged();
    
        /// <summary>
        /// A nullable Int16 that the factory does not set. When a value is present it must fit in
        /// -32768 to 32767; null stands for no value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> KERETHO
        {
            get
            {
                return _KERETHO;
            }
            set
            {
                // The hook receives a Nullable<Int16>, so an implementation that validates the
                // value must accept null.
                OnKERETHOChanging(value);
                ReportPropertyChanging("KERETHO");
                _KERETHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KERETHO");
                OnKERETHOChanged();
            }
        }
        private Nullable<global::System.Int16> _KERETHO;
        partial void OnKERETHOChanging(Nullable<global::System.Int16> value);
        partial void OnKERETHOChanged();
    
        /// <summary>
        /// A string that accepts null, not set by the factory. Its setter passes true to
        /// SetValidValue, so null and any string are stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FOGJEL
        {
            get
            {
                return _FOGJEL;
            }
            set
            {
                OnFOGJELChanging(value);
                ReportPropertyChanging("FOGJEL");
                // Passing true as the nullability flag matches IsNullable=true on the attribute
                // above. If they disagreed, SetValidValue would enforce the flag, not the
                // attribute.
                _FOGJEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FOGJEL");
                OnFOGJELChanged();
            }
        }
        private global::System.String _FOGJEL;
        partial void OnFOGJELChanging(global::System.String value);
        partial void OnFOGJELChanged();
    
        /// <summary>
        /// Another nullable string outside the factory, with the same unguarded sequence: hook,
        /// report, write, report, hook.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FOGMOD
        {
            get
            {
                return _FOGMOD;
            }
            set
            {
                OnFOGMODChanging(value);
                ReportPropertyChanging("FOGMOD");
                // SetValidValue with true lets null through. Assigning null therefore clears the
                // column and is reported like any other change.
                _FOGMOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FOGMOD");
                OnFOGMODChanged();
            }
        }
        /// <summary>
        /// Backing field for FOGMOD, starting as null. The two partial declarations after it are
        /// optional hooks that have no effect unless another part of the class implements them.
        /// </summary>
        private global::System.String _FOGMOD;
        partial void OnFOGMODChanging(global::System.String value);
        partial void OnFOGMODChanged();
    }
}
