/*
 * The member list's helpers: the session values it reads (PubVar: the logged-in user, the edition,
 * the database server), the rights it checks (PubFunc.AuthorityCheck over the user's roles,
 * MenusControl.MenuAuthorityItems naming the UI resource), the file dialogs, Excel reading and the
 * sort comparison of its grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.DAL;
using QualeTra.Base;

namespace QualeTra.Base
{
    /// <summary>
    /// 当前会话的值
    /// </summary>
    public static class PubVar
    {
        /// <summary>
        /// 当前操作员
        /// </summary>
        public static string m_strRYGUID
        {
            // Each of these reads the login session or settings on every access, so it always
            // reflects the current login.
            get { return LoginUserInfo.UserID; }
        }

        /// <summary>
        /// 软件版本(SoftTypeEnum 的名称)
        /// </summary>
        public static string m_strCompanySoftType
        {
            get { return LoginUserInfo.SoftType.ToString(); }
        }

        /// <summary>
        /// 数据库服务器
        /// </summary>
        public static string m_strOtherServerIP
        {
            get { return Setting.m_strServer; }
        }
    }

    /// <summary>
    /// 菜单权限
    /// </summary>
    public static class MenusControl
    {
        /// <summary>
        /// 受权限控制的功能,名称即界面资源(SYS_UI_RESOURCE)的键
        /// </summary>
        public enum MenuAuthorityItems
        {
            /// <summary>
            /// The member's name, through ToString, is the resource key that AuthorityCheck looks
            /// up, so renaming it changes which right is checked.
            /// </summary>
            会员资料经理
        }
    }
}

namespace QualeTra
{
    public static partial class PubFunc
    {
        /// <summary>
        /// 操作员是否有此权限:当前登录用户的角色是否授予该界面资源
        /// </summary>
        public static bool AuthorityCheck(string strUserID, MenusControl.MenuAuthorityItems emItem)
        {
            // Rights are known only for the logged-in user: any other strUserID gives false
            // whatever its roles, and the resource check runs only when the IDs match.
            return strUserID == LoginUserInfo.UserID && Instance.UIResourceState(emItem.ToString());
        }

        /// <summary>
        /// 选择保存路径,取消时为空串
        /// </summary>
        public static string GetSaveFilePath(string strTitle, string strFileName, string strExt)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = strTitle;
                // With strExt "xls", the default name is strFileName.xls and the filter is
                // "xls|*.xls", a one-entry list labelled with the bare extension.
                dlg.FileName = strFileName + "." + strExt;
                dlg.Filter = strExt + "|*." + strExt;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : "";
            }
        }

        /// <summary>
        /// 选择一个或多个文件,取消时为空数组
        /// </summary>
        public static string[] OpenMultipleFilePath(string strFilter, string strTitle)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = strFilter;
                dlg.Title = strTitle;
                dlg.Multiselect = true;
                // Cancel gives an empty array, not null, so callers can loop over the result
                // directly.
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileNames : new string[0];
            }
        }

        /// <summary>
        /// 以 Jet 读 Excel 文件
        /// </summary>
        public static DataTable GetOleDataTable(string strFilePath, string strSql)
        {
            // Jet 4.0 with Excel 8.0 reads Excel 97–2003 workbooks. HDR=YES takes the first row as
            // column names, and IMEX=1 reads mixed columns as text.
            string strConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strFilePath + ";Extended Properties=\"Excel 8.0;HDR=YES;IMEX=1\"";
            DataTable dt = new DataTable();
            using (OleDbConnection conn = new OleDbConnection(strConnection))
            using (OleDbDataAdapter adapter = new OleDbDataAdapter(strSql, conn))
            {
                // Fill opens and closes the connection itself, so no explicit Open is needed.
                adapter.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 按排序列依次比较两行:数值按数值、日期按日期、其余按文本,第一个不等的列决定结果
        /// </summary>
        public static int CompareAllSortColumn(DataGridViewRow row1, DataGridViewRow row2, List<int> iColumnIndexList)
        {
            foreach (int i in iColumnIndexList)
            {
                string s1 = Convert.ToString(row1.Cells[i].Value), s2 = Convert.ToString(row2.Cells[i].Value);
                decimal d1, d2;
                DateTime t1, t2;
                int iRes;
                // Both cells must parse for a typed compare. "10" against "9" compares as numbers
                // (10 > 9), where text would put "10" first. A number against an empty cell falls
                // through to the date and then the text compare.
                if (decimal.TryParse(s1, out d1) && decimal.TryParse(s2, out d2)) iRes = d1.CompareTo(d2);
                else if (DateTime.TryParse(s1, out t1) && DateTime.TryParse(s2, out t2)) iRes = t1.CompareTo(t2);
                else iRes = string.Compare(s1, s2, StringComparison.CurrentCulture);
                // The first unequal column decides the order; rows equal in every column, or an
                // empty column list, give 0.
                if (iRes != 0) return iRes;
            }
            return 0;
        }
    }

    /// <summary>
    /// 提示框
    /// </summary>
    public static class MsgBox
    {
        public static DialogResult Show(string strText)
        {
            return WelteLor.Controls.JYMessageBox.Show(strText);
        }

        public static DialogResult Show(string strText, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Every message shown through this overload carries the caption 提示.
            return WelteLor.Controls.JYMessageBox.Show(strText, "提示", buttons, icon);
        }
    }
}
