/*
 * The window services the presenters get: CommonFormService shows a presenter's message in a
 * message box over the active window; Global.Instance.CommonServices is the one the forms hand on.
 */
using System.Windows.Forms;
using WelteLor.Presenter;

namespace QualeTra.Forms
{
    /// <summary>
    /// 窗体公共服务
    /// </summary>
    public class CommonFormService : ICommonServices
    {
        public void SetMessage(string message)
        {
            MessageBox.Show(Form.ActiveForm, message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// 全局对象
    /// </summary>
    public class Global
    {
        private static readonly Global s_instance = new Global();
        private readonly CommonFormService m_commonServices = new CommonFormService();

        public static Global Instance
        {
            get { return s_instance; }
        }

        public ICommonServices CommonServices
        {
            get { return m_commonServices; }
        }
    }
}
