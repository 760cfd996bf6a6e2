/*
 * Shows a modal dialog for adding or editing one fee rule, chosen as either a ratio or an amount.
 * The constructor stores the edit mode and IDs and creates a presenter bound to this form. Key
 * filters limit both text boxes to a decimal number. The radio buttons relabel the units and reset
 * the fee value. On save, the form records the chosen type and calls the presenter, then turns its
 * result into the dialog result.
 */
namespace QualeTra.Forms
{
	using WelteLor.Common;
	using WelteLor.Controls;
	using WelteLor.Model;
	using WelteLor.Presenter.BaseInfo;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;

	/// <summary>
	/// Implements IDonateSetView by exposing the two text boxes and the chosen type as string
	/// properties, and hands itself to the presenter it creates in the constructor.
	/// </summary>
	public class DonateSetForm : Form, IDonateSetView
	{
		/// <summary>
		/// Set once in the constructor; it picks the Load path and whether saving calls Add or
		/// Update.
		/// </summary>
		private EditTypeEnum m_eEditType;
		/// <summary>
		/// Exposed through CardID; the value "888" also changes the default ratio gift that SetUnit
		/// writes.
		/// </summary>
		private string m_strCardID;
		private string m_strItemID;
		/// <summary>
		/// Used only to build the group box header in the constructor.
		/// </summary>
		private string m_strCardName;
		/// <summary>
		/// Holds the DonateTypeEnum name chosen at save time, not before.
		/// </summary>
		private string m_strDonateType;
		private DonateSetPresenter presenter;
		private IContainer components;
		private JY1Button gbExit;
		private JY1Button gbtnOK;
		private JYGroupBox gbInfo;
		private JYRadioButton rbPointRatio;
		private JYRadioButton rbPointPoint;
		private JYLable lbUnit_1;
		private JYTextBox tbDonate;
		private JYTextBox tbMoney;
		private JYLable label2;
		private JYLable label7;
		private JYLable label5;
		private JYLable label4;
		private JYLable label3;
		private JYLable lbUnit;
		private JYLable label1;

