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
    }
}
