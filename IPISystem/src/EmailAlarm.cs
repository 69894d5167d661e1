/*
 * Builds SMTP alarm mails and sends them asynchronously. SetSetting copies the sender account,
 * server, SSL flag and recipient text from a Setting object into public fields, and the SetParam
 * overloads can also set those fields directly. SendMail and MailTest both call PrepareMail, which
 * builds a fresh MailMessage from the fields and configures the shared SmtpClient, then start
 * SendAsync with the subject as the state token. When sending ends, SendCompletedCallback passes a
 * result to the owner form's UI thread, while SendCompletedCallback_MailTest shows it in a message
 * box. Alarm results reach the owner only if SetOwner was given a MainFrame.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net.Mail;
using System.Net.Mime;
using System.Windows.Forms;
using System.ComponentModel;
using IPISystem;

public class EmailAlarm : IDisposable
{
    //Owner
    public Form m_Owner;

    //File property
    public string m_EmailAddress;
    public string m_EmailPassword;
    public string m_UserName;

    public string m_Host;
    public int m_Port;
    public Boolean m_Enabled_SSL = false;

    public string m_Subject;
    public string m_Body;

    //Add list
    public List<string> m_List_To = new List<string>();
    public List<string> m_List_CC = new List<string>();
    public List<string> m_List_AttachmentsPath = new List<string>();

    //Object property
    public SmtpClient m_SmtpClient = new SmtpClient();
    public MailMessage m_MailMessage = new MailMessage();

    public Setting m_Setting;


    public EmailAlarm()
    { 
        m_EmailAddress = "";
        m_EmailPassword = "";
        m_UserName = "";
        m_Host = "";
        // Port 25 applies until SetSetting or a SetParam overload replaces it.
        m_Port = 25;
        m_Subject = "";
        m_Body = "";
    }

    private void dispose()
    {
    }



    public void SetOwner(Form Owner)
    {
        m_Owner = Owner;
    }

    public void SetSetting(Setting DefSetting)
    {
        string EmailPassword;
        string Host;
        string EmailAddress;
        int Port;
        Boolean SSL;

        m_Setting = DefSetting;

        EmailPassword = DefSetting.GetEmailPassword();
        EmailAddress = DefSetting.GetEmailAddress();

        m_EmailAddress = EmailAddress;
        m_EmailPassword = EmailPassword;



        Port = DefSetting.GetHostPort();
        Host = DefSetting.GetHostName();
        // Only the value 1 turns SSL on; 0, 2 or any other value leaves it off.
        SSL = (DefSetting.GetSSLEnabled() == 1) ? true : false;

        m_Host = Host;
        m_Port = Port;
        m_Enabled_SSL = SSL;

        // Recipients arrive as one block of text, so the string overload splits it and then calls
        // the list overload.
        SetParam(DefSetting.GetEmailAddress_SendTo());

    }

    public void SetParam(List<string> List_To)
    {
        // Clearing first means each call replaces the recipients instead of adding to them, and
        // copying item by item keeps the caller's list separate from this one.
        m_List_To.Clear();

        for (int i = 0; i < List_To.Count; i++)
        {
            m_List_To.Add(List_To[i]);
        }

    }

    public void SetParam(string EmailAddress_SendTo)
    {
        // Recipients are one per line, as typed in the settings dialog; blank lines are dropped.
        List<string> List_To = new List<string>();
        // StringSplitOptions.None keeps empty pieces; for example "a@x\r\n\r\nb@y\r\n" splits into
        // "a@x", "", "b@y", "", and the blank check below leaves two recipients.
        string[] arrayAddress = EmailAddress_SendTo.Split(new string[] { "\r\n" }, StringSplitOptions.None);
        for (int i = 0; i < arrayAddress.Length; i++)
        {
            if (!arrayAddress[i].Trim().Equals(""))
            {
                List_To.Add(arrayAddress[i].Trim());
            }
        }
        SetParam(List_To);
    }

    public void SetParam(string HostParam, int PortParam, Boolean Enabled_SSL)
    {
        m_Host = HostParam;
        m_Port = PortParam;
        m_Enabled_SSL = Enabled_SSL;
    }

    public void SetParam(string HostParam, int PortParam, int Enabled_SSL)
    {
        // For example, 1 gives true, while 0 or any other value gives false.
        Boolean SSL_Enabled = (Enabled_SSL == 1) ? true : false;
        m_Host = HostParam;
        m_Port = PortParam;
        m_Enabled_SSL = SSL_Enabled;
    }


    public void SetParam(string EmailAddress, string EmailPassword)
    {
        m_EmailAddress = EmailAddress;
        m_EmailPassword = EmailPassword;
    }


    //Send the alarm mail; the result comes later through SendCompletedCallback
    public bool SendMail(string Subject, string Body, ref string ErrorMsg)
    {
        try
        {
            PrepareMail(Subject, Body);
            m_SmtpClient.SendCompleted += new SendCompletedEventHandler(SendCompletedCallback);
            // The subject is also the state token, and each callback prints it in brackets.
            m_SmtpClient.SendAsync(m_MailMessage, Subject);
            return true;
        }
        catch (Exception ex)
        {
            // The caller has no try, so every failure to start sending is returned as text.
            ErrorMsg = ex.Message;
            return false;
        }
    }

    //Send a test mail; SendCompletedCallback_MailTest shows the result
    public void MailTest()
    {
        PrepareMail("Mail Test", "This is a test mail.");
        m_SmtpClient.SendCompleted += new SendCompletedEventHandler(SendCompletedCallback_MailTest);
        m_SmtpClient.SendAsync(m_MailMessage, "Mail Test");
    }

    private void PrepareMail(string Subject, string Body)
    {
        m_Subject = Subject;
        m_Body = Body;

        // A new message for each send stops recipients and attachments from an earlier send being
        // added again.
        m_MailMessage = new MailMessage();
        // MailAddress throws on an empty or malformed sender address; SendMail turns this into
        // ErrorMsg, but MailTest passes it on to its caller.
        m_MailMessage.From = new MailAddress(m_EmailAddress);
        for (int i = 0; i < m_List_To.Count; i++)
        {
            m_MailMessage.To.Add(m_List_To[i]);
        }
        for (int i = 0; i < m_List_CC.Count; i++)
        {
            m_MailMessage.CC.Add(m_List_CC[i]);
        }
        for (int i = 0; i < m_List_AttachmentsPath.Count; i++)
        {
            // Attachment paths that do not exist are skipped without notice.
            if (File.Exists(m_List_AttachmentsPath[i]))
            {
                m_MailMessage.Attachments.Add(new Attachment(m_List_AttachmentsPath[i], MediaTypeNames.Application.Octet));
            }
        }
        // The alarm text can be Chinese.
        m_MailMessage.Subject = m_Subject;
        m_MailMessage.SubjectEncoding = System.Text.Encoding.UTF8;
        m_MailMessage.Body = m_Body;
        m_MailMessage.BodyEncoding = System.Text.Encoding.UTF8;

        m_SmtpClient.Host = m_Host;
        m_SmtpClient.Port = m_Port;
        m_SmtpClient.EnableSsl = m_Enabled_SSL;
        // The sender address is also the login name.
        m_SmtpClient.Credentials = new System.Net.NetworkCredential(m_EmailAddress, m_EmailPassword);
    }

    public void SendCompletedCallback(object sender, AsyncCompletedEventArgs e)
    {
        object[] paramArray;
        string Message;
        
        // UserState holds the subject that was passed to SendAsync.
        string token = (string)e.UserState;
        if (e.Cancelled)
        {

            Message = string.Format("[{0}]: Send Canceled!", token);
        }
        int RvNum;
        if (e.Error != null)
        {
            Message = string.Format("[{0}]: {1}", token, e.Error.ToString());
            // Along with the text, the owner gets 102 for an error or 0 for success.
            RvNum = 102;
        }
        else
        {
            Message = string.Format("[{0}]: Mail Sent Successfully!", token);
            RvNum = 0;

        }

        if (!Message.Equals(""))
        {
            paramArray = new object[2];
            paramArray[0] = Message;
            paramArray[1] = RvNum;

            try
            {
                MainFrame mainFrame = (MainFrame)m_Owner;

                // BeginInvoke queues the owner's handler on its UI thread without waiting, passing
                // the message and the code as two arguments.
                m_Owner.BeginInvoke(mainFrame.Thread_SendCompleted_MailAlarm, paramArray);

            }
            catch (Exception ee)
            {
                ee.Message.ToString(); ;
            }

        }


    }



    public void SendCompletedCallback_MailTest(object sender, AsyncCompletedEventArgs e)
    {
        string Message;
        string token = (string)e.UserState;

        if (e.Cancelled)
        {
            Message = string.Format("[{0}]: Send Canceled!", token);
        }

        if (e.Error != null)
        {
            // ToString puts the exception type, message and stack trace into the box, not only the
            // message.
            Message = string.Format("[{0}]: {1}", token, e.Error.ToString());
        }


        else
        {
            Message = string.Format("[{0}]: Mail Sent Successfully!", token);
        }


        if (!Message.Equals(""))
            MessageBox.Show(Message);

    }


    protected virtual void Dispose(bool IsDisposed)
    {
        if (IsDisposed)
        {
            dispose();
        }
    }

    /// <summary>
    /// Runs the cleanup path, then tells the garbage collector that no finalizer needs to run.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

}
