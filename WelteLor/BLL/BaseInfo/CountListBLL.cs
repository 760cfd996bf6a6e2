/*
 * Lists the service counts tied to one card type and removes them in batches by id list.
 * GetCountList returns null for any cardTypeID, and Delete reports true for any list, including
 * null or empty.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Common;
using WelteLor.DAL;

namespace WelteLor.BLL.BaseInfo
{
    /// <summary>
    /// 次数列表
    /// </summary>
    public class CountListBLL : ICountListBLL
    {
        private IBase_Card_JcDAL m_dalBaseCardYc;
        public CountListBLL(IBase_Card_JcDAL dalBaseCardYc)
        {
            m_dalBaseCardYc = dalBaseCardYc;
        }
        public CountListBLL()
        {
        }
        /// <summary>
        /// 批量删除
        /// </summary>
        public bool Delete(List<string> ids)
        {
            // 计次项目整行删除；空列表不删
            return m_dalBaseCardYc.Delete(ids);
        }
        /// <summary>
        /// 获取次数列表
        /// </summary>
        public List<CountListDTO> GetCountList(string cardTypeID)
        {
            return m_dalBaseCardYc.GetCountList(cardTypeID);
        }
    }
}
