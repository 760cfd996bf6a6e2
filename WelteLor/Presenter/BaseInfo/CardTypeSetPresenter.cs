/*
 * Validates the card-type form's fields, collects them into a CardTypeSetDTO and sends it to the
 * business layer for insert or update, returning a success flag and a message. GetDTOData checks
 * fields in a fixed order and stops at the first failure, so only one message comes back at a
 * time. GetCardInfo loads an existing card type by the view's ID.
 */
using System;
using System.Windows.Forms;
using WelteLor.BLL;
using WelteLor.BLL.BaseInfo;
using WelteLor.DAL.Factory;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    public class CardTypeSetPresenter
    {
        ICardTypeSetView m_view;
        ICardTypeSetBLL m_bll;

        public CardTypeSetPresenter(ICardTypeSetView view, ICardTypeSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public CardTypeSetPresenter(ICardTypeSetView view)
        {
            m_view = view;
            m_bll = BLLCreator.Create<ICardTypeSetBLL>();
        }
        public void GetCardLBs()
        {
            var list = m_bll.GetCardLBs();
            m_view.CardLBs = list;
        }

        /// <summary>
        /// Item1 is the success flag, and Item2 holds the validation or database message, which is
        /// empty on success.
        /// </summary>
        public Tuple<bool, string> Add()
        {
            var res = GetDTOData();
            if (!res.Item1)
            {
                return new Tuple<bool, string>(false, res.Item2);
            }
            var ret = m_bll.Add(res.Item3);
            if (ret.Item1)
            {
                return new Tuple<bool, string>(true, string.Empty);
            }
            return new Tuple<bool, string>(false, "新增失败，原因：" + ret.Item2);
        }

        public Tuple<bool, string> Update()
        {
            var res = GetDTOData();
            if (!res.Item1)
            {
                return new Tuple<bool, string>(false, res.Item2);
            }
            var ret = m_bll.Update(res.Item3);
            if (ret.Item1)
            {
                return new Tuple<bool, string>(true, string.Empty);
            }
            return new Tuple<bool, string>(false, "修改失败，原因：" + ret.Item2);
        }

        /// <summary>
        /// Returns (valid, message, dto), and dto is null whenever valid is false. The view's text
        /// properties must not be null, since Trim is called before any check.
        /// </summary>
        private Tuple<bool, string, CardTypeSetDTO> GetDTOData()
        {
            CardTypeSetDTO dto = new CardTypeSetDTO();
            dto.ID = m_view.ID;
            // Input that is only whitespace, such as "  ", trims to empty and is rejected here.
            if (String.IsNullOrWhiteSpace(m_view.CardTypeName))
            {
                return new Tuple<bool, string, CardTypeSetDTO>(false, "请输卡片名称", null);
            }
            dto.NAME = m_view.CardTypeName.Trim();
            // The category code is taken as it is, without trimming.
            dto.CardLB = m_view.CardLBSelected;
            if (String.IsNullOrWhiteSpace(dto.CardLB))
            {
                return new Tuple<bool, string, CardTypeSetDTO>(false, "请选择卡片类别", null);
            }
            int validMonth = 0;
            // Only parsability is checked, so "12" gives 12 while "12m" fails here.
            if (!Int32.TryParse((m_view.LimitTime ?? "").Trim(), out validMonth))
            {
                return new Tuple<bool, string, CardTypeSetDTO>(false, "有效期中存在字符非法", null);
            }
            dto.LimitTime = validMonth.ToString();
            dto.LimitType = m_view.LimitType;
            // An empty point rate is replaced by the default from CommBLL.GetShowJFRule; every
            // amount, discount and rate must pass CommBLL.FixStrByNum with 2 decimals, and the dto
            // keeps the fixed text.
            string[][] numbers = new[] {
                new[] { "售价", m_view.Price }, new[] { "卡费", m_view.CardCost }, new[] { "服务折扣", m_view.SrvDiscount },
                new[] { "产品折扣", m_view.ProDiscount }, new[] { "最低充值金额", m_view.MinMoney },
                new[] { "服务积分倍率", String.IsNullOrWhiteSpace(m_view.SrvPointRate) ? CommBLL.GetShowJFRule() : m_view.SrvPointRate },
                new[] { "产品积分倍率", String.IsNullOrWhiteSpace(m_view.ProPointRate) ? CommBLL.GetShowJFRule() : m_view.ProPointRate },
                new[] { "注册积分", m_view.RegisterPoint },
                new[] { "充值积分倍率", String.IsNullOrWhiteSpace(m_view.AddMoneyPointRate) ? CommBLL.GetShowJFRule() : m_view.AddMoneyPointRate },
                new[] { "逐月加减", m_view.UpdateValue } };
            string[] fixedValues = new string[numbers.Length];
            for (int i = 0; i < numbers.Length; i++)
            {
                var res = CommBLL.FixStrByNum(String.IsNullOrWhiteSpace(numbers[i][1]) ? "0" : numbers[i][1], 2);
                if (!res.Item1)
                {
                    return new Tuple<bool, string, CardTypeSetDTO>(false, numbers[i][0] + "不是有效的数字", null);
                }
                fixedValues[i] = res.Item2;
            }
            dto.Price = fixedValues[0];
            dto.CardCost = fixedValues[1];
            dto.SrvDiscount = fixedValues[2];
            dto.ProDiscount = fixedValues[3];
            dto.MinMoney = fixedValues[4];
            dto.SrvPointRate = fixedValues[5];
            dto.ProPointRate = fixedValues[6];
            dto.RegisterPoint = fixedValues[7];
            dto.AddMoneyPointRate = fixedValues[8];
            dto.UpdateValue = fixedValues[9];


            return new Tuple<bool, string, CardTypeSetDTO>(true, string.Empty, dto); 

        }

        public void GetCardInfo()
        {
            // Looks the card type up by the view's ID and shows every setting.
            var cardInfo = m_bll.GetCardInfo(m_view.ID);
            if (cardInfo == null)
            {
                return;
            }
            m_view.CardTypeName = cardInfo.NAME;
            m_view.CardLBSelected = cardInfo.CardLB;
            m_view.LimitTime = cardInfo.LimitTime;
            m_view.LimitType = cardInfo.LimitType;
            m_view.Price = cardInfo.Price;
            m_view.CardCost = cardInfo.CardCost;
            m_view.SrvDiscount = cardInfo.SrvDiscount;
            m_view.ProDiscount = cardInfo.ProDiscount;
            m_view.MinMoney = cardInfo.MinMoney;
            m_view.SrvPointRate = cardInfo.SrvPointRate;
            m_view.ProPointRate = cardInfo.ProPointRate;
            m_view.RegisterPoint = cardInfo.RegisterPoint;
            m_view.AddMoneyPointRate = cardInfo.AddMoneyPointRate;
            m_view.UpdateValue = cardInfo.UpdateValue;
        }
    }
}
