/*
 * Drives one serial port for a window that must be IPISystem.MainFrame, since every report casts
 * the owner to that type and queues the call with BeginInvoke. Callers set port options through
 * the SetParam overloads and index setters, open the port, then call Run. Run starts a thread that
 * writes any command queued by SendCMD and polls for input every m_ThreadSleepTime ms. Input also
 * arrives through the DataReceived handler, and both paths read through ReadData_ToParent. The
 * caller's thread and the worker share m_IsSendCMD, m_DataSendType, the command buffers and
 * m_Started, and failures go to m_Last_Error instead of being thrown.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

public partial class SerialThread : IDisposable {

    /// <summary>
    /// Created disarmed (due time Infinite) with a period of m_ReadWaitTime. OnTimerDelay runs only
    /// after a finite due time is passed to Change, and then repeats every period until it is
    /// disarmed again with -1.
    /// </summary>
    public System.Threading.Timer m_TimerDelay;
    private Form m_Owner;
    private SerialPort m_SerialPort;
    private Thread m_ThreadObject;
    /// <summary>
    /// Set to true by the worker thread itself, not by Run, and cleared by Stop or StopRun to end
    /// the loop.
    /// </summary>
    private bool m_Started;
    /// <summary>
    /// Set by SendCMD and cleared by the worker just before it writes, so each queued command is
    /// written at most once.
    /// </summary>
    private bool m_IsSendCMD;
    private int m_ReadInterval;
    private int m_ThreadSleepTime;
    private int m_ReadWaitTime;
    /// <summary>
    /// 0 selects the byte-array buffers and 1 the string buffers. The worker reads it at send time,
    /// so whichever of SetSendData or SendCMD ran last decides how the queued command is written.
    /// </summary>
    private int m_DataSendType;
    private byte[] m_SendData_Hex;
    private byte[] m_SendCMD_Hex;
    private string m_SendData_ASCII;
    private string m_SendCMD_ASCII;
    private string m_Last_Error;

    /// <summary>
    /// The owner is stored as given and cast to MainFrame only when a report is sent. The port is
    /// built first because every setter and report reads it.
    /// </summary>
    public SerialThread(Form Owner) {
        this.m_Owner = Owner;
        this.InitSerialPort();
        this.m_Started = false;
        this.m_IsSendCMD = false;
        this.m_ReadInterval = 1000;
        this.m_ThreadSleepTime = 10;
        this.m_ReadWaitTime = 5000;
        this.m_DataSendType = 0;
        this.m_SendData_Hex = new byte[0];
        this.m_SendCMD_Hex = new byte[0];
        this.m_SendData_ASCII = "";
        this.m_SendCMD_ASCII = "";
        this.m_Last_Error = "";

        TimerCallback tcb = OnTimerDelay;
        this.m_TimerDelay = new System.Threading.Timer(tcb, null, Timeout.Infinite, this.m_ReadWaitTime);
    }


    private void DisposeManaged() {
        this.m_TimerDelay.Dispose();
        this.m_SerialPort.Dispose();
    }
    /// <summary>
    /// Builds a new port at 9600 baud with 8 data bits, no parity, one stop bit and DTR/RTS raised,
    /// and hooks DataReceived. SerialPort refuses a PortName change while open, so the setters must
    /// run before SerialPortOpen.
    /// </summary>
    public void InitSerialPort() {
        this.m_SerialPort = new SerialPort();
        this.m_SerialPort.PortName = "COM1";
        this.m_SerialPort.BaudRate = 9600;
        this.m_SerialPort.DataBits = 8;
        this.m_SerialPort.StopBits = StopBits.One;
        this.m_SerialPort.Parity = Parity.None;
        this.m_SerialPort.DtrEnable = true;
        this.m_SerialPort.RtsEnable = true;
        this.m_SerialPort.ReadBufferSize = 40960;
        this.m_SerialPort.WriteBufferSize = 2048;
        this.m_SerialPort.DataReceived += new SerialDataReceivedEventHandler(this.DataReceviedHandler);
    }
    public SerialPort GetSerialPort() {
        return this.m_SerialPort;
    }
    /// <summary>
    /// Any nonzero index turns a line on; only 0 turns it off.
    /// </summary>
    public void SetParam(int DTRIndex, int RTSIndex) {
        if(DTRIndex == 0) {
            this.m_SerialPort.DtrEnable = false;
        }
        else {
            this.m_SerialPort.DtrEnable = true;
        }
        if(RTSIndex == 0) {
            this.m_SerialPort.RtsEnable = false;
        }
        else {
            this.m_SerialPort.RtsEnable = true;
        }
    }
    public void SetParam(int DataBitsIndex, int ParityBitsIndex, int StopBitsIndex) {
        this.SetDataBitsIndex(DataBitsIndex);
        this.SetParityBitsIndex(ParityBitsIndex);
        this.SetStopBitsIndex(StopBitsIndex);
    }
    public void SetParam(int DataBitsIndex, int ParityBitsIndex, int StopBitsIndex, int DTRIndex, int RTSIndex) {
        this.SetDataBitsIndex(DataBitsIndex);
        this.SetParityBitsIndex(ParityBitsIndex);
        this.SetStopBitsIndex(StopBitsIndex);
        if(DTRIndex == 0) {
            this.m_SerialPort.DtrEnable = false;
        }
        else {
            this.m_SerialPort.DtrEnable = true;
        }
        if(RTSIndex == 0) {
            this.m_SerialPort.RtsEnable = false;
        }
        else {
            this.m_SerialPort.RtsEnable = true;
        }
    }
    public void SetParam(string PortName, int BaudRate) {
        this.m_SerialPort.PortName = PortName;
        this.m_SerialPort.BaudRate = BaudRate;
    }
    public void SetParam(string PortName, int BaudRate, int ReadInterval) {
        this.m_SerialPort.PortName = PortName;
        this.m_SerialPort.BaudRate = BaudRate;
        this.m_ReadInterval = ReadInterval;
    }
    public void SetParam(string PortName, int BaudRate, int ReadInterval, int DataBitsIndex, int ParityBitsIndex, int StopBitsIndex) {
        this.m_SerialPort.PortName = PortName;
        this.m_SerialPort.BaudRate = BaudRate;
        this.m_ReadInterval = ReadInterval;
        this.SetDataBitsIndex(DataBitsIndex);
        this.SetParityBitsIndex(ParityBitsIndex);
        this.SetStopBitsIndex(StopBitsIndex);
    }
    public void SetParam_BufferSize(int ReadBufferSize, int WriteBufferSize) {
        this.m_SerialPort.ReadBufferSize = ReadBufferSize;
        this.m_SerialPort.WriteBufferSize = WriteBufferSize;
    }
    public void SetPortName(string PortName) {
        this.m_SerialPort.PortName = PortName;
    }
    public void SetBaudRate(int BaudRate) {
        this.m_SerialPort.BaudRate = BaudRate;
    }
    public void SetReadInterval(int ReadInterval) {
        this.m_ReadInterval = ReadInterval;
    }
    /// <summary>
    /// Maps indices 0..3 to 5..8 data bits, and any other index, negative included, falls back to
    /// 8. Example: index 2 gives 7.
    /// </summary>
    public void SetDataBitsIndex(int DataBitsIndex) {
        if(DataBitsIndex == 0) {
            this.m_SerialPort.DataBits = 5;
        }
        else {
            if(DataBitsIndex == 1) {
                this.m_SerialPort.DataBits = 6;
            }
            else {
                if(DataBitsIndex == 2) {
                    this.m_SerialPort.DataBits = 7;
                }
                else {
                    if(DataBitsIndex == 3) {
                        this.m_SerialPort.DataBits = 8;
                    }
                    else {
                        this.m_SerialPort.DataBits = 8;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Index order is None, Odd, Even, Mark, Space (0..4); anything else falls back to None.
    /// </summary>
    public void SetParityBitsIndex(int ParityBitsIndex) {
        if(ParityBitsIndex == 0) {
            this.m_SerialPort.Parity = Parity.None;
        }
        else {
            if(ParityBitsIndex == 1) {
                this.m_SerialPort.Parity = Parity.Odd;
            }
            else {
                if(ParityBitsIndex == 2) {
                    this.m_SerialPort.Parity = Parity.Even;
                }
                else {
                    if(ParityBitsIndex == 3) {
                        this.m_SerialPort.Parity = Parity.Mark;
                    }
                    else {
                        if(ParityBitsIndex == 4) {
                            this.m_SerialPort.Parity = Parity.Space;
                        }
                        else {
                            this.m_SerialPort.Parity = Parity.None;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Compares one letter case-sensitively: "E" gives Even, while "e", null or any other text
    /// gives None.
    /// </summary>
    public void SetParityBits(string ParityStr) {
        if(ParityStr == "N") {
            this.m_SerialPort.Parity = Parity.None;
        }
        else {
            if(ParityStr == "O") {
                this.m_SerialPort.Parity = Parity.Odd;
            }
            else {
                if(ParityStr == "E") {
                    this.m_SerialPort.Parity = Parity.Even;
                }
                else {
                    if(ParityStr == "M") {
                        this.m_SerialPort.Parity = Parity.Mark;
                    }
                    else {
                        if(ParityStr == "S") {
                            this.m_SerialPort.Parity = Parity.Space;
                        }
                        else {
                            this.m_SerialPort.Parity = Parity.None;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// 0 is one stop bit, 1 one and a half, 2 two, and other values give one; StopBits.None is
    /// never chosen.
    /// </summary>
    public void SetStopBitsIndex(int StopBitsIndex) {
        if(StopBitsIndex == 0) {
            this.m_SerialPort.StopBits = StopBits.One;
        }
        else {
            if(StopBitsIndex == 1) {
                this.m_SerialPort.StopBits = StopBits.OnePointFive;
            }
            else {
                if(StopBitsIndex == 2) {
                    this.m_SerialPort.StopBits = StopBits.Two;
                }
                else {
                    this.m_SerialPort.StopBits = StopBits.One;
                }
            }
        }
    }
    public void SetDtrEnable(int DTRIndex) {
        if(DTRIndex == 0) {
            this.m_SerialPort.DtrEnable = false;
        }
        else {
            this.m_SerialPort.DtrEnable = true;
        }
    }
    public void SetRtsEnable(int RTSIndex) {
        if(RTSIndex == 0) {
            this.m_SerialPort.RtsEnable = false;
        }
        else {
            this.m_SerialPort.RtsEnable = true;
        }
    }
    /// <summary>
    /// Returns true at once if the port is already open, without reopening it. If Open fails, the
    /// message goes to m_Last_Error and the result is false, so GetLastError gives the reason.
    /// </summary>
    public bool SerialPortOpen() {
        if(!this.m_SerialPort.IsOpen) {
            try {
                this.m_SerialPort.Open();
                if(!this.m_SerialPort.IsOpen) {
                    return false;
                }
            }
            catch(Exception ex) {
                this.m_Last_Error = ex.Message.ToString();
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Mirrors SerialPortOpen: true when the port was already closed or closes now, false with
    /// m_Last_Error set when Close throws.
    /// </summary>
    public bool SerialPortClose() {
        if(this.m_SerialPort.IsOpen) {
            try {
                this.m_SerialPort.Close();
                if(this.m_SerialPort.IsOpen) {
                    return false;
                }
            }
            catch(Exception ex) {
                this.m_Last_Error = ex.Message.ToString();
                return false;
            }
        }
        return true;
    }
    public bool GetSerialPortState() {
        return this.m_SerialPort.IsOpen;
    }
    /// <summary>
    /// Drops any command queued before the start so the new thread does not write it. m_Started
    /// turns true only once the thread runs, so IsThreadRunning can still return false right after
    /// Run. Each call creates a new thread.
    /// </summary>
    public void Run() {
        this.m_IsSendCMD = false;
        this.m_ThreadObject = new Thread(new ThreadStart(this.SerialPortWrite));
        this.m_ThreadObject.Start();
    }
    /// <summary>
    /// Clearing m_Started makes the worker leave its loop at its next check. The 200 ms sleep plus
    /// up to 200 ms in Join far exceeds one 10 ms pass. Unlike StopRun, it closes the port, sends
    /// no status report and returns SerialPortClose's result.
    /// </summary>
    public bool Stop() {
        if(this.m_Started) {
            this.m_TimerDelay.Change(-1, this.m_ReadWaitTime);
            this.m_Started = false;
            Thread.Sleep(200);
            this.m_ThreadObject.Join(200);
        }
        return this.SerialPortClose();
    }
    /// <summary>
    /// Ends the worker as Stop does, but leaves the port open and reports m_Started, normally false
    /// by now, to the owner.
    /// </summary>
    public void StopRun() {
        if(this.m_Started) {
            this.m_TimerDelay.Change(-1, this.m_ReadWaitTime);
            this.m_Started = false;
            Thread.Sleep(200);
            this.m_ThreadObject.Join(200);
        }
        this.SendStatusChanged_ToParent(this.m_Started);
    }
    public bool IsThreadRunning() {
        return this.m_Started;
    }
    public void SetSendData(string SendData) {
        this.m_DataSendType = 1;
        this.m_SendData_ASCII = SendData;
    }
    public void SetSendData(byte[] SendData) {
        this.m_DataSendType = 0;
        this.m_SendData_Hex = SendData;
    }
    /// <summary>
    /// Queues the command only while the port is open; otherwise the call is dropped with no error.
    /// The flag is set after the type and buffer.
    /// </summary>
    public void SendCMD(string CMDDataStr) {
        if(this.m_SerialPort.IsOpen) {
            this.m_DataSendType = 1;
            this.m_SendCMD_ASCII = CMDDataStr;
            this.m_IsSendCMD = true;
        }
    }
    public void SendCMD(byte[] ArrayCMDData) {
        if(this.m_SerialPort.IsOpen) {
            this.m_DataSendType = 0;
            this.m_SendCMD_Hex = ArrayCMDData;
            this.m_IsSendCMD = true;
        }
    }
    public string GetLastError() {
        return this.m_Last_Error;
    }
    /// <summary>
    /// Concatenates ArrayParam1 then ArrayParam2 into a new array, so [1,2] and [3] give [1,2,3]; a
    /// null argument throws on Length.
    /// </summary>
    public byte[] AddArray(byte[] ArrayParam1, byte[] ArrayParam2) {
        byte[] result = new byte[ArrayParam2.Length + ArrayParam1.Length];
        Array.Copy(ArrayParam1, 0, result, 0, ArrayParam1.Length);
        Array.Copy(ArrayParam2, 0, result, ArrayParam1.Length, ArrayParam2.Length);
        return result;
    }
    /// <summary>
    /// Returns a copy without the first LengthParam bytes, so 5 bytes with LengthParam 2 leave the
    /// last 3. When LengthParam is at least the length, the result is empty; a negative LengthParam
    /// makes Array.Copy throw.
    /// </summary>
    public byte[] SubtractionArrayFromHead(byte[] ArrayParam1, int LengthParam) {
        byte[] result;
        if(ArrayParam1.Length <= LengthParam) {
            result = new byte[0];
        }
        else {
            result = new byte[ArrayParam1.Length - LengthParam];
            Array.Copy(ArrayParam1, LengthParam, result, 0, result.Length);
        }
        return result;
    }

    /// <summary>
    /// Subscribed to DataReceived in InitSerialPort. Mono never raises that event, so the thread
    /// procedure calls ReadData_ToParent as well; the lock keeps the two from reading at once.
    /// </summary>
    private void DataReceviedHandler(object sender, SerialDataReceivedEventArgs e) {
        this.ReadData_ToParent();
    }
    /// <summary>
    /// Hands what has arrived to MainFrame, which joins the chunks into frames itself.
    /// </summary>
    private void ReadData_ToParent() {
        // Locks on the port object because this runs on both the event thread and the worker,
        // which could otherwise read the same BytesToRead and race on Read.
        lock(this.m_SerialPort) {
            if(!this.m_SerialPort.IsOpen || this.m_SerialPort.BytesToRead <= 0) {
                return;
            }
            // Sizes the buffer from one BytesToRead snapshot and trims it if Read returned fewer
            // bytes, so the owner never gets trailing zeros.
            byte[] arrayData = new byte[this.m_SerialPort.BytesToRead];
            int count = this.m_SerialPort.Read(arrayData, 0, arrayData.Length);
            if(count < arrayData.Length) {
                Array.Resize(ref arrayData, count);
            }
            // Sends both a UTF-8 text form and the raw bytes. Bytes that are not valid UTF-8
            // become replacement characters in the text but stay intact in the array.
            string dataStr = new System.Text.UTF8Encoding().GetString(arrayData);
            try {
                // BeginInvoke queues the call on the owner's UI thread and returns at once. If the
                // owner is not a MainFrame or has no window handle, the exception is stored
                // instead of thrown.
                this.m_Owner.BeginInvoke(((IPISystem.MainFrame)this.m_Owner).Thread_SerialThread_DataRecieved, new object[] { this.m_SerialPort.PortName, dataStr, arrayData });
            }
            catch(Exception ex) {
                this.m_Last_Error = ex.Message.ToString();
            }
        }
    }
    /// <summary>
    /// The thread procedure that Run starts. It writes the command SendCMD queued and reads what
    /// has arrived, every m_ThreadSleepTime ms, until Stop or StopRun clears m_Started.
    /// </summary>
    private void SerialPortWrite() {
        // Runs as a background thread so an unfinished loop does not keep the process alive after
        // the forms close.
        Thread.CurrentThread.IsBackground = true;
        this.m_Started = true;
        this.SendStatusChanged_ToParent(true);
        while(this.m_Started) {
            try {
                if(this.m_IsSendCMD) {
                    if(this.m_DataSendType == 0) {
                        // The buffer is taken and the flag cleared before Write, so a write that
                        // throws is reported once and not retried on the next pass.
                        byte[] arrayCMD = this.m_SendCMD_Hex;
                        this.m_IsSendCMD = false;
                        this.m_SerialPort.Write(arrayCMD, 0, arrayCMD.Length);
                        // Echoes the sent bytes to the owner as UTF-8 text, the same decoding the
                        // receive path uses.
                        this.SendDataSend_ToParent(new System.Text.UTF8Encoding().GetString(arrayCMD));
                    }
                    else {
                        string cmdStr = this.m_SendCMD_ASCII;
                        this.m_IsSendCMD = false;
                        this.m_SerialPort.Write(cmdStr);
                        this.SendDataSend_ToParent(cmdStr);
                    }
                }
                this.ReadData_ToParent();
            }
            catch(Exception ex) {
                // Any failure in a pass is stored and reported with error code 1, and the loop
                // goes on; only m_Started ends it.
                this.m_Last_Error = ex.Message.ToString();
                this.SendComError_ToParent(this.m_Last_Error, 1);
            }
            Thread.Sleep(this.m_ThreadSleepTime);
        }
    }
    /// <summary>
    /// TimerCallback of m_TimerDelay: fires when no reply came within m_ReadWaitTime ms after
    /// the timer was armed.
    /// </summary>
    private void OnTimerDelay(object state) {
        // Runs on a thread-pool thread and reports with error code 2, which sets a timeout apart
        // from the worker's code 1.
        this.m_Last_Error = string.Format("{0}: no reply within {1} ms", this.m_SerialPort.PortName, this.m_ReadWaitTime);
        this.SendComError_ToParent(this.m_Last_Error, 2);
    }
    private void SendStatusChanged_ToParent(bool ThreadStatus) {
        try {
            this.m_Owner.BeginInvoke(((IPISystem.MainFrame)this.m_Owner).Thread_SerialThread_StatusChanged, new object[] { this.m_SerialPort.PortName, ThreadStatus });
        }
        catch(Exception ex) {
            this.m_Last_Error = ex.Message.ToString();
        }
    }
    private void SendDataSend_ToParent(string DataStr) {
        try {
            this.m_Owner.BeginInvoke(((IPISystem.MainFrame)this.m_Owner).Thread_SerialThread_DataSend_Str, new object[] { this.m_SerialPort.PortName, DataStr });
        }
        catch(Exception ex) {
            this.m_Last_Error = ex.Message.ToString();
        }
    }
    /// <summary>
    /// Unlike the other reports, this one passes no port name, only the message and code.
    /// </summary>
    private void SendComError_ToParent(string MsgStr, int ErrorCode) {
        try {
            this.m_Owner.BeginInvoke(((IPISystem.MainFrame)this.m_Owner).Thread_SerialThread_ComError, new object[] { MsgStr, ErrorCode });
        }
        catch(Exception ex) {
            this.m_Last_Error = ex.Message.ToString();
        }
    }

    /// <summary>
    /// Only the disposing path releases anything.
    /// </summary>
    protected virtual void Dispose(bool e) {
        if(e) {
            this.DisposeManaged();
        }
    }

    public void Dispose() {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}
