/*
 * Loads stored fingerprint templates from a DataTable into a fingerprint engine control, then
 * handles its capture events. It shows each received image in the PictureBox, writes status text
 * to the Label and, when a capture matches a template, records and announces the matching user ID.
 * The constructor fills the engine and m_strUserIDList in step, one ID per template added. The
 * capture handler relies on that order to turn the engine's match number into an ID; a capture
 * that matches no stored template is handed on as a signature with its template. Capture starts in
 * the constructor, stops and starts again with StopCapture and StartCapture, and ends with
 * CaptureClose (Dispose). CreateInstance opens the reader for a form that only shows the image; the
 * window-handle constructor opens it for the password check, which reads its registered fingers
 * through GetFingerData and restarts with ResetEmp. The login's constructor takes the login's
 * finger table and shows the reader in its own dialog (ShowDialog) until its handler closes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;
using AxZKFPEngXControl;

namespace QualeTra.Base
{
    /// <summary>
    /// Signature of FingerSigned handlers; the event args carry the matched user ID.
    /// </summary>
    public delegate void FingerSignEventHandler(object sender, FingerSignEventArgs e);

    /// <summary>
    /// The form FingerSigned's handlers take (the callers' handlers have the one argument).
    /// </summary>
    public delegate void DFingerSigned(FingerSignEventArgs e);

    class FingerSign : IDisposable
    {
        private AxZKFPEngX m_zwFinger;
        private PictureBox m_pbImage;
        private Label m_lbResult;
        /// <summary>
        /// Source of templates; each row supplies an ID column and two template columns, whose
        /// names are passed to the constructor.
        /// </summary>
        private DataTable m_dtInputData;
        private string m_strColName_ID;
        private string m_strColName_ZW1;
        private string m_strColName_ZW2;

        public event DFingerSigned FingerSigned;

        /// <summary>
        /// One entry per template added to the engine, in the same order, so a user with two
        /// templates appears twice; entry n-1 belongs to engine match number n.
        /// </summary>
        List<string> m_strUserIDList = new List<string>();
        /// <summary>
        /// Last matched ID; a failed or unmatched capture leaves the previous value in place.
        /// </summary>
        private string m_strSignUserID;
        public string StrSignUserID
        {
            get { return m_strSignUserID; }
        }

        public FingerSign(PictureBox pbImage, Label lbResult, DataTable dtInput, string strIDColName, string strZW1ColName, string strZW2ColName)
        {
            m_pbImage = pbImage;
            m_lbResult = lbResult;
            m_dtInputData = dtInput;
            m_strColName_ID = strIDColName;
            m_strColName_ZW1 = strZW1ColName;
            m_strColName_ZW2 = strZW2ColName;
            try
            {
                m_zwFinger = new AxZKFPEngX();
                m_zwFinger.OnFingerTouching += new EventHandler(m_zwFinger_OnFingerTouching);
                m_zwFinger.OnFingerLeaving += new EventHandler(m_zwFinger_OnFingerLeaving);
                m_zwFinger.OnCapture += new System.EventHandler<AxZKFPEngXControl.IZKFPEngXEvents_OnCaptureEvent>(m_zwFinger_OnCapture);
                m_zwFinger.OnImageReceived += new System.EventHandler<AxZKFPEngXControl.IZKFPEngXEvents_OnImageReceivedEvent>(m_zwFinger_OnImageReceived);
                m_zwFinger.OnFeatureInfo += new System.EventHandler<AxZKFPEngXControl.IZKFPEngXEvents_OnFeatureInfoEvent>(m_zwFinger_OnFeatureInfo);


                m_zwFinger.EncodingSize = 400;
                m_zwFinger.SensorIndex = 0;
                m_zwFinger.FPEngineVersion = "10";
                m_zwFinger.IsRegister = false;
                m_zwFinger.EnrollCount = int.Parse("3");
                m_zwFinger.Threshold = 50;
                m_zwFinger.SensorIndex = 0;
                m_zwFinger.BeginCapture();

                // With a null table nothing is loaded, so the ID list stays empty.
                if (m_dtInputData != null)
                {
                    for (int iRow = 0; iRow < m_dtInputData.Rows.Count; iRow++)
                    {
                        // Trim and the empty-string tests below skip blank cells; a DBNull cell
                        // also yields an empty string from ToString.
                        string strZW1 = m_dtInputData.Rows[iRow][m_strColName_ZW1].ToString().Trim();
                        string strZW2 = m_dtInputData.Rows[iRow][m_strColName_ZW2].ToString().Trim();
                        if (strZW1 != "")
                        {
                            string strBase16 = CBase64Manager.Base64DecodeStr(strZW1);
                            m_zwFinger.AddRegTemplateStrToFPEngine(strBase16);
                            // The ID is added right after its template so list position and engine
                            // order stay in step; e.g. row A with both templates and row B with
                            // only the second give [A, A, B].
                            m_strUserIDList.Add(m_dtInputData.Rows[iRow][m_strColName_ID].ToString().Trim());
                        }
                        if (strZW2 != "")
                        {
                            string strBase16 = CBase64Manager.Base64DecodeStr(strZW2);
                            m_zwFinger.AddRegTemplateStrToFPEngine(strBase16);
                            m_strUserIDList.Add(m_dtInputData.Rows[iRow][m_strColName_ID].ToString().Trim());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // 打不开指纹仪或登记的指纹读不出时不留半开的指纹仪和半张名单：按本机没有指纹仪处理
                // (CreateInstance 为 null, CanSend 为 false)
                if (m_zwFinger != null)
                    m_zwFinger.Dispose();
                m_zwFinger = null;
                m_strUserIDList.Clear();
            }
        }
        private void m_zwFinger_OnImageReceived(object sender, IZKFPEngXEvents_OnImageReceivedEvent e)
        {
            // Converts the engine's current image data to a Base64 bitmap string, decodes it to
            // bytes and loads them as the picture box image.
            string strBase64 = m_zwFinger.GetBase64BitmapFromImageData(m_zwFinger.ImageData);
            m_pbImage.Image = Image.FromStream(new MemoryStream(Convert.FromBase64String(strBase64)));
        }
        /// <summary>
        /// Registers one more stored template for the given user, in step with the ID list.
        /// </summary>
        public void AddRegTemplate(string strUserID, string strTemplate, int iFPEngineVersion)
        {
            m_zwFinger.FPEngineVersion = iFPEngineVersion.ToString();
            m_zwFinger.AddRegTemplateStrToFPEngine(strTemplate);
            m_strUserIDList.Add(strUserID);
        }
        /// <summary>
        /// Stops identifying: the capture is closed.
        /// </summary>
        public void StopIdentify()
        {
            this.CaptureClose();
        }
        public void CaptureClose()
        {
            // The engine is created only in the constructor, so once it is cancelled and disposed
            // here this instance cannot capture again.
            m_dtInputData = null; m_zwFinger.CancelCapture();
            m_zwFinger.Dispose();
        }
        /// <summary>
        /// 为一个窗口(hWnd)打开指纹仪认人(密码检查窗口)：不显示图像，登记的指纹由 GetFingerData 的结果加入
        /// </summary>
        public FingerSign(IntPtr hWnd, bool bIdentify)
            : this(new PictureBox(), new Label(), null, "", "", "")
        {
        }

        /// <summary>
        /// 为登录打开指纹仪认人：登记的指纹是登录的指纹表(USERID, BCONTENT)，图像显示在 ShowDialog 的窗口里
        /// </summary>
        public FingerSign(DataTable dtFingers)
            : this(new PictureBox(), new Label(), null, "", "", "")
        {
            if (m_zwFinger == null) return;
            foreach (DataRow row in dtFingers.Rows)
                this.AddRegTemplate(row["USERID"].ToString(), row["BCONTENT"].ToString(), 12);
        }

        /// <summary>
        /// 处理者认定指纹通过时置 true
        /// </summary>
        public bool IfSigned { get; set; }

        private Form m_frmDialog;

        /// <summary>
        /// 显示指纹仪的图像和结果，直到处理者关闭(Close)或按 Esc
        /// </summary>
        public DialogResult ShowDialog()
        {
            using (m_frmDialog = new Form())
            {
                m_frmDialog.Text = "指纹验证";
                m_frmDialog.StartPosition = FormStartPosition.CenterScreen;
                m_frmDialog.ClientSize = new Size(240, 280);
                m_frmDialog.KeyPreview = true;
                m_frmDialog.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) m_frmDialog.Close(); };
                m_pbImage.Dock = DockStyle.Fill;
                m_lbResult.Dock = DockStyle.Bottom;
                m_frmDialog.Controls.Add(m_pbImage);
                m_frmDialog.Controls.Add(m_lbResult);
                DialogResult result = m_frmDialog.ShowDialog();
                m_frmDialog.Controls.Clear();
                return result;
            }
        }

        /// <summary>
        /// 关闭 ShowDialog 的窗口
        /// </summary>
        public void Close()
        {
            if (m_frmDialog != null && !m_frmDialog.IsDisposed)
                m_frmDialog.Close();
        }

        /// <summary>
        /// 指纹仪已打开，可以认人
        /// </summary>
        public bool CanSend()
        {
            return m_zwFinger != null;
        }

        /// <summary>
        /// 清掉已加入的登记指纹，重新开始取指纹
        /// </summary>
        public void ResetEmp()
        {
            m_strUserIDList.Clear();
            if (m_zwFinger != null) m_zwFinger.BeginCapture();
        }

        /// <summary>
        /// 读登记的指纹(程序只有一个数据库，strDbName 不用)；读不到时为 null
        /// </summary>
        public DataTable GetFingerData(string strDbName, string strSql)
        {
            DataSet ds = new wdb().GetDataSet(strSql, 0);
            return ds == null || ds.Tables.Count == 0 ? null : ds.Tables[0];
        }

        /// <summary>
        /// 打开本机的指纹仪，显示到 pbImage；没有指纹仪时为 null
        /// </summary>
        public static FingerSign CreateInstance(PictureBox pbImage)
        {
            FingerSign sign = new FingerSign(pbImage, new Label(), null, "", "", "");
            return sign.m_zwFinger == null ? null : sign;
        }
        /// <summary>
        /// 重新开始取指纹
        /// </summary>
        public void StartCapture()
        {
            m_zwFinger.BeginCapture();
        }
        /// <summary>
        /// 停止取指纹
        /// </summary>
        public void StopCapture()
        {
            m_zwFinger.CancelCapture();
        }
        /// <summary>
        /// 关闭指纹仪
        /// </summary>
        public void Dispose()
        {
            if (m_zwFinger != null)
                this.CaptureClose();
        }
        private void m_zwFinger_OnFingerTouching(object sender, EventArgs e)
        {
            // Touching and leaving only reset colour and text, clearing any earlier red result.
            m_lbResult.ForeColor = System.Drawing.SystemColors.ControlText;
            m_lbResult.Text = "Ö¸ÎÆÊäÈëÖÐ£¢£¢£¢";
        }
        private void m_zwFinger_OnFingerLeaving(object sender, EventArgs e)
        {
            m_lbResult.ForeColor = System.Drawing.SystemColors.ControlText;
            m_lbResult.Text = "";
        }
        private void m_zwFinger_OnCapture(object sender, IZKFPEngXEvents_OnCaptureEvent e)
        {
            // FlagClass.m_bFPFlag is true while the capture is handled and afterwards holds
            // whether the engine's TemplateLen is zero.
            FlagClass.m_bFPFlag = true;
            if (e.actionResult == false)
            {
                m_lbResult.ForeColor = System.Drawing.Color.Red;
                m_lbResult.Text = "Ö¸ÎÆÊäÈëÁ÷³Ì³ö´í";
            }
            else
            {
                // Zero is treated as no match; any other value as a 1-based position, so with the
                // list [A, A, B] a result of 3 gives B.
                int index = m_zwFinger.IdentificationInFPEngine();
                if (index != 0)
                {
                    // The ID is stored before FingerSigned is raised so handlers can already read
                    // StrSignUserID.
                    m_strSignUserID = m_strUserIDList[index - 1];

                    if (FingerSigned != null)
                        FingerSigned(new FingerSignEventArgs(m_strUserIDList[index - 1]));
                    m_lbResult.ForeColor = System.Drawing.SystemColors.ControlText;
                    m_lbResult.Text = "Ö¸ÎÆÍ¨¹ý";
                }
                else
                {
                    m_lbResult.ForeColor = System.Drawing.Color.Red;
                    m_lbResult.Text = "Ö¸ÎÆ¼ì²éÊ§°Ü";
                    // No stored template matched: the capture goes to the handlers as a signature
                    // with its template, for them to look up.
                    if (FingerSigned != null)
                        FingerSigned(new FingerSignEventArgs(null, FingerSignType.Signature, m_zwFinger.GetTemplateAsString()));
                }
            }
            FlagClass.m_bFPFlag = m_zwFinger.TemplateLen == 0;
        }
        private void m_zwFinger_OnFeatureInfo(object sender, IZKFPEngXEvents_OnFeatureInfoEvent e)
        {
            // Any nonzero quality value shows the red text; only zero gives the normal-colour
            // text.
            if (e.aQuality != 0)
            {
                m_lbResult.ForeColor = System.Drawing.Color.Red;
                m_lbResult.Text = "Ö¸ºÛÖÊÁ¿½ÏÈõ£¬ÇëÖØ·Å";
            }
            else
            {
                m_lbResult.ForeColor = System.Drawing.SystemColors.ControlText;
                m_lbResult.Text = "Ö¸ºÛÖÊÁ¿ÕýÈ·";
            }
        }
    }
}
