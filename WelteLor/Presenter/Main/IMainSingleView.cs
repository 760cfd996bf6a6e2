/*
 * Write-only reminder outputs for the main screen. Each of the seven reminders (unsettled, order,
 * debt, birthday, inventory, revisit and car) has one count and one IsRemind flag, and the flags
 * are strings, not booleans.
 */
using WelteLor.DTO;

namespace WelteLor.Presenter.Main
{
    public interface IMainSingleView
    {
        #region 输出
        string RemindCountUnClear { set; }
        string RemindCountOrder { set; }
        string RemindCountDebt { set; }
        string RemindCountKhBirthday { set; }
        string RemindCountInInventroy { set; }
        string RemindCountRevisit { set; }
        string RemindCountCar { set; }
        string IsRemindOrder { set; }
        string IsRemindUnClear { set; }
        string IsRemindKhBirthday { set; }
        string IsRemindDebt { set; }
        string IsRemindInventory { set; }
        string IsRemindRevisit { set; }
        string IsRemindCar { set; }
        #endregion
    }
}
