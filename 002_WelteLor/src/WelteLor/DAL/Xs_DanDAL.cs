/*
 * Answers two sales-reminder questions from jxc_dan without changing data: how many TLT documents
 * still need attention, as one count, and which pending SHT or SHD document of the current form
 * user is the oldest.
 */
using System.Linq;
using Dapper;
using System.Data;
using WelteLor.DTO;

namespace WelteLor.DAL
{
    public class Xs_DanDAL : BaseDAL, IXs_DanDAL, IDALOpenConn
    {
        protected override string TableName
        {
            get { return null; }
        }


        #region 提醒处理单
        public int GetRemindCountUnClear()
        {
            using (var conn = helper.OpenConnection())
            {
                // The result is y2's count alone. y1 and y2 are single-row aggregates joined on
                // 1=1, so exactly one row comes back. (flag is read as a.flag: jxc_dm, joined here,
                // has a FLAG column too, which makes a bare flag ambiguous on any server.) y2 counts TLT documents with flag V dated no
                // later than now, across windows of 3, 60, 90 and 360 days with extra month, day
                // and year tests. UNION ALL keeps duplicates, so a document meeting several
                // windows, such as one dated today, is counted once per window.
                string strSql = @"
                    select isnull(y2.no_gys, 0) cnt from (
                        select count(x.dno) no_gys from (
						    select 'WGT' as type,dno,date,shipping_no as code,a.user_id,order_no as memo1,cus_code as unit, 
                                    qty, qty_pack 
                            from Jxc_Dan a where a.flag ='V' and a.type ='WGT' and isnull(a.sign_date,'')='' and zsc_code='V' and wm_code != 'V'
                            and a.date between '2015-07-11' and '2017-07-11'
						    union all
						    select a.type,dno,date,a.code,user_id,memo as memo1,gys_code as unit,qty as qty,'0' qty_pack 
                        from jxc_dan a left join (select top 1 iso_code from sysiso)b on 1=1 
						    left join jxc_dm on a.code=jxc_dm.code
						    where (a.flag='V' and (a.type in('TLT') and isnull(a.sign_date,'')=''))
                    ) x
                    ) y1 left join (select count(x.dno) no_gys from (

						    select dno,date,shipping_no as code,a.user_id,order_no as memo1,cus_code as unit, 
                            qty, qty_pack 
                            from Jxc_Dan a left join (select top 1 iso_code from sysiso)b on 1=1 
                            left join jxc_dm on a.code=jxc_dm.code
				            where (a.flag='V' and (a.type in('TLT')))
						    and convert(datetime,a.date)<=convert(datetime,getdate())
						    and DATEDIFF(DAY,a.date,GETDATE())<=3
						    and DATEDIFF(DAY,GETDATE(),a.date)<=0
						    union all

						    select dno,date,shipping_no as code,a.user_id,order_no as memo1,cus_code as unit, 
                            qty, qty_pack 
                            from Jxc_Dan a left join (select top 1 iso_code from sysiso)b on 1=1 
                            left join jxc_dm on a.code=jxc_dm.code
				            where (a.flag='V' and (a.type in('TLT')))
						    and convert(datetime,a.date)<=convert(datetime,getdate())
						    and DATEDIFF(DAY,a.date,GETDATE())<=60
						    and DATEDIFF(DAY,GETDATE(),a.date)<=60
						    and month(a.date)<=month(GETDATE())+2
						    and month(GETDATE())-2<=convert(datetime,a.date)
						    and day(a.date)>=day(GETDATE())

						    union all
						    select dno,date,shipping_no as code,a.user_id,order_no as memo1,cus_code as unit, 
                            qty, qty_pack 
                            from Jxc_Dan a left join (select top 1 iso_code from sysiso)b on 1=1 
                            left join jxc_dm on a.code=jxc_dm.code
				            where (a.flag='V' and (a.type in('TLT')))
						    and convert(datetime,a.date)<=convert(datetime,getdate())
						    and DATEDIFF(DAY,a.date,GETDATE())<=90
						    and DATEDIFF(DAY,GETDATE(),a.date)<=90
						    and month(a.date)<=month(GETDATE())+3
						    and month(GETDATE())-3<=convert(datetime,a.date)
						    and day(a.date)>=day(GETDATE())
						    and year(a.date)=year(GETDATE())

						    union all
						    --年度
						    select	dno,date,shipping_no as code,a.user_id,order_no as memo1,cus_code as unit, 
                            qty, qty_pack 
                            from Jxc_Dan a left join (select top 1 iso_code from sysiso)b on 1=1 
                            left join jxc_dm on a.code=jxc_dm.code
				            where (a.flag='V' and (a.type in('TLT')))
						    and convert(datetime,a.date)<=convert(datetime,getdate())
						    and DATEDIFF(DAY,a.date,GETDATE())<=360
						    and DATEDIFF(DAY,GETDATE(),a.date)<=360
						    and month(a.date)<=month(GETDATE())+12
						    and month(GETDATE())-12<=convert(datetime,a.date)
						    and day(a.date)>=day(GETDATE())
                    ) x
                ) y2 on 1=1
            ";

                // The single count column maps to int; FirstOrDefault would give 0 if no row came
                // back.
                return conn.Query<int>(strSql).FirstOrDefault();
            }
        }

