// Stand-in for the DirectShow camera interop (DShowNET) that the member photo's camera capture
// (QualeTra/Base/Capture.cs) is written on. There is no DirectShow and no camera here: the device
// enumeration finds no video input device, so Capture reports "没有找到预览设备." and builds no
// graph. The COM interfaces and structures are declared with the members Capture calls only.
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace DShowNET
{
    public interface IMediaSample
    {
    }

    public interface ISampleGrabberCB
    {
        int SampleCB(double SampleTime, IMediaSample pSample);

        int BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen);
    }

    public interface IBaseFilter
    {
    }

    public interface IGraphBuilder
    {
        int AddFilter(IBaseFilter pFilter, string pName);
    }

    public interface ICaptureGraphBuilder2
    {
        int SetFiltergraph(IGraphBuilder pfg);

        int RenderStream(ref Guid pCategory, ref Guid pType, object pSource, IBaseFilter pIntermediate, IBaseFilter pSink);
    }

    public interface ISampleGrabber
    {
        int SetOneShot(bool OneShot);

        int SetMediaType(AMMediaType pmt);

        int GetConnectedMediaType(AMMediaType pmt);

        int SetBufferSamples(bool BufferThem);

        int SetCallback(ISampleGrabberCB pCallback, int WhichMethodToCallback);
    }

    public interface IMediaControl
    {
        int Run();

        int Stop();
    }

    public interface IVideoWindow
    {
        int put_Visible(int Visible);

        int put_WindowStyle(int WindowStyle);

        int put_Owner(IntPtr Owner);

        int SetWindowPosition(int Left, int Top, int Width, int Height);
    }

    public enum DsEvCode
    {
        None = 0,
        Complete = 0x01
    }

    public interface IMediaEventEx
    {
        int GetEvent(out DsEvCode lEventCode, out int lParam1, out int lParam2, int msTimeout);

        int FreeEventParams(DsEvCode lEvCode, int lParam1, int lParam2);

        int SetNotifyWindow(IntPtr hwnd, int lMsg, IntPtr lInstanceData);
    }

    [StructLayout(LayoutKind.Sequential)]
    public class AMMediaType
    {
        public Guid majorType;
        public Guid subType;
        public Guid formatType;
        public IntPtr formatPtr;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct BitmapInfoHeader
    {
        public int Size;
        public int Width;
        public int Height;
    }

    [StructLayout(LayoutKind.Sequential)]
    public class VideoInfoHeader
    {
        public BitmapInfoHeader BmiHeader;
    }

    public static class MediaType
    {
        public static readonly Guid Video = new Guid("73646976-0000-0010-8000-00AA00389B71");
    }

    public static class MediaSubType
    {
        public static readonly Guid RGB24 = new Guid("e436eb7d-524f-11ce-9f53-0020af0ba770");
    }

    public static class FormatType
    {
        public static readonly Guid VideoInfo = new Guid("05589f80-c356-11ce-bf01-00aa0055595a");
    }

    public static class PinCategory
    {
        public static readonly Guid Capture = new Guid("fb6c4281-0353-11d1-905f-0000c0cc16ba");
        public static readonly Guid Preview = new Guid("fb6c4282-0353-11d1-905f-0000c0cc16ba");
    }

    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
    }

    public static class Clsid
    {
        public static readonly Guid CaptureGraphBuilder2 = new Guid("BF87B6E1-8C27-11d0-B3F0-00AA003761C5");
        public static readonly Guid FilterGraph = new Guid("e436ebb3-524f-11ce-9f53-0020af0ba770");
        public static readonly Guid SampleGrabber = new Guid("C1F400A0-3F08-11d3-9F0B-006008039E37");
    }

    public static class DsHlp
    {
        public const int OATRUE = -1;
        public const int OAFALSE = 0;
    }

    /// <summary>
    /// 视频设备
    /// </summary>
    public class DsDevice : IDisposable
    {
        public string Name;
#pragma warning disable 618
        public UCOMIMoniker Mon;
#pragma warning restore 618

        public void Dispose()
        {
            // Only drops the reference; the DShowNET DsDevice also releases the COM moniker it
            // holds.
            Mon = null;
        }
    }

    public static class DsDev
    {
        /// <summary>
        /// 列出某类设备:这里没有 DirectShow,找不到任何设备
        /// </summary>
        public static bool GetDevicesOfCat(Guid cat, out ArrayList devs)
        {
            devs = new ArrayList();
            // The DShowNET call lists each device of the category through the system device
            // enumerator; here the list stays empty and false comes back for any category asked
            // for.
            return false;
        }
    }
}
