/*
 * Builds the header part of two tax form variants from a list of persons and a company. The
 * constructor sorts the persons, picks the company, and narrows the reporting period to the
 * company's start and end dates. FejlecKitoltes08A fills a company-level header. FejlecKitoltes08M
 * fills the same taxpayer block and adds one employee. Both methods add a validation message to
 * hibaLista when all three taxpayer identifiers are empty and KellHiba is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using ClassExtensions;

namespace Ber
{
    partial class Nyomtatvany08 : NyomtatvanyAlap
    {
        List<SZEMELY> Szemelyek;
        VALLAL vallalat;
        SZEMELY aktualisSzemely;
        List<MgOStermelokAtvetele.Ostermelo> AtvettMgOstermelok;
        bool TobbMunkaidoHonapban;
        DateTime KezdoDatum;
        DateTime VegDatum;
        int Honap;
        string HibasVonalkod;
        #region Kórház
        bool TJeloles;
        #endregion
        #region határozatlan OSTA-s mg ostermelok csatolása
        private bool MgOstermelokAtvetele;
        private MgOStermelokAtvetele.AtvetelTipus MgOstermelokAtvetelTipus;
        #endregion

        public Nyomtatvany08(List<SZEMELY> szemelyek, DateTime tol, DateTime ig, BevallasTipus tipus, string hibasVonalkod = "",bool tJeloles=false,bool mgOstermelokAtvetele=false,MgOStermelokAtvetele.AtvetelTipus mgOstermelokDOSAtvetel=MgOStermelokAtvetele.AtvetelTipus.DOS)
        {
            // The sorted copy orders persons by surname, then by tax id. The list that was passed
            // in is only read afterwards to find the company.
            Szemelyek = szemelyek.OrderBy(sz => sz.VEZNEV).ThenBy(sz => sz.ADOAZON).ToList();
            if (szemelyek.Count() > 0)
                vallalat = szemelyek.First().VALLAL;
            // Falls back to Adatbazis.DB.vallalat when the input list is empty or its first person
            // has no VALLAL.
            if (vallalat == null)
                vallalat = Adatbazis.DB.vallalat;
            // For example, with tol on the 1st, ig on the 31st and ALAKUL on the 15th of the same
            // month, In accepts it and the period starts on the 15th. CEGVEGE trims the end the
            // same way.
            if (vallalat.ALAKUL.In(tol,ig))
                KezdoDatum = vallalat.ALAKUL.Value;
            else
                KezdoDatum = tol;
            if (vallalat.CEGVEGE.In(tol, ig))
                VegDatum = vallalat.CEGVEGE.Value;
            else
                VegDatum = ig;
            // Only the month of ig is kept. An ig in March gives 3, which the headers print as
            // "03. hó".
            Honap = ig.Month;
            Tipus = tipus;
            HibasVonalkod = hibasVonalkod;
            #region Kórház
            TJeloles = tJeloles;
            #endregion
            #region határozatlan OSTA-s mg ostermelok csatolása
            this.MgOstermelokAtvetele = mgOstermelokAtvetele;
            this.MgOstermelokAtvetelTipus = mgOstermelokDOSAtvetel;
            #endregion
            // Each instance starts with its own empty form containers.
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
        }

        void FejlecKitoltes08A(nyomtatvany ny,bool KellHiba)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "1508A";
            
            ny.nyomtatvanyinformacio.adozo = new adozo();

            // When this returns a main relationship, its person becomes the taxpayer. Otherwise
            // only the company name is set and adoazonosito is not assigned.
            JOGVISZONY fo = Segedeszkoz.EgyeniCegFoJogviszony(vallalat, 0);

            if (fo != null)
            {
                ny.nyomtatvanyinformacio.adozo.adoazonosito = fo.SZEMELY.ADOAZON;
                ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(fo.SZEMELY, Segedeszkoz.NevTipus.Mostani);
            }
            else
            {
                ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            }
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            // The remark joins the company name and the two-digit month.
            ny.nyomtatvanyinformacio.megjegyzes = vallalat.VNEV + " " + Honap.ToString("D2") + ". hó";
            ny.nyomtatvanyinformacio.idoszak = new idoszak();
            ny.nyomtatvanyinformacio.idoszak.tol = datumforma(KezdoDatum);
            ny.nyomtatvanyinformacio.idoszak.ig = datumforma(VegDatum);
            // A missing taxpayer is reported only when KellHiba is true. Otherwise the header is
            // still returned without a message.
            if(ny.nyomtatvanyinformacio.adozo.nev=="" && ny.nyomtatvanyinformacio.adozo.adoszam=="" && ny.nyomtatvanyinformacio.adozo.adoazonosito=="")
            {
                if(KellHiba)
                    hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
            }
        }

        void FejlecKitoltes08M(nyomtatvany ny,bool KellHiba,string VezNev="",string UtoNev="",string adoazonosito="")
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "1508M";
          
            ny.nyomtatvanyinformacio.adozo = new adozo();

            JOGVISZONY fo = Segedeszkoz.EgyeniCegFoJogviszony(vallalat, 0);

            if (fo != null)
            {
                ny.nyomtatvanyinformacio.adozo.adoazonosito = fo.SZEMELY.ADOAZON;
                ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(fo.SZEMELY, Segedeszkoz.NevTipus.Mostani);
            }
            else
            {
                ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            }
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;

            munkavallalo mv = new munkavallalo();
            // A non-empty VezNev or UtoNev replaces the whole name of aktualisSzemely. Without
            // them the name uses the title, if any, then surname and given name.
            if (VezNev != "" || UtoNev != "")
                mv.nev = VezNev + " " + UtoNev;
            else
                mv.nev = ((aktualisSzemely.TITULUS == "") ? "" : aktualisSzemely.TITULUS + " ") + aktualisSzemely.VEZNEV + " " + aktualisSzemely.UTONEV;
            ny.nyomtatvanyinformacio.megjegyzes = mv.nev + " " + Honap.ToString("D2") + ". hó";
            // The tax id override is separate from the name override, so aktualisSzemely must be
            // set unless both are supplied.
            mv.adoazonosito = (adoazonosito == "") ? aktualisSzemely.ADOAZON : adoazonosito;
            
            // The employee block goes into Item, next to the taxpayer block.
            ny.nyomtatvanyinformacio.Item = mv;
            ny.nyomtatvanyinformacio.idoszak = new idoszak();
            ny.nyomtatvanyinformacio.idoszak.tol = datumforma(KezdoDatum);
            ny.nyomtatvanyinformacio.idoszak.ig = datumforma(VegDatum);
            if (ny.nyomtatvanyinformacio.adozo.nev == "" && ny.nyomtatvanyinformacio.adozo.adoszam == "" && ny.nyomtatvanyinformacio.adozo.adoazonosito == "")
            {
                if (KellHiba)
                    hibaLista.Add("Az adózó következő 3 paramétere közül legalább egyet meg kell adni: Név,adószám,adóazonosító!");
            }

        }
    }
}
