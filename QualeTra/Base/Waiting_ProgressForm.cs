/*
 * Shows a borderless, topmost modal dialog with a caption and a progress bar while work runs. Once
 * the form is shown, ShowDialog's handler runs the DoWork action on the UI thread. It then either
 * starts the background worker given to the constructor or closes the form at once. Progress
 * reported through ProcessWork moves the bar, and the worker's completion closes the form, which
 * ends ShowDialog.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace QualeTra.Base
{
	public class Waiting_ProgressForm : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbDes;
        private System.Windows.Forms.ProgressBar pbInfo;
        private System.ComponentModel.IContainer components;

		private int m_iMaxNumber;

		public Waiting_ProgressForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 带后台工作的等待窗体:显示时先运行 DoWork,再在后台运行 doWork,完成后关闭
		/// </summary>
		public Waiting_ProgressForm(DoWorkEventHandler doWork)
			: this()
		{
			this.ProcessWork.DoWork += doWork;
			this.m_bHasWork = true;
		}

		private bool m_bHasWork;

		private BackgroundWorker m_worker;

		/// <summary>
		/// 进度由此报告(ReportProgress 的值为当前进度)
		/// </summary>
		public BackgroundWorker ProcessWork
		{
			get
			{
				if (this.m_worker == null)
				{
					this.m_worker = new BackgroundWorker();
					this.m_worker.WorkerReportsProgress = true;
					// The worker raises ProgressChanged on the UI thread that started it in the
					// Shown handler, so the bar can be set directly.
					this.m_worker.ProgressChanged += (s, e) => this.CurrentValue = e.ProgressPercentage;
					this.m_worker.RunWorkerCompleted += (s, e) => this.Close();
				}
				return this.m_worker;
			}
		}

		/// <summary>
		/// 显示时先运行的准备工作
		/// </summary>
		public System.Action DoWork { get; set; }

		public int MaxValue
		{
			get { return this.pbInfo.Maximum; }
			set { this.pbInfo.Maximum = value; }
		}

		public int MinValue
		{
			get { return this.pbInfo.Minimum; }
			set { this.pbInfo.Minimum = value; }
		}

		public int CurrentValue
		{
			get { return this.pbInfo.Value; }
			// Clamps into the bar's range; e.g. with 0..100, a report of 150 sets 100 and a report
			// of -5 sets 0.
			set { this.pbInfo.Value = System.Math.Max(this.pbInfo.Minimum, System.Math.Min(this.pbInfo.Maximum, value)); }
		}

		/// <summary>
		/// 显示等待窗体:说明为 strCaption;没有后台工作时准备工作做完即关闭
		/// </summary>
		public DialogResult ShowDialog(CPublic.WaitFormObject position, string strCaption)
		{
			this.lbDes.Text = strCaption;
			// Work starts from Shown, so the form is visible before it runs, and ShowDialog blocks
			// until Close is called.
			this.Shown += (s, e) =>
			{
				if (this.DoWork != null)
				{
					this.DoWork();
				}
				if (this.m_bHasWork)
				{
					this.ProcessWork.RunWorkerAsync();
				}
				else
				{
					this.Close();
				}
			};
			return this.ShowDialog();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		public int MaxNumber
		{
			set
			{
				this.m_iMaxNumber = value;
                this.pbInfo.Maximum = value;
			}

            get
            {
                return this.m_iMaxNumber;
            }
		}

		public int Step
		{
			set
			{
				// Values outside 0..MaxNumber are ignored rather than clamped; MaxNumber changes
				// only when set directly, not through MaxValue.
				if (value >= 0 && value <= this.MaxNumber)
				{
                    this.pbInfo.Value = value;
				}
			}

            get
            {
                return this.pbInfo.Value;
            }
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbDes = new System.Windows.Forms.Label();
            this.pbInfo = new System.Windows.Forms.ProgressBar();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(296, 75);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lbDes);
            this.panel2.Controls.Add(this.pbInfo);
            this.panel2.Location = new System.Drawing.Point(1, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(293, 72);
            this.panel2.TabIndex = 1;
            // 
            // lbDes
            // 
            this.lbDes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lbDes.Location = new System.Drawing.Point(0, 8);
            this.lbDes.Name = "lbDes";
            this.lbDes.Size = new System.Drawing.Size(293, 16);
            this.lbDes.TabIndex = 2;
            this.lbDes.Text = "lbDes";
            this.lbDes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbInfo
            // 
            this.pbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbInfo.Location = new System.Drawing.Point(0, 40);
            this.pbInfo.Name = "pbInfo";
            this.pbInfo.Size = new System.Drawing.Size(293, 23);
            this.pbInfo.TabIndex = 1;
            // 
            // Waiting_ProgressForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(296, 75);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Waiting_ProgressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
