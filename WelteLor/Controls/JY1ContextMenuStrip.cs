/*
 * Extends the context menu with a theme colour and two pressed-state colours, which the designer
 * shows under the 外观 category. Setting ThemeColor also sets the menu's BackColor, while the
 * pressed colours are only kept in their backing fields. Both constructors run
 * InitializeComponent; the container overload first registers the menu with that container.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace WelteLor.Controls
{
    /// <summary>
    /// 上下文菜单 JY1ContextMenuStrip
    /// </summary>
    public class JY1ContextMenuStrip : ContextMenuStrip
    {
        /// <summary>
        /// 上下文菜单 JY1ContextMenuStrip 构造函数
        /// </summary>
        public JY1ContextMenuStrip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 上下文菜单 JY1ContextMenuStrip 构造函数
        /// </summary>
        /// <param name="container"></param>
        public JY1ContextMenuStrip(System.ComponentModel.IContainer container)
        {
            // Adding the menu to the container ties its disposal to the container; a null
            // container throws here.
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// 主题颜色
        /// </summary>
        public Color ThemeColor
        {
            get { return _themeColor; }
            set
            {
                _themeColor = value;
                // This keeps BackColor in step with ThemeColor; a later direct change to BackColor
                // does not update _themeColor, so the two values can differ.
                this.BackColor = value;
            }
        }

        /// <summary>
        /// 鼠标按下时顶级菜单项和弹出面板的颜色
        /// </summary>
        [Browsable(true), Category("外观"), Description("鼠标按下时顶级菜单项和弹出面板的颜色")]
        public Color BackColorMousePressed
        {
            get { return _backColorMousePressed; }
            set
            {
                // Only the field changes; no other menu property is touched and no repaint is
                // requested.
                _backColorMousePressed = value;
            }
        }

        /// <summary>
        /// ForeColorMousePressed
        /// </summary>
        [Browsable(true), Category("外观"), Description("鼠标按下时 菜单的字体颜色")]
        public Color ForeColorMousePressed
        {
            get { return _foreColorMousePressed; }
            set
            {
                _foreColorMousePressed = value;
            }
        }

        /// <summary>
        /// 权限判断:(角色, 菜单名, 菜单项键) -> 是否授予。菜单项键为 菜单名.菜单项名。
        /// The program sets it once at start; while it is unset every item is shown.
        /// </summary>
        public static Func<string, string, string, bool> RoleRightCheck;

        private List<ToolStripItem> m_allItems;

        /// <summary>
        /// 显示的菜单项。第一次使用时记下设计时加入的全部菜单项,按权限重建时从中选取
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ToolStripItemCollection MenuItems
        {
            get
            {
                RememberAllItems();
                return this.Items;
            }
        }

        /// <summary>
        /// 按角色权限重建菜单:只加入角色授予的菜单项
        /// </summary>
        /// <param name="roles">角色,逗号分隔</param>
        /// <param name="gridName">菜单名</param>
        public void SetGridRolesRight(string roles, string gridName)
        {
            RememberAllItems();
            this.Items.Clear();
            foreach (ToolStripItem item in m_allItems)
            {
                if (RoleRightCheck == null || RoleRightCheck(roles, gridName, gridName + "." + item.Name))
                    this.Items.Add(item);
            }
        }

        private void RememberAllItems()
        {
            if (m_allItems != null) return;
            m_allItems = new List<ToolStripItem>();
            foreach (ToolStripItem item in this.Items) m_allItems.Add(item);
        }

        #region 背景色、前景色
        private Color _themeColor;
        private Color _backColorMousePressed;
        private Color _foreColorMousePressed;
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The nested components container is disposed only when disposing is true.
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
