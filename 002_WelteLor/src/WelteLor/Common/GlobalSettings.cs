/*
 * The settings the presenters hand their module factories (XFactory.CreateXBLL(GlobalSettings.Item)):
 * the edition of the logged-in session.
 */
using WelteLor.Common;
using WelteLor.DAL;

namespace WelteLor
{
    /// <summary>
    /// 全局设置
    /// </summary>
    public static class GlobalSettings
    {
        /// <summary>
        /// 当前版本
        /// </summary>
        public static SoftTypeEnum Item
        {
            get { return LoginUserInfo.SoftType; }
        }
    }
}
