/*
 * Changes a member card's type through a stored procedure and returns its STATE output, or SUCCESS
 * when the procedure leaves STATE null. A caller can pass its own database wrapper and transaction
 * so the change joins a larger unit of work; otherwise a membership database is created here.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace QualeTra.BLL
{
   internal class Membership
   {
      /// <summary>
      /// 换医保卡或者就诊卡类型
      /// </summary>
      public static string ChangeCardType(Object arg, Base.wdb db = null, DbTransaction trans = null)
      {
         // The argument must be a ChangeCardTypeArg; any other type makes this cast throw.
         ChangeCardTypeArg a = (ChangeCardTypeArg)arg;
         string state = "SUCCESS";
         if (db == null)
         {
            db = Base.DbConfig.CreateMemmbershipDb();
         }
         DbCommand cmd = db.getCommand("BL.Membership.ChangeCardType");
         cmd.CommandType = CommandType.StoredProcedure;

         // Null fields are sent as database NULL.
         cmd.Parameters.Add("CardID", SqlDbType.UniqueIdentifier, 18).Value = a.CardID ?? DBNull.Value;
         cmd.Parameters.Add("CardTypeID", SqlDbType.NVarChar, 18).Value = a.CardTypeID ?? DBNull.Value;
         cmd.Parameters.Add("CardNo", SqlDbType.NVarChar, 20).Value = a.CardNo ?? DBNull.Value;
         cmd.Parameters.Add("SM", SqlDbType.NVarChar, 100).Value = a.SM ?? DBNull.Value;
         cmd.Parameters.Add("OPT", SqlDbType.NVarChar, 18).Value = a.OPT ?? DBNull.Value;
         cmd.Parameters.Add("LSNO", SqlDbType.NVarChar, 18).Value = a.LSNO ?? DBNull.Value;
         cmd.Parameters.Add("STATE", SqlDbType.NVarChar, 50).Direction = ParameterDirection.Output;

         if (trans != null)
         {
            // Enlists the command in the caller's transaction, which the caller commits or rolls
            // back.
            cmd.Transaction = trans;
         }
         cmd.ExecuteNonQuery();
         if (cmd.Parameters["STATE"].Value != DBNull.Value)
         {
            state = Convert.ToString(cmd.Parameters["STATE"].Value);
         }
         return state;
      }

      public class ChangeCardTypeArg
      {
         public object CardID;
         public object CardNo;
         public object CardTypeID;
         public object SM;
         public object OPT;
         public object UFD;
         public object LSNO;
      }

   }
}
