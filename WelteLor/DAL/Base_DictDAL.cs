/*
 * The data dictionary: the types are DictType (BM, Name) and the items Base_SystemDictionary
 * (FieldCode = the type's BM, FieldContentCode = the item's code, FieldContentName = its name),
 * the same tables that the service-item list joins for its settlement ways. Items also carry ID,
 * DeleteTag, ModifyDate and Operator, so BaseDAL's logical delete works on them; a new item's code
 * is the largest numeric code of its type plus one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using WelteLor.Common;
using WelteLor.DataAccess;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.DAL
{
    /// <summary>
    /// 数据字典
    /// </summary>
    public class Base_DictDAL : BaseDAL, IBase_DictDAL, ILogicDelEnable, IDALOpenConn
    {
        /// <summary>
        /// The queries below spell out Base_SystemDictionary themselves, so changing this value
        /// does not change them.
        /// </summary>
        protected override string TableName
        {
            get { return "Base_SystemDictionary"; }
        }

        /// <summary>
        /// 字典项列表，showDel 为 false 时不含已删除项
        /// </summary>
        public List<DictionaryListDTO> GetDicItems(string dicTypeID, bool showDel)
        {
            // showDel goes in as 1 or 0 so one statement serves both cases: with 1 the OR passes
            // every row, with 0 only rows whose DeleteTag is '0' remain. The LEFT JOIN keeps items
            // whose type has no DictType row, with TYPENAME null.
            return conn.Query<DictionaryListDTO>(@"SELECT d.ID, t.Name AS TYPENAME, d.FieldContentName AS NAME, d.FieldCode AS DLB, d.DeleteTag AS ISDEL
                FROM Base_SystemDictionary d LEFT JOIN DictType t ON t.BM = d.FieldCode
                WHERE d.FieldCode = @type AND (@showDel = 1 OR d.DeleteTag = '0')
                ORDER BY d.FieldContentCode", new { type = dicTypeID, showDel = showDel ? 1 : 0 }).ToList();
        }

        /// <summary>
        /// 字典类型(BM, Name)
        /// </summary>
        public IList<ILookupDTO> GetDicTypes()
        {
            // Types come from DictType rather than from the items, so a type with no items still
            // appears.
            return DB.Select("SELECT BM, Name FROM DictType ORDER BY BM").CastToList(LookupDTO.Creator);
        }

        /// <summary>
        /// 同一类型中没有其他未删除项用这个名称
        /// </summary>
        public bool NameIsNotRepeat(string typeid, string name, string id = "")
        {
            // A null id is sent as an empty string, because ID <> NULL would match no row and
            // every name would count as free. Deleted items do not block a name.
            return conn.ExecuteScalar<int>(@"SELECT COUNT(*) FROM Base_SystemDictionary
                WHERE FieldCode = @type AND FieldContentName = @name AND ID <> @id AND DeleteTag = '0'",
                new { type = typeid, name, id = id ?? "" }) == 0;
        }

        public DictionarySetDTO GetInfo(string id)
        {
            // Returns null when no row has this ID. There is no DeleteTag test, so deleted items
            // are returned too.
            return conn.Query<DictionarySetDTO>(@"SELECT ID, FieldContentName AS DicName, FieldCode AS DicTypeID
                FROM Base_SystemDictionary WHERE ID = @id", new { id }).FirstOrDefault();
        }

        /// <summary>
        /// 新增字典项，编码取该类型最大数字编码加一
        /// </summary>
        public bool Add(DictionarySetDTO dto)
        {
            // Codes that are null, blank or not an integer count as 0, and DefaultIfEmpty makes a
            // type's first item 1. Deleted items are included, so their codes are not handed out
            // again. Example: codes "3", "10" and "x" give 3, 10 and 0, so the maximum is 10 and
            // the new code is 11.
            int next = conn.Query<string>("SELECT FieldContentCode FROM Base_SystemDictionary WHERE FieldCode = @type", new { type = dto.DicTypeID })
                .Select(c => { int n; return int.TryParse((c ?? "").Trim(), out n) ? n : 0; })
                .DefaultIfEmpty(0).Max() + 1;
            // A preset ID is kept. Otherwise the new one is written back to the DTO, so the caller
            // can read it after the call.
            if (string.IsNullOrEmpty(dto.ID)) dto.ID = StrTool.GetGuid();
            // The item starts live with DeleteTag '0'. The result is true when a row was inserted.
            return conn.Execute(@"INSERT INTO Base_SystemDictionary (ID, FieldCode, FieldContentCode, FieldContentName, DeleteTag, ModifyDate, Operator)
                VALUES (@ID, @type, @code, @name, '0', @ModifyDate, @Operator)",
                new { dto.ID, type = dto.DicTypeID, code = next.ToString(), name = dto.DicName, ModifyDate, Operator }) > 0;
        }

        /// <summary>
        /// 修改字典项名称
        /// </summary>
        public bool Update(DictionarySetDTO dto)
        {
            // Only the name and audit columns change, so the type and code stay fixed. There is no
            // DeleteTag test, so a deleted item can be renamed.
            return conn.Execute(@"UPDATE Base_SystemDictionary SET FieldContentName = @name, ModifyDate = @ModifyDate, Operator = @Operator
                WHERE ID = @ID", new { name = dto.DicName, ModifyDate, Operator, dto.ID }) > 0;
        }

        /// <summary>
        /// 多个类型的未删除字典项：值为项编码，文本为名称，Data["TYPE"] 为类型编码
        /// </summary>
        public List<ILookupDTO> GetItemsByType(List<string> typeCodes, IDbConnection conn = null)
        {
            // A null or empty list returns at once without touching the database.
            if (typeCodes == null || typeCodes.Count == 0) return new List<ILookupDTO>();
            // Uses the caller's connection when one is given, otherwise this DAL's own. Dapper
            // expands the array into one IN parameter per code. The casts to string need text or
            // null columns.
            return (conn ?? this.conn).Query(@"SELECT FieldCode, FieldContentCode, FieldContentName FROM Base_SystemDictionary
                WHERE FieldCode IN @codes AND DeleteTag = '0' ORDER BY FieldCode, FieldContentCode", new { codes = typeCodes.ToArray() })
                .Select(r => (ILookupDTO)new LookupDTO((string)r.FieldContentCode, (string)r.FieldContentName, new Hashtable { { "TYPE", (string)r.FieldCode } }))
                .ToList();
        }

        /// <summary>
        /// 字典项查找列表：options 的列和条件作用于 type、typeName、code、name、isUse，值为项编码
        /// </summary>
        public IList<ILookupDTO> GetLookups(DictOptions options)
        {
            // The parameters for options.Where come from options, and showDel joins the same set.
            DynamicParameters p = options.Parameters();
            p.Add("showDel", options.showDel ? 1 : 0);
            // The field list and conditions run against the derived table x, so they must use its
            // aliases. isUse is 1 only where DeleteTag equals 0. lookup_value carries the item
            // code.
            return LookupOptions.ToLookups(conn.Query(@"SELECT x.code AS lookup_value, " + options.field + @" FROM (
                SELECT d.FieldCode AS type, t.Name AS typeName, d.FieldContentCode AS code, d.FieldContentName AS name,
                CASE WHEN d.DeleteTag = 0 THEN 1 ELSE 0 END AS isUse
                FROM Base_SystemDictionary d LEFT JOIN DictType t ON t.BM = d.FieldCode) x
                WHERE (@showDel = 1 OR x.isUse = 1) AND " + options.Where + " ORDER BY x.type, x.code", p));
        }
    }
}
