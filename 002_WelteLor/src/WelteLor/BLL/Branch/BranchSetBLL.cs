/*
 * Implements IBranchSetBLL. GetInfo, Update and Add all return null, so callers expecting a Tuple
 * of a success flag and a message receive no tuple at all.
 */
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.Branch;
using System;

namespace WelteLor.BLL.Branch
{
    /// <summary>
    /// 分店设置
    /// </summary>
    public class BranchSetBLL : IBranchSetBLL
    {
        private IBase_RegDAL m_dalReg;
        public BranchSetBLL(IBase_RegDAL dalReg)
        {

        }
        public BranchSetBLL()
        {

        }

        /// <summary>
        /// 查看分店
        /// </summary>
        public BranchSetDTO GetInfo(string id)
        {
            return null;
        }
        /// <summary>
        /// 保存
        /// </summary>
        public Tuple<bool, string> Update(BranchSetDTO dto)
        {
            // Because the result is null, a caller that reads Item1 or Item2 gets a
            // NullReferenceException.
            return null;
        }
        /// <summary>
        /// 添加
        /// </summary>
        public Tuple<bool, string> Add(BranchSetDTO dto)
        {
            return null;
        }
    }
}
