// Stand-in for the vendor's machine-identity and registration helper library (WelteLor.HelpCom),
// which is not part of this program. Not the real library: every call refuses with FailException,
// the registration as a licence server would, and the vendor's addresses, which are not known here.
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
            throw new FailException("没有注册服务");
        }

        public static string GetUrlStoreUrl() { throw new FailException("没有注册服务"); }
        public static string GetUrlHelp() { throw new FailException("没有注册服务"); }
        public static string Cjofnelocm() { throw new FailException("没有注册服务"); }
        public static string Cfellocj() { throw new FailException("没有注册服务"); }
        public static string Alefalanm() { throw new FailException("没有注册服务"); }
        public static string Adfoelanj() { throw new FailException("没有注册服务"); }
    }
}
