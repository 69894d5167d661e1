/*
 * Edits a list of baseline records in a dialog, keeping the in-memory list m_List_BaseLine and the
 * rows of Lvw_BaseLine in step by index, so row N always shows record N. Selecting a row recolours
 * the rows and runs DataShow, which copies that record into the editing controls: collector,
 * channel, date, time, count and five parallel arrays of sensor text boxes. Add and Modify run
 * ParamCheck and then a collector-plus-channel uniqueness check before GetBaseLineData reads the
 * controls back into a new record. Add, Modify and Delete each update both collections and set
 * m_HasModify. OK then rewrites the stored table from the list.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace IPISystem
{
    /// <summary>
    ///  基线位置配置界面
    /// </summary>
    public partial class BaseLineConfigDlg : Form
    {
        /// <summary>
        /// Selects the item whose text equals SelectedStr. When the text is not among the items,
        /// IndexOf gives -1 and the first item is selected instead: items {"A","B"} with "C" select
        /// index 0. The combo box needs at least one item for index 0 to be valid.
        /// </summary>
        private void LoadComboBoxSelectedIndex(ComboBox CbBControlItem,String SelectedStr)
        {
            int Index;

            Index = CbBControlItem.Items.IndexOf(SelectedStr);
            if(Index < 0)
            {
                Index = 0;
            }

            CbBControlItem.SelectedIndex = Index;
        }

        /// <summary>
        /// Sorting stays None because every handler addresses rows by the same index as
        /// m_List_BaseLine. A sorted view would pair rows with the wrong records. Single, full-row
        /// selection matches the handlers, which read only SelectedIndices[0].
        /// </summary>
        private void InitLvw_BaseLine()
        {
            this.Lvw_BaseLine.LabelEdit = false;
            this.Lvw_BaseLine.AllowColumnReorder = false;
            this.Lvw_BaseLine.CheckBoxes = false;
            this.Lvw_BaseLine.GridLines = true;
            this.Lvw_BaseLine.Sorting = System.Windows.Forms.SortOrder.None;
            this.Lvw_BaseLine.MultiSelect = false;
            this.Lvw_BaseLine.FullRowSelect = true;
        }

        /// <summary>
        /// Storage is touched only when something changed. The table is emptied and the whole list
        /// written back, so afterwards it holds exactly m_List_BaseLine. If every record was
        /// deleted, only the truncate runs and the table ends empty. Setting DialogResult closes
        /// the form when it is shown modally.
        /// </summary>
        private void OnBtnOK(object sender, EventArgs e)
        {
            if (m_HasModify)
            {
                // Truncation must come before AddListItem; in the other order the records just
                // written would be removed or doubled.
                m_BaseLineData_SQL.TruncateTable();
                if (m_List_BaseLine.Count > 0)
                {
                    m_BaseLineData_SQL.AddListItem(m_List_BaseLine);
                }
            }

            DialogResult = DialogResult.OK;
        }

        private void OnBtnCancel(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The order is: validate the fields, reject a collector and channel pair already present
        /// in any row, build the record, then append it to the list and to the list view. Both
        /// appends land at the same index.
        /// </summary>
        private void OnBtnAdd(object sender, EventArgs e)
        {
            if(ParamCheck())
            {
                // 参数唯一性验证
                if(!ParamUniqueCheck())
                {
                    BaseLineConfigDlgLanguage DlgLanguage;

                    DlgLanguage = m_SystemLanguage.m_BaseLineConfigDlgLanguage;
                    MessageBox.Show(DlgLanguage.m_ErrorMsg_SameBaseLine, DlgLanguage.m_ErrorMsg_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }


                BaseLineData BaseLineItem;

                BaseLineItem = GetBaseLineData();
                BaseLineItem.m_Remark = "Manual_Add";

                //加入结构容器
                m_List_BaseLine.Add(BaseLineItem);

                ListViewItem li;
                // Columns are date (to the minute, although the record keeps seconds), collector,
                // channel, default marker and remark. OnBtnModify writes SubItems[0] to [4] in
                // this same order, so both must change together.
                li = new ListViewItem(BaseLineItem.m_RecordDate.ToString("yyyy-MM-dd HH:mm"), -1);
                li.SubItems.Add(BaseLineItem.m_CollectorName);//基线采集器名称
                li.SubItems.Add(BaseLineItem.m_ChannelName);
                string DefaultStr;

                DefaultStr = "";
                if(BaseLineItem.m_IsDefault)
                {
                    DefaultStr = m_Str_Default;
                }
                li.SubItems.Add( DefaultStr);
                li.SubItems.Add(BaseLineItem.m_Remark);
                this.Lvw_BaseLine.Items.Add(li);

                // The new row is the last one. Selecting it raises ItemSelectionChanged, which
                // recolours the rows and reloads the editor from the new record.
                if (Lvw_BaseLine.Items.Count > 0)
                {
                    Lvw_BaseLine.Items[Lvw_BaseLine.Items.Count-1].Selected = true;
                }

                m_HasModify = true;
            }
        }



        /// <summary>
        /// Acts only when exactly one row is selected. The uniqueness check skips that row, so a
        /// record may keep its own collector and channel. The list entry and the row's cells are
        /// replaced in place.
        /// </summary>
        private void OnBtnModify(object sender, EventArgs e)                  //修改按钮
        {
            if (Lvw_BaseLine.SelectedIndices.Count == 1)
            {
                BaseLineData BaseLineItem;
                int SelectIndex;

                SelectIndex = Lvw_BaseLine.SelectedIndices[0];

                if (ParamCheck())//验证参数
                {
                    //参数验证
                    if (!ParamUniqueCheck(SelectIndex))
                    {
                        BaseLineConfigDlgLanguage DlgLanguage;

                        DlgLanguage = m_SystemLanguage.m_BaseLineConfigDlgLanguage;
                        MessageBox.Show(DlgLanguage.m_ErrorMsg_SameBaseLine, DlgLanguage.m_ErrorMsg_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }


                    // The record is rebuilt from the controls, so fields not read from them are
                    // reset. GetBaseLineData sets m_IsDefault to false, so the default column
                    // below becomes "" even if the old record was the default.
                    BaseLineItem = GetBaseLineData();
                    BaseLineItem.m_Remark = "Manual_Modify";

                    //加入结构容器
                    m_List_BaseLine[SelectIndex] = BaseLineItem;

                    //更改显示内容
                    this.Lvw_BaseLine.Items[SelectIndex].SubItems[0].Text = BaseLineItem.m_RecordDate.ToString("yyyy-MM-dd HH:mm");
                    this.Lvw_BaseLine.Items[SelectIndex].SubItems[1].Text = BaseLineItem.m_CollectorName;
                    this.Lvw_BaseLine.Items[SelectIndex].SubItems[2].Text = BaseLineItem.m_ChannelName;
                    string DefaultStr;
                    DefaultStr = "";
                    if (BaseLineItem.m_IsDefault)
                    {
                        DefaultStr = m_Str_Default;
                    }
                    this.Lvw_BaseLine.Items[SelectIndex].SubItems[3].Text = DefaultStr;
                    this.Lvw_BaseLine.Items[SelectIndex].SubItems[4].Text = BaseLineItem.m_Remark;

                    m_HasModify = true;    
                }
            }
        }

        /// <summary>
        /// After the user confirms, the row at the first selected index is removed from both
        /// collections at the same position. The confirmation text is built from that row's date,
        /// collector and channel cells.
        /// </summary>
        private void OnBtnDelete(object sender, EventArgs e)                          //删除按钮
        {
            if (Lvw_BaseLine.SelectedItems.Count >= 1)
            {
                int SelectIndex;

                SelectIndex = Lvw_BaseLine.SelectedIndices[0];
                if (MessageBox.Show(String.Format(m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_Msg_Delete, Lvw_BaseLine.Items[SelectIndex].SubItems[0].Text, Lvw_BaseLine.Items[SelectIndex].SubItems[1].Text, Lvw_BaseLine.Items[SelectIndex].SubItems[2].Text),
                                             m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_Msg_Title_Delete, 
                                             MessageBoxButtons.YesNo,
                                             MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    m_List_BaseLine.RemoveAt(SelectIndex);
                    this.Lvw_BaseLine.Items.RemoveAt(SelectIndex);
                    // The tracked index is reset so that selecting row 0 next counts as a change.
                    // For example, deleting row 0 and then selecting the new row 0 would otherwise
                    // match the old index, and DataShow would not run.
                    m_SelectIndex_Lvw = -1;

                    if (Lvw_BaseLine.Items.Count > 0)
                    {
                        Lvw_BaseLine.Items[0].Selected = true;
                    }

                    m_HasModify = true;
                }
            }
        }

        private void OnBtnReset(object sender, EventArgs e)//重置按钮
        {
            Reset_SensorParam();
        }

        /// <summary>
        /// For every sensor slot, sets the address to slot number plus one (1, 2, 3, …), length
        /// 1.500, X and Y 0.000, temperature 26.0. The addresses are all distinct, so the defaults
        /// pass the duplicate-address check in SensorParamCheck.
        /// </summary>
        private void Reset_SensorParam()
        {
            int Index;

            for (Index = 0; Index < m_ArrayTextBox_Address.Length; Index++)
            {
                m_ArrayTextBox_Address[Index].Text = String.Format("{0}", Index + 1);

                m_ArrayTextBox_Length[Index].Text = String.Format("{0:F3}", 1.5);
                m_ArrayTextBox_DataX[Index].Text = String.Format("{0:F3}", 0.0);
                m_ArrayTextBox_DataY[Index].Text = String.Format("{0:F3}", 0.0);
                m_ArrayTextBox_Temperature[Index].Text = String.Format("{0:F1}", 26);
            }
        }

        /// <summary>
        /// The event fires for deselection as well as selection, and e.IsSelected is not read. Any
        /// event for a row other than the tracked one counts as a new selection. An event for the
        /// tracked row, such as its own deselection, is ignored, so that row keeps its colours and
        /// the editor keeps its data.
        /// </summary>
        private void OnItemSelectionChanged_Lvw_BaseLine(object sender, ListViewItemSelectionChangedEventArgs e)//LIST列表选择事件
        {
            if (m_SelectIndex_Lvw != e.ItemIndex)
            {
                m_SelectIndex_Lvw = e.ItemIndex;

                SetColor_Lvw_BaseLine();
                DataShow();
            }
        }

        /// <summary>
        /// Paints the tracked row white on the system highlight colour and every other row black on
        /// white. The mark follows m_SelectIndex_Lvw rather than the control's own selection state.
        /// </summary>
        private void SetColor_Lvw_BaseLine()
        {
            int Index;

            for (Index = 0; Index < Lvw_BaseLine.Items.Count; Index++)
            {
                if (Index == m_SelectIndex_Lvw)
                {
                    System.Drawing.Color SelectForeColor;

                    SelectForeColor = System.Drawing.Color.White;
                    Lvw_BaseLine.Items[Index].ForeColor = SelectForeColor;

                    System.Drawing.Color SelectBackColor;

                    SelectBackColor = System.Drawing.SystemColors.Highlight;
                    Lvw_BaseLine.Items[Index].BackColor = SelectBackColor;
                }
                else
                {
                    System.Drawing.Color SelectForeColor;

                    SelectForeColor = System.Drawing.Color.Black;
                    Lvw_BaseLine.Items[Index].ForeColor = SelectForeColor;

                    System.Drawing.Color SelectBackColor;

                    SelectBackColor = System.Drawing.Color.White;
                    Lvw_BaseLine.Items[Index].BackColor = SelectBackColor;
                }
            }
        }

        /// <summary>
        /// Runs only for an index that is valid in m_List_BaseLine; otherwise it falls to the reset
        /// branch. Each sensor slot takes the record's value at that position when the record's
        /// list is long enough, and a default otherwise. The five lists are checked separately,
        /// since their lengths may differ.
        /// </summary>
        private void DataShow()
        {
            if (m_SelectIndex_Lvw < m_List_BaseLine.Count && m_SelectIndex_Lvw >= 0)
            {
                TxtCollector.Text = m_List_BaseLine[m_SelectIndex_Lvw].m_CollectorName;
                // A channel name not among the combo box items selects the first item.
                LoadComboBoxSelectedIndex(CbBChannel, m_List_BaseLine[m_SelectIndex_Lvw].m_ChannelName);

                // Both pickers get the full timestamp; one shows its date and the other its time,
                // and GetBaseLineData joins the two parts again.
                DTP_Date.Value = m_List_BaseLine[m_SelectIndex_Lvw].m_RecordDate;
                DTP_Time.Value = m_List_BaseLine[m_SelectIndex_Lvw].m_RecordDate;
                TxtCount.Text = String.Format("{0}", m_List_BaseLine[m_SelectIndex_Lvw].m_TotalCount);

                int Index;

                for (Index = 0; Index < m_ArrayTextBox_Address.Length; Index++)
                {
                    if (Index < m_List_BaseLine[m_SelectIndex_Lvw].m_List_SensorID.Count)
                    {
                        m_ArrayTextBox_Address[Index].Text = String.Format("{0}", m_List_BaseLine[m_SelectIndex_Lvw].m_List_SensorID[Index]);
                    }
                    else
                    {
                        // With a record holding three sensor IDs, slots 0 to 2 show those IDs and
                        // slot 3 onward shows 4, 5, … as in Reset_SensorParam.
                        m_ArrayTextBox_Address[Index].Text = String.Format("{0}", Index+1);
                    }

                    if (Index < m_List_BaseLine[m_SelectIndex_Lvw].m_List_Length.Count)
                    {
                        m_ArrayTextBox_Length[Index].Text = String.Format("{0:F3}", m_List_BaseLine[m_SelectIndex_Lvw].m_List_Length[Index]);
                    }
                    else
                    {
                        m_ArrayTextBox_Length[Index].Text = String.Format("{0:F3}", 1.5);
                    }

                    if(Index < m_List_BaseLine[m_SelectIndex_Lvw].m_List_Data_X.Count)
                    {
                        m_ArrayTextBox_DataX[Index].Text = String.Format("{0:F3}", m_List_BaseLine[m_SelectIndex_Lvw].m_List_Data_X[Index]);
                    }
                    else
                    {
                        m_ArrayTextBox_DataX[Index].Text = String.Format("{0:F3}", 0.0);
                    }
                    
                    
                    if (Index < m_List_BaseLine[m_SelectIndex_Lvw].m_List_Data_Y.Count)
                    {
                        m_ArrayTextBox_DataY[Index].Text = String.Format("{0:F3}", m_List_BaseLine[m_SelectIndex_Lvw].m_List_Data_Y[Index]);
                    }
                    else
                    {
                        m_ArrayTextBox_DataY[Index].Text = String.Format("{0:F3}", 0.0);
                    }

                    if (Index < m_List_BaseLine[m_SelectIndex_Lvw].m_List_Temperature.Count)
                    {
                        m_ArrayTextBox_Temperature[Index].Text = String.Format("{0:F1}", m_List_BaseLine[m_SelectIndex_Lvw].m_List_Temperature[Index]);
                    }
                    else
                    {
                        // Missing temperatures show 0.0 here, while Reset_SensorParam fills 26.0.
                        m_ArrayTextBox_Temperature[Index].Text = String.Format("{0:F1}", 0.0);
                    }
                }
            }
            else
            {
                // With no valid selection, the editor is cleared: empty collector, pickers set to
                // now, count "32", and the sensor boxes reset to defaults.
                TxtCollector.Text = "";
                TxtChannel.Text = "";
                DateTime DateTimeParam;

                DateTimeParam = System.DateTime.Now;
                DTP_Date.Value = DateTimeParam;

                DateTimeParam = System.DateTime.Now;
                DTP_Time.Value = DateTimeParam;

                TxtCount.Text = "32";
                Reset_SensorParam();
            }
        }

        /// <summary>
        /// Builds a record purely from the controls. m_ID is the current row count plus one. The
        /// channel comes from CbBChannel's selected item, so an item must be selected.
        /// </summary>
        private BaseLineData GetBaseLineData()
        {
            BaseLineData BaseLineItem;

            BaseLineItem = new BaseLineData();
            BaseLineItem.m_ID = Lvw_BaseLine.Items.Count + 1;
            BaseLineItem.m_CollectorName = TxtCollector.Text.Trim();
            BaseLineItem.m_ChannelName = CbBChannel.SelectedItem.ToString().Trim();

            DateTime DateTimeParam, DateTimeParam2, DateTimeResult;

            DateTimeParam = DTP_Time.Value;
            DateTimeParam2 = DTP_Date.Value;
            // Takes the date part from DTP_Date and the time part from DTP_Time, joins them as
            // "yyyy-MM-dd HH:mm:ss" and parses the result. A date D and a time of 14:05:30 give D
            // at 14:05:30; the time picker's own date and the date picker's own time are dropped.
            DateTimeResult = System.DateTime.Parse(DateTimeParam2.ToString("yyyy-MM-dd") + " " + DateTimeParam.ToString("HH:mm:ss"),
                                                    CultureInfo.CurrentCulture);
            BaseLineItem.m_RecordDate = DateTimeResult;
            BaseLineItem.m_TotalCount = Convert.ToInt32(TxtCount.Text.Trim());
            // Each sensor column becomes one joined string. The same separator literal is used for
            // all five strings and is passed to LoadDataFromStr below, so they must stay
            // identical.
            BaseLineItem.m_Str_SensorID = GetString_FromArrayTextBox(m_ArrayTextBox_Address, "@Galralix@");
            BaseLineItem.m_Str_Length = GetString_FromArrayTextBox(m_ArrayTextBox_Length, "@Galralix@");
            BaseLineItem.m_Str_DataX = GetString_FromArrayTextBox(m_ArrayTextBox_DataX, "@Galralix@");
            BaseLineItem.m_Str_DataY = GetString_FromArrayTextBox(m_ArrayTextBox_DataY, "@Galralix@");
            BaseLineItem.m_Str_Temperature = GetString_FromArrayTextBox(m_ArrayTextBox_Temperature, "@Galralix@");
            // A record built here is never the default one; m_Data_AsDefault is 0 and m_IsDefault
            // is false.
            BaseLineItem.m_Data_AsDefault = 0;
            BaseLineItem.m_IsDefault = false;
            BaseLineItem.m_Remark = "";

            BaseLineItem.LoadDataFromStr("@Galralix@");

            return BaseLineItem;
        }

        private String GetString_FromArrayTextBox(TextBox[] ArrayTextBox,String SeparatorStr)
        {
            String ResultStr;
            int Index;

            ResultStr = "";
            // Each box's text is trimmed, so a blank box adds nothing but its separator and shows
            // up as two separators in a row.
            for (Index = 0; Index < ArrayTextBox.Length; Index++)
            {
                // For boxes "1", "2", "3" this gives "1@Galralix@2@Galralix@3" once the trailing
                // separator is cut off. An empty array gives "".
                ResultStr += ArrayTextBox[Index].Text.Trim() + SeparatorStr;
            }
            // Only one trailing separator is removed. An empty array leaves "", which does not end
            // with a non-empty separator, so it is returned unchanged.
            if (ResultStr.EndsWith(SeparatorStr))
            {
                ResultStr = ResultStr.Substring(0, ResultStr.Length - SeparatorStr.Length);
            }

            return ResultStr;
        }

        /// <summary>
        /// Scans every record and returns false at the first one with the same collector and the
        /// same channel. The comparison is ordinal and case-sensitive. Stored names are trimmed in
        /// GetBaseLineData, so the trimmed inputs compare like with like.
        /// </summary>
        private bool ParamUniqueCheck()
        {
            int Index;
            String CollectorNameParam;
            String ChannelNameParam;

            CollectorNameParam = TxtCollector.Text.Trim();
            ChannelNameParam = CbBChannel.SelectedItem.ToString().Trim();

            for (Index = 0; Index < m_List_BaseLine.Count; Index++)
            {
                if (m_List_BaseLine[Index].m_CollectorName == CollectorNameParam && m_List_BaseLine[Index].m_ChannelName == ChannelNameParam)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Same scan as the overload above, except that the record at IndexParam is skipped; this
        /// is the one being edited.
        /// </summary>
        private bool ParamUniqueCheck(int IndexParam)
        {
            int Index;
            String CollectorNameParam;
            String ChannelNameParam;

            CollectorNameParam = TxtCollector.Text.Trim();
            ChannelNameParam = CbBChannel.SelectedItem.ToString().Trim();

            for (Index = 0; Index < m_List_BaseLine.Count; Index++)
            {
                if (Index != IndexParam && m_List_BaseLine[Index].m_CollectorName == CollectorNameParam && m_List_BaseLine[Index].m_ChannelName == ChannelNameParam)
                {
                    return false;
                }
            }
            
            return true;
        }

        /// <summary>
        /// Earlier error marks are cleared first, so only the first failure found on this pass is
        /// marked. The collector must be non-empty after trimming, then every sensor row must pass
        /// SensorParamCheck.
        /// </summary>
        private bool ParamCheck()
        {
            errorProvider1.Clear();

            if (TxtCollector.Text.Trim().Equals(""))
            {
                BaseLineConfigDlgLanguage DlgLanguage;
                String DisplayStr;

                DlgLanguage = m_SystemLanguage.m_BaseLineConfigDlgLanguage;
                DisplayStr = DlgLanguage.m_ParamName_Collector + "：" + DlgLanguage.m_ErrorMsg_NullData;
                SetErrorDisplay(TxtCollector, DisplayStr);

                return false;
            }

            if (!SensorParamCheck())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks sensor slots in order and stops at the first bad box. Within a slot the order is
        /// address (integer 1 to 255), length (number 0 to 100, both inclusive), X, Y and
        /// temperature (any parseable number).
        /// </summary>
        private bool SensorParamCheck()
        {
            int Index;

            for (Index = 0; Index < m_ArrayTextBox_Address.Length; Index++)
            {
                if (!IsValidData_InRange(m_ArrayTextBox_Address[Index], 1, 255, m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_ParamName_Address))
                {
                    return false;
                }

                if (!IsValidData_InRange(m_ArrayTextBox_Length[Index], Convert.ToSingle(0.0), Convert.ToSingle(100.0), m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_ParamName_Length))
                {
                    return false;
                }

                if (!IsValidData(m_ArrayTextBox_DataX[Index], DataConvertType.FloatType, m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_ParamName_DataX))
                {
                    return false;
                }

                if (!IsValidData(m_ArrayTextBox_DataY[Index], DataConvertType.FloatType, m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_ParamName_DataY))
                {
                    return false;
                }

                if (!IsValidData(m_ArrayTextBox_Temperature[Index], DataConvertType.FloatType, m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_ParamName_Temperature))
                {
                    return false;
                }
            }

            int Index2;

            // Compares every pair of addresses once, so n boxes take n(n-1)/2 comparisons; 32
            // boxes take 496. The values are compared as integers, so "01" and "1" count as the
            // same. Convert.ToInt32 cannot fail here because the first loop has already parsed
            // every address.
            for (Index = 0; Index < m_ArrayTextBox_Address.Length-1; Index++)   // 验证拾取器I D号是否重复
            {
                for (Index2 = Index + 1; Index2 < m_ArrayTextBox_Address.Length; Index2++)
                {
                    if (Convert.ToInt32(m_ArrayTextBox_Address[Index].Text.Trim()) == Convert.ToInt32(m_ArrayTextBox_Address[Index2].Text.Trim()))
                    {
                        // Both boxes of the duplicate pair get the error mark. Focus ends on the
                        // second, since each SetErrorDisplay call moves it.
                        SetErrorDisplay(m_ArrayTextBox_Address[Index], m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_ErrorMsg_SameAddress);
                        SetErrorDisplay(m_ArrayTextBox_Address[Index2], m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_ErrorMsg_SameAddress);

                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 判断文本框的数据是否合法：不能为空，且能转换为 ConvertType 所指的类型
        /// </summary>
        /// <param name="ControlParam">控件名称</param>
        /// <param name="ConvertType">数据类型</param>
        /// <param name="ValueName">参数名称</param>
        /// <returns></returns>
        private bool IsValidData(TextBox ControlParam, DataConvertType ConvertType, String ValueName)
        {
            String dataStr = ControlParam.Text.Trim();
            int intValue;
            float floatValue;
            // Text that is empty after trimming is reported as missing data, not as a format
            // error.
            if (dataStr.Equals(""))
            {
                SetErrorDisplay(ControlParam, ValueName + "：" + m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_ErrorMsg_NullData);
                return false;
            }
            // Both parse with the current culture, as the later Convert.ToInt32 and Convert.ToSingle
            // calls on the same text do, so those calls cannot throw once this check has passed.
            if ((ConvertType == DataConvertType.IntType) ? !int.TryParse(dataStr, out intValue) : !float.TryParse(dataStr, out floatValue))
            {
                SetErrorDisplay(ControlParam, ValueName + "：" + m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_ErrorMsg_DataFormat);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 判断文本框的数据是否为整数，且在 MinValue～MaxValue 之间(含两端)
        /// </summary>
        private bool IsValidData_InRange(TextBox ControlParam, int MinValue, int MaxValue, String ValueName)
        {
            // The parse check runs first, so Convert.ToInt32 below sees only valid text. With the
            // range 1 to 255, "0" and "256" fail and "1" and "255" pass.
            if (!IsValidData(ControlParam, DataConvertType.IntType, ValueName))
                return false;
            int value = Convert.ToInt32(ControlParam.Text.Trim());
            if (value < MinValue || value > MaxValue)
            {
                SetErrorDisplay(ControlParam, ValueName + "：" + String.Format(m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_ErrorMsg_OutOfRange, MinValue, MaxValue));
                return false;
            }
            return true;
        }
        /// <summary>
        /// 判断文本框的数据是否为浮点数，且在 MinValue～MaxValue 之间(含两端)
        /// </summary>
        private bool IsValidData_InRange(TextBox ControlParam, float MinValue, float MaxValue, String ValueName)
        {
            if (!IsValidData(ControlParam, DataConvertType.FloatType, ValueName))
                return false;
            // The earlier IsValidData call has already shown that this text parses as a float.
            float value = Convert.ToSingle(ControlParam.Text.Trim());
            // Written so that NaN, which parses, is out of range too.
            if (!(value >= MinValue && value <= MaxValue))
            {
                SetErrorDisplay(ControlParam, ValueName + "：" + String.Format(m_SystemLanguage.m_BaseLineConfigDlgLanguage.m_ErrorMsg_OutOfRange, MinValue, MaxValue));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Marks the box with the error provider's message, then selects its text and focuses it so
        /// the user can type over the bad value at once.
        /// </summary>
        private void SetErrorDisplay(TextBox TextBoxParam, String ErrorMsg)
        {
            errorProvider1.SetError(TextBoxParam, ErrorMsg);

            TextBoxParam.SelectAll();
            TextBoxParam.Focus();
        }

        /// <summary>
        /// Removes every error mark on the form, as ParamCheck does at its start.
        /// </summary>
        private void ClearErrorDisplay()
        {
            errorProvider1.Clear();
        }

        /// <summary>
        /// Ctrl+Alt+Shift+R toggles the ColHeader_Flag column between hidden (width 0) and 120
        /// pixels. Any other non-zero width, including one set by dragging, goes to 0.
        /// </summary>
        private void OnKeyDown_Lvw_BaseLine(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Alt && e.Shift && e.KeyCode == Keys.R)
            {
                if (ColHeader_Flag.Width == 0)
                {
                    ColHeader_Flag.Width = 120;
                }
                else
                {
                    ColHeader_Flag.Width = 0;
                }
            }
        }

        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Shows or hides OK, Add, Modify, Delete and Reset together; Cancel is not touched, so it
        /// stays available either way.
        /// </summary>
        private void SetBtnVisible(bool EnableParam)
        {
            BtnOK.Visible = EnableParam;
            BtnAdd.Visible = EnableParam;
            BtnModify.Visible = EnableParam;
            BtnDelete.Visible = EnableParam;
            BtnReset.Visible = EnableParam;
        }

        /// <summary>
        /// true makes the fields editable and false locks them. Text boxes use ReadOnly, so their
        /// text can still be selected and copied, while the combo box and pickers have no ReadOnly
        /// property and are disabled instead. The loop indexes all five sensor arrays by the
        /// address array's length, so they must be the same length.
        /// </summary>
        private void SetEditEnabled_Control(bool EnableParam)
        {
            this.TxtCollector.ReadOnly = EnableParam ? false : true;
            this.TxtCount.ReadOnly = EnableParam ? false : true;

            this.TxtChannel.ReadOnly = EnableParam ? false : true;
            this.TxtDate.ReadOnly = EnableParam ? false : true;
            this.CbBChannel.Enabled = EnableParam;
            this.DTP_Date.Enabled = EnableParam;
            this.DTP_Time.Enabled = EnableParam;

            int Index;
            for (Index = 0; Index < m_ArrayTextBox_Address.Length; Index++)
            {
                m_ArrayTextBox_Address[Index].ReadOnly = EnableParam ? false : true;
                m_ArrayTextBox_Length[Index].ReadOnly = EnableParam ? false : true;

                m_ArrayTextBox_DataX[Index].ReadOnly = EnableParam ? false : true;
                m_ArrayTextBox_DataY[Index].ReadOnly = EnableParam ? false : true;
                m_ArrayTextBox_Temperature[Index].ReadOnly = EnableParam ? false : true;
            }
        }
    }

    /// <summary>
    /// The type a text box's data must convert to, for IsValidData. BaseLineEditDlg names the float
    /// type DataConvertType_Float, the same value as FloatType.
    /// </summary>
    public enum DataConvertType
    {
        IntType,
        FloatType,
        /// <summary>
        /// This alias equals FloatType, so every comparison in IsValidData treats it exactly like
        /// FloatType and parses the text as a float.
        /// </summary>
        DataConvertType_Float = FloatType
    }
}
