/*
 * Counts debt, birthday and car reminders, each returned as an int; GetUrlMsg gives the
 * reminder line of the customers whose birthday is today.
 */
namespace WelteLor.DAL
{
    public interface IBase_KhDAL
    {
        int GetRemindCountDebt();

        int GetRemindCountBrithday();

        int GetRemindCountCar();

        string GetUrlMsg();
    }
}
