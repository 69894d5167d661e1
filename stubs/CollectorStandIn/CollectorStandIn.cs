// Stand-in for the inclinometer collectors / DTUs that IPISystem reads (the protocol is the one that
// IPISystem/src/ReadDataItem.cs builds and parses): this machine has no such devices. It keeps each
// collector's state (Collector.cs), answers every command of the device protocol from that state and
// produces readings, in one of two modes:
//   serial  several collectors on one serial bus, spoken to over stdin/stdout. socat gives it a pty
//           linked as /dev/ttyUSB<n> (run-serial.sh). A command arrives as the program's
//           GetCMDWithCRC32 sends it: the frame, "\r" x (length % 4), then its CRC-32 least
//           significant byte first; the collector the frame names answers with a plain frame.
//   tcp     each collector is a DTU that connects to the program's server, names itself with
//           "DTU_NAME:<name>", pushes a data frame (code 000) per channel at once and then at its
//           interval, and answers the commands that arrive as raw text.
// Usage: mono CollectorStandIn.exe serial|tcp [--collectors U001,U002] [--missing U001:P001:2]
//        [--host 127.0.0.1] [--port 8000] [--interval 5] [--seconds]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CollectorStandIn
{
    class Program
    {
        static string m_Mode;
        static List<string> m_ListName = new List<string>();
        static List<string> m_ListMissing = new List<string>();
        public static string m_Host = "127.0.0.1";
        public static int m_Port = 8000;
        static int m_Interval = 5;
        static bool m_IntervalInSeconds = false;
        static object m_LogLock = new object();

        static int Main(string[] args)
        {
            if (!ParseArgs(args))
            {
                Console.Error.WriteLine("usage: mono CollectorStandIn.exe serial|tcp [--collectors U001,U002] [--missing U001:P001:2]");
                Console.Error.WriteLine("       [--host 127.0.0.1] [--port 8000] [--interval <1..60>] [--seconds]");
                Console.Error.WriteLine("  --missing    a configured sensor that is not on its bus (reads 88.888), repeatable");
                Console.Error.WriteLine("  --seconds    count the interval in seconds instead of minutes (tcp pushes)");
                return 2;
            }
            if (m_ListName.Count == 0)
            {
                m_ListName.Add("U001");
                if (m_Mode == "serial")
                    m_ListName.Add("U002");
            }
            List<Collector> listCollector = new List<Collector>();
            foreach (string name in m_ListName)
            {
                List<string> missing = new List<string>();
                foreach (string item in m_ListMissing)
                {
                    if (item.StartsWith(name + ":"))
                        missing.Add(item.Substring(name.Length + 1));
                }
                Collector collector = new Collector(name, missing);
                collector.m_Interval = m_Interval;
                listCollector.Add(collector);
            }

            if (m_Mode == "serial")
                return RunSerial(listCollector);
            List<Thread> listThread = new List<Thread>();
            foreach (Collector collector in listCollector)
            {
                Thread thread = new Thread(() => new Dtu(collector).Run());
                thread.Start();
                listThread.Add(thread);
            }
            foreach (Thread thread in listThread)
                thread.Join();
            return 0;
        }

        static bool ParseArgs(string[] args)
        {
            if (args.Length < 1 || (args[0] != "serial" && args[0] != "tcp"))
                return false;
            m_Mode = args[0];
            for (int i = 1; i < args.Length; i++)
            {
                string value = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--seconds":
                        m_IntervalInSeconds = true;
                        continue;
                    case "--collectors":
                        if (value == null)
                            return false;
                        foreach (string name in value.Split(','))
                        {
                            if (name.Trim().Length > 0)
                                m_ListName.Add(name.Trim());
                        }
                        break;
                    case "--missing":
                        if (value == null)
                            return false;
                        m_ListMissing.AddRange(value.Split(','));
                        break;
                    case "--host":
                        if (value == null)
                            return false;
                        m_Host = value;
                        break;
                    case "--port":
                        if (!int.TryParse(value, out m_Port) || m_Port < 1 || m_Port > 65535)
                            return false;
                        break;
                    case "--interval":
                        if (!int.TryParse(value, out m_Interval) || m_Interval < 1 || m_Interval > 60)
                            return false;
                        break;
                    default:
                        return false;
                }
                i++;
            }
            return true;
        }

        public static void Log(string Name, string Text)
        {
            lock (m_LogLock)
            {
                Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture) + " " + Name + " " + Text.Replace("\r", "\\r"));
            }
        }

        public static TimeSpan GetInterval(Collector Collector)
        {
            return m_IntervalInSeconds ? TimeSpan.FromSeconds(Collector.m_Interval) : TimeSpan.FromMinutes(Collector.m_Interval);
        }

        /// <summary>
        /// The serial bus: reads commands from stdin until it closes; the collector the frame names
        /// answers on stdout. A frame whose padding or CRC-32 is wrong is dropped, as a device does.
        /// </summary>
        static int RunSerial(List<Collector> ListCollector)
        {
            foreach (Collector collector in ListCollector)
                collector.m_IsNameFree = name => ListCollector.Find(c => c.m_Name == name) == null;
            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            Log("bus", "serial: collectors " + string.Join(",", m_ListName));
            byte[] head = Encoding.ASCII.GetBytes(Collector.HeadStr);
            byte[] tail = Encoding.ASCII.GetBytes(Collector.TailStr);
            List<byte> cached = new List<byte>();
            byte[] buffer = new byte[4096];
            while (true)
            {
                int count = input.Read(buffer, 0, buffer.Length);
                if (count <= 0)
                    return 0;
                for (int i = 0; i < count; i++)
                    cached.Add(buffer[i]);
                while (true)
                {
                    byte[] data = cached.ToArray();
                    int indexHead = IndexOf(data, head, 0);
                    if (indexHead < 0)
                    {
                        // Keep only what may still become a head.
                        cached.RemoveRange(0, Math.Max(0, data.Length - head.Length + 1));
                        break;
                    }
                    int indexTail = IndexOf(data, tail, indexHead);
                    if (indexTail < 0)
                        break;
                    int length = indexTail + tail.Length - indexHead;
                    int pad = length % 4;
                    if (data.Length < indexHead + length + pad + 4)
                        break;
                    // Only the frame itself is taken away; the padding and the CRC before the next
                    // head are skipped by the next search.
                    cached.RemoveRange(0, indexHead + length);
                    string frameStr = Encoding.ASCII.GetString(data, indexHead, length);
                    if (!IsValidPadAndCrc(data, indexHead, length, pad))
                    {
                        Log("bus", "dropped (padding or CRC-32 wrong): " + frameStr);
                        continue;
                    }
                    List<string> fields = Collector.SplitFrame(frameStr);
                    Collector collector = fields == null ? null : ListCollector.Find(c => c.m_Name == fields[0]);
                    if (collector == null)
                    {
                        Log("bus", "no collector answers: " + frameStr);
                        continue;
                    }
                    Log(collector.m_Name, "<- " + frameStr);
                    string replyStr = collector.Execute(fields);
                    if (replyStr == null)
                        continue;
                    Log(collector.m_Name, "-> " + replyStr);
                    byte[] reply = Encoding.ASCII.GetBytes(replyStr);
                    output.Write(reply, 0, reply.Length);
                    output.Flush();
                }
            }
        }

        static int IndexOf(byte[] Data, byte[] Pattern, int Start)
        {
            for (int i = Start; i <= Data.Length - Pattern.Length; i++)
            {
                int j = 0;
                while (j < Pattern.Length && Data[i + j] == Pattern[j])
                    j++;
                if (j == Pattern.Length)
                    return i;
            }
            return -1;
        }

        static bool IsValidPadAndCrc(byte[] Data, int Start, int Length, int Pad)
        {
            for (int i = 0; i < Pad; i++)
            {
                if (Data[Start + Length + i] != (byte)'\r')
                    return false;
            }
            int end = Start + Length + Pad;
            uint crc = (uint)(Data[end] | Data[end + 1] << 8 | Data[end + 2] << 16 | Data[end + 3] << 24);
            return crc == Crc32(Data, Start, Length + Pad);
        }

        /// <summary>
        /// CRC-32 (IEEE 802.3, reflected 0xEDB88320, init and final xor 0xFFFFFFFF), as the program's
        /// Crc32Item computes it.
        /// </summary>
        static uint Crc32(byte[] Data, int Start, int Length)
        {
            uint crc = 0xFFFFFFFF;
            for (int i = Start; i < Start + Length; i++)
            {
                crc ^= Data[i];
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }
    }

    /// <summary>
    /// One collector as a DTU on TCP: connects (and reconnects every 2 s while the server is away),
    /// names itself, pushes data and answers commands. The connection addresses it, so it answers a
    /// command whatever name the frame carries.
    /// </summary>
    class Dtu
    {
        Collector m_Collector;
        TcpClient m_Client;
        NetworkStream m_Stream;

        public Dtu(Collector Collector)
        {
            m_Collector = Collector;
        }

        public void Run()
        {
            while (true)
            {
                try
                {
                    using (m_Client = new TcpClient())
                    {
                        m_Client.Connect(Program.m_Host, Program.m_Port);
                        m_Stream = m_Client.GetStream();
                        Program.Log(m_Collector.m_Name, "connected to " + Program.m_Host + ":" + Program.m_Port);
                        Serve();
                    }
                }
                catch (Exception ex)
                {
                    Program.Log(m_Collector.m_Name, "tcp: " + ex.Message);
                }
                Thread.Sleep(2000);
            }
        }

        /// <summary>
        /// The name goes alone, with a pause before anything follows: the program reads a frame that
        /// shares a chunk with the name only when the next chunk comes (under Mono its accept can
        /// take a second or more).
        /// </summary>
        void SendName()
        {
            Send("DTU_NAME:" + m_Collector.m_Name);
            Thread.Sleep(2000);
        }

        void Send(string Text)
        {
            Program.Log(m_Collector.m_Name, "-> " + Text);
            byte[] data = Encoding.ASCII.GetBytes(Text);
            m_Stream.Write(data, 0, data.Length);
            m_Stream.Flush();
        }

        void Push()
        {
            foreach (Channel channel in m_Collector.m_Channels)
                Send(m_Collector.GetDataFrame("000", channel));
        }

        void Serve()
        {
            SendName();
            Push();
            DateTime lastPush = DateTime.Now;
            string cached = "";
            byte[] buffer = new byte[4096];
            while (true)
            {
                if (m_Client.Available > 0)
                {
                    int count = m_Stream.Read(buffer, 0, buffer.Length);
                    if (count <= 0)
                        throw new IOException("the server closed the connection");
                    cached += Encoding.UTF8.GetString(buffer, 0, count);
                    cached = AnswerFrames(cached);
                }
                else if (m_Client.Client.Poll(0, SelectMode.SelectRead) && m_Client.Available == 0)
                {
                    throw new IOException("the server closed the connection");
                }
                if (DateTime.Now - lastPush >= Program.GetInterval(m_Collector))
                {
                    Push();
                    lastPush = DateTime.Now;
                }
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Answers every whole frame in Cached and returns what is left (a frame still arriving).
        /// </summary>
        string AnswerFrames(string Cached)
        {
            while (true)
            {
                int indexHead = Cached.IndexOf(Collector.HeadStr);
                if (indexHead < 0)
                    return Cached.Length > Collector.HeadStr.Length ? Cached.Substring(Cached.Length - Collector.HeadStr.Length) : Cached;
                int indexTail = Cached.IndexOf(Collector.TailStr, indexHead);
                if (indexTail < 0)
                    return Cached.Substring(indexHead);
                string frameStr = Cached.Substring(indexHead, indexTail + Collector.TailStr.Length - indexHead);
                Cached = Cached.Substring(indexTail + Collector.TailStr.Length);
                Program.Log(m_Collector.m_Name, "<- " + frameStr);
                List<string> fields = Collector.SplitFrame(frameStr);
                if (fields == null)
                    continue;
                string oldName = m_Collector.m_Name;
                string replyStr = m_Collector.Execute(fields);
                if (replyStr == null)
                    continue;
                Send(replyStr);
                // A renamed DTU names itself again, as after connecting.
                if (m_Collector.m_Name != oldName)
                {
                    Thread.Sleep(500);
                    SendName();
                }
            }
        }
    }
}
