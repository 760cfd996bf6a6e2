/*
 * The forms' link label; they use only stock LinkLabel members on it.
 */
using System.Windows.Forms;

namespace WelteLor.Controls
{
    /// <summary>
    /// 链接标签JYLinkLable
    /// </summary>
    public class JYLinkLable : LinkLabel
    {
    }
}
