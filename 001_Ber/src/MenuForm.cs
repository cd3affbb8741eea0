/*
 * Shows a side menu as a tree of entries, filled with either the main menu or the per-company menu
 * depending on the type given to the constructor. Each entry gets an icon chosen by its position
 * among its siblings, and a numeric tag that, together with its text, identifies it when the same
 * text appears under several groups. Keyboard and mouse handlers open and close groups, step back
 * to the parent, and jump to an entry by a digit or letter key that matches its position. When the
 * tree loses focus, the selection is written into a static slot for the menu type. When the form
 * raises its shown event, that slot is read back to reselect the same entry, so the choice carries
 * over to later instances. Callers read the chosen entry through SelectedNode.
 */
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Ber
{
    public class MenuForm : OsForm
    {
        /// <summary>
        /// Holds one "Name;Tag" string per menu type, indexed by the enum value cast to int, and
        /// shared by every instance of the form; null means there is nothing to restore. Its length
        /// follows the number of enum names, so a new menu type gets a slot without further
        /// changes.
        /// </summary>
        static private string[] UtolsoMenupont = new string[Enum.GetNames(typeof(MenuTipus)).Length];

        /// <summary>
        /// Records which menu was built, and so which slot of UtolsoMenupont is saved on leave and
        /// restored on show.
        /// </summary>
        MenuTipus menuTipus;

        private System.ComponentModel.IContainer components = null;
        public TreeView menuTreeView;
        private Label Label;
        private PictureBox pictureBox1;

        /// <summary>
        /// Win32 tree-view hit-test record: the point goes in, and the flags describing which part
        /// of the item lies under it come back with the item handle. The field order must stay as
        /// it is because SendMessage fills the struct by layout.
        /// </summary>
        private struct TVHITTESTINFO
        {
            public Point pt;
            public int flags;
            public IntPtr hItem;
        }
    
        /// <summary>
        /// Message that asks the native tree which item part lies at a point.
        /// </summary>
        private const int TVM_HITTEST = 0x1111;
        /// <summary>
        /// Flag value compared with the hit-test result to detect a click on the expand/collapse
        /// button.
        /// </summary>
        private const int TVM_HITPLUSSIGN = 16;

        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref TVHITTESTINFO lParam);

        public enum MenuTipus
        {
            FoMenu,
            CegesMenu
        }

        public MenuForm(MenuTipus tipus)
        {
            menuTipus = tipus;

            InitializeComponent();

            // When there is no usable image list, a new one is built. Images are added in a fixed
            // order so image index i belongs to the (i+1)-th sibling: _1 to _9 at 0..8, then A to
            // G at 9..15. This matches the keys in menuTreeView_KeyDown, where '1' selects index 0
            // and 'A' selects index 9.
            if (menuTreeView.ImageList == null || menuTreeView.ImageList.Container.Components.Count == 0)
            {
                menuTreeView.ImageList = new ImageList();
                menuTreeView.ImageList.ColorDepth = ColorDepth.Depth32Bit;
                menuTreeView.ImageList.Images.Add(Properties.Resources._1);
                menuTreeView.ImageList.Images.Add(Properties.Resources._2);
                menuTreeView.ImageList.Images.Add(Properties.Resources._3);
                menuTreeView.ImageList.Images.Add(Properties.Resources._4);
                menuTreeView.ImageList.Images.Add(Properties.Resources._5);
                menuTreeView.ImageList.Images.Add(Properties.Resources._6);
                menuTreeView.ImageList.Images.Add(Properties.Resources._7);
                menuTreeView.ImageList.Images.Add(Properties.Resources._8);
                menuTreeView.ImageList.Images.Add(Properties.Resources._9);
                menuTreeView.ImageList.Images.Add(Properties.Resources.A);
                menuTreeView.ImageList.Images.Add(Properties.Resources.B);
                menuTreeView.ImageList.Images.Add(Properties.Resources.C);
                menuTreeView.ImageList.Images.Add(Properties.Resources.D);
                menuTreeView.ImageList.Images.Add(Properties.Resources.E);
                menuTreeView.ImageList.Images.Add(Properties.Resources.F);
                menuTreeView.ImageList.Images.Add(Properties.Resources.G);                
            }
            pictureBox1.BackgroundImage = Properties.Resources.icon.ToBitmap();
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;

            // The tree is filled only after InitializeComponent has created menuTreeView; a value
            // outside the two cases leaves it empty.
            switch (tipus)
            {
                case MenuTipus.FoMenu:
                    {
                        FomenuBetoltese();
                        break;
                    }
                case MenuTipus.CegesMenu:
                    {
                        CegesMenuBetoltese();
                        break;
                    }
           }
        }

        /// <summary>
        /// Forgets the stored selection for the given type, so the next shown event selects
        /// nothing. The array is static, so this affects every instance, not only this one.
        /// </summary>
        public void TorolUtolsoMenupont(MenuTipus tipus)
        {
            UtolsoMenupont[(int)tipus] = null;
        }

        /// <summary>
        /// Adds a node under Szulo whose text is also its Name, which the restore matches on. The
        /// image index is read from the node's position after Add, so the third child of any parent
        /// shows image 2. kod goes into Tag and separates same-named entries; for example,
        /// "Nyilvántartó lap" carries 0, 1, 2 and 3 in four groups. Engedelyezett false only greys
        /// the text here.
        /// </summary>
        private TreeNode UjNode(TreeNodeCollection Szulo, string Nev, bool Engedelyezett = true, int kod = 0)
        {
            TreeNode tn;
            tn = Szulo.Add(Nev);
            tn.Name = Nev;
            tn.ImageIndex = tn.Index;
            tn.SelectedImageIndex = tn.Index;
            tn.Tag = kod;
            if (!Engedelyezett) tn.ForeColor = SystemColors.GrayText;
            return tn;
        }

        private void FomenuBetoltese()
        {
            // Clears the tree first, so a second call rebuilds it instead of appending. The order
            // of the UjNode calls fixes each entry's position, and with it its icon and number
            // key; inserting an entry renumbers every later sibling.
            menuTreeView.Nodes.Clear();
            TreeNode fomenu;
            TreeNodeCollection ch;
            UjNode(menuTreeView.Nodes, "Ügyfél, év kiválasztása", true, 0);

            UjNode(menuTreeView.Nodes, "Ügyféltörzs", true, 0);

            fomenu = UjNode(menuTreeView.Nodes, "Közös állományok", true, 0);
            ch = fomenu.Nodes;
            UjNode(ch, "Pótlék jogcímek", true, 0);
            UjNode(ch, "Nem rendszeres jogcímek", true, 0);
            UjNode(ch, "Egyéb juttatások", true, 0);
            UjNode(ch, "Levonás jogcímek", true, 0);
            UjNode(ch, "TB ellátás jogcímek", true, 0);
            UjNode(ch, "Euró árfolyam", true, 0);
            UjNode(ch, "Jegybanki alapkamat", true, 0);
            UjNode(ch, "Biztosítók adatai", true, 0);

            fomenu = UjNode(menuTreeView.Nodes, "Többcéges műveletek", true, 0);
            ch = fomenu.Nodes;
            UjNode(ch, "Összesítő kimutatás nyomtatása", true, 0);
            UjNode(ch, "Havi járulékbevallás '08", true, 0);

            fomenu = UjNode(menuTreeView.Nodes, "Adatbázis műveletek", true, 0);
            ch = fomenu.Nodes;
            UjNode(ch, "Mentés készítése", true, 0);
            UjNode(ch, "Mentés visszatöltése", true, 0);
            UjNode(ch, "Átvétel az előző évi programból", true, 0);
            UjNode(ch, "Átvétel 2014-es DOS-os programból", true, 0);
            UjNode(ch, "Átvétel 2015-es DOS-os programból", true, 0);
            UjNode(ch, "Átvétel az ÉVZÁR programból", true, 0);
            UjNode(ch, "Átvétel '08-as nyomtatványból", true, 0);

            UjNode(menuTreeView.Nodes, "Változások megjelenítése", true, 0);
            UjNode(menuTreeView.Nodes, "Beállítások", true, 0);

            // Exactly one of these two entries is added, depending on the demo flag, so the
            // entries after them keep their positions either way.
            if (!Globalis.Tulajdonos.Demo) UjNode(menuTreeView.Nodes, "Felhasználókezelés", true, 0);
            if ( Globalis.Tulajdonos.Demo) UjNode(menuTreeView.Nodes, "Regisztráció", true, 0);

            // The test group sits before "Kilépés", so in test mode "Kilépés" moves one place
            // later and needs a different key.
            if (Program.TestMod)
            {
                fomenu = UjNode(menuTreeView.Nodes, "Tesztek", true, 0);
                ch = fomenu.Nodes;
                UjNode(ch, "Közös naptár", true, 0);
                UjNode(ch, "Teszt riport", true, 0);
                UjNode(ch, "Cég törlés", true, 0);
                UjNode(ch, "Nyomtatvany DB", true, 0);
                UjNode(ch, "Karakter hiba javítás", true, 0);
            }
            UjNode(menuTreeView.Nodes, "Kilépés", true, 0);
        }

        private void CegesMenuBetoltese()
        {
            menuTreeView.Nodes.Clear();
            TreeNode fomenu;
            TreeNodeCollection ch;

            fomenu = UjNode(menuTreeView.Nodes, "Törzsadatok kezelése", true, 0);
            ch = fomenu.Nodes;
            UjNode(ch, "Személytörzs", true, 0);
            UjNode(ch, "Cégadatok", true, 0);
            // Conditional entries shift their later siblings. When KELLKTG equals Nincs1, this
            // entry is skipped and "Naptár" moves from index 3 to 2, so key 3 selects it and it
            // shows the third icon instead of the fourth.
            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
                UjNode(ch, "Költséghelyek", true, 0);
            UjNode(ch, "Naptár", true, 0);

            fomenu = UjNode(menuTreeView.Nodes, "Vállalkozók számfejtése", true, 0);
            ch = fomenu.Nodes;
            UjNode(ch, "Vállalkozók jövedelem számfejtés", true, 0);
            UjNode(ch, "Számfejtési jegyzék", true, 0);
            UjNode(ch, "Nyilvántartó lap", true, 0);
            UjNode(ch, "Kilépők igazolásai", true, 0);
            UjNode(ch, "Járulékigazolás", true, 0);
            UjNode(ch, "Jövedelemigazolás táppénzhez", true, 0);

            fomenu = UjNode(menuTreeView.Nodes, "Alkalmazottak számfejtése", true, 0);
            ch = fomenu.Nodes;
            UjNode(ch, "Hó végi számfejtés",true,0);
            // Entries whose text also occurs in the contractor group get tag 1 here, and 2 or 3 in
            // the following groups. This keeps "Name;Tag" distinct for the restore in
            // MenuForm_MegjelentEvent.
            UjNode(ch, "Hó végi számfejtési jegyzék", true,1);
            UjNode(ch, "Bérelőleg",true,0);
            UjNode(ch, "Bérelőleg számfejtési jegyzék", true,0);
            UjNode(ch, "Nyilvántartó lap", true,1);
            UjNode(ch, "Kilépők igazolásai", true,1);
            UjNode(ch, "Járulékigazolás", true,1);
            UjNode(ch, "Jövedelemigazolás táppénzhez", true,1);
            // Third-level group; the omitted arguments give enabled entries with tag 0.
            TreeNode szabkimut = UjNode(ch, "Szabadság, távollét kimutatás");
            TreeNodeCollection szkchild = szabkimut.Nodes;
            UjNode(szkchild, "Szabadság összesítés");
            UjNode(szkchild, "Szabadság havi bontásban");
            UjNode(szkchild, "Betegszabadság havi bontásban");
            UjNode(szkchild, "Távollétek havi bontásban");
            UjNode(ch, "Előzmény adatok",true,0);

            fomenu = UjNode(menuTreeView.Nodes, "Egyéb kifizetések", true, 0);
            ch = fomenu.Nodes;
            UjNode(ch, "Egyéb jövedelem számfejtése",true,0);
            UjNode(ch, "Számfejtési jegyzék", true,2);
            UjNode(ch, "Nyilvántartó lap", true,2);
            UjNode(ch, "Igazolások nyomtatása",true,2);
            UjNode(ch, "Járulékigazolás", true,2);

            fomenu = UjNode(menuTreeView.Nodes, "Egyszerűsített foglalkoztatás", true, 0);
            ch = fomenu.Nodes;
            UjNode(ch, "Egysz. fogl. jövedelem számfejtés",true,0);
            UjNode(ch, "Táblázatos rögzítés",true,0);
            UjNode(ch, "Számfejtési jegyzék",true,3);
            UjNode(ch, "Nyilvántartó lap",true,3);
            UjNode(ch, "Jövedelemigazolás",true,0);
            UjNode(ch, "Lista az egysz. foglalkoztatás napjairól",true,0);
            fomenu = UjNode(menuTreeView.Nodes, "Listák, kimutatások", true, 0);

            ch = fomenu.Nodes;
            UjNode(ch, "Összesítő kimutatás",true,0);
            UjNode(ch, "Járulékok személyenként");
            UjNode(ch, "Átutalási megbízás",true,0);
            UjNode(ch, "Lista a bérpótlékokról",true,0);
            UjNode(ch, "Lista nem rendszeres jövedelmekről",true,0);
            UjNode(ch, "Lista az egyéb juttatásokról",true,0);
            UjNode(ch, "Lista a levonásokról",true,0);
            UjNode(ch, "Lista a TB ellátásokról",true,0);
            UjNode(ch, "Lista a betegszabadságokról",true,0);
            UjNode(ch, "Lista szoc.ho.adóról és kedvezményről",true,0);
            UjNode(ch, "Nyilatkozatok", true, 0);
            UjNode(ch, "Egyedi listák", true, 0);
            UjNode(ch, "Bérstatisztika", true, 0);
            TreeNode egyebkifut = UjNode(ch, "Egyéb listák", true, 0);
            TreeNodeCollection kch = egyebkifut.Nodes;
            UjNode(kch, "Tételes lista", true, 0);
            UjNode(kch, "Lista jelenlétről", true, 0);
            UjNode(kch, "Lista órákról, jövedelmekről", true, 0); 

            fomenu = UjNode(menuTreeView.Nodes, "Bevallások, adatszolgáltatások", true, 0);
            ch = fomenu.Nodes;
            UjNode(ch, "Bejelentés a biztosítottakról",true,0);
            UjNode(ch, "Bejelentés egysz. foglalkozt.",true,0);
            UjNode(ch, "Havi járulékbevallás '08\\'58", true, 0);
            UjNode(ch, "'01, NY bevallás", true, 0);
            // When TBKIFHELY equals NemN this entry is left out, and "Tarifa adatszolgáltatás"
            // moves up one place and one key.
            if (Adatbazis.DB.vallalat.TBKIFHELY != Allando.TBKifizetoHely.NemN)
                UjNode(ch, "TB kifizetőhelyi elszámolás", true, 0);
            UjNode(ch, "Tarifa adatszolgáltatás", true, 0);
            // This whole top-level group exists only with EVZARModul, so the positions of "Egyéb
            // funkciók" and the final entry depend on it.
            if (Globalis.Tulajdonos.EVZARModul)
            {
                fomenu = UjNode(menuTreeView.Nodes, "SZJA adatszolgáltatás", true, 0);
                ch = fomenu.Nodes;
                UjNode(ch, "Adatbevitel, módosítás", true, 0);
                UjNode(ch, "M30 igazolás", true, 0);
                TreeNode kcheck = UjNode(ch, "K-s adatszolgáltatás",true,0);
                TreeNodeCollection kbch = kcheck.Nodes;
                UjNode(kbch, "K37 nyomtatvány", true, 0);
                UjNode(kbch, "K71 nyomtatvány", true, 0);
                UjNode(kbch, "K91 nyomtatvány", true, 0);
                TreeNode mcheck = UjNode(ch, "Munkáltatói adóelszámolás",true,0);
                TreeNodeCollection mch = mcheck.Nodes;
                UjNode(mch, "M29 XML-fájl", true, 0);
                UjNode(mch, "Adókülönbözet", true, 0);
                UjNode(mch, "Kísérőjegyzék 1% nyilatkozat", true, 0);
                UjNode(ch, "EKHO-s igazolás", true, 0);
                UjNode(ch, "SZJA-bevallás (’53)", true, 0);
            }

            fomenu = UjNode(menuTreeView.Nodes, "Egyéb funkciók", true, 0);
            ch = fomenu.Nodes;
            UjNode(ch, "Hozott kilépő adatlap");
            UjNode(ch, "Számított adatok módosítása", true, 0);
            UjNode(ch, "Adatok átvétele másik cégtől", true, 0);
            UjNode(ch, "Átadás a főkönyvbe", true, 0);
            TreeNode fkcheck = UjNode(ch, "Feladás más könyvelőprogramba",true,0);
            TreeNodeCollection fkch = fkcheck.Nodes;
            UjNode(fkch, "Infotéka", true, 0);
            UjNode(fkch, "Vectory", true, 0);
            UjNode(fkch, "QualitySoft", true, 0);
            UjNode(fkch, "PRECÍZ - Clean-Soft", true, 0);
            UjNode(ch, "Hónap lezárása", true, 0);
            UjNode(ch, "OLM dolgozói import készítése");

            // Final top-level entry, with no children.
            fomenu = UjNode(menuTreeView.Nodes, "Új ügyfél/hónap választás", true, 0);
        }

        private void MenuForm_Load(object sender, EventArgs e)
        {
            // Colours come from the application settings at load time, replacing the ones set in
            // InitializeComponent.
            menuTreeView.BackColor = Ber.Properties.Settings.Default.MenuColor;
            Label.ForeColor = Ber.Properties.Settings.Default.MenuHeaderTextColor;
            this.BackColor = Ber.Properties.Settings.Default.MenuHeaderColor;
        }

        private void menuTreeView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on an entry with children toggles it and suppresses the key. On a leaf, or
            // with nothing selected, the key is not marked handled and other handlers still see
            // it.
            if (e.KeyCode == Keys.Enter)
            {
               if (menuTreeView.SelectedNode != null && menuTreeView.SelectedNode.GetNodeCount(true) > 0)
               {
                   e.Handled = true;
                   e.SuppressKeyPress = true;
                   if (menuTreeView.SelectedNode.IsExpanded)
                       menuTreeView.SelectedNode.Collapse();
                   else
                       menuTreeView.SelectedNode.Expand();
               }
            }

            else if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Escape)
            {
                e.Handled = true; // ESC or BACK pressed
              
                if (menuTreeView.SelectedNode != null && menuTreeView.SelectedNode.Parent != null)  // node selected and has parent
                {
                    // Moving the selection up and collapsing that node closes the group just left;
                    // on a top-level entry nothing changes.
                    menuTreeView.SelectedNode = menuTreeView.SelectedNode.Parent;
                    menuTreeView.SelectedNode.Collapse();
                }
            }
            else if (menuTreeView.SelectedNode != null)
            {
                // Maps the key code to a 1-based position. '0'..'9' give 0..9, the codes '`'..'i'
                // (NumPad0..NumPad9 in Keys) also give 0..9, and 'A' onward give 10 onward. For
                // example, 'C' gives 12 and selects index 11, while '0' gives index -1 and matches
                // nothing.
                int mit = -1;
                char c = Convert.ToChar(e.KeyValue);

                if (c >= '0' && c <= '9')
                {
                    mit = c - '0';
                }
                else if (c >= '`' && c <= 'i')
                {
                    mit = c - '`';
                }
                else if (c >= 'A' && c <= '_')
                {
                    mit = c - 'A' + 10;
                }

                if (mit != -1)
                {
                    // Sets the search scope: the children of an expanded selection, otherwise the
                    // selection's siblings, or the roots for a collapsed root. With "Közös
                    // állományok" expanded, key 3 picks "Egyéb juttatások"; with it collapsed, key
                    // 3 picks the third root, "Közös állományok" itself.
                    TreeNodeCollection gyerekCollection = menuTreeView.Nodes;
                    if (menuTreeView.SelectedNode.IsExpanded)
                        gyerekCollection = menuTreeView.SelectedNode.Nodes;
                    else if (menuTreeView.SelectedNode.Parent != null)
                        gyerekCollection = menuTreeView.SelectedNode.Parent.Nodes;

                    foreach (TreeNode tn in gyerekCollection)
                    {
                        if (tn.Index == mit - 1)
                        {
                            menuTreeView.SelectedNode = tn;
                            // Choosing a group opens it, so the next key picks among its children.
                            if (tn.Nodes.Count > 0) tn.Expand();
                            e.SuppressKeyPress = true;
                            break;
                        }
                    }
                }
            }
        }

        private void menuTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Asks the native control where the click landed, using the click point from the
            // event. A click anywhere but the expand button toggles the node, so clicking the text
            // opens or closes it; a click on the button is left to the control, which toggles it
            // itself.
            TVHITTESTINFO hit = new TVHITTESTINFO();
            hit.pt = e.Location;
            SendMessage(menuTreeView.Handle, TVM_HITTEST, IntPtr.Zero, ref hit);

            if (hit.flags != TVM_HITPLUSSIGN)
            {
                e.Node.Toggle();
            }
        }

        private void MenuForm_MegjelentEvent()
        {
            // The handler is detached while the saved entry is reselected. Selecting a nested node
            // can expand its ancestors, and menuTreeView_BeforeExpand would then collapse
            // everything and move the selection to the root.
            menuTreeView.BeforeExpand -= menuTreeView_BeforeExpand;

            if (UtolsoMenupont[(int)menuTipus] != null)
            {
                // Splits the stored "Name;Tag"; with fewer than two parts the method returns
                // without selecting anything.
                string[] st = UtolsoMenupont[(int)menuTipus].Split(';');
                if (st.Count() < 2)
                    return;

                // Walks every node in the tree; the first one whose name and tag text both match
                // is selected.
                foreach (TreeNode tn in ClassExtensions.MyExtensions.AllNodes(menuTreeView))
                {
                    if (tn.Name == st[0] && tn.Tag.ToString() == st[1])
                    {
                        menuTreeView.SelectedNode = tn;
                        break;
                    }
                }
            }
            menuTreeView.BeforeExpand += menuTreeView_BeforeExpand;
        }

        private void menuTreeView_Leave(object sender, EventArgs e)
        {
            // Saves the selection when focus leaves the tree, in the same "Name;Tag" form that
            // MenuForm_MegjelentEvent splits on ';'.
            if (menuTreeView.SelectedNode != null)
                UtolsoMenupont[(int)menuTipus] = menuTreeView.SelectedNode.Name + ";" + menuTreeView.SelectedNode.Tag.ToString();
        }

        /// <summary>
        /// Returns null when nothing is selected.
        /// </summary>
        public TreeNode SelectedNode()
        {
            return menuTreeView.SelectedNode;
        }

        private void menuTreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Gives top-level groups accordion behaviour: opening a root first collapses every
            // node and selects that root, so only one group is open at a time. Expanding a nested
            // node collapses nothing.
            if (e.Node.Parent == null)
            {
                menuTreeView.CollapseAll();
                menuTreeView.SelectedNode = e.Node;
            }
        }

        /// <summary>
        /// Disposes the designer components when present, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the logo, the header label and the tree, and wires the tree's four
        /// handlers plus the form's Load and MegjelentEvent. The constructor must call it before
        /// touching menuTreeView or pictureBox1.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.Label = new Label();
            this.menuTreeView = new TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Location = new Point(12, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(25, 25);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // Label
            // 
            this.Label.AutoSize = true;
            this.Label.BackColor = Color.Transparent;
            this.Label.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.Label.ForeColor = Color.White;
            this.Label.Location = new Point(40, 8);
            this.Label.Name = "Label";
            this.Label.Size = new Size(56, 18);
            this.Label.TabIndex = 1;
            this.Label.Text = "Menü";
            // 
            // menuTreeView
            // 
            this.menuTreeView.BackColor = Color.Gainsboro;
            this.menuTreeView.Font = new Font("Candara", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.menuTreeView.ForeColor = Color.Black;
            this.menuTreeView.Indent = 19;
            this.menuTreeView.ItemHeight = 28;
            this.menuTreeView.Location = new Point(0, 35);
            this.menuTreeView.Name = "menuTreeView";
            this.menuTreeView.ShowLines = false;
            this.menuTreeView.Size = new Size(333, 628);
            this.menuTreeView.TabIndex = 0;
            this.menuTreeView.BeforeExpand += new TreeViewCancelEventHandler(this.menuTreeView_BeforeExpand);
            this.menuTreeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.menuTreeView_NodeMouseClick);
            this.menuTreeView.KeyDown += new KeyEventHandler(this.menuTreeView_KeyDown);
            this.menuTreeView.Leave += new EventHandler(this.menuTreeView_Leave);
            // 
            // MenuForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Silver;
            this.ClientSize = new Size(333, 663);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.Label);
            this.Controls.Add(this.menuTreeView);
            this.Font = new Font("Candara", 12F, FontStyle.Bold);
            this.Megjelenites = OsForm.MegjelenitesiMod.Balrol;
            this.Name = "MenuForm";
            this.Text = "Menü";
            this.MegjelentEvent += new OsForm.MegjelentEventHandler(this.MenuForm_MegjelentEvent);
            this.Load += new EventHandler(this.MenuForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
