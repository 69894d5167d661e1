// Stand-in for one inclinometer collector (DTU) that IPISystem reads: its state and its answers to the
// commands that IPISystem/src/ReadDataItem.cs builds and parses. CollectorStandIn.cs carries it over a
// serial line or a TCP connection.
//
// State: a name; per channel P001/P002 the configured sensors (id = station address, length) and the
// sensors really on the channel's bus (by address; a sensor given with --missing is not on the bus);
// a clock offset, the interval, the system voltage and temperature. A configured sensor whose
// address is not on the bus reads X=88.888, Y=88.888, T=88, as a real collector reports a sensor
// that does not answer. Angles start near zero and drift a little with every reading.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace CollectorStandIn
{
    /// <summary>
    /// A sensor on a channel's bus.
    /// </summary>
    public class Sensor
    {
        public int m_Address;
        public double m_X0, m_Y0;          // the angles it rests around (deg)
        public double m_X, m_Y;            // the current angles (deg)
        public double m_TemperatureOffset; // its own warmth against the collector's (degC)
    }

    /// <summary>
    /// One channel (P001 or P002): its configured sensors and its bus.
    /// </summary>
    public class Channel
    {
        public string m_Name;
        public List<int> m_ListID = new List<int>();
        public List<float> m_ListLength = new List<float>();    // m
        public List<Sensor> m_ListSensor = new List<Sensor>();

        public Sensor FindSensor(int Address)
        {
            return m_ListSensor.Find(s => s.m_Address == Address);
        }
    }

    public class Collector
    {
        public const string HeadStr = "ZC-INFORMATION";
        public const string TailStr = "END";
        static readonly CultureInfo m_Culture = CultureInfo.InvariantCulture;

        public string m_Name;
        public Channel[] m_Channels;
        public TimeSpan m_ClockOffset = TimeSpan.Zero;
        public int m_Interval = 5;                 // minutes (1..60)
        public float m_Voltage = 3.30f;            // V
        public float m_Temperature = 25.0f;        // degC
        public Func<string, bool> m_IsNameFree;    // the serial bus refuses a name another collector has
        Random m_Random;

        /// <summary>
        /// A collector with 3 sensors of 1.5 m on P001 and 2 of 2.0 m on P002, all on the bus but
        /// those in Missing ("P001:2" takes sensor 2 of P001 off the bus).
        /// </summary>
        public Collector(string Name, List<string> Missing)
        {
            m_Name = Name;
            m_Random = new Random(Name.GetHashCode() ^ Environment.TickCount);
            m_Channels = new Channel[] { new Channel { m_Name = "P001" }, new Channel { m_Name = "P002" } };
            for (int c = 0; c < 2; c++)
            {
                int count = c == 0 ? 3 : 2;
                for (int i = 1; i <= count; i++)
                {
                    m_Channels[c].m_ListID.Add(i);
                    m_Channels[c].m_ListLength.Add(c == 0 ? 1.5f : 2.0f);
                    if (Missing.Contains(m_Channels[c].m_Name + ":" + i))
                        continue;
                    Sensor sensor = new Sensor { m_Address = i };
                    sensor.m_X0 = sensor.m_X = Math.Round((m_Random.NextDouble() - 0.5) * 0.6, 3);
                    sensor.m_Y0 = sensor.m_Y = Math.Round((m_Random.NextDouble() - 0.5) * 0.6, 3);
                    sensor.m_TemperatureOffset = (m_Random.NextDouble() - 0.5) * 2.0;
                    m_Channels[c].m_ListSensor.Add(sensor);
                }
            }
        }

        public DateTime Now
        {
            get { return DateTime.Now + m_ClockOffset; }
        }

        public Channel FindChannel(string ChannelName)
        {
            return Array.Find(m_Channels, c => c.m_Name == ChannelName);
        }

        /// <summary>
        /// Splits a frame "ZC-INFORMATION,dtu,cmd,ch,args...,END" into dtu, cmd, ch, args.
        /// Returns null for text that is not such a frame.
        /// </summary>
        public static List<string> SplitFrame(string FrameStr)
        {
            List<string> fields = new List<string>(FrameStr.Split(','));
            if (fields.Count < 5 || fields[0] != HeadStr || fields[fields.Count - 1] != TailStr)
                return null;
            fields.RemoveAt(fields.Count - 1);
            fields.RemoveAt(0);
            return fields;
        }

        /// <summary>
        /// A frame "ZC-INFORMATION,name,code,ch,parts...,END".
        /// </summary>
        public string GetFrame(string Name, string Code, string ChannelName, List<string> Parts)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(HeadStr).Append(',').Append(Name).Append(',').Append(Code).Append(',').Append(ChannelName).Append(',');
            foreach (string part in Parts)
                sb.Append(part).Append(',');
            sb.Append(TailStr);
            return sb.ToString();
        }

        /// <summary>
        /// A data frame of the channel (code 000 push, 805, 813, 814): date, time, count, then per
        /// configured sensor its no., length (m), X and Y (deg) and temperature (degC).
        /// Every reading moves the angles a little.
        /// </summary>
        public string GetDataFrame(string Code, Channel Channel)
        {
            DateTime now = Now;
            List<string> parts = new List<string>();
            parts.Add(now.ToString("yyyy-MM-dd", m_Culture));
            parts.Add(now.ToString("HH:mm:ss", m_Culture));
            parts.Add(Channel.m_ListID.Count.ToString(m_Culture));
            for (int i = 0; i < Channel.m_ListID.Count; i++)
            {
                parts.Add(Channel.m_ListID[i].ToString(m_Culture));
                parts.Add(Channel.m_ListLength[i].ToString("F3", m_Culture));
                Sensor sensor = Channel.FindSensor(Channel.m_ListID[i]);
                if (sensor == null)
                {
                    parts.Add("88.888");
                    parts.Add("88.888");
                    parts.Add("88");
                    continue;
                }
                // A small random step, pulled back towards the rest angle.
                sensor.m_X += (m_Random.NextDouble() - 0.5) * 0.004 - (sensor.m_X - sensor.m_X0) * 0.05;
                sensor.m_Y += (m_Random.NextDouble() - 0.5) * 0.004 - (sensor.m_Y - sensor.m_Y0) * 0.05;
                int temperature = (int)Math.Round(m_Temperature + sensor.m_TemperatureOffset + (m_Random.NextDouble() - 0.5) * 0.6);
                parts.Add(sensor.m_X.ToString("F3", m_Culture));
                parts.Add(sensor.m_Y.ToString("F3", m_Culture));
                parts.Add(temperature.ToString(m_Culture));
            }
            return GetFrame(m_Name, Code, Channel.m_Name, parts);
        }

        /// <summary>
        /// Answers one command (the fields from SplitFrame). Returns the reply frame, or null when the
        /// command names an unknown code or channel (a collector stays silent then). The reply carries
        /// the name the collector had when the command came (012 renames it afterwards).
        /// </summary>
        public string Execute(List<string> Fields)
        {
            string code = Fields[1];
            string channelName = Fields[2];
            List<string> args = Fields.GetRange(3, Fields.Count - 3);
            Channel channel = FindChannel(channelName);
            if (channel == null || code.Length != 3)
                return null;
            string replyCode = "8" + code.Substring(1);
            string oldName = m_Name;
            List<string> parts = new List<string>();
            switch (code)
            {
                case "001":
                case "002":
                    parts.Add(SetParam(channel, args) ? "OK" : "FAIL");
                    break;
                case "003":
                    parts.Add(SetInterval(args) ? "OK" : "FAIL");
                    break;
                case "004":
                    parts.Add(SetClock(args) ? "OK" : "FAIL");
                    break;
                case "005":
                case "013":
                case "014":
                    return GetDataFrame(replyCode, channel);
                case "006":
                    parts.Add(Now.ToString("yyyy-MM-dd", m_Culture));
                    parts.Add(Now.ToString("HH:mm:ss", m_Culture));
                    parts.Add(m_Interval.ToString(m_Culture));
                    foreach (Channel c in m_Channels)
                    {
                        parts.Add(c.m_Name);
                        parts.Add(c.m_ListID.Count.ToString(m_Culture));
                        for (int i = 0; i < c.m_ListID.Count; i++)
                        {
                            parts.Add(c.m_ListID[i].ToString(m_Culture));
                            parts.Add(((int)Math.Round(c.m_ListLength[i] * 10)).ToString(m_Culture));
                        }
                    }
                    break;
                case "011":
                    parts.Add(m_Name);
                    break;
                case "012":
                    parts.Add(SetName(args) ? "OK" : "FAIL");
                    break;
                case "015":
                    // The address of the first sensor on the channel's bus.
                    if (channel.m_ListSensor.Count > 0)
                        parts.Add("S" + channel.m_ListSensor[0].m_Address.ToString("000", m_Culture));
                    else
                        parts.Add("FAIL");
                    break;
                case "016":
                    parts.Add(SetSensorAddress(channel, args) ? "OK" : "FAIL");
                    break;
                case "017":
                    parts.Add(SetVAndT(args) ? "OK" : "FAIL");
                    break;
                case "018":
                    parts.Add(m_Voltage.ToString("F2", m_Culture));
                    parts.Add(m_Temperature.ToString("F1", m_Culture));
                    break;
                default:
                    return null;
            }
            return GetFrame(oldName, replyCode, channelName, parts);
        }

        static bool TryInt(string Str, out int Value)
        {
            return int.TryParse(Str, NumberStyles.Integer, m_Culture, out Value);
        }

        /// <summary>
        /// 001/002: "n, n x (id, length x10)"; ids 1..255, lengths above 0.
        /// </summary>
        bool SetParam(Channel Channel, List<string> Args)
        {
            int count;
            if (Args.Count < 1 || !TryInt(Args[0], out count) || count < 0 || Args.Count != 1 + 2 * count)
                return false;
            List<int> listID = new List<int>();
            List<float> listLength = new List<float>();
            for (int i = 0; i < count; i++)
            {
                int id, length;
                if (!TryInt(Args[1 + 2 * i], out id) || id < 1 || id > 255)
                    return false;
                if (!TryInt(Args[2 + 2 * i], out length) || length <= 0)
                    return false;
                listID.Add(id);
                listLength.Add(length / 10.0f);
            }
            Channel.m_ListID = listID;
            Channel.m_ListLength = listLength;
            return true;
        }

        /// <summary>
        /// 003: "minutes", 1..60.
        /// </summary>
        bool SetInterval(List<string> Args)
        {
            int minutes;
            if (Args.Count != 1 || !TryInt(Args[0], out minutes) || minutes < 1 || minutes > 60)
                return false;
            m_Interval = minutes;
            return true;
        }

        /// <summary>
        /// 004: "yyyy-MM-dd, HH:mm:ss"; the clock runs on from there.
        /// </summary>
        bool SetClock(List<string> Args)
        {
            DateTime clock;
            if (Args.Count != 2 || !DateTime.TryParseExact(Args[0] + " " + Args[1], "yyyy-MM-dd HH:mm:ss", m_Culture, DateTimeStyles.None, out clock))
                return false;
            m_ClockOffset = clock - DateTime.Now;
            return true;
        }

        /// <summary>
        /// 012: "new name". A name must not break the framing (no comma, no "END", ASCII only).
        /// </summary>
        bool SetName(List<string> Args)
        {
            if (Args.Count != 1)
                return false;
            string name = Args[0].Trim();
            if (name.Length == 0 || name.Contains(TailStr) || name.Contains(HeadStr) || name.Contains("DTU_NAME:"))
                return false;
            foreach (char ch in name)
            {
                if (ch < 0x21 || ch > 0x7E)
                    return false;
            }
            if (name != m_Name && m_IsNameFree != null && !m_IsNameFree(name))
                return false;
            m_Name = name;
            return true;
        }

        /// <summary>
        /// 016: "S<current>, S<new>": the sensor at the current address answers at the new one.
        /// Fails when no sensor has the current address or another already has the new one.
        /// </summary>
        bool SetSensorAddress(Channel Channel, List<string> Args)
        {
            int current, next;
            if (Args.Count != 2 || !Args[0].StartsWith("S") || !Args[1].StartsWith("S"))
                return false;
            if (!TryInt(Args[0].Substring(1), out current) || !TryInt(Args[1].Substring(1), out next) || next < 0 || next > 255)
                return false;
            Sensor sensor = Channel.FindSensor(current);
            if (sensor == null || (next != current && Channel.FindSensor(next) != null))
                return false;
            sensor.m_Address = next;
            return true;
        }

        /// <summary>
        /// 017: "voltage, temperature", e.g. "3.30,25.0".
        /// </summary>
        bool SetVAndT(List<string> Args)
        {
            float voltage, temperature;
            if (Args.Count != 2
                || !float.TryParse(Args[0], NumberStyles.Float, m_Culture, out voltage)
                || !float.TryParse(Args[1], NumberStyles.Float, m_Culture, out temperature))
                return false;
            m_Voltage = voltage;
            m_Temperature = temperature;
            return true;
        }
    }
}
