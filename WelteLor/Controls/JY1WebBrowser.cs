/*
 * The main forms' browser pane; they use only stock WebBrowser members on it.
 */
using System.Windows.Forms;

namespace WelteLor.Controls
{
    /// <summary>
    /// 浏览器JY1WebBrowser
    /// </summary>
    public class JY1WebBrowser : WebBrowser
    {
    }
}
