#region Imports

using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace Ber
{
    public partial class JogviszonyTorzsForm
    {
        #region HTavolGridView_

        void HTavolGridView_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (HTavolGridView.Rows[e.RowIndex].IsNewRow) return;

            if (TeljesenUresSorTorles(HTavolGridView.Rows[e.RowIndex])) return;

            HTavolGridView.ValidateRow(e.RowIndex);

            if (!HTavolGridView.NincsSorHiba(e.RowIndex)) return; //Ha a sorban hiba van

            DataGridViewRow sor = HTavolGridView.Rows[e.RowIndex];

            DateTime Datum_Tol = (DateTime)Segedeszkoz.DatumStringbol(sor.Cells[HTAVOLLETTOL.Index].FormattedValue.ToString());
            DateTime? Datum_Ig = Segedeszkoz.DatumStringbol(sor.Cells[HTAVOLLETIG.Index].FormattedValue.ToString());

            if (Datum_Tol > ((DateTime?)Datum_Ig ?? Segedeszkoz.TavoliJovo))            
                sor.Cells[HTAVOLLETIG.Index].ErrorText = "Az ig dátum korábbi kell hogy legyen, mint a tól dátum!";            
            else            
                sor.Cells[HTAVOLLETIG.Index].ErrorText = "";
           

            if (!HTavolGridView.NincsSorHiba(e.RowIndex)) return;

            HuzamosTavollet tavolletLista = (HuzamosTavollet)HTavolGridView.Rows[e.RowIndex].Tag;

            foreach (HuzamosTavollet HtJelenlegi in jogviszony.HuzamosTavollet)
            {
                if (HtJelenlegi == tavolletLista) continue;

                if (Segedeszkoz.VanAtfedesazIdoszakokKozott(Datum_Tol, (Datum_Ig ?? Segedeszkoz.TavoliJovo),
                           HtJelenlegi.DATUMTOL, HtJelenlegi.DATUMIG))
                {
                    sor.Cells[HTAVOLLETIG.Index].ErrorText = "Nem lehet átfedés a huzamos távollét dátumok között!";
                    break;
                }

                sor.Cells[HTAVOLLETIG.Index].ErrorText = "";
            }      
            

            if (!HTavolGridView.NincsSorHiba(e.RowIndex)) return;

            if (tavolletLista == null)
            {
                tavolletLista = new HuzamosTavollet();                
                jogviszony.HuzamosTavollet.Add(tavolletLista);
                HTavolGridView.Rows[e.RowIndex].Tag = tavolletLista;
            }

            tavolletLista.TAVOKAZ = (int)sor.Cells[TAVOLLETOKA.Index].Value;
            tavolletLista.DATUMTOL = Datum_Tol;
            tavolletLista.DATUMIG = Datum_Ig;

            tavolletLista.MODDATE = DateTime.Now;
            tavolletLista.MODNEV = Globalis.Felhasznalo.Nev;
        }

        void HTavolGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

        void HuzamosTavolletTorlese(DataGridViewRow sor, bool SortIs)
        {
            if (sor == null) return;
            if (sor.Tag != null)
            {
                HuzamosTavollet tavoleltInstance = (HuzamosTavollet)sor.Tag;
                if (tavoleltInstance != null)
                {
                    Adatbazis.DB.DbGalnoDor.DeleteObject(tavoleltInstance);
                    Adatbazis.DB.SaveDB(true, true);
                    HuzamosTavolletDataGridBetoltese();
                }              
            }           
            else if (SortIs && !sor.IsNewRow)             
                HTavolGridView.Rows.Remove(sor);            
        }

        void HTavolGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            HuzamosTavolletTorlese(e.Row, false);
        }

        bool Munkakor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.T && e.Control)
            {
                e.Handled = true;
                hTavolletTorlesButton.PerformClick();
            }
            return true;
        }

        #endregion

        void ostermHavJarAlapTextBox_Enter(object sender, EventArgs e)
        {
            if (elozo8millTextBox.Text == "I" && magJarAlapTextBox.Text == "N")
                toolTip.Show("Előző évi járulékalap \n20%-nak az 1/12-ed része", ostermHavJarAlapTextBox, -50, ostermHavJarAlapTextBox.Height);
            TextBoxs_Enter(sender, e);
        }

        void mIdoKezdTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Napi munkaidő kezdete (óra:perc) alkalmazottaknál, a jelenléti ívhez", mIdoKezdTextBox, 0, mIdoKezdTextBox.Height);
            TextBoxs_Enter(sender, e);
        }

        void mIdoVegTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Napi munkaidő vége (óra:perc) alkalmazottaknál, a jelenléti ívhez", mIdoVegTextBox, 0, mIdoVegTextBox.Height);
            TextBoxs_Enter(sender, e);
        }

        void utolsoMnapTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("Az ide beírt dátum, és a kilépés közti\n időszakot a program felmentési időnek tekinti", utolsoMnapTextBox, -100, utolsoMnapTextBox.Height);
            TextBoxs_Enter(sender, e);
        }

        void szamlaszamTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("A személyhez tartozó bankszámla számot\na személytörzsben állíthatja be.", szamlaszamTextBox, 0, szamlaszamTextBox.Height);
            TextBoxs_Enter(sender, e);
        }

        void KozlemenyTextBox_Enter(object sender, EventArgs e)
        {
            toolTip.Show("A szöveg átutalás esetén a közlemény mezőbe kerül. Használható speciális jelölések:\n #H# hónap száma\n #NEV# személy neve\n " +
                         "Pl. Kiss József 03. havi bérénél, ha a jelölés \"#H#. havi munkabér #NEV#\", akkor ez jelenik meg: \"3. havi munkabér Kiss József\"", KozlemenyTextBox, -500, KozlemenyTextBox.Height);
            TextBoxs_Enter(sender, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
