/*
 * Runs the system self-check window. The check button starts or cancels a BackgroundWorker, and
 * the worker's completion handler puts the button caption back and shows how the run ended
 * (finished, interrupted, or the error a check threw).
 * The worker runs the eight checks in turn (processor and memory load, free space on the runtime's
 * drive and on the current directory's, the backup folder and its backups, invalid attendance and
 * appointment records through the presenter) and reports each row's start and result.
 * Helper methods read processor load through the processor counter, memory load through
 * ComputerInfo, and the free space on the drives through DriveInfo. Results appear in eight rows of a top-down flow panel, each row with a
 * result label and a status icon. In its constructor the form passes itself to a CheckPresenter as
 * that presenter's ICheckView.
 */
using System;
using System.Windows.Forms;
using WelteLor.Controls;
using WelteLor.Presenter.SystemSet;
using WelteLor.Classes;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;

namespace QualeTra.Forms
{
    /// <summary>
    /// 系统自检窗体
    /// </summary>
    public partial class CheckForm : Form,ICheckView
    {
        //点击操作按钮上显示的文本
        private string m_strBtnDesCheck;
        /// <summary>
        /// Caption btnCheck shows while a run is in progress. btnLogin_Click sets it just before
        /// RunWorkerAsync, and bwCheck_RunWorkerCompleted swaps it back to m_strBtnDesCheck.
        /// </summary>
        private string m_strBtnDesCancel;
        /// <summary>
        /// m_strCheck is the in-progress caption that SetChecking writes into a result label;
        /// m_strUncheck holds the not-yet-checked caption.
        /// </summary>
        private string m_strCheck;
        private string m_strUncheck;
        //定义一个架构对象
        private WelteLor.Presenter.SystemSet.CheckPresenter m_presenter;

        /// <summary>
        /// Created on the first GetCPUPercent call, which runs on the worker thread. It is kept for
        /// later runs, so only the first run pays the one-second warm-up wait.
        /// </summary>
        private PerformanceCounter pcCpuLoad;

        /// <summary>
        /// Container that owns imageList1; Dispose releases it.
        /// </summary>
        private IContainer components;
        private PictureBox pbPic;
        private JY1Lable lbDes;
        /// <summary>
        /// Both progress reporting and cancellation are enabled in InitializeComponent. DoWork
        /// relies on both, because it calls ReportProgress and reads CancellationPending.
        /// </summary>
        private BackgroundWorker bwCheck;
        /// <summary>
        /// Holds two 24×24 icons in the order they are added: index 0 marks a passed row and index
        /// 1 a failed one.
        /// </summary>
        private ImageList imageList1;
        private JY1Button btnCheck;
        private JY1Lable jY1Lable2;
        private JY1Lable jY1Lable3;
        private JY1Lable jY1Lable4;
        private JY1Lable jY1Lable5;
        private JY1Lable jY1Lable6;
        private JY1Lable jY1Lable7;
        private JY1Lable jY1Lable8;
        private JY1Lable jY1Lable9;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel pCpu;
        private Panel pMemory;
        private Panel pDiskC;
        private Panel pDiskD;
        private Panel pDBLocal;
        private Panel pDBQQ;
        private Panel pDataAttendance;
        private Panel pDataOrder;
        private JY1Lable lbCpuResult;
        private PictureBox pbCpu;
        private JY1Lable lbMemoryResult;
        private PictureBox pbMemory;
        private JY1Lable lbDiskCResult;
        private PictureBox pbDiskC;
        private JY1Lable lbDiskDResult;
        private PictureBox pbDiskD;
        private JY1Lable lbDBLocalResult;
        private PictureBox pbDBLocal;
        private JY1Lable lbDBQQResult;
        private PictureBox pbDBQQ;
        private JY1Lable lbDataAttendanceResult;
        private PictureBox pbDataAttendance;
        private JY1Lable lbDataOrderResult;
        private PictureBox pbDataOrder;
        private Label lSplitterMsg;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private JY1Button btnClearAttendance;
        private JY1Button btnClearOrder;

        /// <summary>
        /// InitializeComponent runs before the presenter is built, so every control exists before
        /// the form is handed over as the view. The presenter also gets a BLL object from the
        /// factory. The captions are assigned before any click can read them.
        /// </summary>
        public CheckForm()
        {
            InitializeComponent();

            //创建架构
            m_presenter = new WelteLor.Presenter.SystemSet.CheckPresenter(this, WelteLor.DAL.Factory.BLLCreator.Create<WelteLor.BLL.SystemSet.ICheckBLL>());

            // The same text InitializeComponent puts on btnCheck, so the button looks the same
            // before the first run and after each run completes.
            m_strBtnDesCheck = "开始自检";
            m_strBtnDesCancel = "中断自检";
            // Used in two places: in the status line ("正在自检...") and, through SetChecking, in the
            // result label of the row currently being checked.
            m_strCheck = "自检";
            m_strUncheck = "未检测";
        }

