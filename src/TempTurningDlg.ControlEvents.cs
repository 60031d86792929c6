/*
 * Handles the temperature tuning dialog's controls: the trace-clear, error-detail and error-clear
 * buttons, the chart scroll bar, cursor clicks on the trend chart, and edits, context menus and
 * column or panel resizes on the two grids. A click on the buffer-memory chart snaps the cursor to
 * the nearest earlier plotted point of the first monitor entry's series. Every monitor row is then
 * read at that point index, corrected according to its protection way using channel values from
 * m_handller, formatted with its decimal places and unit, and written into the monitor grid. The
 * monitor timer is paused around modal dialogs, and MonStatusChange is toggled by cursor lookups
 * and by clearing the trace. Column widths and panel sizes are saved after each resize for
 * PanelSizeChanged to use.
 */
using System;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using C1.Win.C1FlexGrid;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.ProfileAccess;
using Mileria.GXW3.Resource.StringTable.Managed;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning
{
	public partial class TempTurningDlg : System.Windows.Forms.Form
	{
		#region ViewControl
		/// <summary>
		/// グラフクリアボタン押下時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_button_TraceClear_Click(object sender, System.EventArgs e)
		{
			// Both charts lose every series, and InitChart rebuilds them for the monitor and
			// control-order grid kinds, so all plotted points are discarded.
			m_chart_BufferMemory.Series.Clear();
			m_chart_IOSignal.Series.Clear();
			InitChart(m_chart_BufferMemory, ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR, true);
			InitChart(m_chart_IOSignal, ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_CONTROL_ORDER, true);
			// MonStatusChange runs here only when GetMonitorStatus reports false, while
			// GetMovePositionValue calls it only when the status is true. Clearing the trace
			// therefore reverses the switch made when a past point was inspected.
			if (!m_handller.GetMonitorStatus())
				MonStatusChange();

			//CursorXの負荷軽減の為、一度初期位置(0)へ移動しておく。
			this.m_chart_BufferMemory.ChartAreas[0].CursorX.Position = 0;
		}

		/// <summary>
		/// エラー詳細確認ボタン押下時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_button_ErrDetailDisp_Click(object sender, System.EventArgs e)
		{
			// The monitor timer stays stopped while the modal detail dialog is open and is
			// restarted only after ShowDialog returns.
			StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR);
			using (ErrDetailDlg errDetailDlg = new ErrDetailDlg())
			{
				int iErrorCode = 0;
				// When the label shows the unspecified caption, the code stays 0. Otherwise the
				// label text is read as hexadecimal, so "1A" gives 26.
				if (m_stringTable.GetString(GXW3StringID.IDCAP_COMMON_UNSPECIFIC) != m_label_ErrorCode.Text)
				{
					iErrorCode = System.Convert.ToInt32(m_label_ErrorCode.Text, 16);
				}

				ST_ERROR_INFO stErrorInfo = new ST_ERROR_INFO();
				// The error section is filled only when the handler finds the code; otherwise it
				// keeps the dialog's defaults. The alarm section below follows the same rule.
				if (m_handller.GetErrorInfo(iErrorCode, ref stErrorInfo))
				{
					errDetailDlg.SetShowErrorDetail(stErrorInfo.iErrorCode, stErrorInfo.szCause, stErrorInfo.szSolution);
				}

				int iAlarmCode = 0;
				if (m_stringTable.GetString(GXW3StringID.IDCAP_COMMON_UNSPECIFIC) != m_label_AlarmCode.Text)
				{
					iAlarmCode = System.Convert.ToInt32(m_label_AlarmCode.Text, 16);
				}

				ST_ALARM_INFO stAlarmInfo = new ST_ALARM_INFO();
				if (m_handller.GetAlarmInfo(iAlarmCode, ref stAlarmInfo))
				{
					errDetailDlg.SetShowAlarmDetail(stAlarmInfo.iAlarmCode, stAlarmInfo.szCause, stAlarmInfo.szSolution);
				}
				errDetailDlg.ShowDialog(this);
				StartTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR, TEMPTURNING_MONITORTIMER_VAL);
			}
		}

		/// <summary>
		/// エラークリアボタン押下時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_button_ErrorClear_Click(object sender, System.EventArgs e)
		{
			#region エラークリア 設定値共通処理
			// The timer is paused for both the confirmation prompt and the clear request.
			StopTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR);
			if (System.Windows.Forms.DialogResult.Yes == ShowExclamationMessage(GXW3StringID.IDMSG_MAIN_CLEAR_ERROR_CONFIRM))
			{
				// On failure, ErrorClose runs and the method returns before StartTimer, so the
				// timer stays stopped. Answering anything but Yes skips straight to the restart.
				if (!m_handller.ClearError())
				{
					ErrorClose();
					return;
				}
				else
				{
					ShowInfoMessage(GXW3StringID.IDMSG_TEMPTURNING_CLEARERROR_SUCCESS);
				}
			}
			StartTimer(ENUM_ID_TIMER_KIND.ID_TIMER_MONITOR, TEMPTURNING_MONITORTIMER_VAL);
			#endregion
		}
		#endregion

		#region スクロールバー関係
		/// <summary>
		/// スクロールバーが移動した時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_hScrollBar_ForChart_ValueChanged(object sender, System.EventArgs e)
		{
			// Both charts get the same view position, so they scroll together. The position is
			// AxisX.Minimum plus TEMPTURNING_DATETIME_CONV_VALUE_SECOND times the scroll value, so
			// a scroll value of 3 puts the view three of those units past the axis start.
			double dbStartTime = this.m_chart_BufferMemory.ChartAreas[0].AxisX.Minimum;
			this.m_chart_BufferMemory.ChartAreas[0].AxisX.ScaleView.Position = dbStartTime + TEMPTURNING_DATETIME_CONV_VALUE_SECOND * m_hScrollBar_ForChart.Value;
			this.m_chart_IOSignal.ChartAreas[0].AxisX.ScaleView.Position = dbStartTime + TEMPTURNING_DATETIME_CONV_VALUE_SECOND * m_hScrollBar_ForChart.Value;
		}
		#endregion

		#region プロット表示関係
		/// <summary>
		/// グラフ上でマウスが押された時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_chart_BufferMemory_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// 保護中かどうかを取得
			if (m_handller.GetProtStatus()) return;

			// With no monitor entries there is no series to snap to, and GetMovePositionValue
			// indexes entry [0].
			if (0 == m_stMonParamGridDataList.Count)
			{
				return;
			}
			double dbNowPos = this.m_chart_BufferMemory.ChartAreas[0].CursorX.Position;
			// A cursor position of 0 means no cursor, and both cursor failure paths reset it to 0.
			// When the lookup fails and monitoring is off, MonStatusChange is called.
			if (0 < dbNowPos)
			{
				if (!GetMovePositionValue(dbNowPos))
				{
					if (!m_handller.GetMonitorStatus())
						MonStatusChange();
				}
			}
		}

		/// <summary>
		/// カーソルが移動した時のそれぞれの値を取得し表示
		/// </summary>
		/// <param name="dbNowPos"></param>
		/// <returns></returns>
		private bool GetMovePositionValue(double dbNowPos)
		{
			// 過去のプロット位置から近い値を選択
			double dbPrePos = 0;

			// プロット位置が存在したかいないか
			int pos = 0;
			// The first monitor entry's series supplies both the snapped X position and the point
			// index pos. GetPositionValue then uses that index for every entry, so all rows are
			// read at the same point index.
			GRID_DATA StartGridData = m_stMonParamGridDataList[0];
			if (GetPrePlotPosition(StartGridData, dbNowPos, ref dbPrePos, ref pos))
			{
				this.m_chart_BufferMemory.ChartAreas[0].CursorX.Position = dbPrePos;
			}
			else
			{
				this.m_chart_BufferMemory.ChartAreas[0].CursorX.Position = 0;
				return false;
			}

			// The monitor status is switched only while GetMonitorStatus reports true; the
			// trace-clear button switches it back.
			if (m_handller.GetMonitorStatus())
				MonStatusChange();

			foreach (GRID_DATA GridData in m_stMonParamGridDataList)
			{
				double dbValue = GetPositionValue(GridData, dbPrePos, pos);

				// For the interval entry, the decimal places come from the handler's interval
				// mode: 0 gives MIN_INC_ZERO, 1 gives MIN_INC_FIRST_PLACE, and other values leave
				// the setting unchanged. This runs before ConvertToValueString, so the text uses
				// the current mode.
				if (m_stringTable.GetString(GXW3StringID.IDCAP_TMPTRN_CHINTERVAL_OCUR) == GridData.ParamData.szParamName)
				{
					short iData = 0;
					if (!m_handller.GetIntervalMode(ref iData))
					{
						this.m_chart_BufferMemory.ChartAreas[0].CursorX.Position = 0;
						return false;
					}

					switch (iData)
					{
						case 0:
							GridData.ParamData.Data_MinInc = ENUM_MIN_INC.MIN_INC_ZERO;
							break;
						case 1:
							GridData.ParamData.Data_MinInc = ENUM_MIN_INC.MIN_INC_FIRST_PLACE;
							break;
						default:
							break;
					}
				}

				// ProtWay chooses the correction applied to the plotted value. Ways not listed
				// keep the value as read from the chart.
				switch (GridData.ParamData.ProtWay)
				{
					case ENUM_PROT_WAY.PROT_WAY_ALARM:
						Int16 usData = 0;
						Int16 usTemp = 0;

						// The threshold number is what remains of the parameter name after the
						// caption text is removed. It is parsed as Int16 and passed, with the
						// 1-based channel, to GetAlarmMode.
						usTemp = Int16.Parse(GridData.ParamData.szParamName.Replace(m_stringTable.GetString(GXW3StringID.IDCAP_COMMON_UPPERLOWERLIMITTHERMOMETER), ""));

						if (!m_handller.GetAlarmMode(GridData.iCH, usTemp, ref usData))
						{
							System.Windows.Forms.MessageBox.Show(m_stringTable.GetString(GXW3StringID.IDCAP_MSGBOX_TITLE_ERROR));
							return false;
						}

						// Codes 1 and 2, and any code not listed, leave the value unchanged. Every
						// other listed code subtracts one channel's scaled reference value.
						switch (usData)
						{
							case 1:
							case 2:
								break;
							case 3:
							case 4:
							case 9:
							case 10:
							case 12:
							case 13:
								Int16[] lowerLimitDeviationMonitorValue = new Int16[TEMPTURNING_CH_MAX];
								// Codes 3, 4, 9, 10, 12 and 13 read their reference from
								// GetCHTargetValMonitor. The 5, 6, 11, 14 group does the same,
								// while the 15 to 24 groups read from GetCHTargetValSet.
								if (!m_handller.GetCHTargetValMonitor(ref lowerLimitDeviationMonitorValue))
								{
									System.Windows.Forms.MessageBox.Show(m_stringTable.GetString(GXW3StringID.IDCAP_MSGBOX_TITLE_ERROR));
									return false;
								}
								// iCH is 1-based, so iCH - 1 indexes the per-channel arrays. For
								// example, raw 255 with an m_minInc_CHList entry of 1 gives 255 /
								// 10 = 25.5, which the Int16 cast truncates to 25 before it is
								// subtracted.
								lowerLimitDeviationMonitorValue[GridData.iCH - 1] = (Int16)(lowerLimitDeviationMonitorValue[GridData.iCH - 1] / Math.Pow(10.0, (int)m_minInc_CHList[GridData.iCH - 1]));
								dbValue -= lowerLimitDeviationMonitorValue[GridData.iCH - 1];
								break;
							case 5:
							case 6:
							case 11:
							case 14:
								Int16[] upperLimitDeviationMonitorValue = new Int16[TEMPTURNING_CH_MAX];
								if (!m_handller.GetCHTargetValMonitor(ref upperLimitDeviationMonitorValue))
								{
									System.Windows.Forms.MessageBox.Show(m_stringTable.GetString(GXW3StringID.IDCAP_MSGBOX_TITLE_ERROR));
									return false;
								}
								upperLimitDeviationMonitorValue[GridData.iCH - 1] = (Int16)(upperLimitDeviationMonitorValue[GridData.iCH - 1] / Math.Pow(10.0, (int)m_minInc_CHList[GridData.iCH - 1]));
								dbValue -= upperLimitDeviationMonitorValue[GridData.iCH - 1];
								break;
							case 15:
							case 16:
							case 19:
							case 20:
							case 22:
							case 23:
								Int16[] lowerLimitMonitorValue = new Int16[TEMPTURNING_CH_MAX];
								// Same scaling and subtraction as above, but the reference comes
								// from the set value rather than the monitored value.
								if (!m_handller.GetCHTargetValSet(ref lowerLimitMonitorValue))
								{
									System.Windows.Forms.MessageBox.Show(m_stringTable.GetString(GXW3StringID.IDCAP_MSGBOX_TITLE_ERROR));
									return false;
								}
								lowerLimitMonitorValue[GridData.iCH - 1] = (Int16)(lowerLimitMonitorValue[GridData.iCH - 1] / Math.Pow(10.0, (int)m_minInc_CHList[GridData.iCH - 1]));
								dbValue -= lowerLimitMonitorValue[GridData.iCH - 1];
								break;
							case 17:
							case 18:
							case 21:
							case 24:
								Int16[] upperLimitMonitorValue = new Int16[TEMPTURNING_CH_MAX];
								if (!m_handller.GetCHTargetValSet(ref upperLimitMonitorValue))
								{
									System.Windows.Forms.MessageBox.Show(m_stringTable.GetString(GXW3StringID.IDCAP_MSGBOX_TITLE_ERROR));
									return false;
								}
								upperLimitMonitorValue[GridData.iCH - 1] = (Int16)(upperLimitMonitorValue[GridData.iCH - 1] / Math.Pow(10.0, (int)m_minInc_CHList[GridData.iCH - 1]));
								dbValue -= upperLimitMonitorValue[GridData.iCH - 1];
								break;
						}
						break;
					case ENUM_PROT_WAY.PROT_WAY_ADJUST_SENSITIVITY:
						//設定範囲範囲内化するには偏差 * 2
						Int16[] adjustSenseMonitorValue = new Int16[TEMPTURNING_CH_MAX];
						// The channel's monitored reference is scaled the same way, and the
						// deviation from it is doubled.
						if (!m_handller.GetCHTargetValMonitor(ref adjustSenseMonitorValue))
						{
							System.Windows.Forms.MessageBox.Show(m_stringTable.GetString(GXW3StringID.IDCAP_MSGBOX_TITLE_ERROR));
							return false;
						}
						adjustSenseMonitorValue[GridData.iCH - 1] = (Int16)(adjustSenseMonitorValue[GridData.iCH - 1] / Math.Pow(10.0, (int)m_minInc_CHList[GridData.iCH - 1]));

						if (m_handller.GetIsQMode())
						{
							Int16[] MonitorValue = new Int16[TEMPTURNING_CH_MAX];
							if (!m_handller.GetCHInputRange(ref MonitorValue))
							{
								System.Windows.Forms.MessageBox.Show(m_stringTable.GetString(GXW3StringID.IDCAP_MSGBOX_TITLE_ERROR));
								return false;
							}

							int[] iRangeInfoMax = new int[2];
							// GetRangeInfo is called once with m_rangeInfoMax and once with
							// m_rangeInfoMin for the channel's input range. Only element [1] of
							// the max result and element [0] of the min result are used.
							if (!m_handller.GetRangeInfo(GridData.iCH - 1, MonitorValue[GridData.iCH - 1], m_handller.m_rangeInfoMax, ref iRangeInfoMax))
							{
								System.Windows.Forms.MessageBox.Show(m_stringTable.GetString(GXW3StringID.IDCAP_MSGBOX_TITLE_ERROR));
								return false;
							}
							int[] iRangeInfoMin = new int[2];
							if (!m_handller.GetRangeInfo(GridData.iCH - 1, MonitorValue[GridData.iCH - 1], m_handller.m_rangeInfoMin, ref iRangeInfoMin))
							{
								System.Windows.Forms.MessageBox.Show(m_stringTable.GetString(GXW3StringID.IDCAP_MSGBOX_TITLE_ERROR));
								return false;
							}
							// The span is the absolute minimum plus the maximum, scaled. For min
							// -2000, max 13000 and scale 1, the span is (2000 + 13000) / 10 =
							// 1500. A value of 30 with reference 25 gives (30 - 25) * 2 = 10, so
							// 10 / 1500 * 100 ≈ 0.667 percent.
							double dbRange = (Math.Abs(iRangeInfoMin[0]) + iRangeInfoMax[1]) / Math.Pow(10.0, (int)m_minInc_CHList[GridData.iCH - 1]);
							double dbTemp = (dbValue - adjustSenseMonitorValue[GridData.iCH - 1]) * 2;
							dbValue = (dbTemp / dbRange) * 100.0;
						}
						else
						{
							// Outside Q mode, the doubled deviation stays in engineering units, so
							// 30 and 25 give 10.
							dbValue = (dbValue - adjustSenseMonitorValue[GridData.iCH - 1]) * 2;
						}
						break;
					case ENUM_PROT_WAY.PROT_WAY_ROOP_DISCONNECT_DEAD_BAND:
						//死線内
						Int16[] BandMonitorValue = new Int16[TEMPTURNING_CH_MAX];
						if (!m_handller.GetCHTargetValMonitor(ref BandMonitorValue))
						{
							System.Windows.Forms.MessageBox.Show(m_stringTable.GetString(GXW3StringID.IDCAP_MSGBOX_TITLE_ERROR));
							return false;
						}
						// The dead band correction matches the sensitivity case except that the
						// deviation is not doubled.
						BandMonitorValue[GridData.iCH - 1] = (Int16)(BandMonitorValue[GridData.iCH - 1] / Math.Pow(10.0, (int)m_minInc_CHList[GridData.iCH - 1]));

						if (m_handller.GetIsQMode())
						{
							Int16[] MonitorValue = new Int16[TEMPTURNING_CH_MAX];
							if (!m_handller.GetCHInputRange(ref MonitorValue))
							{
								System.Windows.Forms.MessageBox.Show(m_stringTable.GetString(GXW3StringID.IDCAP_MSGBOX_TITLE_ERROR));
								return false;
							}

							int[] iRangeInfoMax = new int[2];
							if (!m_handller.GetRangeInfo(GridData.iCH - 1, MonitorValue[GridData.iCH - 1], m_handller.m_rangeInfoMax, ref iRangeInfoMax))
							{
								System.Windows.Forms.MessageBox.Show(m_stringTable.GetString(GXW3StringID.IDCAP_MSGBOX_TITLE_ERROR));
								return false;
							}
							int[] iRangeInfoMin = new int[2];
							if (!m_handller.GetRangeInfo(GridData.iCH - 1, MonitorValue[GridData.iCH - 1], m_handller.m_rangeInfoMin, ref iRangeInfoMin))
							{
								System.Windows.Forms.MessageBox.Show(m_stringTable.GetString(GXW3StringID.IDCAP_MSGBOX_TITLE_ERROR));
								return false;
							}
							double dbRange = (Math.Abs(iRangeInfoMin[0]) + iRangeInfoMax[1]) / Math.Pow(10.0, (int)m_minInc_CHList[GridData.iCH - 1]);
							// With the same 1500 span, 30 - 25 = 5 gives 5 / 1500 * 100 ≈ 0.333
							// percent.
							double dbTemp = dbValue - BandMonitorValue[GridData.iCH - 1];
							dbValue = (dbTemp / dbRange) * 100.0;
						}
						else
						{
							dbValue = dbValue - BandMonitorValue[GridData.iCH - 1];
						}
						break;
					case ENUM_PROT_WAY.PROT_WAY_NOISE_JUDGE_POSITION:
						// The noise-judge position takes the plain scaled subtraction, with no
						// Q-mode percentage step.
						Int16[] judgeMonitorValue = new Int16[TEMPTURNING_CH_MAX];
						if (!m_handller.GetCHTargetValMonitor(ref judgeMonitorValue))
						{
							System.Windows.Forms.MessageBox.Show(m_stringTable.GetString(GXW3StringID.IDCAP_MSGBOX_TITLE_ERROR));
							return false;
						}
						judgeMonitorValue[GridData.iCH - 1] = (Int16)(judgeMonitorValue[GridData.iCH - 1] / Math.Pow(10.0, (int)m_minInc_CHList[GridData.iCH - 1]));

						//死線への幅調整機能「死線からの距離」保護を死線の式で算出している為、死線と同式を使用
						dbValue -= judgeMonitorValue[GridData.iCH - 1];
						break;
				}

				// The corrected value is formatted and written to the grid cell recorded on the
				// entry's ParamData.
				string szMinIncText = ConvertToValueString(GridData, dbValue);

				//モニタ値をグリッドに表示
				m_c1FlexGrid_MonStatus.SetData(GridData.ParamData.iRowIndex, GridData.ParamData.iColIndex, szMinIncText);
			}
			// True is returned only after every entry is written. A handler failure returns false
			// partway through, leaving the rows already processed updated.
			return true;
		}

		/// <summary>
		/// 値の表示文字列（最小表示幅の桁数＋工学単位）
		/// </summary>
		/// <param name="GridData">表示するパラメータ</param>
		/// <param name="dbValue">値</param>
		/// <returns>表示文字列</returns>
		private string ConvertToValueString(GRID_DATA GridData, double dbValue)
		{
			//単位テキスト生成
			string szEngUnit = GetEngUnitText(GridData.ParamData.Data_EngUnit);
			// The format string is "F" followed by the integer value of Data_MinInc. MIN_INC_ZERO
			// skips the format and uses the default ToString.
			string szFormat = "F";
			//pattern 2で切り替える際に、モニター値の後ろに付く小数点最小分解能の有無
			string szMinIncText = "";
			if (ENUM_MIN_INC.MIN_INC_ZERO == GridData.ParamData.Data_MinInc)
			{
				szMinIncText = dbValue.ToString() + szEngUnit;
			}
			else
			{
				// For example, a Data_MinInc whose integer value is 2 gives "F2", so 3.14159
				// becomes "3.14" followed by the unit text.
				szFormat += ((int)GridData.ParamData.Data_MinInc).ToString();
				szMinIncText = dbValue.ToString(szFormat) + szEngUnit;
			}
			return szMinIncText;
		}

		/// <summary>
		/// 工学単位の表示文字列
		/// </summary>
		private string GetEngUnitText(ENUM_ENG_UNIT engUnit)
		{
			// ENG_UNIT_NONE and any unmatched value give an empty string. Temperature and count
			// units come from the string table; the other units are literal text.
			string szEngUnit = "";
			switch (engUnit)
			{
				case ENUM_ENG_UNIT.ENG_UNIT_NONE:
					break;
				case ENUM_ENG_UNIT.ENG_UNIT_MINUTES:
					szEngUnit = "min";
					break;
				case ENUM_ENG_UNIT.ENG_UNIT_PERCENT:
					szEngUnit = "%";
					break;
				case ENUM_ENG_UNIT.ENG_UNIT_SECOND:
					szEngUnit = "s";
					break;
				case ENUM_ENG_UNIT.ENG_UNIT_TEMP_C:
					szEngUnit = m_stringTable.GetString(GXW3StringID.IDCAP_MON_UNIT_DEGC);
					break;
				case ENUM_ENG_UNIT.ENG_UNIT_TEMP_F:
					szEngUnit = m_stringTable.GetString(GXW3StringID.IDCAP_MON_UNIT_DEGF);
					break;
				case ENUM_ENG_UNIT.ENG_UNIT_TIMES:
					szEngUnit = m_stringTable.GetString(GXW3StringID.IDCAP_MON_UNIT_TIMES);
					break;
			}
			return szEngUnit;
		}

		/// <summary>
		/// 指定された位置の値を取得する
		/// </summary>
		/// <param name="dbPos">GUI表示位置</param>
		/// <param name="iPos">コレクション位置を指定するための整数値</param>
		/// <returns></returns>
		private double GetPositionValue(GRID_DATA GridData, double dbPos, int iPos)
		{
			double dbValue = 0;

			// Both charts are searched in order, and the first series whose name contains "CH" +
			// iCH + the parameter name decides the result. The method returns 0 when no series
			// matches or the matching series is empty.
			Chart[] charts = new Chart[]
			{
					m_chart_BufferMemory,
					m_chart_IOSignal
			};

			foreach (Chart targetchart in charts)
			{
				for (int i = 0; i < targetchart.Series.Count; i++)
				{
					// The test is a substring match, so for channel 1 and name "A" a series named
					// "CH1AB" also matches.
					if (targetchart.Series[i].Name.Contains("CH" + GridData.iCH.ToString() + GridData.ParamData.szParamName))
					{
						DataPointCollection dataPointCol = targetchart.Series[i].Points;
						if (0 != dataPointCol.Count())
						{
							// iPos comes from the first monitor entry's series, so this series is
							// expected to have at least iPos + 1 points.
							DataPoint Point = dataPointCol[iPos];
							dbValue = Point.YValues[0];
						}
						return dbValue;
					}
				}
			}

			return dbValue;
		}

		/// <summary>
		/// 過去のプロット位置から近いものを探し取得する
		/// </summary>
		/// <param name="dbNowPos"></param>
		/// <param name="dbPrePos"></param>
		/// <param name="pos"></param>
		/// <returns></returns>
		private bool GetPrePlotPosition(GRID_DATA GridData, double dbNowPos, ref double dbPrePos, ref int pos)
		{
			// The scan assumes X values in ascending order and stops at the first X above
			// dbNowPos. For X values 1, 2 and 3, a cursor at 2.5 gives dbPrePos 2 and pos 1, and a
			// cursor at 2 matches exactly. Below the first X, dbPrePos stays 0, pos keeps the
			// caller's value, and the result is still true.
			dbPrePos = 0;
			DataPointCollection dataPointCol = GetDataPointCollection(GridData);
			if (null == dataPointCol || 0 == dataPointCol.Count())
			{
				// False is returned only when no series matches or the series has no points.
				return false;
			}

			for (int i = 0; i < dataPointCol.Count(); i++)
			{
				if (dbNowPos > dataPointCol[i].XValue)
				{
					dbPrePos = dataPointCol[i].XValue;
					pos = i;
				}
				else if (dbNowPos == dataPointCol[i].XValue)
				{
					dbPrePos = dataPointCol[i].XValue;
					pos = i;
					return true;
				}
				else
				{
					break;
				}
			}

			return true;
		}

		/// <summary>
		/// 引数のGridDataと一致するChartSeriesのPointコレクション取得
		/// </summary>
		/// <param name="GridData"></param>
		/// <returns></returns>
		private DataPointCollection GetDataPointCollection(GRID_DATA GridData)
		{
			DataPointCollection dataPointCol = null;

			// Only the buffer-memory chart is searched. The loop does not stop at a match, so the
			// last matching series is returned, or null when none matches.
			for (int i = 0; i < m_chart_BufferMemory.Series.Count(); i++)
			{
				if (m_chart_BufferMemory.Series[i].Name.Contains("CH" + GridData.iCH.ToString() + GridData.ParamData.szParamName))
				{
					dataPointCol = m_chart_BufferMemory.Series[i].Points;
				}
			}

			return dataPointCol;
		}
		#endregion

		#region C1FlexGridイベント
		/// <summary>
		/// 変更前
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_c1FlexGrid_MonStatus_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// The column-name row and the parameter-name and fixed columns are read-only. There is
			// no return after the first check, so both checks run.
			if (e.Row.Equals((int)TARGET_GRID_ROW_INDEX.TARGET_GRID_ROW_INDEX_COL_NAME))
			{
				e.Cancel = true;
			}

			if(e.Col.Equals((int)TARGET_GRID_COL_INDEX.TARGET_GRID_COL_INDEX_PARAM_NAME)
			|| e.Col.Equals((int)TARGET_GRID_COL_INDEX.TARGET_GRID_COL_INDEX_FIXED_COL))
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 変更前
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_c1FlexGrid_ControlOrder_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			if (e.Row.Equals((int)TARGET_GRID_ROW_INDEX.TARGET_GRID_ROW_INDEX_COL_NAME))
			{
				e.Cancel = true;
				return;
			}

			if (e.Col.Equals((int)TARGET_GRID_COL_INDEX.TARGET_GRID_COL_INDEX_PARAM_NAME))
			{
				e.Cancel = true;
				return;
			}

			// Cells holding no value are also blocked, so only populated control-order cells can
			// be edited.
			if(null == m_c1FlexGrid_ControlOrder[e.Row, e.Col])
			{
				e.Cancel = true;
				return;
			}
		}

		/// <summary>
		/// マウスボタンを押したとき
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_c1FlexGrid_MonStatus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The menu is enabled on every press, then hidden and disabled for header row 0 and,
			// on a right click, for row 1 as well.
			m_contextMenuStrip_ForC1FlexGrid.Enabled = true;

			if (0 == m_c1FlexGrid_MonStatus.MouseRow)
			{
				m_contextMenuStrip_ForC1FlexGrid.Visible = false;
				m_contextMenuStrip_ForC1FlexGrid.Enabled = false;
				return;
			}

			if (System.Windows.Forms.MouseButtons.Right==e.Button)
			{
				if (1 >= m_c1FlexGrid_MonStatus.MouseRow)
				{
					m_contextMenuStrip_ForC1FlexGrid.Visible = false;
					m_contextMenuStrip_ForC1FlexGrid.Enabled = false;
					return;
				}
				// Select moves the current cell to the clicked cell, so Row below refers to the
				// clicked row.
				m_c1FlexGrid_MonStatus.Select(m_c1FlexGrid_MonStatus.MouseRow, m_c1FlexGrid_MonStatus.MouseCol, true);
				foreach ( GRID_DATA plotdata in m_stMonParamGridDataList )
				{
					string szLongCellParam = "";
					if ( 0 < m_c1FlexGrid_MonStatus.Row )
					{
						if (0 != plotdata.iCH)
						{
							// The loop builds the text shown in the parameter-name column: "CH" +
							// channel + name for channel entries, or the bare name when iCH is 0.
							// It does not stop at a match.
							szLongCellParam = "CH" + plotdata.iCH.ToString() + plotdata.ParamData.szParamName;
						}
						else
						{
							szLongCellParam = plotdata.ParamData.szParamName;
						}
						if ( szLongCellParam == (string)m_c1FlexGrid_MonStatus.GetData(m_c1FlexGrid_MonStatus.Row, (int)TARGET_GRID_COL_INDEX.TARGET_GRID_COL_INDEX_PARAM_NAME) )
						{
							// The On and Off view items mirror the entry's Dispgraph flag as
							// opposite check states.
							if ( plotdata.ParamData.Dispgraph )
							{
								m_ContextMenuItem_OnView.CheckState = System.Windows.Forms.CheckState.Checked;
								m_ContextMenuItem_OffView.CheckState = System.Windows.Forms.CheckState.Unchecked;
							}
							else
							{
								m_ContextMenuItem_OnView.CheckState = System.Windows.Forms.CheckState.Unchecked;
								m_ContextMenuItem_OffView.CheckState = System.Windows.Forms.CheckState.Checked;
							}
							// Both name lists disable ViewControl for a fixed set of parameters.
							// The Q-mode list also includes the TEMP_RATECHANGE_VAL_UP names, so
							// those two keep ViewControl enabled outside Q mode.
							if (m_handller.GetIsQMode())
							{
								if (plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_SPEC_MEMBER_MDUST) || plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_SPEC_MEMBER_MDUST_DEGREE)
								|| plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_SPEC_MEMBER_DECREAS) || plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_SPEC_MEMBER_DECREAS_DEGREE)
								|| plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_SPEC_MEMBER_LAT_DIREC) || plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_SPEC_MEMBER_LONGI_DIREC)
								|| plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_SPEC_MEMBER_PURGE_DLINE) || plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_SPEC_MEMBER_UNUSE)
								|| plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_SPEC_MEMBER_DEADBAND) || plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_SPEC_MEMBER_DEADBAND_DEGREE)
								|| plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_PARAM_HOLDKEY_ON_PARAM) || plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_PARAM_HOLDKEY_OFF_PARAM)
								|| plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_PARAM_OFFSETTEMP_INFO) || plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_PARAM_OFFSETTEMP_INFO_DEGREE)
								|| plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_PARAM_TEMP_RATECHANGE_VAL_UP) || plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_PARAM_TEMP_RATECHANGE_VAL_UP_DEGREE)
								|| plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_PARAM_TEMPRATE_CHANGE_YEAR) || plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_PARAM_BUFFERPART_TEMPRISE_OCUR)
								|| plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_PARAM_BUFFERPART_TEMPGAP_DIST) || plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_TMPTRN_CHINTERVAL_OCUR)
								)
								{
									m_ContextMenuItem_ViewControl.Enabled = false;
								}
								else
								{
									m_ContextMenuItem_ViewControl.Enabled = true;
								}
							}
							else
							{
								if (plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_SPEC_MEMBER_MDUST) || plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_SPEC_MEMBER_MDUST_DEGREE)
								|| plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_SPEC_MEMBER_DECREAS) || plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_SPEC_MEMBER_DECREAS_DEGREE)
								|| plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_SPEC_MEMBER_LAT_DIREC) || plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_SPEC_MEMBER_LONGI_DIREC)
								|| plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_SPEC_MEMBER_PURGE_DLINE) || plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_SPEC_MEMBER_UNUSE)
								|| plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_SPEC_MEMBER_DEADBAND) || plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_SPEC_MEMBER_DEADBAND_DEGREE)
								|| plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_PARAM_HOLDKEY_ON_PARAM) || plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_PARAM_HOLDKEY_OFF_PARAM)
								|| plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_PARAM_OFFSETTEMP_INFO) || plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_PARAM_OFFSETTEMP_INFO_DEGREE)
								|| plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_PARAM_TEMPRATE_CHANGE_YEAR) || plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_PARAM_BUFFERPART_TEMPRISE_OCUR)
								|| plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_PARAM_BUFFERPART_TEMPGAP_DIST) || plotdata.ParamData.szParamName == m_stringTable.GetString(GXW3StringID.IDCAP_TMPTRN_CHINTERVAL_OCUR)
								)
								{
									m_ContextMenuItem_ViewControl.Enabled = false;
								}
								else
								{
									m_ContextMenuItem_ViewControl.Enabled = true;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// 設定完了後
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_c1FlexGrid_MonStatus_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// The edited cell's row and column are passed to WriteUnitDevice together with the
			// monitor entry list, by reference.
			WriteUnitDevice(ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_MONITOR, ref m_stMonParamGridDataList, e.Row, e.Col);
		}

		/// <summary>
		/// 設定完了後
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_c1FlexGrid_ControlOrder_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// Same as the monitor grid, but with the control-order kind and its entry list.
			WriteUnitDevice(ENUM_TARGET_GRID_KIND.TARGET_GRID_KIND_CONTROL_ORDER, ref m_stCtrlOrderGridDataList, e.Row, e.Col);
		}
		/// <summary>
		/// サイズ変更後
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_c1FlexGrid_MonStatus_AfterResizeColumn(object sender, RowColEventArgs e)
		{
			// リサイズ後のグリッドの列情報セット
			for (int iCol = 0; iCol < m_c1FlexGrid_MonStatus.Cols.Count; iCol++)
			{
				// Every column width is stored into m_MonStatusBeforeSize, the snapshot that
				// Panel1_SizeChanged passes to PanelSizeChanged. colWidth must hold at least
				// Cols.Count entries.
				m_MonStatusBeforeSize.colWidth[iCol] = m_c1FlexGrid_MonStatus.Cols[iCol].Width;
			}
			// The panel size is saved alongside the widths so PanelSizeChanged has the size that
			// matches them.
			m_MonStatusBeforeSize.panelSize.Width = m_splitContainer_Right.Panel1.Width;
			m_MonStatusBeforeSize.panelSize.Height = m_splitContainer_Right.Panel1.Height;
		}

		/// <summary>
		/// サイズ変更後
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_c1FlexGrid_ControlOrder_AfterResizeColumn(object sender, RowColEventArgs e)
		{
			// リサイズ後のグリッドの列情報セット
			for (int iCol = 0; iCol < this.m_c1FlexGrid_ControlOrder.Cols.Count; iCol++)
			{
				// Same snapshot as the monitor grid, saved into m_ControlOrderBeforeSize with
				// Panel2's size.
				m_ControlOrderBeforeSize.colWidth[iCol] = this.m_c1FlexGrid_ControlOrder.Cols[iCol].Width;
			}
			m_ControlOrderBeforeSize.panelSize.Width = m_splitContainer_Right.Panel2.Width;
			m_ControlOrderBeforeSize.panelSize.Height = m_splitContainer_Right.Panel2.Height;
		}
		#endregion

		#region スプリットコンテナのパネル1、2イベント
		/// <summary>
		///  パネル1のサイズ変更時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Panel1_SizeChanged(object sender, System.EventArgs e)
		{
			// Panel 1 hosts the monitor grid, so its resize is handled with that grid's saved
			// widths and size.
			PanelSizeChanged(m_splitContainer_Right.Panel1, m_c1FlexGrid_MonStatus, m_MonStatusBeforeSize);
		}

		/// <summary>
		///  パネル2のサイズ変更時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Panel2_SizeChanged(object sender, System.EventArgs e)
		{
			// Panel 2 pairs with the control-order grid and its own saved snapshot.
			PanelSizeChanged(m_splitContainer_Right.Panel2, m_c1FlexGrid_ControlOrder, m_ControlOrderBeforeSize);
		}
		#endregion
	}
}
