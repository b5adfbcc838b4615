/*
 * Wires the credit module into the host application: it registers the module's page views and its
 * "两融" menu tree with the layout manager, and subscribes to the process-wide cross-DLL message
 * bus. Actions then arrive from two places, menu clicks bound to the MenuCommand_* methods and
 * cross-DLL messages handled in Instance_evtHandleCrsDllMessage, and most cases in the message
 * switch simply call the same MenuCommand_* methods. Embedded views are opened through
 * AppLayoutManager.OpenPage using the exact title strings given to AddPageView. Most standalone
 * forms live in fields and are created lazily, then rebuilt once a field is null or the form
 * reports IsDisposed. AddService must run first, because it creates the embedded views the message
 * handler and menu commands rely on.
 */
using DevExpress.XtraEditors;
using Google.Protobuf;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.BizService.Client;
using Jallazo.BizAdapter.BizService.Server;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Credit.conditional;
using Jallazo.Credit.DeepOrder;
using Jallazo.Credit.BelsaRio;
using Jallazo.Credit.SmartMovePosition;
using Jallazo.Credit.yumaidan;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using Jallazo.ModuleController;
using Jallazo.ServerIntf;
using Jallazo.SharedControls.Util;
using System;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    /// <summary>
    /// 两融模块
    /// </summary>
    public class CreditModuleController : AppModuleController
    {


        #region field

        /// <summary>
        /// Main credit order window, shared by the menu command and several message cases; every
        /// path that uses it rebuilds it when it is null or disposed, and QUIT_APPLICATION sets it
        /// back to null.
        /// </summary>
        private XtraCreditOrderForm mCreditForm;            //两融下单页面

        private BasketTradeControl basketTradeView;          // 篮子交易页面
        private DeepOrderBasketControl deepOrderView;    // 深度秩序页面
        private ConditionalTradeViewV2 conditionalView;           // 条件交易页面
        private Credit.conditional.CombCondTradeViewV2 combCondTradeView; // 个股组合条件单页面


        private SkPosManForm skPosManForm; //定时单页面
        private BelsaRioMainControl belsaRioMainView; //格子交易页面


        /// <summary>
        /// Pre-placed order view, hosted either as a layout page or inside ymd_frm, depending on
        /// the display mode read in MenuCommand_Ymd.
        /// </summary>
        private YMDVw vw_ymd; //预埋单
        /// <summary>
        /// Floating host window for vw_ymd; it is non-null only while the window display mode is in
        /// use, and it is cleared whenever the page mode takes over.
        /// </summary>
        private DevExpress.XtraEditors.XtraForm ymd_frm;
        private CreditQueueingOrderForm queueFrm;        //排队查询

        private HLXOrderForm_V2 hlxFrm;
        private BatchCollateralForm batchColtTransferForm;

        /// <summary>
        /// Repayment and credit-trade window shared by the repay, jump-to-trade and show-type
        /// message cases and by MenuCommand_Credit and MenuCommand_CreditGoto.
        /// </summary>
        private CreditTradeForm mCreditRZRQFrm; //两融交易输入页面

        /// <summary>
        /// Cached subscription window used by MenuCommand_XinGu; the CRDT_NEWSTOCK_FORM message
        /// case builds its own instance instead of using this one.
        /// </summary>
        private CreditXinGuShenGouForm creditXGSGFrm; //信用新股申购
        private PGPZNewForm mstockPGPZ;
        private CreditBoDuanLaoJinForm CreditBDLJFrm; //信用下单波段捞金页面
        private DebtExtendForm creditDEXFrm;       //合约展期页面
        private SXEDForm creditSXEDFrm;//授信额度变更页面
        private XtraMdfyPassForm creditMMFrm; //修改密码页面
        private SmartMovePositionFrm smartMovePosition;//智能调仓页面

        private ConversionBondForm converBondFrm; // 转股页面
        private BondPutbackForm bondPutbackForm; // 回售页面
        private BelsaRioBackFrm GTfrm;

        private CreditApplyForm applyFrm; //两融授信申请
        #endregion

        /// <summary>
        /// Called by the host to set up the module. mCreditForm is created up front so later
        /// message cases find an instance. Each embedded view is built with the layout manager and
        /// registered under a title string, and that title is the key that OpenPage uses later, so
        /// a change here must be matched in the MenuCommand_* methods. The message subscription is
        /// added once per call, so calling this method twice would handle every message twice. The
        /// menu is built last, after every page it opens has been registered.
        /// </summary>
        public override void AddService()
        {
            mCreditForm = new XtraCreditOrderForm();

            basketTradeView = new BasketTradeControl(this.AppLayoutManager);
            deepOrderView = new DeepOrderBasketControl(this.AppLayoutManager);
            this.AppLayoutManager.AddPageView("篮子交易(两融)", basketTradeView);
            this.AppLayoutManager.AddPageView("深度秩序", deepOrderView);

            conditionalView = new ConditionalTradeViewV2(this.AppLayoutManager);
            this.AppLayoutManager.AddPageView("条件单(两融)", conditionalView);

            combCondTradeView = new Credit.conditional.CombCondTradeViewV2(this.AppLayoutManager);
            this.AppLayoutManager.AddPageView("组合条件单(两融)", combCondTradeView);

            skPosManForm = new SkPosManForm(this.AppLayoutManager);
            belsaRioMainView = new BelsaRioMainControl(this.AppLayoutManager);
            this.AppLayoutManager.AddPageView("网格交易(两融)", belsaRioMainView);

            this.AppLayoutManager.AddPageView("定时单(两融)", skPosManForm);

            //两融跨Dll消息订阅
            Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += Instance_evtHandleCrsDllMessage;

            hlxFrm = new HLXOrderForm_V2(this.AppLayoutManager);
            this.AppLayoutManager.AddPageView("火流星(两融)", hlxFrm);



            //创建两融专有菜单栏
            this.InitSecurityMenu();
        }

        /// <summary>
        /// 处理跨dll消息
        /// </summary>
        /// <param name="msg"></param>
        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            // Dispatches on the message type; some types dispatch again on msg.showType. Unknown
            // types and show types fall through to empty defaults and are ignored.
            switch (msg.mMessageType)
            {
                // Request to show a particular tab of the credit order window, or to open one of
                // the secondary credit windows, chosen by msg.showType.
                case CrossDllMessageType.NTF_ORDER_FORM_CRDT_CHNG_TAB:
                    switch (msg.showType)
                    {
                        case CmdtShowType.StockPositionSub:
                        case CmdtShowType.StockPosition:
                        case CmdtShowType.StockOrderSub:
                        case CmdtShowType.StockOrder:
                        case CmdtShowType.StockCancelOrder:
                        case CmdtShowType.StockTransaction:
                            {
                                // Rebuilds the order window if it was closed, since a closed
                                // modeless form is disposed and cannot be shown again.
                                if (mCreditForm == null || mCreditForm.IsDisposed)
                                {
                                    mCreditForm = new XtraCreditOrderForm();
                                }
                                // The window is shown before the tab is switched, so the tab
                                // switch and the row double-click below act on a visible form.
                                this.mCreditForm.ShowUp();
                                this.mCreditForm.SetUpstockShowPage(msg.showType);
                                if (msg.showType == CmdtShowType.StockPosition)
                                {
                                    // A direct cast is used here, so msg.Data must be an
                                    // AppCreditPositionData or null; any other type throws
                                    // InvalidCastException. The order cases below use 'as', which
                                    // turns a wrong type into null instead.
                                    AppCreditPositionData data = (AppCreditPositionData)msg.Data;

                                    this.mCreditForm.PerformPositionRowDoubleClick(data as AppCreditPositionData);
                                }
                                // StockPositionSub and StockTransaction switch tabs only; the
                                // position case and the three order-related cases also replay a
                                // row double-click with the message payload.
                                if (msg.showType == CmdtShowType.StockOrder || msg.showType == CmdtShowType.StockOrderSub ||
                                    msg.showType == CmdtShowType.StockCancelOrder)
                                {
                                    this.mCreditForm.PerformOrderRowDoubleClick(msg.Data as AppCreditOrderData);
                                }

                                break;
                            }
                        //打开债券转股界面
                        case CmdtShowType.Bond:
                            this.MenuCommand_Bond();
                            break;
                        //打开回售界面
                        case CmdtShowType.Putback:
                            this.MenuCommand_BondPutback();
                            break;
                        //打开新股申购界面
                        case CmdtShowType.XinGu:
                            this.MenuCommand_XinGu();
                            break;
                        //打开配股配债界面
                        case CmdtShowType.PGPZ:
                            this.MenuCommand_PGPZ();
                            break;
                        // 两融融资融券按钮
                        case CmdtShowType.RZRQ:
                        // These three show types share one route into the credit-trade window; the
                        // show type itself tells that window which page to select.
                        case CmdtShowType.SXEDBGTZ:
                        case CmdtShowType.HYZQ:
                            // The debt record is optional: it is passed on only when Data holds an
                            // AppCreditCreditDebtData, otherwise null goes through and the page
                            // opens with no preselected record.
                            AppCreditCreditDebtData dat = null;
                            if ((msg.Data != null) && (msg.Data is AppCreditCreditDebtData))
                            {
                                dat = (AppCreditCreditDebtData)msg.Data;
                            }
                            this.MenuCommand_CreditGoto(msg.showType, dat);
                            break;
                        //两融打开批量划转界面
                        case CmdtShowType.BatchColtTransfer:
                            this.MenuCommand_BatchColtTransfer();
                            break;
                        default:
                            break;
                    }


                    break;
                // Hides the order window without disposing it, so the next show request reuses the
                // same instance.
                case CrossDllMessageType.CLOSED_CREDIT_FORM:
                    this.mCreditForm.Hide();
                    break;
                case CrossDllMessageType.QUIT_APPLICATION:
                    // Closing disposes the form; the field is then cleared so any later request
                    // goes down the create-new path.
                    this.mCreditForm.Close();
                    mCreditForm = null;
                    break;
                // Request to open the order window, optionally prefilled with an instrument.
                case CrossDllMessageType.NTF_ORDER_FORM_CRDT_BUILD:

                    // When the credit account is not logged in, a modal login dialog is shown and
                    // the message is dropped; the order window does not open even if the login
                    // succeeds, so the user has to trigger the request again.
                    if (!Global.CreditLogined())
                    {


                        Framework.LoginV2.LoginV2Form ff = new Framework.LoginV2.LoginV2Form();
                        ff.ShowDialog();
                        return;

                    }

                    //处理下单消息
                    NtfyOrderFormMsg ntfyOrdMsg = msg as NtfyOrderFormMsg;
                    // The message for this type is expected to be an NtfyOrderFormMsg; 'as' yields
                    // null for any other message class.
                    if (this.mCreditForm == null || this.mCreditForm.IsDisposed)
                    {
                        this.mCreditForm = new XtraCreditOrderForm();
                    }
                    // Invoke runs the display steps on the thread that owns the main window and
                    // blocks until they finish, so the form is shown and prefilled before the
                    // handler returns.
                    this.AppLayoutManager.OwnerForm.Invoke(new EventHandler((sender, e) =>
                    {
                        this.mCreditForm.ShowUp();
                        //有行情时展示行情
                        if (ntfyOrdMsg.mMarketData != null)
                        {
                            // Prefills the instrument only when market data came with the message;
                            // the book price and direction text are taken from the message as they
                            // are.
                            this.mCreditForm.SetupStockInstrument(ntfyOrdMsg.mMarketData, ntfyOrdMsg.mBookPrice, ntfyOrdMsg.bookPriceDirTx);
                        }
                    }));
                    break;
                //转股 融资融券 跳过来的下单消息
                case CrossDllMessageType.NTF_TRANSTOSTOCK_FORM_CRDT_BUILD:
                    {

                        // Follow-up from a conversion or financing screen; it only updates an
                        // existing order window and never creates or shows one.
                        NtfyOrderFormMsg ntmsg = msg as NtfyOrderFormMsg;
                        // All three conditions must hold: the window exists, it is in CreditTrade
                        // display mode, and market data is present. Otherwise the message is
                        // ignored.
                        if (mCreditForm != null && mCreditForm.formDispType == FormDisplayType.CreditTrade && ntmsg.mMarketData != null)
                        {

                            // Unlike the order-build case, a fixed price of 0 and direction text
                            // "2" are passed here instead of values from the message.
                            mCreditForm.SetupStockInstrument(ntmsg.mMarketData, 0, "2");
                        }
                        break;
                    }
                //波段老金下单按钮
                case CrossDllMessageType.CRDT_STOCK_BDLJ_FROM:
                    {
                        // The position carried by the message is used only if the window has to be
                        // created; an already open window is just brought forward (see
                        // ShowBoDuanLaoJinForm).
                        NtfyStockBoDuanFormMsg msg1 = msg as NtfyStockBoDuanFormMsg;
                        this.ShowBoDuanLaoJinForm(msg1.mCreditPosition);
                        break;
                    }
                //两融新股
                case (CrossDllMessageType.CRDT_NEWSTOCK_FORM):
                    {
                        // A new subscription window is built on each such message and is not
                        // stored, so repeated messages open separate windows.
                        CreditXinGuShenGouForm frm = new CreditXinGuShenGouForm();
                        frm.Show();
                        break;
                    }
                //两融T0T+D仓
                case CrossDllMessageType.EN_TO_T0_BUY_PAGE:
                    // Opens the timed-order page that was registered in AddService under
                    // "定时单(两融)".
                    this.MenuCommand_PosMan();

                    break;
                //两融跳转到主界面
                case CrossDllMessageType.CrossDllMessageType_JumpToCreditTradeForm:
                    {
                        // Same reuse-or-create rule as the other cached forms; the security key
                        // and direction from the message are applied after the window is brought
                        // to the front.
                        if (mCreditRZRQFrm == null || mCreditRZRQFrm.IsDisposed)
                        {
                            mCreditRZRQFrm = new CreditTradeForm();
                        }
                        // A direct cast is used, so this message type must be an NtfyOrderFormMsg
                        // or the cast throws.
                        NtfyOrderFormMsg tmpMsg = (NtfyOrderFormMsg)msg;
                        mCreditRZRQFrm.Show();
                        mCreditRZRQFrm.BringToFront();
                        mCreditRZRQFrm.UpdateCmdtCreditOrder(tmpMsg.secPrmKey, tmpMsg.directionType);
                        break;
                    }
                case CrossDllMessageType.CrossDllMessageType_NTF_FromSuggestRepayMoney:
                    {

                        // The repay-money and repay-security suggestions both end in the same
                        // SetFocusOnRepayMoneyOrSecurity call; the form decides which field
                        // receives focus.
                        if (mCreditRZRQFrm == null || mCreditRZRQFrm.IsDisposed)
                        {
                            mCreditRZRQFrm = new CreditTradeForm();
                        }

                        mCreditRZRQFrm.Show();
                        mCreditRZRQFrm.BringToFront();
                        mCreditRZRQFrm.SetFocusOnRepayMoneyOrSecurity();
                        break;
                    }
                case CrossDllMessageType.CrossDllMessageType_NTF_FromSuggestRepaySecurity:
                    {

                        if (mCreditRZRQFrm == null || mCreditRZRQFrm.IsDisposed)
                        {
                            mCreditRZRQFrm = new CreditTradeForm();
                        }

                        mCreditRZRQFrm.Show();
                        mCreditRZRQFrm.BringToFront();
                        mCreditRZRQFrm.SetFocusOnRepayMoneyOrSecurity();
                        break;
                    }
                //两融算法交易
                case CrossDllMessageType.CrossDllMessageType_NTF_FromAlgoTrade:
                    {
                        // Opens the algorithmic trading page by its title; see MenuCommand_SuanFa
                        // for the root it is opened under.
                        MenuCommand_SuanFa();
                        break;
                    }
                //两融其它界面打开transpage界面
                case CrossDllMessageType.CrossDllMessageType_NTF_FromOtherPageCrdt:
                    // Routes a request from another credit page to the matching strategy page
                    // command; unknown show types are ignored.
                    switch (msg.showType)
                    {
                        case CmdtShowType.TiaoJianDan:
                            MenuCommand_TiaoJianDan();
                            break;
                        case CmdtShowType.CombCond:
                            MenuCommand_CombCond();
                            break;
                        case CmdtShowType.DingShiDan:
                            MenuCommand_PosMan();
                            break;
                        case CmdtShowType.BelsaRio:
                            MenuCommand_BelsaRio();
                            break;
                        case CmdtShowType.SmartMovePosition:
                            MenuCommand_SmartMovePosition();
                            break;
                        default:
                            break;
                    }
                    break;
                // These three cases reuse the menu commands, so messages and menu clicks open
                // exactly the same windows.
                case CrossDllMessageType.CrossDllMessageType_NTF_CrdtSecetityTab:
                    MenuCommand_Credit();
                    break;
                case CrossDllMessageType.CrossDllMessageType_NTF_CrdtHYZQ:
                    MenuCommand_HYZQ();
                    break;
                case CrossDllMessageType.CrossDllMessageType_NTF_CrdtSXED:
                    MenuCommand_SXED();
                    break;
                case CrossDllMessageType.CrossDllMessageType_NTF_SecrutyBasketTrade:
                    {
                        MenuCommand_LanZi();
                        break;
                    }
                case CrossDllMessageType.CrossDllMessageType_NTF_YMD_VIEW:
                    {
                        // Only credit-asset requests are handled here; a pre-placed order request
                        // for any other asset type is ignored by this module.
                        if (msg.mAssetType == AppAssetType.AppAssetType_Credit)
                        {
                            MenuCommand_Ymd();
                        }
                        break;
                    }
                case CrossDllMessageType.CrossDllMessageType_NTF_BASKET_TRADE:
                    {
                        // The basket payload is read with 'as', so this message type is expected
                        // to be an NtfyBasketTradeFormMsg.
                        NtfyBasketTradeFormMsg basketMsg = msg as NtfyBasketTradeFormMsg;

                        // The basket page is opened first, then given the external records;
                        // basketTradeView exists only after AddService has run.
                        this.MenuCommand_LanZi();

                        this.basketTradeView.CreateBasketExternal(basketMsg.CreditRecordData);

                        break;
                    }
                case CrossDllMessageType.CrossDllMessageType_NTF_GOTO_BELSARIO:
                    {
                        this.MenuCommand_BelsaRio();
                        break;
                    }
                case CrossDllMessageType.CrossDllMessageType_NTF_ORDER_QUEUE:
                    {
                        this.MenuCommand_QueueOrder(msg.queueType);
                        break;
                    }
                case CrossDllMessageType.CrossDllMessageType_LOGIN_YUNHQ:
                    {
                        // Modal account login for the credit API type; the handler waits here
                        // until the dialog closes.
                        Framework.LoginV2.AccountLoginForm frm = new Framework.LoginV2.AccountLoginForm(ApiLoginType.ApiLoginType_CRDT);
                        frm.ShowDialog();
                        break;
                    }
                case CrossDllMessageType.HuoLiuXing:
                    {
                        this.MenuCommand_HuoLiuXing();
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds a throwaway presenter for this call. The form is created with it only when no
        /// live form is cached. ShowDialog blocks until the dialog closes, and the presenter from
        /// this call is disposed right after.
        /// </summary>
        private void MenuCommand_BatchColtTransfer()
        {

            CreditTradePresenter p = new CreditTradePresenter(null);
            if (batchColtTransferForm == null || batchColtTransferForm.IsDisposed)
                batchColtTransferForm = new BatchCollateralForm(p, false, null);

            batchColtTransferForm.ShowDialog();
            p.Dispose();
            p = null;

        }

        #region 菜单栏
        /// <summary>
        /// 初始化菜单栏
        /// </summary>
        private void InitSecurityMenu()
        {
            // Each menu entry has root "两融". An empty MenuSecondRootCaption places it directly
            // under the root, while a non-empty value names the submenu header whose
            // MenuItemCaption matches it. Entries are built here, but the menu is only changed by
            // the InitModuleMenuItm calls at the end, in their call order.
            ModuleMenuItemData menuCredit_Trans = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "两融交易",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_Security
            };

            // Opens the repayment window with no login check, unlike the trade entry above.
            ModuleMenuItemData menuCredit_Jiaoyixinxi = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "还款还券",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_Credit
            };

            ModuleMenuItemData menuCredit_Shenglou = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "新股申购",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_XinGu
            };

            ModuleMenuItemData menuCredit_BodoanLaoJin = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "波段捞金",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_BoDuan
            };

            // Registered with MenuItemVisibility false, so it is added to the menu but hidden; the
            // same page can still be reached through the HuoLiuXing message.
            ModuleMenuItemData menuCredit_Danbao = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "火流星",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                MenuBtnClick = this.MenuCommand_HuoLiuXing
            };

            //两融柜台间调拨
            ModuleMenuItemData menuCredit_GTDiaoBo = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "柜台间调拨",
                IsSecondLevelMenu = true,
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = null
            };
            // Child of the "柜台间调拨" header defined just above: that header has IsSecondLevelMenu
            // set and no click handler, and it is linked to this child only by the matching
            // caption string.
            ModuleMenuItemData menuCredit_GTYinZheng = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "柜台间调拨",
                MenuItemCaption = "柜台间资金调拨",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_GTYinZheng
            };

            ModuleMenuItemData menuCredit_SuanfaJiaoyi = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "算法交易",
                MenuItemBeginGroup = true,
                MenuItemVisibility = false,
                MenuBtnClick = this.MenuCommand_SuanFa
            };

            // 银证转账
            ModuleMenuItemData menuCredit_ZqYinZhengJumpCredit = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "银证转账",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_ZQYinZheng
            };

            //两融节点间调拨
            ModuleMenuItemData menuCredit_JDDiaoBo = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "节点间调拨",
                IsSecondLevelMenu = true,
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = null
            };
            // Child of the "节点间调拨" header defined just above; the pairing depends on the two
            // caption strings staying identical.
            ModuleMenuItemData menuCredit_ZiJinNeiZhuan = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "节点间调拨",
                MenuItemCaption = "节点间资金调拨",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_ZiJinNeiZhuan
            };
            ModuleMenuItemData menuCredit_ChiCangNeiZhuan = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "节点间调拨",
                MenuItemCaption = "节点间持仓调拨",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_ChiCangNeiZhuan
            };

            // 跳转到两融延期
            ModuleMenuItemData menuCredit_HYZQ = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "合约展期",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_HYZQ
            };

            // 授信额度变更
            ModuleMenuItemData menuCredit_SXED = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "授信额度变更",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_SXED
            };

            // 重设证券密码
            ModuleMenuItemData menuCredit_ZQGaiMiMa = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "修改密码",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_ZQGaiMiMa
            };

            ModuleMenuItemData menuCredit_LanZi = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "篮子交易",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_LanZi
            };

            ModuleMenuItemData menuCredit_TiaoJianDan = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "条件单",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_TiaoJianDan
            };

            ModuleMenuItemData menuCredit_Bond = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "债券转股",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_Bond
            };
            ModuleMenuItemData menuCredit_PGPZ = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "配股配债",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_PGPZ
            };

            ModuleMenuItemData menuCredit_BondPutback = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "债券回售",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_BondPutback
            };


            // Header for the strategy submenu; its children below name "策略交易" as their
            // MenuSecondRootCaption.
            ModuleMenuItemData menuCredit_Strategy = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "策略交易",
                IsSecondLevelMenu = true,
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = null
            };
            // Uses the same handler as the top-level conditional-order entry, so both open the
            // single "条件单(两融)" page.
            ModuleMenuItemData menuCredit_Strategy_TJD = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "策略交易",
                MenuItemCaption = "条件单",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_TiaoJianDan
            };

            ModuleMenuItemData menuCredit_Strategy_ZHTJD = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "策略交易",
                MenuItemCaption = "组合条件单",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                MenuBtnClick = this.MenuCommand_CombCond
            };

            ModuleMenuItemData menuCredit_Strategy_BelsaRio = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "策略交易",
                MenuItemCaption = "网格交易",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_BelsaRio
            };

            // The only strategy entry that does not open a fixed page: MenuCommand_Ymd picks a
            // page or a floating window from the user's settings.
            ModuleMenuItemData menuCredit_Strategy_YMD = new ModuleMenuItemData
            {
                MenuRootCaption = "两融",
                MenuSecondRootCaption = "策略交易",
                MenuItemCaption = "预埋单",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_Ymd
            };

            // Hidden like the combined-condition entry; the timed-order page stays reachable
            // through the EN_TO_T0_BUY_PAGE and DingShiDan messages.
            ModuleMenuItemData menuCredit_Strategy_DSD = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "策略交易",
                MenuItemCaption = "定时单",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                MenuBtnClick = this.MenuCommand_PosMan
            };
            // Starts a new menu group and opens a standalone window instead of a layout page.
            ModuleMenuItemData menuCredit_SmartMovePosition = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "智能调仓",
                MenuItemBeginGroup = true,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_SmartMovePosition
            };
            // Uses the same command as the BatchColtTransfer show type in the message handler.
            ModuleMenuItemData menuCredit_BatchColtTransfer = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "担保品划转",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = this.MenuCommand_BatchColtTransfer
            };

            //依次上菜

            AppLayoutManager.InitModuleMenuItm(menuCredit_Trans);
            // The call order decides the menu order, and it differs from the order of the
            // declarations above.
            AppLayoutManager.InitModuleMenuItm(menuCredit_Jiaoyixinxi);
            AppLayoutManager.InitModuleMenuItm(menuCredit_HYZQ);
            AppLayoutManager.InitModuleMenuItm(menuCredit_SXED);
            AppLayoutManager.InitModuleMenuItm(menuCredit_Bond);
            AppLayoutManager.InitModuleMenuItm(menuCredit_BondPutback);

            AppLayoutManager.InitModuleMenuItm(menuCredit_Shenglou);
            AppLayoutManager.InitModuleMenuItm(menuCredit_PGPZ);
            // Each submenu header is registered immediately before its children, so the header
            // exists by the time a child names it.
            AppLayoutManager.InitModuleMenuItm(menuCredit_GTDiaoBo);
            AppLayoutManager.InitModuleMenuItm(menuCredit_GTYinZheng);
            AppLayoutManager.InitModuleMenuItm(menuCredit_ZqYinZhengJumpCredit);
            AppLayoutManager.InitModuleMenuItm(menuCredit_BatchColtTransfer);

            AppLayoutManager.InitModuleMenuItm(menuCredit_JDDiaoBo);
            AppLayoutManager.InitModuleMenuItm(menuCredit_ZiJinNeiZhuan);

            // Hidden entries are still registered, so their position in the order is kept even
            // though they are not shown.
            AppLayoutManager.InitModuleMenuItm(menuCredit_Danbao);
            AppLayoutManager.InitModuleMenuItm(menuCredit_SmartMovePosition);

            AppLayoutManager.InitModuleMenuItm(menuCredit_SuanfaJiaoyi);
            AppLayoutManager.InitModuleMenuItm(menuCredit_LanZi);
            // The strategy header, followed by its children in the order they appear in the
            // submenu.
            AppLayoutManager.InitModuleMenuItm(menuCredit_Strategy);
            AppLayoutManager.InitModuleMenuItm(menuCredit_Strategy_YMD);
            AppLayoutManager.InitModuleMenuItm(menuCredit_Strategy_TJD);
            AppLayoutManager.InitModuleMenuItm(menuCredit_Strategy_DSD);
            AppLayoutManager.InitModuleMenuItm(menuCredit_Strategy_BelsaRio);
            AppLayoutManager.InitModuleMenuItm(menuCredit_Strategy_ZHTJD);


            // The file-upload submenu is appended after every other credit entry.
            this.InitModuleMenuItmForDeepCheck();
        }

        /// <summary>
        /// Adds the "文件上传" submenu. The header is visible, but its only child, which opens the
        /// "深度秩序" page, is registered hidden.
        /// </summary>
        private void InitModuleMenuItmForDeepCheck()
        {

            ModuleMenuItemData menuCredit_WenjianShangchuan = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "",
                MenuItemCaption = "文件上传",
                IsSecondLevelMenu = true,
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                MenuBtnClick = null
            };

            ModuleMenuItemData menuCredit_DeepWenjianShangchuan = new ModuleMenuItemData
            {

                MenuRootCaption = "两融",
                MenuSecondRootCaption = "文件上传",
                MenuItemCaption = "深度秩序",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                MenuBtnClick = this.MenuCommand_DeepCehck
            };


            // Header first, then child, matching the header-then-children order used for the other
            // submenus.
            AppLayoutManager.InitModuleMenuItm(menuCredit_WenjianShangchuan);
            AppLayoutManager.InitModuleMenuItm(menuCredit_DeepWenjianShangchuan);
        }

        /// <summary>
        /// 打开两融交易界面
        /// </summary>
        private void MenuCommand_Security()
        {
            // Returns silently when the credit account is not logged in; unlike the order-build
            // message, no login dialog is offered.
            if (!Global.CreditLogined())
            {
                return;

            }

            // Reuses the same mCreditForm instance as the message handler, so a menu click and a
            // message bring up the same window.
            if (this.mCreditForm == null || this.mCreditForm.IsDisposed)
            {
                this.mCreditForm = new XtraCreditOrderForm();
            }
            this.mCreditForm.ShowUp();
        }

        /// <summary>
        ///  打开深度检查页面
        /// </summary>
        private void MenuCommand_DeepCehck()
        {
            // Same silent login gate as MenuCommand_Security.
            if (!Global.CreditLogined())
            {
                return;
            }
            // The title must match the one passed to AddPageView for deepOrderView in AddService.
            this.AppLayoutManager.OpenPage("两融", "深度秩序");
        }

        /// <summary>
        /// 打开还款还券界面
        /// </summary>
        private void MenuCommand_Credit()
        {
            // Reuse-or-create: a closed form reports IsDisposed, so a new CreditTradeForm replaces
            // it.
            if (this.mCreditRZRQFrm == null || this.mCreditRZRQFrm.IsDisposed)
            {
                this.mCreditRZRQFrm = new CreditTradeForm();
            }

            mCreditRZRQFrm.Show();
            mCreditRZRQFrm.BringToFront();
        }

        /// <summary>
        /// 两融从其它界面点击按钮界面后跳转
        /// </summary>
        /// <param name="showType"></param>
        /// <param name="data"></param>
        private void MenuCommand_CreditGoto(CmdtShowType showType, AppCreditCreditDebtData data = null)
        {
            // The data argument defaults to null, so menu-style calls with only a show type also
            // work.
            if (this.mCreditRZRQFrm == null || this.mCreditRZRQFrm.IsDisposed)
            {
                this.mCreditRZRQFrm = new CreditTradeForm();
            }
            // The page is selected after Show and before BringToFront, so the window comes forward
            // already on the requested page.
            mCreditRZRQFrm.Show();
            this.mCreditRZRQFrm.SetUpstockShowPage(showType, data);
            mCreditRZRQFrm.BringToFront();
        }

        /// <summary>
        /// 打开新股申购界面
        /// </summary>
        private void MenuCommand_XinGu()
        {
            // Reuse-or-create for the subscription window; only this cached instance is brought
            // forward on repeat clicks.
            if (this.creditXGSGFrm == null || this.creditXGSGFrm.IsDisposed)
            {
                this.creditXGSGFrm = new CreditXinGuShenGouForm();
            }

            this.creditXGSGFrm.Show();
            this.creditXGSGFrm.BringToFront();
        }

        /// <summary>
        /// 打开波段捞金界面
        /// </summary>
        private void MenuCommand_BoDuan()
        {
            // Passes no position, so a newly created window starts with none selected; an existing
            // window keeps whatever it already shows.
            this.ShowBoDuanLaoJinForm(null);
        }

        /// <summary>
        /// 历史图
        /// </summary>
        private void MenuCommand_LiShi()
        {

        }
        /// <summary>
        /// 联系火流星图
        /// </summary>
        private void MenuCommand_HuoLiuXing()
        {
            //判断登录
            if (!string.IsNullOrEmpty(Global.LoginedMobileNo))
            {
                // Access depends on a non-empty LoginedMobileNo, not on the credit login checked
                // elsewhere.
                this.AppLayoutManager.OpenPage("两融", "火流星(两融)");
            }
            else
            {
                // Without a mobile login the user is told so and a modal mobile login is shown;
                // the page is not opened after the dialog, so the menu item must be clicked again.
                MessageBox.Show("火流星必须登录手机号才能使用");
                Framework.LoginV2.MobileLoginForm frm1 = new Framework.LoginV2.MobileLoginForm();
                frm1.ShowDialog();
            }
        }

        /// <summary>
        /// Does not open a window itself: it packs the current credit asset into a deposit-form
        /// request and publishes it on the cross-DLL bus for whichever subscriber builds deposit
        /// forms.
        /// </summary>
        private void MenuCommand_GTYinZheng()
        {

            // /当前CreditTraddingAccount对象
            AppCreditTradingAccountData creditAcctData = PresenterHelper.GetCreditAssetData();
            // This controller's own message switch has no case for NTF_DEPOSITE_FORM_BUILD, so if
            // it receives this message it ignores it.
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NTF_DEPOSITE_FORM_BUILD);
            // The deposit type selects which transfer screen the receiver builds; the four
            // commands that send this message differ in this value and in whether an asset is
            // attached.
            msg.mDepositeType = DepositeType.GTDiaoBo;
            msg.mCreditAsset = creditAcctData;
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// Unlike the other credit pages, this one is opened under the root "组合" and not "两融".
        /// </summary>
        private void MenuCommand_SuanFa()
        {
            this.AppLayoutManager.OpenPage("组合", "算法交易(两融)");
        }

        // 银证转账
        private void MenuCommand_ZQYinZheng()
        {

            // /当前CreditTraddingAccount对象
            AppCreditTradingAccountData creditAcctData = PresenterHelper.GetCreditAssetData();
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NTF_DEPOSITE_FORM_BUILD);
            msg.mDepositeType = DepositeType.YinZhengZhuanZhang;
            msg.mCreditAsset = creditAcctData;
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }


        /// <summary>
        /// Sends a deposit-form request with no credit asset attached, unlike the counter transfer
        /// and bank transfer commands.
        /// </summary>
        private void MenuCommand_ZiJinNeiZhuan()
        {
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NTF_DEPOSITE_FORM_BUILD);
            msg.mDepositeType = DepositeType.EN_ZiJinDiaoBo;
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// Same as the fund transfer request but with the position-transfer deposit type.
        /// </summary>
        private void MenuCommand_ChiCangNeiZhuan()
        {
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NTF_DEPOSITE_FORM_BUILD);
            msg.mDepositeType = DepositeType.EN_ChiCangDiaoBo;
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// 配股配债
        /// </summary>
        private void MenuCommand_PGPZ()
        {
            // Reuse-or-create for the rights issue window.
            if (this.mstockPGPZ == null || this.mstockPGPZ.IsDisposed)
            {
                this.mstockPGPZ = new PGPZNewForm();
            }

            this.mstockPGPZ.Show();
            this.mstockPGPZ.BringToFront();
        }

        /// <summary>
        /// 打开波段捞金界面
        /// </summary>
        private void ShowBoDuanLaoJinForm(AppCreditPositionData pPosition = null)
        {
            // pPosition is used only when a new window is built; if a live window exists, it is
            // shown as it is and the argument is ignored.
            if (this.CreditBDLJFrm == null || this.CreditBDLJFrm.IsDisposed)
            {
                this.CreditBDLJFrm = new CreditBoDuanLaoJinForm(pPosition);
            }

            this.CreditBDLJFrm.Show();
            this.CreditBDLJFrm.BringToFront();
        }

        /// <summary>
        /// 打开两融展期界面
        /// </summary>
        private void MenuCommand_HYZQ()
        {
            // Reuse-or-create for the contract extension window; the HYZQ message case opens this
            // window through MenuCommand_HYZQ, while the HYZQ show type goes to the credit-trade
            // window instead.
            if (this.creditDEXFrm == null || this.creditDEXFrm.IsDisposed)
            {
                this.creditDEXFrm = new DebtExtendForm();
            }
            this.creditDEXFrm.Show();
            this.creditDEXFrm.BringToFront();
        }

        /// <summary>
        /// 打开授信额度变更界面
        /// </summary>
        private void MenuCommand_SXED()
        {
            // Reuse-or-create for the credit limit change window.
            if (this.creditSXEDFrm == null || this.creditSXEDFrm.IsDisposed)
            {
                this.creditSXEDFrm = new SXEDForm();
            }
            this.creditSXEDFrm.Show();
            this.creditSXEDFrm.BringToFront();
        }

        /// <summary>
        /// 打开两融修改密码界面
        /// </summary>
        private void MenuCommand_ZQGaiMiMa()
        {
            // The password form is built for the credit asset type, so the change applies to the
            // credit account.
            if (this.creditMMFrm == null || this.creditMMFrm.IsDisposed)
            {
                this.creditMMFrm = new XtraMdfyPassForm(AppAssetType.AppAssetType_Credit);
            }
            // BringToFront is called both before and after Show; the second call is the one that
            // acts on a window made visible by Show.
            this.creditMMFrm.BringToFront();
            this.creditMMFrm.Show();
            this.creditMMFrm.BringToFront();
        }



        /// <summary>
        /// 打开篮子交易界面
        /// </summary>
        private void MenuCommand_LanZi()
        {
            // Opens the basket page by the title it was registered under in AddService.
            this.AppLayoutManager.OpenPage("两融", "篮子交易(两融)");
        }

        /// <summary>
        /// The page titles below must stay identical to the AddPageView titles in AddService.
        /// </summary>
        private void MenuCommand_TiaoJianDan()
        {
            this.AppLayoutManager.OpenPage("两融", "条件单(两融)");
        }

        private void MenuCommand_CombCond()
        {
            this.AppLayoutManager.OpenPage("两融", "组合条件单(两融)");
        }

        /// <summary>
        /// Timed orders open as a page; the form it shows was registered as a page view in
        /// AddService.
        /// </summary>
        private void MenuCommand_PosMan()
        {
            this.AppLayoutManager.OpenPage("两融", "定时单(两融)");
        }

        /// <summary>
        /// Reuse-or-create, then restore: Show does not un-minimize a window, so a minimized one is
        /// set back to Normal.
        /// </summary>
        private void MenuCommand_SmartMovePosition()
        {
            if (this.smartMovePosition == null || this.smartMovePosition.IsDisposed)
            {
                this.smartMovePosition = new SmartMovePositionFrm();
            }
            this.smartMovePosition.BringToFront();
            this.smartMovePosition.Show();
            if (this.smartMovePosition.WindowState == FormWindowState.Minimized)
            {
                this.smartMovePosition.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Reuse-or-create for the bond conversion window.
        /// </summary>
        private void MenuCommand_Bond()
        {
            if (this.converBondFrm == null || this.converBondFrm.IsDisposed)
            {
                this.converBondFrm = new ConversionBondForm();
            }
            this.converBondFrm.Show();
            this.converBondFrm.BringToFront();
        }

        /// <summary>
        /// Reuse-or-create for the bond putback window.
        /// </summary>
        private void MenuCommand_BondPutback()
        {
            if (this.bondPutbackForm == null || this.bondPutbackForm.IsDisposed)
            {
                this.bondPutbackForm = new BondPutbackForm();
            }
            this.bondPutbackForm.Show();
            this.bondPutbackForm.BringToFront();
        }

        private void MenuCommand_BelsaRio()
        {
            // The grid-trading page is opened under the root "策略交易", not "两融".
            this.AppLayoutManager.OpenPage("策略交易", "网格交易(两融)");
        }
        private void MenuCommand_CreditApply()
        {
            if (this.applyFrm == null || this.applyFrm.IsDisposed)
            {
                this.applyFrm = new CreditApplyForm();
            }
            this.applyFrm.Show();
            this.applyFrm.BringToFront();
        }

        /// <summary>
        ///打开预埋单窗体
        /// </summary>
        private void MenuCommand_Ymd()
        {
            // Reads the credit trade settings. A missing settings object or a null mode both count
            // as mode 0: with TradeCommonSet_Credit null, ?. gives null and ?? gives 0, so the
            // page branch runs.
            var ymdOrder = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit;
            if ((ymdOrder?.Ymd_ShowMode ?? 0) == 0)
            {
                // Page mode: if the current view is already hosted as a page, that page is just
                // reopened.
                if (vw_ymd != null && vw_ymd.Is_Show_Page)
                {
                    // Reopens the existing page without rebuilding or reloading the view.
                    this.AppLayoutManager.OpenPage("策略交易", "预埋单(两融)");
                }
                else
                {
                    //打开预埋单页面  
                    if (ymd_frm != null)
                    {
                        // Any floating window from the window mode is closed first, so the view is
                        // never hosted in both places.
                        ymd_frm.Close();
                        ymd_frm = null;
                    }
                    // A fresh view is built and registered as a page each time the view is missing
                    // or is not in page mode; ReLoad(true) runs after the page is open.
                    this.vw_ymd = new YMDVw(this.AppLayoutManager);
                    this.AppLayoutManager.AddPageView("预埋单(两融)", this.vw_ymd);
                    this.AppLayoutManager.OpenPage("策略交易", "预埋单(两融)");

                    this.vw_ymd.ReLoad(true);
                }
            }
            else
            {
                // Window mode: a live floating window already holding the current view is only
                // brought forward; every other state falls through to a rebuild.
                if (vw_ymd != null && !vw_ymd.Is_Show_Page && ymd_frm != null && !ymd_frm.IsDisposed)
                {
                    ymd_frm.BringToFront();
                    return;
                }
                // Any page-mode copy is closed before the floating window is built, for the same
                // one-host-only reason as the page branch.
                this.AppLayoutManager.ClosePage("策略交易", "预埋单(两融)");
                // The floating window gets the standard app look, a fixed starting size of 1716 by
                // 853 centered on screen, a taskbar entry and no icon.
                ymd_frm = new XtraForm();
                XtraGridHelper.InitAppFormGUI(ymd_frm);
                ymd_frm.Text = "预埋单(两融)";
                ymd_frm.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
                ymd_frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                ymd_frm.Size = new System.Drawing.Size(1716, 853);
                ymd_frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                ymd_frm.ShowInTaskbar = true;
                ymd_frm.ShowIcon = false;

                // A new view is created for the window and docked to fill it.
                this.vw_ymd = new YMDVw(this.AppLayoutManager);
                ymd_frm.Controls.Add(this.vw_ymd);

                this.vw_ymd.Dock = System.Windows.Forms.DockStyle.Fill;
                // Data loads once the window is first shown, with ReLoad(false) in place of the
                // page branch's ReLoad(true).
                ymd_frm.Shown += (s, e) =>
                {
                    vw_ymd.ReLoad(false);
                };
                // When the view asks to close, the window is closed and the field cleared, so the
                // next call rebuilds instead of reusing a closed window.
                vw_ymd.OnNeedCloseThisPage += (a, b) =>
                {
                    if (this.ymd_frm != null)
                    {
                        this.ymd_frm.Close();
                        this.ymd_frm = null;
                    }
                };
                ymd_frm.Show();
            }
        }

        /// <summary>
        /// 打开排队查询窗口
        /// </summary>
        private void MenuCommand_QueueOrder(QueueOrderType type)
        {
            // The queue type is used only when a new form is built; a live form keeps the type it
            // was created with.
            if (this.queueFrm == null || this.queueFrm.IsDisposed)
            {
                queueFrm = null;
                this.queueFrm = new CreditQueueingOrderForm(type);

            }
            // Sets Normal before showing so a minimized window is restored, then raises it.
            this.queueFrm.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.queueFrm.Show();
            this.queueFrm.BringToFront();
        }
        #endregion

    }
}
