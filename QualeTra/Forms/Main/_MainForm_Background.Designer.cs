namespace QualeTra.Forms.Main
{
    partial class _MainForm_Background
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.tcMain = new WelteLor.Controls.JY1TabControl();
            this.cmTab = new WelteLor.Controls.JY1ContextMenuStrip(this.components);
            this.tsmiCloseTab = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBranchList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBranchCard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBranchCenterProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBranchProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBranchSrv = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBranchMembership = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBranchStockClear = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBranchsProductInventory = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.msMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // msMain
            // 
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiBranchList,
            this.tsmiBranchCard,
            this.tsmiBranchCenterProduct,
            this.tsmiBranchProduct,
            this.tsmiBranchSrv,
            this.tsmiBranchMembership,
            this.tsmiBranchStockClear,
            this.tsmiBranchsProductInventory,
            this.tsmiExit});
            this.msMain.Location = new System.Drawing.Point(0, 0);
            this.msMain.Name = "msMain";
            this.msMain.Size = new System.Drawing.Size(1000, 25);
            this.msMain.TabIndex = 0;
            // 
            // tsmiBranchList
            // 
            this.tsmiBranchList.Name = "tsmiBranchList";
            this.tsmiBranchList.Text = "门店列表";
            this.tsmiBranchList.Click += new System.EventHandler(this.tsmiJob_Click);
            // 
            // tsmiBranchCard
            // 
            this.tsmiBranchCard.Name = "tsmiBranchCard";
            this.tsmiBranchCard.Text = "门店卡管理";
            this.tsmiBranchCard.Click += new System.EventHandler(this.tsmiJob_Click);
            // 
            // tsmiBranchCenterProduct
            // 
            this.tsmiBranchCenterProduct.Name = "tsmiBranchCenterProduct";
            this.tsmiBranchCenterProduct.Text = "总部商品铺货";
            this.tsmiBranchCenterProduct.Click += new System.EventHandler(this.tsmiJob_Click);
            // 
            // tsmiBranchProduct
            // 
            this.tsmiBranchProduct.Name = "tsmiBranchProduct";
            this.tsmiBranchProduct.Text = "门店商品";
            this.tsmiBranchProduct.Click += new System.EventHandler(this.tsmiJob_Click);
            // 
            // tsmiBranchSrv
            // 
            this.tsmiBranchSrv.Name = "tsmiBranchSrv";
            this.tsmiBranchSrv.Text = "门店服务项目";
            this.tsmiBranchSrv.Click += new System.EventHandler(this.tsmiJob_Click);
            // 
            // tsmiBranchMembership
            // 
            this.tsmiBranchMembership.Name = "tsmiBranchMembership";
            this.tsmiBranchMembership.Text = "门店项目包";
            this.tsmiBranchMembership.Click += new System.EventHandler(this.tsmiJob_Click);
            // 
            // tsmiBranchStockClear
            // 
            this.tsmiBranchStockClear.Name = "tsmiBranchStockClear";
            this.tsmiBranchStockClear.Text = "지점재고 정리";
            this.tsmiBranchStockClear.Click += new System.EventHandler(this.tsmiJob_Click);
            // 
            // tsmiBranchsProductInventory
            // 
            this.tsmiBranchsProductInventory.Name = "tsmiBranchsProductInventory";
            this.tsmiBranchsProductInventory.Text = "门店商品库存周转统计表";
            this.tsmiBranchsProductInventory.Click += new System.EventHandler(this.tsmiJob_Click);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Text = "退出";
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // tcMain: the jobs opened in tabs; its menu's 关闭 closes the current one
            // 
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.ContextMenuStrip = this.cmTab;
            this.cmTab.Items.Add(this.tsmiCloseTab);
            this.tsmiCloseTab.Text = "关闭";
            this.tsmiCloseTab.Click += new System.EventHandler(this.tsmiCloseTab_Click);
            // 
            // _MainForm_Background
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.msMain);
            this.MainMenuStrip = this.msMain;
            this.Name = "_MainForm_Background";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "总部管理";
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip msMain;
        private System.Windows.Forms.ToolStripMenuItem tsmiBranchList;
        private System.Windows.Forms.ToolStripMenuItem tsmiBranchCard;
        private System.Windows.Forms.ToolStripMenuItem tsmiBranchCenterProduct;
        private System.Windows.Forms.ToolStripMenuItem tsmiBranchProduct;
        private System.Windows.Forms.ToolStripMenuItem tsmiBranchSrv;
        private System.Windows.Forms.ToolStripMenuItem tsmiBranchMembership;
        private System.Windows.Forms.ToolStripMenuItem tsmiBranchStockClear;
        private System.Windows.Forms.ToolStripMenuItem tsmiBranchsProductInventory;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
        private WelteLor.Controls.JY1TabControl tcMain;
        private WelteLor.Controls.JY1ContextMenuStrip cmTab;
        private System.Windows.Forms.ToolStripMenuItem tsmiCloseTab;
    }
}
