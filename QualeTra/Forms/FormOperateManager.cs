/*
 * Keyboard shortcuts of a form's controls: a CommandPerformer groups FormControlButtonOperate
 * entries (a control, its name and its key), and FormOperateManager, once given the groups, moves
 * the focus to the control whose key is pressed anywhere in the form.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace QualeTra.Forms
{
    /// <summary>
    /// 控件及其快捷键
    /// </summary>
    public class FormControlButtonOperate
    {
        public FormControlButtonOperate(Control control, string strName, Keys key)
        {
            Control = control;
            Name = strName;
            Key = key;
        }

        public Control Control { get; private set; }
        public string Name { get; private set; }
        public Keys Key { get; private set; }
    }

    /// <summary>
    /// 一组快捷键
    /// </summary>
    public class CommandPerformer
    {
        private readonly List<FormControlButtonOperate> m_controls = new List<FormControlButtonOperate>();

        public CommandPerformer(string strName)
        {
            Name = strName;
        }

        public string Name { get; private set; }

        public List<FormControlButtonOperate> Controls
        {
            get { return m_controls; }
        }
    }

    /// <summary>
    /// 窗体快捷键管理
    /// </summary>
    public class FormOperateManager
    {
        private readonly List<CommandPerformer> m_performers = new List<CommandPerformer>();

        /// <param name="form">窗体</param>
        /// <param name="iLevel">窗体层级</param>
        public FormOperateManager(Form form, int iLevel)
        {
            form.KeyPreview = true;
            form.KeyDown += Form_KeyDown;
        }

        public void AddControlPerformer(CommandPerformer cp)
        {
            m_performers.Add(cp);
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            foreach (CommandPerformer cp in m_performers)
            {
                foreach (FormControlButtonOperate op in cp.Controls)
                {
                    if (op.Key == e.KeyData && op.Control.CanFocus)
                    {
                        op.Control.Focus();
                        e.Handled = true;
                        return;
                    }
                }
            }
        }
    }
}
