namespace Ber.ElozoEviDB {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class SZAMFEJT : EntityObject {
        /// <summary>
        /// Create a new SZAMFEJT object.
        /// </summary>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="aKTUALIS">Initial value of the AKTUALIS property.</param>
        /// <param name="oNELL">Initial value of the ONELL property.</param>
        /// <param name="hOKOZI">Initial value of the HOKOZI property.</param>
        /// <param name="iDOSZAK">Initial value of the IDOSZAK property.</param>
        /// <param name="hETIMIDO">Initial value of the HETIMIDO property.</param>
        /// <param name="berezesiForma">Initial value of the BerezesiForma property.</param>
        /// <param name="nevVezeteknev">Initial value of the NevVezeteknev property.</param>
        /// <param name="nevUtonev">Initial value of the NevUtonev property.</param>
        /// <param name="adoazonosito">Initial value of the Adoazonosito property.</param>
        /// <param name="belepes">Initial value of the Belepes property.</param>
        /// <param name="kifizetesNapjaString">Initial value of the KifizetesNapjaString property.</param>
        /// <param name="haviBer">Initial value of the HaviBer property.</param>
        /// <param name="oraBer">Initial value of the OraBer property.</param>
        /// <param name="betegszabadsagSzorzo">Initial value of the BetegszabadsagSzorzo property.</param>
        /// <param name="betegszabadsagKorrekcioPenz">Initial value of the BetegszabadsagKorrekcioPenz property.</param>
        /// <param name="betegszabadsagKorrekcioNap">Initial value of the BetegszabadsagKorrekcioNap property.</param>
        /// <param name="teljesitmenySzazalek">Initial value of the TeljesitmenySzazalek property.</param>
        /// <param name="teljesitmenyBer">Initial value of the TeljesitmenyBer property.</param>
        /// <param name="nemFizTavolletNapokSzama">Initial value of the NemFizTavolletNapokSzama property.</param>
        /// <param name="fizTavolletNapokSzama">Initial value of the FizTavolletNapokSzama property.</param>
        /// <param name="fizTavolletBere">Initial value of the FizTavolletBere property.</param>
        /// <param name="betegSzabEllatasDija">Initial value of the BetegSzabEllatasDija property.</param>
        /// <param name="ledolgozottNapokSzama">Initial value of the LedolgozottNapokSzama property.</param>
        /// <param name="ledolgozottOrakSzama">Initial value of the LedolgozottOrakSzama property.</param>
        /// <param name="berpotlekokBere">Initial value of the BerpotlekokBere property.</param>
        /// <param name="osszesBer">Initial value of the OsszesBer property.</param>
        /// <param name="egyebJuttatasokDijaAdoAlap">Initial value of the EgyebJuttatasokDijaAdoAlap property.</param>
        /// <param name="egyebJuttatasokDijaNemAdoAlap">Initial value of the EgyebJuttatasokDijaNemAdoAlap property.</param>
        /// <param name="nemRendszeresJovedelemDija">Initial value of the NemRendszeresJovedelemDija property.</param>
        /// <param name="levonasokDijaAdoAlap">Initial value of the LevonasokDijaAdoAlap property.</param>
        /// <param name="levonasokDijaNemAdoAlap">Initial value of the LevonasokDijaNemAdoAlap property.</param>
        /// <param name="fizTavolletOrakSzama">Initial value of the FizTavolletOrakSzama property.</param>
        /// <param name="osszevontAdoAlap">Initial value of the OsszevontAdoAlap property.</param>
        /// <param name="eltartottakSzama">Initial value of the EltartottakSzama property.</param>
        /// <param name="kedvezEltartottakSzama">Initial value of the KedvezEltartottakSzama property.</param>
        /// <param name="eltartottKedvMegosztasMod">Initial value of the EltartottKedvMegosztasMod property.</param>
        /// <param name="eltartottKedvIgenybeNemVettErteke">Initial value of the EltartottKedvIgenybeNemVettErteke property.</param>
        /// <param name="jarSzemelyiKedv">Initial value of the JarSzemelyiKedv property.</param>
        /// <param name="eltartottKedvezmenyErteke">Initial value of the EltartottKedvezmenyErteke property.</param>
        /// <param name="sZJAMerteke">Initial value of the SZJAMerteke property.</param>
        /// <param name="szemelyiKedvMerteke">Initial value of the SzemelyiKedvMerteke property.</param>
        /// <param name="eltartottKedvOEPErvenyesiti">Initial value of the EltartottKedvOEPErvenyesiti property.</param>
        /// <param name="elozolegKivettBetegszabadsagNapok">Initial value of the ElozolegKivettBetegszabadsagNapok property.</param>
        /// <param name="elozolegKivetBetegszabadsagKorrNapok">Initial value of the ElozolegKivetBetegszabadsagKorrNapok property.</param>
        /// <param name="osszesLehetsegesSzabadsag">Initial value of the OsszesLehetsegesSzabadsag property.</param>
        /// <param name="elozolegKivettSzabadsagNapok">Initial value of the ElozolegKivettSzabadsagNapok property.</param>
        /// <param name="elozolegTulvettSzabadsagNapok">Initial value of the ElozolegTulvettSzabadsagNapok property.</param>
        /// <param name="elozolegMegvaltottSzabadsagNapok">Initial value of the ElozolegMegvaltottSzabadsagNapok property.</param>
        /// <param name="felmentesiIdoTargyhoNapok">Initial value of the FelmentesiIdoTargyhoNapok property.</param>
        /// <param name="felmentesiIdoOsszesNapok">Initial value of the FelmentesiIdoOsszesNapok property.</param>
        /// <param name="elozolegIgenybeNemVettEltartottKedv">Initial value of the ElozolegIgenybeNemVettEltartottKedv property.</param>
        /// <param name="munkaEsUnnepnapokSzamaSzemelyes">Initial value of the MunkaEsUnnepnapokSzamaSzemelyes property.</param>
        /// <param name="naptariUnnepnapokSzamaSzemelyes">Initial value of the NaptariUnnepnapokSzamaSzemelyes property.</param>
        /// <param name="keziTavolletiDijOrara">Initial value of the KeziTavolletiDijOrara property.</param>
        /// <param name="keziTavolletiDijNapra">Initial value of the KeziTavolletiDijNapra property.</param>
        /// <param name="egyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles">Initial value of the EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles property.</param>
        /// <param name="nyugdijJarulekAlap">Initial value of the NyugdijJarulekAlap property.</param>
        /// <param name="nyugdijjJarulekOsszeg">Initial value of the NyugdijjJarulekOsszeg property.</param>
        /// <param name="termEgeszsegBiztJarulekAlap">Initial value of the TermEgeszsegBiztJarulekAlap property.</param>
        /// <param name="termEgeszsegBiztJarulekOsszeg">Initial value of the TermEgeszsegBiztJarulekOsszeg property.</param>
        /// <param name="penzbeliEgeszsegBiztJarulekAlap">Initial value of the PenzbeliEgeszsegBiztJarulekAlap property.</param>
        /// <param name="penzbeliEgeszsegBiztJarulekOsszeg">Initial value of the PenzbeliEgeszsegBiztJarulekOsszeg property.</param>
        /// <param name="munkaeroPiaciJarulekAlap">Initial value of the MunkaeroPiaciJarulekAlap property.</param>
        /// <param name="munkaeroPiaciJarulekOsszeg">Initial value of the MunkaeroPiaciJarulekOsszeg property.</param>
        /// <param name="nemRendszeresJovedelemDijaEgBiztJarKoteles">Initial value of the NemRendszeresJovedelemDijaEgBiztJarKoteles property.</param>
        /// <param name="nemRendszeresJovedelemDijaNyugdijJarKoteles">Initial value of the NemRendszeresJovedelemDijaNyugdijJarKoteles property.</param>
        /// <param name="nemRendszeresJovedelemDijaNyugdijJarKotelesJutalom">Initial value of the NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom property.</param>
        /// <param name="teljesitemenyBeresOra">Initial value of the TeljesitemenyBeresOra property.</param>
        /// <param name="szocHoAdoAlap">Initial value of the SzocHoAdoAlap property.</param>
        /// <param name="szocHoAdoBruttoAlap">Initial value of the SzocHoAdoBruttoAlap property.</param>
        /// <param name="szocHoOsszeg">Initial value of the SzocHoOsszeg property.</param>
        /// <param name="eHOMunkavallaloOsszeg">Initial value of the EHOMunkavallaloOsszeg property.</param>
        /// <param name="startKartyaIgenybevetele">Initial value of the StartKartyaIgenybevetele property.</param>
        /// <param name="alatt25Felett55Kedv">Initial value of the Alatt25Felett55Kedv property.</param>
        /// <param name="tartosAllaskeresoKedv">Initial value of the TartosAllaskeresoKedv property.</param>
        /// <param name="gyedetKovetoKedv">Initial value of the GyedetKovetoKedv property.</param>
        /// <param name="szabadValZonaKedv">Initial value of the SzabadValZonaKedv property.</param>
        /// <param name="kutatokUtaniKedv">Initial value of the KutatokUtaniKedv property.</param>
        /// <param name="rehabilitaciosKartyaKedv">Initial value of the RehabilitaciosKartyaKedv property.</param>
        /// <param name="szuletesiIdo">Initial value of the SzuletesiIdo property.</param>
        /// <param name="reszmunkaidosKedv">Initial value of the ReszmunkaidosKedv property.</param>
        /// <param name="alkMinNyugdijKod">Initial value of the AlkMinNyugdijKod property.</param>
        /// <param name="alkMinAzonosito">Initial value of the AlkMinAzonosito property.</param>
        /// <param name="szamfejtesKezdet">Initial value of the SzamfejtesKezdet property.</param>
        /// <param name="szamfejtesVeg">Initial value of the SzamfejtesVeg property.</param>
        /// <param name="egyebJuttatasokDijaKifizetendobenMegj">Initial value of the EgyebJuttatasokDijaKifizetendobenMegj property.</param>
        /// <param name="sZJAMunkaltatoBerenKivuli">Initial value of the SZJAMunkaltatoBerenKivuli property.</param>
        /// <param name="eHO14MunkaltatoBerenKivuli">Initial value of the EHO14MunkaltatoBerenKivuli property.</param>
        /// <param name="sZJAMunkaltatoNemBerenKivuli">Initial value of the SZJAMunkaltatoNemBerenKivuli property.</param>
        /// <param name="eHO27MunkaltatoNemBerenKivuli">Initial value of the EHO27MunkaltatoNemBerenKivuli property.</param>
        /// <param name="nugdijJarulekAlapFelszDij">Initial value of the NugdijJarulekAlapFelszDij property.</param>
        /// <param name="nugdijJarulekOsszegFelszDij">Initial value of the NugdijJarulekOsszegFelszDij property.</param>
        /// <param name="nyugdijasIdoszakSzuneteltetes">Initial value of the NyugdijasIdoszakSzuneteltetes property.</param>
        /// <param name="eGTTag">Initial value of the EGTTag property.</param>
        /// <param name="eKHOEGTOsszeg">Initial value of the EKHOEGTOsszeg property.</param>
        /// <param name="eKHONyugdijasOssszeg">Initial value of the EKHONyugdijasOssszeg property.</param>
        /// <param name="eKHOSZJAMaganszemelyOszeg">Initial value of the EKHOSZJAMaganszemelyOszeg property.</param>
        /// <param name="eKHONyugdijjarulekMaganszemelyOsszeg">Initial value of the EKHONyugdijjarulekMaganszemelyOsszeg property.</param>
        /// <param name="eKHOTermEgbiztJarulekMaganszemelyOsszeg">Initial value of the EKHOTermEgbiztJarulekMaganszemelyOsszeg property.</param>
        /// <param name="eKHOMunkaadoOsszeg">Initial value of the EKHOMunkaadoOsszeg property.</param>
        /// <param name="eKHOsJovedelem">Initial value of the EKHOsJovedelem property.</param>
        /// <param name="iskolaszovetkezetiTag">Initial value of the IskolaszovetkezetiTag property.</param>
        /// <param name="osztonDijas">Initial value of the OsztonDijas property.</param>
        /// <param name="egyhaziSzemely">Initial value of the EgyhaziSzemely property.</param>
        /// <param name="kulfoldonDolgozik">Initial value of the KulfoldonDolgozik property.</param>
        /// <param name="osztondijasAdomentesOsszeg">Initial value of the OsztondijasAdomentesOsszeg property.</param>
        /// <param name="sZJALenemvonhato">Initial value of the SZJALenemvonhato property.</param>
        /// <param name="sZJALenemvonhatoOsszeg">Initial value of the SZJALenemvonhatoOsszeg property.</param>
        /// <param name="felhasznalioSzerzodesDijarany">Initial value of the FelhasznalioSzerzodesDijarany property.</param>
        /// <param name="egyebOsztalekElolegAdoja">Initial value of the EgyebOsztalekElolegAdoja property.</param>
        /// <param name="mashonnanHozott14SzEHOOsszeg">Initial value of the MashonnanHozott14SzEHOOsszeg property.</param>
        /// <param name="onalloTevKoltseghanyad">Initial value of the OnalloTevKoltseghanyad property.</param>
        /// <param name="nemOsszevonandoAdoalap">Initial value of the NemOsszevonandoAdoalap property.</param>
        /// <param name="nemOsszevonandoSZJA_">Initial value of the NemOsszevonandoSZJA_ property.</param>
        /// <param name="nemOsszevonandoOsztalekElolegOsszeg">Initial value of the NemOsszevonandoOsztalekElolegOsszeg property.</param>
        /// <param name="nemOsszevonandoOsztalekElolegSZJA">Initial value of the NemOsszevonandoOsztalekElolegSZJA property.</param>
        /// <param name="kATA">Initial value of the KATA property.</param>
        /// <param name="altalanyAdoHalmozottArbevetel">Initial value of the AltalanyAdoHalmozottArbevetel property.</param>
        /// <param name="altalanyAdoKoltseghanyad">Initial value of the AltalanyAdoKoltseghanyad property.</param>
        /// <param name="eVANegyedevesBevetel">Initial value of the EVANegyedevesBevetel property.</param>
        /// <param name="megvaltozottMunkakepesseg">Initial value of the MegvaltozottMunkakepesseg property.</param>
        /// <param name="vallalkozoLevontEgyeniJarulekok">Initial value of the VallalkozoLevontEgyeniJarulekok property.</param>
        /// <param name="vallalkozoiSZJAEloleg">Initial value of the VallalkozoiSZJAEloleg property.</param>
        /// <param name="vallalkozoiSZJAArbevetel">Initial value of the VallalkozoiSZJAArbevetel property.</param>
        /// <param name="vallalkozoiSZJAKoltseg">Initial value of the VallalkozoiSZJAKoltseg property.</param>
        /// <param name="vallalkozoiSZJAAthozottVeszteseg">Initial value of the VallalkozoiSZJAAthozottVeszteseg property.</param>
        /// <param name="vallalkozoiSZJAErtekcsokkenes">Initial value of the VallalkozoiSZJAErtekcsokkenes property.</param>
        /// <param name="evaElolegOsszeg">Initial value of the EvaElolegOsszeg property.</param>
        /// <param name="kATAOsszeg">Initial value of the KATAOsszeg property.</param>
        /// <param name="vallalatAdofizetesModja">Initial value of the VallalatAdofizetesModja property.</param>
        /// <param name="minimumJarulekAlap">Initial value of the MinimumJarulekAlap property.</param>
        /// <param name="vallalatTipus">Initial value of the VallalatTipus property.</param>
        /// <param name="mashol36orasJogviszony">Initial value of the Mashol36orasJogviszony property.</param>
        /// <param name="masVallalkozasbanTag">Initial value of the MasVallalkozasbanTag property.</param>
        /// <param name="diak">Initial value of the Diak property.</param>
        /// <param name="vallaltMagasabbEVATBAlap">Initial value of the VallaltMagasabbEVATBAlap property.</param>
        /// <param name="nemOsszevonandoOsztalekOsszeg">Initial value of the NemOsszevonandoOsztalekOsszeg property.</param>
        /// <param name="nemOsszevonandoOsztalekSZJA">Initial value of the NemOsszevonandoOsztalekSZJA property.</param>
        /// <param name="eKHOSzerintAdozik">Initial value of the EKHOSzerintAdozik property.</param>
        /// <param name="szakmunkasTanuloAdomentesOsszegSZJA">Initial value of the SzakmunkasTanuloAdomentesOsszegSZJA property.</param>
        /// <param name="eHO27SzakmunkasTanuloAlap">Initial value of the EHO27SzakmunkasTanuloAlap property.</param>
        /// <param name="eHO27SzakmunkasTanuloOsszeg">Initial value of the EHO27SzakmunkasTanuloOsszeg property.</param>
        /// <param name="ostermeloHaviJarulekAlap">Initial value of the OstermeloHaviJarulekAlap property.</param>
        /// <param name="egyszerusitettKozteher">Initial value of the EgyszerusitettKozteher property.</param>
        /// <param name="szocHoKedvezmeny">Initial value of the SzocHoKedvezmeny property.</param>
        /// <param name="elozoekbolFelhasnzaltEltartottKedv">Initial value of the ElozoekbolFelhasnzaltEltartottKedv property.</param>
        /// <param name="elozoekbolFelNEMhasnzaltEltartottKedv">Initial value of the ElozoekbolFelNEMhasnzaltEltartottKedv property.</param>
        /// <param name="alatt25PalyakezdoKedv">Initial value of the Alatt25PalyakezdoKedv property.</param>
        /// <param name="korkMentesulFizetes">Initial value of the KorkMentesulFizetes property.</param>
        /// <param name="allasKeresesiKedv">Initial value of the AllasKeresesiKedv property.</param>
        /// <param name="kozfoglalkoztatasiKedv">Initial value of the KozfoglalkoztatasiKedv property.</param>
        /// <param name="szakkepzesiHozzajarulasKoteles">Initial value of the SzakkepzesiHozzajarulasKoteles property.</param>
        /// <param name="alapitvany">Initial value of the Alapitvany property.</param>
        /// <param name="sZJAAlap">Initial value of the SZJAAlap property.</param>
        /// <param name="egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres">Initial value of the EgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres property.</param>
        /// <param name="sZJAElolegLevonasModja">Initial value of the SZJAElolegLevonasModja property.</param>
        /// <param name="eHO27MunkaltatoOsszevonando">Initial value of the EHO27MunkaltatoOsszevonando property.</param>
        /// <param name="hozottEKHO">Initial value of the HozottEKHO property.</param>
        /// <param name="teljesReszMunkValtasJarulekAranyElsoIdoszak">Initial value of the TeljesReszMunkValtasJarulekAranyElsoIdoszak property.</param>
        /// <param name="hallgatoiMunkaszerzodes">Initial value of the HallgatoiMunkaszerzodes property.</param>
        /// <param name="hallgatoiMunkSzerzAdomentesOsszegSZJA">Initial value of the HallgatoiMunkSzerzAdomentesOsszegSZJA property.</param>
        /// <param name="koltsegelszNyilatkozatKod">Initial value of the KoltsegelszNyilatkozatKod property.</param>
        /// <param name="munkanapokSzamaSzemelyes">Initial value of the MunkanapokSzamaSzemelyes property.</param>
        /// <param name="munkaEsUnnepnapokSzamaCeges">Initial value of the MunkaEsUnnepnapokSzamaCeges property.</param>
        /// <param name="naptariUnnepnapokSzamaCeges">Initial value of the NaptariUnnepnapokSzamaCeges property.</param>
        /// <param name="munkanapokSzamaCeges">Initial value of the MunkanapokSzamaCeges property.</param>
        /// <param name="szocSzovetkezetTagja">Initial value of the SzocSzovetkezetTagja property.</param>
        /// <param name="alapBer">Initial value of the AlapBer property.</param>
        /// <param name="beosztasNelkOrakKezelese">Initial value of the BeosztasNelkOrakKezelese property.</param>
        /// <param name="atalanyAdoTargyhaviAdoalap">Initial value of the AtalanyAdoTargyhaviAdoalap property.</param>
        /// <param name="munkaviszonyNemFizetMPiaciJar">Initial value of the MunkaviszonyNemFizetMPiaciJar property.</param>
        /// <param name="nemFizTavNapokAmiMunkanapCegesNaptarban">Initial value of the NemFizTavNapokAmiMunkanapCegesNaptarban property.</param>
        /// <param name="kATAMagasabbAdoValasztasa">Initial value of the KATAMagasabbAdoValasztasa property.</param>
        /// <param name="doktorjeloltUtaniKedv">Initial value of the DoktorjeloltUtaniKedv property.</param>
        /// <param name="eHO27HallgatoiSzerzOsszeg">Initial value of the EHO27HallgatoiSzerzOsszeg property.</param>
        /// <param name="eHO27HallgatoiSzerzAlap">Initial value of the EHO27HallgatoiSzerzAlap property.</param>
        /// <param name="csaladiKedvJarulekokbol">Initial value of the CsaladiKedvJarulekokbol property.</param>
        /// <param name="eKHOsKozteherTeljesites">Initial value of the EKHOsKozteherTeljesites property.</param>
        /// <param name="csaladiKedvNyugdijjarAlap">Initial value of the CsaladiKedvNyugdijjarAlap property.</param>
        /// <param name="csaladiKedvNyugdijjarOsszeg">Initial value of the CsaladiKedvNyugdijjarOsszeg property.</param>
        /// <param name="csaladiKedvPenzbenijarAlap">Initial value of the CsaladiKedvPenzbenijarAlap property.</param>
        /// <param name="csaladiKedvPenzbenijarOsszeg">Initial value of the CsaladiKedvPenzbenijarOsszeg property.</param>
        /// <param name="csaladiKedvTermbenijarAlap">Initial value of the CsaladiKedvTermbenijarAlap property.</param>
        /// <param name="csaladiKedvTermbenijarOsszeg">Initial value of the CsaladiKedvTermbenijarOsszeg property.</param>
        /// <param name="gyedetKoveto3GYKedv">Initial value of the GyedetKoveto3GYKedv property.</param>
        /// <param name="tBEllatas_TGYESSZJAEloleg">Initial value of the TBEllatas_TGYESSZJAEloleg property.</param>
        /// <param name="tBEllatas_TappenzSZJAEloleg">Initial value of the TBEllatas_TappenzSZJAEloleg property.</param>
        /// <param name="tBEllatas_BTappenzSZJAEloleg">Initial value of the TBEllatas_BTappenzSZJAEloleg property.</param>
        /// <param name="tBEllatas_GYEDSZJAEloleg">Initial value of the TBEllatas_GYEDSZJAEloleg property.</param>
        /// <param name="tBEllatas_GYEDNyugdijjarulekOsszeg">Initial value of the TBEllatas_GYEDNyugdijjarulekOsszeg property.</param>
        /// <param name="csaladiKedvSZJAIgenybeNemVett">Initial value of the CsaladiKedvSZJAIgenybeNemVett property.</param>
        /// <param name="eHO27MunkaltatoOsszevonandoAlap">Initial value of the EHO27MunkaltatoOsszevonandoAlap property.</param>
        /// <param name="nemFizTavNapokAmiMunkanapSzemelyesNaptarban">Initial value of the NemFizTavNapokAmiMunkanapSzemelyesNaptarban property.</param>
        public static SZAMFEJT CreateSZAMFEJT(global::System.Int32 sZAMFAZON, global::System.Int32 jOGAZON, global::System.Boolean aKTUALIS, global::System.Boolean oNELL, global::System.Boolean hOKOZI, global::System.Int16 iDOSZAK, global::System.Decimal hETIMIDO, global::System.String berezesiForma, global::System.String nevVezeteknev, global::System.String nevUtonev, global::System.String adoazonosito, global::System.DateTime belepes, global::System.String kifizetesNapjaString, global::System.Decimal haviBer, global::System.Decimal oraBer, global::System.Decimal betegszabadsagSzorzo, global::System.Decimal betegszabadsagKorrekcioPenz, global::System.Int32 betegszabadsagKorrekcioNap, global::System.Decimal teljesitmenySzazalek, global::System.Decimal teljesitmenyBer, global::System.Decimal nemFizTavolletNapokSzama, global::System.Decimal fizTavolletNapokSzama, global::System.Decimal fizTavolletBere, global::System.Decimal betegSzabEllatasDija, global::System.Decimal ledolgozottNapokSzama, global::System.Decimal ledolgozottOrakSzama, global::System.Decimal berpotlekokBere, global::System.Decimal osszesBer, global::System.Decimal egyebJuttatasokDijaAdoAlap, global::System.Decimal egyebJuttatasokDijaNemAdoAlap, global::System.Decimal nemRendszeresJovedelemDija, global::System.Decimal levonasokDijaAdoAlap, global::System.Decimal levonasokDijaNemAdoAlap, global::System.Decimal fizTavolletOrakSzama, global::System.Decimal osszevontAdoAlap, global::System.Int32 eltartottakSzama, global::System.Int32 kedvezEltartottakSzama, global::System.Int32 eltartottKedvMegosztasMod, global::System.Decimal eltartottKedvIgenybeNemVettErteke, global::System.Boolean jarSzemelyiKedv, global::System.Decimal eltartottKedvezmenyErteke, global::System.Decimal sZJAMerteke, global::System.Decimal szemelyiKedvMerteke, global::System.Boolean eltartottKedvOEPErvenyesiti, global::System.Int32 elozolegKivettBetegszabadsagNapok, global::System.Int32 elozolegKivetBetegszabadsagKorrNapok, global::System.Decimal osszesLehetsegesSzabadsag, global::System.Decimal elozolegKivettSzabadsagNapok, global::System.Decimal elozolegTulvettSzabadsagNapok, global::System.Decimal elozolegMegvaltottSzabadsagNapok, global::System.Int32 felmentesiIdoTargyhoNapok, global::System.Int32 felmentesiIdoOsszesNapok, global::System.Decimal elozolegIgenybeNemVettEltartottKedv, global::System.Int32 munkaEsUnnepnapokSzamaSzemelyes, global::System.Int32 naptariUnnepnapokSzamaSzemelyes, global::System.Decimal keziTavolletiDijOrara, global::System.Decimal keziTavolletiDijNapra, global::System.Decimal egyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles, global::System.Decimal nyugdijJarulekAlap, global::System.Decimal nyugdijjJarulekOsszeg, global::System.Decimal termEgeszsegBiztJarulekAlap, global::System.Decimal termEgeszsegBiztJarulekOsszeg, global::System.Decimal penzbeliEgeszsegBiztJarulekAlap, global::System.Decimal penzbeliEgeszsegBiztJarulekOsszeg, global::System.Decimal munkaeroPiaciJarulekAlap, global::System.Decimal munkaeroPiaciJarulekOsszeg, global::System.Decimal nemRendszeresJovedelemDijaEgBiztJarKoteles, global::System.Decimal nemRendszeresJovedelemDijaNyugdijJarKoteles, global::System.Decimal nemRendszeresJovedelemDijaNyugdijJarKotelesJutalom, global::System.Decimal teljesitemenyBeresOra, global::System.Decimal szocHoAdoAlap, global::System.Decimal szocHoAdoBruttoAlap, global::System.Decimal szocHoOsszeg, global::System.Decimal eHOMunkavallaloOsszeg, global::System.Boolean startKartyaIgenybevetele, global::System.Boolean alatt25Felett55Kedv, global::System.Boolean tartosAllaskeresoKedv, global::System.Boolean gyedetKovetoKedv, global::System.Boolean szabadValZonaKedv, global::System.Boolean kutatokUtaniKedv, global::System.Boolean rehabilitaciosKartyaKedv, global::System.DateTime szuletesiIdo, global::System.Boolean reszmunkaidosKedv, global::System.String alkMinNyugdijKod, global::System.String alkMinAzonosito, global::System.DateTime szamfejtesKezdet, global::System.DateTime szamfejtesVeg, global::System.Decimal egyebJuttatasokDijaKifizetendobenMegj, global::System.Decimal sZJAMunkaltatoBerenKivuli, global::System.Decimal eHO14MunkaltatoBerenKivuli, global::System.Decimal sZJAMunkaltatoNemBerenKivuli, global::System.Decimal eHO27MunkaltatoNemBerenKivuli, global::System.Decimal nugdijJarulekAlapFelszDij, global::System.Decimal nugdijJarulekOsszegFelszDij, global::System.Boolean nyugdijasIdoszakSzuneteltetes, global::System.Boolean eGTTag, global::System.Decimal eKHOEGTOsszeg, global::System.Decimal eKHONyugdijasOssszeg, global::System.Decimal eKHOSZJAMaganszemelyOszeg, global::System.Decimal eKHONyugdijjarulekMaganszemelyOsszeg, global::System.Decimal eKHOTermEgbiztJarulekMaganszemelyOsszeg, global::System.Decimal eKHOMunkaadoOsszeg, global::System.Decimal eKHOsJovedelem, global::System.Boolean iskolaszovetkezetiTag, global::System.Boolean osztonDijas, global::System.Boolean egyhaziSzemely, global::System.Boolean kulfoldonDolgozik, global::System.Decimal osztondijasAdomentesOsszeg, global::System.Boolean sZJALenemvonhato, global::System.Decimal sZJALenemvonhatoOsszeg, global::System.Decimal felhasznalioSzerzodesDijarany, global::System.Decimal egyebOsztalekElolegAdoja, global::System.Decimal mashonnanHozott14SzEHOOsszeg, global::System.Decimal onalloTevKoltseghanyad, global::System.Decimal nemOsszevonandoAdoalap, global::System.Decimal nemOsszevonandoSZJA_, global::System.Decimal nemOsszevonandoOsztalekElolegOsszeg, global::System.Decimal nemOsszevonandoOsztalekElolegSZJA, global::System.Boolean kATA, global::System.Decimal altalanyAdoHalmozottArbevetel, global::System.Decimal altalanyAdoKoltseghanyad, global::System.Decimal eVANegyedevesBevetel, global::System.Boolean megvaltozottMunkakepesseg, global::System.Decimal vallalkozoLevontEgyeniJarulekok, global::System.Decimal vallalkozoiSZJAEloleg, global::System.Decimal vallalkozoiSZJAArbevetel, global::System.Decimal vallalkozoiSZJAKoltseg, global::System.Decimal vallalkozoiSZJAAthozottVeszteseg, global::System.Decimal vallalkozoiSZJAErtekcsokkenes, global::System.Decimal evaElolegOsszeg, global::System.Decimal kATAOsszeg, global::System.Int32 vallalatAdofizetesModja, global::System.String minimumJarulekAlap, global::System.String vallalatTipus, global::System.Boolean mashol36orasJogviszony, global::System.Boolean masVallalkozasbanTag, global::System.Boolean diak, global::System.Decimal vallaltMagasabbEVATBAlap, global::System.Decimal nemOsszevonandoOsztalekOsszeg, global::System.Decimal nemOsszevonandoOsztalekSZJA, global::System.Boolean eKHOSzerintAdozik, global::System.Decimal szakmunkasTanuloAdomentesOsszegSZJA, global::System.Decimal eHO27SzakmunkasTanuloAlap, global::System.Decimal eHO27SzakmunkasTanuloOsszeg, global::System.Decimal ostermeloHaviJarulekAlap, global::System.Decimal egyszerusitettKozteher, global::System.Decimal szocHoKedvezmeny, global::System.Decimal elozoekbolFelhasnzaltEltartottKedv, global::System.Decimal elozoekbolFelNEMhasnzaltEltartottKedv, global::System.Boolean alatt25PalyakezdoKedv, global::System.Boolean korkMentesulFizetes, global::System.Boolean allasKeresesiKedv, global::System.Boolean kozfoglalkoztatasiKedv, global::System.Boolean szakkepzesiHozzajarulasKoteles, global::System.Boolean alapitvany, global::System.Decimal sZJAAlap, global::System.Decimal egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres, global::System.String sZJAElolegLevonasModja, global::System.Decimal eHO27MunkaltatoOsszevonando, global::System.Decimal hozottEKHO, global::System.Decimal teljesReszMunkValtasJarulekAranyElsoIdoszak, global::System.Boolean hallgatoiMunkaszerzodes, global::System.Decimal hallgatoiMunkSzerzAdomentesOsszegSZJA, global::System.String koltsegelszNyilatkozatKod, global::System.Decimal munkanapokSzamaSzemelyes, global::System.Decimal munkaEsUnnepnapokSzamaCeges, global::System.Decimal naptariUnnepnapokSzamaCeges, global::System.Decimal munkanapokSzamaCeges, global::System.Boolean szocSzovetkezetTagja, global::System.Decimal alapBer, global::System.Boolean beosztasNelkOrakKezelese, global::System.Decimal atalanyAdoTargyhaviAdoalap, global::System.Boolean munkaviszonyNemFizetMPiaciJar, global::System.Decimal nemFizTavNapokAmiMunkanapCegesNaptarban, global::System.Boolean kATAMagasabbAdoValasztasa, global::System.Boolean doktorjeloltUtaniKedv, global::System.Decimal eHO27HallgatoiSzerzOsszeg, global::System.Decimal eHO27HallgatoiSzerzAlap, global::System.Boolean csaladiKedvJarulekokbol, global::System.Boolean eKHOsKozteherTeljesites, global::System.Decimal csaladiKedvNyugdijjarAlap, global::System.Decimal csaladiKedvNyugdijjarOsszeg, global::System.Decimal csaladiKedvPenzbenijarAlap, global::System.Decimal csaladiKedvPenzbenijarOsszeg, global::System.Decimal csaladiKedvTermbenijarAlap, global::System.Decimal csaladiKedvTermbenijarOsszeg, global::System.Boolean gyedetKoveto3GYKedv, global::System.Decimal tBEllatas_TGYESSZJAEloleg, global::System.Decimal tBEllatas_TappenzSZJAEloleg, global::System.Decimal tBEllatas_BTappenzSZJAEloleg, global::System.Decimal tBEllatas_GYEDSZJAEloleg, global::System.Decimal tBEllatas_GYEDNyugdijjarulekOsszeg, global::System.Decimal csaladiKedvSZJAIgenybeNemVett, global::System.Decimal eHO27MunkaltatoOsszevonandoAlap, global::System.Decimal nemFizTavNapokAmiMunkanapSzemelyesNaptarban) {
            SZAMFEJT sZAMFEJT = new SZAMFEJT();
            sZAMFEJT.SZAMFAZON = sZAMFAZON;
            sZAMFEJT.JOGAZON = jOGAZON;
            sZAMFEJT.AKTUALIS = aKTUALIS;
            sZAMFEJT.ONELL = oNELL;
            sZAMFEJT.HOKOZI = hOKOZI;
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
            sZAMFEJT.StartKartyaIgenybevetele = startKartyaIgenybevetele;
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
            return sZAMFEJT;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZAMFAZON {
            get {
                return _SZAMFAZON;
            }
            set {
                if (_SZAMFAZON != value) {
                    OnSZAMFAZONChanging(value);
                    ReportPropertyChanging("SZAMFAZON");
                    _SZAMFAZON = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SZAMFAZON");
                    OnSZAMFAZONChanged();
                }
            }
        }
        partial void OnSZAMFAZONChanging(global::System.Int32 value);
        partial void OnSZAMFAZONChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON {
            get {
                return _JOGAZON;
            }
            set {
                OnJOGAZONChanging(value);
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
                OnJOGAZONChanged();
            }
        }
        partial void OnJOGAZONChanging(global::System.Int32 value);
        partial void OnJOGAZONChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool AKTUALIS {
            get {
                return _AKTUALIS;
            }
            set {
                OnAKTUALISChanging(value);
                ReportPropertyChanging("AKTUALIS");
                _AKTUALIS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AKTUALIS");
                OnAKTUALISChanged();
            }
        }
        partial void OnAKTUALISChanging(global::System.Boolean value);
        partial void OnAKTUALISChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool ONELL {
            get {
                return _ONELL;
            }
            set {
                OnONELLChanging(value);
                ReportPropertyChanging("ONELL");
                _ONELL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ONELL");
                OnONELLChanged();
            }
        }
        partial void OnONELLChanging(global::System.Boolean value);
        partial void OnONELLChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ONELLSZAMF {
            get {
                return _ONELLSZAMF;
            }
            set {
                OnONELLSZAMFChanging(value);
                ReportPropertyChanging("ONELLSZAMF");
                _ONELLSZAMF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ONELLSZAMF");
                OnONELLSZAMFChanged();
            }
        }
        partial void OnONELLSZAMFChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnONELLSZAMFChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool HOKOZI {
            get {
                return _HOKOZI;
            }
            set {
                OnHOKOZIChanging(value);
                ReportPropertyChanging("HOKOZI");
                _HOKOZI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HOKOZI");
                OnHOKOZIChanged();
            }
        }
        partial void OnHOKOZIChanging(global::System.Boolean value);
        partial void OnHOKOZIChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NAPTAR {
            get {
                return _NAPTAR;
            }
            set {
                OnNAPTARChanging(value);
                ReportPropertyChanging("NAPTAR");
                _NAPTAR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAPTAR");
                OnNAPTARChanged();
            }
        }
        partial void OnNAPTARChanging(global::System.String value);
        partial void OnNAPTARChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 IDOSZAK {
            get {
                return _IDOSZAK;
            }
            set {
                OnIDOSZAKChanging(value);
                ReportPropertyChanging("IDOSZAK");
                _IDOSZAK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IDOSZAK");
                OnIDOSZAKChanged();
            }
        }
        partial void OnIDOSZAKChanging(global::System.Int16 value);
        partial void OnIDOSZAKChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> KIFNAP {
            get {
                return _KIFNAP;
            }
            set {
                OnKIFNAPChanging(value);
                ReportPropertyChanging("KIFNAP");
                _KIFNAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIFNAP");
                OnKIFNAPChanged();
            }
        }
        partial void OnKIFNAPChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnKIFNAPChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HETIMIDO {
            get {
                return _HETIMIDO;
            }
            set {
                OnHETIMIDOChanging(value);
                ReportPropertyChanging("HETIMIDO");
                _HETIMIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HETIMIDO");
                OnHETIMIDOChanged();
            }
        }
        partial void OnHETIMIDOChanging(decimal value);
        partial void OnHETIMIDOChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> ELTEROMUNK {
            get {
                return _ELTEROMUNK;
            }
            set {
                OnELTEROMUNKChanging(value);
                ReportPropertyChanging("ELTEROMUNK");
                _ELTEROMUNK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELTEROMUNK");
                OnELTEROMUNKChanged();
            }
        }
        partial void OnELTEROMUNKChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnELTEROMUNKChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> KERETHO {
            get {
                return _KERETHO;
            }
            set {
                OnKERETHOChanging(value);
                ReportPropertyChanging("KERETHO");
                _KERETHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KERETHO");
                OnKERETHOChanged();
            }
        }
        partial void OnKERETHOChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnKERETHOChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FOGJEL {
            get {
                return _FOGJEL;
            }
            set {
                OnFOGJELChanging(value);
                ReportPropertyChanging("FOGJEL");
                _FOGJEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FOGJEL");
                OnFOGJELChanged();
            }
        }
        partial void OnFOGJELChanging(global::System.String value);
        partial void OnFOGJELChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FOGMOD {
            get {
                return _FOGMOD;
            }
            set {
                OnFOGMODChanging(value);
                ReportPropertyChanging("FOGMOD");
                _FOGMOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FOGMOD");
                OnFOGMODChanged();
            }
        }
        partial void OnFOGMODChanging(global::System.String value);
        partial void OnFOGMODChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BERFIZMOD {
            get {
                return _BERFIZMOD;
            }
            set {
                OnBERFIZMODChanging(value);
                ReportPropertyChanging("BERFIZMOD");
                _BERFIZMOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BERFIZMOD");
                OnBERFIZMODChanged();
            }
        }
        partial void OnBERFIZMODChanging(global::System.String value);
        partial void OnBERFIZMODChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE {
            get {
                return _MODDATE;
            }
            set {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        partial void OnMODDATEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    }
}
