/*
 * Windows Forms dialog that adds a row to UserTable or edits one, either as a named account (name,
 * password, role, note and store) or as a finger entry that inserts or flags a row. The
 * constructor loads the existing row in edit mode and then fills the store and role combo boxes;
 * changing the role shows or hides the input panels. Pressing OK runs AddOrUpdate, which writes
 * through built SQL strings and sets m_bSaved, and the form closes with OK only when that flag
 * ends up true. Passwords and role names pass through DESEncrypt before they are stored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using WelteLor.Common;
using WelteLor.Controls;
using WelteLor.DAL;
using System.Data;

namespace QualeTra.Forms
{
    public partial class LoginUsersSetForm : Form
    {
        EditTypeEnum m_eEditType;
        string m_strID;
        /// <summary>
        /// In the finger branch this is appended to "Finger" to pick the column, so "1" targets
        /// Finger1 and "2" targets Finger2; it is also tested for "0" when the password is left
        /// unchanged.
        /// </summary>
        string m_strUpDateType;
        string m_strFinger1;
        string m_strFinger2;
        /// <summary>
        /// Set to true only on the last line of AddOrUpdate, so any early return there keeps the
        /// dialog open.
        /// </summary>
        bool m_bSaved;

        public LoginUsersSetForm(EditTypeEnum eEditType, string strUpDateType, string strID)
        {
            InitializeComponent();
            m_eEditType = eEditType;
            m_strID = strID;
            m_strUpDateType = strUpDateType;
            if (m_eEditType == EditTypeEnum.EditType)
            {
                try
                {
                    DataSet dsUser = new SQLDALConnection().GetDataSetSql("select * from UserTable where ID=" + this.m_strID);
                    // With no matching row the constructor returns here, so DataInit is skipped
                    // and both combo boxes stay empty.
                    if (dsUser.Tables[0].Rows.Count < 1)
                        return;
                    this.tbName.Text = dsUser.Tables[0].Rows[0]["UserName"].ToString();
                    // Both password boxes get the same fixed placeholder so they match, and
                    // AddOrUpdate treats this exact text as "password not changed".
                    this.tbPwd1.Text = "_!@#xdwirj_@i";
                    this.tbPwd2.Text = this.tbPwd1.Text;
                    this.tbDes.Text = dsUser.Tables[0].Rows[0]["Note"].ToString();
                    this.m_strFinger1 = dsUser.Tables[0].Rows[0]["Finger1"].ToString();
                    this.m_strFinger2 = dsUser.Tables[0].Rows[0]["Finger2"].ToString();
                }
                catch (Exception ex)
                {
                    // A failed load is only reported; the constructor still goes on to fill the
                    // combo boxes.
                    WelteLor.Controls.JY1Dialog0K.ShowDialog(0, ex.ToString(), "\u63D0\u793A");
                }
            }
            this.DataInit();
        }

        private void DataInit()
        {
            this.SetCmb();
        }

        private void SetCmb()
        {
            try
            {
                // Stores are listed by descending ID and each item keeps the store name for
                // display and the ID for the later SotreID value.
                foreach (DataRow datum in new SQLDALConnection().GetDataSetSql("select *   from StoreTable order by ID desc").Tables[0].Rows)
                    this.cmbStores.Items.Add(new DataItem(datum, "StoreName", "ID"));
                // With no stores this throws, and the catch below reports it, so nothing after
                // this line runs.
                this.cmbStores.SelectedIndex = 0;
                this.cmbRole.Items.Add(SoftTypeEnum.CustomerClient);

                // The caller passes a string in Tag; when it contains the marker character,
                // SystemSet is offered and Tag is reduced to that single character, otherwise the
                // role box is locked to CustomerClient.
                if ((this.Tag as string).Contains("\u662F"))
                {
                    this.Tag = "\u662F";
                    this.cmbRole.Items.Add(SoftTypeEnum.SystemSet);
                    if (!this.cmbRole.Items.Contains(SoftTypeEnum.CustomerClient))
                        this.cmbRole.Items.Add(SoftTypeEnum.CustomerClient);
                }
                else
                {
                    this.cmbRole.SelectedIndex = 0;
                    this.cmbRole.Enabled = false;
                    this.Tag = "\u5426";
                }
                // CustomerClient was added first, so index 0 selects it in both branches, and the
                // change raises SelectedIndexChanged, which runs ControlManager.
                this.cmbRole.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                WelteLor.Controls.JY1Dialog0K.ShowDialog(0, ex.ToString(), "\u63D0\u793A");
            }
        }

        private void cmbRole_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ControlManager();
        }

        private void ControlManager()
        {
            // For the two finger roles only the role choice matters, so the name, password,
            // description and store panels are hidden.
            if (this.cmbRole.SelectedItem.Equals(SoftTypeEnum.Finger) || this.cmbRole.SelectedItem.Equals(SoftTypeEnum.CustomerFinger))
            {
                this.pName.Visible = false;
                this.pPwd.Visible = false;
                this.pDes.Visible = false;
                this.pStore.Visible = false;
            }
            else
            {
                // The reset to "0" is not undone if a finger role is picked afterwards, so later
                // finger saves see "0" as the column suffix.
                this.m_strUpDateType = "0";
                this.pName.Visible = true;
                this.pPwd.Visible = true;
                this.pDes.Visible = true;
                this.pStore.Visible = true;
            }
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it with Cancel.
            this.DialogResult = DialogResult.Cancel;
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared before each attempt so that only a run of AddOrUpdate that reaches its
                // end returns OK.
                this.m_bSaved = false;
                this.AddOrUpdate();
                if (this.m_bSaved)
                    this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                WelteLor.Controls.JY1Dialog0K.ShowDialog(0, ex.ToString(), "\u63D0\u793A");
            }
        }

        private void AddOrUpdate()
        {
            if (this.cmbRole.SelectedItem.Equals(SoftTypeEnum.CustomerFinger) || this.cmbRole.SelectedItem.Equals(SoftTypeEnum.Finger))
            {
                if (this.m_eEditType == EditTypeEnum.AddType)
                {
                    var role = this.cmbRole.SelectedItem;
                    // A CustomerFinger row stores the encrypted literal text
                    // "SoftTypeEnum.CustomerFinger" as its password; other finger roles store the
                    // encrypted enum name.
                    var pwd = (role.Equals(SoftTypeEnum.CustomerFinger) ? "SoftTypeEnum.CustomerFinger" : role.ToString());
                    new SQLDALConnection().ExecuteSql("insert into UserTable(UserName,PassWord,UserRole,Note,Finger" + this.m_strUpDateType + ",SotreID) values('\u4EBA\u6307','" + MD5Encrypt.MD5Encrypt.DESEncrypt(pwd) + "',0,'',1,1)");
                }
                else
                {
                    // Edit mode only sets the chosen finger column to 1 on the existing row and
                    // leaves its other columns as they are.
                    new SQLDALConnection().ExecuteSql("update UserTable set Finger" + this.m_strUpDateType + "=1  where ID=" + this.m_strID);
                }
            }
            else
            {
                SQLDALConnection sqldalConnection = new SQLDALConnection();
                string str1;
                // When the placeholder is still in the box, str1 becomes "1" or "0" from the role
                // and m_strUpDateType instead of typed text.
                if (this.tbPwd1.Text == "_!@#xdwirj_@i")
                {
                    if (this.cmbRole.SelectedItem.Equals(SoftTypeEnum.CustomerName))
                        str1 = this.m_strUpDateType != "0" ? "1" : "0";
                    else
                        str1 = this.cmbRole.SelectedItem.Equals(SoftTypeEnum.SystemSet) ? "1" : "0";
                }
                else
                    str1 = this.tbPwd1.Text;
                // The stored UserRole of the edited row, read as text, is one of the values that
                // let the role check below pass.
                string str2 = sqldalConnection.ExecuteSqlRet("select UserRole from UserTable where ID=" + this.m_strID).ToString();
                sqldalConnection.GetDataSetSql("select * from UserTable where UserName='" + str1.Replace("'", "''") + "' and ID<>" + this.m_strID);
                // The check passes when the name is "admin" + "SystemSet" + "1", that is
                // "adminSystemSet1", with the SystemSet role, or when the stored role text equals
                // the first fixed value; otherwise a message is shown and nothing is written.
                if (!((("admin" + SoftTypeEnum.SystemSet.ToString() + "1").Equals(this.tbName.Text)) & (this.cmbRole.SelectedItem.Equals(SoftTypeEnum.SystemSet))) && !("14SystemSetC4ca4238a0b923820dcc509a6f75849b".Equals(str2) || "9SystemSetC4ca4238a0b923820dcc509a6f75849b".Equals(this.cmbRole.SelectedItem) || "2SystemSetC4ca4238a0b923820dcc509a6f75849b".Equals(this.cmbRole.SelectedItem)))
                {
                    SystemSet ss = WelteLor.DAL.EquipmentInfo.DWEquipmentInfo.SystemSet(WelteLor.DAL.EquipmentInfo.DWEquipmentInfo.PubSystemConfigXmlPath);
                    // The Fh_Set flag from the system config XML picks which of two refusal
                    // messages is shown.
                    if(ss.Fh_Set)
                        WelteLor.Controls.JY1Dialog0K.ShowDialog(0, "\u672A\u7ECF\u6388\u6743\uFF0C\u9700\u8981\u526F\u603B\u4EE5\u4E0A\u6743\u9650\u7684\u4EBA\u5458\uFF0C\u624D\u80FD\u4FEE\u6539\u4E3A\u603B\u7BA1\u8EAB\u4EFD\uFF01", "\u63D0\u793A");
                    else
                        WelteLor.Controls.JY1Dialog0K.ShowDialog(0, "\u672A\u7ECF\u6388\u6743\uFF0C\u9700\u8981\u901A\u5E02\u6536\u9280\u7684\u4EBA\u5458\uFF0C\u624D\u80FD\u4FEE\u6539\u4E3A\u603B\u7BA1\u8EAB\u4EFD" + "" + "\uFF01", "\u63D0\u793A");
                    return;
                }

                if (this.m_eEditType == EditTypeEnum.AddType)
                {
                    try
                    {
                        // New accounts start with both finger columns at 0, and the store ID comes
                        // from the Tag of the chosen store item.
                        new SQLDALConnection().ExecuteSql("insert into UserTable(UserName,Finger1,Finger2,PassWord,UserRole,Note,SotreID) values('" + this.tbName.Text.Replace("'", "''") + "',0,0,'" + MD5Encrypt.MD5Encrypt.DESEncrypt(str1) + "','" + MD5Encrypt.MD5Encrypt.DESEncrypt(this.cmbRole.SelectedItem.ToString()) + "','" + this.tbDes.Text.Replace("'", "''") + "'," + (this.cmbStores.SelectedItem as DataItem).Tag + ")");
                    }
                    catch (SqlException ex)
                    {
                        if (ex.Source.IndexOf(".Net SqlClient Data Provider") > -1)
                        {
                            string strError = ex.ToString();
                            // A unique-key failure is recognised by these two text fragments in
                            // the exception text and reported as a duplicate user name.
                            if (strError.IndexOf("违反了") > -1 || strError.IndexOf("违反唯一键") > -1)
                            {
                                WelteLor.Controls.JY1Dialog0K.ShowDialog(0, "已经登记过该用户名！", "提示");
                                return;
                            }
                        }
                        // The rethrow keeps the stack trace and is not caught by the sibling catch
                        // below, so it reaches the handler in gbtnOK_Click.
                        throw;
                    }
                    catch (Exception ex)
                    {
                        WelteLor.Controls.JY1Dialog0K.ShowDialog(0, ex.ToString(), "提示");
                        return;
                    }
                }
                else if (EditTypeEnum.EditType == this.m_eEditType)
                {
                    // The "adminSystemSet1" account must keep the SystemSet role, so an edit to
                    // any other role is refused.
                    if ((("admin" + SoftTypeEnum.SystemSet.ToString() + "1").Equals(this.tbName.Text)) && !(this.cmbRole.SelectedItem.Equals(SoftTypeEnum.SystemSet)))
                    {
                        WelteLor.Controls.JY1Dialog0K.ShowDialog(0, "不能修改总管admin的身份权限！", "提示");
                        return;
                    }
                    try
                    {
                        // With the placeholder unchanged, the SQL sets PassWord to itself, which
                        // keeps the stored hash; otherwise str1 is encrypted and written.
                        sqldalConnection.ExecuteSql("update UserTable set UserName='" + this.tbName.Text.Replace("'", "''") + "',PassWord=" + (this.tbPwd1.Text == "_!@#xdwirj_@i" ? "PassWord" : "'" + MD5Encrypt.MD5Encrypt.DESEncrypt(str1) + "'") + ",UserRole='" + MD5Encrypt.MD5Encrypt.DESEncrypt(this.cmbRole.SelectedItem.ToString()) + "',Note='" + this.tbDes.Text.Replace("'", "''") + "',SotreID=" + (this.cmbStores.SelectedItem as DataItem).Tag + " where ID=" + this.m_strID);
                    }
                    catch (SqlException ex)
                    {
                        // The same duplicate-name check as in add mode; any other SqlException
                        // goes up to gbtnOK_Click.
                        if (ex.Source.IndexOf(".Net SqlClient Data Provider") > -1)
                        {
                            string strError = ex.ToString();
                            if (strError.IndexOf("违反了") > -1 || strError.IndexOf("违反唯一键") > -1)
                            {
                                WelteLor.Controls.JY1Dialog0K.ShowDialog(0, "已经登记过该用户名！", "提示");
                                return;
                            }
                        }
                        throw;
                    }
                    catch (Exception ex)
                    {
                        WelteLor.Controls.JY1Dialog0K.ShowDialog(0, ex.ToString(), "提示");
                        return;
                    }
                }
            }
            // Reached after a finger write or a successful add or edit; every refusal or reported
            // error above returns before it.
            this.m_bSaved = true;
        }

        private void btnFinger_Click(object sender, EventArgs e)
        {
        }
    }
}
