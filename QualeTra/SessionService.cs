/*
 * The session's cache of the store's rooms and beds, which the room forms (RoomSetForm,
 * RoomBedSetForm) look names up in and add to once a save is accepted. It is read from the
 * database the first time it is used and again after Reload.
 */
using System;
using System.Collections.Generic;
using WelteLor.DAL;

namespace QualeTra
{
    /// <summary>
    /// 包厢
    /// </summary>
    [Serializable]
    public class ZY_Room
    {
        public string ROOMID { get; set; }
        public string NAME { get; set; }
    }

    /// <summary>
    /// 包厢床位
    /// </summary>
    [Serializable]
    public class ZY_RoomBed
    {
        public string ROOMBEDID { get; set; }
        public string NAME { get; set; }
        public string ROOM_ID { get; set; }
    }

    /// <summary>
    /// 会话数据
    /// </summary>
    public class SessionService
    {
        private static SessionService m_session;

        /// <summary>
        /// 当前会话(首次使用时从数据库读取)
        /// </summary>
        public static SessionService Session
        {
            get
            {
                if (m_session == null) Reload();
                return m_session;
            }
        }

        /// <summary>
        /// 重新读取包厢与床位
        /// </summary>
        public static void Reload()
        {
            ZY_RoomDAL dal = new ZY_RoomDAL();
            SessionService session = new SessionService();
            foreach (dynamic r in dal.GetRooms())
                session.ZY_Room.Add(new ZY_Room { ROOMID = r.ROOMID, NAME = r.NAME });
            foreach (dynamic b in dal.GetBeds())
                session.ZY_RoomBed.Add(new ZY_RoomBed { ROOMBEDID = b.ROOMBEDID, NAME = b.NAME, ROOM_ID = b.ROOM_ID });
            m_session = session;
        }

        public List<ZY_Room> ZY_Room { get; } = new List<ZY_Room>();

        public List<ZY_RoomBed> ZY_RoomBed { get; } = new List<ZY_RoomBed>();
    }
}
