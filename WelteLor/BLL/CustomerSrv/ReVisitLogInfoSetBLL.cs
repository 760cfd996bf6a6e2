/*
 * A follow-up call recorded (回访记录): it needs the member, its result and what was said; a next
 * date must come after the call. The follow-up it answers is done, or due again on the next date.
 */
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.BLL.CustomerSrv
{
    public class ReVisitLogInfoSetBLL : IReVisitLogInfoSetBLL
    {
        private IBase_HfDAL m_dalBaseHf;
        private IBase_YgDAL m_dalBaseYg;

        public ReVisitLogInfoSetBLL(IBase_HfDAL dalBaseHf, IBase_YgDAL dalBaseYg)
        {
            m_dalBaseHf = dalBaseHf;
            m_dalBaseYg = dalBaseYg;
        }

        public bool Save(ReVisitLogDTO dto, out string strError)
        {
            strError = "";
            if (string.IsNullOrEmpty(dto.KH_ID))
                strError = "请选择回访的会员";
            else if (string.IsNullOrEmpty(dto.RESULT))
                strError = "请选择回访结果";
            else if (string.IsNullOrEmpty(dto.CONTENT))
                strError = "请填写回访内容";
            else if (dto.NEXT_DATE.HasValue && dto.NEXT_DATE.Value.Date <= dto.LOG_TIME.Date)
                strError = "下次回访日期应在本次回访之后";
            if (strError != "") return false;
            dto.ID = m_dalBaseHf.AddLog(dto);
            return dto.ID > 0;
        }

        public IList<ILookupDTO> GetAllEmployee()
        {
            return m_dalBaseYg.GetYGWithIdAndBmName(LoginUserInfo.Ufd);
        }

        public IList<string> GetResults()
        {
            return new List<string> { "满意", "一般", "不满意", "未接通" };
        }
    }
}
