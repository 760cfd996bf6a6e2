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
    using WelteLor.DTO.Hy;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Implements IPowerCheck, whose PowerCheck this class answers with a constant true, and
    /// IHyRegisterView, whose members are the properties at the end of the class.
    /// </summary>
    public partial class HyRegisterForm : Form, IPowerCheck, IHyRegisterView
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
        /// Container for designer-created components such as toolTip1 and contextMenuStrip1; the
        /// Dispose override releases it.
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
            HyCardOptDTO dto = new HyCardOptDTO();
            dto.CardNo = tbCardNo.Text.Trim();
            dto.CardInNo = tbCardInNo.Text.Trim();
            dto.Pwd = tbPwd.Text;
            dto.CardTypeID = SelectedCardType == null ? "" : SelectedCardType.ID;
            dto.Name = tbName.Text.Trim();
            dto.NameCode = tbNameCode.Text.Trim();
            dto.Sex = rbMan.Checked ? "男" : "女";
            dto.Birthday = dtpBrithday.Checked ? (DateTime?)dtpBrithday.Value.Date : null;
            dto.Phone = tbPhone.Text.Trim();
            dto.QQ = tbQQ.Text.Trim();
            dto.IDCard = tbIDCard.Text.Trim();
            dto.Referrer = m_strIntroducerCardNo;
            dto.From = cmbFrom.Text;
            dto.Remark = tbUserDes.Text.Trim();
            dto.EndDate = dtpEndDate.Value.Date;
            dto.Photo = m_bIsHavePic ? MemberPhoto.ToBytes(pbUser.Image) : null;
            dto.SaveMoney = GetMoney(tbSave);
            dto.CardCost = GetMoney(tbCardCost);
            dto.Cash = GetMoney(tbMoney);
            dto.Bank = GetMoney(tbBank);
            dto.WX_Pay = GetMoney(tbWX);
            dto.ZFB = GetMoney(tbZFB);
            dto.TG = GetMoney(tbTG);
            dto.Other = GetMoney(tbQT);
            dto.DocNo = tbDocNo.Text.Trim();
            dto.Des = tbCardDes.Text.Trim();
            ComboBox[] cmbs = { cmbEmployee1, cmbEmployee2, cmbEmployee3, cmbEmployee4 };
            TextBox[] tbs = { tbShare1, tbShare2, tbShare3, tbShare4 };
            for (int i = 0; i < cmbs.Length; i++)
            {
                ILookupDTO yg = cmbs[i].SelectedItem as ILookupDTO;
                if (yg == null) continue;
                dto.Employees.Add(new HyShareDTO() { YgID = yg.ID, YgName = yg.Text, Share = GetMoney(tbs[i]) });
            }
            foreach (DataGridViewRow row in dgCountDatas.Rows)
            {
                bool bUnlimited = Convert.ToString(row.Cells[cCountBXCS.Index].Value) == "是";
                dto.Counts.Add(new HyCountDTO()
                {
                    SrvID = Convert.ToString(row.Cells[cCountJCXM.Index].Value),
                    SrvName = Convert.ToString(row.Cells[cCountXM.Index].Value),
                    Price = GetDecimal(row.Cells[cCountJG.Index].Value),
                    Times = bUnlimited ? 0 : (int)GetDecimal(row.Cells[cCountYC.Index].Value),
                    Unlimited = bUnlimited
                });
            }
            foreach (DataGridViewRow row in dgProductDatas.Rows)
            {
                dto.Products.Add(new HyProductDTO()
                {
                    ProID = Convert.ToString(row.Cells[cProductXMID.Index].Value), ProName = Convert.ToString(row.Cells[cProductXM.Index].Value),
                    Qty = GetDecimal(row.Cells[cProductYC.Index].Value), Price = GetDecimal(row.Cells[cProductJG.Index].Value),
                    BuyType = Convert.ToString(row.Cells[cProductType.Index].Value), Handler = Convert.ToString(row.Cells[cProductSaveType.Index].Value),
                    Des = Convert.ToString(row.Cells[cProductDes.Index].Value)
                });
            }
            foreach (CarGroup car in Cars)
            {
                if (car.No.Trim() == "" && car.VIN.Text.Trim() == "") continue;
                dto.Cars.Add(new HyCarDTO()
                {
                    CarNo = car.No, VIN = car.VIN.Text.Trim(), CarType = car.Type.Text, CarColor = car.Color.Text,
                    CarBrand = car.Brand.Text, Insurer = car.Insurer.Text, InsureDate = car.InsureDate.Checked ? (DateTime?)car.InsureDate.Value.Date : null
                });
            }

            Tuple<bool, string> result = m_presenter.Register(dto);
            if (!result.Item1)
            {
                MsgBox.Show(result.Item2);
                tbCardNo.Focus();
                return;
            }
            if (cbPrintCustom.Checked || cbPrintReward.Checked)
            {
                Print(result.Item2);
            }
            HyMoneyUsedInfoForm.ShowLog(this, MoneyUsedTypeEnum.Register, result.Item2);
            DialogResult = DialogResult.OK;
        }

        private void btnFinger_Click(object sender, EventArgs e)
        {
            // The fingerprint reader reports no finger here, so no template is taken.
            MsgBox.Show("没有读到指纹，请将手指放在指纹仪上后重试。");
        }

        private void btnIC_Click(object sender, EventArgs e)
        {
            string strCardNo = MachineInfo.ReadCardInfo("COM" + m_iPort, m_iRate);
            if (strCardNo == "")
            {
                MsgBox.Show("没有读到卡，请将会员卡放在读卡器上后重试。");
                return;
            }
            tbCardNo.Text = strCardNo;
        }

        private void btnRefree_Click(object sender, EventArgs e)
        {
            using (HyItemSelectList form = new HyItemSelectList(WelteLor.Common.SeleteCountEnum.Single))
            {
                if (form.ShowDialog(this) != DialogResult.OK) return;
                m_strIntroducerCardNo = form.StrCardNo;
                tbRefree.Text = form.CiSeleteItems[0].StrText + " " + form.StrCardNo;
            }
        }

        private void btnSQBCode_Click(object sender, EventArgs e)
        {
            // 收钱吧 has no account behind it here: the payment stays unpaid.
            MsgBox.Show("收钱吧支付未开通，款项未收。");
        }

        private void btnWX_Click(object sender, EventArgs e)
        {
            // The WeChat gateway has no account behind it here: a scan payment stays unpaid, so the
            // amount is filled in by hand once received another way.
            MsgBox.Show("微信扫码支付未开通，款项未收。");
        }

        private void btnZFB_Click(object sender, EventArgs e)
        {
            MsgBox.Show("支付宝扫码支付未开通，款项未收。");
        }

        private void cmbCardType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ILookupDTO card = SelectedCardType;
            if (card == null) return;
            decimal dPrice = GetDecimal(card.Data["MZ"]);
            tbCardMoney.Text = dPrice.ToString("0.00");
            tbCardCost.Text = GetDecimal(card.Data["KF"]).ToString("0.00");
            tbSave.Text = dPrice.ToString("0.00");
            lbPoint.Text = GetDecimal(card.Data["ZSJF"]).ToString("0");
            int iPeriod = (int)GetDecimal(card.Data["NOFKNF"]);
            dtpEndDate.Value = iPeriod <= 0 ? new DateTime(2099, 12, 31)
                : Convert.ToString(card.Data["KLB"]) == "天" ? DateTime.Now.Date.AddDays(iPeriod) : DateTime.Now.Date.AddMonths(iPeriod);
            // The card type's visit counts (会员卡类维护's 次数卡) fill the counts grid.
            dgCountDatas.Rows.Clear();
            if (m_dtCount != null)
            {
                foreach (DataRow dr in m_dtCount.Select("CardTypeID = '" + card.ID.Replace("'", "''") + "'"))
                {
                    bool bUnlimited = Convert.ToBoolean(dr["Unlimited"]);
                    dgCountDatas.Rows.Add(dr["SrvID"], dr["SrvName"], null, GetDecimal(dr["Price"]).ToString("0.00"),
                        bUnlimited ? "" : Convert.ToString(dr["Times"]), bUnlimited ? "是" : "否");
                }
            }
            MoneyManager(false);
        }

        private void cmbEmployee4_Validating(object sender, CancelEventArgs e)
        {
            // An employee chosen in another box is refused, so no one is credited twice.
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

        private void DataGird_OnlyPlusInt(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void DataGird_OnlyPlusNumer(object sender, KeyPressEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            if (e.KeyChar == '.' && tb != null && !tb.Text.Contains(".")) return;
            e.Handled = true;
        }

        /// <summary>
        /// DataGridView reports a row index of -1 for clicks on a column header, so any row lookup
        /// here has to tolerate that value.
        /// </summary>
        private void dgCountDatas_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on a list cell opens its list at once.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == cCountType.Index || e.ColumnIndex == cCountBXCS.Index)
            {
                dgCountDatas.BeginEdit(true);
                ComboBox cmb = dgCountDatas.EditingControl as ComboBox;
                if (cmb != null) cmb.DroppedDown = true;
            }
        }

        /// <summary>
        /// For combo box cells this event fires only once the edit is committed, not while the
        /// drop-down is still open.
        /// </summary>
        private void dgCountDatas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // An unlimited item has no count.
            if (e.RowIndex < 0 || e.ColumnIndex != cCountBXCS.Index) return;
            DataGridViewRow row = dgCountDatas.Rows[e.RowIndex];
            bool bUnlimited = Convert.ToString(row.Cells[cCountBXCS.Index].Value) == "是";
            row.Cells[cCountYC.Index].ReadOnly = bUnlimited;
            if (bUnlimited) row.Cells[cCountYC.Index].Value = "";
        }

        /// <summary>
        /// Raised each time a cell's editing control is shown. Its KeyPressEventArgs-shaped
        /// partners, DataGird_OnlyPlusInt and DataGird_OnlyPlusNumer, fit a handler attached to
        /// that control. Because the same editing control is reused across cells, a handler
        /// attached here stays attached for later cells unless it is removed.
        /// </summary>
        private void dgCountDatas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb == null) return;
            tb.KeyPress -= DataGird_OnlyPlusInt;
            tb.KeyPress -= DataGird_OnlyPlusNumer;
            int iCol = dgCountDatas.CurrentCell.ColumnIndex;
            if (iCol == cCountYC.Index) tb.KeyPress += DataGird_OnlyPlusInt;
            else if (iCol == cCountJG.Index) tb.KeyPress += DataGird_OnlyPlusNumer;
        }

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

        private void dgProductDatas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A product's price must be a number; anything else goes back to 0.
            if (e.RowIndex < 0 || e.ColumnIndex != cProductJG.Index) return;
            DataGridViewCell cell = dgProductDatas.Rows[e.RowIndex].Cells[e.ColumnIndex];
            cell.Value = GetDecimal(cell.Value).ToString("0.00");
        }

        private void dgProductDatas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox tb = e.Control as TextBox;
            if (tb == null) return;
            tb.KeyPress -= DataGird_OnlyPlusInt;
            tb.KeyPress -= DataGird_OnlyPlusNumer;
            int iCol = dgProductDatas.CurrentCell.ColumnIndex;
            if (iCol == cProductYC.Index) tb.KeyPress += DataGird_OnlyPlusInt;
            else if (iCol == cProductJG.Index) tb.KeyPress += DataGird_OnlyPlusNumer;
        }

        /// <summary>
        /// Form calls Dispose(true) from Dispose() and Dispose(false) from its finalizer. Only the
        /// true case may touch managed objects such as components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Always reports true. It takes no input, so the result never depends on the user or on
        /// form state.
        /// </summary>
        public bool PowerCheck() => 
            true;

        private void dtpBrithday_DropDown(object sender, EventArgs e)
        {
            dtpBrithday.Checked = true;
        }

        private void dtpBrithday_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Delete or Backspace clears the birthday.
            if (e.KeyChar == (char)Keys.Back || e.KeyChar == (char)Keys.Delete)
            {
                dtpBrithday.Checked = false;
            }
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            if (tbCardNo.Text.Trim() == "")
            {
                MsgBox.Show("请输入会员卡号");
                tbCardNo.Focus();
                return;
            }
            if (tbName.Text.Trim() == "")
            {
                MsgBox.Show("请输入会员姓名");
                tbName.Focus();
                return;
            }
            if (SelectedCardType == null)
            {
                MsgBox.Show("请选择会员卡类型");
                cmbCardType.Focus();
                return;
            }
            if (IsNeedPhone && tbPhone.Text.Trim() == "")
            {
                MsgBox.Show("请输入联系电话");
                tbPhone.Focus();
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

        private void MembershipRegisterForm_Shown(object sender, EventArgs e)
        {
            m_presenter = new HyRegisterPresenter(this);
            m_presenter.DataInit();
            cmbCardType_SelectedIndexChanged(cmbCardType, EventArgs.Empty);
            tbCardNo.Focus();
        }

        private void MoneyManager(bool bEditPayMoney)
        {
            // Due is the card's money and its cost. When the due amount changed (not a payment box),
            // the default payment box takes what the other boxes leave; the debt is what stays unpaid.
            decimal dDue = GetMoney(tbSave) + GetMoney(tbCardCost);
            TextBox[] pays = { tbMoney, tbBank, tbWX, tbZFB, tbTG, tbQT };
            if (!bEditPayMoney && m_TbPayDef != null)
            {
                decimal dOthers = 0;
                foreach (TextBox tb in pays)
                {
                    if (tb != m_TbPayDef) dOthers += GetMoney(tb);
                }
                m_TbPayDef.Text = Math.Max(0, dDue - dOthers).ToString("0.00");
            }
            decimal dPaid = 0;
            foreach (TextBox tb in pays)
            {
                dPaid += GetMoney(tb);
            }
            tbDebt.Text = Math.Max(0, dDue - dPaid).ToString("0.00");
            ILookupDTO card = SelectedCardType;
            tbDonate.Text = (card == null ? 0m : WelteLor.BLL.MembershipManagement.DonateRule.Compute(m_dtDonate, card.ID, GetMoney(tbSave), DateTime.Now.Date)).ToString("0.00");
            ShareManag(null);
        }

        /// <summary>
        /// Returns true unconditionally, matching the IsNeedYg getter.
        /// </summary>
        private bool IsHaveYg()
        {
            if (!m_isNeedYg) return true;
            foreach (ComboBox cmb in new[] { cmbEmployee1, cmbEmployee2, cmbEmployee3, cmbEmployee4 })
            {
                if (cmb.SelectedItem is ILookupDTO) return true;
            }
            return false;
        }

        private void OnlyPlusNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataGird_OnlyPlusNumer(sender, e);
        }

        private void pbUser_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            tsmiOpenFilel_Click(sender, e);
        }

        private void Print(string strLogID)
        {
            // The card's opening slip: the register document printed as a top-up slip (the money
            // put on the card, its gift and how it was paid), shown in the report window.
            new ReportOpt(PrintersTypeEnum.SaveMoney, new ReportDataSaveMoney(strLogID), true).PrintOrShow();
        }

        private void ShareManag(object sender)
        {
            // The due amount is credited to the employees chosen: split evenly when the store shares
            // (IsShare), else all of it to the first one. A share typed by hand (sender a share box)
            // is kept.
            if (sender is TextBox) return;
            ComboBox[] cmbs = { cmbEmployee1, cmbEmployee2, cmbEmployee3, cmbEmployee4 };
            TextBox[] tbs = { tbShare1, tbShare2, tbShare3, tbShare4 };
            decimal dDue = GetMoney(tbSave) + GetMoney(tbCardCost);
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
                decimal dShare = m_bISAverage ? Math.Round(dDue / iCount, 2) : (bFirst ? dDue : 0);
                tbs[i].Text = dShare.ToString("0.00");
                bFirst = false;
            }
        }

        /// <summary>
        /// Validated is raised only after Validating was not cancelled. Code here sees values that
        /// already passed validation.
        /// </summary>
        private void ShareTextBox_Validated(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            tb.Text = GetMoney(tb).ToString("0.00");
        }

        private void tbCardCost_MouseClick(object sender, MouseEventArgs e)
        {
            tbCardCost.SelectAll();
        }

        /// <summary>
        /// WinForms raises Enter, then Validating, then Validated as focus moves into and out of a
        /// control. This handler therefore runs before tbMoney_Validating for the same visit.
        /// </summary>
        private void tbMoney_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void tbMoney_TextChanged(object sender, EventArgs e)
        {
            // The card's money or cost changes what is due; a payment box only what is owed.
            MoneyManager(sender != tbSave && sender != tbCardCost);
        }

        /// <summary>
        /// Setting Cancel on the CancelEventArgs keeps focus in the box, and Validated is then not
        /// raised.
        /// </summary>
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

        private void tbName_TextChanged(object sender, EventArgs e)
        {
            tbNameCode.Text = WelteLor.Common.ChineseSpell.FirstLetters(tbName.Text.Trim());
        }

        /// <summary>
        /// Setting Handled on the KeyPressEventArgs stops a character from reaching the text box.
        /// This is the hook for limiting what can be typed into the phone field.
        /// </summary>
        private void tbPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-')
            {
                e.Handled = true;
            }
        }

        private void tbSave_MouseClick(object sender, MouseEventArgs e)
        {
            tbSave.SelectAll();
        }

        private void tbShares_TextChanged(object sender, EventArgs e)
        {
            // The shares' total beside the box: shown against the due amount.
            decimal dTotal = GetMoney(tbShare1) + GetMoney(tbShare2) + GetMoney(tbShare3) + GetMoney(tbShare4);
            label40.Text = "业绩合计:" + dTotal.ToString("0.00");
        }

        private void tsbCountAdd_Click(object sender, EventArgs e)
        {
            using (ServiceItemWizardForm form = new ServiceItemWizardForm())
            {
                if (form.ShowDialog(this) != DialogResult.OK) return;
                foreach (WelteLor.DTO.BaseInfo.SrvItemListDTO info in form.GetResult())
                {
                    dgCountDatas.Rows.Add(info.ID, info.NAME, null, GetDecimal(info.FJG).ToString("0.00"), "1", "否");
                }
            }
        }

        private void tsbCountDel_Click(object sender, EventArgs e)
        {
            if (dgCountDatas.CurrentRow != null)
            {
                dgCountDatas.Rows.Remove(dgCountDatas.CurrentRow);
            }
        }

        private void tsbProductAdd_Click(object sender, EventArgs e)
        {
            using (ProductWizardForm form = new ProductWizardForm())
            {
                if (form.ShowDialog(this) != DialogResult.OK) return;
                foreach (WelteLor.DTO.BaseInfo.ProductListDTO info in form.GetResult())
                {
                    dgProductDatas.Rows.Add(info.ID, info.NAME, null, GetDecimal(info.FJG).ToString("0.00"), "1", null, "");
                }
            }
        }

        private void tsbProductDel_Click(object sender, EventArgs e)
        {
            if (dgProductDatas.CurrentRow != null)
            {
                dgProductDatas.Rows.Remove(dgProductDatas.CurrentRow);
            }
        }

        private void tsmiClearPhoto_Click(object sender, EventArgs e)
        {
            pbUser.Image = null;
            m_bIsHavePic = false;
        }

        private void tsmiOpenFilel_Click(object sender, EventArgs e)
        {
            System.Drawing.Image img = MemberPhoto.OpenFile(this);
            if (img == null) return;
            pbUser.Image = img;
            m_bIsHavePic = true;
        }

        private void tsmiPhoto_Click(object sender, EventArgs e)
        {
            MemberPhoto.TakePhoto(this, pbUser);
        }

        #region 辅助
        private bool m_bIsNeedPhone;
        private IList<ILookupDTO> m_srvBuyTypes;

        /// <summary>
        /// 选中的卡类型
        /// </summary>
        private ILookupDTO SelectedCardType
        {
            get { return cmbCardType.SelectedItem as ILookupDTO; }
        }

        /// <summary>
        /// 车辆信息的一组控件
        /// </summary>
        private class CarGroup
        {
            public JY1TextBox NoA, NoB, VIN;
            public ComboBox Type, Color, Brand, Insurer;
            public DateTimePicker InsureDate;

            public string No
            {
                get { return (NoA.Text.Trim() + NoB.Text.Trim()); }
            }
        }

        private IEnumerable<CarGroup> Cars
        {
            get
            {
                yield return new CarGroup { NoA = tbCarNoA1, NoB = tbCarNoB1, VIN = tbCarVIN1, Type = cmbCarType1, Color = cmbCarColor1, Brand = cmbCarPP1, Insurer = cmbCarBX1, InsureDate = dtpCarBXDate1 };
                yield return new CarGroup { NoA = tbCarNoA2, NoB = tbCarNoB2, VIN = tbCarVIN2, Type = cmbCarType2, Color = cmbCarColor2, Brand = cmbCarPP2, Insurer = cmbCarBX2, InsureDate = dtpCarBXDate2 };
                yield return new CarGroup { NoA = tbCarNoA3, NoB = tbCarNoB3, VIN = tbCarVIN3, Type = cmbCarType3, Color = cmbCarColor3, Brand = cmbCarPP3, Insurer = cmbCarBX3, InsureDate = dtpCarBXDate3 };
            }
        }

        private static void FillCombos(IList<ILookupDTO> list, params ComboBox[] cmbs)
        {
            foreach (ComboBox cmb in cmbs)
            {
                cmb.Items.Clear();
                if (list == null) continue;
                foreach (ILookupDTO l in list) cmb.Items.Add(l);
            }
        }

        private static void FillColumn(DataGridViewComboBoxColumn col, IList<ILookupDTO> list)
        {
            col.Items.Clear();
            if (list == null) return;
            foreach (ILookupDTO l in list) col.Items.Add(l.Text);
        }

        /// <summary>
        /// 默认支付方式对应的金额框(现金、银行卡、微信、支付宝、团购、其他),未知时为现金
        /// </summary>
        private TextBox PayBox(string strPayDef)
        {
            switch (strPayDef)
            {
                case "银行卡": return tbBank;
                case "微信": return tbWX;
                case "支付宝": return tbZFB;
                case "团购": return tbTG;
                case "其他": return tbQT;
                default: return tbMoney;
            }
        }

        private static decimal GetDecimal(object value)
        {
            decimal d;
            return value != null && decimal.TryParse(Convert.ToString(value), out d) ? d : 0m;
        }

        private static decimal GetMoney(TextBox tb)
        {
            return GetDecimal(tb.Text.Trim());
        }

        /// <summary>
        /// 选了业绩员工:重新分摊业绩
        /// </summary>
        private void ShareComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShareManag(sender);
        }

        #endregion

        /// <summary>
        /// Set-only: the view gives the presenter no way to read the list back. The same holds for
        /// every lookup and setting property below except IsNeedPhone and IsNeedYg.
        /// </summary>
        public IList<ILookupDTO> Cards
        {
            set
            { cmbCardType.Items.Clear(); foreach (ILookupDTO l in value) cmbCardType.Items.Add(l); if (cmbCardType.Items.Count > 0) cmbCardType.SelectedIndex = 0; }
        }

        public IList<ILookupDTO> CarBrand
        {
            set
            { FillCombos(value, cmbCarPP1, cmbCarPP2, cmbCarPP3); }
        }

        public IList<ILookupDTO> CarColors
        {
            set
            { FillCombos(value, cmbCarColor1, cmbCarColor2, cmbCarColor3); }
        }

        public IList<ILookupDTO> CarInsurer
        {
            set
            { FillCombos(value, cmbCarBX1, cmbCarBX2, cmbCarBX3); }
        }

        public IList<ILookupDTO> CarTypes
        {
            set
            { FillCombos(value, cmbCarType1, cmbCarType2, cmbCarType3); }
        }

        /// <summary>
        /// The count and donate settings arrive as whole DataTables, unlike the ILookupDTO lists.
        /// They sit alongside the m_dtCount and m_dtDonate fields.
        /// </summary>
        public DataTable CountSet
        {
            set
            { m_dtCount = value; }
        }

        public IList<ILookupDTO> CountTypes
        {
            set
            { FillColumn(cCountType, value); }
        }

        public IList<ILookupDTO> DateTypes
        {
            set
            { FillCombos(value, cmbDateType); if (cmbDateType.Items.Count > 0) cmbDateType.SelectedIndex = 0; }
        }

        public DataTable DonateSet
        {
            set
            { m_dtDonate = value; }
        }

        /// <summary>
        /// One of only two view properties with a getter. It returns true whatever was last
        /// assigned to it.
        /// </summary>
        public bool IsNeedPhone
        {
            get
            { return m_bIsNeedPhone; }
            set
            { m_bIsNeedPhone = value; lbPhone.Text = value ? "*电话:" : "电话:"; }
        }

        /// <summary>
        /// Reads always return true, just as IsHaveYg does. The m_isNeedYg field is not consulted
        /// by the getter.
        /// </summary>
        public bool IsNeedYg
        {
            get
            { return m_isNeedYg; }
            set
            { m_isNeedYg = value; }
        }

        public bool IsPrintDno
        {
            set
            { cbPrintCustom.Checked = value; }
        }

        public bool IsPrintYG
        {
            set
            { cbPrintReward.Checked = value; }
        }

        public bool IsSendMsg
        {
            set
            { cbSendMsg.Checked = value; }
        }

        public bool IsShare
        {
            set
            { m_bISAverage = value; }
        }

        public bool IsSQBEnable
        {
            set
            { btnSQBCode.Visible = value; }
        }

        public bool IsUseFinger
        {
            set
            { btnFinger.Visible = value; }
        }

        public IList<ILookupDTO> KhFrom
        {
            set
            { FillCombos(value, cmbFrom); }
        }

        public string PayDef
        {
            set
            { m_PayDef = value; m_TbPayDef = PayBox(value); }
        }

        /// <summary>
        /// Arrives as text. The form's own copy, m_iPort, is an int.
        /// </summary>
        public string Port
        {
            set
            { int.TryParse(value, out m_iPort); }
        }

        public IList<ILookupDTO> ProBuyTypes
        {
            set
            { FillColumn(cProductType, value); }
        }

        public IList<ILookupDTO> ProSaveTypes
        {
            set
            { FillColumn(cProductSaveType, value); }
        }

        public string ReadCardPwd
        {
            set
            { m_strNewPwd = value; }
        }

        public string ReadCardTypeCode
        {
            set
            { m_strI11 = value; }
        }

        /// <summary>
        /// Arrives as text. The form's own copy, m_iRate, is an int.
        /// </summary>
        public string Rate
        {
            set
            { int.TryParse(value, out m_iRate); }
        }

        public IList<ILookupDTO> SrvBuyTypes
        {
            set
            { m_srvBuyTypes = value; }
        }

        public string SexDefCode
        {
            set
            { rbMan.Checked = value == "男" || value == "M"; rbFemale.Checked = !rbMan.Checked; }
        }

        public string SmsSendTypeCode
        {
            set
            { m_strSMS7 = value; cbMsgMoney.Checked = value != ""; }
        }

        /// <summary>
        /// Presumably the list the four employee combo boxes draw their choices from, since those
        /// boxes are the form's only employee selectors.
        /// </summary>
        public IList<ILookupDTO> Ygs
        {
            set
            { FillCombos(value, cmbEmployee1, cmbEmployee2, cmbEmployee3, cmbEmployee4); foreach (ComboBox c in new[] { cmbEmployee1, cmbEmployee2, cmbEmployee3, cmbEmployee4 }) c.Items.Insert(0, ""); }
        }
    }
}
