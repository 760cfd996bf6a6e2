/*
 * Business interfaces of the classes beside this file. The classes have no members yet, and
 * neither do their interfaces: the jobs that use them add both.
 */
namespace WelteLor.BLL.CustomerSrv
{
    public interface ICosmetologyListBLL
    {
    }

    public interface ICosmetologySetBLL
    {
    }

    public interface IHairColorSetBLL
    {
    }

    public interface IHairPermSetBLL
    {
    }

    public interface IHairstyleListBLL
    {
    }

    public interface IOrderManagementListBLL
    {
    }

    public interface IOrderManagementSetBLL
    {
    }

    public interface IReVisitListBLL
    {
    }

    public interface IReVisitLogInfoListBLL
    {
    }

    public interface IReVisitLogInfoSetBLL
    {
    }

    public interface IReVisitLogListBLL
    {
    }

    public interface IRegimenSetBLL
    {
    }
}
