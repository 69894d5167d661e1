/*
 * Handles the baseline editing dialog. Baseline records are read from the database into
 * m_List_BaseLine and shown as rows of Lvw_BaseLine, and the two are kept in step index for index,
 * so the handlers reach a record and its row with the same number. Selecting a row copies its
 * record into the edit fields through DataShow. Add and Modify run ParamCheck and ParamUniqueCheck
 * on those fields and then build a record with GetBaseLineData. Each change to the list sets
 * m_HasModify, and OK then rewrites the whole table and notifies the owning MainFrame; the view's
 * columns are, in order, record time, collector, channel, default marker and remark.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;


namespace IPISystem
{
    public partial class BaseLineEditDlg : Form
    {
        #region 方法
        /// <summary>
        /// Adds one record and one list view row for each database row that QueryAll returns, in
        /// reader order, so the list and the view share indices.
        /// </summary>
        private void LoadBaseLineData()
        {
            m_List_BaseLine.Clear();

            BaseLineData tem_BaseLineData;
            // The reader's columns are read by name through GetOrdinal, so their order in the
            // query does not matter; a NULL value in any read column makes its typed Get call
            // throw.
            SQLiteDataReader sr = m_BaseLineData_SQL.QueryAll();
            //根据读取的数据进行重新表格的生成

            if (sr.Read())
            {
                do
                {
                    tem_BaseLineData = new BaseLineData();
                    tem_BaseLineData.m_ID = sr.GetInt32(sr.GetOrdinal("id"));
                    tem_BaseLineData.m_CollectorName = sr.GetString(sr.GetOrdinal("CollectorName"));
                    tem_BaseLineData.m_ChannelName = sr.GetString(sr.GetOrdinal("ChannelName"));
                    tem_BaseLineData.m_RecordDate = sr.GetDateTime(sr.GetOrdinal("RecordDate"));
                    tem_BaseLineData.m_TotalCount = sr.GetInt32(sr.GetOrdinal("TotalCount"));
                    tem_BaseLineData.m_Str_SensorID = sr.GetString(sr.GetOrdinal("ListSensorID"));
                    tem_BaseLineData.m_Str_Length = sr.GetString(sr.GetOrdinal("ListLength"));
                    tem_BaseLineData.m_Str_DataX = sr.GetString(sr.GetOrdinal("ListDataX"));
                    tem_BaseLineData.m_Str_DataY = sr.GetString(sr.GetOrdinal("ListDataY"));
                    tem_BaseLineData.m_Str_Temperature = sr.GetString(sr.GetOrdinal("ListTemperature"));
                    // AsDefault is kept both as the stored integer and as a bool, and any nonzero
                    // value counts as default; for example 2 gives m_IsDefault true, although the
                    // edits in this dialog only write 0 or 1.
                    Int32 tem_Number = sr.GetInt32(sr.GetOrdinal("AsDefault"));
                    tem_BaseLineData.m_Data_AsDefault = tem_Number;
                    tem_BaseLineData.m_IsDefault = 0 != tem_Number;
                    tem_BaseLineData.m_Remark = sr.GetString(sr.GetOrdinal("Remark"));
                    // The five List strings hold per-sensor values joined with this separator, the
                    // same one GetString_FromArrayTextBox uses, and it is passed here before
                    // DataShow reads the record's m_List_ collections.
                    tem_BaseLineData.LoadDataFromStr("@Galralix@");
                    m_List_BaseLine.Add(tem_BaseLineData);

                    //添加数据
                    ListViewItem tem_ListViewItem = new ListViewItem(tem_BaseLineData.m_RecordDate.ToString("yyyy-MM-dd HH:mm"), -1);
                    tem_ListViewItem.SubItems.Add(tem_BaseLineData.m_CollectorName);
                    tem_ListViewItem.SubItems.Add(tem_BaseLineData.m_ChannelName);
                    if (tem_BaseLineData.m_IsDefault)
                    {
                        // Column 3 shows m_Str_Default for a default record and is empty
                        // otherwise; OnBtnAsDefault, OnBtnModify and OnBtnDelete rewrite
                        // SubItems[3] in place by the same rule.
                        tem_ListViewItem.SubItems.Add(m_Str_Default);
                    }
                    else
                    {
                        tem_ListViewItem.SubItems.Add("");
                    }
                    tem_ListViewItem.SubItems.Add(tem_BaseLineData.m_Remark);
                    Lvw_BaseLine.Items.Add(tem_ListViewItem);
                }
                while (sr.Read());
            }

            // Row 0 is selected; DoInitThreadObject ends by showing its edit fields.
            if (Lvw_BaseLine.Items.Count > 0)
            {
                Lvw_BaseLine.Items[0].Selected = true;
            }
           
        }
        /// <summary>
        /// Selects SelectedStr by exact item match; a string not among the items, such as a channel
        /// name the combo box does not offer, falls back to the first item, so the shown channel
        /// can differ from the record's.
        /// </summary>
        private void LoadComboBoxSelectedIndex(ComboBox CbBControlItem, string SelectedStr)
        {
            Int32 tem_Index = CbBControlItem.Items.IndexOf(SelectedStr);
            if (tem_Index < 0)
            {
                tem_Index = 0;
            }
            CbBControlItem.SelectedIndex = tem_Index;
        }
        /// <summary>
        /// Sets single, whole-row selection with no sorting or column reordering; with sorting off,
        /// row order stays equal to the m_List_BaseLine order that the handlers index by.
        /// </summary>
        private void InitLvw_BaseLine()
        {
            Lvw_BaseLine.LabelEdit = false;
            Lvw_BaseLine.AllowColumnReorder = false;
            Lvw_BaseLine.CheckBoxes = false;
            Lvw_BaseLine.GridLines = true;
            Lvw_BaseLine.Sorting = SortOrder.None;
            Lvw_BaseLine.MultiSelect = false;
            Lvw_BaseLine.FullRowSelect = true;
        }
        #endregion
        #region 按键
        /// <summary>
        /// Nothing touches the database until OK is pressed; Add, Modify, Delete and AsDefault
        /// change only memory and set m_HasModify.
        /// </summary>
        private void OnBtnOK(Object sender, EventArgs e)
        {
            //重新存储整个基线数据（数据库）
            //传递数据给上层
            if (m_HasModify)
            {
                // The table is emptied and then refilled from the whole list, so deletions take
                // effect and no row is written twice; when the list is empty the table is simply
                // left empty.
                m_BaseLineData_SQL.TruncateTable();
                if (m_List_BaseLine.Count > 0)
                {
                    m_BaseLineData_SQL.AddListItem(m_List_BaseLine);
                }

                // The owner is notified only after the database write, and only when something
                // changed; with unchanged data the dialog returns OK without writing.
                UpdateBaseLine_Parent();
            }

            // Setting DialogResult ends a dialog shown modally and hands OK to its caller.
            this.DialogResult = DialogResult.OK;
        }
        private void OnBtnCancel(Object sender, EventArgs e)
        {
            // Cancel discards all in-memory changes, since nothing has been written yet.
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Marks the selected record as default and clears the flag on each other record with the
        /// same collector and channel, so after this call that pair has exactly one default. For
        /// example, if rows 0 and 2 share collector and channel and row 0 is default, choosing row
        /// 2 sets row 2 and clears row 0.
        /// </summary>
        private void OnBtnAsDefault(Object sender, EventArgs e)
        {
            if (Lvw_BaseLine.SelectedIndices.Count == 1)
            {
                int tem_Index = Lvw_BaseLine.SelectedIndices[0];
                // On a row that is already default this does nothing, and m_HasModify is left
                // unchanged.
                if (m_List_BaseLine[tem_Index].m_IsDefault == false)
                {
                    //更改
                    m_List_BaseLine[tem_Index].m_Data_AsDefault = 1;
                    m_List_BaseLine[tem_Index].m_IsDefault = true;
                    Lvw_BaseLine.Items[tem_Index].SubItems[3].Text = m_Str_Default;

                    //修改基线后，要求最后一次收集的基线必须是默认基线
                    BaseLineData tem_BaseLineData = m_List_BaseLine[tem_Index];
                    for (int i = 0; i < m_List_BaseLine.Count; i++)
                    {
                        if (i != tem_Index)
                        {
                            // Records match on collector and channel only; record time plays no
                            // part here.
                            if (tem_BaseLineData.m_CollectorName == m_List_BaseLine[i].m_CollectorName
                                && tem_BaseLineData.m_ChannelName == m_List_BaseLine[i].m_ChannelName)
                            {
                                m_List_BaseLine[i].m_Data_AsDefault = 0;
                                m_List_BaseLine[i].m_IsDefault = false;
                                Lvw_BaseLine.Items[i].SubItems[3].Text = "";
                            }
                        }
                    }
                    m_HasModify = true;
                }                
            }
        }
        /// <summary>
        /// Appends a record built from the edit fields once validation passes; ParamUniqueCheck
        /// with no exclusion rejects a collector, channel and record time that already exist in the
        /// list.
        /// </summary>
        private void OnBtnAdd(Object sender, EventArgs e)
        {
            if (ParamCheck() == false)
            {
                return;
            }

            if (ParamUniqueCheck() == false)
            {
                BaseLineEditDlgLanguage tem_Language = m_SystemLanguage.m_BaseLineEditDlgLanguage;
                MessageBox.Show(tem_Language.m_ErrorMsg_SameBaseLine, tem_Language.m_ErrorMsg_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The new record starts as not default, even when it is the only one for its collector
            // and channel.
            BaseLineData tem_BaseLineData = GetBaseLineData();
            tem_BaseLineData.m_Remark = "Manual_Add";
            m_List_BaseLine.Add(tem_BaseLineData);

            //添加数据
            ListViewItem tem_ListViewItem = new ListViewItem(tem_BaseLineData.m_RecordDate.ToString("yyyy-MM-dd HH:mm"), -1);
            tem_ListViewItem.SubItems.Add(tem_BaseLineData.m_CollectorName);
            tem_ListViewItem.SubItems.Add(tem_BaseLineData.m_ChannelName);
            string tem_Str = "";
            if (tem_BaseLineData.m_IsDefault)
            {
                tem_Str = m_Str_Default;
            }
            tem_ListViewItem.SubItems.Add(tem_Str);
            tem_ListViewItem.SubItems.Add(tem_BaseLineData.m_Remark);
            Lvw_BaseLine.Items.Add(tem_ListViewItem);

            if (Lvw_BaseLine.Items.Count > 0)
            {
                // Selecting the new last row raises OnItemSelectionChanged_Lvw_BaseLine, which
                // repaints the highlight and reloads the edit fields from the stored record.
                Lvw_BaseLine.Items[Lvw_BaseLine.Items.Count-1].Selected = true;
            }

            m_HasModify = true;
        }
        /// <summary>
        /// Replaces the selected record with one built from the edit fields, at the same list
        /// index.
        /// </summary>
        private void OnBtnModify(Object sender, EventArgs e)
        {
            if (Lvw_BaseLine.SelectedIndices.Count != 1)
            {
                return;
            }
            if (ParamCheck() == false)
            {
                return;
            }


            // The selected index is left out of the duplicate check, so saving without changing
            // collector, channel or time does not clash with itself; for example, editing only
            // sensor values on row 4 compares against every row except 4.
            if (ParamUniqueCheck(Lvw_BaseLine.SelectedIndices[0]) == false)
            {
                BaseLineEditDlgLanguage tem_Language = m_SystemLanguage.m_BaseLineEditDlgLanguage;
                MessageBox.Show(tem_Language.m_ErrorMsg_SameBaseLine, tem_Language.m_ErrorMsg_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int tem_Index = Lvw_BaseLine.SelectedIndices[0];
            BaseLineData tem_BaseLineData = GetBaseLineData();
            tem_BaseLineData.m_Remark = "Manual_Modify";
            // The replacement keeps the replaced record's default flag, so its pair keeps its default.
            tem_BaseLineData.m_Data_AsDefault = m_List_BaseLine[tem_Index].m_Data_AsDefault;
            tem_BaseLineData.m_IsDefault = m_List_BaseLine[tem_Index].m_IsDefault;
            // The record object is replaced rather than edited, so the new m_ID from
            // GetBaseLineData (row count plus one) takes the place of the old one.
            m_List_BaseLine[tem_Index] = tem_BaseLineData;

            // All five cells are rewritten because any of the key fields may have changed.
            Lvw_BaseLine.Items[tem_Index].SubItems[0].Text = tem_BaseLineData.m_RecordDate.ToString("yyyy-MM-dd HH:mm");
            Lvw_BaseLine.Items[tem_Index].SubItems[1].Text = tem_BaseLineData.m_CollectorName;
            Lvw_BaseLine.Items[tem_Index].SubItems[2].Text = tem_BaseLineData.m_ChannelName;
            string tem_Str = "";
            if (tem_BaseLineData.m_IsDefault)
            {
                tem_Str = m_Str_Default;
            }
            Lvw_BaseLine.Items[tem_Index].SubItems[3].Text = tem_Str;
            Lvw_BaseLine.Items[tem_Index].SubItems[4].Text = tem_BaseLineData.m_Remark;

            m_HasModify = true;
        }
        /// <summary>
        /// Removes the selected record after a Yes/No confirmation; the message fills {0}, {1} and
        /// {2} from the row's time, collector and channel text.
        /// </summary>
        private void OnBtnDelete(Object sender, EventArgs e)
        {
            if (Lvw_BaseLine.SelectedItems.Count < 1)
            {
                return;
            }
            int tem_Index = Lvw_BaseLine.SelectedIndices[0];
            if (MessageBox.Show(string.Format(m_SystemLanguage.m_BaseLineEditDlgLanguage.m_Msg_Delete
                             , Lvw_BaseLine.Items[tem_Index].SubItems[0].Text
                             , Lvw_BaseLine.Items[tem_Index].SubItems[1].Text
                             , Lvw_BaseLine.Items[tem_Index].SubItems[2].Text)
                , m_SystemLanguage.m_BaseLineEditDlgLanguage.m_Msg_Title_Delete, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // The pair and the flag are saved before RemoveAt drops the record they are read from.
            string tem_CollectorName;
            string tem_ChannelName;
            bool tem_IsDefault;
            tem_CollectorName = m_List_BaseLine[tem_Index].m_CollectorName;
            tem_ChannelName = m_List_BaseLine[tem_Index].m_ChannelName;
            tem_IsDefault = m_List_BaseLine[tem_Index].m_IsDefault;
            m_List_BaseLine.RemoveAt(tem_Index);
            Lvw_BaseLine.Items.RemoveAt(tem_Index);

            // Resetting the stored index makes the selection handler see a change when row 0 is
            // then selected, even if 0 was the index it held, so the fields reload from the record
            // now at row 0.
            m_SelectIndex_Lvw = -1;
            if (Lvw_BaseLine.Items.Count > 0)
            {
                Lvw_BaseLine.Items[0].Selected = true;
            }

            //修改基线后，要求最后一次收集的基线必须是默认基线
            if (tem_IsDefault)
            {
                for (int i = 0; i < m_List_BaseLine.Count; i++)
                {
                    if (tem_CollectorName == m_List_BaseLine[i].m_CollectorName
                        && tem_ChannelName == m_List_BaseLine[i].m_ChannelName)
                    {
                        m_List_BaseLine[i].m_Data_AsDefault = 1;
                        m_List_BaseLine[i].m_IsDefault = true;
                        Lvw_BaseLine.Items[i].SubItems[3].Text = m_Str_Default;
                        break;
                    }
                }
            }

            m_HasModify = true;
        }
        /// <summary>
        /// Restores the sensor fields to their defaults; the record list and m_HasModify stay
        /// unchanged until Add or Modify is pressed.
        /// </summary>
        private void OnBtnReset(Object sender, EventArgs e)
        {
            Reset_SensorParam();
        }
        /// <summary>
        /// Fills each sensor row with default text: address i + 1, length 1.500, X and Y 0.000,
        /// temperature 26.0; for example, row index 4 gets address 5. The five text box arrays are
        /// indexed together, so they must have equal length.
        /// </summary>
        private void Reset_SensorParam()
        {
            for (int i = 0; i < m_ArrayTextBox_Address.Length; i++)
            {
                m_ArrayTextBox_Address[i].Text = string.Format("{0}", i + 1);
                m_ArrayTextBox_Length[i].Text = string.Format("{0:F3}", 1.5);
                m_ArrayTextBox_DataX[i].Text = string.Format("{0:F3}", 0d);
                m_ArrayTextBox_DataY[i].Text = string.Format("{0:F3}", 0d);
                m_ArrayTextBox_Temperature[i].Text = string.Format("{0:F1}", 26);
            }
        }
        #endregion
        #region 数据显示
        /// <summary>
        /// ItemSelectionChanged fires for the row losing selection as well as for the one gaining
        /// it. The deselect event carries the stored index, so only the newly selected row passes
        /// the comparison and the fields load once per change.
        /// </summary>
        private void OnItemSelectionChanged_Lvw_BaseLine(Object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (m_SelectIndex_Lvw != e.ItemIndex)
            {
                m_SelectIndex_Lvw = e.ItemIndex;
                SetColor_Lvw_BaseLine();
                DataShow();
            }
        }
        /// <summary>
        /// Paints the row at the stored index white on the system highlight colour and every other
        /// row black on white, so the marked row follows m_SelectIndex_Lvw rather than the list
        /// view's own selection state.
        /// </summary>
        private void SetColor_Lvw_BaseLine()
        {
            for (int i = 0; i < Lvw_BaseLine.Items.Count; i++)
            {
                if (i == m_SelectIndex_Lvw)
                {
                    Color tem_Color = Color.White;
                    Lvw_BaseLine.Items[i].ForeColor = tem_Color;
                    tem_Color = SystemColors.Highlight;
                    Lvw_BaseLine.Items[i].BackColor = tem_Color;
                }
                else
                {
                    Color tem_Color = Color.Black;
                    Lvw_BaseLine.Items[i].ForeColor = tem_Color;
                    tem_Color = Color.White;
                    Lvw_BaseLine.Items[i].BackColor = tem_Color;
                }
            }
        }
        /// <summary>
        /// Copies the record at m_SelectIndex_Lvw into the edit fields; an index out of range, such
        /// as -1, resets the fields to defaults instead.
        /// </summary>
        private void DataShow()
        {
            if ((m_SelectIndex_Lvw < m_List_BaseLine.Count) &&
                (m_SelectIndex_Lvw >= 0))
            {
                TxtCollector.Text = m_List_BaseLine[m_SelectIndex_Lvw].m_CollectorName;
                LoadComboBoxSelectedIndex(CbBChannel, m_List_BaseLine[m_SelectIndex_Lvw].m_ChannelName);
                // Both pickers receive the full record time; when GetBaseLineData rebuilds it,
                // DTP_Date supplies the date and DTP_Time the time of day.
                DTP_Date.Value = m_List_BaseLine[m_SelectIndex_Lvw].m_RecordDate;
                DTP_Time.Value = m_List_BaseLine[m_SelectIndex_Lvw].m_RecordDate;
                TxtCount.Text = string.Format("{0}", m_List_BaseLine[m_SelectIndex_Lvw].m_TotalCount);

                // When a record holds fewer sensor values than there are text boxes, the remaining
                // rows get defaults; for example, 30 stored addresses and 32 boxes leave boxes 31
                // and 32 showing 31 and 32. Stored values beyond the box count are not shown.
                for (int i = 0; i < m_ArrayTextBox_Address.Length; i++)
                {
                    if (i < m_List_BaseLine[m_SelectIndex_Lvw].m_List_SensorID.Count)
                    {
                        m_ArrayTextBox_Address[i].Text = string.Format("{0}", m_List_BaseLine[m_SelectIndex_Lvw].m_List_SensorID[i]);
                    }
                    else
                    {
                        m_ArrayTextBox_Address[i].Text = string.Format("{0}", i + 1);
                    }
                    if (i < m_List_BaseLine[m_SelectIndex_Lvw].m_List_Length.Count)
                    {
                        m_ArrayTextBox_Length[i].Text = string.Format("{0:F3}", m_List_BaseLine[m_SelectIndex_Lvw].m_List_Length[i]);
                    }
                    else
                    {
                        m_ArrayTextBox_Length[i].Text = string.Format("{0:F3}", 1.5);
                    }
                    if (i < m_List_BaseLine[m_SelectIndex_Lvw].m_List_Data_X.Count)
                    {
                        m_ArrayTextBox_DataX[i].Text = string.Format("{0:F3}", m_List_BaseLine[m_SelectIndex_Lvw].m_List_Data_X[i]);
                    }
                    else
                    {
                        m_ArrayTextBox_DataX[i].Text = string.Format("{0:F3}", 0d);
                    }
                    if (i < m_List_BaseLine[m_SelectIndex_Lvw].m_List_Data_Y.Count)
                    {
                        m_ArrayTextBox_DataY[i].Text = string.Format("{0:F3}", m_List_BaseLine[m_SelectIndex_Lvw].m_List_Data_Y[i]);
                    }
                    else
                    {
                        m_ArrayTextBox_DataY[i].Text = string.Format("{0:F3}", 0d);
                    }
                    if (i < m_List_BaseLine[m_SelectIndex_Lvw].m_List_Temperature.Count)
                    {
                        m_ArrayTextBox_Temperature[i].Text = string.Format("{0:F1}", m_List_BaseLine[m_SelectIndex_Lvw].m_List_Temperature[i]);
                    }
                    else
                    {
                        // The default for a missing temperature here is 0.0, while
                        // Reset_SensorParam uses 26.0.
                        m_ArrayTextBox_Temperature[i].Text = string.Format("{0:F1}", 0d);
                    }
                }
            }
            else
            {
                TxtCollector.Text = "";
                TxtChannel.Text = "";
                DTP_Date.Value = DateTime.Now;
                DTP_Time.Value = DateTime.Now;
                // With no record selected, the count field shows 32.
                TxtCount.Text = "32";
                Reset_SensorParam();
            }            
        }
        /// <summary>
        /// Builds a new record from the edit fields, so callers run ParamCheck first for the sensor
        /// fields to parse. m_ID is the row count plus one; for example, 5 rows give 6.
        /// </summary>
        private BaseLineData GetBaseLineData()
        {
            BaseLineData tem_BaseLineData = new BaseLineData();
            tem_BaseLineData.m_ID = Lvw_BaseLine.Items.Count + 1;
            tem_BaseLineData.m_CollectorName = TxtCollector.Text.Trim();
            // CbBChannel must have a selected item here, and ParamUniqueCheck reads it the same
            // way.
            tem_BaseLineData.m_ChannelName = CbBChannel.SelectedItem.ToString().Trim();
            string tem_DateTime;
            // The record time joins the date part of DTP_Date with the time of day of DTP_Time, to
            // the second, and parses the text back with the current culture. ParamUniqueCheck
            // builds its comparison time the same way, so the two match exactly.
            tem_DateTime = DTP_Date.Value.ToString("yyyy-MM-dd") + " " + DTP_Time.Value.ToString("HH:mm:ss");
            tem_BaseLineData.m_RecordDate = DateTime.Parse(tem_DateTime, System.Globalization.CultureInfo.CurrentCulture);
            tem_BaseLineData.m_TotalCount = Convert.ToInt32(TxtCount.Text.Trim());
            // Each text box array is joined into one string with the separator that
            // LoadDataFromStr is given at the end of this method and in LoadBaseLineData.
            tem_BaseLineData.m_Str_SensorID = GetString_FromArrayTextBox(m_ArrayTextBox_Address, "@Galralix@");
            tem_BaseLineData.m_Str_Length = GetString_FromArrayTextBox(m_ArrayTextBox_Length, "@Galralix@");
            tem_BaseLineData.m_Str_DataX = GetString_FromArrayTextBox(m_ArrayTextBox_DataX, "@Galralix@");
            tem_BaseLineData.m_Str_DataY = GetString_FromArrayTextBox(m_ArrayTextBox_DataY, "@Galralix@");
            tem_BaseLineData.m_Str_Temperature = GetString_FromArrayTextBox(m_ArrayTextBox_Temperature, "@Galralix@");
            // Records built from the edit fields start as not the default. OnBtnAsDefault, a delete
            // or Modify (which keeps the replaced record's flag) sets it.
            tem_BaseLineData.m_Data_AsDefault = 0;
            tem_BaseLineData.m_IsDefault = false;
            tem_BaseLineData.m_Remark = "";
            tem_BaseLineData.LoadDataFromStr("@Galralix@");

            return tem_BaseLineData;
        }
        /// <summary>
        /// Joins the trimmed text of each box in array order, with SeparatorStr between values and
        /// none at the end; boxes "1", "2" and "3" give "1@Galralix@2@Galralix@3", and an empty
        /// array gives "".
        /// </summary>
        private String GetString_FromArrayTextBox(TextBox[] ArrayTextBox, string SeparatorStr)
        {
            string tem_Str_Result = "";
            for (int i = 0; i < ArrayTextBox.Length; i++)
            {
                tem_Str_Result += ArrayTextBox[i].Text.Trim() + SeparatorStr;
            }
            // The loop leaves one separator after the last value, and it is cut here; with a
            // non-empty separator the test fails only for an empty array.
            if (tem_Str_Result.EndsWith(SeparatorStr))
            {
                tem_Str_Result = tem_Str_Result.Substring(0, tem_Str_Result.Length - SeparatorStr.Length);
            }
            return tem_Str_Result;
        }
        #endregion
        #region 参数检查，合法性检验
        /// <summary>
        /// -1 matches no list index, so every record is compared.
        /// </summary>
        private Boolean ParamUniqueCheck()
        {
            return ParamUniqueCheck(-1);
        }
        /// <summary>
        /// Returns false when any record other than the one at ExcludeIndex has the same trimmed
        /// collector name, channel and record time as the edit fields. Names compare
        /// case-sensitively and times by exact value.
        /// </summary>
        private Boolean ParamUniqueCheck(int ExcludeIndex)
        {
            String tem_CollectorName = TxtCollector.Text.Trim();
            String tem_ChannelName = CbBChannel.SelectedItem.ToString().Trim();
            DateTime tem_RecordDate;
            string tem_Str_RecordDate = DTP_Date.Value.ToString("yyyy-MM-dd") + " " + DTP_Time.Value.ToString("HH:mm:ss");
            tem_RecordDate = DateTime.Parse(tem_Str_RecordDate, System.Globalization.CultureInfo.CurrentCulture);

            for (int i = 0; i < m_List_BaseLine.Count; i++)
            {
                if (i != ExcludeIndex
                    && m_List_BaseLine[i].m_CollectorName == tem_CollectorName
                    && m_List_BaseLine[i].m_ChannelName == tem_ChannelName
                    && m_List_BaseLine[i].m_RecordDate == tem_RecordDate)
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Clears old error markers and then stops at the first failing check, so after a call at
        /// most one field, or one pair of duplicate address boxes, is marked.
        /// </summary>
        private Boolean ParamCheck()
        {
            errorProvider1.Clear();
            //集中器名称
            if (TxtCollector.Text.Trim().Equals(""))
            {
                BaseLineEditDlgLanguage tem_Language = m_SystemLanguage.m_BaseLineEditDlgLanguage;
                SetErrorDisplay(TxtCollector, tem_Language.m_ParamName_Collector + "：" + tem_Language.m_ErrorMsg_NullData);
                return false;
            }

            //传感器参数
            if (SensorParamCheck() == false)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Checks each sensor row in turn (address, length, X, Y, temperature) and returns at the
        /// first bad field. Addresses must be whole numbers from 1 to 255 and lengths from 0 to
        /// 100, both ends included; X, Y and temperature only need to parse as floats.
        /// </summary>
        private Boolean SensorParamCheck()
        {
            //1.当前窗口数据检验
            for (int i = 0; i < m_ArrayTextBox_Address.Length; i++)
            {
                if (IsValidData_InRange(m_ArrayTextBox_Address[i], 1, 255, m_SystemLanguage.m_BaseLineEditDlgLanguage.m_ParamName_Address) == false)
                    return false;
                if (IsValidData_InRange(m_ArrayTextBox_Length[i], 0f, 100f, m_SystemLanguage.m_BaseLineEditDlgLanguage.m_ParamName_Length) == false)
                    return false;
                // Any type other than IntType takes the float branch of IsValidData, so
                // DataConvertType_Float is parsed as a float.
                if (false == IsValidData(m_ArrayTextBox_DataX[i], DataConvertType.DataConvertType_Float, m_SystemLanguage.m_BaseLineEditDlgLanguage.m_ParamName_DataX))
                    return false;
                if (false == IsValidData(m_ArrayTextBox_DataY[i], DataConvertType.DataConvertType_Float, m_SystemLanguage.m_BaseLineEditDlgLanguage.m_ParamName_DataY))
                    return false;
                if (false == IsValidData(m_ArrayTextBox_Temperature[i], DataConvertType.DataConvertType_Float, m_SystemLanguage.m_BaseLineEditDlgLanguage.m_ParamName_Temperature))
                    return false;
            }
            //4.传感器地址是否重复
            for (int i = 0; i < m_ArrayTextBox_Address.Length - 1; i++)
            {
                // Compares each pair of address boxes once, and Convert.ToInt32 cannot fail
                // because the first loop already parsed every address. Values compare as numbers,
                // so "012" equals "12"; on the first duplicate, for example boxes 3 and 7 both
                // holding 12, both boxes are marked and the check fails.
                for (int j = i + 1; j < m_ArrayTextBox_Address.Length; j++)
                {
                    if (Convert.ToInt32(m_ArrayTextBox_Address[i].Text.Trim()) == Convert.ToInt32(m_ArrayTextBox_Address[j].Text.Trim()))
                    {
                        SetErrorDisplay(m_ArrayTextBox_Address[i], m_SystemLanguage.m_BaseLineEditDlgLanguage.m_ErrorMsg_SameAddress);
                        SetErrorDisplay(m_ArrayTextBox_Address[j], m_SystemLanguage.m_BaseLineEditDlgLanguage.m_ErrorMsg_SameAddress);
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
            // An empty or whitespace-only field is reported as missing data rather than as a
            // format error.
            if (dataStr.Equals(""))
            {
                SetErrorDisplay(ControlParam, ValueName + "：" + m_SystemLanguage.m_BaseLineEditDlgLanguage.m_ErrorMsg_NullData);
                return false;
            }
            // Both parse with the current culture, as the later Convert.ToInt32 and Convert.ToSingle
            // calls on the same text do, so those calls cannot throw once this check has passed.
            if ((ConvertType == DataConvertType.IntType) ? !int.TryParse(dataStr, out intValue) : !float.TryParse(dataStr, out floatValue))
            {
                SetErrorDisplay(ControlParam, ValueName + "：" + m_SystemLanguage.m_BaseLineEditDlgLanguage.m_ErrorMsg_DataFormat);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 判断文本框的数据是否为整数，且在 MinValue～MaxValue 之间(含两端)
        /// </summary>
        private bool IsValidData_InRange(TextBox ControlParam, int MinValue, int MaxValue, String ValueName)
        {
            // A value that parses but lies outside the range, such as address 0 or 256, gets the
            // out-of-range message with the two limits filled into it.
            if (!IsValidData(ControlParam, DataConvertType.IntType, ValueName))
                return false;
            int value = Convert.ToInt32(ControlParam.Text.Trim());
            if (value < MinValue || value > MaxValue)
            {
                SetErrorDisplay(ControlParam, ValueName + "：" + String.Format(m_SystemLanguage.m_BaseLineEditDlgLanguage.m_ErrorMsg_OutOfRange, MinValue, MaxValue));
                return false;
            }
            return true;
        }
        /// <summary>
        /// 判断文本框的数据是否为浮点数，且在 MinValue～MaxValue 之间(含两端)
        /// </summary>
        private bool IsValidData_InRange(TextBox ControlParam, float MinValue, float MaxValue, String ValueName)
        {
            // The parse check runs first, so the conversion below sees text that parses; a length
            // of 100.5 then fails the upper limit of 100.
            if (!IsValidData(ControlParam, DataConvertType.FloatType, ValueName))
                return false;
            float value = Convert.ToSingle(ControlParam.Text.Trim());
            // Written so that NaN, which parses, is out of range too.
            if (!(value >= MinValue && value <= MaxValue))
            {
                SetErrorDisplay(ControlParam, ValueName + "：" + String.Format(m_SystemLanguage.m_BaseLineEditDlgLanguage.m_ErrorMsg_OutOfRange, MinValue, MaxValue));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Marks the box with the message, selects its text and moves focus to it, so the value can
        /// be retyped at once.
        /// </summary>
        private void SetErrorDisplay(TextBox TextBoxParam, String ErrorMsg)
        {
            errorProvider1.SetError(TextBoxParam, ErrorMsg);
            TextBoxParam.SelectAll();
            TextBoxParam.Focus();
        }
        private void ClearErrorDisplay()
        {
            errorProvider1.Clear();
        }
        #endregion
        #region 键盘消息映射
        /// <summary>
        /// Ctrl+Alt+Shift+R while the list view has focus toggles ColHeader_Flag between width 0,
        /// which hides the column, and 120.
        /// </summary>
        private void OnKeyDown_Lvw_BaseLine(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Alt && e.Control && e.Shift && (e.KeyCode == Keys.R))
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
        /// <summary>
        /// The same key combination in TxtCollector toggles editing, with BtnAdd's visibility as
        /// the state: Add, Modify and Reset are shown and the edit fields become writable, or the
        /// buttons are hidden and the fields become read-only.
        /// </summary>
        private void OnKeyDown_TxtCollector(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Alt && e.Control && e.Shift && (e.KeyCode == Keys.R))
            {
                if (false == BtnAdd.Visible)
                {
                    SetBtnVisible(true);
                    SetEditEnabled_Control(true);
                }
                else
                {
                    SetBtnVisible(false);
                    SetEditEnabled_Control(false);
                }
            }
        }
        private void OnKeyPress(Object sender, KeyPressEventArgs e)
        {
        }
        private void SetBtnVisible(Boolean EnableParam)
        {
            BtnAdd.Visible = EnableParam;
            BtnModify.Visible = EnableParam;
            BtnReset.Visible = EnableParam;
        }
        /// <summary>
        /// Text boxes are made ReadOnly rather than disabled, so their text stays selectable; the
        /// combo box and the date pickers have no ReadOnly property and are disabled instead.
        /// </summary>
        private void SetEditEnabled_Control(Boolean EnableParam)
        {
            TxtCollector.ReadOnly = !EnableParam;
            TxtCount.ReadOnly = !EnableParam;
            TxtChannel.ReadOnly = !EnableParam;
            TxtDate.ReadOnly = !EnableParam;
            CbBChannel.Enabled = EnableParam;
            DTP_Date.Enabled = EnableParam;
            DTP_Time.Enabled = EnableParam;
            for (int i = 0; i < m_ArrayTextBox_Address.Length; i++)
            {
                m_ArrayTextBox_Address[i].ReadOnly = !EnableParam;
                m_ArrayTextBox_Length[i].ReadOnly = !EnableParam;
                m_ArrayTextBox_DataX[i].ReadOnly = !EnableParam;
                m_ArrayTextBox_DataY[i].ReadOnly = !EnableParam;
                m_ArrayTextBox_Temperature[i].ReadOnly = !EnableParam;
            }
        }
        #endregion
        /// <summary>
        /// 更新主界面的基线集合:MainFrame类
        /// </summary>
        private Boolean UpdateBaseLine_Parent()
        {
            object[] tem_objects = { "Add From RealData!" };
            try
            {
                // BeginInvoke queues Thread_BaseLine_Update with one string argument on the
                // owner's thread and returns at once, so the update runs after OnBtnOK has
                // finished. An owner that is not a MainFrame makes the cast throw.
                MainFrame tem_MainFrame = (MainFrame)this.m_Owner;
                this.m_Owner.BeginInvoke(tem_MainFrame.Thread_BaseLine_Update, tem_objects);
                return true;
            }
            catch (Exception tem_Exception)
            {
                tem_Exception.Message.ToString();
                // false means the owner was not notified; OnBtnOK still sets DialogResult to OK.
                return false;
            }
        }
    }
}
