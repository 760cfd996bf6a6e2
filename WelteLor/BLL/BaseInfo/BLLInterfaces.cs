/*
 * Business interfaces of the classes beside this file. The classes have no members yet, and
 * neither do their interfaces: the jobs that use them add both.
 */
namespace WelteLor.BLL.BaseInfo
{
    public interface IInStoreNoticeListBLL
    {
    }

    public interface IInStoreNoticeSetBLL
    {
    }

    public interface IRegisterBLL
    {
    }
}
