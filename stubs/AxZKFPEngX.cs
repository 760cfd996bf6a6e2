// Stand-in for the fingerprint reader's ActiveX control (AxZKFPEngXControl.AxZKFPEngX), a device
// that is not here. Not the real engine: it opens, keeps the templates it is given, never sees a
// finger, and so never reports a capture or a match.
using System;
using System.Collections.Generic;

namespace AxZKFPEngXControl
{
    public class IZKFPEngXEvents_OnCaptureEvent : EventArgs
    {
        public bool actionResult;
    }

    public class IZKFPEngXEvents_OnImageReceivedEvent : EventArgs
    {
    }

    public class IZKFPEngXEvents_OnFeatureInfoEvent : EventArgs
    {
        public int aQuality;
    }

    public class AxZKFPEngX : IDisposable
    {
        private readonly List<string> m_templates = new List<string>();

        public event EventHandler OnFingerTouching;
        public event EventHandler OnFingerLeaving;
        public event EventHandler<IZKFPEngXEvents_OnCaptureEvent> OnCapture;
        public event EventHandler<IZKFPEngXEvents_OnImageReceivedEvent> OnImageReceived;
        public event EventHandler<IZKFPEngXEvents_OnFeatureInfoEvent> OnFeatureInfo;

        public int EncodingSize { get; set; }
        public int SensorIndex { get; set; }
        public string FPEngineVersion { get; set; }
        public bool IsRegister { get; set; }
        public int EnrollCount { get; set; }
        public int Threshold { get; set; }
        public object ImageData { get; set; }
        /// <summary>No finger is ever read, so no template is captured.</summary>
        public int TemplateLen { get { return 0; } }

        public void BeginCapture() { }
        public void CancelCapture() { }

        public void AddRegTemplateStrToFPEngine(string strTemplate)
        {
            m_templates.Add(strTemplate);
        }

        /// <summary>No finger was captured: no registered template matches.</summary>
        public int IdentificationInFPEngine()
        {
            return 0;
        }

        /// <summary>No finger was captured: the template is empty.</summary>
        public string GetTemplateAsString()
        {
            return "";
        }

        public string GetBase64BitmapFromImageData(object imageData)
        {
            return Convert.ToBase64String((byte[])imageData ?? new byte[0]);
        }

        public void Dispose()
        {
            m_templates.Clear();
        }
    }
}
