/*
 * A small borderless "please wait" box with one line of text, shown on top while a long step runs
 * on the UI thread. The constructors with text show it at once unless bShow is false. Show and
 * SetTxt repaint at once so the text appears before the caller blocks; UnShow hides it for reuse,
 * ClosePage (and Close) end it. isThread only records the caller's wish: the box always runs on the
 * caller's thread.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QualeTra.Base
{
    /// <summary>
    /// 等待窗体
    /// </summary>
    public class WaitingForm : Form
    {
        private Label lbDes;

        /// <summary>
        /// 是否在单独线程中显示
        /// </summary>
        public bool isThread { get; set; }

        public WaitingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 创建等待窗体
        /// </summary>
        /// <param name="strText">提示文字</param>
        /// <param name="bIsThread">是否在单独线程中显示</param>
        /// <param name="bShow">是否立即显示</param>
        public WaitingForm(string strText, bool bIsThread, bool bShow = true)
            : this()
        {
            this.isThread = bIsThread;
            this.lbDes.Text = strText;
            if (bShow)
            {
                this.Show();
            }
        }

        /// <summary>
        /// 显示并立即绘制
        /// </summary>
        public new void Show()
        {
            base.Show();
            this.Refresh();
        }

        /// <summary>
        /// 设置提示文字
        /// </summary>
        public void SetTxt(string strText)
        {
            this.lbDes.Text = strText;
            this.lbDes.Refresh();
        }

        /// <summary>
        /// 隐藏(可再次显示)
        /// </summary>
        public void UnShow()
        {
            this.Hide();
        }

        /// <summary>
        /// 关闭等待窗体
        /// </summary>
        public void ClosePage()
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lbDes = new Label();
            this.SuspendLayout();
            // 
            // lbDes
            // 
            this.lbDes.BorderStyle = BorderStyle.FixedSingle;
            this.lbDes.Dock = DockStyle.Fill;
            this.lbDes.ForeColor = Color.FromArgb(0, 0, 192);
            this.lbDes.Name = "lbDes";
            this.lbDes.Text = "正在处理,请稍候...";
            this.lbDes.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // WaitingForm
            // 
            this.ClientSize = new Size(296, 60);
            this.ControlBox = false;
            this.Controls.Add(this.lbDes);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "WaitingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
