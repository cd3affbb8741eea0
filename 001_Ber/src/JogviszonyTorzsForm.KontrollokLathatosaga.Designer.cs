using ClassExtensions;
namespace Ber
{
    partial class JogviszonyTorzsForm
    {
        /**
         * A KontrollokLathatosaga() megkeresi a megjelenítendő, ill. az inaktív adatokat. Átállítja a Visible ill. Enabled értéküket.
         * @param bool DefNonVisibleHasznalt A KellEMutatni vizsgálatnak továbbadott jelző.
         * @param bool EloszorJelenikMeg Elsőként van meghívva. Ebben az esetben csak a nem megjelenítendő kontrollokat módosítjuk. Amúgy minden módosul.
         */
        private void KontrollokLathatosaga(bool DefNonVisibleHasznalt = false, bool EloszorJelenikMeg = false)
        {
            bool vanErtek;
            foreach (System.Windows.Forms.Control c in OsszesKontroll((System.Windows.Forms.Control)this))
            { 
                if ((c != DummyTabControl) && (c != DummyTextBox)
                && (!(c is System.Windows.Forms.TabControl))
                && (!(c is System.Windows.Forms.TabPage))
                && (!(c is GroupBoxControl))
                    )
                {
                    vanErtek = KellEMutatni(c, DefNonVisibleHasznalt);

                    // ha eloszor jelenik meg, akkor nem kell alaphelyzetbe allitani
                    if (EloszorJelenikMeg)
                    {
                        if (!vanErtek)
                        {
                            c.Enabled = vanErtek;
                            c.Visible = vanErtek;
                        }
                           
                    }
                    else
                    {
                        c.Enabled = vanErtek;
                        c.Visible = vanErtek;
                    }

                } 
            }

            if (vallalt.KELLKTG == Allando.KoltseghelyTipusa.Nincs)
            {
                KoltseghelyLabel.Visible = false;
                kltsHelyListaControl.Visible = false;
            }

            if (vallalt.NAPTARKUL.ToString() != Allando.NaptarTipus.DolgozonkentEltero)
            {
                if (jogviszony.ELTERO != true)
                {
                    eltMunkrnTextBox.Text = "";
                    eltMunkrnTextBox.Enabled = false;
                    eltMunkrnTextBox.Visible = false;
                    eltMunkrnTextBoxLabel.Enabled = false;
                    eltMunkrnTextBoxLabel.Visible = false;
                    eltKeretLabel.Enabled = false;
                    eltKeretLabel.Visible = false;
                    eltKeretTextBox.Enabled = false;
                    eltKeretTextBox.Visible = false;
                    MunkKeretKezdetLabel.Enabled = false;
                    MunkKeretKezdetLabel.Visible = false;
                    MunkKeretKezdetTextBox.Enabled = false;
                    MunkKeretKezdetTextBox.Visible = false;
                    BeosztasNelkOrakKezeleseLabel.Visible = false;
                    BeosztasNelkOrakKezeleseLabel.Enabled = false;
                    BeosztasNelkOrakKezeleseChBox.Visible = false;
                    BeosztasNelkOrakKezeleseChBox.Enabled = false;
                }
            }

            // ha KATA adózás, akkor látszon az esetleges választás
            if (KellEMutatni(KATAValasztasaLabel, false)
                && vallalt.AdofizetesModja.ToString() == Allando.AdofizetesModja.KATA)
            {
                KATAValasztasaChBox.Visible = KATAValasztasaLabel.Visible = true;
            }
            else
            {
                KATAValasztasaChBox.Visible = KATAValasztasaLabel.Visible = false;
                KATAValasztasaChBox.Text = "N";
            }

            // KIVA esetén elrejtjük a kedvezmények mezőit, a jelölőnégyzetek Text tulajdonságát N-re, a többit üresre írjuk
            if(vallalt.AdofizetesModja.ToString() == Allando.AdofizetesModja.KIVA)
            {
                SzabadValZonaSzovegLabel.Visible = SzabadValZonaChBox.Visible = SzabadValZonaMTextBox.Visible = SzabadValZonaLabel.Visible = false;
                KutatoKedvSzovegLabel.Visible = KutatoKedvChBox.Visible = KutatoKedvMTextBox.Visible = KutatoKedvLabel.Visible = false;
                rehabLabel.Visible = rehabChooseBox.Visible = rehabtolTextBox.Visible = rehabtolLabel.Visible = rehabigTextBox.Visible = rehabigLabel.Visible = false;
                egyebReszMunkaidosKedvLabel.Visible = egyebReszMDateTextBox.Visible = egyebReszMDateLabel.Visible = egyebReszMunkaidosKedvTextBox.Visible = false;
                MegvaltozottMunkakepessegLabel.Visible = MegvaltozottMunkakepessegChBox.Visible = false;
                MegvaltozottMunkakepessegTolTextBox.Visible = MegvaltozottMunkakepessegTOLLabel.Visible = MegvaltozottMunkakepessegIGTextBox.Visible = MegvaltozottMunkakepessegIGLabel.Visible = false;
                doktorjeloltekUtaniKedvMDateTextBox.Visible = doktorjeloltekUtaniKedvMDateLabel.Visible = doktorjeloltekUtaniKedvTextBox.Visible = doktorjeloltekUtaniKedvLabel.Visible = false;
                FEOREletkortiltasChBox.Visible = FEOREletkortiltasLabel.Visible = false;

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
                FEOREletkortiltasChBox.Text = "";
            }
        }

