/*
 * A Windows Forms dialog for editing stored baseline records. The constructor creates the
 * controls, attaches the button, list view and key handlers, then opens the BaseLine.db database
 * through a BaseLineData_SQL helper and calls InitLvw_BaseLine and LoadBaseLineData. Each sensor
 * field is shown in 32 numbered text boxes, which are gathered into parallel arrays so one index
 * reaches one numbered entry in every field. Captions come from a SystemLanguage table that
 * SetupLanguage swaps, and HasModify exposes the modification flag to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace IPISystem
{
    ///////////////////////////////////////////////////
    //管理基线
    ///////////////////////////////////////////////////
    public partial class BaseLineEditDlg : Form
    {
        # region 界面布局

        #endregion

        
        /// <summary>
        /// Holds the form passed to SetOwner and stays null until that call.
        /// </summary>
        private Form m_Owner;

        /// <summary>
        /// Each of these five arrays is filled by LoadControlArray with 32 boxes, where index i
        /// holds the box whose name ends in i + 1, so one index addresses the same numbered entry
        /// across all five arrays.
        /// </summary>
        private TextBox[] m_ArrayTextBox_Address;
        private TextBox[] m_ArrayTextBox_Length;
        private TextBox[] m_ArrayTextBox_DataX;
        private TextBox[] m_ArrayTextBox_DataY;
        private TextBox[] m_ArrayTextBox_Temperature;

        /// <summary>
        /// Stays -1 until SetupLanguage first runs; after that it is 0 for English and any other
        /// value for Chinese.
        /// </summary>
        private int m_LanguageType;  //系统语言类型：   中文/英文
        /// <summary>
        /// Built with the Chinese table in DoInitThreadObject and replaced by SetupLanguage
        /// whenever the language value changes.
        /// </summary>
        private SystemLanguage m_SystemLanguage;

        //数据库的基本操作
        private Database m_DB_BaseLine;
        /// <summary>
        /// Wraps m_DB_BaseLine and is built only after that database has been opened; the second
        /// argument is passed as 1.
        /// </summary>
        private BaseLineData_SQL m_BaseLineData_SQL;

        /// <summary>
        /// Created empty in DoInitThreadObject just before InitLvw_BaseLine and LoadBaseLineData
        /// are called.
        /// </summary>
        private List<BaseLineData> m_List_BaseLine;

        /// <summary>
        /// -1 means no list view row is selected; it is set right after loading, before the row 0
        /// handler call that may change it.
        /// </summary>
        private int m_SelectIndex_Lvw;   //基线

        /// <summary>
        /// Starts false at setup and is read by callers through HasModify.
        /// </summary>
        private bool m_HasModify;

        // 基线数据的“默认标记”
        private string m_Str_Default;

        /// <summary>
        /// Released by DisposeComponents.
        /// </summary>
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// The order matters: InitializeComponent creates the controls that BeginEventTable
        /// attaches handlers to and that DoInitThreadObject fills with data.
        /// </summary>
        public BaseLineEditDlg()
        {
            InitializeComponent();
            BeginEventTable();
            DoInitThreadObject();
        }

        /// <summary>
        /// Checks for null because the container may never have been created.
        /// </summary>
        private void DisposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        public void SetOwner(Form Owner)
        {
            m_Owner = Owner;
        }

        /// <summary>
        /// Does nothing when the same value is passed again. Because m_LanguageType starts at -1,
        /// the first call with 0 or 1 always applies the captions. For example, SetupLanguage(1)
        /// twice rebuilds the table once.
        /// </summary>
        public void SetupLanguage(int LanguageType)
        {
            if (m_LanguageType != LanguageType)
            {
                m_LanguageType = LanguageType;
                m_SystemLanguage = new SystemLanguage(LanguageType);
                // 0 selects English; any other value selects Chinese, as in MainFrame. A new
                // SystemLanguage is built on every change, so every caption below reads from the
                // newly chosen table.
                IPISystem.LanguageType Type = (LanguageType != 0) ? IPISystem.LanguageType.Chinese : IPISystem.LanguageType.ENGLISH;
                m_SystemLanguage.m_LanguageType = Type;
                m_SystemLanguage.SetLanguageType(Type);

                // Every caption is read from m_BaseLineEditDlgLanguage in the newly built table.
                this.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_Title;

                ColHeader_Date.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_ColHeader_Date;
                ColHeader_Collector.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_ColHeader_Collector;
                ColHeader_Channel.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_ColHeader_Channel;
                ColHeader_AsDefault.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_ColHeader_AsDefault;
                ColHeader_Flag.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_ColHeader_Flag;

                GpB_Parameter.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_GpB_Parameter;

                label_Collector.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_label_Collector;
                label_Channel.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_label_Channel;
                label_Date.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_label_Date;
                label_Count.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_label_Count;

                GpB_SensorParam.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_GpB_SensorParam;

                label_ID_Part1.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_label_ID;
                label_Address_Part1.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_label_Address;
                label_Length_Part1.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_label_Length;
                label_DataX_Part1.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_label_DataX;
                label_DataY_Part1.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_label_DataY;
                label_Temperature_Part1.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_label_Temperature;

                // The second block of sensor labels gets the same captions as the first.
                label_ID_Part2.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_label_ID;
                label_Address_Part2.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_label_Address;
                label_Length_Part2.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_label_Length;
                label_DataX_Part2.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_label_DataX;
                label_DataY_Part2.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_label_DataY;
                label_Temperature_Part2.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_label_Temperature;

                BtnAsDefault.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_BtnAsDefault;
                BtnAdd.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_BtnAdd;
                BtnModify.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_BtnModify;
                BtnDelete.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_BtnDelete;
                BtnReset.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_BtnReset;
                BtnOK.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_BtnOK;
                BtnCancel.Text = m_SystemLanguage.m_BaseLineEditDlgLanguage.m_BtnCancel;
            }
        }

        /// <summary>
        /// Reports the value of m_HasModify.
        /// </summary>
        public bool HasModify()
        {
            return m_HasModify;
        }

        /// <summary>
        /// Each call adds the handlers again, so this must run only once, from the constructor, or
        /// every click would run its handler twice.
        /// </summary>
        private void BeginEventTable()
        {
            BtnOK.Click += new System.EventHandler(this.OnBtnOK);
            BtnCancel.Click += new System.EventHandler(this.OnBtnCancel);
            BtnAsDefault.Click += new System.EventHandler(this.OnBtnAsDefault);
            BtnAdd.Click += new System.EventHandler(this.OnBtnAdd);
            BtnModify.Click += new System.EventHandler(this.OnBtnModify);
            BtnDelete.Click += new System.EventHandler(this.OnBtnDelete);
            BtnReset.Click += new System.EventHandler(this.OnBtnReset);
            Lvw_BaseLine.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.OnItemSelectionChanged_Lvw_BaseLine);
            Lvw_BaseLine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown_Lvw_BaseLine);

            // TxtCount and TxtCollector share the OnKeyPress handler; TxtCollector also gets its
            // own KeyDown handler.
            TxtCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);

            TxtCollector.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown_TxtCollector);

            TxtCollector.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
        }

        /// <summary>
        /// Prepares the dialog state in a fixed order: control arrays, sensor fields, parameter
        /// fields, language, database, list, then flags and enabled state, and finally the
        /// first-row selection.
        /// </summary>
        private void DoInitThreadObject()
        {
            // The mark that marks a baseline record as the default.
            m_Str_Default = "√";

            // Must run before Reset_SensorParam and before anything else touches the five TextBox
            // arrays, which are null until then.
            LoadControlArray();
            Reset_SensorParam();

            TxtCollector.Text = "";
            TxtChannel.Text = "";
            // The channel combo box always holds exactly two fixed entries, with the first one
            // selected.
            CbBChannel.Items.Clear();
            CbBChannel.Items.Add("P001");
            CbBChannel.Items.Add("P002");
            CbBChannel.SelectedIndex = 0;
            TxtDate.Text = "";
            // The default count of 32 matches the 32 boxes in each TextBox array.
            TxtCount.Text = "32";

            // A Chinese table is set up so the dialog has captions before any SetupLanguage call.
            // m_LanguageType is set to -1, which no caller value equals, so the next SetupLanguage
            // call always rebuilds the table.
            m_SystemLanguage = new SystemLanguage(0);
            m_SystemLanguage.m_LanguageType = LanguageType.Chinese;
            m_SystemLanguage.SetLanguageType(LanguageType.Chinese);
            m_LanguageType = -1;

            // 数据库
            m_DB_BaseLine = new Database(DataSource.BaseLine);
            // Opens BaseLine.db with an empty first argument; m_BaseLineData_SQL below is built
            // over this open database.
            m_DB_BaseLine.Open("", "BaseLine.db");
            m_BaseLineData_SQL = new BaseLineData_SQL(m_DB_BaseLine, 1);

            m_List_BaseLine = new List<BaseLineData>();

            InitLvw_BaseLine();
            LoadBaseLineData();

            // Reset only after loading, so that whatever loading did to the selection, the dialog
            // starts from "nothing selected".
            m_SelectIndex_Lvw = -1; //没有选中任何ListView项，

            // 基线数据的编辑有改变
            m_HasModify = false;

            // Buttons are hidden and editing is disabled until later handlers change them.
            SetBtnVisible(false);
            SetEditEnabled_Control(false);

            // Mono raises no selection event for a row selected before the window exists, so here the
            // handler makes row 0 the selected index and shows its details.
            if (Lvw_BaseLine.Items.Count > 0)
            {
                // The event args describe item 0 at index 0 with selected set to true, so the
                // handler takes the same path as a real click on the first row. This is skipped
                // when no records were loaded.
                OnItemSelectionChanged_Lvw_BaseLine(Lvw_BaseLine, new ListViewItemSelectionChangedEventArgs(Lvw_BaseLine.Items[0], 0, true));
            }
        }

        /// <summary>
        /// Array positions are what tie each box to its numbered entry, so a box listed out of
        /// order would show and read another entry's value.
        /// </summary>
        private void LoadControlArray()
        {
            // ID组
            m_ArrayTextBox_Address = new TextBox[]
		    {
			    TxtAddress_1,
			    TxtAddress_2,
			    TxtAddress_3,
			    TxtAddress_4,
			    TxtAddress_5,
			    TxtAddress_6,
			    TxtAddress_7,
			    TxtAddress_8,
			    TxtAddress_9,
			    TxtAddress_10,
			    TxtAddress_11,
			    TxtAddress_12,
			    TxtAddress_13,
			    TxtAddress_14,
			    TxtAddress_15,
			    TxtAddress_16,
			    TxtAddress_17,
			    TxtAddress_18,
			    TxtAddress_19,
			    TxtAddress_20,
			    TxtAddress_21,
			    TxtAddress_22,
			    TxtAddress_23,
			    TxtAddress_24,
			    TxtAddress_25,
			    TxtAddress_26,
			    TxtAddress_27,
			    TxtAddress_28,
			    TxtAddress_29,
			    TxtAddress_30,
			    TxtAddress_31,
			    TxtAddress_32,
		    };

            // Length boxes in the same 1 to 32 order as the address boxes.
            m_ArrayTextBox_Length = new TextBox[]
		    {
			    TxtLength_1,
			    TxtLength_2,
			    TxtLength_3,
			    TxtLength_4,
			    TxtLength_5,
			    TxtLength_6,
			    TxtLength_7,
			    TxtLength_8,
			    TxtLength_9,
			    TxtLength_10,
			    TxtLength_11,
			    TxtLength_12,
			    TxtLength_13,
			    TxtLength_14,
			    TxtLength_15,
			    TxtLength_16,
			    TxtLength_17,
			    TxtLength_18,
			    TxtLength_19,
			    TxtLength_20,
			    TxtLength_21,
			    TxtLength_22,
			    TxtLength_23,
			    TxtLength_24,
			    TxtLength_25,
			    TxtLength_26,
			    TxtLength_27,
			    TxtLength_28,
			    TxtLength_29,
			    TxtLength_30,
			    TxtLength_31,
			    TxtLength_32,
		    };

            // DataX boxes in the same 1 to 32 order.
            m_ArrayTextBox_DataX = new TextBox[]
		    {
			    TxtDataX_1,
			    TxtDataX_2,
			    TxtDataX_3,
			    TxtDataX_4,
			    TxtDataX_5,
			    TxtDataX_6,
			    TxtDataX_7,
			    TxtDataX_8,
			    TxtDataX_9,
			    TxtDataX_10,
			    TxtDataX_11,
			    TxtDataX_12,
			    TxtDataX_13,
			    TxtDataX_14,
			    TxtDataX_15,
			    TxtDataX_16,
			    TxtDataX_17,
			    TxtDataX_18,
			    TxtDataX_19,
			    TxtDataX_20,
			    TxtDataX_21,
			    TxtDataX_22,
			    TxtDataX_23,
			    TxtDataX_24,
			    TxtDataX_25,
			    TxtDataX_26,
			    TxtDataX_27,
			    TxtDataX_28,
			    TxtDataX_29,
			    TxtDataX_30,
			    TxtDataX_31,
			    TxtDataX_32,
		    };

            // DataY boxes in the same 1 to 32 order.
            m_ArrayTextBox_DataY = new TextBox[]
		    {
			    TxtDataY_1,
			    TxtDataY_2,
			    TxtDataY_3,
			    TxtDataY_4,
			    TxtDataY_5,
			    TxtDataY_6,
			    TxtDataY_7,
			    TxtDataY_8,
			    TxtDataY_9,
			    TxtDataY_10,
			    TxtDataY_11,
			    TxtDataY_12,
			    TxtDataY_13,
			    TxtDataY_14,
			    TxtDataY_15,
			    TxtDataY_16,
			    TxtDataY_17,
			    TxtDataY_18,
			    TxtDataY_19,
			    TxtDataY_20,
			    TxtDataY_21,
			    TxtDataY_22,
			    TxtDataY_23,
			    TxtDataY_24,
			    TxtDataY_25,
			    TxtDataY_26,
			    TxtDataY_27,
			    TxtDataY_28,
			    TxtDataY_29,
			    TxtDataY_30,
			    TxtDataY_31,
			    TxtDataY_32,
		    };

            // Temperature boxes in the same 1 to 32 order, completing the five parallel arrays.
            m_ArrayTextBox_Temperature = new TextBox[]
		    {
			    TxtTemperature_1,
			    TxtTemperature_2,
			    TxtTemperature_3,
			    TxtTemperature_4,
			    TxtTemperature_5,
			    TxtTemperature_6,
			    TxtTemperature_7,
			    TxtTemperature_8,
			    TxtTemperature_9,
			    TxtTemperature_10,
			    TxtTemperature_11,
			    TxtTemperature_12,
			    TxtTemperature_13,
			    TxtTemperature_14,
			    TxtTemperature_15,
			    TxtTemperature_16,
			    TxtTemperature_17,
			    TxtTemperature_18,
			    TxtTemperature_19,
			    TxtTemperature_20,
			    TxtTemperature_21,
			    TxtTemperature_22,
			    TxtTemperature_23,
			    TxtTemperature_24,
			    TxtTemperature_25,
			    TxtTemperature_26,
			    TxtTemperature_27,
			    TxtTemperature_28,
			    TxtTemperature_29,
			    TxtTemperature_30,
			    TxtTemperature_31,
			    TxtTemperature_32,
		    };
        }
    }
}
