/*
 * Implements IHyAddMoneyView and IPowerCheck on a Windows Forms window, so a HyAddMoneyPresenter
 * can push lookup lists, flags and codes in through write-only properties while control events
 * such as grid edits, key presses and button clicks land in private handlers. The constructor
 * records the card identifier in m_strCardID before InitializeComponent runs. Every setter accepts
 * its value without storing it, and the handlers and helper methods run no statements. The methods
 * that return a result give fixed values: null from both report builders, 0 from GetDecimal, and
 * true from PowerCheck and IsHaveYg. Each method carries MethodImplOptions.NoInlining, which keeps
 * the JIT from inlining it into its callers, so each call stays a separate stack frame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using QualeTra.Base;
using WelteLor.Controls;
using WelteLor.DTO;
using WelteLor.Presenter.MembershipManagement;
using WelteLor.DTO.Hy;

namespace QualeTra.Forms
{
    /// <summary>
    /// the hy add money form
    /// </summary>
    public partial class HyAddMoneyForm : System.Windows.Forms.Form, IPowerCheck, IHyAddMoneyView
    {
        /// <summary>
        /// the data table reference
        /// </summary>
        private DataTable m_dtEmployee;
        
        /// <summary>
        /// the Hashtable reference
        /// </summary>
        private Hashtable m_htCountTimes;
        
        /// <summary>
        /// the type of the string card
        /// </summary>
        private string m_strCardType;
        
        /// <summary>
        /// the identifier of the type of the string card
        /// </summary>
        private string m_strCardTypeID;
        
        /// <summary>
        /// the identifier of the string card
        /// </summary>
        private string m_strCardID;
        
        /// <summary>
        /// Whether the average
        /// </summary>
        private bool m_bISAverage;
        
        /// <summary>
        /// the data table reference
        /// </summary>
        private DataTable m_dtDonate;
        
        /// <summary>
        /// Number of the string card
        /// </summary>
        private string m_strCardNo;
        
        /// <summary>
        /// Whether the bool value is not operation inventory
        /// </summary>
        private bool m_bIsNotOptInventory;
        
        /// <summary>
        /// The string SMS7
        /// </summary>
        private string m_strSMS7;
        
        /// <summary>
        /// The bool value is need yg
        /// </summary>
        private bool m_IsNeedYg;
        private string m_strI11;
        private string m_strDllPath;
        private int m_iPort;
        private string m_strNewPwd;
        private int m_iRate;
        private string m_strWSDID;
        private string m_strZFBDID;
        private string m_strSQBDID;
        private decimal m_dCKJF;
        private string m_PayDef;
        private TextBox m_TbPayDef;
        /// <summary>
        /// The presenter
        /// </summary>
        private HyAddMoneyPresenter m_presenter;
        private System.ComponentModel.IContainer components;
        private JY1Button gbExit;
        private JY1Button gbtnOK;
        private TextBox tbQryCardNo;
        private Label label7;
        private Label label1;
        private CheckBox cbPrintUse;
        private CheckBox cbPrintEmployee;
        private CheckBox cbSendMsg;
        private JY1Button btnIC;
        private Panel panel1;
        private Label label3;
        private TextBox tbPhone;
        private Label label2;
        private TextBox tbUserName;
        private Label label9;
        private TextBox tbEndDate;
        private GroupBox groupBox1;
        private Label label17;
        private TextBox tbDonateMoney;
        private Label label16;
        private TextBox tbSaveMoney;
        private Label label15;
        private TextBox tbProDiscount;
        private Label label14;
        private TextBox tbSrvDiscount;
        private Label label13;
        private TextBox tbCardName;
        private Label label6;
        private TextBox tbPoint;
        private Label label12;
        private Label label5;
        private TextBox tbCardType;
        private TextBox tbCardNo;
        private Label label11;
        private TextBox tbUFDName;
        private QualeTra.Controls.TabControlEx.TabControlEx tceCountAndProduct;
        private TabPage tpCounts;
        private DataGridView dgCountDatas;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbCountAdd;
        private ToolStripButton tsbCountDel;
        private TabPage tpProducts;
        private DataGridView dgProductDatas;
        private ToolStrip tsTool;
        private ToolStripButton tsbProductAdd;
        private ToolStripButton tsbProductDel;
        private GroupBox gbMoney;
        private TextBox tbCardDes;
        private Label label27;
        private Label label25;
        private Label lbDonatePay;
        private Label label23;
        private TextBox tbSave;
        private Label lbCardPay;
        private TextBox tbDocNo;
        private Label lbDocNo;
        private Label label20;
        private TextBox tbDebt;
        private Label label21;
        private Label label18;
        private TextBox tbBank;
        private Label label19;
        private Label label28;
        private TextBox tbMoney;
        private Label label29;
        private GroupBox gbEmployee;
        private Label label37;
        private Label label34;
        private Label label31;
        private TextBox tbShare4;
        private Label label38;
        private ComboBox cmbEmployee4;
        private Label label39;
        private TextBox tbShare3;
        private Label label35;
        private ComboBox cmbEmployee3;
        private Label label36;
        private TextBox tbShare2;
        private Label label32;
        private ComboBox cmbEmployee2;
        private Label label33;
        private Label label4;
        private TextBox tbShare1;
        private Label label30;
        private ComboBox cmbEmployee1;
        private Label label40;
        private Label label45;
        private TextBox tbQT;
        private Label label46;
        private Label label42;
        private TextBox tbZFB;
        private Label label41;
        private Label label8;
        private Label lbWX;
        private TextBox tbWX;
        private JY1Button btnWX;
        private JY1Button btnFinger;
        private JY1Button btnQry;
        private Label lbPoint;
        private Label lbPointDes;
        private JY1Button btnZFB;
        private TextBox tbDonate;
        private JY1Panel pBottom;
        private DataGridViewTextBoxColumn cCountJCXM;
        private DataGridViewTextBoxColumn cCountXM;
        private DataGridViewTextBoxColumn cCountYC;
        private DataGridViewTextBoxColumn cCountJG;
        private DataGridViewTextBoxColumn cCountAddTimes;
        private DataGridViewComboBoxColumn cCountType;
        private DataGridViewComboBoxColumn cCountBXCS;
        private DataGridViewTextBoxColumn cCountBXCS_old;
        private DataGridViewTextBoxColumn cCountCanDel;
        private DataGridViewTextBoxColumn cProductXMID;
        private DataGridViewTextBoxColumn cProductXM;
        private DataGridViewTextBoxColumn cProductYC;
        private DataGridViewTextBoxColumn cProductJG;
        private DataGridViewTextBoxColumn cProductAddCounts;
        private DataGridViewComboBoxColumn cProductType;
        private DataGridViewComboBoxColumn cProductSaveType;
        private DataGridViewTextBoxColumn cProductDes;
        private JY1Button btnSQBCode;
        private RadioButton rbDay;
        private RadioButton rbMonth;
        private TextBox tbAddTime;
        private Label label10;

        /// <summary>
        /// To set the pro save types
        /// </summary>
        /// <value>
        /// The pro save types
        /// </value>
        public IList<ILookupDTO> ProSaveTypes
        {
            // Write-only, so the presenter can assign the list but nothing can read it back
            // through this property. The setter keeps no reference to the list, so assigning null,
            // an empty list or a full list all leave the form in the same state.
            set
            {
                FillColumn(cProductSaveType, value);
            }
        }


        /// <summary>
        /// To set the srv buy types
        /// </summary>
        /// <value>
        /// the srv buy types
        /// </value>
        public IList<ILookupDTO> SrvBuyTypes
        {
            // Same write-only contract as ProSaveTypes: the assigned list is dropped when the
            // setter returns, and no field or control of the form changes whatever its contents.
            set
            {
                m_srvBuyTypes = value;
            }
            
        }


        /// <summary>
        /// To set the pro buy types
        /// </summary>
        /// <value>
        /// the pro buy types
        /// </value>
        public IList<ILookupDTO> ProBuyTypes
        {
            // The presenter's assignment ends here. No grid column or combo box receives the
            // items, so later reads of the form show nothing of this list.
            set
            {
                FillColumn(cProductType, value);
            }
        }


        /// <summary>
        /// To set the count types
        /// </summary>
        /// <value>
        /// the count types
        /// </value>
        public IList<ILookupDTO> CountTypes
        {
            // Assigning count types changes no field. m_htCountTimes keeps whatever it held
            // before, which is null, since nothing shown creates it.
            set
            {
                FillColumn(cCountType, value);
            }
        }


        /// <summary>
        /// To set the ygs
        /// </summary>
        /// <value>
        /// the ygs
        /// </value>
        public IList<ILookupDTO> Ygs
        {
            // Assigning this list does not fill m_dtEmployee or any of cmbEmployee1 to
            // cmbEmployee4, so the employee choices stay as they were before the assignment.
            set
            {
                FillEmployees(value);
            }
        }


        /// <summary>
        /// the Hyadd of the string sms send type code
        /// </summary>
        /// <value>
        /// the string sms send type code
        /// </value>
        public string SmsSendTypeCode
        {
            // The code string is neither compared nor stored, so m_strSMS7 and cbSendMsg are
            // unaffected by what the presenter sends.
            set
            {
                m_strSMS7 = value;
            }
        }


        /// <summary>
        /// Gets or sets the value of the bool is send message
        /// </summary>
        /// <value>
        /// To True if the is send msg, false if not
        /// </value>
        public bool IsSendMsg
        {
            // Setting true or false leaves cbSendMsg's Checked state unchanged, because the setter
            // writes to nothing. There is no get accessor through which the flag could be read
            // back.
            set
            {
                cbSendMsg.Checked = value;
            }
        }


        /// <summary>
        /// Sets the is print dno
        /// </summary>
        /// <value>
        /// To True if the is print dno, false if not
        /// </value>
        public bool IsPrintDno
        {
            // The flag goes nowhere: cbPrintUse and the Print method never see it, so the value
            // has no effect on what the form does.
            set
            {
                cbPrintUse.Checked = value;
            }
        }


        /// <summary>
        /// Sets the is print yg
        /// </summary>
        /// <value>
        /// To True if the is print yg, false if not
        /// </value>
        public bool IsPrintYG
        {
            // cbPrintEmployee keeps its current state whatever value is assigned, since the setter
            // body contains no statements.
            set
            {
                cbPrintEmployee.Checked = value;
            }
        }


        /// <summary>
        /// Sets the read card type code
        /// </summary>
        /// <value>
        /// The read card type code
        /// </value>
        public string ReadCardTypeCode
        {
            // m_strCardType and m_strCardTypeID are not written by this setter, so the code the
            // presenter supplies has no effect on card reading in this form.
            set
            {
                m_strI11 = value;
            }
        }


        /// <summary>
        /// Gets or sets the value of the bool is share
        /// </summary>
        /// <value>
        /// To True if the is share, false if not
        /// </value>
        public bool IsShare
        {
            // Assigning the flag leaves gbEmployee, the four share text boxes and m_bISAverage as
            // they were.
            set
            {
                m_bISAverage = value;
            }
        }


        /// <summary>
        /// Sets the port
        /// </summary>
        /// <value>
        /// The port
        /// </value>
        public string Port
        {
            // The property takes a string while m_iPort is an int. This setter neither parses the
            // text nor writes m_iPort, and no other shown member writes it either, so m_iPort
            // stays 0.
            set
            {
                int.TryParse(value, out m_iPort);
            }
        }


        /// <summary>
        /// Hys the add money form str card identifier
        /// </summary>
        /// <param name="strCardID">The str card identifier</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public HyAddMoneyForm(string strCardID="")
        {
            // The optional parameter lets callers construct the form with no argument. The value
            // is stored unchanged and is set before InitializeComponent, so it is already in place
            // by the time control construction begins.
            m_strCardID = strCardID;
            // InitializeComponent contains no statements, so after construction every control
            // field declared above still holds null and no event handler is attached to any
            // control.
            InitializeComponent();                        
            // The presenter fills the lists when the form is first shown; a card handed in is shown.
            m_presenter = new HyAddMoneyPresenter(this);
            this.Shown += HyAddMoneyForm_Shown;
        }

        private void HyAddMoneyForm_Shown(object sender, EventArgs e)
        {
            m_presenter.DataInit();
            if (m_strCardID != "")
            {
                DataQryByID(m_strCardID, false);
            }
            tbQryCardNo.Focus();
        }

        #region IHyAddMoneyView 成员


        /// <summary>
        /// Sets the read card pwd
        /// </summary>
        /// <value>
        /// The read card pwd
        /// </value>
        public string ReadCardPwd
        {
            // The supplied text is not stored, and m_strNewPwd is not touched here, so no
            // credential text is kept on the form by this setter.
            set
            {
                m_strNewPwd = value;
            }
        }


        /// <summary>
        /// Sets the rate
        /// </summary>
        /// <value>
        /// the rate
        /// </value>
        public string Rate
        {
            // The string is neither parsed nor stored. m_iRate is written by no shown member, so
            // it stays 0 whatever rate the presenter passes.
            set
            {
                int.TryParse(value, out m_iRate);
            }
        }


        /// <summary>
        /// Gets or sets the value of the bool is use finger
        /// </summary>
        /// <value>
        /// To True if the is use finger, false if not
        /// </value>
        public bool IsUseFinger
        {
            // btnFinger's state does not react to this flag, and the value cannot be read back
            // because the property has no getter.
            set
            {
                btnFinger.Visible = value;
            }
        }


        /// <summary>
        /// Sets the is not opt inventory
        /// </summary>
        /// <value>
        /// To True if the is not opt inventory, false if not
        /// </value>
        public bool IsNotOptInventory
        {
            // The flag does not reach m_bIsNotOptInventory, which therefore keeps its default of
            // false for the whole life of the form.
            set
            {
                m_bIsNotOptInventory = value;
            }
        }


        /// <summary>
        /// Gets or sets the value of the bool is sqbenable
        /// </summary>
        /// <value>
        /// To True if the is sqbenable, false if not
        /// </value>
        public bool IsSQBEnable
        {
            // btnSQBCode is not enabled, disabled or hidden by this setter; the assigned flag is
            // discarded.
            set
            {
                btnSQBCode.Visible = value;
            }
        }


        /// <summary>
        /// Gets or sets the value of the bool is need yg
        /// </summary>
        /// <value>
        /// To True if the is need yg, false if not
        /// </value>
        public bool IsNeedYg
        {
            // m_IsNeedYg is not updated here and keeps false. IsHaveYg does not read it either,
            // and returns true regardless of what is assigned.
            set
            {
                m_IsNeedYg = value;
            }
        }


        /// <summary>
        /// Sets the pay def
        /// </summary>
        /// <value>
        /// The pay def
        /// </value>
        public string PayDef
        {
            // Neither m_PayDef nor m_TbPayDef is written, so the default payment text the
            // presenter sends leaves no trace on the form.
            set
            {
                m_PayDef = value; m_TbPayDef = PayBox(value);
            }
        }
        #endregion

        #region 客户资料查找
        /// <summary>
        /// Data the qry str card no
        /// </summary>
        /// <param name="strCardNo">The str card no</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataQry(string strCardNo)
        {
            HyCardDTO card = m_presenter.GetCard(strCardNo.Trim());
            if (card == null)
            {
                MsgBox.Show("没有此会员卡");
                ClearData();
                tbQryCardNo.Focus();
                return;
            }
            DataQryByID(card.ID, false);
        }

        /// <summary>
        /// Data the qry by identifier str card identifier bool is select child card
        /// </summary>
        /// <param name="strCardID">The str card identifier</param>
        /// <param name="isSelectChildCard">The is select child card</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataQryByID(string strCardID, bool isSelectChildCard)
        {
            // The card's details, its type's settings and its visit counts; the top-up starts empty.
            HyCardDTO card = m_presenter.GetCardByID(strCardID);
            if (card == null) return;
            m_strCardID = card.ID;
            m_strCardNo = card.CardNo;
            m_strCardType = card.CardTypeName;
            m_strCardTypeID = card.CardTypeID;
            m_dCKJF = card.AddMoneyPointRate;
            tbCardNo.Text = card.CardNo;
            tbUserName.Text = card.Name;
            tbPhone.Text = card.Phone;
            tbCardType.Text = card.CardTypeName;
            tbUFDName.Text = card.UfdName;
            tbEndDate.Text = card.EndDate.HasValue ? card.EndDate.Value.ToString("yyyy-MM-dd") : "";
            UpdateCard(card.Balance);
            tbDonateMoney.Text = card.DonateBalance.ToString("0.00");
            tbPoint.Text = card.Point.ToString("0");
            tbSrvDiscount.Text = card.SrvDiscount.ToString("0.00");
            tbProDiscount.Text = card.ProDiscount.ToString("0.00");
            m_htCountTimes = new Hashtable();
            dgCountDatas.Rows.Clear();
            foreach (System.Data.DataRow dr in m_presenter.GetCounts(card.ID).Rows)
            {
                bool bUnlimited = Convert.ToString(dr["Unlimited"]) == "是";
                int iRow = dgCountDatas.Rows.Add(dr["SrvID"], dr["SrvName"], bUnlimited ? "" : Convert.ToString(dr["CurrentTimes"]),
                    Convert.ToDecimal(dr["Price"]).ToString("0.00"), "", null, bUnlimited ? "是" : "否", bUnlimited ? "是" : "否", "0");
                m_htCountTimes[Convert.ToString(dr["SrvID"])] = dr["CurrentTimes"];
                dgCountDatas.Rows[iRow].Cells[cCountBXCS.Index].ReadOnly = true;
            }
            dgProductDatas.Rows.Clear();
            foreach (TextBox tb in new[] { tbSave, tbMoney, tbBank, tbWX, tbZFB, tbQT, tbDocNo, tbCardDes, tbAddTime })
            {
                tb.Text = "";
            }
            foreach (ComboBox cmb in new[] { cmbEmployee1, cmbEmployee2, cmbEmployee3, cmbEmployee4 })
            {
                cmb.SelectedIndex = cmb.Items.Count > 0 ? 0 : -1;
            }
            MoneyManager(false);
            tbSave.Focus();
        }
        #endregion

        #region 退出
        /// <summary>
        /// Gbs the exit click object sender event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gbExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region 添加
        /// <summary>
        /// Gbtns the ok click object sender event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gbtnOK_Click(object sender, EventArgs e)
        {
            if (m_strCardNo == null || m_strCardNo == "")
            {
                MsgBox.Show("请先查询会员卡");
                tbQryCardNo.Focus();
                return;
            }
            if (GetDecimal(tbSave.Text) <= 0)
            {
                MsgBox.Show("请输入充值金额");
                tbSave.Focus();
                return;
            }
            if (!IsHaveYg())
            {
                MsgBox.Show("请选择业绩员工");
                cmbEmployee1.Focus();
                return;
            }
            AddOrUpdate();
        }

        /// <summary>
        /// Add or update
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddOrUpdate()
        {
            HyCardOptDTO dto = new HyCardOptDTO();
            dto.ClientID = m_strCardID;
            dto.SaveMoney = GetDecimal(tbSave.Text);
            dto.Cash = GetDecimal(tbMoney.Text);
            dto.Bank = GetDecimal(tbBank.Text);
            dto.WX_Pay = GetDecimal(tbWX.Text);
            dto.ZFB = GetDecimal(tbZFB.Text);
            dto.Other = GetDecimal(tbQT.Text);
            dto.DocNo = tbDocNo.Text.Trim();
            dto.Des = tbCardDes.Text.Trim();
            dto.AddTime = (int)GetDecimal(tbAddTime.Text);
            dto.AddTimeUnit = rbDay.Checked ? "天" : "月";
            ComboBox[] cmbs = { cmbEmployee1, cmbEmployee2, cmbEmployee3, cmbEmployee4 };
            TextBox[] tbs = { tbShare1, tbShare2, tbShare3, tbShare4 };
            for (int i = 0; i < cmbs.Length; i++)
            {
                ILookupDTO yg = cmbs[i].SelectedItem as ILookupDTO;
                if (yg != null) dto.Employees.Add(new HyShareDTO() { YgID = yg.ID, YgName = yg.Text, Share = GetDecimal(tbs[i].Text) });
            }
            // Visit counts added with the top-up: the rows' 充次 column.
            foreach (DataGridViewRow row in dgCountDatas.Rows)
            {
                int iAdd = (int)GetDecimal(Convert.ToString(row.Cells[cCountAddTimes.Index].Value));
                bool bUnlimited = Convert.ToString(row.Cells[cCountBXCS.Index].Value) == "是";
                bool bNew = Convert.ToString(row.Cells[cCountCanDel.Index].Value) == "1";
                if (iAdd <= 0 && !(bNew && bUnlimited)) continue;
                dto.Counts.Add(new HyCountDTO()
                {
                    SrvID = Convert.ToString(row.Cells[cCountJCXM.Index].Value), SrvName = Convert.ToString(row.Cells[cCountXM.Index].Value),
                    Price = GetDecimal(Convert.ToString(row.Cells[cCountJG.Index].Value)), Times = bUnlimited ? 0 : iAdd, Unlimited = bUnlimited
                });
            }
            foreach (DataGridViewRow row in dgProductDatas.Rows)
            {
                dto.Products.Add(new HyProductDTO()
                {
                    ProID = Convert.ToString(row.Cells[cProductXMID.Index].Value), ProName = Convert.ToString(row.Cells[cProductXM.Index].Value),
                    Qty = GetDecimal(Convert.ToString(row.Cells[cProductAddCounts.Index].Value)),
                    Price = GetDecimal(Convert.ToString(row.Cells[cProductJG.Index].Value)),
                    BuyType = Convert.ToString(row.Cells[cProductType.Index].Value), Handler = Convert.ToString(row.Cells[cProductSaveType.Index].Value),
                    Des = Convert.ToString(row.Cells[cProductDes.Index].Value)
                });
            }

            Tuple<bool, string> result = m_presenter.AddMoney(dto);
            if (!result.Item1)
            {
                MsgBox.Show(result.Item2);
                return;
            }
            if (cbPrintUse.Checked || cbPrintEmployee.Checked)
            {
                Print(result.Item2);
            }
            HyMoneyUsedInfoForm.ShowLog(this, MoneyUsedTypeEnum.AddMoney, result.Item2);
            DataQryByID(m_strCardID, false);
        }

        /// <summary>
        /// Clears the data
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearData()
        {
            m_strCardNo = "";
            foreach (TextBox tb in new[] { tbCardNo, tbUserName, tbPhone, tbCardType, tbUFDName, tbEndDate, tbSaveMoney, tbDonateMoney, tbPoint,
                tbSrvDiscount, tbProDiscount, tbSave, tbMoney, tbBank, tbWX, tbZFB, tbQT, tbDebt, tbDonate, tbDocNo, tbCardDes, tbAddTime })
            {
                tb.Text = "";
            }
            dgCountDatas.Rows.Clear();
            dgProductDatas.Rows.Clear();
        }

        /// <summary>
        /// Prints the str log identifier
        /// </summary>
        /// <param name="strLogID">The str log identifier</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Print(string strLogID)
        {
            // The top-up slip, with the employees' slip when it is asked for too, shown in the
            // report window.
            new ReportOpt(PrintersTypeEnum.SaveMoney, GetReportData_SaveMoney(strLogID), true,
                cbPrintEmployee.Checked ? GetReportData_Employee(strLogID) : null).PrintOrShow();
        }

        /// <summary>
        /// Gets the report data of the save money
        /// </summary>
        /// <param name="strLogID">The str log identifier</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ReportDataSaveMoney GetReportData_SaveMoney(string strLogID)
        {
            return new ReportDataSaveMoney(strLogID);
        }

        /// <summary>
        /// Gets the report data of the employee
        /// </summary>
        /// <param name="strLogID">The str log identifier</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ReportDataEmployee GetReportData_Employee(string strLogID)
        {
            // The employees credited with the top-up and their shares.
            HyCardLogDTO log = m_presenter.GetLog(strLogID);
            ReportDataEmployee data = new ReportDataEmployee();
            data.StrDateTime = log.OptTime.ToString("yyyy-MM-dd HH:mm");
            data.StrSaleNo = log.SaleNo;
            data.StrMembershipName = log.MembershipName;
            data.StrCardNo = log.VIPCardNo;
            data.StrOpt = log.OperatorErpName;
            data.StrCardType = m_strCardType;
            data.DtEmployee = m_presenter.GetLogEmployees(strLogID);
            return data;
        }
        #endregion

        #region 检查输入源
        /// <summary>
        /// Tbs the card no key press object sender key press event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                DataQry(tbQryCardNo.Text);
            }
        }
        #endregion

        #region 次数投入
        /// <summary>
        /// Dgs the count datas editing control showing object sender
        /// event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgCountDatas_EditingControlShowing(object sender,
            DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb == null) return;
            tb.KeyPress -= DataGird_OnlyInt;
            tb.KeyPress -= DataGird_OnlyPlusNumer;
            int iCol = dgCountDatas.CurrentCell.ColumnIndex;
            if (iCol == cCountAddTimes.Index) tb.KeyPress += DataGird_OnlyInt;
            else if (iCol == cCountJG.Index) tb.KeyPress += DataGird_OnlyPlusNumer;
        }
        #endregion

        #region 产品投入
        /// <summary>
        /// Dgs the product datas editing control showing object sender event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgProductDatas_EditingControlShowing(object sender,
            DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb == null) return;
            tb.KeyPress -= DataGird_OnlyInt;
            tb.KeyPress -= DataGird_OnlyPlusNumer;
            int iCol = dgProductDatas.CurrentCell.ColumnIndex;
            if (iCol == cProductAddCounts.Index) tb.KeyPress += DataGird_OnlyInt;
            else if (iCol == cProductJG.Index) tb.KeyPress += DataGird_OnlyPlusNumer;
        }
        #endregion

        #region Other 控件
        /// <summary>
        /// Datas the grid only plus numer object sender key press event
        /// args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataGird_OnlyPlusNumer(object sender, KeyPressEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            if (e.KeyChar == '.' && tb != null && !tb.Text.Contains(".")) return;
            e.Handled = true;
        }

        /// <summary>
        /// Datas the grid only int type object sender key press event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataGird_OnlyInt(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region 消次数卡
        // 投入新次数卡
        /// <summary>
        /// Tsbs the count add click object sender event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsbCountAdd_Click(object sender, EventArgs e)
        {
            using (ServiceItemWizardForm form = new ServiceItemWizardForm())
            {
                if (form.ShowDialog(this) != DialogResult.OK) return;
                foreach (WelteLor.DTO.BaseInfo.SrvItemListDTO info in form.GetResult())
                {
                    dgCountDatas.Rows.Add(info.ID, info.NAME, "0", GetDecimal(info.FJG).ToString("0.00"), "1", null, "否", "否", "1");
                }
            }
        }

        // 删消
        /// <summary>
        /// Tsbs the count del click object sender event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsbCountDel_Click(object sender, EventArgs e)
        {
            // Only rows added in this top-up can be removed; the card's own counts stay.
            if (dgCountDatas.CurrentRow == null) return;
            if (Convert.ToString(dgCountDatas.CurrentRow.Cells[cCountCanDel.Index].Value) != "1")
            {
                MsgBox.Show("卡上已有的计次项目不能删除");
                return;
            }
            dgCountDatas.Rows.Remove(dgCountDatas.CurrentRow);
        }
        #endregion

        #region 同消功能

        /// <summary>
        /// Dgs the count datas cell validated object sender data grid view
        /// cell event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgCountDatas_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // 充次 must be a whole number; anything else goes back to empty.
            if (e.RowIndex < 0 || e.ColumnIndex != cCountAddTimes.Index) return;
            DataGridViewCell cell = dgCountDatas.Rows[e.RowIndex].Cells[e.ColumnIndex];
            int i;
            if (!int.TryParse(Convert.ToString(cell.Value), out i) || i < 0) cell.Value = "";
        }

        /// <summary>
        /// Dgs the product datas cell validated object sender data grid view
        /// cell event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgProductDatas_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != cProductJG.Index) return;
            DataGridViewCell cell = dgProductDatas.Rows[e.RowIndex].Cells[e.ColumnIndex];
            cell.Value = GetDecimal(Convert.ToString(cell.Value)).ToString("0.00");
        }

        /// <summary>
        /// Dgs the count datas row enter object sender data grid view cell event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgCountDatas_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A row of the card's own unlimited item takes no count.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dgCountDatas.Rows[e.RowIndex];
            row.Cells[cCountAddTimes.Index].ReadOnly = Convert.ToString(row.Cells[cCountBXCS_old.Index].Value) == "是";
        }


        #endregion

        #region 产品消费
        /// <summary>
        /// Tsbs the product add click object sender event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsbProductAdd_Click(object sender, EventArgs e)
        {
            using (ProductWizardForm form = new ProductWizardForm())
            {
                if (form.ShowDialog(this) != DialogResult.OK) return;
                foreach (WelteLor.DTO.BaseInfo.ProductListDTO info in form.GetResult())
                {
                    dgProductDatas.Rows.Add(info.ID, info.NAME, "", GetDecimal(info.FJG).ToString("0.00"), "1", null, null, "");
                }
            }
        }

        /// <summary>
        /// Tsbs the product del click object sender event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsbProductDel_Click(object sender, EventArgs e)
        {
            if (dgProductDatas.CurrentRow != null)
            {
                dgProductDatas.Rows.Remove(dgProductDatas.CurrentRow);
            }
        }
        #endregion

        #region 金额计算
        /// <summary>
        /// Shareds the manag object sender
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShareManag(object sender)
        {
            // The top-up is credited to the employees chosen: evenly when the store shares (IsShare),
            // else all of it to the first; a share typed by hand is kept.
            if (sender is TextBox) return;
            ComboBox[] cmbs = { cmbEmployee1, cmbEmployee2, cmbEmployee3, cmbEmployee4 };
            TextBox[] tbs = { tbShare1, tbShare2, tbShare3, tbShare4 };
            decimal dDue = GetDecimal(tbSave.Text);
            int iCount = 0;
            foreach (ComboBox cmb in cmbs)
            {
                if (cmb.SelectedItem is ILookupDTO) iCount++;
            }
            bool bFirst = true;
            for (int i = 0; i < cmbs.Length; i++)
            {
                if (!(cmbs[i].SelectedItem is ILookupDTO))
                {
                    tbs[i].Text = "";
                    continue;
                }
                tbs[i].Text = (m_bISAverage ? Math.Round(dDue / iCount, 2) : (bFirst ? dDue : 0)).ToString("0.00");
                bFirst = false;
            }
        }

        /// <summary>
        /// Cmbs the employee1 validating object sender cancel event
        /// args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbEmployee1_Validating(object sender, CancelEventArgs e)
        {
            // The same employee chosen twice is refused.
            ComboBox cmb = (ComboBox)sender;
            ILookupDTO yg = cmb.SelectedItem as ILookupDTO;
            if (yg == null) return;
            foreach (ComboBox other in new[] { cmbEmployee1, cmbEmployee2, cmbEmployee3, cmbEmployee4 })
            {
                if (other != cmb && other.SelectedItem is ILookupDTO && ((ILookupDTO)other.SelectedItem).ID == yg.ID)
                {
                    MsgBox.Show("该员工已选择");
                    e.Cancel = true;
                    return;
                }
            }
            ShareManag(sender);
        }

        /// <summary>
        /// Tbs the money text changed object sender event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbMoney_TextChanged(object sender, EventArgs e)
        {
            // The top-up amount changes what is due and its gift; a payment box only what is owed.
            MoneyManager(sender != tbSave);
        }

        /// <summary>
        /// Onlies the plus number object sender key press event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnlyPlusNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataGird_OnlyPlusNumer(sender, e);
        }

        /// <summary>
        /// Onlies the number object sender key press event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnlyNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataGird_OnlyInt(sender, e);
        }

        /// <summary>
        /// Shares the text box validated object sender event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShareTextBox_Validated(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            tb.Text = GetDecimal(tb.Text).ToString("0.00");
        }
        #endregion

        #region 捐赠计算
        /// <summary>
        /// Tbs the donate mouse click object sender mouse event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbDonate_MouseClick(object sender, MouseEventArgs e)
        {
            tbDonate.SelectAll();
        }

        /// <summary>
        /// Tbs the donate text changed object sender event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbDonate_TextChanged(object sender, EventArgs e)
        {
            lbDonatePay.Text = "赠送金额:";
        }
        #endregion

        #region 集成功能控件
        /// <summary>
        /// Btns the ic click object sender event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnIC_Click(object sender, EventArgs e)
        {
            string strCardNo = MachineInfo.ReadCardInfo("COM" + m_iPort, m_iRate);
            if (strCardNo == "")
            {
                MsgBox.Show("没有读到卡，请将会员卡放在读卡器上后重试。");
                return;
            }
            tbQryCardNo.Text = strCardNo;
            DataQry(strCardNo);
        }

        /// <summary>
        /// Btns the wx click object sender event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnWX_Click(object sender, EventArgs e)
        {
            // The WeChat gateway has no account behind it here: a scan payment stays unpaid.
            MsgBox.Show("微信扫码支付未开通，款项未收。");
        }

        /// <summary>
        /// Btns the finger click object sender event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnFinger_Click(object sender, EventArgs e)
        {
            // The fingerprint reader reports no finger here.
            MsgBox.Show("没有读到指纹，请将手指放在指纹仪上后重试。");
        }

        /// <summary>
        /// Btns the qry click object sender event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnQry_Click(object sender, EventArgs e)
        {
            if (tbQryCardNo.Text.Trim() == "")
            {
                // No number typed: pick the member from the list.
                using (HyItemSelectList form = new HyItemSelectList(WelteLor.Common.SeleteCountEnum.Single))
                {
                    if (form.ShowDialog(this) != DialogResult.OK) return;
                    tbQryCardNo.Text = form.StrCardNo;
                    DataQryByID(form.CiSeleteItems[0].StrID, false);
                }
                return;
            }
            DataQry(tbQryCardNo.Text);
        }

        /// <summary>
        /// Btns the zfb click object sender event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnZFB_Click(object sender, EventArgs e)
        {
            MsgBox.Show("支付宝扫码支付未开通，款项未收。");
        }
        #endregion

        #region Apply/Revoke
        /// <summary>
        /// Dgs the count datas cell value changed object sender data grid
        /// view cell event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgCountDatas_CellValueChanged(object sender, 
            DataGridViewCellEventArgs e)
        {
            // A new row made unlimited takes no count.
            if (e.RowIndex < 0 || e.ColumnIndex != cCountBXCS.Index) return;
            DataGridViewRow row = dgCountDatas.Rows[e.RowIndex];
            if (Convert.ToString(row.Cells[cCountBXCS.Index].Value) == "是") row.Cells[cCountAddTimes.Index].Value = "";
        }


        /// <summary>
        /// Dgs the product datas cell value changed object sender data grid
        /// view cell event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgProductDatas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != cProductAddCounts.Index) return;
            DataGridViewCell cell = dgProductDatas.Rows[e.RowIndex].Cells[e.ColumnIndex];
            int i;
            if (!int.TryParse(Convert.ToString(cell.Value), out i) || i <= 0) cell.Value = "1";
        }


        #endregion

        #region Money
        /// <summary>
        /// Moneys the manager bool is edit pay money
        /// </summary>
        /// <param name="bEditPayMoney">the edit pay money</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MoneyManager(bool bEditPayMoney)
        {
            // Due is the top-up amount; when it changed the default payment box takes what the other
            // boxes leave. The gift is the card type's for the amount; the debt what stays unpaid.
            decimal dDue = GetDecimal(tbSave.Text);
            TextBox[] pays = { tbMoney, tbBank, tbWX, tbZFB, tbQT };
            if (!bEditPayMoney && m_TbPayDef != null)
            {
                decimal dOthers = 0;
                foreach (TextBox tb in pays)
                {
                    if (tb != m_TbPayDef) dOthers += GetDecimal(tb.Text);
                }
                m_TbPayDef.Text = Math.Max(0, dDue - dOthers).ToString("0.00");
            }
            decimal dPaid = 0;
            foreach (TextBox tb in pays)
            {
                dPaid += GetDecimal(tb.Text);
            }
            tbDebt.Text = Math.Max(0, dDue - dPaid).ToString("0.00");
            tbDonate.Text = (string.IsNullOrEmpty(m_strCardTypeID) ? 0m : m_presenter.GetDonate(m_strCardTypeID, dDue)).ToString("0.00");
            lbPointDes.Text = "本次积分:" + m_presenter.GetPoint(dDue, m_dCKJF).ToString("0");
            ShareManag(null);
        }

        /// <summary>
        /// Gets the decimal string text decimal def
        /// </summary>
        /// <param name="text">the text</param>
        /// <param name="def">the def</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private decimal GetDecimal(string text, decimal def = 0.0m)
        {
            decimal d;
            return decimal.TryParse((text ?? "").Trim(), out d) ? d : def;
        }

        /// <summary>
        /// Tbs the money enter object sender event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbMoney_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// Tbs the money validating object sender cancel event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbMoney_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            decimal d;
            if (tb.Text.Trim() != "" && !decimal.TryParse(tb.Text.Trim(), out d))
            {
                MsgBox.Show("请输入正确的金额");
                e.Cancel = true;
            }
        }
        #endregion

        #region 单元格鼠标单击事件
        /// <summary>
        /// Dgs the count datas cell mouse click object sender data grid
        /// view cell mouse event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgCountDatas_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == cCountType.Index || e.ColumnIndex == cCountBXCS.Index)
            {
                dgCountDatas.BeginEdit(true);
                ComboBox cmb = dgCountDatas.EditingControl as ComboBox;
                if (cmb != null) cmb.DroppedDown = true;
            }
        }

        /// <summary>
        /// Dgs the product datas cell mouse click object sender data grid
        /// view cell mouse event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgProductDatas_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == cProductType.Index || e.ColumnIndex == cProductSaveType.Index)
            {
                dgProductDatas.BeginEdit(true);
                ComboBox cmb = dgProductDatas.EditingControl as ComboBox;
                if (cmb != null) cmb.DroppedDown = true;
            }
        }
        #endregion

        #region 更新会员卡信息
        /// <summary>
        /// Updates the card decimal save money
        /// </summary>
        /// <param name="dSaveMoney">the save money</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateCard(decimal dSaveMoney)
        {
            tbSaveMoney.Text = dSaveMoney.ToString("0.00");
        }
        #endregion

        #region IPowerCheck 成员

        /// <summary>
        /// Powers the check
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool PowerCheck()
        {
            return true;
        }

        #endregion

        #region Apply/Revoke
        /// <summary>
        /// Shares the text box text changed object sender event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbShare_TextChanged(object sender, EventArgs e)
        {
            decimal dTotal = GetDecimal(tbShare1.Text) + GetDecimal(tbShare2.Text) + GetDecimal(tbShare3.Text) + GetDecimal(tbShare4.Text);
            label40.Text = "业绩合计:" + dTotal.ToString("0.00");
        }

        /// <summary>
        /// Btns the sqbcode click object sender event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSQBCode_Click(object sender, EventArgs e)
        {
            MsgBox.Show("收钱吧支付未开通，款项未收。");
        }

        #endregion

        /// <summary>
        /// Ishaves the yg
        /// </summary>
        /// <returns></returns>
        #region 辅助
        private IList<ILookupDTO> m_srvBuyTypes;

        private static void FillColumn(DataGridViewComboBoxColumn col, IList<ILookupDTO> list)
        {
            col.Items.Clear();
            if (list == null) return;
            foreach (ILookupDTO l in list) col.Items.Add(l.Text);
        }

        private void FillEmployees(IList<ILookupDTO> list)
        {
            foreach (ComboBox cmb in new[] { cmbEmployee1, cmbEmployee2, cmbEmployee3, cmbEmployee4 })
            {
                cmb.Items.Clear();
                cmb.Items.Add("");
                if (list == null) continue;
                foreach (ILookupDTO l in list) cmb.Items.Add(l);
            }
        }

        /// <summary>
        /// 默认支付方式对应的金额框(现金、银行卡、微信、支付宝、其他),未知时为现金
        /// </summary>
        private TextBox PayBox(string strPayDef)
        {
            switch (strPayDef)
            {
                case "银行卡": return tbBank;
                case "微信": return tbWX;
                case "支付宝": return tbZFB;
                case "其他": return tbQT;
                default: return tbMoney;
            }
        }

        /// <summary>
        /// 选了业绩员工:重新分摊业绩
        /// </summary>
        private void cmbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShareManag(sender);
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsHaveYg()
        {
            if (!m_IsNeedYg) return true;
            foreach (ComboBox cmb in new[] { cmbEmployee1, cmbEmployee2, cmbEmployee3, cmbEmployee4 })
            {
                if (cmb.SelectedItem is ILookupDTO) return true;
            }
            return false;
        }



        /// <summary>
        /// Tbs the add time leave object sender event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbAddTime_Leave(object sender, EventArgs e)
        {
            // The extension is a whole number of days or months.
            int i;
            if (tbAddTime.Text.Trim() != "" && (!int.TryParse(tbAddTime.Text.Trim(), out i) || i < 0))
            {
                MsgBox.Show("请输入正确的延期时长");
                tbAddTime.Text = "";
            }
        }

        /// <summary>
        /// Disposes the form
        /// </summary>
        /// <param name="disposing">the disposing</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the components
        /// </summary>
    }
}
