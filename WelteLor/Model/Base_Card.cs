/*
 * Holds one membership card type record, with every column as a public string field, so values are
 * neither typed nor checked here and may be null.
 */
using System;
using System.Data;
using System.Reflection;

namespace WelteLor.Model
{
    /// <summary>
    /// 卡片类型信息
    /// </summary>
    public class Base_Card
    {
        public string ID;
        public string NAME;
        public string LB;
        public string VM;
        public string VMTYPE;
        public string MZ;
        public string KF;
        public string ZSJF;
        public string CKJF;
        public string FWJF;
        public string CPJF;
        public string FWZK;
        public string CPZK;
        public string KCST;
        public string KSXF;
        public string KNF;
        public string SJBZ;
        public string NOFKNF;
        public string DTM;
        public string LSNO;
        public string ISDEL;

        public Base_Card()
        {
        }

        /// <summary>
        /// 由数据行构造，字段按同名列(不分大小写)取值
        /// </summary>
        public Base_Card(DataRow row)
        {
            foreach (FieldInfo f in typeof(Base_Card).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                DataColumn col = row.Table.Columns[f.Name];
                if (col != null && row[col] != DBNull.Value)
                    f.SetValue(this, Convert.ToString(row[col]));
            }
        }
    }
}
