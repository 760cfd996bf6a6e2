/*
 * The database objects of the older QualeTra code: the membership database is the program's own
 * database (Setting), reached through wdb. DbParameterCollectionExtensions lets that code add its
 * typed parameters (name, SqlDbType, size) to any provider's command.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace QualeTra.Base
{
    public static class DbConfig
    {
        /// <summary>
        /// 会员库(即程序的数据库),连接保持到 Close/Dispose
        /// </summary>
        public static wdb CreateMemmbershipDb()
        {
            return new wdb();
        }
    }
}

namespace QualeTra
{
    public static class DbParameterCollectionExtensions
    {
        /// <summary>
        /// 加一个参数(名称、类型、长度),返回它以便设值和方向
        /// </summary>
        public static DbParameter Add(this DbParameterCollection parameters, string name, SqlDbType type, int size)
        {
            SqlParameter parameter = new SqlParameter(name, type, size);
            parameters.Add(parameter);
            return parameter;
        }
    }
}
