/*
 * Loads one JOGVISZONY record of the person in szemely into the form's controls and checks it
 * against the person's other records. AdatokBetoltese handles two cases. When jogviszony is null,
 * it creates a new record, attaches it to the person and fills default selections. Otherwise it
 * reloads the company and the record, fills the grids and then every field, and runs control
 * validation. TeljesValidalas first applies the static rules in
 * TobbJogviszonyOsszefuggesSzabalyok, then the error-provider check on the controls. Only the
 * rules method reads the person's other records, by walking szemely.JOGVISZONY and the company's
 * records.
 */
using System;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Forms;
using Allando = Ber.Allando;
using static Ber.Adatbazis;

namespace Ber
{
    using ClassExtensions;

    public partial class JogviszonyTorzsForm : OsForm
    {
        /// <summary>
        /// Returns true once the controls are filled. It returns false only when an existing record
        /// is being loaded and szemely is null, after showing an error box.
        /// </summary>
        private bool AdatokBetoltese()
        {
            // Layout stays suspended while dozens of controls change. Each path that returns true
            // calls ResumeLayout before it returns.
            SuspendLayout();
            var dbContext = Adatbazis.DB.DbGalnoDor;	
            if (jogviszony == null)
            {
                // Adding the new record to szemely.JOGVISZONY means later loops over that
                // collection see it. TobbJogviszonyOsszefuggesSzabalyok skips it by JOGAZON when
                // it is passed as jogviszonyKihagyhato.
                jogviszony = new JOGVISZONY();
                szemely.JOGVISZONY.Add(jogviszony);
                KontrollKonfiguracioBeallitasa(true, true);
                // The new path only clears kifNapTextBox and sets list defaults. Other text fields
                // keep whatever the form already shows.
                kifNapTextBox.Text = "";
                // A new relationship starts from the values the grid entry gives its new
                // relationships (EgyszTablazatosRogzitesForm.Letrehozjogviszony), so a choice the
                // user leaves alone is saved as one the payroll knows.
                munkaidoListaControl.KivalasztottAzon = Allando.MunkaidoTipus.TeljesT;
                berFormListaControl.KivalasztottAzon = Allando.BerezesiForma.Ido1;
                kltsElszNyilatUserControl.KivalasztottAzon = Allando.KoltsegelszamoloasiNyilatkozat.NincsNyil0;
                adoLevonListaControl.KivalasztottAzon = Allando.SZJAFizetesModja.IgenI;
                tavDijVaneListaUserControl.KivalasztottAzon = Allando.TavolletiDijSzamMod.TModszerT;
                // The load path writes "I" here when IALAPSZAB is true, so a new record starts
                // with that flag switched on.
                szabAlapaSzerkTextBox.Text = "I";
                berfizListaControl.KivalasztottAzon = Allando.BerfizetesModja.Keszpenz1;
                szakmTanJarFizModListaControl.KivalasztottAzon = Allando.SzakmunkasTanJarulekFiz.ElsoFelevtol1;
                eltartottMegosztModListaControl.KivalasztottAzon = Allando.EltartottMegosztasMod.Nincs1;
                minJarAlapTextBoxListaUserControl.KivalasztottAzon = Allando.MinJarulekAlap.MinimalberM;
                minJarAlapTagSzochoLista.KivalasztottAzon = Allando.MinJarulekAlapTagSzocho.NincsN;
                szakmTanKepzesiIdoListaControl.KivalasztottAzon = Allando.SzakmunkasTanKikepIdeje.Mentes_13_1;
                KotelezoenFizBerLista.KivalasztottAzon = Allando.KotelezoenFizetendoBer.MinimalberM;
                // The new path returns before any grid is loaded and before ValidateChildren runs,
                // so no error markers appear yet.
                nevLabel.Text = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
                ResumeLayout();
                return true;
            }
            if (szemely == null)
            {
                MsgBox.Show("Az adatbázisban a kért objektum nem található", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error);
                return false;
            }
            // The company and the record are both passed to Ujratolt before any field is read. The
            // controls below therefore show the record as Ujratolt leaves it, not as the caller
            // last held it.
            Adatbazis.DB.Ujratolt(Adatbazis.DB.vallalat);
            Adatbazis.DB.Ujratolt(jogviszony);

            // For an existing record these two selectors are locked. Its FoglalkozasJellege and
            // FOGMOD are shown but not changed here. The new-record path does not disable them.
            foglJellListaControl.Enabled = false;
            foglModListaControl.Enabled = false;

            // All detail grids are filled before the scalar fields. Each helper reads from the
            // same jogviszony field.
            HuzamosTavolletDataGridBetoltese();
            EgyebJuttatasokGridBetoltese();
            BerpotlekGridBetoltese();
            LevGridBetoltese();
            TBellatasokGridBetoltese();
            ElozoHaviBerDataGridBetoltese();
            ElozoMunkKorDataGridBetoltese();
            ElozoMunkIdoDataGridBetoltese();

            // Setting KivalasztottAzonEx can throw for a stored code that the list does not
            // accept. The bare catch hands the control to ErvenytelenDBErtek and loading goes on
            // with the next field, so one bad code does not stop the form from opening. Only these
            // two calls pass false as the second argument.
            try
            {
                foglJellListaControl.KivalasztottAzonEx = jogviszony.FoglalkozasJellege;
            }
            catch
            {
                ErvenytelenDBErtek(foglJellListaControl, false);
            }
            try
            {
                foglModListaControl.KivalasztottAzonEx = jogviszony.FOGMOD;
            }
            catch
            {
                ErvenytelenDBErtek(foglModListaControl, false);
            }

            // The Validating handlers are called directly with null sender and arguments, after
            // both values are set. Whatever they do for the loaded combination runs now, and they
            // must not use their parameters.
            foglJellListaControl_Validating(null, null);
            foglModListaControl_Validating(null, null);

            nevLabel.Text = Segedeszkoz.TeljesNev(szemely, Segedeszkoz.NevTipus.Mostani);
            // Dates go through toStringSpecHu. The same conversion is used for every date field
            // below.
            belepDatumTextBox.Text = jogviszony.BELEPES.toStringSpecHu();
            kilepDatumTextBox.Text = jogviszony.KILEPES.toStringSpecHu();
            try
            {
                // KILEPOK is turned into a string with ToString before it is matched against the
                // list, unlike the string-typed codes elsewhere.
                kilepOkListaControl.KivalasztottAzonEx = jogviszony.KILEPOK.ToString();
            }
            catch
            {
                ErvenytelenDBErtek(kilepOkListaControl);
            }
            utolsoMnapTextBox.Text = jogviszony.UTMUNKNAP.ToString();
            munkaKorTextBox.Text = jogviszony.MUNKAKOR;
            try
            {
                munkaidoListaControl.KivalasztottAzonEx = jogviszony.MUNKATR;
            }
            catch
            {
                ErvenytelenDBErtek(munkaidoListaControl);
            }

            // For SzakmunkasTanulo3 a stored weekly time of 0 is shown as an empty box, not as 0.
            // For example, HETIMIDO 0 gives "" and HETIMIDO 20 gives 20. Every other kind shows
            // the number as stored.
            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && jogviszony.HETIMIDO == 0)
                hetiMunkaidoTextBox.Value = "";
            else
                hetiMunkaidoTextBox.ValueDecimal = jogviszony.HETIMIDO;

