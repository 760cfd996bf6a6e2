/*
 * Carries the user ID matched by a fingerprint capture from FingerSign to its FingerSigned
 * subscribers, read-only after construction.
 */
using System;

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
        }
    }
}
