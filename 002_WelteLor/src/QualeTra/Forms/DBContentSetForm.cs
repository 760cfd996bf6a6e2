/*
 * Builds a dialog whose constructor lays out the controls and then runs the data setup step. The
 * input fields and the test button sit in one group box, while the mode radio buttons and the
 * confirm and exit buttons sit on the form itself; events wired during layout route clicks and
 * mode changes to the form's handlers.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace QualeTra.Forms
{
    public class DBContentSetForm : System.Windows.Forms.Form
    {
        private SqlConnectionStringBuilder m_sqlBuilder_Lan;
        private SqlConnectionStringBuilder m_sqlMasterBuilder_lan;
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
        }
        private void gbExit_Click(object sender, System.EventArgs e)
        {
        }
        private void gbtnOK_Click(object sender, System.EventArgs e)
        {
        }
        private bool Check()
        {
            return true;
        }
        private void btnCheck_Click(object sender, System.EventArgs e)
        {

        }
        private void IniFileExit(string strPath)
        {

        }
        //选择是否联机模式
        private void rbSingel_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // The check is needed because components is null unless a designer container was
            // created.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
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
            this.tbUser.Name = "tbUser";
            this.label4.Name = "label4";
            this.label1.Name = "label1";
            this.label10.Name = "label10";
            this.tbPwd.Name = "tbPwd";
            this.tbPwd.UseSystemPasswordChar = true;
            this.tbSrvIP.Name = "tbSrvIP";
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            this.tbDBName.Name = "tbDBName";
            this.label2.Name = "label2";
            this.gbExit.Name = "gbExit";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            this.rbLAN.Name = "rbLAN";
            this.rbSingel.Name = "rbSingel";
            this.rbSingel.CheckedChanged += new System.EventHandler(this.rbSingel_CheckedChanged);
            this.label3.Name = "label3";
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbExit);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.rbLAN);
            this.Controls.Add(this.rbSingel);
            this.Controls.Add(this.label3);
            this.Name = "DBContentSetForm";
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
