/*
 * Builds one mail message in the constructor from the sender, recipient, subject, body and server
 * settings, lets callers attach existing files, then sends it asynchronously over SMTP. The host,
 * port, SSL flag and username/password reach the client only inside SendAsync, so the constructor
 * and AddAttachments must run before it. The message and the client live in fields, so
 * SendAsyncCancel acts on the send that SendAsync started.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Windows;
using System.ComponentModel;
using System.Net;
using System.IO;
using System.Net.Mime;
namespace QualeTra.Base
{
    public class MailOpt
    {
        private bool mEnablePwdAuthentication ;
        private bool mEnableSsl ;
        private string mSenderPassword ;
        private string mSenderServerHost ;
        private int mSenderPort = 25;
        private System.Net.Mail.SmtpClient mSmtpClient;
        private MailMessage mMailMessage;
        private string mSenderUsername;
        public System.Net.Mail.SendCompletedEventHandler SendCompleted;


        /// <summary>
        /// 构造函数（发送方邮箱地址，发送方邮箱密码，smtp服务器，发送端口，接收方邮箱地址，邮件主题，邮件内容）
        /// </summary>
        /// <param name="server">发送邮件服务器</param>
        /// <param name="toMail">接收方邮箱</param>
        /// <param name="fromMail">发送方邮箱</param>
        /// <param name="subject">邮件主题</param>
        /// <param name="emailBody">邮件内容</param>
        /// <param name="password">发送方邮箱密码</param>
        public MailOpt(string server, string toMail, string fromMail, string subject, string emailBody, string username, string password, string port, bool sslEnable, bool pwdCheckEnable)
        {
            mSmtpClient = new SmtpClient();
            mSenderServerHost = server;
            mSenderUsername = username;
            mSenderPassword = password;
            // Convert.ToInt32 throws FormatException for non-numeric text and returns 0 for a null
            // port string.
            mSenderPort = Convert.ToInt32(port);
            mEnableSsl = sslEnable;
            mEnablePwdAuthentication=pwdCheckEnable;
            mSmtpClient = new SmtpClient();
            mMailMessage = new MailMessage();
            mMailMessage.To.Add(toMail);
            mMailMessage.From = new MailAddress(fromMail);
            mMailMessage.Subject = subject;
            mMailMessage.Body = emailBody;
        }
        /// <summary>
        /// 邮件添加附件
        /// </summary>
        public void AddAttachments(string attachmentsPath)
        {
            // A path that does not exist is skipped without error, so the mail goes out without
            // that attachment.
            if (File.Exists(attachmentsPath))
                mMailMessage.Attachments.Add(new Attachment(attachmentsPath));
            

        }
        //拆分附件名称，在文件名和文件名扩展之间加上改变文件编码格式关键字符，使文件顺利通过邮件发送过去
        static string SplitEncodedAttachmentName(object encoded)
        {
            // For each dot at position i, the name is rebuilt with ".cidx.jfg" inserted before
            // that dot. For example, "a.b.txt" gives "a.cidx.jfg.b.txt a.b.cidx.jfg.txt", and a
            // name with no dot gives an empty string.
            List<string> name = new List<string>();
            for (int i = 0; i <= encoded.ToString().Length - 1; i++)
            {
                if (encoded.ToString().Substring(i, 1) == ".")
                    name.Add(encoded.ToString().Substring(0, i) + ".cidx.jfg" + encoded.ToString().Substring(i, encoded.ToString().Length - i));
            }
            return string.Join(" ", name.ToArray());
        }
        //拆分附件名称

        private static IEnumerable<string> SplitByLength(string stringToSplit, int length)
        {
            // This is an iterator, so nothing here runs, not even the argument check, until the
            // result is first enumerated.
            string ss = stringToSplit.ToString(); int wi = 0; int wj = 0;
            if (string.IsNullOrEmpty(stringToSplit) || length < 1)
                throw new ArgumentException();

            // wj stays 0, so the loop runs until ss is used up. For example, "abcdefg" with length
            // 3 yields "abc", "def", then "g".
            while (wj < ss.Length)
            {
                if ((wi = ss.Length) > length)
                    yield return ss.ToString().Substring(0, wi=length);
                else
                    yield return ss;
                ss = ss.ToString().Substring(wi);
            }
        }
        /// <summary>
        /// 异步发送邮件
        /// </summary>
        public void SendAsync()
        {
                this.mSmtpClient.Host = mSenderServerHost;

            mSmtpClient.Host = mSenderServerHost;//邮件服务器
            mSmtpClient.Port = mSenderPort;//邮件服务器端口
            mSmtpClient.UseDefaultCredentials = true;
            mSmtpClient.EnableSsl = mEnableSsl;
            mSmtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;//发送邮件方式，指定使用SMTP服务器
            // Because this is assigned after UseDefaultCredentials, these credentials replace the
            // default ones.
            mSmtpClient.Credentials = mEnablePwdAuthentication ? new NetworkCredential( mSenderUsername ,  mSenderPassword ) : null;//网络凭证验证用户名和密码
            mSmtpClient.SendCompleted += new SendCompletedEventHandler(SendCompleted1);
            // SmtpClient allows only one pending send at a time. The type passed as the token
            // comes back as UserState in the completion arguments.
            mSmtpClient.SendAsync(this.mMailMessage, base.GetType());
        }

        /// <summary>
        /// 异步发送邮件取消，主线程结束时执行
        /// </summary>
        public void SendAsyncCancel()
        {
            this.mSmtpClient.Host = mSenderServerHost;
            mSmtpClient.SendAsyncCancel();
        }
        /// <summary>
        /// 发送邮件完成事件
        /// </summary>
        public void SendCompleted1(object sender, AsyncCompletedEventArgs e)
        {
            SendCompletedEventHandler handler = SendCompleted;
            if (handler != null)
                handler(sender, e);
            mMailMessage.Dispose();
        }
    }
}
