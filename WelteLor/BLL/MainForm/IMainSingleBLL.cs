/*
 * Same reminder contract as IMainForegroudBLL, except that GetInfo returns MainSingleDTO, the type
 * that IBase_RegDAL.GetInfoSingle also returns.
 */
using WelteLor.DTO.Main;

namespace WelteLor.BLL.MainForm
{
    public interface IMainSingleBLL
    {
        string GetRemindCountUnClear();
        string GetRemindCountOrder();
        string GetRemindCountDebt();
        string GetRemindCountKhBirthday();
        string GetRemindCountInventory();
        string GetRemindCountRevisit();
        string GetRemindCar();

        MainSingleDTO GetInfo();
        string GetUrlMsg();
    }
}
