/*
 * Builds a "16T1041" form for the company held in the database from the list of insured-person
 * changes in valtozasok. Letrehoz creates one nyomtatvany, fills its header, writes the company's
 * main page into a shared NyomtatvanyElemDictionary and passes it to NyomtatvanybaFeltolt. It then
 * writes a 13 page and a 1301 page for each change and passes them in the same way, together with
 * that change's person. The company record in vallalat is read once in the constructor, and
 * valtozasok must be assigned before Letrehoz runs. After all pages, the database is saved and the
 * number of entries in hibaLista is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ber;
using static Ber.Adatbazis;

namespace Ber
{
    class NyomtatvanyT1041 : NyomtatvanyAlap
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Taken from Adatbazis.DB.vallalat in the constructor; the header and every page writer
        /// read the company's name, tax number, address and contacts through this field.
        /// </summary>
        VALLAL vallalat;
        /// <summary>
        /// Must be set before Letrehoz, which loops over it, and before LetrehozFoLap, which reads
        /// its Count; a null list throws NullReferenceException. Each element produces exactly one
        /// 13 page and one 1301 page.
        /// </summary>
        public List<BejelentesBiztositottakrol.Valtozas> valtozasok { get; set; }

        /// <summary>
        /// Prepares an empty form container and list and caches the company; no pages are built
        /// until Letrehoz is called.
        /// </summary>
        public NyomtatvanyT1041()
        {
            Nyomtatvanyok = new nyomtatvanyok();
            nyomtatvanyLista = new List<nyomtatvany>();
            vallalat = Adatbazis.DB.vallalat;
        }
        /// <summary>
        /// The order is fixed: header, main page, main-page upload, then pages per change. The
        /// return value is the count of hibaLista after DB.SaveDB, not a success flag.
        /// </summary>
        public override int Letrehoz()
        {
            // The single dictionary is reused for the main page and every change's pages; the page
            // writers mark which jogviszony they fill by setting its JogviszonySorszam before
            // writing.
            NyomtatvanyElemDictionary foLap = new NyomtatvanyElemDictionary("16T1041" , this);

            nyomtatvany ny = new nyomtatvany();
            nyomtatvanyLista.Add(ny);

            FejlecKitoltes(ny);

            LetrehozFoLap(foLap);
            // The main page is uploaded with a null person; the loop below passes the person of
            // each change instead.
            NyomtatvanybaFeltolt(ref ny, ref foLap, null, true);
            // Numbering starts at 1, and both pages of one change share a number because the
            // post-increment happens on the 1301 call. With two changes, the first gets 1 on both
            // pages and the second gets 2.
            int JogviszonySorszam = 1;
            foreach (BejelentesBiztositottakrol.Valtozas valtozas in valtozasok)
            {
                Letrehoz13asLap(foLap, JogviszonySorszam, valtozas);
                Letrehoz1301asLap(foLap, JogviszonySorszam++, valtozas);
                NyomtatvanybaFeltolt(ref ny, ref foLap, valtozas.jogviszony.SZEMELY,true);
            }
            // Saving happens once, after every change has been written, so a failure part-way
            // through the loop skips it.
            Adatbazis.DB.SaveDB(true,true);
            return hibaLista.Count();
         }
        /// <summary>
        /// Sets the form identifier "16T1041" and version "1.0" on the header. The personal tax
        /// identifier is only assigned when the helper returns a non-empty string, otherwise that
        /// header field is left unset.
        /// </summary>
        void FejlecKitoltes(nyomtatvany ny)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "16T1041";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = "1.0";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = vallalat.VNEV;
            ny.nyomtatvanyinformacio.adozo.adoszam = vallalat.ADOSZAM;
            if (Segedeszkoz.EgyeniCegAdoazonosito(vallalat) != "")
            {
                ny.nyomtatvanyinformacio.adozo.adoazonosito = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
            }
        }
        /// <summary>
        /// Writes company identity, seat address, page counts, signing place and date, and contact
        /// names onto the main page. Unlike the header, adoazonosito is written even when it is
        /// empty.
        /// </summary>
        public int LetrehozFoLap(NyomtatvanyElemDictionary  ny)
        {
            ny["adózó_neve"].Value = vallalat.VNEV;
            ny["adoszam"].Value = vallalat.ADOSZAM;
            ny["adoazonosito"].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
            ny["szekhely_telephely"].Value = "1";	
            ny["székhely_város"].Value = vallalat.HELYSEG;	
            ny["székhely_irsz"].Value = vallalat.IRSZAM;	
            ny["székhely_közter"].Value = vallalat.UTCA;	
            ny["székhely_jelleg"].Value = vallalat.KOZTER;	
            ny["székhely_hsz"].Value = vallalat.HAZSZAM;	
            ny["székhely_ép"].Value = vallalat.EPULET;	
            ny["székhely_lp"].Value = vallalat.LEPCSO;	
            ny["székhely_em"].Value = vallalat.EMELET;	
            ny["székhely_ajtó"].Value = vallalat.AJTO;
            // Both counts equal the number of changes: three changes give 3 for potlapok_szama and
            // potlapszam.
            ny["potlapok_szama"].ValueD = valtozasok.Count;
            ny["potlapszam"].ValueD = valtozasok.Count;
            ny["kelt_hely"].Value = vallalat.HELYSEG;
            // The signing date is the current payroll date from Globalis, not the system clock.
            ny["kelt_datum"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum, false);
            ny["ugyintezo_neve"].Value = vallalat.UGYINT;
            ny["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            ny["adózó_meghatalmazott_neve"].Value = vallalat.MJNEV;
            return hibaLista.Count;
        }
        /// <summary>
        /// Writes the company and person identity, then the employment fields for the change's
        /// type. Fields with the _regi suffix take the existing values and _uj the new ones, and
        /// hately_datum_uj receives the date the change applies from.
        /// </summary>
        public int Letrehoz13asLap(NyomtatvanyElemDictionary  ny, int lapSorszam, BejelentesBiztositottakrol.Valtozas valtozas)
        {
            ny.JogviszonySorszam = lapSorszam;
            ny["13P_adozo_neve"].Value = vallalat.VNEV; 
            ny["13P_adoszam"].Value = vallalat.ADOSZAM; 
            ny["13P_adoazonosito"].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
            // Kilepes gets "V" and every other change type, including Belepes, gets "U".
            if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.Kilepes)
            {
                ny["bejelentes_jellege"].Value = "V";
            }
            else
            {
                ny["bejelentes_jellege"].Value = "U";
            }
            ny["biztositott_adoazon"].Value = valtozas.jogviszony.SZEMELY.ADOAZON; 
            ny["TAJ"].Value = valtozas.jogviszony.SZEMELY.TAJ;
            ny["biztositott_adoazon"].Value = valtozas.jogviszony.SZEMELY.ADOAZON;
            ny["vez_nev"].Value = valtozas.jogviszony.SZEMELY.VEZNEV;
            ny["utonev_1"].Value = Segedeszkoz.Nev1(valtozas.jogviszony.SZEMELY.UTONEV);
            ny["utonev_2"].Value = Segedeszkoz.Nev2(valtozas.jogviszony.SZEMELY.UTONEV);
            ny["szuletesi_vez_nev"].Value = valtozas.jogviszony.SZEMELY.LVEZNEV;
            ny["szuletesi_utonev_1"].Value = Segedeszkoz.Nev1(valtozas.jogviszony.SZEMELY.LUTONEV);
            ny["szuletesi_utonev_2"].Value = Segedeszkoz.Nev2(valtozas.jogviszony.SZEMELY.LUTONEV);
            // A missing birth date becomes an empty string instead of reaching datumforma.
            ny["szulido"].Value = valtozas.jogviszony.SZEMELY.SZULIDO != null? datumforma(valtozas.jogviszony.SZEMELY.SZULIDO,false):"";
            ny["szulhely"].Value = valtozas.jogviszony.SZEMELY.SZULHELY;

            // Citizenship is looked up by ALLAMPOLG in the ORSZAG table; when no row matches, both
            // citizenship fields stay unwritten.
            ORSZAG og = Adatbazis.DB.DbGalnoDor.ORSZAG.FirstOrDefault(o => o.ORSZAGAZON == valtozas.jogviszony.SZEMELY.ALLAMPOLG);
            if (og != null)
            {
                ny["állampolgárságország"].Value = og.ALLAMMEGN; 
                ny["állampolgárságkód"].Value = og.ISO3166; 
            }
            ny["anyja_vez_nev"].Value = valtozas.jogviszony.SZEMELY.AVEZNEV; 
            ny["anyja_utonev_1"].Value = Segedeszkoz.Nev1(valtozas.jogviszony.SZEMELY.AUTONEV); 
            ny["anyja_utonev_2"].Value = Segedeszkoz.Nev2(valtozas.jogviszony.SZEMELY.AUTONEV); 

            // The four suspension types share one branch: old-side employment data is always
            // written, and the dates depend on whether the suspension starts or ends.
            if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.BiztSzunetKezd || valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.BiztSzunetVeg 
                || valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.EgyValSzunetKezd || valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.EgyValSzunetVeg)
            {
                //jogviszony
                ny["jogv_kezdet_regi"].Value = valtozas.jogviszony.BELEPES == null ? "" : datumforma(valtozas.jogviszony.BELEPES.Value,false);
                ny["jogv_kod_regi"].Value = valtozas.jogviszony.JOGCIMAZON;
                ny["jogv_kod_nev_regi"].Value = Segedeszkoz.JogvKodMegnevezes(valtozas.jogviszony.JOGCIMAZON);
                // A non-empty FEORSZAM fills the 08 code and name; otherwise the 93 fields are
                // filled from FEORREGI. A null FEORSZAM is not equal to "", so it also takes the
                // 08 branch.
                if (valtozas.jogviszony.FEORSZAM != "")
                {
                    ny["feor08_regi"].Value = valtozas.jogviszony.FEORSZAM;
                    ny["feor08_nev_regi"].Value = Segedeszkoz.FEORMegnevezes(valtozas.jogviszony.FEORSZAM,false);
                }
                else
                {
                    ny["feor93_regi"].Value = valtozas.jogviszony.FEORREGI;
                    ny["feor93_nev_regi"].Value = Segedeszkoz.FEORMegnevezes(valtozas.jogviszony.FEORREGI,false);
                }
                ny["heti_mukaora_regi"].ValueD = valtozas.jogviszony.HETIMIDO;
                // At a start, the suspension start is both the new start and the effective date.
                // At an end, the start goes to the old side, and the end is both the new end and
                // the effective date.
                if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.BiztSzunetKezd || valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.EgyValSzunetKezd)
                {
                    ny["bizt_szunet_kezd_uj"].Value = datumforma(valtozas.Bizt_szunet_kezdet,false);
                    ny["hately_datum_uj"].Value = datumforma(valtozas.Bizt_szunet_kezdet,false);
                }
                else
                {
                    ny["bizt_szunet_kezd_regi"].Value = datumforma(valtozas.Bizt_szunet_kezdet,false);
                    ny["bizt_szunet_vege_uj"].Value = datumforma(valtozas.Bizt_szunet_vege,false);
                    ny["hately_datum_uj"].Value = datumforma(valtozas.Bizt_szunet_vege,false);
                }
            }else if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.Kilepes)
            {
                ny["jogv_kezdet_regi"].Value = valtozas.jogviszony.BELEPES == null ? "" : datumforma(valtozas.jogviszony.BELEPES.Value, false);
                ny["jogv_vege_uj"].Value = valtozas.jogviszony.KILEPES == null ? "" : datumforma(valtozas.jogviszony.KILEPES.Value, false);
                ny["jogv_kod_regi"].Value = valtozas.jogviszony.JOGCIMAZON;
                ny["jogv_kod_nev_regi"].Value = Segedeszkoz.JogvKodMegnevezes(valtozas.jogviszony.JOGCIMAZON);
                if (valtozas.jogviszony.FEORSZAM != "")
                {
                    ny["feor08_regi"].Value = valtozas.jogviszony.FEORSZAM;
                    ny["feor08_nev_regi"].Value = Segedeszkoz.FEORMegnevezes(valtozas.jogviszony.FEORSZAM, false);
                }
                else
                {
                    ny["feor93_regi"].Value = valtozas.jogviszony.FEORREGI;
                    ny["feor93_nev_regi"].Value = Segedeszkoz.FEORMegnevezes(valtozas.jogviszony.FEORREGI, false);
                }
                ny["heti_mukaora_regi"].ValueD = valtozas.jogviszony.HETIMIDO;
                // Reads back the end date written just above, so it must stay after that line; the
                // effective date equals the exit date, or is empty when KILEPES is null.
                ny["hately_datum_uj"].Value = (string)ny["jogv_vege_uj"];
            }else if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.Belepes)
            {
                    ny["jogv_kezdet_uj"].Value = valtozas.jogviszony.BELEPES == null ? "" : datumforma(valtozas.jogviszony.BELEPES.Value, false);
                    ny["jogv_kod_uj"].Value = valtozas.jogviszony.JOGCIMAZON;
                    ny["jogv_kod_nev_uj"].Value = Segedeszkoz.JogvKodMegnevezes(valtozas.jogviszony.JOGCIMAZON);
                    if (valtozas.jogviszony.FEORSZAM != "")
                    {
                        ny["feor08_uj"].Value = valtozas.jogviszony.FEORSZAM;
                        ny["feor08_nev_uj"].Value = Segedeszkoz.FEORMegnevezes(valtozas.jogviszony.FEORSZAM, false);
                    }
                    ny["heti_mukaora_uj"].ValueD = valtozas.jogviszony.HETIMIDO;
            }
            // This if starts a second, independent chain after the else-if chain above; the types
            // below are checked again on their own.
            if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.MunkakorValt)
            {
                ny["jogv_kezdet_regi"].Value = valtozas.jogviszony.BELEPES == null ? "" : datumforma(valtozas.jogviszony.BELEPES.Value, false);
                ny["jogv_kod_regi"].Value = valtozas.jogviszony.JOGCIMAZON;
                ny["jogv_kod_nev_regi"].Value = Segedeszkoz.JogvKodMegnevezes(valtozas.jogviszony.JOGCIMAZON);
                // The old code goes to the 08 or 93 fields depending on whether the lookup called
                // with true returns a non-empty name. The name written is then looked up with
                // false.
                if (Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Regi, true) != "")
                {
                    ny["feor08_regi"].Value = valtozas.FEOR_Regi;
                    ny["feor08_nev_regi"].Value = Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Regi, false);
                }
                else
                {
                    ny["feor93_regi"].Value = valtozas.FEOR_Regi;
                    ny["feor93_nev_regi"].Value = Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Regi, false);
                }
                ny["feor08_uj"].Value = valtozas.FEOR_Uj;
                ny["feor08_nev_uj"].Value = Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Uj, true);
                ny["heti_mukaora_regi"].ValueD = valtozas.jogviszony.HETIMIDO;
                // The effective date is the day after Meddig, so an old state that lasts through
                // the 14th gives the 15th.
                ny["hately_datum_uj"].Value = datumforma(valtozas.Meddig.AddDays(1),false);
            }
            if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.MunkaidoValt)
            {
                ny["jogv_kezdet_regi"].Value = valtozas.jogviszony.BELEPES == null ? "" : datumforma(valtozas.jogviszony.BELEPES.Value, false);
                ny["jogv_kod_regi"].Value = valtozas.jogviszony.JOGCIMAZON;
                ny["jogv_kod_nev_regi"].Value = Segedeszkoz.JogvKodMegnevezes(valtozas.jogviszony.JOGCIMAZON);
                if (valtozas.jogviszony.FEORSZAM != "")
                {
                    ny["feor08_regi"].Value = valtozas.jogviszony.FEORSZAM;
                    ny["feor08_nev_regi"].Value = Segedeszkoz.FEORMegnevezes(valtozas.jogviszony.FEORSZAM, false);
                }
                else
                {
                    ny["feor93_regi"].Value = valtozas.jogviszony.FEORREGI;
                    ny["feor93_nev_regi"].Value = Segedeszkoz.FEORMegnevezes(valtozas.jogviszony.FEORREGI, false);
                }
                // Weekly hours come from the change's own old and new values, not from the
                // jogviszony, unlike the job-change branch, which uses HETIMIDO.
                ny["heti_mukaora_regi"].ValueD = valtozas.heti_munkaido_Regi;
                ny["heti_mukaora_uj"].ValueD = valtozas.heti_munkaido_Uj;
                ny["hately_datum_uj"].Value = datumforma(valtozas.Meddig.AddDays(1),false);
            }
            // Combines the job-change and hours-change handling: old FEOR chosen by lookup, new
            // FEOR in the 08 fields, both hour values, and the day after Meddig as the effective
            // date.
            if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.MunkakoresIdoValt)
            {
                ny["jogv_kezdet_regi"].Value = valtozas.jogviszony.BELEPES == null ? "" : datumforma(valtozas.jogviszony.BELEPES.Value, false);
                ny["jogv_kod_regi"].Value = valtozas.jogviszony.JOGCIMAZON;
                ny["jogv_kod_nev_regi"].Value = Segedeszkoz.JogvKodMegnevezes(valtozas.jogviszony.JOGCIMAZON);
                if (Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Regi, true) != "")
                {
                    ny["feor08_regi"].Value = valtozas.FEOR_Regi;
                    ny["feor08_nev_regi"].Value = Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Regi, false);
                }
                else
                {
                    ny["feor93_regi"].Value = valtozas.FEOR_Regi;
                    ny["feor93_nev_regi"].Value = Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Regi, false);
                }
                ny["feor08_uj"].Value = valtozas.FEOR_Uj;
                ny["feor08_nev_uj"].Value = Segedeszkoz.FEORMegnevezes(valtozas.FEOR_Uj, true); 
                ny["heti_mukaora_regi"].ValueD = valtozas.heti_munkaido_Regi;
                ny["heti_mukaora_uj"].ValueD = valtozas.heti_munkaido_Uj;
                ny["hately_datum_uj"].Value = datumforma(valtozas.Meddig.AddDays(1),false);
            }else
            if (valtozas.tipus == BejelentesBiztositottakrol.ValtozasTipus.EgyebJarKotJogv)
            {
                // Start, end and code come from the linked payroll run. Without it only a log
                // entry is written, the fields stay empty, and hibaLista is not increased here.
                if (valtozas.egyebSzamfejtes != null)
                {
                    ny["jogv_kezdet_uj"].Value = datumforma(valtozas.egyebSzamfejtes.SzamfejtesKezdet,false);
                    ny["jogv_vege_uj"].Value = datumforma(valtozas.egyebSzamfejtes.SzamfejtesVeg,false);
                    ny["jogv_kod_uj"].Value = valtozas.jogviszony.JOGCIMAZON;
                    ny["jogv_kod_nev_uj"].Value = Segedeszkoz.JogvKodMegnevezes(valtozas.jogviszony.JOGCIMAZON);
                    if (valtozas.jogviszony.FEORSZAM != "")
                    {
                        ny["feor08_uj"].Value = valtozas.jogviszony.FEORSZAM;
                        ny["feor08_nev_uj"].Value = Segedeszkoz.FEORMegnevezes(valtozas.jogviszony.FEORSZAM, false);
                    }
                }
                else log.Error("jarkot egyeb jogv szamfejtes nelkul!");
            }

            // Returns the overall hibaLista count, which includes entries added before this page,
            // not just errors from this page.
            return hibaLista.Count;
        }
        /// <summary>
        /// Fills the 1301 page with the same person identity under 1301_ keys. potlap_sorszam takes
        /// the lapSorszam shared with the matching 13 page.
        /// </summary>
        public int Letrehoz1301asLap(NyomtatvanyElemDictionary  ny, int lapSorszam, BejelentesBiztositottakrol.Valtozas valtozas)
        {
            ny.JogviszonySorszam = lapSorszam;
            ny["potlap_sorszam"].ValueD = lapSorszam;
            ny["1301P_adozo_neve"].Value = vallalat.VNEV; 
            ny["1301P_adoszam"].Value = vallalat.ADOSZAM; 
            ny["1301P_adoazonosito"].Value = Segedeszkoz.EgyeniCegAdoazonosito(vallalat);
            ny["1301_biztositott_adoazon"].Value = valtozas.jogviszony.SZEMELY.ADOAZON; 
            ny["1301_TAJ"].Value = valtozas.jogviszony.SZEMELY.TAJ; 
            ny["1301_biztositott_adoazon"].Value = valtozas.jogviszony.SZEMELY.ADOAZON; 
            ny["1301_vez_nev"].Value = valtozas.jogviszony.SZEMELY.VEZNEV; 
            ny["1301_utonev_1"].Value = Segedeszkoz.Nev1(valtozas.jogviszony.SZEMELY.UTONEV); 
            ny["1301_utonev_2"].Value = Segedeszkoz.Nev2(valtozas.jogviszony.SZEMELY.UTONEV); 
            ny["1301_szuletesi_vez_nev"].Value = valtozas.jogviszony.SZEMELY.LVEZNEV; 
            ny["1301_szuletesi_utonev_1"].Value = Segedeszkoz.Nev1(valtozas.jogviszony.SZEMELY.LUTONEV); 
            ny["1301_szuletesi_utonev_2"].Value = Segedeszkoz.Nev2(valtozas.jogviszony.SZEMELY.LUTONEV); 
            // Here the birth date is passed as SZULIDO.Value after the null check, giving an empty
            // string when it is missing, the same as on the 13 page.
            ny["1301_szulido"].Value = valtozas.jogviszony.SZEMELY.SZULIDO == null ? "" : datumforma(valtozas.jogviszony.SZEMELY.SZULIDO.Value, false);
            ny["1301_szulhely"].Value = valtozas.jogviszony.SZEMELY.SZULHELY; 
            ny["1301_anyja_vez_nev"].Value = valtozas.jogviszony.SZEMELY.AVEZNEV; 
            ny["1301_anyja_utonev_1"].Value = Segedeszkoz.Nev1(valtozas.jogviszony.SZEMELY.AUTONEV); 
            ny["1301_anyja_utonev_2"].Value = Segedeszkoz.Nev2(valtozas.jogviszony.SZEMELY.AUTONEV); 
            return hibaLista.Count;
        }
    }
}
