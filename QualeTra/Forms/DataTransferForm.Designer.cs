namespace QualeTra.Forms
{
    partial class DataTransferForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ProgressBar pProgress;
        private WelteLor.Controls.JY1Button btnStop;
        private System.Windows.Forms.Timer tTime;
        private System.Windows.Forms.Label lbDes;
        private System.ComponentModel.BackgroundWorker bWork;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pProgress = new System.Windows.Forms.ProgressBar();
            this.btnStop = new WelteLor.Controls.JY1Button();
            this.tTime = new System.Windows.Forms.Timer(this.components);
            this.lbDes = new System.Windows.Forms.Label();
            this.bWork = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // btnStop
            // 
            this.btnStop.Name = "btnStop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // pProgress
            // 
            this.pProgress.Name = "pProgress";
            // 
            // tTime
            // 
            this.tTime.Tick += new System.EventHandler(this.tTime_Tick);
            // 
            // lbDes
            // 
            this.lbDes.Name = "lbDes";
            // 
            // bWork
            // 
            this.bWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWork_DoWork);
            this.bWork.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWork_ProgressChanged);
            this.bWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWork_RunWorkerCompleted);
            // 
            // DataTransferForm
            // 
            this.Controls.Add(this.lbDes);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.pProgress);
            this.Name = "DataTransferForm";
            this.Shown += new System.EventHandler(this.DataTransferForm_Shown);
            this.ResumeLayout(false);
        }
    }
}
