/*
 * Represents one JOGVISZONY entity of the DBGalnoDorElozoEvModel conceptual model as an Entity
 * Framework EntityObject. Scalar columns live in private backing fields, and related rows are
 * reached through the relationship manager. The static factory fills the fourteen members declared
 * non-nullable; optional members are then set one by one through their properties. Every scalar
 * setter wraps its write in ReportPropertyChanging and ReportPropertyChanged, so an attached
 * ObjectContext sees the old value before the new one. Only the key setter skips both calls when
 * the value is unchanged. Navigation properties keep no state of their own and read or replace
 * collections and references under fixed association names.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber.ElozoEviDB
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="JOGVISZONY")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class JOGVISZONY : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new JOGVISZONY object.
        /// </summary>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="sZEMELYAZ">Initial value of the SZEMELYAZ property.</param>
        /// <param name="hETIMIDO">Initial value of the HETIMIDO property.</param>
        /// <param name="kERETHO">Initial value of the KERETHO property.</param>
        public static JOGVISZONY CreateJOGVISZONY(global::System.Int32 jOGAZON, global::System.Int32 sZEMELYAZ, global::System.Decimal hETIMIDO, global::System.Int16 kERETHO, global::System.Int16 eltartottKedvMegosztasMod, global::System.String minimumJarulekAlap, global::System.Boolean hallgatoiMunkaszerzodes, global::System.Boolean beosztasNelkOrakKezelese, global::System.Boolean kATAMagasabbAdoValasztasa, global::System.Boolean csaladiKedvJarulekokbol, global::System.Boolean eKHOsKozteherTeljesites, global::System.Boolean gYEDMelletiMunkavegzes, global::System.Boolean gYESMelletiMunkavegzes, global::System.Boolean hozottJarulekAdatokIgazolasra)
        {
            // Creates the entity detached from any context. The fourteen arguments cover exactly
            // the properties whose metadata says IsNullable=false. Every other member keeps its
            // type default until set through its property: null for strings and Nullable values, 0
            // or false for the rest.
            JOGVISZONY jOGVISZONY = new JOGVISZONY();
            // Goes through the key setter rather than the field. On a fresh object _JOGAZON is 0,
            // so passing 0 makes the equality guard skip both notifications and the field stays 0.
            // Passing 12 raises Changing and Changed for JOGAZON and stores 12.
            jOGVISZONY.JOGAZON = jOGAZON;
            // Assigned through the property, so change notifications fire even though no context
            // tracks the new object yet. SZEMELYAZ is a plain Int32 here and is not checked
            // against any SZEMELY entity or the SZEMELY navigation reference.
            jOGVISZONY.SZEMELYAZ = sZEMELYAZ;
            // HETIMIDO is a non-nullable Decimal. Neither the factory nor the setter applies a
            // range or scale check, so zero, negative or very precise values the caller supplies
            // are stored exactly as given.
            jOGVISZONY.HETIMIDO = hETIMIDO;
            // KERETHO is Int16, so a caller holding an int must cast. An unchecked cast of 40000
            // wraps to -25536 before the value ever reaches this setter, and a checked cast throws
            // OverflowException instead.
            jOGVISZONY.KERETHO = kERETHO;
            // Also Int16 and required by the model. The related EltartottKedvMegosztasErteke
            // amount is nullable, and the factory takes no value for it, so after creation that
            // amount is null until set.
            jOGVISZONY.EltartottKedvMegosztasMod = eltartottKedvMegosztasMod;
            // MinimumJarulekAlap is the one required string, and its setter passes false to
            // SetValidValue. A null argument therefore makes the factory throw here, before the
            // remaining Boolean members are assigned, and no object reaches the caller.
            jOGVISZONY.MinimumJarulekAlap = minimumJarulekAlap;
            // The eight Boolean arguments from here on map to non-nullable bool members. For
            // these, false is a real stored value. For the Nullable<bool> members, null and false
            // are distinct states.
            jOGVISZONY.HallgatoiMunkaszerzodes = hallgatoiMunkaszerzodes;
            jOGVISZONY.BeosztasNelkOrakKezelese = beosztasNelkOrakKezelese;
            jOGVISZONY.KATAMagasabbAdoValasztasa = kATAMagasabbAdoValasztasa;
            jOGVISZONY.CsaladiKedvJarulekokbol = csaladiKedvJarulekokbol;
            jOGVISZONY.EKHOsKozteherTeljesites = eKHOsKozteherTeljesites;
            jOGVISZONY.GYEDMelletiMunkavegzes = gYEDMelletiMunkavegzes;
            jOGVISZONY.GYESMelletiMunkavegzes = gYESMelletiMunkavegzes;
            jOGVISZONY.HozottJarulekAdatokIgazolasra = hozottJarulekAdatokIgazolasra;
            // The returned object is detached. A context tracks it and sends it to the store only
            // after a caller adds or attaches it.
            return jOGVISZONY;
        }
        #endregion
        #region Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            // Returns the backing field as is; reading the key does no loading, conversion or
            // validation.
            get
            {
                return _JOGAZON;
            }
            set
            {
                // JOGAZON is the entity key, and this is the only setter in the class that
                // compares before notifying. Assigning 5 over 5 is a complete no-op with no
                // events. Assigning 7 over 5 runs the three steps below in order.
                if (_JOGAZON != value)
                {
                    // Reported before the field changes, so a tracking context can record the old
                    // key value first. Contexts do not allow key changes on an entity they already
                    // track as unchanged or modified, and the guard above keeps an identical
                    // assignment away from this call.
                    ReportPropertyChanging("JOGAZON");
                    // For Int32, SetValidValue hands back the value unchanged. The call keeps the
                    // same shape as the string overloads, which do check for null.
                    _JOGAZON = StructuralObject.SetValidValue(value);
                    // Reported after the store, so listeners and the state manager read the new
                    // key. The name string must match the declared property name for the
                    // notification to be accepted.
                    ReportPropertyChanged("JOGAZON");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it is 0 until the factory or the JOGAZON setter assigns it.
        /// Because the class is marked Serializable, binary serialization copies these private
        /// fields directly and bypasses every setter and notification.
        /// </summary>
        private global::System.Int32 _JOGAZON;
        /// <summary>
        /// Holds what SZEMELYAZ writes. This scalar and the SZEMELY navigation reference are kept
        /// in different places, and no code in this class copies one into the other.
        /// </summary>
        private global::System.Int32 _SZEMELYAZ;
        /// <summary>
        /// String fields such as this one default to null. Their setters pass true to
        /// SetValidValue, so null is accepted and stored as is, and an empty string stays an empty
        /// string.
        /// </summary>
        private global::System.String _FoglalkozasJellege;
        private global::System.String _FOGMOD;
        /// <summary>
        /// Nullable&lt;DateTime&gt; fields use null as the no-value state. Their setters accept
        /// null, and no setter compares one date field with another.
        /// </summary>
        private Nullable<global::System.DateTime> _BELEPES;
        private Nullable<global::System.DateTime> _KILEPES;
        /// <summary>
        /// Nullable&lt;Int32&gt; fields keep a missing value (null) apart from an explicit 0.
        /// Reading Value without checking HasValue throws InvalidOperationException when the field
        /// is null.
        /// </summary>
        private Nullable<global::System.Int32> _KILEPOK;
        private Nullable<global::System.DateTime> _UTMUNKNAP;
        private global::System.String _FEORSZAM;
        private global::System.String _FEORREGI;
        private global::System.String _MUNKAKOR;
        private Nullable<global::System.Int32> _TAVOK;
        private Nullable<global::System.DateTime> _TAVTOL;
        private Nullable<global::System.DateTime> _TAVIG;
        private global::System.String _MUNKATR;
        /// <summary>
        /// Non-nullable Decimal. It starts at 0m on an object built with new instead of the
        /// factory, and nothing in this class replaces that default.
        /// </summary>
        private global::System.Decimal _HETIMIDO;
        private global::System.String _NAPKEZD;
        private global::System.String _NAPVEG;
        /// <summary>
        /// Nullable&lt;bool&gt; fields have three states. A test such as ELTERO == true treats null
        /// like false, while ELTERO != false treats null like true, so callers must choose which
        /// comparison they mean.
        /// </summary>
        private Nullable<global::System.Boolean> _ELTERO;
        /// <summary>
        /// Int16 backing field, range -32768 to 32767. Values are stored without any further check
        /// beyond what the type itself enforces.
        /// </summary>
        private global::System.Int16 _KERETHO;
        /// <summary>
        /// Int32? scalar held apart from the KTGHELY1 navigation reference. Nothing in this class
        /// keeps the two in step when either one changes.
        /// </summary>
        private Nullable<global::System.Int32> _KTGHELY;
        private global::System.String _KIFNAP;
        private global::System.String _BERFORM;
        /// <summary>
        /// Nullable&lt;Decimal&gt; amounts such as this are stored in memory with full decimal
        /// precision. The setter applies no rounding, scaling or sign check.
        /// </summary>
        private Nullable<global::System.Decimal> _HAVIBER;
        private Nullable<global::System.Decimal> _ORABER;
        private global::System.String _KTGELSZ;
        private global::System.String _ELLEVONMOD;
        private Nullable<global::System.Boolean> _MASHOLTAG;
        private global::System.String _MASHOLASZ;
        private global::System.String _MASHOLNEV;
        private Nullable<global::System.Boolean> _MASHOL36;
        private Nullable<global::System.Boolean> _MVISZONY;
        private Nullable<global::System.Decimal> _ONALLSZAZ;
        private global::System.String _EVSZJAMOD;
        private Nullable<global::System.Decimal> _EVATBALAP;
        private Nullable<global::System.Boolean> _OSTNEMH;
        private Nullable<global::System.Boolean> _OSTMAGAS;
        private Nullable<global::System.Decimal> _OSTHAVI;
        private global::System.String _TavolletiDijSzamitasiMod;
        private Nullable<global::System.Boolean> _ALLASKERJAR;
        private Nullable<global::System.Decimal> _ALLASKERFT;
        private Nullable<global::System.Boolean> _RESZMUNKKEDV;
        private Nullable<global::System.DateTime> _RESZMUNKDATE;
        private Nullable<global::System.Boolean> _KOZCELUFOGL;
        private Nullable<global::System.Boolean> _KULFDOLG;
        private Nullable<global::System.DateTime> _KULFDOLGTOL;
        private Nullable<global::System.DateTime> _KULFDOLGIG;
        private Nullable<global::System.Boolean> _ISKSZOVTAG;
        private Nullable<global::System.Boolean> _OSZTONDIJAS;
        private Nullable<global::System.Boolean> _EGYHAZISZEM;
        private Nullable<global::System.Boolean> _REHAB;
        private Nullable<global::System.DateTime> _REHABTOL;
        private Nullable<global::System.DateTime> _REHABIG;
        private Nullable<global::System.Boolean> _KARRIERHID;
        private Nullable<global::System.DateTime> _KARRIERHIDTOL;
        private Nullable<global::System.DateTime> _KARRIERHIDIG;
        private Nullable<global::System.Boolean> _SZAKKEPZKOT;
        private Nullable<global::System.Decimal> _TAVDIJNAP;
        private Nullable<global::System.Decimal> _TAVDIJORA;
        private Nullable<global::System.Boolean> _IALAPSZAB;
        /// <summary>
        /// Nullable&lt;Int16&gt; fields such as this cannot hold a number above 32767. A caller
        /// converting from a wider type must deal with larger inputs before assigning.
        /// </summary>
        private Nullable<global::System.Int16> _ALAPSZAB;
        private Nullable<global::System.Int16> _SZABELEV;
        private Nullable<global::System.Int16> _SZABGYER;
        private Nullable<global::System.Int16> _SZABEGY;
        private Nullable<global::System.Int16> _SZABTENYL;
        /// <summary>
        /// Another nullable string; null and empty string are stored as two different values here.
        /// </summary>
        private global::System.String _JOGCIMAZON;
        private Nullable<global::System.DateTime> _JOGCIMDAT;
        private global::System.String _ALKMINAZON;
        private global::System.String _OSTERMIG;
        private global::System.String _CSALGAZD;
        private global::System.String _REGSZAM;
        private global::System.String _MGADOSZ;
        private global::System.String _MEGJ;
        private global::System.String _BERFIZMOD;
        private global::System.String _SZAKMTEBE;
        private Nullable<global::System.Boolean> _BESZKOVET;
        private Nullable<global::System.DateTime> _MunkKeretKezdete;
        private Nullable<global::System.Boolean> _HozottEHO;
        private Nullable<global::System.Int16> _EltartottakSzama;
        private Nullable<global::System.Int16> _KedvezEltartottakSzama;
        private Nullable<global::System.Decimal> _EltartottKedvMegosztasErteke;
        /// <summary>
        /// Non-nullable Int16 that the factory requires, sitting next to the nullable Decimal field
        /// just above it.
        /// </summary>
        private global::System.Int16 _EltartottKedvMegosztasMod;
        private Nullable<global::System.Boolean> _JarSzemelyiKedv;
        private Nullable<global::System.DateTime> _SzemelyiKedvKezdete;
        private Nullable<global::System.DateTime> _SzemelyiKedvVege;
        private Nullable<global::System.DateTime> _StartKartyaKezdete;
        private Nullable<global::System.DateTime> _StartKartyaVege;
        private Nullable<global::System.DateTime> _StartKartyaFoglKezdete;
        private global::System.String _KorkJogositoMunkakor;
        private Nullable<global::System.Boolean> _KorkMentesulFizetes;
        private Nullable<global::System.DateTime> _KorkMentesKezdete;
        private global::System.String _KorkMenetesHatarozatSz;
        /// <summary>
        /// Plain nullable date. Nothing in this class writes it automatically when other members
        /// change.
        /// </summary>
        private Nullable<global::System.DateTime> _MODDATE;
        private global::System.String _MODNEV;
        private Nullable<global::System.Boolean> _SzakkepzettsegetNemIgenyloMunkakor;
        private Nullable<global::System.Boolean> _StartKartyaIgenybevetele;
        private Nullable<global::System.Boolean> _Alatt25Felett55Kedv;
        private Nullable<global::System.DateTime> _Alatt25Felett55KedvDatumtol;
        private Nullable<global::System.Boolean> _TartosAllaskeresoKedv;
        private Nullable<global::System.DateTime> _TartosAllaskeresoKedvDatumtol;
        private Nullable<global::System.Boolean> _GyedetKovetoKedv;
        private Nullable<global::System.DateTime> _GyedetKovetoKedvDatumtol;
        private Nullable<global::System.Boolean> _SzabadValZonaKedv;
        private Nullable<global::System.DateTime> _SzabadValZonaKedvDatumtol;
        private Nullable<global::System.Boolean> _KutatokUtaniKedv;
        private Nullable<global::System.DateTime> _KutatokUtaniKedvDatumtol;
        private Nullable<global::System.Decimal> _NemEKHOSzerintAdozoOsszeg;
        /// <summary>
        /// The only string field whose property is declared non-nullable; its setter rejects null,
        /// while every other string setter accepts it.
        /// </summary>
        private global::System.String _MinimumJarulekAlap;
        private Nullable<global::System.Boolean> _MegvaltozottMunkakepesseg;
        private Nullable<global::System.DateTime> _MegvaltozottMunkakepessegDatumtol;
        private Nullable<global::System.DateTime> _MegvaltozottMunkakepessegDatumig;
        private Nullable<global::System.Decimal> _MunkakepessegCsokkenesSzazalek;
        private Nullable<global::System.Boolean> _KATAValasztasa;
        private Nullable<global::System.Boolean> _EKHOValasztasa;
        private global::System.String _SzakmunkasTanuloKepzseiIdeje;
        private Nullable<global::System.Boolean> _MasikTagallambanBiztositott;
        private Nullable<global::System.Boolean> _Alatt25PalyakezdoKedv;
        private Nullable<global::System.DateTime> _Alatt25PalyakezdoKedvDatumtol;
        private Nullable<global::System.Int32> _HozottElozolegKivettBetegszabadsagNapok;
        private Nullable<global::System.Int32> _HozottEddigiEgyszFoglNapok;
        private Nullable<global::System.DateTime> _UtolsoBiztBejelentesDatum;
        /// <summary>
        /// First of the non-nullable Boolean fields. These default to false on an object made with
        /// new, and the factory sets each of them explicitly.
        /// </summary>
        private global::System.Boolean _HallgatoiMunkaszerzodes;
        private Nullable<global::System.Boolean> _SzocSzovetkezetTagja;
        private Nullable<global::System.DateTime> _SzocSzovetkezetTagjaDatumtol;
        private Nullable<global::System.Int32> _SzabadsagEgyebAranyositando;
        private global::System.Boolean _BeosztasNelkOrakKezelese;
        private Nullable<global::System.DateTime> _GyedetKovetoKedvDatumig;
        private global::System.Boolean _KATAMagasabbAdoValasztasa;
        private Nullable<global::System.Boolean> _DoktorjeloltUtaniKedv;
        private Nullable<global::System.DateTime> _DoktorjeloltUtaniKedvDatumtol;
        private global::System.Boolean _CsaladiKedvJarulekokbol;
        private global::System.Boolean _EKHOsKozteherTeljesites;
        private global::System.Boolean _GYEDMelletiMunkavegzes;
        /// <summary>
        /// Nullable Int32 whose name mirrors the key. It carries no relationship attribute, so no
        /// navigation property resolves it to another JOGVISZONY.
        /// </summary>
        private Nullable<global::System.Int32> _LemasoltJOGAZON;
        private Nullable<global::System.Boolean> _GyedetKoveto3GYKedv;
        private Nullable<global::System.DateTime> _GyedetKoveto3GYKedvDatumtol;
        private Nullable<global::System.DateTime> _GyedetKoveto3GYKedvDatumig;
        private Nullable<global::System.DateTime> _GYEDMelletiMunkavegzesDatumTol;
        private Nullable<global::System.DateTime> _GYEDMelletiMunkavegzesDatumIg;
        private global::System.Boolean _GYESMelletiMunkavegzes;
        private Nullable<global::System.DateTime> _GYESMelletiMunkavegzesDatumTol;
        private Nullable<global::System.DateTime> _GYESMelletiMunkavegzesDatumIg;
        private Nullable<global::System.Boolean> _RendszeresJovedelem;
        private Nullable<global::System.Decimal> _HozottElozoNyugdijJarulekAlap;
        private Nullable<global::System.Decimal> _HozottElozoEgbiztJarulekAlap;
        private Nullable<global::System.Decimal> _HozottNyugdijJarulekKedv;
        private Nullable<global::System.Decimal> _HozottNyugdijJarulekLevont;
        private Nullable<global::System.Decimal> _HozottTermEgbiztJarulekKedv;
        private Nullable<global::System.Decimal> _HozottTermEgbiztJarulekLevont;
        private Nullable<global::System.Decimal> _HozottPenzbEgbiztJarulekKedv;
        private Nullable<global::System.Decimal> _HozottPenzbEgbiztJarulekLevont;
        private Nullable<global::System.Decimal> _HozottMunkaPiaciJarLevont;
        /// <summary>
        /// Last scalar field. Like the other required Boolean members, it has a matching factory
        /// parameter.
        /// </summary>
        private global::System.Boolean _HozottJarulekAdatokIgazolasra;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ
        {
            get
            {
                return _SZEMELYAZ;
            }
            // Unlike the key setter, this one has no equality check. Assigning the value it
            // already holds still raises Changing and Changed for SZEMELYAZ.
            set
            {
                ReportPropertyChanging("SZEMELYAZ");
                // Any Int32 is accepted, including 0 and negative numbers. No lookup against
                // SZEMELY happens in this setter.
                _SZEMELYAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZEMELYAZ");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FoglalkozasJellege
        {
            get
            {
                return _FoglalkozasJellege;
            }
            // This setter, and all the plain ones after it, run three unconditional steps: report
            // the coming change, store the validated value, report the finished change.
            set
            {
                ReportPropertyChanging("FoglalkozasJellege");
                // The second argument true marks the value as nullable, so null passes without
                // error. An empty string is kept as an empty string and is not converted to null.
                _FoglalkozasJellege = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FoglalkozasJellege");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FOGMOD
        {
            get
            {
                return _FOGMOD;
            }
            // No length or format check is applied to this string here; whatever the caller passes
            // is stored.
            set
            {
                ReportPropertyChanging("FOGMOD");
                // If SetValidValue ever threw on this line, the Changing report would already have
                // gone out while the field kept its old value and no Changed report would follow.
                _FOGMOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FOGMOD");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> BELEPES
        {
            get
            {
                return _BELEPES;
            }
            // A null value clears the date. A non-null DateTime is stored with its time of day and
            // Kind untouched, since SetValidValue does not normalise dates.
            set
            {
                ReportPropertyChanging("BELEPES");
                _BELEPES = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BELEPES");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KILEPES
        {
            get
            {
                return _KILEPES;
            }
            // Not compared with BELEPES. Any pair of dates is accepted, whichever one is earlier.
            set
            {
                ReportPropertyChanging("KILEPES");
                _KILEPES = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KILEPES");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> KILEPOK
        {
            get
            {
                return _KILEPOK;
            }
            set
            {
                ReportPropertyChanging("KILEPOK");
                // Assigning null clears this count and raises the same two notifications as
                // assigning a number.
                _KILEPOK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KILEPOK");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> UTMUNKNAP
        {
            get
            {
                return _UTMUNKNAP;
            }
            // Dates are stored as given. DateTime.MinValue passes this setter even though some SQL
            // datetime column types cannot hold it, so such a value only fails when it is written
            // to the store, if at all.
            set
            {
                ReportPropertyChanging("UTMUNKNAP");
                _UTMUNKNAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTMUNKNAP");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FEORSZAM
        {
            get
            {
                return _FEORSZAM;
            }
            // Accepts null; no code-list, length or pattern check is done here.
            set
            {
                ReportPropertyChanging("FEORSZAM");
                _FEORSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FEORSZAM");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FEORREGI
        {
            get
            {
                return _FEORREGI;
            }
            // Written independently of FEORSZAM. Setting one neither copies into nor clears the
            // other.
            set
            {
                ReportPropertyChanging("FEORREGI");
                _FEORREGI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FEORREGI");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MUNKAKOR
        {
            get
            {
                return _MUNKAKOR;
            }
            // Free string, stored as given, with null accepted.
            set
            {
                ReportPropertyChanging("MUNKAKOR");
                _MUNKAKOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MUNKAKOR");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TAVOK
        {
            get
            {
                return _TAVOK;
            }
            // The change is reported even when the new value equals the old. Assigning 3 over 3
            // still raises both notifications for TAVOK.
            set
            {
                ReportPropertyChanging("TAVOK");
                _TAVOK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVOK");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> TAVTOL
        {
            get
            {
                return _TAVTOL;
            }
            // Independent of TAVIG and TAVOK. Setting this date alone leaves those members as they
            // were.
            set
            {
                ReportPropertyChanging("TAVTOL");
                _TAVTOL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVTOL");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> TAVIG
        {
            get
            {
                return _TAVIG;
            }
            // No ordering rule against TAVTOL is enforced; each assignment stands alone.
            set
            {
                ReportPropertyChanging("TAVIG");
                _TAVIG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVIG");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MUNKATR
        {
            get
            {
                return _MUNKATR;
            }
            // Free string, null allowed, no trimming or case change.
            set
            {
                ReportPropertyChanging("MUNKATR");
                _MUNKATR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MUNKATR");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal HETIMIDO
        {
            get
            {
                return _HETIMIDO;
            }
            // Required Decimal, so null cannot reach this setter. Values such as 0m or -8m pass
            // through unchanged.
            set
            {
                ReportPropertyChanging("HETIMIDO");
                _HETIMIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HETIMIDO");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NAPKEZD
        {
            get
            {
                return _NAPKEZD;
            }
            // Stored as a string, so no time parsing happens here, and no check relates this value
            // to NAPVEG.
            set
            {
                ReportPropertyChanging("NAPKEZD");
                _NAPKEZD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAPKEZD");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NAPVEG
        {
            get
            {
                return _NAPVEG;
            }
            // Also a plain string. Setting it does not validate it against NAPKEZD.
            set
            {
                ReportPropertyChanging("NAPVEG");
                _NAPVEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAPVEG");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ELTERO
        {
            get
            {
                return _ELTERO;
            }
            // Null, false and true are all stored as distinct values and each raises the two
            // notifications.
            set
            {
                ReportPropertyChanging("ELTERO");
                _ELTERO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELTERO");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 KERETHO
        {
            get
            {
                return _KERETHO;
            }
            // Int16 setter. The compiler already requires a cast for int inputs, so overflow is
            // decided at the caller's cast, not here.
            set
            {
                ReportPropertyChanging("KERETHO");
                _KERETHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KERETHO");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> KTGHELY
        {
            get
            {
                return _KTGHELY;
            }
            // Writing this scalar does not change KTGHELY1 or KTGHELY1Reference, and setting those
            // does not update this value in this class.
            set
            {
                ReportPropertyChanging("KTGHELY");
                _KTGHELY = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KTGHELY");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KIFNAP
        {
            get
            {
                return _KIFNAP;
            }
            // Free string, null allowed.
            set
            {
                ReportPropertyChanging("KIFNAP");
                _KIFNAP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KIFNAP");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BERFORM
        {
            get
            {
                return _BERFORM;
            }
            // Free string. Nothing here derives HAVIBER or ORABER from it.
            set
            {
                ReportPropertyChanging("BERFORM");
                _BERFORM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BERFORM");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HAVIBER
        {
            get
            {
                return _HAVIBER;
            }
            // Set independently of ORABER. Neither amount is computed from the other in this
            // class.
            set
            {
                ReportPropertyChanging("HAVIBER");
                _HAVIBER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HAVIBER");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ORABER
        {
            get
            {
                return _ORABER;
            }
            // Independent Decimal?; null leaves the amount unset rather than zero.
            set
            {
                ReportPropertyChanging("ORABER");
                _ORABER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ORABER");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KTGELSZ
        {
            get
            {
                return _KTGELSZ;
            }
            // Free string, null allowed, no validation.
            set
            {
                ReportPropertyChanging("KTGELSZ");
                _KTGELSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KTGELSZ");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ELLEVONMOD
        {
            get
            {
                return _ELLEVONMOD;
            }
            // Free string, stored as given.
            set
            {
                ReportPropertyChanging("ELLEVONMOD");
                _ELLEVONMOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ELLEVONMOD");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> MASHOLTAG
        {
            get
            {
                return _MASHOLTAG;
            }
            // Setting this flag does not clear or require MASHOLASZ or MASHOLNEV; the three
            // members are written separately.
            set
            {
                ReportPropertyChanging("MASHOLTAG");
                _MASHOLTAG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MASHOLTAG");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MASHOLASZ
        {
            get
            {
                return _MASHOLASZ;
            }
            // Accepts null or any text. The setter applies no format check.
            set
            {
                ReportPropertyChanging("MASHOLASZ");
                _MASHOLASZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MASHOLASZ");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MASHOLNEV
        {
            get
            {
                return _MASHOLNEV;
            }
            // Free string, null allowed.
            set
            {
                ReportPropertyChanging("MASHOLNEV");
                _MASHOLNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MASHOLNEV");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> MASHOL36
        {
            get
            {
                return _MASHOL36;
            }
            // Nullable flag. It has no link to MASHOLTAG in this class.
            set
            {
                ReportPropertyChanging("MASHOL36");
                _MASHOL36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MASHOL36");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> MVISZONY
        {
            get
            {
                return _MVISZONY;
            }
            // Null, false and true are each stored as given.
            set
            {
                ReportPropertyChanging("MVISZONY");
                _MVISZONY = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MVISZONY");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ONALLSZAZ
        {
            get
            {
                return _ONALLSZAZ;
            }
            // Decimal? with no range check. A number like 150 or -5 is stored exactly, so any
            // percentage-style limit must be kept by the caller.
            set
            {
                ReportPropertyChanging("ONALLSZAZ");
                _ONALLSZAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ONALLSZAZ");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EVSZJAMOD
        {
            get
            {
                return _EVSZJAMOD;
            }
            // Free string, null allowed.
            set
            {
                ReportPropertyChanging("EVSZJAMOD");
                _EVSZJAMOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EVSZJAMOD");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EVATBALAP
        {
            get
            {
                return _EVATBALAP;
            }
            // Decimal? amount stored without rounding.
            set
            {
                ReportPropertyChanging("EVATBALAP");
                _EVATBALAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EVATBALAP");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> OSTNEMH
        {
            get
            {
                return _OSTNEMH;
            }
            // Independent nullable flag. It is not tied to OSTMAGAS in this class.
            set
            {
                ReportPropertyChanging("OSTNEMH");
                _OSTNEMH = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSTNEMH");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> OSTMAGAS
        {
            get
            {
                return _OSTMAGAS;
            }
            // Can be true together with OSTNEMH; no mutual exclusion is enforced here.
            set
            {
                ReportPropertyChanging("OSTMAGAS");
                _OSTMAGAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSTMAGAS");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> OSTHAVI
        {
            get
            {
                return _OSTHAVI;
            }
            // Decimal? amount with no check against the two flags above.
            set
            {
                ReportPropertyChanging("OSTHAVI");
                _OSTHAVI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSTHAVI");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TavolletiDijSzamitasiMod
        {
            get
            {
                return _TavolletiDijSzamitasiMod;
            }
            // Free string, null allowed, no check against any fixed list.
            set
            {
                ReportPropertyChanging("TavolletiDijSzamitasiMod");
                _TavolletiDijSzamitasiMod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TavolletiDijSzamitasiMod");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ALLASKERJAR
        {
            get
            {
                return _ALLASKERJAR;
            }
            // Nullable flag. ALLASKERFT is not cleared when this is set to false.
            set
            {
                ReportPropertyChanging("ALLASKERJAR");
                _ALLASKERJAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALLASKERJAR");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ALLASKERFT
        {
            get
            {
                return _ALLASKERFT;
            }
            // Decimal? stored as given, whatever ALLASKERJAR holds.
            set
            {
                ReportPropertyChanging("ALLASKERFT");
                _ALLASKERFT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALLASKERFT");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> RESZMUNKKEDV
        {
            get
            {
                return _RESZMUNKKEDV;
            }
            // Nullable flag, written independently of RESZMUNKDATE.
            set
            {
                ReportPropertyChanging("RESZMUNKKEDV");
                _RESZMUNKKEDV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RESZMUNKKEDV");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RESZMUNKDATE
        {
            get
            {
                return _RESZMUNKDATE;
            }
            // Date stored as given. It can be set while RESZMUNKKEDV is null or false.
            set
            {
                ReportPropertyChanging("RESZMUNKDATE");
                _RESZMUNKDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RESZMUNKDATE");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KOZCELUFOGL
        {
            get
            {
                return _KOZCELUFOGL;
            }
            // Nullable flag with the usual three states.
            set
            {
                ReportPropertyChanging("KOZCELUFOGL");
                _KOZCELUFOGL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KOZCELUFOGL");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KULFDOLG
        {
            get
            {
                return _KULFDOLG;
            }
            // Setting this flag leaves KULFDOLGTOL and KULFDOLGIG unchanged.
            set
            {
                ReportPropertyChanging("KULFDOLG");
                _KULFDOLG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KULFDOLG");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KULFDOLGTOL
        {
            get
            {
                return _KULFDOLGTOL;
            }
            // Date stored as given, with no ordering check against KULFDOLGIG.
            set
            {
                ReportPropertyChanging("KULFDOLGTOL");
                _KULFDOLGTOL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KULFDOLGTOL");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KULFDOLGIG
        {
            get
            {
                return _KULFDOLGIG;
            }
            // Date stored as given. Null is allowed even when KULFDOLG is true.
            set
            {
                ReportPropertyChanging("KULFDOLGIG");
                _KULFDOLGIG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KULFDOLGIG");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ISKSZOVTAG
        {
            get
            {
                return _ISKSZOVTAG;
            }
            // Nullable flag, stored as given.
            set
            {
                ReportPropertyChanging("ISKSZOVTAG");
                _ISKSZOVTAG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISKSZOVTAG");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> OSZTONDIJAS
        {
            get
            {
                return _OSZTONDIJAS;
            }
            // Nullable flag, stored as given.
            set
            {
                ReportPropertyChanging("OSZTONDIJAS");
                _OSZTONDIJAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSZTONDIJAS");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> EGYHAZISZEM
        {
            get
            {
                return _EGYHAZISZEM;
            }
            // Nullable flag, stored as given.
            set
            {
                ReportPropertyChanging("EGYHAZISZEM");
                _EGYHAZISZEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EGYHAZISZEM");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> REHAB
        {
            get
            {
                return _REHAB;
            }
            // Setting this flag leaves REHABTOL and REHABIG untouched; the three members are
            // independent here.
            set
            {
                ReportPropertyChanging("REHAB");
                _REHAB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("REHAB");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> REHABTOL
        {
            get
            {
                return _REHABTOL;
            }
            // Date stored as given; no ordering check against REHABIG.
            set
            {
                ReportPropertyChanging("REHABTOL");
                _REHABTOL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("REHABTOL");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> REHABIG
        {
            get
            {
                return _REHABIG;
            }
            // Date stored as given; null allowed.
            set
            {
                ReportPropertyChanging("REHABIG");
                _REHABIG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("REHABIG");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KARRIERHID
        {
            get
            {
                return _KARRIERHID;
            }
            // Independent of KARRIERHIDTOL and KARRIERHIDIG in this class.
            set
            {
                ReportPropertyChanging("KARRIERHID");
                _KARRIERHID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KARRIERHID");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KARRIERHIDTOL
        {
            get
            {
                return _KARRIERHIDTOL;
            }
            // Date stored as given.
            set
            {
                ReportPropertyChanging("KARRIERHIDTOL");
                _KARRIERHIDTOL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KARRIERHIDTOL");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KARRIERHIDIG
        {
            get
            {
                return _KARRIERHIDIG;
            }
            // Date stored as given; any order relative to KARRIERHIDTOL is accepted.
            set
            {
                ReportPropertyChanging("KARRIERHIDIG");
                _KARRIERHIDIG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KARRIERHIDIG");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SZAKKEPZKOT
        {
            get
            {
                return _SZAKKEPZKOT;
            }
            // Nullable flag with three states.
            set
            {
                ReportPropertyChanging("SZAKKEPZKOT");
                _SZAKKEPZKOT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAKKEPZKOT");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TAVDIJNAP
        {
            get
            {
                return _TAVDIJNAP;
            }
            // Decimal? stored without rounding and with no link to TAVDIJORA.
            set
            {
                ReportPropertyChanging("TAVDIJNAP");
                _TAVDIJNAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVDIJNAP");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TAVDIJORA
        {
            get
            {
                return _TAVDIJORA;
            }
            // Decimal? stored as given. Nothing here converts between this value and TAVDIJNAP.
            set
            {
                ReportPropertyChanging("TAVDIJORA");
                _TAVDIJORA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVDIJORA");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IALAPSZAB
        {
            get
            {
                return _IALAPSZAB;
            }
            // Nullable flag. Setting it does not fill ALAPSZAB.
            set
            {
                ReportPropertyChanging("IALAPSZAB");
                _IALAPSZAB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IALAPSZAB");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> ALAPSZAB
        {
            get
            {
                return _ALAPSZAB;
            }
            // Nullable Int16. Null means unset, which is different from 0 days or units.
            set
            {
                ReportPropertyChanging("ALAPSZAB");
                _ALAPSZAB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALAPSZAB");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> SZABELEV
        {
            get
            {
                return _SZABELEV;
            }
            // Nullable Int16 with no range check beyond its type.
            set
            {
                ReportPropertyChanging("SZABELEV");
                _SZABELEV = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZABELEV");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> SZABGYER
        {
            get
            {
                return _SZABGYER;
            }
            // Nullable Int16, stored as given.
            set
            {
                ReportPropertyChanging("SZABGYER");
                _SZABGYER = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZABGYER");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> SZABEGY
        {
            get
            {
                return _SZABEGY;
            }
            // Nullable Int16, stored as given.
            set
            {
                ReportPropertyChanging("SZABEGY");
                _SZABEGY = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZABEGY");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> SZABTENYL
        {
            get
            {
                return _SZABTENYL;
            }
            // Nullable Int16. No sum or comparison with the other Int16 members is computed here.
            set
            {
                ReportPropertyChanging("SZABTENYL");
                _SZABTENYL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZABTENYL");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String JOGCIMAZON
        {
            get
            {
                return _JOGCIMAZON;
            }
            // Free string, null allowed.
            set
            {
                ReportPropertyChanging("JOGCIMAZON");
                _JOGCIMAZON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JOGCIMAZON");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> JOGCIMDAT
        {
            get
            {
                return _JOGCIMDAT;
            }
            // Date stored as given, with no link to JOGCIMAZON.
            set
            {
                ReportPropertyChanging("JOGCIMDAT");
                _JOGCIMDAT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGCIMDAT");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ALKMINAZON
        {
            get
            {
                return _ALKMINAZON;
            }
            // Free string, null allowed.
            set
            {
                ReportPropertyChanging("ALKMINAZON");
                _ALKMINAZON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ALKMINAZON");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OSTERMIG
        {
            get
            {
                return _OSTERMIG;
            }
            // Stored as a string, so no date or number parsing happens in this setter.
            set
            {
                ReportPropertyChanging("OSTERMIG");
                _OSTERMIG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OSTERMIG");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CSALGAZD
        {
            get
            {
                return _CSALGAZD;
            }
            // Free string, null allowed.
            set
            {
                ReportPropertyChanging("CSALGAZD");
                _CSALGAZD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CSALGAZD");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REGSZAM
        {
            get
            {
                return _REGSZAM;
            }
            // Free string, stored as given.
            set
            {
                ReportPropertyChanging("REGSZAM");
                _REGSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REGSZAM");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MGADOSZ
        {
            get
            {
                return _MGADOSZ;
            }
            // Free string with no pattern or checksum check here.
            set
            {
                ReportPropertyChanging("MGADOSZ");
                _MGADOSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MGADOSZ");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MEGJ
        {
            get
            {
                return _MEGJ;
            }
            // Free-text string; null and empty are both accepted and kept distinct.
            set
            {
                ReportPropertyChanging("MEGJ");
                _MEGJ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MEGJ");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BERFIZMOD
        {
            get
            {
                return _BERFIZMOD;
            }
            // Free string, null allowed.
            set
            {
                ReportPropertyChanging("BERFIZMOD");
                _BERFIZMOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BERFIZMOD");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SZAKMTEBE
        {
            get
            {
                return _SZAKMTEBE;
            }
            // Free string, null allowed.
            set
            {
                ReportPropertyChanging("SZAKMTEBE");
                _SZAKMTEBE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SZAKMTEBE");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> BESZKOVET
        {
            get
            {
                return _BESZKOVET;
            }
            // Nullable flag with three states.
            set
            {
                ReportPropertyChanging("BESZKOVET");
                _BESZKOVET = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BESZKOVET");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MunkKeretKezdete
        {
            get
            {
                return _MunkKeretKezdete;
            }
            // Date stored as given.
            set
            {
                ReportPropertyChanging("MunkKeretKezdete");
                _MunkKeretKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkKeretKezdete");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> HozottEHO
        {
            get
            {
                return _HozottEHO;
            }
            // Nullable flag, stored as given.
            set
            {
                ReportPropertyChanging("HozottEHO");
                _HozottEHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottEHO");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> EltartottakSzama
        {
            get
            {
                return _EltartottakSzama;
            }
            // Nullable Int16. No relation to KedvezEltartottakSzama is enforced, so the second
            // value may exceed the first.
            set
            {
                ReportPropertyChanging("EltartottakSzama");
                _EltartottakSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EltartottakSzama");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> KedvezEltartottakSzama
        {
            get
            {
                return _KedvezEltartottakSzama;
            }
            // Nullable Int16, stored as given.
            set
            {
                ReportPropertyChanging("KedvezEltartottakSzama");
                _KedvezEltartottakSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KedvezEltartottakSzama");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EltartottKedvMegosztasErteke
        {
            get
            {
                return _EltartottKedvMegosztasErteke;
            }
            // Decimal? amount. It may stay null while the required EltartottKedvMegosztasMod holds
            // any Int16.
            set
            {
                ReportPropertyChanging("EltartottKedvMegosztasErteke");
                _EltartottKedvMegosztasErteke = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EltartottKedvMegosztasErteke");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 EltartottKedvMegosztasMod
        {
            get
            {
                return _EltartottKedvMegosztasMod;
            }
            // Required Int16 with no equality guard. Writing 0 over 0 still raises both
            // notifications.
            set
            {
                ReportPropertyChanging("EltartottKedvMegosztasMod");
                _EltartottKedvMegosztasMod = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EltartottKedvMegosztasMod");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> JarSzemelyiKedv
        {
            get
            {
                return _JarSzemelyiKedv;
            }
            // Setting this flag leaves SzemelyiKedvKezdete and SzemelyiKedvVege unchanged.
            set
            {
                ReportPropertyChanging("JarSzemelyiKedv");
                _JarSzemelyiKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarSzemelyiKedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzemelyiKedvKezdete
        {
            get
            {
                return _SzemelyiKedvKezdete;
            }
            // Date stored as given, with no ordering check against SzemelyiKedvVege.
            set
            {
                ReportPropertyChanging("SzemelyiKedvKezdete");
                _SzemelyiKedvKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzemelyiKedvKezdete");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzemelyiKedvVege
        {
            get
            {
                return _SzemelyiKedvVege;
            }
            // Date stored as given; null allowed.
            set
            {
                ReportPropertyChanging("SzemelyiKedvVege");
                _SzemelyiKedvVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzemelyiKedvVege");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartKartyaKezdete
        {
            get
            {
                return _StartKartyaKezdete;
            }
            // Date stored as given, independent of StartKartyaIgenybevetele.
            set
            {
                ReportPropertyChanging("StartKartyaKezdete");
                _StartKartyaKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartKartyaKezdete");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartKartyaVege
        {
            get
            {
                return _StartKartyaVege;
            }
            // Date stored as given; no ordering check against StartKartyaKezdete.
            set
            {
                ReportPropertyChanging("StartKartyaVege");
                _StartKartyaVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartKartyaVege");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartKartyaFoglKezdete
        {
            get
            {
                return _StartKartyaFoglKezdete;
            }
            // Date stored as given.
            set
            {
                ReportPropertyChanging("StartKartyaFoglKezdete");
                _StartKartyaFoglKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartKartyaFoglKezdete");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KorkJogositoMunkakor
        {
            get
            {
                return _KorkJogositoMunkakor;
            }
            // Free string, null allowed.
            set
            {
                ReportPropertyChanging("KorkJogositoMunkakor");
                _KorkJogositoMunkakor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KorkJogositoMunkakor");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KorkMentesulFizetes
        {
            get
            {
                return _KorkMentesulFizetes;
            }
            // Nullable flag, independent of KorkMentesKezdete.
            set
            {
                ReportPropertyChanging("KorkMentesulFizetes");
                _KorkMentesulFizetes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KorkMentesulFizetes");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KorkMentesKezdete
        {
            get
            {
                return _KorkMentesKezdete;
            }
            // Date stored as given.
            set
            {
                ReportPropertyChanging("KorkMentesKezdete");
                _KorkMentesKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KorkMentesKezdete");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KorkMenetesHatarozatSz
        {
            get
            {
                return _KorkMenetesHatarozatSz;
            }
            // Free string, null allowed.
            set
            {
                ReportPropertyChanging("KorkMenetesHatarozatSz");
                _KorkMenetesHatarozatSz = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KorkMenetesHatarozatSz");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            // Set like any other property. Nothing in this class stamps this date when other
            // members change.
            set
            {
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            // Also set only by callers; no code here fills this string automatically.
            set
            {
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzakkepzettsegetNemIgenyloMunkakor
        {
            get
            {
                return _SzakkepzettsegetNemIgenyloMunkakor;
            }
            // Nullable flag, stored as given.
            set
            {
                ReportPropertyChanging("SzakkepzettsegetNemIgenyloMunkakor");
                _SzakkepzettsegetNemIgenyloMunkakor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzettsegetNemIgenyloMunkakor");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> StartKartyaIgenybevetele
        {
            get
            {
                return _StartKartyaIgenybevetele;
            }
            // Nullable flag, written apart from the StartKartya dates.
            set
            {
                ReportPropertyChanging("StartKartyaIgenybevetele");
                _StartKartyaIgenybevetele = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartKartyaIgenybevetele");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Alatt25Felett55Kedv
        {
            get
            {
                return _Alatt25Felett55Kedv;
            }
            // Setting this flag leaves Alatt25Felett55KedvDatumtol unchanged.
            set
            {
                ReportPropertyChanging("Alatt25Felett55Kedv");
                _Alatt25Felett55Kedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Alatt25Felett55Kedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Alatt25Felett55KedvDatumtol
        {
            get
            {
                return _Alatt25Felett55KedvDatumtol;
            }
            // Date stored as given; null allowed whatever the flag holds.
            set
            {
                ReportPropertyChanging("Alatt25Felett55KedvDatumtol");
                _Alatt25Felett55KedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Alatt25Felett55KedvDatumtol");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> TartosAllaskeresoKedv
        {
            get
            {
                return _TartosAllaskeresoKedv;
            }
            // Nullable flag, independent of its date member.
            set
            {
                ReportPropertyChanging("TartosAllaskeresoKedv");
                _TartosAllaskeresoKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TartosAllaskeresoKedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> TartosAllaskeresoKedvDatumtol
        {
            get
            {
                return _TartosAllaskeresoKedvDatumtol;
            }
            // Date stored as given.
            set
            {
                ReportPropertyChanging("TartosAllaskeresoKedvDatumtol");
                _TartosAllaskeresoKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TartosAllaskeresoKedvDatumtol");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GyedetKovetoKedv
        {
            get
            {
                return _GyedetKovetoKedv;
            }
            // Independent of GyedetKovetoKedvDatumtol and GyedetKovetoKedvDatumig here.
            set
            {
                ReportPropertyChanging("GyedetKovetoKedv");
                _GyedetKovetoKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKovetoKedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GyedetKovetoKedvDatumtol
        {
            get
            {
                return _GyedetKovetoKedvDatumtol;
            }
            // Date stored as given; no ordering check against GyedetKovetoKedvDatumig.
            set
            {
                ReportPropertyChanging("GyedetKovetoKedvDatumtol");
                _GyedetKovetoKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKovetoKedvDatumtol");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzabadValZonaKedv
        {
            get
            {
                return _SzabadValZonaKedv;
            }
            // Nullable flag, stored as given.
            set
            {
                ReportPropertyChanging("SzabadValZonaKedv");
                _SzabadValZonaKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzabadValZonaKedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzabadValZonaKedvDatumtol
        {
            get
            {
                return _SzabadValZonaKedvDatumtol;
            }
            // Date stored as given.
            set
            {
                ReportPropertyChanging("SzabadValZonaKedvDatumtol");
                _SzabadValZonaKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzabadValZonaKedvDatumtol");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KutatokUtaniKedv
        {
            get
            {
                return _KutatokUtaniKedv;
            }
            // Nullable flag, stored as given.
            set
            {
                ReportPropertyChanging("KutatokUtaniKedv");
                _KutatokUtaniKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KutatokUtaniKedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KutatokUtaniKedvDatumtol
        {
            get
            {
                return _KutatokUtaniKedvDatumtol;
            }
            // Date stored as given.
            set
            {
                ReportPropertyChanging("KutatokUtaniKedvDatumtol");
                _KutatokUtaniKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KutatokUtaniKedvDatumtol");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NemEKHOSzerintAdozoOsszeg
        {
            get
            {
                return _NemEKHOSzerintAdozoOsszeg;
            }
            // Decimal? stored without rounding or sign check.
            set
            {
                ReportPropertyChanging("NemEKHOSzerintAdozoOsszeg");
                _NemEKHOSzerintAdozoOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemEKHOSzerintAdozoOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MinimumJarulekAlap
        {
            get
            {
                return _MinimumJarulekAlap;
            }
            // Required string. A null value fails inside SetValidValue after Changing has already
            // been reported, so no Changed report follows and the field keeps its previous value.
            set
            {
                ReportPropertyChanging("MinimumJarulekAlap");
                // The false argument is the non-nullable switch. It is the only string setter that
                // passes false, so this is the one string member that can throw on null.
                _MinimumJarulekAlap = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MinimumJarulekAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> MegvaltozottMunkakepesseg
        {
            get
            {
                return _MegvaltozottMunkakepesseg;
            }
            // Nullable flag. Its two date members are not cleared when it changes.
            set
            {
                ReportPropertyChanging("MegvaltozottMunkakepesseg");
                _MegvaltozottMunkakepesseg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepesseg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MegvaltozottMunkakepessegDatumtol
        {
            get
            {
                return _MegvaltozottMunkakepessegDatumtol;
            }
            // Date stored as given; no ordering check against MegvaltozottMunkakepessegDatumig.
            set
            {
                ReportPropertyChanging("MegvaltozottMunkakepessegDatumtol");
                _MegvaltozottMunkakepessegDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepessegDatumtol");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MegvaltozottMunkakepessegDatumig
        {
            get
            {
                return _MegvaltozottMunkakepessegDatumig;
            }
            // Date stored as given; null allowed.
            set
            {
                ReportPropertyChanging("MegvaltozottMunkakepessegDatumig");
                _MegvaltozottMunkakepessegDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepessegDatumig");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> MunkakepessegCsokkenesSzazalek
        {
            get
            {
                return _MunkakepessegCsokkenesSzazalek;
            }
            // Decimal? with no range check. A value of 120 or -3 is stored as is, so any
            // percentage limit is the caller's rule.
            set
            {
                ReportPropertyChanging("MunkakepessegCsokkenesSzazalek");
                _MunkakepessegCsokkenesSzazalek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkakepessegCsokkenesSzazalek");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KATAValasztasa
        {
            get
            {
                return _KATAValasztasa;
            }
            // Nullable flag. It is not mutually exclusive with EKHOValasztasa in this class.
            set
            {
                ReportPropertyChanging("KATAValasztasa");
                _KATAValasztasa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KATAValasztasa");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> EKHOValasztasa
        {
            get
            {
                return _EKHOValasztasa;
            }
            // Nullable flag, stored as given.
            set
            {
                ReportPropertyChanging("EKHOValasztasa");
                _EKHOValasztasa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOValasztasa");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SzakmunkasTanuloKepzseiIdeje
        {
            get
            {
                return _SzakmunkasTanuloKepzseiIdeje;
            }
            // Stored as a string, so no duration parsing happens here.
            set
            {
                ReportPropertyChanging("SzakmunkasTanuloKepzseiIdeje");
                _SzakmunkasTanuloKepzseiIdeje = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SzakmunkasTanuloKepzseiIdeje");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> MasikTagallambanBiztositott
        {
            get
            {
                return _MasikTagallambanBiztositott;
            }
            // Nullable flag, stored as given.
            set
            {
                ReportPropertyChanging("MasikTagallambanBiztositott");
                _MasikTagallambanBiztositott = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MasikTagallambanBiztositott");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Alatt25PalyakezdoKedv
        {
            get
            {
                return _Alatt25PalyakezdoKedv;
            }
            // Setting this flag leaves Alatt25PalyakezdoKedvDatumtol unchanged.
            set
            {
                ReportPropertyChanging("Alatt25PalyakezdoKedv");
                _Alatt25PalyakezdoKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Alatt25PalyakezdoKedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Alatt25PalyakezdoKedvDatumtol
        {
            get
            {
                return _Alatt25PalyakezdoKedvDatumtol;
            }
            // Date stored as given.
            set
            {
                ReportPropertyChanging("Alatt25PalyakezdoKedvDatumtol");
                _Alatt25PalyakezdoKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Alatt25PalyakezdoKedvDatumtol");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> HozottElozolegKivettBetegszabadsagNapok
        {
            get
            {
                return _HozottElozolegKivettBetegszabadsagNapok;
            }
            // Nullable Int32 count. Negative numbers are not rejected here.
            set
            {
                ReportPropertyChanging("HozottElozolegKivettBetegszabadsagNapok");
                _HozottElozolegKivettBetegszabadsagNapok = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottElozolegKivettBetegszabadsagNapok");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> HozottEddigiEgyszFoglNapok
        {
            get
            {
                return _HozottEddigiEgyszFoglNapok;
            }
            // Nullable Int32, with null kept distinct from 0.
            set
            {
                ReportPropertyChanging("HozottEddigiEgyszFoglNapok");
                _HozottEddigiEgyszFoglNapok = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottEddigiEgyszFoglNapok");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> UtolsoBiztBejelentesDatum
        {
            get
            {
                return _UtolsoBiztBejelentesDatum;
            }
            // Date stored as given.
            set
            {
                ReportPropertyChanging("UtolsoBiztBejelentesDatum");
                _UtolsoBiztBejelentesDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UtolsoBiztBejelentesDatum");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HallgatoiMunkaszerzodes
        {
            get
            {
                return _HallgatoiMunkaszerzodes;
            }
            // Required bool, so only false or true can arrive. Writing the current value still
            // raises both notifications.
            set
            {
                ReportPropertyChanging("HallgatoiMunkaszerzodes");
                _HallgatoiMunkaszerzodes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HallgatoiMunkaszerzodes");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SzocSzovetkezetTagja
        {
            get
            {
                return _SzocSzovetkezetTagja;
            }
            // Nullable flag, independent of its date member.
            set
            {
                ReportPropertyChanging("SzocSzovetkezetTagja");
                _SzocSzovetkezetTagja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocSzovetkezetTagja");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzocSzovetkezetTagjaDatumtol
        {
            get
            {
                return _SzocSzovetkezetTagjaDatumtol;
            }
            // Date stored as given.
            set
            {
                ReportPropertyChanging("SzocSzovetkezetTagjaDatumtol");
                _SzocSzovetkezetTagjaDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocSzovetkezetTagjaDatumtol");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SzabadsagEgyebAranyositando
        {
            get
            {
                return _SzabadsagEgyebAranyositando;
            }
            // Nullable Int32, stored as given.
            set
            {
                ReportPropertyChanging("SzabadsagEgyebAranyositando");
                _SzabadsagEgyebAranyositando = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzabadsagEgyebAranyositando");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean BeosztasNelkOrakKezelese
        {
            get
            {
                return _BeosztasNelkOrakKezelese;
            }
            // Required bool set by the factory; later writes go through this unconditional setter.
            set
            {
                ReportPropertyChanging("BeosztasNelkOrakKezelese");
                _BeosztasNelkOrakKezelese = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BeosztasNelkOrakKezelese");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GyedetKovetoKedvDatumig
        {
            get
            {
                return _GyedetKovetoKedvDatumig;
            }
            // Paired by name with GyedetKovetoKedvDatumtol, but no ordering check is made between
            // them.
            set
            {
                ReportPropertyChanging("GyedetKovetoKedvDatumig");
                _GyedetKovetoKedvDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKovetoKedvDatumig");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean KATAMagasabbAdoValasztasa
        {
            get
            {
                return _KATAMagasabbAdoValasztasa;
            }
            // Required bool, with no link to the nullable KATAValasztasa flag in this class.
            set
            {
                ReportPropertyChanging("KATAMagasabbAdoValasztasa");
                _KATAMagasabbAdoValasztasa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KATAMagasabbAdoValasztasa");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> DoktorjeloltUtaniKedv
        {
            get
            {
                return _DoktorjeloltUtaniKedv;
            }
            // Nullable flag, independent of its date member.
            set
            {
                ReportPropertyChanging("DoktorjeloltUtaniKedv");
                _DoktorjeloltUtaniKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoktorjeloltUtaniKedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DoktorjeloltUtaniKedvDatumtol
        {
            get
            {
                return _DoktorjeloltUtaniKedvDatumtol;
            }
            // Date stored as given.
            set
            {
                ReportPropertyChanging("DoktorjeloltUtaniKedvDatumtol");
                _DoktorjeloltUtaniKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoktorjeloltUtaniKedvDatumtol");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean CsaladiKedvJarulekokbol
        {
            get
            {
                return _CsaladiKedvJarulekokbol;
            }
            // Required bool, stored as given.
            set
            {
                ReportPropertyChanging("CsaladiKedvJarulekokbol");
                _CsaladiKedvJarulekokbol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvJarulekokbol");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EKHOsKozteherTeljesites
        {
            get
            {
                return _EKHOsKozteherTeljesites;
            }
            // Required bool. It is not tied to the nullable EKHOValasztasa flag here.
            set
            {
                ReportPropertyChanging("EKHOsKozteherTeljesites");
                _EKHOsKozteherTeljesites = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOsKozteherTeljesites");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean GYEDMelletiMunkavegzes
        {
            get
            {
                return _GYEDMelletiMunkavegzes;
            }
            // Required bool. Setting it does not fill GYEDMelletiMunkavegzesDatumTol or DatumIg.
            set
            {
                ReportPropertyChanging("GYEDMelletiMunkavegzes");
                _GYEDMelletiMunkavegzes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYEDMelletiMunkavegzes");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> LemasoltJOGAZON
        {
            get
            {
                return _LemasoltJOGAZON;
            }
            // Nullable Int32 stored as a plain number. It is not checked against JOGAZON or any
            // other JOGVISZONY.
            set
            {
                ReportPropertyChanging("LemasoltJOGAZON");
                _LemasoltJOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LemasoltJOGAZON");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GyedetKoveto3GYKedv
        {
            get
            {
                return _GyedetKoveto3GYKedv;
            }
            // Nullable flag, independent of its two date members.
            set
            {
                ReportPropertyChanging("GyedetKoveto3GYKedv");
                _GyedetKoveto3GYKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKoveto3GYKedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GyedetKoveto3GYKedvDatumtol
        {
            get
            {
                return _GyedetKoveto3GYKedvDatumtol;
            }
            // Date stored as given.
            set
            {
                ReportPropertyChanging("GyedetKoveto3GYKedvDatumtol");
                _GyedetKoveto3GYKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKoveto3GYKedvDatumtol");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GyedetKoveto3GYKedvDatumig
        {
            get
            {
                return _GyedetKoveto3GYKedvDatumig;
            }
            // Date stored as given; no ordering check against GyedetKoveto3GYKedvDatumtol.
            set
            {
                ReportPropertyChanging("GyedetKoveto3GYKedvDatumig");
                _GyedetKoveto3GYKedvDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKoveto3GYKedvDatumig");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GYEDMelletiMunkavegzesDatumTol
        {
            get
            {
                return _GYEDMelletiMunkavegzesDatumTol;
            }
            // Date stored as given, whatever the required GYEDMelletiMunkavegzes flag holds.
            set
            {
                ReportPropertyChanging("GYEDMelletiMunkavegzesDatumTol");
                _GYEDMelletiMunkavegzesDatumTol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYEDMelletiMunkavegzesDatumTol");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GYEDMelletiMunkavegzesDatumIg
        {
            get
            {
                return _GYEDMelletiMunkavegzesDatumIg;
            }
            // Date stored as given; null allowed.
            set
            {
                ReportPropertyChanging("GYEDMelletiMunkavegzesDatumIg");
                _GYEDMelletiMunkavegzesDatumIg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYEDMelletiMunkavegzesDatumIg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean GYESMelletiMunkavegzes
        {
            get
            {
                return _GYESMelletiMunkavegzes;
            }
            // Required bool. Its date members are nullable and are not cleared when it is set to
            // false.
            set
            {
                ReportPropertyChanging("GYESMelletiMunkavegzes");
                _GYESMelletiMunkavegzes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYESMelletiMunkavegzes");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GYESMelletiMunkavegzesDatumTol
        {
            get
            {
                return _GYESMelletiMunkavegzesDatumTol;
            }
            // Date stored as given.
            set
            {
                ReportPropertyChanging("GYESMelletiMunkavegzesDatumTol");
                _GYESMelletiMunkavegzesDatumTol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYESMelletiMunkavegzesDatumTol");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GYESMelletiMunkavegzesDatumIg
        {
            get
            {
                return _GYESMelletiMunkavegzesDatumIg;
            }
            // Date stored as given.
            set
            {
                ReportPropertyChanging("GYESMelletiMunkavegzesDatumIg");
                _GYESMelletiMunkavegzesDatumIg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GYESMelletiMunkavegzesDatumIg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> RendszeresJovedelem
        {
            get
            {
                return _RendszeresJovedelem;
            }
            // Nullable flag with three states.
            set
            {
                ReportPropertyChanging("RendszeresJovedelem");
                _RendszeresJovedelem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RendszeresJovedelem");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HozottElozoNyugdijJarulekAlap
        {
            get
            {
                return _HozottElozoNyugdijJarulekAlap;
            }
            // Decimal? amount, stored without rounding.
            set
            {
                ReportPropertyChanging("HozottElozoNyugdijJarulekAlap");
                _HozottElozoNyugdijJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottElozoNyugdijJarulekAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HozottElozoEgbiztJarulekAlap
        {
            get
            {
                return _HozottElozoEgbiztJarulekAlap;
            }
            // Decimal? amount, stored as given.
            set
            {
                ReportPropertyChanging("HozottElozoEgbiztJarulekAlap");
                _HozottElozoEgbiztJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottElozoEgbiztJarulekAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HozottNyugdijJarulekKedv
        {
            get
            {
                return _HozottNyugdijJarulekKedv;
            }
            // Decimal? amount. No sum with HozottNyugdijJarulekLevont is formed here.
            set
            {
                ReportPropertyChanging("HozottNyugdijJarulekKedv");
                _HozottNyugdijJarulekKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottNyugdijJarulekKedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HozottNyugdijJarulekLevont
        {
            get
            {
                return _HozottNyugdijJarulekLevont;
            }
            // Decimal? amount, stored as given.
            set
            {
                ReportPropertyChanging("HozottNyugdijJarulekLevont");
                _HozottNyugdijJarulekLevont = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottNyugdijJarulekLevont");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HozottTermEgbiztJarulekKedv
        {
            get
            {
                return _HozottTermEgbiztJarulekKedv;
            }
            // Decimal? amount, stored as given.
            set
            {
                ReportPropertyChanging("HozottTermEgbiztJarulekKedv");
                _HozottTermEgbiztJarulekKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottTermEgbiztJarulekKedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HozottTermEgbiztJarulekLevont
        {
            get
            {
                return _HozottTermEgbiztJarulekLevont;
            }
            // Decimal? amount, stored as given.
            set
            {
                ReportPropertyChanging("HozottTermEgbiztJarulekLevont");
                _HozottTermEgbiztJarulekLevont = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottTermEgbiztJarulekLevont");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HozottPenzbEgbiztJarulekKedv
        {
            get
            {
                return _HozottPenzbEgbiztJarulekKedv;
            }
            // Decimal? amount, stored as given.
            set
            {
                ReportPropertyChanging("HozottPenzbEgbiztJarulekKedv");
                _HozottPenzbEgbiztJarulekKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottPenzbEgbiztJarulekKedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HozottPenzbEgbiztJarulekLevont
        {
            get
            {
                return _HozottPenzbEgbiztJarulekLevont;
            }
            // Decimal? amount, stored as given.
            set
            {
                ReportPropertyChanging("HozottPenzbEgbiztJarulekLevont");
                _HozottPenzbEgbiztJarulekLevont = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottPenzbEgbiztJarulekLevont");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HozottMunkaPiaciJarLevont
        {
            get
            {
                return _HozottMunkaPiaciJarLevont;
            }
            // Decimal? amount; null leaves it unset rather than zero.
            set
            {
                ReportPropertyChanging("HozottMunkaPiaciJarLevont");
                _HozottMunkaPiaciJarLevont = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottMunkaPiaciJarLevont");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean HozottJarulekAdatokIgazolasra
        {
            get
            {
                return _HozottJarulekAdatokIgazolasra;
            }
            // Required bool and the last scalar setter. Like the others, it reports even when the
            // value is unchanged.
            set
            {
                ReportPropertyChanging("HozottJarulekAdatokIgazolasra");
                _HozottJarulekAdatokIgazolasra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottJarulekAdatokIgazolasra");
            }
        }
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_CSATOLMANY_JOGVISZONY", "CSATOLMANY")]
        public EntityCollection<CSATOLMANY> CSATOLMANY
        {
            // Collection navigation for CSATOLMANY. The association name and target role strings
            // must match the model's CSDL exactly, or the relationship manager throws when the
            // property is used.
            get
            {
                // Returns the EntityCollection kept by the relationship manager. On a detached
                // object it starts empty, and repeated reads return the collection for the same
                // association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CSATOLMANY>("DBGalnoDorElozoEvModel.FK_CSATOLMANY_JOGVISZONY", "CSATOLMANY");
            }
            // A setter is present so property-based deserialization can supply a ready collection,
            // since the member carries DataMember while XmlIgnore and SoapIgnore keep it out of
            // XML and SOAP output.
            set
            {
                // Assigning null is ignored: the existing collection stays in place and no
                // relationships are removed.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CSATOLMANY>("DBGalnoDorElozoEvModel.FK_CSATOLMANY_JOGVISZONY", "CSATOLMANY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_EGBIZTJARULEK_JOGVISZONY", "EGBiztJarulekElozoEv")]
        public EntityCollection<EGBiztJarulekElozoEv> EGBiztJarulekElozoEv
        {
            get
            {
                // Same pattern as CSATOLMANY. Note that the association name uses EGBIZTJARULEK
                // while the role name and property name differ in spelling.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EGBiztJarulekElozoEv>("DBGalnoDorElozoEvModel.FK_EGBIZTJARULEK_JOGVISZONY", "EGBiztJarulekElozoEv");
            }
            set
            {
                // Null is ignored; only a non-null collection is handed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EGBiztJarulekElozoEv>("DBGalnoDorElozoEvModel.FK_EGBIZTJARULEK_JOGVISZONY", "EGBiztJarulekElozoEv", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_ELOZOHAVIBER_JOGVISZONY", "EHAVIBER")]
        public EntityCollection<EHAVIBER> EHAVIBER
        {
            get
            {
                // The association name FK_ELOZOHAVIBER_JOGVISZONY differs from the property name.
                // Renaming the property does not require changing the string, but renaming the
                // association does.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EHAVIBER>("DBGalnoDorElozoEvModel.FK_ELOZOHAVIBER_JOGVISZONY", "EHAVIBER");
            }
            set
            {
                // Null is ignored here as well.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EHAVIBER>("DBGalnoDorElozoEvModel.FK_ELOZOHAVIBER_JOGVISZONY", "EHAVIBER", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_ELOZOTAVOLLET_JOGVISZONY", "ElozoTavollet")]
        public EntityCollection<ElozoTavollet> ElozoTavollet
        {
            get
            {
                // Returns the collection for FK_ELOZOTAVOLLET_JOGVISZONY; its contents depend on
                // what the context has loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ElozoTavollet>("DBGalnoDorElozoEvModel.FK_ELOZOTAVOLLET_JOGVISZONY", "ElozoTavollet");
            }
            set
            {
                // Null is ignored; the current collection is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ElozoTavollet>("DBGalnoDorElozoEvModel.FK_ELOZOTAVOLLET_JOGVISZONY", "ElozoTavollet", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_EMUNKAIDO_JOGVISZONY", "EMUNKAIDO")]
        public EntityCollection<EMUNKAIDO> EMUNKAIDO
        {
            get
            {
                // Collection for FK_EMUNKAIDO_JOGVISZONY, retrieved by association and role name
                // on each call.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EMUNKAIDO>("DBGalnoDorElozoEvModel.FK_EMUNKAIDO_JOGVISZONY", "EMUNKAIDO");
            }
            set
            {
                // Null is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EMUNKAIDO>("DBGalnoDorElozoEvModel.FK_EMUNKAIDO_JOGVISZONY", "EMUNKAIDO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_EMUNKAKOR_JOGVISZONY", "EMUNKAKOR")]
        public EntityCollection<EMUNKAKOR> EMUNKAKOR
        {
            get
            {
                // Collection for FK_EMUNKAKOR_JOGVISZONY. It is unrelated to the MUNKAKOR string
                // scalar on this entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EMUNKAKOR>("DBGalnoDorElozoEvModel.FK_EMUNKAKOR_JOGVISZONY", "EMUNKAKOR");
            }
            set
            {
                // Null is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EMUNKAKOR>("DBGalnoDorElozoEvModel.FK_EMUNKAKOR_JOGVISZONY", "EMUNKAKOR", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JOGEJUT_JOGVISZONY", "JOGEJUT")]
        public EntityCollection<JOGEJUT> JOGEJUT
        {
            get
            {
                // Collection for FK_JOGEJUT_JOGVISZONY.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGEJUT>("DBGalnoDorElozoEvModel.FK_JOGEJUT_JOGVISZONY", "JOGEJUT");
            }
            set
            {
                // Null is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGEJUT>("DBGalnoDorElozoEvModel.FK_JOGEJUT_JOGVISZONY", "JOGEJUT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JOGLEVON_JOGVISZONY", "JOGLEVON")]
        public EntityCollection<JOGLEVON> JOGLEVON
        {
            get
            {
                // Collection for FK_JOGLEVON_JOGVISZONY.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGLEVON>("DBGalnoDorElozoEvModel.FK_JOGLEVON_JOGVISZONY", "JOGLEVON");
            }
            set
            {
                // Null is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGLEVON>("DBGalnoDorElozoEvModel.FK_JOGLEVON_JOGVISZONY", "JOGLEVON", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JOGPOTLEK_JOGVISZONY", "JOGPOTLEK")]
        public EntityCollection<JOGPOTLEK> JOGPOTLEK
        {
            get
            {
                // Collection for FK_JOGPOTLEK_JOGVISZONY.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGPOTLEK>("DBGalnoDorElozoEvModel.FK_JOGPOTLEK_JOGVISZONY", "JOGPOTLEK");
            }
            set
            {
                // Null is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGPOTLEK>("DBGalnoDorElozoEvModel.FK_JOGPOTLEK_JOGVISZONY", "JOGPOTLEK", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_TBELLATAS_JOGVISZONY", "JOGTBELL")]
        public EntityCollection<JOGTBELL> JOGTBELL
        {
            get
            {
                // The association here is FK_TBELLATAS_JOGVISZONY while the role and property are
                // JOGTBELL, so both strings are needed and must stay in step with the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGTBELL>("DBGalnoDorElozoEvModel.FK_TBELLATAS_JOGVISZONY", "JOGTBELL");
            }
            set
            {
                // Null is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGTBELL>("DBGalnoDorElozoEvModel.FK_TBELLATAS_JOGVISZONY", "JOGTBELL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY")]
        public KTGHELY KTGHELY1
        {
            // Single-valued navigation under role KTGHELY, exposed as KTGHELY1 because the scalar
            // KTGHELY already uses that name on this class.
            get
            {
                // Returns the reference's Value, which is null when no related KTGHELY has been
                // loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorElozoEvModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY").Value;
            }
            // Setting Value replaces the related KTGHELY, and setting null removes the
            // relationship. The scalar KTGHELY int is not changed by this setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorElozoEvModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELY1Reference
        {
            // The EntityReference behind KTGHELY1, used to load or inspect the relationship.
            // BrowsableAttribute(false) hides it from designers and property grids.
            get
            {
                // Uses the same association and role strings as KTGHELY1, so both properties act
                // on one relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBGalnoDorElozoEvModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY");
            }
            set
            {
                // Null is ignored. A non-null reference is passed to InitializeRelatedReference
                // instead of replacing Value.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("DBGalnoDorElozoEvModel.FK_JOGVISZONY_KOLTSEGHELY", "KTGHELY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JOGVISZONY_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY
        {
            // Single-valued navigation to the SZEMELY entity. It is stored apart from the
            // SZEMELYAZ scalar, which this class does not update from it.
            get
            {
                // Returns null when no SZEMELY is loaded or attached for this relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_JOGVISZONY_SZEMELY", "SZEMELY").Value;
            }
            // Setting Value changes the related SZEMELY, and setting null removes the
            // relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_JOGVISZONY_SZEMELY", "SZEMELY").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference
        {
            // EntityReference form of SZEMELY, sharing its association and role strings.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_JOGVISZONY_SZEMELY", "SZEMELY");
            }
            set
            {
                // Null is ignored; only a non-null reference is initialised.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_JOGVISZONY_SZEMELY", "SZEMELY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_KILEPOADATLAPADAT_JOGVISZONY", "KilepoAdatlapAdat")]
        public EntityCollection<KilepoAdatlapAdat> KilepoAdatlapAdat
        {
            get
            {
                // Collection for FK_KILEPOADATLAPADAT_JOGVISZONY.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KilepoAdatlapAdat>("DBGalnoDorElozoEvModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "KilepoAdatlapAdat");
            }
            set
            {
                // Null is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KilepoAdatlapAdat>("DBGalnoDorElozoEvModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "KilepoAdatlapAdat", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_MunkPJarulekNegyedevek_JOGVISZONY", "MunkPJarulekNegyedevek")]
        public EntityCollection<MunkPJarulekNegyedevek> MunkPJarulekNegyedevek
        {
            get
            {
                // Collection for FK_MunkPJarulekNegyedevek_JOGVISZONY. The association string
                // keeps its mixed case, and the lookup depends on that exact spelling.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MunkPJarulekNegyedevek>("DBGalnoDorElozoEvModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "MunkPJarulekNegyedevek");
            }
            set
            {
                // Null is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MunkPJarulekNegyedevek>("DBGalnoDorElozoEvModel.FK_MunkPJarulekNegyedevek_JOGVISZONY", "MunkPJarulekNegyedevek", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT")]
        public EntityCollection<SZAMFEJT> SZAMFEJT
        {
            get
            {
                // Collection for FK_SZAMFEJT_JOGVISZONY.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT");
            }
            set
            {
                // Null is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZAMFEJT>("DBGalnoDorElozoEvModel.FK_SZAMFEJT_JOGVISZONY", "SZAMFEJT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_TAVOLLETADATOK_JOGVISZONY", "TavolletAdatok")]
        public EntityCollection<TavolletAdatok> TavolletAdatok
        {
            get
            {
                // Collection for FK_TAVOLLETADATOK_JOGVISZONY, the last navigation member. Like
                // the others, it is reached only through the relationship manager.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TavolletAdatok>("DBGalnoDorElozoEvModel.FK_TAVOLLETADATOK_JOGVISZONY", "TavolletAdatok");
            }
            set
            {
                // Null is ignored; the existing collection and its relationships stay as they are.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TavolletAdatok>("DBGalnoDorElozoEvModel.FK_TAVOLLETADATOK_JOGVISZONY", "TavolletAdatok", value);
                }
            }
        }
        #endregion
    }

    #endregion
    

}
