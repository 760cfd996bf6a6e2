/*
 * Shows a dialog that opens the fingerprint reader into the picture box once displayed and handles
 * each captured fingerprint. A signature capture with no finger table is looked up as a card, and
 * a found card ID closes the dialog with OK. Other captures are enrolled for the constructor's
 * sign type, and the result code decides whether to retry, cancel or accept. The reader is
 * disposed when the form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using QualeTra.Base;

namespace QualeTra.Forms
{
    public class ZWSignForm : Form
    {
        FingerSign m_FingerSign = null;
        DataTable m_dtFingers = null;
        /// <summary>
        /// Filled by the card lookup and read by the caller through StrSignCardID after an OK
        /// result. It is null or empty when no card matched.
        /// </summary>
        string m_strCardID = null;
        SignTypeEnum m_emSignType;

        private IContainer components = null;
        private GroupBox groupBox1;
        private PictureBox pbShow;
        private Panel panel1;
        private Label lbResult;

        public string StrSignCardID
        {
            get { return m_strCardID; }
        }

        public ZWSignForm(SignTypeEnum emSignType)
        {
            InitializeComponent();
            m_emSignType = emSignType;
        }

        /// <summary>
        /// Runs when the dialog is first displayed, so the reader is opened only once the form is
        /// visible.
        /// </summary>
        private void ZWSignForm_Shown(object sender, EventArgs e)
        {
            DataInit();
        }

        private void ZWSignForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The null check covers the case where no reader was found and DataInit returned
            // early.
            if (m_FingerSign != null)
            {
                m_FingerSign.Dispose();
                m_FingerSign = null;
            }
        }

        private void DataInit()
        {
            // The error text is set first so it stays on screen if reader creation fails and the
            // method returns early.
            lbResult.Text = "本机找不到指纹仪";
            lbResult.ForeColor = Color.Red;

            m_FingerSign = FingerSign.CreateInstance(pbShow);
            if (m_FingerSign == null)
            {
                MessageBox.Show("对不起，本机找不到指纹仪！", "操作提示");
                return;
            }

            m_FingerSign.FingerSigned += new DFingerSigned(m_fingerSign_FingerSigned);

            lbResult.Text = "请管卡员按几下按手指...";
            lbResult.ForeColor = Color.Blue;
        }

        private void m_fingerSign_FingerSigned(FingerSignEventArgs e)
        {
            // Capture stops before the template is processed. Only the retry branches restart it.
            m_FingerSign.StopCapture();
            lbResult.Text = "请管卡员按几下按手指...";
            lbResult.ForeColor = Color.Blue;

            if (m_dtFingers == null && e.SignType == FingerSignType.Signature)
            {
                m_strCardID = FZTools.DoQuerySignOut(e.Template);

                if (string.IsNullOrEmpty(m_strCardID))
                {
                    lbResult.Text = "对不起，未查找到相同的证卡！";
                    lbResult.ForeColor = Color.Red;

                    m_FingerSign.StartCapture();
                }
                else
                {
                    // Setting DialogResult on a modal form closes it, which raises FormClosed and
                    // disposes the reader.
                    this.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                int nRes = FZTools.DoRegFingers(m_dtFingers, m_emSignType, e.Template);

                // Code 1 accepts. Codes 0 and -2 show a message and capture again. Code -1 closes
                // the dialog with Cancel. Any other value leaves capture stopped and the dialog
                // open.
                switch (nRes)
                {
                    case 0:
                        lbResult.Text = "对不起，该管卡员签名分散，请让其再签一次，如连续3次，则该管卡员签名中断！";
                        lbResult.ForeColor = Color.Red;
                        MessageBox.Show("对不起，签名分散，请注意弹起手指再多按一次！", "操作提示");
                        m_FingerSign.StartCapture();
                        break;
                    case -1:
                        MessageBox.Show("对不起，保存指纹失败！");
                        this.DialogResult = DialogResult.Cancel;
                        break;
                    case -2:
                        lbResult.Text = "对不起，该管卡员已签名，不需要再签名！";
                        lbResult.ForeColor = Color.Red;
                        MessageBox.Show("对不起，该管卡员已签名，不需要再签名！", "操作提示");
                        m_FingerSign.StartCapture();
                        break;
                    case 1:
                        this.DialogResult = DialogResult.OK;
                        break;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.pbShow = new PictureBox();
            this.panel1 = new Panel();
            this.lbResult = new Label();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.pbShow)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pbShow);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(304, 322);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // pbShow
            // 
            this.pbShow.BackColor = SystemColors.Window;
            this.pbShow.Dock = DockStyle.Fill;
            this.pbShow.Location = new Point(3, 17);
            this.pbShow.Name = "pbShow";
            this.pbShow.Size = new Size(298, 302);
            this.pbShow.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbShow.TabIndex = 0;
            this.pbShow.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbResult);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 322);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(304, 60);
            this.panel1.TabIndex = 1;
            // 
            // lbResult
            // 
            this.lbResult.Dock = DockStyle.Fill;
            this.lbResult.ForeColor = SystemColors.ControlText;
            this.lbResult.Location = new Point(0, 0);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new Size(304, 60);
            this.lbResult.TabIndex = 0;
            this.lbResult.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ZWSignForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(235, 242, 250);
            this.ClientSize = new Size(304, 382);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZWSignForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "指纹签名";
            this.FormClosed += new FormClosedEventHandler(this.ZWSignForm_FormClosed);
            this.Shown += new EventHandler(this.ZWSignForm_Shown);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.pbShow)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
