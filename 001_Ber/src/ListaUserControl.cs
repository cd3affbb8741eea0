using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ber {
    /// <summary>
    /// Drop-down list of (Azon, Szoveg) items. The text box shows the chosen item; typing jumps to
    /// the first matching item, Down/F4 opens the list, Enter takes the highlighted item, Escape
    /// closes the list. The list itself is put on the form while it is open.
    /// </summary>
    public class ListaUserControl : UserControl {
        public delegate void SelectedItemChangedEventHandler();
        public event SelectedItemChangedEventHandler SelectedItemChangedEvent;

        /// <summary>
        /// A list and a button that never take the focus, so the text box keeps it while they are
        /// clicked.
        /// </summary>
        private class LenyiloLista : ListBox {
            public LenyiloLista() {
                SetStyle(ControlStyles.Selectable, false);
            }
        }

        private class NyitoGomb : Button {
            public NyitoGomb() {
                SetStyle(ControlStyles.Selectable, false);
            }
        }

        private System.ComponentModel.IContainer components = null;
        private TextBox textBox;
        private NyitoGomb nyitoButton;
        private LenyiloLista lista;

        private List<ListBoxDataSource> elemek = new List<ListBoxDataSource>();
        private ListBoxDataSource kivalasztott;
        private bool belsoValtas;
        private bool azonositoLatszik = true;
        private bool elobbErtek;
        private int sorokSzama = 6;

        public ListaUserControl() {
            LehetUres = true;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if(disposing) {
                Bezar();
                lista.Dispose();
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent() {
            this.textBox = new System.Windows.Forms.TextBox();
            this.nyitoButton = new NyitoGomb();
            this.lista = new LenyiloLista();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox.Name = "textBox";
            this.textBox.TabIndex = 0;
            this.textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.textBox.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // nyitoButton
            // 
            this.nyitoButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.nyitoButton.Name = "nyitoButton";
            this.nyitoButton.TabStop = false;
            this.nyitoButton.Text = "▼";
            this.nyitoButton.Font = new System.Drawing.Font("Verdana", 6F);
            this.nyitoButton.Width = 20;
            this.nyitoButton.Click += new System.EventHandler(this.nyitoButton_Click);
            // 
            // lista
            // 
            this.lista.IntegralHeight = false;
            this.lista.TabStop = false;
            this.lista.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lista_MouseClick);
            // 
            // ListaUserControl
            // 
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.nyitoButton);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Name = "ListaUserControl";
            this.Size = new System.Drawing.Size(200, 25);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Tulajdonságok
        /// <summary>
        /// Code chosen when a list is given and the earlier choice is not in it (null: none).
        /// </summary>
        public string AlapErtek { get; set; }

        /// <summary>
        /// The text is shown before the code ("Szöveg - Azon") instead of after it.
        /// </summary>
        public bool ElobbErtek {
            get { return elobbErtek; }
            set { elobbErtek = value; Megjelenit(); }
        }

        public bool LehetUres { get; set; }

        public bool AzonositoLatszik {
            get { return azonositoLatszik; }
            set { azonositoLatszik = value; Megjelenit(); }
        }

        /// <summary>
        /// Number of rows the open list shows.
        /// </summary>
        public int SorokSzama {
            get { return sorokSzama; }
            set { sorokSzama = value < 1 ? 1 : value; }
        }

        public bool NyitvaVan {
            get { return lista.Parent != null; }
        }

        public string KivalasztottAzon {
            get { return kivalasztott != null ? kivalasztott.Azon : ""; }
            set { Kivalaszt(elemek.FirstOrDefault(e => e.Azon == value)); }
        }

        /// <summary>
        /// Like KivalasztottAzon, but a code that is not in the list (or an empty one where the
        /// list may not be empty) throws, so a caller can mark an invalid stored value.
        /// </summary>
        public string KivalasztottAzonEx {
            set { KivalasztEx(elemek.FirstOrDefault(e => e.Azon == value), value); }
        }

        public string KivalasztottElem {
            get { return kivalasztott != null ? kivalasztott.Szoveg : ""; }
            set { Kivalaszt(elemek.FirstOrDefault(e => e.Szoveg == value)); }
        }

        public string KivalasztottElemEx {
            set { KivalasztEx(elemek.FirstOrDefault(e => e.Szoveg == value), value); }
        }
        #endregion

        #region Lista megadása
        public void ListaMegadas(ListBoxDataSourceSet lista) {
            ListaMegadas(lista.ToList());
        }

        public void ListaMegadas(IEnumerable<ListBoxDataSource> lista) {
            string elozoAzon = KivalasztottAzon;
            elemek = lista.ToList();
            UjListaUtan(elozoAzon);
        }

        /// <summary>
        /// Plain texts: each item's code is its 1-based position ("1", "2", ...).
        /// </summary>
        public void ListaMegadas(List<string> lista) {
            List<ListBoxDataSource> ls = new List<ListBoxDataSource>();
            for(int i = 0; i < lista.Count; i++) {
                ls.Add(new ListBoxDataSource((i + 1).ToString(), lista[i]));
            }
            ListaMegadas(ls);
        }

        /// <summary>
        /// Items of a query; code and text are read from the named properties of each row.
        /// </summary>
        public void ListaMegadas(IQueryable lista, string azonMezo, string szovegMezo) {
            List<ListBoxDataSource> ls = new List<ListBoxDataSource>();
            foreach(object sor in (IEnumerable)lista) {
                ls.Add(new ListBoxDataSource(MezoErteke(sor, azonMezo), MezoErteke(sor, szovegMezo)));
            }
            ListaMegadas(ls);
        }

        public void ListaTorlese() {
            Bezar();
            elemek = new List<ListBoxDataSource>();
            Kivalaszt(null);
        }

        private static string MezoErteke(object sor, string mezo) {
            object ertek = sor.GetType().GetProperty(mezo).GetValue(sor, null);
            return ertek != null ? ertek.ToString() : "";
        }

        private void UjListaUtan(string elozoAzon) {
            Bezar();
            ListBoxDataSource elem = elemek.FirstOrDefault(e => e.Azon == elozoAzon);
            if(elem == null && AlapErtek != null) {
                elem = elemek.FirstOrDefault(e => e.Azon == AlapErtek);
            }
            Kivalaszt(elem);
        }
        #endregion

        #region Kiválasztás
        private void KivalasztEx(ListBoxDataSource elem, string ertek) {
            if(elem == null && (!string.IsNullOrEmpty(ertek) || !LehetUres)) {
                throw new ArgumentException("A(z) '" + ertek + "' érték nem szerepel a listában.");
            }
            Kivalaszt(elem);
        }

        private void Kivalaszt(ListBoxDataSource elem) {
            bool valtozott = elem != kivalasztott;
            kivalasztott = elem;
            Megjelenit();
            if(valtozott && SelectedItemChangedEvent != null) {
                SelectedItemChangedEvent();
            }
        }

        private string MegjelenitettSzoveg(ListBoxDataSource elem) {
            if(!azonositoLatszik) {
                return elem.Szoveg;
            }
            return elobbErtek ? elem.Szoveg + " - " + elem.Azon : elem.Azon + " - " + elem.Szoveg;
        }

        private void Megjelenit() {
            if(textBox == null) {
                return;
            }
            belsoValtas = true;
            textBox.Text = kivalasztott != null ? MegjelenitettSzoveg(kivalasztott) : "";
            belsoValtas = false;
        }

        /// <summary>
        /// Typed text is taken as a code, a shown text, or the start of one; when nothing matches
        /// the earlier choice stays (or the box empties, where that is allowed and it was emptied).
        /// </summary>
        private void BeirtSzovegErvenyesitese() {
            if(kivalasztott != null && textBox.Text == MegjelenitettSzoveg(kivalasztott)) {
                return;
            }
            string szoveg = textBox.Text.Trim();
            if(szoveg == "") {
                if(LehetUres) {
                    Kivalaszt(null);
                } else {
                    Megjelenit();
                }
                return;
            }
            ListBoxDataSource elem = Keres(szoveg);
            if(elem != null) {
                Kivalaszt(elem);
            } else {
                Megjelenit();
            }
        }

        private ListBoxDataSource Keres(string szoveg) {
            return elemek.FirstOrDefault(e => string.Equals(e.Azon, szoveg, StringComparison.CurrentCultureIgnoreCase))
                ?? elemek.FirstOrDefault(e => string.Equals(MegjelenitettSzoveg(e), szoveg, StringComparison.CurrentCultureIgnoreCase))
                ?? elemek.FirstOrDefault(e => MegjelenitettSzoveg(e).StartsWith(szoveg, StringComparison.CurrentCultureIgnoreCase))
                ?? elemek.FirstOrDefault(e => (e.Szoveg ?? "").StartsWith(szoveg, StringComparison.CurrentCultureIgnoreCase));
        }
        #endregion

        #region Lenyíló lista
        private void Nyit() {
            Form form = FindForm();
            if(form == null || NyitvaVan || elemek.Count == 0) {
                return;
            }

            lista.Font = this.Font;
            lista.Items.Clear();
            foreach(ListBoxDataSource elem in elemek) {
                lista.Items.Add(MegjelenitettSzoveg(elem));
            }
            lista.Width = this.Width;
            lista.Height = Math.Min(sorokSzama, elemek.Count) * lista.ItemHeight + 4;

            // Below the box, or above it when the form has no room underneath.
            Point hely = form.PointToClient(this.PointToScreen(new Point(0, this.Height)));
            if(hely.Y + lista.Height > form.ClientSize.Height) {
                hely = form.PointToClient(this.PointToScreen(new Point(0, -lista.Height)));
            }
            lista.Location = hely;
            form.Controls.Add(lista);
            lista.BringToFront();
            lista.SelectedIndex = kivalasztott != null ? elemek.IndexOf(kivalasztott) : -1;
        }

        private void Bezar() {
            if(lista.Parent != null) {
                lista.Parent.Controls.Remove(lista);
            }
        }

        private void ListabolValaszt() {
            if(lista.SelectedIndex >= 0 && lista.SelectedIndex < elemek.Count) {
                Kivalaszt(elemek[lista.SelectedIndex]);
            }
            Bezar();
            textBox.Focus();
            textBox.SelectAll();
        }

        private void Lep(int irany) {
            if(!NyitvaVan) {
                Nyit();
                return;
            }
            int index = lista.SelectedIndex + irany;
            if(index >= 0 && index < lista.Items.Count) {
                lista.SelectedIndex = index;
            }
        }
        #endregion

        #region Események
        private void textBox_KeyDown(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.Down || (e.KeyCode == Keys.F4)) {
                Lep(1);
                e.Handled = true;
            } else if(e.KeyCode == Keys.Up) {
                Lep(-1);
                e.Handled = true;
            } else if(e.KeyCode == Keys.PageDown && NyitvaVan) {
                Lep(sorokSzama);
                e.Handled = true;
            } else if(e.KeyCode == Keys.PageUp && NyitvaVan) {
                Lep(-sorokSzama);
                e.Handled = true;
            } else if(e.KeyCode == Keys.Enter) {
                e.SuppressKeyPress = true;
                if(NyitvaVan) {
                    ListabolValaszt();
                } else {
                    BeirtSzovegErvenyesitese();
                    if(Parent != null) {
                        Parent.SelectNextControl(this, true, true, true, true);
                    }
                }
            } else if(e.KeyCode == Keys.Escape && NyitvaVan) {
                e.SuppressKeyPress = true;
                Bezar();
                Megjelenit();
                textBox.SelectAll();
            }
        }

        private void textBox_TextChanged(object sender, EventArgs e) {
            if(belsoValtas || !textBox.Focused) {
                return;
            }
            // Typing opens the list and highlights the first item that matches the text so far.
            Nyit();
            ListBoxDataSource elem = textBox.Text.Trim() == "" ? null : Keres(textBox.Text.Trim());
            if(NyitvaVan) {
                lista.SelectedIndex = elem != null ? elemek.IndexOf(elem) : -1;
            }
        }

        private void textBox_Leave(object sender, EventArgs e) {
            Bezar();
            BeirtSzovegErvenyesitese();
        }

        private void nyitoButton_Click(object sender, EventArgs e) {
            textBox.Focus();
            if(NyitvaVan) {
                Bezar();
            } else {
                Nyit();
            }
        }

        private void lista_MouseClick(object sender, MouseEventArgs e) {
            int index = lista.IndexFromPoint(e.Location);
            if(index >= 0) {
                lista.SelectedIndex = index;
                ListabolValaszt();
            }
        }

        protected override void OnGotFocus(EventArgs e) {
            base.OnGotFocus(e);
            textBox.Focus();
        }

        protected override void OnBackColorChanged(EventArgs e) {
            base.OnBackColorChanged(e);
            if (this.BackColor.A == 255) textBox.BackColor = this.BackColor; // a TextBox takes no transparent colour
        }
        #endregion
    }
}
