/*
 * Returns initial data for registration as a single HyRegisterOutDTO.
 */
using System;
using System.Collections.Generic;
using WelteLor.DTO.Hy;

namespace WelteLor.BLL.MembershipManagement
{
    public interface IMembershipRegisterBLL : IDisposable
    {
        HyRegisterOutDTO GetInitData();

        /// <summary>
        /// 卡类型的计次项目
        /// </summary>
        List<HyCountDTO> GetCardTypeCounts(string cardTypeID);

        /// <summary>
        /// 开卡:成功时 Item2 为开卡记录 ID,否则为提示
        /// </summary>
        Tuple<bool, string> Register(HyCardOptDTO dto);

        HyCardLogDTO GetLog(string logID);
    }
}