		/// <summary>
		/// Returns the item ID given to the constructor.
		/// </summary>
		public string DonateID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_strItemID;
			}
		}

		public string CardID
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_strCardID;
			}
		}

		/// <summary>
		/// Passes the raw text of tbMoney both ways, with no parsing, so any format check happens
		/// outside this form.
		/// </summary>
		public string AddMoney
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return tbMoney.Text;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				tbMoney.Text = value;
			}
		}

		/// <summary>
		/// Raw text of tbDonate; SetUnit overwrites it whenever it runs.
		/// </summary>
		public string DonateMoney
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return tbDonate.Text;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				tbDonate.Text = value;
			}
		}

		public string DonateType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_strDonateType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_strDonateType = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DonateSetForm(EditTypeEnum eEditType, string strItemID, string strCardID, string strCardName)
		{
			InitializeComponent();
			presenter = new DonateSetPresenter(this);
			// The designer already checked this button before wiring its handler, so this raises
			// no CheckedChanged and SetUnit does not run here; tbDonate keeps its designer value
			// "0".
			rbPointRatio.Checked = true;
			m_eEditType = eEditType;
			m_strCardID = strCardID;
			m_strCardName = strCardName;
			m_strItemID = strItemID;
			// A card ID of "888" gets the package title here and a "1.00" default in SetUnit.
			if (strCardID == "888")
			{
				base.Text = "套餐业务费设置";
			}
			if (eEditType == EditTypeEnum.ADD)
			{
				gbInfo.Header = "添加（" + m_strCardName + "）充值赠送";
			}
			else
			{
				gbInfo.Header = "编辑（" + m_strCardName + "）充值赠送";
			}
			gbInfo.Text = gbInfo.Header;
			base.Text = "充值赠送设置";
			// Runs after InitializeComponent and replaces its positions, labels and sizes, growing
			// the client area from 365x185 to 365x192.
			LayoutPlain();
			// Load runs once the form is shown, after the edit mode and IDs above are already
			// stored.
			base.Load += DonateSetForm_Load;
			// Enter then clicks save and Esc clicks exit.
			AcceptButton = gbtnOK;
			CancelButton = gbExit;
		}

		/// <summary>
		/// Editing shows the stored gift; its type checks the matching button (which resets the
		/// gift box), so the amounts are put back after it.
		/// </summary>
		private void DonateSetForm_Load(object sender, EventArgs e)
		{
			if (m_eEditType != EditTypeEnum.UPDATE)
			{
				SetUnit();
				return;
			}
			presenter.GetDonateInfo();
			// Kept before the buttons change, because SetUnit overwrites tbDonate with a default.
			string strDonate = DonateMoney;
			// Any other value, including null, checks the amount button.
			if (DonateType == Ratio)
			{
				rbPointRatio.Checked = true;
			}
			else
			{
				rbPointPoint.Checked = true;
			}
			// Needed when the stored type is the ratio: rbPointRatio is already checked, so no
			// CheckedChanged fires and the unit labels would not be set otherwise.
			SetUnit();
			DonateMoney = strDonate;
		}

		/// <summary>
		/// 赠送方式：比例为充值金额的百分比，金额为固定赠送额
		/// </summary>
		private const string Ratio = "比例";
		/// <summary>
		/// These strings are both the radio button labels and the DonateType values compared in
		/// Load, so changing their text changes what is stored and matched.
		/// </summary>
		private const string Amount = "金额";

		/// <summary>
		/// Plain rows: top-up amount, gift type, gift amount; the spare required-mark label is
		/// hidden.
		/// </summary>
		private void LayoutPlain()
		{
			label3.Text = "充值金额:";
			label3.Location = new Point(26, 32);
			tbMoney.Location = new Point(110, 29);
			tbMoney.Size = new Size(90, 21);
			lbUnit.Location = new Point(206, 32);
			label4.Location = new Point(240, 32);
			label2.Text = "赠送方式:";
			label2.Location = new Point(26, 62);
			rbPointPoint.Text = Amount;
			rbPointPoint.Location = new Point(110, 60);
			rbPointRatio.Text = Ratio;
			rbPointRatio.Location = new Point(180, 60);
			label7.Text = "赠送数额:";
			label7.Location = new Point(26, 92);
			tbDonate.Location = new Point(110, 89);
			tbDonate.Size = new Size(90, 21);
			lbUnit_1.Location = new Point(206, 92);
			label5.Location = new Point(240, 92);
			label1.Visible = false;
			// Anchored to the top left only, so the form's new size does not stretch the box.
			gbInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			gbInfo.Size = new Size(344, 125);
			gbtnOK.Location = new Point(112, 142);
			gbExit.Location = new Point(241, 142);
			gbtnOK.Text = "保存(&E)";
			ClientSize = new Size(365, 192);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gbExit_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tbMoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Digits, '\n' and backspace pass through; char.IsNumber also accepts other Unicode
			// numeric characters.
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '\n' || e.KeyChar == '\b')
			{
				return;
			}
			// A '.' passes only while the current text has none, so "1.5" accepts no second dot.
			if (e.KeyChar == '.' && tbMoney.Text.IndexOf('.') < 0)
			{
				return;
			}
			e.Handled = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tbDiscount_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Same rule as tbMoney_KeyPress but tested against tbDonate: "12" accepts a '.', while
			// "12.3" does not.
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '\n' || e.KeyChar == '\b')
			{
				return;
			}
			if (e.KeyChar == '.' && tbDonate.Text.IndexOf('.') < 0)
			{
				return;
			}
			// Marking the key handled drops the character before it reaches the box.
			e.Handled = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void rbPointRatio_CheckedChanged(object sender, EventArgs e)
		{
			// Runs whenever rbPointRatio's Checked value changes, whether it becomes checked or
			// unchecked.
			SetUnit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetUnit()
		{
			if (rbPointRatio.Checked)
			{
				lbUnit.Text = "元";
				lbUnit_1.Text = "%";
				// Overwrites whatever the user typed in tbDonate, so switching type discards the
				// entered fee value.
				tbDonate.Text = m_strCardID == "888" ? "1.00" : "0";
				return;
			}
			// The top-up unit is yuan in both modes; only the gift unit switches between "%" and
			// "元".
			lbUnit.Text = "元";
			lbUnit_1.Text = "元";
			// The amount mode always resets to "0", whatever the card ID.
			tbDonate.Text = "0";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gbtnOK_Click(object sender, EventArgs e)
		{
			// An empty field gets focus and the save stops, with no message.
			if (tbMoney.Text == "")
			{
				tbMoney.Focus();
				return;
			}
			if (tbDonate.Text == "")
			{
				tbDonate.Focus();
				return;
			}
			if (rbPointRatio.Checked)
			{
				// DonateType is set only here, just before saving, so it reflects the button
				// checked at that moment.
				DonateType = Ratio;
			}
			else
			{
				DonateType = Amount;
			}
			AddOrUpdate();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddOrUpdate()
		{
			// Any presenter result other than success gives Abort; setting DialogResult closes the
			// modal form either way.
			// A refused entry keeps the dialog open with the reason shown.
			Tuple<bool, string> result = m_eEditType == EditTypeEnum.ADD ? presenter.Add() : presenter.Update();
			if (!result.Item1)
			{
				MessageBox.Show(this, result.Item2, "提示");
				return;
			}
			// Setting DialogResult on a modal form closes it, so the caller sees OK only after a
			// successful Add or Update; the exit button's Close returns Cancel instead.
			base.DialogResult = DialogResult.OK;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tbMoney_Enter(object sender, EventArgs e)
		{
			// Moves the caret to the end of the current text when the box gains focus.
			tbMoney.SelectionStart = tbMoney.Text.Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void tbMoney_Validating(object sender, CancelEventArgs e)
		{
			if (!(tbMoney.Text == ""))
			{
				// Non-empty text is left exactly as typed.
				return;
			}
			// Fills in "0" so that leaving the box empty never blocks focus from moving on.
			tbMoney.Text = "0";
			e.Cancel = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only when called from Dispose rather than from a
			// finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// tbDonate's KeyPress is wired to tbDiscount_KeyPress, and rbPointRatio's CheckedChanged
		/// handler is attached only after Checked is set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			gbExit = new JY1Button();
			gbtnOK = new JY1Button();
			gbInfo = new JYGroupBox();
			lbUnit_1 = new JYLable();
			rbPointRatio = new JYRadioButton();
			rbPointPoint = new JYRadioButton();
			tbDonate = new JYTextBox();
			tbMoney = new JYTextBox();
			label2 = new JYLable();
			label7 = new JYLable();
			label5 = new JYLable();
			label4 = new JYLable();
			label3 = new JYLable();
			lbUnit = new JYLable();
			label1 = new JYLable();
			gbInfo.SuspendLayout();
			SuspendLayout();
			gbExit.BackColor = Color.FromArgb(255, 128, 128);
			gbExit.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			gbExit.ForeColor = Color.Black;
			gbExit.Location = new Point(241, 136);
			gbExit.Margin = new Padding(2, 3, 2, 3);
			gbExit.Name = "gbExit";
			gbExit.Size = new Size(112, 40);
			gbExit.TabIndex = 8;
			gbExit.Text = "退出(&C)";
			gbExit.UseVisualStyleBackColor = false;
			gbExit.Click += gbExit_Click;
			gbtnOK.BackColor = Color.FromArgb(128, 128, 255);
			gbtnOK.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			gbtnOK.ForeColor = Color.Black;
			gbtnOK.Location = new Point(112, 136);
			gbtnOK.Margin = new Padding(2, 3, 2, 3);
			gbtnOK.Name = "gbtnOK";
			gbtnOK.Size = new Size(112, 40);
			gbtnOK.TabIndex = 6;
			gbtnOK.Text = "保存(&E)";
			gbtnOK.UseVisualStyleBackColor = false;
			gbtnOK.Click += gbtnOK_Click;
			gbInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
			gbInfo.BackColor = Color.Transparent;
			gbInfo.Controls.Add(lbUnit_1);
			gbInfo.Controls.Add(rbPointRatio);
			gbInfo.Controls.Add(rbPointPoint);
			gbInfo.Controls.Add(tbDonate);
			gbInfo.Controls.Add(tbMoney);
			gbInfo.Controls.Add(label2);
			gbInfo.Controls.Add(label7);
			gbInfo.Controls.Add(label5);
			gbInfo.Controls.Add(label4);
			gbInfo.Controls.Add(label3);
			gbInfo.Controls.Add(lbUnit);
			gbInfo.Controls.Add(label1);
			gbInfo.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			gbInfo.ForeColor = Color.Black;
			gbInfo.Header = "业务费基本信息";
			gbInfo.HeaderColor = Color.Black;
			gbInfo.LinearGradientMode = LinearGradientMode.Horizontal;
			gbInfo.Location = new Point(10, 9);
			gbInfo.Margin = new Padding(2, 3, 2, 3);
			gbInfo.Name = "gbInfo";
			gbInfo.Padding = new Padding(2, 3, 2, 3);
			gbInfo.Size = new Size(344, 110);
			gbInfo.TabIndex = 0;
			gbInfo.TabStop = false;
			gbInfo.Text = "业务费设置";
			lbUnit_1.AutoSize = true;
			lbUnit_1.BackColor = Color.Transparent;
			lbUnit_1.Edited = false;
			lbUnit_1.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lbUnit_1.ForeColor = Color.Black;
			lbUnit_1.Location = new Point(280, 76);
			lbUnit_1.Margin = new Padding(2, 0, 2, 0);
			lbUnit_1.Name = "lbUnit_1";
			lbUnit_1.Size = new Size(17, 15);
			lbUnit_1.TabIndex = 12;
			lbUnit_1.Text = "元";
			lbUnit_1.TextAlign = ContentAlignment.MiddleLeft;
			rbPointRatio.AutoSize = true;
			rbPointRatio.BackColor = Color.Transparent;
			rbPointRatio.Checked = true;
			rbPointRatio.Edited = false;
			rbPointRatio.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			rbPointRatio.ForeColor = Color.Black;
			rbPointRatio.Location = new Point(108, 52);
			rbPointRatio.Margin = new Padding(2, 3, 2, 3);
			rbPointRatio.Name = "rbPointRatio";
			rbPointRatio.Size = new Size(47, 19);
			rbPointRatio.TabIndex = 1;
			rbPointRatio.TabStop = true;
			rbPointRatio.Text = "率";
			rbPointRatio.TextAlign = ContentAlignment.MiddleLeft;
			rbPointRatio.UseVisualStyleBackColor = false;
			rbPointRatio.CheckedChanged += rbPointRatio_CheckedChanged;
			rbPointPoint.AutoSize = true;
			rbPointPoint.BackColor = Color.Transparent;
			rbPointPoint.Edited = false;
			rbPointPoint.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			rbPointPoint.ForeColor = Color.Black;
			rbPointPoint.Location = new Point(108, 29);
			rbPointPoint.Margin = new Padding(2, 3, 2, 3);
			rbPointPoint.Name = "rbPointPoint";
			rbPointPoint.Size = new Size(59, 19);
			rbPointPoint.TabIndex = 0;
			rbPointPoint.Text = "金额";
			rbPointPoint.TextAlign = ContentAlignment.MiddleLeft;
			rbPointPoint.UseVisualStyleBackColor = false;
			tbDonate.BackColor = Color.White;
			tbDonate.CharacterCasing = CharacterCasing.Upper;
			tbDonate.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			tbDonate.ForeColor = Color.Black;
			tbDonate.Location = new Point(272, 51);
			tbDonate.Margin = new Padding(2, 3, 2, 3);
			tbDonate.MaxLength = 11;
			tbDonate.Name = "tbDonate";
			tbDonate.Size = new Size(64, 21);
			tbDonate.TabIndex = 2;
			tbDonate.Text = "0";
			tbDonate.TextAlign = HorizontalAlignment.Right;
			tbDonate.KeyPress += tbDiscount_KeyPress;
			tbMoney.BackColor = Color.White;
			tbMoney.CharacterCasing = CharacterCasing.Upper;
			tbMoney.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			tbMoney.ForeColor = Color.Black;
			tbMoney.Location = new Point(272, 28);
			tbMoney.Margin = new Padding(2, 3, 2, 3);
			tbMoney.MaxLength = 11;
			tbMoney.Name = "tbMoney";
			tbMoney.Size = new Size(64, 21);
			tbMoney.TabIndex = 0;
			tbMoney.Text = "0";
			tbMoney.TextAlign = HorizontalAlignment.Right;
			tbMoney.KeyPress += tbMoney_KeyPress;
			tbMoney.Validating += tbMoney_Validating;
			tbMoney.Enter += tbMoney_Enter;
			label2.AutoSize = true;
			label2.BackColor = Color.Transparent;
			label2.Edited = false;
			label2.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label2.ForeColor = Color.Black;
			label2.Location = new Point(26, 29);
			label2.Margin = new Padding(2, 0, 2, 0);
			label2.Name = "label2";
			label2.Size = new Size(79, 15);
			label2.TabIndex = 4;
			label2.Text = "业务费类型:";
			label2.TextAlign = ContentAlignment.TopRight;
			label7.AutoSize = true;
			label7.BackColor = Color.Transparent;
			label7.Edited = false;
			label7.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label7.ForeColor = Color.Black;
			label7.Location = new Point(26, 52);
			label7.Margin = new Padding(2, 0, 2, 0);
			label7.Name = "label7";
			label7.Size = new Size(79, 15);
			label7.TabIndex = 4;
			label7.Text = "业务费类别:";
			label7.TextAlign = ContentAlignment.TopRight;
			label5.AutoSize = true;
			label5.BackColor = Color.Transparent;
			label5.Edited = false;
			label5.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label5.ForeColor = Color.FromArgb(0, 0, 192);
			label5.Location = new Point(241, 53);
			label5.Margin = new Padding(2, 0, 2, 0);
			label5.Name = "label5";
			label5.Size = new Size(29, 15);
			label5.TabIndex = 10;
			label5.Text = "(必填)";
			label5.TextAlign = ContentAlignment.MiddleLeft;
			label4.AutoSize = true;
			label4.BackColor = Color.Transparent;
			label4.Edited = false;
			label4.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label4.ForeColor = Color.FromArgb(0, 0, 192);
			label4.Location = new Point(241, 30);
			label4.Margin = new Padding(2, 0, 2, 0);
			label4.Name = "label4";
			label4.Size = new Size(29, 15);
			label4.TabIndex = 9;
			label4.Text = "(必填)";
			label4.TextAlign = ContentAlignment.MiddleLeft;
			label3.AutoSize = true;
			label3.BackColor = Color.Transparent;
			label3.Edited = false;
			label3.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label3.ForeColor = Color.Black;
			label3.Location = new Point(26, 76);
			label3.Margin = new Padding(2, 0, 2, 0);
			label3.Name = "label3";
			label3.Size = new Size(79, 15);
			label3.TabIndex = 3;
			label3.Text = "业务费金额:";
			label3.TextAlign = ContentAlignment.TopRight;
			lbUnit.AutoSize = true;
			lbUnit.BackColor = Color.Transparent;
			lbUnit.Edited = false;
			lbUnit.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lbUnit.ForeColor = Color.Black;
			lbUnit.Location = new Point(340, 30);
			lbUnit.Margin = new Padding(2, 0, 2, 0);
			lbUnit.Name = "lbUnit";
			lbUnit.Size = new Size(17, 15);
			lbUnit.TabIndex = 12;
			lbUnit.Text = "元";
			lbUnit.TextAlign = ContentAlignment.MiddleLeft;
			label1.AutoSize = true;
			label1.BackColor = Color.Transparent;
			label1.Edited = false;
			label1.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label1.ForeColor = Color.FromArgb(0, 0, 192);
			label1.Location = new Point(241, 78);
			label1.Margin = new Padding(2, 0, 2, 0);
			label1.Name = "label1";
			label1.Size = new Size(29, 15);
			label1.TabIndex = 9;
			label1.Text = "(必填)";
			label1.TextAlign = ContentAlignment.MiddleLeft;
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.Control;
			ClientSize = new Size(365, 185);
			Controls.Add(gbExit);
			Controls.Add(gbtnOK);
			Controls.Add(gbInfo);
			Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Icon = QualeTra.Properties.Resources.icon;
			Margin = new Padding(2, 3, 2, 3);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "DonateSetForm";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "业务费";
			gbInfo.ResumeLayout(false);
			gbInfo.PerformLayout();
			ResumeLayout(false);
		}
	}
}
