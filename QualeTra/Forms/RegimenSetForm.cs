/*
 * Edits one client's treatment record in a dialog. The constructor either starts a blank record or
 * calls DataInit to fill the text boxes and three photo boxes from T_RegimenSetInfo. Saving goes
 * through gbtnOK_Click into AddOrUpdate, which validates the fields, builds an insert or an
 * update, and closes the form on success. The photo handlers share two kinds of state with
 * AddOrUpdate: the visibility of label21, label22 and label20 marks whether the front, side and
 * back photo counts as present, and the three edit flags mark which photo columns an update must
 * rewrite. Clearing a photo hides its marker and restores a placeholder image.
 */
namespace QualeTra.Forms
{
    using QualeTra.Properties;
    using WelteLor.Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;

    public class RegimenSetForm : Form
    {
        /// <summary>
        /// Client key of the record being edited. Null or empty selects the insert path in both the
        /// constructor and AddOrUpdate; any other value is used in the WHERE clause of the load and
        /// the update.
        /// </summary>
        private string m_strID;
        /// <summary>
        /// Per-photo dirty flags, one each for front, side and back. Only on the update path does a
        /// true flag add that photo's column to the SET clause. A false flag leaves the stored
        /// image untouched even if the picture box changed.
        /// </summary>
        private bool m_bAheadEdit;
        private bool m_bSideEdit;
        private bool m_bBehindEdit;
        private IContainer components;
        private JY1Button gbExit;
        private JY1Button gbtnOK;
        private GroupBox groupBox1;
        private TextBox tbHeight;
        private Label label10;
        private Label label12;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label9;
        private TextBox tbEgestionInfo;
        private Label label6;
        private TextBox tbEatInfo;
        private Label label5;
        private Label label19;
        private Label label18;
        private TextBox tbWidth2;
        private TextBox tbWidth3;
        private TextBox tbLeftLeg;
        private TextBox tbRightLeg;
        private TextBox tbLeftArm;
        private TextBox tbRightArm;
        private TextBox tbWidth1;
        /// <summary>
        /// Marker for the back photo. Its Visible state, not pbBehind.Image, is what AddOrUpdate
        /// tests to decide whether a back image is serialized or a NULL is written.
        /// </summary>
        private Label label20;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label7;
        private Label label1;
        private Label label8;
        /// <summary>
        /// Marker for the front photo, paired with pbAhead. DataInit and the add handlers show it,
        /// and tsmiClearPhoto1_Click hides it.
        /// </summary>
        private Label label21;
        /// <summary>
        /// Marker for the side photo, paired with pbSide in the same way as label21 is with
        /// pbAhead.
        /// </summary>
        private Label label22;
        private PictureBox pbBehind;
        private PictureBox pbSide;
        private PictureBox pbAhead;
        private TextBox tbOtherInfo;
        private ContextMenuStrip cmsAhead;
        private ToolStripMenuItem tsmiOpenFilel;
        private ToolStripMenuItem tsmiPhoto;
        private ToolStripMenuItem tsmiClearPhoto;
        private ContextMenuStrip cmsSide;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ContextMenuStrip cmsBehind;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private TextBox tbXYG;
        private TextBox tbXT;
        private TextBox tbWeight;
        private Label label28;
        private Label label29;
        private Label label30;
        private GroupBox groupBox2;
        private TextBox tbPlan;
        private GroupBox groupBox3;
        private TextBox tbEffect;
        private Label label11;
        private TextBox tbXYD;
        private Label label31;
        private GroupBox groupBox4;

        /// <summary>
        /// strName and strPhone are used only for the window title in the new-record case; strPhone
        /// is not read at all. When strID is present the record is loaded before the key filters
        /// are attached, so filling the boxes from the database is not filtered.
        /// </summary>
        public RegimenSetForm(string strID, string strName, string strPhone)
        {
            this.InitializeComponent();
            this.m_strID = strID;
            if (string.IsNullOrEmpty(this.m_strID))
            {
                // A new record gets a title built from the client name and the current user name.
                // It also gets a notice that the plan can be loaded only after saving.
                this.Text = strName + "——新建治疗方案(" + clsDBPulicParam.UserName + ")";
                clsBase.ShowMessageInformation(this, "当前已进入新建治疗方案 保存后方可加载治疗方案！");
                // After 400 ms, focus moves to tbWeight and an Enter key is sent. The delay lets
                // the message and the form settle before the keystroke is posted.
                clsBase.DelayExec(400, delegate {
                    this.tbWeight.Focus();
                    SendKeys.Send("{enter}");
                });
            }
            else
            {
                this.DataInit();
            }
            // These nine measurement boxes accept digits only. Their values are later checked as
            // integers by CheckIntNull in AddOrUpdate.
            TextBox[] textBoxArray = new TextBox[] { this.tbWeight, this.tbHeight, this.tbWidth1, this.tbWidth2, this.tbWidth3, this.tbRightArm, this.tbLeftArm, this.tbLeftLeg, this.tbRightLeg };
            foreach (TextBox textBox in textBoxArray)
            {
                textBox.KeyPress += new KeyPressEventHandler(this.TextBoxOnlyInterPlusNumber_KeyPress);
            }
            // tbXYG and tbXYD also accept a decimal point, so values such as 98.5 can be typed.
            // They are not range-checked before saving.
            this.tbXYG.KeyPress += delegate (object sender, KeyPressEventArgs e) {
                clsBase.TextBoxKeyPressNumberOnlyAndDot(sender, e);
            };
            this.tbXYD.KeyPress += delegate (object sender, KeyPressEventArgs e) {
                clsBase.TextBoxKeyPressNumberOnlyAndDot(sender, e);
            };
            this.tbWidth1.Validated += new EventHandler(this.tbRightArm_Validated);
        }

