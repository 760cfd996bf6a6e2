/*
 * Units of the service items: Base_Fw_DW (ID, DW), the table that the service-item list joins
 * for its unit name, shown in the dictionary screens as the one type "单位" (DicTypeID "DW"). Rows
 * also carry DeleteTag, ModifyDate and Operator for BaseDAL's logical delete.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using WelteLor.Common;
using WelteLor.DataAccess;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.DAL
{
    /// <summary>
    /// 服务单位
    /// </summary>
    public class Base_DwDAL : BaseDAL, IBase_DwDAL, ILogicDelEnable, INameRepeatCheckEnable
    {
        /// <summary>
        /// 字典类型编码与名称
        /// </summary>
        public const string TypeID = "DW", TypeName = "单位";

        protected override string TableName
        {
            get { return "Base_Fw_DW"; }
        }

        public List<DictionaryListDTO> GetDicItems(bool showDel)
        {
            return conn.Query<DictionaryListDTO>(@"SELECT ID, @typeName AS TYPENAME, DW AS NAME, @typeID AS DLB, DeleteTag AS ISDEL
                FROM Base_Fw_DW WHERE @showDel = 1 OR DeleteTag = '0' ORDER BY DW",
                new { typeName = TypeName, typeID = TypeID, showDel = showDel ? 1 : 0 }).ToList();
        }

        public DictionarySetDTO GetInfo(string id)
        {
            return conn.Query<DictionarySetDTO>("SELECT ID, DW AS DicName, @typeID AS DicTypeID FROM Base_Fw_DW WHERE ID = @id",
                new { id, typeID = TypeID }).FirstOrDefault();
        }

        public bool Add(DictionarySetDTO dto)
        {
            if (string.IsNullOrEmpty(dto.ID)) dto.ID = StrTool.GetGuid();
            return conn.Execute(@"INSERT INTO Base_Fw_DW (ID, DW, DeleteTag, ModifyDate, Operator) VALUES (@ID, @DW, '0', @ModifyDate, @Operator)",
                new { dto.ID, DW = dto.DicName, ModifyDate, Operator }) > 0;
        }

        public bool Update(DictionarySetDTO dto)
        {
            return conn.Execute("UPDATE Base_Fw_DW SET DW = @DW, ModifyDate = @ModifyDate, Operator = @Operator WHERE ID = @ID",
                new { DW = dto.DicName, ModifyDate, Operator, dto.ID }) > 0;
        }

        /// <summary>
        /// 未删除的单位(ID, DW)
        /// </summary>
        public IList<ILookupDTO> GetLookups()
        {
            return DB.Select("SELECT ID, DW FROM Base_Fw_DW WHERE DeleteTag = '0' ORDER BY DW").CastToList(LookupDTO.Creator);
        }

        /// <summary>
        /// 没有其他未删除的单位用这个名称
        /// </summary>
        public override bool NameIsNotRepeat(string name, string id = "")
        {
            return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM Base_Fw_DW WHERE DW = @name AND ID <> @id AND DeleteTag = '0'",
                new { name, id = id ?? "" }) == 0;
        }
    }
}
