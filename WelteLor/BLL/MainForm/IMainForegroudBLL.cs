/*
 * Feeds the foreground main window. Each reminder method returns a string, while the DAL
 * counterparts return int; GetInfo returns MainForegroudDTO, and GetUrlMsg returns a further
 * string.
 */
using WelteLor.DTO.Main;

namespace WelteLor.BLL.MainForm
{
    public interface IMainForegroudBLL
    {
        string GetRemindCountUnClear();
        string GetRemindCountOrder();
        string GetRemindCountDebt();
        string GetRemindCountKhBirthday();
        string GetRemindCountInventory();
        string GetRemindCountRevisit();
        string GetRemindCar();

        MainForegroudDTO GetInfo();
        string GetUrlMsg();
        /// <summary>
        /// 未结账单列表
        /// </summary>
        System.Data.DataTable GetRemindListUnClear();
    }
}
