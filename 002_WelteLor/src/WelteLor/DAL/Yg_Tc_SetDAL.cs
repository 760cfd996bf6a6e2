/*
 * Soft-deletes every Yg_Tc_Set row of one commission id by setting TF_DEL to T, with the table
 * name from TableName formatted into the statement; rows already deleted are matched again.
 */
using Dapper;
using WelteLor.DTO;


namespace WelteLor.DAL
{
    public class Yg_Tc_SetDAL : BaseDAL, IYg_Tc_SetDAL
    {
        protected override string TableName
        {
            get { return "Yg_Tc_Set"; }
        }

        public void DeleteForCardType(string cardTypeID)
        {
            const string sql = @"UPDATE {0} SET TF_DEL='T' WHERE TC_ID=@cardTypeID";
            conn.Execute(string.Format(sql, this.TableName), new { cardTypeID });
        }
    }
}
