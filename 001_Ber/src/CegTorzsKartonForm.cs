/*
 * Builds the customer card report, either for the chosen company or for every company the current
 * user may access except the sample company. Each non-empty field listed in CegTorzsForm.Mezok
 * becomes a row of company, caption and value, followed by one row per bank account. The rows go
 * to CegTorzsKartonReport.rdlc through RiportEgyszeru and are shown in a ReportForm, with this
 * form disabled meanwhile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// Ügyfélkartonok nyomtatása: a kijelölt vagy az összes ügyfél cégadatai és bankszámlái.
    /// </summary>
    public partial class CegTorzsKartonForm : OsForm
    {
        /// <summary>
        /// Id of the company passed by the caller, used when the selected-customer option is
        /// checked.
        /// </summary>
        private string kartonVAzon;

        public CegTorzsKartonForm(string VAzon)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            EscGomb = bezarButton;
            EnterGomb = megtekintButton;
            AltalanosEventekBeallitasa(this);
            kartonVAzon = VAzon;
        }

        private void megtekintButton_Click(object sender, EventArgs e)
        {
            List<VALLAL> vallalatok;
            // All companies come in VAzon order. A single company is looked up by id, and the
            // report is empty if no row matches.
            if (osszesRadioButton.Checked)
                vallalatok = Globalis.Felhasznalo.EngedelyezettVallalatok().Where(v => v.VAzon != Adatbazis.DB.PeldaCegVAzon).OrderBy(v => v.VAzon).ToList();
            else
                vallalatok = Adatbazis.DB.DbGalnoDor.VALLAL.Where(v => v.VAzon == kartonVAzon).ToList();

            var adatok = new List<object>();
            foreach (VALLAL vallalat in vallalatok)
            {
                string ceg = Segedeszkoz.VAzonMegjelenitFormara(vallalat.VAzon) + " - " + vallalat.VNEV;
                for (int i = 0; i < CegTorzsForm.Mezok.GetLength(0); i++)
                {
                    // Values are formatted as on the edit form: bools as Igen or Nem, dates with
                    // toStringSpecHu, and anything else with ToString.
                    object ertek = typeof(VALLAL).GetProperty((string)CegTorzsForm.Mezok[i, 0]).GetValue(vallalat, null);
                    string szoveg;
                    if (ertek is bool) szoveg = (bool)ertek ? "Igen" : "Nem";
                    else if (ertek is DateTime) szoveg = ((DateTime?)ertek).toStringSpecHu();
                    else szoveg = ertek == null ? "" : ertek.ToString();
                    // For code-table fields, the stored code is replaced by its text when
                    // KeresSzoveg finds one; otherwise the raw code is printed.
                    if (CegTorzsForm.Mezok[i, 2] != null && szoveg != "" && ((ListBoxDataSourceSet)CegTorzsForm.Mezok[i, 2]).KeresSzoveg(szoveg) != "")
                        szoveg = ((ListBoxDataSourceSet)CegTorzsForm.Mezok[i, 2]).KeresSzoveg(szoveg);
                    // Empty values are left out, so each company lists only the fields it has
                    // filled in.
                    if (szoveg == "") continue;
                    adatok.Add(new { CEG = ceg, MEZO = (string)CegTorzsForm.Mezok[i, 1], ERTEK = szoveg });
                }
                foreach (BANKSZAM bankszamla in vallalat.BANKSZAM.OrderBy(b => b.ID))
                {
                    adatok.Add(new { CEG = ceg, MEZO = "Bankszámla", ERTEK = bankszamla.BANKNEV + " " + bankszamla.SZAMLASZAM });
                }
            }

            var riport = new RiportEgyszeru("DataSet", "CegTorzsKartonReport.rdlc", adatok.AsQueryable());
            var riportForm = new ReportForm(riport, null);
            // The form is disabled around VarAmigKeszenlesz and enabled again once that call
            // returns.
            this.Enabled = false;
            PopupFormBeallitas(riportForm, OsForm.MegjelenitesiMod.Lentrol, false, true);
            riportForm.VarAmigKeszenlesz();
            this.Enabled = true;
            ActiveControl = megtekintButton;
        }

        private void bezarButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
