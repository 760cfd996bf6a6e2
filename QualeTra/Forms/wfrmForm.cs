/*
 * A report query window that pages through its report's header queries: between
 * BeginStateQueryString and EndStateQueryString (wait cursor, layout suspended) each
 * StateQueryString raises StateQuery with the kind of query to run next (e.g. SearchType.Next,
 * the next page), which the window's report code answers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QualeTra.Base;

namespace QualeTra.Forms
{
    public class wfrmForm : Form
    {
        /// <summary>
        /// 主界面状态栏的提示:其状态栏中伸展的标签(tssBottom);没有主界面时为不显示的标签
        /// </summary>
        public static ToolStripStatusLabel tlsStatus
        {
            get
            {
                Control main = QualeTra.Forms.Main.MainBaseForm.Current;
                return StatusStrips(main).SelectMany(s => s.Items.OfType<ToolStripStatusLabel>()).FirstOrDefault(l => l.Spring)
                    ?? new ToolStripStatusLabel();
            }
        }

        private static System.Collections.Generic.IEnumerable<StatusStrip> StatusStrips(Control parent)
        {
            if (parent == null) yield break;
            foreach (Control child in parent.Controls)
            {
                if (child is StatusStrip) yield return (StatusStrip)child;
                foreach (StatusStrip strip in StatusStrips(child)) yield return strip;
            }
        }

        /// <summary>
        /// 要执行的查询
        /// </summary>
        public event EventHandler<StateQueryEventArgs> StateQuery;

        public void BeginStateQueryString()
        {
            Cursor = Cursors.WaitCursor;
            SuspendLayout();
        }

        public void StateQueryString(SearchType emType)
        {
            if (StateQuery != null)
            {
                StateQuery(this, new StateQueryEventArgs(emType));
            }
        }

        public void EndStateQueryString()
        {
            ResumeLayout();
            Cursor = Cursors.Default;
        }
    }

    public class StateQueryEventArgs : EventArgs
    {
        public StateQueryEventArgs(SearchType emType)
        {
            QueryType = emType;
        }

        public SearchType QueryType { get; private set; }
    }
}
