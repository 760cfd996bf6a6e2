/*
 * The foreground (chain front desk) main view. Its reminder outputs are those of IMainSingleView;
 * it adds the shift flag that the foreground main form reports, the staff phone list and the two
 * reminder-message runs.
 */
using System.Data;

namespace WelteLor.Presenter.Main
{
    public interface IMainForegroundView : IMainSingleView
    {
        /// <summary>
        /// 是否交班模式
        /// </summary>
        bool IsShift { get; }

        /// <summary>
        /// 员工电话列表
        /// </summary>
        DataTable PhoneList { set; }

        /// <summary>
        /// 给今天的预约发提醒短信(1 八点, 2 半小时, 3 一小时, 4 五分钟)
        /// </summary>
        void SendOrderRemind(int remindType);

        /// <summary>
        /// 给今天生日的客户发祝福短信
        /// </summary>
        void SendBirthdayRemind();
    }
}
