/*
 * Runs a confirmed reset of local delivery and sales distribution records, then calls the cloud
 * delivery manager according to the checked radio button. The constructor first builds the
 * controls and then runs ControlManager, which clears every mode button and shows the store list.
 * On the OK click, the mode is checked first, then the user confirms, then four deletes run as one
 * batch. Only if that batch succeeds is the chosen sync call made, either once or once per checked
 * store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QualeTra.Base;
using WelteLor.Common;
using WelteLor.Controls;
using XMessageBox = WelteLor.Classes.MessageBoxEx;

namespace QualeTra.Forms
{
    public partial class DBInitializeForm : Form
    {
        public DBInitializeForm()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because ControlManager reads groupBox1's child
            // controls.
            DataInit();
        }

        private void DataInit()
        {
            ControlManager();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // Either condition opens the reset path: the cloud delivery mode, or a config path
            // containing "Frame5_Add".
            if (Config.SysSet.JYWmsFoodMode != JYWmsFoodEnum.YunPeiSong && !Config.SysSet.ShortconfigPath.Contains("Frame5_Add"))
                XMessageBox.Show ("不是对接云配送模式,无需初始化数据！" , "提 示");
            else
            {
                if (XMessageBox.Show ("数据初始化操作，将会造成本地配送数据的丢失，是否继续？" , "提 示" , MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // CmdText is a shared static list, so it is cleared first; any commands left
                    // in it would otherwise run in this batch too.
                    DataSource.DataSource.CmdText.Clear ();
                    DataSource.DataSource.CmdText.Add (SQLConvert.ConvertToSQL ("delete from Sv_Yh_Distribution"));
                    DataSource.DataSource.CmdText.Add (SQLConvert.ConvertToSQL ("delete from SV_XS_Distribution"));
                    DataSource.DataSource.CmdText.Add (SQLConvert.ConvertToSQL ("delete from Sv_Yh_DistributionLog"));
                    DataSource.DataSource.CmdText.Add (SQLConvert.ConvertToSQL ("delete from SV_XS_DistributionLog"));

                    int ret = DataSource.DataSource.Execute (DataSource.DataSource.CmdText , System.Data.CommandType.Text , "Set_Act");
                    // A failed delete batch skips every sync call and shows only the failure
                    // message.
                    if (RETURN.SUCCESS == ret)
                    {
                        //初始化
                        if (rb1.Checked)
                        {
                            JYWebSide.JYWmsFoodManager.LoadJYWmsFoodSVBangDing ();
                        }
                        else if (rb2.Checked)         //同店铺ID清空
                        {
                            JYWebSide.JYWmsFoodManager.LoadJYWmsFoodSVQingKong ();
                        }
                        else
                        {
                            //下发总店，同时下发门店
                            if (rb5.Checked)
                            {
                                // This is the same upload call used for each store below, but here
                                // it is passed null instead of a store's Tag.
                                int rets = JYWebSide.JYWmsFoodManager.LoadJYWmsFoodSVShangChuan (null);
                                if (rets != RETURN.SUCCESS)
                                {
                                    XMessageBox.Show ("数据初始化失败" , "提 示");
                                    return;
                                }
                            }
                            else if (rb6.Checked)
                            {       //下发总店
                                // OfType keeps only JYCheckedItem entries, and ToList takes a
                                // snapshot of the list before the calls start.
                                List<JYCheckedItem> s = clbBranch.Items.OfType<JYCheckedItem> ().ToList ();

                                int ret1 = 0;
                                foreach (JYCheckedItem item in s)
                                {
                                    if (item.Checked == false)
                                        continue;

                                    ret1 = JYWebSide.JYWmsFoodManager.LoadJYWmsFoodSVShangChuan (item.Tag);

                                    if (ret1 != RETURN.SUCCESS)
                                    {
                                        // Answering No stops the remaining stores. Answering Yes
                                        // moves on to the next checked store.
                                        if (XMessageBox.Show ("同步下发门店____" + item.ToString () + "____写入到SVR_Web_JYWmsFood_DataExchangeDate时失败是否继续同步其他门店数据？" , "提 问" , MessageBoxButtons.YesNo) == DialogResult.No)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                            else if (rb7.Checked)           //同时下发
                            {
                                List<JYCheckedItem> s = clbBranch.Items.OfType<JYCheckedItem> ().ToList ();
                                int ret1 = 0;

                                foreach (JYCheckedItem item in s)
                                {
                                    if (item.Checked == false)
                                        continue;

                                    ret1 = JYWebSide.JYWmsFoodManager.LoadJYWmsFoodSVShangChuan (item.Tag);

                                    if (ret1 != RETURN.SUCCESS)
                                    {
                                        if (XMessageBox.Show ("同步下发门店____" + item.ToString () + "____写入到SVR_Web_JYWmsFood_DataExchangeDate时失败是否继续同步其他门店数据？" , "提 问" , MessageBoxButtons.YesNo) == DialogResult.No)
                                        {
                                            break;
                                        }
                                    }
                                }
                                //当系统下发不成功时可以先同步门店
                                int ret2 = JYWebSide.JYWmsFoodManager.LoadJYWmsFoodSVShangChuan (null);       //下发总店。同时下发门店
                                if (ret2 != RETURN.SUCCESS)
                                {
                                    XMessageBox.Show ("数据初始化失败" , "提 示");
                                    return;
                                }
                            }
                        }

                        // If rb0, rb3 or rb4 is chosen, or no button is checked, no branch above
                        // matches, and the deletes are the only work done before this message.
                        XMessageBox.Show ("数据初始化完成" , "提 示");
                    }
                    else
                    {
                        XMessageBox.Show ("数据初始化失败" , "提 示");
                    }
                }
            }
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            // Setting Cancel before Close lets a caller of ShowDialog see that the dialog was
            // dismissed.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
 
        private void RedioButton_CheckedChanged(object sender,EventArgs e)
        {
        }

        private void ControlManager()
        {
            // The designer hides this group, so the store list only appears after this line.
            gbBranchs.Visible=true;

            foreach (Control c in groupBox1.Controls)
            {
                (c as RadioButton).Checked =false;
                // A child is enabled and checked only if its Name equals true.ToString(), which is
                // "True".
                if (c.Name == true.ToString())
                {
                    c.Enabled = true;
                    (c as RadioButton).Checked = true;
                }
            }
            // The designer sets StartPosition to Manual after CenterParent, and the later value
            // wins, so the form is centred here by hand.
            this.CenterToParent();
        }
    }
}
