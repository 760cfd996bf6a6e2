/*
 * What a lookup query asks for: field is the select list and where the filter, both SQL text
 * written by the calling code over the columns that the DAL's lookup source names (never user
 * input); values go into param, whose members become SQL parameters. The DAL puts its own key
 * column first, so each lookup's value is the row's key, its text the "name" column (else the
 * first field), and Data holds every field by name.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using WelteLor.DTO;

namespace WelteLor.DAL
{
    public abstract class LookupOptions
    {
        /// <summary>
        /// 查询列（逗号分隔，可带别名）
        /// </summary>
        public string field = "name";

        /// <summary>
        /// 过滤条件，空为全部
        /// </summary>
        public string where = "";

        /// <summary>
        /// 条件中 @参数 的值（匿名对象）
        /// </summary>
        public object param;

        internal string Where
        {
            get { return string.IsNullOrEmpty(where) ? "1 = 1" : "(" + where + ")"; }
        }

        internal DynamicParameters Parameters()
        {
            return new DynamicParameters(param);
        }

        /// <summary>
        /// Rows whose first column is the key (named lookup_value) into lookups.
        /// </summary>
        internal static IList<ILookupDTO> ToLookups(IEnumerable<dynamic> rows)
        {
            List<ILookupDTO> list = new List<ILookupDTO>();
            foreach (IDictionary<string, object> row in rows)
            {
                Hashtable data = new Hashtable();
                foreach (KeyValuePair<string, object> col in row.Where(c => c.Key != "lookup_value"))
                    data[col.Key] = col.Value;
                object text = row.ContainsKey("name") ? row["name"] : row.Where(c => c.Key != "lookup_value").Select(c => c.Value).FirstOrDefault();
                list.Add(new LookupDTO(System.Convert.ToString(row["lookup_value"]), System.Convert.ToString(text), data));
            }
            return list;
        }
    }

    /// <summary>
    /// 数据字典查询条件：列为 type（字典类型编码）、typeName、code（项编码）、name、isUse（未删除为 1）；
    /// 查找值为项编码
    /// </summary>
    public class DictOptions : LookupOptions
    {
        /// <summary>
        /// 含已删除项
        /// </summary>
        public bool showDel;
    }

    /// <summary>
    /// 员工查询条件：列为 gh（工号，即 ID）、xm（姓名）、ID、NAME、BMID；只含门店的在职员工，查找值为员工 ID
    /// </summary>
    public class YgOptions : LookupOptions
    {
        /// <summary>
        /// 门店，空为当前门店
        /// </summary>
        public string ufd;
    }
}
