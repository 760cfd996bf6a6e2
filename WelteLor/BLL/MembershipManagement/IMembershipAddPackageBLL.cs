/*
 * Returns initial data for adding a package as a single HyAddPackageOutDTO; finds a card, lists a
 * package's visit counts and sells a package onto a card.
 */
using System;
using System.Collections.Generic;
using WelteLor.DTO.Hy;


namespace WelteLor.BLL.MembershipManagement
{
    public interface IMembershipAddPackageBLL
    {
        HyAddPackageOutDTO GetInitData();

        HyCardDTO GetCard(string cardNo);

        HyCardDTO GetCardByID(string id);

        /// <summary>
        /// 套餐(项目包)的计次服务项目
        /// </summary>
        List<HyCountDTO> GetPackageCounts(string packageID);

        /// <summary>
        /// 充次:成功时 Item2 为充次记录 ID,否则为提示
        /// </summary>
        Tuple<bool, string> AddPackage(HyCardOptDTO dto);

        HyCardLogDTO GetLog(string logID);
    }
}