        /// <summary>
        /// 定义获取系统内存信息的结构
        /// </summary>
        public struct MEMORY_INFO
        {
            /// <summary>
            /// 结构大小
            /// </summary>
            public uint dwLength;
            /// <summary>
            /// 当前内存利用率
            /// </summary>
            public uint dwMemoryLoad;
            /// <summary>
            /// 全部的物理内存大小，以字节为单位
            /// </summary>
            public uint dwTotalPhys;
            /// <summary>
            /// 可用的物理内存大小，以字节为单位
            /// </summary>
            public uint dwAvailPhys;
            /// <summary>
            /// 线程的页文件大小，以字节为单位
            /// </summary>
            public uint dwTotalPageFile;
            /// <summary>
            /// 当前线程可以使用的最大页文件大小，以字节为单位
            /// </summary>
            public uint dwAvailPageFile;
            /// <summary>
            /// 当前线程用户模式下的虚拟地址空间，以字节计
            /// </summary>
            public uint dwTotalVirtual;
            /// <summary>
            /// 当前线程可以使用的未预定的用户模式下虚拟内存，以字节计
            /// </summary>
            public uint dwAvailVirtual;
        }

        /// <summary>
        /// Fills the passed MEMORY_INFO: the physical memory (whole and free) and its load in
        /// percent, read through the framework (kernel32 is Windows's).
        /// </summary>
        public static void GlobalMemoryStatus(ref MEMORY_INFO meminfo)
        {
            // ComputerInfo lives in the Microsoft.VisualBasic assembly, so the project needs a
            // reference to it.
            Microsoft.VisualBasic.Devices.ComputerInfo info = new Microsoft.VisualBasic.Devices.ComputerInfo();
            ulong total = info.TotalPhysicalMemory, avail = info.AvailablePhysicalMemory;
            // The struct fields are 32-bit, so larger values are clamped. With 16 GiB
            // (17,179,869,184 bytes) the field holds 4,294,967,295. The load below is computed
            // from the full ulong values, so clamping does not affect it.
            meminfo.dwTotalPhys = (uint)Math.Min(total, uint.MaxValue);
            meminfo.dwAvailPhys = (uint)Math.Min(avail, uint.MaxValue);
            // Integer percentage, truncated. For example, 8 GiB total with 2 GiB free gives (6 GiB
            // × 100) / 8 GiB = 75. A total of 0 yields 0 instead of dividing by zero.
            meminfo.dwMemoryLoad = total == 0 ? 0 : (uint)((total - avail) * 100 / total);
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CheckForm_Shown(object sender, EventArgs e)
        {
            // The banner image is assigned once the form is first shown, not during
            // InitializeComponent.
            pbPic.Image = Properties.Resources.sys;
        }

        /// <summary>
        /// 执行自检
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwCheck_DoWork(object sender, DoWorkEventArgs e)
        {
            // Entry i feeds result row i. This order must match CheckStepEnmu and the results and
            // pics arrays in bwCheck_ProgressChanged. The disk lambdas narrow the long gigabyte
            // count to int. Presenter calls here run on the worker thread, not the UI thread.
            Func<int>[] checks =
            {
                GetCPUPercent,
                GetUsedMemoryPercent,
                () => (int)GetDiskSystemFreeSpace(),
                () => (int)GetDiskInstallFreeSpace(),
                m_presenter.CheckDbBackupPath,
                m_presenter.CheckDbQQUseded,
                m_presenter.GetCountAttendance,
                m_presenter.GetCountOrder
            };
            // Cancellation is checked only between checks. A check that is already running
            // completes and its result is still reported, and the run stops before the next row
            // starts.
            for (int i = 0; i < checks.Length; i++)
            {
                if (bwCheck.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // Each row reports twice. The even value 2i marks the start and carries no state;
                // the odd value 2i+1 carries the int result. For example, the backup-folder row (i
                // = 4) reports 8 and then 9. The values 0 to 15 are step codes, not percentages.
                bwCheck.ReportProgress(i * 2);
                // If a check throws, DoWork ends and the exception arrives in RunWorkerCompleted
                // as e.Error. Rows not yet reached keep whatever text they had before.
                bwCheck.ReportProgress(i * 2 + 1, checks[i]());
            }
        }

        /// <summary>
        /// The Begin/End pairs follow the same top-to-bottom order as the result rows in
        /// flowLayoutPanel1. Their values run from 0 (BeginCpu) to 15 (EndDataOrder).
        /// </summary>
        private enum CheckStepEnmu
        {
            /// <summary>
            /// Even values are Begin steps and odd values are End steps. Dividing by 2 gives the
            /// row index. For example, EndDBQQ is 11, and 11 / 2 = 5, which is the sixth row,
            /// pDBQQ.
            /// </summary>
            BeginCpu,
            EndCpu,
            BeginMemory,
            EndMemory,
            BeginDiskC,
            EndDiskC,
            BeginDiskD,
            EndDiskD,
            BeginDbLocal,
            EndDbLocal,
            BeginDBQQ,
            EndDBQQ,
            BeginDataAttendance,
            EndDataAttendance,
            BeginDataOrder,
            EndDataOrder
        }

        /// <summary>
        /// Raised on the thread that called RunWorkerAsync, which here is the UI thread, so it can
        /// update controls directly.
        /// </summary>
        private void bwCheck_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            CheckStepEnmu step = (CheckStepEnmu)e.ProgressPercentage;
            int row = e.ProgressPercentage / 2;
            // Rebuilt on every call. The order must stay aligned with the checks array in
            // bwCheck_DoWork, because row indexes into both arrays.
            JY1Lable[] results = { lbCpuResult, lbMemoryResult, lbDiskCResult, lbDiskDResult, lbDBLocalResult, lbDBQQResult, lbDataAttendanceResult, lbDataOrderResult };
            PictureBox[] pics = { pbCpu, pbMemory, pbDiskC, pbDiskD, pbDBLocal, pbDBQQ, pbDataAttendance, pbDataOrder };
            // A start step shows the in-progress caption and clears the row's icon. It returns
            // before the code that reads UserState, which is null for start steps.
            if (e.ProgressPercentage % 2 == 0)
            {
                lbDes.Text = "正在" + m_strCheck + "...";
                SetChecking(results[row]);
                pics[row].Image = null;
                return;
            }
            // Unboxes the int the worker passed with the odd step. A non-int value would throw
            // here.
            int value = (int)e.UserState;
            bool ok;
            switch (step)
            {
                case CheckStepEnmu.EndCpu:
                case CheckStepEnmu.EndMemory:
                    results[row].Text = value + "%";
                    // Strictly below 90 passes, so 89% shows green and 90% shows red.
                    ok = value < 90;
                    break;
                case CheckStepEnmu.EndDiskC:
                case CheckStepEnmu.EndDiskD:
                    results[row].Text = "剩余" + value + "G";
                    // At least one whole gigabyte is needed. Because the helpers truncate, 0.9 GB
                    // free shows 剩余0G and fails, as does a drive that was not found (reported as
                    // 0).
                    ok = value >= 1;
                    break;
                case CheckStepEnmu.EndDbLocal:
                    // Only exactly 1 counts as writable; every other value returned by
                    // CheckDbBackupPath shows 不可写入.
                    results[row].Text = value == 1 ? "可写入" : "不可写入";
                    ok = value == 1;
                    break;
                case CheckStepEnmu.EndDBQQ:
                    results[row].Text = value + "个备份";
                    // A backup count of zero fails the row.
                    ok = value > 0;
                    break;
                // Covers EndDataAttendance and EndDataOrder. Any invalid record, even one, turns
                // the row red.
                default:
                    results[row].Text = value + "条无效";
                    ok = value == 0;
                    break;
            }
            pics[row].Image = imageList1.Images[ok ? 0 : 1];
            // The colour and icon are set together from the same ok flag, so they always agree for
            // a finished row.
            results[row].ForeColor = ok ? System.Drawing.Color.Green : System.Drawing.Color.Red;
        }


        /// <summary>
        /// Runs on the UI thread after DoWork ends, whether the run finished, was cancelled or
        /// threw. That makes it the one place the caption returns to m_strBtnDesCheck.
        /// </summary>
        private void bwCheck_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnCheck.Text = m_strBtnDesCheck;

            // e.Error is tested first, so a thrown check shows its message rather than the
            // cancelled or finished text.
            lbDes.Text = e.Error != null ? "自检出错：" + e.Error.Message : e.Cancelled ? "自检已中断." : "自检完成.";
        }

