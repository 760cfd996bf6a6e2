using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WelteLor.Classes;
using WelteLor.DAL;
using WelteLor.Presenter.Branch;

namespace QualeTra.Forms
{
    /// <summary>
    /// 지점재고정리
    /// </summary>
    public class BranchStockClearForm : Form, IBranchStockClearView
    {
        BranchStockClearPresenter presenter;

        private System.ComponentModel.IContainer components = null;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;

        /// <summary>
        /// 지점재고정리
        /// </summary>
        public BranchStockClearForm()
        {
            InitializeComponent();
            presenter = new BranchStockClearPresenter(this);
        }

        /// <summary>
        /// 总部:清理所选门店的库存
        /// </summary>
        public BranchStockClearForm(List<string> ufds)
            : this()
        {
            m_lstUfd = ufds;
            this.Text += " " + string.Join(",", ufds);
        }

        /// <summary>
        /// 所选门店;为 null 时是当前门店
        /// </summary>
        private List<string> m_lstUfd;

        /// <summary>
        /// 当前门店
        /// </summary>
        public string Ufd
        {
            get { return LoginUserInfo.Ufd; }
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            var result = MessageBoxEx.Show(
                      string.Concat(
                        "해당지점의 재고를 정리하시겠습니까?\r\n",
                        "※ 창고리스트에 등록된 창고만 재고 정리됩니다.\r\n",
                        "재고정리된 기초재고는 삭제되고 삭제할 수도 없으며\r\n해당지점의 출하마감일 이전은 다시 마감을 풀 수 없습니다.")
                      , "지점재고 정리", MessageBoxButtons.OKCancel);
            if (result != DialogResult.OK)
            {
                return;
            }
            wfrmForm.tlsStatus.Text = "재고를 정리하는 작업을 수행중입니다.";

            AddOrUpdate();

            this.Close();
        }

        private void AddOrUpdate()
        {
            foreach (string ufd in m_lstUfd ?? new List<string> { this.Ufd })
            {
                presenter.StockClear(ufd);
            }
            wfrmForm.tlsStatus.Text = "재고를 정리하는  완료되었습니다.";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.SuspendLayout();
            // 
            // gbExit
            // 
            this.gbExit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.gbExit.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbExit.FlatStyle = FlatStyle.Flat;
            this.gbExit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbExit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbExit.Location = new System.Drawing.Point(212, 72);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(80, 28);
            this.gbExit.TabIndex = 1;
            this.gbExit.Text = "닫기";
            this.gbExit.Click += new EventHandler(this.gbExit_Click);
            // 
            // gbtnOK
            // 
            this.gbtnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.gbtnOK.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.gbtnOK.FlatStyle = FlatStyle.Flat;
            this.gbtnOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbtnOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbtnOK.Location = new System.Drawing.Point(126, 72);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(80, 28);
            this.gbtnOK.TabIndex = 0;
            this.gbtnOK.Text = "확인";
            this.gbtnOK.Click += new EventHandler(this.gbtnOK_Click);
            // 
            // BranchStockClearForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(304, 112);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BranchStockClearForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "지점재고 정리";
            this.ResumeLayout(false);
        }
    }
}
