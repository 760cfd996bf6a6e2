/*
 * The gift catalogue's list: gifts (stopped ones on request) and stopping or restoring them.
 */
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO.PointManagement;

namespace WelteLor.BLL.PointManagement
{
    public class GiftListBLL : IGiftListBLL
    {
        protected IJf_GiftDAL m_dalGift;

        public GiftListBLL(IJf_GiftDAL dalGift)
        {
            this.m_dalGift = dalGift;
        }

        public List<GiftDTO> GetList(bool isShowDel)
        {
            return this.m_dalGift.GetList(isShowDel);
        }

        public bool IsDel(List<string> ids, bool isDel)
        {
            return this.m_dalGift.IsDel(ids, isDel);
        }
    }
}
