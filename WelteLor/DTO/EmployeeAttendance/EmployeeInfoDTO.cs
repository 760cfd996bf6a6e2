/*
 * One employee of base_yg as the employee list and edit form show it: the number (ID) and name,
 * the performance group (BMID, base_department) and position (PostID, Base_Post) with their names,
 * the working state (1 working, 0 left), contact details, entry date, base salary and the
 * clock-in password. EmployeeGroupDTO is one row of the group or position lists.
 */
using System;

namespace WelteLor.DTO.EmployeeAttendance
{
    /// <summary>
    /// 员工资料
    /// </summary>
    public class EmployeeInfoDTO
    {
        /// <summary>
        /// 工号
        /// </summary>
        public string ID { get; set; }
        public string NAME { get; set; }
        public string SEX { get; set; }
        public string TEL { get; set; }
        /// <summary>
        /// 业绩组
        /// </summary>
        public string BMID { get; set; }
        public string BMMC { get; set; }
        /// <summary>
        /// 职位
        /// </summary>
        public string PostID { get; set; }
        public string PostName { get; set; }
        /// <summary>
        /// 1 在职, 0 离职
        /// </summary>
        public int state { get; set; } = 1;
        public string StateName
        {
            get { return state == 1 ? "在职" : "离职"; }
        }
        public DateTime? INDATE { get; set; }
        public DateTime? OUTDATE { get; set; }
        public string IDCARD { get; set; }
        public string ADDR { get; set; }
        public string BZ { get; set; }
        /// <summary>
        /// 底薪
        /// </summary>
        public decimal DX { get; set; }
        /// <summary>
        /// 签到密码
        /// </summary>
        public string PWD { get; set; }
    }

    /// <summary>
    /// 员工业绩组或职位
    /// </summary>
    public class EmployeeGroupDTO
    {
        public string ID { get; set; }
        public string MC { get; set; }
        /// <summary>
        /// 在这一组(职位)的未删除员工数
        /// </summary>
        public int EmpCount { get; set; }
    }
}

namespace WelteLor.DTO.EmployeeAttendance
{
    /// <summary>
    /// 员工业绩组或职位
    /// </summary>
    public enum EmployeeGroupKind
    {
        /// <summary>
        /// 业绩组(base_department)
        /// </summary>
        Group,
        /// <summary>
        /// 职位(Base_Post)
        /// </summary>
        Post
    }
}
