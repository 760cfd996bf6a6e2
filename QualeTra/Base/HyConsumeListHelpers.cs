/*
 * The helpers HyConsumeListForm (会员交易明细 of one member) names: the member's sales, top-ups,
 * package purchases and repayments, a sale's lines, the transfer records and the points by record
 * type, read from the member ledger (TemSale, TemSaleLog, TemSaleItem) through
 * MembershipConsumeListBLL as DataSets of one table; the user rights of its tabs (gClass, the
 * roles' UI resources); the grids' row colours (SoftFunc); and the view query of its point-type
 * list (IObjFactory.CreateExecSQL with ParamOperObj: the columns in their order, the view and the
 * tail of the WHERE clause).
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using Dapper;
using WelteLor.BLL.MembershipManagement;
using WelteLor.Common;

namespace QualeTra.Forms
{
    /// <summary>
    /// 会员消费、积分明细
    /// </summary>
    public static class ServComFuncExHyConsume
    {
        /// <summary>
        /// 积分明细每页条数
        /// </summary>
        public const int PointPageSize = 20;

        public static DataSet GetHyConsumesListInfo(string strID, DateTime dtBegin, DateTime dtEnd, bool bAll)
        {
            return ServComFuncExHySave.InSet(new MembershipConsumeListBLLClient().GetConsumes(strID, dtBegin, dtEnd, bAll));
        }

        /// <summary>
        /// 单据的明细:"l" 消费项目,其他为计次等行
        /// </summary>
        public static DataSet GetHyConsumeDetailListInfo(string strDno, string strType)
        {
            return ServComFuncExHySave.InSet(new MembershipConsumeListBLLClient().GetConsumeItems(strDno, strType == "l"));
        }

        /// <summary>
        /// 积分明细的第 iPageNum 页
        /// </summary>
        public static DataSet GetHyPointListInfo(string strID, DateTime dtBegin, DateTime dtEnd, string strType, int iPageNum)
        {
            DataTable dtAll = new MembershipConsumeListBLLClient().GetPoints(strID, dtBegin, dtEnd, strType);
            DataTable dtPage = dtAll.Clone();
            foreach (DataRow dr in dtAll.Rows.Cast<DataRow>().Skip((Math.Max(iPageNum, 1) - 1) * PointPageSize).Take(PointPageSize))
            {
                dtPage.ImportRow(dr);
            }
            return ServComFuncExHySave.InSet(dtPage);
        }

        /// <summary>
        /// 积分明细的记录数
        /// </summary>
        public static object GetHyPointListInfoSummary(string strID, DateTime dtBegin, DateTime dtEnd, string strType)
        {
            return new MembershipConsumeListBLLClient().GetPoints(strID, dtBegin, dtEnd, strType).Rows.Count;
        }
    }

    /// <summary>
    /// 会员储值明细
    /// </summary>
    public static class ServComFuncExHySave
    {
        public static DataSet GetHySaveListInfo(string strID, DateTime dtBegin, DateTime dtEnd, bool bAll)
        {
            return InSet(new MembershipConsumeListBLLClient().GetSaves(strID, dtBegin, dtEnd, bAll));
        }

        internal static DataSet InSet(DataTable dt)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }
    }

    /// <summary>
    /// 会员转让明细
    /// </summary>
    public static class ServComFuncExHyChangeFee
    {
        public static DataSet GetHyChangeFeeListInfo(string strID)
        {
            return ServComFuncExHySave.InSet(new MembershipConsumeListBLLClient().GetTransfers(strID));
        }
    }

    /// <summary>
    /// 当前用户的功能权限
    /// </summary>
    public static class gClass
    {
        public static readonly SoftFunction m_MyFunction = new SoftFunction();
    }

    public class SoftFunction
    {
        /// <summary>
        /// 当前用户的角色是否授予功能 strFuncID(界面资源)
        /// </summary>
        public bool IsAuth(string strFuncID, SoftFunctionTypeEnum emType)
        {
            return Instance.UIResourceState(strFuncID);
        }
    }

    /// <summary>
    /// 表格行的颜色
    /// </summary>
    public static class SoftFunc
    {
        public static Color GetDGVRowBackColor()
        {
            return Color.AliceBlue;
        }

        public static Color GetDGVRowSelect()
        {
            return Color.SteelBlue;
        }
    }

    public static class SoftFormat
    {
        /// <summary>
        /// 转为整数,不是数字时为 0
        /// </summary>
        public static int FormatInt(object value)
        {
            int i;
            return int.TryParse(Convert.ToString(value), out i) ? i : 0;
        }
    }

    /// <summary>
    /// 程序的运行状态
    /// </summary>
    public static class ClassStaticType
    {
        public static readonly CompoModel dICompomodel = new CompoModel();
    }

    public class CompoModel
    {
        public readonly CompoDataSource m_DataSource = new CompoDataSource();
    }

    public class CompoDataSource
    {
        /// <summary>
        /// 是否在窗体设计器中
        /// </summary>
        public bool IsDesignMode()
        {
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }
    }

    /// <summary>
    /// 视图查询:iOperType 操作类别,strObjGuid 对象,strViewName 视图,htColumns 列名到列序,strWhere 条件的后续
    /// </summary>
    public class ParamOperObj
    {
        public ParamOperObj(string strOperType, string strObjGuid, string strViewName, Hashtable htColumns, string strWhere)
        {
            OperType = strOperType;
            ObjGuid = strObjGuid;
            ViewName = strViewName;
            Columns = htColumns;
            Where = strWhere;
        }

        public string OperType { get; private set; }
        public string ObjGuid { get; private set; }
        public string ViewName { get; private set; }
        public Hashtable Columns { get; private set; }
        public string Where { get; private set; }

        /// <summary>
        /// SELECT 列(按列序) FROM 视图 WHERE 1=1 条件
        /// </summary>
        public string ToSql()
        {
            string strColumns = string.Join(", ", Columns.Keys.Cast<string>().OrderBy(k => Convert.ToInt32(Columns[k])));
            return "SELECT " + strColumns + " FROM " + ViewName + " WHERE 1=1 " + Where;
        }
    }
}

namespace WelteLor.Server.VelteRen.LibInterface
{
    public interface IExecSQLComponent
    {
        /// <summary>
        /// 执行视图查询,返回结果表
        /// </summary>
        DataTable ExecSQLReturnDataSet(QualeTra.Forms.ParamOperObj param);
    }

    public static class IObjFactory
    {
        public static IExecSQLComponent CreateExecSQL()
        {
            return new ExecSQLComponent();
        }

        private class ExecSQLComponent : IExecSQLComponent
        {
            public DataTable ExecSQLReturnDataSet(QualeTra.Forms.ParamOperObj param)
            {
                using (IDbConnection conn = new WelteLor.DAL.DALHelper().OpenConnection())
                using (IDataReader reader = conn.ExecuteReader(param.ToSql()))
                {
                    DataTable dt = new DataTable();
                    dt.Load(reader);
                    return dt;
                }
            }
        }
    }
}