            // Null strings become "" so the text boxes never receive null. MUNKAKOR, MEGJ and
            // MASHOLNEV below are assigned without this step.
            mIdoKezdTextBox.Text = jogviszony.NAPKEZD ?? "";
            mIdoVegTextBox.Text = jogviszony.NAPVEG ?? "";
            // A nullable flag compared with == true shows null the same as false. Here that means
            // an empty box, since this control uses "X"/"" and not "I"/"N".
            eltMunkrnTextBox.Text = jogviszony.ELTERO == true ? "X" : "";
            eltKeretTextBox.Value = jogviszony.KERETHO.ToString();

            // A missing KTGHELY1 reference clears the selection. That assignment sits outside the
            // try, so an exception from it would leave AdatokBetoltese.
            if (jogviszony.KTGHELY1 != null)
            {
                try
                {
                    kltsHelyListaControl.KivalasztottAzonEx = jogviszony.KTGHELY1.Kod.ToString();
                }
                catch
                {
                    ErvenytelenDBErtek(kltsHelyListaControl);
                }
            }
            else
                kltsHelyListaControl.KivalasztottAzonEx = "";

            // kifNapTextBox.Value takes KIFNAP directly, without ToString, unlike the numeric
            // boxes around it.
            kifNapTextBox.Value = jogviszony.KIFNAP;
            try
            {
                berFormListaControl.KivalasztottAzonEx = jogviszony.BERFORM;
            }
            catch
            {
                ErvenytelenDBErtek(berFormListaControl);
            }
            haviberTextBox.Value = jogviszony.HAVIBER.ToString();
            oraBerTextBox.Value = jogviszony.ORABER.ToString();
            szakkepzhozChooseBox.Text = jogviszony.SZAKKEPZKOT == true ? "I" : "N";
            try
            {
                berfizListaControl.KivalasztottAzonEx = jogviszony.BERFIZMOD;
            }
            catch
            {
                ErvenytelenDBErtek(berfizListaControl);
            }
            KozlemenyTextBox.Text = jogviszony.UtalasKozlemeny;

