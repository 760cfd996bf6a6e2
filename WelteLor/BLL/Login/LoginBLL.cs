/*
 * Checks a login against the user record read from the user data layer, and gathers the settings
 * and client details for the login view. LoginByName builds the whole view through DataInit to
 * learn the edition type. For the qualetra edition it also tests a fixed cutoff date before Check.
 * LoginByID reuses the stored password. DataSave hands the edited view back to the user layer.
 */
using WelteLor.DAL;
using WelteLor.DTO.Login;
using WelteLor.Model;
using WelteLor.Common;
using LitJson;
using System;
using System.Data;
using System.Linq;

namespace WelteLor.BLL.Login
{
    /// <summary>
    /// 登录业务流程处理
    /// </summary>
    public class LoginBLL : ILoginBLL
    {
        /// <summary>
        /// Null under the parameterless constructor. Methods that read them then throw
        /// NullReferenceException.
        /// </summary>
        IBase_UserDAL m_dalBaseUser = null;
        IBase_VerDAL m_dalBaesVer = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dalBaseUser">用户服务</param>
        /// <param name="dalBaseVer">软件服务</param>
        public LoginBLL(IBase_UserDAL dalBaseUser, IBase_VerDAL dalBaseVer)
        {
            this.m_dalBaseUser = dalBaseUser;
            this.m_dalBaesVer = dalBaseVer;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public LoginBLL()
        {
        }
        /// <summary>
        /// 根据用户名进行登录
        /// </summary>
        /// <param name="name">登录名</param>
        /// <param name="pwd">登录密码</param>
        /// <returns>执行结果，登录消息</returns>
        public Tuple<bool, string> LoginByName(string name, string pwd)
        {
            DateTime endTime = new DateTime(2013, 4, 30);
            DateTime dtTime = DateTime.Now;
            var t = dtTime - endTime;

            // DataInit reads machine details and every settings table here, but only
            // Softver.SoftType decides the path below.
            LoginDTOForView view = this.DataInit();
            LoginDTOForView loginMsg;
            if (view.Softver.SoftType == (int)SoftTypeEnum.qualetra)
            {
                loginMsg = this.m_dalBaseUser.LoginByName(name);

                if (endTime >= DateTime.Now || loginMsg.BindingType == 1)
                {
                    return LoginBLL.Check(new Tuple<LoginDTOForView, string>(loginMsg, pwd));
                }
                else
                {
                    return new Tuple<bool, string>(false, "发送时间错误，请联系您的公司客服。");
                }

            }
            else
            {
                loginMsg = this.m_dalBaseUser.LoginByName(name);

                return LoginBLL.Check(new Tuple<LoginDTOForView, string>(loginMsg, pwd));
            }
        }
        /// <summary>
        /// 验证是否可以登陆
        /// true:允许 false:不允许
        /// </summary>
        /// <param name="dto">登录数据</param>
        /// <returns>执行结果，登录消息</returns>
        private static Tuple<bool, string> Check(object dto)
        {

            // The argument must be a Tuple<LoginDTOForView, string> holding the user record and
            // the typed password; anything else throws InvalidCastException.
            Tuple<LoginDTOForView, string> param = (Tuple<LoginDTOForView, string>)dto;

            string strRval = string.Empty;


            //密码不一样
            if (!param.Item2.Equals(param.Item1.UPwd))
            {
                strRval = "用户或密码不正确！";
                return new Tuple<bool, string>(false, strRval);
            }
            //已除名用户
            if (param.Item1.EmpTag == 1)
            {
                strRval = "用户不存在！";
                return new Tuple<bool, string>(false, strRval);
            }
            //不允许登录
            if (param.Item1.BindingType == 1)
            {
                strRval = "该用户禁止访问！";
                return new Tuple<bool, string>(false, strRval);
            }

            // Success carries an empty message.
            return new Tuple<bool, string>(true, strRval);

        }
        /// <summary>
        /// 根据用户ID进行登录验证
        /// </summary>
        /// <param name="id">用户ID</param>
        /// <returns>执行结果，登录消息</returns>
        public Tuple<bool, string> LoginByID(string id)
        {

            // The stored password is passed as the typed one, so the password test compares the
            // stored value with itself.
            LoginDTOForView loginMsg = this.m_dalBaseUser.LoginById(id);

            DateTime endTime = new DateTime(2013, 5, 30);


            // Unlike in LoginByName, this cutoff test applies to every edition and uses a
            // different fixed date.
            if (endTime >= DateTime.Now)
            {
                return LoginBLL.Check(new Tuple<LoginDTOForView, string>(loginMsg, loginMsg.UPwd));
            }
            else
            {
                return new Tuple<bool, string>(false, "发送时间错误，请联系您的公司客服。");
            }
        }

        public Tuple<bool, string, DataTable> GetFingers()
        {
            Tuple<bool, DataTable> tuple = new Tuple<bool, DataTable>(true, this.m_dalBaseUser.GetFingers());


            if (tuple.Item1 == false)
            {
                return new Tuple<bool, string, DataTable>(tuple.Item1, "查询错误", null);
            }
            else
            {
                DataTable dt = tuple.Item2;
                // An empty table still returns true, with the message saying there is no user
                // login data. Any rows give "成功".
                if (dt.Rows.Count <= 0)
                {
                    return new Tuple<bool, string, DataTable>(true, "没有用户登录信息", dt);
                }
                else
                {
                    return new Tuple<bool, string, DataTable>(true, "成功", dt);
                }
            }
        }


        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <returns>LoginDTOForView</returns>
        public LoginDTOForView DataInit()
        {
            LoginDTOForView view = new LoginDTOForView();
            //获得本机名称
            view.Client.PCName = Environment.MachineName;
            //获得本机地址
            view.Client.IPAddress = Net.GetIPAddress();

            //获得本机网卡物理地址
            view.Client.IPMACAddress = Net.GetMACAddress(view.Client.PCName);


            //获得登录参数

            view.DbType = this.m_dalBaseUser.GetDbType();
            view.LoginFormType = this.m_dalBaseUser.GetLoginFormType();
            //获得打印参数
            view.PrintSet = this.m_dalBaesVer.GetPrintSet();
            //获得销售单开单设置参数
            view.DisSet = this.m_dalBaesVer.GetDispatchSet();
            //获得会计科目设置参数
            view.AccountSet = this.m_dalBaseUser.GetAccountSet();

            view.WorkshopSet = this.m_dalBaesVer.GetWorkshopSet();

            view.Softver = new Softver();
            DataTable dt = this.m_dalBaesVer.GetSoftver();
            // Only the first row is read. BZ1 is decrypted and parsed as the edition type. verNum
            // and noUse go through int.Parse, which throws FormatException on non-numeric text.
            if (dt.Rows.Count > 0)
            {
                view.Softver.SoftIndustryType = (SoftIndustryTypeEnum)this.m_dalBaesVer.GetSoftIndustryType();     //行业类型
                view.Softver.SoftType = Convert.ToInt32(DecryptHelper.Decrypt(dt.Rows[0]["BZ1"].ToString()));      //版本类型
                view.Softver.VerNum = int.Parse(dt.Rows[0]["verNum"].ToString());                                   //版本序列号
                view.Softver.NoUse = int.Parse(dt.Rows[0]["noUse"].ToString());                                     //0 无效 1  有效
            }
            else
            {
                // With no version row, fixed defaults are used and the industry type is not read
                // from the layer.
                view.Softver.SoftIndustryType = SoftIndustryTypeEnum.WelteLor;     //行业类型
                view.Softver.SoftType = 0;      //版本类型
                view.Softver.VerNum = 1;                                   //版本序列号
                view.Softver.NoUse = 1;                                     //0 无效 1  有效
            }


            return view;
        }
        /// <summary>
        /// 是否已经备份数据
        /// </summary>
        /// <returns>是否已经备份数据</returns>
        public bool IsBackuped()
        {
            return true;
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="dto">登录数据</param>
        public void DataSave(LoginDTOForView dto)
        {
            // The view is saved as given, with no checks here.
            this.m_dalBaseUser.SaveLoginInfo(dto);
        }

        public void DbTest()
        {
            // Any exception from the layer's test reaches the caller.
            this.m_dalBaseUser.DbTest();
        }
    }
}
