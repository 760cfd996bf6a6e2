// Stand-in for the vendor's machine-identity and registration helper library (WelteLor.HelpCom),
// which is not part of this program. Not the real library: the registration side always refuses
// (FailException), and the vendor's web addresses are not known here, so they are empty.
using System;
namespace WelteLor.HelpCom
{
    public class FailException : Exception
    {
        public FailException(string message) : base(message) { }
    }

    public static class ManageHelp
    {
        public static bool GetSortSN(out string strSN)
        {
            throw new FailException("没有注册服务");
        }

        public static string GetAssemblyCpuID()
        {
            throw new FailException("没有注册服务");
        }

        public static string GetMacAddress(string strIp)
        {
            return DNMySql.MySqlHelp.GetMacAddress();
        }

        public static string GetUrlStoreUrl() { return string.Empty; }
        public static string GetUrlHelp() { return string.Empty; }
        public static string Cjofnelocm() { return string.Empty; }
        public static string Cfellocj() { return string.Empty; }
        public static string Alefalanm() { return string.Empty; }
        public static string Adfoelanj() { return string.Empty; }
    }
}
