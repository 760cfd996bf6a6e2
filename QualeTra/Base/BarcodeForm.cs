/*
 * The address of the member QR-code page SendMsgForm shows (BarcodeForm.strurl); nothing sets it,
 * so SendMsgForm builds the default address.
 */
namespace QualeTra.Forms
{
    /// <summary>
    /// 会员二维码页:其地址,未设置时 SendMsgForm 用默认的转换地址
    /// </summary>
    public static class BarcodeForm
    {
        public static string strurl;
    }
}
