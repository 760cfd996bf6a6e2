/*
 * Carries the user ID matched by a fingerprint capture from FingerSign to its FingerSigned
 * subscribers, read-only after construction; a capture that matched nobody comes as a signature
 * with the captured template.
 */
using System;
using System.Data;

namespace QualeTra.Base
{
    public class FingerSignEventArgs:EventArgs
    {
        private string m_strUserID;
        public string StrUserID
        {
            get { return m_strUserID; }
        }

        /// <summary>
        /// The event is raised for a match, so a matched user ID means the check passed.
        /// </summary>
        public bool CheckResult
        {
            get { return !string.IsNullOrEmpty(m_strUserID); }
        }
        public string UserID
        {
            get { return m_strUserID; }
        }

        public FingerSignEventArgs(string strUserID)
        {
            m_strUserID = strUserID;
            SignType = FingerSignType.Identify;
        }

        public FingerSignEventArgs(string strUserID, FingerSignType emSignType, string strTemplate)
        {
            m_strUserID = strUserID;
            SignType = emSignType;
            Template = strTemplate;
        }

        /// <summary>
        /// 认出了登记过的指纹(Identify)，还是未认出的一次签名(Signature)
        /// </summary>
        public FingerSignType SignType { get; private set; }

        /// <summary>
        /// 这次取到的指纹模板
        /// </summary>
        public string Template { get; private set; }

        /// <summary>
        /// 认出的人(列 ID)，一行；未认出时没有行(密码检查窗口读它)
        /// </summary>
        public DataTable ResultView
        {
            get
            {
                DataTable dt = new DataTable("ResultView");
                dt.Columns.Add("ID", typeof(string));
                if (CheckResult && SignType == FingerSignType.Identify) dt.Rows.Add(m_strUserID);
                return dt;
            }
        }

        /// <summary>
        /// 处理者置 true 表示已处理、可继续取下一个指纹
        /// </summary>
        public bool bRepeat { get; set; }
    }

    /// <summary>
    /// 指纹事件的种类
    /// </summary>
    public enum FingerSignType
    {
        Identify,
        Signature
    }
}
