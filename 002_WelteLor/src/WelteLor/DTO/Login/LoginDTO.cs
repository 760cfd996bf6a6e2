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
    }
}
