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

        public FingerSignEventArgs(string strUserID)
        {
            m_strUserID = strUserID;
        }
    }
}
