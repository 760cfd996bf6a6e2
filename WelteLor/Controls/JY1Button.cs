/*
 * Builds a flat button from a UserControl with one child Label docked to fill it. The label
 * carries the visible text, image, flat style, alignment and colour, and the control's public
 * properties read and write the label directly. Mouse events from both the control and the label
 * go to the same Btn_ handlers, which recolour the label. A click on the label is raised as the
 * control's own Click. Init touches lb, so it must run after InitializeComponent has created the
 * label.
 * It also carries the members that the forms set on it: DialogResult, PerformClick and
 * JYButtonClicked work as on a Button (a click closes a dialog with DialogResult and raises
 * JYButtonClicked); ShowText, ButtonText and ButtonImage are other names for Text and Image;
 * HideOrShow sets Visible; the other style members only keep their value.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace WelteLor.Controls
{
    [DefaultEvent("Click")]
    public class JY1Button : UserControl, IButtonControl
    {
        /// <summary>
        /// Resting colour: mouse-up outside the control and re-enabling both restore it.
        /// </summary>
        private Color m_backColor = Color.FromArgb(0, 181, 227);
        private Color m_backColorMouseEnter = Color.FromArgb(0, 161, 227);
        private Color m_backColorMouseDown = Color.FromArgb(0, 141, 227);
        private String m_Text = "";
        private IContainer components = null;
        private Label lb;
        public JY1Button()
        {
            // Must come first; it creates lb, which Init uses.
            InitializeComponent();

            // Repaints the whole control whenever it is resized.
            ResizeRedraw = true;
            Init();
        }
        public JY1Button(IContainer container)
            : this()
        {
            container.Add(this);
            // Init has already run through this(); running it again only reassigns the same fixed
            // values.
            Init();
        }
        private void Init()
        {
            this.BackColor = Color.FromArgb(0, 181, 227);

            // The label fills the control, so the label's colour is the colour the user sees.
            lb.BackColor = m_backColor;
            lb.ForeColor = Color.White;
            lb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // The default image comes from the project resources and sits on the right of the
            // label.
            Image img = Properties.Resources.Next;
            this.Image = img;
            this.FlatStyle = FlatStyle.Flat;
            this.ImageAlign = ContentAlignment.MiddleRight;
            lb.Left = 0;
            lb.Width = this.Width ;
        }

        [DefaultValue("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public override string Text
        {
            get
            {
                return lb.Text;
            }
            set
            {
                m_Text = value;
                lb.Text = value;
            }
        }
        /// <summary>
        /// FlatStyle, Image and ImageAlign keep no copy of their own; they pass straight through to
        /// the label.
        /// </summary>
        [Browsable(true)]
        public FlatStyle FlatStyle
        {
            get{return this.lb.FlatStyle;}
            set{this.lb.FlatStyle = value;}
        }
        [Browsable(true)]
        public Image Image
        {
            get { return this.lb.Image; }
            set { this.lb.Image = value; }
        }
        [Browsable(true)]
        public ContentAlignment ImageAlign
        {
            get { return this.lb.ImageAlign; }
            set { this.lb.ImageAlign = value; }
        }

        /// <summary>
        /// Always reports true and ignores any value assigned to it.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public override bool AutoSize
        {
            get { return true; }
            set { }
        }
        [Localizable(true)]
        [DefaultValue(ContentAlignment.MiddleCenter)]
        public ContentAlignment TextAlign
        {
            get { return lb.TextAlign; }
            set
            {
                lb.TextAlign = value;
            }
        }


        /// <summary>
        /// Hidden from the property grid; BtnBackColor takes its place for the visible colour.
        /// </summary>
        [Browsable(false)]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        /// <summary>
        /// The setter recolours the label at once and also stores the value that mouse-up and
        /// re-enabling restore.
        /// </summary>
        [Category("外观")]
        [Browsable(true)]
        [Description("组件的背景色\r\n替代原来BackColor属性")]
        public Color BtnBackColor
        {
            get { return this.m_backColor; }
            set { this.m_backColor = value; 
                this.lb.BackColor=value;
                
            }
        }
        [Category("外观")]
        [Browsable(true)]
        [Description("鼠标在组件上时,组件的背景色,如果和 BtnBackColor一致则不使用此背景色")]
        [DefaultValue(null)]
        public Color BtnBackColorMouseEnter
        {
            get { return this.m_backColorMouseEnter; }
            set { this.m_backColorMouseEnter = value; }
        }
        [Category("外观")]
        [Browsable(true)]
        [Description("鼠标按下组件时,组件的背景色")]
        [DefaultValue(null)]
        public Color BtnBackColorMouseDown
        {
            get { return this.m_backColorMouseDown; }
            set { this.m_backColorMouseDown = value; }
        }


        #region 窗体使用的其他属性
        /// <summary>
        /// 单击时返回给父窗体的对话框结果
        /// </summary>
        [DefaultValue(DialogResult.None)]
        public DialogResult DialogResult { get; set; }

        /// <summary>
        /// 按钮单击事件
        /// </summary>
        public event JYButtonEventHandler JYButtonClicked;

        /// <summary>
        /// 通知按钮是否为默认按钮(外观不变)
        /// </summary>
        public void NotifyDefault(bool value)
        {
        }

        /// <summary>
        /// 引发单击事件
        /// </summary>
        public void PerformClick()
        {
            if (this.Enabled)
            {
                this.OnClick(EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (this.JYButtonClicked != null)
            {
                this.JYButtonClicked(this, e);
            }
            // As on a Button: a dialog closes with this result.
            Form form = this.FindForm();
            if (form != null && this.DialogResult != DialogResult.None)
            {
                form.DialogResult = this.DialogResult;
            }
        }

        /// <summary>
        /// 按权限显示或隐藏按钮
        /// </summary>
        public void HideOrShow(bool bShow)
        {
            this.Visible = bShow;
        }

        /// <summary>
        /// 显示文本(同Text)
        /// </summary>
        public string ShowText
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// 按钮文本(同Text)
        /// </summary>
        public string ButtonText
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// 按钮图片(同Image)
        /// </summary>
        public Image ButtonImage
        {
            get { return this.Image; }
            set { this.Image = value; }
        }

        /// <summary>
        /// 文字颜色
        /// </summary>
        public Color TextColor
        {
            get { return this.lb.ForeColor; }
            set { this.lb.ForeColor = value; }
        }

        /// <summary>
        /// 平面样式的边框和鼠标颜色
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public JYFlatAppearance FlatAppearance { get; } = new JYFlatAppearance();

        public bool UseVisualStyleBackColor { get; set; }
        public TextImageRelation TextImageRelation { get; set; }
        public bool BolPowerSet { get; set; }
        public string StrPowerCode { get; set; }
        public Color BorderColor { get; set; }
        public bool IsFocus { get; set; }
        public State StaticStyle { get; set; }
        public bool EffectBound { get; set; }
        public Color MouseColor { get; set; }
        public Color NormalColor { get; set; }
        public Color PressColor { get; set; }
        public Color ButtonColor { get; set; }
        public DrawStyle DrawStyle { get; set; }
        public bool ExecFocus { get; set; }
        public int ExecTimeMill { get; set; }
        public int ImageIndex { get; set; }
        public ImageList ImageList { get; set; }
        public bool CompressImageStyle { get; set; }
        public int BorderSize { get; set; }
        public Size ImageSize { get; set; }
        public bool IsCommandButton { get; set; }
        public bool IsExecButton { get; set; }
        public JYButtonStyles JYButtonStyle { get; set; }
        public Color PenColor { get; set; }
        public string Tips { get; set; }
        public string ToolTipInfo { get; set; }
        public Color BackColor2 { get; set; }
        public Color JYFocus { get; set; }
        public Color JYFocusBorder { get; set; }
        public Color OnFocusBackColor { get; set; }
        public Color OnFocusBackColor2 { get; set; }
        public Color OnFocusForeColor { get; set; }
        public Image OnFocusImage { get; set; }
        public bool StayPress { get; set; }
        public JYButtonColorType BtnType { get; set; }
        public JYButtonPaintType PaintType { get; set; }
        public Color ActiveColor { get; set; }
        public Color BackgroundColor { get; set; }
        public bool singleButton { get; set; }
        public JY1Controls.StockIobtColor ColorSchemes { get; set; }
        public JY1Controls.EFillSchemes FillSchemes { get; set; }
        public int HotShadow { get; set; }

        /// <summary>
        /// 平面样式外观
        /// </summary>
        public class JYFlatAppearance
        {
            public Color BorderColor { get; set; }
            public int BorderSize { get; set; }
            public Color MouseDownBackColor { get; set; }
            public Color MouseOverBackColor { get; set; }
        }
        #endregion

        #region 鼠标进出及单击事件
        /// <summary>
        /// Hover uses a fixed grey (166,166,166); leaving gives the button its own colour back,
        /// as a mouse-up off the button does.
        /// </summary>
        private void Btn_MouseEnter(object sender, EventArgs e)
        {
            this.lb.BackColor=Color.FromArgb(166,166,166);
        }
        private void Btn_MouseLeave(object sender, EventArgs e)
        {
            this.lb.BackColor = m_backColor;
        }
        private void Btn_MouseDown(object sender, EventArgs e)
        {
            this.lb.BackColor = GetBackColorForMouseDown();
        }
        private void Btn_MouseUp(object sender, EventArgs e)
        {
            
            //判断鼠标是否在该组件上.如果在,则显示鼠标进入后的颜色
            if (this.RectangleToScreen(this.ClientRectangle).Contains(Control.MousePosition))
            {
                this.lb.BackColor = GetBackColorForMouseEnter();
            }
            else
            {
                this.lb.BackColor = m_backColor;
            }
        }

        /// <summary>
        /// Enabled uses the stored colour and a 9-point font, and disabled uses light grey and 8
        /// points. A new Font is created each time.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (this.Enabled)
            {
                this.lb.BackColor=m_backColor;
                this.lb.Font = new Font("微软雅黑", 9);
            }
            else
            {
                this.lb.BackColor = Color.FromArgb(211, 211, 211);
                this.lb.Font = new Font("微软雅黑", 8);
            }
                // Calling the base raises EnabledChanged after the label has been restyled.
                base.OnEnabledChanged(e);
            this.lb.Invalidate();
        }

        private Color GetBackColorForMouseEnter()
        {
            return Color.FromArgb(166, 166, 166);
        }
        private Color GetBackColorForMouseDown()
        {
            return m_backColorMouseDown;
        }
        #endregion

        #region 将 label 上的事件转换为 此组件的事件
        /// <summary>
        /// Clicks land on the covering label, so the label's clicks are forwarded to raise this
        /// control's Click, which is its default event.
        /// </summary>
        private void lb_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        /// <summary>
        /// The label fills the control from (0,0), so its mouse clicks are raised as this
        /// control's MouseClick with the same coordinates.
        /// </summary>
        private void lb_MouseClick(object sender, MouseEventArgs e)
        {
            this.OnMouseClick(e);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要删除或修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.lb = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lb
			// 
			this.lb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(166)))), ((int)(((byte)(109)))));
			this.lb.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lb.Font = new System.Drawing.Font("微软雅黑", 8F);
			this.lb.ForeColor = System.Drawing.Color.White;
			this.lb.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lb.Location = new System.Drawing.Point(0, 0);
			this.lb.Name = "lb";
			this.lb.Size = new System.Drawing.Size(273, 40);
			this.lb.TabIndex = 0;
			this.lb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lb.Click += new System.EventHandler(this.lb_Click);
			this.lb.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_MouseClick);
			this.lb.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_MouseDown);
			this.lb.MouseEnter += new System.EventHandler(this.lb_MouseEnter);
			this.lb.MouseLeave += new System.EventHandler(this.lb_MouseLeave);
			this.lb.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lb_MouseUp);
			// 
			// JY1Button
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lb);
			this.Name = "JY1Button";
			this.Size = new System.Drawing.Size(273, 40);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Btn_MouseDown);
			this.MouseEnter += new System.EventHandler(this.Btn_MouseEnter);
			this.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Btn_MouseUp);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// lb 鼠标按下
		/// </summary>
		private void lb_MouseDown(object o, System.Windows.Forms.MouseEventArgs e)
		{
			// The docked label covers the control, so these four forwarders are how mouse input
			// reaches the Btn_ handlers.
			Btn_MouseDown(o,e);
		}
		/// <summary>
		/// lb 鼠标松开
		/// </summary>
		private void lb_MouseUp(object o, System.Windows.Forms.MouseEventArgs e)
		{
			Btn_MouseUp(o,e);
		}
		/// <summary>
		/// lb 鼠标进入
		/// </summary>
		private void lb_MouseEnter(object o, System.EventArgs e)
		{
			Btn_MouseEnter(o,e);
		}
		/// <summary>
		/// lb 鼠标离开
		/// </summary>
		private void lb_MouseLeave(object o, System.EventArgs e)
		{
			Btn_MouseLeave(o,e);
		}
    }
}
