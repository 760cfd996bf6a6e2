/*
 * One common SMS number: the employee it belongs to (ID, shown with the name) and the phone
 * number, which is the one input.
 */
namespace WelteLor.Presenter.SystemSet
{
    /// <summary>
    /// 通用短信号码修改界面
    /// </summary>
    public interface ICommonPhoneSetView
    {
        #region 输入

        string Tel { get; set; }

        #endregion
        #region 输出

        string EmployeeID { get; }
        string EmployeeName { set; }

        #endregion
    }
}
