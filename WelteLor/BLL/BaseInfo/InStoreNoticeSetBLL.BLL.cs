/*
 * Declares the in-store notice setting service, with no members of its own.
 */
using WelteLor.DAL;
using WelteLor.DTO.BaseInfo;
using WelteLor.Common;

namespace WelteLor.BLL.BaseInfo
{
    public class InStoreNoticeSetBLL : IInStoreNoticeSetBLL
    {

    }
}
