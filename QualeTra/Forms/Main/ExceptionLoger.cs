/*
 * Writes a caught exception to the program's error log (LogHelper), under the name of the method
 * that caught it.
 */
using System;
using WelteLor.Common;

namespace QualeTra.Forms.Main
{
    /// <summary>
    /// 异常日志
    /// </summary>
    public static class ExceptionLoger
    {
        public static void Log4NetErrorLog(string strKey, Exception ex)
        {
            LogHelper.SaveErrorLog(strKey, ex == null ? "" : ex.Message + "    " + ex.StackTrace);
        }
    }
}
