namespace QualeTra.Forms
{
    using QualeTra.Controls.TabControlEx;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class EmployeeRewardListForm : Form
    {
        private IContainer components = null;
        private TabControlEx tbPages;
        private TabPage tpSrvReward;
        private TabPage tpProReward;
        private TabPage tpMemReward;
        private TabPage tpSumReward;
        private TabPage tpPackageReward;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EmployeeRewardListForm()
        {
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gbExit_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbPages_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EmployeeRewardListForm));
            this.tbPages = new TabControlEx();
            this.tpSrvReward = new TabPage();
            this.tpProReward = new TabPage();
            this.tpMemReward = new TabPage();
            this.tpSumReward = new TabPage();
            this.tpPackageReward = new TabPage();
            this.tbPages.SuspendLayout();
            base.SuspendLayout();
            this.tbPages.Controls.Add(this.tpSrvReward);
            this.tbPages.Controls.Add(this.tpProReward);
            this.tbPages.Controls.Add(this.tpMemReward);
            this.tbPages.Controls.Add(this.tpSumReward);
            this.tbPages.Controls.Add(this.tpPackageReward);
            this.tbPages.Dock = DockStyle.Fill;
            this.tbPages.Location = new Point(0, 0);
            this.tbPages.Name = "tbPages";
            this.tbPages.RectColor = Color.FromArgb(0xad, 180, 0xd6);
            this.tbPages.SelectedIndex = 0;
            this.tbPages.Size = new Size(0x36a, 0x256);
            this.tbPages.TabIndex = 0;
            this.tbPages.SelectedIndexChanged += new EventHandler(this.tbPages_SelectedIndexChanged);
            this.tpSrvReward.Dock = DockStyle.None;
            this.tpSrvReward.Location = new Point(4, 0x19);
            this.tpSrvReward.Name = "tpSrvReward";
            this.tpSrvReward.Size = new Size(870, 0x239);
            this.tpSrvReward.TabIndex = 0;
            this.tpSrvReward.Text = "服务指标";
            this.tpSrvReward.UseVisualStyleBackColor = true;
            this.tpProReward.Location = new Point(4, 0x19);
            this.tpProReward.Name = "tpProReward";
            this.tpProReward.Size = new Size(870, 0x239);
            this.tpProReward.TabIndex = 1;
            this.tpProReward.Text = "产品指标";
            this.tpProReward.UseVisualStyleBackColor = true;
            this.tpMemReward.Location = new Point(4, 0x19);
            this.tpMemReward.Name = "tpMemReward";
            this.tpMemReward.Size = new Size(870, 0x239);
            this.tpMemReward.TabIndex = 2;
            this.tpMemReward.Text = "会员指标";
            this.tpMemReward.UseVisualStyleBackColor = true;
            this.tpSumReward.Location = new Point(4, 0x19);
            this.tpSumReward.Name = "tpSumReward";
            this.tpSumReward.Size = new Size(870, 0x239);
            this.tpSumReward.TabIndex = 3;
            this.tpSumReward.Text = "汇总指标";
            this.tpSumReward.UseVisualStyleBackColor = true;
            this.tpPackageReward.Location = new Point(4, 0x19);
            this.tpPackageReward.Name = "tpPackageReward";
            this.tpPackageReward.Size = new Size(870, 0x239);
            this.tpPackageReward.TabIndex = 4;
            this.tpPackageReward.Text = "疗程指标";
            this.tpPackageReward.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x36a, 0x256);
            base.Controls.Add(this.tbPages);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Margin = new Padding(3, 4, 3, 4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "EmployeeRewardListForm";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "员工奖金明细";
            this.tbPages.ResumeLayout(false);
            this.tbPages.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
