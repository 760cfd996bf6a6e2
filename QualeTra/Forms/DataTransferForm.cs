/*
 * Shows a backup-in-progress label whose counter a one-second timer advances, and lets the user
 * ask to stop through a confirmation dialog. The stop request is a flag that the background
 * worker's DoWork handler reads before it calls CheckIsSuccess, and when the worker completes the
 * form closes itself. The Shown handler starts the background worker and swallows any exception.
 */
using QualeTra.Base;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace QualeTra.Forms
{
    /// <summary>
    /// 数据备份移交
    /// </summary>
    public partial class DataTransferForm : Form
    {
        /// <summary>
        /// Seconds shown in the label; the post-increment means the constructor displays 0 and the
        /// first tick displays 1.
        /// </summary>
        int m_iSeconds = 0;
        /// <summary>
        /// Set by the stop button after confirmation and read by bWork_DoWork, which then cancels
        /// instead of checking the result.
        /// </summary>
        bool m_isStop = false;
        bool m_bShowSuccess = true;
        public DataTransferForm(bool bShowSuccess = true)
        {
            InitializeComponent();
            m_bShowSuccess = bShowSuccess;
            lbDes.Text = string.Format("正在备份数据({0})...", m_iSeconds++);
            tTime.Interval = 1000;
            tTime.Start();
        }

        private void tTime_Tick(object sender, EventArgs e)
        {
            lbDes.Text = string.Format("正在备份数据({0})...", m_iSeconds++);
        }

        private void DataTransferForm_Shown(object sender, EventArgs e)
        {
            try
            {
                bWork.RunWorkerAsync();
            }
            catch { }
        }

        void DBtransfer()
        {
            try
            {
                tTime.Stop();
            }
            catch { }
            CheckIsSuccess();
            try
            {
                Close();
            }
            catch { }

        }

        /// <summary>
        /// 检查数据是否已移交:把数据交给云端上传客户端,显示其回答(m_bShowSuccess 时)
        /// </summary>
        bool CheckIsSuccess()
        {
            string strAnswer;
            bool bSuccess = new WelteLor.UploadClient.CloudUploadClient().Upload(DXCClientCommon.IndustryType.ToString(), Setting.m_strDatabase, 0, out strAnswer);
            if (m_bShowSuccess)
            {
                MessageBox.Show(bSuccess ? "数据备份移交成功" : "数据备份移交未完成：" + strAnswer, "提示");
            }
            return bSuccess;
        }

        void ExcsProgress(FTPProgressEventArgs eArgs)
        {
            // Only a progress value of exactly 100 changes the label; any other value does
            // nothing.
            if (eArgs.Progress == 100)
            {
                lbDes.Text = "数据备份完成";
                System.Threading.Thread.Sleep(1000);
                return;
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // The flag is set only when the user answers Yes; No leaves the worker running as
            // before.
            if (DialogResult.Yes == MessageBox.Show("确定要停止备份吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                m_isStop = true;
            }
        }

        private void bWork_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void bWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // The loop body runs at most once: it either returns as cancelled or breaks after
            // CheckIsSuccess.
            while (true)
            {
                if (m_isStop)
                {
                    tTime.Stop();
                    // Marks the run as cancelled, so RunWorkerCompleted sees Cancelled as true.
                    e.Cancel = true;
                    return;
                }
                CheckIsSuccess();
                break;
            }
        }

        /// <summary>
        /// Runs after DoWork whether or not it was cancelled, so the form closes in both cases.
        /// </summary>
        private void bWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                Close();
            }
            catch { }
        }
    }
}