            MunkKeretKezdetTextBox.Text = jogviszony.MunkKeretKezdete.ToString();
            // Boolean fields are shown as "I" or "N" text in these boxes. TeljesValidalas and the
            // save code read them back from the same controls.
            BeosztasNelkOrakKezeleseChBox.Text = jogviszony.BeosztasNelkOrakKezelese == true ? "I" : "N";

            try
            {
                KotelezoenFizBerLista.KivalasztottAzonEx = jogviszony.EgyszKotelezoenFizBer;
            }
            catch
            {
                ErvenytelenDBErtek(KotelezoenFizBerLista);
            }

            ostermIgszTextBox.Text = jogviszony.OSTERMIG ?? "";
            ostermCsalGazdSzamTextBox.Text = jogviszony.CSALGAZD ?? "";
            ostermRegszTextBox.Text = jogviszony.REGSZAM ?? "";
            ostermAdoTextBox.Text = jogviszony.MGADOSZ ?? "";
            ostermMegjTextBox.Text = jogviszony.MEGJ;
            elozo8millTextBox.Text = jogviszony.OSTNEMH == true ? "I" : "N";
            magJarAlapTextBox.Text = jogviszony.OSTMAGAS == true ? "I" : "N";
            ostermHavJarAlapTextBox.Value = jogviszony.OSTHAVI.ToString();
            NincsSzochoJarulekChBox.Text = jogviszony.NincsSzochoEsEgyeniJarulek == true ? "X" : "";

            try
            {
                minJarAlapTextBoxListaUserControl.KivalasztottAzonEx = jogviszony.MinimumJarulekAlap;
            }
            catch
            {
                ErvenytelenDBErtek(minJarAlapTextBoxListaUserControl);
            }
            try
            {
                minJarAlapTagSzochoLista.KivalasztottAzonEx = jogviszony.MinimumJarulekAlapTagSzocho;
            }
            catch
            {
                ErvenytelenDBErtek(minJarAlapTagSzochoLista);
            }

            try
            {
                adoLevonListaControl.KivalasztottAzonEx = jogviszony.ELLEVONMOD;
            }
            catch
            {
                ErvenytelenDBErtek(adoLevonListaControl);
            }
            
            masholTagTextBox.Text = jogviszony.MASHOLTAG == true ? "I" : "N";
            masikVallAdoTextBox.Text = jogviszony.MASHOLASZ ?? "";
            masikVallNevTextBox.Text = jogviszony.MASHOLNEV;
            mas36TextBox.Text = jogviszony.MASHOL36 == true ? "I" : "N";
            munkPiacJarTextBox.Text = jogviszony.MVISZONY == true ? "I" : "N";
            onTevKltsgTextBox.Value = jogviszony.ONALLSZAZ.ToString();

