/*
 * Holds fixed Chinese message texts that the application shows for database, permission, export
 * and trial-edition outcomes, read by name from other code.
 */
namespace WelteLor.Common
{
    public class StaticMsg
    {

        /// <summary>
        /// 数据库连接为空
        /// </summary>
        public const string DB_CONNECTION_NULL = "数据库连接异常，请确认";

        /// <summary>
        /// 数据库连接为空
        /// </summary>
        public const string DB_TRANSACTION_NULL = "数据库连接异常，请确认";

        /// <summary>
        /// 数据库语句为空
        /// </summary>
        public const string DB_COMMEND_NULL = "SQL语句为空";

        /// <summary>
        /// 操作失败
        /// </summary>
        public const string FAILURE_EXECUTE = "操作失败，请重新操作";

        /// <summary>
        /// 记录重复
        /// </summary>
        public const string FAILURE_REPEAT = "操作失败，记录重复";

        public const string SUCCESS_EXECUTE = "操作成功";

        public const string FAILURE_EXCEL_EXPROT_DATA_OVERFLOW = "数据太多，请缩小查询范围,重新查询";

        public const string TRIAL_WORLDS = "当前软件为试用版，此功能不可用";

        /// <summary>
        /// Unlike the const fields, whose text is copied into referencing assemblies at compile
        /// time, this value is assigned in the static constructor and read at run time.
        /// </summary>
        public static readonly string POWER_CHECK_FAIL;

        static StaticMsg()
        {
            POWER_CHECK_FAIL = "权限验证失败，无权限进行此操作";
        }
    }
}
