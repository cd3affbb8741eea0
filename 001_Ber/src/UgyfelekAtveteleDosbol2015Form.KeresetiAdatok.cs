/*
 * Loads one person's prior-year monthly payout and deduction rows into a legal relationship's
 * monthly absence records, summing them per month. The rest is form event handlers and a text
 * re-encoding helper.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using System.Xml.Serialization;
using log4net;
using System.Reflection;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2015Form : OsForm
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public struct HibaLista
        {
            public string Cim { get; set; }
            public string Nev { get; set; }
            public string Adoazon { get; set; }
            public string Uzenet { get; set; }
        }

        public delegate void BezarEventHandler();

        /// <summary>
        /// Reads last year's company data for rows where EZREGI is null, matching the person by
        /// SZEMSZAM with single quotes doubled so the value stays a SQL literal. Any exception is
        /// logged and swallowed, so months already processed keep their updated values.
        /// </summary>
        private void KeresetiAdatokAtvetele(JOGVISZONY jogviszony, string SZEMSZAM)
        {
            try
            {
                DataTable dt = Segedeszkoz.BeolvasDFBTable(vallalatPathTavaly, "select SZEMSZAM,HONAP,LEVONAS,KIFIZ FROM ALKTB14 WHERE EZREGI IS NULL AND SZEMSZAM = '" + (SZEMSZAM ?? "").Replace("'", "''") + "'");
                // Tracks which records this call has already set, so values left from an earlier
                // import are replaced rather than added to.
                var feltoltott = new System.Collections.Generic.HashSet<Ber.TavolletAdatok>();

                foreach (DataRow dr in dt.Rows)
                {
                    // A null conversion result becomes month 0, which makes the DateTime
                    // constructor throw and stops the remaining rows through the catch.
                    int honap = KonvertalInt(dr["HONAP"].ToString(), "TP adat", 0) ?? 0;
                    // With payroll year 2015 and HONAP 3, the period is 2014-03-01.
                    DateTime datum = new DateTime(Globalis.SzamfejtesiEvInt - 1, honap, 1);
                    decimal LEVONAS = KonvertalDecimal(dr["LEVONAS"].ToString(), "TP adat", 0) ?? 0;
                    decimal KIFIZ = KonvertalDecimal(dr["KIFIZ"].ToString(), "TP adat", 0) ?? 0;
                    // Periods are matched by exact date; a missing month gets a new record
                    // appended to the relationship.
                    var TavolletAdatok = jogviszony.TavolletAdatok.FirstOrDefault(t => t.Idoszak == datum);
                    if (TavolletAdatok == null)
                    {
                        TavolletAdatok = new Ber.TavolletAdatok();
                        jogviszony.TavolletAdatok.Add(TavolletAdatok);
                        TavolletAdatok.Idoszak = datum;
                    }
                    // Payout plus deductions gives the monthly net wage, e.g. 180000 paid out and
                    // 20000 deducted gives 200000. The first row of a month replaces the value;
                    // further rows of the same month are added to it.
                    if (feltoltott.Add(TavolletAdatok))
                        TavolletAdatok.NettoBerOsszeg = KIFIZ + LEVONAS;
                    else
                        TavolletAdatok.NettoBerOsszeg += KIFIZ + LEVONAS;
                }
            }
            catch (Exception ex)
            {
                log.Error("Nincs meg a ALKTB14 tabla", ex);
            }
        }

        private void AtutalLevonasKodTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Ha kitölti, akkor az ilyen kódú levonás esetén a jogviszonyoknál átutalásos bérfizetést jelöl és beírja a bankszámlaszámot.", AtutalLevonasKodTextBox, 0, AtutalLevonasKodTextBox.Height);
        }

        private void TesztUjVAzonTextBox_Validated(object sender, CancelEventArgs e)
        {
            // Zero shows an error on the field; any other value clears it.
            if (TesztUjVAzonTextBox.ValueDecimal == 0)
                errorProviderAll.SetError(TesztUjVAzonTextBox, "Nem lehet nulla!");
            else errorProviderAll.SetError(TesztUjVAzonTextBox, "");
        }

        public static string Str852toUTF8(object input)
        {
            // Non-string input, including null, yields an empty string.
            if (!(input is string)) return "";

            var enc852 = System.Text.Encoding.GetEncoding(852);
            var enc1250 = System.Text.Encoding.GetEncoding(1250);
            // Turns the text into code page 1250 bytes and reads those same bytes back as code
            // page 852.
            return enc852.GetString(enc1250.GetBytes((input as string)));
        }
    }
}