            try
            {
                egyeniSZJAListaControl.KivalasztottAzonEx = jogviszony.EVSZJAMOD;
            }
            catch
            {
                ErvenytelenDBErtek(egyeniSZJAListaControl);
            }

            evaEgyTBAlapTextBox.Value = jogviszony.EVATBALAP.ToString();

            try
            {
                szakmTanJarFizModListaControl.KivalasztottAzonEx = jogviszony.SZAKMTEBE;
            }
            catch
            {
                ErvenytelenDBErtek(szakmTanJarFizModListaControl);
            }
            try
            {
                szakmTanKepzesiIdoListaControl.KivalasztottAzonEx = jogviszony.SzakmunkasTanuloKepzseiIdeje;
            }
            catch
            {
                ErvenytelenDBErtek(szakmTanKepzesiIdoListaControl);
            }
            kovetelBeszamolTextBox.Text = jogviszony.BESZKOVET == true ? "I" : "N";


            fogyatKedvTextBox.Text = jogviszony.JarSzemelyiKedv == true ? "I" : "N";
            fogyKedvKezdTextBox.Text = jogviszony.SzemelyiKedvKezdete.toStringSpecHu();
            fogyKedvVegTextBox.Text = jogviszony.SzemelyiKedvVege.toStringSpecHu();

            HozottEHOTextBox.Text = jogviszony.HozottEHO == true ? "I" : "N";
            gyAtvettKedvTextBox.Value = jogviszony.EltartottKedvMegosztasErteke.ToString();
            try
            {
                // EltartottKedvMegosztasMod is converted with ToString before matching, like
                // KILEPOK.
                eltartottMegosztModListaControl.KivalasztottAzonEx = jogviszony.EltartottKedvMegosztasMod.ToString();
            }
            catch
            {
                ErvenytelenDBErtek(eltartottMegosztModListaControl);
            }
            gySzamTextBox.Text = jogviszony.EltartottakSzama.ToString();
            GyKedvEltarottTextBox.Text = jogviszony.KedvezEltartottakSzama.ToString();
            CsaladiKedvJarulekokbolTextBox.Text = jogviszony.CsaladiKedvJarulekokbol == true ? "I" : "N";
            hazasKedvTextBox.Text = jogviszony.JarHazasKedvezmeny == true ? "I" : "N";
            hazasKedvKezdTextBox.Text = jogviszony.HazasKedvKezdete.toStringSpecHu();
            hazasKedvVegTextBox.Text = jogviszony.HazasKedvVege.toStringSpecHu();
            // ValueDecimal takes the decimal directly, so no string conversion sits in between.
            hazasOsszegKedvTextBox.ValueDecimal = jogviszony.HazasKedvMaxOsszeg;
            try
            {
                korKedvListaControl.KivalasztottAzonEx = jogviszony.KorkJogositoMunkakor;
            }
            catch
            {
                ErvenytelenDBErtek(korKedvListaControl);
            }
            KorkNyugMentesulChooseBox.Text = jogviszony.KorkMentesulFizetes == true ? "X" : "";
            korkMentKezdTextBox.Text = jogviszony.KorkMentesKezdete.toStringSpecHu();
            hatSzamTextBox.Text = jogviszony.KorkMenetesHatarozatSz;

            // A null amount is shown as 0 before the cast. For example, null gives 0 and 150000
            // gives 150000, so the box never holds an empty value for this field.
            nemEKHOSzerintAdozoCalcBox.ValueDecimal = (decimal)(jogviszony.NemEKHOSzerintAdozoOsszeg == null ? 0 : jogviszony.NemEKHOSzerintAdozoOsszeg);
            // EKHOsKozteherTeljesites is used as a plain bool here, with no comparison to true.
            EKHOsKozteherTeljTextBox.Text = jogviszony.EKHOsKozteherTeljesites ? "X" : "";

