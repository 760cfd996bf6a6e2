namespace WelteLor.BLL.CommonForms
{
    /// <summary>
    /// 指纹签名查找
    /// </summary>
    public interface IZWSignBLL
    {
        /// <summary>
        /// 存着这个模板的签名编号(员工工号或卡号)，没有则为空
        /// </summary>
        string QuerySignOut(string template);
    }

    /// <summary>
    /// 指纹签名登记
    /// </summary>
    public interface IZWSetBLL
    {
        /// <summary>
        /// 为 id 登记一种签名的模板：1 成功，-2 这个模板已登记过，-1 保存失败
        /// </summary>
        int RegFinger(string id, int signType, string template);
    }
}
