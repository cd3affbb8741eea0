using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber
{
    /// <summary>
    /// Egy törzs sor és az adatbázis hasonló sorainak összevetése. A felhasználó eldönti, hogy a sor
    /// új bejegyzésként kerüljön be, egy meglévő sorra cserélődjön, vagy (ha lehet) kimaradjon.
    /// </summary>
    public partial class SorOsszehasonlitForm : OsForm
    {
        /// <summary>
        /// A felhasználó döntése
        /// </summary>
        public enum Akcio
        {
            Hozzaad,
            Cserel,
            Kihagy,
            SorHozzaadasa = Hozzaad,
            BejegyzesKiJelolese = Hozzaad
        }

        /// <summary>
        /// A választott művelet
        /// </summary>
        public Akcio akcio;
        /// <summary>
        /// A vizsgált sor kódja
        /// </summary>
        public int eredetiAzon;
        /// <summary>
        /// Cserénél a választott meglévő sor kódja, különben null
        /// </summary>
        public int? ujAzon;

        private EntityObject eredeti;
        private Allando.TorzsTipus tipus;
        private List<SorOsszehasonlito.HasonlitasEredmeny> eredmenyek;
        private List<string> tulajdonsagok;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="Eredeti">A vizsgált sor</param>
        /// <param name="Lehetosegek">Az adatbázis azonos típusú sorai</param>
        /// <param name="Tipus">A törzs típusa</param>
        /// <param name="Kihagyhato">A sor kihagyása is választható</param>
        public SorOsszehasonlitForm(EntityObject Eredeti, IEnumerable<EntityObject> Lehetosegek, Allando.TorzsTipus Tipus, bool Kihagyhato)
        {
            InitializeComponent();
            BillentyukezelesOsFormon = true;
            CtrlEnterGomb = CserelButton;
            if (Kihagyhato)
                EscGomb = KihagyButton;
            KihagyButton.Visible = Kihagyhato;

            eredeti = Eredeti;
            tipus = Tipus;
            eredetiAzon = SorOsszehasonlito.TorzsKod(eredeti, tipus);
            ujAzon = null;
            // Closing the window without a choice keeps the entry: it is added as a new one.
            akcio = Kihagyhato ? Akcio.Kihagy : Akcio.Hozzaad;

            eredmenyek = new SorOsszehasonlito(eredeti, Lehetosegek).Hasonlit(true, tipus);
            tulajdonsagok = SorOsszehasonlito.VizsgaltTulajdonsagok(eredeti.GetType(), tipus, true);

            GridBetoltese();
        }

        private void GridBetoltese()
        {
            string kulcs, megnevezes, kihagyott;
            SorOsszehasonlito.TorzsInformacio(tipus, out kulcs, out megnevezes, out kihagyott);
            // The code and the name come first, the other fields follow in declaration order.
            tulajdonsagok = new List<string> { kulcs, megnevezes }.Concat(tulajdonsagok.Where(t => t != kulcs && t != megnevezes)).ToList();

            GroupBox.Text = "Eltérő törzs bejegyzés: " + eredetiAzon + " - " + SorOsszehasonlito.Ertek(eredeti, megnevezes);

            GridView.Columns.Clear();
            GridView.Rows.Clear();
            GridView.Columns.Add("SOR", "");
            foreach (string t in tulajdonsagok)
                GridView.Columns.Add(t, t);
            GridView.Columns.Add("KULONBSEG", "Eltérések");

            SorHozzaadasa("Átvett", eredeti, null, "");
            foreach (SorOsszehasonlito.HasonlitasEredmeny e in eredmenyek)
                SorHozzaadasa("Meglévő", e.sor, e.elteroTulajdonsagok, e.kulonbsegekSzama.ToString());

            // The incoming row is only for reference; a choice is made among the existing rows.
            GridView.Rows[0].DefaultCellStyle.BackColor = Color.LightGray;
            if (GridView.Rows.Count > 1)
                GridView.CurrentCell = GridView.Rows[1].Cells[1];
            CserelButton.Enabled = GridView.Rows.Count > 1;
        }

        private void SorHozzaadasa(string megjegyzes, EntityObject sor, List<string> eltero, string kulonbseg)
        {
            List<object> ertekek = new List<object> { megjegyzes };
            foreach (string t in tulajdonsagok)
                ertekek.Add(SorOsszehasonlito.Ertek(sor, t));
            ertekek.Add(kulonbseg);
            int i = GridView.Rows.Add(ertekek.ToArray());
            GridView.Rows[i].Tag = sor;
            if (eltero != null)
                foreach (string t in eltero)
                    GridView.Rows[i].Cells[t].Style.BackColor = Color.LightCoral;
        }

        private void HozzaadButton_Click(object sender, EventArgs e)
        {
            akcio = Akcio.Hozzaad;
            ujAzon = null;
            Close();
        }

        private void CserelButton_Click(object sender, EventArgs e)
        {
            if (GridView.CurrentRow == null || GridView.CurrentRow.Index == 0)
            {
                MsgBox.Figyelmeztetes("Válassza ki a meglévő bejegyzést, amelyre a kódot cserélni kell!", "Figyelem");
                return;
            }
            akcio = Akcio.Cserel;
            ujAzon = SorOsszehasonlito.TorzsKod((EntityObject)GridView.CurrentRow.Tag, tipus);
            Close();
        }

        private void KihagyButton_Click(object sender, EventArgs e)
        {
            akcio = Akcio.Kihagy;
            ujAzon = null;
            Close();
        }
    }
}
