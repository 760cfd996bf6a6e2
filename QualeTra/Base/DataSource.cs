/*
 * The command batch DBInitializeForm runs its deletes through (DataSource.DataSource: a shared
 * list of statements and Execute, which runs a list in one transaction on the program's connection
 * through SQLITransExecute, all or nothing), the return codes it and the cloud delivery manager
 * answer with (RETURN), and SQLConvert, which gives a statement in the dialect of the program's
 * provider.
 */
using System.Collections.Generic;
using System.Data;
using QualeTra.Base;
using QualeTra.Forms;

namespace QualeTra
{
    /// <summary>
    /// 返回值
    /// </summary>
    public static class RETURN
    {
        public const int SUCCESS = 0;
        public const int FAILURE = -1;
    }

    /// <summary>
    /// 语句转换
    /// </summary>
    public static class SQLConvert
    {
        /// <summary>
        /// 转为数据库的语句:程序的语句即 SQL Server 的写法,其提供程序(SQL Server 或其替身)照收,原样返回
        /// </summary>
        public static string ConvertToSQL(string strSql)
        {
            return strSql;
        }
    }
}

namespace DataSource
{
    /// <summary>
    /// 批量语句执行
    /// </summary>
    public static class DataSource
    {
        /// <summary>
        /// 待执行的语句(共用,用前清空)
        /// </summary>
        public static readonly List<string> CmdText = new List<string>();

        /// <summary>
        /// 在一个事务中依次执行语句(文本命令),全部成功返回 RETURN.SUCCESS,否则回滚并返回 RETURN.FAILURE;strAct 为操作名
        /// </summary>
        public static int Execute(List<string> lstCmdText, CommandType cmdType, string strAct)
        {
            SQLITransExecute trans = new SQLITransExecute(new DBExecuter(), new SqlConnectionService(), MainForm.GetSQLExecuteInfoDTO(lstCmdText, 0));
            return trans.Execute() ? QualeTra.RETURN.SUCCESS : QualeTra.RETURN.FAILURE;
        }
    }
}
