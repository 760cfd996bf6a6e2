/*
 * The session as the product commission form reads it (GlobalStaticObj): UserInfo the logged-in
 * user (ID, and WORKER_ID the worker the settings are made by, the same user), OutRemarkList the
 * kinds of extra commission shown (CP_OUT_INFO_REMARK rows with ISVIEW 1), read once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelteLor.DAL;

namespace WelteLor.Common
{
    /// <summary>
    /// 当前会话
    /// </summary>
    public static class GlobalStaticObj
    {
        private static List<OutRemark> m_outRemarks;

        /// <summary>
        /// 登录用户
        /// </summary>
        public static LoginUser UserInfo
        {
            get { return new LoginUser(); }
        }

        /// <summary>
        /// 显示的附加提成类别
        /// </summary>
        public static List<OutRemark> OutRemarkList
        {
            get
            {
                if (m_outRemarks == null)
                {
                    List<OutRemark> list = new List<OutRemark>();
                    foreach (DataRow row in new DbHelperSQL().Query("SELECT ID FROM CP_OUT_INFO_REMARK WHERE ISVIEW = 1 ORDER BY ID").Tables[0].Rows)
                        list.Add(new OutRemark { ID = Convert.ToString(row["ID"]) });
                    m_outRemarks = list;
                }
                return m_outRemarks;
            }
        }

        public class LoginUser
        {
            public string ID
            {
                get { return LoginUserInfo.UserID; }
            }

            public string WORKER_ID
            {
                get { return LoginUserInfo.UserID; }
            }
        }

        public class OutRemark
        {
            public string ID { get; set; }
        }
    }
}