            KATAValasztasaChBox.Text = jogviszony.KATAValasztasa == true ? "I" : "N";
            KATAMagasabbAdoChBox.Text = jogviszony.KATAMagasabbAdoValasztasa == true ? "I" : "N";


            try
            {
                kltsElszNyilatUserControl.KivalasztottAzonEx = jogviszony.KTGELSZ;
            }
            catch
            {
                ErvenytelenDBErtek(kltsElszNyilatUserControl);
            }

            try
            {
                fEORListaControl.KivalasztottAzonEx = jogviszony.FEORSZAM;
            }
            catch
            {
                ErvenytelenDBErtek(fEORListaControl);
            }
            try
            {
                regiFEORListaControl.KivalasztottAzonEx = jogviszony.FEORREGI;
            }
            catch
            {
                ErvenytelenDBErtek(regiFEORListaControl);
            }

            try
            {
                jogcimListaControl.KivalasztottAzonEx = jogviszony.JOGCIMAZON;
            }
            catch
            {
                ErvenytelenDBErtek(jogcimListaControl);
            }
            jogcDatumTextBox.Text = jogviszony.JOGCIMDAT.toStringSpecHu();
            try
            {
                nyenyiListaControl.KivalasztottAzonEx = jogviszony.ALKMINAZON;
            }
            catch
            {
                ErvenytelenDBErtek(nyenyiListaControl);
            }


            // The same null-to-0 step as NemEKHOSzerintAdozoOsszeg applies to the percentage, so
            // null displays as 0.
            MunkakepessegCsokkenesCalcBox.ValueDecimal = (decimal)(jogviszony.MunkakepessegCsokkenesSzazalek == null ? 0 : jogviszony.MunkakepessegCsokkenesSzazalek);
            GYEDMelletiMunkavegzesTextBox.Text = jogviszony.GYEDMelletiMunkavegzes == true ? "X" : "";
            GYEDMelletiMunkavegzesDatumTolTextBox.Text = jogviszony.GYEDMelletiMunkavegzesDatumTol.toStringSpecHu();
            GYEDMelletiMunkavegzesDatumIgTextBox.Text = jogviszony.GYEDMelletiMunkavegzesDatumIg.toStringSpecHu();
            GYESMelletiMunkavegzesTextBox.Text = jogviszony.GYESMelletiMunkavegzes == true ? "X" : "";
            GYESMelletiMunkavegzesDatumTolTextBox.Text = jogviszony.GYESMelletiMunkavegzesDatumTol.toStringSpecHu();
            GYESMelletiMunkavegzesDatumIgTextBox.Text = jogviszony.GYESMelletiMunkavegzesDatumIg.toStringSpecHu();
            RendszeresEgyebJovedelemChBox.Text = jogviszony.RendszeresJovedelem == true ? "I" : "N";

            szabAlapaSzerkTextBox.Text = jogviszony.IALAPSZAB == true ? "I" : "N";
            szabAlapTextBox.Value = jogviszony.ALAPSZAB.ToString();
            szabElozoTextBox.Value = jogviszony.SZABELEV.ToString();
            szabGyerTextBox.Value = jogviszony.SZABGYER.ToString();
            szabTanTextBox.Value = jogviszony.SzabadsagEgyebAranyositando.ToString();
            szabEgyebTextBox.Value = jogviszony.SZABEGY.ToString();
            // The proportional leave is computed at load time from the stored fields, including
            // BELEPES and KILEPES, not from the boxes above. Edits to those boxes do not change
            // this value until some other code recomputes it.
            szabIdoAranyBox.Value = Segedeszkoz.IdoaranyosSzabadsag(jogviszony.SZEMELY, jogviszony.ALAPSZAB, jogviszony.SZABGYER, jogviszony.SzabadsagEgyebAranyositando, jogviszony.SZABELEV, jogviszony.SZABEGY, jogviszony.BELEPES, jogviszony.KILEPES).ToString();

