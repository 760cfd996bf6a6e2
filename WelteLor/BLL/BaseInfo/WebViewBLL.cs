/*
 * The address of the store's WeChat shop page, kept in the store's settings (SYS_STORE_CONFIG,
 * section WX, item StoreUrl); empty until it is set.
 */
using System.Collections.Generic;
using WelteLor.DAL;

namespace WelteLor.BLL.BaseInfo
{
    public interface IWebViewBLL
    {
        /// <summary>
        /// 微信商城地址
        /// </summary>
        string GetStoreUrl();

        /// <summary>
        /// 保存微信商城地址
        /// </summary>
        void SaveStoreUrl(string url);
    }

    public class WebViewBLL : IWebViewBLL
    {
        private readonly Sys_StoreConfigDAL m_dal;

        public WebViewBLL(Sys_StoreConfigDAL dal)
        {
            m_dal = dal;
        }

        public string GetStoreUrl()
        {
            string url;
            return m_dal.Get(LoginUserInfo.Ufd, "WX").TryGetValue("StoreUrl", out url) ? url : "";
        }

        public void SaveStoreUrl(string url)
        {
            m_dal.Save(LoginUserInfo.Ufd, "WX", new Dictionary<string, string> { { "StoreUrl", (url ?? "").Trim() } });
        }
    }
}
