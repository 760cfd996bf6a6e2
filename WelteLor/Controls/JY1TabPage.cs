/*
 * A page of JY1TabControl. HostedForm is the form that JY1TabControl.AddTabPage put on it.
 */
using System.Windows.Forms;

namespace WelteLor.Controls
{
    /// <summary>
    /// 选项卡页JY1TabPage
    /// </summary>
    public class JY1TabPage : TabPage
    {
        public JY1TabPage()
        {
        }

        public JY1TabPage(string strText)
            : base(strText)
        {
        }

        /// <summary>
        /// 选项卡上承载的窗体
        /// </summary>
        public Form HostedForm
        {
            get
            {
                foreach (Control control in this.Controls)
                {
                    if (control is Form)
                    {
                        return (Form)control;
                    }
                }
                return null;
            }
        }
    }
}
