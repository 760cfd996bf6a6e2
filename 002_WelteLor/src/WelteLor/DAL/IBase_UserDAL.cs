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

    }
}
