/*
 * Copies data from rows of the old DFB database into entity objects while clients are imported.
 * Emlekezteto reads a reminder text and date from two named columns of a person row. If the text
 * is non-empty, it attaches an active EMLEKEZ record to the already existing person when one is
 * given, otherwise to the new one. AtveszEltartottak queries the EKARTYA rows matching the
 * person's TAJ and adds one ELTARTOTT per row, passing string values through Levag and dates
 * through KonvertalDatum.
 */
namespace Ber
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Ügyfelek átvétele DFB adatbázisból
    /// </summary>
    public partial class UgyfelekAtveteleDosbol2015Form : OsForm
    {
        private void Emlekezteto(System.Data.DataRow regiSzemely, SZEMELY marMeglevoSzemely, SZEMELY szemely, string emlekSZMezo, string emlekDMezo)
        {
            string emlekSZ = regiSzemely[emlekSZMezo].ToString();
            // An empty reminder text skips the whole step, so no record is created even when the
            // date column holds a value.
            if (emlekSZ != string.Empty)
            {
                EMLEKEZ emlek = new EMLEKEZ();
                emlek.EMLEKSZ = emlekSZ;
                emlek.EMLEKD = this.KonvertalDatum(regiSzemely[emlekDMezo].ToString(), "emlékeztető szöveg");
                emlek.AKTIV = true;
                // When the person already exists, the reminder goes onto that existing record
                // instead of the new szemely object.
                if (marMeglevoSzemely == null)
                {
                    szemely.EMLEKEZ.Add(emlek);
                }
                else
                {
                    marMeglevoSzemely.EMLEKEZ.Add(emlek);
                }
            }
        }

        private void AtveszEltartottak(ref SZEMELY szemely)
        {
            // Single quotes are doubled so the TAJ can sit inside the SQL string literal, and a
            // null TAJ becomes an empty string, so the query compares against ''.
            string taj = (szemely.TAJ ?? string.Empty).Replace("'", "''");
            DataTable eKartya = Segedeszkoz.BeolvasDFBTable(this.vallalatPath, "select * FROM EKARTYA WHERE TAJ = '" + taj + "'");
            foreach (DataRow sor in eKartya.Rows)
            {
                ELTARTOTT eltartott = new ELTARTOTT();
                eltartott.TAJ = this.Levag(sor["TAJ2"].ToString(), "TAJ", eltartott, true);
                string nevStr = sor["NEV"].ToString();
                // The name is split at the first space into at most two parts. For example, "Kiss
                // Anna Mária" gives VNEV "Kiss" and KNEV "Anna Mária", and a single word leaves
                // KNEV unset.
                string[] nevVslita = nevStr.Split(new string[] { " " }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (nevVslita.Count<string>() > 0)
                {
                    eltartott.VNEV = this.Levag(nevVslita[0], "VNEV", eltartott, true);
                }

                if (nevVslita.Count<string>() > 1)
                {
                    eltartott.KNEV = this.Levag(nevVslita[1], "KNEV", eltartott, true);
                }

                eltartott.ADOAZON = this.Levag(sor["ADOAZON"].ToString(), "ADOAZON", eltartott, true);
                eltartott.SZULHELY = this.Levag(sor["ESZULHELY"].ToString(), "SZULHELY", eltartott, true);
                eltartott.SZULIDO = this.KonvertalDatum(sor["SZULIDO"].ToString(), "Születési idő");
                eltartott.ACSNEV = this.Levag(sor["ACSNEV"].ToString(), "ACSNEV", eltartott, true);
                eltartott.AUTONEV1 = this.Levag(sor["AUTONEV1"].ToString(), "AUTONEV1", eltartott, true);
                eltartott.AUTONEV2 = this.Levag(sor["AUTONEV2"].ToString(), "AUTONEV2", eltartott, true);
                eltartott.IRSZAM = this.Levag(sor["EIRSZAM"].ToString(), "IRSZAM", eltartott, true);
                eltartott.HELYSEG = this.Levag(sor["EHELYSEG"].ToString(), "HELYSEG", eltartott, true);
                eltartott.KOZTER = this.Levag(sor["EKOZTER"].ToString(), "KOZTER", eltartott, true);
                eltartott.KOZTJEL = this.Levag(sor["EKOZTJELL"].ToString(), "KOZTJEL", eltartott, true);
                eltartott.HAZSZAM = this.Levag(sor["EHAZSZAM"].ToString(), "HAZSZAM", eltartott, true);
                eltartott.EPULET = this.Levag(sor["EEPULET"].ToString(), "EPULET", eltartott, true);
                eltartott.LEPCSO = this.Levag(sor["ELEPCSO"].ToString(), "LEPCSO", eltartott, true);
                eltartott.EMELET = this.Levag(sor["EEMELET"].ToString(), "EMELET", eltartott, true);
                eltartott.AJTO = this.Levag(sor["EAJTO"].ToString(), "AJTO", eltartott, true);
                // Every imported dependant gets the same fixed type code and is stamped with the
                // current time and the logged-in user's name.
                eltartott.ELTKOD = Allando.EltartottTipusKod.Kedvezmenyezett_1;
                eltartott.MODDATE = DateTime.Now;
                eltartott.MODNEV = Globalis.Felhasznalo.Nev;
                szemely.ELTARTOTT.Add(eltartott);
            }
        }
    }
}
