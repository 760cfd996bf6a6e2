/*
 * A fixed-size dialog, centered on its parent, holding one combo box inside a group box plus OK
 * and exit buttons. The constructor builds the controls and only then calls SetCmbType. The two
 * buttons route their clicks to gbtnOK_Click and gbExit_Click.
 */
namespace QualeTra.Forms
{
    using WelteLor.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class HyPointClearSetForm : Form
    {
        /// <summary>
        /// Holds container-owned components, which Dispose releases.
        /// </summary>
        private IContainer components = null;
        private GroupBox gbInfo;
        /// <summary>
        /// Its DialogResult is set to None, so a click does not close the dialog by itself;
        /// AddOrUpdate decides whether to close.
        /// </summary>
        private JY1Button gbtnOK;
        private JY1Button gbExit;
        /// <summary>
        /// Its SelectedIndex is passed unchanged to ClearPoints as the clear type, so the item
        /// order in SetCmbType must match the type codes that method expects.
        /// </summary>
        private ComboBox cmbType;
        private Label label7;
        private string m_strID;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HyPointClearSetForm()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, which creates cmbType; called earlier, cmbType
            // would still be null.
            this.SetCmbType();
        }

        /// <summary>
        /// Checks the selection, asks for confirmation, clears points through the business layer,
        /// reports the count and then sets DialogResult to OK.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddOrUpdate()
        {
            int iType = this.cmbType.SelectedIndex;
            // SelectedIndex is -1 when no item is chosen; the dialog then stays open and focus
            // returns to the combo box.
            if (iType < 0)
            {
                MessageBox.Show(this, "请选择预清理类型！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.cmbType.Select();
                return;
            }
            // The question includes the chosen item's text, and any answer other than Yes returns
            // without clearing anything.
            if (MessageBox.Show(this, "确定要" + this.cmbType.Text + "吗？清零后不能恢复。", "提示", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // For example, choosing the second item gives iType 1. No try block surrounds this
            // call, so an exception from it leaves the click handler.
            int iCount = WelteLor.DAL.Factory.BLLCreator.Create<WelteLor.BLL.MembershipManagement.IMembershipPointClearBLL>().ClearPoints(iType);
            MessageBox.Show(this, "已清零" + iCount + "位会员的积分。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // On a form shown with ShowDialog, this assignment closes it, so callers see OK only
            // after a clear has run.
            this.DialogResult = DialogResult.OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gbExit_Click(object sender, EventArgs e)
        {
            // gbExit is also the form's CancelButton, so pressing Esc takes this same path.
            this.DialogResult = DialogResult.Cancel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gbtnOK_Click(object sender, EventArgs e)
        {
            this.AddOrUpdate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetCmbType()
        {
            // 0 全部会员,1 已过期的会员(IMembershipPointClearBLL.ClearPoints 的类型)
            this.cmbType.Items.Add("全部会员积分清零");
            this.cmbType.Items.Add("已过期会员积分清零");
            // Selecting index 0 here means the dialog opens with the first type already chosen.
            this.cmbType.SelectedIndex = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, managed components are left alone.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs on both paths so the form's own resources are released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended until every control is placed and both click handlers are wired.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.gbInfo = new GroupBox();
            this.label7 = new Label();
            this.cmbType = new ComboBox();
            this.gbtnOK = new JY1Button();
            this.gbExit = new JY1Button();
            this.gbInfo.SuspendLayout();
            base.SuspendLayout();
            this.gbInfo.Controls.Add(this.label7);
            this.gbInfo.Controls.Add(this.cmbType);
            this.gbInfo.FlatStyle = FlatStyle.Flat;
            this.gbInfo.Location = new Point(7, 4);
            this.gbInfo.Margin = new Padding(4);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Padding = new Padding(4);
            this.gbInfo.Size = new Size(416, 82);
            this.gbInfo.TabIndex = 1;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "基本资料";
            this.label7.AutoSize = true;
            this.label7.FlatStyle = FlatStyle.Flat;
            this.label7.Location = new Point(42, 38);
            this.label7.Name = "label7";
            this.label7.Size = new Size(70, 17);
            this.label7.TabIndex = 0x1bb;
            this.label7.Text = "预清理类型";
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.FlatStyle = FlatStyle.Flat;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new Point(112, 37);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new Size(141, 21);
            this.cmbType.TabIndex = 0;
            this.gbtnOK.BackColor = Color.FromArgb(0xef, 0xf3, 0xfa);
            this.gbtnOK.BackColor2 = Color.FromArgb(0x98, 0xbb, 0xfd);
            this.gbtnOK.DialogResult = DialogResult.None;
            this.gbtnOK.FlatStyle = FlatStyle.Flat;
            this.gbtnOK.ForeColor = Color.Black;
            this.gbtnOK.JYFocus = Color.FromArgb(0xef, 0xc3, 0x8a);
            this.gbtnOK.JYFocusBorder = Color.FromArgb(0xca, 140, 0x36);
            this.gbtnOK.Location = new Point(0x107, 0x5c);
            this.gbtnOK.Margin = new Padding(4);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.OnFocusBackColor = Color.FromArgb(0xad, 0xbf, 0xde);
            this.gbtnOK.OnFocusBackColor2 = Color.FromArgb(0x4f, 0x7f, 0xd7);
            this.gbtnOK.OnFocusForeColor = Color.Black;
            this.gbtnOK.OnFocusImage = null;
            this.gbtnOK.Size = new Size(75, 0x18);
            this.gbtnOK.TabIndex = 2;
            this.gbtnOK.Text = "确定";
            this.gbtnOK.UseVisualStyleBackColor = true;
            this.gbtnOK.Click += new EventHandler(this.gbtnOK_Click);
            this.gbExit.BackColor = Color.FromArgb(0xef, 0xf3, 0xfa);
            this.gbExit.BackColor2 = Color.FromArgb(0x98, 0xbb, 0xfd);
            this.gbExit.FlatStyle = FlatStyle.Flat;
            this.gbExit.ForeColor = Color.Black;
            this.gbExit.JYFocus = Color.FromArgb(0xef, 0xc3, 0x8a);
            this.gbExit.JYFocusBorder = Color.FromArgb(0xca, 140, 0x36);
            this.gbExit.Location = new Point(0x183, 0x5c);
            this.gbExit.Margin = new Padding(4);
            this.gbExit.Name = "gbExit";
            this.gbExit.OnFocusBackColor = Color.FromArgb(0xad, 0xbf, 0xde);
            this.gbExit.OnFocusBackColor2 = Color.FromArgb(0x4f, 0x7f, 0xd7);
            this.gbExit.OnFocusForeColor = Color.Black;
            this.gbExit.OnFocusImage = null;
            this.gbExit.Size = new Size(75, 0x18);
            this.gbExit.TabIndex = 3;
            this.gbExit.Text = "退出";
            this.gbExit.UseVisualStyleBackColor = true;
            this.gbExit.Click += new EventHandler(this.gbExit_Click);
            base.AutoScaleDimensions = new SizeF(7f, 17f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1cb, 0x7b);
            base.Controls.Add(this.gbExit);
            base.Controls.Add(this.gbtnOK);
            base.Controls.Add(this.gbInfo);
            base.CancelButton = this.gbExit;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Margin = new Padding(4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "HyPointClearSetForm";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "预清理设置";
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
