/*
 * Asks the user to confirm a logout in an OK/Cancel box and returns true only when OK is chosen.
 */
using Jallazo.Common;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 通用提示: 登出/退出前的确认框
    /// </summary>
    public class CommonTips
    {
        public static readonly CommonTips Instance = new CommonTips();

        private CommonTips()
        {
        }

        /// <summary>
        /// 登出确认，返回true表示确认登出。isTip为true时(退出客户端、升级)提示所有账户将一起登出
        /// </summary>
        public bool ConfirmLogoutTips(ApiLoginType loginType, bool isTip, string msg = "")
        {
            // An empty msg uses the default question, and isTip appends the all-accounts note to
            // either text.
            string text = string.IsNullOrEmpty(msg) ? "确定要登出吗？" : msg;
            if (isTip)
            {
                text += "\r\n退出后所有已登录账户将一起登出。";
            }
            return MessageBox.Show(text, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
        }
    }
}
