/*
 * Window that opens the given address in an embedded browser as soon as it is built (微信商城:
 * the store's shop page). The address bar above shows it; 打开 opens the address typed there and
 * keeps it as the store's shop address through WebViewPresenter; 关闭 closes it. For every page it loads, it
 * marks script errors as handled so no error prompt appears. Its permission check never refuses
 * access.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Net.NetworkInformation;

namespace QualeTra.Forms
{
    using QualeTra.Base;
    using WelteLor.Common;

    public partial class WebViewForm : Form, IPowerCheck, WelteLor.Presenter.BaseInfo.IWebViewView
    {
        private WelteLor.Presenter.BaseInfo.WebViewPresenter m_presenter;

        private System.ComponentModel.IContainer components;
        private WebBrowser wbForm;
        private ServiceController serviceController1;

        public WebViewForm(string strUrl)
        {          
            InitializeComponent();
            m_presenter = new WelteLor.Presenter.BaseInfo.WebViewPresenter(this, WelteLor.DAL.Factory.BLLCreator.Create<WelteLor.BLL.BaseInfo.IWebViewBLL>());
            tbUrl.Text = strUrl;

            wbForm.Navigate(strUrl);
        }

        public string Url
        {
            get { return tbUrl.Text.Trim(); }
            set { tbUrl.Text = value; }
        }

        private void btnGo_Click(object sender, System.EventArgs e)
        {
            m_presenter.Save();
            wbForm.Navigate(Url);
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        public bool PowerCheck()
        {
            return true;
        }

        private void wbForm_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Each navigation produces a new document window, so the handler is attached again on
            // every Navigated event rather than once.
            wbForm.Document.Window.Error += scriptWindow_Error;
        }

        private void scriptWindow_Error(object sender, HtmlElementErrorEventArgs e)
        {
            e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
