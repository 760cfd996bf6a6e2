/*
 * The machine's log (MachineInfo.WriteLog), that HyCardPwdForm records a card's password log with:
 * one line a message, with its time, in Log/yyyyMMdd.log under the program's folder.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace QualeTra
{
    public static partial class MachineInfo
    {
        /// <summary>
        /// 写本机日志
        /// </summary>
        public static void WriteLog(string strMessage)
        {
            string strDir = Path.Combine(Application.StartupPath, "Log");
            Directory.CreateDirectory(strDir);
            File.AppendAllText(Path.Combine(strDir, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                DateTime.Now.ToString("HH:mm:ss") + " " + strMessage + Environment.NewLine);
        }
    }
}
