  /*
   * Shows a borderless dialog that lists member cards in a paged grid and lets the user pick one.
   * The form is the view for a presenter: the form passes the query text and page size to it, and
   * the presenter sends back one page of rows and the total record count. The query is loaded once
   * the form is first shown and again on every page-turn click. Double-clicking a row stores that
   * row's card values for the caller and closes the dialog with OK. Pressing Esc closes it with
   * Cancel.
   */
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Linq;
  using System.Windows.Forms;

  namespace QualeTra.Forms
  {

      public class CardListForm : Form, WelteLor.Presenter.IncomeManagement.ICardListView
      {
          /// <summary>
          /// The presenter is built with this form as its view, so it reads QryValue and PageSize
          /// and writes Cards and RecordCount back through the ICardListView members.
          /// </summary>
          private WelteLor.Presenter.IncomeManagement.CardListPresenter m_presenter;
          /// <summary>
          /// Holds the page of rows the presenter passes in through the Cards setter; DataInit
          /// reads it straight after calling the presenter.
          /// </summary>
          private DataTable m_dtCards;
          private int m_iRecordCount;
         /// <summary>
         /// The query text passed in. In the default path its quote characters are removed before
         /// the presenter reads it through QryValue.
         /// </summary>
         private string m_strValue;
          private string m_strCardID;
          private string m_strKGS;
          private bool m_bIsSelectChild;
          /// <summary>
          /// Null until a row is double-clicked, so the caller should read it only after the dialog
          /// returns OK.
          /// </summary>
          public string StrCardID
          {
              get { return m_strCardID; }
          }

          public string StrKGS
          {
              get { return m_strKGS; }
          }


        private IContainer components;
          private DataGridView dgDatas;
          private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
          private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
          private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
          private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
          private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
          private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
          private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
          private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
          private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
          private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
          private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
          private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
          private DataGridViewTextBoxColumn cID;
          private DataGridViewTextBoxColumn cTEL;
          private DataGridViewTextBoxColumn cKGS;
          private DataGridViewTextBoxColumn cCARDNO;
          private DataGridViewTextBoxColumn cNAME;
          private DataGridViewTextBoxColumn cWSEX;
          private DataGridViewTextBoxColumn cKN;
          private DataGridViewTextBoxColumn cKYE;
          private DataGridViewTextBoxColumn cZSYE;
          private DataGridViewTextBoxColumn cKYC;
          private DataGridViewTextBoxColumn cMONEY;
          private DataGridViewTextBoxColumn cFD;
          private DataGridViewTextBoxColumn cZK;
          private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
          private PageTurn ptPageInfo;
          /// <summary>
          /// InitializeComponent must run before ShowColumns, because ShowColumns looks up grid
          /// columns by their designer names. The first load waits for Shown, so the form is
          /// visible before the query runs.
          /// </summary>
          public CardListForm(string strVaule, bool bIsSelectChild)
          {
              this.InitializeComponent();
              this.dgDatas.AutoGenerateColumns = false;
              this.m_strValue = strVaule;
              this.m_bIsSelectChild = bIsSelectChild;
              this.m_presenter = new WelteLor.Presenter.IncomeManagement.CardListPresenter(this);
              this.ShowColumns();
              this.Shown += (sender, e) => this.DataInit(1);
              // Esc 取消(窗体没有标题栏)
              this.KeyPreview = true;
              // The form has no border or title bar, so Esc is the keyboard way to close it.
              // KeyPreview lets the form see the key even while the grid has focus.
              this.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) { this.DialogResult = DialogResult.Cancel; } };

          }

          /// <summary>
          /// Builds a SQL WHERE fragment from a member-source key. KH, KH_T and any unlisted key
          /// return "1=1 and D_CREATETIME&lt;&gt; ''". KH_MS returns "1=1". The other keys place
          /// phoneOrCarNo into LIKE and equality tests on their own columns.
          /// </summary>
          private string GetWhereOrForPhoneOrCardNo(string SoftNameOfBaseKh, string phoneOrCarNo)
          {
              string sqlWhere = "";
              switch (SoftNameOfBaseKh)
              {
                  case "KH":
                      #region 会员标识:KH
                      sqlWhere = "1=1";
                      sqlWhere += " and D_CREATETIME<> ''";
                      break;
                  #endregion
                  case "KH_T":
                      #region 会员标识:KH
              sqlWhere = "1=1";
              sqlWhere += " and D_CREATETIME<> ''";
              break;
              #endregion

                  #region 会员标识:KH_DZ

                  case "KH_DZ":
                      #region vip_dz

                      // Example: phoneOrCarNo "138" gives " (T_phone like '%138%' OR T_CARDNO =
                      // '138') and T_type = 'Y'".
                      sqlWhere = string.Format(" (T_phone like '%{0}%' OR T_CARDNO = '{0}') and T_type = 'Y'", phoneOrCarNo);
                      break;
                  #endregion
                  #endregion
                  case "KH_DZ_T":
                      #region vip_dz

                      sqlWhere = string.Format(" (T_CARDNO like '%{0}%' OR T_COMPANYName like '{0}') and T_type = 'Y'", phoneOrCarNo);
                      break;
                  #endregion
                  #region 会员标识:KH_CP

                  case "KH_CP":
                      #region vip_cp
                      sqlWhere = string.Format(" (D_CPNO like '%{0}%' OR T_CARDNO = '{0}')", phoneOrCarNo);
              break;
              #endregion

                  #endregion
                  case "KH_CP_T":
                      #region vip_cp
                      sqlWhere = string.Format(" (NAME like '%{0}%' OR T_CARDNO = '{0}')", phoneOrCarNo);
              break;
              #endregion
                  #region 会员标识:KH_YKT

                  case "KH_YKT":
                      #region vip_ykt

                      sqlWhere = string.Format(" (D_PHONE1 like '%{0}%' OR T_CARD_NO = '{0}' OR T_CARD_No2 = '{0}')", phoneOrCarNo);
                      break;
                  #endregion
                  #endregion


                  case "KH_MS":
                      #region vip_ms
                      sqlWhere = "1=1";
                      break;


                      #endregion
                  default:
                      #region 原来的处理逻辑
              sqlWhere = "1=1";
              sqlWhere += " and D_CREATETIME<> ''";
              break;
              #endregion
              }
              return sqlWhere;
          }
          /// <summary>
          /// Loads page iPageNum into the grid and updates the pager. Any exception is caught here
          /// and shown in a message box, so a failed load never leaves this method.
          /// </summary>
          private void DataInit(int iPageNum)
          {
              try
              {
                  int RECORD_COUNT = 0;
                  this.dgDatas.Focus();
                  DataTable _drs = null;
                  if (this.m_strValue.Length > 2 && this.m_strValue.Substring(1, 1) == "?")
                  {
                      switch (this.m_strValue.Substring(2, 1))
                      {
                          case "K":
                              break;

                          case "D":
                              break;

                          case "M":
                              break;
                          default:
                              break;
                      }
                  }
                  else
                  {
                      #region 默认的处理

                      // The quotes are removed before the presenter call, so QryValue already
                      // returns the cleaned text when the presenter reads it.
                      this.m_strValue = this.m_strValue.Replace("'", "");
                      this.m_strValue = this.m_strValue.Replace(@"""", "");
                      this.m_strValue = this.m_strValue.Replace("\"", "");
                      // The presenter reads PageSize from ptPageInfo.PageRows, so a negative value
                      // is replaced with 10 before the call.
                      if (this.ptPageInfo.PageRows < 0)
                      {
                          this.ptPageInfo.PageRows = 10;
                      }

                  
                      
                      // The presenter is expected to fill m_dtCards and m_iRecordCount through the
                      // Cards and RecordCount setters before it returns, because both fields are
                      // copied right after this call.
                      this.m_presenter.DataInit(iPageNum);
                      _drs = this.m_dtCards;
                      RECORD_COUNT = this.m_iRecordCount;

                      #endregion
                  }
                  // After each load the pager is set to 10 rows per page, the record count just
                  // returned and the requested page, and then it is redrawn.
                  this.ptPageInfo.PageRows = 10; 
                  this.ptPageInfo.PageRecordCount = RECORD_COUNT;
                  this.ptPageInfo.CurrentPage = 1;
                  this.ptPageInfo.CurrentPage = iPageNum;
                  this.ptPageInfo.Status = 2;
                  this.ptPageInfo.Refresh();

                  
                  this.dgDatas.DataSource = _drs;


              }
              catch (Exception ex)
              {
                  // A message containing "列名" (column name) is logged, and the user is told to
                  // restart or refresh the back-office settings. Any other error only shows its
                  // message.
                  if (ex.Message.Contains("列名"))
                  {
                      QualeTra.Forms.Main.ExceptionLoger.Log4NetErrorLog(this.Text, ex);
                      MessageBox.Show("请重新启动收银机或者点击后台设置->刷新,然后再重启收银机!");
                  }
                  else
                  {
                      MessageBox.Show(ex.Message);
                  }
              }

          }

          /// <summary>
          /// 列表的列：手机号码、卡号、姓名、性别、状态、余额、赠送金额、积分、折扣、顾客类型，及翻页
          /// </summary>
          private void ShowColumns()
          {
              // Pairs each designer column name with the data column it should bind to, then makes
              // those columns visible. Columns not listed here stay hidden, because the designer
              // hides them. AutoGenerateColumns is off, so the grid shows no other fields.
              string[][] cols = {
                  new[] { "dataGridViewTextBoxColumn1", "PHONE" }, new[] { "dataGridViewTextBoxColumn2", "CARDNO" },
                  new[] { "dataGridViewTextBoxColumn3", "NAME" }, new[] { "dataGridViewTextBoxColumn4", "SEX" },
                  new[] { "dataGridViewTextBoxColumn5", "STATE" }, new[] { "dataGridViewTextBoxColumn6", "BALANCE" },
                  new[] { "dataGridViewTextBoxColumn7", "DONATE" }, new[] { "dataGridViewTextBoxColumn8", "POINT" },
                  new[] { "dataGridViewTextBoxColumn9", "POINT_ALL" }, new[] { "dataGridViewTextBoxColumn10", "ZK" },
                  new[] { "dataGridViewTextBoxColumn13", "KTYPE" } };
              foreach (string[] col in cols)
              {
                  this.dgDatas.Columns[col[0]].DataPropertyName = col[1];
                  this.dgDatas.Columns[col[0]].Visible = true;
              }
              this.ptPageInfo.Visible = true;
          }

          #region ICardListView
          /// <summary>
          /// Gives the presenter the query text as it stands at call time, which is after quote
          /// removal during a load.
          /// </summary>
          public string QryValue
          {
              get { return this.m_strValue; }
          }

          public int PageSize
          {
              get { return this.ptPageInfo.PageRows; }
          }

          /// <summary>
          /// The presenter only writes these two view members; the form reads the stored values
          /// itself in DataInit.
          /// </summary>
          public DataTable Cards
          {
              set { this.m_dtCards = value; }
          }

          public int RecordCount
          {
              set { this.m_iRecordCount = value; }
          }
          #endregion

          /// <summary>
          /// Takes the row of the current cell rather than e.RowIndex. It stores the value bound to
          /// CARDNO in m_strCardID and the value bound to SEX in m_strKGS. Setting DialogResult to
          /// OK then closes a modal dialog so the caller can read StrCardID and StrKGS.
          /// </summary>
          private void dgDatas_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
          {
              if (this.dgDatas.CurrentCell == null)
              {
                  return;
              }
              int num = this.dgDatas.CurrentCell.OwningRow.Index;
              this.m_strCardID = Convert.ToString(this.dgDatas.Rows[num].Cells["dataGridViewTextBoxColumn2"].Value);
              this.m_strKGS = Convert.ToString(this.dgDatas.Rows[num].Cells["dataGridViewTextBoxColumn4"].Value);
              base.DialogResult = DialogResult.OK;
          }

          /// <summary>
          /// Each page-turn click reloads through DataInit with the requested page number.
          /// </summary>
          private void ptPageInfo_PageTurnButton_Clicked(object sender, PageTurn.PageTurnButtonEventArgs e)
          {
              this.DataInit(e.PageNum);
          }



          protected override void Dispose(bool disposing)
          {
              if (disposing && (this.components != null))
              {
                  this.components.Dispose();
              }
              base.Dispose(disposing);
          }

          /// <summary>
          /// Creates a grid of 26 text columns. All are hidden except dataGridViewTextBoxColumn13,
          /// until ShowColumns binds and shows the others. The pager is docked at the bottom and
          /// starts hidden. The form is borderless and opens centered on the screen.
          /// </summary>
          private void InitializeComponent()
          {
              this.components = new System.ComponentModel.Container();
              System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
              System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
              System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
              System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
              System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
              System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
              this.dgDatas = new System.Windows.Forms.DataGridView();
              this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.cTEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.cKGS = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.cCARDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.cNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.cWSEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.cKN = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.cKYE = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.cZSYE = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.cKYC = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.cMONEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.cFD = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.cZK = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.ptPageInfo = new QualeTra.Forms.PageTurn();
              ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
              this.SuspendLayout();
              // 
              // dgDatas
              // 
              this.dgDatas.AllowUserToAddRows = false;
              dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
              this.dgDatas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
              this.dgDatas.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
              this.dgDatas.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
              this.dgDatas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
              this.dgDatas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
              this.dgDatas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
              this.dgDatas.ColumnHeadersHeight = 40;
              this.dgDatas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
              this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.cID,
            this.cTEL,
            this.cKGS,
            this.cCARDNO,
            this.cNAME,
            this.cWSEX,
            this.cKN,
            this.cKYE,
            this.cZSYE,
            this.cKYC,
            this.cMONEY,
            this.cFD,
            this.cZK,
            this.dataGridViewTextBoxColumn13});
              dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
              dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
              dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 11F);
              dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
              dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
              dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
              dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
              this.dgDatas.DefaultCellStyle = dataGridViewCellStyle5;
              this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
              this.dgDatas.EnableHeadersVisualStyles = false;
              this.dgDatas.GridColor = System.Drawing.Color.LightSkyBlue;
              this.dgDatas.Location = new System.Drawing.Point(0, 0);
              this.dgDatas.Name = "dgDatas";
              dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
              dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
              dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
              dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
              dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
              dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
              dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
              this.dgDatas.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
              this.dgDatas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
              dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(202)))), ((int)(((byte)(255)))));
              dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(201)))), ((int)(((byte)(254)))));
              dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
              dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
              this.dgDatas.RowsDefaultCellStyle = dataGridViewCellStyle7;
              dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
              this.dgDatas.RowTemplate.DefaultCellStyle = dataGridViewCellStyle8;
              this.dgDatas.RowTemplate.Height = 22;
              this.dgDatas.RowTemplate.ReadOnly = true;
              this.dgDatas.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
              this.dgDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
              this.dgDatas.Size = new System.Drawing.Size(966, 469);
              this.dgDatas.TabIndex = 0;
              this.dgDatas.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgDatas_CellMouseDoubleClick);
              // 
              // dataGridViewTextBoxColumn1
              // 
              this.dataGridViewTextBoxColumn1.HeaderText = "手机号码";
              this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
              this.dataGridViewTextBoxColumn1.Visible = false;
              // 
              // dataGridViewTextBoxColumn2
              // 
              this.dataGridViewTextBoxColumn2.HeaderText = "卡号";
              this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
              this.dataGridViewTextBoxColumn2.Visible = false;
              // 
              // dataGridViewTextBoxColumn3
              // 
              this.dataGridViewTextBoxColumn3.HeaderText = "姓名";
              this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
              this.dataGridViewTextBoxColumn3.Visible = false;
              // 
              // dataGridViewTextBoxColumn4
              // 
              this.dataGridViewTextBoxColumn4.HeaderText = "性别";
              this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
              this.dataGridViewTextBoxColumn4.Visible = false;
              // 
              // dataGridViewTextBoxColumn5
              // 
              this.dataGridViewTextBoxColumn5.HeaderText = "状态";
              this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
              this.dataGridViewTextBoxColumn5.Visible = false;
              // 
              // dataGridViewTextBoxColumn6
              // 
              this.dataGridViewTextBoxColumn6.HeaderText = "余额";
              this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
              this.dataGridViewTextBoxColumn6.Visible = false;
              // 
              // dataGridViewTextBoxColumn7
              // 
              this.dataGridViewTextBoxColumn7.HeaderText = "赠送金额";
              this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
              this.dataGridViewTextBoxColumn7.Visible = false;
              // 
              // dataGridViewTextBoxColumn8
              // 
              this.dataGridViewTextBoxColumn8.HeaderText = "可用积分";
              this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
              this.dataGridViewTextBoxColumn8.Visible = false;
              // 
              // dataGridViewTextBoxColumn9
              // 
              this.dataGridViewTextBoxColumn9.HeaderText = "累计积分";
              this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
              this.dataGridViewTextBoxColumn9.Visible = false;
              // 
              // dataGridViewTextBoxColumn10
              // 
              this.dataGridViewTextBoxColumn10.HeaderText = "折扣";
              this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
              this.dataGridViewTextBoxColumn10.Visible = false;
              // 
              // dataGridViewTextBoxColumn11
              // 
              this.dataGridViewTextBoxColumn11.HeaderText = "消费费率";
              this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
              this.dataGridViewTextBoxColumn11.Visible = false;
              // 
              // dataGridViewTextBoxColumn12
              // 
              this.dataGridViewTextBoxColumn12.HeaderText = "密码";
              this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
              this.dataGridViewTextBoxColumn12.Visible = false;
              // 
              // cID
              // 
              this.cID.HeaderText = "顾客编号";
              this.cID.Name = "cID";
              this.cID.Visible = false;
              // 
              // cTEL
              // 
              this.cTEL.HeaderText = "车牌";
              this.cTEL.Name = "cTEL";
              this.cTEL.Visible = false;
              // 
              // cKGS
              // 
              this.cKGS.HeaderText = "档案编号";
              this.cKGS.Name = "cKGS";
              this.cKGS.Visible = false;
              // 
              // cCARDNO
              // 
              this.cCARDNO.DataPropertyName = "T_CARD_NO";
              this.cCARDNO.HeaderText = "卡号";
              this.cCARDNO.Name = "cCARDNO";
              this.cCARDNO.ReadOnly = true;
              this.cCARDNO.Visible = false;
              // 
              // cNAME
              // 
              this.cNAME.DataPropertyName = "T_NAME";
              this.cNAME.HeaderText = "姓名";
              this.cNAME.Name = "cNAME";
              this.cNAME.ReadOnly = true;
              this.cNAME.Visible = false;
              // 
              // cWSEX
              // 
              this.cWSEX.HeaderText = "性别";
              this.cWSEX.Name = "cWSEX";
              this.cWSEX.Visible = false;
              // 
              // cKN
              // 
              this.cKN.HeaderText = "状态";
              this.cKN.Name = "cKN";
              this.cKN.Visible = false;
              // 
              // cKYE
              // 
              this.cKYE.HeaderText = "余额";
              this.cKYE.Name = "cKYE";
              this.cKYE.Visible = false;
              // 
              // cZSYE
              // 
              this.cZSYE.HeaderText = "赠送金额";
              this.cZSYE.Name = "cZSYE";
              this.cZSYE.Visible = false;
              // 
              // cKYC
              // 
              this.cKYC.HeaderText = "可用积分";
              this.cKYC.Name = "cKYC";
              this.cKYC.Visible = false;
              // 
              // cMONEY
              // 
              this.cMONEY.HeaderText = "累计积分";
              this.cMONEY.Name = "cMONEY";
              this.cMONEY.Visible = false;
              // 
              // cFD
              // 
              this.cFD.HeaderText = "折扣";
              this.cFD.Name = "cFD";
              this.cFD.Visible = false;
              // 
              // cZK
              // 
              this.cZK.HeaderText = "消费费率";
              this.cZK.Name = "cZK";
              this.cZK.Visible = false;
              // 
              // dataGridViewTextBoxColumn13
              // 
              this.dataGridViewTextBoxColumn13.HeaderText = "顾客类型";
              this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
              // 
              // ptPageInfo
              // 
              this.ptPageInfo.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(255)))));
              this.ptPageInfo.CurrentPage = 0;
              this.ptPageInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
              this.ptPageInfo.ForeColor = System.Drawing.Color.Indigo;
              this.ptPageInfo.ForeTotalInfoColor = System.Drawing.SystemColors.AppWorkspace;
              this.ptPageInfo.Location = new System.Drawing.Point(0, 469);
              this.ptPageInfo.Name = "ptPageInfo";
              this.ptPageInfo.PageRecordCount = 0;
              this.ptPageInfo.PageRows = 10;
              this.ptPageInfo.Size = new System.Drawing.Size(966, 26);
              this.ptPageInfo.Status = 1;
              this.ptPageInfo.TabIndex = 3;
              this.ptPageInfo.Visible = false;
              this.ptPageInfo.PageTurnButton_Clicked += new QualeTra.Forms.PageTurn.PageTurnButtonEventHandler(this.ptPageInfo_PageTurnButton_Clicked);
              // 
              // CardListForm
              // 
              this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
              this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
              this.ClientSize = new System.Drawing.Size(966, 495);
              this.Controls.Add(this.dgDatas);
              this.Controls.Add(this.ptPageInfo);
              this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
              this.MaximizeBox = false;
              this.MinimizeBox = false;
              this.Name = "CardListForm";
              this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
              this.Text = "会员信息";
              ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
              this.ResumeLayout(false);

          }
      }
  }
