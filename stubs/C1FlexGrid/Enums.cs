// Stand-in for C1.Win.C1FlexGrid (ComponentOne FlexGrid): the enums and flags TempTurning sets;
// a small working replacement used by TempTurning, not the real library.
using System;

namespace C1.Win.C1FlexGrid
{
    #region Enums read by the grid
    /// <summary>State of a cell's check box.</summary>
    public enum CheckEnum
    {
        /// <summary>No check box.</summary>
        None,
        /// <summary>Checked box.</summary>
        Checked,
        /// <summary>Unchecked box.</summary>
        Unchecked
    }

    /// <summary>What a click selects.</summary>
    public enum SelectionModeEnum
    {
        /// <summary>The clicked cell.</summary>
        Cell,
        /// <summary>The whole clicked row.</summary>
        Row
    }

    /// <summary>When the selection is painted.</summary>
    public enum HighLightEnum
    {
        /// <summary>Never painted.</summary>
        Never,
        /// <summary>Painted (the stand-in paints it whether or not the grid has focus).</summary>
        WithFocus
    }

    /// <summary>Text alignment of a style.</summary>
    public enum TextAlignEnum
    {
        /// <summary>Left, vertically centred (the default).</summary>
        LeftCenter,
        /// <summary>Centred both ways.</summary>
        CenterCenter
    }
    #endregion

    #region Enums and flags only stored
    /// <summary>Image alignment of a column (stored; check boxes are always centred).</summary>
    public enum ImageAlignEnum
    {
        /// <summary>Centred both ways.</summary>
        CenterCenter
    }

    /// <summary>Row/column dragging (stored only).</summary>
    public enum AllowDraggingEnum
    {
        /// <summary>No dragging.</summary>
        None,
        /// <summary>Rows may be dragged.</summary>
        Rows
    }

    /// <summary>Cell merging (stored only).</summary>
    public enum AllowMergingEnum
    {
        /// <summary>Node rows merge.</summary>
        Nodes,
        /// <summary>Fixed cells merge.</summary>
        FixedOnly
    }

    /// <summary>Sorting by header click (stored only).</summary>
    public enum AllowSortingEnum
    {
        /// <summary>No sorting.</summary>
        None
    }

    /// <summary>Owner drawing (stored only; no OwnerDrawCell event is offered).</summary>
    public enum DrawModeEnum
    {
        /// <summary>Owner drawing requested.</summary>
        OwnerDraw
    }

    /// <summary>Focus rectangle (stored only).</summary>
    public enum FocusRectEnum
    {
        /// <summary>No focus rectangle.</summary>
        None
    }

    /// <summary>Enter key action (stored only).</summary>
    public enum KeyActionEnum
    {
        /// <summary>Move across.</summary>
        MoveAcross
    }

    /// <summary>Sort glyph (stored only).</summary>
    public enum ShowSortPositionEnum
    {
        /// <summary>No sort glyph.</summary>
        None
    }

    /// <summary>Editing options (stored only).</summary>
    [Flags]
    public enum EditFlags
    {
        /// <summary>Cycle on double click.</summary>
        CycleOnDoubleClick = 1,
        /// <summary>Multi check.</summary>
        MultiCheck = 2,
        /// <summary>Use mnemonic.</summary>
        UseMnemonic = 4,
        /// <summary>Delayed commit.</summary>
        DelayedCommit = 8,
        /// <summary>Exit on left/right keys.</summary>
        ExitOnLeftRightKeys = 16,
        /// <summary>Edit on request.</summary>
        EditOnRequest = 32,
        /// <summary>Use mouse wheel.</summary>
        UseMouseWheel = 64
    }

    /// <summary>Scrolling options (stored only).</summary>
    [Flags]
    public enum ScrollFlags
    {
        /// <summary>Always visible.</summary>
        AlwaysVisible = 1,
        /// <summary>Show scroll tips.</summary>
        ShowScrollTips = 2
    }

    /// <summary>Tree drawing options (stored only; node rows are shown by indentation).</summary>
    [Flags]
    public enum TreeStyleFlags
    {
        /// <summary>Lines.</summary>
        Lines = 1,
        /// <summary>Symbols.</summary>
        Symbols = 2,
        /// <summary>Leaf.</summary>
        Leaf = 4,
        /// <summary>Simple leaf.</summary>
        SimpleLeaf = 8
    }
    #endregion
}
