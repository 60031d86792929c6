/*
 * Moves values between the unit and the dialog's grids. MakeDeviceList turns every monitored
 * GRID_DATA into a device address, a word for buffer memory or a bit for X/Y, and records the list
 * lengths on the handler. SetMonitorSettings reads the values back in that same order, decodes
 * each into ParamValue and renders the monitor and control-order grids. WriteUnitDevice goes the
 * other way: it parses an edited cell into a raw value and writes it to the unit.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning
{
    public partial class TempTurningDlg : Form
    {
        #region 画面表示
        /// <summary>
        /// ダイアログ表示時の処理（モニタ開始）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TempTurningDlg_Load(object sender, EventArgs e)
        {
            MonStatusChange();
        }
        #endregion

        #region モニタ
        /// <summary>
        /// モニタするパラメータ（モニタ、付加情報、制御指令の順）
        /// MakeDeviceListとSetMonitorSettingsはこの順に値を対応させる
        /// </summary>
        private IEnumerable<GRID_DATA> GetMonitorDataList()
        {
            // Both MakeDeviceList and SetMonitorSettings walk this sequence afresh. The three
            // lists must keep the same items in the same order between the two calls, or values
            // are assigned to the wrong parameters.
            return m_stMonParamGridDataList.Concat(m_stAppendInfoDataList).Concat(m_stCtrlOrderGridDataList);
        }

        /// <summary>
        /// モニタするデバイス名のリストを作る（ハンドラのモニタ開始から呼ばれる）
        /// </summary>
        /// <param name="bitList">ビットデバイス（X/Y）</param>
        /// <param name="wordList">ワードデバイス（バッファメモリ）</param>
        /// <param name="dwordList">ダブルワードデバイス</param>
        /// <param name="qwordList">クワッドワードデバイス</param>
        public void MakeDeviceList(ref List<string> bitList, ref List<string> wordList, ref List<string> dwordList, ref List<string> qwordList)
        {
            foreach (GRID_DATA gridData in GetMonitorDataList())
            {
                // ビット分割ワードはワードで読み、CHのビットを取り出す
                string szDevice = m_handller.GetDeviceAddr(gridData.ParamData.DeviceType, (int)gridData.ParamData.dAddress);
                // Bit-separated words also have device type U, so they are read as whole words
                // here, and SetMonitorSettings extracts the channel's bit.
                if (TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_U == gridData.ParamData.DeviceType)
                {
                    wordList.Add(szDevice);
                }
                else
                {
                    bitList.Add(szDevice);
                }
            }
            // The dword and qword lists are never filled here, so their lengths are whatever the
            // caller passed in.
            m_handller.m_ulBitLength = (ulong)bitList.Count;
            m_handller.m_ulWordLength = (ulong)wordList.Count;
            m_handller.m_ulDwordLength = (ulong)dwordList.Count;
            m_handller.m_ulQwordLength = (ulong)qwordList.Count;
        }

        /// <summary>
        /// モニタ値を読み出し、各パラメータの値に設定してグリッドに表示する
        /// </summary>
        /// <returns>true:成功、false:読出し失敗</returns>
        private bool SetMonitorSettings()
        {
            List<ushort> bitValues = new List<ushort>();
            List<ushort> wordValues = new List<ushort>();
            List<ulong> dwordValues = new List<ulong>();
            List<ulong> qwordValues = new List<ulong>();
            if (!m_handller.ReadRandomDeviceData(ref bitValues, ref wordValues, ref dwordValues, ref qwordValues))
            {
                return false;
            }

            int iBit = 0;
            int iWord = 0;
            foreach (GRID_DATA gridData in GetMonitorDataList())
            {
                // The bit/word split must match MakeDeviceList exactly: anything not U consumes
                // the next bit value, everything else the next word value.
                if (TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_U != gridData.ParamData.DeviceType)
                {
                    gridData.ParamData.ParamValue = (int)bitValues[iBit++];
                }
                else if (ENUM_PARAM_DATATYPE.DATATYPE_WORD_SEPALATE_BIT == gridData.ParamData.Data_Type)
                {
                    // Example: for iCH 3 the word is shifted right by 2 and masked, giving 0 or 1.
                    gridData.ParamData.ParamValue = (wordValues[iWord++] >> (gridData.iCH - 1)) & 1;
                }
                else
                {
                    // 符号付き16ビット
                    gridData.ParamData.ParamValue = (int)(short)wordValues[iWord++];
                }
            }

            foreach (GRID_DATA gridData in m_stMonParamGridDataList)
            {
                // Only the monitor and control-order lists are drawn; the additional-information
                // values are decoded above but not written to a grid here.
                m_c1FlexGrid_MonStatus.SetData(gridData.ParamData.iRowIndex, gridData.ParamData.iColIndex, ConvertToParamText(gridData));
            }
            foreach (GRID_DATA gridData in m_stCtrlOrderGridDataList)
            {
                m_c1FlexGrid_ControlOrder.SetData(gridData.ParamData.iRowIndex, gridData.ParamData.iColIndex, ConvertToParamText(gridData));
            }
            return true;
        }

        /// <summary>
        /// パラメータの値の表示文字列（選択肢があれば選択肢の文字列）
        /// </summary>
        private string ConvertToParamText(GRID_DATA gridData)
        {
            int iValue = Convert.ToInt32(gridData.ParamData.ParamValue);
            string szCombo;
            // A value with a choice entry shows its text. A value missing from the choices, or a
            // parameter without choices, falls through to numeric formatting.
            if ((null != gridData.ParamData.Dictionary_ComboVal) && gridData.ParamData.Dictionary_ComboVal.TryGetValue(iValue, out szCombo))
            {
                return szCombo;
            }
            // Divides by 10 to the power of the minimum-increment value. For example, if that
            // value casts to 1, a raw 123 is shown as 12.3.
            return ConvertToValueString(gridData, iValue / Math.Pow(10, (int)gridData.ParamData.Data_MinInc));
        }

        /// <summary>
        /// グリッドの各行のセルスタイル（色）を設定する
        /// モニタグリッドは色表示の列、制御指令グリッドは値のセル
        /// </summary>
        /// <param name="kind">対象グリッド</param>
        /// <param name="gridDataList">対象グリッドのパラメータ</param>
        private void CellStyleSetting(ENUM_TARGET_GRID_KIND kind, ref List<GRID_DATA> gridDataList)
        {
            foreach (GRID_DATA gridData in gridDataList)
            {
                if (ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR == kind)
                {
                    // The monitor grid colors the fixed column of the parameter's row, not the
                    // value cell.
                    ChangeCellFontColor(gridData.ParamData.iRowIndex, (int)TARGET_GRID_COL_INDEX.TARGET_GRID_COL_INDEX_FIXED_COL, gridData.ParamData.monitorColor);
                }
                else
                {
                    m_c1FlexGrid_ControlOrder.GetCellRange(gridData.ParamData.iRowIndex, gridData.ParamData.iColIndex).StyleNew.ForeColor = gridData.ParamData.monitorColor;
                }
            }
        }
        #endregion

        #region ユニットへの書込み
        /// <summary>
        /// 編集されたセルの値をユニットに書き込む
        /// 行の単位・小数点桁で数値に戻し、無効な値は書き込まずにメッセージを表示する
        /// </summary>
        /// <param name="kind">対象グリッド</param>
        /// <param name="gridDataList">対象グリッドのパラメータ</param>
        /// <param name="iRow">編集された行</param>
        /// <param name="iCol">編集された列</param>
        private void WriteUnitDevice(ENUM_TARGET_GRID_KIND kind, ref List<GRID_DATA> gridDataList, int iRow, int iCol)
        {
            C1FlexGrid grid = (ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR == kind) ? m_c1FlexGrid_MonStatus : m_c1FlexGrid_ControlOrder;
            // Edits to cells with no matching GRID_DATA are ignored without a message.
            GRID_DATA gridData = gridDataList.Find(item => (iRow == item.ParamData.iRowIndex) && (iCol == item.ParamData.iColIndex));
            if (null == gridData)
            {
                return;
            }

            int iValue;
            if (!ConvertToParamValue(gridData, Convert.ToString(grid[iRow, iCol]), out iValue))
            {
                ShowInfoMessage(StringID.IDS_TEMPTURNING_INVALID_INPUT_VALUE_MESSAGE);
                // 表示をユニットの値に戻す
                if (null != gridData.ParamData.ParamValue)
                {
                    // Restores the last value read from the unit; if nothing has been read yet,
                    // the invalid text stays in the cell.
                    grid[iRow, iCol] = ConvertToParamText(gridData);
                }
                return;
            }

            if (ENUM_PARAM_DATATYPE.DATATYPE_WORD_SEPALATE_BIT == gridData.ParamData.Data_Type)
            {
                // アドレスの小数部×16がビット番号（CH1がビット0）
                m_handller.WriteBufferMemoryData_Sepalate(gridData.ParamData.dAddress + (gridData.iCH - 1) / 16.0, iValue);
            }
            else
            {
                // Other words are written at the integer part of dAddress.
                m_handller.WriteBufferMemoryData((uint)gridData.ParamData.dAddress, iValue);
            }
        }

        /// <summary>
        /// 入力文字列をユニットに書き込む値に変換する
        /// </summary>
        /// <param name="gridData">パラメータ</param>
        /// <param name="szText">入力文字列（選択肢の文字列、または単位付きの数値）</param>
        /// <param name="iValue">書き込む値</param>
        /// <returns>true:有効な値、false:このパラメータに書き込めない値</returns>
        private bool ConvertToParamValue(GRID_DATA gridData, string szText, out int iValue)
        {
            iValue = 0;
            // 読出し専用、X/Y信号は書き込めない
            if ((ENUM_DATA_ACCESS.DATA_ACCESS_R == gridData.ParamData.Data_Access) ||
                (TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_U != gridData.ParamData.DeviceType))
            {
                // The same rejection shows the invalid-input message, so editing a read-only cell
                // restores its displayed value.
                return false;
            }

            szText = szText.Trim();
            Dictionary<int, string> comboVal = gridData.ParamData.Dictionary_ComboVal;
            if (null != comboVal)
            {
                // 選択肢の文字列、または選択肢の値
                foreach (KeyValuePair<int, string> combo in comboVal)
                {
                    // Choice text must match exactly after trimming. Otherwise the numeric
                    // fallback below accepts only an integer that is a key, such as "1" for an
                    // OFF/ON choice.
                    if (combo.Value == szText)
                    {
                        iValue = combo.Key;
                        return true;
                    }
                }
                return int.TryParse(szText, out iValue) && comboVal.ContainsKey(iValue);
            }

            string szEngUnit = GetEngUnitText(gridData.ParamData.Data_EngUnit);
            // A trailing unit such as the one shown in the grid is stripped, so the displayed text
            // can be written back unchanged.
            if (("" != szEngUnit) && szText.EndsWith(szEngUnit))
            {
                szText = szText.Substring(0, szText.Length - szEngUnit.Length);
            }
            double dValue;
            if (!double.TryParse(szText, NumberStyles.Float, CultureInfo.CurrentCulture, out dValue))
            {
                return false;
            }
            // 小数点桁をワードの整数に戻す（例：小数点以下1桁の12.3→123）
            dValue = Math.Round(dValue * Math.Pow(10, (int)gridData.ParamData.Data_MinInc));
            // Plain words must fit signed 16 bits (-32768..32767), matching how SetMonitorSettings
            // reads them back as a short.
            int iMin = short.MinValue;
            int iMax = short.MaxValue;
            if (ENUM_PARAM_DATATYPE.DATATYPE_WORD_SEPALATE_BIT == gridData.ParamData.Data_Type)
            {
                // A bit-separated value is a single channel bit, so only 0 or 1 is allowed after
                // scaling.
                iMin = 0;
                iMax = 1;
            }
            if ((iMin > dValue) || (iMax < dValue))
            {
                return false;
            }
            iValue = (int)dValue;
            return true;
        }
        #endregion
    }
}
