/*
 * Adds mapped scalar properties to the SZAMFEJT Entity Framework entity: Boolean flags, nullable
 * and non-nullable dates, decimal amounts, integer codes and strings. Every getter returns its
 * backing field as it is. Every setter runs the same five calls in a fixed order: the partial
 * Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue into the backing field,
 * ReportPropertyChanged, then the partial Changed hook. The members share two kinds of state: the
 * backing fields, and the change tracker of whatever object context the entity is attached to. No
 * setter compares the new value with the old one or checks one property against another, so
 * relations between fields, such as a flag and its date range, are kept only by the code that
 * assigns them.
 */
namespace Ber.ElozoEviDB {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// There are no comments for SZAMFEJT in the schema.
    /// </summary>
    public partial class SZAMFEJT : EntityObject {
        #region Properties
        /// <summary>
        /// EntityKeyProperty=false keeps this property out of the entity key, as it does for every
        /// property below, so assigning it never changes which row the entity stands for.
        /// IsNullable=false matches the non-nullable Boolean type. DataMemberAttribute includes the
        /// property when the entity is serialized with a DataContract serializer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean KulfoldonDolgozik {
            // Returns the stored flag directly. Reading never involves the change tracker, so it
            // behaves the same whether or not the entity is attached to a context.
            get {
                return _KulfoldonDolgozik;
            }
            // The setter does not compare the new value with the current one. Assigning the value
            // the property already holds still runs both notifications and both hooks, and the
            // context can treat the property as modified.
            set {
                // The Changing hook runs before the tracker hears of anything. An implementation
                // that throws therefore stops the assignment with no notification sent and the
                // field untouched. If no part of the partial class implements the hook, the call
                // does nothing.
                OnKulfoldonDolgozikChanging(value);
                // This call has to come before the field is written, because the tracker can still
                // read the old value here and keep it as the property's original value. Writing
                // the field first would leave the tracker seeing only the new value.
                ReportPropertyChanging("KulfoldonDolgozik");
                // For a non-nullable Boolean, SetValidValue hands the value back as given. Only
                // the string overloads used further down, which take an isNullable argument, can
                // reject a value.
                _KulfoldonDolgozik = StructuralObject.SetValidValue(value);
                // Pairs with the ReportPropertyChanging call above. The context marks the property
                // modified here, and PropertyChanged listeners see the new value because the field
                // has already been written.
                ReportPropertyChanged("KulfoldonDolgozik");
                // The Changed hook runs last, once the field and the tracker agree. An
                // implementation can read the property here and update other state from the new
                // value.
                OnKulfoldonDolgozikChanged();
            }
        }
        /// <summary>
        /// The Changing hook receives the incoming value. Inside the hook the property still
        /// returns the old value, because the field has not been written yet, so both values are
        /// available for comparison.
        /// </summary>
        partial void OnKulfoldonDolgozikChanging(global::System.Boolean value);
        /// <summary>
        /// The Changed hook takes no parameter. An implementation reads the new value from the
        /// property itself.
        /// </summary>
        partial void OnKulfoldonDolgozikChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KulfoldonDolgozikKezdet {
            // Nullable start date stored next to the KulfoldonDolgozik flag, with null meaning no
            // date is stored. The setter accepts any date, or null, whatever the flag holds and
            // whatever KulfoldonDolgozikVeg holds. Keeping the flag and the two dates consistent
            // is up to the callers.
            get {
                return _KulfoldonDolgozikKezdet;
            }
            // Assigning null goes through the same five calls as assigning a date, so clearing the
            // value is also reported to the tracker as a change.
            set {
                OnKulfoldonDolgozikKezdetChanging(value);
                ReportPropertyChanging("KulfoldonDolgozikKezdet");
                _KulfoldonDolgozikKezdet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KulfoldonDolgozikKezdet");
                OnKulfoldonDolgozikKezdetChanged();
            }
        }
        /// <summary>
        /// Receives a Nullable&lt;DateTime&gt;, so an implementation must expect null as well as a
        /// date.
        /// </summary>
        partial void OnKulfoldonDolgozikKezdetChanging(Nullable<global::System.DateTime> value);
        partial void OnKulfoldonDolgozikKezdetChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KulfoldonDolgozikVeg {
            // Nullable end date paired by name with KulfoldonDolgozikKezdet. Nothing here requires
            // the end to fall on or after the start; for example, a start of the 10th and an end
            // of the 5th of the same month are both stored as given.
            get {
                return _KulfoldonDolgozikVeg;
            }
            set {
                OnKulfoldonDolgozikVegChanging(value);
                ReportPropertyChanging("KulfoldonDolgozikVeg");
                _KulfoldonDolgozikVeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KulfoldonDolgozikVeg");
                OnKulfoldonDolgozikVegChanged();
            }
        }
        partial void OnKulfoldonDolgozikVegChanging(Nullable<global::System.DateTime> value);
        partial void OnKulfoldonDolgozikVegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OsztondijasAdomentesOsszeg {
            // Non-nullable decimal. The amount can never be cleared, only set to a number such as
            // 0, and the model attribute marks the column IsNullable=false to match.
            get {
                return _OsztondijasAdomentesOsszeg;
            }
            set {
                OnOsztondijasAdomentesOsszegChanging(value);
                ReportPropertyChanging("OsztondijasAdomentesOsszeg");
                _OsztondijasAdomentesOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsztondijasAdomentesOsszeg");
                OnOsztondijasAdomentesOsszegChanged();
            }
        }
        /// <summary>
        /// Receives any decimal, negative values included; the setter applies no range check, so
        /// any limit would have to be enforced in a hook or by callers.
        /// </summary>
        partial void OnOsztondijasAdomentesOsszegChanging(global::System.Decimal value);
        partial void OnOsztondijasAdomentesOsszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KulfoldonDolgozikAdomentesOsszeg {
            // Unlike OsztondijasAdomentesOsszeg, this amount is nullable, so null and 0 are
            // different stored states. Code that adds it must handle null: in C#, (decimal?)1000 +
            // null gives null rather than 1000.
            get {
                return _KulfoldonDolgozikAdomentesOsszeg;
            }
            set {
                OnKulfoldonDolgozikAdomentesOsszegChanging(value);
                ReportPropertyChanging("KulfoldonDolgozikAdomentesOsszeg");
                _KulfoldonDolgozikAdomentesOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KulfoldonDolgozikAdomentesOsszeg");
                OnKulfoldonDolgozikAdomentesOsszegChanged();
            }
        }
        partial void OnKulfoldonDolgozikAdomentesOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnKulfoldonDolgozikAdomentesOsszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KulfoldonDolgozikAdokotelesOsszeg {
            // Stored separately from KulfoldonDolgozikAdomentesOsszeg, and no setter adds or
            // checks the two against each other. A caller totalling them with GetValueOrDefault
            // gets, for 500 and null, 500 + 0 = 500.
            get {
                return _KulfoldonDolgozikAdokotelesOsszeg;
            }
            set {
                OnKulfoldonDolgozikAdokotelesOsszegChanging(value);
                ReportPropertyChanging("KulfoldonDolgozikAdokotelesOsszeg");
                _KulfoldonDolgozikAdokotelesOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KulfoldonDolgozikAdokotelesOsszeg");
                OnKulfoldonDolgozikAdokotelesOsszegChanged();
            }
        }
        partial void OnKulfoldonDolgozikAdokotelesOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnKulfoldonDolgozikAdokotelesOsszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SZJALenemvonhato {
            // Flag paired by name with SZJALenemvonhatoOsszeg. Neither setter touches the other
            // property, so turning the flag off leaves the amount at whatever value was last
            // assigned.
            get {
                return _SZJALenemvonhato;
            }
            set {
                OnSZJALenemvonhatoChanging(value);
                ReportPropertyChanging("SZJALenemvonhato");
                _SZJALenemvonhato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJALenemvonhato");
                OnSZJALenemvonhatoChanged();
            }
        }
        partial void OnSZJALenemvonhatoChanging(global::System.Boolean value);
        partial void OnSZJALenemvonhatoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SZJALenemvonhatoOsszeg {
            // Non-nullable decimal, so it always holds a number even while SZJALenemvonhato is
            // false.
            get {
                return _SZJALenemvonhatoOsszeg;
            }
            set {
                OnSZJALenemvonhatoOsszegChanging(value);
                ReportPropertyChanging("SZJALenemvonhatoOsszeg");
                _SZJALenemvonhatoOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJALenemvonhatoOsszeg");
                OnSZJALenemvonhatoOsszegChanged();
            }
        }
        partial void OnSZJALenemvonhatoOsszegChanging(global::System.Decimal value);
        partial void OnSZJALenemvonhatoOsszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EgyebJogviszonyMegnevezese {
            // Nullable string read and written as is; the getter returns null when nothing is
            // stored.
            get {
                return _EgyebJogviszonyMegnevezese;
            }
            set {
                OnEgyebJogviszonyMegnevezeseChanging(value);
                ReportPropertyChanging("EgyebJogviszonyMegnevezese");
                // The true argument lets SetValidValue accept null, so this string can be cleared
                // by assigning null without an exception.
                _EgyebJogviszonyMegnevezese = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EgyebJogviszonyMegnevezese");
                OnEgyebJogviszonyMegnevezeseChanged();
            }
        }
        partial void OnEgyebJogviszonyMegnevezeseChanging(global::System.String value);
        partial void OnEgyebJogviszonyMegnevezeseChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> EgyebSzerzodesTipusa {
            // Nullable integer code. The setter stores any Int32 or null with no range or lookup
            // check, so the set of valid codes is kept only by the code that assigns it.
            get {
                return _EgyebSzerzodesTipusa;
            }
            set {
                OnEgyebSzerzodesTipusaChanging(value);
                ReportPropertyChanging("EgyebSzerzodesTipusa");
                _EgyebSzerzodesTipusa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebSzerzodesTipusa");
                OnEgyebSzerzodesTipusaChanged();
            }
        }
        partial void OnEgyebSzerzodesTipusaChanging(Nullable<global::System.Int32> value);
        partial void OnEgyebSzerzodesTipusaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FelhasznalioSzerzodesDatum {
            // Nullable date. It is stored independently of FelhasznalioSzerzodesDijarany and
            // FelhasznalioSzerzodesTevekenyseg, which share its name prefix but are not checked
            // against it.
            get {
                return _FelhasznalioSzerzodesDatum;
            }
            set {
                OnFelhasznalioSzerzodesDatumChanging(value);
                ReportPropertyChanging("FelhasznalioSzerzodesDatum");
                _FelhasznalioSzerzodesDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FelhasznalioSzerzodesDatum");
                OnFelhasznalioSzerzodesDatumChanged();
            }
        }
        partial void OnFelhasznalioSzerzodesDatumChanging(Nullable<global::System.DateTime> value);
        partial void OnFelhasznalioSzerzodesDatumChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FelhasznalioSzerzodesDijarany {
            // Non-nullable decimal stored exactly as assigned. No scaling, rounding or range check
            // happens in the setter, so 0.25 and 25 are both kept unchanged.
            get {
                return _FelhasznalioSzerzodesDijarany;
            }
            set {
                OnFelhasznalioSzerzodesDijaranyChanging(value);
                ReportPropertyChanging("FelhasznalioSzerzodesDijarany");
                _FelhasznalioSzerzodesDijarany = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FelhasznalioSzerzodesDijarany");
                OnFelhasznalioSzerzodesDijaranyChanged();
            }
        }
        partial void OnFelhasznalioSzerzodesDijaranyChanging(global::System.Decimal value);
        partial void OnFelhasznalioSzerzodesDijaranyChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FelhasznalioSzerzodesTevekenyseg {
            // Nullable string. Like the other strings passed true for isNullable, it accepts null
            // without raising an exception.
            get {
                return _FelhasznalioSzerzodesTevekenyseg;
            }
            set {
                OnFelhasznalioSzerzodesTevekenysegChanging(value);
                ReportPropertyChanging("FelhasznalioSzerzodesTevekenyseg");
                // Passing true allows null. The non-nullable strings further down pass false
                // instead.
                _FelhasznalioSzerzodesTevekenyseg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FelhasznalioSzerzodesTevekenyseg");
                OnFelhasznalioSzerzodesTevekenysegChanged();
            }
        }
        partial void OnFelhasznalioSzerzodesTevekenysegChanging(global::System.String value);
        partial void OnFelhasznalioSzerzodesTevekenysegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EgyebOsztalekElolegAdoja {
            // Non-nullable decimal with no validation beyond its type; negative amounts are stored
            // unchanged.
            get {
                return _EgyebOsztalekElolegAdoja;
            }
            set {
                OnEgyebOsztalekElolegAdojaChanging(value);
                ReportPropertyChanging("EgyebOsztalekElolegAdoja");
                _EgyebOsztalekElolegAdoja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebOsztalekElolegAdoja");
                OnEgyebOsztalekElolegAdojaChanged();
            }
        }
        partial void OnEgyebOsztalekElolegAdojaChanging(global::System.Decimal value);
        partial void OnEgyebOsztalekElolegAdojaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal MashonnanHozott14SzEHOOsszeg {
            // Non-nullable decimal. The number in the name is part of the property name, and the
            // same string must be used in both tracker calls.
            get {
                return _MashonnanHozott14SzEHOOsszeg;
            }
            set {
                OnMashonnanHozott14SzEHOOsszegChanging(value);
                ReportPropertyChanging("MashonnanHozott14SzEHOOsszeg");
                _MashonnanHozott14SzEHOOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MashonnanHozott14SzEHOOsszeg");
                OnMashonnanHozott14SzEHOOsszegChanged();
            }
        }
        partial void OnMashonnanHozott14SzEHOOsszegChanging(global::System.Decimal value);
        partial void OnMashonnanHozott14SzEHOOsszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> EgyebLeszeMasJovedelmeKerdes {
            // Three-state flag: true, false, or null when no answer is stored. A test such as x ==
            // true treats null like false, while x.Value throws InvalidOperationException on null,
            // so readers have to choose which behaviour they want.
            get {
                return _EgyebLeszeMasJovedelmeKerdes;
            }
            set {
                OnEgyebLeszeMasJovedelmeKerdesChanging(value);
                ReportPropertyChanging("EgyebLeszeMasJovedelmeKerdes");
                _EgyebLeszeMasJovedelmeKerdes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebLeszeMasJovedelmeKerdes");
                OnEgyebLeszeMasJovedelmeKerdesChanged();
            }
        }
        /// <summary>
        /// The hook receives a Nullable&lt;Boolean&gt;, so an implementation sees null as a
        /// distinct third value.
        /// </summary>
        partial void OnEgyebLeszeMasJovedelmeKerdesChanging(Nullable<global::System.Boolean> value);
        partial void OnEgyebLeszeMasJovedelmeKerdesChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OnalloTevKoltseghanyad {
            // Non-nullable decimal stored as assigned, with no range check.
            get {
                return _OnalloTevKoltseghanyad;
            }
            set {
                OnOnalloTevKoltseghanyadChanging(value);
                ReportPropertyChanging("OnalloTevKoltseghanyad");
                _OnalloTevKoltseghanyad = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OnalloTevKoltseghanyad");
                OnOnalloTevKoltseghanyadChanged();
            }
        }
        partial void OnOnalloTevKoltseghanyadChanging(global::System.Decimal value);
        partial void OnOnalloTevKoltseghanyadChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemOsszevonandoAdoalap {
            // Non-nullable decimal. It is not linked by code to NemOsszevonandoSZJA_; changing one
            // leaves the other as it was.
            get {
                return _NemOsszevonandoAdoalap;
            }
            set {
                OnNemOsszevonandoAdoalapChanging(value);
                ReportPropertyChanging("NemOsszevonandoAdoalap");
                _NemOsszevonandoAdoalap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemOsszevonandoAdoalap");
                OnNemOsszevonandoAdoalapChanged();
            }
        }
        partial void OnNemOsszevonandoAdoalapChanging(global::System.Decimal value);
        partial void OnNemOsszevonandoAdoalapChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemOsszevonandoSZJA_ {
            // The name ends in an underscore. The strings passed to ReportPropertyChanging and
            // ReportPropertyChanged must match the mapped property name exactly, underscore
            // included, because the tracker looks the property up by that string.
            get {
                return _NemOsszevonandoSZJA_;
            }
            set {
                OnNemOsszevonandoSZJA_Changing(value);
                ReportPropertyChanging("NemOsszevonandoSZJA_");
                _NemOsszevonandoSZJA_ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemOsszevonandoSZJA_");
                OnNemOsszevonandoSZJA_Changed();
            }
        }
        /// <summary>
        /// The hook names keep the trailing underscore before Changing and Changed, so an
        /// implementation must use these exact method names.
        /// </summary>
        partial void OnNemOsszevonandoSZJA_Changing(global::System.Decimal value);
        partial void OnNemOsszevonandoSZJA_Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemOsszevonandoOsztalekElolegOsszeg {
            // Non-nullable decimal paired by name with NemOsszevonandoOsztalekElolegSZJA. The two
            // are stored independently.
            get {
                return _NemOsszevonandoOsztalekElolegOsszeg;
            }
            set {
                OnNemOsszevonandoOsztalekElolegOsszegChanging(value);
                ReportPropertyChanging("NemOsszevonandoOsztalekElolegOsszeg");
                _NemOsszevonandoOsztalekElolegOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemOsszevonandoOsztalekElolegOsszeg");
                OnNemOsszevonandoOsztalekElolegOsszegChanged();
            }
        }
        partial void OnNemOsszevonandoOsztalekElolegOsszegChanging(global::System.Decimal value);
        partial void OnNemOsszevonandoOsztalekElolegOsszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemOsszevonandoOsztalekElolegSZJA {
            // Non-nullable decimal. No setter derives it from NemOsszevonandoOsztalekElolegOsszeg;
            // any such calculation happens wherever the values are assigned.
            get {
                return _NemOsszevonandoOsztalekElolegSZJA;
            }
            set {
                OnNemOsszevonandoOsztalekElolegSZJAChanging(value);
                ReportPropertyChanging("NemOsszevonandoOsztalekElolegSZJA");
                _NemOsszevonandoOsztalekElolegSZJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemOsszevonandoOsztalekElolegSZJA");
                OnNemOsszevonandoOsztalekElolegSZJAChanged();
            }
        }
        partial void OnNemOsszevonandoOsztalekElolegSZJAChanging(global::System.Decimal value);
        partial void OnNemOsszevonandoOsztalekElolegSZJAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean KATA {
            // Boolean flag that sits next to KATAOsszeg in the model. Neither setter reads or
            // resets the other property.
            get {
                return _KATA;
            }
            set {
                OnKATAChanging(value);
                ReportPropertyChanging("KATA");
                _KATA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KATA");
                OnKATAChanged();
            }
        }
        partial void OnKATAChanging(global::System.Boolean value);
        partial void OnKATAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal AltalanyAdoHalmozottArbevetel {
            // Non-nullable decimal, kept independent of AltalanyAdoKoltseghanyad.
            get {
                return _AltalanyAdoHalmozottArbevetel;
            }
            set {
                OnAltalanyAdoHalmozottArbevetelChanging(value);
                ReportPropertyChanging("AltalanyAdoHalmozottArbevetel");
                _AltalanyAdoHalmozottArbevetel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AltalanyAdoHalmozottArbevetel");
                OnAltalanyAdoHalmozottArbevetelChanged();
            }
        }
        partial void OnAltalanyAdoHalmozottArbevetelChanging(global::System.Decimal value);
        partial void OnAltalanyAdoHalmozottArbevetelChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal AltalanyAdoKoltseghanyad {
            // Non-nullable decimal with no range check. It is not derived from
            // AltalanyAdoHalmozottArbevetel inside this class.
            get {
                return _AltalanyAdoKoltseghanyad;
            }
            set {
                OnAltalanyAdoKoltseghanyadChanging(value);
                ReportPropertyChanging("AltalanyAdoKoltseghanyad");
                _AltalanyAdoKoltseghanyad = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AltalanyAdoKoltseghanyad");
                OnAltalanyAdoKoltseghanyadChanged();
            }
        }
        partial void OnAltalanyAdoKoltseghanyadChanging(global::System.Decimal value);
        partial void OnAltalanyAdoKoltseghanyadChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EVANegyedevesBevetel {
            // Non-nullable decimal stored exactly as assigned.
            get {
                return _EVANegyedevesBevetel;
            }
            set {
                OnEVANegyedevesBevetelChanging(value);
                ReportPropertyChanging("EVANegyedevesBevetel");
                _EVANegyedevesBevetel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EVANegyedevesBevetel");
                OnEVANegyedevesBevetelChanged();
            }
        }
        partial void OnEVANegyedevesBevetelChanging(global::System.Decimal value);
        partial void OnEVANegyedevesBevetelChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MegvaltozottMunkakepesseg {
            // Flag paired by name with the two MegvaltozottMunkakepesseg dates and
            // MegvaltozottMunkakepessegKedvOsszeg. Turning it off does not clear them.
            get {
                return _MegvaltozottMunkakepesseg;
            }
            set {
                OnMegvaltozottMunkakepessegChanging(value);
                ReportPropertyChanging("MegvaltozottMunkakepesseg");
                _MegvaltozottMunkakepesseg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepesseg");
                OnMegvaltozottMunkakepessegChanged();
            }
        }
        partial void OnMegvaltozottMunkakepessegChanging(global::System.Boolean value);
        partial void OnMegvaltozottMunkakepessegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MegvaltozottMunkakepessegDatumtol {
            // Nullable start date. Its setter accepts null or any date regardless of
            // MegvaltozottMunkakepesseg and MegvaltozottMunkakepessegDatumig.
            get {
                return _MegvaltozottMunkakepessegDatumtol;
            }
            set {
                OnMegvaltozottMunkakepessegDatumtolChanging(value);
                ReportPropertyChanging("MegvaltozottMunkakepessegDatumtol");
                _MegvaltozottMunkakepessegDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepessegDatumtol");
                OnMegvaltozottMunkakepessegDatumtolChanged();
            }
        }
        partial void OnMegvaltozottMunkakepessegDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnMegvaltozottMunkakepessegDatumtolChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MegvaltozottMunkakepessegDatumig {
            // Nullable end date. It can be earlier than MegvaltozottMunkakepessegDatumtol or
            // present without a start date, because no setter compares them.
            get {
                return _MegvaltozottMunkakepessegDatumig;
            }
            set {
                OnMegvaltozottMunkakepessegDatumigChanging(value);
                ReportPropertyChanging("MegvaltozottMunkakepessegDatumig");
                _MegvaltozottMunkakepessegDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepessegDatumig");
                OnMegvaltozottMunkakepessegDatumigChanged();
            }
        }
        partial void OnMegvaltozottMunkakepessegDatumigChanging(Nullable<global::System.DateTime> value);
        partial void OnMegvaltozottMunkakepessegDatumigChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> MegvaltozottMunkakepessegKedvOsszeg {
            // Nullable decimal, so a stored zero and no stored amount (null) stay distinguishable
            // to readers.
            get {
                return _MegvaltozottMunkakepessegKedvOsszeg;
            }
            set {
                OnMegvaltozottMunkakepessegKedvOsszegChanging(value);
                ReportPropertyChanging("MegvaltozottMunkakepessegKedvOsszeg");
                _MegvaltozottMunkakepessegKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MegvaltozottMunkakepessegKedvOsszeg");
                OnMegvaltozottMunkakepessegKedvOsszegChanged();
            }
        }
        partial void OnMegvaltozottMunkakepessegKedvOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnMegvaltozottMunkakepessegKedvOsszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VallalkozoLevontEgyeniJarulekok {
            // Non-nullable decimal, one of a group of Vallalkozo amounts below that are each
            // stored independently.
            get {
                return _VallalkozoLevontEgyeniJarulekok;
            }
            set {
                OnVallalkozoLevontEgyeniJarulekokChanging(value);
                ReportPropertyChanging("VallalkozoLevontEgyeniJarulekok");
                _VallalkozoLevontEgyeniJarulekok = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VallalkozoLevontEgyeniJarulekok");
                OnVallalkozoLevontEgyeniJarulekokChanged();
            }
        }
        partial void OnVallalkozoLevontEgyeniJarulekokChanging(global::System.Decimal value);
        partial void OnVallalkozoLevontEgyeniJarulekokChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VallalkozoiSZJAEloleg {
            // Non-nullable decimal. Nothing in the setter computes it from the revenue, cost or
            // loss properties that follow.
            get {
                return _VallalkozoiSZJAEloleg;
            }
            set {
                OnVallalkozoiSZJAElolegChanging(value);
                ReportPropertyChanging("VallalkozoiSZJAEloleg");
                _VallalkozoiSZJAEloleg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VallalkozoiSZJAEloleg");
                OnVallalkozoiSZJAElolegChanged();
            }
        }
        partial void OnVallalkozoiSZJAElolegChanging(global::System.Decimal value);
        partial void OnVallalkozoiSZJAElolegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VallalkozoiSZJAArbevetel {
            // Non-nullable decimal stored as assigned.
            get {
                return _VallalkozoiSZJAArbevetel;
            }
            set {
                OnVallalkozoiSZJAArbevetelChanging(value);
                ReportPropertyChanging("VallalkozoiSZJAArbevetel");
                _VallalkozoiSZJAArbevetel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VallalkozoiSZJAArbevetel");
                OnVallalkozoiSZJAArbevetelChanged();
            }
        }
        partial void OnVallalkozoiSZJAArbevetelChanging(global::System.Decimal value);
        partial void OnVallalkozoiSZJAArbevetelChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VallalkozoiSZJAKoltseg {
            // Non-nullable decimal. It is not compared with VallalkozoiSZJAArbevetel, so a cost
            // larger than the revenue is stored unchanged.
            get {
                return _VallalkozoiSZJAKoltseg;
            }
            set {
                OnVallalkozoiSZJAKoltsegChanging(value);
                ReportPropertyChanging("VallalkozoiSZJAKoltseg");
                _VallalkozoiSZJAKoltseg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VallalkozoiSZJAKoltseg");
                OnVallalkozoiSZJAKoltsegChanged();
            }
        }
        partial void OnVallalkozoiSZJAKoltsegChanging(global::System.Decimal value);
        partial void OnVallalkozoiSZJAKoltsegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VallalkozoiSZJAAthozottVeszteseg {
            // Non-nullable decimal stored as assigned, with no sign check.
            get {
                return _VallalkozoiSZJAAthozottVeszteseg;
            }
            set {
                // The hooks for this property spell the word with an accented letter, while the
                // property and the strings passed to the tracker do not. An implementation must
                // use the accented method names declared below, or it will not be called.
                OnVallalkozoiSZJAAthozottVeszteségChanging(value);
                ReportPropertyChanging("VallalkozoiSZJAAthozottVeszteseg");
                _VallalkozoiSZJAAthozottVeszteseg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VallalkozoiSZJAAthozottVeszteseg");
                OnVallalkozoiSZJAAthozottVeszteségChanged();
            }
        }
        /// <summary>
        /// Partial hook declared with the accented spelling; any implementation has to match this
        /// name and its Decimal parameter exactly.
        /// </summary>
        partial void OnVallalkozoiSZJAAthozottVeszteségChanging(global::System.Decimal value);
        partial void OnVallalkozoiSZJAAthozottVeszteségChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VallalkozoiSZJAErtekcsokkenes {
            // Non-nullable decimal stored as assigned.
            get {
                return _VallalkozoiSZJAErtekcsokkenes;
            }
            set {
                OnVallalkozoiSZJAErtekcsokkenesChanging(value);
                ReportPropertyChanging("VallalkozoiSZJAErtekcsokkenes");
                _VallalkozoiSZJAErtekcsokkenes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VallalkozoiSZJAErtekcsokkenes");
                OnVallalkozoiSZJAErtekcsokkenesChanged();
            }
        }
        partial void OnVallalkozoiSZJAErtekcsokkenesChanging(global::System.Decimal value);
        partial void OnVallalkozoiSZJAErtekcsokkenesChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EvaElolegOsszeg {
            // Non-nullable decimal. It is not derived from EVANegyedevesBevetel in this class.
            get {
                return _EvaElolegOsszeg;
            }
            set {
                OnEvaElolegOsszegChanging(value);
                ReportPropertyChanging("EvaElolegOsszeg");
                _EvaElolegOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EvaElolegOsszeg");
                OnEvaElolegOsszegChanged();
            }
        }
        partial void OnEvaElolegOsszegChanging(global::System.Decimal value);
        partial void OnEvaElolegOsszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal KATAOsszeg {
            // Non-nullable decimal. It is stored even while KATA is false, because neither setter
            // consults the other.
            get {
                return _KATAOsszeg;
            }
            set {
                OnKATAOsszegChanging(value);
                ReportPropertyChanging("KATAOsszeg");
                _KATAOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KATAOsszeg");
                OnKATAOsszegChanged();
            }
        }
        partial void OnKATAOsszegChanging(global::System.Decimal value);
        partial void OnKATAOsszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 VallalatAdofizetesModja {
            // Non-nullable integer code. Unlike EgyebSzerzodesTipusa it cannot be null, and any
            // Int32 value is accepted without a range check.
            get {
                return _VallalatAdofizetesModja;
            }
            set {
                OnVallalatAdofizetesModjaChanging(value);
                ReportPropertyChanging("VallalatAdofizetesModja");
                _VallalatAdofizetesModja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VallalatAdofizetesModja");
                OnVallalatAdofizetesModjaChanged();
            }
        }
        partial void OnVallalatAdofizetesModjaChanging(global::System.Int32 value);
        partial void OnVallalatAdofizetesModjaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EHOMunkavallalo14Alap {
            // Nullable decimal; null means no base amount is stored, which is distinct from a
            // stored 0.
            get {
                return _EHOMunkavallalo14Alap;
            }
            set {
                OnEHOMunkavallalo14AlapChanging(value);
                ReportPropertyChanging("EHOMunkavallalo14Alap");
                _EHOMunkavallalo14Alap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EHOMunkavallalo14Alap");
                OnEHOMunkavallalo14AlapChanged();
            }
        }
        partial void OnEHOMunkavallalo14AlapChanging(Nullable<global::System.Decimal> value);
        partial void OnEHOMunkavallalo14AlapChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MinimumJarulekAlap {
            // The column is declared non-nullable, and the property holds a string rather than a
            // number.
            get {
                return _MinimumJarulekAlap;
            }
            set {
                OnMinimumJarulekAlapChanging(value);
                ReportPropertyChanging("MinimumJarulekAlap");
                // With false, SetValidValue throws a ConstraintException on null. By then the
                // Changing hook and ReportPropertyChanging have already run, but the field keeps
                // its old value and neither ReportPropertyChanged nor the Changed hook runs.
                _MinimumJarulekAlap = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MinimumJarulekAlap");
                OnMinimumJarulekAlapChanged();
            }
        }
        partial void OnMinimumJarulekAlapChanging(global::System.String value);
        partial void OnMinimumJarulekAlapChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VallalatTipus {
            // Non-nullable string. Assigning null fails in the same way as for MinimumJarulekAlap.
            get {
                return _VallalatTipus;
            }
            set {
                OnVallalatTipusChanging(value);
                ReportPropertyChanging("VallalatTipus");
                // The false argument makes null an error here. Non-null strings, the empty string
                // included, pass through unchanged.
                _VallalatTipus = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VallalatTipus");
                OnVallalatTipusChanged();
            }
        }
        partial void OnVallalatTipusChanging(global::System.String value);
        partial void OnVallalatTipusChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EgyeniVallalkozoSZJASzamitasiMod {
            // Nullable string, so null is accepted and stored.
            get {
                return _EgyeniVallalkozoSZJASzamitasiMod;
            }
            set {
                OnEgyeniVallalkozoSZJASzamitasiModChanging(value);
                ReportPropertyChanging("EgyeniVallalkozoSZJASzamitasiMod");
                // Passing true lets SetValidValue accept null for this property.
                _EgyeniVallalkozoSZJASzamitasiMod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EgyeniVallalkozoSZJASzamitasiMod");
                OnEgyeniVallalkozoSZJASzamitasiModChanged();
            }
        }
        partial void OnEgyeniVallalkozoSZJASzamitasiModChanging(global::System.String value);
        partial void OnEgyeniVallalkozoSZJASzamitasiModChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Mashol36orasJogviszony {
            // Non-nullable Boolean flag, independent of every other property in the class.
            get {
                return _Mashol36orasJogviszony;
            }
            set {
                OnMashol36orasJogviszonyChanging(value);
                ReportPropertyChanging("Mashol36orasJogviszony");
                _Mashol36orasJogviszony = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Mashol36orasJogviszony");
                OnMashol36orasJogviszonyChanged();
            }
        }
        partial void OnMashol36orasJogviszonyChanging(global::System.Boolean value);
        partial void OnMashol36orasJogviszonyChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MasVallalkozasbanTag {
            // Non-nullable Boolean flag stored as assigned.
            get {
                return _MasVallalkozasbanTag;
            }
            set {
                OnMasVallalkozasbanTagChanging(value);
                ReportPropertyChanging("MasVallalkozasbanTag");
                _MasVallalkozasbanTag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MasVallalkozasbanTag");
                OnMasVallalkozasbanTagChanged();
            }
        }
        partial void OnMasVallalkozasbanTagChanging(global::System.Boolean value);
        partial void OnMasVallalkozasbanTagChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Diak {
            // Non-nullable Boolean flag. Its setter follows the same five-call order as all the
            // others.
            get {
                return _Diak;
            }
            set {
                OnDiakChanging(value);
                ReportPropertyChanging("Diak");
                _Diak = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Diak");
                OnDiakChanged();
            }
        }
        partial void OnDiakChanging(global::System.Boolean value);
        partial void OnDiakChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VallaltMagasabbEVATBAlap {
            // Non-nullable decimal stored exactly as assigned, with no lower or upper bound.
            get {
                return _VallaltMagasabbEVATBAlap;
            }
            set {
                OnVallaltMagasabbEVATBAlapChanging(value);
                ReportPropertyChanging("VallaltMagasabbEVATBAlap");
                _VallaltMagasabbEVATBAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VallaltMagasabbEVATBAlap");
                OnVallaltMagasabbEVATBAlapChanged();
            }
        }
        partial void OnVallaltMagasabbEVATBAlapChanging(global::System.Decimal value);
        partial void OnVallaltMagasabbEVATBAlapChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EUSzolgaltatasiJarulekOsszeg {
            // Nullable decimal. Callers summing it with other amounts must handle null, because
            // lifted decimal? arithmetic turns the whole sum into null.
            get {
                return _EUSzolgaltatasiJarulekOsszeg;
            }
            set {
                OnEUSzolgaltatasiJarulekOsszegChanging(value);
                ReportPropertyChanging("EUSzolgaltatasiJarulekOsszeg");
                _EUSzolgaltatasiJarulekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EUSzolgaltatasiJarulekOsszeg");
                OnEUSzolgaltatasiJarulekOsszegChanged();
            }
        }
        partial void OnEUSzolgaltatasiJarulekOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnEUSzolgaltatasiJarulekOsszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemOsszevonandoOsztalekOsszeg {
            // Non-nullable decimal paired by name with NemOsszevonandoOsztalekSZJA, and distinct
            // from the Eloleg amounts above.
            get {
                return _NemOsszevonandoOsztalekOsszeg;
            }
            set {
                OnNemOsszevonandoOsztalekOsszegChanging(value);
                ReportPropertyChanging("NemOsszevonandoOsztalekOsszeg");
                _NemOsszevonandoOsztalekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemOsszevonandoOsztalekOsszeg");
                OnNemOsszevonandoOsztalekOsszegChanged();
            }
        }
        partial void OnNemOsszevonandoOsztalekOsszegChanging(global::System.Decimal value);
        partial void OnNemOsszevonandoOsztalekOsszegChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemOsszevonandoOsztalekSZJA {
            // Non-nullable decimal. It is not derived from NemOsszevonandoOsztalekOsszeg inside
            // this class.
            get {
                return _NemOsszevonandoOsztalekSZJA;
            }
            set {
                OnNemOsszevonandoOsztalekSZJAChanging(value);
                ReportPropertyChanging("NemOsszevonandoOsztalekSZJA");
                _NemOsszevonandoOsztalekSZJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemOsszevonandoOsztalekSZJA");
                OnNemOsszevonandoOsztalekSZJAChanged();
            }
        }
        partial void OnNemOsszevonandoOsztalekSZJAChanging(global::System.Decimal value);
        partial void OnNemOsszevonandoOsztalekSZJAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EKHOSzerintAdozik {
            // Non-nullable Boolean flag. Assigning the same value again still raises both change
            // notifications.
            get {
                return _EKHOSzerintAdozik;
            }
            set {
                OnEKHOSzerintAdozikChanging(value);
                ReportPropertyChanging("EKHOSzerintAdozik");
                _EKHOSzerintAdozik = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOSzerintAdozik");
                OnEKHOSzerintAdozikChanged();
            }
        }
        partial void OnEKHOSzerintAdozikChanging(global::System.Boolean value);
        partial void OnEKHOSzerintAdozikChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzakmunkasTanuloAdomentesOsszegSZJA {
            // Non-nullable decimal stored as assigned.
            get {
                return _SzakmunkasTanuloAdomentesOsszegSZJA;
            }
            set {
                OnSzakmunkasTanuloAdomentesOsszegSZJAChanging(value);
                ReportPropertyChanging("SzakmunkasTanuloAdomentesOsszegSZJA");
                _SzakmunkasTanuloAdomentesOsszegSZJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakmunkasTanuloAdomentesOsszegSZJA");
                OnSzakmunkasTanuloAdomentesOsszegSZJAChanged();
            }
        }
        partial void OnSzakmunkasTanuloAdomentesOsszegSZJAChanging(global::System.Decimal value);
        partial void OnSzakmunkasTanuloAdomentesOsszegSZJAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EHO27SzakmunkasTanuloAlap {
            // Non-nullable decimal. The digits in the name are part of the mapped name used in
            // both tracker calls.
            get {
                return _EHO27SzakmunkasTanuloAlap;
            }
            set {
                OnEHO27SzakmunkasTanuloAlapChanging(value);
                ReportPropertyChanging("EHO27SzakmunkasTanuloAlap");
                _EHO27SzakmunkasTanuloAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EHO27SzakmunkasTanuloAlap");
                OnEHO27SzakmunkasTanuloAlapChanged();
            }
        }
        /// <summary>
        /// Like every Changing hook here, it receives the value before SetValidValue stores it, so
        /// throwing from an implementation leaves EHO27SzakmunkasTanuloAlap unchanged.
        /// </summary>
        partial void OnEHO27SzakmunkasTanuloAlapChanging(global::System.Decimal value);
        partial void OnEHO27SzakmunkasTanuloAlapChanged();

        #endregion
    }
}
