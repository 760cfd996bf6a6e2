/*
 * The store's rooms (ZY_ROOM: ROOMID, NAME, UFD) and their beds (ZY_ROOMBED: ROOMBEDID, NAME,
 * ROOM_ID), read and saved as rows of name -> value.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;

namespace WelteLor.DAL
{
    /// <summary>
    /// 包厢与床位
    /// </summary>
    public class ZY_RoomDAL : BaseDAL
    {
        protected override string TableName
        {
            get { return "ZY_ROOM"; }
        }

        /// <summary>
        /// 当前门店的包厢(ROOMID, NAME)
        /// </summary>
        public IList<dynamic> GetRooms()
        {
            using (var c = helper.OpenConnection())
            {
                // ToList inside the using builds the whole list before the connection opened from
                // helper is disposed.
                return c.Query("SELECT ROOMID, NAME FROM ZY_ROOM WHERE UFD=@Ufd ORDER BY NAME", new { Ufd }).ToList();
            }
        }

        /// <summary>
        /// 当前门店包厢的床位(ROOMBEDID, NAME, ROOM_ID)
        /// </summary>
        public IList<dynamic> GetBeds()
        {
            using (var c = helper.OpenConnection())
            {
                // The store filter goes through the room: a bed whose ROOM_ID matches no room of
                // the current store is left out.
                return c.Query("SELECT b.ROOMBEDID, b.NAME, b.ROOM_ID FROM ZY_ROOMBED b INNER JOIN ZY_ROOM r ON r.ROOMID = b.ROOM_ID WHERE r.UFD=@Ufd ORDER BY b.NAME", new { Ufd }).ToList();
            }
        }

        /// <summary>
        /// 新增或修改包厢
        /// </summary>
        public bool SaveRoom(string roomId, string name)
        {
            using (var c = helper.OpenConnection())
            {
                // The existence check looks at ROOMID across all stores, so an ID already used
                // elsewhere is renamed there rather than inserted. The update reports success for
                // any row count of zero or more and keeps the room's UFD.
                if (c.ExecuteScalar<int>("SELECT COUNT(*) FROM ZY_ROOM WHERE ROOMID=@roomId", new { roomId }) > 0)
                    return c.Execute("UPDATE ZY_ROOM SET NAME=@name WHERE ROOMID=@roomId", new { roomId, name }) >= 0;
                // A new room goes to the current store, and the call succeeds only when exactly
                // one row is inserted.
                return c.Execute("INSERT INTO ZY_ROOM (ROOMID, NAME, UFD) VALUES (@roomId, @name, @Ufd)", new { roomId, name, Ufd }) == 1;
            }
        }

        /// <summary>
        /// 新增或修改床位
        /// </summary>
        public bool SaveBed(string bedId, string name, string roomId)
        {
            using (var c = helper.OpenConnection())
            {
                // Same check-then-update-or-insert by ROOMBEDID; the update can also move the bed
                // to another room by changing ROOM_ID.
                if (c.ExecuteScalar<int>("SELECT COUNT(*) FROM ZY_ROOMBED WHERE ROOMBEDID=@bedId", new { bedId }) > 0)
                    return c.Execute("UPDATE ZY_ROOMBED SET NAME=@name, ROOM_ID=@roomId WHERE ROOMBEDID=@bedId", new { bedId, name, roomId }) >= 0;
                return c.Execute("INSERT INTO ZY_ROOMBED (ROOMBEDID, NAME, ROOM_ID) VALUES (@bedId, @name, @roomId)", new { bedId, name, roomId }) == 1;
            }
        }
    }
}
