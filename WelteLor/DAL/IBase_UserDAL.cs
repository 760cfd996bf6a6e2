using System;
using WelteLor.DTO.Login;
using System.Data;
using LitJson;
namespace WelteLor.DAL
{
    /// <summary>
    /// 用户
    /// </summary>
    public interface IBase_UserDAL
    {
        /// <summary>
        /// 通过姓名登陆
        /// </summary>
        /// <param name="name">姓名</param>
        /// <param name="pwd">密码</param>
        /// <returns>用户对象</returns>
        LoginDTOForBLL LoginByName(string name, string pwd);
        /// <summary>
        /// 通过ID登陆
        /// </summary>
        /// <param name="id">用户ID</param>
        /// <returns>用户对象</returns>
        LoginDTOForBLL LoginByID(string id);
        /// <summary>
        /// 获取指纹
        /// </summary>
        /// <returns>指纹表</returns>
        DataTable GetFingers();
        /// <summary>
        /// 数据库测试
        /// </summary>
        void DbTest();
        /// <summary>
        /// 状态管理密码
        /// </summary>
        /// <returns>密码</returns>
        Tuple<string, string> GetPwd();

        /// <summary>
        /// 按登录名取用户的登录数据(密码、除名标志、禁止访问)，无此用户时各项为空
        /// </summary>
        /// <param name="name">登录名</param>
        /// <returns>登录数据</returns>
        LoginDTOForView LoginByName(string name);
        /// <summary>
        /// 按用户ID取用户的登录数据，无此用户时各项为空
        /// (LoginByID 则给出登录结果的状态码)
        /// </summary>
        /// <param name="id">用户ID</param>
        /// <returns>登录数据</returns>
        LoginDTOForView LoginById(string id);
        /// <summary>
        /// 数据库类型：Local 本机，Lan 局域网
        /// </summary>
        string GetDbType();
        /// <summary>
        /// 登录窗体类型
        /// </summary>
        int GetLoginFormType();
        /// <summary>
        /// 会计科目设置
        /// </summary>
        AccountSet GetAccountSet();
        /// <summary>
        /// 保存登录数据(是否保存用户名、用户名、门店编号、数据库类型、登录窗体类型)
        /// </summary>
        /// <param name="dto">登录数据</param>
        void SaveLoginInfo(LoginDTOForView dto);
    }
}
