/*
 * Counts debt, birthday and car reminders, each returned as an int.
 */
namespace WelteLor.DAL
{
    public interface IBase_KhDAL
    {
        int GetRemindCountDebt();

        int GetRemindCountBrithday();

        int GetRemindCountCar();
    }
}
