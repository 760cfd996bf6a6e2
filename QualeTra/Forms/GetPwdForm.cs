/*
 * Password retrieval window, opened from the login's "forgot password" link: it shows the login
 * name and password of the session's user through GetPwdPresenter, or says that there is none.
 */
using System;
using System.Windows.Forms;
using WelteLor.Presenter.GetPwd;

namespace QualeTra.Forms
{
    public partial class GetPwdForm : Form, IGetPwdView
    {
        private GetPwdPresenter m_presenter;

        public GetPwdForm()
        {
            InitializeComponent();
            m_presenter = new GetPwdPresenter(this);
        }

        public string UserName { set { tbUserName.Text = value; } }
        public string Password { set { tbPassword.Text = value; } }
        public string Message { set { lbMessage.Text = value; } }

        private void GetPwdForm_Load(object sender, EventArgs e)
        {
            m_presenter.GetInfo();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
