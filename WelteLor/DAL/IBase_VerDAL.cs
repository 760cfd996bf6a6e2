namespace WelteLor.DAL
{
    /// <summary>
    ///  软件版本号数据接口
    /// </summary>
    public interface IBase_VerDAL
    {
        /// <summary>
        /// 检索数据库版本
        /// </summary>
        /// <returns>数据库版本</returns>
        string GetDbVer();
        /// <summary>
        /// 软件版本：BZ1(加密的版本类型)、verNum、noUse，有效的与版本号高的在前
        /// </summary>
        /// <returns>版本表</returns>
        System.Data.DataTable GetSoftver();
        /// <summary>
        /// 行业类型(SoftIndustryTypeEnum 的值)
        /// </summary>
        int GetSoftIndustryType();
        /// <summary>
        /// 打印设置
        /// </summary>
        WelteLor.DTO.Login.PrintSet GetPrintSet();
        /// <summary>
        /// 销售单开单设置
        /// </summary>
        WelteLor.DTO.Login.DispatchSet GetDispatchSet();
        /// <summary>
        /// 工序设置
        /// </summary>
        WelteLor.DTO.Login.WorkshopSet GetWorkshopSet();
    }
}
