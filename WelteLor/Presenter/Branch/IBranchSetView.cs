/*
 * Add/edit form for a branch: name, user, phone, address and the two cross-branch consume and save
 * settings are read-write strings, and ID identifies the branch. The registration's post code,
 * account name, bank and monthly sale and task targets are read-write too.
 */
namespace WelteLor.Presenter.Branch
{
    /// <summary>
    /// 分店管理设置界面
    /// </summary>
    public interface IBranchSetView
    {
        #region 输出

        string ID { get; }

        #endregion

        #region 输入
        string BranchName { get; set; }
        string User { get; set; }
        string Phone { get; set; }
        string Address { get; set; }
        string UseBranchsConsume { get; set; }
        string UseBranchsSave { get; set; }
        string PostNumber { get; set; }
        string AccountName { get; set; }
        string OpenBank { get; set; }
        int SetMonthSale { get; set; }
        int SetMonthTask { get; set; }
        #endregion
    }
}
