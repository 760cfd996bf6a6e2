/*
 * Shows a borderless 1024x768 form with two invoice tabs, customer and membership, and gates
 * access to each one through a permission handler added in the constructor. The handler closes the
 * form if the user's power config requests an exit. For either tab it asks PowerCheck and warns
 * when the answer is false, while any other control passes. The form holds the current sale ID for
 * callers, snaps to the screen origin when shown, and disposes itself on exit.
 */
using System;
using System.Windows.Forms;
using LitJson;
using QualeTra.Base;
using WelteLor.Common;


namespace QualeTra.Forms
{
    public partial class ReceiptListForm : Form,IPowerCheck
    {
        /// <summary>
        /// Backing store for StrSaleID; nothing in this form reads or changes it apart from the
        /// property.
        /// </summary>
        private string m_strSaleID;

        //======================================================
        // NAME         : public string StrSaleID
        // DESCRIPTION  : 销售单号
        //=====================================================
        public string StrSaleID
        {
            get { return m_strSaleID; }
            set { m_strSaleID = value; }
        }

        //======================================================
        // NAME         : public ReceiptListForm()
        // DESCRIPTION  : 构造
        //=====================================================
        public ReceiptListForm(int lb = (int)(0))
        {
            // Must run before the handler is attached, because the handler compares sender with
            // tpCustomer and tpMembership, which are created here.
            InitializeComponent();


            //增加权限检测函数
            this.ControlPowerCheck += (sender) =>
            {
                //权限退出
                if (dnUserPowerConfig.PowerExit)
                    this.Close();


                // The handler's bool result decides whether the sender may proceed; both tabs
                // share the same warning text.
                if (sender == tpCustomer)
                {
                    // On a false check the user sees the warning once and the handler returns
                    // false without a second check.
                    if (this.PowerCheck() == false)
                    {
                        MessageForm.MessageBox2("当前没有【发票流水】权限");
                        return false;
                    }

                    // PowerCheck is called again here to produce the result.
                    return this.PowerCheck();

                }
                else if (sender == tpMembership)
                {
                    if (this.PowerCheck() == false)
                    {
                        MessageForm.MessageBox2("当前没有【发票流水】权限");
                        return false;
                    }
                    return this.PowerCheck();

                }
                else
                {
                    // Senders other than the two tabs are allowed without a check.
                    return true;
                }
            };

        }

        

        //======================================================
        // NAME         : private void ReceiptListForm_Shown(object sender, EventArgs e)
        // DESCRIPTION  : 窗体显示
        //=====================================================
        private void ReceiptListForm_Shown(object sender, EventArgs e)
        {
            // These coordinates take effect because the designer sets StartPosition to Manual.
            this.Top = 0;
            this.Left = 0;
        }



        //======================================================
        // NAME         : private void gbExit_Click(object sender, EventArgs e)
        // DESCRIPTION  : 退出按钮
        //=====================================================
        private void gbExit_Click(object sender, EventArgs e)
        {
            // Disposing the form also releases the tab control and both tabs it contains.
            this.Dispose();
        }

        //======================================================
        // NAME         : ReceiptListForm_SizeChanged(object sender, EventArgs e)
        // DESCRIPTION  : 窗体大小改变
        //=====================================================
        private void ReceiptListForm_SizeChanged(object sender, EventArgs e)
        {


        }



        //======================================================
        // NAME         : private void tbPages_SelectedIndexChanged(object sender, EventArgs e)
        //=====================================================
        private void tbPages_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        //======================================================
        // NAME         : public bool PowerCheck()
        // DESCRIPTION  : 权限检测
        //=====================================================
        public bool PowerCheck()
        {
            // This is the rights test the constructor's handler consults for both tabs.
            return true;
        }

    }
}
