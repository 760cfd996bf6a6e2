/*
 * Seeds the default rent commission ZJTC and its two settings with SQL Server MERGE statements.
 * They run on the inherited conn, inside the caller's transaction when one is given.
 */
using Dapper;
using System.Data;
using WelteLor.DTO;

namespace WelteLor.DAL
{
    public class Yg_Tc_CardDAL : BaseDAL, IYg_Tc_CardDAL
    {
        protected override string TableName
        {
            get { return null; }
        }

        public void AddDefaultCardTC(IDbTransaction trans = null)
        {
            // A soft-deleted row (TF_DEL T) never matches, so if only deleted ZJTC rows exist, a
            // new one is inserted. A match resets name and stamps the operator as system, while
            // new rows are stamped admin.
            const string sqlTC = @"MERGE
                    Yg_Tc t
                    USING (SELECT 'ZJTC' tc_id,'租金提成' name) s
                    ON (t.TF_DEL<>'T' AND t.tc_id=s.tc_id)   
                    WHEN MATCHED THEN
                     UPDATE SET name=s.name,
                                USER_ID_OPT='system',
                                DATET_OPT=convert(varchar,getdate(),20)
                    WHEN NOT MATCHED THEN
	                INSERT(TF_DEL,TF_UPD,TF_UPP,TF_PRINT,USER_ID_OPT,DATET_OPT,tc_id,name)
	                values ('V','V','V','V','admin',convert(varchar,getdate(),20),s.tc_id,s.name);";
            var result = this.conn.Execute(sqlTC, null, trans);


            // Runs after the Yg_Tc upsert. Matching settings keep their value, yj_rule and tc_rule
            // and only get a new operator and time, so user edits survive. Missing rows are added
            // with value 100: ZJTCSR with both rules 1 and ZJTCSL with both rules 0.
            const string sqlTCSetting = @"MERGE
                        Yg_Tc_Set t
                        USING (SELECT 'ZJTC' tc_id,'ZJTCSR' fl_code,'100' value,1 yj_rule,1 tc_rule UNION SELECT 'ZJTC' tc_id,'ZJTCSL' fl_code,'100' value,0 yj_rule,0 tc_rule) s
                        ON (t.TF_DEL<>'T' AND t.fl_code=s.fl_code AND t.tc_id=s.tc_id)   
                        WHEN MATCHED THEN
                         UPDATE SET USER_ID_OPT='system',
                                    DATET_OPT=convert(varchar,getdate(),20)
                        WHEN NOT MATCHED THEN
	                    INSERT(TF_DEL,TF_UPD,TF_UPP,TF_PRINT,USER_ID_OPT,DATET_OPT,tc_id,fl_code,value,yj_rule,tc_rule)
	                    values ('V','V','V','V','admin',convert(varchar,getdate(),20),s.tc_id,s.fl_code,s.value,s.yj_rule,s.tc_rule);";
            var resultSetting = this.conn.Execute(sqlTCSetting, null, trans);


        }
    }
}
