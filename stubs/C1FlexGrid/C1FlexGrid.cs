// Stand-in for C1.Win.C1FlexGrid.C1FlexGrid (ComponentOne FlexGrid control): a small working
// replacement of the grid used by TempTurning; not the real library. It keeps cell values, check
// boxes, styles and tree node rows, paints them, and handles mouse selection, check toggling, text
// editing, column resizing and vertical scrolling.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// Grid control. ColumnInfo sets the columns and header rows. A left click selects the cell (or row)
    /// and toggles a check box there (BeforeEdit may refuse; then CellChecked). A double click raises
    /// DoubleClick and, on a grid with an AfterEdit handler, opens a text box on a text cell (BeforeEdit
    /// may refuse); Enter or leaving it stores the text as a string, then AfterEdit; Escape drops it.
    /// Dragging a header border resizes the column (then AfterResizeColumn).
    /// </summary>
    public class C1FlexGrid : Control, ISupportInitialize
    {
        #region Fields
        /// <summary>Indentation of the tree column per node level, in pixels.</summary>
        private const int INDENT = 14;
        /// <summary>Vertical scroll bar, shown when the rows pass the height.</summary>
        private readonly VScrollBar m_vScroll = new VScrollBar();
        /// <summary>Whether the scroll bar is wanted (its Visible reads false while the grid is hidden).</summary>
        private bool m_scrolling;
        /// <summary>Current row and column (-1 = none).</summary>
        private int m_row = -1, m_col = -1;
        /// <summary>Row and column under the mouse (-1 = none).</summary>
        private int m_mouseRow = -1, m_mouseCol = -1;
        /// <summary>Number of scrollable rows scrolled off the top.</summary>
        private int m_top;
        /// <summary>Column being resized (-1 = none) and the mouse X minus its width.</summary>
        private int m_resizeCol = -1, m_resizeOffset;
        /// <summary>Open editor, or null.</summary>
        private TextBox m_editor;
        /// <summary>Cell the editor edits.</summary>
        private int m_editRow, m_editCol;
        /// <summary>ColumnInfo as set.</summary>
        private string m_columnInfo;
        #endregion

        #region Construction
        /// <summary>Creates an empty grid.</summary>
        public C1FlexGrid()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            Rows = new RowCollection(this);
            Cols = new ColumnCollection(this);
            Styles = new CellStyleCollection(this);
            Tree = new GridTree();
            m_vScroll.Dock = DockStyle.Right;
            m_vScroll.Visible = false;
            m_vScroll.ValueChanged += (s, e) => ScrollTo(m_vScroll.Value);
            Controls.Add(m_vScroll);
        }

        /// <summary>Nothing to do at the start of designer initialisation.</summary>
        void ISupportInitialize.BeginInit() { }

        /// <summary>Nothing to do at the end of designer initialisation.</summary>
        void ISupportInitialize.EndInit() { }
        #endregion

        #region Events
        /// <summary>Raised before a cell is edited or its check box toggled; Cancel refuses.</summary>
        public event RowColEventHandler BeforeEdit;
        /// <summary>Raised after edited text is stored in the cell.</summary>
        public event RowColEventHandler AfterEdit;
        /// <summary>Raised after the user resized a column (Row is -1).</summary>
        public event RowColEventHandler AfterResizeColumn;
        /// <summary>Raised after the user toggled a check box.</summary>
        public event RowColEventHandler CellChecked;
        /// <summary>Raised before the rows scroll.</summary>
        public event RangeEventHandler BeforeScroll;
        #endregion

        #region Structure
        /// <summary>The rows.</summary>
        public RowCollection Rows { get; }
        /// <summary>The columns.</summary>
        public ColumnCollection Cols { get; }
        /// <summary>The named styles.</summary>
        public CellStyleCollection Styles { get; }
        /// <summary>Tree settings.</summary>
        public GridTree Tree { get; }

        /// <summary>Every node row's node, top to bottom.</summary>
        public Node[] Nodes
        {
            get
            {
                List<Node> nodes = new List<Node>();
                for (int i = 0; i < Rows.Count; i++)
                    if (Rows[i].Node != null) nodes.Add(Rows[i].Node);
                return nodes.ToArray();
            }
        }

        /// <summary>
        /// Column layout: "count,fixedRows,fixedCols,…,Columns:" then per column "index{Key:Value;…}"
        /// separated by tabs. Width and Caption are read; other numbers and keys are ignored.
        /// </summary>
        public string ColumnInfo
        {
            get { return m_columnInfo; }
            set
            {
                m_columnInfo = value;
                int at = value.IndexOf("Columns:", StringComparison.Ordinal);
                string[] head = (at < 0 ? value : value.Substring(0, at)).Split(',');
                Cols.Reset(int.Parse(head[0]));
                Rows.Fixed = int.Parse(head[1]);
                Cols.Fixed = int.Parse(head[2]);
                if (Rows.Count < Rows.Fixed) Rows.Count = Rows.Fixed;
                if (at < 0) return;
                foreach (string item in value.Substring(at + 8).Split('\t'))
                {
                    int open = item.IndexOf('{');
                    if (open < 0) continue;
                    Column col = Cols[int.Parse(item.Substring(0, open))];
                    foreach (KeyValuePair<string, string> pair in SplitPairs(item.Substring(open + 1, item.LastIndexOf('}') - open - 1)))
                    {
                        if (pair.Key == "Width") col.Width = int.Parse(pair.Value);
                        else if (pair.Key == "Caption") col.Caption = pair.Value;
                    }
                }
            }
        }
        #endregion

        #region Stored settings
        /// <summary>Style text from the designer (stored only; not read).</summary>
        public string StyleInfo { get; set; }
        /// <summary>Whether the last column is drawn up to the right edge (its Width is unchanged).</summary>
        public bool ExtendLastCol { get; set; }
        /// <summary>Whether a click selects a cell or a row.</summary>
        public SelectionModeEnum SelectionMode { get; set; }
        /// <summary>Whether the selection is painted (Never = not painted).</summary>
        public HighLightEnum HighLight { get; set; }
        /// <summary>Stored only.</summary>
        public AllowDraggingEnum AllowDragging { get; set; }
        /// <summary>Stored only.</summary>
        public AllowMergingEnum AllowMerging { get; set; }
        /// <summary>Stored only.</summary>
        public AllowSortingEnum AllowSorting { get; set; }
        /// <summary>Stored only.</summary>
        public DrawModeEnum DrawMode { get; set; }
        /// <summary>Stored only.</summary>
        public EditFlags EditOptions { get; set; }
        /// <summary>Stored only.</summary>
        public FocusRectEnum FocusRect { get; set; }
        /// <summary>Stored only.</summary>
        public KeyActionEnum KeyActionEnter { get; set; }
        /// <summary>Stored only.</summary>
        public ScrollFlags ScrollOptions { get; set; }
        /// <summary>Stored only.</summary>
        public ShowSortPositionEnum ShowSortPosition { get; set; }
        #endregion

        #region Data
        /// <summary>Value of a cell (null if never set).</summary>
        public object this[int row, int col]
        {
            get { Cell cell = Rows[row].GetCell(col, false); return cell == null ? null : cell.Data; }
            set { Rows[row].GetCell(col, true).Data = value; Invalidate(); }
        }

        /// <summary>Value of a cell.</summary>
        public object GetData(int row, int col) { return this[row, col]; }

        /// <summary>Sets the value of a cell.</summary>
        public void SetData(int row, int col, object value) { this[row, col] = value; }

        /// <summary>The single cell at (row, col).</summary>
        public CellRange GetCellRange(int row, int col) { return new CellRange(this, row, col, row, col); }

        /// <summary>The cells from (r1, c1) to (r2, c2).</summary>
        public CellRange GetCellRange(int r1, int c1, int r2, int c2) { return new CellRange(this, r1, c1, r2, c2); }

        /// <summary>Appends a row; the tab-separated parts of item fill its columns from column 0.</summary>
        public void AddItem(string item)
        {
            Row row = Rows.Add();
            string[] parts = item.Split('\t');
            for (int c = 0; c < parts.Length; c++) row.GetCell(c, true).Data = parts[c];
        }

        /// <summary>Removes the row at an index.</summary>
        public void RemoveItem(int index) { Rows.RemoveRange(index, 1); }
        #endregion

        #region Selection
        /// <summary>Current row (-1 = none).</summary>
        public int Row { get { return m_row; } }
        /// <summary>Row under the mouse (-1 = none); set before MouseDown handlers run.</summary>
        public int MouseRow { get { return m_mouseRow; } }
        /// <summary>Column under the mouse (-1 = none); set before MouseDown handlers run.</summary>
        public int MouseCol { get { return m_mouseCol; } }

        /// <summary>Makes (row, col) the current cell; show scrolls it into view.</summary>
        public void Select(int row, int col, bool show)
        {
            m_row = row;
            m_col = col;
            if (show && row >= Rows.Fixed && m_scrolling)
            {
                int offset = row - Rows.Fixed, visible = VisibleRows();
                if (offset < m_top) m_vScroll.Value = offset;
                else if (offset >= m_top + visible) m_vScroll.Value = Math.Min(offset - visible + 1, MaxTop());
            }
            Invalidate();
        }
        #endregion

        #region Layout
        /// <summary>Keeps the current row valid and the scroll bar in step after the rows changed.</summary>
        internal void OnRowsChanged()
        {
            if (m_row >= Rows.Count) m_row = Rows.Count - 1 >= Rows.Fixed ? Rows.Count - 1 : -1;
            UpdateScroll();
            Invalidate();
        }

        /// <summary>Re-lays the scroll bar when the size changes.</summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateScroll();
        }

        /// <summary>Number of whole scrollable rows that fit below the header rows.</summary>
        private int VisibleRows() { return Math.Max(1, (ClientSize.Height - Rows.Fixed * Rows.DefaultSize) / Rows.DefaultSize); }

        /// <summary>Largest scroll offset.</summary>
        private int MaxTop() { return Math.Max(0, Rows.Count - Rows.Fixed - VisibleRows()); }

        /// <summary>Shows the scroll bar when the scrollable rows do not fit, and clamps the offset.</summary>
        private void UpdateScroll()
        {
            int scrollable = Rows.Count - Rows.Fixed, visible = VisibleRows();
            m_scrolling = scrollable > visible;
            m_vScroll.Visible = m_scrolling;
            if (m_scrolling)
            {
                m_vScroll.LargeChange = visible;
                m_vScroll.Maximum = scrollable - 1;
            }
            if (m_top > MaxTop() || !m_scrolling) ScrollTo(m_scrolling ? MaxTop() : 0);
        }

        /// <summary>Scrolls so that offset rows are off the top, raising BeforeScroll first.</summary>
        private void ScrollTo(int offset)
        {
            if (offset == m_top) return;
            FinishEdit(true);
            BeforeScroll?.Invoke(this, new RangeEventArgs());
            m_top = offset;
            if (m_vScroll.Value != offset) m_vScroll.Value = offset;
            Invalidate();
        }

        /// <summary>Width available to the cells.</summary>
        private int CellsWidth() { return ClientSize.Width - (m_scrolling ? m_vScroll.Width : 0); }

        /// <summary>Screen rectangle of a cell (the last column extended when ExtendLastCol).</summary>
        private Rectangle CellRect(int row, int col)
        {
            int x = 0, h = Rows.DefaultSize;
            for (int c = 0; c < col; c++) x += Cols[c].Width;
            int w = Cols[col].Width;
            if (ExtendLastCol && col == Cols.Count - 1) w = Math.Max(w, CellsWidth() - x);
            int y = row < Rows.Fixed ? row * h : (row - m_top) * h;
            return new Rectangle(x, y, w, h);
        }

        /// <summary>Row at a client Y, or -1.</summary>
        private int RowAt(int y)
        {
            int h = Rows.DefaultSize, r = y / h;
            if (y < 0) return -1;
            if (r >= Rows.Fixed) r += m_top;
            return r < Rows.Count ? r : -1;
        }

        /// <summary>Column at a client X, or -1.</summary>
        private int ColAt(int x)
        {
            if (x < 0 || x >= CellsWidth()) return -1;
            for (int c = 0; c < Cols.Count; c++)
                if (CellRect(0, c).Right > x) return c;
            return -1;
        }

        /// <summary>Column whose right border in a header row is within 3 pixels of (x, y), or -1.</summary>
        private int BorderAt(int x, int y)
        {
            if (y < 0 || y >= Rows.Fixed * Rows.DefaultSize) return -1;
            int right = 0;
            for (int c = 0; c < Cols.Count - (ExtendLastCol ? 1 : 0); c++)
            {
                right += Cols[c].Width;
                if (Math.Abs(x - right) <= 3) return c;
            }
            return -1;
        }
        #endregion

        #region Painting
        /// <summary>Paints the header rows, then the scrolled rows that fit.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int h = Rows.DefaultSize;
            for (int r = 0; r < Rows.Count; r++)
            {
                if (r >= Rows.Fixed && r < Rows.Fixed + m_top) r = Rows.Fixed + m_top;
                if (r >= Rows.Count || CellRect(r, 0).Y >= ClientSize.Height) break;
                for (int c = 0; c < Cols.Count; c++) PaintCell(e.Graphics, r, c, CellRect(r, c));
            }
        }

        /// <summary>Paints one cell: back colour, grid lines, check box or (indented) text.</summary>
        private void PaintCell(Graphics g, int r, int c, Rectangle rect)
        {
            Row row = Rows[r];
            Cell cell = row.GetCell(c, false);
            bool isFixed = r < Rows.Fixed || c < Cols.Fixed;
            bool selected = !isFixed && HighLight != HighLightEnum.Never && r == m_row
                && (SelectionMode == SelectionModeEnum.Row || c == m_col);
            CellStyle own = cell == null ? null : cell.Style;
            CellStyle rowStyle = isFixed ? Styles.Fixed : row.Style;

            Color back = selected ? SystemColors.Highlight : isFixed ? SystemColors.Control : SystemColors.Window;
            Color fore = own != null && !own.ForeColor.IsEmpty ? own.ForeColor
                : selected ? SystemColors.HighlightText
                : rowStyle != null && !rowStyle.ForeColor.IsEmpty ? rowStyle.ForeColor : SystemColors.WindowText;
            using (SolidBrush brush = new SolidBrush(back)) g.FillRectangle(brush, rect);
            using (Pen pen = new Pen(isFixed ? SystemColors.ControlDark : Color.LightGray))
            {
                g.DrawLine(pen, rect.Left, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
                g.DrawLine(pen, rect.Right - 1, rect.Top, rect.Right - 1, rect.Bottom - 1);
            }
            if (cell == null) return;

            if (cell.Check != CheckEnum.None)
            {
                Rectangle box = new Rectangle(rect.X + (rect.Width - 13) / 2, rect.Y + (rect.Height - 13) / 2, 13, 13);
                ControlPaint.DrawCheckBox(g, box, ButtonState.Flat | (cell.Check == CheckEnum.Checked ? ButtonState.Checked : ButtonState.Normal));
                return;
            }
            string text = Convert.ToString(cell.Data);
            if (text.Length == 0) return;
            int indent = 2;
            if (!isFixed && row.Node != null && c == Tree.Column) indent += row.Node.Level * INDENT;
            Rectangle textRect = new Rectangle(rect.X + indent, rect.Y, Math.Max(0, rect.Width - indent - 2), rect.Height);
            CellStyle alignStyle = own ?? rowStyle;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix
                | TextFormatFlags.EndEllipsis
                | (alignStyle != null && alignStyle.TextAlign == TextAlignEnum.CenterCenter ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            TextRenderer.DrawText(g, text, Font, textRect, fore, flags);
        }
        #endregion

        #region Mouse
        /// <summary>
        /// Sets MouseRow/MouseCol, then for the left button starts a column resize on a header border, or
        /// selects the clicked data cell and toggles its check box; then raises MouseDown.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            m_mouseRow = RowAt(e.Y);
            m_mouseCol = ColAt(e.X);
            Focus();
            if (e.Button == MouseButtons.Left)
            {
                int border = BorderAt(e.X, e.Y);
                if (border >= 0)
                {
                    m_resizeCol = border;
                    m_resizeOffset = e.X - Cols[border].Width;
                }
                else if (m_mouseRow >= Rows.Fixed && m_mouseCol >= 0)
                {
                    Select(m_mouseRow, m_mouseCol, true);
                    ToggleCheck(m_mouseRow, m_mouseCol);
                }
            }
            base.OnMouseDown(e);
        }

        /// <summary>Tracks the cell under the mouse, resizes a dragged column, and shows the resize cursor on header borders.</summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            m_mouseRow = RowAt(e.Y);
            m_mouseCol = ColAt(e.X);
            if (m_resizeCol >= 0) Cols[m_resizeCol].Width = Math.Max(1, e.X - m_resizeOffset);
            Cursor cursor = m_resizeCol >= 0 || BorderAt(e.X, e.Y) >= 0 ? Cursors.VSplit : Cursors.Default;
            if (Cursor != cursor) Cursor = cursor;
            base.OnMouseMove(e);
        }

        /// <summary>Ends a column resize and raises AfterResizeColumn.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            int col = m_resizeCol;
            m_resizeCol = -1;
            if (col >= 0) AfterResizeColumn?.Invoke(this, new RowColEventArgs(-1, col));
            base.OnMouseUp(e);
        }

        /// <summary>Scrolls three rows per wheel notch.</summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (m_scrolling) ScrollTo(Math.Max(0, Math.Min(MaxTop(), m_top - e.Delta / 120 * 3)));
            base.OnMouseWheel(e);
        }

        /// <summary>Raises DoubleClick, then opens the editor on the cell under the mouse.</summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            StartEdit(m_mouseRow, m_mouseCol);
        }

        /// <summary>Toggles a check box cell between Checked and Unchecked (BeforeEdit may refuse), then raises CellChecked.</summary>
        private void ToggleCheck(int row, int col)
        {
            Cell cell = Rows[row].GetCell(col, false);
            if (cell == null || cell.Check == CheckEnum.None) return;
            RowColEventArgs args = new RowColEventArgs(row, col);
            BeforeEdit?.Invoke(this, args);
            if (args.Cancel) return;
            cell.Check = cell.Check == CheckEnum.Checked ? CheckEnum.Unchecked : CheckEnum.Checked;
            Invalidate();
            CellChecked?.Invoke(this, new RowColEventArgs(row, col));
        }
        #endregion

        #region Editing
        /// <summary>
        /// Opens a text box on a data cell without a check box, when the grid has an AfterEdit handler
        /// and BeforeEdit does not refuse.
        /// </summary>
        private void StartEdit(int row, int col)
        {
            if (AfterEdit == null || m_editor != null || row < Rows.Fixed || col < Cols.Fixed) return;
            Cell cell = Rows[row].GetCell(col, false);
            if (cell != null && cell.Check != CheckEnum.None) return;
            RowColEventArgs args = new RowColEventArgs(row, col);
            BeforeEdit?.Invoke(this, args);
            if (args.Cancel) return;

            m_editRow = row;
            m_editCol = col;
            Rectangle rect = CellRect(row, col);
            m_editor = new TextBox { BorderStyle = BorderStyle.None, Font = Font, Text = Convert.ToString(this[row, col]) };
            m_editor.SetBounds(rect.X + 2, rect.Y + (rect.Height - m_editor.PreferredHeight) / 2, rect.Width - 3, m_editor.PreferredHeight);
            m_editor.PreviewKeyDown += (s, e) => e.IsInputKey |= e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape;
            m_editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Escape) return;
                e.Handled = e.SuppressKeyPress = true;
                FinishEdit(e.KeyCode == Keys.Enter);
                Focus();
            };
            m_editor.LostFocus += (s, e) => FinishEdit(true);
            Controls.Add(m_editor);
            m_editor.Focus();
            m_editor.SelectAll();
        }

        /// <summary>Closes the editor; commit stores its text (a string) in the cell and raises AfterEdit.</summary>
        private void FinishEdit(bool commit)
        {
            if (m_editor == null) return;
            TextBox editor = m_editor;
            m_editor = null;
            string text = editor.Text;
            BeginInvoke(new Action(() => { Controls.Remove(editor); editor.Dispose(); }));
            if (!commit) return;
            this[m_editRow, m_editCol] = text;
            AfterEdit?.Invoke(this, new RowColEventArgs(m_editRow, m_editCol));
        }
        #endregion

        #region Helpers
        /// <summary>Splits "Key:Value;Key:\"Value\";…" at semicolons outside quotes, unquoting the values.</summary>
        private static IEnumerable<KeyValuePair<string, string>> SplitPairs(string text)
        {
            bool quoted = false;
            int start = 0;
            for (int i = 0; i <= text.Length; i++)
            {
                if (i < text.Length && text[i] == '"') quoted = !quoted;
                if (i < text.Length && (quoted || text[i] != ';')) continue;
                string pair = text.Substring(start, i - start);
                start = i + 1;
                int colon = pair.IndexOf(':');
                if (colon > 0) yield return new KeyValuePair<string, string>(pair.Substring(0, colon).Trim(), pair.Substring(colon + 1).Trim().Trim('"'));
            }
        }
        #endregion
    }
}
