// Stand-in for the outside helper library DNMySql (machine address and MD5), which is not
// part of this program: the same two calls, done with the framework's own classes.
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
namespace DNMySql
{
    public static class MySqlHelp
    {
        public static string GetMacAddress()
        {
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces()
                .FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length > 0);
            return nic == null ? "" : string.Join("-", nic.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
        }
    }

    public static class SecCommon
    {
        public static string MD5(string strContent)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(strContent)).Select(b => b.ToString("x2")));
            }
        }
    }
}
