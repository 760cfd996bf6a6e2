/*
 * A Windows Forms window that takes a new member's card, personal, vehicle, prepaid and payment
 * details, and also serves as the view (IHyRegisterView) that HyRegisterPresenter talks to. The
 * presenter drives it in one direction only: it pushes lookup lists, DataTables and settings
 * through set-only properties, and the form keeps what it needs in private fields. The controls
 * are plain fields created by InitializeComponent, which the constructor calls before anything
 * else. Every handler has the standard (object sender, EventArgs-derived e) signature, so it can
 * be attached to a control event.
 */
namespace QualeTra.Forms
{
    using QualeTra.Base;
    using WelteLor.Controls;
    using WelteLor.DTO;
    using WelteLor.Presenter.MembershipManagement;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Implements IPowerCheck, whose PowerCheck this class answers with a constant true, and
    /// IHyRegisterView, whose members are the properties at the end of the class.
    /// </summary>
    public class HyRegisterForm : Form, IPowerCheck, IHyRegisterView
    {
        /// <summary>
        /// Card-type, donate and count tables start as null. Code that reads them before the
        /// presenter supplies data must allow for null.
        /// </summary>
        private DataTable m_dtCardType = null;
        private DataTable m_dtDonate = null;
        private DataTable m_dtCount = null;
        private string m_strIntroducerCardNo = "";
        /// <summary>
        /// Starts false, so the default is the non-averaged case until something sets it.
        /// </summary>
        private bool m_bISAverage = false;
        /// <summary>
        /// Starts false, meaning no member photo is assumed until one is loaded into pbUser.
        /// </summary>
        private bool m_bIsHavePic = false;
        /// <summary>
        /// Typed as the concrete presenter rather than an interface, so the form is bound to this
        /// presenter class.
        /// </summary>
        private HyRegisterPresenter m_presenter;
        /// <summary>
        /// Container for designer-created components such as toolTip1 and contextMenuStrip1. A
        /// Dispose override is where it would be released.
        /// </summary>
        private IContainer components;
        private JY1Button gbExit;
        private JY1Button gbtnOK;
        /// <summary>
        /// Sits beside the IsNeedYg property and the IsHaveYg method. None of the shown code reads
        /// it: the property getter returns a constant instead.
        /// </summary>
        private bool m_isNeedYg;
        /// <summary>
        /// The text value of PayDef. A separate TextBox field, m_TbPayDef, exists alongside it.
        /// </summary>
        private string m_PayDef;
        private string m_strI11;
        private string m_strDllPath;
        /// <summary>
        /// Held as an int, while the Port property receives a string. Moving a value between them
        /// takes a numeric conversion.
        /// </summary>
        private int m_iPort;
        private string m_strNewPwd;
        /// <summary>
        /// Held as an int, while the Rate property arrives as a string, the same split as the port.
        /// </summary>
        private int m_iRate;
        private string m_strSMS7;
        private string m_strWXDID;
        private string m_strZFBDID;
        private string m_strSQBDID;
        private string m_strFinger1;
        private string m_strFinger2;
        private CheckBox cbPrintCustom;
        private GroupBox gbCardInfo;
        private GroupBox gbMoney;
        private JY1TextBox tbMoney;
        private Label label16;
        private Label label17;
        private Label label20;
        private JY1TextBox tbDebt;
        private Label label21;
        private Label label18;
        private JY1TextBox tbBank;
        private Label label19;
        private JY1TextBox tbDocNo;
        private Label lbSDNO;
        private Label label23;
        private JY1TextBox tbSave;
        private Label label24;
        private Label label25;
        private JY1TextBox tbDonate;
        private Label label26;
        private JY1TextBox tbCardDes;
        private Label label27;
        /// <summary>
        /// Groups four employee combo boxes with four share text boxes (cmbEmployee1..4 paired with
        /// tbShare1..4). The paired fields keep the index suffixes in step, and
        /// ShareTextBox_Validated and tbShares_TextChanged are the handlers named for those boxes.
        /// </summary>
        private GroupBox gbEmployee;
        private ComboBox cmbEmployee1;
        private Label label28;
        private JY1TextBox tbShare4;
        private Label label38;
        private ComboBox cmbEmployee4;
        private Label label39;
        private JY1TextBox tbShare3;
        private Label label35;
        private ComboBox cmbEmployee3;
        private Label label36;
        private JY1TextBox tbShare2;
        private Label label32;
        private ComboBox cmbEmployee2;
        private Label label33;
        private Label label29;
        private JY1TextBox tbShare1;
        private Label label30;
        private Label label37;
        private Label label34;
        private Label label31;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private GroupBox gbInfo;
        private PictureBox pbUser;
        private JY1TextBox tbUserDes;
        private Label label12;
        private JY1TextBox tbIDCard;
        private Label label11;
        private JY1Button btnRefree;
        private JY1TextBox tbRefree;
        private Label label6;
        private JY1TextBox tbQQ;
        private Label label5;
        private RadioButton rbFemale;
        private RadioButton rbMan;
        private Label label3;
        private ComboBox cmbDateType;
        private JY1TextBox tbNameCode;
        private Label label2;
        private DateTimePicker dtpBrithday;
        private JY1TextBox tbName;
        private Label label7;
        private Label label1;
        private JY1TextBox tbPhone;
        private Label lbPhone;
        private Panel panel2;
        /// <summary>
        /// Tab control with one page for prepaid counts (tpCounts, grid dgCountDatas) and one for
        /// products (tpProducts, grid dgProductDatas). Each page has its own add and delete toolbar
        /// buttons.
        /// </summary>
        private JY1TabControl tceCountAndProduct;
        private TabPage tpCounts;
        private TabPage tpProducts;
        private JY1TextBox tbCardMoney;
        private Label label15;
        private ComboBox cmbCardType;
        private JY1Button btnIC;
        private JY1TextBox tbCardNo;
        private Label label13;
        private JY1TextBox tbCardInNo;
        private Label label8;
        private Label label10;
        private JY1TextBox tbPwd;
        private Label label9;
        private ToolStrip tsTool;
        private ToolStripButton tsbProductAdd;
        private ToolStripButton tsbProductDel;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbCountAdd;
        private ToolStripButton tsbCountDel;
        private DataGridView dgCountDatas;
        private DataGridView dgProductDatas;
        private Label label40;
        private Panel pSet;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsmiOpenFilel;
        private ToolStripMenuItem tsmiPhoto;
        private ToolStripMenuItem tsmiClearPhoto;
        private CheckBox cbMsgMoney;
        private CheckBox cbSendMsg;
        private CheckBox cbPrintReward;
        private Label lbWX;
        private JY1TextBox tbWX;
        private Label label45;
        private JY1TextBox tbQT;
        private Label label46;
        private Label label43;
        private JY1TextBox tbTG;
        private Label label44;
        private Label label42;
        private JY1TextBox tbZFB;
        private Label label41;
        private Label label4;
        /// <summary>
        /// First of three vehicle groups. Groups 1 to 3 repeat the same controls with suffixes 1, 2
        /// and 3: plate parts A and B, VIN, type, colour, brand, insurer and insurance date. A
        /// change to one group's layout usually has to be mirrored in the other two.
        /// </summary>
        private GroupBox gpCarInfo1;
        private ComboBox cmbCarBX1;
        private Label label51;
        private Label label52;
        private JY1TextBox tbCarVIN1;
        private Label label54;
        private ComboBox cmbCarColor1;
        private Label label55;
        private ComboBox cmbCarType1;
        private Label label58;
        private DateTimePicker dtpCarBXDate1;
        private ComboBox cmbCarPP1;
        private Label label53;
        private JY1TextBox tbCarNoB1;
        private Label label57;
        private JY1TextBox tbCarNoA1;
        private JY1Button btnWX;
        private JY1TabControl tceBaseInfo;
        private TabPage tpUser;
        private TabPage tpCar;
        private GroupBox gpCarInfo3;
        private DateTimePicker dtpCarBXDate3;
        private ComboBox cmbCarBX3;
        private Label label61;
        private Label label62;
        private ComboBox cmbCarPP3;
        private Label label63;
        private JY1TextBox tbCarVIN3;
        private Label label64;
        private ComboBox cmbCarColor3;
        private Label label65;
        private JY1TextBox tbCarNoB3;
        private Label label66;
        private ComboBox cmbCarType3;
        private Label label67;
        private GroupBox gpCarInfo2;
        private DateTimePicker dtpCarBXDate2;
        private ComboBox cmbCarBX2;
        private Label label47;
        private Label label48;
        private ComboBox cmbCarPP2;
        private Label label49;
        private JY1TextBox tbCarVIN2;
        private Label label50;
        private ComboBox cmbCarColor2;
        private Label label56;
        private JY1TextBox tbCarNoB2;
        private Label label59;
        private ComboBox cmbCarType2;
        private Label label60;
        private JY1TextBox tbCarNoA3;
        private JY1TextBox tbCarNoA2;
        private JY1Button btnFinger;
        private Label label22;
        private JY1TextBox tbCardCost;
        private Label label68;
        private Label label69;
        private Label lbPoint;
        private JY1Button btnZFB;
        private ToolTip toolTip1;
        private Label label14;
        private ComboBox cmbFrom;
        /// <summary>
        /// Nine generic text columns, separate from the named cCount and cProduct columns below.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        /// <summary>
        /// Columns of the count grid. cCountType and cCountBXCS are combo box columns, so their
        /// cells hold values chosen from a list rather than typed text.
        /// </summary>
        private DataGridViewTextBoxColumn cCountJCXM;
        private DataGridViewTextBoxColumn cCountXM;
        private DataGridViewComboBoxColumn cCountType;
        private DataGridViewTextBoxColumn cCountJG;
        private DataGridViewTextBoxColumn cCountYC;
        private DataGridViewComboBoxColumn cCountBXCS;
        /// <summary>
        /// Columns of the product grid. cProductType and cProductSaveType are combo box columns,
        /// like their counterparts in the count grid.
        /// </summary>
        private DataGridViewTextBoxColumn cProductXMID;
        private DataGridViewTextBoxColumn cProductXM;
        private DataGridViewComboBoxColumn cProductType;
        private DataGridViewTextBoxColumn cProductJG;
        private DataGridViewTextBoxColumn cProductYC;
        private DataGridViewComboBoxColumn cProductSaveType;
        private DataGridViewTextBoxColumn cProductDes;
        private JY1Button btnSQBCode;
        private DateTimePicker dtpEndDate;
        private Label lbEndDate;
        private TextBox m_TbPayDef;

