/*
 * Where the room forms send what they save: SocketAccess.AddOrUpdate takes a record serialized by
 * SysConvert.ObjectToBytes under the key of its kind (the rooms' and the beds' keys below), and
 * UpdateRoom / UpdateRoomBed take the record itself. Each writes the record to the database and
 * answers whether it was saved; a kind it does not know is not saved.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using WelteLor.DAL;

namespace QualeTra
{
    /// <summary>
    /// 数据保存通道
    /// </summary>
    public class PubClientWinSocket
    {
        private const string RoomKey = "D5E54CB2-F8E9-4DBF-9F39-70F73B47CD3F";
        private const string RoomBedKey = "450D4BA1-8518-44A8-9F17-8BEB814FD064";

        private static readonly PubClientWinSocket m_access = new PubClientWinSocket();

        public static PubClientWinSocket SocketAccess
        {
            get { return m_access; }
        }

        /// <summary>
        /// 新增或修改一条记录
        /// </summary>
        /// <param name="strKey">记录种类</param>
        /// <param name="data">SysConvert.ObjectToBytes 序列化的记录</param>
        public bool AddOrUpdate(string strKey, byte[] data)
        {
            switch (strKey)
            {
                case RoomKey:
                    return UpdateRoom((ZY_Room)SysConvert.BytesToObject(data));
                case RoomBedKey:
                    return UpdateRoomBed((ZY_RoomBed)SysConvert.BytesToObject(data));
                default:
                    return false;
            }
        }

        public bool UpdateRoom(ZY_Room info)
        {
            return new ZY_RoomDAL().SaveRoom(info.ROOMID, info.NAME);
        }

        public bool UpdateRoomBed(ZY_RoomBed info)
        {
            return new ZY_RoomDAL().SaveBed(info.ROOMBEDID, info.NAME, info.ROOM_ID);
        }
    }

    /// <summary>
    /// 对象与字节的转换
    /// </summary>
    public static class SysConvert
    {
        public static byte[] ObjectToBytes(object obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        public static object BytesToObject(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
            {
                return new BinaryFormatter().Deserialize(ms);
            }
        }
    }
}
