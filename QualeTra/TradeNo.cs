/*
 * Carries the three reference numbers a successful payment or query returns, read from the sysnum,
 * jpaynum and srvnum reply fields.
 */
using System;

namespace QualeTra
{
    public class TradeNo
    {
        private String m_SystemNo;
		private String m_IntegerationPayNo;
		private String m_SrvNo;
		public String SystemNo 
		{
			get { return this.m_SystemNo; }
			set { this.m_SystemNo = value; }
		}
		public String IntegerationPayNo
		{
			get { return this.m_IntegerationPayNo; }
			set { this.m_IntegerationPayNo = value; }
		}
		public String SrvNo
		{
			get { return this.m_SrvNo; }
			set { this.m_SrvNo = value; }
		}
    }
}
