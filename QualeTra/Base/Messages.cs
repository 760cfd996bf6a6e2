/*
 * Holds fixed user-facing message texts. Only the permission-failure text is chosen at run time:
 * it is the trial notice when Utility.SoftType equals Contant.SOFT_TRAIL.
 */
namespace QualeTra.Base
{
    public class Messages
    {
        public const string DB_CONNECTION_NULL = "数据库连接异常，请确认";
        public const string DB_TRANSACTION_NULL = "数据库连接异常，请确认";
        public const string DB_COMMEND_NULL = "SQL语句为空";
        public const string FAILURE_EXECUTE = "操作失败，请重新操作";
        public const string FAILURE_REPEAT = "操作失败，记录重复";
        public const string SUCCESS_EXECUTE = "操作成功";

        public const string FAILURE_EXCEL_EXPROT_DATA_OVERFLOW = "数据太多，请缩小查询范围,重新查询";
        public const string TRIAL_WORLDS = "当前软件为试用版，此功能不可用";
        public static readonly string POWER_CHECK_FAIL;
        /// <summary>
        /// Constants are inlined where they are used, so only reading POWER_CHECK_FAIL triggers
        /// this constructor, which runs once.
        /// </summary>
        static Messages()
        {

            if (Utility.SoftType == Contant.SOFT_TRAIL)
            {
                POWER_CHECK_FAIL = Messages.TRIAL_WORLDS;
            }
            else
            {
                POWER_CHECK_FAIL = "您没有权限进行该项操作,请联系贵公司管理员";
            }
        }
    }
}
