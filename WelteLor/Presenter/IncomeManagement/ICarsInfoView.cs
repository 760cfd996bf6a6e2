/*
 * The view of the car service reminder (会员车辆保养提醒): the reminder days it is shown for and the
 * members' cars due (or all members' cars).
 */
using System.Collections.Generic;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.Presenter.IncomeManagement
{
    /// <summary>
    /// 会员车辆保养提醒
    /// </summary>
    public interface ICarsInfoView
    {
        /// <summary>
        /// 提前提醒天数
        /// </summary>
        int RemindDays { get; set; }
        /// <summary>
        /// 显示全部有车的会员,而不只是提醒天数内要保养的
        /// </summary>
        bool ShowAll { get; }
        List<RemindDTO> Cars { set; }
    }
}