        /**
         * A nem megjelenítendő Kontrollok(Adatok) beállítása induló értékekre, hibajelzéseik törlése.
         */
        private void KontrollokAlaphelyzetbe()
        {
            bool vanErtek;
            foreach (System.Windows.Forms.Control c in OsszesKontroll((System.Windows.Forms.Control)this))
            {
                if ((c != DummyTabControl) && (c != DummyTextBox)
                && (!(c is System.Windows.Forms.TabControl))
                && (!(c is System.Windows.Forms.TabPage))
                    )
                {
                    vanErtek = KellEMutatni(c, true);
                    if (!vanErtek)
                    {
                        if (c is CalcBox) 
                        {
                            if (((CalcBox)c).LehetUres) { ((CalcBox)c).Value = ""; }
                            else if (((CalcBox)c).LehetNulla) { ((CalcBox)c).ValueDecimal = 0; }
                        }  
                        else if (c is System.Windows.Forms.TextBox)
                        {
                            ((System.Windows.Forms.TextBox)c).Text = "";
                        }
                        else if (c is ListaUserControl)
                        {
                            if (((ListaUserControl)c).LehetUres)
                            {
                                ((ListaUserControl)c).KivalasztottAzon = "";
                            }
                        }
                        else if (c is ChooseBox)
                        {
                            if (((ChooseBox)c).Erteke == Allando.LogikaiErtek.Hamis)
                            {
                                ((ChooseBox)c).Text = "N";
                            }
                            else
                            {
                                ((ChooseBox)c).Text = "";
                            }
                        }

                        errorProviderAll.SetError(c, "");
                    }

                }
            }

            KozlemenyTextBox.Text = "#H#. havi munkabér";
        }

        /**
         * A billentyűleütést a kiválasztott fülnek megfelelő kezelőnek adja tovább.
         * @param object sender A küldő
         * @param KeyEventArgs e A billentyűleütés adatai
         */
        private void Jogviszony_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Handled)
                return;

