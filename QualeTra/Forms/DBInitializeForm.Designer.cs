namespace QualeTra.Forms
{
    partial class DBInitializeForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gbExit = new WelteLor.Controls.JY1Button();            
            this.gbtnOK = new WelteLor.Controls.JY1Button ();
            this.gbInfo = new WelteLor.Controls.JYGroupBox ();
            this.gbBranchs = new WelteLor.Controls.JYGroupBox ();
            this.clbBranch = new WelteLor.Controls.JYCheckedListBox ();
            this.label4 = new WelteLor.Controls.JYLable ();
            this.label5 = new WelteLor.Controls.JYLable ();
            this.label6 = new WelteLor.Controls.JYLable ();
            this.groupBox1 = new WelteLor.Controls.JYGroupBox ();
            this.rb7 = new WelteLor.Controls.JYRadioButton ();
            this.rb6 = new WelteLor.Controls.JYRadioButton ();
            this.rb5 = new WelteLor.Controls.JYRadioButton ();
            this.rb4 = new WelteLor.Controls.JYRadioButton ();
            this.rb3 = new WelteLor.Controls.JYRadioButton ();
            this.rb2 = new WelteLor.Controls.JYRadioButton ();
            this.rb1 = new WelteLor.Controls.JYRadioButton ();
            this.rb0 = new WelteLor.Controls.JYRadioButton ();
            this.jY1Panel1 = new WelteLor.Controls.JY1Panel ();
            this.gbInfo.SuspendLayout ();
            this.gbBranchs.SuspendLayout ();
            this.groupBox1.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // gbExit
            //             
            this.gbExit.Location = new System.Drawing.Point (445 , 319);
            this.gbExit.Name = "gbExit";            
            this.gbExit.Size = new System.Drawing.Size (85 , 25);
            this.gbExit.TabIndex = 6;
            this.gbExit.Text = "退 出";            
            this.gbExit.Click += new System.EventHandler (this.gbExit_Click);
            //             
            // gbtnOK
            //
            this.gbtnOK.Location = new System.Drawing.Point (193 , 319);
            this.gbtnOK.Name = "gbtnOK";            
            this.gbtnOK.Size = new System.Drawing.Size (133 , 25);
            this.gbtnOK.TabIndex = 7;
            this.gbtnOK.Text = "初 始 化 数 据";            
            this.gbtnOK.Click += new System.EventHandler (this.gbtnOK_Click);
            //
            // gbInfo
            // 
            this.gbInfo.Controls.Add (this.gbBranchs);
            this.gbInfo.Controls.Add (this.label4);
            this.gbInfo.Controls.Add (this.label5);
            this.gbInfo.Controls.Add (this.label6);
            this.gbInfo.Controls.Add (this.groupBox1);
            this.gbInfo.Font = new System.Drawing.Font ("微软雅黑" , 11F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(134)));
            this.gbInfo.Location = new System.Drawing.Point (193 , 79);
            this.gbInfo.Name = "gbInfo";            
            this.gbInfo.Size = new System.Drawing.Size (337 , 234);
            this.gbInfo.TabIndex = 0;
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "配置数据";            
            //
            // gbBranchs
            // 
            this.gbBranchs.Controls.Add (this.clbBranch);
            this.gbBranchs.Font = new System.Drawing.Font ("微软雅黑" , 11F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(134)));
            this.gbBranchs.Location = new System.Drawing.Point (179 , 143);
            this.gbBranchs.Name = "gbBranchs";            
            this.gbBranchs.Size = new System.Drawing.Size (147 , 80);
            this.gbBranchs.TabIndex = 3;
            this.gbBranchs.TabStop = false;
            this.gbBranchs.Text = "总部类型";
            this.gbBranchs.Visible = false;
            // 
            // clbBranch
            // 
            this.clbBranch.CheckOnClick = true;
            this.clbBranch.FormattingEnabled = true;
            this.clbBranch.Location = new System.Drawing.Point (3 , 22);
            this.clbBranch.Name = "clbBranch";            
            this.clbBranch.Size = new System.Drawing.Size (141 , 55);
            this.clbBranch.TabIndex = 1;            
            //
            // label4
            //             
            this.label4.Font = new System.Drawing.Font ("微软雅黑" , 11F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(134)));
            this.label4.Location = new System.Drawing.Point (21 , 18);
            this.label4.Name = "label4";            
            this.label4.Size = new System.Drawing.Size (95 , 24);
            this.label4.TabIndex = 0;
            this.label4.Text = "数据类型：";            
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font ("微软雅黑" , 11F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(134)));
            this.label5.Location = new System.Drawing.Point (4 , 143);
            this.label5.Name = "label5";            
            this.label5.Size = new System.Drawing.Size (122 , 24);
            this.label5.TabIndex = 2;
            this.label5.Text = "JYWmsFood：";            
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font ("微软雅黑" , 11F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(134)));
            this.label6.Location = new System.Drawing.Point (51 , 70);
            this.label6.Name = "label6";            
            this.label6.Size = new System.Drawing.Size (65 , 24);
            this.label6.TabIndex = 0;
            this.label6.Text = "店铺：";            
            //
            // groupBox1
            // 
            this.groupBox1.Controls.Add (this.rb7);
            this.groupBox1.Controls.Add (this.rb6);
            this.groupBox1.Controls.Add (this.rb5);
            this.groupBox1.Controls.Add (this.rb4);
            this.groupBox1.Controls.Add (this.rb3);
            this.groupBox1.Controls.Add (this.rb2);
            this.groupBox1.Controls.Add (this.rb1);
            this.groupBox1.Controls.Add (this.rb0);
            this.groupBox1.Font = new System.Drawing.Font ("微软雅黑" , 11F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point (118 , 24);
            this.groupBox1.Name = "groupBox1";            
            this.groupBox1.Size = new System.Drawing.Size (208 , 80);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // rb7
            // 
            this.rb7.AutoSize = true;
            this.rb7.Enabled = false;
            this.rb7.Location = new System.Drawing.Point (103 , 49);
            this.rb7.Name = "rb7";            
            this.rb7.Size = new System.Drawing.Size (97 , 21);
            this.rb7.TabIndex = 9;
            this.rb7.TabStop = true;
            this.rb7.Text = "同时下店铺";
            this.rb7.UseVisualStyleBackColor = true;
            // 
            // rb6
            // 
            this.rb6.AutoSize = true;
            this.rb6.Location = new System.Drawing.Point (103 , 22);
            this.rb6.Name = "rb6";            
            this.rb6.Size = new System.Drawing.Size (83 , 21);
            this.rb6.TabIndex = 8;
            this.rb6.TabStop = true;
            this.rb6.Text = "总部下店";
            this.rb6.UseVisualStyleBackColor = true;
            // 
            // rb5
            // 
            this.rb5.AutoSize = true;
            this.rb5.Location = new System.Drawing.Point (103 , 49);
            this.rb5.Name = "rb5";            
            this.rb5.Size = new System.Drawing.Size (97 , 21);
            this.rb5.TabIndex = 7;
            this.rb5.TabStop = true;
            this.rb5.Text = "同时下总部";
            this.rb5.UseVisualStyleBackColor = true;
            // 
            // rb4
            // 
            this.rb4.AutoSize = true;
            this.rb4.Checked = true;
            this.rb4.Location = new System.Drawing.Point (7, 49);
            this.rb4.Name = "rb4";            
            this.rb4.Size = new System.Drawing.Size (83 , 21);
            this.rb4.TabIndex = 6;
            this.rb4.TabStop = true;
            this.rb4.Text = "总部删除";
            this.rb4.UseVisualStyleBackColor = true;
            // 
            // rb3
            // 
            this.rb3.AutoSize = true;
            this.rb3.Location = new System.Drawing.Point (6, 22);
            this.rb3.Name = "rb3";            
            this.rb3.Size = new System.Drawing.Size (83 , 21);
            this.rb3.TabIndex = 5;
            this.rb3.TabStop = true;
            this.rb3.Text = "总部上传";
            this.rb3.UseVisualStyleBackColor = true;
            // 
            // rb2
            // 
            this.rb2.AutoSize = true;
            this.rb2.Location = new System.Drawing.Point (54, 49);
            this.rb2.Name = "rb2";            
            this.rb2.Size = new System.Drawing.Size (51 , 21);
            this.rb2.TabIndex = 4;
            this.rb2.Text = "清空";
            this.rb2.UseVisualStyleBackColor = true;
            // 
            // rb1
            // 
            this.rb1.AutoSize = true;
            this.rb1.Location = new System.Drawing.Point (100, 22);
            this.rb1.Name = "rb1";            
            this.rb1.Size = new System.Drawing.Size (95 , 21);
            this.rb1.TabIndex = 3;
            this.rb1.Text = "绑定执行";
            this.rb1.UseVisualStyleBackColor = true;
            // 
            // rb0
            // 
            this.rb0.AutoSize = true;
            this.rb0.Location = new System.Drawing.Point (6, 22);
            this.rb0.Name = "rb0";            
            this.rb0.Size = new System.Drawing.Size (83 , 21);
            this.rb0.TabIndex = 2;
            this.rb0.Text = "手动下店";
            this.rb0.UseVisualStyleBackColor = true;
            // 
            // jY1Panel1
            // 
            this.jY1Panel1.Location = new System.Drawing.Point (193 , 74);
            this.jY1Panel1.Name = "jY1Panel1";            
            this.jY1Panel1.Size = new System.Drawing.Size (337 , 241);
            this.jY1Panel1.TabIndex = 8;
            // 
            // DBInitializeForm
            // 
            this.AcceptButton = this.gbtnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;            
            this.MaximizeBox = false;
            this.ClientSize = new System.Drawing.Size (719 , 366);
            this.Controls.Add (this.gbInfo);
            this.Controls.Add (this.gbExit);
            this.Controls.Add (this.gbtnOK);
            this.Controls.Add(this.jY1Panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;            
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DBInitializeForm";
            this.ShowInTaskbar = false;
            this.Text = "数据初始化";            
            this.gbInfo.ResumeLayout (false);
            this.gbBranchs.ResumeLayout (false);
            this.groupBox1.ResumeLayout (false);
            this.groupBox1.PerformLayout ();
            this.ResumeLayout (false);

        }

        #endregion

        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JYGroupBox gbInfo;
        private WelteLor.Controls.JYLable label4;
        private WelteLor.Controls.JYLable label5;
        private WelteLor.Controls.JYLable label6;
        private WelteLor.Controls.JYGroupBox groupBox1;
        private WelteLor.Controls.JYRadioButton rb0;
        private WelteLor.Controls.JYRadioButton rb1;
        private WelteLor.Controls.JYRadioButton rb2;
        private WelteLor.Controls.JYRadioButton rb3;
        private WelteLor.Controls.JYRadioButton rb4;
        private WelteLor.Controls.JYRadioButton rb5;
        private WelteLor.Controls.JYGroupBox gbBranchs;
        private WelteLor.Controls.JYCheckedListBox clbBranch;
        private WelteLor.Controls.JYRadioButton rb7;
        private WelteLor.Controls.JYRadioButton rb6;
        private WelteLor.Controls.JY1Panel jY1Panel1;
    }
}
