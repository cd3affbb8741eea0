/*
 * Holds one row of the SzemelySZJAAdat entity from the DBGalnoDorElozoEvModel conceptual model as
 * an Entity Framework EntityObject, with one scalar property per column and a reference to a
 * related SZEMELY entity. The static factory takes every scalar property marked IsNullable=false
 * and assigns each through its public setter, so nullable members start out null. Every setter
 * brackets its field write with ReportPropertyChanging and ReportPropertyChanged, so a
 * DBGalnoDorElozoEvEntities context tracking the object can record which members changed and write
 * them back on save. String setters pass a nullability flag to StructuralObject.SetValidValue, so
 * the three required strings reject null; the other setters add no checks of their own. The
 * navigation members read and write the FK_SZEMELYSZJAADAT_SZEMELY relationship through the
 * entity's RelationshipManager.
 */
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB {

    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="SzemelySZJAAdat")]
    [global::System.Serializable()]
    public class SzemelySZJAAdat : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new SzemelySZJAAdat object.
        /// </summary>
        public static SzemelySZJAAdat CreateSzemelySZJAAdat(int id, int sZEMELYAZ, bool munkaltatoiElszamolas, global::System.String igazolasTipus, global::System.String jelleg, bool vanHozottAdat, int rendelkezoNyilatkozatokSzama, int varoandos1MagazatSzam, int varoandos2MagazatSzam, int sorrendLakasHitel, int sorrendFogyatekos, int sorrendTandij, decimal lakasKedvAlap, decimal lakasKedvOsszeg, bool lakasKedvNyilatkozat, decimal tandijKedv, int adomegallapitasHonapja, decimal n08Levont02, decimal n08Levont03, decimal n08Levont04, decimal n08Levont05, decimal n08Levont06, decimal n08Levont07, decimal n08Levont08, decimal n08Behajtando02, decimal n08Behajtando03, decimal n08Behajtando04, decimal n08Behajtando05, decimal n08Behajtando06, decimal n08Behajtando07, decimal n08Behajtando08, bool k37Helyesbit, bool k71Helyesbit, bool k91Helyesbit, decimal k37Osszeg, decimal k71Nevertek1, decimal k71Nevertek2, decimal k71Nevertek3, bool k71Atalakit1, bool k71Atalakit2, bool k71Atalakit3, decimal k91Hatar25N1, decimal k91Hatar25N2, decimal k91Hatar25N3, decimal k91Hatar25N4, decimal k91Hatar50N1, decimal k91Hatar50N2, decimal k91Hatar50N3, decimal k91Hatar50N4, decimal k91Hatar100N1, decimal k91Hatar100N2, decimal k91Hatar100N3, decimal k91Hatar100N4, decimal n08EvesAdo, decimal n08LevontAdoeloleg, global::System.String k91Jogviszony, decimal m29_onk_egbizt_befiz_20, decimal m29_onk_egbizt_lekot_10, decimal m29_onk_egbizt_prev_10, decimal m29_onk_osszevont_adoalap_osszeg, decimal m29_onk_befiz_20, decimal m29_nyugmegsz_kifizeztes, decimal m29_nyugmegsz_osszevont_adoalap_osszeg, bool m29_nyugmegsz_nemTagja, bool m29_onk_nemTagja, decimal joszErvCsJarKedv, decimal ervKivantCsJarKedvOsszeg, decimal m29_SzemelyiKedv, decimal m29_nyugszerz_befiz20, decimal m29_nyugszerz_osszevont_adoalap, decimal m29_mgost_Bevetel, decimal m29_mgost_koltseg, decimal m29_mgost_tamogatasTerulet, decimal m29_mgost_tamogatasEgyeb, decimal m29_mgost_jarulekalap, decimal m29_mgost_15EHOAlap, decimal m29_mgost_15EHOBefiz, decimal m29_132, decimal m29_133, decimal m29_134, decimal m29_135, decimal m29_138, bool m29_144, bool m29_145, decimal m29_147, decimal m29_148) {
            // The factory builds a detached object with the parameterless constructor, so the
            // change notifications raised by the assignments below reach no state manager; the
            // object is only tracked once a caller adds or attaches it to a context.
            SzemelySZJAAdat szemelySZJAAdat = new SzemelySZJAAdat();
            // ID is assigned first and goes through the only guarded setter: with id 0 the value
            // equals the default field value, so nothing is reported and ID stays 0; with id 5
            // both notifications fire and 5 is stored.
            szemelySZJAAdat.ID = id;
            // Plain int copy through the setter; the factory does not set the SZEMELY navigation
            // property, so a caller who needs the related SZEMELY object loaded or attached must
            // handle that separately.
            szemelySZJAAdat.SZEMELYAZ = sZEMELYAZ;
            szemelySZJAAdat.MunkaltatoiElszamolas = munkaltatoiElszamolas;
            // IgazolasTipus is one of the three non-nullable strings; passing null here makes
            // SetValidValue throw, and because the assignments run in order, the half-filled
            // object is simply discarded and never returned.
            szemelySZJAAdat.IgazolasTipus = igazolasTipus;
            // Same null rule as the previous line; a null jelleg argument ends the factory with an
            // exception after IgazolasTipus has already been stored on the discarded object.
            szemelySZJAAdat.Jelleg = jelleg;
            szemelySZJAAdat.VanHozottAdat = vanHozottAdat;
            // The int counts and order values assigned in this block are stored exactly as passed;
            // negative or zero values are accepted because the setters apply no range rule.
            szemelySZJAAdat.RendelkezoNyilatkozatokSzama = rendelkezoNyilatkozatokSzama;
            // Only the two int counters are set here; the four nullable date properties
            // (Varandos1TolDatum and the rest) have no factory parameter and stay null on the
            // returned object.
            szemelySZJAAdat.Varoandos1MagazatSzam = varoandos1MagazatSzam;
            szemelySZJAAdat.Varoandos2MagazatSzam = varoandos2MagazatSzam;
            // The three Sorrend values are independent ints; the class does not check that they
            // differ from one another or form any sequence.
            szemelySZJAAdat.SorrendLakasHitel = sorrendLakasHitel;
            szemelySZJAAdat.SorrendFogyatekos = sorrendFogyatekos;
            szemelySZJAAdat.SorrendTandij = sorrendTandij;
            // Decimal amounts from here on are copied as given; the factory performs no rounding
            // or sign check, so for example -1.5m is stored as -1.5m.
            szemelySZJAAdat.LakasKedvAlap = lakasKedvAlap;
            szemelySZJAAdat.LakasKedvOsszeg = lakasKedvOsszeg;
            szemelySZJAAdat.LakasKedvNyilatkozat = lakasKedvNyilatkozat;
            szemelySZJAAdat.TandijKedv = tandijKedv;
            // AdomegallapitasHonapja takes any int; no check limits it to a month number, so 0 or
            // 13 would be stored unchanged.
            szemelySZJAAdat.AdomegallapitasHonapja = adomegallapitasHonapja;
            // The seven N08Levont parameters, suffixed 02 through 08, map one to one onto seven
            // separate properties; the order of these assignments has no effect on the result.
            szemelySZJAAdat.N08Levont02 = n08Levont02;
            szemelySZJAAdat.N08Levont03 = n08Levont03;
            szemelySZJAAdat.N08Levont04 = n08Levont04;
            szemelySZJAAdat.N08Levont05 = n08Levont05;
            szemelySZJAAdat.N08Levont06 = n08Levont06;
            szemelySZJAAdat.N08Levont07 = n08Levont07;
            szemelySZJAAdat.N08Levont08 = n08Levont08;
            // The N08Behajtando values follow the same 02 to 08 pattern as the N08Levont block
            // above, each going to its own field.
            szemelySZJAAdat.N08Behajtando02 = n08Behajtando02;
            szemelySZJAAdat.N08Behajtando03 = n08Behajtando03;
            szemelySZJAAdat.N08Behajtando04 = n08Behajtando04;
            szemelySZJAAdat.N08Behajtando05 = n08Behajtando05;
            szemelySZJAAdat.N08Behajtando06 = n08Behajtando06;
            szemelySZJAAdat.N08Behajtando07 = n08Behajtando07;
            szemelySZJAAdat.N08Behajtando08 = n08Behajtando08;
            // The three bool flags assigned here are stored as given; none of them changes how the
            // related amount properties are set or validated.
            szemelySZJAAdat.K37Helyesbit = k37Helyesbit;
            szemelySZJAAdat.K71Helyesbit = k71Helyesbit;
            szemelySZJAAdat.K91Helyesbit = k91Helyesbit;
            szemelySZJAAdat.K37Osszeg = k37Osszeg;
            // The K71Nevertek amounts are set, but the matching nullable K71Kod, K71Nev and
            // K71Kovetoen strings have no factory parameter and remain null.
            szemelySZJAAdat.K71Nevertek1 = k71Nevertek1;
            szemelySZJAAdat.K71Nevertek2 = k71Nevertek2;
            szemelySZJAAdat.K71Nevertek3 = k71Nevertek3;
            szemelySZJAAdat.K71Atalakit1 = k71Atalakit1;
            szemelySZJAAdat.K71Atalakit2 = k71Atalakit2;
            szemelySZJAAdat.K71Atalakit3 = k71Atalakit3;
            // Twelve K91Hatar amounts follow in three groups of four; each lands in its own
            // decimal field with no relation enforced between them.
            szemelySZJAAdat.K91Hatar25N1 = k91Hatar25N1;
            szemelySZJAAdat.K91Hatar25N2 = k91Hatar25N2;
            szemelySZJAAdat.K91Hatar25N3 = k91Hatar25N3;
            szemelySZJAAdat.K91Hatar25N4 = k91Hatar25N4;
            szemelySZJAAdat.K91Hatar50N1 = k91Hatar50N1;
            szemelySZJAAdat.K91Hatar50N2 = k91Hatar50N2;
            szemelySZJAAdat.K91Hatar50N3 = k91Hatar50N3;
            szemelySZJAAdat.K91Hatar50N4 = k91Hatar50N4;
            szemelySZJAAdat.K91Hatar100N1 = k91Hatar100N1;
            szemelySZJAAdat.K91Hatar100N2 = k91Hatar100N2;
            szemelySZJAAdat.K91Hatar100N3 = k91Hatar100N3;
            szemelySZJAAdat.K91Hatar100N4 = k91Hatar100N4;
            szemelySZJAAdat.N08EvesAdo = n08EvesAdo;
            szemelySZJAAdat.N08LevontAdoeloleg = n08LevontAdoeloleg;
            // K91Jogviszony is the third non-nullable string; a null argument throws inside
            // SetValidValue, so the factory cannot return an object with this property null.
            szemelySZJAAdat.K91Jogviszony = k91Jogviszony;
            // The M29 values from here on are non-nullable decimals and bools; their nullable
            // companions, such as the penztar name strings and the M29_Van flags, are not factory
            // parameters and stay null.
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
            // M29_SzemelyiKedv and the later M29 properties use a different brace layout in their
            // setters below, but the factory treats them the same way as every earlier property.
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
            // The numerically suffixed M29 properties are assigned in the same order as they are
            // declared further down; the factory omits no non-nullable property.
            szemelySZJAAdat.M29_132 = m29_132;
            szemelySZJAAdat.M29_133 = m29_133;
            szemelySZJAAdat.M29_134 = m29_134;
            szemelySZJAAdat.M29_135 = m29_135;
            szemelySZJAAdat.M29_138 = m29_138;
            szemelySZJAAdat.M29_144 = m29_144;
            szemelySZJAAdat.M29_145 = m29_145;
            szemelySZJAAdat.M29_147 = m29_147;
            szemelySZJAAdat.M29_148 = m29_148;
            // The returned object is still detached; the caller must add it to a context before
            // SaveChanges can insert it.
            return szemelySZJAAdat;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            // ID is the only property whose attribute sets EntityKeyProperty=true, so the context
            // builds this object's EntityKey from it and it must be unique among objects of this
            // type tracked by one context.
            get {
                return _ID;
            }
            // Unlike every other setter in the class, this one skips both notifications when the
            // value is unchanged: assigning 7 when ID already holds 7 does nothing, while
            // assigning 8 reports the change and stores 8.
            set {
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    // SetValidValue for an int returns its argument, so the call adds no
                    // validation; the Changing report before it lets a tracker see the old key
                    // value before it is overwritten.
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Backing field of the key; it holds 0 on a freshly constructed object until the factory
        /// or a caller assigns a value.
        /// </summary>
        private int _ID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SZEMELYAZ {
            // Returns the stored int directly; nothing in this class ties SZEMELYAZ to the SZEMELY
            // navigation property, so the two can be set independently here.
            get {
                return _SZEMELYAZ;
            }
            // No equality guard here: writing the current value again still raises both
            // notifications to whatever change tracker is attached to the object.
            set {
                // The name string passed to both reports has to match the property name exactly,
                // because the change tracker resolves the member by that name.
                ReportPropertyChanging("SZEMELYAZ");
                _SZEMELYAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZEMELYAZ");
            }
        }
        /// <summary>
        /// Backing field, 0 until assigned.
        /// </summary>
        private int _SZEMELYAZ;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MunkaltatoiElszamolas {
            // Non-nullable bool; a new object reads false until the factory or a caller sets it.
            get {
                return _MunkaltatoiElszamolas;
            }
            set {
                // Changing is reported before the write so that an attached tracker can keep the
                // original value; reversing the order would hand it the new value as the original.
                ReportPropertyChanging("MunkaltatoiElszamolas");
                _MunkaltatoiElszamolas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaltatoiElszamolas");
            }
        }
        /// <summary>
        /// Backing field for the flag, default false.
        /// </summary>
        private bool _MunkaltatoiElszamolas;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IgazolasTipus {
            // Returns the stored string; after the factory has run this is never null, since the
            // factory routes the value through the setter below.
            get {
                return _IgazolasTipus;
            }
            set {
                ReportPropertyChanging("IgazolasTipus");
                // The false flag tells SetValidValue that null is not allowed, so assigning null
                // throws and leaves the old value in place.
                _IgazolasTipus = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IgazolasTipus");
            }
        }
        /// <summary>
        /// Backing field; it is null only on an object created with the parameterless constructor
        /// and not yet assigned.
        /// </summary>
        private global::System.String _IgazolasTipus;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Jelleg {
            // Non-nullable string read straight from the field; an empty string is accepted, since
            // only null is refused by the setter.
            get {
                return _Jelleg;
            }
            set {
                ReportPropertyChanging("Jelleg");
                // Passing false makes a null assignment throw; an empty string passes, so "" and
                // null are treated differently.
                _Jelleg = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Jelleg");
            }
        }
        /// <summary>
        /// Backing field for Jelleg, null until first assigned.
        /// </summary>
        private global::System.String _Jelleg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool VanHozottAdat {
            // Non-nullable bool read from its field; default false.
            get {
                return _VanHozottAdat;
            }
            set {
                // Every assignment raises both notifications, even when true is written over true.
                ReportPropertyChanging("VanHozottAdat");
                _VanHozottAdat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VanHozottAdat");
            }
        }
        /// <summary>
        /// Backing field, default false.
        /// </summary>
        private bool _VanHozottAdat;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RendelkezoNyilatkozatokSzama {
            // Returns the stored count; the class does not relate it to any other member.
            get {
                return _RendelkezoNyilatkozatokSzama;
            }
            set {
                // Any int, including negative values, is accepted because SetValidValue for int
                // adds no check.
                ReportPropertyChanging("RendelkezoNyilatkozatokSzama");
                _RendelkezoNyilatkozatokSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RendelkezoNyilatkozatokSzama");
            }
        }
        /// <summary>
        /// Backing field, 0 until assigned.
        /// </summary>
        private int _RendelkezoNyilatkozatokSzama;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Varandos1TolDatum {
            // Nullable DateTime, so the property can be null; the factory has no parameter for it
            // and leaves it null.
            get {
                return _Varandos1TolDatum;
            }
            set {
                // Null is a legal value here and is reported like any other change.
                ReportPropertyChanging("Varandos1TolDatum");
                _Varandos1TolDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Varandos1TolDatum");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _Varandos1TolDatum;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Varandos1IgDatum {
            // Second nullable date of the first pair; nothing in the class compares it with
            // Varandos1TolDatum, so any order between the two is accepted.
            get {
                return _Varandos1IgDatum;
            }
            set {
                // Stores null or a DateTime as given, without a range check.
                ReportPropertyChanging("Varandos1IgDatum");
                _Varandos1IgDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Varandos1IgDatum");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _Varandos1IgDatum;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Varandos2TolDatum {
            // Nullable date of the second pair; like the first pair, it is left null by the
            // factory.
            get {
                return _Varandos2TolDatum;
            }
            set {
                // Accepts null; no time-of-day or range rule is enforced here.
                ReportPropertyChanging("Varandos2TolDatum");
                _Varandos2TolDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Varandos2TolDatum");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _Varandos2TolDatum;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Varandos2IgDatum {
            // Second date of the second pair; its relation to Varandos2TolDatum is not checked by
            // this class.
            get {
                return _Varandos2IgDatum;
            }
            set {
                // The write sits between the Changing and Changed reports like every other setter
                // here.
                ReportPropertyChanging("Varandos2IgDatum");
                _Varandos2IgDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Varandos2IgDatum");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _Varandos2IgDatum;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Varoandos1MagazatSzam {
            // Non-nullable int supplied by the factory; its name differs in spelling from the
            // Varandos date properties and has to be used exactly as written.
            get {
                return _Varoandos1MagazatSzam;
            }
            set {
                // Stores any int without a range rule.
                ReportPropertyChanging("Varoandos1MagazatSzam");
                _Varoandos1MagazatSzam = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Varoandos1MagazatSzam");
            }
        }
        /// <summary>
        /// Backing field, 0 until assigned.
        /// </summary>
        private int _Varoandos1MagazatSzam;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Varoandos2MagazatSzam {
            // Second int counter of the pair, set by the factory just after the first.
            get {
                return _Varoandos2MagazatSzam;
            }
            set {
                // Assignment reports both notifications even if the value does not change.
                ReportPropertyChanging("Varoandos2MagazatSzam");
                _Varoandos2MagazatSzam = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Varoandos2MagazatSzam");
            }
        }
        /// <summary>
        /// Backing field, 0 until assigned.
        /// </summary>
        private int _Varoandos2MagazatSzam;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CsKedvMegoszt1Adoazon {
            // Nullable string, not a factory parameter, so it reads null on a new object until a
            // caller sets it.
            get {
                return _CsKedvMegoszt1Adoazon;
            }
            set {
                // The true flag lets SetValidValue accept null; an empty string is also stored
                // unchanged.
                ReportPropertyChanging("CsKedvMegoszt1Adoazon");
                _CsKedvMegoszt1Adoazon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CsKedvMegoszt1Adoazon");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _CsKedvMegoszt1Adoazon;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CsKedvMegoszt2Adoazon {
            // Nullable string counterpart of the first CsKedvMegoszt identifier.
            get {
                return _CsKedvMegoszt2Adoazon;
            }
            set {
                // True flag: null is accepted without an exception.
                ReportPropertyChanging("CsKedvMegoszt2Adoazon");
                _CsKedvMegoszt2Adoazon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CsKedvMegoszt2Adoazon");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _CsKedvMegoszt2Adoazon;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CsKedvMegoszt1Nev {
            // Nullable string; nothing here requires it to be set together with
            // CsKedvMegoszt1Adoazon.
            get {
                return _CsKedvMegoszt1Nev;
            }
            set {
                // Accepts null and empty strings alike.
                ReportPropertyChanging("CsKedvMegoszt1Nev");
                _CsKedvMegoszt1Nev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CsKedvMegoszt1Nev");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _CsKedvMegoszt1Nev;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CsKedvMegoszt2Nev {
            // Nullable string; the 1 and 2 suffixed CsKedvMegoszt members are stored
            // independently.
            get {
                return _CsKedvMegoszt2Nev;
            }
            set {
                // True flag, so clearing the value with null is allowed.
                ReportPropertyChanging("CsKedvMegoszt2Nev");
                _CsKedvMegoszt2Nev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CsKedvMegoszt2Nev");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _CsKedvMegoszt2Nev;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SorrendLakasHitel {
            // Non-nullable int set by the factory; the class applies no ordering rule between the
            // three Sorrend values.
            get {
                return _SorrendLakasHitel;
            }
            set {
                // Stores any int; duplicates among the Sorrend properties are not detected.
                ReportPropertyChanging("SorrendLakasHitel");
                _SorrendLakasHitel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SorrendLakasHitel");
            }
        }
        /// <summary>
        /// Backing field, 0 until assigned.
        /// </summary>
        private int _SorrendLakasHitel;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SorrendFogyatekos {
            // Second Sorrend value, a plain non-nullable int.
            get {
                return _SorrendFogyatekos;
            }
            set {
                // No guard against an unchanged value; the notifications always fire.
                ReportPropertyChanging("SorrendFogyatekos");
                _SorrendFogyatekos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SorrendFogyatekos");
            }
        }
        /// <summary>
        /// Backing field, 0 until assigned.
        /// </summary>
        private int _SorrendFogyatekos;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SorrendTandij {
            // Third Sorrend value, also non-nullable.
            get {
                return _SorrendTandij;
            }
            set {
                // The Changing and Changed reports use the same name string as the property.
                ReportPropertyChanging("SorrendTandij");
                _SorrendTandij = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SorrendTandij");
            }
        }
        /// <summary>
        /// Backing field, 0 until assigned.
        /// </summary>
        private int _SorrendTandij;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LakasKedvAlap {
            // Non-nullable decimal set by the factory; the class does not derive LakasKedvOsszeg
            // from it.
            get {
                return _LakasKedvAlap;
            }
            set {
                // SetValidValue for a decimal adds no check, so the value, including its scale, is
                // stored as given.
                ReportPropertyChanging("LakasKedvAlap");
                _LakasKedvAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LakasKedvAlap");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _LakasKedvAlap;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LakasKedvMerteke {
            // Nullable string kept alongside the decimal LakasKedv amounts; it is stored as text,
            // not parsed into a number.
            get {
                return _LakasKedvMerteke;
            }
            set {
                // True flag: null is allowed.
                ReportPropertyChanging("LakasKedvMerteke");
                _LakasKedvMerteke = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LakasKedvMerteke");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _LakasKedvMerteke;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LakasKedvOsszeg {
            // Non-nullable decimal; its value is not computed from LakasKedvAlap or
            // LakasKedvMerteke anywhere in this class.
            get {
                return _LakasKedvOsszeg;
            }
            set {
                // Assigning 0m is a real change report like any other, not a way to clear the
                // value.
                ReportPropertyChanging("LakasKedvOsszeg");
                _LakasKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LakasKedvOsszeg");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _LakasKedvOsszeg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool LakasKedvNyilatkozat {
            // Non-nullable bool from the factory.
            get {
                return _LakasKedvNyilatkozat;
            }
            set {
                // Both notifications fire on every write.
                ReportPropertyChanging("LakasKedvNyilatkozat");
                _LakasKedvNyilatkozat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LakasKedvNyilatkozat");
            }
        }
        /// <summary>
        /// Backing field, default false.
        /// </summary>
        private bool _LakasKedvNyilatkozat;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LakasKedvTelepules {
            // Nullable string, not set by the factory.
            get {
                return _LakasKedvTelepules;
            }
            set {
                // Accepts null without an exception.
                ReportPropertyChanging("LakasKedvTelepules");
                _LakasKedvTelepules = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LakasKedvTelepules");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _LakasKedvTelepules;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LakasKedvHelyrajz {
            // Nullable string; stored independently of LakasKedvTelepules.
            get {
                return _LakasKedvHelyrajz;
            }
            set {
                // True flag allows null.
                ReportPropertyChanging("LakasKedvHelyrajz");
                _LakasKedvHelyrajz = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LakasKedvHelyrajz");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _LakasKedvHelyrajz;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AdosTarst1Adoazon {
            // Nullable string for the first of two AdosTarst slots; neither slot is filled by the
            // factory.
            get {
                return _AdosTarst1Adoazon;
            }
            set {
                // Null and empty strings are both accepted.
                ReportPropertyChanging("AdosTarst1Adoazon");
                _AdosTarst1Adoazon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdosTarst1Adoazon");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _AdosTarst1Adoazon;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AdosTarst2Adoazon {
            // Nullable string for the second AdosTarst slot.
            get {
                return _AdosTarst2Adoazon;
            }
            set {
                // True flag, so null is a legal value.
                ReportPropertyChanging("AdosTarst2Adoazon");
                _AdosTarst2Adoazon = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdosTarst2Adoazon");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _AdosTarst2Adoazon;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AdosTarst1Nev {
            // Nullable string paired by name with AdosTarst1Adoazon, though nothing enforces that
            // both are set together.
            get {
                return _AdosTarst1Nev;
            }
            set {
                // Accepts null.
                ReportPropertyChanging("AdosTarst1Nev");
                _AdosTarst1Nev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdosTarst1Nev");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _AdosTarst1Nev;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AdosTarst2Nev {
            // Nullable string for the second slot's name field.
            get {
                return _AdosTarst2Nev;
            }
            set {
                // True flag allows null.
                ReportPropertyChanging("AdosTarst2Nev");
                _AdosTarst2Nev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdosTarst2Nev");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _AdosTarst2Nev;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TandijKedv {
            // Non-nullable decimal from the factory.
            get {
                return _TandijKedv;
            }
            set {
                // Stored without rounding or sign check.
                ReportPropertyChanging("TandijKedv");
                _TandijKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TandijKedv");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _TandijKedv;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AdomegallapitasHonapja {
            // Non-nullable int from the factory; it is not checked against the date properties of
            // the class.
            get {
                return _AdomegallapitasHonapja;
            }
            set {
                // Any int is stored, with no 1 to 12 limit applied here.
                ReportPropertyChanging("AdomegallapitasHonapja");
                _AdomegallapitasHonapja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AdomegallapitasHonapja");
            }
        }
        /// <summary>
        /// Backing field, 0 until assigned.
        /// </summary>
        private int _AdomegallapitasHonapja;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Levont02 {
            // First of seven non-nullable N08Levont decimals, suffixed 02 through 08.
            get {
                return _N08Levont02;
            }
            set {
                // Stored as given; no total across the seven N08Levont values is kept or checked.
                ReportPropertyChanging("N08Levont02");
                _N08Levont02 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Levont02");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _N08Levont02;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Levont03 {
            // Second N08Levont value.
            get {
                return _N08Levont03;
            }
            set {
                // Raises both notifications for every write.
                ReportPropertyChanging("N08Levont03");
                _N08Levont03 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Levont03");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _N08Levont03;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Levont04 {
            // Third N08Levont value.
            get {
                return _N08Levont04;
            }
            set {
                // Stored without validation.
                ReportPropertyChanging("N08Levont04");
                _N08Levont04 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Levont04");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _N08Levont04;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Levont05 {
            // Fourth N08Levont value.
            get {
                return _N08Levont05;
            }
            set {
                // Same pattern: report, write, report.
                ReportPropertyChanging("N08Levont05");
                _N08Levont05 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Levont05");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _N08Levont05;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Levont06 {
            // Fifth N08Levont value.
            get {
                return _N08Levont06;
            }
            set {
                // Decimal stored unchanged.
                ReportPropertyChanging("N08Levont06");
                _N08Levont06 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Levont06");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _N08Levont06;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Levont07 {
            // Sixth N08Levont value.
            get {
                return _N08Levont07;
            }
            set {
                // No guard on unchanged values.
                ReportPropertyChanging("N08Levont07");
                _N08Levont07 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Levont07");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _N08Levont07;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Levont08 {
            // Last N08Levont value, suffix 08.
            get {
                return _N08Levont08;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("N08Levont08");
                _N08Levont08 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Levont08");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _N08Levont08;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Behajtando02 {
            // First of seven non-nullable N08Behajtando decimals, using the same 02 to 08 suffixes
            // as N08Levont.
            get {
                return _N08Behajtando02;
            }
            set {
                // Stored without relation to N08Levont02; the class does not compare the paired
                // values.
                ReportPropertyChanging("N08Behajtando02");
                _N08Behajtando02 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Behajtando02");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _N08Behajtando02;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Behajtando03 {
            // Second N08Behajtando value.
            get {
                return _N08Behajtando03;
            }
            set {
                // Report, write, report, like every other setter.
                ReportPropertyChanging("N08Behajtando03");
                _N08Behajtando03 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Behajtando03");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _N08Behajtando03;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Behajtando04 {
            // Third N08Behajtando value.
            get {
                return _N08Behajtando04;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("N08Behajtando04");
                _N08Behajtando04 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Behajtando04");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _N08Behajtando04;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Behajtando05 {
            // Fourth N08Behajtando value.
            get {
                return _N08Behajtando05;
            }
            set {
                // No range check applied.
                ReportPropertyChanging("N08Behajtando05");
                _N08Behajtando05 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Behajtando05");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _N08Behajtando05;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Behajtando06 {
            // Fifth N08Behajtando value.
            get {
                return _N08Behajtando06;
            }
            set {
                // Both notifications fire on every write.
                ReportPropertyChanging("N08Behajtando06");
                _N08Behajtando06 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Behajtando06");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _N08Behajtando06;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Behajtando07 {
            // Sixth N08Behajtando value.
            get {
                return _N08Behajtando07;
            }
            set {
                // Stored unchanged.
                ReportPropertyChanging("N08Behajtando07");
                _N08Behajtando07 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Behajtando07");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _N08Behajtando07;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Behajtando08 {
            // Last N08Behajtando value, suffix 08.
            get {
                return _N08Behajtando08;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("N08Behajtando08");
                _N08Behajtando08 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08Behajtando08");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _N08Behajtando08;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool K37Helyesbit {
            // Non-nullable bool; setting it has no effect on K37Osszeg.
            get {
                return _K37Helyesbit;
            }
            set {
                // Each write raises both notifications.
                ReportPropertyChanging("K37Helyesbit");
                _K37Helyesbit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K37Helyesbit");
            }
        }
        /// <summary>
        /// Backing field, default false.
        /// </summary>
        private bool _K37Helyesbit;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool K71Helyesbit {
            // Non-nullable bool; the K71 value groups below are stored whatever this flag holds.
            get {
                return _K71Helyesbit;
            }
            set {
                // No guard on unchanged values.
                ReportPropertyChanging("K71Helyesbit");
                _K71Helyesbit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Helyesbit");
            }
        }
        /// <summary>
        /// Backing field, default false.
        /// </summary>
        private bool _K71Helyesbit;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool K91Helyesbit {
            // Non-nullable bool; it does not gate the K91Hatar amounts in this class.
            get {
                return _K91Helyesbit;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("K91Helyesbit");
                _K91Helyesbit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Helyesbit");
            }
        }
        /// <summary>
        /// Backing field, default false.
        /// </summary>
        private bool _K91Helyesbit;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K37Osszeg {
            // Non-nullable decimal from the factory.
            get {
                return _K37Osszeg;
            }
            set {
                // Stored without rounding.
                ReportPropertyChanging("K37Osszeg");
                _K37Osszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K37Osszeg");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _K37Osszeg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String K71Kod1 {
            // First of three K71 slots; each slot has a Kod, Nev, Nevertek, Kovetoen and Atalakit
            // member with the same digit suffix. Kod is a nullable string.
            get {
                return _K71Kod1;
            }
            set {
                // True flag allows null.
                ReportPropertyChanging("K71Kod1");
                _K71Kod1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kod1");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _K71Kod1;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String K71Kod2 {
            // Kod for the second K71 slot.
            get {
                return _K71Kod2;
            }
            set {
                // Accepts null.
                ReportPropertyChanging("K71Kod2");
                _K71Kod2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kod2");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _K71Kod2;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String K71Kod3 {
            // Kod for the third K71 slot.
            get {
                return _K71Kod3;
            }
            set {
                // Accepts null.
                ReportPropertyChanging("K71Kod3");
                _K71Kod3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kod3");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _K71Kod3;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String K71Nev1 {
            // Nullable string for the first K71 slot; it may be null even when K71Nevertek1 holds
            // a non-zero amount, as nothing links them.
            get {
                return _K71Nev1;
            }
            set {
                // True flag allows null.
                ReportPropertyChanging("K71Nev1");
                _K71Nev1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Nev1");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _K71Nev1;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String K71Nev2 {
            // Nev for the second K71 slot.
            get {
                return _K71Nev2;
            }
            set {
                // Accepts null.
                ReportPropertyChanging("K71Nev2");
                _K71Nev2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Nev2");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _K71Nev2;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String K71Nev3 {
            // Nev for the third K71 slot.
            get {
                return _K71Nev3;
            }
            set {
                // Accepts null.
                ReportPropertyChanging("K71Nev3");
                _K71Nev3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Nev3");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _K71Nev3;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K71Nevertek1 {
            // Non-nullable decimal for the first K71 slot, one of the few K71 members the factory
            // sets.
            get {
                return _K71Nevertek1;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("K71Nevertek1");
                _K71Nevertek1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Nevertek1");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _K71Nevertek1;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K71Nevertek2 {
            // Nevertek for the second K71 slot.
            get {
                return _K71Nevertek2;
            }
            set {
                // No validation beyond the notifications.
                ReportPropertyChanging("K71Nevertek2");
                _K71Nevertek2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Nevertek2");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _K71Nevertek2;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K71Nevertek3 {
            // Nevertek for the third K71 slot.
            get {
                return _K71Nevertek3;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("K71Nevertek3");
                _K71Nevertek3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Nevertek3");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _K71Nevertek3;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String K71Kovetoen1 {
            // Nullable string for the first K71 slot, not set by the factory.
            get {
                return _K71Kovetoen1;
            }
            set {
                // True flag allows null.
                ReportPropertyChanging("K71Kovetoen1");
                _K71Kovetoen1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kovetoen1");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _K71Kovetoen1;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String K71Kovetoen2 {
            // Kovetoen for the second K71 slot.
            get {
                return _K71Kovetoen2;
            }
            set {
                // Accepts null.
                ReportPropertyChanging("K71Kovetoen2");
                _K71Kovetoen2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kovetoen2");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _K71Kovetoen2;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String K71Kovetoen3 {
            // Kovetoen for the third K71 slot.
            get {
                return _K71Kovetoen3;
            }
            set {
                // Accepts null.
                ReportPropertyChanging("K71Kovetoen3");
                _K71Kovetoen3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kovetoen3");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _K71Kovetoen3;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool K71Atalakit1 {
            // Non-nullable bool for the first K71 slot, set by the factory.
            get {
                return _K71Atalakit1;
            }
            set {
                // Each write raises both notifications.
                ReportPropertyChanging("K71Atalakit1");
                _K71Atalakit1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Atalakit1");
            }
        }
        /// <summary>
        /// Backing field, default false.
        /// </summary>
        private bool _K71Atalakit1;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool K71Atalakit2 {
            // Atalakit flag for the second K71 slot.
            get {
                return _K71Atalakit2;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("K71Atalakit2");
                _K71Atalakit2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Atalakit2");
            }
        }
        /// <summary>
        /// Backing field, default false.
        /// </summary>
        private bool _K71Atalakit2;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool K71Atalakit3 {
            // Atalakit flag for the third K71 slot.
            get {
                return _K71Atalakit3;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("K71Atalakit3");
                _K71Atalakit3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Atalakit3");
            }
        }
        /// <summary>
        /// Backing field, default false.
        /// </summary>
        private bool _K71Atalakit3;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar25N1 {
            // First of twelve non-nullable K91Hatar decimals, arranged as three groups (25, 50,
            // 100) of four (N1 to N4); the digits are part of the names only and are not used in
            // any calculation here.
            get {
                return _K91Hatar25N1;
            }
            set {
                // Stored without relation to the other K91Hatar values.
                ReportPropertyChanging("K91Hatar25N1");
                _K91Hatar25N1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar25N1");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _K91Hatar25N1;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar25N2 {
            // Second value of the first K91Hatar group.
            get {
                return _K91Hatar25N2;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("K91Hatar25N2");
                _K91Hatar25N2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar25N2");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _K91Hatar25N2;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar25N3 {
            // Third value of the first K91Hatar group.
            get {
                return _K91Hatar25N3;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("K91Hatar25N3");
                _K91Hatar25N3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar25N3");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _K91Hatar25N3;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar25N4 {
            // Fourth value of the first K91Hatar group.
            get {
                return _K91Hatar25N4;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("K91Hatar25N4");
                _K91Hatar25N4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar25N4");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _K91Hatar25N4;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar50N1 {
            // First value of the second K91Hatar group.
            get {
                return _K91Hatar50N1;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("K91Hatar50N1");
                _K91Hatar50N1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar50N1");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _K91Hatar50N1;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar50N2 {
            // Second value of the second K91Hatar group.
            get {
                return _K91Hatar50N2;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("K91Hatar50N2");
                _K91Hatar50N2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar50N2");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _K91Hatar50N2;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar50N3 {
            // Third value of the second K91Hatar group.
            get {
                return _K91Hatar50N3;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("K91Hatar50N3");
                _K91Hatar50N3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar50N3");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _K91Hatar50N3;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar50N4 {
            // Fourth value of the second K91Hatar group.
            get {
                return _K91Hatar50N4;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("K91Hatar50N4");
                _K91Hatar50N4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar50N4");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _K91Hatar50N4;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar100N1 {
            // First value of the third K91Hatar group.
            get {
                return _K91Hatar100N1;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("K91Hatar100N1");
                _K91Hatar100N1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar100N1");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _K91Hatar100N1;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar100N2 {
            // Second value of the third K91Hatar group.
            get {
                return _K91Hatar100N2;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("K91Hatar100N2");
                _K91Hatar100N2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar100N2");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _K91Hatar100N2;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar100N3 {
            // Third value of the third K91Hatar group.
            get {
                return _K91Hatar100N3;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("K91Hatar100N3");
                _K91Hatar100N3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar100N3");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _K91Hatar100N3;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar100N4 {
            // Last of the twelve K91Hatar values.
            get {
                return _K91Hatar100N4;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("K91Hatar100N4");
                _K91Hatar100N4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar100N4");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _K91Hatar100N4;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08EvesAdo {
            // Non-nullable decimal; it is not computed from the N08Levont or N08Behajtando values
            // in this class.
            get {
                return _N08EvesAdo;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("N08EvesAdo");
                _N08EvesAdo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08EvesAdo");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _N08EvesAdo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08LevontAdoeloleg {
            // Non-nullable decimal, held independently of N08EvesAdo.
            get {
                return _N08LevontAdoeloleg;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("N08LevontAdoeloleg");
                _N08LevontAdoeloleg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("N08LevontAdoeloleg");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _N08LevontAdoeloleg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String K91Jogviszony {
            // Non-nullable string; after the factory has run it can never be null.
            get {
                return _K91Jogviszony;
            }
            set {
                // The false flag makes SetValidValue throw on null, so the old value is kept when
                // null is assigned.
                ReportPropertyChanging("K91Jogviszony");
                _K91Jogviszony = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("K91Jogviszony");
            }
        }
        /// <summary>
        /// Backing field, null only before the first assignment.
        /// </summary>
        private global::System.String _K91Jogviszony;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_onk_egbizt_befiz_20 {
            // Non-nullable decimal in the M29_onk group.
            get {
                return _M29_onk_egbizt_befiz_20;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("M29_onk_egbizt_befiz_20");
                _M29_onk_egbizt_befiz_20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_onk_egbizt_befiz_20");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_onk_egbizt_befiz_20;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_onk_egbizt_lekot_10 {
            // Non-nullable decimal in the M29_onk group.
            get {
                return _M29_onk_egbizt_lekot_10;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("M29_onk_egbizt_lekot_10");
                _M29_onk_egbizt_lekot_10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_onk_egbizt_lekot_10");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_onk_egbizt_lekot_10;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_onk_egbizt_prev_10 {
            // Non-nullable decimal in the M29_onk group.
            get {
                return _M29_onk_egbizt_prev_10;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("M29_onk_egbizt_prev_10");
                _M29_onk_egbizt_prev_10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_onk_egbizt_prev_10");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_onk_egbizt_prev_10;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_onk_osszevont_adoalap_osszeg {
            // Non-nullable decimal in the M29_onk group; not derived from the other onk amounts
            // here.
            get {
                return _M29_onk_osszevont_adoalap_osszeg;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("M29_onk_osszevont_adoalap_osszeg");
                _M29_onk_osszevont_adoalap_osszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_onk_osszevont_adoalap_osszeg");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_onk_osszevont_adoalap_osszeg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_onk_befiz_20 {
            // Non-nullable decimal in the M29_onk group.
            get {
                return _M29_onk_befiz_20;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("M29_onk_befiz_20");
                _M29_onk_befiz_20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_onk_befiz_20");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_onk_befiz_20;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String M29_onk_penzterNeve {
            // Nullable string in the M29_onk group, not set by the factory.
            get {
                return _M29_onk_penzterNeve;
            }
            set {
                // True flag allows null.
                ReportPropertyChanging("M29_onk_penzterNeve");
                _M29_onk_penzterNeve = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_onk_penzterNeve");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _M29_onk_penzterNeve;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String M29_onk_penztarAdoszam {
            // Nullable string in the M29_onk group; stored as text with no format check.
            get {
                return _M29_onk_penztarAdoszam;
            }
            set {
                // Accepts null.
                ReportPropertyChanging("M29_onk_penztarAdoszam");
                _M29_onk_penztarAdoszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_onk_penztarAdoszam");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _M29_onk_penztarAdoszam;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String M29_onk_penztarSzmalaszam {
            // Nullable string in the M29_onk group.
            get {
                return _M29_onk_penztarSzmalaszam;
            }
            set {
                // Accepts null.
                ReportPropertyChanging("M29_onk_penztarSzmalaszam");
                _M29_onk_penztarSzmalaszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_onk_penztarSzmalaszam");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _M29_onk_penztarSzmalaszam;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_nyugmegsz_kifizeztes {
            // Non-nullable decimal in the M29_nyugmegsz group.
            get {
                return _M29_nyugmegsz_kifizeztes;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("M29_nyugmegsz_kifizeztes");
                _M29_nyugmegsz_kifizeztes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_nyugmegsz_kifizeztes");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_nyugmegsz_kifizeztes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_nyugmegsz_osszevont_adoalap_osszeg {
            // Non-nullable decimal in the M29_nyugmegsz group.
            get {
                return _M29_nyugmegsz_osszevont_adoalap_osszeg;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("M29_nyugmegsz_osszevont_adoalap_osszeg");
                _M29_nyugmegsz_osszevont_adoalap_osszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_nyugmegsz_osszevont_adoalap_osszeg");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_nyugmegsz_osszevont_adoalap_osszeg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String M29_nyugmegsz_PenzterNeve {
            // Nullable string in the M29_nyugmegsz group; its capitalised spelling differs from
            // the onk and nyugszerz counterparts and must be used exactly.
            get {
                return _M29_nyugmegsz_PenzterNeve;
            }
            set {
                // True flag allows null.
                ReportPropertyChanging("M29_nyugmegsz_PenzterNeve");
                _M29_nyugmegsz_PenzterNeve = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_nyugmegsz_PenzterNeve");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _M29_nyugmegsz_PenzterNeve;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String M29_nyugmegsz_PenztarAdoszam {
            // Nullable string in the M29_nyugmegsz group.
            get {
                return _M29_nyugmegsz_PenztarAdoszam;
            }
            set {
                // Accepts null.
                ReportPropertyChanging("M29_nyugmegsz_PenztarAdoszam");
                _M29_nyugmegsz_PenztarAdoszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_nyugmegsz_PenztarAdoszam");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _M29_nyugmegsz_PenztarAdoszam;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String M29_nyugmegsz_PenztarSzmalaszam {
            // Nullable string in the M29_nyugmegsz group.
            get {
                return _M29_nyugmegsz_PenztarSzmalaszam;
            }
            set {
                // Accepts null.
                ReportPropertyChanging("M29_nyugmegsz_PenztarSzmalaszam");
                _M29_nyugmegsz_PenztarSzmalaszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_nyugmegsz_PenztarSzmalaszam");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _M29_nyugmegsz_PenztarSzmalaszam;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool M29_nyugmegsz_nemTagja {
            // Non-nullable bool set by the factory; the nyugmegsz strings and amounts are stored
            // whatever it holds.
            get {
                return _M29_nyugmegsz_nemTagja;
            }
            set {
                // Each write raises both notifications.
                ReportPropertyChanging("M29_nyugmegsz_nemTagja");
                _M29_nyugmegsz_nemTagja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_nyugmegsz_nemTagja");
            }
        }
        /// <summary>
        /// Backing field, default false.
        /// </summary>
        private bool _M29_nyugmegsz_nemTagja;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool M29_onk_nemTagja {
            // Non-nullable bool set by the factory, independent of the nullable M29_VanOnk.
            get {
                return _M29_onk_nemTagja;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("M29_onk_nemTagja");
                _M29_onk_nemTagja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_onk_nemTagja");
            }
        }
        /// <summary>
        /// Backing field, default false.
        /// </summary>
        private bool _M29_onk_nemTagja;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> CsKedvMegoszt1Koz {
            // Nullable bool with three states (null, true, false); the factory leaves it null.
            get {
                return _CsKedvMegoszt1Koz;
            }
            set {
                // Null is accepted and reported like any other value.
                ReportPropertyChanging("CsKedvMegoszt1Koz");
                _CsKedvMegoszt1Koz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsKedvMegoszt1Koz");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<bool> _CsKedvMegoszt1Koz;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> CsKedvMegoszt1Megoszt {
            // Nullable bool for the first CsKedvMegoszt slot.
            get {
                return _CsKedvMegoszt1Megoszt;
            }
            set {
                // Accepts null.
                ReportPropertyChanging("CsKedvMegoszt1Megoszt");
                _CsKedvMegoszt1Megoszt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsKedvMegoszt1Megoszt");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<bool> _CsKedvMegoszt1Megoszt;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvMegoszt1Honap {
            // Nullable int for the first CsKedvMegoszt slot; no range limit is applied.
            get {
                return _CsKedvMegoszt1Honap;
            }
            set {
                // Accepts null or any int.
                ReportPropertyChanging("CsKedvMegoszt1Honap");
                _CsKedvMegoszt1Honap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsKedvMegoszt1Honap");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<int> _CsKedvMegoszt1Honap;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> CsKedvMegoszt2Koz {
            // Nullable bool for the second CsKedvMegoszt slot.
            get {
                return _CsKedvMegoszt2Koz;
            }
            set {
                // Accepts null.
                ReportPropertyChanging("CsKedvMegoszt2Koz");
                _CsKedvMegoszt2Koz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsKedvMegoszt2Koz");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<bool> _CsKedvMegoszt2Koz;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> CsKedvMegoszt2Megoszt {
            // Nullable bool for the second CsKedvMegoszt slot.
            get {
                return _CsKedvMegoszt2Megoszt;
            }
            set {
                // Accepts null.
                ReportPropertyChanging("CsKedvMegoszt2Megoszt");
                _CsKedvMegoszt2Megoszt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsKedvMegoszt2Megoszt");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<bool> _CsKedvMegoszt2Megoszt;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvMegoszt2Honap {
            // Nullable int for the second CsKedvMegoszt slot.
            get {
                return _CsKedvMegoszt2Honap;
            }
            set {
                // Accepts null or any int.
                ReportPropertyChanging("CsKedvMegoszt2Honap");
                _CsKedvMegoszt2Honap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsKedvMegoszt2Honap");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<int> _CsKedvMegoszt2Honap;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal JoszErvCsJarKedv {
            // Non-nullable decimal set by the factory.
            get {
                return _JoszErvCsJarKedv;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("JoszErvCsJarKedv");
                _JoszErvCsJarKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JoszErvCsJarKedv");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _JoszErvCsJarKedv;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ErvKivantCsJarKedvOsszeg {
            // Non-nullable decimal; the class does not compare it with JoszErvCsJarKedv.
            get {
                return _ErvKivantCsJarKedvOsszeg;
            }
            set {
                // Stored as given.
                ReportPropertyChanging("ErvKivantCsJarKedvOsszeg");
                _ErvKivantCsJarKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ErvKivantCsJarKedvOsszeg");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _ErvKivantCsJarKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_SzemelyiKedv
        {
            // From here on the accessors use a multi-line brace layout, but they behave the same
            // as the earlier ones; this one returns a non-nullable decimal.
            get { return _M29_SzemelyiKedv; }
            set
            {
                // Same report-write-report sequence as the earlier setters; the layout change does
                // not alter behaviour.
                ReportPropertyChanging("M29_SzemelyiKedv");
                _M29_SzemelyiKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_SzemelyiKedv");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_SzemelyiKedv;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> M29_VanNyugmegsz
        {
            // Nullable bool, not a factory parameter, so it reads null until set.
            get { return _M29_VanNyugmegsz; }
            set
            {
                // Accepts null.
                ReportPropertyChanging("M29_VanNyugmegsz");
                _M29_VanNyugmegsz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_VanNyugmegsz");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<bool> _M29_VanNyugmegsz;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> M29_VanOnk
        {
            // Nullable bool, separate from the non-nullable M29_onk_nemTagja flag.
            get { return _M29_VanOnk; }
            set
            {
                // Accepts null.
                ReportPropertyChanging("M29_VanOnk");
                _M29_VanOnk = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_VanOnk");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<bool> _M29_VanOnk;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> M29_VanNyugbiztSzerz
        {
            // Nullable bool; the nyugszerz amounts are stored whatever it holds.
            get { return _M29_VanNyugbiztSzerz; }
            set
            {
                // Accepts null.
                ReportPropertyChanging("M29_VanNyugbiztSzerz");
                _M29_VanNyugbiztSzerz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_VanNyugbiztSzerz");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<bool> _M29_VanNyugbiztSzerz;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> M29_MgOstermelo
        {
            // Nullable bool; the mgost amounts below are stored whatever it holds.
            get { return _M29_MgOstermelo; }
            set
            {
                // Accepts null.
                ReportPropertyChanging("M29_MgOstermelo");
                _M29_MgOstermelo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_MgOstermelo");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<bool> _M29_MgOstermelo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_nyugszerz_befiz20
        {
            // Non-nullable decimal in the M29_nyugszerz group.
            get { return _M29_nyugszerz_befiz20; }
            set
            {
                // Stored as given.
                ReportPropertyChanging("M29_nyugszerz_befiz20");
                _M29_nyugszerz_befiz20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_nyugszerz_befiz20");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_nyugszerz_befiz20;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_nyugszerz_osszevont_adoalap
        {
            // Non-nullable decimal in the M29_nyugszerz group.
            get { return _M29_nyugszerz_osszevont_adoalap; }
            set
            {
                // Stored as given.
                ReportPropertyChanging("M29_nyugszerz_osszevont_adoalap");
                _M29_nyugszerz_osszevont_adoalap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_nyugszerz_osszevont_adoalap");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_nyugszerz_osszevont_adoalap;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String M29_nyugszerz_penzterNeve
        {
            // Nullable string in the M29_nyugszerz group.
            get { return _M29_nyugszerz_penzterNeve; }
            set
            {
                // True flag allows null.
                ReportPropertyChanging("M29_nyugszerz_penzterNeve");
                _M29_nyugszerz_penzterNeve = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_nyugszerz_penzterNeve");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _M29_nyugszerz_penzterNeve;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String M29_nyugszerz_penztarAdoszam
        {
            // Nullable string in the M29_nyugszerz group.
            get { return _M29_nyugszerz_penztarAdoszam; }
            set
            {
                // Accepts null.
                ReportPropertyChanging("M29_nyugszerz_penztarAdoszam");
                _M29_nyugszerz_penztarAdoszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_nyugszerz_penztarAdoszam");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _M29_nyugszerz_penztarAdoszam;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String M29_nyugszerz_penztarSzmalaszam
        {
            // Nullable string in the M29_nyugszerz group.
            get { return _M29_nyugszerz_penztarSzmalaszam; }
            set
            {
                // Accepts null.
                ReportPropertyChanging("M29_nyugszerz_penztarSzmalaszam");
                _M29_nyugszerz_penztarSzmalaszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_nyugszerz_penztarSzmalaszam");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _M29_nyugszerz_penztarSzmalaszam;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String M29_nyugszerz_SzerzSzam
        {
            // Nullable string in the M29_nyugszerz group.
            get { return _M29_nyugszerz_SzerzSzam; }
            set
            {
                // Accepts null.
                ReportPropertyChanging("M29_nyugszerz_SzerzSzam");
                _M29_nyugszerz_SzerzSzam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_nyugszerz_SzerzSzam");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _M29_nyugszerz_SzerzSzam;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> M29_nyugszerz_nemRendelkezik
        {
            // Nullable bool in the M29_nyugszerz group, left null by the factory.
            get { return _M29_nyugszerz_nemRendelkezik; }
            set
            {
                // Accepts null.
                ReportPropertyChanging("M29_nyugszerz_nemRendelkezik");
                _M29_nyugszerz_nemRendelkezik = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_nyugszerz_nemRendelkezik");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<bool> _M29_nyugszerz_nemRendelkezik;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_mgost_Bevetel
        {
            // Non-nullable decimal in the M29_mgost group.
            get { return _M29_mgost_Bevetel; }
            set
            {
                // Stored as given.
                ReportPropertyChanging("M29_mgost_Bevetel");
                _M29_mgost_Bevetel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_mgost_Bevetel");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_mgost_Bevetel;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_mgost_koltseg
        {
            // Non-nullable decimal in the M29_mgost group; the class does not subtract it from
            // M29_mgost_Bevetel.
            get { return _M29_mgost_koltseg; }
            set
            {
                // Stored as given.
                ReportPropertyChanging("M29_mgost_koltseg");
                _M29_mgost_koltseg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_mgost_koltseg");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_mgost_koltseg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_mgost_tamogatasTerulet
        {
            // Non-nullable decimal in the M29_mgost group.
            get { return _M29_mgost_tamogatasTerulet; }
            set
            {
                // Stored as given.
                ReportPropertyChanging("M29_mgost_tamogatasTerulet");
                _M29_mgost_tamogatasTerulet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_mgost_tamogatasTerulet");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_mgost_tamogatasTerulet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_mgost_tamogatasEgyeb
        {
            // Non-nullable decimal in the M29_mgost group.
            get { return _M29_mgost_tamogatasEgyeb; }
            set
            {
                // Stored as given.
                ReportPropertyChanging("M29_mgost_tamogatasEgyeb");
                _M29_mgost_tamogatasEgyeb = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_mgost_tamogatasEgyeb");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_mgost_tamogatasEgyeb;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_mgost_jarulekalap
        {
            // Non-nullable decimal in the M29_mgost group.
            get { return _M29_mgost_jarulekalap; }
            set
            {
                // Stored as given.
                ReportPropertyChanging("M29_mgost_jarulekalap");
                _M29_mgost_jarulekalap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_mgost_jarulekalap");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_mgost_jarulekalap;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> M29_mgost_atalanyadozas
        {
            // Nullable bool in the M29_mgost group, not set by the factory.
            get { return _M29_mgost_atalanyadozas; }
            set
            {
                // Accepts null.
                ReportPropertyChanging("M29_mgost_atalanyadozas");
                _M29_mgost_atalanyadozas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_mgost_atalanyadozas");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<bool> _M29_mgost_atalanyadozas;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_mgost_15EHOAlap
        {
            // Non-nullable decimal in the M29_mgost group.
            get { return _M29_mgost_15EHOAlap; }
            set
            {
                // Stored as given.
                ReportPropertyChanging("M29_mgost_15EHOAlap");
                _M29_mgost_15EHOAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_mgost_15EHOAlap");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_mgost_15EHOAlap;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_mgost_15EHOBefiz
        {
            // Non-nullable decimal in the M29_mgost group.
            get { return _M29_mgost_15EHOBefiz; }
            set
            {
                // Stored as given.
                ReportPropertyChanging("M29_mgost_15EHOBefiz");
                _M29_mgost_15EHOBefiz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_mgost_15EHOBefiz");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_mgost_15EHOBefiz;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String M29_mgost_Igsz
        {
            // Nullable string in the M29_mgost group.
            get { return _M29_mgost_Igsz; }
            set
            {
                // True flag allows null.
                ReportPropertyChanging("M29_mgost_Igsz");
                _M29_mgost_Igsz = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_mgost_Igsz");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _M29_mgost_Igsz;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String M29_mgost_CsalGazdSzam
        {
            // Nullable string in the M29_mgost group.
            get { return _M29_mgost_CsalGazdSzam; }
            set
            {
                // Accepts null.
                ReportPropertyChanging("M29_mgost_CsalGazdSzam");
                _M29_mgost_CsalGazdSzam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_mgost_CsalGazdSzam");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _M29_mgost_CsalGazdSzam;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String M29_nyugszerz_adozoSzmalaszam
        {
            // Nullable string in the M29_nyugszerz group, declared after the mgost members.
            get { return _M29_nyugszerz_adozoSzmalaszam; }
            set
            {
                // Accepts null.
                ReportPropertyChanging("M29_nyugszerz_adozoSzmalaszam");
                _M29_nyugszerz_adozoSzmalaszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_nyugszerz_adozoSzmalaszam");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _M29_nyugszerz_adozoSzmalaszam;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String M29_nyugszerz_adozoBanknev
        {
            // Nullable string in the M29_nyugszerz group.
            get { return _M29_nyugszerz_adozoBanknev; }
            set
            {
                // Accepts null.
                ReportPropertyChanging("M29_nyugszerz_adozoBanknev");
                _M29_nyugszerz_adozoBanknev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("M29_nyugszerz_adozoBanknev");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _M29_nyugszerz_adozoBanknev;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_132
        {
            // Non-nullable decimal named only by a number; it is set by the factory and stored as
            // given.
            get { return _M29_132; }
            set
            {
                // Report, write, report; no check.
                ReportPropertyChanging("M29_132");
                _M29_132 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_132");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_132;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_133
        {
            // Non-nullable decimal, set by the factory.
            get { return _M29_133; }
            set
            {
                // Stored as given.
                ReportPropertyChanging("M29_133");
                _M29_133 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_133");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_133;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_134
        {
            // Non-nullable decimal, set by the factory.
            get { return _M29_134; }
            set
            {
                // Stored as given.
                ReportPropertyChanging("M29_134");
                _M29_134 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_134");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_134;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_135
        {
            // Non-nullable decimal, set by the factory.
            get { return _M29_135; }
            set
            {
                // Stored as given.
                ReportPropertyChanging("M29_135");
                _M29_135 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_135");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_135;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_138
        {
            // Non-nullable decimal, set by the factory.
            get { return _M29_138; }
            set
            {
                // Stored as given.
                ReportPropertyChanging("M29_138");
                _M29_138 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_138");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_138;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool M29_144
        {
            // Non-nullable bool among the numbered M29 members.
            get { return _M29_144; }
            set
            {
                // Each write raises both notifications.
                ReportPropertyChanging("M29_144");
                _M29_144 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_144");
            }
        }
        /// <summary>
        /// Backing field, default false.
        /// </summary>
        private bool _M29_144;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool M29_145
        {
            // Non-nullable bool among the numbered M29 members.
            get { return _M29_145; }
            set
            {
                // Stored as given.
                ReportPropertyChanging("M29_145");
                _M29_145 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_145");
            }
        }
        /// <summary>
        /// Backing field, default false.
        /// </summary>
        private bool _M29_145;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_147
        {
            // Non-nullable decimal among the numbered M29 members.
            get { return _M29_147; }
            set
            {
                // Stored as given.
                ReportPropertyChanging("M29_147");
                _M29_147 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_147");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_147;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_148
        {
            // Last scalar property of the class and the last factory parameter.
            get { return _M29_148; }
            set
            {
                // Stored as given.
                ReportPropertyChanging("M29_148");
                _M29_148 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("M29_148");
            }
        }
        /// <summary>
        /// Backing field, 0m until assigned.
        /// </summary>
        private decimal _M29_148;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SZEMELY SZEMELY
        {
            // Reads the related SZEMELY through the FK_SZEMELYSZJAADAT_SZEMELY relationship; the
            // result is null when no related object is loaded or attached, and with the lazy
            // loading the context constructors enable, a tracked object can fetch it on first
            // access.
            get
            {
                // The relationship name must be qualified with the model namespace and the role
                // name must match the model; a mismatch makes RelationshipManager throw instead of
                // returning a reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY").Value;
            }
            // Writing Value replaces the related object, and writing null removes the link; the
            // relationship manager updates both ends of the association.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<SZEMELY> SZEMELYReference
        {
            // Exposes the EntityReference itself, which offers members such as Load and IsLoaded
            // that the plain SZEMELY property does not; the Browsable(false) attribute hides it
            // from designer property grids.
            get
            {
                // Each call asks the relationship manager for the reference, using the same
                // relationship and role names as the SZEMELY property above, so both members see
                // the same link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY");
            }
            // The setter exists so that data-contract deserialization can restore the reference
            // onto a new object.
            set
            {
                // A null value is ignored silently, so assigning null here neither clears nor
                // changes the existing relationship; use SZEMELY = null to remove the link
                // instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