            try
            {
                tavDijVaneListaUserControl.KivalasztottAzonEx = jogviszony.TavolletiDijSzamitasiMod;
            }
            catch
            {
                ErvenytelenDBErtek(tavDijVaneListaUserControl);
            }
            // Both values are shown as stored, whatever mode tavDijVaneListaUserControl ends up
            // selecting.
            tavdijEgyNapTextBox.Value = jogviszony.TAVDIJNAP.ToString();
            tavdijEgyOraTextBox.Value = jogviszony.TAVDIJORA.ToString();

            rehabChooseBox.Text = jogviszony.REHAB == true ? "I" : "N";
            rehabtolTextBox.Text = jogviszony.REHABTOL.toStringSpecHu();
            rehabigTextBox.Text = jogviszony.REHABIG.toStringSpecHu();

            EKHOValasztasaChBox.Text = jogviszony.EKHOValasztasa == true ? "I" : "N";

            egyebKulfTextBox.Text = jogviszony.KULFDOLG == true ? "I" : "N";
            egyebKulfTolTextBox.Text = jogviszony.KULFDOLGTOL.toStringSpecHu();
            egyebKulfIgTextBox.Text = jogviszony.KULFDOLGIG.toStringSpecHu();

            egyebIskSzovTextBox.Text = jogviszony.ISKSZOVTAG == true ? "I" : "N";
            egyebOsztDijTextBox.Text = jogviszony.OSZTONDIJAS == true ? "I" : "N";
            egyebEgyhaziSzemlTextBox.Text = jogviszony.EGYHAZISZEM == true ? "I" : "N";
            // HallgatoiMunkaszerzodes is a plain bool, so it needs no == true comparison.
            hallgatoiMunkTextBox.Text = jogviszony.HallgatoiMunkaszerzodes ? "I" : "N";
            egyebAllaskTextBox.Text = jogviszony.ALLASKERJAR == true ? "I" : "N";
            egyebAllaskMaxTextBox.Value = jogviszony.ALLASKERFT.ToString();
            egyebReszMunkaidosKedvTextBox.Text = jogviszony.RESZMUNKKEDV == true ? "I" : "N";
            egyebReszMDateTextBox.Text = jogviszony.RESZMUNKDATE.toStringSpecHu();
            egyebKozcFoglTextBox.Text = jogviszony.KOZCELUFOGL == true ? "I" : "N";

            Alatt25PalyakezdoChBox.Text = jogviszony.Alatt25PalyakezdoKedv == true ? "I" : "N";
            FEOREletkortiltasChBox.Text = jogviszony.FEOR9VEletkoerAlapjanTiltas == true ? "X" : "";
            Alatt25PalyakezdoMTextBox.Text = jogviszony.Alatt25PalyakezdoKedvDatumtol.toStringSpecHu();
            TartosAllaskeresoChBox.Text = jogviszony.TartosAllaskeresoKedv == true ? "I" : "N";
            TartosAllaskeresoMTextBox.Text = jogviszony.TartosAllaskeresoKedvDatumtol.toStringSpecHu();
            GyedetKovetoenChBox.Text = jogviszony.GyedetKovetoKedv == true ? "I" : "N";
            GyedetKovetoenTolTextBox.Text = jogviszony.GyedetKovetoKedvDatumtol.toStringSpecHu();
            GyedetKovetoenIgTextBox.Text = jogviszony.GyedetKovetoKedvDatumig.toStringSpecHu();
            GyedetKovetoen3GYChBox.Text = jogviszony.GyedetKoveto3GYKedv == true ? "I" : "N";
            GyedetKovetoen3GYTolTextBox.Text = jogviszony.GyedetKoveto3GYKedvDatumtol.toStringSpecHu();
            GyedetKovetoen3GYIgTextBox.Text = jogviszony.GyedetKoveto3GYKedvDatumig.toStringSpecHu();
            SzabadValZonaChBox.Text = jogviszony.SzabadValZonaKedv == true ? "I" : "N";
            SzabadValZonaMTextBox.Text = jogviszony.SzabadValZonaKedvDatumtol.toStringSpecHu();
            KutatoKedvChBox.Text = jogviszony.KutatokUtaniKedv == true ? "I" : "N";
            KutatoKedvMTextBox.Text = jogviszony.KutatokUtaniKedvDatumtol.toStringSpecHu();
            doktorjeloltekUtaniKedvTextBox.Text = jogviszony.DoktorjeloltUtaniKedv == true ? "I" : "N";
            doktorjeloltekUtaniKedvMDateTextBox.Text = jogviszony.DoktorjeloltUtaniKedvDatumtol.toStringSpecHu();
            MegvaltozottMunkakepessegChBox.Text = jogviszony.MegvaltozottMunkakepesseg == true ? "I" : "N";
            MegvaltozottMunkakepessegTolTextBox.Text = jogviszony.MegvaltozottMunkakepessegDatumtol.toStringSpecHu();
            MegvaltozottMunkakepessegIGTextBox.Text = jogviszony.MegvaltozottMunkakepessegDatumig.toStringSpecHu();

