/*
 * Dialog that adds, renames or views one ward room, its mode fixed by the edit type given to the
 * constructor. DataInit sets the title, the button caption and whether the name can be edited from
 * that mode, and when updating it loads the name of the cached room with the given ID. The OK
 * button saves through AddOrUpdate, or in view mode opens the bed dialog for this room.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WelteLor.Common;

namespace QualeTra.Forms
{
    /// <summary>
    /// 房间设置
    /// </summary>
    public partial class RoomSetForm : Form
    {
        /// <summary>
        /// DataInit and both button handlers read this, so it is set before InitializeComponent and
        /// DataInit run.
        /// </summary>
        private EditTypeEnum m_eEditType;
        /// <summary>
        /// Room ID used for the update lookup and for the bed dialog in view mode; new rooms get a
        /// fresh GUID instead.
        /// </summary>
        private string m_strID;

        /// <summary>
        /// 构造函数
        /// </summary>
        public RoomSetForm(EditTypeEnum eEditType, string strID)
        {
            m_eEditType = eEditType;
            m_strID = strID;
            InitializeComponent();         
            DataInit();
        }

        /// <summary>
        /// 数据初始化
        /// </summary>
        private void DataInit()
        {
            if (m_eEditType == EditTypeEnum.eAdd)
            {
                this.Text = "添加";
            }
            else if (m_eEditType == EditTypeEnum.eUpdate)
            {
                this.Text = "修改";
                ZY_Room info = SessionService.Session.ZY_Room.FirstOrDefault(o => o.ROOMID == m_strID);
                this.tbName.Text = info.NAME;
            }
            else if (m_eEditType == EditTypeEnum.eView)
            {
                this.Text = "查看";
            }
            else
            {
                this.Close();
            }

            // View mode locks the name group and relabels OK as the way into this room's beds,
            // matching the branch in gbtnOK_Click.
            if (m_eEditType == EditTypeEnum.eView)
            {
                this.gbInfo.Enabled = false;
                this.gbtnOK.Text = "房床";
            }
            else
            {
                this.gbInfo.Enabled = true;
                this.gbtnOK.Text = "保存";
            }
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            if (this.m_eEditType != EditTypeEnum.eView)
            {
                AddOrUpdate();
            }
            else
            {
                // The bed ID is empty because the bed dialog only needs the room ID to show the
                // room name.
                using (RoomBedSetForm frm = new RoomBedSetForm(EditTypeEnum.eView, "", m_strID))
                {
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 添加或修改
        /// </summary>
        private void AddOrUpdate()
        {
            if (string.IsNullOrEmpty(tbName.Text))
            {
                PubFunc.ShowTipMessage("请输入房间名称！");
                return;
            }

            if (this.m_eEditType == EditTypeEnum.eAdd)
            {
                ZY_Room info = new ZY_Room();

                info.ROOMID = Guid.NewGuid().ToString(); 
                info.NAME = tbName.Text;

                // Names are compared by exact string equality over all cached rooms, so "A1" and
                // "a1" are both allowed.
                ZY_Room existInfo = SessionService.Session.ZY_Room.FirstOrDefault(o => o.NAME == info.NAME);
                if (existInfo != null)
                {
                    PubFunc.ShowInfoMessage("该名称已存在！");
                    return;
                }

                // The room is serialized and sent to the server first; it joins the session cache
                // only on a true result, so a failed save leaves the cache unchanged.
                if (PubClientWinSocket.SocketAccess.AddOrUpdate("D5E54CB2-F8E9-4DBF-9F39-70F73B47CD3F", SysConvert.ObjectToBytes(info)))
                {
                    SessionService.Session.ZY_Room.Add(info);

                    this.Close();
                }
                else
                {
                    PubFunc.ShowInfoMessage("操作失败！");
                }
            }
            else if (this.m_eEditType == EditTypeEnum.eUpdate)
            {
                ZY_Room info = SessionService.Session.ZY_Room.FirstOrDefault(o => o.ROOMID == m_strID);

                ZY_Room existInfo = SessionService.Session.ZY_Room.FirstOrDefault(o => o.NAME == tbName.Text && o.ROOMID != m_strID);
                if (existInfo != null)
                {
                    PubFunc.ShowInfoMessage("该名称已存在！");
                    return;
                }

                string strOldName = info.NAME;
                info.NAME = tbName.Text;

                if (PubClientWinSocket.SocketAccess.UpdateRoom(info))
                {
                    this.Close();
                }
                else
                {
                    info.NAME = strOldName;
                    PubFunc.ShowInfoMessage("操作失败！");
                }
            }
        }
    }
}
