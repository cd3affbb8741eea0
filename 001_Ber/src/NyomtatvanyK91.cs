/*
 * Builds the data for a set of electronic forms: one company-level form with identifier "15K91A",
 * and one "15K91M" form for each person who has an SzemelySZJAAdat record. The constructor sorts
 * the persons and takes the company from the first one. Letrehoz is the entry point. It fills the
 * company dictionary, then loops over the persons, setting aktualisSzemely, which
 * FejlecKitoltesK91M and LetrehozSzemelyes read. Each person processed increments
 * maganszemelyek_szama in the company dictionary, so that dictionary is loaded into its form only
 * after the loop. Every public method returns the current count of hibaLista.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using log4net;
namespace Ber
{
    class NyomtatvanyK91 : NyomtatvanyAlap
    {
        /// <summary>
        /// This is a new list sorted by VEZNEV and then ADOAZON; the order of the caller's list is
        /// left unchanged.
        /// </summary>
        List<SZEMELY> Szemelyek;
        VALLAL vallalat;
        /// <summary>
        /// This is shared state set for each person inside Letrehoz's loop. The K91M header and the
        /// personal fields read it, so they are only meaningful while that loop runs.
        /// </summary>
        SZEMELY aktualisSzemely;

        /// <summary>
        /// When this is true, the company form gets "H" in adatszolg_jellege; the per-person mark
        /// comes separately from the SZJA record.
        /// </summary>
        bool Helyesbites;

        
        /// <summary>
        /// For an empty list, vallalat stays null; Letrehoz returns before anything reads it.
        /// </summary>
        public NyomtatvanyK91(List<SZEMELY> szemelyek, bool helyesbites)
        {
            Helyesbites = helyesbites;

            Szemelyek = szemelyek.OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.ADOAZON).ToList();
            if (szemelyek.Count() > 0)
                this.vallalat = szemelyek.First().VALLAL;

            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }

        /// <summary>
        /// Fills the company header with the company's name and tax number; the note field repeats
        /// the company name.
        /// </summary>
        private void FejlecKitoltesK91A(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "15K91A";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.megjegyzes = vallalat.VNEV;
        }


        /// <summary>
        /// The person header carries the company as the adozo and the current person as a
        /// munkavallalo item. The person's current full name is also used as the note, so the
        /// personal forms can be told apart.
        /// </summary>
        private void FejlecKitoltesK91M(nyomtatvany ny, bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "15K91M";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            ny.nyomtatvanyinformacio.megjegyzes = Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani);
            munkavallalo munkaV = new munkavallalo();
            munkaV.nev = Segedeszkoz.TeljesNev(aktualisSzemely, Segedeszkoz.NevTipus.Mostani);
            munkaV.adoazonosito = aktualisSzemely.ADOAZON;
            ny.nyomtatvanyinformacio.Item = munkaV;
            
            // The error is recorded only when KellHiba is true and all three identifiers compare
            // equal to the empty string.
            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "")
            {
                if (KellHiba)
                    hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
            }

        }
       

        
        
        /// <summary>
        /// With no persons, it records one error and returns 1. The progress bar maximum is the
        /// person count plus one. For 3 persons it is 4: each person adds one step, including
        /// persons skipped for lacking SZJA data, and the final step after the loop reaches 4
        /// before the bar is hidden.
        /// </summary>
        public override int Letrehoz()
        {
            #region Létrehozás
            if (Szemelyek.Count == 0)
            {
                hibaLista.Add("Nincsenek dolgozók a kiválasztott halmazban!");
                return hibaLista.Count();
            }
            
            Program.foForm.progressBar.Minimum = 0;
            Program.foForm.progressBar.Maximum = Szemelyek.Count() + 1;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            
            //nyomtatvány létrehozása
            NyomtatvanyElemDictionary ceges = new NyomtatvanyElemDictionary("15K91A", this);

            // The company form is added to nyomtatvanyLista first, so it comes before all the
            // personal forms.
            nyomtatvany ny = new nyomtatvany();
            this.nyomtatvanyLista.Add(ny);
                

            LetrehozCeges(ceges, ny);
            
            foreach( SZEMELY sz in Szemelyek)
            {
                this.aktualisSzemely  = sz;
                this.LetrehozSzemelyes(sz, ceges);
                Program.foForm.progressBar.Value += 1;
            }

            Program.foForm.progressBar.Value += 1;
            Program.foForm.progressBar.Visible = false;

            // This runs only after the loop because LetrehozSzemelyes increments
            // maganszemelyek_szama in ceges. No person is passed for the company-level form.
            this.NyomtatvanybaFeltolt(ref ny,ref ceges, null /*Egyéni validálás*/, false);
            
            // The database is saved once, after all the forms are built.
            Adatbazis.DB.SaveDB(true, true);
            
            #endregion

            return hibaLista.Count();
        }

        /// <summary>
        /// maganszemelyek_szama starts at 0 here, and the person loop counts it up. When VANLEVCIM
        /// is not true (false or null), the mailing address fields are copied from the seat
        /// address.
        /// </summary>
        public int LetrehozCeges(NyomtatvanyElemDictionary ceges, nyomtatvany nyK91A)
        {
            FejlecKitoltesK91A(nyK91A,false);
            if (Helyesbites)
                ceges["adatszolg_jellege"].Value = "H";
            ceges["vallalat_nev"].Value = vallalat.VNEV;
            ceges["adoszam"].Value = vallalat.ADOSZAM;

            ceges["szekhely_iranyitoszam"].Value = vallalat.IRSZAM;
            ceges["szekhely_varos"].Value = vallalat.HELYSEG;
            ceges["szekhely_kozter_nev"].Value = vallalat.UTCA;
            ceges["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            ceges["szekhely_hazszam"].Value = vallalat.HAZSZAM;
            ceges["szekhely_epulet"].Value = vallalat.EPULET;
            ceges["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            ceges["szekhely_emelet"].Value = vallalat.EMELET;
            ceges["szekhely_ajto"].Value = vallalat.AJTO;
            ceges["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            ceges["ugyintezo_neve"].Value = vallalat.UGYINT;
            ceges["maganszemelyek_szama"].ValueD = 0;
            if (vallalat.VANLEVCIM == true)
            {
                ceges["levelezesi_iranyitoszam"].Value = vallalat.LIRSZAM;
                ceges["levelezesi_varos"].Value = vallalat.LHELYSEG;
                ceges["levelezesi_kozter_jelleg"].Value = vallalat.LKOZTER;
                ceges["levelezesi_kozter_nev"].Value = vallalat.LUTCA;
                ceges["levelezesi_hazszam"].Value = vallalat.LHAZSZAM;
                ceges["levelezesi_epulet"].Value = vallalat.LEPULET;
                ceges["levelezesi_lepcsohaz"].Value = vallalat.LLEPCSO;
                ceges["levelezesi_emelet"].Value = vallalat.LEMELET;
                ceges["levelezesi_ajto"].Value = vallalat.LAJTO;
            }
            else
            {
                ceges["levelezesi_iranyitoszam"].Value = vallalat.IRSZAM;
                ceges["levelezesi_varos"].Value = vallalat.HELYSEG;
                ceges["levelezesi_kozter_jelleg"].Value = vallalat.KOZTER;
                ceges["levelezesi_kozter_nev"].Value = vallalat.UTCA;
                ceges["levelezesi_hazszam"].Value = vallalat.HAZSZAM;
                ceges["levelezesi_epulet"].Value = vallalat.EPULET;
                ceges["levelezesi_lepcsohaz"].Value = vallalat.LEPCSO;
                ceges["levelezesi_emelet"].Value = vallalat.EMELET;
                ceges["levelezesi_ajto"].Value = vallalat.AJTO;
            }

            return hibaLista.Count();
        }

        public int LetrehozSzemelyes(SZEMELY szemely,NyomtatvanyElemDictionary ceges)
        {
            // Only the first SZJA record is used. A person without one is skipped entirely: no
            // form is created and the count is not raised.
            SzemelySZJAAdat szja = szemely.SzemelySZJAAdat.FirstOrDefault();

            if (szja == null) //Ha már valamiért a lekérdezésnél kiszűrtük!
            {
                return hibaLista.Count();
            }

            // The count rises by one per person with SZJA data; for example, 3 persons of whom 1
            // lacks data give 2.
            NyomtatvanyElem elemSzam = ceges["maganszemelyek_szama"];
            elemSzam.ValueD = elemSzam.ValueD + 1;

            nyomtatvany ny = new nyomtatvany();
            nyomtatvanyLista.Add(ny);
            this.FejlecKitoltesK91M(ny, false);
          

            NyomtatvanyElemDictionary szemelyes = new NyomtatvanyElemDictionary("15K91M", this);
            szemelyes.JogviszonySorszam = 1;

            szemelyes["vallalat_nev"].Value = vallalat.VNEV;
            szemelyes["adoszam"].Value = vallalat.ADOSZAM;

            // The correction mark is set per person from K91Helyesbit; it is independent of the
            // Helyesbites flag that drives the company form.
            szemelyes["m_helyesbites"].Value = szja.K91Helyesbit == true ? "H" : "";

            szemelyes["adoazonosito_jel"].Value = aktualisSzemely.ADOAZON;
            szemelyes["csaladi_titulus"].Value = aktualisSzemely.TITULUS;
            szemelyes["csaladi_vnev"].Value = aktualisSzemely.VEZNEV;
            szemelyes["csaladi_knev"].Value = aktualisSzemely.UTONEV;

            
            szemelyes["n1_60"].ValueD_Ures = szja.K91Hatar60N1;
            szemelyes["n1_125"].ValueD_Ures = szja.K91Hatar125N1;
            szemelyes["n2_60"].ValueD_Ures = szja.K91Hatar60N2;
            szemelyes["n2_125"].ValueD_Ures = szja.K91Hatar125N2;
            szemelyes["n3_60"].ValueD_Ures = szja.K91Hatar60N3;
            szemelyes["n3_125"].ValueD_Ures = szja.K91Hatar125N3;
            szemelyes["n4_60"].ValueD_Ures = szja.K91Hatar60N4;
            szemelyes["n4_125"].ValueD_Ures = szja.K91Hatar125N4;
           
            // Each personal dictionary is loaded into its own form right away, with the person
            // passed along, unlike the company dictionary, which waits for the loop to end.
            this.NyomtatvanybaFeltolt(ref ny,ref szemelyes, szemely, false);

            return hibaLista.Count();
        }

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    }
}
