using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 提示框: 同MessageBoxFrm，两个按钮的文字由调用方给出(noText返回DialogResult.No，yesText返回DialogResult.Yes)
    /// </summary>
    public class MessageBoxExFrm : MessageBoxFrm
    {
        public MessageBoxExFrm(string title, string content, string noText, string yesText)
            : base(title, content)
        {
            this.btnNo.Text = noText;
            this.btnYes.Text = yesText;
        }
    }
}
