namespace WelteLor.Presenter.CommonForms
{
    /// <summary>
    /// 密码检查窗口
    /// </summary>
    public interface IPwdCheckView
    {
        /// <summary>
        /// 会员卡(会员)ID
        /// </summary>
        string CardID { get; }
    }
}
