/*
 * Shows, read-only, nine amounts describing how a member's money was paid or used, each as a
 * ready-made string in its own label. The constructor builds the controls, stores the
 * MoneyUsedTypeEnum value and fills every label through DataInit. Only after that does it relabel
 * the donation row and, for Donate, hide the debt row. Nothing is calculated or saved here: OK
 * just sets DialogResult to OK, and Exit closes the form.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using WelteLor;
using WelteLor.Controls;

using System.Management;




namespace QualeTra.Forms
{
    /// <summary>
    /// 大化會員基礎資料管理
    /// </summary>
    public partial class HyMoneyUsedInfoForm : Form
    {
        /// <summary>
        /// 類型
        /// </summary>
        MoneyUsedTypeEnum m_emUsedType;

        /// <summary>
        /// Designer container for components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbCardDes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbDonateDes;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbCash;
        private System.Windows.Forms.Label lbDebt;
        private System.Windows.Forms.Label lbDonate;
        private System.Windows.Forms.Label lbCard;
        private System.Windows.Forms.Label lbBank;
        private System.Windows.Forms.Label lbTG;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lbZFB;
        private System.Windows.Forms.Label lbWX;
        private System.Windows.Forms.Label lbQT;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;

        /// <summary>
        /// InitializeComponent must run first, because DataInit and the type check write to label
        /// fields that are null until the controls are created.
        /// </summary>
        public HyMoneyUsedInfoForm(MoneyUsedTypeEnum emUsedType,
         string strCash, string strBank, string strWX, string strZFB, string strTG, string strQT, string strCard,
            string strDonate, string strDebt)
        {
            InitializeComponent();

            m_emUsedType = emUsedType;

            DataInit(strCash, strBank, strWX, strZFB, strTG, strQT, strCard, strDonate, strDebt);


            // With Donate, the donation caption reads as goods, and both the debt caption label9
            // and its value lbDebt are hidden. Every other type keeps the debt row and captions
            // the donation as an amount.
            if (m_emUsedType == MoneyUsedTypeEnum.Donate)
            {
                lbDonateDes.Text = "捐贈物品：";

                label9.Visible = false;
                lbDebt.Visible = false;
            }
            else
            {
                lbDonateDes.Text = "捐贈金額：";
            }
        }

        /// <summary>
        /// Copies each argument into its label in parameter order. Every parameter is a string, so
        /// a caller that swaps two arguments still compiles and simply shows the values in the
        /// wrong rows.
        /// </summary>
        private void DataInit(string strCash, string strBank, string strWX, string strZFB, string strTG, string strQT, string strCard,
            string strDonate, string strDebt)
        {
            lbCash.Text = strCash;
            lbBank.Text = strBank;
            lbWX.Text = strWX;
            lbZFB.Text = strZFB;
            lbTG.Text = strTG;
            lbQT.Text = strQT;
            lbCard.Text = strCard;
            lbDonate.Text = strDonate;
            lbDebt.Text = strDebt;
        }

        #region 保存數據

        /// <summary>
        ///  退出編輯
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 保存數據
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult is the only effect; on a form opened with ShowDialog this
            // closes it and hands OK back to the caller.
            this.DialogResult = DialogResult.OK;
        }


        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
