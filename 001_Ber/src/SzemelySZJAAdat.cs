/*
 * Defines an Entity Framework entity, mapped to SzemelySZJAAdat in the DBGalnoDorModel conceptual
 * model. It carries one row of Decimal, Int32, Boolean, DateTime and String scalars plus a
 * reference to one SZEMELY entity. Every scalar setter runs the same sequence: a partial Changing
 * hook, ReportPropertyChanging, a store through StructuralObject.SetValidValue,
 * ReportPropertyChanged and a partial Changed hook. That sequence lets a tracking ObjectContext
 * and PropertyChanged listeners follow edits. The static factory fills the non-nullable scalars
 * and leaves the nullable ones null. The SZEMELY link has no field of its own; it is read and
 * written through the RelationshipManager inherited from EntityObject.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Ber {
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorModel", Name="SzemelySZJAAdat")]
    [DataContractAttribute(IsReference=true)]
    public partial class SzemelySZJAAdat: EntityObject {
        /// <summary>
        /// Builds an instance from 74 arguments, one for each scalar whose mapping attribute says
        /// IsNullable=false, assigned in declaration order. Nullable scalars are left at null and
        /// the SZEMELY reference is not set. Each argument goes through the real property setter
        /// rather than straight into the backing field. A null igazolasTipus, jelleg or
        /// k91Jogviszony therefore makes SetValidValue throw part way through, and no instance is
        /// returned.
        /// </summary>
        public static SzemelySZJAAdat CreateSzemelySZJAAdat(global::System.Int32 id, global::System.Int32 sZEMELYAZ, global::System.Boolean munkaltatoiElszamolas, global::System.String igazolasTipus, global::System.String jelleg, global::System.Boolean vanHozottAdat, global::System.Int32 rendelkezoNyilatkozatokSzama, global::System.Int32 varoandos1MagazatSzam, global::System.Int32 varoandos2MagazatSzam, global::System.Int32 sorrendLakasHitel, global::System.Int32 sorrendFogyatekos, global::System.Int32 sorrendTandij, global::System.Decimal lakasKedvAlap, global::System.Decimal lakasKedvOsszeg, global::System.Boolean lakasKedvNyilatkozat, global::System.Decimal tandijKedv, global::System.Int32 adomegallapitasHonapja, global::System.Decimal n08Levont02, global::System.Decimal n08Levont03, global::System.Decimal n08Levont04, global::System.Decimal n08Levont05, global::System.Decimal n08Levont06, global::System.Decimal n08Levont07, global::System.Decimal n08Levont08, global::System.Decimal n08Behajtando02, global::System.Decimal n08Behajtando03, global::System.Decimal n08Behajtando04, global::System.Decimal n08Behajtando05, global::System.Decimal n08Behajtando06, global::System.Decimal n08Behajtando07, global::System.Decimal n08Behajtando08, global::System.Boolean k37Helyesbit, global::System.Boolean k71Helyesbit, global::System.Boolean k91Helyesbit, global::System.Decimal k37Osszeg, global::System.Decimal k71Nevertek1, global::System.Decimal k71Nevertek2, global::System.Decimal k71Nevertek3, global::System.Boolean k71Atalakit1, global::System.Boolean k71Atalakit2, global::System.Boolean k71Atalakit3, global::System.Decimal n08EvesAdo, global::System.Decimal n08LevontAdoeloleg, global::System.String k91Jogviszony, global::System.Decimal m29_onk_egbizt_befiz_20, global::System.Decimal m29_onk_egbizt_lekot_10, global::System.Decimal m29_onk_egbizt_prev_10, global::System.Decimal m29_onk_osszevont_adoalap_osszeg, global::System.Decimal m29_onk_befiz_20, global::System.Decimal m29_nyugmegsz_kifizeztes, global::System.Decimal m29_nyugmegsz_osszevont_adoalap_osszeg, global::System.Boolean m29_nyugmegsz_nemTagja, global::System.Boolean m29_onk_nemTagja, global::System.Decimal joszErvCsJarKedv, global::System.Decimal ervKivantCsJarKedvOsszeg, global::System.Decimal m29_SzemelyiKedv, global::System.Decimal m29_nyugszerz_befiz20, global::System.Decimal m29_nyugszerz_osszevont_adoalap, global::System.Decimal m29_mgost_Bevetel, global::System.Decimal m29_mgost_koltseg, global::System.Decimal m29_mgost_tamogatasTerulet, global::System.Decimal m29_mgost_tamogatasEgyeb, global::System.Decimal m29_mgost_jarulekalap, global::System.Decimal m29_mgost_15EHOAlap, global::System.Decimal m29_mgost_15EHOBefiz, global::System.Decimal k91Hatar60N1, global::System.Decimal k91Hatar125N1, global::System.Decimal k91Hatar60N2, global::System.Decimal k91Hatar125N2, global::System.Decimal k91Hatar60N3, global::System.Decimal k91Hatar125N3, global::System.Decimal k91Hatar60N4, global::System.Decimal k91Hatar125N4, global::System.Boolean nAVAdomegallapitas) {
            // A fresh instance starts with every backing field at its CLR default: 0 for numbers,
            // false for Booleans and null for strings and nullable types. The assignments below
            // replace those defaults one at a time.
            SzemelySZJAAdat szemelySZJAAdat = new SzemelySZJAAdat();
            // The key goes through the ID setter's equality check. With id equal to 0, the default
            // of _ID, the setter body is skipped and no notification fires for the key. Any other
            // id, say 42, runs the full Changing and Changed sequence.
            szemelySZJAAdat.ID = id;
            // SZEMELYAZ is only stored as an Int32 here; the factory does not set the SZEMELY
            // navigation property, so the returned object carries no loaded related entity.
            szemelySZJAAdat.SZEMELYAZ = sZEMELYAZ;
            szemelySZJAAdat.MunkaltatoiElszamolas = munkaltatoiElszamolas;
            // IgazolasTipus, Jelleg and K91Jogviszony are the only non-nullable strings among
            // these assignments. Their setters pass false to SetValidValue, so a null argument
            // throws at this point and the rest of the assignments never run.
            szemelySZJAAdat.IgazolasTipus = igazolasTipus;
            szemelySZJAAdat.Jelleg = jelleg;
            szemelySZJAAdat.VanHozottAdat = vanHozottAdat;
            szemelySZJAAdat.RendelkezoNyilatkozatokSzama = rendelkezoNyilatkozatokSzama;
            // The two Varoandos arguments feed the non-nullable Int32 properties; the nullable
            // Varandos date properties are not among the factory parameters and stay null.
            szemelySZJAAdat.Varoandos1MagazatSzam = varoandos1MagazatSzam;
            szemelySZJAAdat.Varoandos2MagazatSzam = varoandos2MagazatSzam;
            szemelySZJAAdat.SorrendLakasHitel = sorrendLakasHitel;
            szemelySZJAAdat.SorrendFogyatekos = sorrendFogyatekos;
            szemelySZJAAdat.SorrendTandij = sorrendTandij;
            // Decimal arguments are stored exactly as passed; neither this method nor the setters
            // round, scale or range-check them.
            szemelySZJAAdat.LakasKedvAlap = lakasKedvAlap;
            szemelySZJAAdat.LakasKedvOsszeg = lakasKedvOsszeg;
            szemelySZJAAdat.LakasKedvNyilatkozat = lakasKedvNyilatkozat;
            szemelySZJAAdat.TandijKedv = tandijKedv;
            szemelySZJAAdat.AdomegallapitasHonapja = adomegallapitasHonapja;
            // The seven N08Levont arguments (02 through 08) and the seven N08Behajtando arguments
            // after them go into independent properties; nothing here relates one to another or
            // checks any total.
            szemelySZJAAdat.N08Levont02 = n08Levont02;
            szemelySZJAAdat.N08Levont03 = n08Levont03;
            szemelySZJAAdat.N08Levont04 = n08Levont04;
            szemelySZJAAdat.N08Levont05 = n08Levont05;
            szemelySZJAAdat.N08Levont06 = n08Levont06;
            szemelySZJAAdat.N08Levont07 = n08Levont07;
            szemelySZJAAdat.N08Levont08 = n08Levont08;
            szemelySZJAAdat.N08Behajtando02 = n08Behajtando02;
            szemelySZJAAdat.N08Behajtando03 = n08Behajtando03;
            szemelySZJAAdat.N08Behajtando04 = n08Behajtando04;
            szemelySZJAAdat.N08Behajtando05 = n08Behajtando05;
            szemelySZJAAdat.N08Behajtando06 = n08Behajtando06;
            szemelySZJAAdat.N08Behajtando07 = n08Behajtando07;
            szemelySZJAAdat.N08Behajtando08 = n08Behajtando08;
            // Boolean arguments have no null state. An instance built with the plain constructor
            // instead holds false in all of these without any notification having fired.
            szemelySZJAAdat.K37Helyesbit = k37Helyesbit;
            szemelySZJAAdat.K71Helyesbit = k71Helyesbit;
            szemelySZJAAdat.K91Helyesbit = k91Helyesbit;
            szemelySZJAAdat.K37Osszeg = k37Osszeg;
            szemelySZJAAdat.K71Nevertek1 = k71Nevertek1;
            szemelySZJAAdat.K71Nevertek2 = k71Nevertek2;
            szemelySZJAAdat.K71Nevertek3 = k71Nevertek3;
            szemelySZJAAdat.K71Atalakit1 = k71Atalakit1;
            szemelySZJAAdat.K71Atalakit2 = k71Atalakit2;
            szemelySZJAAdat.K71Atalakit3 = k71Atalakit3;
            szemelySZJAAdat.N08EvesAdo = n08EvesAdo;
            szemelySZJAAdat.N08LevontAdoeloleg = n08LevontAdoeloleg;
            // This is the third non-nullable string; its null check happens here, after most other
            // properties have already been assigned and notified.
            szemelySZJAAdat.K91Jogviszony = k91Jogviszony;
            szemelySZJAAdat.M29_onk_egbizt_befiz_20 = m29_onk_egbizt_befiz_20;
            szemelySZJAAdat.M29_onk_egbizt_lekot_10 = m29_onk_egbizt_lekot_10;
            szemelySZJAAdat.M29_onk_egbizt_prev_10 = m29_onk_egbizt_prev_10;
            szemelySZJAAdat.M29_onk_osszevont_adoalap_osszeg = m29_onk_osszevont_adoalap_osszeg;
            szemelySZJAAdat.M29_onk_befiz_20 = m29_onk_befiz_20;
            szemelySZJAAdat.M29_nyugmegsz_kifizeztes = m29_nyugmegsz_kifizeztes;
            szemelySZJAAdat.M29_nyugmegsz_osszevont_adoalap_osszeg = m29_nyugmegsz_osszevont_adoalap_osszeg;
            szemelySZJAAdat.M29_nyugmegsz_nemTagja = m29_nyugmegsz_nemTagja;
            szemelySZJAAdat.M29_onk_nemTagja = m29_onk_nemTagja;
            szemelySZJAAdat.JoszErvCsJarKedv = joszErvCsJarKedv;
            szemelySZJAAdat.ErvKivantCsJarKedvOsszeg = ervKivantCsJarKedvOsszeg;
            szemelySZJAAdat.M29_SzemelyiKedv = m29_SzemelyiKedv;
            szemelySZJAAdat.M29_nyugszerz_befiz20 = m29_nyugszerz_befiz20;
            szemelySZJAAdat.M29_nyugszerz_osszevont_adoalap = m29_nyugszerz_osszevont_adoalap;
            szemelySZJAAdat.M29_mgost_Bevetel = m29_mgost_Bevetel;
            szemelySZJAAdat.M29_mgost_koltseg = m29_mgost_koltseg;
            szemelySZJAAdat.M29_mgost_tamogatasTerulet = m29_mgost_tamogatasTerulet;
            szemelySZJAAdat.M29_mgost_tamogatasEgyeb = m29_mgost_tamogatasEgyeb;
            szemelySZJAAdat.M29_mgost_jarulekalap = m29_mgost_jarulekalap;
            szemelySZJAAdat.M29_mgost_15EHOAlap = m29_mgost_15EHOAlap;
            szemelySZJAAdat.M29_mgost_15EHOBefiz = m29_mgost_15EHOBefiz;
            // The eight K91Hatar arguments alternate the 60 and 125 variants for N1 through N4,
            // and each lands in its own property.
            szemelySZJAAdat.K91Hatar60N1 = k91Hatar60N1;
            szemelySZJAAdat.K91Hatar125N1 = k91Hatar125N1;
            szemelySZJAAdat.K91Hatar60N2 = k91Hatar60N2;
            szemelySZJAAdat.K91Hatar125N2 = k91Hatar125N2;
            szemelySZJAAdat.K91Hatar60N3 = k91Hatar60N3;
            szemelySZJAAdat.K91Hatar125N3 = k91Hatar125N3;
            szemelySZJAAdat.K91Hatar60N4 = k91Hatar60N4;
            szemelySZJAAdat.K91Hatar125N4 = k91Hatar125N4;
            // NAVAdomegallapitas is the last non-nullable scalar. Properties declared after it,
            // such as HazasTarsNev and the Extra columns, are nullable and remain null on the
            // returned instance.
            szemelySZJAAdat.NAVAdomegallapitas = nAVAdomegallapitas;
            // The returned entity is not attached to any ObjectContext. Only after the caller adds
            // or attaches it do the setters' ReportPropertyChanging and ReportPropertyChanged
            // calls reach a change tracker.
            return szemelySZJAAdat;
        }

        #region Primitive Properties
        /// <summary>
        /// Entity key. EntityKeyProperty=true makes ID the identity a context uses to match
        /// instances to rows, so one context cannot track two instances with the same ID. As a
        /// non-nullable Int32, 0 is both a storable value and the value of an unset instance.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID {
            // Returns the backing field directly; reading never touches the change tracker or
            // raises any event.
            get {
                return _ID;
            }
            // Unlike every other scalar setter in this class, the key setter returns early when
            // the new value equals the stored one. Assigning 42 over 42 therefore raises no
            // Changing or Changed notification and leaves the tracker untouched.
            set {
                // The comparison is on Int32 values, so the check is exact; any different number,
                // including a negative one, proceeds to the notifications.
                if (_ID != value) {
                    // OnIDChanging receives the proposed key while _ID still holds the old one, so
                    // a body for this hook can compare both or throw to stop the assignment before
                    // any notification.
                    OnIDChanging(value);
                    // ReportPropertyChanging must run while the field still holds the old value,
                    // because a tracking context records the original value at this point. Writing
                    // the field first would lose it.
                    ReportPropertyChanging("ID");
                    // SetValidValue returns an Int32 unchanged, so this is a plain store placed
                    // between the two notifications.
                    _ID = StructuralObject.SetValidValue(value);
                    // Raises the change notification after the store, so PropertyChanged listeners
                    // read the new ID if they query the property.
                    ReportPropertyChanged("ID");
                    // OnIDChanged runs after PropertyChanged has already been raised, so external
                    // listeners see the new key before this hook does.
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key; writing it directly bypasses the early-return check and all
        /// change notifications.
        /// </summary>
        private global::System.Int32 _ID;
        /// <summary>
        /// Hook without a body here; when none is supplied, calling it does nothing and its
        /// argument is not evaluated.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// Non-key Int32 column that sits alongside the SZEMELY navigation property below. This
        /// setter neither reads nor updates that reference. Unlike ID, assigning the same number
        /// again still runs the full notification sequence.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ {
            // Plain field read; a constructed instance that has never been assigned returns 0.
            get {
                return _SZEMELYAZ;
            }
            // Each non-key setter follows the same five steps in this order: Changing hook with
            // the proposed value, ReportPropertyChanging, store through SetValidValue,
            // ReportPropertyChanged, Changed hook. Reordering the store before
            // ReportPropertyChanging would hide the original value from the tracker.
            set {
                // If a body for this hook throws, none of the following steps run and _SZEMELYAZ
                // keeps its previous value.
                OnSZEMELYAZChanging(value);
                ReportPropertyChanging("SZEMELYAZ");
                // SetValidValue leaves an Int32 as is, so any value, including 0 and negatives, is
                // stored without a range check.
                _SZEMELYAZ = StructuralObject.SetValidValue(value);
                // The string passed to both Report calls names the member to the tracker. It has
                // to match the property name exactly in both calls, as it does here.
                ReportPropertyChanged("SZEMELYAZ");
                OnSZEMELYAZChanged();
            }
        }
        /// <summary>
        /// Holds the current value between notifications; the getter and setter are its only
        /// readers and writers in this class.
        /// </summary>
        private global::System.Int32 _SZEMELYAZ;
        partial void OnSZEMELYAZChanging(global::System.Int32 value);
        partial void OnSZEMELYAZChanged();
    
        /// <summary>
        /// Non-nullable Boolean. A new instance holds false until it is set, and the factory
        /// requires a value for it explicitly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MunkaltatoiElszamolas {
            get {
                return _MunkaltatoiElszamolas;
            }
            set {
                // The Changing hook sees the proposed Boolean while _MunkaltatoiElszamolas still
                // holds the previous one, so a transition such as false to true can be detected
                // there.
                OnMunkaltatoiElszamolasChanging(value);
                ReportPropertyChanging("MunkaltatoiElszamolas");
                // For a Boolean, SetValidValue has nothing to validate and returns the argument.
                _MunkaltatoiElszamolas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaltatoiElszamolas");
                OnMunkaltatoiElszamolasChanged();
            }
        }
        private global::System.Boolean _MunkaltatoiElszamolas;
        partial void OnMunkaltatoiElszamolasChanging(global::System.Boolean value);
        partial void OnMunkaltatoiElszamolasChanged();
    
        /// <summary>
        /// Non-nullable String. IsNullable=false here matches the false flag the setter passes to
        /// SetValidValue, which throws a ConstraintException when null is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String IgazolasTipus {
            // An instance created with the plain constructor returns null here even though the
            // column is non-nullable, because nothing has been assigned yet. The null check lives
            // only in the setter.
            get {
                return _IgazolasTipus;
            }
            set {
                OnIgazolasTipusChanging(value);
                ReportPropertyChanging("IgazolasTipus");
                // Passing false rejects null. By the time it throws, OnIgazolasTipusChanging and
                // ReportPropertyChanging have already run, but the field keeps its old value and
                // neither ReportPropertyChanged nor the Changed hook is reached.
                _IgazolasTipus = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IgazolasTipus");
                OnIgazolasTipusChanged();
            }
        }
        private global::System.String _IgazolasTipus;
        partial void OnIgazolasTipusChanging(global::System.String value);
        partial void OnIgazolasTipusChanged();
    
        /// <summary>
        /// Second of the three non-nullable strings. It shares the null rejection of IgazolasTipus
        /// and has no length or content check in this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Jelleg {
            get {
                return _Jelleg;
            }
            set {
                OnJellegChanging(value);
                ReportPropertyChanging("Jelleg");
                // The false argument makes a null assignment throw; any non-null string is stored
                // as given.
                _Jelleg = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Jelleg");
                OnJellegChanged();
            }
        }
        private global::System.String _Jelleg;
        partial void OnJellegChanging(global::System.String value);
        partial void OnJellegChanged();
    
        /// <summary>
        /// Non-nullable Boolean supplied through the factory; on a constructed instance it reads
        /// false until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean VanHozottAdat {
            get {
                return _VanHozottAdat;
            }
            set {
                OnVanHozottAdatChanging(value);
                ReportPropertyChanging("VanHozottAdat");
                _VanHozottAdat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VanHozottAdat");
                OnVanHozottAdatChanged();
            }
        }
        private global::System.Boolean _VanHozottAdat;
        partial void OnVanHozottAdatChanging(global::System.Boolean value);
        partial void OnVanHozottAdatChanged();
    
        /// <summary>
        /// Non-nullable Int32 with no range check here: 0, negative numbers and Int32.MaxValue are
        /// all stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RendelkezoNyilatkozatokSzama {
            get {
                return _RendelkezoNyilatkozatokSzama;
            }
            set {
                OnRendelkezoNyilatkozatokSzamaChanging(value);
                ReportPropertyChanging("RendelkezoNyilatkozatokSzama");
                _RendelkezoNyilatkozatokSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RendelkezoNyilatkozatokSzama");
                OnRendelkezoNyilatkozatokSzamaChanged();
            }
        }
        private global::System.Int32 _RendelkezoNyilatkozatokSzama;
        partial void OnRendelkezoNyilatkozatokSzamaChanging(global::System.Int32 value);
        partial void OnRendelkezoNyilatkozatokSzamaChanged();
    
        /// <summary>
        /// Nullable DateTime that is not a factory parameter, so it starts as null. SetValidValue
        /// passes a Nullable DateTime through unchanged, null included, and does not alter its Kind
        /// or time part.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Varandos1TolDatum {
            get {
                return _Varandos1TolDatum;
            }
            set {
                OnVarandos1TolDatumChanging(value);
                ReportPropertyChanging("Varandos1TolDatum");
                _Varandos1TolDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Varandos1TolDatum");
                OnVarandos1TolDatumChanged();
            }
        }
        private Nullable<global::System.DateTime> _Varandos1TolDatum;
        partial void OnVarandos1TolDatumChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnVarandos1TolDatumChanged();
    
        /// <summary>
        /// Linked to Varandos1TolDatum by name only. The two setters run independently and nothing
        /// compares the dates, so a value earlier than Varandos1TolDatum, or one set while the
        /// other is null, is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Varandos1IgDatum {
            get {
                return _Varandos1IgDatum;
            }
            set {
                OnVarandos1IgDatumChanging(value);
                ReportPropertyChanging("Varandos1IgDatum");
                _Varandos1IgDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Varandos1IgDatum");
                OnVarandos1IgDatumChanged();
            }
        }
        private Nullable<global::System.DateTime> _Varandos1IgDatum;
        partial void OnVarandos1IgDatumChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnVarandos1IgDatumChanged();
    
        /// <summary>
        /// Start of a second nullable date pair, independent of the first. Null is a valid resting
        /// state that no setter or factory step replaces automatically.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Varandos2TolDatum {
            get {
                return _Varandos2TolDatum;
            }
            set {
                OnVarandos2TolDatumChanging(value);
                ReportPropertyChanging("Varandos2TolDatum");
                _Varandos2TolDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Varandos2TolDatum");
                OnVarandos2TolDatumChanged();
            }
        }
        private Nullable<global::System.DateTime> _Varandos2TolDatum;
        partial void OnVarandos2TolDatumChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnVarandos2TolDatumChanged();
    
        /// <summary>
        /// No ordering rule ties it to Varandos2TolDatum; assigning null here leaves the other date
        /// untouched.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Varandos2IgDatum {
            get {
                return _Varandos2IgDatum;
            }
            set {
                OnVarandos2IgDatumChanging(value);
                ReportPropertyChanging("Varandos2IgDatum");
                _Varandos2IgDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Varandos2IgDatum");
                OnVarandos2IgDatumChanged();
            }
        }
        private Nullable<global::System.DateTime> _Varandos2IgDatum;
        partial void OnVarandos2IgDatumChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnVarandos2IgDatumChanged();
    
        /// <summary>
        /// Non-nullable Int32 filled by the factory's varoandos1MagazatSzam parameter. It is a
        /// separate property from the nullable Varandos dates above despite the similar prefix.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Varoandos1MagazatSzam {
            get {
                return _Varoandos1MagazatSzam;
            }
            set {
                OnVaroandos1MagazatSzamChanging(value);
                ReportPropertyChanging("Varoandos1MagazatSzam");
                _Varoandos1MagazatSzam = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Varoandos1MagazatSzam");
                OnVaroandos1MagazatSzamChanged();
            }
        }
        private global::System.Int32 _Varoandos1MagazatSzam;
        partial void OnVaroandos1MagazatSzamChanging(global::System.Int32 value);
        partial void OnVaroandos1MagazatSzamChanged();
    
        /// <summary>
        /// Stored independently of Varoandos1MagazatSzam. A value of 0 cannot be told apart from a
        /// never-set property, because 0 is also the field's default.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Varoandos2MagazatSzam {
            get {
                return _Varoandos2MagazatSzam;
            }
            set {
                OnVaroandos2MagazatSzamChanging(value);
                ReportPropertyChanging("Varoandos2MagazatSzam");
                _Varoandos2MagazatSzam = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Varoandos2MagazatSzam");
                OnVaroandos2MagazatSzamChanged();
            }
        }
        private global::System.Int32 _Varoandos2MagazatSzam;
        partial void OnVaroandos2MagazatSzamChanging(global::System.Int32 value);
        partial void OnVaroandos2MagazatSzamChanged();
    
        /// <summary>
        /// Nullable String. The setter passes true to SetValidValue, so null is accepted and clears
        /// the value; non-null input gets no format check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CsKedvMegoszt1Adoazon {
            get {
                return _CsKedvMegoszt1Adoazon;
            }
            set {
                OnCsKedvMegoszt1AdoazonChanging(value);
                ReportPropertyChanging("CsKedvMegoszt1Adoazon");
                _CsKedvMegoszt1Adoazon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CsKedvMegoszt1Adoazon");
                OnCsKedvMegoszt1AdoazonChanged();
            }
        }
        private global::System.String _CsKedvMegoszt1Adoazon;
        partial void OnCsKedvMegoszt1AdoazonChanging(global::System.String value);
        partial void OnCsKedvMegoszt1AdoazonChanged();
    
        /// <summary>
        /// Second slot of the CsKedvMegoszt Adoazon pair; it is set, tracked and stored
        /// independently of slot 1.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CsKedvMegoszt2Adoazon {
            get {
                return _CsKedvMegoszt2Adoazon;
            }
            set {
                OnCsKedvMegoszt2AdoazonChanging(value);
                ReportPropertyChanging("CsKedvMegoszt2Adoazon");
                _CsKedvMegoszt2Adoazon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CsKedvMegoszt2Adoazon");
                OnCsKedvMegoszt2AdoazonChanged();
            }
        }
        private global::System.String _CsKedvMegoszt2Adoazon;
        partial void OnCsKedvMegoszt2AdoazonChanging(global::System.String value);
        partial void OnCsKedvMegoszt2AdoazonChanged();
    
        /// <summary>
        /// Nullable String matched by number with CsKedvMegoszt1Adoazon. The setters do not require
        /// the two to be set together, so one can be null while the other has a value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CsKedvMegoszt1Nev {
            get {
                return _CsKedvMegoszt1Nev;
            }
            set {
                OnCsKedvMegoszt1NevChanging(value);
                ReportPropertyChanging("CsKedvMegoszt1Nev");
                _CsKedvMegoszt1Nev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CsKedvMegoszt1Nev");
                OnCsKedvMegoszt1NevChanged();
            }
        }
        private global::System.String _CsKedvMegoszt1Nev;
        partial void OnCsKedvMegoszt1NevChanging(global::System.String value);
        partial void OnCsKedvMegoszt1NevChanged();
    
        /// <summary>
        /// Slot 2 name, nullable like its slot 1 counterpart. Assigning null still raises
        /// PropertyChanging and PropertyChanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CsKedvMegoszt2Nev {
            get {
                return _CsKedvMegoszt2Nev;
            }
            set {
                OnCsKedvMegoszt2NevChanging(value);
                ReportPropertyChanging("CsKedvMegoszt2Nev");
                _CsKedvMegoszt2Nev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CsKedvMegoszt2Nev");
                OnCsKedvMegoszt2NevChanged();
            }
        }
        private global::System.String _CsKedvMegoszt2Nev;
        partial void OnCsKedvMegoszt2NevChanging(global::System.String value);
        partial void OnCsKedvMegoszt2NevChanged();
    
        /// <summary>
        /// Non-nullable Int32 that forms a trio with SorrendFogyatekos and SorrendTandij. Nothing
        /// here checks the three for distinctness, so 1, 1 and 1 are all stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SorrendLakasHitel {
            get {
                return _SorrendLakasHitel;
            }
            set {
                OnSorrendLakasHitelChanging(value);
                ReportPropertyChanging("SorrendLakasHitel");
                _SorrendLakasHitel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SorrendLakasHitel");
                OnSorrendLakasHitelChanged();
            }
        }
        private global::System.Int32 _SorrendLakasHitel;
        partial void OnSorrendLakasHitelChanging(global::System.Int32 value);
        partial void OnSorrendLakasHitelChanged();
    
        /// <summary>
        /// Second of the Sorrend trio; it defaults to 0 on a constructed instance, the same value a
        /// caller might assign on purpose.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SorrendFogyatekos {
            get {
                return _SorrendFogyatekos;
            }
            set {
                OnSorrendFogyatekosChanging(value);
                ReportPropertyChanging("SorrendFogyatekos");
                _SorrendFogyatekos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SorrendFogyatekos");
                OnSorrendFogyatekosChanged();
            }
        }
        private global::System.Int32 _SorrendFogyatekos;
        partial void OnSorrendFogyatekosChanging(global::System.Int32 value);
        partial void OnSorrendFogyatekosChanged();
    
        /// <summary>
        /// Third of the Sorrend trio. Each of the three setters fires its own notification pair, so
        /// setting all three raises three separate PropertyChanged events.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SorrendTandij {
            get {
                return _SorrendTandij;
            }
            set {
                OnSorrendTandijChanging(value);
                ReportPropertyChanging("SorrendTandij");
                _SorrendTandij = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SorrendTandij");
                OnSorrendTandijChanged();
            }
        }
        private global::System.Int32 _SorrendTandij;
        partial void OnSorrendTandijChanging(global::System.Int32 value);
        partial void OnSorrendTandijChanged();
    
        /// <summary>
        /// Non-nullable Decimal. No relationship to LakasKedvOsszeg is computed here; each is
        /// stored exactly as assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal LakasKedvAlap {
            get {
                return _LakasKedvAlap;
            }
            set {
                OnLakasKedvAlapChanging(value);
                ReportPropertyChanging("LakasKedvAlap");
                _LakasKedvAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LakasKedvAlap");
                OnLakasKedvAlapChanged();
            }
        }
        private global::System.Decimal _LakasKedvAlap;
        partial void OnLakasKedvAlapChanging(global::System.Decimal value);
        partial void OnLakasKedvAlapChanged();
    
        /// <summary>
        /// Nullable String between two Decimal columns of the same LakasKedv group. It is not a
        /// factory parameter and starts null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LakasKedvMerteke {
            get {
                return _LakasKedvMerteke;
            }
            set {
                OnLakasKedvMertekeChanging(value);
                ReportPropertyChanging("LakasKedvMerteke");
                _LakasKedvMerteke = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LakasKedvMerteke");
                OnLakasKedvMertekeChanged();
            }
        }
        private global::System.String _LakasKedvMerteke;
        partial void OnLakasKedvMertekeChanging(global::System.String value);
        partial void OnLakasKedvMertekeChanged();
    
        /// <summary>
        /// Decimal stored as assigned; nothing in this class derives it from LakasKedvAlap or
        /// LakasKedvMerteke.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal LakasKedvOsszeg {
            get {
                return _LakasKedvOsszeg;
            }
            set {
                OnLakasKedvOsszegChanging(value);
                ReportPropertyChanging("LakasKedvOsszeg");
                _LakasKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LakasKedvOsszeg");
                OnLakasKedvOsszegChanged();
            }
        }
        private global::System.Decimal _LakasKedvOsszeg;
        partial void OnLakasKedvOsszegChanging(global::System.Decimal value);
        partial void OnLakasKedvOsszegChanged();
    
        /// <summary>
        /// Non-nullable Boolean in the LakasKedv group. Unlike the nullable Boolean columns further
        /// down, it has only two states.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean LakasKedvNyilatkozat {
            get {
                return _LakasKedvNyilatkozat;
            }
            set {
                OnLakasKedvNyilatkozatChanging(value);
                ReportPropertyChanging("LakasKedvNyilatkozat");
                _LakasKedvNyilatkozat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LakasKedvNyilatkozat");
                OnLakasKedvNyilatkozatChanged();
            }
        }
        private global::System.Boolean _LakasKedvNyilatkozat;
        partial void OnLakasKedvNyilatkozatChanging(global::System.Boolean value);
        partial void OnLakasKedvNyilatkozatChanged();
    
        /// <summary>
        /// Nullable String. Assigning null runs the full notification sequence and stores null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LakasKedvTelepules {
            get {
                return _LakasKedvTelepules;
            }
            set {
                OnLakasKedvTelepulesChanging(value);
                ReportPropertyChanging("LakasKedvTelepules");
                _LakasKedvTelepules = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LakasKedvTelepules");
                OnLakasKedvTelepulesChanged();
            }
        }
        private global::System.String _LakasKedvTelepules;
        partial void OnLakasKedvTelepulesChanging(global::System.String value);
        partial void OnLakasKedvTelepulesChanged();
    
        /// <summary>
        /// Nullable String; this setter enforces no length limit.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LakasKedvHelyrajz {
            get {
                return _LakasKedvHelyrajz;
            }
            set {
                OnLakasKedvHelyrajzChanging(value);
                ReportPropertyChanging("LakasKedvHelyrajz");
                _LakasKedvHelyrajz = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LakasKedvHelyrajz");
                OnLakasKedvHelyrajzChanged();
            }
        }
        private global::System.String _LakasKedvHelyrajz;
        partial void OnLakasKedvHelyrajzChanging(global::System.String value);
        partial void OnLakasKedvHelyrajzChanged();
    
        /// <summary>
        /// First of two AdosTarst slots, each made of an Adoazon and a Nev string. All four are
        /// nullable and set independently.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdosTarst1Adoazon {
            get {
                return _AdosTarst1Adoazon;
            }
            set {
                OnAdosTarst1AdoazonChanging(value);
                ReportPropertyChanging("AdosTarst1Adoazon");
                _AdosTarst1Adoazon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdosTarst1Adoazon");
                OnAdosTarst1AdoazonChanged();
            }
        }
        private global::System.String _AdosTarst1Adoazon;
        partial void OnAdosTarst1AdoazonChanging(global::System.String value);
        partial void OnAdosTarst1AdoazonChanged();
    
        /// <summary>
        /// Slot 2 Adoazon; SetValidValue with true lets it be cleared to null at any time.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdosTarst2Adoazon {
            get {
                return _AdosTarst2Adoazon;
            }
            set {
                OnAdosTarst2AdoazonChanging(value);
                ReportPropertyChanging("AdosTarst2Adoazon");
                _AdosTarst2Adoazon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdosTarst2Adoazon");
                OnAdosTarst2AdoazonChanged();
            }
        }
        private global::System.String _AdosTarst2Adoazon;
        partial void OnAdosTarst2AdoazonChanging(global::System.String value);
        partial void OnAdosTarst2AdoazonChanged();
    
        /// <summary>
        /// Slot 1 name. Nothing ensures it is filled when AdosTarst1Adoazon is, or the reverse.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdosTarst1Nev {
            get {
                return _AdosTarst1Nev;
            }
            set {
                OnAdosTarst1NevChanging(value);
                ReportPropertyChanging("AdosTarst1Nev");
                _AdosTarst1Nev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdosTarst1Nev");
                OnAdosTarst1NevChanged();
            }
        }
        private global::System.String _AdosTarst1Nev;
        partial void OnAdosTarst1NevChanging(global::System.String value);
        partial void OnAdosTarst1NevChanged();
    
        /// <summary>
        /// Slot 2 name, with the same independent, null-accepting behaviour as the other AdosTarst
        /// strings.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdosTarst2Nev {
            get {
                return _AdosTarst2Nev;
            }
            set {
                OnAdosTarst2NevChanging(value);
                ReportPropertyChanging("AdosTarst2Nev");
                _AdosTarst2Nev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdosTarst2Nev");
                OnAdosTarst2NevChanged();
            }
        }
        private global::System.String _AdosTarst2Nev;
        partial void OnAdosTarst2NevChanging(global::System.String value);
        partial void OnAdosTarst2NevChanged();
    
        /// <summary>
        /// Non-nullable Decimal, 0 on a constructed instance. Its setter does nothing to
        /// SorrendTandij even though both names contain Tandij.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TandijKedv {
            get {
                return _TandijKedv;
            }
            set {
                OnTandijKedvChanging(value);
                ReportPropertyChanging("TandijKedv");
                _TandijKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TandijKedv");
                OnTandijKedvChanged();
            }
        }
        private global::System.Decimal _TandijKedv;
        partial void OnTandijKedvChanging(global::System.Decimal value);
        partial void OnTandijKedvChanged();
    
        /// <summary>
        /// Non-nullable Int32 with no range check in this setter; 0 or negative values are stored
        /// as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AdomegallapitasHonapja {
            get {
                return _AdomegallapitasHonapja;
            }
            set {
                OnAdomegallapitasHonapjaChanging(value);
                ReportPropertyChanging("AdomegallapitasHonapja");
                _AdomegallapitasHonapja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdomegallapitasHonapja");
                OnAdomegallapitasHonapjaChanged();
            }
        }
        private global::System.Int32 _AdomegallapitasHonapja;
        partial void OnAdomegallapitasHonapjaChanging(global::System.Int32 value);
        partial void OnAdomegallapitasHonapjaChanged();
    
        /// <summary>
        /// First of seven N08Levont Decimal columns numbered 02 through 08. Each has its own
        /// backing field and hooks, and none is computed from the others.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal N08Levont02 {
            get {
                return _N08Levont02;
            }
            set {
                // The Changing hook receives the proposed amount before the field moves. A body
                // for it that throws cancels the whole assignment, including both Report calls.
                OnN08Levont02Changing(value);
                ReportPropertyChanging("N08Levont02");
                _N08Levont02 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Levont02");
                OnN08Levont02Changed();
            }
        }
        private global::System.Decimal _N08Levont02;
        partial void OnN08Levont02Changing(global::System.Decimal value);
        partial void OnN08Levont02Changed();
    
        /// <summary>
        /// Second of the N08Levont series. Setting it raises notifications for N08Levont03 only,
        /// never for its neighbours.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal N08Levont03 {
            get {
                return _N08Levont03;
            }
            set {
                OnN08Levont03Changing(value);
                ReportPropertyChanging("N08Levont03");
                _N08Levont03 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Levont03");
                OnN08Levont03Changed();
            }
        }
        private global::System.Decimal _N08Levont03;
        partial void OnN08Levont03Changing(global::System.Decimal value);
        partial void OnN08Levont03Changed();
    
        /// <summary>
        /// Third of the N08Levont series, stored as an exact Decimal without rounding.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal N08Levont04 {
            get {
                return _N08Levont04;
            }
            set {
                OnN08Levont04Changing(value);
                ReportPropertyChanging("N08Levont04");
                _N08Levont04 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Levont04");
                OnN08Levont04Changed();
            }
        }
        private global::System.Decimal _N08Levont04;
        partial void OnN08Levont04Changing(global::System.Decimal value);
        partial void OnN08Levont04Changed();
    
        /// <summary>
        /// Fourth of the N08Levont series. It is 0 until assigned, whether the instance came from
        /// the factory with 0 or from the plain constructor.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal N08Levont05 {
            get {
                return _N08Levont05;
            }
            set {
                OnN08Levont05Changing(value);
                ReportPropertyChanging("N08Levont05");
                _N08Levont05 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Levont05");
                OnN08Levont05Changed();
            }
        }
        private global::System.Decimal _N08Levont05;
        partial void OnN08Levont05Changing(global::System.Decimal value);
        partial void OnN08Levont05Changed();
    
        /// <summary>
        /// Fifth of the N08Levont series; negative amounts pass SetValidValue unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal N08Levont06 {
            get {
                return _N08Levont06;
            }
            set {
                OnN08Levont06Changing(value);
                ReportPropertyChanging("N08Levont06");
                _N08Levont06 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Levont06");
                OnN08Levont06Changed();
            }
        }
        private global::System.Decimal _N08Levont06;
        partial void OnN08Levont06Changing(global::System.Decimal value);
        partial void OnN08Levont06Changed();
    
        /// <summary>
        /// Sixth of the N08Levont series, independent of N08Behajtando07 even though both carry 07.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal N08Levont07 {
            get {
                return _N08Levont07;
            }
            set {
                OnN08Levont07Changing(value);
                ReportPropertyChanging("N08Levont07");
                _N08Levont07 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Levont07");
                OnN08Levont07Changed();
            }
        }
        private global::System.Decimal _N08Levont07;
        partial void OnN08Levont07Changing(global::System.Decimal value);
        partial void OnN08Levont07Changed();
    
        /// <summary>
        /// Last of the N08Levont series. No total over 02 to 08 is kept anywhere in this class, so
        /// any sum has to be computed by the caller.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal N08Levont08 {
            get {
                return _N08Levont08;
            }
            set {
                OnN08Levont08Changing(value);
                ReportPropertyChanging("N08Levont08");
                _N08Levont08 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Levont08");
                OnN08Levont08Changed();
            }
        }
        private global::System.Decimal _N08Levont08;
        partial void OnN08Levont08Changing(global::System.Decimal value);
        partial void OnN08Levont08Changed();
    
        /// <summary>
        /// First of seven N08Behajtando Decimals, numbered 02 to 08 like the N08Levont series. A
        /// Levont and a Behajtando value with the same number are not linked by this code.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal N08Behajtando02 {
            get {
                return _N08Behajtando02;
            }
            set {
                OnN08Behajtando02Changing(value);
                ReportPropertyChanging("N08Behajtando02");
                _N08Behajtando02 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Behajtando02");
                OnN08Behajtando02Changed();
            }
        }
        private global::System.Decimal _N08Behajtando02;
        partial void OnN08Behajtando02Changing(global::System.Decimal value);
        partial void OnN08Behajtando02Changed();
    
        /// <summary>
        /// Second of the N08Behajtando series; its setter raises notifications under the name
        /// N08Behajtando03 only.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal N08Behajtando03 {
            get {
                return _N08Behajtando03;
            }
            set {
                OnN08Behajtando03Changing(value);
                ReportPropertyChanging("N08Behajtando03");
                _N08Behajtando03 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Behajtando03");
                OnN08Behajtando03Changed();
            }
        }
        private global::System.Decimal _N08Behajtando03;
        partial void OnN08Behajtando03Changing(global::System.Decimal value);
        partial void OnN08Behajtando03Changed();
    
        /// <summary>
        /// Third of the N08Behajtando series, stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal N08Behajtando04 {
            get {
                return _N08Behajtando04;
            }
            set {
                OnN08Behajtando04Changing(value);
                ReportPropertyChanging("N08Behajtando04");
                _N08Behajtando04 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Behajtando04");
                OnN08Behajtando04Changed();
            }
        }
        private global::System.Decimal _N08Behajtando04;
        partial void OnN08Behajtando04Changing(global::System.Decimal value);
        partial void OnN08Behajtando04Changed();
    
        /// <summary>
        /// Fourth of the N08Behajtando series. 0 here may mean an explicit zero or an untouched
        /// default, since the two cannot be told apart.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal N08Behajtando05 {
            get {
                return _N08Behajtando05;
            }
            set {
                OnN08Behajtando05Changing(value);
                ReportPropertyChanging("N08Behajtando05");
                _N08Behajtando05 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Behajtando05");
                OnN08Behajtando05Changed();
            }
        }
        private global::System.Decimal _N08Behajtando05;
        partial void OnN08Behajtando05Changing(global::System.Decimal value);
        partial void OnN08Behajtando05Changed();
    
        /// <summary>
        /// Fifth of the N08Behajtando series, a non-nullable Decimal with no range check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal N08Behajtando06 {
            get {
                return _N08Behajtando06;
            }
            set {
                OnN08Behajtando06Changing(value);
                ReportPropertyChanging("N08Behajtando06");
                _N08Behajtando06 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Behajtando06");
                OnN08Behajtando06Changed();
            }
        }
        private global::System.Decimal _N08Behajtando06;
        partial void OnN08Behajtando06Changing(global::System.Decimal value);
        partial void OnN08Behajtando06Changed();
    
        /// <summary>
        /// Sixth of the N08Behajtando series; assigning the same amount again still raises both
        /// notifications, because only the key setter compares old and new values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal N08Behajtando07 {
            get {
                return _N08Behajtando07;
            }
            set {
                OnN08Behajtando07Changing(value);
                ReportPropertyChanging("N08Behajtando07");
                _N08Behajtando07 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Behajtando07");
                OnN08Behajtando07Changed();
            }
        }
        private global::System.Decimal _N08Behajtando07;
        partial void OnN08Behajtando07Changing(global::System.Decimal value);
        partial void OnN08Behajtando07Changed();
    
        /// <summary>
        /// Last of the N08Behajtando series, closing the fourteen Decimals that the factory takes
        /// in two runs of seven.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal N08Behajtando08 {
            get {
                return _N08Behajtando08;
            }
            set {
                OnN08Behajtando08Changing(value);
                ReportPropertyChanging("N08Behajtando08");
                _N08Behajtando08 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Behajtando08");
                OnN08Behajtando08Changed();
            }
        }
        private global::System.Decimal _N08Behajtando08;
        partial void OnN08Behajtando08Changing(global::System.Decimal value);
        partial void OnN08Behajtando08Changed();
    
        /// <summary>
        /// Non-nullable Boolean, one of three Helyesbit flags (K37, K71, K91). None of them changes
        /// how any other setter behaves; they are only stored and tracked.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean K37Helyesbit {
            get {
                return _K37Helyesbit;
            }
            set {
                OnK37HelyesbitChanging(value);
                ReportPropertyChanging("K37Helyesbit");
                _K37Helyesbit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K37Helyesbit");
                OnK37HelyesbitChanged();
            }
        }
        private global::System.Boolean _K37Helyesbit;
        partial void OnK37HelyesbitChanging(global::System.Boolean value);
        partial void OnK37HelyesbitChanged();
    
        /// <summary>
        /// The K71 flag. It is stored separately from the K71 slot properties further down and does
        /// not clear or require them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean K71Helyesbit {
            get {
                return _K71Helyesbit;
            }
            set {
                OnK71HelyesbitChanging(value);
                ReportPropertyChanging("K71Helyesbit");
                _K71Helyesbit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Helyesbit");
                OnK71HelyesbitChanged();
            }
        }
        private global::System.Boolean _K71Helyesbit;
        partial void OnK71HelyesbitChanging(global::System.Boolean value);
        partial void OnK71HelyesbitChanged();
    
        /// <summary>
        /// The K91 flag, independent of K91Jogviszony and the K91Hatar amounts.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean K91Helyesbit {
            get {
                return _K91Helyesbit;
            }
            set {
                OnK91HelyesbitChanging(value);
                ReportPropertyChanging("K91Helyesbit");
                _K91Helyesbit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Helyesbit");
                OnK91HelyesbitChanged();
            }
        }
        private global::System.Boolean _K91Helyesbit;
        partial void OnK91HelyesbitChanging(global::System.Boolean value);
        partial void OnK91HelyesbitChanged();
    
        /// <summary>
        /// Decimal stored regardless of K37Helyesbit; the flag and the amount are set through
        /// separate setters in any order.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K37Osszeg {
            get {
                return _K37Osszeg;
            }
            set {
                OnK37OsszegChanging(value);
                ReportPropertyChanging("K37Osszeg");
                _K37Osszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K37Osszeg");
                OnK37OsszegChanged();
            }
        }
        private global::System.Decimal _K37Osszeg;
        partial void OnK37OsszegChanging(global::System.Decimal value);
        partial void OnK37OsszegChanged();
    
        /// <summary>
        /// Nullable String, first of three numbered K71 slots. Each slot spreads across Kod, Nev,
        /// Nevertek, Kovetoen and Atalakit properties sharing the same digit.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String K71Kod1 {
            get {
                return _K71Kod1;
            }
            set {
                OnK71Kod1Changing(value);
                ReportPropertyChanging("K71Kod1");
                _K71Kod1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kod1");
                OnK71Kod1Changed();
            }
        }
        private global::System.String _K71Kod1;
        partial void OnK71Kod1Changing(global::System.String value);
        partial void OnK71Kod1Changed();
    
        /// <summary>
        /// Slot 2 code. Null is allowed and is the state after both the plain constructor and the
        /// factory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String K71Kod2 {
            get {
                return _K71Kod2;
            }
            set {
                OnK71Kod2Changing(value);
                ReportPropertyChanging("K71Kod2");
                _K71Kod2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kod2");
                OnK71Kod2Changed();
            }
        }
        private global::System.String _K71Kod2;
        partial void OnK71Kod2Changing(global::System.String value);
        partial void OnK71Kod2Changed();
    
        /// <summary>
        /// Slot 3 code; each slot's strings are independent of the other slots.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String K71Kod3 {
            get {
                return _K71Kod3;
            }
            set {
                OnK71Kod3Changing(value);
                ReportPropertyChanging("K71Kod3");
                _K71Kod3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kod3");
                OnK71Kod3Changed();
            }
        }
        private global::System.String _K71Kod3;
        partial void OnK71Kod3Changing(global::System.String value);
        partial void OnK71Kod3Changed();
    
        /// <summary>
        /// Slot 1 name, nullable. Nothing requires it to accompany K71Kod1.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String K71Nev1 {
            get {
                return _K71Nev1;
            }
            set {
                OnK71Nev1Changing(value);
                ReportPropertyChanging("K71Nev1");
                _K71Nev1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Nev1");
                OnK71Nev1Changed();
            }
        }
        private global::System.String _K71Nev1;
        partial void OnK71Nev1Changing(global::System.String value);
        partial void OnK71Nev1Changed();
    
        /// <summary>
        /// Slot 2 name; assigning null notifies listeners just like assigning text.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String K71Nev2 {
            get {
                return _K71Nev2;
            }
            set {
                OnK71Nev2Changing(value);
                ReportPropertyChanging("K71Nev2");
                _K71Nev2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Nev2");
                OnK71Nev2Changed();
            }
        }
        private global::System.String _K71Nev2;
        partial void OnK71Nev2Changing(global::System.String value);
        partial void OnK71Nev2Changed();
    
        /// <summary>
        /// Slot 3 name, the last of the nullable K71 name strings.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String K71Nev3 {
            get {
                return _K71Nev3;
            }
            set {
                OnK71Nev3Changing(value);
                ReportPropertyChanging("K71Nev3");
                _K71Nev3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Nev3");
                OnK71Nev3Changed();
            }
        }
        private global::System.String _K71Nev3;
        partial void OnK71Nev3Changing(global::System.String value);
        partial void OnK71Nev3Changed();
    
        /// <summary>
        /// Slot 1 Decimal, non-nullable even though the Kod and Nev strings of the same slot are
        /// nullable. An unused slot therefore still holds a number, 0 by default.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K71Nevertek1 {
            get {
                return _K71Nevertek1;
            }
            set {
                OnK71Nevertek1Changing(value);
                ReportPropertyChanging("K71Nevertek1");
                _K71Nevertek1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Nevertek1");
                OnK71Nevertek1Changed();
            }
        }
        private global::System.Decimal _K71Nevertek1;
        partial void OnK71Nevertek1Changing(global::System.Decimal value);
        partial void OnK71Nevertek1Changed();
    
        /// <summary>
        /// Slot 2 Decimal, required by the factory as k71Nevertek2 and stored without rounding.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K71Nevertek2 {
            get {
                return _K71Nevertek2;
            }
            set {
                OnK71Nevertek2Changing(value);
                ReportPropertyChanging("K71Nevertek2");
                _K71Nevertek2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Nevertek2");
                OnK71Nevertek2Changed();
            }
        }
        private global::System.Decimal _K71Nevertek2;
        partial void OnK71Nevertek2Changing(global::System.Decimal value);
        partial void OnK71Nevertek2Changed();
    
        /// <summary>
        /// Slot 3 Decimal; no sum across the three Nevertek values is kept.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K71Nevertek3 {
            get {
                return _K71Nevertek3;
            }
            set {
                OnK71Nevertek3Changing(value);
                ReportPropertyChanging("K71Nevertek3");
                _K71Nevertek3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Nevertek3");
                OnK71Nevertek3Changed();
            }
        }
        private global::System.Decimal _K71Nevertek3;
        partial void OnK71Nevertek3Changing(global::System.Decimal value);
        partial void OnK71Nevertek3Changed();
    
        /// <summary>
        /// Nullable String for slot 1, outside the factory and null until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String K71Kovetoen1 {
            get {
                return _K71Kovetoen1;
            }
            set {
                OnK71Kovetoen1Changing(value);
                ReportPropertyChanging("K71Kovetoen1");
                _K71Kovetoen1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kovetoen1");
                OnK71Kovetoen1Changed();
            }
        }
        private global::System.String _K71Kovetoen1;
        partial void OnK71Kovetoen1Changing(global::System.String value);
        partial void OnK71Kovetoen1Changed();
    
        /// <summary>
        /// Slot 2 counterpart, accepting null through the true flag in its setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String K71Kovetoen2 {
            get {
                return _K71Kovetoen2;
            }
            set {
                OnK71Kovetoen2Changing(value);
                ReportPropertyChanging("K71Kovetoen2");
                _K71Kovetoen2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kovetoen2");
                OnK71Kovetoen2Changed();
            }
        }
        private global::System.String _K71Kovetoen2;
        partial void OnK71Kovetoen2Changing(global::System.String value);
        partial void OnK71Kovetoen2Changed();
    
        /// <summary>
        /// Slot 3 counterpart; like the other K71 strings, it gets no content check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String K71Kovetoen3 {
            get {
                return _K71Kovetoen3;
            }
            set {
                OnK71Kovetoen3Changing(value);
                ReportPropertyChanging("K71Kovetoen3");
                _K71Kovetoen3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kovetoen3");
                OnK71Kovetoen3Changed();
            }
        }
        private global::System.String _K71Kovetoen3;
        partial void OnK71Kovetoen3Changing(global::System.String value);
        partial void OnK71Kovetoen3Changed();
    
        /// <summary>
        /// Non-nullable Boolean for slot 1. It has a definite true or false even when the slot's
        /// strings are null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean K71Atalakit1 {
            get {
                return _K71Atalakit1;
            }
            set {
                OnK71Atalakit1Changing(value);
                ReportPropertyChanging("K71Atalakit1");
                _K71Atalakit1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Atalakit1");
                OnK71Atalakit1Changed();
            }
        }
        private global::System.Boolean _K71Atalakit1;
        partial void OnK71Atalakit1Changing(global::System.Boolean value);
        partial void OnK71Atalakit1Changed();
    
        /// <summary>
        /// Slot 2 flag, false on a constructed instance until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean K71Atalakit2 {
            get {
                return _K71Atalakit2;
            }
            set {
                OnK71Atalakit2Changing(value);
                ReportPropertyChanging("K71Atalakit2");
                _K71Atalakit2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Atalakit2");
                OnK71Atalakit2Changed();
            }
        }
        private global::System.Boolean _K71Atalakit2;
        partial void OnK71Atalakit2Changing(global::System.Boolean value);
        partial void OnK71Atalakit2Changed();
    
        /// <summary>
        /// Slot 3 flag; setting it raises notifications only for K71Atalakit3.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean K71Atalakit3 {
            get {
                return _K71Atalakit3;
            }
            set {
                OnK71Atalakit3Changing(value);
                ReportPropertyChanging("K71Atalakit3");
                _K71Atalakit3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Atalakit3");
                OnK71Atalakit3Changed();
            }
        }
        private global::System.Boolean _K71Atalakit3;
        partial void OnK71Atalakit3Changing(global::System.Boolean value);
        partial void OnK71Atalakit3Changed();
    
        /// <summary>
        /// Non-nullable Decimal stored as given. Nothing in this class computes it from the
        /// N08Levont or N08Behajtando series.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal N08EvesAdo {
            get {
                return _N08EvesAdo;
            }
            set {
                OnN08EvesAdoChanging(value);
                ReportPropertyChanging("N08EvesAdo");
                _N08EvesAdo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08EvesAdo");
                OnN08EvesAdoChanged();
            }
        }
        private global::System.Decimal _N08EvesAdo;
        partial void OnN08EvesAdoChanging(global::System.Decimal value);
        partial void OnN08EvesAdoChanged();
    
        /// <summary>
        /// Decimal kept separately from N08EvesAdo; any difference between the two has to be
        /// computed by the caller.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal N08LevontAdoeloleg {
            get {
                return _N08LevontAdoeloleg;
            }
            set {
                OnN08LevontAdoelolegChanging(value);
                ReportPropertyChanging("N08LevontAdoeloleg");
                _N08LevontAdoeloleg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08LevontAdoeloleg");
                OnN08LevontAdoelolegChanged();
            }
        }
        private global::System.Decimal _N08LevontAdoeloleg;
        partial void OnN08LevontAdoelolegChanging(global::System.Decimal value);
        partial void OnN08LevontAdoelolegChanged();
    
        /// <summary>
        /// Third non-nullable String. Its setter passes false to SetValidValue, so null throws even
        /// on an instance created without the factory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String K91Jogviszony {
            get {
                return _K91Jogviszony;
            }
            set {
                OnK91JogviszonyChanging(value);
                ReportPropertyChanging("K91Jogviszony");
                // Null is rejected here after ReportPropertyChanging has already announced the
                // change. The field keeps its old value and no Changed notification follows.
                _K91Jogviszony = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("K91Jogviszony");
                OnK91JogviszonyChanged();
            }
        }
        private global::System.String _K91Jogviszony;
        partial void OnK91JogviszonyChanging(global::System.String value);
        partial void OnK91JogviszonyChanged();
    
        /// <summary>
        /// First of five non-nullable M29_onk Decimals taken by the factory in one run. Each is
        /// stored independently.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_onk_egbizt_befiz_20 {
            get {
                return _M29_onk_egbizt_befiz_20;
            }
            set {
                OnM29_onk_egbizt_befiz_20Changing(value);
                ReportPropertyChanging("M29_onk_egbizt_befiz_20");
                _M29_onk_egbizt_befiz_20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_onk_egbizt_befiz_20");
                OnM29_onk_egbizt_befiz_20Changed();
            }
        }
        private global::System.Decimal _M29_onk_egbizt_befiz_20;
        partial void OnM29_onk_egbizt_befiz_20Changing(global::System.Decimal value);
        partial void OnM29_onk_egbizt_befiz_20Changed();
    
        /// <summary>
        /// M29_onk Decimal stored as given; nothing here relates it to M29_onk_egbizt_befiz_20.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_onk_egbizt_lekot_10 {
            get {
                return _M29_onk_egbizt_lekot_10;
            }
            set {
                OnM29_onk_egbizt_lekot_10Changing(value);
                ReportPropertyChanging("M29_onk_egbizt_lekot_10");
                _M29_onk_egbizt_lekot_10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_onk_egbizt_lekot_10");
                OnM29_onk_egbizt_lekot_10Changed();
            }
        }
        private global::System.Decimal _M29_onk_egbizt_lekot_10;
        partial void OnM29_onk_egbizt_lekot_10Changing(global::System.Decimal value);
        partial void OnM29_onk_egbizt_lekot_10Changed();
    
        /// <summary>
        /// M29_onk Decimal; negative values are not rejected by this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_onk_egbizt_prev_10 {
            get {
                return _M29_onk_egbizt_prev_10;
            }
            set {
                OnM29_onk_egbizt_prev_10Changing(value);
                ReportPropertyChanging("M29_onk_egbizt_prev_10");
                _M29_onk_egbizt_prev_10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_onk_egbizt_prev_10");
                OnM29_onk_egbizt_prev_10Changed();
            }
        }
        private global::System.Decimal _M29_onk_egbizt_prev_10;
        partial void OnM29_onk_egbizt_prev_10Changing(global::System.Decimal value);
        partial void OnM29_onk_egbizt_prev_10Changed();
    
        /// <summary>
        /// M29_onk Decimal; it is stored, not derived from the egbizt amounts around it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_onk_osszevont_adoalap_osszeg {
            get {
                return _M29_onk_osszevont_adoalap_osszeg;
            }
            set {
                OnM29_onk_osszevont_adoalap_osszegChanging(value);
                ReportPropertyChanging("M29_onk_osszevont_adoalap_osszeg");
                _M29_onk_osszevont_adoalap_osszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_onk_osszevont_adoalap_osszeg");
                OnM29_onk_osszevont_adoalap_osszegChanged();
            }
        }
        private global::System.Decimal _M29_onk_osszevont_adoalap_osszeg;
        partial void OnM29_onk_osszevont_adoalap_osszegChanging(global::System.Decimal value);
        partial void OnM29_onk_osszevont_adoalap_osszegChanged();
    
        /// <summary>
        /// Last of the M29_onk Decimals, separate from M29_onk_egbizt_befiz_20 despite the shared
        /// _20 suffix.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_onk_befiz_20 {
            get {
                return _M29_onk_befiz_20;
            }
            set {
                OnM29_onk_befiz_20Changing(value);
                ReportPropertyChanging("M29_onk_befiz_20");
                _M29_onk_befiz_20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_onk_befiz_20");
                OnM29_onk_befiz_20Changed();
            }
        }
        private global::System.Decimal _M29_onk_befiz_20;
        partial void OnM29_onk_befiz_20Changing(global::System.Decimal value);
        partial void OnM29_onk_befiz_20Changed();
    
        /// <summary>
        /// Nullable String in the M29_onk group; not a factory parameter, so it starts null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_onk_penzterNeve {
            get {
                return _M29_onk_penzterNeve;
            }
            set {
                OnM29_onk_penzterNeveChanging(value);
                ReportPropertyChanging("M29_onk_penzterNeve");
                _M29_onk_penzterNeve = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_onk_penzterNeve");
                OnM29_onk_penzterNeveChanged();
            }
        }
        private global::System.String _M29_onk_penzterNeve;
        partial void OnM29_onk_penzterNeveChanging(global::System.String value);
        partial void OnM29_onk_penzterNeveChanged();
    
        /// <summary>
        /// Nullable String; this setter applies no format or length rule.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_onk_penztarAdoszam {
            get {
                return _M29_onk_penztarAdoszam;
            }
            set {
                OnM29_onk_penztarAdoszamChanging(value);
                ReportPropertyChanging("M29_onk_penztarAdoszam");
                _M29_onk_penztarAdoszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_onk_penztarAdoszam");
                OnM29_onk_penztarAdoszamChanged();
            }
        }
        private global::System.String _M29_onk_penztarAdoszam;
        partial void OnM29_onk_penztarAdoszamChanging(global::System.String value);
        partial void OnM29_onk_penztarAdoszamChanged();
    
        /// <summary>
        /// Nullable String, cleared by assigning null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_onk_penztarSzmalaszam {
            get {
                return _M29_onk_penztarSzmalaszam;
            }
            set {
                OnM29_onk_penztarSzmalaszamChanging(value);
                ReportPropertyChanging("M29_onk_penztarSzmalaszam");
                _M29_onk_penztarSzmalaszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_onk_penztarSzmalaszam");
                OnM29_onk_penztarSzmalaszamChanged();
            }
        }
        private global::System.String _M29_onk_penztarSzmalaszam;
        partial void OnM29_onk_penztarSzmalaszamChanging(global::System.String value);
        partial void OnM29_onk_penztarSzmalaszamChanged();
    
        /// <summary>
        /// Non-nullable Decimal opening the M29_nyugmegsz group; 0 until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_nyugmegsz_kifizeztes {
            get {
                return _M29_nyugmegsz_kifizeztes;
            }
            set {
                OnM29_nyugmegsz_kifizeztesChanging(value);
                ReportPropertyChanging("M29_nyugmegsz_kifizeztes");
                _M29_nyugmegsz_kifizeztes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_nyugmegsz_kifizeztes");
                OnM29_nyugmegsz_kifizeztesChanged();
            }
        }
        private global::System.Decimal _M29_nyugmegsz_kifizeztes;
        partial void OnM29_nyugmegsz_kifizeztesChanging(global::System.Decimal value);
        partial void OnM29_nyugmegsz_kifizeztesChanged();
    
        /// <summary>
        /// Decimal stored independently of M29_nyugmegsz_kifizeztes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_nyugmegsz_osszevont_adoalap_osszeg {
            get {
                return _M29_nyugmegsz_osszevont_adoalap_osszeg;
            }
            set {
                OnM29_nyugmegsz_osszevont_adoalap_osszegChanging(value);
                ReportPropertyChanging("M29_nyugmegsz_osszevont_adoalap_osszeg");
                _M29_nyugmegsz_osszevont_adoalap_osszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_nyugmegsz_osszevont_adoalap_osszeg");
                OnM29_nyugmegsz_osszevont_adoalap_osszegChanged();
            }
        }
        private global::System.Decimal _M29_nyugmegsz_osszevont_adoalap_osszeg;
        partial void OnM29_nyugmegsz_osszevont_adoalap_osszegChanging(global::System.Decimal value);
        partial void OnM29_nyugmegsz_osszevont_adoalap_osszegChanged();
    
        /// <summary>
        /// Nullable String of the M29_nyugmegsz group; the capitalised Penz prefix differs from the
        /// M29_onk counterparts, and each name must match its own Report calls.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_nyugmegsz_PenzterNeve {
            get {
                return _M29_nyugmegsz_PenzterNeve;
            }
            set {
                OnM29_nyugmegsz_PenzterNeveChanging(value);
                ReportPropertyChanging("M29_nyugmegsz_PenzterNeve");
                _M29_nyugmegsz_PenzterNeve = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_nyugmegsz_PenzterNeve");
                OnM29_nyugmegsz_PenzterNeveChanged();
            }
        }
        private global::System.String _M29_nyugmegsz_PenzterNeve;
        partial void OnM29_nyugmegsz_PenzterNeveChanging(global::System.String value);
        partial void OnM29_nyugmegsz_PenzterNeveChanged();
    
        /// <summary>
        /// Nullable String, stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_nyugmegsz_PenztarAdoszam {
            get {
                return _M29_nyugmegsz_PenztarAdoszam;
            }
            set {
                OnM29_nyugmegsz_PenztarAdoszamChanging(value);
                ReportPropertyChanging("M29_nyugmegsz_PenztarAdoszam");
                _M29_nyugmegsz_PenztarAdoszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_nyugmegsz_PenztarAdoszam");
                OnM29_nyugmegsz_PenztarAdoszamChanged();
            }
        }
        private global::System.String _M29_nyugmegsz_PenztarAdoszam;
        partial void OnM29_nyugmegsz_PenztarAdoszamChanging(global::System.String value);
        partial void OnM29_nyugmegsz_PenztarAdoszamChanged();
    
        /// <summary>
        /// Nullable String; null and text both run the full notification sequence.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_nyugmegsz_PenztarSzmalaszam {
            get {
                return _M29_nyugmegsz_PenztarSzmalaszam;
            }
            set {
                OnM29_nyugmegsz_PenztarSzmalaszamChanging(value);
                ReportPropertyChanging("M29_nyugmegsz_PenztarSzmalaszam");
                _M29_nyugmegsz_PenztarSzmalaszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_nyugmegsz_PenztarSzmalaszam");
                OnM29_nyugmegsz_PenztarSzmalaszamChanged();
            }
        }
        private global::System.String _M29_nyugmegsz_PenztarSzmalaszam;
        partial void OnM29_nyugmegsz_PenztarSzmalaszamChanging(global::System.String value);
        partial void OnM29_nyugmegsz_PenztarSzmalaszamChanged();
    
        /// <summary>
        /// Non-nullable Boolean. It is not kept consistent with the nullable M29_VanNyugmegsz
        /// further down; each is set on its own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean M29_nyugmegsz_nemTagja {
            get {
                return _M29_nyugmegsz_nemTagja;
            }
            set {
                OnM29_nyugmegsz_nemTagjaChanging(value);
                ReportPropertyChanging("M29_nyugmegsz_nemTagja");
                _M29_nyugmegsz_nemTagja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_nyugmegsz_nemTagja");
                OnM29_nyugmegsz_nemTagjaChanged();
            }
        }
        private global::System.Boolean _M29_nyugmegsz_nemTagja;
        partial void OnM29_nyugmegsz_nemTagjaChanging(global::System.Boolean value);
        partial void OnM29_nyugmegsz_nemTagjaChanged();
    
        /// <summary>
        /// Non-nullable Boolean for the M29_onk group. As with the nyugmegsz flag, nothing ties it
        /// to M29_VanOnk.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean M29_onk_nemTagja {
            get {
                return _M29_onk_nemTagja;
            }
            set {
                OnM29_onk_nemTagjaChanging(value);
                ReportPropertyChanging("M29_onk_nemTagja");
                _M29_onk_nemTagja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_onk_nemTagja");
                OnM29_onk_nemTagjaChanged();
            }
        }
        private global::System.Boolean _M29_onk_nemTagja;
        partial void OnM29_onk_nemTagjaChanging(global::System.Boolean value);
        partial void OnM29_onk_nemTagjaChanged();
    
        /// <summary>
        /// Nullable Boolean with three states: null, true and false. SetValidValue passes null
        /// through, so readers must handle HasValue being false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> CsKedvMegoszt1Koz {
            get {
                return _CsKedvMegoszt1Koz;
            }
            set {
                OnCsKedvMegoszt1KozChanging(value);
                ReportPropertyChanging("CsKedvMegoszt1Koz");
                _CsKedvMegoszt1Koz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsKedvMegoszt1Koz");
                OnCsKedvMegoszt1KozChanged();
            }
        }
        private Nullable<global::System.Boolean> _CsKedvMegoszt1Koz;
        partial void OnCsKedvMegoszt1KozChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnCsKedvMegoszt1KozChanged();
    
        /// <summary>
        /// Nullable Boolean for slot 1, independent of CsKedvMegoszt1Koz.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> CsKedvMegoszt1Megoszt {
            get {
                return _CsKedvMegoszt1Megoszt;
            }
            set {
                OnCsKedvMegoszt1MegosztChanging(value);
                ReportPropertyChanging("CsKedvMegoszt1Megoszt");
                _CsKedvMegoszt1Megoszt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsKedvMegoszt1Megoszt");
                OnCsKedvMegoszt1MegosztChanged();
            }
        }
        private Nullable<global::System.Boolean> _CsKedvMegoszt1Megoszt;
        partial void OnCsKedvMegoszt1MegosztChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnCsKedvMegoszt1MegosztChanged();
    
        /// <summary>
        /// Nullable Int32, separate from the String property CSKedvMegosztasHo1 further down. The
        /// two are stored and tracked as different columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CsKedvMegoszt1Honap {
            get {
                return _CsKedvMegoszt1Honap;
            }
            set {
                OnCsKedvMegoszt1HonapChanging(value);
                ReportPropertyChanging("CsKedvMegoszt1Honap");
                _CsKedvMegoszt1Honap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsKedvMegoszt1Honap");
                OnCsKedvMegoszt1HonapChanged();
            }
        }
        private Nullable<global::System.Int32> _CsKedvMegoszt1Honap;
        partial void OnCsKedvMegoszt1HonapChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnCsKedvMegoszt1HonapChanged();
    
        /// <summary>
        /// Slot 2 nullable Boolean, starting null because the factory does not set it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> CsKedvMegoszt2Koz {
            get {
                return _CsKedvMegoszt2Koz;
            }
            set {
                OnCsKedvMegoszt2KozChanging(value);
                ReportPropertyChanging("CsKedvMegoszt2Koz");
                _CsKedvMegoszt2Koz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsKedvMegoszt2Koz");
                OnCsKedvMegoszt2KozChanged();
            }
        }
        private Nullable<global::System.Boolean> _CsKedvMegoszt2Koz;
        partial void OnCsKedvMegoszt2KozChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnCsKedvMegoszt2KozChanged();
    
        /// <summary>
        /// Slot 2 nullable Boolean, independent of slot 1's Megoszt value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> CsKedvMegoszt2Megoszt {
            get {
                return _CsKedvMegoszt2Megoszt;
            }
            set {
                OnCsKedvMegoszt2MegosztChanging(value);
                ReportPropertyChanging("CsKedvMegoszt2Megoszt");
                _CsKedvMegoszt2Megoszt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsKedvMegoszt2Megoszt");
                OnCsKedvMegoszt2MegosztChanged();
            }
        }
        private Nullable<global::System.Boolean> _CsKedvMegoszt2Megoszt;
        partial void OnCsKedvMegoszt2MegosztChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnCsKedvMegoszt2MegosztChanged();
    
        /// <summary>
        /// Slot 2 nullable Int32. No range check is made, and null is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CsKedvMegoszt2Honap {
            get {
                return _CsKedvMegoszt2Honap;
            }
            set {
                OnCsKedvMegoszt2HonapChanging(value);
                ReportPropertyChanging("CsKedvMegoszt2Honap");
                _CsKedvMegoszt2Honap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsKedvMegoszt2Honap");
                OnCsKedvMegoszt2HonapChanged();
            }
        }
        private Nullable<global::System.Int32> _CsKedvMegoszt2Honap;
        partial void OnCsKedvMegoszt2HonapChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnCsKedvMegoszt2HonapChanged();
    
        /// <summary>
        /// Non-nullable Decimal stored exactly as assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal JoszErvCsJarKedv {
            get {
                return _JoszErvCsJarKedv;
            }
            set {
                OnJoszErvCsJarKedvChanging(value);
                ReportPropertyChanging("JoszErvCsJarKedv");
                _JoszErvCsJarKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JoszErvCsJarKedv");
                OnJoszErvCsJarKedvChanged();
            }
        }
        private global::System.Decimal _JoszErvCsJarKedv;
        partial void OnJoszErvCsJarKedvChanging(global::System.Decimal value);
        partial void OnJoszErvCsJarKedvChanged();
    
        /// <summary>
        /// Non-nullable Decimal. It is not compared with JoszErvCsJarKedv, so either may exceed the
        /// other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ErvKivantCsJarKedvOsszeg {
            get {
                return _ErvKivantCsJarKedvOsszeg;
            }
            set {
                OnErvKivantCsJarKedvOsszegChanging(value);
                ReportPropertyChanging("ErvKivantCsJarKedvOsszeg");
                _ErvKivantCsJarKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ErvKivantCsJarKedvOsszeg");
                OnErvKivantCsJarKedvOsszegChanged();
            }
        }
        private global::System.Decimal _ErvKivantCsJarKedvOsszeg;
        partial void OnErvKivantCsJarKedvOsszegChanging(global::System.Decimal value);
        partial void OnErvKivantCsJarKedvOsszegChanged();
    
        /// <summary>
        /// Non-nullable Decimal supplied by the factory; 0 on a constructed instance.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_SzemelyiKedv {
            get {
                return _M29_SzemelyiKedv;
            }
            set {
                OnM29_SzemelyiKedvChanging(value);
                ReportPropertyChanging("M29_SzemelyiKedv");
                _M29_SzemelyiKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_SzemelyiKedv");
                OnM29_SzemelyiKedvChanged();
            }
        }
        private global::System.Decimal _M29_SzemelyiKedv;
        partial void OnM29_SzemelyiKedvChanging(global::System.Decimal value);
        partial void OnM29_SzemelyiKedvChanged();
    
        /// <summary>
        /// Nullable Boolean; null is distinct from false and survives until a value is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> M29_VanNyugmegsz {
            get {
                return _M29_VanNyugmegsz;
            }
            set {
                OnM29_VanNyugmegszChanging(value);
                ReportPropertyChanging("M29_VanNyugmegsz");
                _M29_VanNyugmegsz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_VanNyugmegsz");
                OnM29_VanNyugmegszChanged();
            }
        }
        private Nullable<global::System.Boolean> _M29_VanNyugmegsz;
        partial void OnM29_VanNyugmegszChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnM29_VanNyugmegszChanged();
    
        /// <summary>
        /// Nullable Boolean, independent of the non-nullable M29_onk_nemTagja.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> M29_VanOnk {
            get {
                return _M29_VanOnk;
            }
            set {
                OnM29_VanOnkChanging(value);
                ReportPropertyChanging("M29_VanOnk");
                _M29_VanOnk = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_VanOnk");
                OnM29_VanOnkChanged();
            }
        }
        private Nullable<global::System.Boolean> _M29_VanOnk;
        partial void OnM29_VanOnkChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnM29_VanOnkChanged();
    
        /// <summary>
        /// Nullable Boolean; assigning it has no effect on the M29_nyugszerz amounts.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> M29_VanNyugbiztSzerz {
            get {
                return _M29_VanNyugbiztSzerz;
            }
            set {
                OnM29_VanNyugbiztSzerzChanging(value);
                ReportPropertyChanging("M29_VanNyugbiztSzerz");
                _M29_VanNyugbiztSzerz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_VanNyugbiztSzerz");
                OnM29_VanNyugbiztSzerzChanged();
            }
        }
        private Nullable<global::System.Boolean> _M29_VanNyugbiztSzerz;
        partial void OnM29_VanNyugbiztSzerzChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnM29_VanNyugbiztSzerzChanged();
    
        /// <summary>
        /// Nullable Boolean. It does not gate the M29_mgost amounts, which are stored whatever this
        /// holds.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> M29_MgOstermelo {
            get {
                return _M29_MgOstermelo;
            }
            set {
                OnM29_MgOstermeloChanging(value);
                ReportPropertyChanging("M29_MgOstermelo");
                _M29_MgOstermelo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_MgOstermelo");
                OnM29_MgOstermeloChanged();
            }
        }
        private Nullable<global::System.Boolean> _M29_MgOstermelo;
        partial void OnM29_MgOstermeloChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnM29_MgOstermeloChanged();
    
        /// <summary>
        /// Non-nullable Decimal opening the M29_nyugszerz group.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_nyugszerz_befiz20 {
            get {
                return _M29_nyugszerz_befiz20;
            }
            set {
                OnM29_nyugszerz_befiz20Changing(value);
                ReportPropertyChanging("M29_nyugszerz_befiz20");
                _M29_nyugszerz_befiz20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_nyugszerz_befiz20");
                OnM29_nyugszerz_befiz20Changed();
            }
        }
        private global::System.Decimal _M29_nyugszerz_befiz20;
        partial void OnM29_nyugszerz_befiz20Changing(global::System.Decimal value);
        partial void OnM29_nyugszerz_befiz20Changed();
    
        /// <summary>
        /// Decimal stored independently of M29_nyugszerz_befiz20.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_nyugszerz_osszevont_adoalap {
            get {
                return _M29_nyugszerz_osszevont_adoalap;
            }
            set {
                OnM29_nyugszerz_osszevont_adoalapChanging(value);
                ReportPropertyChanging("M29_nyugszerz_osszevont_adoalap");
                _M29_nyugszerz_osszevont_adoalap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_nyugszerz_osszevont_adoalap");
                OnM29_nyugszerz_osszevont_adoalapChanged();
            }
        }
        private global::System.Decimal _M29_nyugszerz_osszevont_adoalap;
        partial void OnM29_nyugszerz_osszevont_adoalapChanging(global::System.Decimal value);
        partial void OnM29_nyugszerz_osszevont_adoalapChanged();
    
        /// <summary>
        /// Nullable String in the M29_nyugszerz group, null until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_nyugszerz_penzterNeve {
            get {
                return _M29_nyugszerz_penzterNeve;
            }
            set {
                OnM29_nyugszerz_penzterNeveChanging(value);
                ReportPropertyChanging("M29_nyugszerz_penzterNeve");
                _M29_nyugszerz_penzterNeve = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_nyugszerz_penzterNeve");
                OnM29_nyugszerz_penzterNeveChanged();
            }
        }
        private global::System.String _M29_nyugszerz_penzterNeve;
        partial void OnM29_nyugszerz_penzterNeveChanging(global::System.String value);
        partial void OnM29_nyugszerz_penzterNeveChanged();
    
        /// <summary>
        /// Nullable String; this setter does no format check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_nyugszerz_penztarAdoszam {
            get {
                return _M29_nyugszerz_penztarAdoszam;
            }
            set {
                OnM29_nyugszerz_penztarAdoszamChanging(value);
                ReportPropertyChanging("M29_nyugszerz_penztarAdoszam");
                _M29_nyugszerz_penztarAdoszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_nyugszerz_penztarAdoszam");
                OnM29_nyugszerz_penztarAdoszamChanged();
            }
        }
        private global::System.String _M29_nyugszerz_penztarAdoszam;
        partial void OnM29_nyugszerz_penztarAdoszamChanging(global::System.String value);
        partial void OnM29_nyugszerz_penztarAdoszamChanged();
    
        /// <summary>
        /// Nullable String, cleared by assigning null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_nyugszerz_penztarSzmalaszam {
            get {
                return _M29_nyugszerz_penztarSzmalaszam;
            }
            set {
                OnM29_nyugszerz_penztarSzmalaszamChanging(value);
                ReportPropertyChanging("M29_nyugszerz_penztarSzmalaszam");
                _M29_nyugszerz_penztarSzmalaszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_nyugszerz_penztarSzmalaszam");
                OnM29_nyugszerz_penztarSzmalaszamChanged();
            }
        }
        private global::System.String _M29_nyugszerz_penztarSzmalaszam;
        partial void OnM29_nyugszerz_penztarSzmalaszamChanging(global::System.String value);
        partial void OnM29_nyugszerz_penztarSzmalaszamChanged();
    
        /// <summary>
        /// Nullable String in the M29_nyugszerz group.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_nyugszerz_SzerzSzam {
            get {
                return _M29_nyugszerz_SzerzSzam;
            }
            set {
                OnM29_nyugszerz_SzerzSzamChanging(value);
                ReportPropertyChanging("M29_nyugszerz_SzerzSzam");
                _M29_nyugszerz_SzerzSzam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_nyugszerz_SzerzSzam");
                OnM29_nyugszerz_SzerzSzamChanged();
            }
        }
        private global::System.String _M29_nyugszerz_SzerzSzam;
        partial void OnM29_nyugszerz_SzerzSzamChanging(global::System.String value);
        partial void OnM29_nyugszerz_SzerzSzamChanged();
    
        /// <summary>
        /// Nullable Boolean; null, true and false are all stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> M29_nyugszerz_nemRendelkezik {
            get {
                return _M29_nyugszerz_nemRendelkezik;
            }
            set {
                OnM29_nyugszerz_nemRendelkezikChanging(value);
                ReportPropertyChanging("M29_nyugszerz_nemRendelkezik");
                _M29_nyugszerz_nemRendelkezik = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_nyugszerz_nemRendelkezik");
                OnM29_nyugszerz_nemRendelkezikChanged();
            }
        }
        private Nullable<global::System.Boolean> _M29_nyugszerz_nemRendelkezik;
        partial void OnM29_nyugszerz_nemRendelkezikChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnM29_nyugszerz_nemRendelkezikChanged();
    
        /// <summary>
        /// Non-nullable Decimal opening the M29_mgost group of five amounts taken by the factory in
        /// one run.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_mgost_Bevetel {
            get {
                return _M29_mgost_Bevetel;
            }
            set {
                OnM29_mgost_BevetelChanging(value);
                ReportPropertyChanging("M29_mgost_Bevetel");
                _M29_mgost_Bevetel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_mgost_Bevetel");
                OnM29_mgost_BevetelChanged();
            }
        }
        private global::System.Decimal _M29_mgost_Bevetel;
        partial void OnM29_mgost_BevetelChanging(global::System.Decimal value);
        partial void OnM29_mgost_BevetelChanged();
    
        /// <summary>
        /// Decimal stored independently of M29_mgost_Bevetel; no net figure is computed here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_mgost_koltseg {
            get {
                return _M29_mgost_koltseg;
            }
            set {
                OnM29_mgost_koltsegChanging(value);
                ReportPropertyChanging("M29_mgost_koltseg");
                _M29_mgost_koltseg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_mgost_koltseg");
                OnM29_mgost_koltsegChanged();
            }
        }
        private global::System.Decimal _M29_mgost_koltseg;
        partial void OnM29_mgost_koltsegChanging(global::System.Decimal value);
        partial void OnM29_mgost_koltsegChanged();
    
        /// <summary>
        /// Decimal, 0 until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_mgost_tamogatasTerulet {
            get {
                return _M29_mgost_tamogatasTerulet;
            }
            set {
                OnM29_mgost_tamogatasTeruletChanging(value);
                ReportPropertyChanging("M29_mgost_tamogatasTerulet");
                _M29_mgost_tamogatasTerulet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_mgost_tamogatasTerulet");
                OnM29_mgost_tamogatasTeruletChanged();
            }
        }
        private global::System.Decimal _M29_mgost_tamogatasTerulet;
        partial void OnM29_mgost_tamogatasTeruletChanging(global::System.Decimal value);
        partial void OnM29_mgost_tamogatasTeruletChanged();
    
        /// <summary>
        /// Decimal, independent of M29_mgost_tamogatasTerulet.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_mgost_tamogatasEgyeb {
            get {
                return _M29_mgost_tamogatasEgyeb;
            }
            set {
                OnM29_mgost_tamogatasEgyebChanging(value);
                ReportPropertyChanging("M29_mgost_tamogatasEgyeb");
                _M29_mgost_tamogatasEgyeb = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_mgost_tamogatasEgyeb");
                OnM29_mgost_tamogatasEgyebChanged();
            }
        }
        private global::System.Decimal _M29_mgost_tamogatasEgyeb;
        partial void OnM29_mgost_tamogatasEgyebChanging(global::System.Decimal value);
        partial void OnM29_mgost_tamogatasEgyebChanged();
    
        /// <summary>
        /// Last of the five M29_mgost Decimals in the first factory run; stored without rounding.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_mgost_jarulekalap {
            get {
                return _M29_mgost_jarulekalap;
            }
            set {
                OnM29_mgost_jarulekalapChanging(value);
                ReportPropertyChanging("M29_mgost_jarulekalap");
                _M29_mgost_jarulekalap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_mgost_jarulekalap");
                OnM29_mgost_jarulekalapChanged();
            }
        }
        private global::System.Decimal _M29_mgost_jarulekalap;
        partial void OnM29_mgost_jarulekalapChanging(global::System.Decimal value);
        partial void OnM29_mgost_jarulekalapChanged();
    
        /// <summary>
        /// Nullable Boolean sitting between the two runs of M29_mgost Decimals. It is not a factory
        /// parameter and starts null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> M29_mgost_atalanyadozas {
            get {
                return _M29_mgost_atalanyadozas;
            }
            set {
                OnM29_mgost_atalanyadozasChanging(value);
                ReportPropertyChanging("M29_mgost_atalanyadozas");
                _M29_mgost_atalanyadozas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_mgost_atalanyadozas");
                OnM29_mgost_atalanyadozasChanged();
            }
        }
        private Nullable<global::System.Boolean> _M29_mgost_atalanyadozas;
        partial void OnM29_mgost_atalanyadozasChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnM29_mgost_atalanyadozasChanged();
    
        /// <summary>
        /// Non-nullable Decimal with a name containing 15EHO; the digits are part of the name and
        /// play no part in any computation here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_mgost_15EHOAlap {
            get {
                return _M29_mgost_15EHOAlap;
            }
            set {
                OnM29_mgost_15EHOAlapChanging(value);
                ReportPropertyChanging("M29_mgost_15EHOAlap");
                _M29_mgost_15EHOAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_mgost_15EHOAlap");
                OnM29_mgost_15EHOAlapChanged();
            }
        }
        private global::System.Decimal _M29_mgost_15EHOAlap;
        partial void OnM29_mgost_15EHOAlapChanging(global::System.Decimal value);
        partial void OnM29_mgost_15EHOAlapChanged();
    
        /// <summary>
        /// Decimal stored independently of M29_mgost_15EHOAlap.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal M29_mgost_15EHOBefiz {
            get {
                return _M29_mgost_15EHOBefiz;
            }
            set {
                OnM29_mgost_15EHOBefizChanging(value);
                ReportPropertyChanging("M29_mgost_15EHOBefiz");
                _M29_mgost_15EHOBefiz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_mgost_15EHOBefiz");
                OnM29_mgost_15EHOBefizChanged();
            }
        }
        private global::System.Decimal _M29_mgost_15EHOBefiz;
        partial void OnM29_mgost_15EHOBefizChanging(global::System.Decimal value);
        partial void OnM29_mgost_15EHOBefizChanged();
    
        /// <summary>
        /// Nullable String of the M29_mgost group.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_mgost_Igsz {
            get {
                return _M29_mgost_Igsz;
            }
            set {
                OnM29_mgost_IgszChanging(value);
                ReportPropertyChanging("M29_mgost_Igsz");
                _M29_mgost_Igsz = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_mgost_Igsz");
                OnM29_mgost_IgszChanged();
            }
        }
        private global::System.String _M29_mgost_Igsz;
        partial void OnM29_mgost_IgszChanging(global::System.String value);
        partial void OnM29_mgost_IgszChanged();
    
        /// <summary>
        /// Nullable String; null is the initial state.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_mgost_CsalGazdSzam {
            get {
                return _M29_mgost_CsalGazdSzam;
            }
            set {
                OnM29_mgost_CsalGazdSzamChanging(value);
                ReportPropertyChanging("M29_mgost_CsalGazdSzam");
                _M29_mgost_CsalGazdSzam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_mgost_CsalGazdSzam");
                OnM29_mgost_CsalGazdSzamChanged();
            }
        }
        private global::System.String _M29_mgost_CsalGazdSzam;
        partial void OnM29_mgost_CsalGazdSzamChanging(global::System.String value);
        partial void OnM29_mgost_CsalGazdSzamChanged();
    
        /// <summary>
        /// Nullable String declared apart from the other M29_nyugszerz properties. The DataMember
        /// attributes carry no Order, so DataContractSerializer writes members alphabetically
        /// rather than in declaration order.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_nyugszerz_adozoSzmalaszam {
            get {
                return _M29_nyugszerz_adozoSzmalaszam;
            }
            set {
                OnM29_nyugszerz_adozoSzmalaszamChanging(value);
                ReportPropertyChanging("M29_nyugszerz_adozoSzmalaszam");
                _M29_nyugszerz_adozoSzmalaszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_nyugszerz_adozoSzmalaszam");
                OnM29_nyugszerz_adozoSzmalaszamChanged();
            }
        }
        private global::System.String _M29_nyugszerz_adozoSzmalaszam;
        partial void OnM29_nyugszerz_adozoSzmalaszamChanging(global::System.String value);
        partial void OnM29_nyugszerz_adozoSzmalaszamChanged();
    
        /// <summary>
        /// Nullable String, set independently of M29_nyugszerz_adozoSzmalaszam.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String M29_nyugszerz_adozoBanknev {
            get {
                return _M29_nyugszerz_adozoBanknev;
            }
            set {
                OnM29_nyugszerz_adozoBanknevChanging(value);
                ReportPropertyChanging("M29_nyugszerz_adozoBanknev");
                _M29_nyugszerz_adozoBanknev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_nyugszerz_adozoBanknev");
                OnM29_nyugszerz_adozoBanknevChanged();
            }
        }
        private global::System.String _M29_nyugszerz_adozoBanknev;
        partial void OnM29_nyugszerz_adozoBanknevChanging(global::System.String value);
        partial void OnM29_nyugszerz_adozoBanknevChanged();
    
        /// <summary>
        /// First of eight non-nullable Decimals alternating 60 and 125 variants for N1 through N4.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K91Hatar60N1 {
            get {
                return _K91Hatar60N1;
            }
            set {
                OnK91Hatar60N1Changing(value);
                ReportPropertyChanging("K91Hatar60N1");
                _K91Hatar60N1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar60N1");
                OnK91Hatar60N1Changed();
            }
        }
        private global::System.Decimal _K91Hatar60N1;
        partial void OnK91Hatar60N1Changing(global::System.Decimal value);
        partial void OnK91Hatar60N1Changed();
    
        /// <summary>
        /// Stored separately from K91Hatar60N1; nothing orders the 60 and 125 values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K91Hatar125N1 {
            get {
                return _K91Hatar125N1;
            }
            set {
                OnK91Hatar125N1Changing(value);
                ReportPropertyChanging("K91Hatar125N1");
                _K91Hatar125N1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar125N1");
                OnK91Hatar125N1Changed();
            }
        }
        private global::System.Decimal _K91Hatar125N1;
        partial void OnK91Hatar125N1Changing(global::System.Decimal value);
        partial void OnK91Hatar125N1Changed();
    
        /// <summary>
        /// N2 60 variant; 0 until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K91Hatar60N2 {
            get {
                return _K91Hatar60N2;
            }
            set {
                OnK91Hatar60N2Changing(value);
                ReportPropertyChanging("K91Hatar60N2");
                _K91Hatar60N2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar60N2");
                OnK91Hatar60N2Changed();
            }
        }
        private global::System.Decimal _K91Hatar60N2;
        partial void OnK91Hatar60N2Changing(global::System.Decimal value);
        partial void OnK91Hatar60N2Changed();
    
        /// <summary>
        /// N2 125 variant, stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K91Hatar125N2 {
            get {
                return _K91Hatar125N2;
            }
            set {
                OnK91Hatar125N2Changing(value);
                ReportPropertyChanging("K91Hatar125N2");
                _K91Hatar125N2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar125N2");
                OnK91Hatar125N2Changed();
            }
        }
        private global::System.Decimal _K91Hatar125N2;
        partial void OnK91Hatar125N2Changing(global::System.Decimal value);
        partial void OnK91Hatar125N2Changed();
    
        /// <summary>
        /// N3 60 variant; negative values pass unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K91Hatar60N3 {
            get {
                return _K91Hatar60N3;
            }
            set {
                OnK91Hatar60N3Changing(value);
                ReportPropertyChanging("K91Hatar60N3");
                _K91Hatar60N3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar60N3");
                OnK91Hatar60N3Changed();
            }
        }
        private global::System.Decimal _K91Hatar60N3;
        partial void OnK91Hatar60N3Changing(global::System.Decimal value);
        partial void OnK91Hatar60N3Changed();
    
        /// <summary>
        /// N3 125 variant, with its own notification pair.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K91Hatar125N3 {
            get {
                return _K91Hatar125N3;
            }
            set {
                OnK91Hatar125N3Changing(value);
                ReportPropertyChanging("K91Hatar125N3");
                _K91Hatar125N3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar125N3");
                OnK91Hatar125N3Changed();
            }
        }
        private global::System.Decimal _K91Hatar125N3;
        partial void OnK91Hatar125N3Changing(global::System.Decimal value);
        partial void OnK91Hatar125N3Changed();
    
        /// <summary>
        /// N4 60 variant.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K91Hatar60N4 {
            get {
                return _K91Hatar60N4;
            }
            set {
                OnK91Hatar60N4Changing(value);
                ReportPropertyChanging("K91Hatar60N4");
                _K91Hatar60N4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar60N4");
                OnK91Hatar60N4Changed();
            }
        }
        private global::System.Decimal _K91Hatar60N4;
        partial void OnK91Hatar60N4Changing(global::System.Decimal value);
        partial void OnK91Hatar60N4Changed();
    
        /// <summary>
        /// N4 125 variant, the last K91Hatar amount and the second-to-last factory parameter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal K91Hatar125N4 {
            get {
                return _K91Hatar125N4;
            }
            set {
                OnK91Hatar125N4Changing(value);
                ReportPropertyChanging("K91Hatar125N4");
                _K91Hatar125N4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar125N4");
                OnK91Hatar125N4Changed();
            }
        }
        private global::System.Decimal _K91Hatar125N4;
        partial void OnK91Hatar125N4Changing(global::System.Decimal value);
        partial void OnK91Hatar125N4Changed();
    
        /// <summary>
        /// Non-nullable Boolean and the final factory parameter; false on a constructed instance.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NAVAdomegallapitas {
            get {
                return _NAVAdomegallapitas;
            }
            set {
                OnNAVAdomegallapitasChanging(value);
                ReportPropertyChanging("NAVAdomegallapitas");
                _NAVAdomegallapitas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAVAdomegallapitas");
                OnNAVAdomegallapitasChanged();
            }
        }
        private global::System.Boolean _NAVAdomegallapitas;
        partial void OnNAVAdomegallapitasChanging(global::System.Boolean value);
        partial void OnNAVAdomegallapitasChanged();
    
        /// <summary>
        /// Nullable String outside the factory; null until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HazasTarsAdozaon {
            get {
                return _HazasTarsAdozaon;
            }
            set {
                OnHazasTarsAdozaonChanging(value);
                ReportPropertyChanging("HazasTarsAdozaon");
                _HazasTarsAdozaon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTarsAdozaon");
                OnHazasTarsAdozaonChanged();
            }
        }
        private global::System.String _HazasTarsAdozaon;
        partial void OnHazasTarsAdozaonChanging(global::System.String value);
        partial void OnHazasTarsAdozaonChanged();
    
        /// <summary>
        /// Nullable String; nothing requires it to be set together with HazasTarsAdozaon.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HazasTarsNev {
            get {
                return _HazasTarsNev;
            }
            set {
                OnHazasTarsNevChanging(value);
                ReportPropertyChanging("HazasTarsNev");
                _HazasTarsNev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTarsNev");
                OnHazasTarsNevChanged();
            }
        }
        private global::System.String _HazasTarsNev;
        partial void OnHazasTarsNevChanging(global::System.String value);
        partial void OnHazasTarsNevChanged();
    
        /// <summary>
        /// Nullable String, separate from the Int32 CsKedvMegoszt1Honap above. Assigning one does
        /// not update the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CSKedvMegosztasHo1 {
            get {
                return _CSKedvMegosztasHo1;
            }
            set {
                OnCSKedvMegosztasHo1Changing(value);
                ReportPropertyChanging("CSKedvMegosztasHo1");
                _CSKedvMegosztasHo1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CSKedvMegosztasHo1");
                OnCSKedvMegosztasHo1Changed();
            }
        }
        private global::System.String _CSKedvMegosztasHo1;
        partial void OnCSKedvMegosztasHo1Changing(global::System.String value);
        partial void OnCSKedvMegosztasHo1Changed();
    
        /// <summary>
        /// Nullable String, separate from the Int32 CsKedvMegoszt2Honap.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CSKedvMegosztasHo2 {
            get {
                return _CSKedvMegosztasHo2;
            }
            set {
                OnCSKedvMegosztasHo2Changing(value);
                ReportPropertyChanging("CSKedvMegosztasHo2");
                _CSKedvMegosztasHo2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CSKedvMegosztasHo2");
                OnCSKedvMegosztasHo2Changed();
            }
        }
        private global::System.String _CSKedvMegosztasHo2;
        partial void OnCSKedvMegosztasHo2Changing(global::System.String value);
        partial void OnCSKedvMegosztasHo2Changed();
    
        /// <summary>
        /// Nullable String with a generic name; nothing in this class reads it or gives it meaning.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ExtraString1 {
            get {
                return _ExtraString1;
            }
            set {
                OnExtraString1Changing(value);
                ReportPropertyChanging("ExtraString1");
                _ExtraString1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExtraString1");
                OnExtraString1Changed();
            }
        }
        private global::System.String _ExtraString1;
        partial void OnExtraString1Changing(global::System.String value);
        partial void OnExtraString1Changed();
    
        /// <summary>
        /// Second generic nullable String, stored and tracked like any other column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ExtraString2 {
            get {
                return _ExtraString2;
            }
            set {
                OnExtraString2Changing(value);
                ReportPropertyChanging("ExtraString2");
                _ExtraString2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExtraString2");
                OnExtraString2Changed();
            }
        }
        private global::System.String _ExtraString2;
        partial void OnExtraString2Changing(global::System.String value);
        partial void OnExtraString2Changed();
    
        /// <summary>
        /// Nullable Decimal, so null is possible here unlike the many non-nullable Decimals above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ExtraDecimal1 {
            get {
                return _ExtraDecimal1;
            }
            set {
                OnExtraDecimal1Changing(value);
                ReportPropertyChanging("ExtraDecimal1");
                _ExtraDecimal1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExtraDecimal1");
                OnExtraDecimal1Changed();
            }
        }
        private Nullable<global::System.Decimal> _ExtraDecimal1;
        partial void OnExtraDecimal1Changing(global::System.Nullable<global::System.Decimal> value);
        partial void OnExtraDecimal1Changed();
    
        /// <summary>
        /// Second generic nullable Decimal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ExtraDecimal2 {
            get {
                return _ExtraDecimal2;
            }
            set {
                OnExtraDecimal2Changing(value);
                ReportPropertyChanging("ExtraDecimal2");
                _ExtraDecimal2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExtraDecimal2");
                OnExtraDecimal2Changed();
            }
        }
        private Nullable<global::System.Decimal> _ExtraDecimal2;
        partial void OnExtraDecimal2Changing(global::System.Nullable<global::System.Decimal> value);
        partial void OnExtraDecimal2Changed();
    
        /// <summary>
        /// Nullable Boolean with three states: null, true and false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> ExtraBit1 {
            get {
                return _ExtraBit1;
            }
            set {
                OnExtraBit1Changing(value);
                ReportPropertyChanging("ExtraBit1");
                _ExtraBit1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExtraBit1");
                OnExtraBit1Changed();
            }
        }
        private Nullable<global::System.Boolean> _ExtraBit1;
        partial void OnExtraBit1Changing(global::System.Nullable<global::System.Boolean> value);
        partial void OnExtraBit1Changed();
    
        /// <summary>
        /// Second generic nullable Boolean, the last scalar in the class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> ExtraBit2 {
            get {
                return _ExtraBit2;
            }
            set {
                OnExtraBit2Changing(value);
                ReportPropertyChanging("ExtraBit2");
                _ExtraBit2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExtraBit2");
                OnExtraBit2Changed();
            }
        }
        private Nullable<global::System.Boolean> _ExtraBit2;
        partial void OnExtraBit2Changing(global::System.Nullable<global::System.Boolean> value);
        partial void OnExtraBit2Changed();
        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// Navigation property with no backing field. Each get asks the RelationshipManager for the
        /// reference of the FK_SZEMELYSZJAADAT_SZEMELY relationship on the SZEMELY role and returns
        /// its Value. XmlIgnore and SoapIgnore keep XML and SOAP serializers from following the
        /// link, while DataMember includes it in data contract serialization.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorModel", "FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY {
            // Value is null when no related SZEMELY is present in the reference. The relationship
            // name and role here must match those used in the setter and in SZEMELYReference.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorModel.FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY").Value;
            }
            // Setting Value replaces the related SZEMELY; assigning null removes the relationship
            // from this end.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorModel.FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference object itself, through which the related SZEMELY can be
        /// loaded explicitly or its EntityKey read. Browsable(false) hides it from designers and
        /// property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference {
            // Returns the reference the SZEMELY property reads through, so whatever is loaded into
            // it becomes visible via SZEMELY.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorModel.FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY");
            }
            // A non-null value is handed to InitializeRelatedReference with the same relationship
            // and role names as the getter.
            set {
                // The null check means assigning null here has no effect; removing the link goes
                // through the SZEMELY setter instead.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("DBGalnoDorModel.FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY", value);
                }
            }
        }
        #endregion

    }
}
