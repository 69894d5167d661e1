using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace IPISystem
{
    /// <summary>
    /// Graph page of one collector. Each channel (slot 0 = P001, 1 = P002) keeps its received
    /// readings in a ResultData_Graph, at most Setting's MaxCount_Point of them, and works them out
    /// with ResultData against the channel's baseline (or, without one, against the oldest reading
    /// kept). Four plots are drawn for the chosen channel and data type: the X and Y profiles of
    /// the last MaxCount_Sensor readings, and the X and Y of each sensor over the readings kept.
    /// </summary>
    public class GraphControl : UserControl
    {
        private Setting m_Setting;
        private string m_Title;
        private int m_LanguageType;
        private GraphControlLanguage m_GraphControlLanguage;

        private int m_ChannelIndex;             //0 P001, 1 P002
        private int m_DataShowTypeIndex;        //0 偏移量, 1 累积偏移量, 2 位移, 3 累积位移
        private int m_CalculationOrderIndex;    //0 从顶到底, 1 从底到顶
        private int m_ShowUnitIndex;            //0 °(m), 1 mm, 2 inch

        private BaseLineData[] m_ArrayBaseLine;
        private ResultData_Graph[] m_ArrayResultData_Graph;

        /// <summary>
        /// The eight colours repeat, so the ninth reading or sensor shown reuses blue.
        /// </summary>
        private static readonly Color[] m_ArrayColor = { Color.Blue, Color.Red, Color.Green, Color.DarkOrange, Color.Purple, Color.Brown, Color.Teal, Color.Magenta };

        public GraphControl()
        {
            m_Title = "";
            // Starting at -1 means the first SetupLanguage call always differs and reloads the
            // texts, whichever language it picks.
            m_LanguageType = -1;
            // This control builds and reloads its own GraphControlLanguage.
            // SystemLanguage.SetLanguageType does not reach it, so SetupLanguage must be called on
            // a language change.
            m_GraphControlLanguage = new GraphControlLanguage(LanguageType.English);
            // A null slot means that channel has no baseline.
            m_ArrayBaseLine = new BaseLineData[2];
            // Both channel slots exist from the start, so channel 0 and channel 1 never need a
            // null check.
            m_ArrayResultData_Graph = new ResultData_Graph[] { new ResultData_Graph(), new ResultData_Graph() };
            this.BackColor = Color.White;
            // All four panels are redrawn on every reading. Double buffering stops them flickering
            // while they are drawn.
            this.DoubleBuffered = true;
            // The quadrants and insets are all derived from ClientRectangle, so a resize must
            // repaint the whole control.
            this.ResizeRedraw = true;
        }

        public void SetSetting(Setting SettingParam)
        {
            // Until this is called, the point and sensor counts fall back to 50 and 3.
            m_Setting = SettingParam;
        }

        public void SetTitle(string TitleStr)
        {
            m_Title = TitleStr;
        }

        public string GetTitle()
        {
            return m_Title;
        }

        public void SetParam(int ChannelIndex, int DataShowTypeIndex, int CalculationOrderIndex)
        {
            m_ChannelIndex = ChannelIndex;
            m_DataShowTypeIndex = DataShowTypeIndex;
            m_CalculationOrderIndex = CalculationOrderIndex;
            // The calculation order changes the results of both channels, so both are rebuilt from
            // their kept readings and not just the channel on display.
            CaculateData(0);
            CaculateData(1);
            Invalidate();
        }

        public void SetupLanguage(int LanguageType)
        {
            if (m_LanguageType != LanguageType)
            {
                m_LanguageType = LanguageType;
                // 0 selects English and any other value selects Chinese.
                m_GraphControlLanguage.SetLanguageType(LanguageType == 0 ? IPISystem.LanguageType.English : IPISystem.LanguageType.Chinese);
                Invalidate();
            }
        }

        public void SetShowUnit(int ShowUnitIndex)
        {
            // Only a repaint is needed, because the unit factor is applied in OnPaint.
            m_ShowUnitIndex = ShowUnitIndex;
            Invalidate();
        }

        /// <summary>
        /// null clears the channel's baseline; the displacement is then taken against the oldest
        /// reading kept.
        /// </summary>
        public void SetBaseLine(BaseLineData BaseLineParam, int ChannelIndex)
        {
            // ChannelIndex must be 0 or 1. Any other value throws IndexOutOfRangeException here
            // and in AddData.
            m_ArrayBaseLine[ChannelIndex] = BaseLineParam;
            CaculateData(ChannelIndex);
            Invalidate();
        }

        /// <summary>
        /// Takes one received reading (command 000/813/814, angles in degrees, lengths in m, as
        /// parsed) of channel ChannelIndex. A copy is kept, so the caller may convert its own object.
        /// </summary>
        public void AddData(DTU_Data DTU_DataParam, int ChannelIndex)
        {
            // The reading is copied before it is checked, so the caller's object is never kept
            // even when it is valid.
            DTU_Data item = new DTU_Data();
            item.CopyData(DTU_DataParam);
            // A damaged or malformed reading is dropped silently. The kept readings, the
            // calculated lists and the drawing stay as they were.
            if (item.m_IsDataDamaged || item.m_ListObjectData.Count != 7)
            {
                return;
            }
            List<DTU_Data> list = m_ArrayResultData_Graph[ChannelIndex].m_List_DTU_Data;
            list.Add(item);
            // This is a loop and not a single removal because MaxCount_Point can be lowered
            // between readings. For example, with 50 kept and the limit now 30, the next reading
            // makes 51 and the 21 oldest are dropped at once. A lower limit takes effect only when
            // the next valid reading arrives.
            while (list.Count > GetMaxCount_Point())
            {
                list.RemoveAt(0);
            }
            CaculateData(ChannelIndex);
            Invalidate();
        }

        private int GetMaxCount_Point()
        {
            // Without a Setting, 50 readings are kept per channel.
            return m_Setting != null ? m_Setting.GetMaxCount_Point() : 50;
        }

        private int GetMaxCount_Sensor()
        {
            // Without a Setting, the last 3 readings are drawn in each profile.
            return m_Setting != null ? m_Setting.GetMaxCount_Sensor() : 3;
        }

        /// <summary>
        /// Works out every list of the channel's ResultData_Graph again from its kept readings.
        /// </summary>
        private void CaculateData(int ChannelIndex)
        {
            ResultData_Graph graph = m_ArrayResultData_Graph[ChannelIndex];
            // Every list is rebuilt from all kept readings, so the work per reading grows with
            // MaxCount_Point times the sensors per reading.
            List<RecordItem> listRecordItem = new List<RecordItem>();
            foreach (DTU_Data item in graph.m_List_DTU_Data)
            {
                listRecordItem.AddRange(GetList_RecordItem(item));
            }

            ResultData resultData = new ResultData();
            resultData.SetList_RecordItem(listRecordItem, m_CalculationOrderIndex);
            // With no sensor data there is nothing to calculate, and the lists from
            // SetList_RecordItem are kept as they are.
            if (resultData.m_List_SensorData.Count > 0)
            {
                if (m_ArrayBaseLine[ChannelIndex] != null)
                    resultData.CaculateData_New(m_ArrayBaseLine[ChannelIndex], m_CalculationOrderIndex);
                else
                    resultData.CaculateData_New(0, m_CalculationOrderIndex);
            }

            // The whole set is replaced from one calculation, so OnPaint never mixes lists from
            // two different calculations.
            graph.m_List_SensorData = resultData.m_List_SensorData;
            graph.m_List_OriginalValue = resultData.m_List_OriginalValue;
            graph.m_List_Offset = resultData.m_List_Offset;
            graph.m_List_OffsetAll = resultData.m_List_OffsetAll;
            graph.m_List_Displacement = resultData.m_List_Displacement;
            graph.m_List_DisplacementAll = resultData.m_List_DisplacementAll;
            graph.m_List_OriginalValue_PD = resultData.m_List_OriginalValue_PD;
            graph.m_List_Offset_PD = resultData.m_List_Offset_PD;
            graph.m_List_OffsetAll_PD = resultData.m_List_OffsetAll_PD;
            graph.m_List_Displacement_PD = resultData.m_List_Displacement_PD;
            graph.m_List_DisplacementAll_PD = resultData.m_List_DisplacementAll_PD;
        }

        /// <summary>
        /// One RecordItem per sensor, laid out as RecordData.AddItem stores a reading.
        /// </summary>
        private static List<RecordItem> GetList_RecordItem(DTU_Data DTU_DataParam)
        {
            List<RecordItem> listRecordItem = new List<RecordItem>();
            DateTime recordDate;
            if (!DateTime.TryParse(DTU_DataParam.m_DateStr + " " + DTU_DataParam.m_TimeStr, CultureInfo.InvariantCulture, DateTimeStyles.None, out recordDate))
            {
                // A reading whose date and time do not parse gets DateTime.Now. CaculateData
                // rebuilds every kept reading on each AddData, SetParam or SetBaseLine, so such a
                // reading gets a new time on each rebuild and its legend entry changes with it.
                recordDate = DateTime.Now;
            }
            // Slot 0 is never read here. The layout is 1 = total count, 2 = sensor IDs, 3 =
            // lengths, 4 = X, 5 = Y, 6 = temperatures. A slot holding another type throws
            // InvalidCastException, and AddData only checks that there are 7 slots.
            int count = (int)DTU_DataParam.m_ListObjectData[1];
            List<int> listID = (List<int>)DTU_DataParam.m_ListObjectData[2];
            List<float> listLength = (List<float>)DTU_DataParam.m_ListObjectData[3];
            List<float> listX = (List<float>)DTU_DataParam.m_ListObjectData[4];
            List<float> listY = (List<float>)DTU_DataParam.m_ListObjectData[5];
            List<int> listTemperature = (List<int>)DTU_DataParam.m_ListObjectData[6];
            // The ID list sets the number of sensors. The length, X, Y and temperature lists must
            // each be at least as long, or the indexing throws ArgumentOutOfRangeException.
            for (int i = 0; i < listID.Count; i++)
            {
                RecordItem item = new RecordItem();
                item.m_RecordDate = recordDate;
                // Both the date field and the time field get the full date and time.
                item.m_RecordTime = recordDate;
                item.m_CollectorName = DTU_DataParam.m_DtuName;
                item.m_ChannelName = DTU_DataParam.m_ChannelName;
                item.m_TotalCount = count;
                item.m_SensorID = listID[i];
                item.m_SensorLength = listLength[i];
                item.m_AngleX = listX[i];
                item.m_AngleY = listY[i];
                item.m_Temperature = listTemperature[i];
                listRecordItem.Add(item);
            }
            return listRecordItem;
        }

        /// <summary>
        /// The profiles of the chosen data type (0 offset, 1 cumulative offset, 2 displacement,
        /// 3 cumulative displacement), one SensorData per reading.
        /// </summary>
        internal static List<SensorData> GetList_SensorData(ResultData_Graph Graph, int DataShowTypeIndex)
        {
            // An unknown index falls back to offset, the same as 0.
            switch (DataShowTypeIndex)
            {
                case 1: return Graph.m_List_OffsetAll;
                case 2: return Graph.m_List_Displacement;
                case 3: return Graph.m_List_DisplacementAll;
                default: return Graph.m_List_Offset;
            }
        }

        internal static List<PointData> GetList_PointData(ResultData_Graph Graph, int DataShowTypeIndex)
        {
            switch (DataShowTypeIndex)
            {
                case 1: return Graph.m_List_OffsetAll_PD;
                case 2: return Graph.m_List_Displacement_PD;
                case 3: return Graph.m_List_DisplacementAll_PD;
                default: return Graph.m_List_Offset_PD;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle rc = this.ClientRectangle;
            // Below 20 px, the fixed insets of DrawFrame leave no usable plot area, so nothing is
            // drawn.
            if (rc.Width < 20 || rc.Height < 20)
            {
                return;
            }
            // Any channel index other than 1 is drawn as channel 0. SetBaseLine and AddData do not
            // map it this way.
            int channelIndex = (m_ChannelIndex == 1) ? 1 : 0;
            ResultData_Graph graph = m_ArrayResultData_Graph[channelIndex];
            List<SensorData> listSensorData = GetList_SensorData(graph, m_DataShowTypeIndex);
            List<PointData> listPointData = GetList_PointData(graph, m_DataShowTypeIndex);
            float factor = 1.0f;
            string unitStr = "m";
            // The readings stay in metres. Only the drawn values are scaled, so changing the unit
            // needs no recalculation.
            if (m_ShowUnitIndex == 1)
            {
                factor = 1000.0f;
                unitStr = "mm";
            }
            else if (m_ShowUnitIndex == 2)
            {
                factor = Convert.ToSingle(1000.0 / Module1.mb);
                unitStr = "inch";
            }
            string channelStr = (channelIndex == 0) ? " P001" : " P002";
            // The right column and the bottom row take any leftover pixel. For example, a width of
            // 301 gives 150 on the left and 151 on the right.
            int w = rc.Width / 2;
            int h = rc.Height / 2;
            Graphics g = e.Graphics;
            DrawProfile(g, new Rectangle(0, 0, w, h), m_GraphControlLanguage.m_IplotTitle_Channel_X + channelStr, listSensorData, true, factor, unitStr, GetMaxCount_Sensor());
            DrawProfile(g, new Rectangle(w, 0, rc.Width - w, h), m_GraphControlLanguage.m_IplotTitle_Channel_Y + channelStr, listSensorData, false, factor, unitStr, GetMaxCount_Sensor());
            DrawSeries(g, new Rectangle(0, h, w, rc.Height - h), m_GraphControlLanguage.m_IplotTitle_Sensor_X + channelStr, listPointData, true, factor, unitStr, GetMaxCount_Point());
            DrawSeries(g, new Rectangle(w, h, rc.Width - w, rc.Height - h), m_GraphControlLanguage.m_IplotTitle_Sensor_Y + channelStr, listPointData, false, factor, unitStr, GetMaxCount_Point());
        }

        /// <summary>
        /// A reading that holds the sentinel (88.888, 88.888, 88; order 1 negates X and Y) has no
        /// value to plot.
        /// </summary>
        private static bool IsSentinel(float X, float Y, float T)
        {
            return Math.Abs(X) == Convert.ToSingle(88.888) && Math.Abs(Y) == Convert.ToSingle(88.888) && T == Convert.ToSingle(88);
        }

        /// <summary>
        /// Profiles of the last MaxCount readings: one row per list position from the top down
        /// (sensor IDs on the left), the value to the right; one line per reading.
        /// </summary>
        internal static void DrawProfile(Graphics g, Rectangle rc, string TitleStr, List<SensorData> List_SensorData, bool IsAxisX, float Factor, string UnitStr, int MaxCount)
        {
            // A MaxCount below 1 counts as 1. For example, with 10 readings and MaxCount 3,
            // readings 7, 8 and 9 are drawn.
            int first = Math.Max(0, List_SensorData.Count - Math.Max(MaxCount, 1));
            // The range starts at 0, so zero is always inside it. For example, values 2 to 5 give
            // a scale of 0 to 5, and values -3 to -1 give -3 to 0.
            float min = 0, max = 0;
            int rows = 0;
            for (int i = first; i < List_SensorData.Count; i++)
            {
                SensorData sd = List_SensorData[i];
                // The row count is taken from the longest reading in the window. Shorter readings
                // fill only the top rows.
                rows = Math.Max(rows, sd.m_List_SensorID.Count);
                for (int j = 0; j < sd.m_List_SensorID.Count; j++)
                {
                    if (IsSentinel(sd.m_List_Data_X[j], sd.m_List_Data_Y[j], sd.m_List_Temperature[j]))
                        continue;
                    float v = (IsAxisX ? sd.m_List_Data_X[j] : sd.m_List_Data_Y[j]) * Factor;
                    min = Math.Min(min, v);
                    max = Math.Max(max, v);
                }
            }
            Rectangle plot = DrawFrame(g, rc, TitleStr, UnitStr, min, max, true);
            if (rows == 0)
            {
                return;
            }
            using (Font font = new Font(FontFamily.GenericSansSerif, 7f))
            {
                SensorData last = List_SensorData[List_SensorData.Count - 1];
                for (int j = 0; j < rows; j++)
                {
                    // Rows are spread evenly from the top edge to the bottom edge. For example, 5
                    // rows in a height of 200 sit at 0, 50, 100, 150 and 200, and a single row
                    // sits in the middle.
                    float y = plot.Top + (rows == 1 ? plot.Height / 2f : j * plot.Height / (float)(rows - 1));
                    // Row labels come from the newest reading only. Above 16 rows, only every
                    // other label is drawn so that the 7-point text does not overlap.
                    if (j < last.m_List_SensorID.Count && (rows <= 16 || j % 2 == 0))
                        g.DrawString(last.m_List_SensorID[j].ToString(), font, Brushes.Gray, rc.Left + 2, y - 6);
                }
                for (int i = first; i < List_SensorData.Count; i++)
                {
                    SensorData sd = List_SensorData[i];
                    // The colour depends on the reading's position in the shown window. A reading
                    // therefore changes colour as newer readings push the window on.
                    Color color = m_ArrayColor[(i - first) % m_ArrayColor.Length];
                    List<PointF> points = new List<PointF>();
                    for (int j = 0; j < sd.m_List_SensorID.Count; j++)
                    {
                        if (IsSentinel(sd.m_List_Data_X[j], sd.m_List_Data_Y[j], sd.m_List_Temperature[j]))
                            continue;
                        float v = (IsAxisX ? sd.m_List_Data_X[j] : sd.m_List_Data_Y[j]) * Factor;
                        float y = plot.Top + (rows == 1 ? plot.Height / 2f : j * plot.Height / (float)(rows - 1));
                        points.Add(new PointF(ToX(plot, min, max, v), y));
                    }
                    DrawLine(g, color, points);
                    using (Brush brush = new SolidBrush(color))
                    {
                        // Each date entry in the legend sits 11 px below the previous one,
                        // anchored 80 px in from the plot's right edge.
                        g.DrawString(sd.m_RecordDate.ToString("MM-dd HH:mm:ss"), font, brush, plot.Right - 80, plot.Top + 2 + (i - first) * 11);
                    }
                }
            }
        }

        /// <summary>
        /// Each sensor over the last MaxCount readings: reading number to the right, value upward;
        /// one line per sensor ID.
        /// </summary>
        internal static void DrawSeries(Graphics g, Rectangle rc, string TitleStr, List<PointData> List_PointData, bool IsAxisX, float Factor, string UnitStr, int MaxCount)
        {
            float min = 0, max = 0;
            int points = 0;
            foreach (PointData pd in List_PointData)
            {
                // Each sensor has its own window of its last MaxCount values. A MaxCount of 0 or
                // less draws no points, because first then reaches the end of the list.
                int first = Math.Max(0, pd.m_List_Data_X.Count - MaxCount);
                points = Math.Max(points, pd.m_List_Data_X.Count - first);
                for (int k = first; k < pd.m_List_Data_X.Count; k++)
                {
                    if (IsSentinel(pd.m_List_Data_X[k], pd.m_List_Data_Y[k], pd.m_List_Temperature[k]))
                        continue;
                    float v = (IsAxisX ? pd.m_List_Data_X[k] : pd.m_List_Data_Y[k]) * Factor;
                    min = Math.Min(min, v);
                    max = Math.Max(max, v);
                }
            }
            Rectangle plot = DrawFrame(g, rc, TitleStr, UnitStr, min, max, false);
            using (Font font = new Font(FontFamily.GenericSansSerif, 7f))
            {
                for (int n = 0; n < List_PointData.Count; n++)
                {
                    PointData pd = List_PointData[n];
                    Color color = m_ArrayColor[n % m_ArrayColor.Length];
                    int first = Math.Max(0, pd.m_List_Data_X.Count - MaxCount);
                    List<PointF> listPoint = new List<PointF>();
                    for (int k = first; k < pd.m_List_Data_X.Count; k++)
                    {
                        if (IsSentinel(pd.m_List_Data_X[k], pd.m_List_Data_Y[k], pd.m_List_Temperature[k]))
                            continue;
                        float v = (IsAxisX ? pd.m_List_Data_X[k] : pd.m_List_Data_Y[k]) * Factor;
                        // The spacing is set by the longest window, and each series starts at the
                        // left edge. For example, with points = 5, a sensor with 3 values fills
                        // only the first three of five positions.
                        float x = plot.Left + (points <= 1 ? plot.Width / 2f : (k - first) * plot.Width / (float)(points - 1));
                        listPoint.Add(new PointF(x, ToY(plot, min, max, v)));
                    }
                    DrawLine(g, color, listPoint);
                    // A legend entry is skipped once it would pass within 10 px of the plot
                    // bottom. With many sensors, only the first ones are labelled.
                    if (plot.Top + 2 + n * 11 < plot.Bottom - 10)
                    {
                        using (Brush brush = new SolidBrush(color))
                        {
                            g.DrawString("S" + pd.m_SensorID, font, brush, plot.Right - 30, plot.Top + 2 + n * 11);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Title, border and value range (along the bottom for a profile, up the left side for a
        /// series); returns the inner plot area.
        /// </summary>
        private static Rectangle DrawFrame(Graphics g, Rectangle rc, string TitleStr, string UnitStr, float Min, float Max, bool IsValueHorizontal)
        {
            // The plot is inset 40 px on the left for the labels, 22 px at the top for the title,
            // 10 px on the right and 18 px at the bottom. Each side is kept to at least 10 px so
            // that a small quadrant still gets a valid rectangle.
            Rectangle plot = new Rectangle(rc.Left + 40, rc.Top + 22, Math.Max(rc.Width - 50, 10), Math.Max(rc.Height - 40, 10));
            // Three significant digits of the larger end, so that a few mm shown in m keep theirs.
            double larger = Math.Max(Math.Max(Math.Abs(Min), Math.Abs(Max)), 1e-6);
            // The number of decimals is 2 minus the decimal exponent of the larger end. For
            // example, 0.0042 has exponent -3 and gives "0.#####", while 350 has exponent 2 and
            // gives "0.", which shows "350". The 1e-6 floor keeps Log10 away from zero.
            string format = "0." + new string('#', Math.Max(0, 2 - (int)Math.Floor(Math.Log10(larger))));
            // Each quadrant clears its own area, so the four panels can be drawn in any order.
            g.FillRectangle(Brushes.White, rc);
            using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
            {
                g.DrawString(TitleStr + " (" + UnitStr + ")", font, Brushes.Black, rc.Left + 40, rc.Top + 4);
                g.DrawRectangle(Pens.Black, plot);
                if (IsValueHorizontal)
                {
                    g.DrawString(Min.ToString(format), font, Brushes.Gray, plot.Left, plot.Bottom + 2);
                    g.DrawString(Max.ToString(format), font, Brushes.Gray, plot.Right - 40, plot.Bottom + 2);
                }
                else
                {
                    g.DrawString(Max.ToString(format), font, Brushes.Gray, rc.Left + 2, plot.Top);
                    g.DrawString(Min.ToString(format), font, Brushes.Gray, rc.Left + 2, plot.Bottom - 12);
                }
            }
            return plot;
        }

        private static float ToX(Rectangle Plot, float Min, float Max, float Value)
        {
            // Equal ends, including the all-zero case, put every point on the centre line and
            // avoid dividing by zero.
            return (Max > Min) ? Plot.Left + (Value - Min) / (Max - Min) * Plot.Width : Plot.Left + Plot.Width / 2f;
        }

        private static float ToY(Rectangle Plot, float Min, float Max, float Value)
        {
            // GDI y grows downward, so larger values are subtracted from the bottom edge.
            return (Max > Min) ? Plot.Bottom - (Value - Min) / (Max - Min) * Plot.Height : Plot.Top + Plot.Height / 2f;
        }

        private static void DrawLine(Graphics g, Color LineColor, List<PointF> Points)
        {
            using (Pen pen = new Pen(LineColor, 1.5f))
            {
                // Graphics.DrawLines needs at least two points. A single point is shown only by
                // its marker.
                if (Points.Count > 1)
                    g.DrawLines(pen, Points.ToArray());
                foreach (PointF p in Points)
                    g.DrawRectangle(pen, p.X - 1.5f, p.Y - 1.5f, 3f, 3f);
            }
        }
    }
}
