/*
 * The two short lists an employee takes values from: the performance groups (员工业绩组,
 * base_department, the employee's BMID) and the positions (员工职位, Base_Post, the employee's
 * PostID), each a code (id) and a name (mc). The kind chooses the table and the employee column;
 * the employee count counts the employees not deleted.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.DAL
{
    /// <summary>
    /// 员工业绩组和职位
    /// </summary>
    public class Base_DepartmentDAL : BaseDAL, IBase_DepartmentDAL
    {
        protected override string TableName
        {
            get { return "base_department"; }
        }

        private static string Table(EmployeeGroupKind kind)
        {
            return kind == EmployeeGroupKind.Post ? "Base_Post" : "base_department";
        }

        private static string Column(EmployeeGroupKind kind)
        {
            return kind == EmployeeGroupKind.Post ? "PostID" : "BMID";
        }

        public List<EmployeeGroupDTO> GetItems(EmployeeGroupKind kind)
        {
            return conn.Query<EmployeeGroupDTO>("SELECT g.id AS ID, g.mc AS MC, (SELECT COUNT(*) FROM base_yg y WHERE y." + Column(kind)
                + "=g.id AND ISNULL(y.RecordStatus,'')<>'Deleted') AS EmpCount FROM " + Table(kind) + " g ORDER BY g.id").ToList();
        }

        public string Add(EmployeeGroupKind kind, string name)
        {
            int next = conn.Query<string>("SELECT id FROM " + Table(kind))
                .Select(c => { int n; return int.TryParse((c ?? "").Trim(), out n) ? n : 0; })
                .DefaultIfEmpty(0).Max() + 1;
            string id = next.ToString("000");
            conn.Execute("INSERT INTO " + Table(kind) + " (id, mc) VALUES (@id, @name)", new { id, name });
            return id;
        }

        public bool Rename(EmployeeGroupKind kind, string id, string name)
        {
            return conn.Execute("UPDATE " + Table(kind) + " SET mc=@name WHERE id=@id", new { id, name }) > 0;
        }

        public bool Delete(EmployeeGroupKind kind, string id)
        {
            return conn.Execute("DELETE FROM " + Table(kind) + " WHERE id=@id", new { id }) > 0;
        }

        public bool NameIsNotRepeat(EmployeeGroupKind kind, string name, string id)
        {
            return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM " + Table(kind) + " WHERE mc=@name AND id<>@id", new { name, id = id ?? "" }) == 0;
        }
    }
}
