/*
 * Staff scoring (员工评分) in the current store: the appraisals of a period, one appraisal, saving
 * one (a new one when its ID is 0) and deleting one, and the working employees and appraisal items
 * the forms choose from. An appraisal needs an employee and a score from 0 to 100.
 */
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.BLL.EmployeeAttendance
{
    public interface IEmployeeAppraiseListBLL
    {
        List<EmployeeAppraiseDTO> GetEmployeeAppraiseList(AttendanceQry qry);
        EmployeeAppraiseDTO GetEmployeeAppraiseInfo(int id);
        bool SetEmployeeAppraiseInfo(EmployeeAppraiseDTO dto, out string strError);
        bool DeleteEmployeeAppraiseInfo(int id);
        IList<ILookupDTO> GetAllEmployee();
        IList<ILookupDTO> GetEmployeeTypeCode();
    }

    /// <summary>
    /// 员工评分登记：与评分列表相同的操作
    /// </summary>
    public interface IEmployeeAppraiseSetBLL : IEmployeeAppraiseListBLL
    {
    }

    /// <summary>
    /// 员工评分
    /// </summary>
    public class EmployeeAppraiseListBLL : IEmployeeAppraiseListBLL
    {
        private IYg_AppraiseDAL m_dalAppraise;
        private IBase_YgDAL m_dalBaseYg;
        private IBase_DictDAL m_dalDict;

        public EmployeeAppraiseListBLL(IYg_AppraiseDAL dalAppraise, IBase_YgDAL dalBaseYg, IBase_DictDAL dalDict)
        {
            m_dalAppraise = dalAppraise;
            m_dalBaseYg = dalBaseYg;
            m_dalDict = dalDict;
        }

        public List<EmployeeAppraiseDTO> GetEmployeeAppraiseList(AttendanceQry qry)
        {
            return m_dalAppraise.GetList(qry, LoginUserInfo.Ufd);
        }

        public EmployeeAppraiseDTO GetEmployeeAppraiseInfo(int id)
        {
            return m_dalAppraise.Get(id);
        }

        public bool SetEmployeeAppraiseInfo(EmployeeAppraiseDTO dto, out string strError)
        {
            strError = "";
            if (string.IsNullOrEmpty(dto.EMPLOYEE_ID))
                strError = "请选择员工";
            else if (dto.SCORE < 0 || dto.SCORE > 100)
                strError = "评分应在 0 到 100 之间";
            if (strError.Length > 0) return false;
            return dto.ID == 0 ? m_dalAppraise.Add(dto) : m_dalAppraise.Update(dto);
        }

        public bool DeleteEmployeeAppraiseInfo(int id)
        {
            return m_dalAppraise.Delete(id);
        }

        public IList<ILookupDTO> GetAllEmployee()
        {
            return m_dalBaseYg.GetYGWithIdAndBmName(LoginUserInfo.Ufd);
        }

        /// <summary>
        /// 评分项目：值为字典项编码
        /// </summary>
        public IList<ILookupDTO> GetEmployeeTypeCode()
        {
            return m_dalDict.GetItemsByType(new List<string> { "AppraiseType" });
        }
    }

    /// <summary>
    /// 员工评分登记
    /// </summary>
    public class EmployeeAppraiseSetBLL : EmployeeAppraiseListBLL, IEmployeeAppraiseSetBLL
    {
        public EmployeeAppraiseSetBLL(IYg_AppraiseDAL dalAppraise, IBase_YgDAL dalBaseYg, IBase_DictDAL dalDict)
            : base(dalAppraise, dalBaseYg, dalDict)
        {
        }
    }
}
