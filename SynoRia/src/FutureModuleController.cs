/*
 * Sets up the futures module: it registers the conditional-order and basket pages, builds the
 * futures menu, and routes messages from other modules to the futures order form and the other
 * futures windows. AddService creates the order form and the two page views, registers the pages
 * under captions that the page-opening commands reuse, subscribes to the shared message handler,
 * and then builds the menu. Menu clicks and incoming messages call the same handlers, so they
 * share the window fields. Most form fields are recreated whenever they are null or disposed, then
 * shown. Some message paths move onto the owner form's thread and check the futures login first,
 * while others run directly on the sender's thread.
 */
using System;
using System.Windows.Forms;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Framework.Layout;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.LoginV2;
using SynoRia.conditional;
using Jallazo.BizAdapter.Mvp;
using SynoRia.Basket;

namespace SynoRia
{
    /// <summary>
    /// Plugs into the host through AppModuleController, whose AppLayoutManager provides the pages,
    /// the menu and the owner form used to reach the UI thread.
    /// </summary>
    public class FutureModuleController : Jallazo.ModuleController.AppModuleController
    {
        /// <summary>
        /// Shared by the menu handlers, the message handler and the layout switch handlers; the
        /// destroy message sets it to null and the next show recreates it.
        /// </summary>
        private XtraFutureOrderForm mFutureForm;
        /// <summary>
        /// Created once in AddService and given to the layout manager as pages, so they are opened
        /// by caption through OpenPage and never shown as forms.
        /// </summary>
        private ConditionalTradeView conditionalView;
        private BasketTradeControl basketTradeView;
        /// <summary>
        /// These four forms are built on first use and rebuilt after the user closes them, since a
        /// closed form is disposed and cannot be shown again.
        /// </summary>
        private JieSuanDanForm futureJSDFrm;
        private XtraMdfyPassForm FuturemdfyPassForm;
        private LibraForm libraForm;
        private BelsaRioBackFrm belsaRioFrm;

        /// <summary>
        /// The page captions registered here must match the ones MenuCommand_TiaoJianDan and
        /// MenuCommand_LanZi pass to OpenPage; renaming one side alone breaks those commands.
        /// </summary>
        public override void AddService()
        {
            // Built here before any message arrives, so the hide message and the quick-query check
            // have a form to act on before the first show.
            mFutureForm = new XtraFutureOrderForm();
            conditionalView = new ConditionalTradeView(AppLayoutManager);
            basketTradeView = new BasketTradeControl(AppLayoutManager);
            AppLayoutManager.AddPageView("条件单(期货)", conditionalView);
            AppLayoutManager.AddPageView("篮子交易(期货)", basketTradeView);
            // Messages from other modules are routed here; the subscription lives as long as the
            // shared handler instance.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += Instance_evtHandleCrsDllMessage;
            InitFutureMenu();
        }

