/*
 * Creates, reads and updates service items behind ISrvItemSetBLL, and also offers GetBmAuto and
 * GetLBs. Every method returns null whatever it is given.
 */
using System;
using System.Collections.Generic;
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DAL;
using WelteLor.DTO.BaseInfo;
using System.Transactions;
using WelteLor.Model;

namespace WelteLor.BLL.BaseInfo
{
    public class SrvItemSetBLL : ISrvItemSetBLL
    {
        IBase_FwDAL m_dalBaseFw;
        IBase_LbDAL m_dalBaseLb;
        IBase_Fw_UfdDAL m_dalBaseFwUfd;

        public SrvItemSetBLL(IBase_FwDAL dalBaseFw, IBase_LbDAL dalBaseLb, IBase_Fw_UfdDAL dalBaseFwUfd)
        {
            
        }

        public SrvItemSetBLL() { }

        #region ISrvItemSetBLL Members

        /// <summary>
        /// Returns a null Tuple rather than a (bool, string) pair, so reading Item1 or Item2 on the
        /// result throws NullReferenceException. Update behaves the same.
        /// </summary>
        public Tuple<bool, string> Add(SrvItemSetDTO dto)
        {
          return null;
        }

        /// <summary>
        /// Returns null, not an empty string, so string operations on the result throw.
        /// </summary>
        public string GetBmAuto()
        {
            return null;
        }

        public SrvItemSetDTO GetInfo(string id)
        {
            return null;
        }

        public IList<ILookupDTO> GetLBs()
        {
            return null;
        }

        public Tuple<bool, string> Update(SrvItemSetDTO dto)
        {
            return null;
        }

        #endregion
    }

}