        /// <summary>
        /// Validates the measurements, then picks insert when m_strID is empty and update
        /// otherwise. It fills a RegimenSetInfo, encodes the photos as JPEG bytes, binds three
        /// image parameters and runs the statement through clsBase.RunInsertOrUpdate. Success shows
        /// a message and closes the form. Failure shows g_strLastError and re-enables the Save
        /// button after a delay. Any exception is reported as a database connection error.
        /// </summary>
        private void AddOrUpdate()
        {
            object objTag = base.Tag;
            try
            {
                RegimenSetInfo info;
                MemoryStream stream;
                // Each check receives a text box and a lower and upper bound: 70–230 for height,
                // 30–200 for weight, 40–125 (0x7d) for the three body widths, 10–150 for the arms
                // and 39–125 for the legs. The first check that returns false ends the method
                // before any SQL or entity is built.
                if (!clsBase.CheckIntNull(this.tbHeight, 70, 230, ""))
                {
                    this.gbtnOK.Enabled = true;
                    return;
                }
                if (!clsBase.CheckIntNull(this.tbWeight, 30, 200, ""))
                {
                    this.gbtnOK.Enabled = true;
                    return;
                }
                if (!clsBase.CheckIntNull(this.tbWidth1, 40, 0x7d, ""))
                {
                    this.gbtnOK.Enabled = true;
                    return;
                }
                if (!clsBase.CheckIntNull(this.tbWidth2, 40, 0x7d, ""))
                {
                    this.gbtnOK.Enabled = true;
                    return;
                }
                if (!clsBase.CheckIntNull(this.tbWidth3, 40, 0x7d, ""))
                {
                    this.gbtnOK.Enabled = true;
                    return;
                }
                if (!clsBase.CheckIntNull(this.tbRightArm, 10, 150, ""))
                {
                    this.gbtnOK.Enabled = true;
                    return;
                }
                if (!clsBase.CheckIntNull(this.tbLeftArm, 10, 150, ""))
                {
                    this.gbtnOK.Enabled = true;
                    return;
                }
                if (!clsBase.CheckIntNull(this.tbLeftLeg, 0x27, 0x7d, ""))
                {
                    this.gbtnOK.Enabled = true;
                    return;
                }
                if (!clsBase.CheckIntNull(this.tbRightLeg, 0x27, 0x7d, ""))
                {
                    this.gbtnOK.Enabled = true;
                    return;
                }
                // strID is the key passed on to the save helpers: empty for an insert, m_strID for
                // an update. strSql is the command text. selectSql stays empty on the insert path.
                string strID = "";
                string selectSql = "";
                string strSql = "";
                if (string.IsNullOrEmpty(this.m_strID))
                {
                    // The insert always lists all three photo columns. Photos not present are left
                    // unset on the entity rather than omitted from the column list.
                    strSql = "insert into T_RegimenSetInfo(DoctorID, ClientID, Ahead, Side, Behind, AddUserID, AddTime, Weight,  Height,  Width1, Width2, Width3, RightArm, LeftArm,  LeftLeg, RightLeg, OtherInfo, EatInfo, EgestionInfo, XYG, XT, XYD,Plan,Effect)  values(@DoctorID, @ClientID, @Ahead, @Side, @Behind, @AddUserID, @AddTime, @Weight, @Height, @Width1, @Width2, @Width3, @RightArm, @LeftArm, @LeftLeg, @RightLeg, @OtherInfo, @EatInfo, @EgestionInfo, @XYG, @XT, @XYD,@Plan,@Effect)";
                    strID = "";
                    // DoctorID is read from the form's Tag, which the caller must have set to an
                    // EntityUserInfo before saving a new record. Tag is overwritten later in this
                    // method, so this read must come first.
                    info = new RegimenSetInfo {
                        DoctorID = ((EntityUserInfo) this.Tag).StaffID,
                        ClientID = this.m_strID,
                        AddUserID = clsDBPulicParam.UserID,
                        AddTime = DateTime.Now.ToString()
                    };
                    // A photo is encoded only when its marker label is visible. The edit flag is
                    // then cleared because the insert writes every column anyway.
                    if (this.label21.Visible)
                    {
                        stream = new MemoryStream();
                        this.pbAhead.Image.Save(stream, ImageFormat.Jpeg);
                        info.Ahead = stream.ToArray();
                        this.m_bAheadEdit = false;
                    }
                    if (this.label22.Visible)
                    {
                        stream = new MemoryStream();
                        this.pbSide.Image.Save(stream, ImageFormat.Jpeg);
                        info.Side = stream.ToArray();
                        this.m_bSideEdit = false;
                    }
                    if (this.label20.Visible)
                    {
                        stream = new MemoryStream();
                        this.pbBehind.Image.Save(stream, ImageFormat.Jpeg);
                        info.Behind = stream.ToArray();
                        this.m_bBehindEdit = false;
                    }
                }
                else
                {
                    // The base update always rewrites the measurements, texts, plan, effect and
                    // the add user and time. Photo columns are appended one at a time below, each
                    // starting with a comma so the SET list stays valid in any combination.
                    strSql = "update T_RegimenSetInfo set AddUserID = @AddUserID, AddTime = @AddTime, Weight = @Weight, Height = @Height, Width1 = @Width1, Width2 = @Width2, Width3 = @Width3, RightArm = @RightArm, LeftArm = @LeftArm,  LeftLeg = @LeftLeg, RightLeg = @RightLeg, OtherInfo = @OtherInfo, EatInfo = @EatInfo, EgestionInfo = @EgestionInfo, XYG = @XYG, XT = @XT, XYD = @XYD,Plan=@Plan,Effect=@Effect ";
                    if (this.m_bAheadEdit)
                    {
                        strSql = strSql + ",Ahead = @Ahead ";
                    }
                    if (this.m_bSideEdit)
                    {
                        strSql = strSql + ",Side = @Side ";
                    }
                    if (this.m_bBehindEdit)
                    {
                        strSql = strSql + ",Behind =@Behind ";
                    }
                    // The update is keyed by ClientID, so every row with that client key receives
                    // the same values.
                    strSql = strSql + "where ClientID=@ClientID";
                    strID = this.m_strID;
                    // Single quotes in the key are doubled before concatenation; for example, the
                    // key a'b becomes 'a''b' in the query text.
                    selectSql = "select * from T_RegimenSetInfo where ClientID='" + this.m_strID.Replace("'", "''") + "'";
                    info = new RegimenSetInfo();
                    // For a flagged photo, a visible marker means the current image is encoded as
                    // JPEG. A hidden marker means the cleared photo is stored as null, which
                    // removes the stored image.
                    if (this.m_bAheadEdit)
                    {
                        if (this.label21.Visible)
                        {
                            stream = new MemoryStream();
                            this.pbAhead.Image.Save(stream, ImageFormat.Jpeg);
                            info.Ahead = stream.ToArray();
                        }
                        else
                        {
                            info.Ahead = null;
                        }
                    }
                    if (this.m_bSideEdit)
                    {
                        if (this.label22.Visible)
                        {
                            stream = new MemoryStream();
                            this.pbSide.Image.Save(stream, ImageFormat.Jpeg);
                            info.Side = stream.ToArray();
                        }
                        else
                        {
                            info.Side = null;
                        }
                    }
                    if (this.m_bBehindEdit)
                    {
                        if (this.label20.Visible)
                        {
                            stream = new MemoryStream();
                            this.pbBehind.Image.Save(stream, ImageFormat.Jpeg);
                            info.Behind = stream.ToArray();
                        }
                        else
                        {
                            info.Behind = null;
                        }
                    }
                    // The update path stamps the current user and local time string again, so
                    // AddUserID and AddTime reflect the last save rather than the first.
                    info.AddUserID = clsDBPulicParam.UserID;
                    info.AddTime = DateTime.Now.ToString();
                }
                // Every text field is copied as raw text on both paths, so empty boxes are saved
                // as empty strings, not nulls.
                info.Weight = this.tbWeight.Text;
                info.Height = this.tbHeight.Text;
                info.Width1 = this.tbWidth1.Text;
                info.Width2 = this.tbWidth2.Text;
                info.Width3 = this.tbWidth3.Text;
                info.RightArm = this.tbRightArm.Text;
                info.LeftArm = this.tbLeftArm.Text;
                info.LeftLeg = this.tbLeftLeg.Text;
                info.RightLeg = this.tbRightLeg.Text;
                info.EatInfo = this.tbEatInfo.Text;
                info.EgestionInfo = this.tbEgestionInfo.Text;
                info.OtherInfo = this.tbOtherInfo.Text;
                info.XYG = this.tbXYG.Text;
                info.XT = this.tbXT.Text;
                info.XYD = this.tbXYD.Text;
                info.Plan = this.tbPlan.Text;
                info.Effect = this.tbEffect.Text;
                clsDBPulicParam.g_dbEntity.ParseInsertValue(ref selectSql, strID, info);
                // Tag now holds the previous m_strID, replacing the user entity read earlier. A
                // null m_strID becomes strID; on the insert path that is "".
                base.Tag = this.m_strID;
                this.m_strID = this.m_strID == null ? strID : this.m_strID;
                // The three photo placeholders get SqlDbType.Image parameters. They are handed
                // with the command text to ParseSqlParameter, which produces what
                // RunInsertOrUpdate executes.
                SqlParameter item = this.GetDBImageParam("@Ahead");
                SqlParameter param2 = this.GetDBImageParam("@Side");
                SqlParameter param3 = this.GetDBImageParam("@Behind");
                List<SqlParameter> paras = new List<SqlParameter> { item, param2, param3 };
                if (clsBase.RunInsertOrUpdate(clsDBPulicParam.g_dbEntity.ParseSqlParameter(strSql, paras), strID) == SaveResult.Failed)
                {
                    clsBase.ShowMessageError(this, "保存失败：" + clsDBPulicParam.g_strLastError);
                    base.Tag = objTag;
                    // On failure, Save is re-enabled after 1000 ms (0x3e8). gbtnOK_Click disabled
                    // it before this method ran, and a successful save closes the form instead.
                    clsBase.DelayExec(0x3e8, delegate {
                        this.gbtnOK.Enabled = true;
                    });
                }
                else
                {
                    clsBase.ShowMessageInformation(this, "保存成功！");
                    base.Close();
                }
            }
            catch (Exception exception)
            {
                // Validation failures never reach this handler because they return early. Encoding
                // and database exceptions both end up here.
                clsBase.ShowMessageError("无法连接数据库，请先检查数据库是否已经启动或者数据库文件是否可用\r\n" + exception.Message);
                base.Tag = objTag;
                this.gbtnOK.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the row for m_strID into the form. When no row is found, the fields keep their
        /// defaults. When the row cannot be read (a database error, a photo that is no image), the
        /// form says so and turns Save off, so the fields left unfilled are not saved over the row.
        /// </summary>
        private void DataInit()
        {
            try
            {
                // Measurement columns are read through A-prefixed aliases that turn NULL into
                // empty text. The other columns are read by their own names.
                string str = "select *,isnull(Width1,'') as AWidth1,isnull(Width2,'') as AWidth2,isnull(Width3,'') as AWidth3,isnull(RightArm,'') as ARightArm,isnull(LeftArm,'') as ALeftArm,isnull(LeftLeg,'')as ALeftLeg,isnull(RightLeg,'') as ARightLeg from T_RegimenSetInfo where  ClientID = '" + this.m_strID.Replace("'", "''") + "'";
                DataRow dataRow = clsDBPulicParam.g_dbEntity.GetDataRow(str);
                if (dataRow != null)
                {
                    // A non-null blob shows the marker and decodes the image. The MemoryStream is
                    // kept open because Image.FromStream needs its stream for as long as the image
                    // is used.
                    if (dataRow["Ahead"] != DBNull.Value)
                    {
                        this.label21.Visible = true;
                        byte[] b = (byte[]) dataRow["Ahead"];
                        MemoryStream stream = new MemoryStream(b, 0, b.Length);
                        this.pbAhead.Image = Image.FromStream(stream, true);
                    }
                    if (dataRow["Side"] != DBNull.Value)
                    {
                        this.label22.Visible = true;
                        byte[] buffer2 = (byte[]) dataRow["Side"];
                        MemoryStream stream2 = new MemoryStream(buffer2, 0, buffer2.Length);
                        this.pbSide.Image = Image.FromStream(stream2, true);
                    }
                    if (dataRow["Behind"] != DBNull.Value)
                    {
                        this.label20.Visible = true;
                        byte[] buffer3 = (byte[]) dataRow["Behind"];
                        MemoryStream stream3 = new MemoryStream(buffer3, 0, buffer3.Length);
                        this.pbBehind.Image = Image.FromStream(stream3, true);
                    }
                    this.tbWeight.Text = dataRow["Weight"].ToString();
                    this.tbHeight.Text = dataRow["Height"].ToString();
                    this.tbWidth1.Text = dataRow["AWidth1"].ToString();
                    this.tbWidth2.Text = dataRow["AWidth2"].ToString();
                    this.tbWidth3.Text = dataRow["AWidth3"].ToString();
                    this.tbRightArm.Text = dataRow["ARightArm"].ToString();
                    this.tbLeftArm.Text = dataRow["ALeftArm"].ToString();
                    this.tbLeftLeg.Text = dataRow["ALeftLeg"].ToString();
                    this.tbRightLeg.Text = dataRow["ARightLeg"].ToString();
                    this.tbEatInfo.Text = dataRow["EatInfo"].ToString();
                    this.tbEgestionInfo.Text = dataRow["EgestionInfo"].ToString();
                    this.tbOtherInfo.Text = dataRow["OtherInfo"].ToString();
                    this.tbXYG.Text = dataRow["XYG"].ToString();
                    this.tbXT.Text = dataRow["XT"].ToString();
                    this.tbXYD.Text = dataRow["XYD"].ToString();
                    this.tbPlan.Text = dataRow["Plan"].ToString();
                    this.tbEffect.Text = dataRow["Effect"].ToString();
                }
            }
            catch (Exception exception)
            {
                clsBase.ShowMessageError("读取治疗方案失败，不能保存\r\n" + exception.Message);
                this.gbtnOK.Enabled = false;
            }
        }

        /// <summary>
        /// Closes the form without saving.
        /// </summary>
        private void gbExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Save proceeds only when CheckTextBoxIsNull accepts tbWeight, with the message that
        /// weight must not be empty. The button is disabled before AddOrUpdate runs.
        /// </summary>
        private void gbtnOK_Click(object sender, EventArgs e)
        {
            if (clsBase.CheckTextBoxIsNull(this.tbWeight, "体重不能为空"))
            {
                this.gbtnOK.Enabled = false;
                this.AddOrUpdate();
            }
        }

        /// <summary>
        /// Shared handler for the nine integer measurement boxes, attached in the constructor.
        /// </summary>
        private void TextBoxOnlyInterPlusNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            clsBase.TextBoxKeyPressNumberOnly(sender, e);
        }

        private SqlParameter GetDBImageParam(string strParamName)
        {
            return new SqlParameter(strParamName, SqlDbType.Image);
        }

        /// <summary>
        /// True only when the argument is a PictureBox whose Image is not null.
        /// </summary>
        private static bool GetPic(object pb)
        {
            PictureBox box = pb as PictureBox;
            return (box != null) && (box.Image != null);
        }

        /// <summary>
        /// Shows CaptureImageForm as a topmost modal dialog and disposes it afterwards. The result
        /// is copied out first, so true means the user confirmed with OK.
        /// </summary>
        private static bool OpenCapture(object pb)
        {
            DialogResult result = DialogResult.Cancel;
            using (CaptureImageForm form = new CaptureImageForm())
            {
                form.TopMost = true;
                result = form.ShowDialog();
            }
            return result == DialogResult.OK;
        }

        /// <summary>
        /// Runs the file dialog through RunMethodInSTAThread, since OpenFileDialog needs an STA
        /// thread. The second delegate receives the bool result and shows label21 only when true.
        /// Cancelling or choosing a missing file returns false and changes nothing.
        /// </summary>
        private void tsmiOpenFile1_Click(object sender, EventArgs e)
        {
            clsBase.RunMethodInSTAThread<bool>(delegate {
                OpenFileDialog dialog = new OpenFileDialog();
                if ((dialog.ShowDialog() != DialogResult.OK) || !File.Exists(dialog.FileName.Trim()))
                {
                    return false;
                }
                // m_bAheadEdit is set when there was no image or the current image is wider than
                // 140 pixels. Otherwise the flag keeps its previous value, even though the image
                // is still replaced below.
                if (this.pbAhead.Image != null)
                {
                    if (this.pbAhead.Image.Width > 140)
                    {
                        this.m_bAheadEdit = true;
                    }
                }
                else
                {
                    this.m_bAheadEdit = true;
                }
                // LoadCapImg receives the current image, the chosen path and six numbers. Its
                // return value replaces the picture box image.
                this.pbAhead.Image = clsBase.LoadCapImg(this.pbAhead.Image, dialog.FileName, 690, 0x1ff, 150, 0x123, 0x1ff, 0x8c);
                return true;
            }, bResult => {
                if (bResult)
                {
                    this.label21.Visible = true;
                }
            });
        }

        /// <summary>
        /// Side-photo version of tsmiOpenFile1_Click, using pbSide, m_bSideEdit and label22 with
        /// the same 140-pixel rule and the same LoadCapImg arguments.
        /// </summary>
        private void tsmiOpenFile2_Click(object sender, EventArgs e)
        {
            clsBase.RunMethodInSTAThread<bool>(delegate {
                OpenFileDialog dialog = new OpenFileDialog();
                if ((dialog.ShowDialog() != DialogResult.OK) || !File.Exists(dialog.FileName.Trim()))
                {
                    return false;
                }
                if (this.pbSide.Image != null)
                {
                    if (this.pbSide.Image.Width > 140)
                    {
                        this.m_bSideEdit = true;
                    }
                }
                else
                {
                    this.m_bSideEdit = true;
                }
                this.pbSide.Image = clsBase.LoadCapImg(this.pbSide.Image, dialog.FileName, 690, 0x1ff, 150, 0x123, 0x1ff, 0x8c);
                return true;
            }, bResult => {
                if (bResult)
                {
                    this.label22.Visible = true;
                }
            });
        }

        /// <summary>
        /// Back-photo version, using pbBehind, m_bBehindEdit and label20.
        /// </summary>
        private void tsmiOpenFile3_Click(object sender, EventArgs e)
        {
            clsBase.RunMethodInSTAThread<bool>(delegate {
                OpenFileDialog dialog = new OpenFileDialog();
                if ((dialog.ShowDialog() != DialogResult.OK) || !File.Exists(dialog.FileName.Trim()))
                {
                    return false;
                }
                if (this.pbBehind.Image != null)
                {
                    if (this.pbBehind.Image.Width > 140)
                    {
                        this.m_bBehindEdit = true;
                    }
                }
                else
                {
                    this.m_bBehindEdit = true;
                }
                this.pbBehind.Image = clsBase.LoadCapImg(this.pbBehind.Image, dialog.FileName, 690, 0x1ff, 150, 0x123, 0x1ff, 0x8c);
                return true;
            }, bResult => {
                if (bResult)
                {
                    this.label20.Visible = true;
                }
            });
        }

        /// <summary>
        /// The flag is set only when there is an image that does not equal the picAhead resource.
        /// Clearing an empty or placeholder box therefore does not force an update. The hidden
        /// marker makes AddOrUpdate store null when the flag is set.
        /// </summary>
        private void tsmiClearPhoto1_Click(object sender, EventArgs e)
        {
            if ((this.pbAhead.Image != null) && !this.pbAhead.Image.Equals(Resources.picAhead))
            {
                this.m_bAheadEdit = true;
            }
            this.label21.Visible = false;
            this.pbAhead.Image = (Image) Resources.ResourceManager.GetObject("picAhead");
        }

        /// <summary>
        /// Same clearing rule for the side photo, comparing against picSide and restoring it.
        /// </summary>
        private void tsmiClearPhoto2_Click(object sender, EventArgs e)
        {
            if ((this.pbSide.Image != null) && !this.pbSide.Image.Equals(Resources.picSide))
            {
                this.m_bSideEdit = true;
            }
            this.label22.Visible = false;
            this.pbSide.Image = (Image) Resources.ResourceManager.GetObject("picSide");
        }

        /// <summary>
        /// Same clearing rule for the back photo, comparing against picBehind and restoring it.
        /// </summary>
        private void tsmiClearPhoto3_Click(object sender, EventArgs e)
        {
            if ((this.pbBehind.Image != null) && !this.pbBehind.Image.Equals(Resources.picBehind))
            {
                this.m_bBehindEdit = true;
            }
            this.label20.Visible = false;
            this.pbBehind.Image = (Image) Resources.ResourceManager.GetObject("picBehind");
        }

        /// <summary>
        /// Camera version of tsmiOpenFile1_Click. OpenCapture must return true before anything
        /// changes, and LoadCapImg receives DescPic.Ahead instead of a file path, with the same
        /// 140-pixel flag rule.
        /// </summary>
        private void tsmiPhoto1_Click(object sender, EventArgs e)
        {
            clsBase.RunMethodInSTAThread<bool>(delegate {
                if (!OpenCapture(this.pbAhead))
                {
                    return false;
                }
                if (this.pbAhead.Image != null)
                {
                    if (this.pbAhead.Image.Width > 140)
                    {
                        this.m_bAheadEdit = true;
                    }
                }
                else
                {
                    this.m_bAheadEdit = true;
                }
                this.pbAhead.Image = clsBase.LoadCapImg(this.pbAhead.Image, DescPic.Ahead, 690, 0x1ff, 150, 0x123, 0x1ff, 0x8c);
                return true;
            }, bResult => {
                if (bResult)
                {
                    this.label21.Visible = true;
                }
            });
        }

        /// <summary>
        /// Camera capture for the side photo, following tsmiPhoto1_Click with pbSide, m_bSideEdit,
        /// DescPic.Side and label22.
        /// </summary>
        private void tsmiPhoto2_Click(object sender, EventArgs e)
        {
            clsBase.RunMethodInSTAThread<bool>(delegate {
                if (!OpenCapture(this.pbSide))
                {
                    return false;
                }
                if (this.pbSide.Image != null)
                {
                    if (this.pbSide.Image.Width > 140)
                    {
                        this.m_bSideEdit = true;
                    }
                }
                else
                {
                    this.m_bSideEdit = true;
                }
                this.pbSide.Image = clsBase.LoadCapImg(this.pbSide.Image, DescPic.Side, 690, 0x1ff, 150, 0x123, 0x1ff, 0x8c);
                return true;
            }, bResult => {
                if (bResult)
                {
                    this.label22.Visible = true;
                }
            });
        }

        /// <summary>
        /// Camera capture for the back photo, following tsmiPhoto1_Click with pbBehind,
        /// m_bBehindEdit, DescPic.Behind and label20.
        /// </summary>
        private void tsmiPhoto3_Click(object sender, EventArgs e)
        {
            clsBase.RunMethodInSTAThread<bool>(delegate {
                if (!OpenCapture(this.pbBehind))
                {
                    return false;
                }
                if (this.pbBehind.Image != null)
                {
                    if (this.pbBehind.Image.Width > 140)
                    {
                        this.m_bBehindEdit = true;
                    }
                }
                else
                {
                    this.m_bBehindEdit = true;
                }
                this.pbBehind.Image = clsBase.LoadCapImg(this.pbBehind.Image, DescPic.Behind, 690, 0x1ff, 150, 0x123, 0x1ff, 0x8c);
                return true;
            }, bResult => {
                if (bResult)
                {
                    this.label20.Visible = true;
                }
            });
        }

        private void tbRightArm_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container, which owns the three context menus, then the form's own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the borderless, key-previewing layout. Each picture box opens a file on Click and
        /// takes a photo on DoubleClick, and its context menu offers add, photo and clear for that
        /// view. label20 also opens the front-photo file dialog when clicked. The three picture
        /// boxes and label20 start hidden. Exit and Save skip validation, and Exit carries
        /// DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(RegimenSetForm));
            this.gbExit = new JY1Button();
            this.gbtnOK = new JY1Button();
            this.groupBox1 = new GroupBox();
            this.tbHeight = new TextBox();
            this.label10 = new Label();
            this.label12 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label9 = new Label();
            this.tbEgestionInfo = new TextBox();
            this.label6 = new Label();
            this.tbEatInfo = new TextBox();
            this.label5 = new Label();
            this.label19 = new Label();
            this.label18 = new Label();
            this.tbWidth2 = new TextBox();
            this.tbWidth3 = new TextBox();
            this.tbLeftLeg = new TextBox();
            this.tbRightLeg = new TextBox();
            this.tbLeftArm = new TextBox();
            this.tbRightArm = new TextBox();
            this.tbWidth1 = new TextBox();
            this.label20 = new Label();
            this.label17 = new Label();
            this.label16 = new Label();
            this.label15 = new Label();
            this.label14 = new Label();
            this.label13 = new Label();
            this.label7 = new Label();
            this.label1 = new Label();
            this.label8 = new Label();
            this.label21 = new Label();
            this.label22 = new Label();
            this.pbBehind = new PictureBox();
            this.pbSide = new PictureBox();
            this.pbAhead = new PictureBox();
            this.tbOtherInfo = new TextBox();
            this.cmsAhead = new ContextMenuStrip(this.components);
            this.tsmiOpenFilel = new ToolStripMenuItem();
            this.tsmiPhoto = new ToolStripMenuItem();
            this.tsmiClearPhoto = new ToolStripMenuItem();
            this.cmsSide = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.cmsBehind = new ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.toolStripMenuItem6 = new ToolStripMenuItem();
            this.label24 = new Label();
            this.label25 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.tbXYG = new TextBox();
            this.tbXT = new TextBox();
            this.tbWeight = new TextBox();
            this.label28 = new Label();
            this.label29 = new Label();
            this.label30 = new Label();
            this.groupBox2 = new GroupBox();
            this.tbPlan = new TextBox();
            this.groupBox3 = new GroupBox();
            this.tbEffect = new TextBox();
            this.label11 = new Label();
            this.tbXYD = new TextBox();
            this.label31 = new Label();
            this.groupBox4 = new GroupBox();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize) this.pbBehind).BeginInit();
            ((ISupportInitialize) this.pbSide).BeginInit();
            ((ISupportInitialize) this.pbAhead).BeginInit();
            this.cmsAhead.SuspendLayout();
            this.cmsSide.SuspendLayout();
            this.cmsBehind.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            base.SuspendLayout();
            this.gbExit.AccessibleName = "gbCancel";
            this.gbExit.BackColor = Color.Transparent;
            this.gbExit.CausesValidation = false;
            this.gbExit.DialogResult = DialogResult.Cancel;
            this.gbExit.Location = new Point(860, 0x292);
            this.gbExit.Margin = new Padding(0);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new Size(80, 0x20);
            this.gbExit.StayPress = false;
            this.gbExit.TabIndex = 6;
            this.gbExit.Text = "返回(ESC)";
            this.gbExit.TextAlign = ContentAlignment.MiddleCenter;
            this.gbExit.UseVisualStyleBackColor = true;
            this.gbExit.Click += new EventHandler(this.gbExit_Click);
            this.gbtnOK.AccessibleName = "gbOK";
            this.gbtnOK.BackColor = Color.Transparent;
            this.gbtnOK.CausesValidation = false;
            this.gbtnOK.Location = new Point(770, 0x292);
            this.gbtnOK.Margin = new Padding(0);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new Size(80, 0x20);
            this.gbtnOK.StayPress = false;
            this.gbtnOK.TabIndex = 5;
            this.gbtnOK.Text = "保存";
            this.gbtnOK.TextAlign = ContentAlignment.MiddleCenter;
            this.gbtnOK.UseVisualStyleBackColor = true;
            this.gbtnOK.Click += new EventHandler(this.gbtnOK_Click);
            this.groupBox1.Controls.Add(this.tbHeight);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tbEgestionInfo);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tbEatInfo);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.tbWidth2);
            this.groupBox1.Controls.Add(this.tbWidth3);
            this.groupBox1.Controls.Add(this.tbLeftLeg);
            this.groupBox1.Controls.Add(this.tbRightLeg);
            this.groupBox1.Controls.Add(this.tbLeftArm);
            this.groupBox1.Controls.Add(this.tbRightArm);
            this.groupBox1.Controls.Add(this.tbWidth1);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.pbBehind);
            this.groupBox1.Controls.Add(this.pbSide);
            this.groupBox1.Controls.Add(this.pbAhead);
            this.groupBox1.Controls.Add(this.tbOtherInfo);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.tbXYG);
            this.groupBox1.Controls.Add(this.tbXT);
            this.groupBox1.Controls.Add(this.tbWeight);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.ImeMode = ImeMode.Off;
            this.groupBox1.Location = new Point(4, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x363, 0x186);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.tbHeight.BackColor = Color.White;
            this.tbHeight.BorderStyle = BorderStyle.FixedSingle;
            this.tbHeight.ImeMode = ImeMode.Off;
            this.tbHeight.Location = new Point(0xb5, 0x16);
            this.tbHeight.Name = "tbHeight";
            this.tbHeight.Size = new Size(80, 0x16);
            this.tbHeight.TabIndex = 1;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(0x9d, 0x1a);
            this.label10.Name = "label10";
            this.label10.Size = new Size(17, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "cm";
            this.label12.AutoSize = true;
            this.label12.Location = new Point(20, 0x1a);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x2b, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "身  高：";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 0x2d);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x2b, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "身  围：";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x68, 0x2d);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x77, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "(上围：     下围：     臀围：     )";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x144, 0x2d);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x17, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "cm";
            this.label9.AutoSize = true;
            this.label9.Location = new Point(20, 0x40);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x2b, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "上  肢：";
            this.tbEgestionInfo.BackColor = Color.White;
            this.tbEgestionInfo.BorderStyle = BorderStyle.FixedSingle;
            this.tbEgestionInfo.ForeColor = Color.Black;
            this.tbEgestionInfo.ImeMode = ImeMode.Off;
            this.tbEgestionInfo.Location = new Point(0x20a, 0x13a);
            this.tbEgestionInfo.MaxLength = 40;
            this.tbEgestionInfo.Multiline = true;
            this.tbEgestionInfo.Name = "tbEgestionInfo";
            this.tbEgestionInfo.Size = new Size(260, 0x36);
            this.tbEgestionInfo.TabIndex = 0x1b;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0x1ea, 0x13f);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x1d, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "二便";
            this.tbEatInfo.BackColor = Color.White;
            this.tbEatInfo.BorderStyle = BorderStyle.FixedSingle;
            this.tbEatInfo.ForeColor = Color.Black;
            this.tbEatInfo.ImeMode = ImeMode.Off;
            this.tbEatInfo.Location = new Point(110, 0x13a);
            this.tbEatInfo.MaxLength = 40;
            this.tbEatInfo.Multiline = true;
            this.tbEatInfo.Name = "tbEatInfo";
            this.tbEatInfo.Size = new Size(260, 0x36);
            this.tbEatInfo.TabIndex = 0x1a;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(20, 0x13f);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x2b, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "饮食：";
            this.label19.AutoSize = true;
            this.label19.Location = new Point(0x2f0, 0x59);
            this.label19.Name = "label19";
            this.label19.Size = new Size(0x11, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "寸";
            this.label18.AutoSize = true;
            this.label18.Location = new Point(0x284, 0x59);
            this.label18.Name = "label18";
            this.label18.Size = new Size(0x11, 12);
            this.label18.TabIndex = 0;
            this.label18.Text = "寸";
            this.tbWidth2.BackColor = Color.White;
            this.tbWidth2.BorderStyle = BorderStyle.FixedSingle;
            this.tbWidth2.ImeMode = ImeMode.Off;
            this.tbWidth2.Location = new Point(0x207, 0x55);
            this.tbWidth2.MaxLength = 3;
            this.tbWidth2.Name = "tbWidth2";
            this.tbWidth2.Size = new Size(0x58, 0x16);
            this.tbWidth2.TabIndex = 3;
            this.tbWidth3.BackColor = Color.White;
            this.tbWidth3.BorderStyle = BorderStyle.FixedSingle;
            this.tbWidth3.ImeMode = ImeMode.Off;
            this.tbWidth3.Location = new Point(0x295, 0x55);
            this.tbWidth3.MaxLength = 3;
            this.tbWidth3.Name = "tbWidth3";
            this.tbWidth3.Size = new Size(0x58, 0x16);
            this.tbWidth3.TabIndex = 4;
            this.tbLeftLeg.BackColor = Color.White;
            this.tbLeftLeg.BorderStyle = BorderStyle.FixedSingle;
            this.tbLeftLeg.ImeMode = ImeMode.Off;
            this.tbLeftLeg.Location = new Point(0x141, 0x76);
            this.tbLeftLeg.MaxLength = 3;
            this.tbLeftLeg.Name = "tbLeftLeg";
            this.tbLeftLeg.Size = new Size(80, 0x16);
            this.tbLeftLeg.TabIndex = 6;
            this.tbRightLeg.BackColor = Color.White;
            this.tbRightLeg.BorderStyle = BorderStyle.FixedSingle;
            this.tbRightLeg.ImeMode = ImeMode.Off;
            this.tbRightLeg.Location = new Point(0xb5, 0x76);
            this.tbRightLeg.MaxLength = 3;
            this.tbRightLeg.Name = "tbRightLeg";
            this.tbRightLeg.Size = new Size(80, 0x16);
            this.tbRightLeg.TabIndex = 5;
            this.tbLeftArm.BackColor = Color.White;
            this.tbLeftArm.BorderStyle = BorderStyle.FixedSingle;
            this.tbLeftArm.ImeMode = ImeMode.Off;
            this.tbLeftArm.Location = new Point(0x141, 0x55);
            this.tbLeftArm.MaxLength = 3;
            this.tbLeftArm.Name = "tbLeftArm";
            this.tbLeftArm.Size = new Size(0x58, 0x16);
            this.tbLeftArm.TabIndex = 2;
            this.tbRightArm.BackColor = Color.White;
            this.tbRightArm.BorderStyle = BorderStyle.FixedSingle;
            this.tbRightArm.ImeMode = ImeMode.Off;
            this.tbRightArm.Location = new Point(0xb5, 0x55);
            this.tbRightArm.MaxLength = 3;
            this.tbRightArm.Name = "tbRightArm";
            this.tbRightArm.Size = new Size(0x58, 0x16);
            this.tbRightArm.TabIndex = 2;
            this.tbWidth1.BackColor = Color.White;
            this.tbWidth1.BorderStyle = BorderStyle.FixedSingle;
            this.tbWidth1.ImeMode = ImeMode.Off;
            this.tbWidth1.Location = new Point(0x160, 0x2a);
            this.tbWidth1.MaxLength = 3;
            this.tbWidth1.Name = "tbWidth1";
            this.tbWidth1.Size = new Size(0x25, 0x16);
            this.tbWidth1.TabIndex = 2;
            this.label20.BackColor = Color.FromArgb(0xdc, 0xdc, 220);
            this.label20.BorderStyle = BorderStyle.FixedSingle;
            this.label20.Location = new Point(0x1fc, 0x9b);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0x91, 0x81);
            this.label20.TabIndex = 12;
            this.label20.Visible = false;
            this.label20.Click += new EventHandler(this.tsmiOpenFile1_Click);
            this.label17.AutoSize = true;
            this.label17.Location = new Point(0x1b6, 0x59);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0x17, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "cm";
            this.label16.AutoSize = true;
            this.label16.Location = new Point(0x19c, 0x5f);
            this.label16.Name = "label16";
            this.label16.Size = new Size(11, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "(";
            this.label15.AutoSize = true;
            this.label15.Location = new Point(0x27a, 0x59);
            this.label15.Name = "label15";
            this.label15.Size = new Size(11, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "(";
            this.label14.AutoSize = true;
            this.label14.Location = new Point(610, 0x59);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x17, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "cm";
            this.label13.AutoSize = true;
            this.label13.Location = new Point(620, 0x2d);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x17, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "cm";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(20, 0x5c);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x2b, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "下  肢：";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x2c5, 0x7b);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x17, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "cm";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(0x1c2, 0x7b);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x17, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "cm";
            this.label21.AutoSize = true;
            this.label21.Location = new Point(0x2a9, 0x9f);
            this.label21.Name = "label21";
            this.label21.Size = new Size(0x13, 12);
            this.label21.TabIndex = 0;
            this.label21.Text = "正";
            this.label22.AutoSize = true;
            this.label22.Location = new Point(0x32b, 0x9f);
            this.label22.Name = "label22";
            this.label22.Size = new Size(0x13, 12);
            this.label22.TabIndex = 0;
            this.label22.Text = "侧";
            this.pbBehind.BackColor = Color.FromArgb(0xdc, 0xdc, 220);
            this.pbBehind.BorderStyle = BorderStyle.FixedSingle;
            this.pbBehind.ContextMenuStrip = this.cmsBehind;
            this.pbBehind.InitialImage = Resources.picBehind;
            this.pbBehind.Location = new Point(3, 0x9b);
            this.pbBehind.Name = "pbBehind";
            this.pbBehind.Size = new Size(0x97, 0x81);
            this.pbBehind.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbBehind.TabIndex = 2;
            this.pbBehind.TabStop = false;
            this.pbBehind.Visible = false;
            this.pbBehind.Click += new EventHandler(this.tsmiOpenFile3_Click);
            this.pbBehind.DoubleClick += new EventHandler(this.tsmiPhoto3_Click);
            this.pbSide.BackColor = Color.FromArgb(0xdc, 0xdc, 220);
            this.pbSide.BorderStyle = BorderStyle.FixedSingle;
            this.pbSide.ContextMenuStrip = this.cmsSide;
            this.pbSide.Location = new Point(0x16a, 0x9b);
            this.pbSide.Name = "pbSide";
            this.pbSide.Size = new Size(0x8d, 0x81);
            this.pbSide.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbSide.TabIndex = 10;
            this.pbSide.TabStop = false;
            this.pbSide.Visible = false;
            this.pbSide.Click += new EventHandler(this.tsmiOpenFile2_Click);
            this.pbSide.DoubleClick += new EventHandler(this.tsmiPhoto2_Click);
            this.pbAhead.BackColor = Color.FromArgb(0xdc, 0xdc, 220);
            this.pbAhead.BorderStyle = BorderStyle.FixedSingle;
            this.pbAhead.ContextMenuStrip = this.cmsAhead;
            this.pbAhead.Location = new Point(0xa6, 0x9b);
            this.pbAhead.Name = "pbAhead";
            this.pbAhead.Size = new Size(0x8e, 0x81);
            this.pbAhead.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbAhead.TabIndex = 8;
            this.pbAhead.TabStop = false;
            this.pbAhead.Visible = false;
            this.pbAhead.Click += new EventHandler(this.tsmiOpenFile1_Click);
            this.pbAhead.DoubleClick += new EventHandler(this.tsmiPhoto1_Click);
            this.tbOtherInfo.BackColor = Color.White;
            this.tbOtherInfo.BorderStyle = BorderStyle.FixedSingle;
            this.tbOtherInfo.ForeColor = Color.Black;
            this.tbOtherInfo.ImeMode = ImeMode.Off;
            this.tbOtherInfo.Location = new Point(110, 0x172);
            this.tbOtherInfo.MaxLength = 20;
            this.tbOtherInfo.Multiline = true;
            this.tbOtherInfo.Name = "tbOtherInfo";
            this.tbOtherInfo.Size = new Size(0x2c0, 0x13);
            this.tbOtherInfo.TabIndex = 0x1c;
            this.cmsAhead.Items.AddRange(new ToolStripItem[] { this.tsmiOpenFilel, this.tsmiPhoto, this.tsmiClearPhoto });
            this.cmsAhead.Name = "contextMenuStrip1";
            this.cmsAhead.Size = new Size(0x81, 70);
            this.tsmiOpenFilel.Name = "tsmiOpenFilel";
            this.tsmiOpenFilel.Size = new Size(0x80, 0x16);
            this.tsmiOpenFilel.Text = "添加(&A)";
            this.tsmiOpenFilel.Click += new EventHandler(this.tsmiOpenFile1_Click);
            this.tsmiPhoto.Name = "tsmiPhoto";
            this.tsmiPhoto.Size = new Size(0x80, 0x16);
            this.tsmiPhoto.Text = "拍照(&D)";
            this.tsmiPhoto.Click += new EventHandler(this.tsmiPhoto1_Click);
            this.tsmiClearPhoto.Name = "tsmiClearPhoto";
            this.tsmiClearPhoto.Size = new Size(0x80, 0x16);
            this.tsmiClearPhoto.Text = "清除(&C)";
            this.tsmiClearPhoto.Click += new EventHandler(this.tsmiClearPhoto1_Click);
            this.cmsSide.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3 });
            this.cmsSide.Name = "cmsSide";
            this.cmsSide.Size = new Size(0x81, 70);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(0x80, 0x16);
            this.toolStripMenuItem1.Text = "添加(&A)";
            this.toolStripMenuItem1.Click += new EventHandler(this.tsmiOpenFile2_Click);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(0x80, 0x16);
            this.toolStripMenuItem2.Text = "拍照(&D)";
            this.toolStripMenuItem2.Click += new EventHandler(this.tsmiPhoto2_Click);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(0x80, 0x16);
            this.toolStripMenuItem3.Text = "清除(&C)";
            this.toolStripMenuItem3.Click += new EventHandler(this.tsmiClearPhoto2_Click);
            this.cmsBehind.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem4, this.toolStripMenuItem5, this.toolStripMenuItem6 });
            this.cmsBehind.Name = "cmsBehind";
            this.cmsBehind.Size = new Size(0x81, 70);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new Size(0x80, 0x16);
            this.toolStripMenuItem4.Text = "添加(&A)";
            this.toolStripMenuItem4.Click += new EventHandler(this.tsmiOpenFile3_Click);
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new Size(0x80, 0x16);
            this.toolStripMenuItem5.Text = "拍照(&D)";
            this.toolStripMenuItem5.Click += new EventHandler(this.tsmiPhoto3_Click);
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new Size(0x80, 0x16);
            this.toolStripMenuItem6.Text = "清除(&C)";
            this.toolStripMenuItem6.Click += new EventHandler(this.tsmiClearPhoto3_Click);
            this.label24.AutoSize = true;
            this.label24.Location = new Point(0x133, 0x77);
            this.label24.Name = "label24";
            this.label24.Size = new Size(10, 12);
            this.label24.TabIndex = 0;
            this.label24.Text = ")";
            this.label25.AutoSize = true;
            this.label25.Location = new Point(0x2b2, 120);
            this.label25.Name = "label25";
            this.label25.Size = new Size(10, 12);
            this.label25.TabIndex = 0;
            this.label25.Text = ")";
            this.label26.AutoSize = true;
            this.label26.Location = new Point(0x1ae, 0x77);
            this.label26.Name = "label26";
            this.label26.Size = new Size(10, 12);
            this.label26.TabIndex = 0;
            this.label26.Text = ")";
            this.label27.AutoSize = true;
            this.label27.Location = new Point(0x23e, 0x77);
            this.label27.Name = "label27";
            this.label27.Size = new Size(11, 12);
            this.label27.TabIndex = 0;
            this.label27.Text = "(";
            this.tbXYG.BackColor = Color.White;
            this.tbXYG.BorderStyle = BorderStyle.FixedSingle;
            this.tbXYG.ImeMode = ImeMode.Off;
            this.tbXYG.Location = new Point(0x25a, 0x122);
            this.tbXYG.MaxLength = 3;
            this.tbXYG.Name = "tbXYG";
            this.tbXYG.Size = new Size(0x42, 0x16);
            this.tbXYG.TabIndex = 0x1a;
            this.tbXT.BackColor = Color.White;
            this.tbXT.BorderStyle = BorderStyle.FixedSingle;
            this.tbXT.ImeMode = ImeMode.Off;
            this.tbXT.Location = new Point(0x15e, 0x122);
            this.tbXT.MaxLength = 3;
            this.tbXT.Name = "tbXT";
            this.tbXT.Size = new Size(0x42, 0x16);
            this.tbXT.TabIndex = 0x19;
            this.tbWeight.BackColor = Color.White;
            this.tbWeight.BorderStyle = BorderStyle.FixedSingle;
            this.tbWeight.ImeMode = ImeMode.Off;
            this.tbWeight.Location = new Point(0x181, 0x16);
            this.tbWeight.MaxLength = 3;
            this.tbWeight.Name = "tbWeight";
            this.tbWeight.Size = new Size(0x42, 0x16);
            this.tbWeight.TabIndex = 0;
            this.label28.AutoSize = true;
            this.label28.Location = new Point(0x14a, 0x1a);
            this.label28.Name = "label28";
            this.label28.Size = new Size(0x29, 12);
            this.label28.TabIndex = 0;
            this.label28.Text = "体    重：";
            this.label29.AutoSize = true;
            this.label29.Location = new Point(0x102, 0x126);
            this.label29.Name = "label29";
            this.label29.Size = new Size(0x17, 12);
            this.label29.TabIndex = 0;
            this.label29.Text = "HB";
            this.label30.AutoSize = true;
            this.label30.Location = new Point(20, 0x126);
            this.label30.Name = "label30";
            this.label30.Size = new Size(0x2b, 12);
            this.label30.TabIndex = 0;
            this.label30.Text = "特    查：";
            this.groupBox2.Controls.Add(this.tbPlan);
            this.groupBox2.ImeMode = ImeMode.Off;
            this.groupBox2.Location = new Point(4, 0x1ae);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x171, 220);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.tbPlan.BackColor = Color.White;
            this.tbPlan.BorderStyle = BorderStyle.FixedSingle;
            this.tbPlan.ForeColor = Color.Black;
            this.tbPlan.ImeMode = ImeMode.Off;
            this.tbPlan.Location = new Point(0x18, 20);
            this.tbPlan.MaxLength = 500;
            this.tbPlan.Multiline = true;
            this.tbPlan.Name = "tbPlan";
            this.tbPlan.ScrollBars = ScrollBars.Vertical;
            this.tbPlan.Size = new Size(0x14a, 190);
            this.tbPlan.TabIndex = 2;
            this.groupBox3.Controls.Add(this.tbEffect);
            this.groupBox3.ImeMode = ImeMode.Off;
            this.groupBox3.Location = new Point(0x176, 0x1ae);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x174, 220);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.tbEffect.BackColor = Color.White;
            this.tbEffect.BorderStyle = BorderStyle.FixedSingle;
            this.tbEffect.ForeColor = Color.Black;
            this.tbEffect.ImeMode = ImeMode.Off;
            this.tbEffect.Location = new Point(0x15, 20);
            this.tbEffect.MaxLength = 500;
            this.tbEffect.Multiline = true;
            this.tbEffect.Name = "tbEffect";
            this.tbEffect.ScrollBars = ScrollBars.Vertical;
            this.tbEffect.Size = new Size(0x14a, 190);
            this.tbEffect.TabIndex = 3;
            this.label11.AutoSize = true;
            this.label11.Location = new Point(0x17f, 12);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x17, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "HB";
            this.tbXYD.BackColor = Color.White;
            this.tbXYD.BorderStyle = BorderStyle.FixedSingle;
            this.tbXYD.ImeMode = ImeMode.Off;
            this.tbXYD.Location = new Point(0x227, 8);
            this.tbXYD.MaxLength = 3;
            this.tbXYD.Name = "tbXYD";
            this.tbXYD.Size = new Size(0x42, 0x16);
            this.tbXYD.TabIndex = 1;
            this.label31.AutoSize = true;
            this.label31.Location = new Point(0xab, 12);
            this.label31.Name = "label31";
            this.label31.RightToLeft = RightToLeft.Yes;
            this.label31.Size = new Size(0xb5, 12);
            this.label31.TabIndex = 0;
            this.label31.Text = "氧饱和度：";
            this.label31.TextAlign = ContentAlignment.MiddleRight;
            this.groupBox4.Controls.Add(this.tbXYD);
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.ImeMode = ImeMode.Off;
            this.groupBox4.Location = new Point(4, 0x18d);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(0x363, 30);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3b1, 0x2b8);
            base.Controls.Add(this.gbExit);
            base.Controls.Add(this.gbtnOK);
            base.Controls.Add(this.groupBox4);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "RegimenSetForm";
            this.Text = "治疗方案";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize) this.pbBehind).EndInit();
            ((ISupportInitialize) this.pbSide).EndInit();
            ((ISupportInitialize) this.pbAhead).EndInit();
            this.cmsAhead.ResumeLayout(false);
            this.cmsSide.ResumeLayout(false);
            this.cmsBehind.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
