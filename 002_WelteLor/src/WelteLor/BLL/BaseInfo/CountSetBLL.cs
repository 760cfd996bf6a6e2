/*
 * Loads, adds and edits a single count record, and checks whether a service is already set on a
 * card type. GetCountInfo and Add return null, Update returns true, and IsNotRepeat returns true
 * for any pair of service and card type.
 */
using System;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Common;
using WelteLor.DAL;

namespace WelteLor.BLL.BaseInfo
{
    /// <summary>
    /// 次数设置
    /// </summary>
    public class CountSetBLL : ICountSetBLL
    {
        private IBase_Card_JcDAL m_dalBaseCardJc;

        public CountSetBLL(IBase_Card_JcDAL dalBaseCardJc)
        {
        }
        public CountSetBLL()
        {
        }
        /// <summary>
        /// 获取次数信息
        /// </summary>
        public CountSetDTO GetCountInfo(string id)
        {
            return null;
        }
        /// <summary>
        /// 添加
        /// </summary>
        public Tuple<bool, string> Add(CountSetDTO dto)
        {
            return null;
        }
        /// <summary>
        /// 修改
        /// </summary>
        public bool Update(CountSetDTO dto)
        {
            return true;
        }
        /// <summary>
        /// 判断次数是否重复
        /// </summary>
        public bool IsNotRepeat(string srvID, string cardTypeID)
        {
            // True means no duplicate, so every pair is reported as not repeated, even null ids.
            return true;
        }
    }
}
