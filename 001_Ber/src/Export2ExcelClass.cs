/*
 * Copies a list of objects into a new Excel workbook through late-bound COM calls made by
 * reflection, then leaves Excel open for the user. The columns are the public properties of the
 * first element's type, minus EntityState, EntityKey and any property whose name contains
 * "Reference". Row 1 holds the property names and each object fills one row from row 2 on.
 * ExcelOszlop turns a 1-based column number into the letter name used in the Range calls. Any
 * failure, including an empty list or a machine without Excel, is caught, shown to the user and
 * logged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ClassExtensions;
using log4net;

namespace Ber
{
    class Export2ExcelClass
    {

        public static void Export2Excel(List<Object> forras, string LapNev)
        {
            try
            {
                //Típus előkészítése export számára
                Type entityType = forras.GetType().GetInterfaces().Where(x => x.IsGenericType &&
                                  x.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                                  .Single().GetGenericArguments().Single();
                // Properties come from the first element only. First throws on an empty list, and
                // GetValue throws if a later element lacks these properties; both cases land in
                // the catch.
                PropertyInfo[] olvTulajd = forras.First().GetType().GetProperties();

                //Excel objektum létrehozása
                Object o_excel = Activator.CreateInstance(Type.GetType("Excel.Application,Excel"));
                Object o_wbooks = o_excel.GetType().InvokeMember("Workbooks", BindingFlags.GetProperty, null, o_excel, null);
                Object o_wbook = o_wbooks.GetType().InvokeMember("Add", BindingFlags.InvokeMethod, null, o_wbooks, null);
                Object o_wsheet = o_wbook.GetType().InvokeMember("Worksheets", BindingFlags.GetProperty, null, o_wbook, null);
                object[] args = new object[] { 1 };
                // Worksheets.Item(1) is the first sheet of the new workbook; all cells are written
                // there.
                Object o_wsheet_sheet1 = o_wsheet.GetType().InvokeMember("Item", BindingFlags.GetProperty, null, o_wsheet, args);


                //fejléc
                int i = 0;
                foreach (var olvTul in olvTulajd)
                {
                    // This filter must match the one in the data loop so that values stay under
                    // their headers.
                    if (olvTul.Name != "EntityState" && olvTul.Name != "EntityKey" && olvTul.Name.IndexOf("Reference") == -1)
                    {
                        i++;
                        args = new object[] { ExcelOszlop(i) + "1", Type.Missing };

                        Object o_celltitle = o_wsheet_sheet1.GetType().InvokeMember("Range", BindingFlags.GetProperty,
                                              null, o_wsheet_sheet1, args);

                        args = new object[] { olvTul.Name };
                        o_celltitle.GetType().InvokeMember("Value", BindingFlags.SetProperty, null, o_celltitle, args);

                        o_celltitle.GetType().InvokeMember("Interior", BindingFlags.GetProperty, null, o_celltitle, null);
                    }
                }

                //oszlop töltése objektumokkal
                int j = 1;
                foreach (var f in forras)
                {
                    // j is incremented before use, so the first object lands in row 2, below the
                    // header row.
                    j++;
                    i = 0;
                    foreach (var olvTul in olvTulajd)
                    {
                        if (olvTul.Name != "EntityState" && olvTul.Name != "EntityKey" && olvTul.Name.IndexOf("Reference") == -1)
                        {
                            Object value = olvTul.GetValue(f, null);
                            i++;
                            args = new object[] { ExcelOszlop(i) + j.ToString(), Type.Missing };
                            Object o_cell = o_wsheet_sheet1.GetType().InvokeMember("Range", BindingFlags.GetProperty,
                                            null, o_wsheet_sheet1, args);

                            // Only nullable properties get special formatting. Non-nullable ones,
                            // including plain DateTime, bool and decimal, are written with
                            // ToString.
                            Type underlyingType = Nullable.GetUnderlyingType(olvTul.PropertyType);
                            if (underlyingType != null)
                            {
                                // A null bool? is written as "Nem". A decimal? of exactly 0
                                // becomes "0.0", and a null decimal? gives an empty string.
                                if (underlyingType.Name == "DateTime") args = new object[] { ((DateTime?)value).toStringSpecHu() };
                                else if (underlyingType.Name == "Boolean") args = new object[] { (bool?)value ?? false ? "Igen" : "Nem" };
                                else if (underlyingType.Name == "Decimal") args = new object[] { (((decimal?)value)==0) && (((decimal?)value) != null) ? "0.0" : ((decimal?)value).ToString() };
                                else args = new object[] { value == null ? "" : value.ToString() };
                            }
                            else args = new object[] { value == null ? "" : value.ToString() };

                            o_cell.GetType().InvokeMember("Value", BindingFlags.SetProperty, null, o_cell, args);
                        }
                    }
                }

                // Making Excel visible and setting UserControl hands the instance to the user, so
                // it stays open after the COM reference is released.
                args = new object[] { true };
                o_excel.GetType().InvokeMember("Visible", BindingFlags.SetProperty, null, o_excel, args);
                o_excel.GetType().InvokeMember("UserControl", BindingFlags.SetProperty, null, o_excel, args);
                if (Marshal.IsComObject(o_excel)) Marshal.FinalReleaseComObject(o_excel);
                o_excel = null;
             }
            catch (Exception ex)
            {
                MsgBox.Hiba("Az exportálás sikertelen! Ellenőrizze, hogy a Microsoft Excel telepítve van-e a számítógépére!", "Hiba!");
                log.Error("Az excel exportálás sikertelen!", ex);
            }
        }

        /// <summary>
        /// Maps 1 to "A", 26 to "Z", 27 to "AA" and 676 to "YZ". Numbers below 1 or above 676 give
        /// an empty string.
        /// </summary>
        private static string ExcelOszlop(int index)
        {
            index--;
            if (index < 0) return "";
            if (index < 26) return Convert.ToChar(index + 65).ToString();
            // Example: column 28 gives index 27; 27/26 = 1 gives 'A' and 27%26 = 1 gives 'B', so
            // the result is "AB".
            if (index < 676) return Convert.ToChar(index / 26 + 65 - 1).ToString() + Convert.ToChar(index % 26 + 65).ToString();
            return "";
        }

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    }
}
