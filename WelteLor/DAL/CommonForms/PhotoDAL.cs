/*
 * A member's photo, kept in his Base_kh row (PHOTO, the picture's bytes; NULL for none).
 */
using System.Linq;
using Dapper;
using WelteLor.BLL.CommonForms;

namespace WelteLor.DAL.CommonForms
{
    public class PhotoDAL : BaseDAL, IPhotoBLL
    {
        protected override string TableName
        {
            get { return "Base_kh"; }
        }

        public byte[] GetPhoto(string id)
        {
            return conn.Query<byte[]>("SELECT PHOTO FROM Base_kh WHERE ID = @id", new { id }).FirstOrDefault();
        }

        public bool SavePhoto(string id, byte[] photo)
        {
            return conn.Execute("UPDATE Base_kh SET PHOTO = @photo WHERE ID = @id", new { photo, id }) > 0;
        }
    }
}
