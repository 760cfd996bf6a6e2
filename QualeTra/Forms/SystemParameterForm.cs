/*
 * 系统维护\系统参数设置: the settings the program reads, edited and saved through
 * SystemParameterBL: the edition, screen mode, least free disk space and island of the settings
 * file; the store's appointment and birthday reminder switches and their message templates
 * ([客户名] and [项目] are filled in per message). 数据库连接 opens DBContentSetForm.
 */
using System;
using System.Windows.Forms;
using QualeTra.Base;
using WelteLor.Common;

namespace QualeTra.Forms
{
    /// <summary>
    /// 系统参数设置
    /// </summary>
    public partial class SystemParameterForm : Form
    {
        /// <summary>
        /// The position of each entry is what gets stored as OrderRemindType (0 is 不发送), so
        /// reordering or inserting entries changes the meaning of values already saved.
        /// </summary>
        private static readonly string[] OrderRemindTypes = { "不发送", "当天八点", "提前半小时", "提前一小时", "提前五分钟" };

        public SystemParameterForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it fills and selects the combo boxes that
            // call creates.
            DataInit();
        }

        private void DataInit()
        {
            cmbSoftType.Items.AddRange(new object[] { SoftTypeEnum.SINGLE, SoftTypeEnum.FOREGROUND });
            cmbShowScreen.Items.AddRange(new object[] { ShowScreenTypeEnum.NORMAL, ShowScreenTypeEnum.ENFORCE });
            cmbOrderRemind.Items.AddRange(OrderRemindTypes);

            SystemParameters p = Singleton<SystemParameterBL>.Instance.Get();
            // A stored edition that is not one of the two listed is added first; otherwise setting
            // SelectedItem on this drop-down list would leave nothing selected.
            if (!cmbSoftType.Items.Contains(p.SoftType)) cmbSoftType.Items.Add(p.SoftType);
            cmbSoftType.SelectedItem = p.SoftType;
            cmbShowScreen.SelectedItem = p.ShowScreenType;
            // NumericUpDown rejects values above Maximum, so the stored limit is capped, e.g. 2048
            // shows as 1000.
            nudLimit.Value = Math.Min(nudLimit.Maximum, p.LimitItemsNum);
            tbIsland.Text = p.IslandID;
            int iType;
            // Text that is not a number, or is outside 0 to 4, falls back to 0, e.g. "7" gives 不发送
            // and "2" gives 提前半小时.
            cmbOrderRemind.SelectedIndex = int.TryParse(p.Sms["OrderRemindType"], out iType) && iType >= 0 && iType < OrderRemindTypes.Length ? iType : 0;
            // Only the exact text "1" ticks the box; any other value leaves it unticked.
            cbBirthday.Checked = p.Sms["IsSendBirthday"] == "1";
            tbOrder80.Text = p.Sms["ContentOrderRemind80"];
            tbOrder30.Text = p.Sms["ContentOrderRemind30"];
            tbOrderHour.Text = p.Sms["ContentOrderRemindHour"];
            tbOrder5.Text = p.Sms["ContentOrderRemind5"];
            tbBirthday.Text = p.Sms["ContentBirthday"];
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // A new object is built from the controls, so every setting shown in the window is
            // written back, not just the changed ones.
            SystemParameters p = new SystemParameters
            {
                SoftType = (SoftTypeEnum)cmbSoftType.SelectedItem,
                ShowScreenType = (ShowScreenTypeEnum)cmbShowScreen.SelectedItem,
                LimitItemsNum = (uint)nudLimit.Value,
                IslandID = tbIsland.Text
            };
            // The index is saved as text, which is the form DataInit parses back.
            p.Sms["OrderRemindType"] = cmbOrderRemind.SelectedIndex.ToString();
            p.Sms["IsSendBirthday"] = cbBirthday.Checked ? "1" : "0";
            p.Sms["ContentOrderRemind80"] = tbOrder80.Text;
            p.Sms["ContentOrderRemind30"] = tbOrder30.Text;
            p.Sms["ContentOrderRemindHour"] = tbOrderHour.Text;
            p.Sms["ContentOrderRemind5"] = tbOrder5.Text;
            p.Sms["ContentBirthday"] = tbBirthday.Text;
            Singleton<SystemParameterBL>.Instance.Save(p);
            MessageBox.Show(this, "系统参数已保存；版本与显示模式在下次启动时生效。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnDB_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it.
            using (DBContentSetForm f = new DBContentSetForm())
            {
                f.StartPosition = FormStartPosition.CenterParent;
                f.ShowDialog(this);
            }
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            // Closes without calling Save, so edits made in the window are dropped.
            Close();
        }
    }
}