        /// <summary>
        /// InitializeComponent must run first, because every control field stays null until it
        /// does.
        /// </summary>
        public HyRegisterForm()
        {
            this.InitializeComponent();
        }

        private void AddOrUpdate()
        {
        }

        private void btnFinger_Click(object sender, EventArgs e)
        {
        }

        private void btnIC_Click(object sender, EventArgs e)
        {
        }

        private void btnRefree_Click(object sender, EventArgs e)
        {
        }

        private void btnSQBCode_Click(object sender, EventArgs e)
        {
        }

        private void btnWX_Click(object sender, EventArgs e)
        {
        }

        private void btnZFB_Click(object sender, EventArgs e)
        {
        }

        private void cmbCardType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbEmployee4_Validating(object sender, CancelEventArgs e)
        {
        }

        private void DataGird_OnlyPlusInt(object sender, KeyPressEventArgs e)
        {
        }

        private void DataGird_OnlyPlusNumer(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// DataGridView reports a row index of -1 for clicks on a column header, so any row lookup
        /// here has to tolerate that value.
        /// </summary>
        private void dgCountDatas_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// For combo box cells this event fires only once the edit is committed, not while the
        /// drop-down is still open.
        /// </summary>
        private void dgCountDatas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Raised each time a cell's editing control is shown. Its KeyPressEventArgs-shaped
        /// partners, DataGird_OnlyPlusInt and DataGird_OnlyPlusNumer, fit a handler attached to
        /// that control. Because the same editing control is reused across cells, a handler
        /// attached here stays attached for later cells unless it is removed.
        /// </summary>
        private void dgCountDatas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        private void dgProductDatas_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void dgProductDatas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgProductDatas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        /// <summary>
        /// Form calls Dispose(true) from Dispose() and Dispose(false) from its finalizer. Only the
        /// true case may touch managed objects such as components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Always reports true. It takes no input, so the result never depends on the user or on
        /// form state.
        /// </summary>
        public bool PowerCheck() => 
            true;

        private void dtpBrithday_DropDown(object sender, EventArgs e)
        {
        }

        private void dtpBrithday_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
        }

