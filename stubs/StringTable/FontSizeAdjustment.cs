// Stand-in for the maker's Mileria.GXW3.Standard.Managed.FontSizeAdjustment: a small working
// replacement used by TempTurning; not the real library.
using System.Drawing;
using System.Windows.Forms;

namespace Mileria.GXW3.Standard.Managed
{
    /// <summary>
    /// Font helper for the dialogs.
    /// </summary>
    public static class FontSizeAdjustment
    {
        #region メソッド
        /// <summary>
        /// Gives the control (a form) a font of the given name, keeping its size, style and unit.
        /// </summary>
        /// <param name="control">The control whose font changes.</param>
        /// <param name="fontName">The new font name.</param>
        public static void ChangeFontName(Control control, string fontName)
        {
            Font font = control.Font;
            control.Font = new Font(fontName, font.Size, font.Style, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
        }
        #endregion
    }
}
