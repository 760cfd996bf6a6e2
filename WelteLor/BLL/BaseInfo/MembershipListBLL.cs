/*
 * Pages, filters, permanently deletes and restores member records, passing each call to the member
 * data-access object.
 */
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.BLL.BaseInfo
{
    public class MembershipListBLL : IMembershipListBLL
    {

        IBase_ThDAL m_dalBaseTh;

        public MembershipListBLL(IBase_ThDAL dalBaseTh)
        {

            this.m_dalBaseTh = dalBaseTh;

        }

        public MembershipListBLL()
        {
        }



        #region 获得会员列表

        /// <summary>
        /// The page number, page size, show-deleted flag, query type and query value all go to the
        /// data layer, which builds the page; nothing is checked or defaulted here.
        /// </summary>
        public IDataForPage<MembershipListDTO> GetList(int pageNum, int pageSize, bool isShowDel, string qryType, string qryValue)
        {

            return this.m_dalBaseTh.GetMemberships(pageNum, pageSize, isShowDel, qryType, qryValue);

        }


        #endregion


        #region 彻底删除会员

        /// <summary>
        /// Returns the data layer's flag for removing the member with this id outright.
        /// </summary>
        public bool Delete(string id)
        {

            return this.m_dalBaseTh.Delete(id);

        }


        #endregion


        #region 取消删除会员

        /// <summary>
        /// Returns the data layer's flag for clearing the deleted mark on the member with this id.
        /// </summary>
        public bool UnDelete(string id)
        {

            return this.m_dalBaseTh.IsDel(id, false);

        }


        #endregion


    }
}
