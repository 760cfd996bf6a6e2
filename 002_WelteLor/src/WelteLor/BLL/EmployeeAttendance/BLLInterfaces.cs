/*
 * Business interfaces of the classes beside this file. The classes have no members yet, and
 * neither do their interfaces: the jobs that use them add both.
 */
namespace WelteLor.BLL.EmployeeAttendance
{
    public interface IAbsenceListBLL
    {
    }

    public interface IEmployeeStatusBLL
    {
    }

    public interface ILogListBLL
    {
    }

    public interface ILogSetBLL
    {
    }

    public interface IStoreRluesListBLL
    {
    }

    public interface IStoreRluesSetBLL
    {
    }
}
