/*
 * The store's common SMS numbers (单店通用短信号码): the staff phone list, one row per employee
 * (EMPLOYEE_NO, EMPLOYEE_NAME, TEL).
 */
using System.Data;

namespace WelteLor.Presenter.SystemSet
{
    /// <summary>
    /// 通用短信号码列表界面
    /// </summary>
    public interface ICommonPhoneListView
    {
        DataTable PhoneList { set; }
    }
}
