/*
 * Runs a dialog where the user chooses which parameters to monitor. It has a common page and four
 * channel pages, and each page has a left grid of every available parameter and a right grid of
 * the ones already registered. The caller passes in the current registrations with
 * SetMonParamDataList before the form loads. On Load, MakeLeftGrid builds the left grids from the
 * parameter definitions for the parent's control mode, and MakeRightGrid builds the right grids
 * from m_stMonDataList. The arrow buttons run AddCheckParam or DeleteCheckParam on that list for
 * the checked rows, and UpdateRightGrid then redraws every right grid from it, while
 * m_AddParamIndex carries the count of adds between clicks. OK renumbers the entries' row indexes
 * and closes, and the caller reads the edited list back through GetMonParamDataList.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Mileria.GXW3.Resource.StringTable.Managed;
using Mileria.GXW3.Standard.Managed;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning
{
    /// <summary>
    /// モニタ登録ダイアログ
    /// </summary>
    public partial class MonRegistDlg : Form
    {
        /// <summary>
        /// ハンドラ
        /// </summary>
        private TempTurningHandller m_handller;

        /// <summary>
        /// パラメータ書込ダイアログ
        /// </summary>
        private TempTurningDlg m_Parent;

        /// <summary>
        /// 文字列テーブル
        /// </summary>
        private StringTable m_stringTable;

        /// <summary>
        /// モニタ登録情報リスト
        /// </summary>
        private List<TempTurningDlg.GRID_DATA> m_stMonDataList;

        /// <summary>
        /// モニタ登録パラメータ
        /// </summary>
        private int m_AddParamIndex;

        /// <summary>
        /// モニタ登録ダイアログコンストラクタ
        /// </summary>
        /// <param name="tempTurningHandller">テンパーニング条件設定ハンドラ</param>
        /// <param name="ParentDlg">パラメータ書込ダイアログ</param>
        public MonRegistDlg(ref TempTurningHandller tempTurningHandller, TempTurningDlg ParentDlg)
        {
            // 文字列テーブル
            m_stringTable = StringTable.CreateStringTable<MonRegistDlg>(this);

            // 周辺リソース制御
            FontSizeAdjustment.ChangeFontName(this, m_stringTable.GetFontName());
            // Only the ko-KR and zh-TW cultures get the 8-point font; every other culture keeps
            // the size the form already has. This runs before InitializeComponent, and the
            // designer sets AutoScaleMode to None, so the designer's control positions and sizes
            // are not rescaled to the new font.
            if ("ko-KR" == m_stringTable.GetCulture() || "zh-TW" == m_stringTable.GetCulture())
            {
                // The new Font keeps the name chosen by ChangeFontName and the current style,
                // character set and vertical flag. Only the size changes, and it is given in
                // points.
                Font = new System.Drawing.Font(Font.Name, 8, Font.Style, System.Drawing.GraphicsUnit.Point, Font.GdiCharSet, Font.GdiVerticalFont);
            }

            // 初期化処理
            InitializeComponent();

            // 左ツリー初期表示
            m_Param_treeView.Nodes.Clear();
            // The tree view has just been emptied of the placeholder nodes that
            // InitializeComponent builds, and the designer caption is replaced by the localized
            // title from the string table.
            Text = m_stringTable.GetString(GXW3StringID.GXW3_ID2030000);
            // The first child node stands for the common page. Every label comes from the string
            // table, so node names follow the current culture.
            TreeNode tn_LeftMonStatus = new TreeNode(m_stringTable.GetString(GXW3StringID.GXW3_ID2030012));
            // Channel node names append the digits 1 to 4 to one shared label. For example, the
            // third channel shows that label followed by "3".
            TreeNode tn_LeftMonStatus_CH1 = new TreeNode(m_stringTable.GetString(GXW3StringID.GXW3_ID2000018) + @"1");
            TreeNode tn_LeftMonStatus_CH2 = new TreeNode(m_stringTable.GetString(GXW3StringID.GXW3_ID2000018) + @"2");
            TreeNode tn_LeftMonStatus_CH3 = new TreeNode(m_stringTable.GetString(GXW3StringID.GXW3_ID2000018) + @"3");
            TreeNode tn_LeftMonStatus_CH4 = new TreeNode(m_stringTable.GetString(GXW3StringID.GXW3_ID2000018) + @"4");

            // The order of this array fixes each child's Index: 0 for the common node and 1 to 4
            // for CH1 to CH4. m_Param_treeView_AfterSelect chooses the panel by exactly these
            // indexes, so reordering the array changes which panel each node shows.
            TreeNode[] tn_LeftMonStatus_Ch = { tn_LeftMonStatus, tn_LeftMonStatus_CH1, tn_LeftMonStatus_CH2, tn_LeftMonStatus_CH3, tn_LeftMonStatus_CH4 };

            // All five page nodes sit under one root node. The root also has Index 0 among the
            // tree's top-level nodes, so selecting the root shows the common panel as well.
            TreeNode tn = new TreeNode(m_stringTable.GetString(GXW3StringID.GXW3_ID2030001), tn_LeftMonStatus_Ch);

            // 各グリッドタイトル設定
            m_c1FlexGrid_LeftTree_Common.Cols[0].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030004);
            // Column 1 holds the check boxes that MakeLeftGrid creates, and column 2 holds the
            // access text it writes. The column 2 caption uses the same string ID that
            // MakeLeftGrid writes for read-and-write parameters.
            m_c1FlexGrid_LeftTree_Common.Cols[1].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030006);
            m_c1FlexGrid_LeftTree_Common.Cols[2].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030009);

            // The four channel left grids repeat the common left grid's captions, so every left
            // page looks the same.
            m_c1FlexGrid_LeftTree_CH1.Cols[0].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030004);
            m_c1FlexGrid_LeftTree_CH1.Cols[1].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030006);
            m_c1FlexGrid_LeftTree_CH1.Cols[2].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030009);

            m_c1FlexGrid_LeftTree_CH2.Cols[0].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030004);
            m_c1FlexGrid_LeftTree_CH2.Cols[1].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030006);
            m_c1FlexGrid_LeftTree_CH2.Cols[2].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030009);

            m_c1FlexGrid_LeftTree_CH3.Cols[0].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030004);
            m_c1FlexGrid_LeftTree_CH3.Cols[1].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030006);
            m_c1FlexGrid_LeftTree_CH3.Cols[2].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030009);

            m_c1FlexGrid_LeftTree_CH4.Cols[0].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030004);
            m_c1FlexGrid_LeftTree_CH4.Cols[1].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030006);
            m_c1FlexGrid_LeftTree_CH4.Cols[2].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030009);

            // The right grids differ from the left ones only in the column 0 caption. Columns 1
            // and 2 hold the same kind of check box and access text, which MakeRightGrid fills in.
            m_c1FlexGrid_RightTree_Common.Cols[0].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030005);
            m_c1FlexGrid_RightTree_Common.Cols[1].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030006);
            m_c1FlexGrid_RightTree_Common.Cols[2].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030009);

            m_c1FlexGrid_RightTree_CH1.Cols[0].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030005);
            m_c1FlexGrid_RightTree_CH1.Cols[1].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030006);
            m_c1FlexGrid_RightTree_CH1.Cols[2].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030009);

            m_c1FlexGrid_RightTree_CH2.Cols[0].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030005);
            m_c1FlexGrid_RightTree_CH2.Cols[1].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030006);
            m_c1FlexGrid_RightTree_CH2.Cols[2].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030009);

            m_c1FlexGrid_RightTree_CH3.Cols[0].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030005);
            m_c1FlexGrid_RightTree_CH3.Cols[1].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030006);
            m_c1FlexGrid_RightTree_CH3.Cols[2].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030009);

            m_c1FlexGrid_RightTree_CH4.Cols[0].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030005);
            m_c1FlexGrid_RightTree_CH4.Cols[1].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030006);
            m_c1FlexGrid_RightTree_CH4.Cols[2].Caption = m_stringTable.GetString(GXW3StringID.GXW3_ID2030009);

            // ボタン表示名設定
            m_button_OK.Text = m_stringTable.GetString(GXW3StringID.GXW3_ID2000031);
            // The designer's OK and Cancel texts are replaced here by string-table entries. The
            // DialogResult values set in the designer are not changed.
            m_button_Cancel.Text = m_stringTable.GetString(GXW3StringID.GXW3_ID2000032);

            m_Param_treeView.Nodes.Add(tn);

            // 単項目
            m_c1FlexGrid_LeftTree_CH1.DrawMode = DrawModeEnum.OwnerDraw;
            m_c1FlexGrid_RightTree_CH1.DrawMode = DrawModeEnum.OwnerDraw;

            // パラメータ保存
            m_Parent = ParentDlg;
            // Every grid row, every Q-mode test and every Q-mode address in this dialog goes
            // through this shared handler.
            m_handller = tempTurningHandller;
            // The list starts empty. SetMonParamDataList must run before the form loads; otherwise
            // MakeRightGrid in MonRegistDlg_Load draws right grids with only their header rows.
            m_stMonDataList = new List<TempTurningDlg.GRID_DATA>();
        }

        /// <summary>
        /// モニタ登録情報リストセット処理
        /// </summary>
        /// <param name="stMonDataList">モニタ登録情報リスト</param>
        public void SetMonParamDataList(List<TempTurningDlg.GRID_DATA> stMonDataList)
        {
            // Entries are appended, not swapped in, so calling this twice registers the input
            // twice. Each entry is a new GRID_DATA that takes the source's channel number and
            // ParamData, so later adds and removals change this dialog's list and not the caller's
            // list object.
            for (int i = 0; i < stMonDataList.Count; i++)
            {
                TempTurningDlg.GRID_DATA stMonData = new TempTurningDlg.GRID_DATA();
                stMonData.iCH = stMonDataList[i].iCH;
                stMonData.ParamData = stMonDataList[i].ParamData;
                m_stMonDataList.Add(stMonData);
            }
        }

        /// <summary>
        /// モニタ登録情報リスト取得処理
        /// </summary>
        /// <returns>モニタ登録情報リスト</returns>
        public List<TempTurningDlg.GRID_DATA> GetMonParamDataList()
        {
            // Returns the dialog's own list, not a copy. Any Add or Delete clicks on this dialog
            // show up in what the caller holds. After Cancel the list still carries those edits,
            // only without the renumbering that OK performs.
            return m_stMonDataList;
        }

        /// <summary>
        /// ダイアログ左表示用グリッド作成処理
        /// </summary>
        private void MakeLeftGrid()
        {
            CellRange CellRange_Common;
            CellRange CellRange_CH1;
            CellRange CellRange_CH2;
            CellRange CellRange_CH3;
            CellRange CellRange_CH4;

            // 全表示用データ格納変数
            State state = null;
            // Each dictionary maps a zero-based channel index to one parameter definition. Further
            // down the key has 1 added to it to form the panel and grid name suffix.
            List<Dictionary<int, State.Data>> defaultParmeter = new List<Dictionary<int, State.Data>>();

            C1FlexGrid C1_LeftTree_Grid;
            // Standard mode and Q mode use parallel sets of State classes, one per control mode.
            // Both switches pick the class from m_Parent.m_controlMode and pass the parent's m_iCH
            // to its constructor.
            if (!m_handller.GetIsQMode())
            {
                // 制御方式別の全パラメータリストを取得
                switch (m_Parent.m_controlMode)
                {
                    // Each case builds the definition source for one control mode. AddCheckParam
                    // repeats the same mapping, so the two switches must change together or the
                    // checked names will not be found again.
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_NORMAL:          // 通常昇温
                        state = new NormalState(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_HEATCOOL:        // 通常昇温＋冷却制御
                        state = new HeatCoolState(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_HEATCOOL_EX:     // 通常昇温＋冷却制御＋強制冷却制御
                        state = new HeatCoolExState(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_MIXTURE:         // 混合流量制御
                        state = new MixtureState(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_MIXTURE_EX:      // 混合流量制御＋強制冷却
                        state = new MixtureExState(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_POSITION:        // 位置制御
                        state = new PositionState(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_POSITION_EX:     // 位置制御＋強制冷却
                        state = new PositionExState(m_Parent.m_iCH);
                        break;
                    // An unknown control mode leaves state null, so no definitions are fetched and
                    // the left grids keep only their header rows.
                    default:
                        break;
                }
            }
            else
            {
                // 制御方式別の全パラメータリストを取得
                switch (m_Parent.m_controlMode)
                {
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_NORMAL:          // 通常昇温
                        state = new NormalState_Q(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_HEATCOOL:        // 通常昇温＋冷却制御
                        state = new HeatCoolState_Q(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_HEATCOOL_EX:     // 通常昇温＋冷却制御＋強制冷却制御
                        state = new HeatCoolExState_Q(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_MIXTURE:         // 混合流量制御
                        state = new MixtureState_Q(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_MIXTURE_EX:      // 混合流量制御＋強制冷却
                        state = new MixtureExState_Q(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_POSITION:        // 位置制御
                        state = new PositionState_Q(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_POSITION_EX:     // 位置制御＋強制冷却
                        state = new PositionExState_Q(m_Parent.m_iCH);
                        break;
                    default:
                        break;
                }
            }

            // GetRegistDefaultDataList fills defaultParmeter through its ref argument. If state is
            // still null, the list stays empty and the loops below do nothing.
            if (state != null)
            {
                state.GetRegistDefaultDataList(ref defaultParmeter);
            }

            // パラメータデータ取得
            for (int cnt = 0; cnt < defaultParmeter.Count; cnt++)
            {
                // Each dictionary entry becomes one parameter row. Rows are appended in the order
                // the State class returns them, so that order sets the layout of the left grids,
                // and AddCheckParam later uses the same row order to decide where new entries go
                // in the list.
                foreach (KeyValuePair<int, State.Data> kvp in defaultParmeter[cnt])
                {
                    // A parameter flagged as common always goes to the common page. That page
                    // first gets the group row with string ID GXW3_ID2002034, before the category
                    // switch below adds any other group row.
                    if (kvp.Value.commflg == (short)ENUM_COMMON_DATA_FLG.COMMON_DATA_FLG_COMMON) // 通信共通
                    {
                        bool isSameString = false;
                        // Grids are found by the designer's Name strings, inside the owning
                        // panel's Controls, so the names built here must stay in step with the
                        // designer file.
                        C1_LeftTree_Grid = (C1FlexGrid)m_panel_Common.Controls["m_c1FlexGrid_LeftTree_Common"];

                        // 同じグループがあるかどうか
                        for (int row = 0; row < C1_LeftTree_Grid.Rows.Count - 1; row++)
                        {
                            // A group row already exists when some row's column 0 text equals the
                            // group label. The test is ordinal string equality on the cell value
                            // cast to string.
                            if ((string)C1_LeftTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002034))
                            {
                                isSameString = true;
                                break;
                            }
                        }

                        if (!isSameString)
                        {
                            // GridAddNodeItem at level 0 adds a group row, and parameters are
                            // added at level 1. The code writes into Rows.Count - 1 straight after
                            // each call, so it expects GridAddNodeItem to append at the bottom of
                            // the grid.
                            m_handller.GridAddNodeItem(C1_LeftTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002034), 0);
                        }
                    }
                    else
                    {
                        Panel p_Left_Grid;
                        // kvp.Key is a zero-based channel index. Key 0 selects m_panel_CH1 and its
                        // left grid, and key 3 selects m_panel_CH4.
                        p_Left_Grid = (Panel)Controls["m_panel_CH" + (kvp.Key + 1).ToString()];
                        C1_LeftTree_Grid = (C1FlexGrid)p_Left_Grid.Controls["m_c1FlexGrid_LeftTree_CH" + (kvp.Key + 1).ToString()];
                    }

                    // Each category adds its group row at most once per grid: the first parameter
                    // of that category adds it, and later ones find it by its text and skip.
                    // Categories not listed here, for example PARAM_GROUP_CTRL_ORDER, add no group
                    // row, so their parameter rows follow whatever row was appended before them.
                    switch (kvp.Value.category)
                    {
                        case ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM:             // 制御パラメータ
                            bool isSamePARAM_CTRL = false;
                            for (int row = 0; row < C1_LeftTree_Grid.Rows.Count - 1; row++)
                            {
                                if ((string)C1_LeftTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002033))
                                {
                                    isSamePARAM_CTRL = true;
                                    break;
                                }
                            }

                            if (!isSamePARAM_CTRL)
                            {
                                m_handller.GridAddNodeItem(C1_LeftTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002033), 0);
                            }
                            break;
                        // This group label is the same string ID as the one added for every common
                        // parameter above, so in the common grid this search always finds that row
                        // already there.
                        case ENUM_PARAM_GROUP.PARAM_GROUP_INPUT_SIGNAL:           // 入力信号
                            bool isSameINPUTSIGNAL = false;
                            for (int row = 0; row < C1_LeftTree_Grid.Rows.Count - 1; row++)
                            {
                                if ((string)C1_LeftTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002034))
                                {
                                    isSameINPUTSIGNAL = true;
                                    break;
                                }
                            }

                            if (!isSameINPUTSIGNAL)
                            {
                                m_handller.GridAddNodeItem(C1_LeftTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002034), 0);
                            }
                            break;
                        // The remaining cases follow the same pattern, each with its own label
                        // from the GXW3_ID2002035 to GXW3_ID2002042 range.
                        case ENUM_PARAM_GROUP.PARAM_GROUP_LIMITOR:                // リミッタ
                            bool isSamePARAM_GROUP_LIMITOR = false;
                            for (int row = 0; row < C1_LeftTree_Grid.Rows.Count - 1; row++)
                            {
                                if ((string)C1_LeftTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002035))
                                {
                                    isSamePARAM_GROUP_LIMITOR = true;
                                    break;
                                }
                            }

                            if (!isSamePARAM_GROUP_LIMITOR)
                            {
                                m_handller.GridAddNodeItem(C1_LeftTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002035), 0);
                            }
                            break;
                        case ENUM_PARAM_GROUP.PARAM_GROUP_ALARM:                  // アラーム
                            bool isSameALARM = false;
                            for (int row = 0; row < C1_LeftTree_Grid.Rows.Count - 1; row++)
                            {
                                if ((string)C1_LeftTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002036))
                                {
                                    isSameALARM = true;
                                    break;
                                }
                            }

                            if (!isSameALARM)
                            {
                                m_handller.GridAddNodeItem(C1_LeftTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002036), 0);
                            }
                            break;
                        case ENUM_PARAM_GROUP.PARAM_GROUP_ROOP_DIRECT:            // ループ直接操作
                            bool isSamePARAM_GROUP_ROOP_DIRECT = false;
                            for (int row = 0; row < C1_LeftTree_Grid.Rows.Count - 1; row++)
                            {
                                if ((string)C1_LeftTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002037))
                                {
                                    isSamePARAM_GROUP_ROOP_DIRECT = true;
                                    break;
                                }
                            }

                            if (!isSamePARAM_GROUP_ROOP_DIRECT)
                            {
                                m_handller.GridAddNodeItem(C1_LeftTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002037), 0);
                            }
                            break;
                        case ENUM_PARAM_GROUP.PARAM_GROUP_RISE_TEMP:              // 昇温制御
                            bool isSamePARAM_GROUP_RISE_TEMP = false;
                            for (int row = 0; row < C1_LeftTree_Grid.Rows.Count - 1; row++)
                            {
                                if ((string)C1_LeftTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002038))
                                {
                                    isSamePARAM_GROUP_RISE_TEMP = true;
                                    break;
                                }
                            }

                            if (!isSamePARAM_GROUP_RISE_TEMP)
                            {
                                m_handller.GridAddNodeItem(C1_LeftTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002038), 0);
                            }
                            break;
                        case ENUM_PARAM_GROUP.PARAM_GROUP_RISE_TEMP_SAME:         // 昇温制御（同調時）
                            bool isSamePARAM_GROUP_RISE_TEMP_SAME = false;
                            for (int row = 0; row < C1_LeftTree_Grid.Rows.Count - 1; row++)
                            {
                                if ((string)C1_LeftTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002039))
                                {
                                    isSamePARAM_GROUP_RISE_TEMP_SAME = true;
                                    break;
                                }
                            }

                            if (!isSamePARAM_GROUP_RISE_TEMP_SAME)
                            {
                                m_handller.GridAddNodeItem(C1_LeftTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002039), 0);
                            }
                            break;
                        case ENUM_PARAM_GROUP.PARAM_GROUP_AUTO_TURNING:           // オートチューニング
                            bool isSamePARAM_GROUP_AUTO_TURNING = false;
                            for (int row = 0; row < C1_LeftTree_Grid.Rows.Count - 1; row++)
                            {
                                if ((string)C1_LeftTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002040))
                                {
                                    isSamePARAM_GROUP_AUTO_TURNING = true;
                                    break;
                                }
                            }

                            if (!isSamePARAM_GROUP_AUTO_TURNING)
                            {
                                m_handller.GridAddNodeItem(C1_LeftTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002040), 0);
                            }
                            break;
                        case ENUM_PARAM_GROUP.PARAM_GROUP_DISTURB_SUPPRESSION:    // 外乱抑制
                            bool isSamePARAM_GROUP_DISTURB_SUPPRESSION = false;
                            for (int row = 0; row < C1_LeftTree_Grid.Rows.Count - 1; row++)
                            {
                                if ((string)C1_LeftTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002041))
                                {
                                    isSamePARAM_GROUP_DISTURB_SUPPRESSION = true;
                                    break;
                                }
                            }

                            if (!isSamePARAM_GROUP_DISTURB_SUPPRESSION)
                            {
                                m_handller.GridAddNodeItem(C1_LeftTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002041), 0);
                            }
                            break;
                        case ENUM_PARAM_GROUP.PARAM_GROUP_OVER_SHOOT:             // オーバーシュート抑制
                            bool isSamePARAM_GROUP_OVER_SHOOT = false;
                            for (int row = 0; row < C1_LeftTree_Grid.Rows.Count - 1; row++)
                            {
                                if ((string)C1_LeftTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002042))
                                {
                                    isSamePARAM_GROUP_OVER_SHOOT = true;
                                    break;
                                }
                            }

                            if (!isSamePARAM_GROUP_OVER_SHOOT)
                            {
                                m_handller.GridAddNodeItem(C1_LeftTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002042), 0);
                            }
                            break;
                    }

                    // The parameter is added as a level 1 row. Column 2 of that new last row then
                    // receives the text for its access mode; an access value other than R, W or RW
                    // leaves column 2 empty.
                    m_handller.GridAddNodeItem(C1_LeftTree_Grid, kvp.Value.szParamName, 1);
                    switch (kvp.Value.access)
                    {
                        case ENUM_DATA_ACCESS.DATA_ACCESS_R:
                            // Read-only, write-only and read-and-write each get their own string,
                            // and the read-and-write string is the same one used as the column 2
                            // caption.
                            C1_LeftTree_Grid[C1_LeftTree_Grid.Rows.Count - 1, 2] = m_stringTable.GetString(GXW3StringID.GXW3_ID2030007);
                            break;
                        case ENUM_DATA_ACCESS.DATA_ACCESS_W:
                            C1_LeftTree_Grid[C1_LeftTree_Grid.Rows.Count - 1, 2] = m_stringTable.GetString(GXW3StringID.GXW3_ID2030008);
                            break;
                        case ENUM_DATA_ACCESS.DATA_ACCESS_RW:
                            C1_LeftTree_Grid[C1_LeftTree_Grid.Rows.Count - 1, 2] = m_stringTable.GetString(GXW3StringID.GXW3_ID2030009);
                            break;
                    }
                }
            }

            // Centering column 1's image puts the check box glyph in the middle of that narrow
            // column.
            m_c1FlexGrid_LeftTree_Common.Cols[1].ImageAlign = ImageAlignEnum.CenterCenter;
            m_c1FlexGrid_LeftTree_CH1.Cols[1].ImageAlign = ImageAlignEnum.CenterCenter;
            m_c1FlexGrid_LeftTree_CH2.Cols[1].ImageAlign = ImageAlignEnum.CenterCenter;
            m_c1FlexGrid_LeftTree_CH3.Cols[1].ImageAlign = ImageAlignEnum.CenterCenter;
            m_c1FlexGrid_LeftTree_CH4.Cols[1].ImageAlign = ImageAlignEnum.CenterCenter;

            // Each range covers column 1 from row 1, the first row below the header, down to the
            // last row, so group rows get check boxes as well as parameter rows.
            CellRange_Common = m_c1FlexGrid_LeftTree_Common.GetCellRange(1, 1, m_c1FlexGrid_LeftTree_Common.Rows.Count - 1, 1);
            CellRange_CH1 = m_c1FlexGrid_LeftTree_CH1.GetCellRange(1, 1, m_c1FlexGrid_LeftTree_CH1.Rows.Count - 1, 1);
            CellRange_CH2 = m_c1FlexGrid_LeftTree_CH2.GetCellRange(1, 1, m_c1FlexGrid_LeftTree_CH2.Rows.Count - 1, 1);
            CellRange_CH3 = m_c1FlexGrid_LeftTree_CH3.GetCellRange(1, 1, m_c1FlexGrid_LeftTree_CH3.Rows.Count - 1, 1);
            CellRange_CH4 = m_c1FlexGrid_LeftTree_CH4.GetCellRange(1, 1, m_c1FlexGrid_LeftTree_CH4.Rows.Count - 1, 1);

            // Check boxes are applied only when the grid has rows beyond its single header row; on
            // an empty grid the range would run from row 1 back to row 0. Starting them as
            // Unchecked, rather than with no box, gives the double-click handlers and
            // AddCheckParam a check box on every data row.
            if (1 < m_c1FlexGrid_LeftTree_Common.Rows.Count)
            {
                CellRange_Common.Checkbox = CheckEnum.Unchecked;
            }
            if (1 < m_c1FlexGrid_LeftTree_CH1.Rows.Count)
            {
                CellRange_CH1.Checkbox = CheckEnum.Unchecked;
            }
            if (1 < m_c1FlexGrid_LeftTree_CH2.Rows.Count)
            {
                CellRange_CH2.Checkbox = CheckEnum.Unchecked;
            }
            if (1 < m_c1FlexGrid_LeftTree_CH3.Rows.Count)
            {
                CellRange_CH3.Checkbox = CheckEnum.Unchecked;
            }
            if (1 < m_c1FlexGrid_LeftTree_CH4.Rows.Count)
            {
                CellRange_CH4.Checkbox = CheckEnum.Unchecked;
            }
        }

        /// <summary>
        /// ダイアログ右表示用グリッド作成処理
        /// </summary>
        private void MakeRightGrid()
        {
            CellRange CellRange_Common;
            CellRange CellRange_CH1;
            CellRange CellRange_CH2;
            CellRange CellRange_CH3;
            CellRange CellRange_CH4;
            C1FlexGrid C1_RightTree_Grid;
            Panel p_Right_Grid;

            // The right grids are built only from m_stMonDataList and in list order, so the list
            // order is the display order within each page.
            foreach (TempTurningDlg.GRID_DATA item in m_stMonDataList)
            {
                // The common flag wins over the channel number: a common entry goes to the common
                // page whatever iCH it holds. Other entries use iCH directly, 1 to 4, as the name
                // suffix, whereas MakeLeftGrid adds 1 to a zero-based key.
                if (item.ParamData.CHCommflg == (short)ENUM_COMMON_DATA_FLG.COMMON_DATA_FLG_COMMON)
                {
                    C1_RightTree_Grid = (C1FlexGrid)m_panel_Common.Controls["m_c1FlexGrid_RightTree_Common"];
                }
                else
                {
                    p_Right_Grid = (Panel)Controls["m_panel_CH" + item.iCH.ToString()];
                    C1_RightTree_Grid = (C1FlexGrid)p_Right_Grid.Controls["m_c1FlexGrid_RightTree_CH" + item.iCH.ToString()];
                }

                // The category is copied into a local enum value, so the remapping below changes
                // only where the row is drawn, not the entry's stored Param_Category.
                ENUM_PARAM_GROUP param_Category = item.ParamData.Param_Category;
                // CTRL_ORDER entries are drawn under another group. Common entries, and names
                // containing the GXW3_ID2003010, 2003011 or 2003012 text, go to input signal.
                // Names containing the 2003014 text go to disturbance suppression, and names
                // containing the 2003007 or 2002031 text go to control parameters. The checks run
                // in that order, and a later match overrides an earlier one. A channel entry that
                // matches none stays CTRL_ORDER and gets no group row.
                if (param_Category == ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_ORDER)
                {
                    if (item.ParamData.CHCommflg == (short)ENUM_COMMON_DATA_FLG.COMMON_DATA_FLG_COMMON)
                    {
                        param_Category = ENUM_PARAM_GROUP.PARAM_GROUP_INPUT_SIGNAL;
                    }

                    // IndexOf returns -1 when the text is absent, so each test asks whether the
                    // parameter name contains that string-table text. String.IndexOf(string)
                    // compares using the current culture's rules.
                    if (-1 != item.ParamData.szParamName.IndexOf(m_stringTable.GetString(GXW3StringID.GXW3_ID2003010)) ||
                        -1 != item.ParamData.szParamName.IndexOf(m_stringTable.GetString(GXW3StringID.GXW3_ID2003011)) ||
                        -1 != item.ParamData.szParamName.IndexOf(m_stringTable.GetString(GXW3StringID.GXW3_ID2003012)))
                    {
                        param_Category = ENUM_PARAM_GROUP.PARAM_GROUP_INPUT_SIGNAL;
                    }

                    if (-1 != item.ParamData.szParamName.IndexOf(m_stringTable.GetString(GXW3StringID.GXW3_ID2003014)))
                    {
                        param_Category = ENUM_PARAM_GROUP.PARAM_GROUP_DISTURB_SUPPRESSION;
                    }

                    if (-1 != item.ParamData.szParamName.IndexOf(m_stringTable.GetString(GXW3StringID.GXW3_ID2003007)) ||
                        -1 != item.ParamData.szParamName.IndexOf(m_stringTable.GetString(GXW3StringID.GXW3_ID2002031)))
                    {
                        param_Category = ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM;
                    }
                }

                // This is the same find-or-add group-row logic as MakeLeftGrid, applied to the
                // right grid and driven by the category after any remapping.
                switch (param_Category)
                {
                    case ENUM_PARAM_GROUP.PARAM_GROUP_CTRL_PARAM:             // 制御パラメータ
                        bool isSamePARAM_CTRL = false;
                        for (int row = 0; row < C1_RightTree_Grid.Rows.Count - 1; row++)
                        {
                            if ((string)C1_RightTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002033))
                            {
                                isSamePARAM_CTRL = true;
                                break;
                            }
                        }

                        if (!isSamePARAM_CTRL)
                        {
                            m_handller.GridAddNodeItem(C1_RightTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002033), 0);
                        }
                        break;
                    case ENUM_PARAM_GROUP.PARAM_GROUP_INPUT_SIGNAL:           // 入力信号
                        bool isSameINPUTSIGNAL = false;
                        for (int row = 0; row < C1_RightTree_Grid.Rows.Count - 1; row++)
                        {
                            if ((string)C1_RightTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002034))
                            {
                                isSameINPUTSIGNAL = true;
                                break;
                            }
                        }

                        if (!isSameINPUTSIGNAL)
                        {
                            m_handller.GridAddNodeItem(C1_RightTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002034), 0);
                        }
                        break;
                    case ENUM_PARAM_GROUP.PARAM_GROUP_LIMITOR:                // リミッタ
                        bool isSamePARAM_GROUP_LIMITOR = false;
                        for (int row = 0; row < C1_RightTree_Grid.Rows.Count - 1; row++)
                        {
                            if ((string)C1_RightTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002035))
                            {
                                isSamePARAM_GROUP_LIMITOR = true;
                                break;
                            }
                        }

                        if (!isSamePARAM_GROUP_LIMITOR)
                        {
                            m_handller.GridAddNodeItem(C1_RightTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002035), 0);
                        }
                        break;
                    case ENUM_PARAM_GROUP.PARAM_GROUP_ALARM:                  // アラーム
                        bool isSameALARM = false;
                        for (int row = 0; row < C1_RightTree_Grid.Rows.Count - 1; row++)
                        {
                            if ((string)C1_RightTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002036))
                            {
                                isSameALARM = true;
                                break;
                            }
                        }

                        if (!isSameALARM)
                        {
                            m_handller.GridAddNodeItem(C1_RightTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002036), 0);
                        }
                        break;
                    case ENUM_PARAM_GROUP.PARAM_GROUP_ROOP_DIRECT:            // ループ直接操作
                        bool isSamePARAM_GROUP_ROOP_DIRECT = false;
                        for (int row = 0; row < C1_RightTree_Grid.Rows.Count - 1; row++)
                        {
                            if ((string)C1_RightTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002037))
                            {
                                isSamePARAM_GROUP_ROOP_DIRECT = true;
                                break;
                            }
                        }

                        if (!isSamePARAM_GROUP_ROOP_DIRECT)
                        {
                            m_handller.GridAddNodeItem(C1_RightTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002037), 0);
                        }
                        break;
                    case ENUM_PARAM_GROUP.PARAM_GROUP_RISE_TEMP:              // 昇温制御
                        bool isSamePARAM_GROUP_RISE_TEMP = false;
                        for (int row = 0; row < C1_RightTree_Grid.Rows.Count - 1; row++)
                        {
                            if ((string)C1_RightTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002038))
                            {
                                isSamePARAM_GROUP_RISE_TEMP = true;
                                break;
                            }
                        }

                        if (!isSamePARAM_GROUP_RISE_TEMP)
                        {
                            m_handller.GridAddNodeItem(C1_RightTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002038), 0);
                        }
                        break;
                    case ENUM_PARAM_GROUP.PARAM_GROUP_RISE_TEMP_SAME:         // 昇温制御（同調時）
                        bool isSamePARAM_GROUP_RISE_TEMP_SAME = false;
                        for (int row = 0; row < C1_RightTree_Grid.Rows.Count - 1; row++)
                        {
                            if ((string)C1_RightTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002039))
                            {
                                isSamePARAM_GROUP_RISE_TEMP_SAME = true;
                                break;
                            }
                        }

                        if (!isSamePARAM_GROUP_RISE_TEMP_SAME)
                        {
                            m_handller.GridAddNodeItem(C1_RightTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002039), 0);
                        }
                        break;
                    case ENUM_PARAM_GROUP.PARAM_GROUP_AUTO_TURNING:           // オートチューニング
                        bool isSamePARAM_GROUP_AUTO_TURNING = false;
                        for (int row = 0; row < C1_RightTree_Grid.Rows.Count - 1; row++)
                        {
                            if ((string)C1_RightTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002040))
                            {
                                isSamePARAM_GROUP_AUTO_TURNING = true;
                                break;
                            }
                        }

                        if (!isSamePARAM_GROUP_AUTO_TURNING)
                        {
                            m_handller.GridAddNodeItem(C1_RightTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002040), 0);
                        }
                        break;
                    case ENUM_PARAM_GROUP.PARAM_GROUP_DISTURB_SUPPRESSION:    // 外乱抑制
                        bool isSamePARAM_GROUP_DISTURB_SUPPRESSION = false;
                        for (int row = 0; row < C1_RightTree_Grid.Rows.Count - 1; row++)
                        {
                            if ((string)C1_RightTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002041))
                            {
                                isSamePARAM_GROUP_DISTURB_SUPPRESSION = true;
                                break;
                            }
                        }

                        if (!isSamePARAM_GROUP_DISTURB_SUPPRESSION)
                        {
                            m_handller.GridAddNodeItem(C1_RightTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002041), 0);
                        }
                        break;
                    case ENUM_PARAM_GROUP.PARAM_GROUP_OVER_SHOOT:             // オーバーシュート抑制
                        bool isSamePARAM_GROUP_OVER_SHOOT = false;
                        for (int row = 0; row < C1_RightTree_Grid.Rows.Count - 1; row++)
                        {
                            if ((string)C1_RightTree_Grid[row, 0] == m_stringTable.GetString(GXW3StringID.GXW3_ID2002042))
                            {
                                isSamePARAM_GROUP_OVER_SHOOT = true;
                                break;
                            }
                        }

                        if (!isSamePARAM_GROUP_OVER_SHOOT)
                        {
                            m_handller.GridAddNodeItem(C1_RightTree_Grid, m_stringTable.GetString(GXW3StringID.GXW3_ID2002042), 0);
                        }
                        break;
                }

                // As on the left, each entry becomes a level 1 row under the latest group row. Its
                // access text comes from the stored Data_Access of the entry, not from a State
                // definition.
                m_handller.GridAddNodeItem(C1_RightTree_Grid, item.ParamData.szParamName, 1);
                switch (item.ParamData.Data_Access)
                {
                    case ENUM_DATA_ACCESS.DATA_ACCESS_R:
                        C1_RightTree_Grid[C1_RightTree_Grid.Rows.Count - 1, 2] = m_stringTable.GetString(GXW3StringID.GXW3_ID2030007);
                        break;
                    case ENUM_DATA_ACCESS.DATA_ACCESS_W:
                        C1_RightTree_Grid[C1_RightTree_Grid.Rows.Count - 1, 2] = m_stringTable.GetString(GXW3StringID.GXW3_ID2030008);
                        break;
                    case ENUM_DATA_ACCESS.DATA_ACCESS_RW:
                        C1_RightTree_Grid[C1_RightTree_Grid.Rows.Count - 1, 2] = m_stringTable.GetString(GXW3StringID.GXW3_ID2030009);
                        break;
                }
            }

            // The check box column is centered the same way on all five right grids.
            m_c1FlexGrid_RightTree_Common.Cols[1].ImageAlign = ImageAlignEnum.CenterCenter;
            m_c1FlexGrid_RightTree_CH1.Cols[1].ImageAlign = ImageAlignEnum.CenterCenter;
            m_c1FlexGrid_RightTree_CH2.Cols[1].ImageAlign = ImageAlignEnum.CenterCenter;
            m_c1FlexGrid_RightTree_CH3.Cols[1].ImageAlign = ImageAlignEnum.CenterCenter;
            m_c1FlexGrid_RightTree_CH4.Cols[1].ImageAlign = ImageAlignEnum.CenterCenter;

            // As in MakeLeftGrid, every data row gets an unchecked box in column 1. After each
            // rebuild, nothing on the right is checked.
            CellRange_Common = m_c1FlexGrid_RightTree_Common.GetCellRange(1, 1, m_c1FlexGrid_RightTree_Common.Rows.Count - 1, 1);
            CellRange_CH1 = m_c1FlexGrid_RightTree_CH1.GetCellRange(1, 1, m_c1FlexGrid_RightTree_CH1.Rows.Count - 1, 1);
            CellRange_CH2 = m_c1FlexGrid_RightTree_CH2.GetCellRange(1, 1, m_c1FlexGrid_RightTree_CH2.Rows.Count - 1, 1);
            CellRange_CH3 = m_c1FlexGrid_RightTree_CH3.GetCellRange(1, 1, m_c1FlexGrid_RightTree_CH3.Rows.Count - 1, 1);
            CellRange_CH4 = m_c1FlexGrid_RightTree_CH4.GetCellRange(1, 1, m_c1FlexGrid_RightTree_CH4.Rows.Count - 1, 1);

            if (1 < m_c1FlexGrid_RightTree_Common.Rows.Count)
            {
                CellRange_Common.Checkbox = CheckEnum.Unchecked;
            }
            if (1 < m_c1FlexGrid_RightTree_CH1.Rows.Count)
            {
                CellRange_CH1.Checkbox = CheckEnum.Unchecked;
            }
            if (1 < m_c1FlexGrid_RightTree_CH2.Rows.Count)
            {
                CellRange_CH2.Checkbox = CheckEnum.Unchecked;
            }
            if (1 < m_c1FlexGrid_RightTree_CH3.Rows.Count)
            {
                CellRange_CH3.Checkbox = CheckEnum.Unchecked;
            }
            if (1 < m_c1FlexGrid_RightTree_CH4.Rows.Count)
            {
                CellRange_CH4.Checkbox = CheckEnum.Unchecked;
            }
        }

        /// <summary>
        /// モニタ登録項目追加ボタン処理
        /// </summary>
        /// <param name="iCH">チャンネル番号</param>
        /// <param name="c1FrexGrid_Add">左画面グリッド</param>
        /// <param name="c1FrexGrid_View">右画面グリッド</param>
        private void AddCheckParam(int iCH, C1FlexGrid c1FrexGrid_Add, C1FlexGrid c1FrexGrid_View)
        {
            // iCH is 0 for the common page and 1 to 4 for a channel page. It is stored on each new
            // entry, used to detect duplicates, and, minus 1, used as the channel index for keys,
            // addresses and the per-channel unit lists.
            CellRange CellRange_Add;

            // 全表示用データ格納変数
            State state;
            List<Dictionary<int, State.Data>> defaultParmeter = new List<Dictionary<int, State.Data>>();

            // The definitions are fetched again from a new State object for the parent's control
            // mode, the same source MakeLeftGrid used. This lets each checked row's name be
            // matched back to its full definition.
            if (!m_handller.GetIsQMode())
            {
                // 制御方式別の全パラメータリストを取得
                switch (m_Parent.m_controlMode)
                {
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_NORMAL:          // 通常昇温
                        state = new NormalState(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_HEATCOOL:        // 通常昇温＋冷却制御
                        state = new HeatCoolState(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_HEATCOOL_EX:     // 通常昇温＋冷却制御＋強制冷却制御
                        state = new HeatCoolExState(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_MIXTURE:         // 混合流量制御
                        state = new MixtureState(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_MIXTURE_EX:      // 混合流量制御＋強制冷却
                        state = new MixtureExState(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_POSITION:        // 位置制御
                        state = new PositionState(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_POSITION_EX:     // 位置制御＋強制冷却
                        state = new PositionExState(m_Parent.m_iCH);
                        break;
                    // Unlike MakeLeftGrid, an unknown control mode returns here at once and
                    // nothing is added.
                    default:
                        return;
                }
                state.GetRegistDefaultDataList(ref defaultParmeter);
            }
            else
            {
                // 制御方式別の全パラメータリストを取得
                switch (m_Parent.m_controlMode)
                {
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_NORMAL:          // 通常昇温
                        state = new NormalState_Q(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_HEATCOOL:        // 通常昇温＋冷却制御
                        state = new HeatCoolState_Q(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_HEATCOOL_EX:     // 通常昇温＋冷却制御＋強制冷却制御
                        state = new HeatCoolExState_Q(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_MIXTURE:         // 混合流量制御
                        state = new MixtureState_Q(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_MIXTURE_EX:      // 混合流量制御＋強制冷却
                        state = new MixtureExState_Q(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_POSITION:        // 位置制御
                        state = new PositionState_Q(m_Parent.m_iCH);
                        break;
                    case (short)ENUM_CONTROL_MODE.CONTROL_MODE_POSITION_EX:     // 位置制御＋強制冷却
                        state = new PositionExState_Q(m_Parent.m_iCH);
                        break;
                    default:
                        return;
                }
                state.GetRegistDefaultDataList(ref defaultParmeter);
            }

            // パラメータデータ取得
            for (int index = 0; index < c1FrexGrid_Add.Rows.Count; index++)
            {
                // Row 0 is the header and carries no check box, so only data rows with a Checked
                // box in column 1 go on. A checked group row adds nothing unless some definition
                // has the same name as the group text.
                CellRange_Add = c1FrexGrid_Add.GetCellRange(index, 1, index, 1);
                if (CheckEnum.Checked == CellRange_Add.Checkbox)
                {
                    // A parameter already registered on this page is skipped; the match needs both
                    // the same name and the same iCH. The same name can still be registered once
                    // per channel and once on the common page.
                    bool isSame = false;
                    foreach (TempTurningDlg.GRID_DATA item in m_stMonDataList)
                    {
                        if (item.ParamData.szParamName == (string)c1FrexGrid_Add[index, 0] && item.iCH == iCH)
                        {
                            isSame = true;
                            break;
                        }
                    }

                    if (!isSame)
                    {
                        // isAdd ends the search at the first matching definition, both within this
                        // dictionary and across the rest of the list.
                        bool isAdd = false;
                        for (int cnt = 0; cnt < defaultParmeter.Count; cnt++)
                        {
                            if (isAdd)
                            {
                                break;
                            }

                            foreach (KeyValuePair<int, State.Data> kvp in defaultParmeter[cnt])
                            {
                                // On the common page (iCH 0), a definition under any channel key
                                // is accepted and the first name match is used. On a channel page,
                                // only the key equal to iCH - 1 qualifies; for example, page CH2
                                // accepts key 1 only.
                                if (iCH == 0 || iCH - 1 == kvp.Key)
                                {
                                    if (kvp.Value.szParamName == (string)c1FrexGrid_Add[index, 0])
                                    {
                                        // The new entry takes its fields from the State
                                        // definition. Only the name was read from the grid row.
                                        TempTurningDlg.GRID_DATA stWriteMonData = new TempTurningDlg.GRID_DATA();

                                        stWriteMonData.iCH = iCH;                              // チャンネル番号
                                        stWriteMonData.ParamData.CHCommflg = kvp.Value.commflg;                // 通信共通フラグ
                                        stWriteMonData.ParamData.Param_Category = kvp.Value.category;          // モニタパラメータカテゴリ
                                        stWriteMonData.ParamData.szParamName = kvp.Value.szParamName;          // パラメータ名称
                                        stWriteMonData.ParamData.chart_Type = kvp.Value.chart_Type;            // 記録設定
                                        stWriteMonData.ParamData.Data_Type = kvp.Value.data_Type;              // データ形式
                                        stWriteMonData.ParamData.DeviceType = kvp.Value.deviceType;            // デバイス種別
                                        stWriteMonData.ParamData.ProtWay = kvp.Value.protWay;                  // 通信方式
                                        // Graph display starts on and is switched off for a fixed
                                        // list of parameter names. The Q-mode list is the standard
                                        // list plus the GXW3_ID2002049 and GXW3_ID2002018 names.
                                        stWriteMonData.ParamData.Dispgraph = true;
                                        if (m_handller.GetIsQMode())
                                        {
                                            // 画面に表示しないパラメータはグラフ表示をfalseにする
                                            if (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002016) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002017) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002019) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002026) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002065) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002066) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002004) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002005) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002029) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002030) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002032) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002048) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002022) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002023) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002021) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002049) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002018) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002058) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002025))
                                            {
                                                stWriteMonData.ParamData.Dispgraph = false;     // 画面に表示させない
                                            }
                                        }
                                        else
                                        {
                                            // 画面に表示しないパラメータはグラフ表示をfalseにする
                                            if (kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002016) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002017) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002019) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002026) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002065) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002066) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002004) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002005) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002029) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002030) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002032) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002048) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002022) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002023) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002021) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002058) ||
                                                kvp.Value.szParamName == m_stringTable.GetString(GXW3StringID.GXW3_ID2002025))
                                            {
                                                stWriteMonData.ParamData.Dispgraph = false;   // 画面に表示させない
                                            }
                                        }

                                        // X and Y devices add the zero-based channel key to the
                                        // base address in both modes. In standard mode, a U-device
                                        // parameter steps by 200 per channel: base 100 on page CH3
                                        // gives 100 + 2 * 200 = 500. Word-split-bit data keeps the
                                        // base address unchanged. Other device types leave
                                        // dAddress at its default.
                                        if (!m_handller.GetIsQMode())
                                        {
                                            switch (stWriteMonData.ParamData.DeviceType)          // デバイス種別
                                            {
                                                case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_X:
                                                    // For X and Y devices, kvp.Key is the offset: a base
                                                    // of 40 under key 2 gives 42.
                                                    stWriteMonData.ParamData.dAddress = kvp.Value.dAddress + kvp.Key;
                                                    break;
                                                case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_Y:
                                                    stWriteMonData.ParamData.dAddress = kvp.Value.dAddress + kvp.Key;
                                                    break;
                                                case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_U:
                                                    stWriteMonData.ParamData.dAddress = kvp.Value.dAddress + ((iCH - 1) * 200);
                                                    if (kvp.Value.data_Type == ENUM_PARAM_DATATYPE.DATATYPE_WORD_SEPALATE_BIT)
                                                    {
                                                        // This overrides the per-channel offset just
                                                        // computed, so every channel's word-split-bit entry
                                                        // points at the same base address.
                                                        stWriteMonData.ParamData.dAddress = kvp.Value.dAddress;
                                                    }
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            switch (stWriteMonData.ParamData.DeviceType)          // デバイス種別
                                            {
                                                case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_X:
                                                    stWriteMonData.ParamData.dAddress = kvp.Value.dAddress + kvp.Key;
                                                    break;
                                                case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_Y:
                                                    stWriteMonData.ParamData.dAddress = kvp.Value.dAddress + kvp.Key;
                                                    break;
                                                case TempTurningHandller.TEMPTURNING_DEVICE_TYPE.TEMPTURNING_DEVICE_U:
                                                    // In Q mode, the handler computes the U-device
                                                    // address from the definition's variable name and
                                                    // the zero-based channel index, instead of using the
                                                    // 200-step offset.
                                                    stWriteMonData.ParamData.dAddress = m_handller.GetParamAddressQ(kvp.Value.szVariableName, iCH - 1);
                                                    break;
                                            }
                                        }

                                        // Common entries have iCH 0, which gives -1 here. Clamping
                                        // to 0 makes them read the first channel's element of the
                                        // parent's per-channel lists, so common parameters with
                                        // input-range units follow CH1.
                                        int iChIndex = iCH - 1;
                                        if (0 > iChIndex)
                                        {
                                            iChIndex = 0;
                                        }

                                        // ENG_UNIT_INPUTRANGE and MIN_INC_INPUTRANGE mark values
                                        // that depend on the channel's input range. The actual
                                        // unit and minimum increment are then taken from the
                                        // parent's per-channel lists, not from the definition.
                                        if (ENUM_ENG_UNIT.ENG_UNIT_INPUTRANGE == kvp.Value.engUnit)
                                        {
                                            stWriteMonData.ParamData.Data_EngUnit = m_Parent.m_engUnit_CHList[iChIndex];
                                        }
                                        else
                                        {
                                            stWriteMonData.ParamData.Data_EngUnit = kvp.Value.engUnit;
                                        }

                                        if (ENUM_MIN_INC.MIN_INC_INPUTRANGE == kvp.Value.minInc)
                                        {
                                            stWriteMonData.ParamData.Data_MinInc = m_Parent.m_minInc_CHList[iChIndex];
                                        }
                                        else
                                        {
                                            stWriteMonData.ParamData.Data_MinInc = kvp.Value.minInc;
                                        }

                                        // Access mode and the combo-value dictionary come straight
                                        // from the definition. MakeRightGrid later reads
                                        // Data_Access from here to write the access text.
                                        stWriteMonData.ParamData.Data_Access = kvp.Value.access;              // データアクセス
                                        stWriteMonData.ParamData.Dictionary_ComboVal = kvp.Value.Dictionary_ComboVal;         // 辞書形式コンボ内容情報

                                        // The colour comes from n = parent monitor rows - 1 +
                                        // m_AddParamIndex. For n from 1 to 8, the second switch
                                        // maps n directly, Blue through Purple. Above 8, the
                                        // remainder of n / 8 is used, with 0 meaning Purple, so
                                        // the eight colours repeat: n = 9 gives Blue, n = 12 gives
                                        // 4 (Orange), and n = 16 gives Purple. When n is 0 or
                                        // less, no case matches and monitorColor keeps its
                                        // default.
                                        if (m_Parent.m_c1FlexGrid_MonStatus.Rows.Count - 1 + m_AddParamIndex > 8)
                                        {
                                            int Index = 0;
                                            Math.DivRem(m_Parent.m_c1FlexGrid_MonStatus.Rows.Count - 1 + m_AddParamIndex, 8, out Index);
                                            switch (Index)
                                            {
                                                case 1: stWriteMonData.ParamData.monitorColor = System.Drawing.Color.Blue; break;   // モニタ色
                                                case 2: stWriteMonData.ParamData.monitorColor = System.Drawing.Color.Red; break;   // モニタ色
                                                case 3: stWriteMonData.ParamData.monitorColor = System.Drawing.Color.LightGreen; break;   // モニタ色
                                                case 4: stWriteMonData.ParamData.monitorColor = System.Drawing.Color.Orange; break;   // モニタ色
                                                case 5: stWriteMonData.ParamData.monitorColor = System.Drawing.Color.Yellow; break;   // モニタ色
                                                case 6: stWriteMonData.ParamData.monitorColor = System.Drawing.Color.Pink; break;   // モニタ色
                                                case 7: stWriteMonData.ParamData.monitorColor = System.Drawing.Color.LightBlue; break;   // モニタ色
                                                case 0: stWriteMonData.ParamData.monitorColor = System.Drawing.Color.Purple; break;   // モニタ色
                                            }
                                        }
                                        else
                                        {
                                            switch (m_Parent.m_c1FlexGrid_MonStatus.Rows.Count - 1 + m_AddParamIndex)
                                            {
                                                case 1: stWriteMonData.ParamData.monitorColor = System.Drawing.Color.Blue; break;   // モニタ色
                                                case 2: stWriteMonData.ParamData.monitorColor = System.Drawing.Color.Red; break;   // モニタ色
                                                case 3: stWriteMonData.ParamData.monitorColor = System.Drawing.Color.LightGreen; break;   // モニタ色
                                                case 4: stWriteMonData.ParamData.monitorColor = System.Drawing.Color.Orange; break;   // モニタ色
                                                case 5: stWriteMonData.ParamData.monitorColor = System.Drawing.Color.Yellow; break;   // モニタ色
                                                case 6: stWriteMonData.ParamData.monitorColor = System.Drawing.Color.Pink; break;   // モニタ色
                                                case 7: stWriteMonData.ParamData.monitorColor = System.Drawing.Color.LightBlue; break;   // モニタ色
                                                case 8: stWriteMonData.ParamData.monitorColor = System.Drawing.Color.Purple; break;   // モニタ色
                                            }
                                        }

                                        // The row index is the parent monitor row count plus the
                                        // adds so far, one more than the n used for the colour,
                                        // and the column is fixed at 2. DeleteCheckParam and
                                        // MonDataListReNumber later rewrite iRowIndex from list
                                        // positions, so this value holds only until one of them
                                        // runs.
                                        stWriteMonData.ParamData.iRowIndex = m_Parent.m_c1FlexGrid_MonStatus.Rows.Count + m_AddParamIndex;   // 行のINDEX値
                                        stWriteMonData.ParamData.iColIndex = 2;                                                     // 列のINDEX値

                                        // リストに追加
                                        int Continue_index = 0;

                                        // This loop finds the insert position so that one page's
                                        // entries keep the order of the left grid rows. It walks
                                        // the left rows in order. For each row, Continue_index
                                        // moves forward to the next entry with the same iCH, then
                                        // past any run of entries named like that row. When the
                                        // walk reaches the new parameter's row, the entry is
                                        // inserted at Continue_index. If no same-page entry
                                        // remains ahead, the index has reached Count and the entry
                                        // goes to the end.
                                        for (int row = 0; row < c1FrexGrid_Add.Rows.Count; row++)
                                        {
                                            for (; Continue_index < m_stMonDataList.Count; Continue_index++)
                                            {
                                                // Entries of other pages are passed over, so the new
                                                // entry lands after them, or among its own page's
                                                // entries.
                                                if (m_stMonDataList[Continue_index].iCH == iCH)
                                                {
                                                    break;
                                                }
                                            }

                                            if (Continue_index < m_stMonDataList.Count)
                                            {
                                                // If the entry under the cursor belongs to this row,
                                                // the cursor steps past it, so an item from a later
                                                // left row is inserted after it.
                                                if (m_stMonDataList[Continue_index].ParamData.szParamName == (string)c1FrexGrid_Add[row, 0])
                                                {
                                                    for (; Continue_index < m_stMonDataList.Count; Continue_index++)
                                                    {
                                                        if (m_stMonDataList[Continue_index].ParamData.szParamName != (string)c1FrexGrid_Add[row, 0])
                                                        {
                                                            break;
                                                        }
                                                    }
                                                }
                                            }

                                            if (stWriteMonData.ParamData.szParamName == (string)c1FrexGrid_Add[row, 0])
                                            {
                                                // Example: the list holds CH1 A and CH1 C, the left
                                                // rows are A, B, C, and B is being added. At row A
                                                // the cursor passes entry A to position 1. At row B,
                                                // entry 1 is C, which does not match B, so B is
                                                // inserted at 1, giving A, B, C.
                                                m_stMonDataList.Insert(Continue_index, stWriteMonData);
                                                break;
                                            }
                                        }

                                        // m_AddParamIndex counts every add in this dialog and
                                        // never goes down, even when entries are deleted later, so
                                        // each new entry's colour and row index move on by one.
                                        m_AddParamIndex++;
                                        isAdd = true;

                                        // Leaves the dictionary scan; together with isAdd, one
                                        // checked row adds at most one entry.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// モニタ登録項目削除ボタン処理
        /// </summary>
        /// <param name="iCH">チャンネル番号</param>
        /// <param name="c1FrexGrid_Add">左画面グリッド</param>
        /// <param name="c1FrexGrid_View">右画面グリッド</param>
        private void DeleteCheckParam(int iCH, C1FlexGrid c1FrexGrid_Add, C1FlexGrid c1FrexGrid_View)
        {
            // パラメータデータ取得
            for (int index = 0; index < c1FrexGrid_View.Rows.Count; index++)
            {
                // Works from the checked rows of the right grid. For each checked row, list
                // entries with the same name and the same iCH are removed, and the entries behind
                // them are renumbered.
                CellRange CellRange_View;
                CellRange_View = c1FrexGrid_View.GetCellRange(index, 1, index, 1);
                bool isSame = false;
                if (CheckEnum.Checked == CellRange_View.Checkbox)
                {
                    // Once a removal has happened, isSame stays true for the rest of the scan.
                    // Every later entry then gets iRowIndex = list position + 2, the numbering
                    // MonDataListReNumber uses, while entries in front of the removed one keep
                    // their values.
                    for (int writeIndex = 0; writeIndex < m_stMonDataList.Count; writeIndex++)
                    {
                        if (isSame)
                        {
                            m_stMonDataList[writeIndex].ParamData.iRowIndex = writeIndex + 2;     // 行のINDEX値
                        }

                        // Both name and page must match, so deleting on CH2 leaves an entry of the
                        // same name registered on CH1 or on the common page.
                        if (m_stMonDataList[writeIndex].ParamData.szParamName == (string)c1FrexGrid_View[index, 0] && m_stMonDataList[writeIndex].iCH == iCH)
                        {
                            int iRowIndex = m_stMonDataList[writeIndex].ParamData.iRowIndex;
                            m_stMonDataList.Remove(m_stMonDataList[writeIndex]);
                            // If the removed entry was the last one, nothing follows it to
                            // renumber and the scan ends.
                            if (writeIndex >= m_stMonDataList.Count)
                            {
                                break;
                            }
                            // The entry that moved into writeIndex is renumbered here, unless the
                            // removed entry's row index equalled the parent monitor grid's row
                            // count. Example: entries A, B and C with row indexes 2, 3 and 4;
                            // removing A leaves B at position 0 and C at position 1, and they get
                            // 2 and 3.
                            if (iRowIndex != m_Parent.m_c1FlexGrid_MonStatus.Rows.Count)
                            {
                                m_stMonDataList[writeIndex].ParamData.iRowIndex = writeIndex + 2; // 行のINDEX値
                            }
                            isSame = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ダイアログ右表示用グリッド更新処理
        /// </summary>
        private void UpdateRightGrid()
        {
            // RemoveRange(1, Count - 1) keeps row 0, the header, and drops every other row; with
            // only the header left, the count is 0 and nothing is removed. All five right grids
            // are cleared, not just the edited page, because MakeRightGrid appends a row for every
            // entry in the list and would otherwise add each one a second time.
            m_c1FlexGrid_RightTree_Common.Rows.RemoveRange(1, m_c1FlexGrid_RightTree_Common.Rows.Count - 1);
            m_c1FlexGrid_RightTree_CH1.Rows.RemoveRange(1, m_c1FlexGrid_RightTree_CH1.Rows.Count - 1);
            m_c1FlexGrid_RightTree_CH2.Rows.RemoveRange(1, m_c1FlexGrid_RightTree_CH2.Rows.Count - 1);
            m_c1FlexGrid_RightTree_CH3.Rows.RemoveRange(1, m_c1FlexGrid_RightTree_CH3.Rows.Count - 1);
            m_c1FlexGrid_RightTree_CH4.Rows.RemoveRange(1, m_c1FlexGrid_RightTree_CH4.Rows.Count - 1);

            // Check marks on the right grids are not kept: the rebuild gives every row a new
            // unchecked box.
            MakeRightGrid();
        }

        #region イベント
        /// <summary>
        /// ダイアログ表示時の処理
        /// </summary>
        private void MonRegistDlg_Load(object sender, EventArgs e)
        {
            // The left grids need the parent's control mode, and the right grids need the list
            // from SetMonParamDataList, so both must be in place before the form is shown.
            MakeLeftGrid();
            MakeRightGrid();
            // All five panels share one location and size, so visibility alone decides which page
            // shows. The common page shows first.
            m_panel_Common.Visible = true;
            m_panel_CH1.Visible = false;
            m_panel_CH2.Visible = false;
            m_panel_CH3.Visible = false;
            m_panel_CH4.Visible = false;
        }

        /// <summary>
        /// OKボタンをクリックしたときの処理
        /// </summary>
        private void m_button_OK_Click(object sender, EventArgs e)
        {
            // Row indexes are rewritten to list position + 2 before closing. The button's
            // designer-set DialogResult of OK is what tells the caller the edits were accepted.
            MonDataListReNumber();
            Close();
        }

        /// <summary>
        /// キャンセルボタンをクリックしたときの処理
        /// </summary>
        private void m_button_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel does not renumber. The list still holds any adds or deletes already made, and
            // the designer-set DialogResult is Cancel.
            Close();
        }

        /// <summary>
        /// 左のツリーのノード選択
        /// </summary>
        private void m_Param_treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // e.Node.Index is the node's position among its siblings. 0 is the common node, and
            // also the root, and 1 to 4 are CH1 to CH4. Each case shows exactly one panel; the
            // default branch leaves the panels as they are.
            switch (e.Node.Index)
            {
                case 0:
                    m_panel_Common.Visible = true;
                    m_panel_CH1.Visible = false;
                    m_panel_CH2.Visible = false;
                    m_panel_CH3.Visible = false;
                    m_panel_CH4.Visible = false;
                    break;
                case 1:
                    m_panel_Common.Visible = false;
                    m_panel_CH1.Visible = true;
                    m_panel_CH2.Visible = false;
                    m_panel_CH3.Visible = false;
                    m_panel_CH4.Visible = false;
                    break;
                case 2:
                    m_panel_Common.Visible = false;
                    m_panel_CH1.Visible = false;
                    m_panel_CH2.Visible = true;
                    m_panel_CH3.Visible = false;
                    m_panel_CH4.Visible = false;
                    break;
                case 3:
                    m_panel_Common.Visible = false;
                    m_panel_CH1.Visible = false;
                    m_panel_CH2.Visible = false;
                    m_panel_CH3.Visible = true;
                    m_panel_CH4.Visible = false;
                    break;
                case 4:
                    m_panel_Common.Visible = false;
                    m_panel_CH1.Visible = false;
                    m_panel_CH2.Visible = false;
                    m_panel_CH3.Visible = false;
                    m_panel_CH4.Visible = true;
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// 共通左表示用グリッドダブルクリック処理
        /// </summary>
        private void m_c1FlexGrid_LeftTree_Common_DoubleClick(object sender, EventArgs e)
        {
            // Toggles the column 1 check box on each row the grid reports as selected. Checked
            // becomes Unchecked, and any other state becomes Checked.
            for (int i = 0; i < m_c1FlexGrid_LeftTree_Common.Rows.Count; i++)
            {
                if (m_c1FlexGrid_LeftTree_Common.Rows[i].Selected)
                {
                    CellRange CellRange_Add;
                    CellRange_Add = m_c1FlexGrid_LeftTree_Common.GetCellRange(i, 1, i, 1);
                    // Only an exact Checked state counts as on, so a box that was None or
                    // Unchecked becomes Checked.
                    if (CheckEnum.Checked == CellRange_Add.Checkbox)
                    {
                        CellRange_Add.Checkbox = CheckEnum.Unchecked;
                    }
                    else
                    {
                        CellRange_Add.Checkbox = CheckEnum.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// CH1左表示用グリッドダブルクリック処理
        /// </summary>
        private void m_c1FlexGrid_LeftTree_CH1_DoubleClick(object sender, EventArgs e)
        {
            // The same toggle is applied to the CH1 left grid. Each double-click handler works
            // only on its own grid.
            for (int i = 0; i < m_c1FlexGrid_LeftTree_CH1.Rows.Count; i++)
            {
                if (m_c1FlexGrid_LeftTree_CH1.Rows[i].Selected)
                {
                    CellRange CellRange_Add;
                    CellRange_Add = m_c1FlexGrid_LeftTree_CH1.GetCellRange(i, 1, i, 1);
                    if (CheckEnum.Checked == CellRange_Add.Checkbox)
                    {
                        CellRange_Add.Checkbox = CheckEnum.Unchecked;
                    }
                    else
                    {
                        CellRange_Add.Checkbox = CheckEnum.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// CH2左表示用グリッドダブルクリック処理
        /// </summary>
        private void m_c1FlexGrid_LeftTree_CH2_DoubleClick(object sender, EventArgs e)
        {
            // The same toggle is applied to the CH2 left grid; a checked row here is what the CH2
            // Add button picks up.
            for (int i = 0; i < m_c1FlexGrid_LeftTree_CH2.Rows.Count; i++)
            {
                if (m_c1FlexGrid_LeftTree_CH2.Rows[i].Selected)
                {
                    CellRange CellRange_Add;
                    CellRange_Add = m_c1FlexGrid_LeftTree_CH2.GetCellRange(i, 1, i, 1);
                    if (CheckEnum.Checked == CellRange_Add.Checkbox)
                    {
                        CellRange_Add.Checkbox = CheckEnum.Unchecked;
                    }
                    else
                    {
                        CellRange_Add.Checkbox = CheckEnum.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// CH3左表示用グリッドダブルクリック処理
        /// </summary>
        private void m_c1FlexGrid_LeftTree_CH3_DoubleClick(object sender, EventArgs e)
        {
            // The same toggle is applied to the CH3 left grid; a checked row here is what the CH3
            // Add button picks up.
            for (int i = 0; i < m_c1FlexGrid_LeftTree_CH3.Rows.Count; i++)
            {
                if (m_c1FlexGrid_LeftTree_CH3.Rows[i].Selected)
                {
                    CellRange CellRange_Add;
                    CellRange_Add = m_c1FlexGrid_LeftTree_CH3.GetCellRange(i, 1, i, 1);
                    if (CheckEnum.Checked == CellRange_Add.Checkbox)
                    {
                        CellRange_Add.Checkbox = CheckEnum.Unchecked;
                    }
                    else
                    {
                        CellRange_Add.Checkbox = CheckEnum.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// CH4左表示用グリッドダブルクリック処理
        /// </summary>
        private void m_c1FlexGrid_LeftTree_CH4_DoubleClick(object sender, EventArgs e)
        {
            // The same toggle is applied to the CH4 left grid; a checked row here is what the CH4
            // Add button picks up.
            for (int i = 0; i < m_c1FlexGrid_LeftTree_CH4.Rows.Count; i++)
            {
                if (m_c1FlexGrid_LeftTree_CH4.Rows[i].Selected)
                {
                    CellRange CellRange_Add;
                    CellRange_Add = m_c1FlexGrid_LeftTree_CH4.GetCellRange(i, 1, i, 1);
                    if (CheckEnum.Checked == CellRange_Add.Checkbox)
                    {
                        CellRange_Add.Checkbox = CheckEnum.Unchecked;
                    }
                    else
                    {
                        CellRange_Add.Checkbox = CheckEnum.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// 共通右表示用グリッドダブルクリック処理
        /// </summary>
        private void m_c1FlexGrid_RightTree_Common_DoubleClick(object sender, EventArgs e)
        {
            // On the right grids, the toggled check marks decide which entries DeleteCheckParam
            // removes.
            for (int i = 0; i < m_c1FlexGrid_RightTree_Common.Rows.Count; i++)
            {
                if (m_c1FlexGrid_RightTree_Common.Rows[i].Selected)
                {
                    CellRange CellRange_Add;
                    CellRange_Add = m_c1FlexGrid_RightTree_Common.GetCellRange(i, 1, i, 1);
                    if (CheckEnum.Checked == CellRange_Add.Checkbox)
                    {
                        CellRange_Add.Checkbox = CheckEnum.Unchecked;
                    }
                    else
                    {
                        CellRange_Add.Checkbox = CheckEnum.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// CH1右表示用グリッドダブルクリック処理
        /// </summary>
        private void m_c1FlexGrid_RightTree_CH1_DoubleClick(object sender, EventArgs e)
        {
            // The same toggle is applied to the CH1 right grid, choosing entries for the CH1
            // Delete button.
            for (int i = 0; i < m_c1FlexGrid_RightTree_CH1.Rows.Count; i++)
            {
                if (m_c1FlexGrid_RightTree_CH1.Rows[i].Selected)
                {
                    CellRange CellRange_Add;
                    CellRange_Add = m_c1FlexGrid_RightTree_CH1.GetCellRange(i, 1, i, 1);
                    if (CheckEnum.Checked == CellRange_Add.Checkbox)
                    {
                        CellRange_Add.Checkbox = CheckEnum.Unchecked;
                    }
                    else
                    {
                        CellRange_Add.Checkbox = CheckEnum.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// CH2右表示用グリッドダブルクリック処理
        /// </summary>
        private void m_c1FlexGrid_RightTree_CH2_DoubleClick(object sender, EventArgs e)
        {
            // The same toggle is applied to the CH2 right grid, choosing entries for the CH2
            // Delete button.
            for (int i = 0; i < m_c1FlexGrid_RightTree_CH2.Rows.Count; i++)
            {
                if (m_c1FlexGrid_RightTree_CH2.Rows[i].Selected)
                {
                    CellRange CellRange_Add;
                    CellRange_Add = m_c1FlexGrid_RightTree_CH2.GetCellRange(i, 1, i, 1);
                    if (CheckEnum.Checked == CellRange_Add.Checkbox)
                    {
                        CellRange_Add.Checkbox = CheckEnum.Unchecked;
                    }
                    else
                    {
                        CellRange_Add.Checkbox = CheckEnum.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// CH3右表示用グリッドダブルクリック処理
        /// </summary>
        private void m_c1FlexGrid_RightTree_CH3_DoubleClick(object sender, EventArgs e)
        {
            // The same toggle is applied to the CH3 right grid, choosing entries for the CH3
            // Delete button.
            for (int i = 0; i < m_c1FlexGrid_RightTree_CH3.Rows.Count; i++)
            {
                if (m_c1FlexGrid_RightTree_CH3.Rows[i].Selected)
                {
                    CellRange CellRange_Add;
                    CellRange_Add = m_c1FlexGrid_RightTree_CH3.GetCellRange(i, 1, i, 1);
                    if (CheckEnum.Checked == CellRange_Add.Checkbox)
                    {
                        CellRange_Add.Checkbox = CheckEnum.Unchecked;
                    }
                    else
                    {
                        CellRange_Add.Checkbox = CheckEnum.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// CH4右表示用グリッドダブルクリック処理
        /// </summary>
        private void m_c1FlexGrid_RightTree_CH4_DoubleClick(object sender, EventArgs e)
        {
            // The same toggle is applied to the CH4 right grid, choosing entries for the CH4
            // Delete button.
            for (int i = 0; i < m_c1FlexGrid_RightTree_CH4.Rows.Count; i++)
            {
                if (m_c1FlexGrid_RightTree_CH4.Rows[i].Selected)
                {
                    CellRange CellRange_Add;
                    CellRange_Add = m_c1FlexGrid_RightTree_CH4.GetCellRange(i, 1, i, 1);
                    if (CheckEnum.Checked == CellRange_Add.Checkbox)
                    {
                        CellRange_Add.Checkbox = CheckEnum.Unchecked;
                    }
                    else
                    {
                        CellRange_Add.Checkbox = CheckEnum.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// CH1表示用編集処理
        /// </summary>
        private void m_c1FlexGrid_LeftTree_ForCH_BeforeEdit(object sender, RowColEventArgs e)
        {
            // Column 2, the R/W text, is never editable. The
            // designer attaches this handler to the CH1 left grid.
            if (e.Col.Equals(2))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 共通表示用編集処理
        /// </summary>
        private void m_c1FlexGrid_LeftTree_ForCT_BeforeEdit(object sender, RowColEventArgs e)
        {
            // R/W列は編集不可
            // The designer attaches this handler to the common left grid.
            if (e.Col.Equals(2))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 共通モニタ登録項目追加ボタンをクリックしたときの処理
        /// </summary>
        private void m_button_Add_Common_Click(object sender, EventArgs e)
        {
            // Page number 0 marks the common page. AddCheckParam changes only the list, and
            // UpdateRightGrid then redraws all right grids from it.
            AddCheckParam(0, m_c1FlexGrid_LeftTree_Common, m_c1FlexGrid_RightTree_Common);
            UpdateRightGrid();
        }

        /// <summary>
        /// 共通モニタ登録項目削除ボタンをクリックしたときの処理
        /// </summary>
        private void m_button_Delete_Common_Click(object sender, EventArgs e)
        {
            // Deletion reads the checked rows of the common right grid, and the rebuild that
            // follows clears every right-side check mark.
            DeleteCheckParam(0, m_c1FlexGrid_LeftTree_Common, m_c1FlexGrid_RightTree_Common);
            UpdateRightGrid();
        }

        /// <summary>
        /// CH1モニタ登録項目追加ボタンをクリックしたときの処理
        /// </summary>
        private void m_button_Add_CH1_Click(object sender, EventArgs e)
        {
            // Channel buttons pass their own channel number, 1 to 4, which matches the iCH that
            // MakeRightGrid uses to pick the panel.
            AddCheckParam(1, m_c1FlexGrid_LeftTree_CH1, m_c1FlexGrid_RightTree_CH1);
            UpdateRightGrid();
        }

        /// <summary>
        /// CH1モニタ登録項目削除ボタンをクリックしたときの処理
        /// </summary>
        private void m_button_Delete_CH1_Click(object sender, EventArgs e)
        {
            // Removes the checked CH1 entries, then rebuilds the right grids.
            DeleteCheckParam(1, m_c1FlexGrid_LeftTree_CH1, m_c1FlexGrid_RightTree_CH1);
            UpdateRightGrid();
        }

        /// <summary>
        /// CH2モニタ登録項目追加ボタンをクリックしたときの処理
        /// </summary>
        private void m_button_Add_CH2_Click(object sender, EventArgs e)
        {
            // Adds the checked CH2 rows, then rebuilds the right grids so the new entries appear
            // in list order.
            AddCheckParam(2, m_c1FlexGrid_LeftTree_CH2, m_c1FlexGrid_RightTree_CH2);
            UpdateRightGrid();
        }

        /// <summary>
        /// CH2モニタ登録項目削除ボタンをクリックしたときの処理
        /// </summary>
        private void m_button_Delete_CH2_Click(object sender, EventArgs e)
        {
            // Removes the checked CH2 entries, then rebuilds the right grids.
            DeleteCheckParam(2, m_c1FlexGrid_LeftTree_CH2, m_c1FlexGrid_RightTree_CH2);
            UpdateRightGrid();
        }

        /// <summary>
        /// CH3モニタ登録項目追加ボタンをクリックしたときの処理
        /// </summary>
        private void m_button_Add_CH3_Click(object sender, EventArgs e)
        {
            // Adds the checked CH3 rows, then rebuilds the right grids.
            AddCheckParam(3, m_c1FlexGrid_LeftTree_CH3, m_c1FlexGrid_RightTree_CH3);
            UpdateRightGrid();
        }

        /// <summary>
        /// CH3モニタ登録項目削除ボタンをクリックしたときの処理
        /// </summary>
        private void m_button_Delete_CH3_Click(object sender, EventArgs e)
        {
            // Removes the checked CH3 entries, then rebuilds the right grids.
            DeleteCheckParam(3, m_c1FlexGrid_LeftTree_CH3, m_c1FlexGrid_RightTree_CH3);
            UpdateRightGrid();
        }

        /// <summary>
        /// CH4モニタ登録項目追加ボタンをクリックしたときの処理
        /// </summary>
        private void m_button_Add_CH4_Click(object sender, EventArgs e)
        {
            // Adds the checked CH4 rows, then rebuilds the right grids.
            AddCheckParam(4, m_c1FlexGrid_LeftTree_CH4, m_c1FlexGrid_RightTree_CH4);
            UpdateRightGrid();
        }

        /// <summary>
        /// CH4モニタ登録項目削除ボタンをクリックしたときの処理
        /// </summary>
        private void m_button_Delete_CH4_Click(object sender, EventArgs e)
        {
            // Removes the checked CH4 entries, then rebuilds the right grids.
            DeleteCheckParam(4, m_c1FlexGrid_LeftTree_CH4, m_c1FlexGrid_RightTree_CH4);
            UpdateRightGrid();
        }

        /// <summary>
        /// チェックのみにリンク処理
        /// </summary>
        private void CheckLink(object sender, RowColEventArgs e)
        {
            // Copies a row's check state down to the rows just below it in the same column.
            // Checking a child does not change its parent.
            C1FlexGrid C1Tree_Grid = (C1FlexGrid)sender;
            CellRange CellRange_Parent;
            CellRange CellRange_Child;
            // The clicked row's column 0 text is matched against each node's Data, so the node is
            // found by its name. A leaf node has no children, and nothing changes.
            string parentName = (string)C1Tree_Grid[e.Row, 0];

            foreach (Node item in C1Tree_Grid.Nodes)
            {
                if ((string)item.Data == parentName)
                {
                    // The range starts at the clicked row, not at the matched node's own row, and
                    // spans as many rows as the node has direct children. For example, a group at
                    // row 3 with 4 children sets rows 4 to 7. Every pass of this loop makes the
                    // same assignment.
                    for (int cnt = 0; cnt < item.Children; cnt++)
                    {
                        CellRange_Parent = C1Tree_Grid.GetCellRange(e.Row, e.Col, e.Row, e.Col);
                        CellRange_Child = C1Tree_Grid.GetCellRange(e.Row + 1, e.Col, e.Row + item.Children, e.Col);

                        // Any state other than Unchecked, including Checked, is passed to the
                        // children as Checked.
                        if (CheckEnum.Unchecked == CellRange_Parent.Checkbox)
                        {
                            CellRange_Child.Checkbox = CheckEnum.Unchecked;
                        }
                        else
                        {
                            CellRange_Child.Checkbox = CheckEnum.Checked;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 左表示(共通)用グリッドチェック処理
        /// </summary>
        private void m_c1FlexGrid_LeftTree_Common_CellChecked(object sender, RowColEventArgs e)
        {
            // Every left and right grid routes CellChecked here, so a group row cascades the same
            // way on all ten grids.
            CheckLink(sender, e);
        }

        /// <summary>
        /// 左表示(CH1)用グリッドチェック処理
        /// </summary>
        private void m_c1FlexGrid_LeftTree_CH1_CellChecked(object sender, RowColEventArgs e)
        {
            CheckLink(sender, e);
        }

        /// <summary>
        /// 左表示(CH2)用グリッドチェック処理
        /// </summary>
        private void m_c1FlexGrid_LeftTree_CH2_CellChecked(object sender, RowColEventArgs e)
        {
            CheckLink(sender, e);
        }

        /// <summary>
        /// 左表示(CH3)用グリッドチェック処理
        /// </summary>
        private void m_c1FlexGrid_LeftTree_CH3_CellChecked(object sender, RowColEventArgs e)
        {
            CheckLink(sender, e);
        }

        /// <summary>
        /// 左表示(CH4)用グリッドチェック処理
        /// </summary>
        private void m_c1FlexGrid_LeftTree_CH4_CellChecked(object sender, RowColEventArgs e)
        {
            CheckLink(sender, e);
        }

        /// <summary>
        /// 右表示(共通)用グリッドチェック処理
        /// </summary>
        private void m_c1FlexGrid_RightTree_Common_CellChecked(object sender, RowColEventArgs e)
        {
            CheckLink(sender, e);
        }

        /// <summary>
        /// 右表示(CH1)用グリッドチェック処理
        /// </summary>
        private void m_c1FlexGrid_RightTree_CH1_CellChecked(object sender, RowColEventArgs e)
        {
            CheckLink(sender, e);
        }

        /// <summary>
        /// 右表示(CH2)用グリッドチェック処理
        /// </summary>
        private void m_c1FlexGrid_RightTree_CH2_CellChecked(object sender, RowColEventArgs e)
        {
            CheckLink(sender, e);
        }

        /// <summary>
        /// 右表示(CH3)用グリッドチェック処理
        /// </summary>
        private void m_c1FlexGrid_RightTree_CH3_CellChecked(object sender, RowColEventArgs e)
        {
            CheckLink(sender, e);
        }

        /// <summary>
        /// 右表示(CH4)用グリッドチェック処理
        /// </summary>
        private void m_c1FlexGrid_RightTree_CH4_CellChecked(object sender, RowColEventArgs e)
        {
            CheckLink(sender, e);
        }
        #endregion

        /// <summary>
        /// モニタ登録データリスト内のNO順番を再設定
        /// </summary>
        private void MonDataListReNumber()
        {
            // Position 0 maps to row index 2, so three entries get 2, 3 and 4. Writing through the
            // list indexer changes the stored entry itself, which the language allows here only
            // because GRID_DATA is a reference type.
            for (int cnt = 0; cnt < m_stMonDataList.Count; cnt++)
            {
                m_stMonDataList[cnt].ParamData.iRowIndex = 2 + cnt;     // 行のINDEX値
            }
        }
    }
}
