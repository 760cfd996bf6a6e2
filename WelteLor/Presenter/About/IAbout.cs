/*
 * Write-only view for an about screen: the presenter pushes server address, software version,
 * company and key details.
 */
using WelteLor.DTO;

namespace WelteLor.Presenter.About
{
    public interface IAbout
    {
        string SrvAddress { set; }
        string SoftVer { set; }
        string CompName { set; }
        string CompPhone { set; }
        string CompWebSite { set; }
        string CompAddress { set; }
        string KeyNo { set; }
        string CurVersion { set; }
        string PlatformVersion { set; }
    }
}
