/*
 * One entry of the operation log (操作日志): reading it and saving it (a new one when its ID is 0);
 * an entry needs its content. The kinds and the working employees it can concern.
 */
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.BLL.EmployeeAttendance
{
    /// <summary>
    /// 日志设置
    /// </summary>
    public class LogSetBLL : ILogSetBLL
    {
        private IOpt_LogDAL m_dalLog;
        private IBase_DictDAL m_dalDict;
        private IBase_YgDAL m_dalBaseYg;

        public LogSetBLL(IOpt_LogDAL dalLog, IBase_DictDAL dalDict, IBase_YgDAL dalBaseYg)
        {
            m_dalLog = dalLog;
            m_dalDict = dalDict;
            m_dalBaseYg = dalBaseYg;
        }

        public OptLogDTO GetInfo(int id)
        {
            return m_dalLog.GetLog(id);
        }

        public bool Save(OptLogDTO dto, out string strError)
        {
            strError = "";
            if (string.IsNullOrEmpty(dto.CONTENT))
            {
                strError = "请填写日志内容";
                return false;
            }
            return dto.ID == 0 ? m_dalLog.AddLog(dto) : m_dalLog.UpdateLog(dto);
        }

        public IList<ILookupDTO> GetLogTypes()
        {
            return m_dalDict.GetItemsByType(new List<string> { "LogType" });
        }

        public IList<ILookupDTO> GetAllEmployee()
        {
            return m_dalBaseYg.GetYGWithIdAndBmName(LoginUserInfo.Ufd);
        }
    }
}
