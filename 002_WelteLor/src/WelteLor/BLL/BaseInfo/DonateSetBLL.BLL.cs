/*
 * Reads, adds and updates one bonus setting of a member card through the same card bonus
 * data-access object type the bonus list service uses; every call and its Tuple<bool, string>
 * result pass through unchanged.
 */
using System;
using WelteLor.DAL;
using WelteLor.DTO.BaseInfo;
using WelteLor.Common;

namespace WelteLor.BLL.BaseInfo
{
    public class DonateSetBLL : IDonateSetBLL
    {

        IBase_Card_ZsDAL m_dalBaseCardZs;

        public DonateSetBLL(IBase_Card_ZsDAL dalBaseCardZs)
        {

            this.m_dalBaseCardZs = dalBaseCardZs;

        }

        public DonateSetBLL()
        {
        }



        #region 获得赠送详细

        public DonateSetDTO GetDonateInfo(string id)
        {

            return this.m_dalBaseCardZs.GetDonateInfo(id);

        }

        #endregion

        #region 添加

        /// <summary>
        /// The Item1 flag and Item2 message are the data layer's own, with no checks on the DTO
        /// here.
        /// </summary>
        public Tuple<bool, string> Add(DonateSetDTO dto)
        {

            return this.m_dalBaseCardZs.Add(dto);

        }


        #endregion


        #region 更新

        public Tuple<bool, string> Update(DonateSetDTO dto)
        {

            return this.m_dalBaseCardZs.Update(dto);

        }


        #endregion

    }
}
