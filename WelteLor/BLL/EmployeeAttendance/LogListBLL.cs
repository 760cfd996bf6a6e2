/*
 * The operation log (操作日志) of the current store: the entries of a period (of one kind or all),
 * the kinds (dictionary LogType) and deleting an entry.
 */
using System;
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.BLL.EmployeeAttendance
{
    /// <summary>
    /// 日志列表
    /// </summary>
    public class LogListBLL : ILogListBLL
    {
        private IOpt_LogDAL m_dalLog;
        private IBase_DictDAL m_dalDict;

        public LogListBLL(IOpt_LogDAL dalLog, IBase_DictDAL dalDict)
        {
            m_dalLog = dalLog;
            m_dalDict = dalDict;
        }

        public List<OptLogDTO> GetLogs(DateTime begin, DateTime end, string typeCode)
        {
            return m_dalLog.GetLogs(begin, end, typeCode, LoginUserInfo.Ufd);
        }

        public IList<ILookupDTO> GetLogTypes()
        {
            return m_dalDict.GetItemsByType(new List<string> { "LogType" });
        }

        public bool Delete(int id)
        {
            return m_dalLog.DeleteLog(id);
        }
    }
}
