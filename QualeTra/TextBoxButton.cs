/*
 * A user control that puts a borderless text box to the right of a flat button docked on the left.
 * Text, SelectionStart and SelectedText are forwarded to the inner text box, and a change of the
 * inner text box's text (typed or set) is raised as this control's TextChanged. A button click is
 * raised again as ExButtonClicked, with this control as the sender. The layout handler keeps the
 * control as tall as the button and stretches the text box across the rest of the width. Entering
 * the control moves focus into the text box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace QualeTra
{
    /// <summary>
    /// 用于实现TextBoxButton（GridViewTextBox)这个自定义控件，同时包含一个TextBox控件和一个Button控件。
    /// </summary>
    public class TextBoxButton : UserControl
    {
        public TextBoxButton()
        {
            InitializeComponent();
        }

        #region 公共事件

        #region 按钮被点击
        /// <summary>
        /// ExButtonClicked是外部的一个回应TextBoxButton按钮某些事件的接口。
        /// 
        /// 例如TextBoxButton按钮点击之后,触发一个点击事件细节在“btnChild_Click”方法。
        /// 如果客户端想要使用这个事件必须以如下方法进行设置：[可在客户端上设置事件信息]
        /// TextBxButton.ExButtonClicked += new EventHandler(btnClicked);
        /// 而在事件触发中写入下程序代码：[编辑需要完成的任务]
        /// </summary>
        [Description("TextBoxButton按钮点击事件"), Category("TextBoxButton操作")]
        public event EventHandler ExButtonClicked
        {
            add
            {
                // Delegate.Combine appends to the handler list, so adding the same handler twice
                // makes it run twice per click; Remove takes out its last occurrence.
                rx = (EventHandler)Delegate.Combine(rx, value);
            }

            remove
            {
                rx = (EventHandler)Delegate.Remove(rx, value);
            }
        }

        private int selectionStart;
        private string selectedText;

        #endregion

        #endregion

        #region 公共函数

        #region 使用该组件的TextBox控件
        /// <summary>
        /// 开放使用客户端的TextBox控件。
        /// </summary>
        public TextBox ITextBox
        {
            get { return tbChild; }
            // The setter only replaces the field; the new text box is not added to Controls and
            // has no Enter handler attached.
            set { tbChild = value; }
        }
        #endregion

        #region 使用该组件的Button控件
        /// <summary>
        /// 开放使用客户端的Button控件。
        /// </summary>
        public Button IButton
        {
            get { return btnChild; }
            set { btnChild = value; }
        }
        #endregion

        #region TextBoxButton页面获得其布局属性
        /// <summary>
        /// 控件内部布局管理，获得或设置控件大小、定位的方向等。
        /// </summary>
        private void TextBoxButton_Layout(object sender, LayoutEventArgs e)
        {
            // Example: a 22-by-21 button at x 0 in a control 150 wide puts the text box at x 22,
            // 128 wide and 21 high.
            this.Height = btnChild.Height;
            tbChild.Height = btnChild.Height;
            tbChild.Location = new Point(btnChild.Location.X + btnChild.Width, 0);
            tbChild.Width = this.Width - (btnChild.Location.X + btnChild.Width);
        }
        #endregion

        #region  TextBoxButton有效性
        /// <summary>
        /// TextBoxButton控件的有效性。
        /// </summary>
        public override string Text
        {
            get
            {
                // Reads and writes the inner text box, which is how the grid editing control gets
                // and sets the typed text.
                return tbChild.Text;
            }
            set
            {
                tbChild.Text = value;
            }
        }
        #endregion

        #region 被选择的起始位置
        /// <summary>
        /// 该控件被选择的起始位置。
        /// </summary>
        public int SelectionStart
        {
            // Read-only; the caret position comes straight from the inner text box.
            get { return tbChild.SelectionStart; }
        }
        #endregion

        #region 被选择的文本
        /// <summary>
        /// 该控件被选择的文本。
        /// </summary>
        public string SelectedText
        {
            get { return tbChild.SelectedText; }
            set { tbChild.SelectedText = value; }
        }
        #endregion
        #endregion

        #region 内部控件的方法

        #region 单击按钮的事件定义
        private void btnChild_Click(object sender, EventArgs e)
        {
            // rx is null while nothing is subscribed, so the click is ignored then.
            if (rx != null)
            {
                rx(this, e);
            }
        }
        #endregion

        #region 按钮控件TextChanged方法
        private void btnChild_TextChanged(object sender, EventArgs e)
        {
            if (this.btnChild.Text == "")
            {
                // An empty button caption widens the text box to the full control width until the
                // next layout pass places it beside the button again.
                tbChild.Width = this.Width;
            }
        }
        #endregion

        #region tbChild控件文本改变的方法
        /// <summary>
        /// Text is the inner text box's text, so its change is this control's text change.
        /// </summary>
        private void tbChild_TextChanged(object sender, EventArgs e)
        {
            this.OnTextChanged(e);
        }
        #endregion

        #region tbChild控件获得焦点的方法
        /// <summary>
        /// tbChild进入时间处理事件
        /// </summary>
        private void tbChild_Enter(object sender, EventArgs e)
        {
            this.BackColor = Color.FromArgb(51, 153, 255);
        }
        #endregion

        #region 获得焦点后文本框响应的事件方法
        /// <summary>
        /// TextBoxButton进入时间处理事件
        /// </summary>
        private void TextBoxButton_Enter(object sender, EventArgs e)
        {
            // Focus is passed to the inner text box so that keystrokes reach it rather than the
            // container.
            this.tbChild.Focus();
            tbChild.BackColor = Color.Blue;
        }
        #endregion

        #region dispose方法
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The base call disposes the child controls held in Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件初始化
        /// <summary>
        /// The button has TabStop false, so Tab skips it and reaches only the text box. Its
        /// MaximumSize of 22 by 21 caps the height that the layout handler copies.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnChild = new Button();
            this.tbChild = new TextBox();
            this.SuspendLayout();
            // 
            // btnChild
            // 
            this.btnChild.Dock = DockStyle.Left;
            this.btnChild.FlatStyle = FlatStyle.Flat;
            this.btnChild.Location = new Point(0, 0);
            this.btnChild.Margin = new Padding(0);
            this.btnChild.MaximumSize = new Size(22, 21);
            this.btnChild.Name = "btnChild";
            this.btnChild.Size = new Size(22, 21);
            this.btnChild.TabIndex = 1;
            this.btnChild.TabStop = false;
            this.btnChild.UseVisualStyleBackColor = true;
            this.btnChild.Click += new EventHandler(this.btnChild_Click);
            this.btnChild.TextChanged += new EventHandler(this.btnChild_TextChanged);
            // 
            // tbChild
            // 
            this.tbChild.BorderStyle = BorderStyle.None;
            this.tbChild.Location = new Point(22, 0);
            this.tbChild.Margin = new Padding(0);
            this.tbChild.Name = "tbChild";
            this.tbChild.Size = new Size(128, 21);
            this.tbChild.TabIndex = 0;
            this.tbChild.Enter += new EventHandler(this.tbChild_Enter);
            this.tbChild.TextChanged += new EventHandler(this.tbChild_TextChanged);
            // 
            // TextBoxButton
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tbChild);
            this.Controls.Add(this.btnChild);
            this.Margin = new Padding(0);
            this.Name = "TextBoxButton";
            this.Size = new Size(150, 21);
            this.Enter += new EventHandler(this.TextBoxButton_Enter);
            this.Layout += new LayoutEventHandler(this.TextBoxButton_Layout);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion

        #region 初始化数据
        /// <summary>
        /// Holds the handlers subscribed through ExButtonClicked.
        /// </summary>
        private EventHandler rx;//创建一个事件对象
        private IContainer components = null;
        /// <summary>
        /// The same button is also exposed through IButton.
        /// </summary>
        public Button btnChild;
        private TextBox tbChild;
        #endregion
    }
}
