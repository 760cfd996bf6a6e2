/*
 * Counts and deletes invalid attendance and order data, and runs two further int-returning
 * database checks.
 */
namespace WelteLor.BLL.SystemSet
{
    public interface ICheckBLL
    {
        int GetCountInvalidDataAttendance();
        int GetCountInvalidDataOrder();
        int CheckDbBackupPath();
        int CheckDbQQUseded();

        void DeleteInvalidDataAttendance();
        void DeleteInvalidDataOrder();
    }
}
