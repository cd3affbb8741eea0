/*
 * Extends the grid with keyboard behaviour, incremental search, numeric checking of text cells and
 * a save/restore of the current position and sort. ProcessCmdKey is the hub: Ctrl+K shows a hidden
 * text box, and typed letters and digits rerun UjKereses, which paints matching cells and records
 * their old colours in Talalatok so that KeresesVisszaAllit can put them back. With
 * AtugorjaNemolvashatoCellakat set, the arrow keys pass over read-only cells. Enter and Tab move
 * through JobbraUgrik to the next editable cell, or on to the next control of the form.
 * AllapotElmentese must run before AllapotVisszatoltese, which has nothing to restore until a
 * snapshot exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using ClassExtensions;

namespace Ber
{
    public class GridViewControl : DataGridView
    {
        /// <summary>
        /// One search match: the cell's row and column index, plus its own Style.BackColor from
        /// before it was highlighted, so the colour can be restored later.
        /// </summary>
        private struct Talalat
        {
            public Color Hatterszin;
            public int sor;
            public int oszlop;
        }

        /// <summary>
        /// Win32 key-down message id; ProcessCmdKey turns keys into search characters only for this
        /// message.
        /// </summary>
        private const int WM_KEYDOWN = 0x100;
        private static readonly Color BelsoFejlecSzin = System.Drawing.SystemColors.Control;
        public static readonly Color VakMezoSzin = System.Drawing.SystemColors.ControlDark;
        private static readonly Color TalalatHatterSzin = Color.LightSalmon;

        /// <summary>
        /// Position of the current cell captured by AllapotElmentese and reused by
        /// AllapotVisszatoltese.
        /// </summary>
        private int utolsoAktivSor;
        private int utolsoAktivOszlop;
        /// <summary>
        /// One entry per row: the formatted values of all its cells joined with no separator. A row
        /// whose joined text equals any saved entry counts as already present when the state is
        /// restored.
        /// </summary>
        private List<string> sorokUjlenyomata;
        private SortOrder utolsoRendezetIrany;
        /// <summary>
        /// Null until AllapotElmentese sees a sorted column; AllapotVisszatoltese only re-sorts
        /// when it holds an index.
        /// </summary>
        private int? utolsoRendeztOszlop = null;
        private bool csakSzamTipusuMezok;
        /// <summary>
        /// Matches of the last search, in row-then-column order, as UjKereses scans the grid.
        /// </summary>
        private List<Talalat> Talalatok = new List<Talalat>();
        /// <summary>
        /// Index of the match selected last. It starts at -1 so that the first advance lands on
        /// match 0.
        /// </summary>
        private int aktualisTalaltKijelolt = -1;
        private bool dynamicBackGround = true;
        private IContainer components;
        private TextBox KeresesTextBox;

        /// <summary>
        /// Win32 function; with map type 2, as used below, it returns the character value for a
        /// virtual-key code, for letters in upper case.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "MapVirtualKey")]
        private static extern int MapVirtualKey(uint uCode, uint uMapType);

        /// <summary>
        /// A skip-once flag: when set, the next CellEnter on a combo-box cell does not open the
        /// drop-down, and CellEnter clears the flag again.
        /// </summary>
        public bool NemKellCombotNyitniLegkozelebb { get; set; }
        /// <summary>
        /// When true, the arrow keys skip cells that are read-only or hidden, and mouse clicks on
        /// read-only cells are ignored.
        /// </summary>
        public bool AtugorjaNemolvashatoCellakat { get; set; }
        [Browsable(false)]
        public bool KeresesAktiv { get; private set; }
        public bool KeresesEngedelyezett { get; set; }
        public bool ComboBoxLenyilik { get; set; }
        /// <summary>
        /// When false, Enter or Tab on an empty cell that is not being edited leaves the grid
        /// instead of moving to the next cell.
        /// </summary>
        public bool UresCellabolEnterreKovetkezoCella { get; set; }
        /// <summary>
        /// Optional; when it is null the Validating handler reports nothing.
        /// </summary>
        public ErrorProvider errorProvider { get; set; }
        /// <summary>
        /// Cells that the numeric check in GridViewControl_CellValidated passes over while
        /// CsakSzamTipusuMezok is on.
        /// </summary>
        public List<DataGridViewCell> NemKEllEllenorizniSzamraMezo = new List<DataGridViewCell>();
        /// <summary>
        /// Columns whose cells the numeric check passes over.
        /// </summary>
        public List<DataGridViewColumn> NemKEllEllenorizniSzamraOszlop = new List<DataGridViewColumn>();

        /// <summary>
        /// When true, focus changes also switch the background colour and turn row striping on or
        /// off.
        /// </summary>
        public bool DynamicBackGround
        {
            get { return dynamicBackGround; }
            set { dynamicBackGround = value; }
        }

        /// <summary>
        /// Turns on the decimal check of editable text-box cells in GridViewControl_CellValidated.
        /// </summary>
        public bool CsakSzamTipusuMezok
        {
            get { return csakSzamTipusuMezok; }
            set { csakSzamTipusuMezok = value; }
        }

        /// <summary>
        /// The flags are set before InitializeComponent. The search box is parented to the grid
        /// itself so it is drawn over the cells, and it stays hidden until Ctrl+K.
        /// </summary>
        public GridViewControl()
        {
            AtugorjaNemolvashatoCellakat = false;
            KeresesEngedelyezett = true;
            KeresesAktiv = false;
            ComboBoxLenyilik = false;
            InitializeComponent();
            KeresesTextBox.Parent = this;
            KeresesTextBox.Visible = false;
        }

        /// <summary>
        /// Without focus, the alternating rows take the normal back colour, so striping disappears.
        /// The lighter selection colour applies whether or not DynamicBackGround is set.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            if (dynamicBackGround)
            {
                BackgroundColor = System.Drawing.SystemColors.AppWorkspace;
                AlternatingRowsDefaultCellStyle.BackColor = DefaultCellStyle.BackColor;
            }
            DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            base.OnLostFocus(e);
        }

        /// <summary>
        /// Striping is made by taking 6 off each channel of the normal colour, e.g. white
        /// (255,255,255) gives (249,249,249). The guard keeps every channel above 0. When it fails,
        /// the alternating colour keeps whatever value it had.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            if (dynamicBackGround)
            {
                BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
                Color normal = DefaultCellStyle.BackColor;
                Color fejlec = ColumnHeadersDefaultCellStyle.BackColor;
                if (normal.R > 6 && normal.G > 6 && normal.B > 6)
                {
                    Color paros = Color.FromArgb(normal.R - 6, normal.G - 6, normal.B - 6);
                    AlternatingRowsDefaultCellStyle.BackColor = paros;
                }
            }
            DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            base.OnGotFocus(e);
        }

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
            // Mono raises CellValidated before it stores the edited text in the cell (Windows stores
            // it between the two events), so the handlers would read the old value: it is stored here.
            if (!e.Cancel && IsCurrentCellInEditMode && CurrentCell.RowIndex == e.RowIndex && CurrentCell.ColumnIndex == e.ColumnIndex)
                CurrentCell.Value = CurrentCell.ParseFormattedValue(CurrentCell.EditedFormattedValue, CurrentCell.InheritedStyle, null, null);
        }

        /// <summary>
        /// Moves cyclically through the matches: with 3 matches the index runs 0, 1, 2, 0. It
        /// selects column 0 of the match's row, not the matched cell itself. With no matches it
        /// does nothing.
        /// </summary>
        private void KovetkezoTalaltKijelol()
        {
            if (Talalatok.Count == 0) return;
            aktualisTalaltKijelolt++;
            if (Talalatok.Count <= aktualisTalaltKijelolt) aktualisTalaltKijelolt = 0;
            this.CurrentCell = this.Rows[Talalatok[aktualisTalaltKijelolt].sor].Cells[0];
        }

        /// <summary>
        /// Clears the previous highlights first, so an empty text leaves no matches. Otherwise
        /// every cell's formatted text is checked case-insensitively, e.g. "ab" matches "Cabbage".
        /// The cell's own style colour is saved before it is painted. The index goes back to -1 so
        /// that the caller's KovetkezoTalaltKijelol selects the first match.
        /// </summary>
        private void UjKereses(string szoveg)
        {
            KeresesVisszaAllit();
            if (szoveg == "") return;
            foreach (DataGridViewRow dgvrRow in this.Rows)
            {
                foreach (DataGridViewCell dgvrCell in dgvrRow.Cells)
                {
                    if (dgvrCell.FormattedValue.ToString().ToLower().IndexOf(szoveg.ToLower()) != -1)
                    {
                        Talalat talalat = new Talalat();
                        talalat.Hatterszin = dgvrCell.Style.BackColor;
                        talalat.oszlop = dgvrCell.OwningColumn.Index;
                        talalat.sor = dgvrCell.OwningRow.Index;
                        Talalatok.Add(talalat);
                        dgvrCell.Style.BackColor = TalalatHatterSzin;
                    }
                }
            }
            aktualisTalaltKijelolt = -1;
        }

        /// <summary>
        /// Restores colours by the stored row and column indexes. This assumes the rows have not
        /// been reordered or removed since UjKereses ran.
        /// </summary>
        private void KeresesVisszaAllit()
        {
            foreach (Talalat item in Talalatok)
            {
                if (this.Rows[item.sor] != null && this.Rows[item.sor].Cells[item.oszlop] != null)
                    this.Rows[item.sor].Cells[item.oszlop].Style.BackColor = item.Hatterszin;
            }
            Talalatok.Clear();
        }

        /// <summary>
        /// Runs on Escape and whenever the grid is left; it removes the highlights and hides the
        /// box.
        /// </summary>
        private void KeresesVege()
        {
            KeresesVisszaAllit();
            KeresesTextBox.Visible = false;
            KeresesTextBox.SendToBack();
            KeresesAktiv = false;
        }

        /// <summary>
        /// Search keys are checked first, then the grid's own shortcuts. Keys handled by the
        /// navigation branches are consumed by the final return true, so the base class never sees
        /// them.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (KeresesAktiv)
            {
                if (keyData == Keys.Escape)
                {
                    KeresesVege();
                    this.Focus();
                    return true;
                }
                if (keyData == Keys.Return)
                {
                    KovetkezoTalaltKijelol();
                    return true;
                }
                // Backspace is not consumed here. The search reruns on the text minus its last
                // character, and the key then continues to the checks below and, if they pass it
                // on, to the text box, which removes that character.
                if (keyData == Keys.Back)
                {
                    String szoveg = KeresesTextBox.Text;
                    if (szoveg.Length > 0)
                    {
                        UjKereses(szoveg.Substring(0, szoveg.Length - 1));
                        KovetkezoTalaltKijelol();
                    }
                }
                else if (keyData == Keys.Delete)
                {
                    return true;
                }
                else if (keyData == Keys.Return)
                {
                    KovetkezoTalaltKijelol();
                    return true;
                }
                if (msg.Msg == WM_KEYDOWN)
                {
                    // Clearing bit 0x10000, which is Keys.Shift, lets shifted letters map to the
                    // same character. Only ASCII letters and digits are taken, stored in lower
                    // case.
                    uint key_code = (uint)keyData & 0xfffeffff;
                    int v = 2;
                    int charCode = MapVirtualKey(key_code, (uint)v);
                    char c = Convert.ToChar(charCode & 0xFFFF);
                    if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9'))
                    {
                        KeresesTextBox.AppendText(c.ToString().ToLower());
                        UjKereses(KeresesTextBox.Text);
                        KovetkezoTalaltKijelol();
                        return true;
                    }
                }
            }
            // Outside a search, Delete empties an editable cell inside a begin/end edit pair,
            // setting false for check boxes and an empty string otherwise. The key still goes on
            // to the base class.
            if (keyData == Keys.Delete)
            {
                if (this.CurrentCell != null && !this.CurrentCell.ReadOnly)
                {
                    this.BeginEdit(false);                          //Ez meghívja az OnCellBeginEdit metódust is!
                    if (this.CurrentCell is DataGridViewCheckBoxCell)
                    {
                        this.CurrentCell.Value = false;
                    }
                    else
                    {
                        this.CurrentCell.Value = "";
                    }
                    this.EndEdit();
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            // Opens the search box at the grid's top-left corner and gives it focus. When
            // searching is disabled, Ctrl+K falls to the final else and reaches the base class.
            if (keyData == (Keys.Control | Keys.K) && KeresesEngedelyezett)
            {
                KeresesTextBox.Text = "";
                KeresesTextBox.Visible = true;
                KeresesTextBox.BringToFront();
                KeresesTextBox.Focus();
                KeresesAktiv = true;
            }
            else if (keyData == (Keys.Control | Keys.E))
            {
                TartalomVagolapra();
            }
            else if (keyData == Keys.Down && this.AtugorjaNemolvashatoCellakat &&
                this.CurrentCell != null && !(this.CurrentCell is DataGridViewComboBoxCell))
            {
                bool VanRekord = false;
                for (int i = this.CurrentCell.OwningRow.Index + 1; i < this.Rows.Count; i++)
                {
                    if (!this.Rows[i].Cells[this.CurrentCell.OwningColumn.Index].ReadOnly && this.Rows[i].Cells[this.CurrentCell.OwningColumn.Index].Visible)
                    {
                        this.CurrentCell = this.Rows[i].Cells[this.CurrentCell.OwningColumn.Index];
                        VanRekord = true;
                        break;
                    }
                }
                if (!VanRekord)
                {
                    this.JobbraUgrik();
                }
            }
            else if (keyData == Keys.Up && this.AtugorjaNemolvashatoCellakat &&
                this.CurrentCell != null && !(this.CurrentCell is DataGridViewComboBoxCell))
            {
                for (int i = this.CurrentCell.OwningRow.Index - 1; i >= 0; i--)
                {
                    if (!this.Rows[i].Cells[this.CurrentCell.OwningColumn.Index].ReadOnly && this.Rows[i].Cells[this.CurrentCell.OwningColumn.Index].Visible)
                    {
                        this.CurrentCell = this.Rows[i].Cells[this.CurrentCell.OwningColumn.Index];
                        break;
                    }
                }
            }
            else if (keyData == Keys.Right && this.AtugorjaNemolvashatoCellakat && this.CurrentCell != null)
            {
                this.JobbraUgrik();
            }
            else if (keyData == Keys.Left && this.AtugorjaNemolvashatoCellakat && this.CurrentCell != null)
            {
                for (int i = this.CurrentCell.OwningColumn.Index - 1; i >= 0; i--)
                {
                    if (!this.Rows[this.CurrentCell.OwningRow.Index].Cells[i].ReadOnly && this.Rows[this.CurrentCell.OwningRow.Index].Cells[i].Visible)
                    {
                        this.CurrentCell = this.Rows[this.CurrentCell.OwningRow.Index].Cells[i];
                        break;
                    }
                }
            }
            else
            {
                if (keyData == Keys.Return || keyData == Keys.Tab)
                {
                    if (this.CurrentCell != null && !this.ReadOnly)
                    {
                        // Because && binds tighter than ||, a check-box cell always leaves the
                        // grid. Otherwise the grid is left only from a cell that is not being
                        // edited and is read-only, or is empty while
                        // UresCellabolEnterreKovetkezoCella is false.
                        if (((this.CurrentCell.FormattedValue.ToString().Trim() == "" && !UresCellabolEnterreKovetkezoCella) ||
                            this.CurrentCell.ReadOnly) && !this.CurrentCell.IsInEditMode || this.CurrentCell is DataGridViewCheckBoxCell)
                        {
                            Form frmForm = this.FindForm();
                            frmForm.SelectNextControl(frmForm.ActiveControl, true, true, true, true);
                            return true;
                        }
                        else
                        {
                            // Closes an open combo drop-down before moving. JobbraUgrik(true) may
                            // then land on read-only cells as well.
                            if (this.CurrentCell.EditType == typeof(DataGridViewComboBoxEditingControl) && this.EditingControl != null)
                            {
                                ((ComboBox)EditingControl).DroppedDown = false;
                                JobbraUgrik(true);
                            }
                            else
                                JobbraUgrik();
                            return true;
                        }
                    }
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }

        /// <summary>
        /// Scans row by row, starting one column right of the current cell and wrapping to column 0
        /// of the later rows, and stops at the first visible cell that is editable, or at any
        /// visible cell when ReadOnlyraIS is set. From the last column of row 2, the scan continues
        /// at row 3, column 0. If nothing is found, a pending edit is committed and focus moves to
        /// the next control. Returns whether a cell was found.
        /// </summary>
        private bool JobbraUgrik(bool ReadOnlyraIS = false)
        {
            bool l_VanRekord = false;
            int l_oszlop = this.CurrentCell.OwningColumn.Index + 1;
            for (int i = this.CurrentCell.OwningRow.Index; i < this.Rows.Count; i++)
            {
                for (int j = l_oszlop; j < this.Columns.Count; j++)
                {
                    if (!this.Rows[i].Cells[j].ReadOnly || ReadOnlyraIS)
                    {
                        if (this.Rows[i].Cells[j].Visible)
                        {
                            this.CurrentCell = this.Rows[i].Cells[j];
                            l_VanRekord = true;
                            break;
                        }
                    }
                }
                if (l_VanRekord) break;
                else
                {
                    l_oszlop = 0;
                }
            }
            if (!l_VanRekord)
            {
                if (this.EditingControl != null)
                    this.EndEdit();
                Form frmForm = this.FindForm();
                frmForm.SelectNextControl(frmForm.ActiveControl, true, true, true, true);

            }
            return l_VanRekord;
        }

        /// <summary>
        /// Turns a row into an inner header: read-only, header colour, wrapped text and centred.
        /// Check-box cells are first replaced with text-box cells. An index past the last row is
        /// ignored.
        /// </summary>
        public void BelsoFejlecSor(int sorSzam)
        {
            if (Rows.Count <= sorSzam) return;
            for (int i = 0; i < Rows[sorSzam].Cells.Count; i++)
            {
                DataGridViewCell item = Rows[sorSzam].Cells[i];
                if (item is DataGridViewCheckBoxCell)
                {
                    Rows[sorSzam].Cells[i] = new DataGridViewTextBoxCell();
                    // Mono's cell setter inserts instead of replacing: the old cell, pushed to i + 1, goes.
                    if (Rows[sorSzam].Cells.Count > Columns.Count) Rows[sorSzam].Cells.RemoveAt(i + 1);
                    // item still refers to the removed check-box cell, so the new cell is read
                    // again before it is styled.
                    item = Rows[sorSzam].Cells[i];
                }
                item.ReadOnly = true;
                item.Style.BackColor = BelsoFejlecSzin;
                item.Style.WrapMode = DataGridViewTriState.True;
                item.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }

        /// <summary>
        /// With skipping on, a click on a read-only cell is swallowed so that the cell cannot
        /// become current. Header clicks have negative indexes and still pass.
        /// </summary>
        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && this.AtugorjaNemolvashatoCellakat &&
                this.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
                return;
            base.OnCellMouseDown(e);
        }

        private void GridViewControl_Leave(object sender, EventArgs e)
        {
            KeresesVege();
        }

        /// <summary>
        /// Clears the error mark, then sets it again on the first cell found with ErrorText,
        /// skipping the new row. The event is never cancelled, so focus can still leave the grid.
        /// </summary>
        private void GridViewControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (errorProvider == null) return;
            errorProvider.SetError(this, "");
           foreach (DataGridViewRow item in this.Rows)
            {
                if (item.IsNewRow) continue;
                foreach (DataGridViewCell cell in item.Cells)
                {
                    if (cell.ErrorText != "")
                    {
                        errorProvider.SetError(this, "Hibás mezők!");
                        return;
                    }
                }
                    
            }
        }

        /// <summary>
        /// Opens the drop-down when a combo-box cell is entered. The Focused check means the list
        /// opens only while the grid has focus. The skip-once flag suppresses a single entry.
        /// </summary>
        private void GridViewControl_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (ComboBoxLenyilik && Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewComboBoxCell)
            {
                if (NemKellCombotNyitniLegkozelebb)
                {
                    NemKellCombotNyitniLegkozelebb = false;
                }
                else
                    if (this.Focused)
                    {
                        this.BeginEdit(true);
                        ((ComboBox)EditingControl).DroppedDown = true;
                    }
            }
        }

        /// <summary>
        /// Raises CellValidated directly for every editable cell of every row except the new row,
        /// so the numeric check and any outside handlers run without any editing. With
        /// CsakSzamTipusuMezok on, that handler moves CurrentCell, so it ends on the last checked
        /// cell.
        /// </summary>
        public void ValidateAllCell()
        {
            for (int c = 0; c < Rows.Count; c++)
            {
                DataGridViewRow r = Rows[c];
                if (!r.IsNewRow)
                {
                    for (int i = 0; i < Columns.Count; i++)
                    {
                        DataGridViewCell cell = r.Cells[i];
                        if (!cell.ReadOnly)
                        {
                            DataGridViewCellEventArgs args = new DataGridViewCellEventArgs(i, c);
                            OnCellValidated(args);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same as ValidateAllCell for one row; an index out of range or the new row is ignored.
        /// </summary>
        public void ValidateRow(int sor)
        {
            if (sor < 0 || sor >= Rows.Count) return;
            DataGridViewRow r = Rows[sor];
            if (r.IsNewRow) return;
            for (int i = 0; i < Columns.Count; i++)
            {
                DataGridViewCell cell = r.Cells[i];
                if (!cell.ReadOnly)
                {
                    DataGridViewCellEventArgs args = new DataGridViewCellEventArgs(i, sor);
                    OnCellValidated(args);
                }
            }
        }

        /// <summary>
        /// Raises RowValidated with column 0 for each row except the new row.
        /// </summary>
        public void ValidateAllRows()
        {
            foreach (DataGridViewRow r in Rows)
            {
                if (!r.IsNewRow)
                {
                    DataGridViewCellEventArgs args = new DataGridViewCellEventArgs(0, r.Index);
                    OnRowValidated(args);
                }
            }
        }

        /// <summary>
        /// True only when the row exists, is not the new row, and none of its cells carries
        /// ErrorText.
        /// </summary>
        public bool NincsSorHiba(int sor)
        {
            if (sor < 0 || sor >= Rows.Count) return false;
            DataGridViewRow r = Rows[sor];
            if (r.IsNewRow) return false;
            for (int i = 0; i < Columns.Count; i++)
            {
                DataGridViewCell cell = r.Cells[i];
                if (cell.ErrorText != "")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Stores the per-row text snapshot, the current cell position and any sort. When no column
        /// is sorted, the earlier sort values are kept.
        /// </summary>
        public void AllapotElmentese()
        {
            sorokUjlenyomata = new List<string>();
            foreach (DataGridViewRow item in this.Rows)
            {
                string tartalom = "";
                foreach (DataGridViewCell cell in item.Cells)
                {
                    tartalom = tartalom + cell.FormattedValue.ToString();
                }
                sorokUjlenyomata.Add(tartalom);
            }
            if (CurrentCell != null)
            {
                utolsoAktivSor = CurrentCell.OwningRow.Index;
                utolsoAktivOszlop = CurrentCell.OwningColumn.Index;
            }
            if (SortedColumn != null)
            {
                utolsoRendeztOszlop = SortedColumn == null ? new int?() : SortedColumn.Index;
                utolsoRendezetIrany = SortOrder;
            }
        }

        /// <summary>
        /// Re-sorts first if the saved column still exists, so the row positions below refer to the
        /// sorted order. If rows were added, it selects a row whose text is missing from the
        /// snapshot, in the saved column, or column 0 if that column is gone. Otherwise it returns
        /// to the saved row, or to the last row if the saved row is out of range.
        /// </summary>
        public void AllapotVisszatoltese(bool ujSortValaszt = true)
        {
            //Ha nem volt state kor, nem lehet visszatoltes
            if (sorokUjlenyomata == null) return;
            if (utolsoRendeztOszlop != null && utolsoRendeztOszlop.Value < Columns.Count)
            {
                Sort(Columns[utolsoRendeztOszlop.Value],
                                        (utolsoRendezetIrany == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending));
            }
            if (Rows.Count != 0 && Columns.Count != 0)
            {
                int gksor = Rows.Count - 1;
                int gkoszlop = 0;
                if (Columns.Count > utolsoAktivOszlop) gkoszlop = utolsoAktivOszlop;
                if (ujSortValaszt && (Rows.Count > sorokUjlenyomata.Count))
                {
                    //Az ujonnan belegepelt sort jelolom ki
                    foreach (DataGridViewRow item in this.Rows)
                    {
                        string tartalom = "";
                        foreach (DataGridViewCell cell in item.Cells)
                        {
                            tartalom = tartalom + cell.FormattedValue.ToString();
                        }
                        if (!sorokUjlenyomata.Contains(tartalom) && Rows[item.Index].Cells[gkoszlop].Visible)
                            CurrentCell = this.Rows[item.Index].Cells[gkoszlop];
                    }
                    //Ha nem vettzett fel uj, akkor kijelolom az utolso sort
                    if (CurrentCell == null && RowCount > 0)
                    {
                        CurrentCell = Rows[RowCount - 1].Cells[gkoszlop];
                        return;
                    }
                }
                else
                {
                    if (Rows.Count > utolsoAktivSor) gksor = utolsoAktivSor;
                    if (Rows[gksor].Cells[gkoszlop].Visible)
                        CurrentCell = Rows[gksor].Cells[gkoszlop];
                }
            }
        }

        /// <summary>
        /// A combo-box editor takes the grid's default back colour, not the cell's, so striping or
        /// a search highlight does not carry into the editor.
        /// </summary>
        private void GridViewControl_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox comboBox = e.Control as ComboBox;
            if (comboBox != null)
            {
                e.CellStyle.BackColor = DefaultCellStyle.BackColor;
            }
        }

        /// <summary>
        /// Empty text is normalised to an empty string. Text that parses as a decimal under the
        /// current culture is rewritten through toStringHu and its error cleared. Other text keeps
        /// its value and gets ErrorText, which the Validating handler and NincsSorHiba then pick
        /// up. Any cell that passes the opening checks, whether or not it is a text box, becomes
        /// the current cell.
        /// </summary>
        private void GridViewControl_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (!csakSzamTipusuMezok) return;
            if (NemKEllEllenorizniSzamraOszlop.Contains(Columns[e.ColumnIndex])) return;
            DataGridViewCell cell = Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (NemKEllEllenorizniSzamraMezo.Contains(cell)) return;
            if (cell.ReadOnly) return;
            decimal ki = 0;
            if (cell is DataGridViewTextBoxCell)
            {
                if (cell.FormattedValue.ToString() == "")
                {
                    cell.Value = "";
                    cell.ErrorText = "";
                }
                else if (Decimal.TryParse(cell.FormattedValue.ToString(), out ki))
                {
                    cell.Value = ki.toStringHu(0, 0, false);
                    cell.ErrorText = "";
                }
                else
                {
                    cell.ErrorText = "Hibás érték!";
                }
            }
            CurrentCell = cell;
        }

        /// <summary>
        /// Copies a header line and then one line per row, including hidden columns and the new
        /// row. Every value is followed by a tab and every line ends in CRLF. Any exception, such
        /// as a clipboard failure, is swallowed and nothing is copied.
        /// </summary>
        private void TartalomVagolapra()
        {
            try
            {
                string ki = "";
                foreach (DataGridViewColumn item in Columns)
                {
                    ki += item.HeaderText + "\t";
                }
                string ki2 = "";
                {
                    foreach (DataGridViewRow item in Rows)
                    {
                        foreach (DataGridViewCell cell in item.Cells)
                        {
                            ki2 += cell.FormattedValue.ToString() + "\t";
                        }
                        ki2 += "\r\n";
                    }
                    Clipboard.SetText(ki + "\r\n" + ki2, TextDataFormat.Text);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the designer container before the grid itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the hidden search box and the default cell style, and subscribes the private
        /// handlers. Columns fill the width and rows size to fit all their cells.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle cellaStilus = new DataGridViewCellStyle();
            this.KeresesTextBox = new TextBox();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // KeresesTextBox
            // 
            this.KeresesTextBox.BackColor = System.Drawing.SystemColors.Info;
            this.KeresesTextBox.Font = new Font("Verdana", 9.75F);
            this.KeresesTextBox.Location = new Point(0, 0);
            this.KeresesTextBox.Name = "KeresesTextBox";
            this.KeresesTextBox.Size = new Size(200, 23);
            this.KeresesTextBox.TabIndex = 0;
            this.KeresesTextBox.Visible = false;
            // 
            // GridViewControl
            // 
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellaStilus.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellaStilus.BackColor = System.Drawing.SystemColors.Window;
            cellaStilus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            cellaStilus.ForeColor = System.Drawing.SystemColors.ControlText;
            cellaStilus.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            cellaStilus.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            cellaStilus.WrapMode = DataGridViewTriState.False;
            this.DefaultCellStyle = cellaStilus;
            this.CellEnter += new DataGridViewCellEventHandler(this.GridViewControl_CellEnter);
            this.CellValidated += new DataGridViewCellEventHandler(this.GridViewControl_CellValidated);
            this.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.GridViewControl_EditingControlShowing);
            this.Leave += new EventHandler(this.GridViewControl_Leave);
            this.Validating += new CancelEventHandler(this.GridViewControl_Validating);
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
