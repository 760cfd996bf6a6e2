/*
 * A member's treatment record as RegimenSetForm saves it (T_RegimenSetInfo: the doctor, the three
 * photos, the measurements and notes as typed, the plan and its effect), and the user entity the
 * form is handed in its Tag: the employee (StaffID) who is the doctor of a new record, beside the
 * logged-in user.
 */
using WelteLor.DAL;

namespace QualeTra
{
    /// <summary>
    /// 治疗方案
    /// </summary>
    public class RegimenSetInfo
    {
        public string DoctorID { get; set; }
        public string ClientID { get; set; }
        public byte[] Ahead { get; set; }
        public byte[] Side { get; set; }
        public byte[] Behind { get; set; }
        public string AddUserID { get; set; }
        public string AddTime { get; set; }
        public string Weight { get; set; }
        public string Height { get; set; }
        public string Width1 { get; set; }
        public string Width2 { get; set; }
        public string Width3 { get; set; }
        public string RightArm { get; set; }
        public string LeftArm { get; set; }
        public string LeftLeg { get; set; }
        public string RightLeg { get; set; }
        public string OtherInfo { get; set; }
        public string EatInfo { get; set; }
        public string EgestionInfo { get; set; }
        public string XYG { get; set; }
        public string XT { get; set; }
        public string XYD { get; set; }
        public string Plan { get; set; }
        public string Effect { get; set; }
    }

    /// <summary>
    /// 用户实体:登录用户及其对应的员工
    /// </summary>
    public class EntityUserInfo
    {
        public EntityUserInfo(string strStaffID)
        {
            StaffID = strStaffID;
            UserID = LoginUserInfo.UserID;
            UserName = LoginUserInfo.UserName;
        }

        /// <summary>
        /// 员工编号(base_yg.ID)
        /// </summary>
        public string StaffID { get; private set; }
        public string UserID { get; private set; }
        public string UserName { get; private set; }
    }
}
