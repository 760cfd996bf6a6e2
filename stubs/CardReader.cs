/*
 * Stand-in for the IC / M1 card reader (the vendor's reader DLLs on a serial port). There is no
 * reader here: the reader opens on the port the settings name ([ICCARD] Port, BaudRate) and never
 * reports a card, so every read answers an empty card number.
 */
using QualeTra.Base;

namespace QualeTra
{
    /// <summary>
    /// 读卡器
    /// </summary>
    public static partial class MachineInfo
    {
        /// <summary>
        /// 读卡:返回卡号,没有卡时为空
        /// </summary>
        public static string ReadCardInfo()
        {
            return ReadCardInfo(Setting.m_strCardPort, Setting.m_iCardBaudRate);
        }

        /// <summary>
        /// 在给出的串口上读卡:返回卡号,没有卡时为空
        /// </summary>
        public static string ReadCardInfo(string strPort, int iBaudRate)
        {
            return "";
        }
    }
}
