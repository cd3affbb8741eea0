/*
 * Fixes the character encoding of string fields on the SZEMELY entity set, and the whole pass runs
 * as soon as an instance is constructed. TablaJavit walks every entity in the set and hands each
 * one to BejegyzesJavit. BejegyzesJavit uses reflection to pick writable, non-null string
 * properties and writes back the text returned by Javit. Javit swaps four specific character codes
 * for accented letters. Nothing in this class calls SaveChanges, so the corrected values reach the
 * database only when the context is saved elsewhere.
 */
#region Using directives
using System;
using System.Data.Objects.DataClasses;
using System.Text;
#endregion
namespace Ber
{
	///<summary>
	///Karakter kódolás javító
	///</summary>
    class KarakterKodolasJavito
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #region Konstruktor
        /// <summary>
        /// All the work happens here, so creating an instance is what triggers the correction of
        /// SZEMELY.
        /// </summary>
        public KarakterKodolasJavito()
        {
            TablaJavit(Adatbazis.DB.DbGalnoDor.SZEMELY);
        }
        #endregion
        /// <summary>
        /// Karakter kódolás javítása a táblán, ami string típusú navigációs tulajdonsággal rendelkeztik
        /// </summary>
        /// <param name="talba">táblák, amin rajta szerető string nav. tulajdonság</param>
        private void TablaJavit(global::System.Collections.IEnumerable talba)
        {
            // Each element is cast to EntityObject, so an element of any other type throws
            // InvalidCastException and stops the loop.
            foreach (EntityObject megnyitottTabla in talba)
            {
                BejegyzesJavit(megnyitottTabla);
            }
        }
        /// <summary>
        /// A nav. tulajdonság értékeinek javítása rekordonként
        /// </summary>
        /// <param name="sor">rekord, amin az összes string típusú nav. tulajdonság értékét javítjuk a karaktereket</param>
        private void BejegyzesJavit(EntityObject sor)
        {
            Type tipus = sor.GetType(); // user type lekérdezése
            // DeclaredOnly limits the search to public instance properties declared on the
            // entity's own type, so members inherited from EntityObject are not touched.
            foreach (System.Reflection.PropertyInfo propertyInfo in tipus.GetProperties(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public))
            {
                // Reference, collection and entity-typed properties are excluded. Only writable
                // properties of exactly type string with a non-null current value get through,
                // which means Javit never receives null.
                if (!(propertyInfo.PropertyType.IsGenericType && (propertyInfo.PropertyType.GetGenericTypeDefinition() == typeof(EntityReference<>)))
                    && !(propertyInfo.PropertyType.IsGenericType && (propertyInfo.PropertyType.GetGenericTypeDefinition() == typeof(EntityCollection<>)))
                    && !propertyInfo.PropertyType.IsSubclassOf(typeof(EntityObject))
                    && propertyInfo.CanWrite && (propertyInfo.PropertyType == typeof(string))
                    && propertyInfo.GetValue(sor, null) != null 
                    )
                {
                    // The getter is called again here, and the result of Javit is assigned back
                    // even when no character changed.
                    propertyInfo.SetValue(sor, Javit(propertyInfo.GetValue(sor, null).ToString()), null);
                }
            }
        }
        /// <summary>
        /// String karaktereinek javítása
        /// </summary>
        /// <param name="szoveg">string</param>
        /// <returns>javított string</returns>
        private String Javit(string szoveg)
        {
            // An empty string is returned as it is, without building a new one.
            if (szoveg == "")
                return szoveg;
            StringBuilder javitoszoveg = new StringBuilder();
            // Each character is copied one by one. Only the four listed codes are replaced; every
            // other character passes through unchanged. For example, a string made of char 162
            // followed by 'x' comes out as "óx".
            for (int i = 0; i < szoveg.Length; i++)
            {
                char karakter = szoveg[i];
                if (karakter == 162)
                    karakter = 'ó';
                else if (karakter == 8218)
                    karakter = 'é';
                else if (karakter == 160)
                    karakter = 'í';
                else if (karakter == 8221)
                    karakter = 'ö';
                javitoszoveg.Append(karakter);
            }
            return javitoszoveg.ToString();
        }
    }
}
