/*
 * Shows a fixed-layout dialog with two independent sections, one for an error and one for an
 * alarm, each giving a hexadecimal code with read-only multiline cause and solution text. The
 * constructor loads the localized captions, and the caller then fills either section through its
 * setter before showing the form. A section whose setter is never called keeps an empty code label
 * and empty text boxes. The close button is both the accept and the cancel button, so Enter and
 * Esc both dismiss the form with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using Mileria.GXW3.Resource.StringTable.Managed;
using Mileria.GXW3.Standard.Managed;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning
{
    /// <summary>
    /// エラー詳細ダイアログ
    /// 現在のエラーコード、アラームコードの内容（原因）と説明（対処）を表示する。
    /// </summary>
    public partial class ErrDetailDlg : Form
    {
        /// <summary>
        /// コードの表示フォーマット
        /// </summary>
        private const string CODE_FORMAT = "0x{0:X4}";

        /// <summary>
        /// 言語リソース
        /// </summary>
        private StringTable m_stringTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ErrDetailDlg()
        {
            // The string table is created for this form, and the font call runs before
            // InitializeComponent creates any child controls.
            m_stringTable = StringTable.CreateStringTable(this);
            FontSizeAdjustment.ChangeFontName(this, m_stringTable.GetFontName());

            InitializeComponent();

            Text = m_stringTable.GetString(StringID.IDS_ERRDISP_FORM_TITLE);
            m_groupBox_Error.Text = m_stringTable.GetString(StringID.IDS_ERRDISP_ERROR);
            m_groupBox_Alarm.Text = m_stringTable.GetString(StringID.IDS_ERRDISP_ALARM);
            // Both sections use the same three heading strings, so each chained assignment fills
            // the error and alarm heading in one step.
            m_label_ErrorCodeTitle.Text = m_label_AlarmCodeTitle.Text = m_stringTable.GetString(StringID.IDS_ERRDISP_CODE);
            m_label_ErrorCauseTitle.Text = m_label_AlarmCauseTitle.Text = m_stringTable.GetString(StringID.IDS_ERRDISP_CONTENTS);
            m_label_ErrorSolutionTitle.Text = m_label_AlarmSolutionTitle.Text = m_stringTable.GetString(StringID.IDS_ERRDISP_DESCRIPTION);
            m_button_Close.Text = m_stringTable.GetString(StringID.IDS_ERRDISP_CLOSE);
        }

        /// <summary>
        /// エラーの詳細を表示する
        /// </summary>
        /// <param name="iCode">エラーコード</param>
        /// <param name="szCause">内容</param>
        /// <param name="szSolution">説明</param>
        public void SetShowErrorDetail(int iCode, string szCause, string szSolution)
        {
            // X4 pads to at least four uppercase hex digits, so 255 becomes "0x00FF" and 70000
            // becomes "0x11170". A negative code such as -1 shows its 32-bit pattern,
            // "0xFFFFFFFF".
            m_label_ErrorCode.Text = string.Format(CODE_FORMAT, iCode);
            m_textBox_ErrorCause.Text = szCause;
            m_textBox_ErrorSolution.Text = szSolution;
        }

        /// <summary>
        /// アラームの詳細を表示する
        /// </summary>
        /// <param name="iCode">アラームコード</param>
        /// <param name="szCause">内容</param>
        /// <param name="szSolution">説明</param>
        public void SetShowAlarmDetail(int iCode, string szCause, string szSolution)
        {
            // Uses the same format as the error code, so both codes read alike.
            m_label_AlarmCode.Text = string.Format(CODE_FORMAT, iCode);
            m_textBox_AlarmCause.Text = szCause;
            m_textBox_AlarmSolution.Text = szSolution;
        }
    }
}
