/*
 * Tells whether no edition is configured yet: true for a null or empty type, or the name of
 * SoftTypeEnum.NONE.
 */
using WelteLor.Common;

namespace QualeTra.Base
{
    public static class SoftDataCheckUtility
    {
        /// <summary>
        /// 软件数据检查：配置中还没有软件类型时为真
        /// </summary>
        public static bool CheckSoftData(string strSoftType)
        {
            return string.IsNullOrEmpty(strSoftType) || strSoftType == SoftTypeEnum.NONE.ToString();
        }
    }
}
