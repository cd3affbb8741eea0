/*
 * Pairs an identifier with display text, with conversions to the identifier as a string or int. A
 * set class finds its entries by reflecting over the public ListBoxDataSource fields of its
 * runtime type, then lists them or looks up text by identifier.
 */
using System;
using System.Collections.Generic;

namespace Ber
{
    public class ListBoxDataSource
    {
        public string Azon { get; set; }
        public string Szoveg { get; set; }

        public ListBoxDataSource(String Azon, String Szoveg)
        {
            this.Azon = Azon;
            this.Szoveg = Szoveg;
        }

        #region Operators
        /// <summary>
        /// Lets an entry stand wherever a string is expected, yielding its Azon.
        /// </summary>
        public static implicit operator string(ListBoxDataSource value)
        {
            return value.Azon;
        }

        /// <summary>
        /// Non-numeric Azon such as "abc" gives -1, indistinguishable from an Azon of "-1".
        /// </summary>
        public static explicit operator int(ListBoxDataSource value)
        {
            int i = -1;
            if (int.TryParse(value.Azon, out i))
            {
                return i;
            }
            else
            {
                return -1;
            }
        }
        #endregion
    }

    public class ListBoxDataSourceSet
    {
        /// <summary>
        /// Returns Szoveg of the first matching field in reflection order, or an empty string when
        /// none matches.
        /// </summary>
        public String KeresSzoveg(String azon)
        {
            System.Reflection.FieldInfo[] fields = this.GetType().GetFields();
            foreach (System.Reflection.FieldInfo field in fields)
            {
                if (field.FieldType == typeof(ListBoxDataSource) && ((ListBoxDataSource)field.GetValue(this)).Azon == azon)
                {
                    return ((ListBoxDataSource)field.GetValue(this)).Szoveg;
                }
            }
            return "";
        }

        public List<ListBoxDataSource> ToList()
        {
            List<ListBoxDataSource> retVal = new List<ListBoxDataSource>();
            System.Reflection.FieldInfo[] fields = this.GetType().GetFields();
            foreach (System.Reflection.FieldInfo field in fields)
            {
                // The type check is exact, so fields declared as a subclass are skipped.
                if (field.FieldType == typeof(ListBoxDataSource))
                {
                    retVal.Add((ListBoxDataSource)field.GetValue(this));
                }
            }

            return retVal;
        }
    }
}
