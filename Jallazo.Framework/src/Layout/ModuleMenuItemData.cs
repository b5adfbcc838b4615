/*
 * Carries one menu entry between a module and the layout manager and has no logic of its own. The
 * three caption properties place the entry on a path of root, optional second level and item. The
 * flags choose a plain button, a check item or a radio-style check item. The two delegates are the
 * module's click callbacks.
 */
using DevExpress.XtraBars;

namespace Jallazo.Framework.Layout
{
    /// <summary>
    /// 模块菜单项目: 模块填写标题、显隐与点击函数，布局管理器登记后填写Id及生成的菜单控件
    /// </summary>
    public class ModuleMenuItemData
    {
        /// <summary>
        /// 菜单ID(布局管理器分配，与菜单控件的Id相同)
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 顶层菜单标题: 系统、市场、普通、两融、期货、期权、组合、资产、视图、帮助
        /// </summary>
        public string MenuRootCaption { get; set; }
        /// <summary>
        /// 二级菜单标题(为空时直接挂在顶层菜单下)
        /// </summary>
        public string MenuSecondRootCaption { get; set; }
        public string MenuItemCaption { get; set; }
        public bool MenuItemBeginGroup { get; set; }
        /// <summary>
        /// Current visibility, as opposed to the visibility the entry gets when it is first
        /// created.
        /// </summary>
        public bool MenuItemVisibility { get; set; }
        /// <summary>
        /// 菜单首次创建时的显隐(模块登记时填写)
        /// </summary>
        public bool FirstMenuItemVisibility { get; set; }
        /// <summary>
        /// 点击菜单后打开的页面标题
        /// </summary>
        public string UserControlCaption { get; set; }
        /// <summary>
        /// 本项本身是二级菜单(子菜单容器)
        /// </summary>
        public bool IsSecondLevelMenu { get; set; }
        /// <summary>
        /// 勾选菜单
        /// </summary>
        public bool IsCheckItemMenu { get; set; }
        public bool IsChecked { get; set; }
        /// <summary>
        /// 单选样式，同一RadioCheckGroupId内互斥
        /// </summary>
        public bool IsCheckStyleRadio { get; set; }
        /// <summary>
        /// Read only together with IsCheckStyleRadio.
        /// </summary>
        public int RadioCheckGroupId { get; set; }

        public OnMenuBtnClick MenuBtnClick { get; set; }
        public OnMenuCheckBtnClick MenuCheckBtnClick { get; set; }

        #region 布局管理器生成的菜单控件
        public BarSubItem SecondMenu { get; set; }
        public BarButtonItem MenuBtn { get; set; }
        public BarCheckItem MenuCheckBtn { get; set; }
        /// <summary>
        /// In DevExpress Bars a link is the item's placement inside a menu and is separate from the
        /// item itself, so one item can have several links.
        /// </summary>
        public BarItemLink MenuBtnLink { get; set; }
        #endregion
    }
}
