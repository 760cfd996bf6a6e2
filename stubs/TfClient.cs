// Stand-in for the vendor's file-transfer client (WelteLor.Net.Client.TfClient in the first commit;
// here in QualeTra.Base, since a WelteLor.Net namespace would hide WelteLor.Common.Net), which fetched a
// file from the database server's machine (the member import's Membership.xls). There is no file
// server behind it: every download fails with an IOException that says so, as the client does
// when the server cannot be reached.
using System.IO;

namespace QualeTra.Base
{
    public static class TfClient
    {
        /// <summary>
        /// 从服务器下载文件
        /// </summary>
        public static void DownloadFile(string strServerName, string strRemotePath, string strLocalPath)
        {
            throw new IOException("文件服务器未连接，无法下载 " + strRemotePath);
        }
    }
}
