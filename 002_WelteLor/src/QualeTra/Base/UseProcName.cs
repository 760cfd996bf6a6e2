/*
 * Names of the stored procedures that the forms run by name through MasterDB.EXEC_Table.
 */
namespace QualeTra.Base
{
    /// <summary>
    /// 存储过程名
    /// </summary>
    public static class UseProcName
    {
        /// <summary>
        /// 员工电话列表:本店在职员工的编号(EMPLOYEE_NO)、姓名(EMPLOYEE_NAME)和电话(TEL)
        /// </summary>
        public const string DXC_YG_GET_TELEPHONE_LIST = "DXC_YG_GET_TELEPHONE_LIST";
    }
}
