using System;
using System.Collections.Generic;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.DAL
{
    /// <summary>
    /// 考勤记录接口
    /// </summary>
    public interface IKq_LogDAL
    {
        /// <summary>
        /// 获取无效数
        /// </summary>
        /// <returns>无效数</returns>
        int GetCountInvalidData();
        /// <summary>
        /// 删除无效数据
        /// </summary>
        /// <returns>记录的条数</returns>
        int DeleteInvalidData();
        /// <summary>
        /// 门店员工在一段日期内的考勤，按日期、工号排列
        /// </summary>
        List<AttendanceDTO> GetAttendanceList(AttendanceQry qry, string ufd);
        /// <summary>
        /// 一条考勤，无则为 null
        /// </summary>
        AttendanceDTO GetAttendance(int id);
        /// <summary>
        /// 员工某天的考勤，无则为 null
        /// </summary>
        AttendanceDTO GetDay(string employeeID, DateTime day);
        /// <summary>
        /// 新增一天的考勤，返回 ID
        /// </summary>
        int AddAttendance(AttendanceDTO dto);
        /// <summary>
        /// 修改考勤
        /// </summary>
        bool UpdateAttendance(AttendanceDTO dto);
        /// <summary>
        /// 门店上下班时间(SYS_STORE_CONFIG 的 KQ 节)，未设为 09:00 和 18:00
        /// </summary>
        ClockInTimeDTO GetClockInTime(string ufd);
        /// <summary>
        /// 保存门店上下班时间
        /// </summary>
        bool SetClockInTime(string ufd, ClockInTimeDTO dto);
    }
}
