/*
 * A main menu bar carrying a theme colour and pressed-state colours. ThemeColor writes through to
 * BackColor, while BackColorMousePressed and ForeColorMousePressed only store their values.
 * Construction creates the components container; when a container is passed, the menu registers
 * with it first.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace WelteLor.Controls
{
    /// <summary>
    /// 主菜单 JY1MenuStrip
    /// </summary>
    public class JY1MenuStrip : MenuStrip
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public JY1MenuStrip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public JY1MenuStrip(System.ComponentModel.IContainer container)
        {
            // Registering here means the outer container disposes this menu along with its other
            // components; a null container throws.
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// 背景色
        /// </summary>
        public Color ThemeColor
        {
            get { return _themeColor; }
            set 
            {
                _themeColor = value;
                // Assigning BackColor keeps the background equal to the theme; a later direct
                // BackColor change leaves _themeColor unchanged.
                this.BackColor = value;
            }
        }

        /// <summary>
        /// 鼠标按下时顶级菜单项和弹出面板的颜色
        /// </summary>
        [Category("外观")]
        [Browsable(true),Description("鼠标按下时顶级菜单项和弹出面板的颜色")]
        public Color BackColorMousePressed
        {
            get { return _backColorMousePressed; }
            set
            {
                // Only the field is stored; no repaint is requested.
                _backColorMousePressed = value;
            }
        }

        /// <summary>
        /// 鼠标按下时 菜单的字体颜色
        /// </summary>
        [Category("外观")]
        [Browsable(true), Description("鼠标按下时 菜单的字体颜色")]
        public Color ForeColorMousePressed
        {
            get { return _foreColorMousePressed; }
            set
            {
                _foreColorMousePressed = value;
            }
        }

        #region 背景色、前景色
        private Color _themeColor;
        private Color _backColorMousePressed;
        private Color _foreColorMousePressed;
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The nested components are released only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
