/*
 * Creates the four right-aligned, text-only buttons of the menu bar and wires their clicks. Search
 * opens a fresh search window owned by the base form. Permissions sends a ShowConfig cross-DLL
 * message instead of touching the settings window directly. Messages shows the market-message
 * window handed in at construction, and account keeps a single account window alive. Init must run
 * before the public button fields are read.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Framework.CommonPart;
using System.Windows.Forms;

namespace Jallazo.Framework.Layout
{
    /// <summary>
    /// 菜单栏右侧的搜索、权限、消息、账号按钮
    /// </summary>
    internal class MenuAccountButtonManager
    {
        /// <summary>
        /// Null until Init runs; they are public so the owner can put them on its bar.
        /// </summary>
        public BarButtonItem RootMenuSearchFunction;
        public BarButtonItem RootMenuTradeRight;
        public BarButtonItem RootMenuMsgTips;
        public BarButtonItem RootMenuAccountInfo;

        private ImageCollection appIcons;
        private Form baseForm;
        private MarketMessageForm marketMessageForm;
        private AccountInfoForm accountInfoForm;

        public MenuAccountButtonManager(ImageCollection icons, Form baseForm, MarketMessageForm marketMessageForm)
        {
            this.appIcons = icons;
            this.baseForm = baseForm;
            this.marketMessageForm = marketMessageForm;
        }

        public void Init()
        {
            RootMenuSearchFunction = NewRightButton("搜索");
            // A new SearchFunctionForm is created on every click, so several can be open at once;
            // passing baseForm as owner keeps each one above the main window.
            RootMenuSearchFunction.ItemClick += (s, e) =>
            {
                SearchFunctionForm searchForm = new SearchFunctionForm();
                searchForm.Show(baseForm);
            };

            //交易权限在设置界面中
            RootMenuTradeRight = NewRightButton("权限");
            RootMenuTradeRight.ItemClick += (s, e) =>
                CrossDllMessageHandler.Instance.SendMessage(new CrossDllMessage(CrossDllMessageType.ShowConfig));

            RootMenuMsgTips = NewRightButton("消息");
            RootMenuMsgTips.ItemClick += (s, e) =>
            {
                marketMessageForm.Show();
                marketMessageForm.BringToFront();
            };

            RootMenuAccountInfo = NewRightButton("账号");
            RootMenuAccountInfo.ItemClick += (s, e) =>
            {
                // A closed modeless form is disposed, so the instance is rebuilt in that case;
                // otherwise the open one is reused and brought forward.
                if (accountInfoForm == null || accountInfoForm.IsDisposed)
                {
                    accountInfoForm = new AccountInfoForm();
                }
                accountInfoForm.Show();
                accountInfoForm.BringToFront();
            };
        }

        private static BarButtonItem NewRightButton(string caption)
        {
            BarButtonItem item = new BarButtonItem();
            item.Caption = caption;
            // Right alignment places the button at the far end of the bar, and the Caption paint
            // style shows text without an icon.
            item.Alignment = BarItemLinkAlignment.Right;
            item.PaintStyle = BarItemPaintStyle.Caption;
            return item;
        }
    }
}
