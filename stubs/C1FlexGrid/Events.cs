// Stand-in for C1.Win.C1FlexGrid (ComponentOne FlexGrid): event arguments and handlers used by
// TempTurning; a small working replacement, not the real library.
using System;

namespace C1.Win.C1FlexGrid
{
    #region Event arguments
    /// <summary>Cell (or column, with Row -1) an event is about; Cancel stops a BeforeEdit.</summary>
    public class RowColEventArgs : EventArgs
    {
        /// <summary>Creates the arguments for a cell.</summary>
        public RowColEventArgs(int row, int col) { Row = row; Col = col; }
        /// <summary>Row index (-1 for a column event).</summary>
        public int Row { get; }
        /// <summary>Column index.</summary>
        public int Col { get; }
        /// <summary>Set true in BeforeEdit to refuse the edit or check toggle.</summary>
        public bool Cancel { get; set; }
    }

    /// <summary>Arguments of BeforeScroll, raised before the rows scroll (no caller reads any detail).</summary>
    public class RangeEventArgs : EventArgs
    {
    }
    #endregion

    #region Handlers
    /// <summary>Handler of the cell events.</summary>
    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
    /// <summary>Handler of BeforeScroll.</summary>
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);
    #endregion
}
