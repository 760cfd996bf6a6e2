/*
 * Declares the in-store notice list service, with no members of its own.
 */
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DTO.BaseInfo;


namespace WelteLor.BLL.BaseInfo
{
    public class InStoreNoticeListBLL : IInStoreNoticeListBLL
    {
    }
}