        /// <summary>
        /// Returns the number of the oldest SHT or SHD document with flag V whose sh_flag is empty
        /// or N and whose lower-cased user_id equals LoginUserInfo.FormUser. A connection passed in
        /// is used as is and left open for the caller; otherwise one is opened and disposed here.
        /// </summary>
        public string GetHandDnoNoNearest(IDbConnection conn = null)
        {
            string result = string.Empty;

            var strWhere = " ";

            // {0} is filled with strWhere, a single space, so the placeholder adds no condition;
            // only the column side of the user comparison is lower-cased.
            string STR = @"SELECT  dno
                        FROM jxc_dan
                        WHERE  ISNULL(flag,'') = 'V'  
                        and type in ('SHT','SHD') AND (isnull(sh_flag,'') ='' or isnull(sh_flag,'') ='N') AND  LOWER(user_id) = @user {0}  
                        ORDER BY date";

            if (conn != null)
            {
                return conn.Query<string>(string.Format(STR, strWhere), new { user = LoginUserInfo.FormUser }).FirstOrDefault();
            }

            using (var myconn = helper.OpenConnection(true))
            {
                // FirstOrDefault on strings gives null when nothing matches, replacing the
                // string.Empty that result started with.
                result = myconn.Query<string>(string.Format(STR, strWhere), new { user = LoginUserInfo.FormUser }).FirstOrDefault(); ;
            }
            return result;
        }
        #endregion

        /// <summary>
        /// The documents that GetRemindCountUnClear counts, one row each: TLT documents with flag
        /// V dated no later than now, either within the last 3 days or within 360 days on a day
        /// of the month not before today's (its 60- and 90-day windows lie inside the 360-day
        /// one), newest first.
        /// </summary>
        public DataTable GetRemindListUnClear()
        {
            string strSql = @"select a.dno, a.date, a.shipping_no as code, a.user_id, a.order_no as memo1,
                    a.cus_code as unit, a.qty, a.qty_pack
                from jxc_dan a
                where a.flag = @flag and a.type = @type and a.date <= getdate()
                and (DATEDIFF(DAY, a.date, GETDATE()) <= 3
                     or (DATEDIFF(DAY, a.date, GETDATE()) <= 360 and day(a.date) >= day(GETDATE())))
                order by a.date desc";
            DataTable dt = new DataTable("UnClear");
            using (var conn = helper.OpenConnection())
            {
                dt.Load(conn.ExecuteReader(strSql, new { flag = "V", type = "TLT" }));
            }
            return dt;
        }
    }
}
