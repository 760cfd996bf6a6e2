/*
 * The other program's machine helper that HyCardPwdForm finds this cashier machine by: the MAC
 * address of its first network interface that is up (not the loopback), empty when there is none.
 */
using System.Linq;
using System.Net.NetworkInformation;

namespace WelteLor.EFClass
{
    public class EFCls
    {
        public string GetClientMacAddress()
        {
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n =>
                n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            return nic == null ? "" : nic.GetPhysicalAddress().ToString();
        }
    }
}
