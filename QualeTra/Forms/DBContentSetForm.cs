/*
 * The database connection settings (系统参数设置's 数据库连接): single-machine (the database on
 * this computer) or LAN (on a server), with the server, database, user and password of each mode
 * kept in its own connection-string builder while the other is shown. 测试 opens a connection
 * with the values shown; 确定 writes them to the settings file, read at the next start. The
 * input fields and the test button sit in one group box, while the mode radio buttons and the
 * confirm and exit buttons sit on the form itself.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace QualeTra.Forms
{
    public class DBContentSetForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the LAN mode's server, database, user and password while the single-machine values
        /// are on screen. DataInit fills it, and rbSingel_CheckedChanged writes the text boxes into
        /// it when the user leaves LAN mode.
        /// </summary>
        private SqlConnectionStringBuilder m_sqlBuilder_Lan;
        private SqlConnectionStringBuilder m_sqlMasterBuilder_lan;
        /// <summary>
        /// Plays the same role for single-machine mode. DataInit creates it first, and the
        /// radio-button handler returns early until it exists.
        /// </summary>
        private SqlConnectionStringBuilder m_sqlBuilder_Local;
        private SqlConnectionStringBuilder m_sqlMasterBuilder_Local;
        private System.ComponentModel.IContainer components;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.TextBox tbUser;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbPwd;
        private System.Windows.Forms.TextBox tbSrvIP;
        private WelteLor.Controls.JY1Button btnCheck;
        private System.Windows.Forms.TextBox tbDBName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbLAN;
        private System.Windows.Forms.RadioButton rbSingel;
        private System.Windows.Forms.Label label3;

        public DBContentSetForm()
        {
            this.InitializeComponent();
            // Must run after InitializeComponent, so that the text boxes and radio buttons exist
            // before any data is put into them.
            this.DataInit();
        }
        //获取数据
        private void DataInit()
        {
            bool bLocal = IsLocal(QualeTra.Base.Setting.m_strServer);
            m_sqlBuilder_Local = new SqlConnectionStringBuilder();
            m_sqlBuilder_Local.DataSource = bLocal ? QualeTra.Base.Setting.m_strServer : "127.0.0.1";
            m_sqlBuilder_Local.InitialCatalog = QualeTra.Base.Setting.m_strDatabase;
            m_sqlBuilder_Local.UserID = QualeTra.Base.Setting.m_strSqlUser;
            m_sqlBuilder_Local.Password = QualeTra.Base.Setting.m_strSqlPassword;
            // Copying through ConnectionString makes the LAN builder a separate object with the
            // same database, user and password. Its server differs only when the saved server is
            // remote, so with a saved server of "." both builders hold ".".
            m_sqlBuilder_Lan = new SqlConnectionStringBuilder(m_sqlBuilder_Local.ConnectionString);
            if (!bLocal) m_sqlBuilder_Lan.DataSource = QualeTra.Base.Setting.m_strServer;
            rbLAN.Checked = !bLocal;
            rbSingel.Checked = bLocal;
            ShowBuilder(bLocal ? m_sqlBuilder_Local : m_sqlBuilder_Lan, bLocal);
        }

        private static bool IsLocal(string strServer)
        {
            return strServer == "127.0.0.1" || strServer == "." || strServer.StartsWith("/")
                || string.Equals(strServer, "localhost", System.StringComparison.OrdinalIgnoreCase)
                || string.Equals(strServer, "(local)", System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Disabling the server box in single-machine mode keeps that address from being edited,
        /// while the other three fields stay editable in both modes.
        /// </summary>
        private void ShowBuilder(SqlConnectionStringBuilder builder, bool bLocal)
        {
            tbSrvIP.Text = builder.DataSource;
            tbSrvIP.Enabled = !bLocal;
            tbDBName.Text = builder.InitialCatalog;
            tbUser.Text = builder.UserID;
            tbPwd.Text = builder.Password;
        }

        private void KeepBuilder(SqlConnectionStringBuilder builder)
        {
            // Every field but the password is trimmed, the same way the OK and test handlers read
            // them, so leading or trailing spaces in a password are kept as typed.
            builder.DataSource = tbSrvIP.Text.Trim();
            builder.InitialCatalog = tbDBName.Text.Trim();
            builder.UserID = tbUser.Text.Trim();
            builder.Password = tbPwd.Text;
        }

        private void gbExit_Click(object sender, System.EventArgs e)
        {
            // No DialogResult is set here, so a caller using ShowDialog gets Cancel.
            this.Close();
        }
        private void gbtnOK_Click(object sender, System.EventArgs e)
        {
            if (!Check()) return;
            // The file is created before Save so that Save has a file to write into. An exception
            // from either call is not caught here, and the form stays open.
            IniFileExit(QualeTra.Base.IniReader.FilePath);
            // The values on screen are saved whichever mode is selected. At the next start,
            // DataInit derives the mode again by passing this server value to IsLocal.
            QualeTra.Base.Setting.m_strServer = tbSrvIP.Text.Trim();
            QualeTra.Base.Setting.m_strDatabase = tbDBName.Text.Trim();
            QualeTra.Base.Setting.m_strSqlUser = tbUser.Text.Trim();
            QualeTra.Base.Setting.m_strSqlPassword = tbPwd.Text;
            QualeTra.Base.Setting.Save();
            MessageBox.Show(this, "数据库连接已保存，下次启动时生效。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private bool Check()
        {
            // Whitespace-only entries count as empty. The password is not checked, so an empty
            // password passes.
            if (tbSrvIP.Text.Trim().Length == 0 || tbDBName.Text.Trim().Length == 0 || tbUser.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "请输入服务器、数据库和用户名！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }
        private void btnCheck_Click(object sender, System.EventArgs e)
        {
            if (!Check()) return;
            try
            {
                // The port comes from the saved settings, because the form has no port field. The
                // service exists only within the using block.
                using (QualeTra.Base.SqlConnectionService service = new QualeTra.Base.SqlConnectionService(tbSrvIP.Text.Trim(), tbDBName.Text.Trim(),
                    tbUser.Text.Trim(), tbPwd.Text, QualeTra.Base.Setting.m_iSqlServerPort))
                {
                    service.OpenSqlDbConnection();
                }
                MessageBox.Show(this, "连接成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (System.Exception ex)
            {
                // Any exception, whether from constructing the service or opening the connection,
                // ends here and its message is shown. A test never saves anything.
                MessageBox.Show(this, "连接失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void IniFileExit(string strPath)
        {
            // The settings file is made when it is missing, so the values have a place to go.
            if (!System.IO.File.Exists(strPath))
            {
                // Only the section header and a newline are written, and an existing file is left
                // as it is.
                System.IO.File.WriteAllText(strPath, "[DB]" + System.Environment.NewLine);
            }
        }
        //选择是否联机模式
        private void rbSingel_CheckedChanged(object sender, System.EventArgs e)
        {
            // Returns while the builders do not yet exist, so no values are copied before DataInit
            // has created them.
            if (m_sqlBuilder_Local == null) return;
            // The values shown belong to the mode just left; the other mode's are shown.
            KeepBuilder(rbSingel.Checked ? m_sqlBuilder_Lan : m_sqlBuilder_Local);
            // For example, when switching from LAN to single-machine, rbSingel.Checked is now
            // true. The boxes' text goes into the LAN builder, and the single-machine builder is
            // shown with the server box disabled. Switching back does the reverse.
            ShowBuilder(rbSingel.Checked ? m_sqlBuilder_Local : m_sqlBuilder_Lan, rbSingel.Checked);
        }

        protected override void Dispose(bool disposing)
        {
            // The check is needed because components is null unless a designer container was
            // created.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // base.Dispose runs whether or not disposing is true, after the container has been
            // released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while children are added, so positions are computed once. Only
        /// rbSingel's CheckedChanged is hooked, and that is enough: both radio buttons share the
        /// form as parent, so switching either way changes rbSingel and fires the event.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.tbUser = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbPwd = new System.Windows.Forms.TextBox();
            this.tbSrvIP = new System.Windows.Forms.TextBox();
            this.btnCheck = new WelteLor.Controls.JY1Button();
            this.tbDBName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rbLAN = new System.Windows.Forms.RadioButton();
            this.rbSingel = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            this.gbInfo.Controls.Add(this.tbUser);
            this.gbInfo.Controls.Add(this.label4);
            this.gbInfo.Controls.Add(this.label1);
            this.gbInfo.Controls.Add(this.label10);
            this.gbInfo.Controls.Add(this.tbPwd);
            this.gbInfo.Controls.Add(this.tbSrvIP);
            this.gbInfo.Controls.Add(this.btnCheck);
            this.gbInfo.Controls.Add(this.tbDBName);
            this.gbInfo.Controls.Add(this.label2);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Location = new System.Drawing.Point(12, 40);
            this.gbInfo.Size = new System.Drawing.Size(330, 170);
            this.gbInfo.Text = "数据库";
            this.tbUser.Name = "tbUser";
            this.tbUser.Location = new System.Drawing.Point(100, 86);
            this.tbUser.Size = new System.Drawing.Size(200, 21);
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(16, 89);
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.Text = "用户名";
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(16, 25);
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "服务器";
            this.label10.Name = "label10";
            this.label10.Location = new System.Drawing.Point(16, 121);
            this.label10.Size = new System.Drawing.Size(80, 20);
            this.label10.Text = "密码";
            this.tbPwd.Name = "tbPwd";
            this.tbPwd.Location = new System.Drawing.Point(100, 118);
            this.tbPwd.Size = new System.Drawing.Size(130, 21);
            this.tbPwd.UseSystemPasswordChar = true;
            this.tbSrvIP.Name = "tbSrvIP";
            this.tbSrvIP.Location = new System.Drawing.Point(100, 22);
            this.tbSrvIP.Size = new System.Drawing.Size(200, 21);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Location = new System.Drawing.Point(236, 115);
            this.btnCheck.Size = new System.Drawing.Size(64, 26);
            this.btnCheck.Text = "测试";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            this.tbDBName.Name = "tbDBName";
            this.tbDBName.Location = new System.Drawing.Point(100, 54);
            this.tbDBName.Size = new System.Drawing.Size(200, 21);
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(16, 57);
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.Text = "数据库";
            this.gbExit.Name = "gbExit";
            this.gbExit.Location = new System.Drawing.Point(190, 220);
            this.gbExit.Size = new System.Drawing.Size(75, 28);
            this.gbExit.Text = "取消";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Location = new System.Drawing.Point(80, 220);
            this.gbtnOK.Size = new System.Drawing.Size(75, 28);
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            this.rbLAN.Name = "rbLAN";
            this.rbLAN.Location = new System.Drawing.Point(190, 12);
            this.rbLAN.Size = new System.Drawing.Size(80, 22);
            this.rbLAN.Text = "联机";
            this.rbSingel.Name = "rbSingel";
            this.rbSingel.Location = new System.Drawing.Point(100, 12);
            this.rbSingel.Size = new System.Drawing.Size(80, 22);
            this.rbSingel.Text = "单机";
            this.rbSingel.CheckedChanged += new System.EventHandler(this.rbSingel_CheckedChanged);
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(16, 15);
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.Text = "连接方式";
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbExit);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.rbLAN);
            this.Controls.Add(this.rbSingel);
            this.Controls.Add(this.label3);
            this.Name = "DBContentSetForm";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 262);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "数据库连接";
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
