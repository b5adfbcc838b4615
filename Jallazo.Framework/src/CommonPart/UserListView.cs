using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 算法交易页面的消息列表(lv_Message): 明细视图的列表控件, 消息逐条追加, 双缓冲避免刷新闪烁
    /// </summary>
    public class UserListView : ListView
    {
        public UserListView()
        {
            this.DoubleBuffered = true;
        }
    }
}
