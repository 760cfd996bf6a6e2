/*
 * Opens a DirectShow video capture device whose name matches the picture box tag and builds a
 * filter graph that shows a live preview inside a form control. The same graph routes the device's
 * capture pin through a sample grabber, which is used to grab one RGB24 frame and paint it onto
 * that control. The constructor drives the whole sequence: it finds the device, and then
 * GetInterfaces, CreateCaptureDevice, SetupGraph and SetupVideoWindow build and run the graph.
 * OnCaptureDone then arms the grabber callback and waits for BufferCB to copy one frame. The bytes
 * become m_pImage, which Click draws, and Dispose stops the graph and releases the COM objects and
 * the image.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using DShowNET;

namespace QualeTra.Base
{
   /// <summary>
   /// Summary description for Capture.
   /// </summary>
   internal class Capture : ISampleGrabberCB, IDisposable
   {
       #region Member variables
       private Control m_cViewControl = null;
       private Form m_fViewForm = null;
       private int m_iWidth = 0;
       private int m_iHeight = 0;
       /// <summary>
       /// Last grabbed frame, held as a bitmap that owns its pixels; it is replaced, with the old
       /// one disposed, on each capture and is drawn by Click.
       /// </summary>
       private Image m_pImage = null;
       /// <summary>
       /// Cleared when the constructor starts the graph; if startup there fails it stays true, and
       /// MainForm_Activated then tries the first enumerated device once.
       /// </summary>
       private bool firstActive = true;

       private IVideoWindow videoWin = null;
       private ICaptureGraphBuilder2 capGraph = null;
       private IGraphBuilder graphBuilder = null;
       private IBaseFilter capFilter = null;
       private ISampleGrabber sampGrabber = null;
       private IMediaControl mediaCtrl = null;
       private IMediaEventEx mediaEvt = null;
       private IBaseFilter baseGrabFlt = null;

       /// <summary>
       /// Format of the grabber's connected pin, read in SetupGraph; its bitmap header supplies the
       /// width and height used to decode savedArray.
       /// </summary>
       private VideoInfoHeader videoInfoHeader;

       /// <summary>
       /// Handshake between OnCaptureDone and BufferCB: it is cleared before the callback is armed
       /// and set by BufferCB after one frame is copied, and BufferCB ignores frames while it is
       /// set.
       /// </summary>
       private bool captured = false;
       /// <summary>
       /// Number of bytes actually copied from the sample, compared with stride times height before
       /// decoding.
       /// </summary>
       private int bufferedSize = 0;
       private byte[] savedArray = null;

       private ArrayList capDevices;

       /// <summary>
       /// Window styles given to the video window so it is drawn as a child of m_cViewControl and
       /// clipped against sibling windows.
       /// </summary>
       private const int WS_CHILD = 0x40000000;
       private const int WS_CLIPSIBLINGS = 0x04000000;

       /// <summary>
       /// CloseInterfaces checks each field for null, so this also works after a constructor that
       /// returned early.
       /// </summary>
       public void Dispose()
       {
           if (this.m_fViewForm != null)
               this.m_fViewForm.Activated -= new EventHandler(this.MainForm_Activated);
           this.CloseInterfaces();
           // 释放图像资源
           if (m_pImage != null)
               m_pImage.Dispose();
       }
       #endregion
       #region Constructor
       /// <summary>
       /// iVIDEODEVICE is only compared with -1. Any early return leaves no graph and no Activated
       /// handler, and the given width is later replaced by the real frame width in SetupGraph.
       /// </summary>
       public Capture(int iVIDEODEVICE , int iWidth,int iHeight , Form fViewForm,Control cView,PictureBox pBox)
       {
           if (iVIDEODEVICE == -1)
           {
               MessageBox.Show("没有任何设备.");
               return;
           }
           DsDevice Deviceobj = null;
           // Concatenation turns a null Tag into an empty string instead of throwing; the name is
           // cut to 30 characters before matching.
           string deviceName = pBox.Tag + "";
           if (deviceName.Length > 30)
               deviceName = deviceName.Substring(0, 30);
           if (DsDev.GetDevicesOfCat(FilterCategory.VideoInputDevice, out this.capDevices))
           {
               foreach (DsDevice item in this.capDevices)
               {
                   // The match is a case-insensitive substring test, and later matches overwrite
                   // earlier ones, so the last matching device in enumeration order is used.
                   if (item.Name.ToLower().Contains(deviceName.ToLower()))
                   {
                       Deviceobj = item;
                   }
               }
           }
           if (Deviceobj == null)
           {
               MessageBox.Show("没有找到预览设备.");
               return;
           }
           //设置父类参数
           this.m_fViewForm = fViewForm;
           this.m_cViewControl = cView;
           this.m_iHeight = iHeight;
           this.m_iWidth = iWidth;
           //创建事件
           this.m_fViewForm.Activated += new EventHandler(this.MainForm_Activated);

           // On success the graph is already running, so the frame is grabbed at once and the
           // Activated handler is disarmed.
           try
           {
               if (this.StartupVideo(Deviceobj.Mon))
               {
                   this.firstActive = false;
                   //调用图像抓取的方法
                   OnCaptureDone();
               }
           }
           catch
           {
               this.Dispose();
               throw;
           }
       }

       #endregion
       #region Memeber functions
       /// <summary>
       /// Mode 1 of SetCallback makes the grabber call BufferCB. The loop pumps messages for at
       /// most 10 seconds until a frame arrives, then disarms the callback. The frame is read as
       /// bottom-up 24-bit RGB with rows padded to a multiple of 4 bytes; for example, width 641
       /// gives 1923 bytes per row, rounded up to a stride of 1924. Errors are shown in a message
       /// box rather than thrown.
       /// </summary>
       private void OnCaptureDone()
       {
           try
           {
               if (this.sampGrabber == null)
                   return;

               this.captured = false;
               int hr = this.sampGrabber.SetCallback(this, 1);
               if (hr < 0)
                   Marshal.ThrowExceptionForHR(hr);
               DateTime startTime = DateTime.Now;
               while (!captured && (DateTime.Now - startTime).TotalSeconds < 10)
               {
                   // Keeps the form responsive while this method blocks the UI thread waiting for
                   // the callback.
                   Application.DoEvents();
                   System.Threading.Thread.Sleep(10);
               }
               // The callback is disarmed whether or not a frame came, and the result is not
               // checked.
               int hr2 = this.sampGrabber.SetCallback(null, 0);
               if (!captured)
                   return;

               int width = this.videoInfoHeader.BmiHeader.Width;
               int height = this.videoInfoHeader.BmiHeader.Height;
               int stride = ((width * 3) + 3) & ~3;
               // Rejects a missing frame or a buffer shorter than the image; for example, 640x480
               // needs 1920 * 480 = 921600 bytes, which bounds the pointer arithmetic below.
               if ((width <= 0) || (height <= 0) || (this.savedArray == null) || (this.bufferedSize < stride * height))
                   return;

               // Pinned so the garbage collector cannot move the array while the Bitmap reads it
               // through scan0.
               GCHandle handle = GCHandle.Alloc(this.savedArray, GCHandleType.Pinned);
               try
               {
                   // Starts at the last row and uses a negative stride so the bottom-up rows come
                   // out top-down; with height 480 and stride 1920 the start is 479 * 1920 =
                   // 919680 bytes in.
                   IntPtr scan0 = new IntPtr(handle.AddrOfPinnedObject().ToInt64() + (long)(height - 1) * stride);
                   using (Bitmap frame = new Bitmap(width, height, -stride, PixelFormat.Format24bppRgb, scan0))
                   {
                       Image old = this.m_pImage;
                       // Copied into a bitmap with its own pixel memory, because frame only wraps
                       // the pinned array, which is released right after.
                       this.m_pImage = new Bitmap(frame);
                       if (old != null)
                           old.Dispose();
                   }
               }
               finally
               {
                   handle.Free();
               }
               this.savedArray = null;
               this.Click();
           }
           catch (Exception err)
           {
               MessageBox.Show("程序采集出现错误，你重新启动机器试一试吧！" + err.Message);
           }
       }

       #region interface
       /// <summary>
       /// Each step returns false or throws on failure, and the graph runs only after the preview
       /// window is attached. Interfaces built before a failure stay for CloseInterfaces to
       /// release.
       /// </summary>
       private bool StartupVideo(UCOMIMoniker mon)
       {
           int hr = 0;
           if (!this.GetInterfaces())
               return false;
           //创建视频捕获设备
           if (!this.CreateCaptureDevice(mon))
               return false;
           //设置捕获格式
           if (!this.SetupGraph())
               return false;
           //初始目标界面
           if (!this.SetupVideoWindow())
               return false;

           hr = this.mediaCtrl.Run();
           if (hr < 0)
               Marshal.ThrowExceptionForHR(hr);

           return true;
       }
       //初始目标界面
       private bool SetupVideoWindow()
       {
           int hr = 0;

           // Makes the renderer's window a child of the view control instead of a separate
           // top-level window.
           hr = this.videoWin.put_Owner(this.m_cViewControl.Handle);
           if (hr < 0)
               Marshal.ThrowExceptionForHR(hr);

           hr = this.videoWin.put_WindowStyle(WS_CHILD | WS_CLIPSIBLINGS);
           if (hr < 0)
               Marshal.ThrowExceptionForHR(hr);

           // Sized after owner and style are set and before the window is shown.
           ResizeVideoWindow();

           hr = this.videoWin.put_Visible(DsHlp.OATRUE);
           if (hr < 0)
               Marshal.ThrowExceptionForHR(hr);

           return true;
       }

       //创建图像格式
       private bool SetupGraph()
       {
           int hr;

           hr = this.capGraph.SetFiltergraph(this.graphBuilder);
           if (hr < 0)
               Marshal.ThrowExceptionForHR(hr);

           //构建SampleGrabber过滤器所需参数
           AMMediaType media = new AMMediaType();
           // Requiring RGB24 with a VIDEOINFOHEADER format makes the graph convert the device
           // output, which the 3-bytes-per-pixel decode in OnCaptureDone relies on.
           media.majorType = MediaType.Video;
           media.subType = MediaSubType.RGB24;
           media.formatType = FormatType.VideoInfo;
           hr = this.sampGrabber.SetMediaType(media);
           if (hr < 0)
               Marshal.ThrowExceptionForHR(hr);

           media = null;

           hr = this.graphBuilder.AddFilter(this.baseGrabFlt, "Grabber");
           if (hr < 0)
               Marshal.ThrowExceptionForHR(hr);

           // 渲染预览流
           Guid cat = PinCategory.Preview;
           Guid med = MediaType.Video;
           // Renders the preview pin to the graph's default video renderer, the window attached in
           // SetupVideoWindow.
           hr = this.capGraph.RenderStream(ref cat, ref med, this.capFilter, null, null);
           if (hr < 0)
               Marshal.ThrowExceptionForHR(hr);

           // 渲染取样目标过滤器
           cat = PinCategory.Capture;
           med = MediaType.Video;
           // Routes the capture pin through the grabber; the grabber's output is then rendered by
           // the builder.
           hr = this.capGraph.RenderStream(ref cat, ref med, this.capFilter, null, this.baseGrabFlt);
           if (hr < 0)
               Marshal.ThrowExceptionForHR(hr);

           //获取视频宽度
           media = new AMMediaType();
           hr = this.sampGrabber.GetConnectedMediaType(media);
           if (hr < 0)
               Marshal.ThrowExceptionForHR(hr);

           // Only VIDEOINFOHEADER is accepted, because that layout is copied into header below.
           if ((media.formatType != FormatType.VideoInfo) || (media.formatPtr == IntPtr.Zero))
               throw new NotSupportedException("Unknown Grabber Media Format");


           VideoInfoHeader header = new VideoInfoHeader();
           Marshal.PtrToStructure(media.formatPtr, header);
           // The format block is COM-allocated, so it is freed once copied and the pointer is
           // cleared.
           Marshal.FreeCoTaskMem(media.formatPtr);
           media.formatPtr = IntPtr.Zero;
           this.videoInfoHeader = header;
           this.m_iWidth = header.BmiHeader.Width;

           // Turns off internal buffering, runs in continuous mode and clears any callback until
           // OnCaptureDone arms it; each call runs only if the previous one returned zero.
           hr = this.sampGrabber.SetBufferSamples(false);
           if (hr == 0)
               hr = this.sampGrabber.SetOneShot(false);
           if (hr == 0)
               hr = this.sampGrabber.SetCallback(null, 0);
           if (hr < 0)
               Marshal.ThrowExceptionForHR(hr);
           GC.Collect();
           return true;
       }
       //创建捕获用过滤器
       private bool CreateCaptureDevice(UCOMIMoniker mon)
       {
           object capObj = null;

           Guid iid = typeof(IBaseFilter).GUID;
           // Binds the device moniker to its capture filter object.
           mon.BindToObject(null, null, ref iid, out capObj);
           if (capObj == null)
               throw new NotSupportedException("Error Creating Device Filter");

           this.capFilter = (IBaseFilter)capObj;

           int hr = this.graphBuilder.AddFilter(this.capFilter, "Ds.NET Video Capture Device");
           if (hr < 0)
               Marshal.ThrowExceptionForHR(hr);

           return true;
       }
       //关闭接口用
       private void CloseInterfaces()
       {
           // Stops the graph before detaching the video window and clearing event notification,
           // then releases the grabber, builders and device filter and disposes the device
           // entries. mediaCtrl, videoWin, mediaEvt and baseGrabFlt are casts of graphBuilder or
           // sampGrabber, so they are only set to null.
           int hr;
           if (this.mediaCtrl != null)
           {
               hr = this.mediaCtrl.Stop();
               this.mediaCtrl = null;
           }

           if (this.videoWin != null)
           {
               hr = this.videoWin.put_Visible(DsHlp.OAFALSE);
               hr = this.videoWin.put_Owner(IntPtr.Zero);
               this.videoWin = null;
           }

           if (this.mediaEvt != null)
           {
               hr = this.mediaEvt.SetNotifyWindow(IntPtr.Zero, 0, IntPtr.Zero);
               this.mediaEvt = null;
           }

           this.baseGrabFlt = null;
           if (this.sampGrabber != null)
               Marshal.ReleaseComObject(this.sampGrabber);
           this.sampGrabber = null;
           if (this.capGraph != null)
               Marshal.ReleaseComObject(this.capGraph);
           if (this.graphBuilder != null)
               Marshal.ReleaseComObject(this.graphBuilder);
           if (this.capFilter != null)
               Marshal.ReleaseComObject(this.capFilter);
           if (this.capDevices != null)
           {
               foreach (DsDevice device in this.capDevices)
                   device.Dispose();
           }
           this.capFilter = null;
           this.graphBuilder = null;
           this.capGraph = null;
           this.capDevices = null;
       }
       private void ResizeVideoWindow()
       {
           if (this.videoWin != null)
           {
               Rectangle rc = this.m_cViewControl.ClientRectangle;
               // Fills the control's whole client area.
               this.videoWin.SetWindowPosition(0, 0, rc.Right, rc.Bottom);
           }
       }

       /// <summary>
       /// Reads one pending graph event without waiting and stops the graph when it reports
       /// completion; after a successful read the event parameters are freed.
       /// </summary>
       private void OnGraphNotify()
       {
           int p1 = 0, p2 = 0;
           DsEvCode ec;
           int hr = 0;

           if (this.mediaEvt == null)
               return;

           hr = this.mediaEvt.GetEvent(out ec, out p1, out p2, 0);
           if (hr < 0)
               return;

           if ((videoWin != null) && (ec == DsEvCode.Complete))
           {
               hr = this.mediaCtrl.Stop();
           }
           hr = this.mediaEvt.FreeEventParams(ec, p1, p2);
       }
       #endregion

       #region COM Interfaces
       private bool GetInterfaces()
       {
           Type comType = null;
           object comObj = null;

           // Creates the capture graph builder, filter graph and sample grabber by CLSID, throwing
           // NotSupportedException when a class is not registered. Control, window and event
           // interfaces all come from the single filter graph object.
           comType = Type.GetTypeFromCLSID(Clsid.CaptureGraphBuilder2);
           if (comType == null)
               throw new NotSupportedException("DirectX (8.1 or higher) not installed?");
           comObj = Activator.CreateInstance(comType);
           this.capGraph = (ICaptureGraphBuilder2)comObj; comObj = null;

           comType = Type.GetTypeFromCLSID(Clsid.FilterGraph);
           if (comType == null)
               throw new NotSupportedException("DirectX (8.1 or higher) not installed?");
           comObj = Activator.CreateInstance(comType);
           this.graphBuilder = (IGraphBuilder)comObj; comObj = null;


           this.mediaCtrl = (IMediaControl)this.graphBuilder;
           this.videoWin = (IVideoWindow)this.graphBuilder;
           this.mediaEvt = (IMediaEventEx)this.graphBuilder;

           comType = Type.GetTypeFromCLSID(Clsid.SampleGrabber);
           if (comType == null)
               throw new NotSupportedException("DirectX (8.1 or higher)  not installed?");
           comObj = Activator.CreateInstance(comType);
           this.sampGrabber = (ISampleGrabber)comObj; comObj = null;
           this.baseGrabFlt = (IBaseFilter)this.sampGrabber;

           return true;
       }
       #endregion

       /// <summary>
       /// Implement ISampleGrabberCB interface
       /// </summary>
       #region ISampleGrabberCB Members

       int ISampleGrabberCB.SampleCB(double SampleTime, IMediaSample pSample)
       {
           // Returns without work, because the grabber is only armed in buffer mode.
           return 0;
       }

       int ISampleGrabberCB.BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen)
       {
           // Runs on a streaming thread and copies only the first frame after captured was
           // cleared, which ends the wait in OnCaptureDone.
           if (!this.captured)
           {
               this.bufferedSize = BufferLen;
               //创建保存图像缓冲区
               this.savedArray = new byte[BufferLen + 1];
               //拷贝图像进入缓冲区
               Marshal.Copy(pBuffer, this.savedArray, 0, BufferLen);
               this.captured = true;
           }
           return 0;
       }
       #endregion
       #region Win32

       public void Click()
       {
           // Draws once, directly onto the control's window, at native size from its top-left
           // corner, outside its Paint event.
           using (Graphics g = Graphics.FromHwnd(this.m_cViewControl.Handle))
           {
               if (m_pImage != null)
               {
                   g.DrawImageUnscaled(this.m_pImage, 0, 0);
               }
           }
       }
       #endregion
       #region event handlers
       private void MainForm_Activated(object sender, System.EventArgs e)
       {
           // Acts only on the first activation after a failed constructor start.
           if (firstActive)
           {
               if ((this.capDevices != null) && (this.capDevices.Count > 0))
               {
                   ArrayList devices = this.capDevices;
                   this.capDevices = null;
                   this.CloseInterfaces();
                   this.capDevices = devices;
                   this.StartupVideo(((DsDevice)this.capDevices[0]).Mon);
               }
               firstActive = false;
           }
       }
       #endregion
       #endregion

   }
}
