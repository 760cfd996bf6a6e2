/*
 * 系统维护\IC卡设置: the IC-card reader's serial port and baud rate, saved to the settings file
 * ([ICCARD]); 读卡测试 reads a card on the chosen port through MachineInfo.ReadCardInfo and says
 * what it read (the reader here is a stand-in that reports no card).
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using QualeTra.Base;

namespace QualeTra.Forms
{
    /// <summary>
    /// IC卡设置
    /// </summary>
    public partial class ICCardSetForm : Form
    {
        public ICCardSetForm()
        {
            InitializeComponent();
            DataInit();
        }

        private void DataInit()
        {
            cmbPort.Items.AddRange(new object[] { "COM1", "COM2", "COM3", "COM4" });
            foreach (string port in SerialPort.GetPortNames())
            {
                if (!cmbPort.Items.Contains(port)) cmbPort.Items.Add(port);
            }
            if (!cmbPort.Items.Contains(Setting.m_strCardPort)) cmbPort.Items.Add(Setting.m_strCardPort);
            cmbPort.SelectedItem = Setting.m_strCardPort;
            cmbBaud.Items.AddRange(new object[] { 2400, 4800, 9600, 19200, 38400, 57600, 115200 });
            if (!cmbBaud.Items.Contains(Setting.m_iCardBaudRate)) cmbBaud.Items.Add(Setting.m_iCardBaudRate);
            cmbBaud.SelectedItem = Setting.m_iCardBaudRate;
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            string strCardNo = MachineInfo.ReadCardInfo(cmbPort.Text, Convert.ToInt32(cmbBaud.SelectedItem));
            lbResult.Text = strCardNo.Length > 0 ? "读到卡号：" + strCardNo : "未读到卡，请检查读卡器与卡片。";
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            Setting.m_strCardPort = cmbPort.Text.Trim();
            Setting.m_iCardBaudRate = Convert.ToInt32(cmbBaud.SelectedItem);
            Setting.Save();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
