/*
 * Moves membership-plan fields between a settings view and the business layer. GetMemershipInfo
 * loads the plan named by the view's ID into the view. Add and Update both copy the form values
 * through DtoInit, stamp the operator and the current time, and pass the DTO to the business
 * layer. They return the business layer's success flag and message unchanged. Add gives the record
 * a new identifier and the view's Unique value, while Update reuses the view's ID and leaves
 * UNIQUENESS unset.
 */
using WelteLor.BLL.BaseInfo;
using WelteLor.DTO.BaseInfo;
using System;

namespace WelteLor.Presenter.BaseInfo
{
    public class MembershipSetPresenter
    {
        private IMembershipSetView m_view;
        private IMembershipSetBLL m_bll;
        public MembershipSetPresenter(IMembershipSetView view, IMembershipSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public MembershipSetPresenter(IMembershipSetView view)
        {
            m_view = view;
            m_bll = new MembershipSetBLL();
        }
        /// <summary>
        /// 查询会员信息
        /// </summary>
        public void GetMemershipInfo()
        {
            m_view.MembershipData = m_bll.GetMembershipInfo(m_view.ID);
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, string> Add()
        {
            MembershipSetDTO dto = DtoInit();
            // A fresh GUID, converted by GuidTo16String, becomes the key, so every Add creates a
            // separate record even when all other fields are identical.
            dto.ID = Guid.NewGuid().GuidTo16String();
            dto.OPERATOR = m_view.User;
            dto.OPERATDATE = DateTime.Now;
            // Date and time of day are stored separately: OPERATDATE holds the full DateTime and
            // OPERATORTIME a 24-hour string such as 14:05:09.
            dto.OPERATORTIME = DateTime.Now.ToString("HH:mm:ss");
            dto.UNIQUENESS = m_view.Unique;
            return m_bll.Add(dto);
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <returns></returns>
        public Tuple<bool, string> Update()
        {
            MembershipSetDTO dto = DtoInit();
            dto.ID = m_view.ID;
            dto.OPERATOR = m_view.User;
            dto.OPERATDATE = DateTime.Now;
            dto.OPERATORTIME = DateTime.Now.ToString("HH:mm:ss");
            return m_bll.Update(dto);
        }

        /// <summary>
        /// 初始化DTO
        /// </summary>
        /// <returns></returns>
        private MembershipSetDTO DtoInit()
        {
            MembershipSetDTO dto = new MembershipSetDTO();
            dto.EXPENSEITEM = m_view.ExpenseItem;
            dto.LOGS = m_view.Logs;
            dto.MEMBERISSET = m_view.MemberIsSet;
            dto.MEMBERITEMCODE = m_view.MemberItemCode;
            dto.MEMBERITEMNAME = m_view.MemberItemName;
            dto.NOTE = m_view.Note;
            dto.OFFLINETIME = m_view.OfflineTime;
            dto.ONLINETIME = m_view.OnlineTime;
            // PreferentialMethods is cast to int, so the DTO stores its numeric value rather than
            // the view's own type.
            dto.PREFERENTIALMETHODS =(int) m_view.PreferentialMethods;
            dto.PREFERENTIALRATE = m_view.PreferentialRate;
            dto.PREJUDGMENT = m_view.PreJudgment;
            dto.PREPAY = m_view.Prepay;
            dto.REFUND = m_view.Refund;
            dto.SHORTCODE = m_view.ShortCode;
            dto.TIMESPAN = m_view.TimeSpan;
            dto.TIMEUNIT = m_view.TimeUnit;
            dto.VALIDDAY = m_view.ValidDay;
            dto.VECTORDIAGRAMNAME = m_view.VectorDiagramName;
            dto.PREPAYDEPARMENT = m_view.PrepayDepartment;
            return dto;
        }
    }
}
