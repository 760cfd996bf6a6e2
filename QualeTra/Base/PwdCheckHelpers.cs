/*
 * The helpers the password check (PwdCheckForm) calls, written from its calls: the front desk's
 * fingerprint reader (PubConfig.zkFp: whether it opens; the reader is the ActiveX stand-in, which
 * opens and never reads a finger), the empty-text test (D2) and its message boxes (MessageBoxForm).
 */
using System.Windows.Forms;

namespace QualeTra.Base
{
    /// <summary>
    /// 前台的设备
    /// </summary>
    public static class PubConfig
    {
        /// <summary>
        /// 指纹仪
        /// </summary>
        public static ZkFingerReader zkFp = new ZkFingerReader();
    }

    /// <summary>
    /// 指纹仪(ZKFinger)
    /// </summary>
    public class ZkFingerReader
    {
        /// <summary>
        /// 指纹仪能否打开
        /// </summary>
        public bool is_Connected()
        {
            try
            {
                using (new AxZKFPEngXControl.AxZKFPEngX())
                {
                    return true;
                }
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }

    public static class D2
    {
        /// <summary>
        /// 空串或 null
        /// </summary>
        public static bool is_emptyStr(string strValue)
        {
            return string.IsNullOrEmpty(strValue);
        }
    }

    /// <summary>
    /// 提示框
    /// </summary>
    public static class MessageBoxForm
    {
        public static DialogResult ShowPrompt(IWin32Window owner, string strText)
        {
            return MessageBox.Show(owner, strText, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowError(IWin32Window owner, string strText)
        {
            return MessageBox.Show(owner, strText, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
