/*
 * The client's common settings that the upload client is given: the industry the store works in,
 * read from the settings file ([SYSTEM] SoftIndustry, one of SoftIndustryTypeEnum's names; hair
 * and beauty when it is not set).
 */
using System;
using WelteLor.Common;

namespace QualeTra.Base
{
    /// <summary>
    /// 客户端公共设置
    /// </summary>
    public static class DXCClientCommon
    {
        /// <summary>
        /// 行业类型
        /// </summary>
        public static SoftIndustryTypeEnum IndustryType
        {
            get
            {
                SoftIndustryTypeEnum emType;
                return Enum.TryParse(IniReader.Read("SYSTEM", "SoftIndustry", ""), true, out emType)
                    ? emType : SoftIndustryTypeEnum.HAIRANDCOSMETOLOGY;
            }
        }
    }
}
