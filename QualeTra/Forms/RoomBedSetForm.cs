/*
 * Dialog that adds or renames one bed within a given room, or shows that room's name. DataInit
 * sets the title from the edit type, loads the cached bed's name when updating, and writes the
 * cached room's name into label2. AddOrUpdate rejects an empty name or one already used by another
 * bed in the same room, then saves through the server. A new bed enters the session cache only
 * after the server accepts it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WelteLor.Common;

namespace QualeTra.Forms
{
    /// <summary>
    /// 房间床位设置
    /// </summary>
    public partial class RoomBedSetForm : Form
    {
        private EditTypeEnum m_eEditType;
        /// <summary>
        /// Bed ID looked up in update mode; it is empty when the room dialog opens this form in
        /// view mode.
        /// </summary>
        private string m_strBedID;
        private string m_strRoomID;//房间ID用于显示中文名称

        /// <summary>
        /// 构造函数
        /// </summary>
        public RoomBedSetForm(EditTypeEnum eEditType, string strBedID, string strRoomID)
        {
            m_eEditType = eEditType;
            m_strBedID = strBedID;
            m_strRoomID = strRoomID;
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
                ZY_RoomBed info = SessionService.Session.ZY_RoomBed.FirstOrDefault(o => o.ROOMBEDID == m_strBedID);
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

            // This runs in every mode; if no cached room has this ID, label2 keeps its empty
            // designer text.
            ZY_Room roomInfo = SessionService.Session.ZY_Room.FirstOrDefault(o => o.ROOMID == m_strRoomID);
            if (roomInfo != null)
            {
                this.label2.Text = roomInfo.NAME;
            }
        }

        private void gbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            AddOrUpdate();
        }

        /// <summary>
        /// 添加或修改
        /// </summary>
        private void AddOrUpdate()
        {
            if (string.IsNullOrEmpty(tbName.Text))
            {
                PubFunc.ShowTipMessage("请输入床位名称！");
                return;
            }

            if (this.m_eEditType == EditTypeEnum.eAdd)
            {
                ZY_RoomBed info = new ZY_RoomBed();

                info.ROOMBEDID = Guid.NewGuid().ToString(); 
                info.NAME = tbName.Text;
                // The new bed is tied to the room this dialog was opened for.
                info.ROOM_ID = m_strRoomID;

                // Names need only be unique within one room: bed "1" can exist in two rooms, but a
                // second "1" in the same room is refused.
                ZY_RoomBed existInfo = SessionService.Session.ZY_RoomBed.FirstOrDefault(o => o.NAME == info.NAME && o.ROOM_ID == m_strRoomID);
                if (existInfo != null)
                {
                    PubFunc.ShowInfoMessage("该名称已存在！");
                    return;
                }

                if (PubClientWinSocket.SocketAccess.AddOrUpdate("450D4BA1-8518-44A8-9F17-8BEB814FD064", SysConvert.ObjectToBytes(info)))
                {
                    SessionService.Session.ZY_RoomBed.Add(info);
                    this.Close();
                }
                else
                {
                    PubFunc.ShowInfoMessage("操作失败！");
                }
            }
            else if (this.m_eEditType == EditTypeEnum.eUpdate)
            {
                ZY_RoomBed info = SessionService.Session.ZY_RoomBed.FirstOrDefault(o => o.ROOMBEDID == m_strBedID);
                string strOldName = info.NAME;
                string strOldRoomID = info.ROOM_ID;

                info.NAME = tbName.Text;
                info.ROOM_ID = m_strRoomID;

                // Excluding the bed's own ID lets an unchanged name save, so saving bed "1" as "1"
                // finds no other match.
                ZY_RoomBed existInfo = SessionService.Session.ZY_RoomBed.FirstOrDefault(o => o.NAME == info.NAME && o.ROOM_ID == m_strRoomID && o.ROOMBEDID != info.ROOMBEDID);
                if (existInfo != null)
                {
                    info.NAME = strOldName;
                    info.ROOM_ID = strOldRoomID;
                    PubFunc.ShowInfoMessage("该名称已存在！");
                    return;
                }

                // The dialog closes only when the update call returns true; a false result keeps
                // it open and shows an error.
                if (PubClientWinSocket.SocketAccess.UpdateRoomBed(info))
                {
                    this.Close();
                }
                else
                {
                    info.NAME = strOldName;
                    info.ROOM_ID = strOldRoomID;
                    PubFunc.ShowInfoMessage("操作失败！");
                }
            }
        }
    }
}
