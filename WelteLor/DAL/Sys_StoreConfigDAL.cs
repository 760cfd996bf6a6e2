/*
 * The store's settings by section (SYS_STORE_CONFIG: UFD, SECTION, ITEM, ITEM_VALUE): one
 * section's items read as name -> value, and saved, each item replacing the stored one.
 */
using System.Collections.Generic;
using Dapper;

namespace WelteLor.DAL
{
    /// <summary>
    /// 门店设置
    /// </summary>
    public class Sys_StoreConfigDAL : BaseDAL
    {
        protected override string TableName
        {
            get { return "SYS_STORE_CONFIG"; }
        }

        public IDictionary<string, string> Get(string ufd, string section)
        {
            return new Sys_RightDAL().GetStoreConfig(ufd, section);
        }

        public void Save(string ufd, string section, IDictionary<string, string> items)
        {
            using (var c = helper.OpenConnection())
            using (var t = c.BeginTransaction())
            {
                foreach (KeyValuePair<string, string> item in items)
                {
                    c.Execute("DELETE FROM SYS_STORE_CONFIG WHERE UFD=@ufd AND SECTION=@section AND ITEM=@item", new { ufd, section, item = item.Key }, t);
                    c.Execute("INSERT INTO SYS_STORE_CONFIG (UFD, SECTION, ITEM, ITEM_VALUE) VALUES (@ufd, @section, @item, @value)",
                        new { ufd, section, item = item.Key, value = item.Value ?? "" }, t);
                }
                t.Commit();
            }
        }
    }
}
