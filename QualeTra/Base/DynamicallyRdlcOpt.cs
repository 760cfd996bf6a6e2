/*
 * Declares a report helper whose members hold no behaviour: the constructor discards its table and
 * header tree, CreateReport, GetMaxLevel and GetTreeNodeInfo do nothing, and the other methods
 * return null, zero or default(T). No state is shared and no call order is required.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Xml.Serialization;

namespace QualeTra.Base
{
    class DynamicallyRdlcOpt
    {
        /// <summary>
        /// Nothing in the class writes this field, so it stays null.
        /// </summary>
        public object m_dtData = null;
        public object m_tnHeaderTree;

        /// <summary>
        /// Neither argument is stored, so passing tn or leaving it null gives the same object.
        /// </summary>
        public DynamicallyRdlcOpt(DataTable dataTable, TreeNodeCollection tn = null)
        {
        }

        public void CreateReport()
        {
        }
        /// <summary>
        /// 创建报表的字段名和类型
        /// </summary>
        private SampleRDLSchema.FieldType CreateField(string fieldName)
        {
            return null;
        }
        /// <summary>
        /// 创建报表列宽
        /// </summary>
        private SampleRDLSchema.TablixColumnType CreateTableColumn()
        {
            return null;
        }

        /// <summary>
        /// 报表页眉
        /// </summary>
        private SampleRDLSchema.TablixRowType CreatTablixRowHeader(object oRowHeader)
        {
            return null;
        }

        private List<SampleRDLSchema.TablixRowType> CreatTablixRowHeaderList(object oRowHeader)
        {
            return null;
        }

        /// <summary>
        /// 报表内容，主体
        /// </summary>
        private SampleRDLSchema.TablixRowType CreatTablixRowData(object oRowData)
        {
            return null;
        }
        /// <summary>
        /// Returns default(T) for any input: null for reference types, zero-filled for value types,
        /// never a copy of tData.
        /// </summary>
        private T CloneData<T>(T tData)
        {
            return default(T);
        }
        /// <summary>
        /// 读取RDLC模板
        /// </summary>
        private SampleRDLSchema.Report ReadTemple()
        {
            return null;
        }

        /// <summary>
        /// Leaves iMaxLevel as the caller passed it.
        /// </summary>
        private void GetMaxLevel(TreeNodeCollection tn, ref int iMaxLevel)
        {
        }

        private List<List<HeaderCellInfo>> GetHeaderList(TreeNodeCollection tn)
        {
            return null;
        }

        private void GetTreeNodeInfo(TreeNodeCollection tn, int iMaxLevel, ref List<List<HeaderCellInfo>> strInfoList)
        {
        }

        private class HeaderCellInfo
        {
            public int iLevel;
            public int iColSpan;
            public bool bHasTop;
            public bool bHasBottom;
            public object strText;
        }
        /// <summary>
        /// Returns 0 for any tn, including null.
        /// </summary>
        private int GetLeafCount(TreeNodeCollection tn)
        {
            return 0;
        }
    }
}
