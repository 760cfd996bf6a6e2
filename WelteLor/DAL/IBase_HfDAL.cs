/*
 * Returns the revisit reminder count as an int; the follow-up calls (预约回访) of the store, their
 * log, and the number due by today.
 */
namespace WelteLor.DAL
{
    public interface IBase_HfDAL
    {
        int GetRemindCountRevisit();

        System.Collections.Generic.List<WelteLor.DTO.CustomerSrv.ReVisitDTO> GetReVisits(string ufd, System.DateTime begin, System.DateTime end, string key, int state);

        WelteLor.DTO.CustomerSrv.ReVisitDTO GetReVisit(int id);

        int AddReVisit(WelteLor.DTO.CustomerSrv.ReVisitDTO dto);

        int AddLog(WelteLor.DTO.CustomerSrv.ReVisitLogDTO log);

        System.Collections.Generic.List<WelteLor.DTO.CustomerSrv.ReVisitLogDTO> GetMemberLogs(string khID);

        System.Collections.Generic.List<WelteLor.DTO.CustomerSrv.ReVisitLogDTO> GetLogs(string ufd, System.DateTime begin, System.DateTime end, string key);

        int GetRemindCountDue();
    }
}