            szocSzovTextBox.Text = jogviszony.SzocSzovetkezetTagja == true ? "I" : "N";
            szocSzovTolTextBox.Text = jogviszony.SzocSzovetkezetTagjaDatumtol.toStringSpecHu();

            masikTagallBiztChooseBox.Text = jogviszony.MasikTagallambanBiztositott == true ? "I" : "N";
            // The company's AdofizetesModja is compared as a string with KIVA5. On a match, the
            // flags and dates below are forced to "N" or "" after they were loaded, so these
            // overrides replace the stored values in the controls. They reach the record only if
            // the form's save code writes them back.
            if (vallalt.AdofizetesModja.ToString() == Allando.AdofizetesModja.KIVA5)
            {
                SzabadValZonaChBox.Text = "N";
                SzabadValZonaMTextBox.Text = "";
                KutatoKedvChBox.Text = "N";
                KutatoKedvMTextBox.Text = "";
                rehabChooseBox.Text = "N";
                rehabtolTextBox.Text = "";
                rehabigTextBox.Text = "";
                egyebReszMDateTextBox.Text = "";
                egyebReszMunkaidosKedvTextBox.Text = "N";
                MegvaltozottMunkakepessegChBox.Text = "N";
                MegvaltozottMunkakepessegTolTextBox.Text = "";
                MegvaltozottMunkakepessegIGTextBox.Text = "";
                doktorjeloltekUtaniKedvMDateTextBox.Text = "";
                doktorjeloltekUtaniKedvTextBox.Text = "N";
                // FEOREletkortiltasChBox uses the "X"/"" convention, so it is cleared with "" and
                // not "N".
                FEOREletkortiltasChBox.Text = "";
            }

            // Validating every control under tabControl after loading makes the error provider
            // mark fields whose stored values break the controls' own rules before the user edits
            // anything.
            ValidateChildren(tabControl);
            ResumeLayout();
            return true;
        }

