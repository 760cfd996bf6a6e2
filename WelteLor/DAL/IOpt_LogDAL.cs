using System;
using System.Collections.Generic;
using System.Data;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.DAL
{
    /// <summary>
    /// 操作日志
    /// </summary>
    public interface IOpt_LogDAL
    {
        /// <summary>
        /// 添加本地库日志
        /// </summary>
        /// <param name="des">描述</param>
        /// <param name="ufd">UFD</param>
        /// <param name="trans">事务</param>
        /// <returns>成功为true 失败为false</returns>
        bool DBClear(string des, string ufd, IDbTransaction trans = null);
        /// <summary>
        /// 门店一段时间的日志，typeCode 为空时不分类型，按时间倒序
        /// </summary>
        List<OptLogDTO> GetLogs(DateTime begin, DateTime end, string typeCode, string ufd);
        OptLogDTO GetLog(int id);
        bool AddLog(OptLogDTO dto);
        bool UpdateLog(OptLogDTO dto);
        bool DeleteLog(int id);
    }
}
