/*
 * Declares a Windows Forms dialog with three text boxes, a group box, labels and two custom
 * buttons, plus event-handler-shaped methods and a Dispose override.
 */
namespace QualeTra.Forms
{
    public partial class PwdResetForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.TextBox tbRePwd;
        private System.Windows.Forms.TextBox tbNewPwd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbOldPwd;
        private System.Windows.Forms.Label lbMust;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;

        public PwdResetForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The (object, EventArgs) signature matches System.EventHandler, so this method can be
        /// attached to a control's Click event.
        /// </summary>
        private void gbExit_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void gbtnOK_Click(object sender, System.EventArgs e)
        {
        }

        private void AddOrUpdate()
        {
        }

        /// <summary>
        /// Overrides Form.Dispose; under the standard .NET dispose pattern, disposing is true when
        /// called through Dispose() and false when called from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
        }
    }
}
