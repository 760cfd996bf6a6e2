/*
 * Ties a data-access class to the Base_kh table through the TableName override and exposes three
 * reminder counts for sales business. Each count returns a constant zero without querying the
 * database, so callers always see no birthday, vehicle or follow-up reminders.
 */
using WelteLor;
using System.Data.SqlClient;
using WelteLor.DTO;
using WelteLor.DTO.Main;

namespace WelteLor.DAL
{
    public class Base_KhDAL : BaseDAL, IBase_KhDAL
    {
        protected override string TableName
        {
            get { return "Base_kh"; }
        }
        /// <summary>
        /// 获取消息提醒的 售出业务 ( 生日提醒数 )
        /// </summary>
        /// <returns></returns>
        public int GetRemindCountBrithday()
        {
            return 0;
        }
        /// <summary>
        /// 获取消息提醒的 售出业务 ( 车辆提醒数 )
        /// </summary>
        /// <returns></returns>
        public int GetRemindCountCar()
        {
            return 0;
        }
        /// <summary>
        /// 获取消息提醒的 售出业务 ( 回访提醒数 )
        /// </summary>
        /// <returns></returns>
        public int GetRemindCountDebt()
        {
            return 0;
        }
    }
}
