/*
 * A dialog that collects an item name and an add-or-deduct choice and exposes them as view
 * properties. The constructor records the edit mode and item ID. On OK, required fields are
 * checked across the form's controls, and then the presenter's Add or Update runs according to
 * that mode. Success closes the dialog with DialogResult OK. A failure shows the exception message
 * and leaves the dialog open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WelteLor.Common;
using System.Data.OleDb;
using WelteLor.Controls;
using WelteLor.Presenter.BaseInfo;
using System.ServiceModel;
using LitJson;
using System.ServiceProcess;
using System.IO.MemoryMappedFiles;

namespace QualeTra.Forms
{
	/// <summary>
	/// Edits one income or expense item through the view properties that its presenter uses. The
	/// constructor stores the mode and ID before InitializeComponent, then creates the presenter
	/// after it. For any mode other than ADD, it calls GetInfo only once the controls exist. On OK,
	/// Add or Update runs by mode and returns a success flag with a message, and only success sets
	/// DialogResult OK.
	/// </summary>
	public class IncomeAndExpenseItemSetForm : Form, IIncomeAndExpenseItemSetView
	{
		private EditTypeEnum m_eEditType;

		/// <summary>
		/// Set only by the constructor; ID exposes it to the presenter unchanged.
		/// </summary>
		private string m_strID;

		private IncomeAndExpenseItemSetPresenter presenter;

		private IContainer components;

		private JY1Button gbExit;

		private JY1Button gbtnOK;

		private JYGroupBox gbInfo;

		private JYTextBox tbName;

		private JYLable label7;

		private JYLable label3;

		private JYRadioButton rbAdd;

		private JYLable label4;

		private JYLable label5;

		private JYRadioButton rbSubstract;

		public string ID
		{
			get
			{
				return m_strID;
			}
		}

		public string ItemName
		{
			get
			{
				// Trimming makes a whitespace-only name empty, so the length check in AddOrUpdate
				// rejects it.
				return tbName.Text.Trim();
			}
			set
			{
				tbName.Text = value;
			}
		}

		public string ItemType
		{
			get
			{
				// The type is the Tag text of whichever radio button is checked. rbAdd starts
				// checked, so a fresh dialog reports the add type.
				return (!rbAdd.Checked) ? rbSubstract.Tag.ToString() : rbAdd.Tag.ToString();
			}
			set
			{
				// Any value other than rbAdd's Tag, including an unrecognised one, selects
				// rbSubstract.
				if (value.Equals(rbAdd.Tag.ToString()))
				{
					rbAdd.Checked = true;
				}
				else
				{
					rbSubstract.Checked = true;
				}
			}
		}

		public string UnitName
		{
			get
			{
				// A constant string, the same in every edit mode.
				return "支出收入项目";
			}
		}
		public IncomeAndExpenseItemSetForm(EditTypeEnum eEditType, string strID)
		{
			m_eEditType = eEditType;
			m_strID = strID;
			InitializeComponent();
			// Created after InitializeComponent so GetInfo can reach tbName and the radio buttons.
			presenter = new IncomeAndExpenseItemSetPresenter(this);
			if (m_eEditType != EditTypeEnum.ADD)
			{
				presenter.GetInfo();
			}
		}

		private void gbExit_Click(object sender, EventArgs e)
		{
			// On a modal dialog, setting DialogResult closes the form without calling the
			// presenter.
			base.DialogResult = DialogResult.Cancel;
		}

		private void gbtnOK_Click(object sender, EventArgs e)
		{
			AddOrUpdate();
		}

		private void AddOrUpdate()
		{
			// If the required-field check fails, the method returns here, the dialog stays open
			// and the presenter is not called.
			if (ItemName.Length == 0)
			{
				tbName.Focus();
				MessageBox.Show("请填写名称");
				return;
			}
			try
			{
				Tuple<bool, string> result;
				if (m_eEditType == EditTypeEnum.ADD)
				{
					result = presenter.Add();
				}
				else
				{
					result = presenter.Update();
				}
				// A refused save (a repeated name) keeps the dialog open with the reason.
				if (!result.Item1)
				{
					MessageBox.Show(result.Item2);
					return;
				}
				base.DialogResult = DialogResult.OK;
				// DialogResult is set before Close so the caller sees OK.
				Close();
			}
			catch (Exception ex)
			{
				// Any exception from the presenter is only shown; the dialog stays open with its
				// DialogResult unchanged.
				MessageBox.Show(ex.Message);
			}
		}

		private void tbMoney_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The radio buttons' Tag values and rbAdd's initial Checked state set here are what
		/// ItemType reads and compares.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbExit = new WelteLor.Controls.JY1Button();
			this.gbtnOK = new WelteLor.Controls.JY1Button();
			this.gbInfo = new WelteLor.Controls.JYGroupBox();
			this.rbSubstract = new WelteLor.Controls.JYRadioButton();
			this.rbAdd = new WelteLor.Controls.JYRadioButton();
			this.tbName = new WelteLor.Controls.JYTextBox();
			WelteLor.Controls.JYLable jyLable5 = new WelteLor.Controls.JYLable();
			this.label3 = new WelteLor.Controls.JYLable();
			this.label4 = new WelteLor.Controls.JYLable();
			this.label5 = new WelteLor.Controls.JYLable();
			this.label7 = new WelteLor.Controls.JYLable();
			this.gbInfo.SuspendLayout();
			this.SuspendLayout();
			this.gbExit.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.gbExit.FlatStyle = FlatStyle.Flat;
			this.gbExit.Location = new Point(339, 246);
			this.gbExit.Name = "gbExit";
			this.gbExit.Size = new Size(96, 38);
			this.gbExit.TabIndex = 10;
			this.gbExit.Text = "取    消";
			this.gbExit.Click += new EventHandler(this.gbExit_Click);
			this.gbtnOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.gbtnOK.FlatStyle = FlatStyle.Flat;
			this.gbtnOK.Location = new Point(146, 246);
			this.gbtnOK.Name = "gbtnOK";
			this.gbtnOK.Size = new Size(96, 38);
			this.gbtnOK.TabIndex = 8;
			this.gbtnOK.Text = "确    定";
			this.gbtnOK.Click += new EventHandler(this.gbtnOK_Click);
			this.gbInfo.Controls.Add(this.rbSubstract);
			this.gbInfo.Controls.Add(this.rbAdd);
			this.gbInfo.Controls.Add(this.tbName);
			this.gbInfo.Controls.Add(jyLable5);
			this.gbInfo.Controls.Add(this.label3);
			this.gbInfo.Controls.Add(this.label4);
			this.gbInfo.Controls.Add(this.label5);
			this.gbInfo.Controls.Add(this.label7);
			this.gbInfo.Location = new Point(10, 9);
			this.gbInfo.Name = "gbInfo";
			this.gbInfo.Size = new Size(443, 230);
			this.gbInfo.TabIndex = 11;
			this.gbInfo.TabStop = false;
			this.gbInfo.Text = "基本信息";
			this.rbSubstract.Location = new Point(172, 91);
			this.rbSubstract.Name = "rbSubstract";
			this.rbSubstract.Size = new Size(76, 28);
			this.rbSubstract.TabIndex = 46;
			this.rbSubstract.Tag = "减";
			this.rbSubstract.Text = "减项";
			this.rbAdd.Checked = true;
			this.rbAdd.Location = new Point(89, 91);
			this.rbAdd.Name = "rbAdd";
			this.rbAdd.Size = new Size(76, 28);
			this.rbAdd.TabIndex = 46;
			this.rbAdd.TabStop = true;
			this.rbAdd.Tag = "加";
			this.rbAdd.Text = "加项";
			this.tbName.Location = new Point(89, 41);
			this.tbName.Name = "tbName";
			this.tbName.Size = new Size(176, 26);
			this.tbName.TabIndex = 43;
			jyLable5.AutoSize = true;
			jyLable5.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			jyLable5.Location = new Point(36, 44);
			jyLable5.Name = "jyLable5";
			jyLable5.Size = new Size(48, 17);
			jyLable5.TabIndex = 1;
			jyLable5.Text = "名称:";
			this.label3.AutoSize = true;
			this.label3.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label3.ForeColor = Color.Red;
			this.label3.Location = new Point(5, 44);
			this.label3.Name = "label3";
			this.label3.Size = new Size(14, 17);
			this.label3.TabIndex = 1;
			this.label3.Text = "*";
			this.label4.AutoSize = true;
			this.label4.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label4.ForeColor = Color.Red;
			this.label4.Location = new Point(5, 94);
			this.label4.Name = "label4";
			this.label4.Size = new Size(14, 17);
			this.label4.TabIndex = 1;
			this.label4.Text = "*";
			this.label5.AutoSize = true;
			this.label5.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label5.Location = new Point(36, 94);
			this.label5.Name = "label5";
			this.label5.Size = new Size(48, 17);
			this.label5.TabIndex = 1;
			this.label5.Text = "类型:";
			this.label7.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.label7.AutoSize = true;
			this.label7.FlatStyle = FlatStyle.Flat;
			this.label7.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label7.ForeColor = Color.Red;
			this.label7.Location = new Point(6, 251);
			this.label7.Name = "label7";
			this.label7.Size = new Size(16, 17);
			this.label7.TabIndex = 17;
			this.label7.Text = "*";
			base.AutoScaleDimensions = new SizeF(7f, 17f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(466, 296);
			base.Controls.Add(this.gbInfo);
			base.Controls.Add(this.gbExit);
			base.Controls.Add(this.gbtnOK);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Name = "IncomeAndExpenseItemSetForm";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "加项减项设置";
			this.gbInfo.ResumeLayout(false);
			this.gbInfo.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
