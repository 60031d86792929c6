// Stand-in for C1.Win.C1FlexGrid (ComponentOne FlexGrid): the enums and flags TempTurning sets;
// a small working replacement used by TempTurning, not the real library.
using System;

namespace C1.Win.C1FlexGrid
{
    #region Enums read by the grid
    /// <summary>State of a cell's check box.</summary>
    public enum CheckEnum { None, Checked, Unchecked }

    /// <summary>What a click selects.</summary>
    public enum SelectionModeEnum { Cell, Row }

    /// <summary>When the selection is painted.</summary>
    public enum HighLightEnum { Never, WithFocus }

    /// <summary>Text alignment of a style.</summary>
    public enum TextAlignEnum { LeftCenter, CenterCenter }
    #endregion

    #region Enums and flags only stored
    /// <summary>Image alignment of a column (stored; check boxes are always centred).</summary>
    public enum ImageAlignEnum { CenterCenter }

    /// <summary>Row/column dragging (stored only).</summary>
    public enum AllowDraggingEnum { None, Rows }

    /// <summary>Cell merging (stored only).</summary>
    public enum AllowMergingEnum { Nodes, FixedOnly }

    /// <summary>Sorting by header click (stored only).</summary>
    public enum AllowSortingEnum { None }

    /// <summary>Owner drawing (stored only; no OwnerDrawCell event is offered).</summary>
    public enum DrawModeEnum { OwnerDraw }

    /// <summary>Focus rectangle (stored only).</summary>
    public enum FocusRectEnum { None }

    /// <summary>Enter key action (stored only).</summary>
    public enum KeyActionEnum { MoveAcross }

    /// <summary>Sort glyph (stored only).</summary>
    public enum ShowSortPositionEnum { None }

    /// <summary>Editing options (stored only).</summary>
    [Flags]
    public enum EditFlags { CycleOnDoubleClick = 1, MultiCheck = 2, UseMnemonic = 4, DelayedCommit = 8, ExitOnLeftRightKeys = 16, EditOnRequest = 32, UseMouseWheel = 64 }

    /// <summary>Scrolling options (stored only).</summary>
    [Flags]
    public enum ScrollFlags { AlwaysVisible = 1, ShowScrollTips = 2 }

    /// <summary>Tree drawing options (stored only; node rows are shown by indentation).</summary>
    [Flags]
    public enum TreeStyleFlags { Lines = 1, Symbols = 2, Leaf = 4, SimpleLeaf = 8 }
    #endregion
}
