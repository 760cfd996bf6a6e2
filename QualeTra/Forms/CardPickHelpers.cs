/*
 * The other program's card-reading and fingerprint dialogs that HyCardTransferForm calls, joined to
 * this program's: the card reader (MachineInfo.ReadCardInfo, the reader stand-in), the member picker
 * (HyItemSelectList) and the fingerprint dialog (ZWSignForm over the reader stand-in, which reads no
 * finger, so it waits until Esc).
 */
using System.Windows.Forms;
using QualeTra.Forms;

namespace QualeTra
{
    /// <summary>
    /// 读卡结果
    /// </summary>
    public class ReadCardResult
    {
        public bool Success;
        public string Message = "";
        public string CardNO = "";
    }

    /// <summary>
    /// 读 IC 卡
    /// </summary>
    public static class ReadICCardForm
    {
        /// <summary>
        /// 读卡器读到的内容,没有卡时为空
        /// </summary>
        public static string ReadValue()
        {
            return MachineInfo.ReadCardInfo();
        }

        /// <summary>
        /// 读到的内容中的卡号:读卡器给出的就是卡号
        /// </summary>
        public static ReadCardResult GetCardNoFromResult(string strValue)
        {
            string strCardNo = (strValue ?? "").Trim();
            return new ReadCardResult { Success = strCardNo != "", Message = strCardNo != "" ? "OK" : "没有读到会员卡！", CardNO = strCardNo };
        }
    }

    /// <summary>
    /// 选卡
    /// </summary>
    public static class OpenDataSourceForm
    {
        /// <summary>
        /// 输入了卡号时就是该卡号,否则在会员选择窗体中选,取消时为空
        /// </summary>
        public static string ICCardReader(string strType, Control owner, string strCardNo)
        {
            if (!string.IsNullOrEmpty(strCardNo)) return strCardNo;
            using (HyItemSelectList form = new HyItemSelectList(WelteLor.Common.SeleteCountEnum.Single))
            {
                return form.ShowDialog(owner == null ? null : owner.FindForm()) == DialogResult.OK ? form.StrCardNo ?? "" : "";
            }
        }
    }

    /// <summary>
    /// 操作员指纹验证
    /// </summary>
    public static class FingerForm
    {
        /// <summary>
        /// 按指纹:签到窗体认出的是该用户时为 "OK"
        /// </summary>
        public static string FingerVerify(string strUserID)
        {
            using (ZWSignForm form = new ZWSignForm(SignTypeEnum.COMMON))
            {
                return form.ShowDialog() == DialogResult.OK && form.StrSignCardID == strUserID ? "OK" : "指纹验证未通过";
            }
        }
    }
}

namespace FingerVerify
{
    /// <summary>
    /// 按指纹验证卡的持有人(指纹窗体)
    /// </summary>
    public class ZKFReader : ZWSignForm
    {
        public ZKFReader(Control owner, string strFCode, string strCardID, string strTable)
            : base(QualeTra.Forms.SignTypeEnum.COMMON)
        {
        }
    }
}
