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

        #region 提醒数目与内容(MainSingleBLL.GetInfo)
        public double 显示欠款提示数目 { get; set; }
        public string 欠款提示内容 { get; set; }
        public double 显示客户生日提示数目 { get; set; }
        public string 客户生日提示内容 { get; set; }
        public double 显示客户下单提示数目 { get; set; }
        public string 客户下单提示内容 { get; set; }
        public double 显示清单数目 { get; set; }
        public string 到单提示内容 { get; set; }
        public double 显示库存数目 { get; set; }
        public string 库存提示内容 { get; set; }
        public double 显示回访提示数目 { get; set; }
        public string 回访提示内容 { get; set; }
        public string 提醒信息 { get; set; }
        public string 提醒车牌数目 { get; set; }
        #endregion
    }
}
