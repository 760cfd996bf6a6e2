/*
 * Declares an About dialog that implements IAbout through seven setter-only string properties, so
 * values can be assigned to the form but never read back from it. The form keeps an AboutPresenter
 * reference, custom label, link-label and text-box controls, and one ToolTip.
 */
namespace QualeTra.Forms
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class AboutForm : Form, WelteLor.Presenter.About.IAbout
    {
        private WelteLor.Presenter.About.AboutPresenter presenter;
        private IContainer components;
        private WelteLor.Controls.JYLable label9;
        private WelteLor.Controls.JYLable label8;
        private WelteLor.Controls.JYLable label7;
        private WelteLor.Controls.JYLable label4;
        private WelteLor.Controls.JYLable label1;
        private WelteLor.Controls.JYLable lbSoftVer;
        private WelteLor.Controls.JYLable label5;
        private WelteLor.Controls.JYLable lbPhone;
        private WelteLor.Controls.JYLable lbAddress;
        private WelteLor.Controls.JYLable lbName;
        private WelteLor.Controls.JYLinkLable llWebSite;
        private WelteLor.Controls.JYTextBox tbNo;
        private WelteLor.Controls.JYLinkLable llCopy;
        private WelteLor.Controls.JYLable label3;
        private WelteLor.Controls.JYLable label6;
        /// <summary>
        /// A single ToolTip component can hold tip text for any number of controls on the form.
        /// </summary>
        private ToolTip toolTip1;
        private Button btnOK;

        public AboutForm()
        {
            InitializeComponent();
            presenter = new WelteLor.Presenter.About.AboutPresenter(this);
            presenter.Init();
        }

        /// <summary>
        /// The signature matches LinkLabelLinkClickedEventHandler, whose event arguments carry the
        /// LinkLabel.Link that was clicked.
        /// </summary>
        private void llCopy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (tbNo.Text.Length > 0)
            {
                Clipboard.SetText(tbNo.Text);
            }
        }

        /// <summary>
        /// Standard dispose pattern: disposing is true when called through Dispose() and false when
        /// called from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void llWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (llWebSite.Text.Length > 0)
        {
                System.Diagnostics.Process.Start(llWebSite.Text);
        }
        }

        /// <summary>
        /// With only a set accessor, code using this form through IAbout can assign the value but
        /// cannot read it.
        /// </summary>
        public string CompAddress
        {
            set
            {
                lbAddress.Text = value;
            }
        }

        public string CompName
        {
            set
            {
                lbName.Text = value;
            }
        }

        public string CompPhone
        {
            set
            {
                lbPhone.Text = value;
            }
        }

        public string CompWebSite
        {
            set
            {
                llWebSite.Text = value;
            }
        }

        public string KeyNo
        {
            set
            {
                tbNo.Text = value;
            }
        }

        public string SoftVer
        {
            set
            {
                lbSoftVer.Text = value;
            }
        }

        public string SrvAddress
        {
            set
            {
                toolTip1.SetToolTip(lbSoftVer, "服务器:" + value);
            }
        }
   
        public string CurVersion
        {
            set
            {
                lbSoftVer.Text = value;
            }
        }

        public string PlatformVersion
        {
            set
            {
                label5.Text = value;
            }
        }
    }
}
