namespace QualeTra.Forms
{
    partial class AboutForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new WelteLor.Controls.JYLable();
            this.lbSoftVer = new WelteLor.Controls.JYLable();
            this.label4 = new WelteLor.Controls.JYLable();
            this.label5 = new WelteLor.Controls.JYLable();
            this.label7 = new WelteLor.Controls.JYLable();
            this.lbName = new WelteLor.Controls.JYLable();
            this.label8 = new WelteLor.Controls.JYLable();
            this.lbPhone = new WelteLor.Controls.JYLable();
            this.label9 = new WelteLor.Controls.JYLable();
            this.lbAddress = new WelteLor.Controls.JYLable();
            this.label3 = new WelteLor.Controls.JYLable();
            this.llWebSite = new WelteLor.Controls.JYLinkLable();
            this.label6 = new WelteLor.Controls.JYLable();
            this.tbNo = new WelteLor.Controls.JYTextBox();
            this.llCopy = new WelteLor.Controls.JYLinkLable();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // 标题与内容,每行一项
            // 
            this.label1.Location = new System.Drawing.Point(24, 24);
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "软件版本:";
            this.lbSoftVer.Location = new System.Drawing.Point(110, 24);
            this.lbSoftVer.Size = new System.Drawing.Size(260, 20);
            this.label4.Location = new System.Drawing.Point(24, 52);
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.Text = "平台版本:";
            this.label5.Location = new System.Drawing.Point(110, 52);
            this.label5.Size = new System.Drawing.Size(260, 20);
            this.label7.Location = new System.Drawing.Point(24, 80);
            this.label7.Size = new System.Drawing.Size(80, 20);
            this.label7.Text = "公司名称:";
            this.lbName.Location = new System.Drawing.Point(110, 80);
            this.lbName.Size = new System.Drawing.Size(260, 20);
            this.label8.Location = new System.Drawing.Point(24, 108);
            this.label8.Size = new System.Drawing.Size(80, 20);
            this.label8.Text = "联系电话:";
            this.lbPhone.Location = new System.Drawing.Point(110, 108);
            this.lbPhone.Size = new System.Drawing.Size(260, 20);
            this.label9.Location = new System.Drawing.Point(24, 136);
            this.label9.Size = new System.Drawing.Size(80, 20);
            this.label9.Text = "公司地址:";
            this.lbAddress.Location = new System.Drawing.Point(110, 136);
            this.lbAddress.Size = new System.Drawing.Size(260, 20);
            this.label3.Location = new System.Drawing.Point(24, 164);
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.Text = "公司网站:";
            this.llWebSite.Location = new System.Drawing.Point(110, 164);
            this.llWebSite.Size = new System.Drawing.Size(260, 20);
            this.llWebSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llWebSite_LinkClicked);
            this.label6.Location = new System.Drawing.Point(24, 194);
            this.label6.Size = new System.Drawing.Size(80, 20);
            this.label6.Text = "注册编号:";
            this.tbNo.Location = new System.Drawing.Point(110, 192);
            this.tbNo.Size = new System.Drawing.Size(200, 21);
            this.tbNo.ReadOnly = true;
            this.llCopy.Location = new System.Drawing.Point(320, 194);
            this.llCopy.Size = new System.Drawing.Size(50, 20);
            this.llCopy.Text = "复制";
            this.llCopy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llCopy_LinkClicked);
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(295, 232);
            this.btnOK.Size = new System.Drawing.Size(75, 26);
            this.btnOK.Text = "确定";
            // 
            // AboutForm
            // 
            this.ClientSize = new System.Drawing.Size(400, 272);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbSoftVer);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lbPhone);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lbAddress);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.llWebSite);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbNo);
            this.Controls.Add(this.llCopy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于";
            this.ResumeLayout(false);
        }
    }
}
