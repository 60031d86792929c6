/*
 * Lets the user edit a chart's left and right vertical-axis ranges, decimal display, horizontal
 * scale interval and plot interval, and hands the results back through public fields. The caller
 * fills the text boxes with SetChartVal, shows the form modally, and reads the fields when it
 * closes with DialogResult.OK and m_Errflg is false. The OK handler runs CheckInput, which parses
 * each box with ParseValue and writes directly into the public fields. On the first failed rule
 * CheckInput returns a message ID, the handler shows it, and the dialog stays open for correction.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Mileria.GXW3.Resource.StringTable.Managed;
using Mileria.GXW3.Standard.Managed;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning
{
    /// <summary>
    /// モニタ画面設定ダイアログ
    /// 縦軸（左右）の範囲と小数点表示、横軸の目盛り間隔、プロット間隔を設定する。
    /// </summary>
    public partial class MonSettingDlg : Form
    {
        #region メンバ
        /// <summary>
        /// 入力エラー（OKで閉じたときはfalse）
        /// </summary>
        public bool m_Errflg = true;

        /// <summary>左縦軸の最小値、最大値</summary>
        public double m_MinVal_Left;
        /// <summary>
        /// CheckInput overwrites these even when OK is rejected, and sets one to 0 when its box
        /// fails to parse. They hold the last attempt rather than the caller's values until OK
        /// succeeds.
        /// </summary>
        public double m_MaxVal_Left;

        /// <summary>右縦軸の最小値、最大値</summary>
        public double m_MinVal_Right;
        public double m_MaxVal_Right;

        /// <summary>左右縦軸の小数点以下1桁表示</summary>
        public bool m_bminInc_Left;
        /// <summary>
        /// These are set only after a successful OK, from the check boxes. SetChartVal never sets
        /// the boxes, so each new dialog starts with both unchecked.
        /// </summary>
        public bool m_bminInc_Right;

        /// <summary>左右縦軸の工学単位の文字列</summary>
        public string m_engUnit_Left = "";
        /// <summary>
        /// SetChartVal copies the unit strings in and shows them in the unit labels; nothing in the
        /// dialog edits them.
        /// </summary>
        public string m_engUnit_Right = "";

        /// <summary>横軸の目盛り間隔[秒]</summary>
        public double m_XAxis_Interval;

        /// <summary>プロット間隔[秒]</summary>
        public double m_ProtInterval;

        /// <summary>
        /// 言語リソース
        /// </summary>
        private StringTable m_stringTable;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MonSettingDlg()
        {
            m_stringTable = StringTable.CreateStringTable(this);
            FontSizeAdjustment.ChangeFontName(this, m_stringTable.GetFontName());

            InitializeComponent();

            Text = m_stringTable.GetString(StringID.IDS_MONDLGSETTING_FORM_TITLE);
            m_groupBox_Vertical.Text = m_stringTable.GetString(StringID.IDS_MONDLGSETTING_VERTICAL_AXIS_SETTING);
            m_groupBox_Cross.Text = m_stringTable.GetString(StringID.IDS_MONDLGSETTING_CROSS_AXIS_SETTING);
            m_label_ScaleInterval.Text = m_stringTable.GetString(StringID.IDS_MONDLGSETTING_SCALE_INTERVAL);
            m_groupBox_Logging.Text = m_stringTable.GetString(StringID.IDS_MONDLGSETTING_LOGGING_SETTING);
            m_label_LoggingInterval.Text = m_stringTable.GetString(StringID.IDS_MONDLGSETTING_LOGGING_INTERVAL);
            m_label_ScaleSecond.Text = m_stringTable.GetString(StringID.IDS_MONDLGSETTING_SECOND);
            // The same seconds string labels both interval boxes.
            m_label_LoggingSecond.Text = m_stringTable.GetString(StringID.IDS_MONDLGSETTING_SECOND);
            m_button_OK.Text = m_stringTable.GetString(StringID.IDS_TEMPTURNING_OK);
            m_button_Cancel.Text = m_stringTable.GetString(StringID.IDS_TEMPTURNING_CANCEL);
        }

        /// <summary>
        /// 呼び出し元のチャートの設定を表示する
        /// </summary>
        /// <param name="dXAxisInterval">横軸の目盛り間隔[秒]</param>
        /// <param name="dMinLeft">左縦軸の最小値</param>
        /// <param name="dMaxLeft">左縦軸の最大値</param>
        /// <param name="dMinRight">右縦軸の最小値</param>
        /// <param name="dMaxRight">右縦軸の最大値</param>
        /// <param name="szEngUnitLeft">左縦軸の単位</param>
        /// <param name="szEngUnitRight">右縦軸の単位</param>
        /// <param name="dProtInterval">プロット間隔[秒]</param>
        public void SetChartVal(double dXAxisInterval, double dMinLeft, double dMaxLeft, double dMinRight, double dMaxRight,
            string szEngUnitLeft, string szEngUnitRight, double dProtInterval)
        {
            // ToString uses the current culture, the same culture ParseValue reads with. A value
            // such as 0.5 therefore round-trips even where the decimal separator is a comma.
            m_textBox_XAxisInterval.Text = dXAxisInterval.ToString();
            m_textBox_MinLeft.Text = dMinLeft.ToString();
            m_textBox_MaxLeft.Text = dMaxLeft.ToString();
            m_textBox_MinRight.Text = dMinRight.ToString();
            m_textBox_MaxRight.Text = dMaxRight.ToString();
            m_engUnit_Left = szEngUnitLeft;
            m_engUnit_Right = szEngUnitRight;
            m_label_UnitLeft.Text = szEngUnitLeft;
            m_label_UnitRight.Text = szEngUnitRight;
            m_textBox_ProtInterval.Text = dProtInterval.ToString();
        }

        /// <summary>
        /// OKボタン：入力値を確認し、問題があればメッセージを表示して閉じない
        /// </summary>
        private void m_button_OK_Click(object sender, EventArgs e)
        {
            GXW3StringID errorId;
            // m_Errflg stays true from its initializer, and through any cancel, until every check
            // passes here.
            m_Errflg = !CheckInput(out errorId);
            if (m_Errflg)
            {
                MessageBox.Show(m_stringTable.GetString(errorId), m_stringTable.GetString(StringID.IDS_COMMON_APPNAME),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The decimal flags are copied only after validation succeeds, so a rejected attempt
            // leaves them unchanged.
            m_bminInc_Left = m_checkBox_DecimalLeft.Checked;
            m_bminInc_Right = m_checkBox_DecimalRight.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 入力値を確認してメンバに設定する
        /// </summary>
        /// <param name="errorId">エラー時のメッセージ</param>
        /// <returns>true:入力値に問題なし</returns>
        private bool CheckInput(out GXW3StringID errorId)
        {
            errorId = StringID.IDS_MONDLGSETTING_INPUT_ERR_VARTICAL;
            // The || chain stops at the first box that fails and leaves the later fields
            // untouched. Any parse failure in the four range boxes reports the vertical-axis
            // message.
            if (!ParseValue(m_textBox_MinLeft, out m_MinVal_Left) || !ParseValue(m_textBox_MaxLeft, out m_MaxVal_Left) ||
                !ParseValue(m_textBox_MinRight, out m_MinVal_Right) || !ParseValue(m_textBox_MaxRight, out m_MaxVal_Right))
            {
                return false;
            }
            // 下限は上限より小さいこと
            if ((m_MinVal_Left >= m_MaxVal_Left) || (m_MinVal_Right >= m_MaxVal_Right))
            {
                errorId = StringID.IDS_MONDLGSETTING_INPUT_ERR_UPPER_LOWER;
                return false;
            }
            // errorId is advanced before each stage, so a false return always carries the message
            // for the stage that failed. The !(0 < x) form also rejects NaN, because any
            // comparison with NaN is false.
            errorId = StringID.IDS_MONDLGSETTING_INPUT_ERR_TIME_AXIS;
            // 目盛り間隔は正の値であること
            if (!ParseValue(m_textBox_XAxisInterval, out m_XAxis_Interval) || !(0 < m_XAxis_Interval))
            {
                return false;
            }
            errorId = StringID.IDS_MONDLGSETTING_INPUT_ERR_LOGGING;
            // プロット間隔は1ms以上のタイマ間隔になること
            if (!ParseValue(m_textBox_ProtInterval, out m_ProtInterval) || (1 > (int)(m_ProtInterval * 1000)))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// テキストボックスの数値
        /// </summary>
        private static bool ParseValue(TextBox textBox, out double dValue)
        {
            // NumberStyles.Float allows surrounding whitespace, a leading sign, a decimal point
            // and an exponent such as 1e3, but not group separators. On failure TryParse sets
            // dValue to 0.
            return double.TryParse(textBox.Text.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out dValue);
        }
    }
}