        /// <summary>
        /// Returns true only when both the cross-record rules and the per-control validation pass.
        /// kellMsgBox decides whether failures are reported to the user or only returned.
        /// </summary>
        private bool TeljesValidalas(bool kellMsgBox)
        {
            // The entry and exit dates are read from the text boxes, not from jogviszony, so
            // unsaved edits are what the overlap check sees.
            DateTime? belepes = DatumDBFormara(belepDatumTextBox.Text);
            DateTime? kilepes = DatumDBFormara(kilepDatumTextBox.Text);
            // Any non-empty message means a rule failed. The message box, if wanted, has already
            // been shown inside the call, and control validation is skipped.
            if (TobbJogviszonyOsszefuggesSzabalyok(kellMsgBox, foglJellListaControl.KivalasztottAzon, foglModListaControl.KivalasztottAzon, jogviszony, szemely, belepes, kilepes) != "")
                return false;

            // VaneHiba returning false is treated as failure. hibatolista then holds the control
            // that HibasKontrolKezeles is given when messages are wanted.
            ValidateChildren(tabControl);
            Control hibatolista;
            if (VaneHiba(this, errorProviderAll, out hibatolista) == false)
            {
                if (kellMsgBox == true)
                    HibasKontrolKezeles(hibatolista);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns "" when every rule holds, otherwise the first broken rule's message. It stops at
        /// the first failure. Being static, it takes every input as a parameter and reads only
        /// Adatbazis.DB besides them. jogviszonyKihagyhato is the record to leave out of the
        /// comparison, and null compares against all of them.
        /// </summary>
        public static string TobbJogviszonyOsszefuggesSzabalyok(bool kellMsgBox, string FoglJelleg, string FoglMod, JOGVISZONY jogviszonyKihagyhato, SZEMELY szemely, DateTime? belepes, DateTime? kilepes)
        {

            string hiba = "";
            // The single-owner rule applies only when the company's VTIPUS is Egyeni2 or
            // Ostermelo3 and the kind being saved is Ostermelo_Vallakozo1.
            if (Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni2 || Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
            {
                if (FoglJelleg == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                {
                    // Any Vallalkozo record owned by a different SZEMELYAZ fails the rule. If
                    // person A already has one, saving such a record for person B returns the
                    // error. Records of the same person never trigger it.
                    if (Adatbazis.DB.Jogviszonyok(Szamfejtes.Tipus.Vallalkozo).Any(j => j.SZEMELYAZ != szemely.SZEMELYAZ) == true)
                    {
                        hiba = "Egyéni vállalkozásban csak egy személyhez tartozhat vállalkozói vagy mg. őstermelői jogviszony!";
                        if (kellMsgBox == true)
                            MsgBox.Hiba(hiba, "Hiba!");
                        return hiba;
                    }
                }
            }

            // The Egyeb5 kind is exempt from the overlap rule, so it can overlap anything.
            if (FoglJelleg != Allando.FoglalkoztatasJellege.Egyeb5)
            {
                foreach (var item in szemely.JOGVISZONY)
                {
                    // The record being edited is skipped by matching JOGAZON, so it is never
                    // reported as overlapping itself.
                    if ((jogviszonyKihagyhato == null || jogviszonyKihagyhato.JOGAZON != item.JOGAZON))
                    {
                        // Only records whose FoglalkozasJellege maps to the same Szamfejtes type
                        // are compared. Records of different types may overlap freely.
                        if (Szamfejtes.TipusJellegbol(item.FoglalkozasJellege) == Szamfejtes.TipusJellegbol(FoglJelleg))
                        {
                            // For records of the same payroll type (Szamfejtes.TipusJellegbol),
                            // the FOGMOD values must also match before an overlap counts. The
                            // exception is the employee type (Szamfejtes.Tipus.Alkalmazott), where
                            // any two such records may not overlap, whatever their FOGMOD.
                            if ((item.FOGMOD == FoglMod || Szamfejtes.TipusJellegbol(FoglJelleg) == Szamfejtes.Tipus.Alkalmazott))
                            {
                                // With matching type and FOGMOD, or with any two Alkalmazott
                                // records, overlapping periods fail. Suppose an existing
                                // Alkalmazott record and a new one with a different FOGMOD
                                // overlap: that returns the error. Two overlapping records of
                                // another type with different FOGMOD values pass. The nullable
                                // dates are passed unchanged to VanAtfedesazIdoszakokKozott.
                                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(item.BELEPES, item.KILEPES, belepes, kilepes) == true)
                                {
                                    hiba = "Ha egy személynek egy vállalatban több megegyező jellegű jogviszonya van, nem lehet átfedés közöttük!";
                                    if (kellMsgBox == true)
                                        MsgBox.Hiba(hiba, "Hiba!");
                                    return hiba;
                                }
                            }
                        }
                    }
                }
            }
            // The empty string is the success value that TeljesValidalas compares against.
            return "";
        }
    }

}
