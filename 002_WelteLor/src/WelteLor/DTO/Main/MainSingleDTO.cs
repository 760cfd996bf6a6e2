/*
 * Holds the main window's reminder switches, one per reminder kind. Each is a string rather than a
 * bool, so the accepted values depend on whoever fills it, and an unset switch is null rather than
 * false.
 */
namespace WelteLor.DTO.Main
{
    public class MainSingleDTO
    {
        public string IsRemindOrder { get; set; }
        /// <summary>
        /// 提醒未结账
        /// </summary>
        public string IsRemindUnClear { get; set; }
        /// <summary>
        /// 提醒生日
        /// </summary>
        public string IsRemindKhBirthday { get; set; }
        /// <summary>
        /// 提醒欠账
        /// </summary>
        public string IsRemindDebt { get; set; }
        /// <summary>
        /// 提醒盘点
        /// </summary>
        public string IsRemindInventory { get; set; }
        /// <summary>
        /// 提醒回访
        /// </summary>
        public string IsRemindRevisit { get; set; }
        /// <summary>
        /// 提醒车辆
        /// </summary>
        public string IsRemindCar { get; set; }

        /// <summary>
        /// 部门编码
        /// </summary>
        public string UFD { get; set; }
        public string ForeDB { get; set; }
        public string ForeUserID { get; set; }
        public string ForeUserName { get; set; }
        public string ForeUserUFD { get; set; }
        public string ForeUserAuthor { get; set; }
        public string CopyDB { get; set; }
        public string DesktopDB { get; set; }
        public string SystemUserID { get; set; }
        public string DownloadDB { get; set; }
        public string DownloadDBPath { get; set; }
        public string JscomputerDB { get; set; }
        public string Logon { get; set; }
        public string LogonKH { get; set; }
        public string LogonName { get; set; }
        public string LogonUser { get; set; }
        public string LogonUserKH { get; set; }
        public string LogonUserName { get; set; }
    }
}
