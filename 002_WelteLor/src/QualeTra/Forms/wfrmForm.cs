/*
 * A report query window that pages through its report's header queries: between
 * BeginStateQueryString and EndStateQueryString (wait cursor, layout suspended) each
 * StateQueryString raises StateQuery with the kind of query to run next (e.g. SearchType.Next,
 * the next page), which the window's report code answers.
 */
using System;
using System.Windows.Forms;
using QualeTra.Base;

namespace QualeTra.Forms
{
    public class wfrmForm : Form
    {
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
