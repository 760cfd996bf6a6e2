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
            m_dalBaseCardJc = dalBaseCardJc;
        }
        public CountSetBLL()
        {
        }
        /// <summary>
        /// 获取次数信息
        /// </summary>
        public CountSetDTO GetCountInfo(string id)
        {
            return m_dalBaseCardJc.GetCountInfo(id);
        }

        /// <summary>
        /// 可设计次的服务项目
        /// </summary>
        public System.Collections.Generic.IList<ILookupDTO> GetSrvItems()
        {
            return m_dalBaseCardJc.GetSrvItemsForLookup();
        }

        /// <summary>
        /// 卡类型、服务项目必选；不限次时次数可空，否则为正整数；价格为不小于 0 的数
        /// </summary>
        private string Check(CountSetDTO dto)
        {
            int times;
            decimal price;
            if (string.IsNullOrEmpty(dto.CardTypeID))
            {
                return "请选择会员卡类型";
            }
            if (string.IsNullOrEmpty(dto.SrvID))
            {
                return "请选择服务项目";
            }
            if (dto.Unlimited != "1" && (!int.TryParse(dto.Times, out times) || times <= 0))
            {
                return "请输入正确的次数";
            }
            if (!string.IsNullOrEmpty(dto.Price) && (!decimal.TryParse(dto.Price, out price) || price < 0))
            {
                return "请输入正确的价格";
            }
            return string.Empty;
        }
        /// <summary>
        /// 添加
        /// </summary>
        public Tuple<bool, string> Add(CountSetDTO dto)
        {
            string strError = Check(dto);
            if (strError != string.Empty)
            {
                return new Tuple<bool, string>(false, strError);
            }
            if (!IsNotRepeat(dto.SrvID, dto.CardTypeID))
            {
                return new Tuple<bool, string>(false, "该卡类型已有此服务项目的计次");
            }
            if (!m_dalBaseCardJc.Add(dto))
            {
                return new Tuple<bool, string>(false, "添加失败，原因：数据库操作失败");
            }
            return new Tuple<bool, string>(true, string.Empty);
        }
        /// <summary>
        /// 修改
        /// </summary>
        public bool Update(CountSetDTO dto)
        {
            if (Check(dto) != string.Empty)
            {
                return false;
            }
            // A change of service must not land on one the card type already counts.
            CountSetDTO old = m_dalBaseCardJc.GetCountInfo(dto.ID);
            if (old == null)
            {
                return false;
            }
            if ((old.SrvID != dto.SrvID || old.CardTypeID != dto.CardTypeID) && !IsNotRepeat(dto.SrvID, dto.CardTypeID))
            {
                return false;
            }
            return m_dalBaseCardJc.Update(dto);
        }
        /// <summary>
        /// 判断次数是否重复
        /// </summary>
        public bool IsNotRepeat(string srvID, string cardTypeID)
        {
            // True means no duplicate: no counted, not stopped row of this service on this card type.
            return m_dalBaseCardJc.IsNotRepeat(srvID, cardTypeID);
        }
    }
}
