/*
 * Window that opens the given address in an embedded browser as soon as it is built. For every
 * page it loads, it marks script errors as handled so no error prompt appears. Its permission
 * check never refuses access.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Net.NetworkInformation;

namespace QualeTra.Forms
{
    using QualeTra.Base;
    using WelteLor.Common;

    public partial class WebViewForm : Form, IPowerCheck
    {
        private System.ComponentModel.IContainer components;
        private WebBrowser wbForm;
        private ServiceController serviceController1;

        public WebViewForm(string strUrl)
        {          
            InitializeComponent();

            wbForm.Navigate(strUrl);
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
