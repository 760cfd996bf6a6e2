using System.Collections.Generic;

namespace WelteLor.DTO.Login
{
    /// <summary>
    /// 用户登录传出时使用
    /// </summary>
    public class LoginDTOForBLL
    {
        /// <summary>
        /// 用于传入时判断是否成功
        /// </summary>
        public string StatusCode { get; set; }

        /// <summary>
        /// 返回时使用
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 返回时使用-数据库版本
        /// </summary>
        public string DBVer { get; set; }

        /// <summary>
        /// 返回时使用-程序版本
        /// </summary>
        public string Fver { get; set; }

        /// <summary>
        /// 返回时使用
        /// </summary>
        public string Lsno { get; set; }

        /// <summary>
        /// 返回时使用
        /// </summary>
        public string Ufd { get; set; }

        /// <summary>
        /// 用户编号，由服务器端提供
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// 门店状态，用于返回时使用
        /// </summary>
        public string StoreStatusCode { get; set; }

        /// <summary>
        /// 门店有效期，用于返回时使用
        /// </summary>
        public string ValidityTime { get; set; }
               
        /// <summary>
        /// 返回时使用-用于表示权限
        /// </summary>
        public List<string> Authoritys { get; set; }

        /// <summary>
        /// 返回时使用-用户角色
        /// </summary>
        public string Role { get; set; }

        /// <summary>
        /// 返回时使用-用户角色名称
        /// </summary>
        public string RoleName { get; set; }

    }
    /// <summary>
    /// 用户登录时的数据
    /// </summary>
    public class LoginDTOForView
    {
        /// <summary>
        /// 是否保存用户名
        /// </summary>
        public string IsSaveUserName { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        public string BranchNo { get; set; }

        /// <summary>
        /// 登录密码(BASE_USER.UPWD)
        /// </summary>
        public string UPwd { get; set; }

        /// <summary>
        /// 除名标志(BASE_USER.EMP_TAG)：1 已除名
        /// </summary>
        public int EmpTag { get; set; }

        /// <summary>
        /// 禁止访问(BASE_USER.BINDING_TYPE)：1 禁止
        /// </summary>
        public int BindingType { get; set; }

        /// <summary>
        /// 本机信息
        /// </summary>
        public Client Client { get; set; } = new Client();

        /// <summary>
        /// 数据库类型：Local 本机，Lan 局域网
        /// </summary>
        public string DbType { get; set; }

        /// <summary>
        /// 登录窗体类型
        /// </summary>
        public int LoginFormType { get; set; }

        /// <summary>
        /// 打印设置
        /// </summary>
        public PrintSet PrintSet { get; set; }

        /// <summary>
        /// 销售单开单设置
        /// </summary>
        public DispatchSet DisSet { get; set; }

        /// <summary>
        /// 会计科目设置
        /// </summary>
        public AccountSet AccountSet { get; set; }

        /// <summary>
        /// 工序设置
        /// </summary>
        public WorkshopSet WorkshopSet { get; set; }

        /// <summary>
        /// 软件版本
        /// </summary>
        public Softver Softver { get; set; }
    }

    /// <summary>
    /// 登录的本机信息
    /// </summary>
    public class Client
    {
        /// <summary>
        /// 本机名称
        /// </summary>
        public string PCName { get; set; }

        /// <summary>
        /// 本机IP地址
        /// </summary>
        public string IPAddress { get; set; }

        /// <summary>
        /// 本机网卡物理地址
        /// </summary>
        public string IPMACAddress { get; set; }
    }

    /// <summary>
    /// 软件版本(Base_Ver)
    /// </summary>
    public class Softver
    {
        /// <summary>
        /// 行业类型
        /// </summary>
        public WelteLor.Common.SoftIndustryTypeEnum SoftIndustryType { get; set; }

        /// <summary>
        /// 版本类型(SoftTypeEnum 的值)
        /// </summary>
        public int SoftType { get; set; }

        /// <summary>
        /// 版本序列号
        /// </summary>
        public int VerNum { get; set; }

        /// <summary>
        /// 0 无效 1 有效
        /// </summary>
        public int NoUse { get; set; }
    }

    /// <summary>
    /// 登录时读取的一节设置：各项的值按名称(不分大小写)取，未设置的项为空串
    /// </summary>
    public abstract class LoginSetSection
    {
        private readonly IDictionary<string, string> m_items;

        protected LoginSetSection(IDictionary<string, string> items)
        {
            m_items = items ?? new Dictionary<string, string>();
        }

        /// <summary>
        /// 某一项的值
        /// </summary>
        public string this[string item]
        {
            get { string value; return m_items.TryGetValue(item, out value) ? value ?? "" : ""; }
        }
    }

    /// <summary>
    /// 打印设置
    /// </summary>
    public class PrintSet : LoginSetSection
    {
        public PrintSet(IDictionary<string, string> items) : base(items) { }
    }

    /// <summary>
    /// 销售单开单设置
    /// </summary>
    public class DispatchSet : LoginSetSection
    {
        public DispatchSet(IDictionary<string, string> items) : base(items) { }
    }

    /// <summary>
    /// 会计科目设置
    /// </summary>
    public class AccountSet : LoginSetSection
    {
        public AccountSet(IDictionary<string, string> items) : base(items) { }
    }

    /// <summary>
    /// 工序设置
    /// </summary>
    public class WorkshopSet : LoginSetSection
    {
        public WorkshopSet(IDictionary<string, string> items) : base(items) { }
    }
}
