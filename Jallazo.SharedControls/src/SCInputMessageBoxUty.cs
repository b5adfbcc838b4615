/*
 * Shows a modal input box with the given caption and tip, optionally masking input with '*', and
 * returns the typed text while reporting cancellation through the out flag.
 */
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public class SCInputMessageBoxUty
    {
        public static string Show(string caption, string tip, out bool isCancle, bool isPassword = false)
        {
            var rs = string.Empty;

            var scInPutMessageBox = new SCInputMessageBox();
            scInPutMessageBox.Caption = caption;
            scInPutMessageBox.InputTip = tip;
            if (isPassword) scInPutMessageBox.SetPasswordChar = '*';

            var rSDialog =scInPutMessageBox.ShowDialog();

            // Only Yes counts as confirmation; any other result returns an empty string with
            // isCancle true.
            if (rSDialog == DialogResult.Yes)
            {
                rs = scInPutMessageBox.InputText;
                isCancle = false;
            }
            else
            {
                isCancle = true;
            }

            scInPutMessageBox.Dispose();
            scInPutMessageBox = null;

            return rs;
        }
    }
}
