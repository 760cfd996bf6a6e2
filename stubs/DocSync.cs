// Stand-in for the document sync of the program MergeDocSetForm was written on, which sent the
// store's new documents up to its company server. This program keeps its documents in its one
// database and has no such server: a sync started here has nothing to send; the time it was
// started is kept.
using System;

namespace QualeTra.Forms
{
    public static class DocSync
    {
        /// <summary>
        /// 最后一次开始同步的时间
        /// </summary>
        public static DateTime? LastStart { get; private set; }

        public static void StartSync()
        {
            LastStart = DateTime.Now;
        }
    }
}