            if (tabControl.SelectedTab == munkaKorTabPage)
            {
                Munkakor_KeyDown(sender, e);
            }
            else if (tabControl.SelectedTab == potlekokPage)
            {
                PotlekJuttat_KeyDown(sender, e);
            }
            else if (tabControl.SelectedTab == levonasokPage)
            {
                LevonasTBEllatas_KeyDown(sender, e);
            }
            else if (tabControl.SelectedTab == elozmenyekTabPage)
            {
                MunkakoriElozmenyek_KeyDown(sender, e);
            }
        }

        /**
         * Tovább lépés a köv. fülre.
         * @param sender Az esemény küldője
         * @param e
         */
        private void KovetkezoButton_Click(object sender, System.EventArgs e)
        {
            if (tabControl.SelectedIndex == tabControl.TabCount - 1)
                return;

            tabControl.SelectedIndex = (tabControl.SelectedIndex + 1) % tabControl.TabCount;
        }

        /**
         * Tovább lépés az előző fülre.
         * @param sender Az esemény küldője
         * @param e
         */
        private void ElozoButton_Click(object sender, System.EventArgs e)
        {
            if (tabControl.SelectedIndex == 0) 
                return;

            tabControl.SelectedIndex = (tabControl.SelectedIndex - 1) % tabControl.TabCount;
        }

        /**
         * Csatolt adatok oldal aktíválódásakor
         * @param sender Az esemény elindítója
         * @param e
         */
        private void CsatoltAdatosTabPage_Enter(object sender, System.EventArgs e)
        {
            if (!tabControl.Visible) return;

            EgyebJutGroupBox.Enabled = true;
            BerpotlekGroupBox.Enabled = true;
            LevonasGroupBox.Enabled = true;
            TBEllatasGroupBox.Enabled = true;
            ElozoHaviBerGroupBox.Enabled = true;
            ElozoMunkKorGroupBox.Enabled = true;
            ElozoMunkIdoGroupBox.Enabled = true;

            if (jogviszony.EntityState != System.Data.EntityState.Added)
                return; 

            EgyebJutGroupBox.Enabled = false;
            BerpotlekGroupBox.Enabled = false;
            LevonasGroupBox.Enabled = false;
            TBEllatasGroupBox.Enabled = false;
            ElozoHaviBerGroupBox.Enabled = false;
            ElozoMunkKorGroupBox.Enabled = false;
            ElozoMunkIdoGroupBox.Enabled = false;

            if (!TeljesValidalas(true)) return;


            if (AdatokMentese())
            {
                EgyebJutGroupBox.Enabled = true;
                EgyebJuttatasokGridBetoltese();
                jutPageNextButton.Visible = false;

                BerpotlekGroupBox.Enabled = true;
                BerpotlekGridBetoltese();

                LevonasGroupBox.Enabled = false;   // default ez legyen
                LevGridBetoltese();

                TBEllatasGroupBox.Enabled = false; // default ez legyen
                TBellatasokGridBetoltese();

                ElozoHaviBerGroupBox.Enabled = true;
                ElozoHaviBerDataGridBetoltese();

                ElozoMunkKorGroupBox.Enabled = true;
                ElozoMunkKorDataGridBetoltese();

                ElozoMunkIdoGroupBox.Enabled = true;
                ElozoMunkIdoDataGridBetoltese();

                if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo
                    || foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Egyeb
                    || foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats)
                {
                    jutPageNextButton.Visible = true;
                    levPageNextButton.Visible = true;
                }
                else
                {
                    jutPageNextButton.Visible = false;
                    levPageNextButton.Visible = false;
                }
            }
        }

        /**
         * Megvizsgálja, hogy a DataGridView sor minden cellája üres-e; ha igen, törli a cellák hibaszövegét.
         * @param DataGridViewRow sor A vizsgált sor
         * @return Igaz, ha a sor teljesen üres
         */
        
        private bool TeljesenUresSorTorles(System.Windows.Forms.DataGridViewRow sor)
        {
            foreach (System.Windows.Forms.DataGridViewCell dgvc in sor.Cells)
            {

                if (dgvc.FormattedValue != null && dgvc.FormattedValue.ToString() != "")
                {
                    return false;
                }
                
            }
            foreach (System.Windows.Forms.DataGridViewCell dgvc in sor.Cells)
            {
                dgvc.ErrorText = "";
            }
            return true;
        }
        /**
         * Az alkalmazotti minőség kódjának alapértelmezett kiválasztása a foglalkoztatás jellege és módja alapján
         */
        private void AlapertAlkMinKodokBeallitasa()
        {
            if (jogviszony != null && jogviszony.ALKMINAZON.NotNullOrEmpty()) return;

            if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo
                && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas)
            {
                if (foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.FoFoglalkozas)
                    nyenyiListaControl.KivalasztottAzon = "30";

                else if (foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.MellekFoglalkozas)
                    nyenyiListaControl.KivalasztottAzon = (this.masholTagTextBox.Text == "I") ? "34" : "35";

                else if (foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.Nyugdijas)
                    nyenyiListaControl.KivalasztottAzon = "53";

                else if (foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.KulfoldiSZKoteles)
                    nyenyiListaControl.KivalasztottAzon = "30";
            }
            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo
                && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni)
            {
                if (foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.FoFoglalkozas)
                    nyenyiListaControl.KivalasztottAzon = "21";

                else if (foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.MellekFoglalkozas)
                    nyenyiListaControl.KivalasztottAzon = "26";

                else if (foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.Nyugdijas)
                    nyenyiListaControl.KivalasztottAzon = "43";

                else if (foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.KulfoldiSZKoteles)
                    nyenyiListaControl.KivalasztottAzon = "21";
            }
            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo
                && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo)
            {
                if (foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.FoFoglalkozas)
                    nyenyiListaControl.KivalasztottAzon = "78";

                else if (foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.MellekFoglalkozas)
                    nyenyiListaControl.KivalasztottAzon = "79";

                else if (foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.Nyugdijas)
                    nyenyiListaControl.KivalasztottAzon = "79";

                else if (foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.KulfoldiSZKoteles)
                    nyenyiListaControl.KivalasztottAzon = "78";
            }
            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Alkalmazott)
            {
                if (foglModListaControl.KivalasztottAzon != Allando.FoglalkoztatasModja.Nyugdijas)
                        nyenyiListaControl.KivalasztottAzon = "20";
            }
            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.SzakmunkasTanulo)
                    nyenyiListaControl.KivalasztottAzon = "46";
            
            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott)
                    nyenyiListaControl.KivalasztottAzon = "23";

            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats)
                    nyenyiListaControl.KivalasztottAzon = "60";

            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Bedolgozo)
                    nyenyiListaControl.KivalasztottAzon = "41";
        }
        /**
         * A jogcím kódjának alapértelmezett kiválasztása a foglalkoztatás jellege és módja alapján
         */
        private void AlapertJogcimKodokBeallitasa()
        {
            if (jogviszony != null && jogviszony.JOGCIMAZON.NotNullOrEmpty()) return;

            if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo
                && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas)
            {
                if (foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.FoFoglalkozas)
                    jogcimListaControl.KivalasztottAzon = "1451";

                else if (foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.MellekFoglalkozas)
                    jogcimListaControl.KivalasztottAzon = "1452";

                else if (foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.KulfoldiSZKoteles)
                    jogcimListaControl.KivalasztottAzon = "1451";
            }
            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo
                && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni)
            {
                if (foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.FoFoglalkozas)
                    jogcimListaControl.KivalasztottAzon = "1351";

                else if (foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.MellekFoglalkozas)
                    jogcimListaControl.KivalasztottAzon = "1352";

                else if (foglModListaControl.KivalasztottAzon == Allando.FoglalkoztatasModja.KulfoldiSZKoteles)
                    jogcimListaControl.KivalasztottAzon = "1351";
            }
            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo
                && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo)
            {
                jogcimListaControl.KivalasztottAzon = "1460";
            }
            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Alkalmazott)
            {
                if (foglModListaControl.KivalasztottAzon != Allando.FoglalkoztatasModja.Nyugdijas)
                    jogcimListaControl.KivalasztottAzon = "1101";
                else
                    jogcimListaControl.KivalasztottAzon = "3110";
            }
            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.SzakmunkasTanulo)
            {
                jogcimListaControl.KivalasztottAzon = "1130";
            }
            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott)
            {
                jogcimListaControl.KivalasztottAzon = "1109";
            }
            else if (foglJellListaControl.KivalasztottAzon == Allando.FoglalkoztatasJellege.Bedolgozo)
            {
                jogcimListaControl.KivalasztottAzon = "1201";
            }
        }

        /**
         * A lapozó gombok láthatóságának beállítása a kiválasztott fül alapján
         * @param sender Az object ami indította ezt az esetet
         * @param e Az event arguments
         */
        private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (tabControl.SelectedIndex == tabControl.TabPages.Count - 1)
            {
                KovetkezoButton.Visible = false;
            }
            else
            {
                KovetkezoButton.Visible = true;
            }

            if (tabControl.SelectedIndex == 0)
            {
                ElozoButton.Visible = false;
            }
            else
            {
                ElozoButton.Visible = true;
            }
        }
        
        /**
         * Ellenőrzi a betöltött értékeket a havi kifizetési napnál, hogy reális legyen
         * @param object sender A küldő maga
         * @param System.ComponentModel.CancelEventArgs e Az esemény adatai
         */
        private void kifNapTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (kifNapTextBox.ValueDecimal > 31)
            {
                errorProviderAll.SetError(kifNapTextBox, "Érvénytelen érték!");
                return;
            }

            errorProviderAll.SetError(kifNapTextBox, "");
        }
        /**
         * Meglévő jogviszony megváltozott munkaidő, havi bér és munkaköri adatainál felkínálja a régi értékek felvitelét az előzmények közé.
         */
        private void ElozmenyekMentese()
        {
            if (UjJogviszony) return;
                JogviszonyTorzsElozmenyForm frm; 
            if (hetiMunkaidoTextBox.ValueDecimal_Auto != jogviszony.HETIMIDO || jogviszony.MUNKATR != munkaidoListaControl.KivalasztottAzon)
            {
                if (!ElozoMunkaIdoMentett)
                {
                    frm = new JogviszonyTorzsElozmenyForm();
                    frm.Cimke = "Munkaidő változás";
                    frm.Szoveg = "Megváltozott a munkaidő értéke!\n" + 
                        "A régi érték:" + jogviszony.HETIMIDO.toStringHu(3, 2) + " óra " + jogviszony.MUNKATR
                        + ", az új érték: " + hetiMunkaidoTextBox.ValueDecimal_Auto.toStringHu(3, 2) + " óra " + munkaidoListaControl.KivalasztottAzon
                        + "\nSzeretné felvinni a régi munkaidőt a munkaidő előzmények közé?";

                    this.Enabled = false;
                    PopupFormBeallitas(frm, MegjelenitesiMod.Lentrol, false, true);
                    frm.VarAmigKeszenlesz();
                    this.Enabled = true;
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        EMUNKAIDO emi = new EMUNKAIDO();
                        emi.MUNKATR = jogviszony.MUNKATR;
                        emi.HETIMIDO = jogviszony.HETIMIDO;
                        emi.MEDDIG = frm.Meddig;
                        emi.MODDATE = System.DateTime.Now;
                        emi.MODNEV = Globalis.Felhasznalo.Nev;
                        jogviszony.EMUNKAIDO.Add(emi);
                    }
                }
            }

            if (haviberTextBox.ValueDecimal_Auto != jogviszony.HAVIBER && foglJellListaControl.KivalasztottAzon != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats)
            {
                if (!ElozoBerMentett)
                {
                    frm = new JogviszonyTorzsElozmenyForm();
                    frm.Cimke = "Havi bér változás";
                    frm.Szoveg = "Megváltozott a havi bér értéke!\n" + 
                        "A régi érték:" + jogviszony.HAVIBER.toStringHu(3, 2) + " Ft, " + " az új érték: " + haviberTextBox.ValueDecimal_Auto.toStringHu(3, 2) + " Ft"
                        + "\nSzeretné felvinni a régi havi bért a havi bér előzmények közé?";

                    this.Enabled = false;
                    PopupFormBeallitas(frm, MegjelenitesiMod.Lentrol, false, true);
                    frm.VarAmigKeszenlesz();
                    this.Enabled = true;
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        EHAVIBER eha = new EHAVIBER();
                        eha.EBER = jogviszony.HAVIBER ?? 0;
                        eha.DATUM = frm.Meddig;
                        eha.MODDATE = System.DateTime.Now;
                        eha.MODNEV = Globalis.Felhasznalo.Nev;
                        jogviszony.EHAVIBER.Add(eha);
                    }
                }
            }

            if (fEORListaControl.KivalasztottAzon != jogviszony.FEORSZAM || jogviszony.MUNKAKOR != munkaKorTextBox.Text)
            {
                if (!ElozoMunkakorMentett)
                {
                    JogviszonyTorzsElozmenyForm frm1 = new JogviszonyTorzsElozmenyForm();
                    frm1.Cimke = "Munkaköri adat változás";
                    frm1.Szoveg = "A régi FEOR szám:'" + jogviszony.FEORSZAM +
                                "', a régi kork. jogosító munkakör:'" + jogviszony.KorkJogositoMunkakor +
                                "', a régi mukakör:'" + jogviszony.MUNKAKOR +
                                "'\nAz új FEOR szám:'" + fEORListaControl.KivalasztottAzon +
                                "', az új kork. jogosító munkakör:'" + korKedvListaControl.KivalasztottAzon +
                                "', az új mukakör:'" + munkaKorTextBox.Text +
                                "'\nSzeretné felvinni a munkaköri előzmények közé?";

                    this.Enabled = false;
                    PopupFormBeallitas(frm1, MegjelenitesiMod.Lentrol, false, true);
                    frm1.VarAmigKeszenlesz();
                    this.Enabled = true;
                    if (frm1.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        EMUNKAKOR e = new EMUNKAKOR();
                        e.MUNKAKOR = jogviszony.MUNKAKOR;
                        e.FEORSZAM = jogviszony.FEORSZAM;
                        e.KorkJogMunkakor = jogviszony.KorkJogositoMunkakor;
                        e.MEDDIG = frm1.Meddig;
                        e.MODDATE = System.DateTime.Now;
                        e.MODNEV = Globalis.Felhasznalo.Nev;

                        jogviszony.EMUNKAKOR.Add(e);
                    }
                }
            }
        }

        

        private void szabAlapaSzerkTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (szabAlapaSzerkTextBox.Text == "I")
            {
                szabAlapTextBox.Enabled = false;
                if (szemely != null)
                {
                    szabAlapTextBox.Text = Segedeszkoz.SzabadsagSzamitas(szemely.SZULIDO, foglJellListaControl.KivalasztottAzon).ToString();
                }
            }
            else
            {
                szabAlapTextBox.Enabled = true;
            }
        }

        private void szabTextBox_Validated(object sender, System.EventArgs e)
        {
            szabIdoAranyBox.Text = Segedeszkoz.IdoaranyosSzabadsag
                (
                szemely, // the form's person: a cancelled new relationship is detached and has none
                short.Parse(szabAlapTextBox.Value),
                short.Parse(szabGyerTextBox.Value),
                short.Parse(szabTanTextBox.Value), 
                short.Parse(szabElozoTextBox.Value),
                short.Parse(szabEgyebTextBox.Value),
                DatumDBFormara(belepDatumTextBox.Text),
                DatumDBFormara(kilepDatumTextBox.Text)).ToString();
        }

        /**
         * A távolléti díj számítási módja alapján megjeleníti vagy elrejti a kézi megadás csoportját.
         * @param object sender Az esemény küldője
         * @param System.ComponentModel.CancelEventArgs e Az esemény adatai
         */
        private void tavDijVaneListaUserControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!KellEMutatni(tavDijVaneListaUserControl, false)) 
                return;
            if (tavDijVaneListaUserControl.KivalasztottAzon == Allando.TavolletiDijSzamMod.AModszerA
                && foglJellListaControl.KivalasztottAzon != Allando.FoglalkoztatasJellege.EgyszerusitettFoglalkoztats)
            {
                TavolletiDijKeziGroupBox.Visible = true;
                TavolletiDijKeziGroupBox.Enabled = true;
            }
            else
            {
                TavolletiDijKeziGroupBox.Visible = false;
                TavolletiDijKeziGroupBox.Enabled = false;
            }
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger
              (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private bool KivalasztottKoltseghely(Ber.KTGHELY k)
        {
            return k.Kod == kltsHelyListaControl.KivalasztottAzon;
        }

        public delegate void JogviszonyTorzsBezarEventHandler();
        public delegate void JogviszonyTorzsBezarSzamfejtFelvitelEventHandler();
    }
}
