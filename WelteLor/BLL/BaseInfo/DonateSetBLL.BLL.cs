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

            DonateSetDTO dto = this.m_dalBaseCardZs.GetDonateInfo(id);
            // When the stored setting has no AddMoney text, it is filled from SaveMoney with two
            // decimals, so 500 becomes "500.00"; a null result is passed back as null.
            if (dto != null && string.IsNullOrEmpty(dto.AddMoney))
            {
                // 充值金额以 SaveMoney 为准
                dto.AddMoney = dto.SaveMoney.ToString("0.00");
            }
            return dto;

        }

        /// <summary>
        /// 充值金额大于 0，赠送数额不小于 0，按比例赠送时不超过 100；同一卡类型充值金额不重复
        /// </summary>
        private Tuple<bool, string> Check(DonateSetDTO dto, string id)
        {
            decimal dAdd, dDonate;
            if (string.IsNullOrEmpty(dto.CardID))
            {
                return new Tuple<bool, string>(false, "请选择会员卡类型");
            }
            // The top-up amount must parse and be above zero, so "0" or "abc" is refused; the
            // bonus amount below may be zero.
            if (!decimal.TryParse(dto.AddMoney, out dAdd) || dAdd <= 0)
            {
                return new Tuple<bool, string>(false, "请输入正确的充值金额");
            }
            if (!decimal.TryParse(dto.DonateMoney, out dDonate) || dDonate < 0)
            {
                return new Tuple<bool, string>(false, "请输入正确的赠送数额");
            }
            // The ratio cap applies only when DonateType equals DonateRatio; any other type lets
            // the bonus amount exceed 100.
            if (dto.DonateType == DonateRatio && dDonate > 100)
            {
                return new Tuple<bool, string>(false, "赠送比例不能大于100");
            }
            // Another setting of the same card type with the same SaveMoney blocks the save; id is
            // the record being updated, so it does not clash with itself.
            foreach (DonateListDTO exist in this.m_dalBaseCardZs.GetDonates(dto.CardID))
            {
                if (exist.SaveMoney == dAdd && exist.ID != id)
                {
                    return new Tuple<bool, string>(false, "该卡类型已设置充值" + dAdd.ToString("0.00") + "元的赠送");
                }
            }
            // These fields are filled only after every check passes, so a refused DTO is left as
            // it came; Add and Update set none of them again.
            dto.SaveMoney = dAdd;
            dto.CardTypeID = dto.CardID;
            dto.ModifyDate = DateTime.Now;
            dto.Operator = LoginUserInfo.UserID;
            dto.DeleteTag = "0";
            dto.Remark = dto.Remark ?? "";
            return new Tuple<bool, string>(true, string.Empty);
        }

        /// <summary>
        /// 赠送方式：按充值金额的比例(%)赠送
        /// </summary>
        public const string DonateRatio = "比例";

        private static Tuple<bool, string> Result(bool bOK, string strFail)
        {
            return new Tuple<bool, string>(bOK, bOK ? string.Empty : strFail);
        }

        #endregion

        #region 添加

        /// <summary>
        /// The Item1 flag and Item2 message are the data layer's own, with no checks on the DTO
        /// here.
        /// </summary>
        public Tuple<bool, string> Add(DonateSetDTO dto)
        {
            // Check runs before the new ID is made, and "" excludes no stored setting from the
            // duplicate search.
            Tuple<bool, string> check = Check(dto, "");
            if (!check.Item1)
            {
                return check;
            }
            dto.ID = Guid.NewGuid().ToString();

            // The && runs SaveValues only when Add returned true; if SaveValues then fails, the
            // result is false with the add-failure message although Add has already run.
            return Result(this.m_dalBaseCardZs.Add(dto) && this.m_dalBaseCardZs.SaveValues(dto), "添加失败，原因：数据库操作失败");

        }


        #endregion


        #region 更新

        public Tuple<bool, string> Update(DonateSetDTO dto)
        {
            Tuple<bool, string> check = Check(dto, dto.ID);
            if (!check.Item1)
            {
                return check;
            }

            // The ID stays as the caller sent it, the same one Check used to skip this record.
            return Result(this.m_dalBaseCardZs.Update(dto) && this.m_dalBaseCardZs.SaveValues(dto), "修改失败，原因：数据库操作失败");

        }


        #endregion

    }
}
