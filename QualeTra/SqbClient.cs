/*
 * Holds the terminal's SN and Key, which every request sends and JPayactive replaces.
 */
using System;

namespace QualeTra
{
    public class SqbClient
    {
		private String  m_SN;
		private String  m_Key;

		public String SN
		{
			get { return this.m_SN; }
			set { this.m_SN = value; }
		}
		public String Key
		{
			get { return this.m_Key; }
			set { this.m_Key = value; }
		}  
    }
}
