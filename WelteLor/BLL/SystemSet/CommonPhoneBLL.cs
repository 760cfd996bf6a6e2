/*
 * The store's common SMS numbers are its employees' phones (base_yg.TEL of the working staff, as
 * the front desk's phone panel lists them): the list for the logged-in store, and one employee's
 * number read and changed.
 */
using System.Data;
using WelteLor.DAL;

namespace WelteLor.BLL.SystemSet
{
    public interface ICommonPhoneListBLL
    {
        /// <summary>
        /// 本店员工电话(EMPLOYEE_NO, EMPLOYEE_NAME, TEL)
        /// </summary>
        DataTable GetPhoneList();
    }

    public interface ICommonPhoneSetBLL
    {
        /// <summary>
        /// 员工的姓名与电话;无此员工时为 null
        /// </summary>
        DataRow GetPhone(string employeeId);

        /// <summary>
        /// 保存员工电话
        /// </summary>
        bool SavePhone(string employeeId, string tel);
    }

    public class CommonPhoneListBLL : ICommonPhoneListBLL
    {
        private readonly Base_YgDAL m_dal;

        public CommonPhoneListBLL(Base_YgDAL dal)
        {
            m_dal = dal;
        }

        public DataTable GetPhoneList()
        {
            return m_dal.GetPhoneList(LoginUserInfo.Ufd);
        }
    }

    public class CommonPhoneSetBLL : ICommonPhoneSetBLL
    {
        private readonly Base_YgDAL m_dal;

        public CommonPhoneSetBLL(Base_YgDAL dal)
        {
            m_dal = dal;
        }

        public DataRow GetPhone(string employeeId)
        {
            foreach (DataRow row in m_dal.GetPhoneList(LoginUserInfo.Ufd).Rows)
            {
                if (row["EMPLOYEE_NO"].ToString() == employeeId) return row;
            }
            return null;
        }

        public bool SavePhone(string employeeId, string tel)
        {
            return m_dal.SetTel(employeeId, (tel ?? "").Trim()) == 1;
        }
    }
}
