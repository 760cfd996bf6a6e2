/*
 * One finger slot of the password check (PwdCheckForm): three labels the form finds by name,
 * finger{n}Id (the registered finger's ID), finger{n}Name and finger{n}No, where n is the slot's
 * Tag; the labels take their names when the Tag is set.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QualeTra.Forms
{
    public class UserControlFinger : UserControl
    {
        private readonly Label m_lbId = new Label();
        private readonly Label m_lbName = new Label();
        private readonly Label m_lbNo = new Label();

        public UserControlFinger()
        {
            m_lbId.Visible = false;
            m_lbName.AutoSize = false;
            m_lbName.Location = new Point(4, 8);
            m_lbName.Size = new Size(240, 22);
            m_lbNo.AutoSize = false;
            m_lbNo.Location = new Point(250, 8);
            m_lbNo.Size = new Size(110, 22);
            Controls.Add(m_lbId);
            Controls.Add(m_lbName);
            Controls.Add(m_lbNo);
        }

        /// <summary>
        /// 格子号(1 到 10)；设定时三个标签按它命名
        /// </summary>
        public new object Tag
        {
            get { return base.Tag; }
            set
            {
                base.Tag = value;
                string n = value == null ? "" : value.ToString();
                m_lbId.Name = "finger" + n + "Id";
                m_lbName.Name = "finger" + n + "Name";
                m_lbNo.Name = "finger" + n + "No";
            }
        }
    }
}
