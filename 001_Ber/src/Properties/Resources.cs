/*
 * Gives typed static access to the bitmaps and the icon stored in the assembly's resources. Every
 * property goes through one ResourceManager, which is created on first use, and looks up its entry
 * by a key equal to the property name, using the culture held in Culture. The result is cast to
 * Bitmap or Icon. Nothing has to be called first, and setting Culture affects every later read.
 */
namespace Ber.Properties
{
    /// <summary>
    /// A program képei (Properties/Resources.resx, beágyazva Ber.Properties.Resources.resources néven).
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Null until ResourceManager is first read; the manager is then cached here.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Null means the current UI culture of the thread is used, which is what ResourceManager
        /// does when given a null culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// The class holds no instance state; every member is static.
        /// </summary>
        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Created only while the field is still null, then reused by every later read.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must equal the name of the embedded resource, otherwise
                    // lookups throw MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ber.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Applies to every property below; assigning null goes back to the current UI culture.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap _1
        {
            get
            {
                // Looks up the entry "_1". A missing entry gives null, which the cast passes
                // through; an entry of another type throws InvalidCastException.
                object obj = ResourceManager.GetObject("_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _2
        {
            get
            {
                object obj = ResourceManager.GetObject("_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _3
        {
            get
            {
                object obj = ResourceManager.GetObject("_3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _4
        {
            get
            {
                object obj = ResourceManager.GetObject("_4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _5
        {
            get
            {
                object obj = ResourceManager.GetObject("_5", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _6
        {
            get
            {
                object obj = ResourceManager.GetObject("_6", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _7
        {
            get
            {
                object obj = ResourceManager.GetObject("_7", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _8
        {
            get
            {
                object obj = ResourceManager.GetObject("_8", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _9
        {
            get
            {
                object obj = ResourceManager.GetObject("_9", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap A
        {
            get
            {
                // Same lookup as above with the key "A"; the property name and the key string must
                // stay identical.
                object obj = ResourceManager.GetObject("A", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap B
        {
            get
            {
                object obj = ResourceManager.GetObject("B", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap C
        {
            get
            {
                object obj = ResourceManager.GetObject("C", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap D
        {
            get
            {
                object obj = ResourceManager.GetObject("D", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap E
        {
            get
            {
                object obj = ResourceManager.GetObject("E", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap F
        {
            get
            {
                object obj = ResourceManager.GetObject("F", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap G
        {
            get
            {
                object obj = ResourceManager.GetObject("G", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap background
        {
            get
            {
                // The key "background" is read on every access.
                object obj = ResourceManager.GetObject("background", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap loader
        {
            get
            {
                object obj = ResourceManager.GetObject("loader", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap page_setup
        {
            get
            {
                object obj = ResourceManager.GetObject("page_setup", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap report_export
        {
            get
            {
                object obj = ResourceManager.GetObject("report_export", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Icon icon
        {
            get
            {
                // Unlike the other entries, this one is cast to Icon, so it must be stored as an
                // icon, not as a bitmap.
                object obj = ResourceManager.GetObject("icon", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
    }
}
