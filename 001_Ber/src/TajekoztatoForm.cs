/*
 * Shows a read-only summary of one employment relationship before a notice is produced: name,
 * entry date, job, FEOR and weekly hours. The labels are filled once in the constructor, so later
 * changes to the relationship are not shown. OK, Esc and Ctrl+Enter all simply close the form.
 */
using System;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    /// <summary>
    /// A munkavállalói tájékoztató (tajekoztato.rtf) elkészítése előtt megmutatja, kinek és milyen
    /// jogviszonyi adatokkal készül a tájékoztató; az adatok a jogviszonyból töltődnek.
    /// </summary>
    public partial class TajekoztatoForm : OsForm
    {
        private RTFRiportAlap Riport;
        private JOGVISZONY jogviszony;

        public TajekoztatoForm(RTFRiportAlap riport, JOGVISZONY Jogviszony)
        {
            InitializeComponent();

            Riport = riport;
            jogviszony = Jogviszony;

            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = OKbutton;
            // Both shortcuts point to the same button, so either key closes the form.
            EscGomb = OKbutton;

            AdatokBetoltese();
        }

        private void AdatokBetoltese()
        {
            nevErtekLabel.Text = Segedeszkoz.TeljesNev(jogviszony.SZEMELY);
            belepesErtekLabel.Text = jogviszony.BELEPES.toStringSpecHu();
            munkakorErtekLabel.Text = jogviszony.MUNKAKOR;
            feorErtekLabel.Text = jogviszony.FEORSZAM;
            // The weekly hours are formatted with toStringHu and followed by the unit text.
            munkaidoErtekLabel.Text = jogviszony.HETIMIDO.toStringHu(3, 2) + " óra / hét";
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