        private void InitializeComponent()
        {
        }

        private void MembershipRegisterForm_Shown(object sender, EventArgs e)
        {
        }

        private void MoneyManager(bool bEditPayMoney)
        {
        }

        /// <summary>
        /// Returns true unconditionally, matching the IsNeedYg getter.
        /// </summary>
        private bool IsHaveYg()
        {
            return true;
        }

        private void OnlyPlusNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void pbUser_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void Print(string strLogID)
        {
        }

        private void ShareManag(object sender)
        {
        }

        /// <summary>
        /// Validated is raised only after Validating was not cancelled. Code here sees values that
        /// already passed validation.
        /// </summary>
        private void ShareTextBox_Validated(object sender, EventArgs e)
        {
        }

        private void tbCardCost_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// WinForms raises Enter, then Validating, then Validated as focus moves into and out of a
        /// control. This handler therefore runs before tbMoney_Validating for the same visit.
        /// </summary>
        private void tbMoney_Enter(object sender, EventArgs e)
        {
        }

        private void tbMoney_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting Cancel on the CancelEventArgs keeps focus in the box, and Validated is then not
        /// raised.
        /// </summary>
        private void tbMoney_Validating(object sender, CancelEventArgs e)
        {
        }

        private void tbName_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting Handled on the KeyPressEventArgs stops a character from reaching the text box.
        /// This is the hook for limiting what can be typed into the phone field.
        /// </summary>
        private void tbPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void tbSave_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void tbShares_TextChanged(object sender, EventArgs e)
        {
        }

