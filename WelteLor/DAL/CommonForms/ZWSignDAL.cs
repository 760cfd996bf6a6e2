/*
 * Stored fingerprint signatures (FINGER_SIGN: the signer's number, the sign type and the template
 * text the reader gave). ZWSignDAL finds whose signature a template is; ZWSetDAL enrols one. The
 * match is on the stored text: finding a finger among similar captures is the reader's work.
 */
using System.Linq;
using Dapper;
using WelteLor.BLL.CommonForms;

namespace WelteLor.DAL.CommonForms
{
    public class ZWSignDAL : BaseDAL, IZWSignBLL
    {
        protected override string TableName
        {
            get { return "FINGER_SIGN"; }
        }

        public string QuerySignOut(string template)
        {
            if (string.IsNullOrEmpty(template)) return "";
            return conn.Query<string>("SELECT SIGN_ID FROM FINGER_SIGN WHERE TEMPLATE = @template", new { template }).FirstOrDefault() ?? "";
        }
    }

    public class ZWSetDAL : BaseDAL, IZWSetBLL
    {
        protected override string TableName
        {
            get { return "FINGER_SIGN"; }
        }

        public int RegFinger(string id, int signType, string template)
        {
            if (string.IsNullOrEmpty(id) || string.IsNullOrEmpty(template)) return -1;
            if (conn.ExecuteScalar<int>("SELECT COUNT(*) FROM FINGER_SIGN WHERE TEMPLATE = @template", new { template }) > 0) return -2;
            return conn.Execute("INSERT INTO FINGER_SIGN (SIGN_ID, SIGN_TYPE, TEMPLATE, MODIFY_DATE) VALUES (@id, @signType, @template, @ModifyDate)",
                new { id, signType, template, ModifyDate }) > 0 ? 1 : -1;
        }
    }
}
