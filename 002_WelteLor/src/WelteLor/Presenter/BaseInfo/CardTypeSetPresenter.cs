/*
 * Validates the card-type form's fields, collects them into a CardTypeSetDTO and sends it to the
 * business layer for insert or update, returning a success flag and a message. GetDTOData checks
 * fields in a fixed order and stops at the first failure, so only one message comes back at a
 * time. GetCardInfo loads an existing card by its code.
 */
using System;
using System.Windows.Forms;
using WelteLor.BLL.BaseInfo;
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
            m_bll = new WelteLor.Hcsas.BLL.BaseInfo.CardTypeSetBLL();
        }
        public void GetCardLBs()
        {
            var list = m_bll.GetCardLBs();
            m_view.SetCardLBs(list);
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
            if (m_bll.Add(res.Item3))
            {
                return new Tuple<bool, string>(true, string.Empty);
            }
            return new Tuple<bool, string>(false, "修改失败，原因：数据库操作失败");
        }

        public Tuple<bool, string> Update()
        {
            var res = GetDTOData();
            if (!res.Item1)
            {
                return new Tuple<bool, string>(false, res.Item2);
            }
            if (m_bll.Update(res.Item3))
            {
                return new Tuple<bool, string>(true, string.Empty);
            }
            return new Tuple<bool, string>(false, "修改失败，原因：数据库操作失败");
        }

        /// <summary>
        /// Returns (valid, message, dto), and dto is null whenever valid is false. The view's text
        /// properties must not be null, since Trim is called before any check.
        /// </summary>
        private Tuple<bool, string, CardTypeSetDTO> GetDTOData()
        {
            CardTypeSetDTO dto = new CardTypeSetDTO();
            // Input that is only whitespace, such as "  ", trims to empty and is rejected here.
            if (String.IsNullOrWhiteSpace(m_view.CardCode.Trim()))
            {
                return new Tuple<bool, string, CardTypeSetDTO>(false, "请输卡片编码", null);
            }
            dto.CardCode = m_view.CardCode.Trim();
            if (String.IsNullOrWhiteSpace(m_view.CardName.Trim()))
            {
                return new Tuple<bool, string, CardTypeSetDTO>(false, "请输卡片名称", null);
            }
            dto.CardTypeName = m_view.CardName.Trim();
            // The category code is taken as it is, without trimming.
            dto.CardLBCode = m_view.CardLBCode;
            if (String.IsNullOrWhiteSpace(dto.CardLBCode))
            {
                return new Tuple<bool, string, CardTypeSetDTO>(false, "请选择卡片类别", null);
            }
            dto.CardNumEncoding = m_view.CardNumEncoding.Trim();
            if (String.IsNullOrWhiteSpace(dto.CardNumEncoding))
            {
                return new Tuple<bool, string, CardTypeSetDTO>(false, "请输入卡号编码", null);
            }
            // The password has no check, so an empty one passes.
            dto.CardPassword = m_view.CardPassword.Trim();
            if (String.IsNullOrWhiteSpace(m_view.ValidMonth.Trim()))
            {
                return new Tuple<bool, string, CardTypeSetDTO>(false, "请输入有效月", null);
            }
            int validMonth = 0;
            // Only parsability is checked, so "12" gives 12 while "12m" fails here.
            if (!Int32.TryParse(m_view.ValidMonth.Trim(), out validMonth))
            {
                return new Tuple<bool, string, CardTypeSetDTO>(false, "有效月中存在字符非法", null);
            }

            dto.ValidMonth = validMonth;
            dto.IsNewOld = m_view.IsNewOld;
            dto.IntegralRule = m_view.IntegralRule.Trim();
            // An empty rule is replaced by the default from CommBLL.GetShowJFRule, and that
            // default then goes through the same formula check.
            if(String.IsNullOrWhiteSpace(dto.IntegralRule))
            {
                dto.IntegralRule =CommBLL.GetShowJFRule();
            }
            // The rule must pass CommBLL.FixStrByNum with 2 as its second argument, and dto keeps
            // the rule text as entered or defaulted.
            var res = CommBLL.FixStrByNum(dto.IntegralRule, 2);
            if (!res.Item1)
            {
                return new Tuple<bool, string, CardTypeSetDTO>(false, "积分规则是无效公式", null);
            }
            // The remaining fields are optional and are copied without checks.
            dto.IsModifyJF = m_view.IsModifyJF;
            dto.IsTem = m_view.IsTem;
            dto.InHospitalCondition = m_view.InHospitalCondition.Trim();
            dto.WelteLorRemarks = m_view.WelteLorRemarks.Trim();
            dto.Remark = m_view.Remark.Trim();


            return new Tuple<bool, string, CardTypeSetDTO>(true, string.Empty, dto); 

        }

        public void GetCardInfo()
        {
            // Looks the card up by the code currently in the view, so CardCode must be set before
            // this is called.
            var cardInfo=m_bll.GetInfo(m_view.CardCode);
            m_view.SetCardInfo(cardInfo);
        }
    }
}