        private void tsbCountAdd_Click(object sender, EventArgs e)
        {
        }

        private void tsbCountDel_Click(object sender, EventArgs e)
        {
        }

        private void tsbProductAdd_Click(object sender, EventArgs e)
        {
        }

        private void tsbProductDel_Click(object sender, EventArgs e)
        {
        }

        private void tsmiClearPhoto_Click(object sender, EventArgs e)
        {
        }

        private void tsmiOpenFilel_Click(object sender, EventArgs e)
        {
        }

        private void tsmiPhoto_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Set-only: the view gives the presenter no way to read the list back. The same holds for
        /// every lookup and setting property below except IsNeedPhone and IsNeedYg.
        /// </summary>
        public IList<ILookupDTO> Cards
        {
            set
            {
            }
        }

        public IList<ILookupDTO> CarBrand
        {
            set
            {
            }
        }

        public IList<ILookupDTO> CarColors
        {
            set
            {
            }
        }

        public IList<ILookupDTO> CarInsurer
        {
            set
            {
            }
        }

        public IList<ILookupDTO> CarTypes
        {
            set
            {
            }
        }

        /// <summary>
        /// The count and donate settings arrive as whole DataTables, unlike the ILookupDTO lists.
        /// They sit alongside the m_dtCount and m_dtDonate fields.
        /// </summary>
        public DataTable CountSet
        {
            set
            {
            }
        }

        public IList<ILookupDTO> CountTypes
        {
            set
            {
            }
        }

        public IList<ILookupDTO> DateTypes
        {
            set
            {
            }
        }

        public DataTable DonateSet
        {
            set
            {
            }
        }

        /// <summary>
        /// One of only two view properties with a getter. It returns true whatever was last
        /// assigned to it.
        /// </summary>
        public bool IsNeedPhone
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Reads always return true, just as IsHaveYg does. The m_isNeedYg field is not consulted
        /// by the getter.
        /// </summary>
        public bool IsNeedYg
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public bool IsPrintDno
        {
            set
            {
            }
        }

        public bool IsPrintYG
        {
            set
            {
            }
        }

        public bool IsSendMsg
        {
            set
            {
            }
        }

        public bool IsShare
        {
            set
            {
            }
        }

        public bool IsSQBEnable
        {
            set
            {
            }
        }

        public bool IsUseFinger
        {
            set
            {
            }
        }

        public IList<ILookupDTO> KhFrom
        {
            set
            {
            }
        }

        public string PayDef
        {
            set
            {
            }
        }

        /// <summary>
        /// Arrives as text. The form's own copy, m_iPort, is an int.
        /// </summary>
        public string Port
        {
            set
            {
            }
        }

        public IList<ILookupDTO> ProBuyTypes
        {
            set
            {
            }
        }

        public IList<ILookupDTO> ProSaveTypes
        {
            set
            {
            }
        }

        public string ReadCardPwd
        {
            set
            {
            }
        }

        public string ReadCardTypeCode
        {
            set
            {
            }
        }

        /// <summary>
        /// Arrives as text. The form's own copy, m_iRate, is an int.
        /// </summary>
        public string Rate
        {
            set
            {
            }
        }

        public IList<ILookupDTO> SrvBuyTypes
        {
            set
            {
            }
        }

        public string SexDefCode
        {
            set
            {
            }
        }

        public string SmsSendTypeCode
        {
            set
            {
            }
        }

        /// <summary>
        /// Presumably the list the four employee combo boxes draw their choices from, since those
        /// boxes are the form's only employee selectors.
        /// </summary>
        public IList<ILookupDTO> Ygs
        {
            set
            {
            }
        }
    }
}
