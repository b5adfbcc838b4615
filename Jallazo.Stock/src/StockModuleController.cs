/*
 * Registers the securities trading views with the layout manager, builds the securities menu tree
 * and sends cross-module messages to the windows and pages that handle them. AddService has to run
 * first. It builds the docked views, adds them as named pages, subscribes the message handler and
 * registers the menu. After that, menu clicks and messages either open one of those pages by root
 * and caption, or create and show a floating form. Floating forms live in fields and are rebuilt
 * only when null or disposed, so opening one again reuses the live window. Two pieces of state
 * persist between calls: cur_HLX picks which of two page views the HLX command opens, and the pair
 * vw_ymd and ymd_frm records whether the YMD view is hosted as a page or in its own form.
 */
using System;
using System.Windows.Forms;
using Jallazo.ModuleController;
using Jallazo.Common;
using Jallazo.Framework.Layout;
using Jallazo.Framework.LoginV2;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Framework;
using Jallazo.Stock.OrderManage;
using Jallazo.Stock.Basket;
using Jallazo.Stock.FundPur;
using Jallazo.Stock.conditional;
using Jallazo.Stock.BondPutback;
using Jallazo.Framework.CommonPart;

using Jallazo.Stock.SmartMovePosition;
using DevExpress.XtraEditors;


using Jallazo.Stock.yumaidan;

namespace Jallazo.Stock
{
    /// <summary>
    /// 证券模块综合控制器
    /// </summary>
    public class StockModuleController:AppModuleController
    {
        /// <summary>
        /// Shared by the order-window messages and MenuCommand_Security. Each opener checks for
        /// null or IsDisposed and rebuilds the form, and the actual-exit message sets the field
        /// back to null so the next open creates a fresh one.
        /// </summary>
        XtraStockOrderForm mStockForm;//报单表单
        /// <summary>
        /// Created on first use by MenuCommand_Bond and reused until it is disposed.
        /// </summary>
        ConversionBondForm converBondFrm;
        /// <summary>
        /// Built once in AddService and added as the "报单监控" page. It is then reached only through
        /// OpenPage with that caption.
        /// </summary>
        OrderManageView qfOrderManageView;
        /// <summary>
        /// Built once in AddService. CMDT_CreateBasket also calls into it directly after opening
        /// its page, so this field must be set before any message arrives.
        /// </summary>
        BasketTradeControl basketTradeView;//篮子交易视图
        /// <summary>
        /// The ETF and LOF forms below are created lazily by their menu commands and rebuilt after
        /// the user closes them.
        /// </summary>
        ETFPurForm etfPurForm;
        LOFPurForm_v2 lofPurForm;
        LOFIPOForm lofIpoForm;
        /// <summary>
        /// This view and the next three are built once in AddService and registered as pages. Their
        /// captions are the keys later passed to OpenPage.
        /// </summary>
        DockFundHedgeView fundHedgeView;
        ConditionalTradeViewV2 condTradeView;
        CombCondTradeViewV2 combCondTradeView;
        /// <summary>
        /// Hosted as the "定时单(证券)" page, which MenuCommand_PosMan and the CMD_CHICANG_FORM message
        /// open.
        /// </summary>
        SkPosManForm skPosManForm;
        /// <summary>
        /// Both HLX views are added as pages in AddService. cur_HLX decides which one CMDT_HLX
        /// opens.
        /// </summary>
        HLXOrderForm_V2 hlxFrm;
        HLXOrderForm hlxFrm2;     // 旧版火流星
        /// <summary>
        /// Only "hlx" and "hlx2" are ever assigned. Any value other than "hlx2" opens the newer
        /// page.
        /// </summary>
        string cur_HLX = "hlx";  // 用于区分CMDT_HLX需要打开哪个火流星
        /// <summary>
        /// Shared by the smart IPO menu item, the two smart IPO messages and the button event
        /// raised by the IPO subscription form.
        /// </summary>
        SmartIPOFrm smartIPOFrm;
        /// <summary>
        /// Rebuilt only after it has been disposed. See the CMDT_AUTOTRADE case for how its
        /// presenter is swapped.
        /// </summary>
        AutomaticTradeForm autoTradeFrm;
        BelsaRioBackFrm belsaRioFrm;
        /// <summary>
        /// The YMD view is hosted either as the "预埋单(证券)" page or inside ymd_frm. The two fields
        /// together record which mode is live.
        /// </summary>
        YMDVw vw_ymd;
        /// <summary>
        /// Non-null only while the YMD view is in form mode. It is set back to null whenever that
        /// form is closed through this controller.
        /// </summary>
        DevExpress.XtraEditors.XtraForm ymd_frm;

        /// <summary>
        /// Created in AddService for the first automatic-trade form, and replaced when a closed
        /// form is rebuilt.
        /// </summary>
        AutomaticTradePresenter autoTrade;
        /// <summary>
        /// Null-checked before ShowStockInput in the message handler, although AddService always
        /// assigns it.
        /// </summary>
        BelsaRio.BelsaRioMainControl belsaRioMainView;
        /// <summary>
        /// Holds one form for all queue types. MenuCommand_QueueOrder switches the type on the
        /// existing form instead of opening a second one.
        /// </summary>
        QueueingOrderForm queueFrm;

        /// <summary>
        /// 创建模块服务
        /// </summary>
        public override void AddService()
        {
            // The order form is built eagerly here, but every later opener still checks for a
            // disposed form, because the user can close it at any time.
            this.mStockForm = new XtraStockOrderForm();
            // Each page view takes the layout manager so it can open and close pages itself.
            this.qfOrderManageView = new OrderManageView(this.AppLayoutManager);
            this.basketTradeView = new BasketTradeControl(this.AppLayoutManager);
            this.fundHedgeView = new DockFundHedgeView(this.AppLayoutManager);
            this.condTradeView = new ConditionalTradeViewV2(this.AppLayoutManager);
            this.combCondTradeView = new CombCondTradeViewV2(this.AppLayoutManager);
            this.skPosManForm = new SkPosManForm(this.AppLayoutManager);
            // Built here and rebuilt by MenuCommand_OrderTest if it has been disposed.
            this.orderTestFor = new OrderTestForm();
            hlxFrm = new HLXOrderForm_V2(this.AppLayoutManager);
            hlxFrm2 = new HLXOrderForm(this.AppLayoutManager);
            belsaRioMainView = new BelsaRio.BelsaRioMainControl(this.AppLayoutManager);
            // This presenter instance is handed to the first AutomaticTradeForm that the
            // CMDT_AUTOTRADE message creates.
            autoTrade = new AutomaticTradePresenter();

            // 添加界面控件
            this.AppLayoutManager.AddPageView("ETF套利", this.fundHedgeView);
            // The captions registered here must match exactly the captions later passed to
            // OpenPage and ClosePage. For example, "条件单(证券)" is opened by MenuCommand_TiaoJianDan,
            // MenuCommand_AutoDebt and ShowBoDuanLaoJinForm.
            this.AppLayoutManager.AddPageView("报单监控", this.qfOrderManageView);
            this.AppLayoutManager.AddPageView("篮子交易(证券)", this.basketTradeView);
            this.AppLayoutManager.AddPageView("条件单(证券)", this.condTradeView);
            this.AppLayoutManager.AddPageView("火流星(证券)", this.hlxFrm);
            this.AppLayoutManager.AddPageView("火流星(证券旧版)", this.hlxFrm2);
            this.AppLayoutManager.AddPageView("网格交易(证券)", this.belsaRioMainView);
            this.AppLayoutManager.AddPageView("定时单(证券)", this.skPosManForm);
            this.AppLayoutManager.AddPageView("组合条件单(证券)", this.combCondTradeView);

            // Without this subscription no cross-module message reaches this controller. Every run
            // of AddService adds the handler once more.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += new HandleCrossDllMessage(Instance_evtHandleCrsDllMessage);
            // The menu is built after the pages exist, because several menu handlers only call
            // OpenPage on them.
            this.InitSecurityMenu();

        }

