/*
 * Carries a current and a maximum progress value for transfer progress events; both are fixed at
 * construction and read-only, with the maximum defaulting to 100. Progress is the share done, in
 * percent.
 */
using System;

namespace QualeTra.Base
{
    /// <summary>
    /// 进度事件数据自定义
    /// </summary>
    public class FTPProgressEventArgs : EventArgs
    {
        private int iMaxValue = 100;
        private int iCurValue = 0;
        public FTPProgressEventArgs(int iCurValue, int iMaxValue = 100)
        {
            this.iCurValue = iCurValue;
            this.iMaxValue = iMaxValue;
        }
        public int IMaxValue
        {
            get { return iMaxValue; }
        }
        public int ICurValue
        {
            get { return iCurValue; }
        }
        /// <summary>
        /// 进度百分比(0-100)
        /// </summary>
        public int Progress
        {
            get { return iMaxValue == 0 ? 0 : iCurValue * 100 / iMaxValue; }
        }
    }
}
