/*
 * Counts debt, birthday and car reminders, each returned as an int; GetUrlMsg gives the
 * reminder line of the customers whose birthday is today. The reminder lists: the customers the
 * birthday and car counts count, the cards near their end date, low on balance or on visits.
 */
namespace WelteLor.DAL
{
    public interface IBase_KhDAL
    {
        int GetRemindCountDebt();

        int GetRemindCountBrithday();

        int GetRemindCountCar();

        string GetUrlMsg();

        System.Collections.Generic.List<WelteLor.DTO.CustomerSrv.RemindDTO> GetRemindListBirthday();

        System.Collections.Generic.List<WelteLor.DTO.CustomerSrv.RemindDTO> GetRemindListCar();

        System.Collections.Generic.List<WelteLor.DTO.CustomerSrv.RemindDTO> GetCarList();

        bool SetCarCheckDate(string khID, System.DateTime date);

        System.Collections.Generic.List<WelteLor.DTO.CustomerSrv.RemindDTO> GetRemindListCardExpire();

        System.Collections.Generic.List<WelteLor.DTO.CustomerSrv.RemindDTO> GetRemindListCardNoMoney();

        System.Collections.Generic.List<WelteLor.DTO.CustomerSrv.RemindDTO> GetRemindListCardNoCount();
    }
}
