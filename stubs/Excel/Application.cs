// Stand-in for the Excel host program ("Excel.Application"): answers the late-bound calls of Export2ExcelClass
// (Workbooks.Add, Worksheets[1], Range[cell].Value, Interior, Visible, UserControl) and writes the workbook with ClosedXML.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using ClosedXML.Excel;

namespace Excel
{
    public class Application
    {
        readonly Workbooks workbooks = new Workbooks();
        bool visible;

        public Workbooks Workbooks { get { return workbooks; } }

        /// <summary>Showing the application hands the workbooks to the user: each is saved as an xlsx file and opened.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                // Excel would show its window; here false does nothing, and every true saves each
                // workbook again to the file chosen the first time and opens it.
                if (!value) return;
                foreach (Workbook wb in workbooks.Lista)
                {
                    string fajl = wb.Mentes();
                    try { Process.Start(new ProcessStartInfo(fajl) { UseShellExecute = true }); }
                    catch (Exception) { Console.Error.WriteLine("Excel stand-in: workbook saved as " + fajl); }
                }
            }
        }

        /// <summary>
        /// Only stored here, with no effect, whereas Excel's UserControl decides whether Excel
        /// stays open once the program releases it.
        /// </summary>
        public bool UserControl { get; set; }
    }

    public class Workbooks
    {
        internal readonly List<Workbook> Lista = new List<Workbook>();

        public Workbook Add()
        {
            var wb = new Workbook("Munkafüzet" + (Lista.Count + 1));
            Lista.Add(wb);
            return wb;
        }
    }

    public class Workbook
    {
        internal readonly XLWorkbook Xl = new XLWorkbook();
        readonly string nev;
        readonly Sheets worksheets;
        string fajl;

        internal Workbook(string nev)
        {
            this.nev = nev;
            Xl.Worksheets.Add("Munka1");
            worksheets = new Sheets(this);
        }

        public Sheets Worksheets { get { return worksheets; } }

        internal string Mentes()
        {
            if (fajl == null)
            {
                string konyvtar = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                if (string.IsNullOrEmpty(konyvtar) || !Directory.Exists(konyvtar)) konyvtar = Path.GetTempPath();
                fajl = Path.Combine(konyvtar, nev + ".xlsx");
                for (int i = 2; File.Exists(fajl); i++) fajl = Path.Combine(konyvtar, nev + " (" + i + ").xlsx");
            }
            Xl.SaveAs(fajl);
            return fajl;
        }
    }

    public class Sheets
    {
        readonly Workbook wb;
        internal Sheets(Workbook wb) { this.wb = wb; }

        /// <summary>Worksheet by 1-based index.</summary>
        public Worksheet this[int index]
        {
            get { return new Worksheet(wb.Xl.Worksheet(index)); }
        }
    }

    public class Worksheet
    {
        readonly IXLWorksheet ws;
        internal Worksheet(IXLWorksheet ws) { this.ws = ws; }

        /// <summary>Range by address ("A1" or "A1:B2"); the second cell, if given, closes the range.</summary>
        [IndexerName("Range")]
        public Range this[object cell1, object cell2 = null]
        {
            get
            {
                string c2 = cell2 as string;
                return new Range(c2 == null ? ws.Range(Convert.ToString(cell1)) : ws.Range(Convert.ToString(cell1) + ":" + c2));
            }
        }
    }

    public class Range
    {
        readonly IXLRange r;
        internal Range(IXLRange r) { this.r = r; }

        /// <summary>
        /// Write-only here, while Excel's Range.Value can also be read back.
        /// </summary>
        public object Value
        {
            set { r.Value = value == null ? Blank.Value : XLCellValue.FromObject(value); }
        }

        public Interior Interior { get { return new Interior(r); } }
    }

    /// <summary>
    /// Has no members here, while Excel's Interior offers Color, ColorIndex and Pattern.
    /// </summary>
    public class Interior
    {
        readonly IXLRange r;
        internal Interior(IXLRange r) { this.r = r; }
    }
}
