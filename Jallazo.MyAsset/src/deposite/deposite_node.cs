using System.Windows.Forms;

namespace Jallazo.MyAsset.deposite
{
    //定义事件处理程序的委托
    public delegate void KeyMouseEnterEventHandler(int num, int type);
}
