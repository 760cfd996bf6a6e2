/*
 * Shows a borderless dialog holding a role's name and description. The constructor stores the mode
 * and role ID, builds the controls, then for Edit or View fills the boxes from the business layer.
 * Confirming builds a role from the boxes, adds or updates it by mode, and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WelteLor.Common;
using WelteLor.Controls;

namespace QualeTra.Forms
{
	public class RoleSetForm : Form
	{
		public RoleSetForm(EditTypeEnum eEditType, string strID)
		{
			// Must run before DataInit, which writes into the text boxes created here.
			this.InitializeComponent();
			// Both fields are set before DataInit runs, because it reads the mode and looks up the
			// role by this ID.
			this.m_eEditType = eEditType;
			this.m_strID = strID;
			this.DataInit();
		}

		private void DataInit()
		{
			if (this.m_eEditType == EditTypeEnum.Edit || this.m_eEditType == EditTypeEnum.View)
			{
				// Replaces the caption that InitializeComponent assigned last, so only Add mode
				// keeps that caption.
				base.Text = "角色编辑";
				RoleInfo structByID = Singleton<RoleBL>.Instance.GetStructByID(this.m_strID);
				this.tbName.Text = structByID.RoleName;
				this.tbDes.Text = structByID.Description;
			}
		}

		private void gbExit_Click(object sender, EventArgs e)
		{
			// Closing without setting DialogResult leaves the caller with Cancel.
			base.Close();
		}

		private void gbtnOK_Click(object sender, EventArgs e)
		{
			this.AddOrUpdate();
			// Runs only after AddOrUpdate returns; if the save throws, the dialog stays open with
			// no result set.
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		private void AddOrUpdate()
		{
			RoleInfo roleinfo = new RoleInfo();
			// The stored ID is passed even when adding.
			roleinfo.RoleID = this.m_strID;
			roleinfo.RoleName = this.tbName.Text;
			roleinfo.Description = this.tbDes.Text;
			// View mode matches neither branch, so nothing is saved, yet OK is still returned.
			if (this.m_eEditType == EditTypeEnum.Add)
			{
				Singleton<RoleBL>.Instance.Add(roleinfo);
				return;
			}
			if (this.m_eEditType == EditTypeEnum.Edit)
			{
				Singleton<RoleBL>.Instance.Update(roleinfo);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls inside one group box on a borderless form, so no caption bar is
		/// drawn and the two buttons are the visible way to close it.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(RoleSetForm));
			this.gbInfo = new GroupBox();
			this.gbtnOK = new JY1Button();
			this.gbExit = new JY1Button();
			this.label3 = new Label();
			this.tbDes = new TextBox();
			this.label1 = new Label();
			this.tbName = new TextBox();
			this.label7 = new Label();
			this.label2 = new Label();
			this.gbInfo.SuspendLayout();
			base.SuspendLayout();
			this.gbInfo.BackColor = Color.FromArgb(58, 66, 73);
			this.gbInfo.Controls.Add(this.label2);
			this.gbInfo.Controls.Add(this.gbtnOK);
			this.gbInfo.Controls.Add(this.gbExit);
			this.gbInfo.Controls.Add(this.label3);
			this.gbInfo.Controls.Add(this.tbDes);
			this.gbInfo.Controls.Add(this.label1);
			this.gbInfo.Controls.Add(this.tbName);
			this.gbInfo.Controls.Add(this.label7);
			this.gbInfo.Location = new Point(6, 12);
			this.gbInfo.Name = "gbInfo";
			this.gbInfo.Size = new Size(357, 153);
			this.gbInfo.TabIndex = 7;
			this.gbInfo.TabStop = false;
			this.gbInfo.Text = "基本信息";
			this.gbtnOK.BackColor = Color.FromArgb(255, 255, 255);
			this.gbtnOK.BtnType = JYButtonColorType.BlueButton;
			this.gbtnOK.FlatStyle = FlatStyle.Flat;
			this.gbtnOK.Font = new Font("微软雅黑", 10.5f);
			this.gbtnOK.ForeColor = Color.FromArgb(255, 255, 255);
			this.gbtnOK.Location = new Point(74, 113);
			this.gbtnOK.Name = "gbtnOK";
			this.gbtnOK.PaintType = JYButtonPaintType.Default;
			this.gbtnOK.Size = new Size(69, 33);
			this.gbtnOK.TabIndex = 2;
			this.gbtnOK.Text = "确定";
			this.gbtnOK.Click += this.gbtnOK_Click;
			this.gbExit.BackColor = Color.FromArgb(255, 255, 255);
			this.gbExit.BtnType = JYButtonColorType.BlueButton;
			this.gbExit.FlatStyle = FlatStyle.Flat;
			this.gbExit.Font = new Font("微软雅黑", 10.5f);
			this.gbExit.ForeColor = Color.FromArgb(255, 255, 255);
			this.gbExit.Location = new Point(208, 113);
			this.gbExit.Name = "gbExit";
			this.gbExit.PaintType = JYButtonPaintType.Default;
			this.gbExit.Size = new Size(69, 33);
			this.gbExit.TabIndex = 3;
			this.gbExit.Text = "取消";
			this.gbExit.Click += this.gbExit_Click;
			this.label3.AutoSize = true;
			this.label3.Font = new Font("微软雅黑", 10.5f);
			this.label3.ForeColor = Color.FromArgb(255, 255, 255);
			this.label3.Location = new Point(80, 71);
			this.label3.Name = "label3";
			this.label3.Size = new Size(65, 16);
			this.label3.TabIndex = 5;
			this.label3.Text = "角色描述";
			this.tbDes.BackColor = SystemColors.Menu;
			this.tbDes.BorderStyle = BorderStyle.FixedSingle;
			this.tbDes.Font = new Font("微软雅黑", 10.5f);
			this.tbDes.Location = new Point(149, 65);
			this.tbDes.Multiline = true;
			this.tbDes.Name = "tbDes";
			this.tbDes.Size = new Size(160, 45);
			this.tbDes.TabIndex = 1;
			this.label1.AutoSize = true;
			this.label1.Font = new Font("微软雅黑", 10.5f);
			this.label1.ForeColor = Color.FromArgb(255, 255, 255);
			this.label1.Location = new Point(80, 38);
			this.label1.Name = "label1";
			this.label1.Size = new Size(48, 16);
			this.label1.TabIndex = 4;
			this.label1.Text = "角色名";
			this.tbName.BackColor = SystemColors.Menu;
			this.tbName.BorderStyle = BorderStyle.FixedSingle;
			this.tbName.Font = new Font("微软雅黑", 10.5f);
			this.tbName.Location = new Point(149, 32);
			this.tbName.Name = "tbName";
			this.tbName.Size = new Size(160, 25);
			this.tbName.TabIndex = 0;
			this.label7.AutoSize = true;
			this.label7.Font = new Font("微软雅黑", 10.5f);
			this.label7.ForeColor = Color.FromArgb(255, 0, 0);
			this.label7.Location = new Point(120, 38);
			this.label7.Name = "label7";
			this.label7.Size = new Size(18, 16);
			this.label7.TabIndex = 3;
			this.label7.Text = "*";
			this.label2.AutoSize = true;
			this.label2.Font = new Font("微软雅黑", 10.5f);
			this.label2.ForeColor = Color.FromArgb(255, 0, 0);
			this.label2.Location = new Point(118, 71);
			this.label2.Name = "label2";
			this.label2.Size = new Size(18, 16);
			this.label2.TabIndex = 5;
			this.label2.Text = "*";
			base.AutoScaleDimensions = new SizeF(7f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(370, 175);
			base.Controls.Add(this.gbInfo);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.Name = "RoleSetForm";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "角色设定";
			this.gbInfo.ResumeLayout(false);
			this.gbInfo.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Set once in the constructor; DataInit and AddOrUpdate read it to choose between loading,
		/// adding and updating.
		/// </summary>
		private EditTypeEnum m_eEditType;

		/// <summary>
		/// Identifies the role to load, and becomes RoleID on every save.
		/// </summary>
		private string m_strID;

		private IContainer components;

		private JY1Button gbExit;

		private JY1Button gbtnOK;

		private GroupBox gbInfo;

		/// <summary>
		/// Filled by DataInit and read back by AddOrUpdate as the role name.
		/// </summary>
		private TextBox tbName;

		private Label label7;

		private Label label3;

		private Label label1;

		private TextBox tbDes;

		private Label label2;
	}
}
