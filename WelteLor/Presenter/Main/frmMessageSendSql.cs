/*
 * What the single window's appointment prompt answers (SinglePresenter.PromptMessages): the
 * number of appointments to remind of, which the order badge shows.
 */
namespace WelteLor.Presenter.Main
{
    /// <summary>
    /// 预约提醒消息
    /// </summary>
    public class frmMessageSendSql
    {
        /// <summary>
        /// 预约提醒消息
        /// </summary>
        /// <param name="count">提醒的预约数目</param>
        public frmMessageSendSql(int count)
        {
            Count = count;
        }

        /// <summary>
        /// 提醒的预约数目
        /// </summary>
        public int Count { get; private set; }
    }
}
