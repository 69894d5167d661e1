/*
 * Runs a TCP server that accepts clients asynchronously, gives each connection its own background
 * receive thread, and reports every event to the owning MainFrame window. Run starts the listener
 * and queues the first BeginAcceptTcpClient. Each accept callback registers the client in
 * m_ListClientInfor, starts its receive thread and queues the next accept. Received chunks, sent
 * data, client list changes and errors all reach the form through Control.BeginInvoke with object
 * arrays, so the form's handlers run later on the UI thread. m_ListClientInfor is changed only
 * while locked on itself, and m_Started tells the accept callback and the receive threads whether
 * Stop has been called; failures are kept in m_Last_Error rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Text; 
using System.Windows.Forms;
using System.Data;

namespace IPISystem
{ 
    public partial class TcpListenerThread : IDisposable
    {        
        /// <summary>
        /// Window that receives every notification. Each ..._ToParent method casts it to MainFrame
        /// inside its try, so an owner of another Form type makes every notification fail into
        /// m_Last_Error instead of being delivered.
        /// </summary>
        public Form m_Owner;
        /// <summary>
        /// Run sets this true only after the first accept is queued, and Stop clears it before
        /// anything else. The accept callback and every receive thread check it to decide whether
        /// to keep going and whether to clean up.
        /// </summary>
        public bool m_Started;

        public TcpListener m_TcpListener;
        public IPAddress m_ServerIP;
        public int m_ServerPort;
        /// <summary>
        /// Connected clients. Every add, remove and clear locks on the list itself, and the same
        /// list object is handed to the form by SendClientList_ToParent.
        /// </summary>
        public List<ClientInfor> m_ListClientInfor;
        /// <summary>
        /// Holds the message of the latest failure from any thread, including receive threads;
        /// WriteData and both RemoveClient overloads reset it to an empty string on success.
        /// </summary>
        public string m_Last_Error;
         
        public TcpListenerThread(Form Owner)
        {
            m_Owner = Owner;
            m_Started = false;
            // Defaults to listening on all local interfaces at port 8000 until SetSetParam changes
            // them.
            m_ServerIP = IPAddress.Any;
            m_ServerPort = 8000;
            m_ListClientInfor = new List<ClientInfor>();
            m_Last_Error = "";
         }

        private void ReleaseResources()
        {
        }

        /// <summary>
        /// Takes effect only at the next Run, because the listener is created there from these two
        /// fields.
        /// </summary>
        public void SetSetParam(IPAddress SereverIP, int ServerPort)
        {
            m_ServerIP = SereverIP;
            m_ServerPort = ServerPort;
        }

        //for check thread is running or not running
        public bool IsThreadRunning()
        {
            return m_Started;
        }

      
      
        // Creat TCP socket and wait for incoming connection request
        public bool Run()
        {
            // A bind failure, such as the port already being in use, lands in the catch, so Run
            // returns false and leaves m_Started false.
            try
            {
                m_TcpListener = new TcpListener(m_ServerIP, m_ServerPort);
                m_TcpListener.Start();
                //wait to DoAcceptTcpclient CallBack FuncTion
                m_TcpListener.BeginAcceptTcpClient(new AsyncCallback(DoAcceptTcpclient), m_TcpListener);
                m_Started = true;
                return true;
            }
            catch (Exception ex)
            {
                m_Last_Error = ex.Message.ToString();
                return false;
            }


        }

        /// <summary>
        /// Runs on a thread-pool thread each time a connection completes. Once Stop has cleared
        /// m_Started, the callback does nothing, so no client is added to the list Stop has just
        /// cleared and no further accept is queued.
        /// </summary>
        public void DoAcceptTcpclient(IAsyncResult ar)
        {
            if (m_Started)
            {
                //Get last Accept TCPClient
                TcpClient client = ((TcpListener)(ar.AsyncState)).EndAcceptTcpClient(ar);

                ClientInfor NewClientInfor = new ClientInfor();
                NewClientInfor.m_TcpClient = client;
                lock (m_ListClientInfor)
                    m_ListClientInfor.Add(NewClientInfor);
                SendClientList_ToParent(client, (int)ClientListUpdateCode.eUpdateClientAdd);

                //create TCP Client Receive message function
                Thread myThread;
                // Each client gets a dedicated thread, so a blocking Read on one connection never
                // holds up other clients or the accept loop.
                myThread = new Thread(new ParameterizedThreadStart(ReceiveMessageFromClient));
                myThread.Start(client);
                //wait to next TCPClient connect
                m_TcpListener.Start();
                m_TcpListener.BeginAcceptTcpClient(new AsyncCallback(DoAcceptTcpclient), m_TcpListener);
            }

        }

        // Receive thread of one client, started by DoAcceptTcpclient. Each chunk read goes to the
        // main form as it is. When the client closes the connection or the stream fails, the
        // client is removed (before Close, since RemoveClient's error path reads RemoteEndPoint),
        // unless Stop has already closed everything.
        public void ReceiveMessageFromClient(object ClientParam)
        {
            // A background thread, so an open connection does not keep the process alive after the
            // main form exits.
            Thread.CurrentThread.IsBackground = true;
            TcpClient client = (TcpClient)ClientParam;
            Byte[] buffer = new Byte[4096];
            try
            {
                NetworkStream stream = client.GetStream();
                while (m_Started)
                {
                    // Blocks until data arrives. Chunk boundaries are whatever the stream
                    // delivers: a 6000-byte message may come as 4096 bytes and then 1904, each
                    // sent to the form separately.
                    int count = stream.Read(buffer, 0, buffer.Length);
                    // A count of zero means the remote side closed the connection.
                    if (count <= 0)
                    {
                        break;
                    }
                    // The copy is needed because BeginInvoke returns before the form handles the
                    // data, and the next Read reuses buffer.
                    Byte[] ArrayData = new Byte[count];
                    Array.Copy(buffer, 0, ArrayData, 0, count);
                    SendReceviedData_ToParent(client, ArrayData);
                }
            }
            catch (Exception err)
            {
                m_Last_Error = err.Message.ToString();
            }

            try
            {
                if (m_Started)
                {
                    RemoveClient(client);
                    client.Close();
                }
            }
            catch (Exception err)
            {
                m_Last_Error = err.Message.ToString();
            }
        }

        /// <summary>
        /// Finds the first client whose m_ClientName exactly equals ClientName and writes DataStr
        /// to it as UTF-8 bytes, with no terminator or length prefix. It then echoes the string to
        /// the form. It returns false and sends an error to the form when the list is empty, no
        /// name matches, or the write throws.
        /// </summary>
        public bool WriteData(string ClientName, string DataStr)
        {
            string ErrorMsg;
            
            int i = 0;
            // The lock covers only the following if statement; the not-found block after it runs
            // outside the lock.
            lock (m_ListClientInfor)
            if (0 < m_ListClientInfor.Count)
            {
                do
                {
                    if (m_ListClientInfor[i].m_ClientName == ClientName)
                    {
                        break;
                    }
                    i++;
                } while (i < m_ListClientInfor.Count);

                    // i equals Count only when the loop ran off the end without a match.
                    if (i < m_ListClientInfor.Count)
                    {
                        try{

                        NetworkStream stream = m_ListClientInfor[i].m_TcpClient.GetStream();
                        if (stream != null)
                        {
                            Byte[] SendBytes = new UTF8Encoding().GetBytes(DataStr);
                            stream.Write(SendBytes, 0, SendBytes.Length);
                            SendSendData_ToParent( m_ListClientInfor[i].m_TcpClient, DataStr);                           
                        }
                        m_Last_Error = "";
                        return true;
                            
                        }
                        catch(Exception err)
                            {
                                ErrorMsg = err.Message.ToString() + "Client Name:" + ClientName;
                                m_Last_Error = ErrorMsg;
                                SendErrorMsg_ToParent(ClientName, ErrorMsg);
                                return false;
                            }
                    }
            }
            {
                // Reached when the list is empty or no name matched, since every path through the
                // match returns earlier.
                ErrorMsg = "Client Not Found:" + ClientName;
                m_Last_Error = ErrorMsg;
                SendErrorMsg_ToParent(ClientName, ErrorMsg);
                return false;
            }

        }

        //close the TCPserver and Send close or delete command to old client
        public void Stop()
        {
            // Cleared before anything is closed. Receive threads that then fail on their closed
            // sockets skip RemoveClient, and the accept callback that fires when the listener
            // stops returns without touching the list.
            m_Started = false;
            int i = 0;
            lock (m_ListClientInfor)
            if (0 < m_ListClientInfor.Count)
            {
                do
                {
                    //close TCP client resourse
                    m_ListClientInfor[i].m_TcpClient.Close();
                    m_ListClientInfor[i].m_TcpClient = null;
                    IDisposable client = m_ListClientInfor[i].m_TcpClient;
                    if (client != null)
                    {
                        client.Dispose();
                    }

                    i++;
                } while (i < m_ListClientInfor.Count);
            }
            // Requires that Run has been called at least once, since m_TcpListener is only
            // assigned there.
            m_TcpListener.Stop();
            IDisposable listener = m_TcpListener as IDisposable;
            if (listener != null)
            {
                listener.Dispose();
            }
            lock (m_ListClientInfor)
                m_ListClientInfor.Clear();
            // The form gets eUpdateClear with a null client.
            SendClientList_ToParent(null, (int)ClientListUpdateCode.eUpdateClear);
            
        }

        /// <summary>
        /// Registers a client and notifies the form the same way the accept callback does, but
        /// starts no receive thread, so nothing here reads from this client.
        /// </summary>
        public void AddNewClient(TcpClient ClientParam)
        {
            ClientInfor NewClientInfor = new ClientInfor();
            NewClientInfor.m_TcpClient = ClientParam;
            lock (m_ListClientInfor)
                m_ListClientInfor.Add(NewClientInfor);
            SendClientList_ToParent(ClientParam, (int)ClientListUpdateCode.eUpdateClientAdd);
            
        }

        /// <summary>
        /// Removes the first client named ClientName and tells the form, handing over the removed
        /// TcpClient. The connection itself is not closed here; it stays open for the caller.
        /// </summary>
        public bool RemoveClient(string ClientName)
        {
            string ErrorMsg;
            int i = 0;
            lock (m_ListClientInfor)
            if (0 < m_ListClientInfor.Count)
            {
                do
                {
                    if (m_ListClientInfor[i].m_ClientName == ClientName)
                    {
                        break;
                    }
                    i++;
                } while (i < m_ListClientInfor.Count);

                if (i < m_ListClientInfor.Count)
                {
                    try
                    {
                        TcpClient ClientParam;
                        ClientParam = m_ListClientInfor[i].m_TcpClient;

                        // Removed before notifying, so the list the form reads no longer holds
                        // this client.
                        m_ListClientInfor.RemoveAt(i);
                        SendClientList_ToParent(ClientParam, (int)ClientListUpdateCode.eUpdateClientRemove);
                        m_Last_Error = "";
                        return true;

                    }
                    catch (Exception err)
                    {
                        ErrorMsg = err.Message.ToString() + "Client Name:" + ClientName ;
                        m_Last_Error = ErrorMsg;
                        SendErrorMsg_ToParent(ClientName, ErrorMsg);
                        return false;
                    }

                }
            }
            {
                ErrorMsg = "Client Not Found:" + ClientName;
                m_Last_Error = ErrorMsg;
                SendErrorMsg_ToParent(ClientName, ErrorMsg);
                return false;
            }


        }
        /// <summary>
        /// Same as the name overload, but matches by reference equality on the TcpClient; this is
        /// the overload the receive threads call when a connection ends.
        /// </summary>
        public bool RemoveClient(TcpClient ClientParam)
        {
            string ErrorMsg;
            int i = 0;
            lock (m_ListClientInfor)
            if (0 < m_ListClientInfor.Count)
            {
                do
                {
                    if (m_ListClientInfor[i].m_TcpClient == ClientParam)
                    {
                        break;
                    }
                    i++;
                } while (i < m_ListClientInfor.Count);

                if (i < m_ListClientInfor.Count)
                {
                    try
                    {
                        m_ListClientInfor.RemoveAt(i);
                        SendClientList_ToParent(ClientParam, (int)ClientListUpdateCode.eUpdateClientRemove);
                        
                        m_Last_Error = "";
                        return true;

                    }
                    catch (Exception err)
                    {
                        // Building the message reads RemoteEndPoint, so it needs a socket that is
                        // still open.
                        ErrorMsg = err.Message.ToString() + "Client ID:" + ClientParam.Client.RemoteEndPoint.ToString() ;
                        m_Last_Error = ErrorMsg;
                        SendErrorMsg_ToParent(ClientParam, ErrorMsg);
                        return false;
                    }
                }
            }
            {
                ErrorMsg = "Client Not Found:" + ClientParam.Client.RemoteEndPoint.ToString();
                m_Last_Error = ErrorMsg;
                SendErrorMsg_ToParent(ClientParam, ErrorMsg);
                return false;
            }


        }
        /// <summary>
        /// Empties the list and notifies the form without closing any connection. Receive threads
        /// keep running, and when their connection ends, their RemoveClient call reports Client Not
        /// Found.
        /// </summary>
        public void ClearList()
        {
            lock (m_ListClientInfor)
                m_ListClientInfor.Clear();
            SendClientList_ToParent(null, (int)ClientListUpdateCode.eUpdateClear);
 
        }
        //send data to Main Form
        public void SendReceviedData_ToParent(TcpClient ClientParam, Byte[] ArrayData)
        {
            // Every data notification uses this shape: [0] the TcpClient, [1] the bytes decoded as
            // UTF-8, [2] the raw bytes. All three slots are overwritten below.
            object[] MessageParam = { ClientParam, 0, 0 };
            UTF8Encoding encoder = new UTF8Encoding();
            String MessageStr = encoder.GetString(ArrayData);

            MessageParam[0] = ClientParam;
            MessageParam[1] = MessageStr;
            MessageParam[2] = ArrayData;

            try
            {
                // BeginInvoke queues the handler on the form's UI thread and returns at once. If
                // the form's window handle does not exist, it throws, and the error is recorded
                // rather than rethrown.
                m_Owner.BeginInvoke(((MainFrame)m_Owner).Thread_TcpListenerThread_DataRecieved, MessageParam);
            }
            catch (Exception err)
            {
                m_Last_Error = err.Message.ToString() + "Client ID:" + ClientParam.Client.RemoteEndPoint.ToString();
            }

 
        
        }
        /// <summary>
        /// Reports text written to a client. Encoding DataStr to UTF-8 gives the form the same
        /// client, string, bytes shape as received data, sent through the DataSend handler instead.
        /// </summary>
        public void SendSendData_ToParent(TcpClient ClientParam, string DataStr)
        {
            object[] MessageParam = { ClientParam, 0, 0 };
            UTF8Encoding encoder = new UTF8Encoding();
            Byte[] ArrayData = encoder.GetBytes(DataStr);

            MessageParam[0] = ClientParam;
            MessageParam[1] = DataStr;
            MessageParam[2] = ArrayData;

            try
            {
                m_Owner.BeginInvoke(((MainFrame)m_Owner).Thread_TcpListenerThread_DataSend, MessageParam);
            }
            catch (Exception err)
            {
                m_Last_Error = err.Message.ToString() + "Client ID:" + ClientParam.Client.RemoteEndPoint.ToString();
            }

        
        }

        /// <summary>
        /// Byte-array variant: decodes the bytes to build the same client, string, bytes shape.
        /// </summary>
        public void SendSendData_ToParent(TcpClient ClientParam, Byte[] ArrayData)
        {
            object[] MessageParam = { ClientParam, 0, 0 };
            UTF8Encoding encoder = new UTF8Encoding();  
            String MessageStr = encoder.GetString(ArrayData);

            MessageParam[0] = ClientParam;
            MessageParam[1] = MessageStr;
            MessageParam[2] = ArrayData;

            try
            {
                m_Owner.BeginInvoke(((MainFrame)m_Owner).Thread_TcpListenerThread_DataSend, MessageParam);
            }
            catch (Exception err)
            {
                m_Last_Error = err.Message.ToString() + "Client ID:" + ClientParam.Client.RemoteEndPoint.ToString();
            }
 
        }


        /// <summary>
        /// Sends [0] the live client list itself, not a copy, [1] the affected client or null, and
        /// [2] the ClientListUpdateCode as an int. Because the handler runs later on the UI thread,
        /// the list may already hold further changes when the form reads it.
        /// </summary>
        public void SendClientList_ToParent(TcpClient ClientParam, int UpdateCode)
        {
            object[] MessageParam = { 0, 0, 0 };
            MessageParam[0] = m_ListClientInfor;
            MessageParam[1] = ClientParam;
            MessageParam[2] = UpdateCode;

            
            try
            {
                m_Owner.BeginInvoke(((MainFrame)m_Owner).Thread_TcpListenerThread_ClientUpdate, MessageParam);
            }
            catch (Exception err)
            {
                // ClientParam is null for the clear notifications from Stop and ClearList, hence
                // the check.
                m_Last_Error = err.Message.ToString() + "Client ID:" + (ClientParam != null ? ClientParam.Client.RemoteEndPoint.ToString() : "");
            }
       }

        /// <summary>
        /// Uses a two-element {name, message} array for failed lookups or writes by name, routed to
        /// a different form handler than the TcpClient overload below.
        /// </summary>
        public void SendErrorMsg_ToParent(string ClientName, string MsgStr)
        {

            object[] MessageParam = { 0, 0 };
            MessageParam[0] = ClientName;
            MessageParam[1] = MsgStr;

            try
            {
                m_Owner.BeginInvoke(((MainFrame)m_Owner).Thread_TcpListenerThread_ErrorMsgFromClientName, MessageParam);
            }
            catch (Exception err)
            {
                m_Last_Error = err.Message.ToString() + "Client Name:" + ClientName;
            }
       }


        public void SendErrorMsg_ToParent(TcpClient ClientParam, string MsgStr)
        {
            object[] MessageParam = { 0, 0 };
            MessageParam[0] = ClientParam;
            MessageParam[1] = MsgStr;
            try
            {
                m_Owner.BeginInvoke(((MainFrame)m_Owner).Thread_TcpListenerThread_ErrorMsg, MessageParam);
            }
            catch (Exception err)
            {
                m_Last_Error = err.Message.ToString() + "Client ID:" + ClientParam.Client.RemoteEndPoint.ToString();
            }
 
        }
        public string GetLastError()
        {
            return m_Last_Error;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }

        /// <summary>
        /// Stop, not Dispose, is what stops the listener and closes client connections.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
