/*
 * Keeps the user-scoped settings of the program: a group of colours, several on/off switches, a
 * number of string settings that start empty, and a few integers. Every property reads and writes
 * the base class indexer under its own name, so the property name and the key string must match.
 * Until a stored value exists, a value comes from its DefaultSettingValue text, converted to the
 * property type. All code shares the one instance in Default; changes live only in memory until
 * Save, and the saving step is extended here.
 */
namespace Ber.Properties
{
    /// <summary>
    /// A program felhasználói beállításai (alapértékük a DefaultSettingValue; felhasználónként a user.config
    /// állományban). Save, Reload és Upgrade az ApplicationSettingsBase-ből.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Created once, when the class is first used; Synchronized wraps it so that access through
        /// it is synchronized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// Every caller gets the same instance, so a value set anywhere is seen everywhere and
        /// written by a single Save.
        /// </summary>
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Mono's settings provider writes a setting still at its default value as an empty value, which the next
        /// start reads as "" (a colour as Color.Empty): each value is set once more, so that it is written as it stands.
        /// </summary>
        protected override void OnSettingsSaving(object sender, global::System.ComponentModel.CancelEventArgs e)
        {
            // Assigning each value to itself goes through the PropertyValue setter, which marks
            // the value as changed and clears UsingDefaultValue, so the provider serializes the
            // actual value. For example, a FormColor that was never changed is still written out
            // as 193, 221, 199.
            foreach (global::System.Configuration.SettingsPropertyValue ertek in PropertyValues)
                ertek.PropertyValue = ertek.PropertyValue;
            // Runs after the values are marked, so SettingsSaving handlers still run and can
            // cancel the save through e.
            base.OnSettingsSaving(sender, e);
        }

        /// <summary>
        /// A plain string setting; its default text is used as is, with no conversion.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Zöld")]
        public string Theme
        {
            get
            {
                return ((string)(this["Theme"]));
            }
            set
            {
                // Assigning only changes the value in memory; nothing is written until Save.
                this["Theme"] = value;
            }
        }