        #region 处理模块间的消息传递
        /// <summary>
        /// Dispatches on mMessageType, and for some types also on showType. Messages carry subclass
        /// payloads that are cast with "as". Any message type not listed falls through and is
        /// ignored.
        /// </summary>
        void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            // Each case ends in break or return, so exactly one branch handles a message.
            switch(msg.mMessageType)
            {
                case CrossDllMessageType.CMDT_OPEN_ORDER_WINDOW:
                    {
                        // The four show types below share one path: make sure the order form
                        // exists, show it, pick its page, then apply any row or caption-specific
                        // action.
                        switch (msg.showType)
                        {
                            case CmdtShowType.CMDT_SHOW_DEFAULT:
                            case CmdtShowType.CMDT_SHOW_ORDERROW:
                            case CmdtShowType.CMDT_SHOW_POSITIONROW:
                            case CmdtShowType.CMDT_SHOW_ORDERINPUTLINK:
                                // Recreates the form if the user closed it, so the calls below
                                // never run on a disposed form.
                                if (this.mStockForm == null || this.mStockForm.IsDisposed)
                                    this.mStockForm = new XtraStockOrderForm();
                                // The form is shown before SetUpstockShowPage, so the page switch
                                // happens on a visible form.
                                this.mStockForm.ShowUp(false);
                                this.mStockForm.SetUpstockShowPage(msg.showType);

                                // For ORDERROW, Data must be an AppToraOrderData. The direct cast
                                // throws InvalidCastException for any other type.
                                if (msg.showType == CmdtShowType.CMDT_SHOW_ORDERROW)
                                    this.mStockForm.PerformOrderRowDoubleClick((AppToraOrderData)msg.Data);
                                // For POSITIONROW, Data must be an AppCommonPositionData, under
                                // the same cast rule.
                                if(msg.showType==CmdtShowType.CMDT_SHOW_POSITIONROW)
                                    this.mStockForm.PerformPositionRowDoubleClick((AppCommonPositionData)msg.Data);

                                // CrossMsg is compared with fixed captions. Both checks run
                                // independently, and any other text triggers neither update.
                                if (msg.CrossMsg == "港股通")
                                {
                                    this.mStockForm.UpdateGangGuTong();
                                }
                                if (msg.CrossMsg == "盘后定价交易")
                                {
                                    this.mStockForm.UpdatePanHouDingJiaJiaoYi();
                                }
                                break;
                            // The remaining show types reuse the menu commands, so a message
                            // behaves exactly like the matching menu click. Show types not listed
                            // do nothing.
                            case CmdtShowType.CMDT_SHOW_BOND1:
                                MenuCommand_Bond();
                                break;
                            case CmdtShowType.CMDT_SHOW_BOND2:
                                MenuCommand_BondPutback();
                                break;
                            case CmdtShowType.CMDT_SHOW_XINGU:
                                this.MenuCommand_XinGu(); break;
                            case CmdtShowType.CMDT_SHOW_XINZHAI:
                                this.MenuCommand_XinGuBG(); break;
                            case CmdtShowType.CMDT_SHOW_ZIDONGDAXIN:
                                this.MenuCommand_ZiNengDaXin(); 
                                break;
                            case CmdtShowType.CMDT_SHOW_PGPZ:
                                this.MenuCommand_PGPZ();
                                break;
                            case CmdtShowType.CMDT_SHOW_ETF:
                                this.MenuCommand_ETF();
                                break;
                            case CmdtShowType.CMDT_SHOW_LOF:
                                this.MenuCommand_LOF();
                                break;
                            // MenuCommand_CNY has an empty body, so this show type opens nothing.
                            case CmdtShowType.CMDT_SHOW_CNY:
                                this.MenuCommand_CNY();
                                break;
                            case CmdtShowType.CMDT_SHOW_LOF_IPO:
                                this.MenuCommand_LOF_IPO();
                                break;
                        }

                    }
                    break;
                // Hides rather than closes, so the form and its inputs survive. The next open
                // message then reuses it through ShowUp.
                case CrossDllMessageType.CMDT_CLOSE_ORDER_WINDOW:
                    {
                        this.mStockForm.Hide();
                    }
                    break;
                // Close followed by null means the next open goes through the creation branch and
                // gets a new form.
                case CrossDllMessageType.CMDT_CLOSE_ORDER_WINDOWACTUAL://实际退出
                    {
                        this.mStockForm.Close();
                        this.mStockForm = null;
                    }
                    break;
                // Login is checked before anything else. When not logged in, the modal login runs
                // and the handler returns without opening the order form even if login succeeds,
                // so the request has to be sent again.
                case CrossDllMessageType.CMDT_OPEN_ORDER_WINDOW_MARK:
                    {
                        if (!Global.StockLogined())
                        {
                            LoginV2Form login = new LoginV2Form();
                            login.ShowDialog();
                            return;
                        }

                        // The message is expected to be an NtfyOrderFormMsg, which carries market
                        // data, a book price and a direction string.
                        NtfyOrderFormMsg mks = msg as NtfyOrderFormMsg;
                        if (this.mStockForm == null || this.mStockForm.IsDisposed)
                            this.mStockForm = new XtraStockOrderForm();
                        this.mStockForm.ShowUp(false);

                        // Without market data the form is shown with whatever instrument it
                        // already held.
                        if (mks.mMarketData != null)
                            this.mStockForm.SetupStockInstrument(mks.mMarketData, mks.mBookPrice, mks.bookPriceDirTx);
                    }
                    break;
                // Never creates or shows the form. It only refreshes the instrument when a form
                // exists and is in DT_UPDOWNSTOCK display mode.
                case CrossDllMessageType.CMDT_MKT_CHANGED:
                    {
                        NtfyOrderFormMsg mks = msg as NtfyOrderFormMsg;
                        if (this.mStockForm != null && this.mStockForm.formDispType == FormDisplayType.DT_UPDOWNSTOCK)
                        {
                            // A null mMarketData leaves the current instrument in place.
                            if (mks.mMarketData != null)
                                this.mStockForm.SetupStockInstrument(mks.mMarketData, 0.0, "2");

                        }
                    }
                    break;
                // The payload's position is handed to the conditional-trade page. A null position
                // reaches ShowBoDuanLaoJin the same way the menu path passes it.
                case CrossDllMessageType.CMD_CURRENTBOND:
                    {
                        NtfyStockBoDuanFormMsg bondbd = msg as NtfyStockBoDuanFormMsg;
                        ShowBoDuanLaoJinForm(bondbd.mPosition);

                    }

                    break;
                // Opens the same "定时单(证券)" page as the CMD_POS_MAN show type.
                case CrossDllMessageType.CMD_CHICANG_FORM:
                    {
                        MenuCommand_PosMan();
                        break;
                    }
                // Unlike MenuCommand_XinGu, this path creates a new subscription form each time
                // and does not reuse mStockXGSG.
                case CrossDllMessageType.CMDT_STOCK_XINGU:
                    {
                        if (string.IsNullOrEmpty(Global.LoginedStockUserId))
                        {
                            // The login dialog is queued with BeginInvoke on the owner form, so it
                            // opens on that form's UI thread after the handler returns. The break
                            // then skips creating the subscription form.
                            AppLayoutManager.OwnerForm.BeginInvoke(new EventHandler((a, b) =>
                            {
                                LoginV2Form frm = new LoginV2Form();
                                frm.ShowDialog();
                            }));
                            break;
                        }
                        XinGuShenGouForm xgform = new XinGuShenGouForm();
                        xgform.Show();
                    }
                    break;
                case CrossDllMessageType.CMDT_GUOZHAI_FORM:
                    this.MenuCommand_GuoZhai();
                    break;
                // Always shows a new modal login, whatever the current login state.
                case CrossDllMessageType.CMDT_STOCK_LOGIN:
                    {
                        LoginV2Form lgs = new LoginV2Form();
                        lgs.ShowDialog();
                    }
                    break;
                case CrossDllMessageType.CMDT_STOCK_ACCOUNTLOGIN:
                    {
                        // The dialog is built for the stock API login type. The credit flag is set
                        // only when CrossMsg is non-empty and equals the current credit account
                        // id.
                        AccountLoginForm login = new AccountLoginForm(ApiLoginType.ALT_STOCK);
                        if (!string.IsNullOrEmpty(msg.CrossMsg) && msg.CrossMsg == Global.LoginedCreditAccountId)
                        {
                            //如果跟当前登录的账户一致，则直接使用当前登录的信息登录即可
                            login.IsLoadLoginInfoByCredit = true;
                        }
                        login.ShowDialog();
                    }
                    break;
                // Shares mStockCashFrm with MenuCommand_XJB, but this path does not check for the
                // simulation environment.
                case CrossDllMessageType.CMDT_STOCK_CASHMANAGE:
                    {
                        if (this.mStockCashFrm == null || this.mStockCashFrm.IsDisposed)
                            this.mStockCashFrm = new CashManageForm();
                        this.mStockCashFrm.Show();
                        this.mStockCashFrm.BringToFront();
                    }
                    break;
                // Opens the same page as the CMD_BelsaRio show type.
                case CrossDllMessageType.CMD_BELSARIO://网格交易
                    MenuCommand_BelsaRio();
                    break;
                case CrossDllMessageType.CMDT_ZiNengDaXin://智能打新
                    this.MenuCommand_ZiNengDaXin();
                    break;
                case CrossDllMessageType.CMDT_AUTOTRADE:
                    // The form is created once and rebuilt only after it has been closed. A second
                    // message does not bring an open form forward.
                    if (this.autoTradeFrm == null || this.autoTradeFrm.IsDisposed)
                    {
                        // A closed form has disposed its presenter, so a rebuilt one gets a new one.
                        if (this.autoTradeFrm != null)
                            autoTrade = new AutomaticTradePresenter();
                        autoTradeFrm = new AutomaticTradeForm(this.autoTrade);
                        autoTradeFrm.Show();
                    }
                    break;
                // Same target as the CMDT_SHOW_PGPZ show type of the open-order message.
                case CrossDllMessageType.CMDT_PGPZ:
                    this.MenuCommand_PGPZ();
                    break;
                // Opens the page under the "组合" root rather than "普通".
                case CrossDllMessageType.CMD_SUANFA:
                    {
                        this.MenuCommand_SuanFa();
                    }
                    break;
                case CrossDllMessageType.CMD_SHOW_SK:
                    {

                        // Show types not listed here do nothing.
                        switch (msg.showType)
                        {
                            case CmdtShowType.CMD_TIAO_JIAN_DAN://条件单
                                MenuCommand_TiaoJianDan();
                                break;
                            case CmdtShowType.CMD_COMB_COND://组合条件单
                                MenuCommand_CombCond();
                                break;
                            case CmdtShowType.CMD_POS_MAN://定时单
                                MenuCommand_PosMan();
                                break;
                            case CmdtShowType.CMD_BelsaRio://网格交易
                                MenuCommand_BelsaRio();
                                break;
                            // Opens the page first, then asks the view to switch to its stock
                            // input, so the input is shown on a visible page.
                            case CmdtShowType.CMDT_SHOW_BelsaRioSTOCK://网格交易
                                MenuCommand_BelsaRio();
                                belsaRioMainView?.ShowStockInput();
                                break;
                            case CmdtShowType.CMD_SHOW_SmartMove://智能调仓
                                MenuCommand_SmartMovePosition();
                                break;
                        };
                    }
                    break;
                // Identical to CMDT_GUOZHAI_FORM: both open the repurchase form.
                case CrossDllMessageType.CMDT_STOCK_GUOZHAI:
                    {
                        this.MenuCommand_GuoZhai();
                        break;
                    }
                // The bond comes from the base message. The show flag comes from the
                // NtfyAutoDebtFormMsg cast.
                case CrossDllMessageType.MSG_AUTO_DEBT:
                    {
                        var autoMerg = msg as NtfyAutoDebtFormMsg;
                        this.MenuCommand_AutoDebt(msg.mInterestedBond, autoMerg.ShowAutoDebtForm);  
                        break;
                    }
                // CMDT_HLX opens whichever HLX page cur_HLX currently selects. CMDT_CHANGE_HLX
                // swaps to the other one and flips cur_HLX.
                case CrossDllMessageType.CMDT_HLX:
                    MenuCommand_HuoLiuXing();
                    break;
                case CrossDllMessageType.CMDT_CHANGE_HLX:
                    MenuCommand_ChangeHuoLiuXing();
                    break;
                case CrossDllMessageType.CMDT_HedgeF:
                    MenuCommand_FundHedge();
                    break;
                case CrossDllMessageType.CMDT_Basket:
                    MenuCommand_LanZi();
                    break;
                // The page is opened before CreateBasketExternal so the basket is built in the
                // visible view. The RecordData payload comes from the NtfyBasketTradeFormMsg cast.
                case CrossDllMessageType.CMDT_CreateBasket:
                    {
                        var createBasketMsg = msg as NtfyBasketTradeFormMsg;
                        this.MenuCommand_LanZi();
                        this.basketTradeView.CreateBasketExternal(createBasketMsg.RecordData);
                    }
                    break;
                // The queue type picks or re-initialises the form's order kind. See
                // MenuCommand_QueueOrder.
                case CrossDllMessageType.CMDT_OPEN_ORDER_QUEUE:
                    this.MenuCommand_QueueOrder(msg.queueType);
                    break;
                case CrossDllMessageType.CMDT_StockMobileLogin:
                    {
                        // Always a new modal dialog. Nothing here reads its result.
                        MobileLoginForm lgs = new MobileLoginForm();
                        lgs.ShowDialog();
                    }
                    break;
                    
                // Only the stock asset type is handled here. Other asset types pass through with
                // no action.
                case CrossDllMessageType.CMDT_OpenStockYMDD:
                    if (msg.mAssetType == AppAssetType.TYPE_STOCK)
                        this.MenuCommand_Local_YMD();
                    break;
            }
        }

