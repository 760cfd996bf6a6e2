/*
 * Pulls member and time-book lists from the remote web service into local tables, and checks or
 * redeems electronic vouchers through the same service. Each method builds a GET URL under
 * RemotingURL's webService.asmx with the code or ID plus the OEM key, key token, community,
 * DwsoftNo, machine name and MAC address. It reads the JSON reply through
 * WebRequestHelper.GetJsonData and returns 0 or -1. The download methods write each returned row
 * and keep going after failures. The voucher methods read status and message from fixed positions
 * in a string array reply.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Security;
using System.Data.Common;
using QualeTra.Base;
using Setup = QualeTra.Base;
namespace QualeTra.WebService
{
    public class ServiceWXOpt
    {
        /// <summary>
        /// Returns -1 only when no reply could be read; otherwise it returns 0 even if rows failed.
        /// Callers must check strErrorUserNameList, which holds the MemberNo of each member that
        /// could not be written. iTotalCount is the number of members returned.
        /// </summary>
        public static int DownLists(string strCode, out int iTotalCount, out List<string> strErrorUserNameList)
        {
            QualeTra.WebService.BePrivate.BeReq req = new QualeTra.WebService.BePrivate.BeReq();
            req.Community = Setup.Setting.CommunityNo;
            req.Dwsoft = Setup.Setting.DwsoftNo;
            req.Machine = Setup.Setting.GetMachineName();
            req.MacAddress = Setup.Setting.GetMacAddress();
            string strUrl = Setup.Setting.RemotingURL + "webService.asmx/webGetMemberList" + "?Code=" + strCode
                + "&OEMKEY=" + Setup.Setting.OEMKEY + "&key=" + Setup.Setting.KEYTOKEN
                + "&Community=" + Setup.Setting.CommunityNo + "&Dwsoft=" + Setup.Setting.DwsoftNo
                + "&Machine=" + Setup.Setting.GetMachineName() + "&MacAddress=" + Setup.Setting.GetMacAddress();
            var result = Setup.WebRequestHelper.GetJsonData<QualeTra.WebService.BePrivate.BeRep>(strUrl);
            // The out values are set only after the request returns, so both are 0/empty on the -1
            // path.
            iTotalCount = 0;
            strErrorUserNameList = new List<string>();
            if (result == null)
            {
                return -1;
            }
            if (result.MemberReps.Count > 0)
            {
                iTotalCount = result.MemberReps.Count;
                foreach (var l_user in result.MemberReps)
                {
                    string[] strSql ={ Setting.MEMBERS_TABLE + ".MemberNo" };
                    object[] obj ={ l_user.MemberNo };
                    // A member without OpenID is inserted with no existence check. One with OpenID
                    // is matched on MemberNo, then inserted if absent or updated if present.
                    if (string.IsNullOrWhiteSpace(l_user.OpenID))
                    {
                        if (DalBase.Insert(Setting.MEMBERS_TABLE, l_user, l_user) == false)
                        {
                            strErrorUserNameList.Add(l_user.MemberNo);
                        }
                    }
                    else
                    {
                        if (DalBase.Check(Setting.MEMBERS_TABLE, strSql, obj) == false)
                        {
                            if (DalBase.Insert(Setting.MEMBERS_TABLE, l_user, l_user) == false)
                            {
                                strErrorUserNameList.Add(l_user.MemberNo);
                            }
                        }
                        else
                        {
                            if (DalBase.Update(Setting.MEMBERS_TABLE, l_user, strSql, obj, l_user) == false)
                            {
                                strErrorUserNameList.Add(l_user.MemberNo);
                            }
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Same insert-or-update pattern for time-book rows keyed on BookNo, but failures are only
        /// counted in iErrorCount. The return is 0 whenever a reply was read.
        /// </summary>
        public static int DownYYs(string strCode, out int iTotalCount, out int iErrorCount)
        {
            QualeTra.WebService.BePrivate.BeReq req = new QualeTra.WebService.BePrivate.BeReq();
            req.Community = Setup.Setting.CommunityNo;
            req.Dwsoft = Setup.Setting.DwsoftNo;
            req.Machine = Setup.Setting.GetMachineName();
            req.MacAddress = Setup.Setting.GetMacAddress();
            string strUrl = Setup.Setting.RemotingURL + "webService.asmx/webGetYYList" + "?Code=" + strCode
                + "&OEMKEY=" + Setup.Setting.OEMKEY + "&key=" + Setup.Setting.KEYTOKEN
                + "&Community=" + Setup.Setting.CommunityNo + "&Dwsoft=" + Setup.Setting.DwsoftNo
                + "&Machine=" + Setup.Setting.GetMachineName() + "&MacAddress=" + Setup.Setting.GetMacAddress();
            var result = Setup.WebRequestHelper.GetJsonData<QualeTra.WebService.BePrivate.BeRep>(strUrl);
            iTotalCount = 0;
            iErrorCount = 0;
            if (result == null)
            {
                return -1;
            }
            if (result.RepReps.Count > 0)
            {
                iTotalCount = result.RepReps.Count;
                foreach (var l_code in result.RepReps)
                {
                    string[] strSql ={ Setting.TIMEBOOK_TABLE + ".BookNo" };
                    object[] obj ={ l_code.BookNo };
                    if (DalBase.Check(Setting.TIMEBOOK_TABLE, strSql, obj) == false)
                    {
                        if (DalBase.Insert(Setting.TIMEBOOK_TABLE, l_code, l_code) == false)
                        {
                            iErrorCount++;
                        }
                    }
                    else
                    {
                        // Only rows that already exist are checked for expiry: an EndTime earlier
                        // than now sets IsUsed to 2 before the update, while new rows are inserted
                        // as received.
                        if (l_code.EndTime < DateTime.Now)
                        {
                            l_code.IsUsed = 2;
                        }
                        if (DalBase.Update(Setting.TIMEBOOK_TABLE, l_code, strSql, obj, l_code) == false)
                        {
                            iErrorCount++;
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Looks up a voucher code. A reply array starting "0" gives the ID at [1] and the amount
        /// at [2] as strings; any other first element gives the message at [3]. No reply gives a
        /// fixed not-found message.
        /// </summary>
        public static int VoucherCheck(string strCode, out string strID, out string strMoney, out string strErrorMsg)
        {
            // All three out values start as "", so every failure path leaves the ID and amount
            // empty.
            strID = ""; strMoney = ""; strErrorMsg = "";
            QualeTra.WebService.BePrivate.BeReq req = new QualeTra.WebService.BePrivate.BeReq();
            req.Community = Setup.Setting.CommunityNo;
            req.Dwsoft = Setup.Setting.DwsoftNo;
            req.Machine = Setup.Setting.GetMachineName();
            req.MacAddress = Setup.Setting.GetMacAddress();
            string strUrl = Setup.Setting.RemotingURL + "webService.asmx/webGetVoucher" + "?Code=" + strCode
                + "&OEMKEY=" + Setup.Setting.OEMKEY + "&key=" + Setup.Setting.KEYTOKEN
                + "&Community=" + Setup.Setting.CommunityNo + "&Dwsoft=" + Setup.Setting.DwsoftNo
                + "&Machine=" + Setup.Setting.GetMachineName() + "&MacAddress=" + Setup.Setting.GetMacAddress();
            string[] result = Setup.WebRequestHelper.GetJsonData<string[]>(strUrl);
            if (result == null)
            {
                strErrorMsg = "对不起，电子券号不存在！";
                return -1;
            }
            else
            {
                if (result[0] == "0")
                {
                    strID = result[1];
                    strMoney = result[2];
                    return 0;
                }
                else
                {
                    strErrorMsg = result[3];
                    return -1;
                }
            }
        }

        /// <summary>
        /// Calls webSetVoucherUse for the given ID. A first element of "0" is success, otherwise
        /// [1] is the message, and no reply gives a fixed failure message.
        /// </summary>
        public static int VoucherUse(string strID, out string strErrorMsg)
        {
            strErrorMsg = "";
            QualeTra.WebService.BePrivate.BeReq req = new QualeTra.WebService.BePrivate.BeReq();
            req.Community = Setup.Setting.CommunityNo;
            req.Dwsoft = Setup.Setting.DwsoftNo;
            req.Machine = Setup.Setting.GetMachineName();
            req.MacAddress = Setup.Setting.GetMacAddress();
            string strUrl = Setup.Setting.RemotingURL + "webService.asmx/webSetVoucherUse" + "?ID=" + strID
                + "&OEMKEY=" + Setup.Setting.OEMKEY + "&key=" + Setup.Setting.KEYTOKEN
                + "&Community=" + Setup.Setting.CommunityNo + "&Dwsoft=" + Setup.Setting.DwsoftNo
                + "&Machine=" + Setup.Setting.GetMachineName() + "&MacAddress=" + Setup.Setting.GetMacAddress();
            string[] result = Setup.WebRequestHelper.GetJsonData<string[]>(strUrl);
            if (result == null)
            {
                strErrorMsg = "领取电子券失败！";
                return -1;
            }
            else
            {
                if (result[0] == "0")
                {
                    return 0;
                }
                else
                {
                    strErrorMsg = result[1];
                    return -1;
                }
            }
        }

    }
}