        /// <summary>
        /// Colour defaults are text converted by the Color type converter: "193, 221, 199" gives
        /// red 193, green 221 and blue 199, with full opacity because no alpha component is given.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("193, 221, 199")]
        public global::System.Drawing.Color FormColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["FormColor"]));
            }
            set
            {
                this["FormColor"] = value;
            }
        }

        /// <summary>
        /// A named colour default ("White") is resolved by name by the same converter.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color SecondFormColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["SecondFormColor"]));
            }
            set
            {
                this["SecondFormColor"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("204, 220, 199")]
        public global::System.Drawing.Color TabColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["TabColor"]));
            }
            set
            {
                this["TabColor"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 64, 0")]
        public global::System.Drawing.Color TextBoxColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["TextBoxColor"]));
            }
            set
            {
                this["TextBoxColor"] = value;
            }
        }

        /// <summary>
        /// LabelColor and MenuHeaderTextColor have the same default, "0, 64, 64", but are stored
        /// separately, so changing one leaves the other as it is.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 64, 64")]
        public global::System.Drawing.Color LabelColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["LabelColor"]));
            }
            set
            {
                this["LabelColor"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color HeaderLabelColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["HeaderLabelColor"]));
            }
            set
            {
                this["HeaderLabelColor"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("13, 115, 15")]
        public global::System.Drawing.Color GroupboxHeaderColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["GroupboxHeaderColor"]));
            }
            set
            {
                this["GroupboxHeaderColor"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("64, 0, 64")]
        public global::System.Drawing.Color ButtonColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["ButtonColor"]));
            }
            set
            {
                this["ButtonColor"] = value;
            }
        }

        /// <summary>
        /// MenuColor starts from the same value as FormColor but is a separate setting.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("193, 221, 199")]
        public global::System.Drawing.Color MenuColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["MenuColor"]));
            }
            set
            {
                this["MenuColor"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("172, 221, 207")]
        public global::System.Drawing.Color MenuHeaderColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["MenuHeaderColor"]));
            }
            set
            {
                this["MenuHeaderColor"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 64, 64")]
        public global::System.Drawing.Color MenuHeaderTextColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["MenuHeaderTextColor"]));
            }
            set
            {
                this["MenuHeaderTextColor"] = value;
            }
        }

        /// <summary>
        /// Another named default, "Maroon", converted the same way as "White" and "Black".
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Maroon")]
        public global::System.Drawing.Color InfoTextColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["InfoTextColor"]));
            }
            set
            {
                this["InfoTextColor"] = value;
            }
        }

        /// <summary>
        /// A three-component default, so it is opaque like the other numeric colour defaults.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255, 255, 192")]
        public global::System.Drawing.Color KotelezoHatterSzin
        {
            get
            {
                return ((global::System.Drawing.Color)(this["KotelezoHatterSzin"]));
            }
            set
            {
                this["KotelezoHatterSzin"] = value;
            }
        }

        /// <summary>
        /// Boolean defaults are the text "True" or "False", parsed only when no stored value
        /// exists.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ModernStyle
        {
            get
            {
                return ((bool)(this["ModernStyle"]));
            }
            set
            {
                this["ModernStyle"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BoldFont
        {
            get
            {
                return ((bool)(this["BoldFont"]));
            }
            set
            {
                this["BoldFont"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EnableAnimations
        {
            get
            {
                return ((bool)(this["EnableAnimations"]));
            }
            set
            {
                this["EnableAnimations"] = value;
            }
        }

        /// <summary>
        /// An integer parsed from "250"; nothing here limits its range, so any int can be stored
        /// and read back.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("250")]
        public int AnimationSpeed
        {
            get
            {
                return ((int)(this["AnimationSpeed"]));
            }
            set
            {
                this["AnimationSpeed"] = value;
            }
        }

        /// <summary>
        /// Defaults to False, like MaximizeStart and ShowChanges below.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TopMost
        {
            get
            {
                return ((bool)(this["TopMost"]));
            }
            set
            {
                this["TopMost"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MaximizeStart
        {
            get
            {
                return ((bool)(this["MaximizeStart"]));
            }
            set
            {
                this["MaximizeStart"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowChanges
        {
            get
            {
                return ((bool)(this["ShowChanges"]));
            }
            set
            {
                this["ShowChanges"] = value;
            }
        }

        /// <summary>
        /// CheckUpdates and AutoUpdates are independent settings; nothing here ties one to the
        /// other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CheckUpdates
        {
            get
            {
                return ((bool)(this["CheckUpdates"]));
            }
            set
            {
                this["CheckUpdates"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoUpdates
        {
            get
            {
                return ((bool)(this["AutoUpdates"]));
            }
            set
            {
                this["AutoUpdates"] = value;
            }
        }

        /// <summary>
        /// Starts as True, so a user.config without this value, such as a newly created one,
        /// reports True until the value is set and saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UpgradeRequired
        {
            get
            {
                return ((bool)(this["UpgradeRequired"]));
            }
            set
            {
                this["UpgradeRequired"] = value;
            }
        }

        /// <summary>
        /// Starts empty, like the other string settings below, and is written out as it stands by
        /// the OnSettingsSaving override.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UtolsoMentesUtvonal
        {
            get
            {
                return ((string)(this["UtolsoMentesUtvonal"]));
            }
            set
            {
                this["UtolsoMentesUtvonal"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UtolsoVisszatoltesUtvonal
        {
            get
            {
                return ((string)(this["UtolsoVisszatoltesUtvonal"]));
            }
            set
            {
                this["UtolsoVisszatoltesUtvonal"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UtolsoFrissitesiUtvonal
        {
            get
            {
                return ((string)(this["UtolsoFrissitesiUtvonal"]));
            }
            set
            {
                this["UtolsoFrissitesiUtvonal"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UtolsoANYKBinUtvonal
        {
            get
            {
                return ((string)(this["UtolsoANYKBinUtvonal"]));
            }
            set
            {
                this["UtolsoANYKBinUtvonal"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UtolsoDOSAtvetelUtvonal
        {
            get
            {
                return ((string)(this["UtolsoDOSAtvetelUtvonal"]));
            }
            set
            {
                this["UtolsoDOSAtvetelUtvonal"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UtolsoFileAtvetelUtvonal
        {
            get
            {
                return ((string)(this["UtolsoFileAtvetelUtvonal"]));
            }
            set
            {
                this["UtolsoFileAtvetelUtvonal"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UtolsoEvzarUtvonal
        {
            get
            {
                return ((string)(this["UtolsoEvzarUtvonal"]));
            }
            set
            {
                this["UtolsoEvzarUtvonal"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UtolsoOLMImportUtvonal
        {
            get
            {
                return ((string)(this["UtolsoOLMImportUtvonal"]));
            }
            set
            {
                this["UtolsoOLMImportUtvonal"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UtolsoEUtalasUtvonal
        {
            get
            {
                return ((string)(this["UtolsoEUtalasUtvonal"]));
            }
            set
            {
                this["UtolsoEUtalasUtvonal"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UtolsoHasznaltEBankGomb
        {
            get
            {
                return ((string)(this["UtolsoHasznaltEBankGomb"]));
            }
            set
            {
                this["UtolsoHasznaltEBankGomb"] = value;
            }
        }

        /// <summary>
        /// An integer that starts at 1, unlike MgOStermAtveteKivalasztottMod, which starts at 0.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int UtolsoBerelolegLevonasJogcimAzon
        {
            get
            {
                return ((int)(this["UtolsoBerelolegLevonasJogcimAzon"]));
            }
            set
            {
                this["UtolsoBerelolegLevonasJogcimAzon"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FokonyvAtadInfotekaMentesiUtvonal
        {
            get
            {
                return ((string)(this["FokonyvAtadInfotekaMentesiUtvonal"]));
            }
            set
            {
                this["FokonyvAtadInfotekaMentesiUtvonal"] = value;
            }
        }

        /// <summary>
        /// The only setting here without a DefaultSettingValue, so there is no default text to
        /// convert; whatever the provider supplies is cast to StringCollection.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection MgOStermAtvetelAFAKulcsok
        {
            get
            {
                return ((global::System.Collections.Specialized.StringCollection)(this["MgOStermAtvetelAFAKulcsok"]));
            }
            set
            {
                this["MgOStermAtvetelAFAKulcsok"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MgOstermAtveszMentesiUtvonal
        {
            get
            {
                return ((string)(this["MgOstermAtveszMentesiUtvonal"]));
            }
            set
            {
                this["MgOstermAtveszMentesiUtvonal"] = value;
            }
        }

        /// <summary>
        /// An integer that starts at 0 and is read back through the int cast in the getter.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MgOStermAtveteKivalasztottMod
        {
            get
            {
                return ((int)(this["MgOStermAtveteKivalasztottMod"]));
            }
            set
            {
                this["MgOStermAtveteKivalasztottMod"] = value;
            }
        }
    }
}