        private void SetChecking(JY1Lable lb)
        {
            lb.Text = m_strCheck;
        }

        /// <summary>
        /// Returns the memory load as a whole percentage; bwCheck_ProgressChanged compares it
        /// against 90.
        /// </summary>
        private int GetUsedMemoryPercent()
        {
            int nValue = 0;
            MEMORY_INFO meminfo = new MEMORY_INFO();
            // dwMemoryLoad arrives from the API as a whole percentage from 0 to 100.
            GlobalMemoryStatus(ref meminfo);//调用API函数获取数据
            nValue = (int)(meminfo.dwMemoryLoad);
            return nValue;
        }

        private long GetHardDiskFreeSpace(string str_HardDiskName)//查看硬盘的剩余空间
        {
            long freeSpace = new long();
            // A letter such as "D" becomes "D:\", the form DriveInfo.Name uses for a drive root.
            // The comparison is exact and case-sensitive, so "d" matches no drive and the method
            // returns 0 bytes.
            str_HardDiskName = str_HardDiskName + ":\\";
            System.IO.DriveInfo[] drives = DriveInfo.GetDrives();

            foreach (System.IO.DriveInfo drive in drives)
            {
                if (drive.Name == str_HardDiskName)
                {
                    freeSpace = drive.TotalFreeSpace;
                    break;
                }
            }
            return freeSpace;
        }
        private long GetDiskSystemFreeSpace()//查看硬盘的剩余空间
        {
            // The drive of the runtime's own files (the Windows folder's drive on Windows; there is
            // no Windows folder elsewhere). The result is whole gigabytes, truncated:
            // 53,687,091,200 free bytes / 1024 / 1024 / 1024 gives 50, and 1,073,741,823 bytes gives 0.
            return new System.IO.DriveInfo(Path.GetPathRoot(typeof(object).Assembly.Location)).TotalFreeSpace / 1024 / 1024 / 1024;
        }
        private long GetDiskInstallFreeSpace()//查看硬盘的剩余空间
        {
            // The drive (root) of the current working directory, which can differ from the
            // executable's folder.
            string strDriver = Path.GetPathRoot(System.Environment.CurrentDirectory);
            DriveInfo[] drives = DriveInfo.GetDrives();

            foreach (DriveInfo drive in drives)
            {
                if (drive.Name == strDriver)
                {
                    // Integer division truncates to whole gigabytes, so 2.9 GB free reports as 2.
                    return drive.TotalFreeSpace / (1024 * 1024 * 1024);
                }
            }
            // No drive matched the working directory's root. The row then shows 剩余0G and fails the
            // at-least-1 GB test.
            return 0;
        }
        /// <summary>
        /// Blocks the calling worker thread for about a second on its first use. Later runs reuse
        /// the same counter without waiting.
        /// </summary>
        private int GetCPUPercent()
        {
            int nPercent = 0;
            // The processors' load from the framework's counter (WMI is Windows's); its first
            // reading is always 0, so it is read a second apart.
            if (pcCpuLoad == null)
            {
                pcCpuLoad = new PerformanceCounter("Processor", "% Processor Time", "_Total");
                pcCpuLoad.NextValue();
                System.Threading.Thread.Sleep(1000);
            }
            if (nPercent == 0)
                nPercent = (int)(pcCpuLoad.NextValue());
            return nPercent;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // One button both starts and stops the check, depending on whether the worker is
            // running.
            if (bwCheck.IsBusy)
            {
                // CancelAsync only sets CancellationPending. The run stops when DoWork checks that
                // flag, and RunWorkerCompleted then restores the caption.
                bwCheck.CancelAsync();
            }
            else
            {
                //切换为中断自检
                btnCheck.Text = m_strBtnDesCancel;

                //开始自检
                bwCheck.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the UI thread and can be clicked while a check run is in progress. Answering No
        /// to the confirmation does nothing.
        /// </summary>
        private void btnClearAttendance_Click(object sender, EventArgs e)
        {
            // Only an explicit No returns early; a Yes continues past the check.
            if (MessageBoxEx.Show("确实清空设备中的考勤记录吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            m_presenter.DeleteInvalidDataAttendance();
            // Re-reads the count through the presenter after deleting and shows it in the row's
            // text. The row's icon and colour stay as the last run left them.
            lbDataAttendanceResult.Text = m_presenter.GetCountAttendance() + "条无效";
        }

        private void btnClearOrder_Click(object sender, EventArgs e)
        {
            if (MessageBoxEx.Show("确实清空设备中的门禁机管理器记录吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            // Same flow as the attendance row: delete through the presenter, then show the freshly
            // read count of invalid records.
            m_presenter.DeleteInvalidDataOrder();
            lbDataOrderResult.Text = m_presenter.GetCountOrder() + "条无效";
        }

        /// <summary>
        /// components owns imageList1, so disposing it releases the icon images. The other child
        /// controls are disposed through the Controls collection by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds eight check rows, each a 390×32 panel holding a caption label, a result label at
        /// x=150 and a 24×24 status picture at x=350. Rows are separated by 2-pixel Fixed3D labels
        /// inside a top-down flow panel, and the last two rows also carry clear buttons at x=250.
        /// The worker is wired with progress reporting and cancellation enabled. The check button's
        /// Click event goes to btnLogin_Click, and Shown goes to CheckForm_Shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pbPic = new PictureBox();
            this.lbDes = new JY1Lable();
            this.bwCheck = new BackgroundWorker();
            this.imageList1 = new ImageList(this.components);
            this.btnCheck = new JY1Button();
            this.jY1Lable2 = new JY1Lable();
            this.jY1Lable3 = new JY1Lable();
            this.jY1Lable4 = new JY1Lable();
            this.jY1Lable5 = new JY1Lable();
            this.jY1Lable6 = new JY1Lable();
            this.jY1Lable7 = new JY1Lable();
            this.jY1Lable8 = new JY1Lable();
            this.jY1Lable9 = new JY1Lable();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.pCpu = new Panel();
            this.pMemory = new Panel();
            this.pDiskC = new Panel();
            this.pDiskD = new Panel();
            this.pDBLocal = new Panel();
            this.pDBQQ = new Panel();
            this.pDataAttendance = new Panel();
            this.pDataOrder = new Panel();
            this.lbCpuResult = new JY1Lable();
            this.pbCpu = new PictureBox();
            this.lbMemoryResult = new JY1Lable();
            this.pbMemory = new PictureBox();
            this.lbDiskCResult = new JY1Lable();
            this.pbDiskC = new PictureBox();
            this.lbDiskDResult = new JY1Lable();
            this.pbDiskD = new PictureBox();
            this.lbDBLocalResult = new JY1Lable();
            this.pbDBLocal = new PictureBox();
            this.lbDBQQResult = new JY1Lable();
            this.pbDBQQ = new PictureBox();
            this.lbDataAttendanceResult = new JY1Lable();
            this.pbDataAttendance = new PictureBox();
            this.lbDataOrderResult = new JY1Lable();
            this.pbDataOrder = new PictureBox();
            this.lSplitterMsg = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.btnClearAttendance = new JY1Button();
            this.btnClearOrder = new JY1Button();
            ((ISupportInitialize)(this.pbPic)).BeginInit();
            ((ISupportInitialize)(this.pbCpu)).BeginInit();
            ((ISupportInitialize)(this.pbMemory)).BeginInit();
            ((ISupportInitialize)(this.pbDiskC)).BeginInit();
            ((ISupportInitialize)(this.pbDiskD)).BeginInit();
            ((ISupportInitialize)(this.pbDBLocal)).BeginInit();
            ((ISupportInitialize)(this.pbDBQQ)).BeginInit();
            ((ISupportInitialize)(this.pbDataAttendance)).BeginInit();
            ((ISupportInitialize)(this.pbDataOrder)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.pCpu.SuspendLayout();
            this.pMemory.SuspendLayout();
            this.pDiskC.SuspendLayout();
            this.pDiskD.SuspendLayout();
            this.pDBLocal.SuspendLayout();
            this.pDBQQ.SuspendLayout();
            this.pDataAttendance.SuspendLayout();
            this.pDataOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbPic
            // 
            this.pbPic.Dock = DockStyle.Top;
            this.pbPic.Location = new System.Drawing.Point(0, 0);
            this.pbPic.Name = "pbPic";
            this.pbPic.Size = new System.Drawing.Size(420, 100);
            this.pbPic.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbPic.TabIndex = 0;
            this.pbPic.TabStop = false;
            // 
            // lbDes
            // 
            this.lbDes.Location = new System.Drawing.Point(12, 472);
            this.lbDes.Name = "lbDes";
            this.lbDes.Size = new System.Drawing.Size(280, 20);
            this.lbDes.TabIndex = 1;
            // 
            // bwCheck
            // 
            this.bwCheck.WorkerReportsProgress = true;
            this.bwCheck.WorkerSupportsCancellation = true;
            this.bwCheck.DoWork += new DoWorkEventHandler(this.bwCheck_DoWork);
            this.bwCheck.ProgressChanged += new ProgressChangedEventHandler(this.bwCheck_ProgressChanged);
            this.bwCheck.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwCheck_RunWorkerCompleted);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(24, 24);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.Add(Properties.Resources.DBPost);
            this.imageList1.Images.Add(Properties.Resources.DBCancel);
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(308, 466);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(100, 30);
            this.btnCheck.TabIndex = 2;
            this.btnCheck.Text = "开始自检";
            this.btnCheck.Click += new EventHandler(this.btnLogin_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pCpu);
            this.flowLayoutPanel1.Controls.Add(this.lSplitterMsg);
            this.flowLayoutPanel1.Controls.Add(this.pMemory);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.pDiskC);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.pDiskD);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.pDBLocal);
            this.flowLayoutPanel1.Controls.Add(this.label4);
            this.flowLayoutPanel1.Controls.Add(this.pDBQQ);
            this.flowLayoutPanel1.Controls.Add(this.label5);
            this.flowLayoutPanel1.Controls.Add(this.pDataAttendance);
            this.flowLayoutPanel1.Controls.Add(this.label6);
            this.flowLayoutPanel1.Controls.Add(this.pDataOrder);
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 108);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(396, 352);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // pCpu
            // 
            this.pCpu.Controls.Add(this.jY1Lable2);
            this.pCpu.Controls.Add(this.lbCpuResult);
            this.pCpu.Controls.Add(this.pbCpu);
            this.pCpu.Name = "pCpu";
            this.pCpu.Size = new System.Drawing.Size(390, 32);
            this.pCpu.TabIndex = 0;
            // 
            // jY1Lable2
            // 
            this.jY1Lable2.Location = new System.Drawing.Point(10, 8);
            this.jY1Lable2.Name = "jY1Lable2";
            this.jY1Lable2.Text = "CPU使用率";
            this.jY1Lable2.Size = new System.Drawing.Size(130, 18);
            this.jY1Lable2.TabIndex = 0;
            // 
            // lbCpuResult
            // 
            this.lbCpuResult.Location = new System.Drawing.Point(150, 8);
            this.lbCpuResult.Name = "lbCpuResult";
            this.lbCpuResult.Size = new System.Drawing.Size(90, 18);
            this.lbCpuResult.TabIndex = 1;
            // 
            // pbCpu
            // 
            this.pbCpu.Location = new System.Drawing.Point(350, 4);
            this.pbCpu.Name = "pbCpu";
            this.pbCpu.Size = new System.Drawing.Size(24, 24);
            this.pbCpu.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbCpu.TabIndex = 2;
            this.pbCpu.TabStop = false;
            // 
            // lSplitterMsg
            // 
            this.lSplitterMsg.BorderStyle = BorderStyle.Fixed3D;
            this.lSplitterMsg.Name = "lSplitterMsg";
            this.lSplitterMsg.Size = new System.Drawing.Size(390, 2);
            this.lSplitterMsg.TabIndex = 1;
            // 
            // pMemory
            // 
            this.pMemory.Controls.Add(this.jY1Lable3);
            this.pMemory.Controls.Add(this.lbMemoryResult);
            this.pMemory.Controls.Add(this.pbMemory);
            this.pMemory.Name = "pMemory";
            this.pMemory.Size = new System.Drawing.Size(390, 32);
            this.pMemory.TabIndex = 2;
            // 
            // jY1Lable3
            // 
            this.jY1Lable3.Location = new System.Drawing.Point(10, 8);
            this.jY1Lable3.Name = "jY1Lable3";
            this.jY1Lable3.Text = "内存使用率";
            this.jY1Lable3.Size = new System.Drawing.Size(130, 18);
            this.jY1Lable3.TabIndex = 0;
            // 
            // lbMemoryResult
            // 
            this.lbMemoryResult.Location = new System.Drawing.Point(150, 8);
            this.lbMemoryResult.Name = "lbMemoryResult";
            this.lbMemoryResult.Size = new System.Drawing.Size(90, 18);
            this.lbMemoryResult.TabIndex = 1;
            // 
            // pbMemory
            // 
            this.pbMemory.Location = new System.Drawing.Point(350, 4);
            this.pbMemory.Name = "pbMemory";
            this.pbMemory.Size = new System.Drawing.Size(24, 24);
            this.pbMemory.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbMemory.TabIndex = 2;
            this.pbMemory.TabStop = false;
            // 
            // label1
            // 
            this.label1.BorderStyle = BorderStyle.Fixed3D;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(390, 2);
            this.label1.TabIndex = 3;
            // 
            // pDiskC
            // 
            this.pDiskC.Controls.Add(this.jY1Lable4);
            this.pDiskC.Controls.Add(this.lbDiskCResult);
            this.pDiskC.Controls.Add(this.pbDiskC);
            this.pDiskC.Name = "pDiskC";
            this.pDiskC.Size = new System.Drawing.Size(390, 32);
            this.pDiskC.TabIndex = 4;
            // 
            // jY1Lable4
            // 
            this.jY1Lable4.Location = new System.Drawing.Point(10, 8);
            this.jY1Lable4.Name = "jY1Lable4";
            this.jY1Lable4.Text = "系统磁盘空间";
            this.jY1Lable4.Size = new System.Drawing.Size(130, 18);
            this.jY1Lable4.TabIndex = 0;
            // 
            // lbDiskCResult
            // 
            this.lbDiskCResult.Location = new System.Drawing.Point(150, 8);
            this.lbDiskCResult.Name = "lbDiskCResult";
            this.lbDiskCResult.Size = new System.Drawing.Size(90, 18);
            this.lbDiskCResult.TabIndex = 1;
            // 
            // pbDiskC
            // 
            this.pbDiskC.Location = new System.Drawing.Point(350, 4);
            this.pbDiskC.Name = "pbDiskC";
            this.pbDiskC.Size = new System.Drawing.Size(24, 24);
            this.pbDiskC.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbDiskC.TabIndex = 2;
            this.pbDiskC.TabStop = false;
            // 
            // label2
            // 
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(390, 2);
            this.label2.TabIndex = 5;
            // 
            // pDiskD
            // 
            this.pDiskD.Controls.Add(this.jY1Lable5);
            this.pDiskD.Controls.Add(this.lbDiskDResult);
            this.pDiskD.Controls.Add(this.pbDiskD);
            this.pDiskD.Name = "pDiskD";
            this.pDiskD.Size = new System.Drawing.Size(390, 32);
            this.pDiskD.TabIndex = 6;
            // 
            // jY1Lable5
            // 
            this.jY1Lable5.Location = new System.Drawing.Point(10, 8);
            this.jY1Lable5.Name = "jY1Lable5";
            this.jY1Lable5.Text = "安装磁盘空间";
            this.jY1Lable5.Size = new System.Drawing.Size(130, 18);
            this.jY1Lable5.TabIndex = 0;
            // 
            // lbDiskDResult
            // 
            this.lbDiskDResult.Location = new System.Drawing.Point(150, 8);
            this.lbDiskDResult.Name = "lbDiskDResult";
            this.lbDiskDResult.Size = new System.Drawing.Size(90, 18);
            this.lbDiskDResult.TabIndex = 1;
            // 
            // pbDiskD
            // 
            this.pbDiskD.Location = new System.Drawing.Point(350, 4);
            this.pbDiskD.Name = "pbDiskD";
            this.pbDiskD.Size = new System.Drawing.Size(24, 24);
            this.pbDiskD.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbDiskD.TabIndex = 2;
            this.pbDiskD.TabStop = false;
            // 
            // label3
            // 
            this.label3.BorderStyle = BorderStyle.Fixed3D;
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(390, 2);
            this.label3.TabIndex = 7;
            // 
            // pDBLocal
            // 
            this.pDBLocal.Controls.Add(this.jY1Lable6);
            this.pDBLocal.Controls.Add(this.lbDBLocalResult);
            this.pDBLocal.Controls.Add(this.pbDBLocal);
            this.pDBLocal.Name = "pDBLocal";
            this.pDBLocal.Size = new System.Drawing.Size(390, 32);
            this.pDBLocal.TabIndex = 8;
            // 
            // jY1Lable6
            // 
            this.jY1Lable6.Location = new System.Drawing.Point(10, 8);
            this.jY1Lable6.Name = "jY1Lable6";
            this.jY1Lable6.Text = "备份目录";
            this.jY1Lable6.Size = new System.Drawing.Size(130, 18);
            this.jY1Lable6.TabIndex = 0;
            // 
            // lbDBLocalResult
            // 
            this.lbDBLocalResult.Location = new System.Drawing.Point(150, 8);
            this.lbDBLocalResult.Name = "lbDBLocalResult";
            this.lbDBLocalResult.Size = new System.Drawing.Size(90, 18);
            this.lbDBLocalResult.TabIndex = 1;
            // 
            // pbDBLocal
            // 
            this.pbDBLocal.Location = new System.Drawing.Point(350, 4);
            this.pbDBLocal.Name = "pbDBLocal";
            this.pbDBLocal.Size = new System.Drawing.Size(24, 24);
            this.pbDBLocal.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbDBLocal.TabIndex = 2;
            this.pbDBLocal.TabStop = false;
            // 
            // label4
            // 
            this.label4.BorderStyle = BorderStyle.Fixed3D;
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(390, 2);
            this.label4.TabIndex = 9;
            // 
            // pDBQQ
            // 
            this.pDBQQ.Controls.Add(this.jY1Lable7);
            this.pDBQQ.Controls.Add(this.lbDBQQResult);
            this.pDBQQ.Controls.Add(this.pbDBQQ);
            this.pDBQQ.Name = "pDBQQ";
            this.pDBQQ.Size = new System.Drawing.Size(390, 32);
            this.pDBQQ.TabIndex = 10;
            // 
            // jY1Lable7
            // 
            this.jY1Lable7.Location = new System.Drawing.Point(10, 8);
            this.jY1Lable7.Name = "jY1Lable7";
            this.jY1Lable7.Text = "数据库备份";
            this.jY1Lable7.Size = new System.Drawing.Size(130, 18);
            this.jY1Lable7.TabIndex = 0;
            // 
            // lbDBQQResult
            // 
            this.lbDBQQResult.Location = new System.Drawing.Point(150, 8);
            this.lbDBQQResult.Name = "lbDBQQResult";
            this.lbDBQQResult.Size = new System.Drawing.Size(90, 18);
            this.lbDBQQResult.TabIndex = 1;
            // 
            // pbDBQQ
            // 
            this.pbDBQQ.Location = new System.Drawing.Point(350, 4);
            this.pbDBQQ.Name = "pbDBQQ";
            this.pbDBQQ.Size = new System.Drawing.Size(24, 24);
            this.pbDBQQ.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbDBQQ.TabIndex = 2;
            this.pbDBQQ.TabStop = false;
            // 
            // label5
            // 
            this.label5.BorderStyle = BorderStyle.Fixed3D;
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(390, 2);
            this.label5.TabIndex = 11;
            // 
            // pDataAttendance
            // 
            this.pDataAttendance.Controls.Add(this.jY1Lable8);
            this.pDataAttendance.Controls.Add(this.lbDataAttendanceResult);
            this.pDataAttendance.Controls.Add(this.btnClearAttendance);
            this.pDataAttendance.Controls.Add(this.pbDataAttendance);
            this.pDataAttendance.Name = "pDataAttendance";
            this.pDataAttendance.Size = new System.Drawing.Size(390, 32);
            this.pDataAttendance.TabIndex = 12;
            // 
            // jY1Lable8
            // 
            this.jY1Lable8.Location = new System.Drawing.Point(10, 8);
            this.jY1Lable8.Name = "jY1Lable8";
            this.jY1Lable8.Text = "无效考勤记录";
            this.jY1Lable8.Size = new System.Drawing.Size(130, 18);
            this.jY1Lable8.TabIndex = 0;
            // 
            // lbDataAttendanceResult
            // 
            this.lbDataAttendanceResult.Location = new System.Drawing.Point(150, 8);
            this.lbDataAttendanceResult.Name = "lbDataAttendanceResult";
            this.lbDataAttendanceResult.Size = new System.Drawing.Size(90, 18);
            this.lbDataAttendanceResult.TabIndex = 1;
            // 
            // btnClearAttendance
            // 
            this.btnClearAttendance.Location = new System.Drawing.Point(250, 4);
            this.btnClearAttendance.Name = "btnClearAttendance";
            this.btnClearAttendance.Text = "清除";
            this.btnClearAttendance.Size = new System.Drawing.Size(90, 24);
            this.btnClearAttendance.TabIndex = 2;
            this.btnClearAttendance.Click += new EventHandler(this.btnClearAttendance_Click);
            // 
            // pbDataAttendance
            // 
            this.pbDataAttendance.Location = new System.Drawing.Point(350, 4);
            this.pbDataAttendance.Name = "pbDataAttendance";
            this.pbDataAttendance.Size = new System.Drawing.Size(24, 24);
            this.pbDataAttendance.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbDataAttendance.TabIndex = 3;
            this.pbDataAttendance.TabStop = false;
            // 
            // label6
            // 
            this.label6.BorderStyle = BorderStyle.Fixed3D;
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(390, 2);
            this.label6.TabIndex = 13;
            // 
            // pDataOrder
            // 
            this.pDataOrder.Controls.Add(this.jY1Lable9);
            this.pDataOrder.Controls.Add(this.lbDataOrderResult);
            this.pDataOrder.Controls.Add(this.btnClearOrder);
            this.pDataOrder.Controls.Add(this.pbDataOrder);
            this.pDataOrder.Name = "pDataOrder";
            this.pDataOrder.Size = new System.Drawing.Size(390, 32);
            this.pDataOrder.TabIndex = 14;
            // 
            // jY1Lable9
            // 
            this.jY1Lable9.Location = new System.Drawing.Point(10, 8);
            this.jY1Lable9.Name = "jY1Lable9";
            this.jY1Lable9.Text = "无效预约记录";
            this.jY1Lable9.Size = new System.Drawing.Size(130, 18);
            this.jY1Lable9.TabIndex = 0;
            // 
            // lbDataOrderResult
            // 
            this.lbDataOrderResult.Location = new System.Drawing.Point(150, 8);
            this.lbDataOrderResult.Name = "lbDataOrderResult";
            this.lbDataOrderResult.Size = new System.Drawing.Size(90, 18);
            this.lbDataOrderResult.TabIndex = 1;
            // 
            // btnClearOrder
            // 
            this.btnClearOrder.Location = new System.Drawing.Point(250, 4);
            this.btnClearOrder.Name = "btnClearOrder";
            this.btnClearOrder.Text = "清除";
            this.btnClearOrder.Size = new System.Drawing.Size(90, 24);
            this.btnClearOrder.TabIndex = 2;
            this.btnClearOrder.Click += new EventHandler(this.btnClearOrder_Click);
            // 
            // pbDataOrder
            // 
            this.pbDataOrder.Location = new System.Drawing.Point(350, 4);
            this.pbDataOrder.Name = "pbDataOrder";
            this.pbDataOrder.Size = new System.Drawing.Size(24, 24);
            this.pbDataOrder.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbDataOrder.TabIndex = 3;
            this.pbDataOrder.TabStop = false;
            // 
            // CheckForm
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 508);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.lbDes);
            this.Controls.Add(this.pbPic);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "系统自检";
            this.Shown += new EventHandler(this.CheckForm_Shown);
            ((ISupportInitialize)(this.pbPic)).EndInit();
            ((ISupportInitialize)(this.pbCpu)).EndInit();
            ((ISupportInitialize)(this.pbMemory)).EndInit();
            ((ISupportInitialize)(this.pbDiskC)).EndInit();
            ((ISupportInitialize)(this.pbDiskD)).EndInit();
            ((ISupportInitialize)(this.pbDBLocal)).EndInit();
            ((ISupportInitialize)(this.pbDBQQ)).EndInit();
            ((ISupportInitialize)(this.pbDataAttendance)).EndInit();
            ((ISupportInitialize)(this.pbDataOrder)).EndInit();
            this.pCpu.ResumeLayout(false);
            this.pMemory.ResumeLayout(false);
            this.pDiskC.ResumeLayout(false);
            this.pDiskD.ResumeLayout(false);
            this.pDBLocal.ResumeLayout(false);
            this.pDBQQ.ResumeLayout(false);
            this.pDataAttendance.ResumeLayout(false);
            this.pDataOrder.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
