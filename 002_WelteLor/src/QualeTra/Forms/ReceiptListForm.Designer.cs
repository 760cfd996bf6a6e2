namespace QualeTra.Forms
{
    partial class ReceiptListForm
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
            this.tbPages = new QualeTra.Controls.TabControlEx.TabControlEx();
            this.tpCustomer = new System.Windows.Forms.TabPage();
            this.tpMembership = new System.Windows.Forms.TabPage();
            this.tbPages.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbPages
            // 
            this.tbPages.Controls.Add(this.tpCustomer);
            this.tbPages.Controls.Add(this.tpMembership);
            this.tbPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPages.Location = new System.Drawing.Point(0, 0);
            this.tbPages.Name = "tbPages";
            this.tbPages.SelectedIndex = 0;
            this.tbPages.Size = new System.Drawing.Size(1024, 768);
            this.tbPages.TabIndex = 0;
            this.tbPages.SelectedIndexChanged += new System.EventHandler(this.tbPages_SelectedIndexChanged);
            // 
            // tpCustomer
            // 
            this.tpCustomer.Location = new System.Drawing.Point(4, 22);
            this.tpCustomer.Name = "tpCustomer";
            this.tpCustomer.Padding = new System.Windows.Forms.Padding(3);
            this.tpCustomer.Size = new System.Drawing.Size(1016, 742);
            this.tpCustomer.TabIndex = 0;
            this.tpCustomer.Text = "客户发票";
            this.tpCustomer.UseVisualStyleBackColor = true;
            // 
            // tpMembership
            // 
            this.tpMembership.Location = new System.Drawing.Point(4, 22);
            this.tpMembership.Name = "tpMembership";
            this.tpMembership.Padding = new System.Windows.Forms.Padding(3);
            this.tpMembership.Size = new System.Drawing.Size(1016, 742);
            this.tpMembership.TabIndex = 1;
            this.tpMembership.Text = "会员发票";
            this.tpMembership.UseVisualStyleBackColor = true;
            // 
            // ReceiptListForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.tbPages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ReceiptListForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "发票流水";
            this.Shown += new System.EventHandler(this.ReceiptListForm_Shown);
            this.SizeChanged += new System.EventHandler(this.ReceiptListForm_SizeChanged);
            this.tbPages.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private QualeTra.Controls.TabControlEx.TabControlEx tbPages;
        private System.Windows.Forms.TabPage tpCustomer;
        private System.Windows.Forms.TabPage tpMembership;
    }
}
