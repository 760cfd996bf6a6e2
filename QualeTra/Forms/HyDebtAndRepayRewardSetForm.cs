/*
 * Loads one reward record by its ID and shows its employees, shares and amounts, then writes the
 * edited values back. The constructor's steps must run in order: it copies the employee table,
 * binds the four combo boxes, then loads the record, the member's card-type ratios and the
 * visibility of each person's row into fields and controls. Whether tbShare2 and tbShare3 are
 * visible is the state that gbtnOK_Click and SetPerformance read later to decide if persons two
 * and three take part. Each reward box is the money sum times a share, and tbReward4 holds their
 * total; both actions refuse to continue while that total is not above zero. Saving rereads the
 * record, applies the choices and updates it. When a write-off type exists, it also pushes
 * pipe-joined names and shares to the linked pay request and runs the write-off updater.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WelteLor.DTO.Hy;

namespace QualeTra.Forms
{
    /// <summary>
    /// HyDebtAndRepayRewardSetForm
    /// </summary>
    public partial class HyDebtAndRepayRewardSetForm : Form
    {
        /// <summary>
        /// Record key kept as text and converted with BDbToInt(0) each time a service is asked for
        /// the record.
        /// </summary>
        string m_strID = "";
        /// <summary>
        /// Private copy of the employee table, so the blank row SetCmb inserts stays in this form's
        /// table and leaves the shared one as it was.
        /// </summary>
        DataTable m_dtEmployee = new DataTable();
        /// <summary>
        /// Read from the record in DataInit and written back unchanged on save; every reward box is
        /// this value times a share.
        /// </summary>
        string m_strMoneySum = "";  //合计金额
        /// <summary>
        /// Taken from the record itself, not from the member, and written back on save. The ratios
        /// below come from the member's current card type.
        /// </summary>
        string m_strCardTypeID = "";
        double m_dPerformance = 0; //业绩比例
        double m_dPercentage = 0; //提成比例
        /// <summary>
        /// Compared with "按业务" in GetPerformance to choose between the card type's fixed ratio and
        /// a value proportional to the share.
        /// </summary>
        string m_strPerformanceType = "";
        string m_strPercentageType = "";

        /// <summary>
        /// strID identifies the record to edit; if no record is found, the controls keep their
        /// designer defaults.
        /// </summary>
        public HyDebtAndRepayRewardSetForm(string strID)
        {
            InitializeComponent();
            // Stored before DataInit runs, because DataInit loads the record by this key.
            this.m_strID = strID;
            //基础数据
            this.m_dtEmployee = EmployeeData.Employees.Copy();
            //下拉框
            SetCmb();
            // DataInit must come after SetCmb, because it sets SelectedValue and that only matches
            // once the combo boxes have a data source with ValueMember set.
            AddOrUpdate();

            //数据初始化
            DataInit();
        }

        /// <summary>
        /// 下拉框
        /// </summary>
        private void SetCmb()
        {
            // The name is shown and EmployeeID is the value. The checks elsewhere test
            // SelectedValue, so they see IDs, never names.
            this.cmbEmployee1.DisplayMember = "EmpName";
            this.cmbEmployee2.DisplayMember = "EmpName";
            this.cmbEmployee3.DisplayMember = "EmpName";
            this.cmbEmployee4.DisplayMember = "EmpName";
            this.cmbEmployee1.ValueMember = "EmployeeID";
            this.cmbEmployee2.ValueMember = "EmployeeID";
            this.cmbEmployee3.ValueMember = "EmployeeID";
            this.cmbEmployee4.ValueMember = "EmployeeID";

            // Puts an empty choice at index 0. Its EmployeeID of "Null" is the value the OK
            // handler checks for to detect that no one was chosen.
            DataRow drNewRow = m_dtEmployee.NewRow();
            drNewRow["EmployeeID"] = "Null";
            drNewRow["EmpName"] = "";
            m_dtEmployee.Rows.InsertAt(drNewRow, 0);

            // All four combo boxes show the same DataTable, each through its own view.
            this.cmbEmployee1.DataSource = m_dtEmployee;
            this.cmbEmployee2.DataSource = new DataView(m_dtEmployee);
            this.cmbEmployee3.DataSource = new DataView(m_dtEmployee);
            this.cmbEmployee4.DataSource = new DataView(m_dtEmployee);
        }

        /// <summary>
        /// 数据初始化
        /// </summary>
        private void DataInit()
        {
            // Nothing below runs if the record is missing. Fields keep their defaults and the
            // reward boxes keep their designer text.
            HyDebtAndRepayReward hyReward = HyDebtAndRepayRewardSrvProxy.GetInstance().ModelHyDebtAndRepayReward(m_strID.BDbToInt(0));

            if (hyReward != null)
            {
                //会员信息
                this.m_strMoneySum = hyReward.MoneySum;
                // Card type and ratios come from two places: the ID from the record, the ratios
                // from the member's card type.
                this.m_strCardTypeID = hyReward.HyCardTypeID;

                // When the member or its card type is missing, the ratios stay 0 and both type
                // strings stay empty. GetPerformance then takes its proportional branches.
                var member = HyMemberInfoSrvProxy.GetInstance().ModelHyMemberInfo(hyReward.HyMemberInfoID);
                if (member != null)
                {
                    var cardType = HyCardTypeSrvProxy.GetInstance().ModelHyCardType(member.HyCardTypeID);
                    if (cardType != null)
                    {
                        //业绩比例
                        this.m_dPerformance = cardType.Performance.BDbToDouble(0);
                        //提成比例
                        this.m_dPercentage = cardType.Percentage.BDbToDouble(0);

                        //业绩类型
                        this.m_strPerformanceType = cardType.PerformanceType;
                        //提成类型
                        this.m_strPercentageType = cardType.PercentageType;
                    }
                }
                else
                {
                    // Without a member the dialog can still be viewed, but it cannot be saved.
                    gbtnOK.Enabled = false;
                }

                //允许转给店员
                if (hyReward.AllowDelegator.Equals("Y"))
                {
                    // Delegation allowed: first show all the extra labels and boxes. The checks
                    // that follow on the stored IDs then hide some of them again.
                    this.label4.Visible = true;
                    this.label5.Visible = true;
                    this.label6.Visible = true;
                    this.label7.Visible = true;
                    this.label8.Visible = true;
                    this.label9.Visible = true;
                    this.label10.Visible = true;
                    this.label13.Visible = true;
                    this.label14.Visible = true;
                    this.label15.Visible = true;
                    this.label16.Visible = true;
                    this.label17.Visible = true;
                    this.label18.Visible = true;
                    this.label19.Visible = true;
                    this.label20.Visible = true;

                    this.tbReward2.Visible = true;
                    this.tbReward3.Visible = true;
                    this.tbReward4.Visible = true;
                    this.tbReward1.Visible = true;
                    this.tbShare2.Visible = true;
                    this.tbShare1.Visible = true;

                    // nMax is the length of the longest stored EmployeeID1..4 string. It selects
                    // the layout: 0 means no IDs are stored, exactly 2 keeps everything shown, and
                    // any other length hides person two's share.
                    int nMax = Math.Max(hyReward.EmployeeID1.Length, hyReward.EmployeeID2.Length);
                    nMax = Math.Max(nMax, hyReward.EmployeeID3.Length);
                    nMax = Math.Max(nMax, hyReward.EmployeeID4.Length);
                    // When no employee is stored, tbShare2 and tbShare3 stay visible, so saving
                    // treats persons two and three as required.
                    if (nMax == 0)
                    {
                        this.label4.Visible = false;
                        this.label9.Visible = false;
                        this.label8.Visible = false;
                        this.label13.Visible = false;
                        this.label12.Enabled = true;
                        this.label12.Text = "6.6%+";
                        this.label2.Text = "分红比50%+  ";
                    }
                    else if (nMax == 2)
                    {

                    }
                    else
                    {
                        // Hiding tbShare2 makes strSecond "N" in both gbtnOK_Click and
                        // SetPerformance, which skips person two's checks and values.
                        this.label2.Text = "分红比50%";
                        this.tbShare2.Visible = false;
                        this.label18.Visible = false;
                        this.tbReward2.Visible = false;
                    }
                }
                else
                {
                    // Delegation not allowed: tbShare2 and tbShare3 are hidden, so saving takes
                    // the "N"/"N" path, which clears persons two to four.
                    this.label4.Visible = false;
                    this.tbShare2.Visible = false;

                    this.label6.Visible = false;
                    this.label9.Visible = false;
                    this.label18.Visible = false;
                    this.tbReward2.Visible = false;

                    this.label7.Visible = false;
                    this.label8.Visible = false;
                    this.tbShare3.Visible = false;

                    this.label10.Visible = false;
                    this.label13.Visible = false;
                    this.label19.Visible = false;
                    this.tbReward3.Visible = false;

                    this.label12.Enabled = true;
                    this.label12.Text = "6.6%+";
                    this.label2.Text = "分红比50%+  ";
                }

                //人员二 
                this.cmbEmployee2.SelectedValue = hyReward.EmployeeID2;

                //人员三
                this.cmbEmployee3.SelectedValue = hyReward.EmployeeID3;

                //人员四
                this.cmbEmployee4.SelectedValue = hyReward.EmployeeID4;

                // The share boxes get the stored Drawing texts, replacing the designer defaults of
                // 6.6 and 3.3.
                this.tbShare2.Text = hyReward.Drawing2;
                this.tbShare1.Text = hyReward.Drawing1;
                this.tbShare3.Text = hyReward.Drawing3;

                // Every stored performance value is shown with two decimals, including hidden
                // tbPerformance4.
                this.tbPerformance2.Text = hyReward.Performance2.BDbToDouble(0).ToString("0.00");
                this.tbPerformance1.Text = hyReward.Performance1.BDbToDouble(0).ToString("0.00");
                this.tbPerformance3.Text = hyReward.Performance3.BDbToDouble(0).ToString("0.00");
                this.tbPerformance4.Text = hyReward.Performance4.BDbToDouble(0).ToString("0.00");

                // Worked example: a money sum of "200" with a share of "6.6" gives 1320.00. No
                // division by 100 is done here.
                double dReward1 = m_strMoneySum.BDbToDouble(0) * this.tbShare1.Text.BDbToDouble(0);
                double dReward2 = m_strMoneySum.BDbToDouble(0) * this.tbShare2.Text.BDbToDouble(0);
                double dReward3 = m_strMoneySum.BDbToDouble(0) * this.tbShare3.Text.BDbToDouble(0);

                this.tbReward1.Text = dReward1.ToString("0.00");
                this.tbReward2.Text = dReward2.ToString("0.00");
                this.tbReward3.Text = dReward3.ToString("0.00");
                // The total of the three rewards. Both gbtnOK_Click and SetPerformance reject a
                // value that is not above 0.
                this.tbReward4.Text = (dReward1 + dReward2 + dReward3).ToString("0.00");
            }
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            // Cancel closes without saving. Nothing was written before this point.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // "Y" means the person takes part. This is decided only by whether that row's share
            // box is visible.
            string strSecond = "N";
            string strThird = "N";
            if (this.tbShare2.Visible == true)
            {
                strSecond = "Y";
                // The "Null" test catches the blank row added in SetCmb. The message box and the
                // early return leave the dialog open for a correction.
                if (this.cmbEmployee2.SelectedValue == null
                    || this.cmbEmployee2.SelectedValue.BDbToInt(0) == -1
                    || this.cmbEmployee2.SelectedValue.Equals("Null"))
                {
                    WelteLor.Classes.MessageBoxEx.Show("请选择人员二");
                    this.cmbEmployee2.Focus();
                    return;
                }
            }
            if (this.tbShare3.Visible == true)
            {
                strThird = "Y";
                if (this.cmbEmployee3.SelectedValue == null
                    || this.cmbEmployee3.SelectedValue.BDbToInt(0) == -1
                    || this.cmbEmployee3.SelectedValue.Equals("Null"))
                {
                    WelteLor.Classes.MessageBoxEx.Show("请选择人员三");
                    this.cmbEmployee3.Focus();
                    return;
                }
            }
            // The check uses the displayed total, so it depends on the last recalculation of the
            // reward boxes.
            if (tbReward4.Text.BDbToDouble(0) <= 0)
            {
                WelteLor.Classes.MessageBoxEx.Show("彩金不能为0");
                return;
            }
            // Nothing is written unless the user confirms with OK.
            DialogResult dlgRst = WelteLor.Classes.MessageBoxEx.Show("是否确定修改?", "提示", MessageBoxButtons.OKCancel);
            if (dlgRst == DialogResult.OK)
            {
                // The record is read again instead of reusing DataInit's copy. Only the fields set
                // below change, so the others keep their stored values.
                HyDebtAndRepayReward hyReward = HyDebtAndRepayRewardSrvProxy.GetInstance().ModelHyDebtAndRepayReward(this.m_strID.BDbToInt(0));
                // Looked up by a cashier parameter. If none is found, the record is still saved,
                // but the pay request and write-off steps are skipped.
                HyWriteoffType writeoffType = HyWriteoffTypeSrvProxy.GetInstance().GetModelByBusiness(ComData.CashierParam.GetParamValueU("HYXFLS"));
                if (hyReward != null)
                {
                    if (strSecond.Equals("Y"))
                    {
                        // Person two's ID and performance are written only if the choice passes
                        // the -1 and 0 checks. Otherwise the stored values stay.
                        if (this.cmbEmployee2.SelectedValue.BDbToInt(0) != -1
                        && this.cmbEmployee2.SelectedValue.BDbToInt(0) != 0)
                        {
                            hyReward.EmployeeID2 = this.cmbEmployee2.SelectedValue.ToString();
                            hyReward.Performance2 = this.tbPerformance2.Text.BDbToDecimal(0);
                        }
                    }
                    if (strThird.Equals("Y"))
                    {
                        if (this.cmbEmployee3.SelectedValue.BDbToInt(0) != -1
                        && this.cmbEmployee3.SelectedValue.BDbToInt(0) != 0)
                        {
                            hyReward.EmployeeID3 = this.cmbEmployee3.SelectedValue.ToString();
                            hyReward.Performance3 = this.tbPerformance3.Text.BDbToDecimal(0);
                        }
                    }
                    // Person four has no visibility condition. Either a chosen employee is
                    // written, or the ID and performance are cleared.
                    if (this.cmbEmployee4.SelectedValue.BDbToInt(0) != -1
                        && this.cmbEmployee4.SelectedValue.BDbToInt(0) != 0)
                    {
                        hyReward.EmployeeID4 = this.cmbEmployee4.SelectedValue.ToString();
                        hyReward.Performance4 = this.tbPerformance4.Text.BDbToDecimal(0);
                    }
                    else
                    {
                        hyReward.EmployeeID4 = "";
                        hyReward.Performance4 = 0;
                    }

                    // Neither person two nor person three takes part, so delegation is turned off
                    // and the fields for persons two to four are reset.
                    if (strSecond.Equals("N") && strThird.Equals("N"))
                    {
                        //不转给店员
                        hyReward.AllowDelegator = "N";
                        hyReward.EmployeeID2 = "";
                        hyReward.EmployeeID3 = "";
                        hyReward.EmployeeID4 = "";
                        hyReward.Drawing2 = "0";
                        hyReward.Drawing3 = "0";
                        hyReward.Drawing4 = "0";
                        hyReward.Performance2 = decimal.Parse("0");
                        hyReward.Performance3 = decimal.Parse("0");
                        hyReward.Performance4 = decimal.Parse("0");
                        hyReward.Drawing1 = "8";
                    }
                    else if (strSecond.Equals("N") && strThird.Equals("Y"))
                    {
                        hyReward.AllowDelegator = "Y";
                        hyReward.EmployeeID2 = "";
                        hyReward.Drawing2 = "0";
                        hyReward.Performance2 = decimal.Parse("0");
                        hyReward.Drawing1 = "8";
                    }

                    // Person one's performance is taken on every path. The shares are taken from
                    // the boxes only where the branch above reset none: shares one and two when
                    // person two takes part, share three when person three does, so the reset
                    // shares (8 and 0) are kept rather than the hidden boxes' old texts.
                    hyReward.Performance1 = this.tbPerformance1.Text.BDbToDecimal(0);
                    if (strSecond.Equals("Y"))
                    {
                        hyReward.Drawing1 = this.tbShare1.Text;
                        hyReward.Drawing2 = this.tbShare2.Text;
                    }
                    if (strThird.Equals("Y"))
                    {
                        hyReward.Drawing3 = this.tbShare3.Text;
                    }
                    // The total share is the numeric sum of the three shares saved, turned into
                    // text by concatenation, so it uses default double formatting rather than "0.00".
                    hyReward.Drawing4 = hyReward.Drawing1.BDbToDouble(0) + hyReward.Drawing2.BDbToDouble(0) + hyReward.Drawing3.BDbToDouble(0) + "";
                    hyReward.MoneySum = this.m_strMoneySum;
                    hyReward.HyCardTypeID = this.m_strCardTypeID;

                    // The current user's name is passed along with the record.
                    HyDebtAndRepayRewardSrvProxy.GetInstance().UpdateHyDebtAndRepayReward(hyReward, AppVars.g_strCurUserName);

                    WelteLor.Classes.MessageBoxEx.Show("修改成功");
                    // Runs only after the update call above has returned. The success message has
                    // already been shown by then.
                    if (writeoffType != null)
                    {
                        // Single quotes in the ID are doubled so the filter expression for
                        // DataTable.Select stays well formed.
                        DataRow[] drTemp = ComData.ds_Report.Tables["q_rptHyDebtAndRepayRewardQuery"].Select("ID='" + this.m_strID.Replace("'", "''") + "'");
                        if (drTemp.Length > 0)
                        {
                            HyPayReq hyReq = HyPayReqSrv.GetInstance().ModelHyPayReq(drTemp[0]["HyPayReqID"].BDbToInt(0));
                            if (hyReq != null)
                            {
                                // Names are looked up by EmpID in the shared employee table.
                                // Person one's ID is the stored one, because this form never
                                // writes it.
                                string strEmployeeName1 = ComData.FindFieldValue(ComData.dt_Employee, "EmpID", hyReward.EmployeeID1, "EmpName");
                                string strEmployeeName2 = ComData.FindFieldValue(ComData.dt_Employee, "EmpID", hyReward.EmployeeID2, "EmpName");
                                string strEmployeeName3 = ComData.FindFieldValue(ComData.dt_Employee, "EmpID", hyReward.EmployeeID3, "EmpName");
                                string strEmployeeName4 = ComData.FindFieldValue(ComData.dt_Employee, "EmpID", hyReward.EmployeeID4, "EmpName");

                                string strDrawing = "";
                                // Four values joined by "|", in the same order as the names. For
                                // example, shares 40, 6.6 and 3.3 with a total of 49.9 give
                                // "40|6.6|3.3|49.9".
                                strDrawing = hyReward.Drawing1 + "|" + hyReward.Drawing2 + "|" + hyReward.Drawing3 + "|" + hyReward.Drawing4;

                                HyPayReqSrv.GetInstance().UpdateStringField(hyReq.ID, "EmployeeName", strEmployeeName1 + "|" + strEmployeeName2 + "|" + strEmployeeName3 + "|" + strEmployeeName4);
                                HyPayReqSrv.GetInstance().UpdateStringField(hyReq.ID, "Drawing", strDrawing);
                            }
                        }
                        // Read again after the update, so the write-off updater works on the saved
                        // values.
                        hyReward = HyDebtAndRepayRewardSrvProxy.GetInstance().ModelHyDebtAndRepayReward(this.m_strID.BDbToInt(0));
                        if (hyReward != null)
                        {
                            // Each Updater call returns an object that accepts the next call, so
                            // Drawing and EmployeeName are handled in that order on the same
                            // record.
                            var updater = new HyWriteoffUpdater(writeoffType.Set);
                            updater.Updater(hyReward, "Drawing").Updater(hyReward, "EmployeeName");
                        }
                    }
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        private void AddOrUpdate()
        {
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Checks run in order. A digit falls through with Handled left false and is accepted;
            // backspace and the first decimal point are also accepted, and everything else is
            // rejected.
            if ((int)e.KeyChar == 45)
            {
                e.Handled = true;
            }
            else if (char.IsNumber(e.KeyChar)) { }
            else if ((int)e.KeyChar == (int)Keys.Back)  // 允许退格
            {
                e.Handled = false;
            }
            else if ((int)e.KeyChar == 46)
            {  // 允许小数点
                // LastIndexOf looks for any point already typed. "12.5" rejects another point,
                // while "125" accepts one.
                int i = ((TextBox)sender).Text.LastIndexOf('.');  // 只允许第一次输入小数点

                if (i < 0)
                    e.Handled = false;
                else
                    e.Handled = true;
            }
            else  // 不允许其它输入
            {
                e.Handled = true;
            }
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // Same calculation as the end of DataInit: each reward is the money sum times its
            // share, and tbReward4 is their sum.
            double dReward1 = m_strMoneySum.BDbToDouble(0) * this.tbShare1.Text.BDbToDouble(0);
            double dReward2 = m_strMoneySum.BDbToDouble(0) * this.tbShare2.Text.BDbToDouble(0);
            double dReward3 = m_strMoneySum.BDbToDouble(0) * this.tbShare3.Text.BDbToDouble(0);


            this.tbReward1.Text = dReward1.ToString("0.00");
            this.tbReward2.Text = dReward2.ToString("0.00");
            this.tbReward3.Text = dReward3.ToString("0.00");
            this.tbReward4.Text = (dReward1 + dReward2 + dReward3).ToString("0.00");
        }

        private void TextBoxFX_TextChanged(object sender, EventArgs e)
        {
            // Same calculation as TextBox_TextChanged, so either handler leaves the reward boxes
            // consistent with the current shares.
            double dReward1 = m_strMoneySum.BDbToDouble(0) * this.tbShare1.Text.BDbToDouble(0);
            double dReward2 = m_strMoneySum.BDbToDouble(0) * this.tbShare2.Text.BDbToDouble(0);
            double dReward3 = m_strMoneySum.BDbToDouble(0) * this.tbShare3.Text.BDbToDouble(0);


            this.tbReward1.Text = dReward1.ToString("0.00");
            this.tbReward2.Text = dReward2.ToString("0.00");
            this.tbReward3.Text = dReward3.ToString("0.00");
            this.tbReward4.Text = (dReward1 + dReward2 + dReward3).ToString("0.00");
        }

        private void cmbEmployee4_Validating(object sender, CancelEventArgs e)
        {
            // The chosen ID is compared with the "SHOPASSISTANT" cashier parameter. "1" is set
            // only when it matches and the card type's performance ratio is not zero; in every
            // other case "0" is set.
            if (cmbEmployee4.SelectedValue.BDbToInt(0) == ComData.CashierParam.GetParamValueU("SHOPASSISTANT").BDbToInt(0))
            {
                tbPerformance4.Text = this.m_dPerformance == 0 ? "0" : "1";
            }
            else
            {
                tbPerformance4.Text = this.m_dPerformance == 0 ? "0" : "0";
            }
        }

        private void btnSetPerformance_Click(object sender, EventArgs e)
        {
            SetPerformance();
        }

        /// <summary>
        /// Performance: with type "按业务" it is the card type's fixed ratio. Otherwise it is the
        /// money sum times the share over 100, for example 500 × 6.6 / 100 = 33.00. A share that is
        /// not above zero is returned formatted, giving "0.00" for 0. The reward follows the same
        /// rule with the percentage type and ratio.
        /// </summary>
        private void GetPerformance(string strEmployeeID, double dMoneySum, string strShare, out string strPerformance, out string strReward)
        {
            if (this.m_strPerformanceType.Equals("按业务"))
            {
                strPerformance = this.m_dPerformance.ToString("0.00");
            }
            else
            {
                if (strShare.BDbToDouble(0) > 0)
                {
                    // A zero product can only come from a zero money sum here, and it is returned
                    // as "0" rather than "0.00".
                    double dPerformance = dMoneySum * strShare.BDbToDouble(0) / 100;
                    strPerformance = dPerformance == 0 ? "0" : dPerformance.ToString("0.00");
                }
                else
                {
                    strPerformance = strShare.BDbToDouble(0).ToString("0.00");
                }
            }

            if (this.m_strPercentageType.Equals("按业务"))
            {
                strReward = this.m_dPercentage.ToString("0.00");
            }
            else
            {
                // No guard on the share here, so a zero share or money sum yields "0".
                double dReward = dMoneySum * strShare.BDbToDouble(0) / 100;
                strReward = dReward == 0 ? "0" : dReward.ToString("0.00");
            }
        }

        #region 业绩设置
        /// <summary>
        /// Called by all four performance buttons through btnSetPerformance_Click, so one click
        /// recalculates every row, not just the row clicked.
        /// </summary>
        private void SetPerformance()
        {
            // The money sum is read from a fresh copy of the record, not from m_strMoneySum.
            HyDebtAndRepayReward hyReward = HyDebtAndRepayRewardSrvProxy.GetInstance().ModelHyDebtAndRepayReward(this.m_strID.BDbToInt(0));
            //按现有比例匹配
            double dMoneySum = hyReward.MoneySum.BDbToDouble(0);

            string strSecond = "N";
            string strThird = "N";
            // The same visibility-based checks as gbtnOK_Click, but here a 0 result from BDbToInt
            // is rejected instead of the "Null" text.
            if (this.tbShare2.Visible == true)
            {
                strSecond = "Y";
                if (this.cmbEmployee2.SelectedValue.BDbToInt(0) == -1
                    || this.cmbEmployee2.SelectedValue.BDbToInt(0) == 0)
                {
                    WelteLor.Classes.MessageBoxEx.Show("请选择人员二");
                    this.cmbEmployee2.Focus();
                    return;
                }
            }
            if (this.tbShare3.Visible == true)
            {
                strThird = "Y";
                if (this.cmbEmployee3.SelectedValue.BDbToInt(0) == -1
                    || this.cmbEmployee3.SelectedValue.BDbToInt(0) == 0)
                {
                    WelteLor.Classes.MessageBoxEx.Show("请选择人员三");
                    this.cmbEmployee3.Focus();
                    return;
                }
            }
            if (this.tbReward4.Text.BDbToDouble(0) <= 0)
            {
                WelteLor.Classes.MessageBoxEx.Show("彩金不能为0");
                return;
            }
            if (strSecond.Equals("Y"))
            {
                string strPerformance, strReward;
                GetPerformance(this.cmbEmployee2.SelectedValue.ToString(), dMoneySum, this.tbShare2.Text, out strPerformance, out strReward);
                this.tbPerformance2.Text = strPerformance;
            }
            else
            {
                this.tbPerformance2.Text = "";
            }

            if (strThird.Equals("Y"))
            {
                string strPerformance, strReward;
                GetPerformance(this.cmbEmployee3.SelectedValue.ToString(), dMoneySum, this.tbShare3.Text, out strPerformance, out strReward);
                this.tbPerformance3.Text = strPerformance;
            }
            else
            {
                this.tbPerformance3.Text = "";
            }

            // Person four gets the whole money sum as performance, with no share applied. For
            // example, a sum of 200 shows "200.00".
            if (this.cmbEmployee4.SelectedValue.BDbToInt(0) != -1
                && this.cmbEmployee4.SelectedValue.BDbToInt(0) != 0)
            {
                this.tbPerformance4.Text = dMoneySum.ToString("0.00");
            }
            else
            {
                this.tbPerformance4.Text = "";
            }

            // Person one is always recalculated, whatever the visibility of the other rows.
            string strPerformance1, strReward1;
            GetPerformance(this.cmbEmployee1.SelectedValue.ToString(), dMoneySum, this.tbShare1.Text, out strPerformance1, out strReward1);
            this.tbPerformance1.Text = strPerformance1;
        }
        #endregion

        private void tbMoney_Enter(object sender, EventArgs e)
        {
        }

        private void tbMoney_Validating(object sender, CancelEventArgs e)
        {
        }
    }
}