        #endregion

        #region 所有菜单消息

        /// <summary>
        /// 报单制造菜单
        /// </summary>
        private void InitSecurityMenu()
        {
            //普通页签
            ModuleMenuItemData itm_jysm = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "",
                MenuItemCaption = "证券交易",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = MenuCommand_Security,
            };

            // Entries with IsSecondLevelMenu set and no click handler act as group headers. Child
            // entries point to a header by setting MenuSecondRootCaption to that header's
            // MenuItemCaption, here "新股申购".
            ModuleMenuItemData itm_xgsg = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "",
                MenuItemCaption = "新股申购",
                IsSecondLevelMenu = true,
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = null,
            };

            // This child repeats its parent's caption, "新股申购", and sits under that header.
            ModuleMenuItemData 新股中签 = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "新股申购",
                MenuItemCaption = "新股申购",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_XinGu,
            };
            // Grouped under "新股申购" through MenuSecondRootCaption.
            ModuleMenuItemData bjfx = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "新股申购",
                MenuItemCaption = "京市发行",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_XinGuBG,
            };

            // MenuItemBeginGroup starts a new visual group inside the "新股申购" submenu.
            ModuleMenuItemData 智能打新 = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "新股申购",
                MenuItemCaption = "智能打新",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_ZiNengDaXin,
            };

            // An empty MenuSecondRootCaption places an entry directly under the "普通" root.
            ModuleMenuItemData itm_gz = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "",
                MenuItemCaption = "通用回购逆回购",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_GuoZhai,
            };

            // Sends a deposit message rather than opening a window itself.
            ModuleMenuItemData itm_yytz = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "",
                MenuItemCaption = "银证转账",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_ZQYinZheng,
            };
            // A grouping header for the two node-transfer items below.
            ModuleMenuItemData itm_zq_zjnz = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "",
                MenuItemCaption = "节点间调拨",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = null,//只是用来进行分组
                IsSecondLevelMenu = true,
            };
            // The next two entries both name "节点间调拨" as their parent.
            ModuleMenuItemData itm_zq_zjnz_zj = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "节点间调拨",
                MenuItemCaption = "节点间资金调拨",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_ZQZiJinNeiZhuan,
            };
            ModuleMenuItemData itm_zq_zjnz_cc = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "节点间调拨",
                MenuItemCaption = "节点间持仓调拨",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_ChiCangNeiZhuan,
            };

            // Built hidden: both visibility flags are false. Its handler still points to
            // MenuCommand_SuanFa.
            ModuleMenuItemData itm_suanfa = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "",
                MenuItemCaption = "算法交易",
                MenuItemBeginGroup = true,
                MenuItemVisibility = false,
                FirstMenuItemVisibility = false,
                MenuBtnClick = this.MenuCommand_SuanFa,
            };

            // Also built hidden. The HLX pages stay reachable through the CMDT_HLX and
            // CMDT_CHANGE_HLX messages.
            ModuleMenuItemData itm_HLX = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "",
                MenuItemCaption = "火流星",
                MenuItemBeginGroup = true,
                MenuItemVisibility = false,
                FirstMenuItemVisibility = false,
                MenuBtnClick = this.MenuCommand_HuoLiuXing,
            };

            // Its handler refuses to open in the simulation environment.
            ModuleMenuItemData itm_xjb = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "",
                MenuItemCaption = "鑫金宝",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_XJB,
            };
            // A group header for the three fund entries that follow.
            ModuleMenuItemData itm_fund = new ModuleMenuItemData()//基金
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "",
                MenuItemCaption = "场内基金",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = null,
                IsSecondLevelMenu = true,
            };
            // The children below all name "场内基金" as their parent.
            ModuleMenuItemData itm_fund_ipo = new ModuleMenuItemData()//基金申购
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "场内基金",
                MenuItemCaption = "基金认购",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_LOF_IPO,
            };
            // Opens the floating ETF form. The "ETF套利" entry further down opens a docked page
            // instead.
            ModuleMenuItemData itm_etf = new ModuleMenuItemData()//ETF
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "场内基金",
                MenuItemCaption = "ETF申赎",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_ETF,
            };
            // Opens LOFPurForm_v2.
            ModuleMenuItemData itm_lof = new ModuleMenuItemData()//LOF
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "场内基金",
                MenuItemCaption = "LOF申赎",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_LOF,
            };
            // Opens the "ETF套利" page that AddService registered with fundHedgeView.
            ModuleMenuItemData itm_fundhedge = new ModuleMenuItemData()//场内基金套利
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "",
                MenuItemCaption = "ETF套利",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_FundHedge,
            };

            // Built hidden. Its handler only sends a CMDT_Arbitrage message.
            ModuleMenuItemData itm_arbitrage = new ModuleMenuItemData()//期现套利
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "",
                MenuItemCaption = "期现套利",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                FirstMenuItemVisibility = false,
                MenuBtnClick = this.MenuCommand_Arbitrage,
            };

            // Starts a new group in the root menu.
            ModuleMenuItemData itm_zqzr = new ModuleMenuItemData()//证券转股
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "",
                MenuItemCaption = "债券转股",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_Bond,
            };
            // Starts another group in the root menu.
            ModuleMenuItemData itm_pgpz = new ModuleMenuItemData()//配股配债
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "",
                MenuItemCaption = "配股配债",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_PGPZ,
            };

            // A group header whose only child is the counter fund-transfer entry.
            ModuleMenuItemData 柜台间调拨 = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "",
                MenuItemCaption = "柜台间调拨",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = null,//只是用来进行分组
                IsSecondLevelMenu=true,
            };

            // Sends a deposit message of type SO_Inner_Transfer.
            ModuleMenuItemData 柜台间资金调拨 = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "柜台间调拨",
                MenuItemCaption = "柜台间资金调拨",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_GuiTai,
            };

            // Despite its variable name, this is a clickable entry that opens the basket page.
            ModuleMenuItemData ciSpliter = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "",
                MenuItemCaption = "篮子交易",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_LanZi,
            };
            // Opens the bond putback form.
            ModuleMenuItemData itm_zqhz = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "",
                MenuItemCaption = "债券回售",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_BondPutback,
            };

            // A group header for the strategy-trading entries below.
            ModuleMenuItemData itm_cltrade = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "",
                MenuItemCaption = "策略交易",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = null,
                IsSecondLevelMenu = true,
            };
            // Its handler reads the YMD display mode from the private settings on every click.
            ModuleMenuItemData itm_local_ymd = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "策略交易",
                MenuItemCaption = "预埋单",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_Local_YMD,
            };
            // Starts a group inside the strategy submenu.
            ModuleMenuItemData itm_tiaojiandan = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "策略交易",
                MenuItemCaption = "条件单",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_TiaoJianDan,
            };
            // This entry and the next two are built hidden, but their pages remain reachable
            // through the CMD_SHOW_SK message.
            ModuleMenuItemData itm_chicangdan = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "策略交易",
                MenuItemCaption = "定时单",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                FirstMenuItemVisibility = false,
                MenuBtnClick = this.MenuCommand_PosMan,
            };
            // Opens the grid-trading page under the "策略交易" root.
            ModuleMenuItemData itm_gd = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "策略交易",
                MenuItemCaption = "网格交易",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                FirstMenuItemVisibility = false,
                MenuBtnClick = this.MenuCommand_BelsaRio,
            };

            // Opens the combined conditional page.
            ModuleMenuItemData itm_combcond = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "策略交易",
                MenuItemCaption = "组合条件单",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                FirstMenuItemVisibility = false,
                MenuBtnClick = this.MenuCommand_CombCond,
            };

            // Opens the smart position-move form.
            ModuleMenuItemData p5 = new ModuleMenuItemData()//第二级目录
            {
                MenuRootCaption = "普通",
                MenuSecondRootCaption = "",
                MenuItemCaption = "智能调仓",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                FirstMenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_SmartMovePosition,
            };





            // Every header is registered before its children; for example, itm_fund comes before
            // its three fund entries and itm_xgsg before its three IPO entries. This ordering
            // likely lets each child find its parent by caption. Registration order also appears
            // to decide the order of items within each level.
            this.AppLayoutManager.InitModuleMenuItm(itm_jysm);
            this.AppLayoutManager.InitModuleMenuItm(itm_fund);
            this.AppLayoutManager.InitModuleMenuItm(itm_fund_ipo);
            this.AppLayoutManager.InitModuleMenuItm(itm_etf);
            this.AppLayoutManager.InitModuleMenuItm(itm_lof);
            this.AppLayoutManager.InitModuleMenuItm(itm_zqzr);
            this.AppLayoutManager.InitModuleMenuItm(itm_zqhz);
            this.AppLayoutManager.InitModuleMenuItm(itm_pgpz);
            // The IPO header and its three children are registered together.
            this.AppLayoutManager.InitModuleMenuItm(itm_xgsg);
            this.AppLayoutManager.InitModuleMenuItm(新股中签);
            this.AppLayoutManager.InitModuleMenuItm(bjfx);
            this.AppLayoutManager.InitModuleMenuItm(智能打新);
            this.AppLayoutManager.InitModuleMenuItm(itm_gz);
            this.AppLayoutManager.InitModuleMenuItm(itm_yytz);
            // The node-transfer header is registered before its two children.
            this.AppLayoutManager.InitModuleMenuItm(itm_zq_zjnz);
            this.AppLayoutManager.InitModuleMenuItm(itm_zq_zjnz_zj);
            this.AppLayoutManager.InitModuleMenuItm(itm_zq_zjnz_cc);
            // The counter-transfer header is registered before its single child.
            this.AppLayoutManager.InitModuleMenuItm(柜台间调拨);
            this.AppLayoutManager.InitModuleMenuItm(柜台间资金调拨);
            this.AppLayoutManager.InitModuleMenuItm(itm_xjb);
            this.AppLayoutManager.InitModuleMenuItm(itm_HLX);
            this.AppLayoutManager.InitModuleMenuItm(p5);
            this.AppLayoutManager.InitModuleMenuItm(itm_fundhedge);
            this.AppLayoutManager.InitModuleMenuItm(itm_arbitrage);
            this.AppLayoutManager.InitModuleMenuItm(itm_suanfa);
            this.AppLayoutManager.InitModuleMenuItm(ciSpliter);
            // The strategy header is registered before its five children.
            this.AppLayoutManager.InitModuleMenuItm(itm_cltrade);
            this.AppLayoutManager.InitModuleMenuItm(itm_local_ymd);  //第二级目录
            this.AppLayoutManager.InitModuleMenuItm(itm_tiaojiandan);
            this.AppLayoutManager.InitModuleMenuItm(itm_chicangdan);
            this.AppLayoutManager.InitModuleMenuItm(itm_gd);
            this.AppLayoutManager.InitModuleMenuItm(itm_combcond);
        }

        /// <summary>
        /// 证券交易
        /// </summary>
        private void MenuCommand_Security()
        {
            // Returns silently when the stock account is not logged in. No login prompt is shown
            // here.
            if (!Global.StockLogined())
            {
                return;
            }

            // A new form skips TryHideAssetLink. Only a reused form has it called before ShowUp.
            if (this.mStockForm == null || this.mStockForm.IsDisposed)
                this.mStockForm = new XtraStockOrderForm();
            else
                this.mStockForm.TryHideAssetLink();
            this.mStockForm.ShowUp(false);
        }


        private XinGuShenGouForm mStockXGSG;
        private void MenuCommand_XinGu()
        {
            // The click event is subscribed only when the form is created, so reopening a live
            // form never attaches the handler twice.
            if (this.mStockXGSG == null || this.mStockXGSG.IsDisposed)
            {
                this.mStockXGSG = new XinGuShenGouForm();
                this.mStockXGSG.SmartIPOOrderFrmClicked += MStockXGSG_SmartIPOOrderFrmClicked;
            }
            this.mStockXGSG.Show();
            this.mStockXGSG.BringToFront();
        }

        /// <summary>
        /// Lets the IPO subscription form open the shared smart IPO form.
        /// </summary>
        private void MStockXGSG_SmartIPOOrderFrmClicked(object sender, EventArgs e)
        {
            MenuCommand_ZiNengDaXin();
        }

        /// <summary>
        /// 智能打新
        /// </summary>
        private void MenuCommand_ZiNengDaXin()
        {
            // Rebuilt only after disposal. Show plus BringToFront raises a live form instead of
            // duplicating it.
            if (smartIPOFrm == null || smartIPOFrm.IsDisposed)
            {
                smartIPOFrm = new SmartIPOFrm();
            }
            this.smartIPOFrm.Show();
            this.smartIPOFrm.BringToFront();
        }

        XinZhaiShenGouForm mstcokXZSG;
        private void MenuCommand_XinZhai()
        {
            // Same lazy create, show and bring-to-front pattern as the other floating forms.
            if (this.mstcokXZSG == null || this.mstcokXZSG.IsDisposed)
                this.mstcokXZSG = new XinZhaiShenGouForm();
            this.mstcokXZSG.Show();
            this.mstcokXZSG.BringToFront();
        }



        RepurchaseForm mstcoZGNHG;
        /// <summary>
        /// 国债逆回购
        /// </summary>
        private void MenuCommand_GuoZhai()
        {
            // Serves the menu item and both repurchase messages, so all of them raise the same
            // window.
            if (this.mstcoZGNHG == null || this.mstcoZGNHG.IsDisposed)
                this.mstcoZGNHG = new RepurchaseForm();
            this.mstcoZGNHG.Show();
            this.mstcoZGNHG.BringToFront();
        }

        AutoDebtForm autoDebtForm;

        #region 资金资产条件单和买回条件单
        /// <summary>
        /// 自动资金资产
        /// </summary>
        private void MenuCommand_AutoDebt(AppRepurchaseBondData mInterestedBond,bool ShowAutoDebtForm)
        {
            // Gated on SkStockLogined rather than StockLogined. When that check fails, nothing
            // happens.
            if (Global.SkStockLogined())
            {

                // The page is opened before the view switches its internal page, so the switch
                // lands on a visible page with the given bond and show flag.
                this.AppLayoutManager.OpenPage("普通", "条件单(证券)");
                this.condTradeView.DoSwichGZPageIndex(5, mInterestedBond,ShowAutoDebtForm);

            }
        }

        #endregion
        /// <summary>
        /// 证券银证转账
        /// </summary>
        private void MenuCommand_ZQYinZheng()
        {
            // Builds a Stk_Withdraw deposit message with the current asset from
            // GetAssetData(false) and hands it to whichever module handles CMDT_STOCK_YINZHENG.
            AppAssetData mStockAsset = PresenterHelper.GetAssetData(false);
            var crsMess = new NtfyDepositeFormMsg(CrossDllMessageType.CMDT_STOCK_YINZHENG);
            crsMess.mDepositeType = DepositeType.Stk_Withdraw;
            crsMess.mAsset = mStockAsset;
            CrossDllMessageHandler.Instance.SendMessage(crsMess);
        }

        private void MenuCommand_ZQZiJin()
        {
            var crsMess = new NtfyDepositeFormMsg(CrossDllMessageType.CMDT_STOCK_CXZIJIN);
            crsMess.mDepositeType = DepositeType.DT_SO_BACK;
            // Collects both asset data objects into mCrsAllAssets, keyed by AssetClassName. A null
            // result is skipped, and if both share a class name the second replaces the first.
            var asm = PresenterHelper.GetAssetData(true);
            var asm2 = PresenterHelper.GetAssetData(false);
            if (asm != null)
                crsMess.mCrsAllAssets[asm.AssetClassName] = asm;
            if (asm2 != null)
                crsMess.mCrsAllAssets[asm2.AssetClassName] = asm2;
            CrossDllMessageHandler.Instance.SendMessage(crsMess);
        }
        /// <summary>
        /// 节点间资金调拨
        /// </summary>
        private void MenuCommand_ZQZiJinNeiZhuan()
        {
            // Sends only the deposit type. No asset is attached.
            var crsMess = new NtfyDepositeFormMsg(CrossDllMessageType.CMDT_STOCK_YINZHENG);
            crsMess.mDepositeType = DepositeType.Stk_AcrsTrustNode;
            CrossDllMessageHandler.Instance.SendMessage(crsMess);
        }
        /// <summary>
        /// 节点间持仓调拨
        /// </summary>
        private void MenuCommand_ChiCangNeiZhuan()
        {
            // Same message type as the fund transfer, told apart only by
            // DP_Inner_Transfer_Position.
            var crsMess = new NtfyDepositeFormMsg(CrossDllMessageType.CMDT_STOCK_YINZHENG);
            crsMess.mDepositeType = DepositeType.DP_Inner_Transfer_Position;
            CrossDllMessageHandler.Instance.SendMessage(crsMess);
        }

        /// <summary>
        /// 算法交易
        /// </summary>
        private void MenuCommand_SuanFa()
        {
            // Opens the page under the "组合" root.
            this.AppLayoutManager.OpenPage("组合", "算法交易(证券)");
        }

        BoDuanLaoJinForm mstockBDLJ;
        /// <summary>
        /// 波段捞金
        /// </summary>
        private void MenuCommand_BoDuan()
        {
            ShowBoDuanLaoJinForm();
        }
        /// <summary>
        /// The position defaults to null, so the menu path opens the view without a preselected
        /// position.
        /// </summary>
        private void ShowBoDuanLaoJinForm(AppCommonPositionData pPosition=null)
        {
            // The page is opened first so ShowBoDuanLaoJin acts on the visible conditional view.
            this.AppLayoutManager.OpenPage("普通", "条件单(证券)");
            this.condTradeView.ShowBoDuanLaoJin(pPosition);
        }


        /// <summary>
        /// 火流星
        /// </summary>
        private void MenuCommand_HuoLiuXing()
        {
            // 没有登录手机号不能使用火流星
            if (!string.IsNullOrEmpty(Global.LoginedMobileNo))
            {
                // Example: after one CMDT_CHANGE_HLX, cur_HLX is "hlx2", so this opens the older
                // page; otherwise it opens the newer one.
                if (cur_HLX.Equals("hlx2"))
                {
                    this.AppLayoutManager.OpenPage("普通", "火流星(证券旧版)");
                }
                else
                {
                    this.AppLayoutManager.OpenPage("普通", "火流星(证券)");
                }
            }
            else
            {
                // After the modal mobile login closes, the page is not opened. The user has to run
                // the command again.
                MessageBox.Show("火流星必须登录手机号才能使用");
                MobileLoginForm frm = new MobileLoginForm();
                frm.ShowDialog();
            }
        }


        /// <summary>
        /// 火流星
        /// </summary>
        private void MenuCommand_ChangeHuoLiuXing()
        {
            // Closes the page currently in use, opens the other one and flips cur_HLX. Example:
            // from "hlx", the newer page closes, the older one opens and cur_HLX becomes "hlx2".
            if (cur_HLX.Equals("hlx2"))
            {
                this.AppLayoutManager.ClosePage("普通", "火流星(证券旧版)");
                this.AppLayoutManager.OpenPage("普通", "火流星(证券)");
                cur_HLX = "hlx";
            }
            else
            {
                this.AppLayoutManager.ClosePage("普通", "火流星(证券)");
                this.AppLayoutManager.OpenPage("普通", "火流星(证券旧版)");
                cur_HLX = "hlx2";
            }

        }

        BSEIPOForm mBSEIPOFrm;
        /// <summary>
        /// 北交所新股
        /// </summary>
        private void MenuCommand_XinGuBG()
        {
            // Opens the BSEIPOForm, which the "京市发行" menu entry and the XINZHAI show type both
            // reach.
            if (this.mBSEIPOFrm == null || this.mBSEIPOFrm.IsDisposed)
                this.mBSEIPOFrm = new BSEIPOForm();
            this.mBSEIPOFrm.Show();
            this.mBSEIPOFrm.BringToFront();

        }
        /// <summary>
        /// 历史成交
        /// </summary>
        private void MenuCommand_LiShi()
        {
            // Opens a page under the "资产" root.
            this.AppLayoutManager.OpenPage("资产", "综合查询(资产)");

        }
        LiShiForm mStockLSFrm;

        /// <summary>
        /// 资金管理
        /// </summary>
        private void MenuCommand_XJB()
        {
            // In the simulation login environment the user only sees a message, and the cash form
            // is not opened.
            if (BizAdapter.Mvp.LoginV2Presenter.Instance.GetCurLoginEnvironment()
                == AppLoginEnvironment.Simulation)
            {
                MessageBox.Show("您现在登录的是仿真环境，请改登实盘账户");
                return;
            }
            // Reuses mStockCashFrm, which CMDT_STOCK_CASHMANAGE also opens.
            if (this.mStockCashFrm == null || this.mStockCashFrm.IsDisposed)
                this.mStockCashFrm = new CashManageForm();
            this.mStockCashFrm.Show();
            this.mStockCashFrm.BringToFront();
        }
        CashManageForm mStockCashFrm;

        XtraMdfyPassForm mdfyPassForm;
        /// <summary>
        /// 证券账户修改密码
        /// </summary>
        private void MenuCommand_ZQGaiMiMa()
        {
            // Shown modally. A live form is reused for the next call.
            if (this.mdfyPassForm == null || this.mdfyPassForm.IsDisposed)
                this.mdfyPassForm = new XtraMdfyPassForm(AppAssetType.TYPE_STOCK);
            this.mdfyPassForm.ShowDialog();
        }

        /// <summary>
        /// 证券账户界面配置
        /// </summary>
        private void MenuCommand_ZQJieMian()
        {
        }

        /// <summary>
        /// 证券转股
        /// </summary>
        private void MenuCommand_Bond()
        {
            // Serves the "债券转股" menu entry and the BOND1 show type.
            if (this.converBondFrm == null || this.converBondFrm.IsDisposed)
                this.converBondFrm = new ConversionBondForm();
            this.converBondFrm.Show();
            this.converBondFrm.BringToFront();
        }


        /// <summary>
        /// ETF
        /// </summary>
        private void MenuCommand_ETF()
        {
            // The ETF form, created lazily and reused.
            if (this.etfPurForm == null || this.etfPurForm.IsDisposed)
                this.etfPurForm = new ETFPurForm();
            this.etfPurForm.Show();
            this.etfPurForm.BringToFront();
        }

        /// <summary>
        /// LOF申购赎回
        /// </summary>
        private void MenuCommand_LOF()
        {
            // The LOF form follows the same pattern.
            if(this.lofPurForm==null||this.lofPurForm.IsDisposed)
                this.lofPurForm = new LOFPurForm_v2();
            this.lofPurForm.Show();
            this.lofPurForm.BringToFront();
            
        }
        /// <summary>
        /// 货币基金
        /// </summary>
        private void MenuCommand_CNY()
        {
        }

        /// <summary>
        /// 基金认购
        /// </summary>
        private void MenuCommand_LOF_IPO()
        {
            // Serves the "基金认购" menu entry and the LOF_IPO show type.
            if (this.lofIpoForm == null || this.lofIpoForm.IsDisposed)
                this.lofIpoForm = new LOFIPOForm();
            this.lofIpoForm.Show();
            this.lofIpoForm.BringToFront();
        }


        /// <summary>
        /// ETF套利
        /// </summary>
        private void MenuCommand_ETFArb()
        {
            // Opens the same page as MenuCommand_FundHedge.
            this.AppLayoutManager.OpenPage("普通", "ETF套利");

        }
        /// <summary>
        /// ETF篮子
        /// </summary>
        private void MenuCommand_ETFBasket()
        {
            // Opens a page captioned "ETF篮子" under the "普通" root.
            this.AppLayoutManager.OpenPage("普通", "ETF篮子");

        }

        PGPZNewForm mstockPGPZ;
        private void MenuCommand_PGPZ()
        {
            // The PGPZ form is created lazily and shared by the menu entry and both PGPZ messages.
            if (this.mstockPGPZ == null || this.mstockPGPZ.IsDisposed)
                this.mstockPGPZ = new PGPZNewForm();
            this.mstockPGPZ.Show();
            this.mstockPGPZ.BringToFront();
        }

        /// <summary>
        /// 柜台间资金调拨
        /// </summary>
        private void MenuCommand_GuiTai()
        {
            // Builds an SO_Inner_Transfer deposit message with the asset from GetAssetData(false)
            // and sends it to the handling module.
            AppAssetData curAsset = PresenterHelper.GetAssetData(false);
            var crsMess = new NtfyDepositeFormMsg(CrossDllMessageType.CMDT_STOCK_YINZHENG);
            crsMess.mDepositeType = DepositeType.SO_Inner_Transfer;
            crsMess.mAsset = PresenterHelper.GetAssetData(false);
            CrossDllMessageHandler.Instance.SendMessage(crsMess);
        }

        /// <summary>
        /// 普通报单监控
        /// </summary>
        private void MenuCommand_QFOrderManage()
        {
            // Opens the order-monitoring page registered in AddService.
            this.AppLayoutManager.OpenPage("普通", "报单监控");

        }

        PHDJForm phdjForm;
        /// <summary>
        /// 盘后定价
        /// </summary>
        private void MenuCommand_PHDJ()
        {
            // Recreated only after the form has been disposed.
            if (this.phdjForm == null || this.phdjForm.IsDisposed)
            {
                this.phdjForm = new PHDJForm();
            }
            this.phdjForm.Show();
            this.phdjForm.BringToFront();
        }



        /// <summary>
        /// 证券篮子交易
        /// </summary>
        private void MenuCommand_LanZi()
        {
            // Also called by CMDT_CreateBasket before it passes record data to the view.
            this.AppLayoutManager.OpenPage("普通", "篮子交易(证券)");
        }
        private void MenuCommand_FundHedge()
        {
            // Opens the page backed by fundHedgeView.
            this.AppLayoutManager.OpenPage("普通", "ETF套利");

        }

        /// <summary>
        /// 证券条件单
        /// </summary>
        private void MenuCommand_TiaoJianDan()
        {
            // Opens the conditional page that the auto-debt and BoDuan paths also use.
            this.AppLayoutManager.OpenPage("普通", "条件单(证券)");

        }
        private void MenuCommand_CombCond()
        {
            // Serves both the hidden menu entry and the CMD_COMB_COND show type.
            this.AppLayoutManager.OpenPage("普通", "组合条件单(证券)");

        }
        private void MenuCommand_PosMan()
        {
            // Serves the hidden menu entry, CMD_POS_MAN and CMD_CHICANG_FORM.
            this.AppLayoutManager.OpenPage("普通", "定时单(证券)");

        }

        SmartMovePositionFrm smartMovePosition;
        private void MenuCommand_SmartMovePosition()
        {
            // After Show, a minimized form is restored to Normal, so a form left minimized becomes
            // visible again.
            if (this.smartMovePosition == null || this.smartMovePosition.IsDisposed)
            {
                this.smartMovePosition = new SmartMovePositionFrm();
            }
            this.smartMovePosition.BringToFront();
            this.smartMovePosition.Show();
            if (smartMovePosition.WindowState == FormWindowState.Minimized)
            {
                smartMovePosition.WindowState = FormWindowState.Normal;
            }

        }


        BondPutbackForm bondPutbackForm;

        /// <summary>
        /// 可转债回售
        /// </summary>
        private void MenuCommand_BondPutback()
        {
            // Serves the "债券回售" entry and the BOND2 show type.
            if (this.bondPutbackForm == null || this.bondPutbackForm.IsDisposed)
            {
                this.bondPutbackForm = new BondPutbackForm();
            }

            this.bondPutbackForm.Show();
            this.bondPutbackForm.BringToFront();
        }

        /// <summary>
        /// 模拟测试
        /// </summary>
        OrderTestForm orderTestFor;
        private void MenuCommand_OrderTest()
        {
            // Shown modally. The AddService instance is reused until it has been disposed.
            if (this.orderTestFor == null || this.orderTestFor.IsDisposed)
                this.orderTestFor = new OrderTestForm();
            this.orderTestFor.ShowDialog();
        }
        private void MenuCommand_BelsaRio()
        {
            // Uses the "策略交易" root, which differs from the "普通" root the other strategy pages are
            // opened under.
            this.AppLayoutManager.OpenPage("策略交易", "网格交易(证券)");
        }

        private void MenuCommand_Local_YMD()
        {
            // When TradeCommonSet is null, the mode counts as 0 (page mode). Any non-zero value
            // selects form mode.
            var tradeSet = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet;
            if ((tradeSet == null ? 0 : tradeSet.Ymd_ShowMode) == 0)
            {//加入首页显示

                // Page mode with the view already on a page: open it and stop, without reloading.
                if (vw_ymd != null && vw_ymd.Is_Show_Page)
                {
                    AppLayoutManager.OpenPage("策略交易", "预埋单(证券)");
                    return;
                }
                // Switching from form mode to page mode closes the floating form first, so the
                // view is never live in both places.
                if (ymd_frm != null)
                {
                    ymd_frm.Close();
                    ymd_frm = null;
                }
                // A fresh view is registered as a page, opened, then loaded with ReLoad(true).
                vw_ymd = new YMDVw(this.AppLayoutManager);
                this.AppLayoutManager.AddPageView("预埋单(证券)", this.vw_ymd);
                AppLayoutManager.OpenPage("策略交易", "预埋单(证券)");
                vw_ymd.ReLoad(true);
            }
            else
            {//窗体
                // Form mode with a live form already hosting the view: only bring it to the front.
                if (vw_ymd != null && !vw_ymd.Is_Show_Page && ymd_frm != null && !ymd_frm.IsDisposed)
                {
                    ymd_frm.BringToFront();
                }
                else
                {
                    // Otherwise any page copy is closed and a new form with a new view is built,
                    // so the old page and the new form never coexist.
                    this.AppLayoutManager.ClosePage("策略交易", "预埋单(证券)");
                    ymd_frm = new DevExpress.XtraEditors.XtraForm();
                    XtraGridHelper.InitAppFormGUI(ymd_frm);
                    ymd_frm.Text = "预埋单(证券)";
                    ymd_frm.AutoScaleMode = AutoScaleMode.Dpi;
                    ymd_frm.StartPosition = FormStartPosition.CenterScreen;
                    // Opens at this fixed pixel size, centered on the screen, and can be resized.
                    ymd_frm.Size = new System.Drawing.Size(1716, 853); //以母界面象素为基准
                    ymd_frm.FormBorderStyle = FormBorderStyle.Sizable;
                    ymd_frm.ShowInTaskbar = true;
                    ymd_frm.ShowIcon = false;
                    vw_ymd = new YMDVw(this.AppLayoutManager);
                    ymd_frm.Controls.Add(vw_ymd);
                    vw_ymd.Dock = DockStyle.Fill;
                    // ReLoad(false) runs on Shown, so the data loads once the form is visible.
                    ymd_frm.Shown += (a, b) =>
                    {
                        vw_ymd.ReLoad(false);
                    };
                    // When the view asks to close, the form is closed and the field cleared. The
                    // next call then goes through the build branch again.
                    vw_ymd.OnNeedCloseThisPage += (a, b) =>
                    {
                        ymd_frm?.Close();
                        ymd_frm = null;
                    };
                    ymd_frm.Show();

                }
            }
        }




        /// <summary>
        /// 期现套利
        /// </summary>
        private void MenuCommand_Arbitrage()
        {
            // Sends a CMDT_Arbitrage message with no payload and leaves the handling to another
            // module.
            CrossDllMessage arbMsg = new CrossDllMessage(CrossDllMessageType.CMDT_Arbitrage);
            CrossDllMessageHandler.Instance.SendMessage(arbMsg);
        }



        #endregion


        private void MenuCommand_QueueOrder(QueueOrderType orderType)
        {
            // A missing or disposed form is replaced by one built for the requested type.
            if (queueFrm == null || queueFrm.IsDisposed)
            {
                queueFrm = null;
                queueFrm = new QueueingOrderForm(orderType);
            }
            else if (queueFrm.GetHlxOrder() != orderType)
            {
                // Example: the form is open for type A and a type-B request arrives, so
                // InitHlxOrder(B) switches the same form instead of building another.
                queueFrm.InitHlxOrder(orderType);
            }
            // Resets a minimized or maximized form to Normal before showing it and bringing it to
            // the front.
            queueFrm.WindowState = FormWindowState.Normal;
            queueFrm.Show();
            queueFrm.BringToFront();
        }
    }
}
