/*
 * Makes a Label act as a flat button whose background switches between a base colour, a hover
 * colour and a pressed colour as the mouse moves over it and presses it. Init fixes the size and
 * alignment, sets the base colour, derives the hover and pressed colours and attaches the four
 * mouse handlers. BtnBackColor is the base colour (setting it recolours the label at once), and
 * the hover and pressed colours are derived again from the Btn colour properties each time the
 * mouse enters or presses, so colours set after construction take effect. The AutoSize and
 * TextAlign overrides pin those settings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace WelteLor.Controls
{
    /// <summary>
    /// 标签按钮 JY1Button_old
    /// </summary>
    public class JY1Button_old : Label
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 标签按钮JY1Button_old 构造函数
        /// </summary>
        public JY1Button_old()
        {
            Init();
        }

        /// <summary>
        /// 标签按钮JY1Button_old 构造函数
        /// </summary>
        /// <param name="container"></param>
        public JY1Button_old(System.ComponentModel.IContainer container)
        {
            // Registering with the container lets the container dispose this control along with
            // its other components; a null container throws here before Init runs.
            container.Add(this);
            Init();
        }

        /// <summary>
        /// These fields hold the colours the mouse handlers apply: m_backColor is BtnBackColor's
        /// value, and the hover and pressed colours are derived from the Btn colour properties.
        /// </summary>
        private Color m_backColor;          //背景色
        private Color m_backColorMouseEnter;//光标移动到组件上方的背景色
        private Color m_backColorMouseDown; //光标按下时背景色

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            // Writes go to base because the overrides below discard assignments; this sets the
            // real Label behaviour.
            base.AutoSize = true;
            base.TextAlign = ContentAlignment.MiddleCenter;
            m_backColor = Color.FromArgb(0x59, 0x59, 0x59);
            base.BackColor = m_backColor;

            // At construction BtnBackColorMouseEnter is still unset (Color.Empty), so the hover
            // colour comes from the fixed #3c3c3c branch.
            m_backColorMouseEnter = GetBackColorForMouseEnter();
            // BtnBackColorMouseDown is unset too, so the pressed colour is derived from the stored
            // hover colour with the factor -0.2f.
            m_backColorMouseDown = GetBackColorForMouseDown();

            // Removing each handler first keeps it attached only once even if Init runs again;
            // removing a handler that is not attached does nothing.
            this.MouseEnter -= Btn_MouseEnter;
            this.MouseLeave -= Btn_MouseLeave;
            this.MouseDown -= Btn_MouseDown;
            this.MouseUp -= Btn_MouseUp;
            this.MouseEnter += Btn_MouseEnter;
            this.MouseLeave += Btn_MouseLeave;
            this.MouseDown += Btn_MouseDown;
            this.MouseUp += Btn_MouseUp;
        }

        /// <summary>
        /// 大小按内容改变
        /// </summary>
        [DefaultValue(false), Browsable(false)]
        public override bool AutoSize
        {
            // The getter always reports true and the setter discards the value, so neither the
            // designer nor code can turn auto-sizing off.
            get { return true; }
            set { return; }
        }

        /// <summary>
        /// 中间对称
        /// </summary>
        [DefaultValue(ContentAlignment.MiddleCenter), Localizable(true)]
        public override ContentAlignment TextAlign
        {
            // The getter always returns MiddleCenter and the setter ignores its value, so text
            // stays centred.
            get {return ContentAlignment.MiddleCenter; }
            set { }
        }

        ///<summary>
        ///标签背景色
        ///</summary>
        [Browsable(false)]
        public override System.Drawing.Color BackColor { get { return base.BackColor; } set { base.BackColor = value; } }

        /// <summary>
        /// 组件的背景色
        /// </summary>
        [Browsable(true), Category("外观"), Description("组件的背景色\r\n替代原来BackColor属性")]
        public Color BtnBackColor { get { return m_backColor; } set { m_backColor = value; base.BackColor = value; } }

        /// <summary>
        /// 鼠标在组件上时,组建的背景色
        /// </summary>
        [Browsable(true), Category("外观"), Description("鼠标在组件上时,组件的背景色,如果和 BtnBackColor一致则不使用此背景色"), DefaultValue(null)]
        public Color BtnBackColorMouseEnter { get; set; }

        /// <summary>
        /// 鼠标按下组件时,组建的背景色
        /// </summary>
        [Browsable(true), Category("外观"), Description("鼠标按下组件时,组件的背景色"), DefaultValue(null)]
        public Color BtnBackColorMouseDown { get; set; }

        private void Btn_MouseEnter(object sender, EventArgs e)
        {
            // The colour goes through base.BackColor, which the overridden BackColor property
            // reads and writes; it is derived from the Btn colour properties as they are now.
            base.BackColor = GetBackColorForMouseEnter();
        }

        private void Btn_MouseLeave(object sender, EventArgs e)
        {
            base.BackColor = m_backColor;
        }

        private void Btn_MouseDown(object sender, EventArgs e)
        {
            base.BackColor = GetBackColorForMouseDown();
        }

        private void Btn_MouseUp(object sender, EventArgs e)
        {
            // Releasing the button restores the hover colour rather than the base colour because
            // the pointer is still over the control; MouseLeave later returns it to m_backColor.
            base.BackColor = m_backColorMouseEnter;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }

        /// <summary>
        /// 设置按钮鼠标放置到按钮上的背景色
        /// </summary>
        /// <returns></returns>
        private Color GetBackColorForMouseEnter()
        {
            // An unset hover colour, or one equal to the base colour, means no separate hover
            // colour was chosen, so a fixed colour is used; otherwise the hover colour is
            // GraphicsHelper.GetColor applied to BtnBackColorMouseEnter with -0.1f. Either branch
            // also stores the result in m_backColorMouseEnter.
            if (this.BtnBackColorMouseEnter.IsEmpty || this.BtnBackColor == this.BtnBackColorMouseEnter)
            {
                return m_backColorMouseEnter = ColorTranslator.FromHtml("#3c3c3c");
            }

            return m_backColorMouseEnter = GraphicsHelper.GetColor(this.BtnBackColorMouseEnter, -0.1f);
        }

        /// <summary>
        /// 设置按钮按下时背景色
        /// </summary>
        /// <returns></returns>
        private Color GetBackColorForMouseDown()
        {
            // When the pressed colour is unset or matches either the base colour or the hover
            // colour, the stored hover colour is passed with -0.2f; otherwise BtnBackColorMouseDown
            // itself is passed with -0.1f.
            if (this.BtnBackColorMouseDown.IsEmpty || this.BtnBackColor == this.BtnBackColorMouseDown || this.BtnBackColorMouseEnter == this.BtnBackColorMouseDown)
            {
                return m_backColorMouseDown = GraphicsHelper.GetColor(m_backColorMouseEnter, -0.2f);
            }
            return m_backColorMouseDown = GraphicsHelper.GetColor(this.BtnBackColorMouseDown, -0.1f);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose call, where
            // disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
