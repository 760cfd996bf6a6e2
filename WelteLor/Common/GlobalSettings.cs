/*
 * The settings the presenters' factories are given (GlobalSettings.Item): the unit the business
 * objects are made for, the logged-in store.
 */
namespace WelteLor
{
    public static class GlobalSettings
    {
        /// <summary>
        /// 业务单元:当前门店
        /// </summary>
        public static string Item
        {
            get { return WelteLor.DAL.LoginUserInfo.Ufd; }
        }
    }
}
