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

namespace QualeTra.Forms
{
    /// <summary>
    /// the hy add money form
    /// </summary>
    public class HyAddMoneyForm : System.Windows.Forms.Form, IPowerCheck, IHyAddMoneyView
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
        }

        /// <summary>
        /// Data the qry by identifier str card identifier bool is select child card
        /// </summary>
        /// <param name="strCardID">The str card identifier</param>
        /// <param name="isSelectChildCard">The is select child card</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataQryByID(string strCardID, bool isSelectChildCard)
        {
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
        }

        /// <summary>
        /// Add or update
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddOrUpdate()
        {
        }

        /// <summary>
        /// Clears the data
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearData()
        {
        }

        /// <summary>
        /// Prints the str log identifier
        /// </summary>
        /// <param name="strLogID">The str log identifier</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Print(string strLogID)
        {
        }

        /// <summary>
        /// Gets the report data of the save money
        /// </summary>
        /// <param name="strLogID">The str log identifier</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ReportDataSaveMoney GetReportData_SaveMoney(string strLogID)
        {
            // Returns null for every strLogID, so a caller that reads fields of the result must
            // test for null first. No report data is built from the log identifier.
            return null;
        }

        /// <summary>
        /// Gets the report data of the employee
        /// </summary>
        /// <param name="strLogID">The str log identifier</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ReportDataEmployee GetReportData_Employee(string strLogID)
        {
            // As with the save-money report, the result is always null whatever strLogID is, and
            // any caller must check for null before using it.
            return null;
        }
        #endregion

        #region 检查输入源
        /// <summary>
        /// Tbs the card no key press object sender key press event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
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
        }

        /// <summary>
        /// Datas the grid only int type object sender key press event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DataGird_OnlyInt(object sender, KeyPressEventArgs e)
        {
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
        }

        /// <summary>
        /// Dgs the count datas row enter object sender data grid view cell event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgCountDatas_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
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
        }

        /// <summary>
        /// Tsbs the product del click object sender event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsbProductDel_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 金额计算
        /// <summary>
        /// Shareds the manag object sender
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShareManag(object sender)
        {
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
        }

        /// <summary>
        /// Tbs the money text changed object sender event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbMoney_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Onlies the plus number object sender key press event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnlyPlusNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Onlies the number object sender key press event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnlyNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Shares the text box validated object sender event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShareTextBox_Validated(object sender, EventArgs e)
        {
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
        }

        /// <summary>
        /// Tbs the donate text changed object sender event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbDonate_TextChanged(object sender, EventArgs e)
        {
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
        }

        /// <summary>
        /// Btns the wx click object sender event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnWX_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Btns the finger click object sender event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnFinger_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Btns the qry click object sender event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnQry_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Btns the zfb click object sender event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnZFB_Click(object sender, EventArgs e)
        {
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
            // The result ignores both arguments: GetDecimal("12.5") gives 0, and GetDecimal("abc",
            // 5m) also gives 0 rather than 5. The def parameter has no effect on the outcome.
            return 0m;
        }

        /// <summary>
        /// Tbs the money enter object sender event args
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">The </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbMoney_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Tbs the money validating object sender cancel event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbMoney_Validating(object sender, CancelEventArgs e)
        {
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
        }

        /// <summary>
        /// Dgs the product datas cell mouse click object sender data grid
        /// view cell mouse event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgProductDatas_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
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
            // Returns true unconditionally, so any code that consults IPowerCheck before opening
            // or using this form always finds the check passed.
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
        }

        /// <summary>
        /// Btns the sqbcode click object sender event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSQBCode_Click(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Ishaves the yg
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsHaveYg()
        {
            // Always reports true, without consulting m_IsNeedYg, m_dtEmployee or any employee
            // combo box.
            return true;
        }



        /// <summary>
        /// Tbs the add time leave object sender event args
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbAddTime_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the form
        /// </summary>
        /// <param name="disposing">the disposing</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Initializes the components
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
        }
    }
}
