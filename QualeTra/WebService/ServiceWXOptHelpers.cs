/*
 * What ServiceWXOpt (the vendor's web service: WeChat members and bookings, vouchers) asks of the
 * program, written from its calls: the service's request and reply (BePrivate: the members and
 * bookings it hands down) and DalBase, which checks, inserts and updates a row of a table from an
 * object's public properties (one column a property, parameters for the values). The downloads go
 * to the views WX_MEMBER and WX_TIMEBOOK of schema.sql, over the members (Base_kh) and bookings
 * (KH_ORDER).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Dapper;
using WelteLor.DAL;

namespace QualeTra.WebService.BePrivate
{
    /// <summary>
    /// 服务请求：门店、机构、电脑
    /// </summary>
    public class BeReq
    {
        public string Community { get; set; }
        public string Dwsoft { get; set; }
        public string Machine { get; set; }
        public string MacAddress { get; set; }
    }

    /// <summary>
    /// 服务回答：微信会员与预约
    /// </summary>
    public class BeRep
    {
        public List<BeMemberRep> MemberReps { get; set; } = new List<BeMemberRep>();
        public List<BeBookRep> RepReps { get; set; } = new List<BeBookRep>();
    }

    public class BeMemberRep
    {
        public string MemberNo { get; set; }
        public string OpenID { get; set; }
    }

    public class BeBookRep
    {
        public string BookNo { get; set; }
        public DateTime EndTime { get; set; }
        public int IsUsed { get; set; }
    }
}

namespace QualeTra.WebService
{
    /// <summary>
    /// 按对象的属性读写一张表的行
    /// </summary>
    public static class DalBase
    {
        /// <summary>
        /// 是否有列 columns 等于 values 的行
        /// </summary>
        public static bool Check(string table, string[] columns, object[] values)
        {
            DynamicParameters param = new DynamicParameters();
            using (IDbConnection conn = new DALHelper().OpenConnection())
            {
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM " + table + " WHERE " + Where(columns, values, param), param) > 0;
            }
        }

        /// <summary>
        /// 插入一行：fields 的属性为列，data 的属性值为值
        /// </summary>
        public static bool Insert(string table, object data, object fields)
        {
            PropertyInfo[] props = fields.GetType().GetProperties();
            DynamicParameters param = new DynamicParameters();
            foreach (PropertyInfo p in props) param.Add("v_" + p.Name, data.GetType().GetProperty(p.Name).GetValue(data, null));
            string sql = "INSERT INTO " + table + " (" + string.Join(", ", props.Select(p => p.Name)) + ") VALUES ("
                + string.Join(", ", props.Select(p => "@v_" + p.Name)) + ")";
            return Execute(sql, param);
        }

        /// <summary>
        /// 修改列 columns 等于 values 的行：fields 的属性为列，data 的属性值为值
        /// </summary>
        public static bool Update(string table, object data, string[] columns, object[] values, object fields)
        {
            PropertyInfo[] props = fields.GetType().GetProperties();
            DynamicParameters param = new DynamicParameters();
            foreach (PropertyInfo p in props) param.Add("v_" + p.Name, data.GetType().GetProperty(p.Name).GetValue(data, null));
            string sql = "UPDATE " + table + " SET " + string.Join(", ", props.Select(p => p.Name + "=@v_" + p.Name))
                + " WHERE " + Where(columns, values, param);
            return Execute(sql, param);
        }

        private static string Where(string[] columns, object[] values, DynamicParameters param)
        {
            for (int i = 0; i < columns.Length; i++) param.Add("w" + i, values[i]);
            return string.Join(" AND ", columns.Select((c, i) => c + "=@w" + i));
        }

        private static bool Execute(string sql, DynamicParameters param)
        {
            try
            {
                using (IDbConnection conn = new DALHelper().OpenConnection())
                {
                    return conn.Execute(sql, param) > 0;
                }
            }
            catch (Exception ex)
            {
                WelteLor.Common.LogHelper.SaveErrorLog("DalBase", ex.Message + "    " + sql);
                return false;
            }
        }
    }
}