        /// <summary>
        /// Dispatches on mMessageType; any message type not listed falls through the switch and is
        /// ignored.
        /// </summary>
        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            switch (msg.mMessageType)
            {
                case CrossDllMessageType.NtfyOrderFormShow:
                    {
                        // Any exception from creating or showing the form is caught and dropped,
                        // so it does not propagate back into the message handler.
                        try
                        {
                            // The form may have been closed by the user or cleared by a destroy
                            // message, so it is rebuilt before showing.
                            if (mFutureForm == null || mFutureForm.IsDisposed)
                                this.mFutureForm = new XtraFutureOrderForm();
                            this.mFutureForm.ShowUp();
                            // showType from the message chooses which page of the order form is
                            // brought forward once the form is visible.
                            this.mFutureForm.SetUpShowPage(msg.showType);
                        }
                        catch { }
                        break;
                    }
                case CrossDllMessageType.NtfyOrderFormHide:
                    {
                        // After a destroy message the field is null and there is no form to hide.
                        if (this.mFutureForm != null)
                            this.mFutureForm.Hide();
                        break;
                    }
                case CrossDllMessageType.NtfyOrderFormDestroy:
                    {
                        if (this.mFutureForm != null)
                            this.mFutureForm.Close();
                        // Cleared so the next show or selection message builds a fresh form.
                        this.mFutureForm = null;
                        break;
                    }
                case CrossDllMessageType.NtfyOrderFormSelectedMarketData:
                    {
                        // Without a futures login the login dialog is shown and the market data in
                        // this message is dropped, not replayed after login.
                        if (!Global.FutureLogined())
                        {
                            // ShowDialog blocks until the login dialog closes, and the handler
                            // returns either way without using the message.
                            LoginV2Form frmBase = new LoginV2Form();
                            frmBase.ShowDialog();
                            return;
                        }
                        // The form is created here, on the thread that delivered the message,
                        // before the delegate runs on the UI thread.
                        NtfyOrderFormMsg futureMsg = msg as NtfyOrderFormMsg;
                        if (this.mFutureForm == null || this.mFutureForm.IsDisposed)
                        {
                            this.mFutureForm = new XtraFutureOrderForm();
                        }
                        // Invoke runs on the owner form's thread and waits, since the message may
                        // arrive on another thread.
                        AppLayoutManager.OwnerForm.Invoke(new EventHandler((e, o) => {
                            try
                            {
                                this.mFutureForm.ShowUp();
                                // A message with no market data still brings up the form, but
                                // leaves the current instrument unchanged.
                                if (futureMsg.mMarketData != null)
                                    this.mFutureForm.SetupFutureInstrument(futureMsg.mMarketData, futureMsg.mBookPrice);
                            }
                            catch { }
                        }));
                    }
                    break;
                case CrossDllMessageType.NtfyOrderFormUnderlyingMarketData:
                    {
                        // Unlike the selected-market-data case, there is no login check here and
                        // no move onto the UI thread.
                        NtfyOrderFormMsg futureMsg = msg as NtfyOrderFormMsg;
                        // Only an existing form in quick-query mode takes underlying data; no form
                        // is created and a book price of 0 is passed.
                        if (mFutureForm != null && mFutureForm.formDispType == FormDisplayType.QuickQuery && futureMsg.mMarketData != null)
                            mFutureForm.SetupFutureInstrument(futureMsg.mMarketData, 0);
                    }
                    break;
                case CrossDllMessageType.ShowLibraForm:
                {
                    // BeginInvoke queues the login check and form opening on the UI thread without
                    // blocking the sender.
                    AppLayoutManager.OwnerForm.BeginInvoke(new Action(() =>
                    {
                        // The login check runs inside the queued action, so it sees the login
                        // state at the time the UI thread runs it.
                        if (!Global.FutureLogined())
                        {
                            LoginV2Form frmBase = new LoginV2Form();
                            frmBase.ShowDialog();
                            return;
                        }

                        this.MenuCommand_Libra();
                    }));
                }
                    break;

                case  CrossDllMessageType.ShowJieSuanDanForm:
                    // These cases call the menu handlers on the calling thread with no login
                    // check.
                    MenuCommand_QHJieSuanDan();
                    break;

                // These messages reuse the menu handlers, so a window opened from a message is the
                // same instance a menu click would open.
                case CrossDllMessageType.ShowConditionalForm:
                    this.MenuCommand_TiaoJianDan();
                    break;
                case CrossDllMessageType.ShowGridTradeForm:
                    this.MenuCommand_BelsaRio();
                    break;
                case CrossDllMessageType.ShowBasketTradeForm:
                    this.MenuCommand_LanZi();
                    break;
            }
        }



