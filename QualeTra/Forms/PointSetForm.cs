/*
 * The store's points rules (积分管理\积分设置): a sale and a top-up earn 1 point for each so many
 * yuan (0 earns none), times the rate of the member's card type. The form is PointSetPresenter's
 * view; a refused rule keeps the dialog open with the reason shown.
 */
using System;
using System.Windows.Forms;
using WelteLor.Presenter.PointManagement;

namespace QualeTra.Forms
{
    /// <summary>
    /// 积分设置
    /// </summary>
    public partial class PointSetForm : Form, IPointSetView
    {
        private PointSetPresenter presenter;

        public PointSetForm()
        {
            InitializeComponent();
            presenter = new PointSetPresenter(this);
            presenter.DataInit();
            AcceptButton = gbtnOK;
            CancelButton = gbExit;
        }

        public string SaleMoney
        {
            get { return tbSaleMoney.Text; }
            set { tbSaleMoney.Text = value; }
        }

        public string AddMoney
        {
            get { return tbAddMoney.Text; }
            set { tbAddMoney.Text = value; }
        }

        private void tbNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            StringHelper.OnlyNumber4Validating(e);
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            Tuple<bool, string> result = presenter.Save();
            if (!result.Item1)
            {
                MessageBox.Show(this, result.Item2, "提示");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
