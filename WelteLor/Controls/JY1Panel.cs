/*
 * The forms' second name for the controls' panel: JY1Panel is JYPanel under the other spelling. The forms
 * use only stock Panel members on it.
 */
namespace WelteLor.Controls
{
    /// <summary>
    /// 定制Panel控件JY1Panel
    /// </summary>
    public class JY1Panel : JYPanel
    {
        public JY1Panel()
        {
        }

        public JY1Panel(System.ComponentModel.IContainer container)
            : base(container)
        {
        }
    }
}
