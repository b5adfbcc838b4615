using Jallazo.Common.Utility;
using System;

namespace Jallazo.Framework.Layout
{
    /// <summary>
    /// 菜单按钮点击
    /// </summary>
    public delegate void OnMenuBtnClick();
    /// <summary>
    /// 勾选菜单点击，参数为点击后的勾选状态
    /// </summary>
    public delegate void OnMenuCheckBtnClick(bool bChecked);
    /// <summary>
    /// 右键菜单项点击
    /// </summary>
    public delegate void OnPopupMenuItemClick();
    /// <summary>
    /// 搜索选中合约，caption为当前页面标题
    /// </summary>
    public delegate void DlgOnSearchSelected(string caption, SwInstrumentSmpInfo pSwInst);
    /// <summary>
    /// 账号登出，caption为当前页面标题(可为空)
    /// </summary>
    public delegate void DlgOnUserLogouted(string caption);
    /// <summary>
    /// 页面首次加入选项卡后尺寸定格
    /// </summary>
    public delegate void DlgControlSizeSettled(string caption, int width, int height);
    /// <summary>
    /// 界面鼠标右键，caption为当前页面标题
    /// </summary>
    public delegate void DlgOnMouseRightClick(string caption);

    /// <summary>
    /// 当前选择页面改变
    /// </summary>
    public class AppLayoutTabPageChangedEventArgs : EventArgs
    {
        public string CurrentPageText { get; set; }
    }
}
