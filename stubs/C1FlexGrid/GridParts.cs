// Stand-in for C1.Win.C1FlexGrid (ComponentOne FlexGrid): rows, columns, nodes, styles and cell
// ranges as TempTurning uses them; a small working replacement, not the real library.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    #region Cell
    /// <summary>What one cell holds.</summary>
    internal class Cell
    {
        /// <summary>Value shown as text.</summary>
        public object Data;
        /// <summary>Check box state.</summary>
        public CheckEnum Check;
        /// <summary>Own style, or null.</summary>
        public CellStyle Style;
    }
    #endregion

    #region Row
    /// <summary>One grid row: its cells, its style and, for a node row, its tree node.</summary>
    public class Row
    {
        /// <summary>Owner grid.</summary>
        private readonly C1FlexGrid m_grid;
        /// <summary>Cells by column index.</summary>
        private readonly Dictionary<int, Cell> m_cells = new Dictionary<int, Cell>();
        /// <summary>Node of a node row, else null.</summary>
        private Node m_node;
        /// <summary>Row style, or null.</summary>
        private CellStyle m_style;

        /// <summary>Creates an empty row of the grid.</summary>
        internal Row(C1FlexGrid grid) { m_grid = grid; }

        /// <summary>Whether the row is a tree node row (then Node is set).</summary>
        public bool IsNode
        {
            get { return m_node != null; }
            set { m_node = value ? (m_node ?? new Node(this)) : null; m_grid.Invalidate(); }
        }

        /// <summary>The row's node, or null if it is not a node row.</summary>
        public Node Node { get { return m_node; } }

        /// <summary>Style of the whole row, or null.</summary>
        public CellStyle Style { get { return m_style; } set { m_style = value; m_grid.Invalidate(); } }

        /// <summary>Whether the row is the grid's current row.</summary>
        public bool Selected { get { return m_grid.Row == Index; } }

        /// <summary>The owner grid.</summary>
        internal C1FlexGrid Grid { get { return m_grid; } }

        /// <summary>Position of the row in the grid.</summary>
        internal int Index { get { return m_grid.Rows.IndexOf(this); } }

        /// <summary>The cell at a column; created when create is true, else null if never set.</summary>
        internal Cell GetCell(int col, bool create)
        {
            Cell cell;
            if (!m_cells.TryGetValue(col, out cell) && create)
            {
                cell = new Cell();
                m_cells[col] = cell;
            }
            return cell;
        }
    }

    /// <summary>The rows of a grid; the first Fixed rows are the header rows.</summary>
    public class RowCollection
    {
        /// <summary>Owner grid.</summary>
        private readonly C1FlexGrid m_grid;
        /// <summary>The rows in order.</summary>
        private readonly List<Row> m_rows = new List<Row>();
        /// <summary>Row height in pixels.</summary>
        private int m_defaultSize = 18;

        /// <summary>Creates the empty row list of a grid.</summary>
        internal RowCollection(C1FlexGrid grid) { m_grid = grid; }

        /// <summary>Number of header rows (from ColumnInfo).</summary>
        internal int Fixed { get; set; }

        /// <summary>Number of rows; setting it adds empty rows at the end or drops rows from the end.</summary>
        public int Count
        {
            get { return m_rows.Count; }
            set
            {
                while (m_rows.Count < value) m_rows.Add(new Row(m_grid));
                if (m_rows.Count > value) m_rows.RemoveRange(value, m_rows.Count - value);
                m_grid.OnRowsChanged();
            }
        }

        /// <summary>Height of every row in pixels.</summary>
        public int DefaultSize { get { return m_defaultSize; } set { m_defaultSize = value; m_grid.OnRowsChanged(); } }

        /// <summary>The row at an index.</summary>
        public Row this[int index] { get { return m_rows[index]; } }

        /// <summary>Removes count rows starting at index.</summary>
        public void RemoveRange(int index, int count)
        {
            m_rows.RemoveRange(index, count);
            m_grid.OnRowsChanged();
        }

        /// <summary>Appends an empty row.</summary>
        internal Row Add()
        {
            Row row = new Row(m_grid);
            m_rows.Add(row);
            m_grid.OnRowsChanged();
            return row;
        }

        /// <summary>Position of a row, or -1.</summary>
        internal int IndexOf(Row row) { return m_rows.IndexOf(row); }
    }
    #endregion

    #region Node
    /// <summary>Tree view of a node row: its level and its direct child nodes.</summary>
    public class Node
    {
        /// <summary>The node row.</summary>
        private readonly Row m_row;
        /// <summary>Tree depth.</summary>
        private int m_level;

        /// <summary>Creates the node of a row.</summary>
        internal Node(Row row) { m_row = row; }

        /// <summary>Depth of the node (0 = top); the tree column text is indented by it.</summary>
        public int Level { get { return m_level; } set { m_level = value; m_row.Grid.Invalidate(); } }

        /// <summary>The row's value in the tree column.</summary>
        public object Data { get { return m_row.Grid[m_row.Index, m_row.Grid.Tree.Column]; } }

        /// <summary>
        /// Number of direct children: the node rows below this one at Level + 1, up to the next
        /// node row whose level is this level or less.
        /// </summary>
        public int Children
        {
            get
            {
                int count = 0;
                RowCollection rows = m_row.Grid.Rows;
                for (int i = m_row.Index + 1; i < rows.Count; i++)
                {
                    Node node = rows[i].Node;
                    if (node == null) continue;
                    if (node.m_level <= m_level) break;
                    if (node.m_level == m_level + 1) count++;
                }
                return count;
            }
        }
    }

    /// <summary>Tree settings of a grid.</summary>
    public class GridTree
    {
        /// <summary>Column holding the node text (indented by level).</summary>
        public int Column { get; set; }
        /// <summary>Line colour (stored only).</summary>
        public Color LineColor { get; set; }
        /// <summary>Tree style (stored only).</summary>
        public TreeStyleFlags Style { get; set; }
    }
    #endregion

    #region Column
    /// <summary>One grid column.</summary>
    public class Column
    {
        /// <summary>Owner grid.</summary>
        private readonly C1FlexGrid m_grid;
        /// <summary>Column index.</summary>
        private readonly int m_index;
        /// <summary>Width in pixels.</summary>
        private int m_width = 80;

        /// <summary>Creates the column at an index.</summary>
        internal Column(C1FlexGrid grid, int index) { m_grid = grid; m_index = index; }

        /// <summary>Header text: the value of this column's cell in row 0.</summary>
        public string Caption
        {
            get { return m_grid.Rows.Count > 0 ? m_grid[0, m_index] as string : null; }
            set { m_grid[0, m_index] = value; }
        }

        /// <summary>Width in pixels.</summary>
        public int Width { get { return m_width; } set { m_width = value; m_grid.Invalidate(); } }

        /// <summary>Image alignment (stored only; check boxes are always centred).</summary>
        public ImageAlignEnum ImageAlign { get; set; }
    }

    /// <summary>The columns of a grid; the first Fixed columns are header columns.</summary>
    public class ColumnCollection : IEnumerable<Column>
    {
        /// <summary>Owner grid.</summary>
        private readonly C1FlexGrid m_grid;
        /// <summary>The columns in order.</summary>
        private readonly List<Column> m_cols = new List<Column>();

        /// <summary>Creates the empty column list of a grid.</summary>
        internal ColumnCollection(C1FlexGrid grid) { m_grid = grid; }

        /// <summary>Number of header columns (from ColumnInfo).</summary>
        internal int Fixed { get; set; }

        /// <summary>Number of columns.</summary>
        public int Count { get { return m_cols.Count; } }

        /// <summary>The column at an index.</summary>
        public Column this[int index] { get { return m_cols[index]; } }

        /// <summary>Replaces the columns by count new ones.</summary>
        internal void Reset(int count)
        {
            m_cols.Clear();
            for (int i = 0; i < count; i++) m_cols.Add(new Column(m_grid, i));
        }

        /// <summary>Enumerates the columns in order.</summary>
        public IEnumerator<Column> GetEnumerator() { return m_cols.GetEnumerator(); }

        /// <summary>Enumerates the columns in order.</summary>
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
    #endregion

    #region Styles
    /// <summary>Text colour and alignment of cells; an Empty colour falls back to the row style, then the default.</summary>
    public class CellStyle
    {
        /// <summary>Owner grid.</summary>
        private readonly C1FlexGrid m_grid;
        /// <summary>Text colour.</summary>
        private Color m_foreColor = Color.Empty;
        /// <summary>Text alignment.</summary>
        private TextAlignEnum m_textAlign;

        /// <summary>Creates a blank style of a grid.</summary>
        internal CellStyle(C1FlexGrid grid) { m_grid = grid; }

        /// <summary>Text colour (Empty = inherited).</summary>
        public Color ForeColor { get { return m_foreColor; } set { m_foreColor = value; m_grid.Invalidate(); } }

        /// <summary>Text alignment.</summary>
        public TextAlignEnum TextAlign { get { return m_textAlign; } set { m_textAlign = value; m_grid.Invalidate(); } }
    }

    /// <summary>Named styles of a grid.</summary>
    public class CellStyleCollection
    {
        /// <summary>Owner grid.</summary>
        private readonly C1FlexGrid m_grid;
        /// <summary>Styles by name.</summary>
        private readonly Dictionary<string, CellStyle> m_styles = new Dictionary<string, CellStyle>();

        /// <summary>Creates the collection with its "Fixed" style.</summary>
        internal CellStyleCollection(C1FlexGrid grid)
        {
            m_grid = grid;
            Fixed = Add("Fixed");
        }

        /// <summary>Style of the header rows and columns.</summary>
        public CellStyle Fixed { get; }

        /// <summary>Adds a blank style of that name; if it exists already, returns the existing one.</summary>
        public CellStyle Add(string name)
        {
            CellStyle style;
            if (!m_styles.TryGetValue(name, out style))
            {
                style = new CellStyle(m_grid);
                m_styles[name] = style;
            }
            return style;
        }

        /// <summary>The style of that name, or null.</summary>
        public CellStyle this[string name]
        {
            get { CellStyle style; m_styles.TryGetValue(name, out style); return style; }
        }
    }
    #endregion

    #region CellRange
    /// <summary>
    /// Block of cells from (r1, c1) to (r2, c2); reading gives the top-left cell, writing sets every
    /// cell (a range whose end is before its start holds no cell).
    /// </summary>
    public class CellRange
    {
        /// <summary>Owner grid.</summary>
        private readonly C1FlexGrid m_grid;
        /// <summary>First and last row and column.</summary>
        private readonly int m_r1, m_c1, m_r2, m_c2;

        /// <summary>Creates the range.</summary>
        internal CellRange(C1FlexGrid grid, int r1, int c1, int r2, int c2)
        {
            m_grid = grid; m_r1 = r1; m_c1 = c1; m_r2 = r2; m_c2 = c2;
        }

        /// <summary>Value of the top-left cell; setting writes it to every cell.</summary>
        public object Data
        {
            get { return m_grid[m_r1, m_c1]; }
            set { foreach (Cell cell in Cells()) cell.Data = value; m_grid.Invalidate(); }
        }

        /// <summary>Check box of the top-left cell; setting gives every cell that box (None removes it).</summary>
        public CheckEnum Checkbox
        {
            get { Cell cell = m_grid.Rows[m_r1].GetCell(m_c1, false); return cell == null ? CheckEnum.None : cell.Check; }
            set { foreach (Cell cell in Cells()) cell.Check = value; m_grid.Invalidate(); }
        }

        /// <summary>Own style of the cells: the top-left cell's own style, or a new blank one, given to every cell.</summary>
        public CellStyle StyleNew
        {
            get
            {
                Cell first = m_grid.Rows[m_r1].GetCell(m_c1, true);
                CellStyle style = first.Style ?? new CellStyle(m_grid);
                foreach (Cell cell in Cells()) cell.Style = style;
                return style;
            }
        }

        /// <summary>Every cell of the range, created if needed.</summary>
        private IEnumerable<Cell> Cells()
        {
            for (int r = m_r1; r <= m_r2; r++)
                for (int c = m_c1; c <= m_c2; c++)
                    yield return m_grid.Rows[r].GetCell(c, true);
        }
    }
    #endregion
}
