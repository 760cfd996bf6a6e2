/*
 * Shows a small date-time picker with OK and Cancel buttons: OK copies the picker's value into
 * DtTime and closes with DialogResult.OK, while Cancel closes with DialogResult.Cancel, so callers
 * should read DtTime only after ShowDialog returns OK.
 */
using WelteLor.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QualeTra.Forms
{
    /// <summary>
    /// 时间设定窗口
    /// </summary>
    public class DateTimeSetForm : Form, WelteLor.Presenter.MembershipManagement.IDateTimeSetView
    {
        /// <summary>
        /// 返回设定的时间
        /// </summary>
        public DateTime DtTime
        {
            get
            {
                return m_dtTime;
            }
            set
            {
                m_dtTime = value;
            }
        }
        /// <summary>
        /// Holds DateTime.MinValue until OK is clicked; only gbtnOK_Click or the DtTime setter
        /// change it.
        /// </summary>
        private DateTime m_dtTime;

        private IContainer components;
        private JY1Button gbExit;
        private JY1Button gbtnOK;
        private Label label1;
        private DateTimePicker dtpTime;

        /// <summary>
        /// 构造方法
        /// </summary>
        public DateTimeSetForm()
        {
            InitializeComponent();
            this.Load += new EventHandler(DateTimeSetForm_Load);
        }

        /// <summary>
        /// 未设定时间时显示服务器的当前时间
        /// </summary>
        private void DateTimeSetForm_Load(object sender, EventArgs e)
        {
            new WelteLor.Presenter.MembershipManagement.DateTimeSetPresenter(this).DataInit();
            dtpTime.Value = m_dtTime;
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbExit_Click(object sender, EventArgs e)
        {
            // The picker value is not copied here, so DtTime keeps whatever it held before.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 保存设置的时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // Copied before closing so the caller sees the picked value once ShowDialog returns.
            m_dtTime = dtpTime.Value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gbExit = new JY1Button();
            this.gbtnOK = new JY1Button();
            this.label1 = new Label();
            this.dtpTime = new DateTimePicker();
            this.SuspendLayout();
            // 
            // gbExit
            // 
            this.gbExit.BackColor = Color.FromArgb(0, 122, 204);
            this.gbExit.ForeColor = Color.White;
            this.gbExit.Location = new Point(190, 70);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new Size(80, 30);
            this.gbExit.TabIndex = 3;
            this.gbExit.Text = "取消";
            this.gbExit.Click += new EventHandler(this.gbExit_Click);
            // 
            // gbtnOK
            // 
            this.gbtnOK.BackColor = Color.FromArgb(0, 122, 204);
            this.gbtnOK.ForeColor = Color.White;
            this.gbtnOK.Location = new Point(90, 70);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new Size(80, 30);
            this.gbtnOK.TabIndex = 2;
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += new EventHandler(this.gbtnOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 28);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "时间：";
            // 
            // dtpTime
            // 
            this.dtpTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpTime.Format = DateTimePickerFormat.Custom;
            this.dtpTime.Location = new Point(70, 24);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.Size = new Size(200, 21);
            this.dtpTime.TabIndex = 1;
            // 
            // DateTimeSetForm
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(300, 120);
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DateTimeSetForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "时间设定";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
