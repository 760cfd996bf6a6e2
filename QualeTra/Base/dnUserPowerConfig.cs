/*
 * The logged-in user's power over the windows that ask for it: PowerExit is set when the user's
 * roles do not grant the cashier (收银) at all, and such a window closes as it opens.
 */
using WelteLor.Common;

namespace QualeTra.Base
{
    public static class dnUserPowerConfig
    {
        /// <summary>
        /// 没有收银权限时退出
        /// </summary>
        public static bool PowerExit
        {
            get { return !Instance.UIResourceState("Form_Main_ToolItem_Cashier"); }
        }
    }
}
