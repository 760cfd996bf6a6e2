/*
 * A plain Label subclass whose only addition is the designer's component container. Both
 * constructors create that container, and the container overload first registers the label so that
 * the outer container disposes it.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace WelteLor.Controls
{
    /// <summary>
    /// 标签JY1Lable
    /// </summary>
    public class JY1Lable : Label
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 标签JY1Lable 构造函数
        /// </summary>
        public JY1Lable()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 标签JY1Lable 构造函数
        /// </summary>
        /// <param name="container"></param>
        public JY1Lable(System.ComponentModel.IContainer container)
        {
            // A null container throws here, before InitializeComponent runs.
            container.Add(this);
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The nested components are released only on an explicit Dispose call, where disposing
            // is true.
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
