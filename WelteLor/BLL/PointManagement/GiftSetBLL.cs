/*
 * One gift of the catalogue: load, add and update. A gift needs a name no other gift has and the
 * points it costs, above 0.
 */
using System;
using WelteLor.DAL;
using WelteLor.DTO.PointManagement;

namespace WelteLor.BLL.PointManagement
{
    /// <summary>
    /// Add and Update run the same Check before writing, so both need a non-empty name, points
    /// above 0 and a name no other gift uses. A failed check is returned as it is, and a failed
    /// write gives (false, "保存失败").
    /// </summary>
    public class GiftSetBLL : IGiftSetBLL
    {
        protected IJf_GiftDAL m_dalGift;

        public GiftSetBLL(IJf_GiftDAL dalGift)
        {
            this.m_dalGift = dalGift;
        }

        public GiftDTO GetInfo(string id)
        {
            return this.m_dalGift.GetInfo(id);
        }

        public Tuple<bool, string> Add(GiftDTO dto)
        {
            Tuple<bool, string> check = this.Check(dto);
            if (!check.Item1) return check;
            bool ok = this.m_dalGift.Add(dto);
            return Tuple.Create(ok, ok ? "" : "保存失败");
        }

        public Tuple<bool, string> Update(GiftDTO dto)
        {
            Tuple<bool, string> check = this.Check(dto);
            if (!check.Item1) return check;
            bool ok = this.m_dalGift.Update(dto);
            return Tuple.Create(ok, ok ? "" : "保存失败");
        }

        private Tuple<bool, string> Check(GiftDTO dto)
        {
            if (string.IsNullOrEmpty(dto.NAME))
                return Tuple.Create(false, "请填写礼品名称");
            // A null POINT or one of 0 or below is refused: 0 and -5 fail, while 0.5 passes.
            if (dto.POINT == null || dto.POINT <= 0)
                return Tuple.Create(false, "请输入积分值");
            // A null ID is passed as empty, which is the case for a new gift; an update passes its
            // own ID with the name. This lookup runs last, so the data access is queried only
            // after the name and points have passed.
            if (!this.m_dalGift.NameIsNotRepeat(dto.NAME, dto.ID ?? ""))
                return Tuple.Create(false, "礼品“" + dto.NAME + "”已存在");
            return Tuple.Create(true, "");
        }
    }
}