        /// <summary>
        /// Only the items passed to InitModuleMenuItm below are added; an item built here but not
        /// passed is not shown.
        /// </summary>
        private void InitFutureMenu()
        {
            // Items with an empty MenuSecondRootCaption sit directly under the 期货 root; items that
            // set it sit under the matching header.
            ModuleMenuItemData menuItmFuture = new ModuleMenuItemData()
            {
                MenuRootCaption = "期货",
                MenuSecondRootCaption = "",
                MenuItemCaption = "期货交易",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = MenuCommand_Future
            };
            // MenuItemBeginGroup is true here, as on the password and Libra items, which starts a
            // new group in the menu at that item.
            ModuleMenuItemData menuItmYinQi = new ModuleMenuItemData()
            {
                MenuRootCaption = "期货",
                MenuSecondRootCaption = "",
                MenuItemCaption = "银期转账",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_YinQi
            };

            ModuleMenuItemData menuItmQHZiJin = new ModuleMenuItemData()
            {
                MenuRootCaption = "期货",
                MenuSecondRootCaption = "",
                MenuItemCaption = "柜台间资金调拨",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_QHZiJin
            };
            // Its handler is also reached by the ShowJieSuanDanForm message.
            ModuleMenuItemData menuItmQHJieSuanDan = new ModuleMenuItemData()
            {
                MenuRootCaption = "期货",
                MenuSecondRootCaption = "",
                MenuItemCaption = "结算单",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_QHJieSuanDan
            };

            ModuleMenuItemData menuItmQHGaiMiMa = new ModuleMenuItemData()
            {
                MenuRootCaption = "期货",
                MenuSecondRootCaption = "",
                MenuItemCaption = "修改密码",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_QHGaiMiMa
            };
            // A submenu header with no click handler; child items attach through
            // MenuSecondRootCaption.
            ModuleMenuItemData menuItmQHJieMian = new ModuleMenuItemData()
            {
                MenuRootCaption = "期货",
                MenuSecondRootCaption = "",
                MenuItemCaption = "界面配置",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                IsSecondLevelMenu = true
            };
            // Both layout items share RadioCheckGroupId 1 so only one is checked, with the
            // three-key layout checked first.
            ModuleMenuItemData menuItmQHJieMian_SanJian = new ModuleMenuItemData()
            {
                MenuRootCaption = "期货",
                MenuSecondRootCaption = "界面配置",
                MenuItemCaption = "三键下单",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuCheckBtnClick = MenuCommand_QHJieMian_SanJian,
                IsCheckItemMenu = true,
                IsChecked = true,
                IsCheckStyleRadio = true,
                RadioCheckGroupId = 1
            };
            ModuleMenuItemData menuItmQHJieMian_ChuanTong = new ModuleMenuItemData()
            {
                MenuRootCaption = "期货",
                MenuSecondRootCaption = "界面配置",
                MenuItemCaption = "传统下单",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuCheckBtnClick = MenuCommand_QHJieMian_ChuanTong,
                IsCheckItemMenu = true,
                IsChecked = false,
                IsCheckStyleRadio = true,
                RadioCheckGroupId = 1
            };

            // Opens LibraForm directly, without the login check that the ShowLibraForm message
            // path applies.
            ModuleMenuItemData menuItmTianChengZuo = new ModuleMenuItemData()
            {
                MenuRootCaption = "期货",
                MenuSecondRootCaption = "",
                MenuItemCaption = "天秤座",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = MenuCommand_Libra
            };
            // MenuBtnClick is null because this item is only a submenu header; 条件单 and 网格交易回测 name
            // it as their MenuSecondRootCaption.
            ModuleMenuItemData menuItmCelueJiaoYi = new ModuleMenuItemData()
            {
                MenuRootCaption = "期货",
                MenuSecondRootCaption = "",
                MenuItemCaption = "策略交易",
                IsSecondLevelMenu = true,
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = null
            };

            // Registered hidden; the conditional page still opens through ShowConditionalForm.
            ModuleMenuItemData menuItmTiaoJianDan = new ModuleMenuItemData()
            {
                MenuRootCaption = "期货",
                MenuSecondRootCaption = "策略交易",
                MenuItemCaption = "条件单",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                MenuBtnClick = MenuCommand_TiaoJianDan
            };

            ModuleMenuItemData menuItmGridBackTrade = new ModuleMenuItemData()
            {
                MenuRootCaption = "期货",
                MenuSecondRootCaption = "策略交易",
                MenuItemCaption = "网格交易回测",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = MenuCommand_BelsaRio
            };

            ModuleMenuItemData menuItmLanZi = new ModuleMenuItemData()
            {
                MenuRootCaption = "期货",
                MenuSecondRootCaption = "",
                MenuItemCaption = "篮子交易",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = MenuCommand_LanZi
            };

            // The strategy header is added before 条件单, the child that refers to it by caption.
            this.AppLayoutManager.InitModuleMenuItm(menuItmFuture);
            this.AppLayoutManager.InitModuleMenuItm(menuItmQHJieSuanDan);
            this.AppLayoutManager.InitModuleMenuItm(menuItmYinQi);
            this.AppLayoutManager.InitModuleMenuItm(menuItmTianChengZuo);
            this.AppLayoutManager.InitModuleMenuItm(menuItmCelueJiaoYi);
            this.AppLayoutManager.InitModuleMenuItm(menuItmTiaoJianDan);
            this.AppLayoutManager.InitModuleMenuItm(menuItmLanZi);

        }


        /// <summary>
        /// Unlike the message path, there is no login check and no Invoke, since a menu click
        /// already runs on the UI thread.
        /// </summary>
        void MenuCommand_Future()
        {
            try
            {
                if (this.mFutureForm == null || mFutureForm.IsDisposed)
                    this.mFutureForm = new XtraFutureOrderForm();
                this.mFutureForm.ShowUp();
            }
            catch { }
        }
        /// <summary>
        /// Sends a bank-futures transfer request with the asset returned by GetAssetData(true) for
        /// another module to handle.
        /// </summary>
        void MenuCommand_YinQi()
        {
            // The message type tells the receiving module which window to open, and mDepositeType
            // marks the request as a bank-futures transfer.
            NtfyDepositeFormMsg transferYinQiMsg = new NtfyDepositeFormMsg(CrossDllMessageType.ShowYinQi);
            transferYinQiMsg.mDepositeType = DepositeType.Yinqi;
            transferYinQiMsg.mAsset = PresenterHelper.GetAssetData(true);
            CrossDllMessageHandler.Instance.SendMessage(transferYinQiMsg);
        }
        void MenuCommand_QHZiJin()
        {
            // GetAssetData is called once with true and once with false, so the message can carry
            // up to two assets for the transfer between counters.
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.ShowTransferForm);
            msg.mDepositeType = DepositeType.QHOtherServiceId;
            AppAssetData stock = PresenterHelper.GetAssetData(true);
            AppAssetData future = PresenterHelper.GetAssetData(false);

            // Each present asset is keyed by its AssetClassName; a missing account is just left
            // out.
            if (stock != null)
                msg.mCrsAllAssets[stock.AssetClassName] = stock;
            if (future != null)
                msg.mCrsAllAssets[future.AssetClassName] = future;

            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// An existing open statement form is reused rather than opened a second time; BringToFront
        /// raises it if it is already visible.
        /// </summary>
        void MenuCommand_QHJieSuanDan()
        {
            if (this.futureJSDFrm == null || futureJSDFrm.IsDisposed)
                this.futureJSDFrm = new JieSuanDanForm();
            this.futureJSDFrm.BringToFront();
            this.futureJSDFrm.Show();
        }
        void MenuCommand_QHGaiMiMa()
        {
            // AppAssetType.Futrue makes the password form act on the futures account; the instance
            // is reused until it is disposed.
            if (this.FuturemdfyPassForm == null || this.FuturemdfyPassForm.IsDisposed)
                this.FuturemdfyPassForm = new XtraMdfyPassForm(AppAssetType.Futrue);
            this.FuturemdfyPassForm.BringToFront();
            this.FuturemdfyPassForm.Show();
        }
        void MenuCommand_QHJieMian_SanJian(bool bChecked)
        {
            // Uses mFutureForm directly, so this needs an order form created earlier.
            mFutureForm.SwitchOrderModel(bChecked);
        }
        void MenuCommand_QHJieMian_ChuanTong(bool bChecked)
        {
            // Checking traditional mode passes the opposite flag, so the two radio items map to
            // the same switch.
            mFutureForm.SwitchOrderModel(!bChecked);
        }

        /// <summary>
        /// Reached from the menu and from the queued ShowLibraForm action; only the latter checks
        /// the futures login.
        /// </summary>
        void MenuCommand_Libra()
        {
            if (this.libraForm == null || this.libraForm.IsDisposed)
                this.libraForm = new LibraForm();
            this.libraForm.BringToFront();
            this.libraForm.Show();
        }
        /// <summary>
        /// Opens the conditional page registered in AddService, even though its menu item is
        /// registered hidden.
        /// </summary>
        void MenuCommand_TiaoJianDan()
        {
            this.AppLayoutManager.OpenPage("期货", "条件单(期货)");
        }

        /// <summary>
        /// Show is called before BringToFront here, the reverse of the order used by the statement
        /// and password handlers.
        /// </summary>
        void MenuCommand_BelsaRio()
        {
            if (this.belsaRioFrm == null || this.belsaRioFrm.IsDisposed)
                this.belsaRioFrm = new BelsaRioBackFrm();
            this.belsaRioFrm.Show();
            this.belsaRioFrm.BringToFront();

        }
        /// <summary>
        /// Opens the basket page by the caption registered in AddService; the ShowBasketTradeForm
        /// message also routes here.
        /// </summary>
        void MenuCommand_LanZi()
        {
            this.AppLayoutManager.OpenPage("期货", "篮子交易(期货)");
        }
    }
}
